using System;
using System.Drawing;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Shows one 32-bit parameter value in every format it can be read as: hex, unsigned and
    /// signed integer, float and the 32 flag bits. When opened as editable, any of them can be
    /// changed (the others follow) and OK returns the new raw value in UInt32_Value.
    /// </summary>
    internal class frmGlobalSettings_DataFormatConverter : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label labelParameter;
        private System.Windows.Forms.Label labelHex;
        private System.Windows.Forms.TextBox textHex;
        private System.Windows.Forms.Label labelUInt32;
        private System.Windows.Forms.TextBox textUInt32;
        private System.Windows.Forms.Label labelInt32;
        private System.Windows.Forms.TextBox textInt32;
        private System.Windows.Forms.Label labelFloat;
        private System.Windows.Forms.TextBox textFloat;
        private System.Windows.Forms.GroupBox groupFlags;
        private System.Windows.Forms.CheckBox[] checkBits;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button cancelButton;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The raw value shown (after OK: the edited one).
        /// </summary>
        public UInt32 UInt32_Value;

        private bool IsRefreshing = false;

        public frmGlobalSettings_DataFormatConverter(Aurora_GlobalSettings.Parameter_Value_Get Value, bool IsEditable)
            : this(null, Value, IsEditable)
        {
        }

        public frmGlobalSettings_DataFormatConverter(Aurora_GlobalSettings.Parameter_ID ID, Aurora_GlobalSettings.Parameter_Value_Get Value)
            : this(ID, Value, false)
        {
        }

        public frmGlobalSettings_DataFormatConverter(Aurora_GlobalSettings.Parameter_ID ID, Aurora_GlobalSettings.Parameter_Value_Get Value, bool IsEditable)
        {
            InitializeComponent();

            if (ID != null)
                labelParameter.Text = "Parameter " + ID.Index.ToString() + (ID.Descriptor_Str != "" ? " - " + ID.Descriptor_Str : "") + (ID.MeasureUnit_Str != "" ? " [" + ID.MeasureUnit_Str + "]" : "");
            else
                labelParameter.Text = "Value";

            textHex.ReadOnly = !IsEditable;
            textUInt32.ReadOnly = !IsEditable;
            textInt32.ReadOnly = !IsEditable;
            textFloat.ReadOnly = !IsEditable;
            foreach (CheckBox Bit in checkBits) Bit.Enabled = IsEditable;
            okButton.Visible = IsEditable;
            cancelButton.Text = IsEditable ? "&Cancel" : "&Close";

            UInt32_Value = Value.UI32;
            RefreshFormats();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.labelParameter = new System.Windows.Forms.Label();
            this.labelHex = new System.Windows.Forms.Label();
            this.textHex = new System.Windows.Forms.TextBox();
            this.labelUInt32 = new System.Windows.Forms.Label();
            this.textUInt32 = new System.Windows.Forms.TextBox();
            this.labelInt32 = new System.Windows.Forms.Label();
            this.textInt32 = new System.Windows.Forms.TextBox();
            this.labelFloat = new System.Windows.Forms.Label();
            this.textFloat = new System.Windows.Forms.TextBox();
            this.groupFlags = new System.Windows.Forms.GroupBox();
            this.checkBits = new System.Windows.Forms.CheckBox[32];
            this.okButton = new System.Windows.Forms.Button();
            this.cancelButton = new System.Windows.Forms.Button();
            this.groupFlags.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelParameter
            // 
            this.labelParameter.Location = new System.Drawing.Point(12, 9);
            this.labelParameter.Name = "labelParameter";
            this.labelParameter.Size = new System.Drawing.Size(460, 20);
            this.labelParameter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            // 
            // value rows: label + text box
            // 
            Label[] Labels = { this.labelHex, this.labelUInt32, this.labelInt32, this.labelFloat };
            TextBox[] Boxes = { this.textHex, this.textUInt32, this.textInt32, this.textFloat };
            string[] Captions = { "HEX", "UINT32", "INT32", "FLOAT" };
            for (int i = 0; i < Boxes.Length; i++)
            {
                Labels[i].Location = new System.Drawing.Point(12, 38 + i * 26);
                Labels[i].Name = "label" + Captions[i];
                Labels[i].Size = new System.Drawing.Size(60, 20);
                Labels[i].Text = Captions[i];
                Boxes[i].Location = new System.Drawing.Point(80, 35 + i * 26);
                Boxes[i].Name = "text" + Captions[i];
                Boxes[i].Size = new System.Drawing.Size(160, 20);
                Boxes[i].TabIndex = i;
                Boxes[i].Leave += new System.EventHandler(this.textFormat_Leave);
                Boxes[i].KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFormat_KeyPress);
                this.Controls.Add(Labels[i]);
                this.Controls.Add(Boxes[i]);
            }
            // 
            // groupFlags: bit 31 first, eight bits per row
            // 
            this.groupFlags.Location = new System.Drawing.Point(12, 142);
            this.groupFlags.Name = "groupFlags";
            this.groupFlags.Size = new System.Drawing.Size(460, 120);
            this.groupFlags.Text = "FLAGS (bit 31 ... bit 0)";
            for (int bit = 31; bit >= 0; bit--)
            {
                int pos = 31 - bit;
                this.checkBits[bit] = new System.Windows.Forms.CheckBox();
                this.checkBits[bit].Location = new System.Drawing.Point(10 + (pos % 8) * 55, 20 + (pos / 8) * 24);
                this.checkBits[bit].Name = "checkBit" + bit.ToString();
                this.checkBits[bit].Size = new System.Drawing.Size(52, 20);
                this.checkBits[bit].Text = bit.ToString();
                this.checkBits[bit].CheckedChanged += new System.EventHandler(this.checkBit_CheckedChanged);
                this.groupFlags.Controls.Add(this.checkBits[bit]);
            }
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(316, 272);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // cancelButton
            // 
            this.cancelButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.cancelButton.Location = new System.Drawing.Point(397, 272);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new System.Drawing.Size(75, 23);
            // 
            // frmGlobalSettings_DataFormatConverter
            // 
            this.CancelButton = this.cancelButton;
            this.ClientSize = new System.Drawing.Size(484, 307);
            this.Controls.Add(this.labelParameter);
            this.Controls.Add(this.groupFlags);
            this.Controls.Add(this.okButton);
            this.Controls.Add(this.cancelButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGlobalSettings_DataFormatConverter";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Data format converter";
            this.groupFlags.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Writes UInt32_Value into every format box and bit.
        /// </summary>
        private void RefreshFormats()
        {
            IsRefreshing = true;
            textHex.Text = "0x" + UInt32_Value.ToString("X8");
            textUInt32.Text = UInt32_Value.ToString();
            textInt32.Text = ((Int32)UInt32_Value).ToString();
            textFloat.Text = BitConverter.ToSingle(BitConverter.GetBytes(UInt32_Value), 0).ToString();
            for (int bit = 0; bit < 32; bit++)
                checkBits[bit].Checked = ((UInt32_Value >> bit) & 1) == 1;
            IsRefreshing = false;
        }

        /// <summary>
        /// Takes the value typed in one format box; text that does not parse restores the boxes.
        /// </summary>
        private void textFormat_Leave(object sender, EventArgs e)
        {
            TextBox Box = (TextBox)sender;
            if (Box.ReadOnly) return;
            try
            {
                if (Box == textHex)
                    UInt32_Value = Convert.ToUInt32(textHex.Text.Replace("0x", "").Replace("0X", ""), 16);
                if (Box == textUInt32)
                    UInt32_Value = Convert.ToUInt32(textUInt32.Text);
                if (Box == textInt32)
                    UInt32_Value = (UInt32)Convert.ToInt32(textInt32.Text);
                if (Box == textFloat)
                    UInt32_Value = BitConverter.ToUInt32(BitConverter.GetBytes(Convert.ToSingle(textFloat.Text)), 0);
            }
            catch
            {
            }
            RefreshFormats();
        }

        private void textFormat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
                textFormat_Leave(sender, null);
        }

        private void checkBit_CheckedChanged(object sender, EventArgs e)
        {
            if (IsRefreshing) return;
            UInt32 NewValue = 0;
            for (int bit = 0; bit < 32; bit++)
                if (checkBits[bit].Checked) NewValue |= (UInt32)1 << bit;
            UInt32_Value = NewValue;
            RefreshFormats();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}

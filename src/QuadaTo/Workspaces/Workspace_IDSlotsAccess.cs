using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Reads an ID slot of the unit with the ID slots access command (0x9D): byte 0 of the request
    /// is the slot, byte 1 the byte offset, and each reply carries four bytes of the slot, as the
    /// identity reads of AuroraComm.GetValues do for slot 0x10.
    /// </summary>
    public partial class Workspace_IDSlotsAccess : UserControl
    {
        private AuroraData.UnitSelection UnitSelection;
        public ActiveBar MonitoringBar;
        private frmMain MainForm;
        private Workspace_GridTied ParentWorkspace;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupSlot;
        private System.Windows.Forms.Label labelSlot;
        private System.Windows.Forms.NumericUpDown numericSlot;
        private System.Windows.Forms.Label labelLength;
        private System.Windows.Forms.NumericUpDown numericLength;
        private System.Windows.Forms.Button butReadSlot;
        private System.Windows.Forms.Label labelText;
        private System.Windows.Forms.TextBox textSlotText;
        private System.Windows.Forms.Label labelHex;
        private System.Windows.Forms.TextBox textSlotHex;

        public Workspace_IDSlotsAccess(AuroraData.UnitSelection SelectedUnit, ActiveBar MyMonitoringBar, frmMain MyMainForm, Workspace_GridTied MyParent)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            UnitSelection = SelectedUnit;
            MonitoringBar = MyMonitoringBar;
            MainForm = MyMainForm;
            ParentWorkspace = MyParent;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupSlot = new System.Windows.Forms.GroupBox();
            this.labelSlot = new System.Windows.Forms.Label();
            this.numericSlot = new System.Windows.Forms.NumericUpDown();
            this.labelLength = new System.Windows.Forms.Label();
            this.numericLength = new System.Windows.Forms.NumericUpDown();
            this.butReadSlot = new System.Windows.Forms.Button();
            this.labelText = new System.Windows.Forms.Label();
            this.textSlotText = new System.Windows.Forms.TextBox();
            this.labelHex = new System.Windows.Forms.Label();
            this.textSlotHex = new System.Windows.Forms.TextBox();
            this.groupSlot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLength)).BeginInit();
            this.SuspendLayout();
            // 
            // groupSlot
            // 
            this.groupSlot.Controls.Add(this.labelSlot);
            this.groupSlot.Controls.Add(this.numericSlot);
            this.groupSlot.Controls.Add(this.labelLength);
            this.groupSlot.Controls.Add(this.numericLength);
            this.groupSlot.Controls.Add(this.butReadSlot);
            this.groupSlot.Controls.Add(this.labelText);
            this.groupSlot.Controls.Add(this.textSlotText);
            this.groupSlot.Controls.Add(this.labelHex);
            this.groupSlot.Controls.Add(this.textSlotHex);
            this.groupSlot.Location = new System.Drawing.Point(8, 8);
            this.groupSlot.Name = "groupSlot";
            this.groupSlot.Size = new System.Drawing.Size(560, 170);
            this.groupSlot.TabStop = false;
            this.groupSlot.Text = "ID slot";
            // 
            // labelSlot
            // 
            this.labelSlot.Location = new System.Drawing.Point(12, 26);
            this.labelSlot.Name = "labelSlot";
            this.labelSlot.Size = new System.Drawing.Size(60, 20);
            this.labelSlot.Text = "Slot";
            // 
            // numericSlot
            // 
            this.numericSlot.Hexadecimal = true;
            this.numericSlot.Location = new System.Drawing.Point(76, 24);
            this.numericSlot.Maximum = new decimal(new int[] { 255, 0, 0, 0 });
            this.numericSlot.Name = "numericSlot";
            this.numericSlot.Size = new System.Drawing.Size(60, 20);
            this.numericSlot.Value = new decimal(new int[] { 16, 0, 0, 0 });
            // 
            // labelLength
            // 
            this.labelLength.Location = new System.Drawing.Point(150, 26);
            this.labelLength.Name = "labelLength";
            this.labelLength.Size = new System.Drawing.Size(80, 20);
            this.labelLength.Text = "Bytes";
            // 
            // numericLength
            // 
            this.numericLength.Increment = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericLength.Location = new System.Drawing.Point(234, 24);
            this.numericLength.Maximum = new decimal(new int[] { 252, 0, 0, 0 });
            this.numericLength.Minimum = new decimal(new int[] { 4, 0, 0, 0 });
            this.numericLength.Name = "numericLength";
            this.numericLength.Size = new System.Drawing.Size(60, 20);
            this.numericLength.Value = new decimal(new int[] { 8, 0, 0, 0 });
            // 
            // butReadSlot
            // 
            this.butReadSlot.Location = new System.Drawing.Point(310, 22);
            this.butReadSlot.Name = "butReadSlot";
            this.butReadSlot.Size = new System.Drawing.Size(90, 24);
            this.butReadSlot.Text = "Read";
            this.butReadSlot.UseVisualStyleBackColor = true;
            this.butReadSlot.Click += new System.EventHandler(this.butReadSlot_Click);
            // 
            // labelText
            // 
            this.labelText.Location = new System.Drawing.Point(12, 62);
            this.labelText.Name = "labelText";
            this.labelText.Size = new System.Drawing.Size(60, 20);
            this.labelText.Text = "Text";
            // 
            // textSlotText
            // 
            this.textSlotText.Location = new System.Drawing.Point(76, 60);
            this.textSlotText.Name = "textSlotText";
            this.textSlotText.ReadOnly = true;
            this.textSlotText.Size = new System.Drawing.Size(470, 20);
            // 
            // labelHex
            // 
            this.labelHex.Location = new System.Drawing.Point(12, 92);
            this.labelHex.Name = "labelHex";
            this.labelHex.Size = new System.Drawing.Size(60, 20);
            this.labelHex.Text = "Hex";
            // 
            // textSlotHex
            // 
            this.textSlotHex.Location = new System.Drawing.Point(76, 90);
            this.textSlotHex.Multiline = true;
            this.textSlotHex.Name = "textSlotHex";
            this.textSlotHex.ReadOnly = true;
            this.textSlotHex.Size = new System.Drawing.Size(470, 68);
            // 
            // Workspace_IDSlotsAccess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupSlot);
            this.Name = "Workspace_IDSlotsAccess";
            this.Size = new System.Drawing.Size(580, 190);
            this.groupSlot.ResumeLayout(false);
            this.groupSlot.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericSlot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericLength)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// Reads the slot four bytes at a time from offset 0; a failed exchange stops the read and
        /// shows what came before it.
        /// </summary>
        private void butReadSlot_Click(object sender, EventArgs e)
        {
            byte[] slot = new byte[(int)numericLength.Value];
            int read = 0;

            MainForm.Enabled = false;
            for (int offset = 0; offset < slot.Length; offset += 4)
            {
                AuroraComm.TX_DataBuffer[0] = (byte)numericSlot.Value;
                AuroraComm.TX_DataBuffer[1] = (byte)offset;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], AuroraComm.AuroraCommands.ID_SLOTS_ACCESS, AuroraComm.TX_DataBuffer, true, 2) != AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Communication error reading slot 0x" + ((byte)numericSlot.Value).ToString("X2") + " at byte " + offset.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                }
                for (int i = 0; i < 4 && offset + i < slot.Length; i++) slot[offset + i] = AuroraComm.RX_Buffer[2 + i];
                read = Math.Min(offset + 4, slot.Length);
            }
            MainForm.Enabled = true;

            textSlotText.Text = Encoding.ASCII.GetString(slot, 0, read);
            textSlotHex.Text = BitConverter.ToString(slot, 0, read).Replace("-", " ");
        }
    }
}

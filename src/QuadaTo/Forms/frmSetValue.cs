using System;
using System.Globalization;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo.Forms
{
	/// <summary>
	/// Dialog for typing a value in the notation of its black-box data type: flags in hexadecimal,
	/// the other numeric types in decimal.
	/// </summary>
	internal class frmSetValue : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.Label labelType;
		private System.Windows.Forms.TextBox textMy;
		private System.ComponentModel.IContainer components = null;

		private e_BB_DATATYPE e_DataType;

		public frmSetValue()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Any way of closing other than the OK click leaves the result as Cancel.
			this.DialogResult = DialogResult.Cancel;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.okButton = new System.Windows.Forms.Button();
            this.labelType = new System.Windows.Forms.Label();
            this.textMy = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(12, 56);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // labelType
            // 
            this.labelType.Location = new System.Drawing.Point(12, 8);
            this.labelType.Name = "labelType";
            this.labelType.Size = new System.Drawing.Size(223, 18);
            this.labelType.TabIndex = 2;
            this.labelType.Text = "Value";
            // 
            // textMy
            // 
            this.textMy.Location = new System.Drawing.Point(12, 30);
            this.textMy.Name = "textMy";
            this.textMy.Size = new System.Drawing.Size(223, 20);
            this.textMy.TabIndex = 0;
            this.textMy.Text = "0";
            this.textMy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMy_KeyPress);
            this.textMy.Leave += new System.EventHandler(this.textMy_Leave);
            // 
            // frmSetValue
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 91);
            this.Controls.Add(this.textMy);
            this.Controls.Add(this.labelType);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSetValue";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set value";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region Events and Methods
		/// <summary>
		/// Fills the box with the value in the notation of the data type. Returns true when the type
		/// has no numeric value to type (string), so the caller does not show the dialog.
		/// </summary>
		public bool b_Init(decimal Value, e_BB_DATATYPE DataType)
		{
			e_DataType = DataType;
			if (e_DataType == e_BB_DATATYPE.e_BB_DATATYPE_string) return true;

			labelType.Text = "Value (" + e_DataType.ToString().Substring(14) + ")";
			textMy.Text = ToText(Value);
			return false;
		}

		public decimal GetValue()
		{
			return FromText(textMy.Text);
		}

		private string ToText(decimal Value)
		{
			// flags are typed as a 32-bit hexadecimal word
			if (e_DataType == e_BB_DATATYPE.e_BB_DATATYPE_flags) return "0x" + ((uint)Value).ToString("X8");
			return Value.ToString(CultureInfo.InvariantCulture);
		}

		private decimal FromText(string Text)
		{
			if (e_DataType == e_BB_DATATYPE.e_BB_DATATYPE_flags)
				return Convert.ToUInt32(Text.StartsWith("0x") ? Text.Substring(2) : Text, 16);
			return Convert.ToDecimal(Text, CultureInfo.InvariantCulture);
		}

		private void okButton_Click(object sender, System.EventArgs e)
		{
			// The button's own DialogResult is Cancel, so this assignment is what makes OK the
			// result.
			this.DialogResult = DialogResult.OK;
		}
		#endregion

		private void textMy_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox txtCampo = ((TextBox)sender);
			// '\r' is the Enter key, the only keystroke that triggers the check.
			if (e.KeyChar == '\r')
			{
				try {FromText(txtCampo.Text);}
				catch {txtCampo.Text = ToText(0);}
			}
		}

		private void textMy_Leave(object sender, EventArgs e)
		{
			TextBox txtCampo = ((TextBox)sender);
			try {FromText(txtCampo.Text);}
			catch {txtCampo.Text = ToText(0);}
		}
	}
}

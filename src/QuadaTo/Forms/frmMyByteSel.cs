/*
 * Modal dialog that asks for a single number in a text box. It keeps the text a valid byte (0–255)
 * by resetting it to "0" whenever Enter is pressed or focus leaves with text Convert.ToByte
 * rejects. The result stays Cancel unless OK is clicked, and the caller then reads SelectedValue.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Forms
{
	/// <summary>
	/// Dialog for entering a byte value.
	/// </summary>
	internal class frmMyByteSel : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button okButton;
		private System.Windows.Forms.TextBox textMy;
		private System.ComponentModel.IContainer components;

		public frmMyByteSel()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Closing the dialog any way other than the OK button leaves this Cancel result.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMyByteSel));
            this.okButton = new System.Windows.Forms.Button();
            this.textMy = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // okButton
            // 
            this.okButton.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.okButton.Location = new System.Drawing.Point(12, 36);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 26;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // textMy
            // 
            this.textMy.Location = new System.Drawing.Point(12, 10);
            this.textMy.Name = "textMy";
            this.textMy.Size = new System.Drawing.Size(223, 20);
            this.textMy.TabIndex = 27;
            this.textMy.Text = "0";
            this.textMy.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textMy_KeyPress);
            this.textMy.Leave += new System.EventHandler(this.textMy_Leave);
            // 
            // frmMyByteSel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(247, 71);
            this.Controls.Add(this.textMy);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMyByteSel";
            this.Padding = new System.Windows.Forms.Padding(9);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Select value";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region Events and Methods
		private void okButton_Click(object sender, System.EventArgs e)
		{
			this.DialogResult = DialogResult.OK;
		}

		public byte SelectedValue
		{
			// Convert.ToByte throws on text that is not a whole number in 0–255, such as "256" or
			// "abc".
			get	{return Convert.ToByte(textMy.Text);}
		}
		#endregion

		private void textMy_KeyPress(object sender, KeyPressEventArgs e)
		{
			TextBox txtCampo = ((TextBox)sender);
			// Enter validates in place, so "300" followed by Enter becomes "0" before the dialog
			// closes.
			if (e.KeyChar == '\r')
			{
				try {Convert.ToByte(txtCampo.Text);}
				catch {txtCampo.Text = "0";}
			}
		}

		private void textMy_Leave(object sender, EventArgs e)
		{
			TextBox txtCampo = ((TextBox)sender);
			try {Convert.ToByte(txtCampo.Text);}
			catch {txtCampo.Text = "0";}
		}
	}
}

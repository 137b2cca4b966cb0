using System;
using System.Data;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo
{
	/// <summary>
	/// Dialog picking one programmable unit (APU) from the unit table of the bootloader, to add it
	/// to the programming tree without a bus scan. APU_Selection stays null when nothing is picked.
	/// </summary>
	internal class frmDummyAPU : System.Windows.Forms.Form
	{
		private System.Windows.Forms.ListBox listAPU;
		private System.Windows.Forms.Button okButton;
		private System.ComponentModel.IContainer components = null;

		public DataRow APU_Selection = null;

		public frmDummyAPU()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			foreach (DataRow apu_row in AuroraBoot.APU_DataSet.Tables["APU"].Rows)
				listAPU.Items.Add((string)apu_row["PN"] + " - " + (string)apu_row["Name"]);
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
            this.listAPU = new System.Windows.Forms.ListBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // listAPU
            // 
            this.listAPU.Location = new System.Drawing.Point(12, 12);
            this.listAPU.Name = "listAPU";
            this.listAPU.Size = new System.Drawing.Size(300, 199);
            this.listAPU.TabIndex = 0;
            this.listAPU.DoubleClick += new System.EventHandler(this.okButton_Click);
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(12, 220);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // frmDummyAPU
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 255);
            this.Controls.Add(this.listAPU);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmDummyAPU";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Add dummy unit";
            this.ResumeLayout(false);
		}
		#endregion

		#region Events and Methods
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (listAPU.SelectedIndex < 0) return;
			// the list shows the rows in table order
			APU_Selection = AuroraBoot.APU_DataSet.Tables["APU"].Rows[listAPU.SelectedIndex];
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}

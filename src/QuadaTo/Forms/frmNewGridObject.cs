using System;
using System.Windows.Forms;

namespace QuadaTo
{
	/// <summary>
	/// Dialog asking the identity of a new GRID object of the external flash: its ID character,
	/// label, display label and family. An ID character already used by a grid of the tree is
	/// refused.
	/// </summary>
	internal class frmNewGridObject : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label labelChar;
		private System.Windows.Forms.TextBox textChar;
		private System.Windows.Forms.Label labelLabel;
		private System.Windows.Forms.TextBox textLabel;
		private System.Windows.Forms.Label labelDisplayLabel;
		private System.Windows.Forms.TextBox textDisplayLabel;
		private System.Windows.Forms.Label labelFamily;
		private System.Windows.Forms.ComboBox comboFamily;
		private System.Windows.Forms.Button okButton;
		private System.ComponentModel.IContainer components = null;

		private TreeView MyTree;

		public char ID_Char = '0';
		public string ID_Label = "";
		public string ID_DisplayLabel = "";
		public int ID_Family_Index = 0;

		public frmNewGridObject(TreeView ExtFlashTree)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			MyTree = ExtFlashTree;
			for (int i = 0; i < (int)Workspaces.Workspace_Programming_Ext_Flash.GRID_Family._LastValue_; i++)
				comboFamily.Items.Add(((Workspaces.Workspace_Programming_Ext_Flash.GRID_Family)i).ToString());
			comboFamily.SelectedIndex = 0;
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
            this.labelChar = new System.Windows.Forms.Label();
            this.textChar = new System.Windows.Forms.TextBox();
            this.labelLabel = new System.Windows.Forms.Label();
            this.textLabel = new System.Windows.Forms.TextBox();
            this.labelDisplayLabel = new System.Windows.Forms.Label();
            this.textDisplayLabel = new System.Windows.Forms.TextBox();
            this.labelFamily = new System.Windows.Forms.Label();
            this.comboFamily = new System.Windows.Forms.ComboBox();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelChar
            // 
            this.labelChar.Location = new System.Drawing.Point(12, 15);
            this.labelChar.Name = "labelChar";
            this.labelChar.Size = new System.Drawing.Size(100, 18);
            this.labelChar.Text = "ID character";
            // 
            // textChar
            // 
            this.textChar.Location = new System.Drawing.Point(118, 12);
            this.textChar.MaxLength = 1;
            this.textChar.Name = "textChar";
            this.textChar.Size = new System.Drawing.Size(40, 20);
            this.textChar.TabIndex = 0;
            // 
            // labelLabel
            // 
            this.labelLabel.Location = new System.Drawing.Point(12, 41);
            this.labelLabel.Name = "labelLabel";
            this.labelLabel.Size = new System.Drawing.Size(100, 18);
            this.labelLabel.Text = "Label";
            // 
            // textLabel
            // 
            this.textLabel.Location = new System.Drawing.Point(118, 38);
            this.textLabel.Name = "textLabel";
            this.textLabel.Size = new System.Drawing.Size(160, 20);
            this.textLabel.TabIndex = 1;
            // 
            // labelDisplayLabel
            // 
            this.labelDisplayLabel.Location = new System.Drawing.Point(12, 67);
            this.labelDisplayLabel.Name = "labelDisplayLabel";
            this.labelDisplayLabel.Size = new System.Drawing.Size(100, 18);
            this.labelDisplayLabel.Text = "Display label";
            // 
            // textDisplayLabel
            // 
            this.textDisplayLabel.Location = new System.Drawing.Point(118, 64);
            this.textDisplayLabel.Name = "textDisplayLabel";
            this.textDisplayLabel.Size = new System.Drawing.Size(160, 20);
            this.textDisplayLabel.TabIndex = 2;
            // 
            // labelFamily
            // 
            this.labelFamily.Location = new System.Drawing.Point(12, 93);
            this.labelFamily.Name = "labelFamily";
            this.labelFamily.Size = new System.Drawing.Size(100, 18);
            this.labelFamily.Text = "Family";
            // 
            // comboFamily
            // 
            this.comboFamily.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboFamily.Location = new System.Drawing.Point(118, 90);
            this.comboFamily.Name = "comboFamily";
            this.comboFamily.Size = new System.Drawing.Size(100, 21);
            this.comboFamily.TabIndex = 3;
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(118, 122);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 4;
            this.okButton.Text = "&OK";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // frmNewGridObject
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 157);
            this.Controls.Add(this.labelChar);
            this.Controls.Add(this.textChar);
            this.Controls.Add(this.labelLabel);
            this.Controls.Add(this.textLabel);
            this.Controls.Add(this.labelDisplayLabel);
            this.Controls.Add(this.textDisplayLabel);
            this.Controls.Add(this.labelFamily);
            this.Controls.Add(this.comboFamily);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmNewGridObject";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "New GRID object";
            this.ResumeLayout(false);
            this.PerformLayout();
		}
		#endregion

		#region Events and Methods
		private void okButton_Click(object sender, System.EventArgs e)
		{
			if (textChar.Text.Length != 1)
			{
				MessageBox.Show("Type the one-character ID of the grid.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// the grids are the children of the first folder of the tree, named "GRID_" + ID character
			if (MyTree.Nodes.Count > 0 && MyTree.Nodes[0].Nodes.ContainsKey("GRID_" + textChar.Text))
			{
				MessageBox.Show("A grid with ID '" + textChar.Text + "' already exists.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			ID_Char = textChar.Text[0];
			ID_Label = textLabel.Text;
			ID_DisplayLabel = textDisplayLabel.Text;
			ID_Family_Index = comboFamily.SelectedIndex;
			this.DialogResult = DialogResult.OK;
		}
		#endregion
	}
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_AccessLevel
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_AccessLevel));
            this.groupAccessLevel = new System.Windows.Forms.GroupBox();
            this.labelMainFormLevel = new System.Windows.Forms.Label();
            this.comboMainFormLevel = new System.Windows.Forms.ComboBox();
            this.labelUnitWorkspaceLevel = new System.Windows.Forms.Label();
            this.comboUnitWorkspaceLevel = new System.Windows.Forms.ComboBox();
            this.cmdApplyAccessLevel = new System.Windows.Forms.Button();
            this.groupAccessLevel.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAccessLevel
            // 
            resources.ApplyResources(this.groupAccessLevel, "groupAccessLevel");
            this.groupAccessLevel.Controls.Add(this.labelMainFormLevel);
            this.groupAccessLevel.Controls.Add(this.comboMainFormLevel);
            this.groupAccessLevel.Controls.Add(this.labelUnitWorkspaceLevel);
            this.groupAccessLevel.Controls.Add(this.comboUnitWorkspaceLevel);
            this.groupAccessLevel.Controls.Add(this.cmdApplyAccessLevel);
            this.groupAccessLevel.Name = "groupAccessLevel";
            this.groupAccessLevel.TabStop = false;
            // 
            // labelMainFormLevel
            // 
            resources.ApplyResources(this.labelMainFormLevel, "labelMainFormLevel");
            this.labelMainFormLevel.Name = "labelMainFormLevel";
            // 
            // comboMainFormLevel
            // 
            resources.ApplyResources(this.comboMainFormLevel, "comboMainFormLevel");
            this.comboMainFormLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMainFormLevel.FormattingEnabled = true;
            this.comboMainFormLevel.Name = "comboMainFormLevel";
            // 
            // labelUnitWorkspaceLevel
            // 
            resources.ApplyResources(this.labelUnitWorkspaceLevel, "labelUnitWorkspaceLevel");
            this.labelUnitWorkspaceLevel.Name = "labelUnitWorkspaceLevel";
            // 
            // comboUnitWorkspaceLevel
            // 
            resources.ApplyResources(this.comboUnitWorkspaceLevel, "comboUnitWorkspaceLevel");
            this.comboUnitWorkspaceLevel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboUnitWorkspaceLevel.FormattingEnabled = true;
            this.comboUnitWorkspaceLevel.Name = "comboUnitWorkspaceLevel";
            // 
            // cmdApplyAccessLevel
            // 
            resources.ApplyResources(this.cmdApplyAccessLevel, "cmdApplyAccessLevel");
            this.cmdApplyAccessLevel.Name = "cmdApplyAccessLevel";
            this.cmdApplyAccessLevel.UseVisualStyleBackColor = true;
            this.cmdApplyAccessLevel.Click += new System.EventHandler(this.cmdApplyAccessLevel_Click);
            // 
            // Workspace_AccessLevel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupAccessLevel);
            this.Name = "Workspace_AccessLevel";
            this.groupAccessLevel.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupAccessLevel;
        private System.Windows.Forms.Label labelMainFormLevel;
        private System.Windows.Forms.ComboBox comboMainFormLevel;
        private System.Windows.Forms.Label labelUnitWorkspaceLevel;
        private System.Windows.Forms.ComboBox comboUnitWorkspaceLevel;
        private System.Windows.Forms.Button cmdApplyAccessLevel;
    }
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_AuroraUnitList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_AuroraUnitList));
            this.labelUnitListFile = new System.Windows.Forms.Label();
            this.textUnitListFilePath = new System.Windows.Forms.TextBox();
            this.cmdLoadUnitList = new System.Windows.Forms.Button();
            this.cmdSaveUnitList = new System.Windows.Forms.Button();
            this.cmdDeleteItem = new System.Windows.Forms.Button();
            this.tabUnitList = new System.Windows.Forms.TabControl();
            this.tabDeviceID = new System.Windows.Forms.TabPage();
            this.listDeviceID = new System.Windows.Forms.ListView();
            this.tabGridID = new System.Windows.Forms.TabPage();
            this.listGridID = new System.Windows.Forms.ListView();
            this.tabFamilyID = new System.Windows.Forms.TabPage();
            this.listFamilyID = new System.Windows.Forms.ListView();
            this.tabNewFamilyID = new System.Windows.Forms.TabPage();
            this.listNewFamilyID = new System.Windows.Forms.ListView();
            this.openUnitListDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveUnitListDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabUnitList.SuspendLayout();
            this.SuspendLayout();
            // 
            // labelUnitListFile
            // 
            resources.ApplyResources(this.labelUnitListFile, "labelUnitListFile");
            this.labelUnitListFile.Name = "labelUnitListFile";
            // 
            // textUnitListFilePath
            // 
            resources.ApplyResources(this.textUnitListFilePath, "textUnitListFilePath");
            this.textUnitListFilePath.Name = "textUnitListFilePath";
            this.textUnitListFilePath.ReadOnly = true;
            // 
            // cmdLoadUnitList
            // 
            resources.ApplyResources(this.cmdLoadUnitList, "cmdLoadUnitList");
            this.cmdLoadUnitList.Name = "cmdLoadUnitList";
            this.cmdLoadUnitList.UseVisualStyleBackColor = true;
            this.cmdLoadUnitList.Click += new System.EventHandler(this.cmdLoadUnitList_Click);
            // 
            // cmdSaveUnitList
            // 
            resources.ApplyResources(this.cmdSaveUnitList, "cmdSaveUnitList");
            this.cmdSaveUnitList.Name = "cmdSaveUnitList";
            this.cmdSaveUnitList.UseVisualStyleBackColor = true;
            this.cmdSaveUnitList.Click += new System.EventHandler(this.cmdSaveUnitList_Click);
            // 
            // cmdDeleteItem
            // 
            resources.ApplyResources(this.cmdDeleteItem, "cmdDeleteItem");
            this.cmdDeleteItem.Name = "cmdDeleteItem";
            this.cmdDeleteItem.UseVisualStyleBackColor = true;
            this.cmdDeleteItem.Click += new System.EventHandler(this.cmdDeleteItem_Click);
            // 
            // tabUnitList
            // 
            resources.ApplyResources(this.tabUnitList, "tabUnitList");
            this.tabUnitList.Controls.Add(this.tabDeviceID);
            this.tabUnitList.Controls.Add(this.tabGridID);
            this.tabUnitList.Controls.Add(this.tabFamilyID);
            this.tabUnitList.Controls.Add(this.tabNewFamilyID);
            this.tabUnitList.Name = "tabUnitList";
            this.tabUnitList.SelectedIndex = 0;
            // 
            // tabDeviceID
            // 
            resources.ApplyResources(this.tabDeviceID, "tabDeviceID");
            this.tabDeviceID.Controls.Add(this.listDeviceID);
            this.tabDeviceID.Name = "tabDeviceID";
            this.tabDeviceID.UseVisualStyleBackColor = true;
            // 
            // listDeviceID
            // 
            resources.ApplyResources(this.listDeviceID, "listDeviceID");
            this.listDeviceID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listDeviceID.FullRowSelect = true;
            this.listDeviceID.GridLines = true;
            this.listDeviceID.HideSelection = false;
            this.listDeviceID.LabelEdit = true;
            this.listDeviceID.Name = "listDeviceID";
            this.listDeviceID.UseCompatibleStateImageBehavior = false;
            this.listDeviceID.View = System.Windows.Forms.View.Details;
            // 
            // tabGridID
            // 
            resources.ApplyResources(this.tabGridID, "tabGridID");
            this.tabGridID.Controls.Add(this.listGridID);
            this.tabGridID.Name = "tabGridID";
            this.tabGridID.UseVisualStyleBackColor = true;
            // 
            // listGridID
            // 
            resources.ApplyResources(this.listGridID, "listGridID");
            this.listGridID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listGridID.FullRowSelect = true;
            this.listGridID.GridLines = true;
            this.listGridID.HideSelection = false;
            this.listGridID.LabelEdit = true;
            this.listGridID.Name = "listGridID";
            this.listGridID.UseCompatibleStateImageBehavior = false;
            this.listGridID.View = System.Windows.Forms.View.Details;
            // 
            // tabFamilyID
            // 
            resources.ApplyResources(this.tabFamilyID, "tabFamilyID");
            this.tabFamilyID.Controls.Add(this.listFamilyID);
            this.tabFamilyID.Name = "tabFamilyID";
            this.tabFamilyID.UseVisualStyleBackColor = true;
            // 
            // listFamilyID
            // 
            resources.ApplyResources(this.listFamilyID, "listFamilyID");
            this.listFamilyID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFamilyID.FullRowSelect = true;
            this.listFamilyID.GridLines = true;
            this.listFamilyID.HideSelection = false;
            this.listFamilyID.LabelEdit = true;
            this.listFamilyID.Name = "listFamilyID";
            this.listFamilyID.UseCompatibleStateImageBehavior = false;
            this.listFamilyID.View = System.Windows.Forms.View.Details;
            // 
            // tabNewFamilyID
            // 
            resources.ApplyResources(this.tabNewFamilyID, "tabNewFamilyID");
            this.tabNewFamilyID.Controls.Add(this.listNewFamilyID);
            this.tabNewFamilyID.Name = "tabNewFamilyID";
            this.tabNewFamilyID.UseVisualStyleBackColor = true;
            // 
            // listNewFamilyID
            // 
            resources.ApplyResources(this.listNewFamilyID, "listNewFamilyID");
            this.listNewFamilyID.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listNewFamilyID.FullRowSelect = true;
            this.listNewFamilyID.GridLines = true;
            this.listNewFamilyID.HideSelection = false;
            this.listNewFamilyID.LabelEdit = true;
            this.listNewFamilyID.Name = "listNewFamilyID";
            this.listNewFamilyID.UseCompatibleStateImageBehavior = false;
            this.listNewFamilyID.View = System.Windows.Forms.View.Details;
            // 
            // openUnitListDialog
            // 
            this.openUnitListDialog.DefaultExt = "aul";
            resources.ApplyResources(this.openUnitListDialog, "openUnitListDialog");
            // 
            // saveUnitListDialog
            // 
            this.saveUnitListDialog.DefaultExt = "aul";
            resources.ApplyResources(this.saveUnitListDialog, "saveUnitListDialog");
            // 
            // Workspace_AuroraUnitList
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelUnitListFile);
            this.Controls.Add(this.textUnitListFilePath);
            this.Controls.Add(this.cmdLoadUnitList);
            this.Controls.Add(this.cmdSaveUnitList);
            this.Controls.Add(this.cmdDeleteItem);
            this.Controls.Add(this.tabUnitList);
            this.Name = "Workspace_AuroraUnitList";
            this.tabUnitList.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label labelUnitListFile;
        private System.Windows.Forms.TextBox textUnitListFilePath;
        private System.Windows.Forms.Button cmdLoadUnitList;
        private System.Windows.Forms.Button cmdSaveUnitList;
        private System.Windows.Forms.Button cmdDeleteItem;
        private System.Windows.Forms.TabControl tabUnitList;
        private System.Windows.Forms.TabPage tabDeviceID;
        private System.Windows.Forms.ListView listDeviceID;
        private System.Windows.Forms.TabPage tabGridID;
        private System.Windows.Forms.ListView listGridID;
        private System.Windows.Forms.TabPage tabFamilyID;
        private System.Windows.Forms.ListView listFamilyID;
        private System.Windows.Forms.TabPage tabNewFamilyID;
        private System.Windows.Forms.ListView listNewFamilyID;
        private System.Windows.Forms.OpenFileDialog openUnitListDialog;
        private System.Windows.Forms.SaveFileDialog saveUnitListDialog;
    }
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_AssignAddr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_AssignAddr));
            this.groupAssignAddr = new System.Windows.Forms.GroupBox();
            this.cmdScanUnits = new System.Windows.Forms.Button();
            this.labelScanState = new System.Windows.Forms.Label();
            this.listUnits = new System.Windows.Forms.ListView();
            this.columnSN = new System.Windows.Forms.ColumnHeader();
            this.columnAddress = new System.Windows.Forms.ColumnHeader();
            this.labelNewAddress = new System.Windows.Forms.Label();
            this.comboNewAddress = new System.Windows.Forms.ComboBox();
            this.cmdAssignAddress = new System.Windows.Forms.Button();
            this.groupAssignAddr.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupAssignAddr
            // 
            resources.ApplyResources(this.groupAssignAddr, "groupAssignAddr");
            this.groupAssignAddr.Controls.Add(this.cmdScanUnits);
            this.groupAssignAddr.Controls.Add(this.labelScanState);
            this.groupAssignAddr.Controls.Add(this.listUnits);
            this.groupAssignAddr.Controls.Add(this.labelNewAddress);
            this.groupAssignAddr.Controls.Add(this.comboNewAddress);
            this.groupAssignAddr.Controls.Add(this.cmdAssignAddress);
            this.groupAssignAddr.Name = "groupAssignAddr";
            this.groupAssignAddr.TabStop = false;
            // 
            // cmdScanUnits
            // 
            resources.ApplyResources(this.cmdScanUnits, "cmdScanUnits");
            this.cmdScanUnits.Name = "cmdScanUnits";
            this.cmdScanUnits.UseVisualStyleBackColor = true;
            this.cmdScanUnits.Click += new System.EventHandler(this.cmdScanUnits_Click);
            // 
            // labelScanState
            // 
            resources.ApplyResources(this.labelScanState, "labelScanState");
            this.labelScanState.Name = "labelScanState";
            // 
            // listUnits
            // 
            resources.ApplyResources(this.listUnits, "listUnits");
            this.listUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnSN,
            this.columnAddress});
            this.listUnits.FullRowSelect = true;
            this.listUnits.GridLines = true;
            this.listUnits.HideSelection = false;
            this.listUnits.MultiSelect = false;
            this.listUnits.Name = "listUnits";
            this.listUnits.UseCompatibleStateImageBehavior = false;
            this.listUnits.View = System.Windows.Forms.View.Details;
            // 
            // columnSN
            // 
            this.columnSN.Text = "Serial number";
            this.columnSN.Width = 150;
            // 
            // columnAddress
            // 
            this.columnAddress.Text = "RS485 address";
            this.columnAddress.Width = 110;
            // 
            // labelNewAddress
            // 
            resources.ApplyResources(this.labelNewAddress, "labelNewAddress");
            this.labelNewAddress.Name = "labelNewAddress";
            // 
            // comboNewAddress
            // 
            resources.ApplyResources(this.comboNewAddress, "comboNewAddress");
            this.comboNewAddress.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboNewAddress.FormattingEnabled = true;
            this.comboNewAddress.Name = "comboNewAddress";
            // 
            // cmdAssignAddress
            // 
            resources.ApplyResources(this.cmdAssignAddress, "cmdAssignAddress");
            this.cmdAssignAddress.Name = "cmdAssignAddress";
            this.cmdAssignAddress.UseVisualStyleBackColor = true;
            this.cmdAssignAddress.Click += new System.EventHandler(this.cmdAssignAddress_Click);
            // 
            // Workspace_AssignAddr
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupAssignAddr);
            this.Name = "Workspace_AssignAddr";
            this.groupAssignAddr.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupAssignAddr;
        private System.Windows.Forms.Button cmdScanUnits;
        private System.Windows.Forms.Label labelScanState;
        private System.Windows.Forms.ListView listUnits;
        private System.Windows.Forms.ColumnHeader columnSN;
        private System.Windows.Forms.ColumnHeader columnAddress;
        private System.Windows.Forms.Label labelNewAddress;
        private System.Windows.Forms.ComboBox comboNewAddress;
        private System.Windows.Forms.Button cmdAssignAddress;
    }
}

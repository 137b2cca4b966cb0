namespace QuadaTo.Workspaces
{
    partial class Workspace_POWERCOM_Device_Generic
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_POWERCOM_Device_Generic));
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabID = new System.Windows.Forms.TabPage();
            this.groupID = new CallaVio.Controls.Grouper();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbFW2 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lbUpdateVersion1 = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblName1 = new System.Windows.Forms.Label();
            this.lbFW1 = new System.Windows.Forms.Label();
            this.lblFW = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.labelUpdateVersion = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.labelApplicationLevel = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelFW_Version = new System.Windows.Forms.Label();
            this.tabStates = new System.Windows.Forms.TabPage();
            this.dataGridViewPCOMTabState = new System.Windows.Forms.DataGridView();
            this.tabMeasure = new System.Windows.Forms.TabPage();
            this.dataGridViewPCOMTabMeasure = new System.Windows.Forms.DataGridView();
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            this.groupID.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPCOMTabState)).BeginInit();
            this.tabMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPCOMTabMeasure)).BeginInit();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            resources.ApplyResources(this.rtextIDdata, "rtextIDdata");
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabStates);
            this.tabMain.Controls.Add(this.tabMeasure);
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.Selected += new System.Windows.Forms.TabControlEventHandler(this.workspaceGeneric_tabpageSelected);
            // 
            // tabID
            // 
            this.tabID.Controls.Add(this.groupID);
            resources.ApplyResources(this.tabID, "tabID");
            this.tabID.Name = "tabID";
            this.tabID.UseVisualStyleBackColor = true;
            // 
            // groupID
            // 
            resources.ApplyResources(this.groupID, "groupID");
            this.groupID.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupID.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupID.BorderColor = System.Drawing.Color.Black;
            this.groupID.BorderThickness = 1F;
            this.groupID.Controls.Add(this.groupBox2);
            this.groupID.Controls.Add(this.groupBox1);
            this.groupID.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupID.GroupImage = null;
            this.groupID.GroupTitle = "ID Data";
            this.groupID.Name = "groupID";
            this.groupID.PaintGroupBox = false;
            this.groupID.RoundCorners = 10;
            this.groupID.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupID.ShadowControl = false;
            this.groupID.ShadowThickness = 3;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbFW2);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.lbUpdateVersion1);
            this.groupBox2.Controls.Add(this.lblName);
            this.groupBox2.Controls.Add(this.lblName1);
            this.groupBox2.Controls.Add(this.lbFW1);
            this.groupBox2.Controls.Add(this.lblFW);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // lbFW2
            // 
            resources.ApplyResources(this.lbFW2, "lbFW2");
            this.lbFW2.Name = "lbFW2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // lbUpdateVersion1
            // 
            resources.ApplyResources(this.lbUpdateVersion1, "lbUpdateVersion1");
            this.lbUpdateVersion1.Name = "lbUpdateVersion1";
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // lblName1
            // 
            resources.ApplyResources(this.lblName1, "lblName1");
            this.lblName1.Name = "lblName1";
            // 
            // lbFW1
            // 
            resources.ApplyResources(this.lbFW1, "lbFW1");
            this.lbFW1.Name = "lbFW1";
            // 
            // lblFW
            // 
            resources.ApplyResources(this.lblFW, "lblFW");
            this.lblFW.Name = "lblFW";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.labelUpdateVersion);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.labelApplicationLevel);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.labelName);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.labelFW_Version);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelUpdateVersion
            // 
            resources.ApplyResources(this.labelUpdateVersion, "labelUpdateVersion");
            this.labelUpdateVersion.Name = "labelUpdateVersion";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // labelApplicationLevel
            // 
            resources.ApplyResources(this.labelApplicationLevel, "labelApplicationLevel");
            this.labelApplicationLevel.Name = "labelApplicationLevel";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelFW_Version
            // 
            resources.ApplyResources(this.labelFW_Version, "labelFW_Version");
            this.labelFW_Version.Name = "labelFW_Version";
            // 
            // tabStates
            // 
            this.tabStates.Controls.Add(this.dataGridViewPCOMTabState);
            resources.ApplyResources(this.tabStates, "tabStates");
            this.tabStates.Name = "tabStates";
            this.tabStates.UseVisualStyleBackColor = true;
            this.tabStates.LostFocus += new System.EventHandler(this.tabStates_LostFocus);
            // 
            // dataGridViewPCOMTabState
            // 
            this.dataGridViewPCOMTabState.AllowUserToAddRows = false;
            this.dataGridViewPCOMTabState.AllowUserToDeleteRows = false;
            this.dataGridViewPCOMTabState.AllowUserToResizeColumns = false;
            this.dataGridViewPCOMTabState.AllowUserToResizeRows = false;
            this.dataGridViewPCOMTabState.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridViewPCOMTabState, "dataGridViewPCOMTabState");
            this.dataGridViewPCOMTabState.Name = "dataGridViewPCOMTabState";
            // 
            // tabMeasure
            // 
            this.tabMeasure.Controls.Add(this.dataGridViewPCOMTabMeasure);
            resources.ApplyResources(this.tabMeasure, "tabMeasure");
            this.tabMeasure.Name = "tabMeasure";
            this.tabMeasure.UseVisualStyleBackColor = true;
            this.tabMeasure.LostFocus += new System.EventHandler(this.tabMeasure_LostFocus);
            // 
            // dataGridViewPCOMTabMeasure
            // 
            this.dataGridViewPCOMTabMeasure.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            resources.ApplyResources(this.dataGridViewPCOMTabMeasure, "dataGridViewPCOMTabMeasure");
            this.dataGridViewPCOMTabMeasure.Name = "dataGridViewPCOMTabMeasure";
            // 
            // Workspace_POWERCOM_Device_Generic
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_POWERCOM_Device_Generic";
            this.Leave += new System.EventHandler(this.Workspace_POWERCOMM_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_POWERCOMM_ParentChanged);
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.groupID.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.tabStates.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPCOMTabState)).EndInit();
            this.tabMeasure.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewPCOMTabMeasure)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabID;
        private CallaVio.Controls.Grouper groupID;
        private System.Windows.Forms.Label labelFW_Version;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label labelName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label labelApplicationLevel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabStates;
        private System.Windows.Forms.DataGridView dataGridViewPCOMTabState;
        private System.Windows.Forms.TabPage tabMeasure;
        private System.Windows.Forms.DataGridView dataGridViewPCOMTabMeasure;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblName1;
        private System.Windows.Forms.Label lbFW1;
        private System.Windows.Forms.Label lblFW;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbFW2;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lbUpdateVersion1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label labelUpdateVersion;
    }
}

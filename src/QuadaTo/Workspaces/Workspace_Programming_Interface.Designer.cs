namespace QuadaTo.Workspaces
{
    partial class Workspace_Programming_Interface
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            this.textCmdLog = new System.Windows.Forms.TextBox();
            this.treeAPU = new System.Windows.Forms.TreeView();
            this.contextTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.AddDummyUnit = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openXlsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panelWorkspace = new System.Windows.Forms.Panel();
            this.butRefresh = new System.Windows.Forms.Button();
            this.labelWorkspaceTitle = new System.Windows.Forms.Label();
            this.panelWorkspaceBanner = new System.Windows.Forms.Panel();
            this.butHideShowWorkspace = new System.Windows.Forms.Button();
            this.picWorkspaceBanner = new System.Windows.Forms.PictureBox();
            this.panelWorkspaceContainer = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.radioUseAuroraConverter = new System.Windows.Forms.RadioButton();
            this.radioUseOtherConverter = new System.Windows.Forms.RadioButton();
            this.textSingleAddr = new System.Windows.Forms.TextBox();
            this.checkUseSingleAddr = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.saveFileDialog_BEN = new System.Windows.Forms.SaveFileDialog();
            this.groupDeviceInfo = new CallaVio.Controls.Grouper();
            this.textDeviceInfo = new System.Windows.Forms.TextBox();
            this.contextTreeMenu.SuspendLayout();
            this.panelWorkspaceBanner.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picWorkspaceBanner)).BeginInit();
            this.panelWorkspaceContainer.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupDeviceInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // textCmdLog
            // 
            this.textCmdLog.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textCmdLog.BackColor = System.Drawing.Color.White;
            this.textCmdLog.Location = new System.Drawing.Point(3, 401);
            this.textCmdLog.Multiline = true;
            this.textCmdLog.Name = "textCmdLog";
            this.textCmdLog.ReadOnly = true;
            this.textCmdLog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textCmdLog.Size = new System.Drawing.Size(431, 59);
            this.textCmdLog.TabIndex = 29;
            this.textCmdLog.TextChanged += new System.EventHandler(this.textCmdLog_TextChanged);
            // 
            // treeAPU
            // 
            this.treeAPU.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeAPU.ContextMenuStrip = this.contextTreeMenu;
            this.treeAPU.HideSelection = false;
            this.treeAPU.ItemHeight = 30;
            this.treeAPU.Location = new System.Drawing.Point(447, 128);
            this.treeAPU.Name = "treeAPU";
            this.treeAPU.Size = new System.Drawing.Size(278, 122);
            this.treeAPU.TabIndex = 30;
            this.treeAPU.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeAPU_AfterSelect);
            // 
            // contextTreeMenu
            // 
            this.contextTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AddDummyUnit});
            this.contextTreeMenu.Name = "contextTreeMenu";
            this.contextTreeMenu.Size = new System.Drawing.Size(166, 26);
            // 
            // AddDummyUnit
            // 
            this.AddDummyUnit.Name = "AddDummyUnit";
            this.AddDummyUnit.Size = new System.Drawing.Size(165, 22);
            this.AddDummyUnit.Text = "Add dummy unit";
            this.AddDummyUnit.Click += new System.EventHandler(this.AddDummyUnit_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            this.openFileDialog.Filter = "XML files (*.xml)|*.xml";
            this.openFileDialog.Title = "Load FLASH map";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            this.saveFileDialog.Title = "Save FLASH map";
            // 
            // openXlsFileDialog
            // 
            this.openXlsFileDialog.DefaultExt = "xls";
            this.openXlsFileDialog.Filter = "EXCEL files (*.xls)|*.xls";
            this.openXlsFileDialog.Title = "Load LANG messages from XLS file";
            // 
            // panelWorkspace
            // 
            this.panelWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWorkspace.Location = new System.Drawing.Point(1, 0);
            this.panelWorkspace.Name = "panelWorkspace";
            this.panelWorkspace.Size = new System.Drawing.Size(431, 346);
            this.panelWorkspace.TabIndex = 32;
            // 
            // butRefresh
            // 
            this.butRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butRefresh.BackColor = System.Drawing.Color.Gainsboro;
            this.butRefresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.butRefresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butRefresh.ForeColor = System.Drawing.Color.Black;
            this.butRefresh.Location = new System.Drawing.Point(447, 83);
            this.butRefresh.Name = "butRefresh";
            this.butRefresh.Size = new System.Drawing.Size(278, 39);
            this.butRefresh.TabIndex = 33;
            this.butRefresh.Text = "REFRESH";
            this.butRefresh.UseVisualStyleBackColor = false;
            this.butRefresh.Click += new System.EventHandler(this.butRefresh_Click);
            // 
            // labelWorkspaceTitle
            // 
            this.labelWorkspaceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelWorkspaceTitle.Location = new System.Drawing.Point(37, 6);
            this.labelWorkspaceTitle.Name = "labelWorkspaceTitle";
            this.labelWorkspaceTitle.Size = new System.Drawing.Size(348, 29);
            this.labelWorkspaceTitle.TabIndex = 1;
            this.labelWorkspaceTitle.Text = "...";
            // 
            // panelWorkspaceBanner
            // 
            this.panelWorkspaceBanner.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWorkspaceBanner.BackColor = System.Drawing.Color.Gainsboro;
            this.panelWorkspaceBanner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelWorkspaceBanner.Controls.Add(this.butHideShowWorkspace);
            this.panelWorkspaceBanner.Controls.Add(this.labelWorkspaceTitle);
            this.panelWorkspaceBanner.Controls.Add(this.picWorkspaceBanner);
            this.panelWorkspaceBanner.Location = new System.Drawing.Point(3, 0);
            this.panelWorkspaceBanner.Name = "panelWorkspaceBanner";
            this.panelWorkspaceBanner.Size = new System.Drawing.Size(431, 42);
            this.panelWorkspaceBanner.TabIndex = 56;
            this.panelWorkspaceBanner.Visible = false;
            // 
            // butHideShowWorkspace
            // 
            this.butHideShowWorkspace.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butHideShowWorkspace.BackgroundImage = global::QuadaTo.Properties.Resources.up;
            this.butHideShowWorkspace.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butHideShowWorkspace.Location = new System.Drawing.Point(391, 2);
            this.butHideShowWorkspace.Name = "butHideShowWorkspace";
            this.butHideShowWorkspace.Size = new System.Drawing.Size(36, 36);
            this.butHideShowWorkspace.TabIndex = 2;
            this.butHideShowWorkspace.UseVisualStyleBackColor = true;
            this.butHideShowWorkspace.Click += new System.EventHandler(this.butHideShowWorkspace_Click);
            // 
            // picWorkspaceBanner
            // 
            this.picWorkspaceBanner.BackgroundImage = global::QuadaTo.Properties.Resources.chip;
            this.picWorkspaceBanner.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.picWorkspaceBanner.Location = new System.Drawing.Point(0, 0);
            this.picWorkspaceBanner.Name = "picWorkspaceBanner";
            this.picWorkspaceBanner.Size = new System.Drawing.Size(36, 41);
            this.picWorkspaceBanner.TabIndex = 0;
            this.picWorkspaceBanner.TabStop = false;
            // 
            // panelWorkspaceContainer
            // 
            this.panelWorkspaceContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelWorkspaceContainer.Controls.Add(this.panelWorkspace);
            this.panelWorkspaceContainer.Location = new System.Drawing.Point(3, 49);
            this.panelWorkspaceContainer.Name = "panelWorkspaceContainer";
            this.panelWorkspaceContainer.Size = new System.Drawing.Size(431, 346);
            this.panelWorkspaceContainer.TabIndex = 58;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 13);
            this.label1.TabIndex = 50;
            this.label1.Text = "--> CONVERTER ";
            this.label1.Visible = false;
            // 
            // radioUseAuroraConverter
            // 
            this.radioUseAuroraConverter.AutoSize = true;
            this.radioUseAuroraConverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUseAuroraConverter.Location = new System.Drawing.Point(13, 22);
            this.radioUseAuroraConverter.Name = "radioUseAuroraConverter";
            this.radioUseAuroraConverter.Size = new System.Drawing.Size(98, 17);
            this.radioUseAuroraConverter.TabIndex = 48;
            this.radioUseAuroraConverter.Text = "Aurora 232-485";
            this.radioUseAuroraConverter.UseVisualStyleBackColor = true;
            this.radioUseAuroraConverter.Visible = false;
            // 
            // radioUseOtherConverter
            // 
            this.radioUseOtherConverter.AutoSize = true;
            this.radioUseOtherConverter.Checked = true;
            this.radioUseOtherConverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioUseOtherConverter.Location = new System.Drawing.Point(13, 45);
            this.radioUseOtherConverter.Name = "radioUseOtherConverter";
            this.radioUseOtherConverter.Size = new System.Drawing.Size(103, 17);
            this.radioUseOtherConverter.TabIndex = 49;
            this.radioUseOtherConverter.TabStop = true;
            this.radioUseOtherConverter.Text = "Not-configurable";
            this.radioUseOtherConverter.UseVisualStyleBackColor = true;
            this.radioUseOtherConverter.Visible = false;
            // 
            // textSingleAddr
            // 
            this.textSingleAddr.Enabled = false;
            this.textSingleAddr.Location = new System.Drawing.Point(87, 38);
            this.textSingleAddr.MaxLength = 3;
            this.textSingleAddr.Name = "textSingleAddr";
            this.textSingleAddr.Size = new System.Drawing.Size(96, 20);
            this.textSingleAddr.TabIndex = 51;
            this.textSingleAddr.Text = "0";
            this.textSingleAddr.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textSingleAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSingleAddr_KeyPress);
            this.textSingleAddr.Leave += new System.EventHandler(this.textSingleAddr_Leave);
            // 
            // checkUseSingleAddr
            // 
            this.checkUseSingleAddr.AutoSize = true;
            this.checkUseSingleAddr.Location = new System.Drawing.Point(87, 18);
            this.checkUseSingleAddr.Name = "checkUseSingleAddr";
            this.checkUseSingleAddr.Size = new System.Drawing.Size(96, 17);
            this.checkUseSingleAddr.TabIndex = 52;
            this.checkUseSingleAddr.Text = "Single Address";
            this.checkUseSingleAddr.UseVisualStyleBackColor = true;
            this.checkUseSingleAddr.CheckedChanged += new System.EventHandler(this.checkUseSingleAddr_CheckedChanged);
            this.checkUseSingleAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSingleAddr_KeyPress);
            this.checkUseSingleAddr.Leave += new System.EventHandler(this.textSingleAddr_Leave);
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.Color.Gainsboro;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textSingleAddr);
            this.panel1.Controls.Add(this.radioUseOtherConverter);
            this.panel1.Controls.Add(this.checkUseSingleAddr);
            this.panel1.Controls.Add(this.radioUseAuroraConverter);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Location = new System.Drawing.Point(447, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(278, 77);
            this.panel1.TabIndex = 59;
            // 
            // saveFileDialog_BEN
            // 
            this.saveFileDialog_BEN.DefaultExt = "ben";
            this.saveFileDialog_BEN.Filter = "Binary Encrypted Files (*.ben)|*.ben";
            // 
            // groupDeviceInfo
            // 
            this.groupDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupDeviceInfo.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDeviceInfo.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDeviceInfo.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupDeviceInfo.BorderColor = System.Drawing.Color.Black;
            this.groupDeviceInfo.BorderThickness = 1F;
            this.groupDeviceInfo.Controls.Add(this.textDeviceInfo);
            this.groupDeviceInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDeviceInfo.GroupImage = null;
            this.groupDeviceInfo.GroupTitle = "Device Info";
            this.groupDeviceInfo.Location = new System.Drawing.Point(447, 256);
            this.groupDeviceInfo.Name = "groupDeviceInfo";
            this.groupDeviceInfo.Padding = new System.Windows.Forms.Padding(20);
            this.groupDeviceInfo.PaintGroupBox = false;
            this.groupDeviceInfo.RoundCorners = 10;
            this.groupDeviceInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDeviceInfo.ShadowControl = false;
            this.groupDeviceInfo.ShadowThickness = 3;
            this.groupDeviceInfo.Size = new System.Drawing.Size(279, 204);
            this.groupDeviceInfo.TabIndex = 31;
            // 
            // textDeviceInfo
            // 
            this.textDeviceInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textDeviceInfo.BackColor = System.Drawing.Color.Gainsboro;
            this.textDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textDeviceInfo.Location = new System.Drawing.Point(9, 35);
            this.textDeviceInfo.Multiline = true;
            this.textDeviceInfo.Name = "textDeviceInfo";
            this.textDeviceInfo.Size = new System.Drawing.Size(261, 161);
            this.textDeviceInfo.TabIndex = 0;
            // 
            // Workspace_Programming_Interface
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelWorkspaceContainer);
            this.Controls.Add(this.panelWorkspaceBanner);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.groupDeviceInfo);
            this.Controls.Add(this.treeAPU);
            this.Controls.Add(this.textCmdLog);
            this.Controls.Add(this.butRefresh);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Programming_Interface";
            this.Size = new System.Drawing.Size(729, 463);
            this.contextTreeMenu.ResumeLayout(false);
            this.panelWorkspaceBanner.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picWorkspaceBanner)).EndInit();
            this.panelWorkspaceContainer.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupDeviceInfo.ResumeLayout(false);
            this.groupDeviceInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textCmdLog;
        private System.Windows.Forms.TreeView treeAPU;
        private System.Windows.Forms.ContextMenuStrip contextTreeMenu;
        private System.Windows.Forms.ToolStripMenuItem AddDummyUnit;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.OpenFileDialog openXlsFileDialog;
        private CallaVio.Controls.Grouper groupDeviceInfo;
        private System.Windows.Forms.TextBox textDeviceInfo;
        private System.Windows.Forms.Panel panelWorkspace;
        private System.Windows.Forms.Button butRefresh;
        private System.Windows.Forms.RadioButton radioUseOtherConverter;
        private System.Windows.Forms.RadioButton radioUseAuroraConverter;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textSingleAddr;
        private System.Windows.Forms.CheckBox checkUseSingleAddr;
        private System.Windows.Forms.PictureBox picWorkspaceBanner;
        private System.Windows.Forms.Label labelWorkspaceTitle;
        private System.Windows.Forms.Panel panelWorkspaceBanner;
        private System.Windows.Forms.Button butHideShowWorkspace;
        private System.Windows.Forms.Panel panelWorkspaceContainer;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_BEN;
    }
}

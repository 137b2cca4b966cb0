namespace QuadaTo.Workspaces
{
    partial class Workspace_CreateTibFile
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_CreateTibFile));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_TIB = new System.Windows.Forms.SaveFileDialog();
            this.contextFILE_LIST = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.openFileDialog_TIB = new System.Windows.Forms.OpenFileDialog();
            this.openHEX_FileDialog = new System.Windows.Forms.OpenFileDialog();
            this.groupFileSelection = new CallaVio.Controls.Grouper();
            this.groupIdRun = new System.Windows.Forms.GroupBox();
            this.textIdRun = new System.Windows.Forms.TextBox();
            this.gridHEX_Files = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butAddHEX_Files = new System.Windows.Forms.Button();
            this.gridFiles = new System.Windows.Forms.DataGridView();
            this.CH_FILE_NAME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_FILE_TYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupSdCardUpdateOptions = new System.Windows.Forms.GroupBox();
            this.checkUseSdCardOptions = new System.Windows.Forms.CheckBox();
            this.groupSecondaryKey = new System.Windows.Forms.GroupBox();
            this.radioNEW_FW = new System.Windows.Forms.RadioButton();
            this.radioALL_FW = new System.Windows.Forms.RadioButton();
            this.groupPrimaryKey = new System.Windows.Forms.GroupBox();
            this.radioREPROGRAM = new System.Windows.Forms.RadioButton();
            this.radioUPDATE = new System.Windows.Forms.RadioButton();
            this.groupUpdateVersion = new System.Windows.Forms.GroupBox();
            this.checkUseTodayVersion = new System.Windows.Forms.CheckBox();
            this.textUpdateVersion = new System.Windows.Forms.TextBox();
            this.butAddFiles = new System.Windows.Forms.Button();
            this.groupFileCreation = new CallaVio.Controls.Grouper();
            this.butCreateHexFiles = new System.Windows.Forms.Button();
            this.comboFamilyName = new System.Windows.Forms.ComboBox();
            this.butCreateTibFile = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.grouper1 = new CallaVio.Controls.Grouper();
            this.butCheckTibFile = new System.Windows.Forms.Button();
            this.folderHEX_BrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.toolErase = new System.Windows.Forms.ToolStripMenuItem();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.contextFILE_LIST.SuspendLayout();
            this.groupFileSelection.SuspendLayout();
            this.groupIdRun.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHEX_Files)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiles)).BeginInit();
            this.groupSdCardUpdateOptions.SuspendLayout();
            this.groupSecondaryKey.SuspendLayout();
            this.groupPrimaryKey.SuspendLayout();
            this.groupUpdateVersion.SuspendLayout();
            this.groupFileCreation.SuspendLayout();
            this.grouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ben";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            this.openFileDialog.Multiselect = true;
            // 
            // saveFileDialog_TIB
            // 
            this.saveFileDialog_TIB.DefaultExt = "tib";
            resources.ApplyResources(this.saveFileDialog_TIB, "saveFileDialog_TIB");
            // 
            // contextFILE_LIST
            // 
            resources.ApplyResources(this.contextFILE_LIST, "contextFILE_LIST");
            this.contextFILE_LIST.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolErase});
            this.contextFILE_LIST.Name = "contextDEVICE_LIST";
            // 
            // openFileDialog_TIB
            // 
            this.openFileDialog_TIB.DefaultExt = "tib";
            resources.ApplyResources(this.openFileDialog_TIB, "openFileDialog_TIB");
            this.openFileDialog_TIB.Multiselect = true;
            // 
            // openHEX_FileDialog
            // 
            this.openHEX_FileDialog.DefaultExt = "hex";
            resources.ApplyResources(this.openHEX_FileDialog, "openHEX_FileDialog");
            this.openHEX_FileDialog.Multiselect = true;
            // 
            // groupFileSelection
            // 
            resources.ApplyResources(this.groupFileSelection, "groupFileSelection");
            this.groupFileSelection.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupFileSelection.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupFileSelection.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupFileSelection.BorderColor = System.Drawing.Color.Black;
            this.groupFileSelection.BorderThickness = 1F;
            this.groupFileSelection.Controls.Add(this.groupIdRun);
            this.groupFileSelection.Controls.Add(this.gridHEX_Files);
            this.groupFileSelection.Controls.Add(this.butAddHEX_Files);
            this.groupFileSelection.Controls.Add(this.gridFiles);
            this.groupFileSelection.Controls.Add(this.groupSdCardUpdateOptions);
            this.groupFileSelection.Controls.Add(this.groupUpdateVersion);
            this.groupFileSelection.Controls.Add(this.butAddFiles);
            this.groupFileSelection.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupFileSelection.GroupImage = null;
            this.groupFileSelection.GroupTitle = "New .TIB file settings";
            this.groupFileSelection.Name = "groupFileSelection";
            this.groupFileSelection.PaintGroupBox = false;
            this.groupFileSelection.RoundCorners = 10;
            this.groupFileSelection.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupFileSelection.ShadowControl = false;
            this.groupFileSelection.ShadowThickness = 3;
            this.groupFileSelection.Load += new System.EventHandler(this.groupFileSelection_Load);
            // 
            // groupIdRun
            // 
            resources.ApplyResources(this.groupIdRun, "groupIdRun");
            this.groupIdRun.Controls.Add(this.textIdRun);
            this.groupIdRun.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupIdRun.Name = "groupIdRun";
            this.groupIdRun.TabStop = false;
            // 
            // textIdRun
            // 
            resources.ApplyResources(this.textIdRun, "textIdRun");
            this.textIdRun.BackColor = System.Drawing.Color.White;
            this.textIdRun.Name = "textIdRun";
            this.textIdRun.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_KeyPress);
            this.textIdRun.Leave += new System.EventHandler(this.textUInt32_Leave);
            // 
            // gridHEX_Files
            // 
            resources.ApplyResources(this.gridHEX_Files, "gridHEX_Files");
            this.gridHEX_Files.AllowUserToAddRows = false;
            this.gridHEX_Files.AllowUserToDeleteRows = false;
            this.gridHEX_Files.AllowUserToResizeColumns = false;
            this.gridHEX_Files.AllowUserToResizeRows = false;
            this.gridHEX_Files.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridHEX_Files.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridHEX_Files.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridHEX_Files.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.gridHEX_Files.ContextMenuStrip = this.contextFILE_LIST;
            this.gridHEX_Files.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridHEX_Files.MultiSelect = false;
            this.gridHEX_Files.Name = "gridHEX_Files";
            this.gridHEX_Files.RowHeadersVisible = false;
            this.gridHEX_Files.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gridHEX_Files.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridHEX_Files.RowTemplate.Height = 24;
            this.gridHEX_Files.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 148.6427F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn2
            // 
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // butAddHEX_Files
            // 
            resources.ApplyResources(this.butAddHEX_Files, "butAddHEX_Files");
            this.butAddHEX_Files.BackColor = System.Drawing.Color.Gainsboro;
            this.butAddHEX_Files.ForeColor = System.Drawing.Color.Black;
            this.butAddHEX_Files.Name = "butAddHEX_Files";
            this.butAddHEX_Files.UseVisualStyleBackColor = false;
            this.butAddHEX_Files.Click += new System.EventHandler(this.butAddHEX_Files_Click);
            // 
            // gridFiles
            // 
            resources.ApplyResources(this.gridFiles, "gridFiles");
            this.gridFiles.AllowUserToAddRows = false;
            this.gridFiles.AllowUserToDeleteRows = false;
            this.gridFiles.AllowUserToResizeColumns = false;
            this.gridFiles.AllowUserToResizeRows = false;
            this.gridFiles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridFiles.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridFiles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridFiles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_FILE_NAME,
            this.CH_FILE_TYPE});
            this.gridFiles.ContextMenuStrip = this.contextFILE_LIST;
            this.gridFiles.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridFiles.MultiSelect = false;
            this.gridFiles.Name = "gridFiles";
            this.gridFiles.RowHeadersVisible = false;
            this.gridFiles.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridFiles.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridFiles.RowTemplate.Height = 24;
            this.gridFiles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // CH_FILE_NAME
            // 
            this.CH_FILE_NAME.FillWeight = 148.6427F;
            resources.ApplyResources(this.CH_FILE_NAME, "CH_FILE_NAME");
            this.CH_FILE_NAME.Name = "CH_FILE_NAME";
            this.CH_FILE_NAME.ReadOnly = true;
            // 
            // CH_FILE_TYPE
            // 
            resources.ApplyResources(this.CH_FILE_TYPE, "CH_FILE_TYPE");
            this.CH_FILE_TYPE.Name = "CH_FILE_TYPE";
            this.CH_FILE_TYPE.ReadOnly = true;
            // 
            // groupSdCardUpdateOptions
            // 
            resources.ApplyResources(this.groupSdCardUpdateOptions, "groupSdCardUpdateOptions");
            this.groupSdCardUpdateOptions.Controls.Add(this.checkUseSdCardOptions);
            this.groupSdCardUpdateOptions.Controls.Add(this.groupSecondaryKey);
            this.groupSdCardUpdateOptions.Controls.Add(this.groupPrimaryKey);
            this.groupSdCardUpdateOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupSdCardUpdateOptions.Name = "groupSdCardUpdateOptions";
            this.groupSdCardUpdateOptions.TabStop = false;
            // 
            // checkUseSdCardOptions
            // 
            resources.ApplyResources(this.checkUseSdCardOptions, "checkUseSdCardOptions");
            this.checkUseSdCardOptions.Name = "checkUseSdCardOptions";
            this.checkUseSdCardOptions.UseVisualStyleBackColor = true;
            this.checkUseSdCardOptions.Click += new System.EventHandler(this.checkUseSdCardOptions_Click);
            // 
            // groupSecondaryKey
            // 
            resources.ApplyResources(this.groupSecondaryKey, "groupSecondaryKey");
            this.groupSecondaryKey.Controls.Add(this.radioNEW_FW);
            this.groupSecondaryKey.Controls.Add(this.radioALL_FW);
            this.groupSecondaryKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupSecondaryKey.Name = "groupSecondaryKey";
            this.groupSecondaryKey.TabStop = false;
            // 
            // radioNEW_FW
            // 
            resources.ApplyResources(this.radioNEW_FW, "radioNEW_FW");
            this.radioNEW_FW.Checked = true;
            this.radioNEW_FW.Name = "radioNEW_FW";
            this.radioNEW_FW.TabStop = true;
            this.radioNEW_FW.UseVisualStyleBackColor = true;
            // 
            // radioALL_FW
            // 
            resources.ApplyResources(this.radioALL_FW, "radioALL_FW");
            this.radioALL_FW.Name = "radioALL_FW";
            this.radioALL_FW.UseVisualStyleBackColor = true;
            // 
            // groupPrimaryKey
            // 
            resources.ApplyResources(this.groupPrimaryKey, "groupPrimaryKey");
            this.groupPrimaryKey.Controls.Add(this.radioREPROGRAM);
            this.groupPrimaryKey.Controls.Add(this.radioUPDATE);
            this.groupPrimaryKey.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupPrimaryKey.Name = "groupPrimaryKey";
            this.groupPrimaryKey.TabStop = false;
            // 
            // radioREPROGRAM
            // 
            resources.ApplyResources(this.radioREPROGRAM, "radioREPROGRAM");
            this.radioREPROGRAM.Checked = true;
            this.radioREPROGRAM.Name = "radioREPROGRAM";
            this.radioREPROGRAM.TabStop = true;
            this.radioREPROGRAM.UseVisualStyleBackColor = true;
            // 
            // radioUPDATE
            // 
            resources.ApplyResources(this.radioUPDATE, "radioUPDATE");
            this.radioUPDATE.Name = "radioUPDATE";
            this.radioUPDATE.UseVisualStyleBackColor = true;
            // 
            // groupUpdateVersion
            // 
            resources.ApplyResources(this.groupUpdateVersion, "groupUpdateVersion");
            this.groupUpdateVersion.Controls.Add(this.checkUseTodayVersion);
            this.groupUpdateVersion.Controls.Add(this.textUpdateVersion);
            this.groupUpdateVersion.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupUpdateVersion.Name = "groupUpdateVersion";
            this.groupUpdateVersion.TabStop = false;
            // 
            // checkUseTodayVersion
            // 
            resources.ApplyResources(this.checkUseTodayVersion, "checkUseTodayVersion");
            this.checkUseTodayVersion.Name = "checkUseTodayVersion";
            this.checkUseTodayVersion.UseVisualStyleBackColor = true;
            this.checkUseTodayVersion.Click += new System.EventHandler(this.checkUseTodayVersion_Click);
            // 
            // textUpdateVersion
            // 
            resources.ApplyResources(this.textUpdateVersion, "textUpdateVersion");
            this.textUpdateVersion.BackColor = System.Drawing.Color.White;
            this.textUpdateVersion.Name = "textUpdateVersion";
            this.textUpdateVersion.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUpdateVersion_KeyPress);
            this.textUpdateVersion.Leave += new System.EventHandler(this.textUpdateVersion_Leave);
            // 
            // butAddFiles
            // 
            resources.ApplyResources(this.butAddFiles, "butAddFiles");
            this.butAddFiles.BackColor = System.Drawing.Color.Gainsboro;
            this.butAddFiles.ForeColor = System.Drawing.Color.Black;
            this.butAddFiles.Name = "butAddFiles";
            this.butAddFiles.UseVisualStyleBackColor = false;
            this.butAddFiles.Click += new System.EventHandler(this.butAddFiles_Click);
            // 
            // groupFileCreation
            // 
            resources.ApplyResources(this.groupFileCreation, "groupFileCreation");
            this.groupFileCreation.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupFileCreation.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupFileCreation.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupFileCreation.BorderColor = System.Drawing.Color.Black;
            this.groupFileCreation.BorderThickness = 1F;
            this.groupFileCreation.Controls.Add(this.butCreateHexFiles);
            this.groupFileCreation.Controls.Add(this.comboFamilyName);
            this.groupFileCreation.Controls.Add(this.butCreateTibFile);
            this.groupFileCreation.Controls.Add(this.label12);
            this.groupFileCreation.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupFileCreation.GroupImage = null;
            this.groupFileCreation.GroupTitle = "";
            this.groupFileCreation.Name = "groupFileCreation";
            this.groupFileCreation.PaintGroupBox = false;
            this.groupFileCreation.RoundCorners = 10;
            this.groupFileCreation.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupFileCreation.ShadowControl = false;
            this.groupFileCreation.ShadowThickness = 3;
            // 
            // butCreateHexFiles
            // 
            resources.ApplyResources(this.butCreateHexFiles, "butCreateHexFiles");
            this.butCreateHexFiles.BackColor = System.Drawing.Color.Tomato;
            this.butCreateHexFiles.ForeColor = System.Drawing.Color.Black;
            this.butCreateHexFiles.Name = "butCreateHexFiles";
            this.butCreateHexFiles.UseVisualStyleBackColor = false;
            this.butCreateHexFiles.Click += new System.EventHandler(this.butCreateHexFiles_Click);
            // 
            // comboFamilyName
            // 
            resources.ApplyResources(this.comboFamilyName, "comboFamilyName");
            this.comboFamilyName.BackColor = System.Drawing.SystemColors.Info;
            this.comboFamilyName.DropDownHeight = 400;
            this.comboFamilyName.FormattingEnabled = true;
            this.comboFamilyName.Name = "comboFamilyName";
            this.comboFamilyName.SelectionChangeCommitted += new System.EventHandler(this.comboFamilyName_SelectionChangeCommitted);
            // 
            // butCreateTibFile
            // 
            resources.ApplyResources(this.butCreateTibFile, "butCreateTibFile");
            this.butCreateTibFile.BackColor = System.Drawing.Color.Tomato;
            this.butCreateTibFile.ForeColor = System.Drawing.Color.Black;
            this.butCreateTibFile.Name = "butCreateTibFile";
            this.butCreateTibFile.UseVisualStyleBackColor = false;
            this.butCreateTibFile.Click += new System.EventHandler(this.butCreateTibFile_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // grouper1
            // 
            resources.ApplyResources(this.grouper1, "grouper1");
            this.grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper1.BorderColor = System.Drawing.Color.Black;
            this.grouper1.BorderThickness = 1F;
            this.grouper1.Controls.Add(this.pictureBox1);
            this.grouper1.Controls.Add(this.butCheckTibFile);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "";
            this.grouper1.Name = "grouper1";
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 10;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            // 
            // butCheckTibFile
            // 
            resources.ApplyResources(this.butCheckTibFile, "butCheckTibFile");
            this.butCheckTibFile.BackColor = System.Drawing.Color.Gainsboro;
            this.butCheckTibFile.ForeColor = System.Drawing.Color.Black;
            this.butCheckTibFile.Name = "butCheckTibFile";
            this.butCheckTibFile.UseVisualStyleBackColor = false;
            this.butCheckTibFile.Click += new System.EventHandler(this.butCheckTibFile_Click);
            // 
            // folderHEX_BrowserDialog
            // 
            resources.ApplyResources(this.folderHEX_BrowserDialog, "folderHEX_BrowserDialog");
            // 
            // toolErase
            // 
            resources.ApplyResources(this.toolErase, "toolErase");
            this.toolErase.Image = global::QuadaTo.Properties.Resources.cancel;
            this.toolErase.Name = "toolErase";
            this.toolErase.Click += new System.EventHandler(this.toolErase_Click);
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BackgroundImage = global::QuadaTo.Properties.Resources.info;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // Workspace_CreateTibFile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupFileSelection);
            this.Controls.Add(this.groupFileCreation);
            this.Controls.Add(this.grouper1);
            this.DoubleBuffered = true;
            this.Name = "Workspace_CreateTibFile";
            this.contextFILE_LIST.ResumeLayout(false);
            this.groupFileSelection.ResumeLayout(false);
            this.groupIdRun.ResumeLayout(false);
            this.groupIdRun.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridHEX_Files)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFiles)).EndInit();
            this.groupSdCardUpdateOptions.ResumeLayout(false);
            this.groupSdCardUpdateOptions.PerformLayout();
            this.groupSecondaryKey.ResumeLayout(false);
            this.groupSecondaryKey.PerformLayout();
            this.groupPrimaryKey.ResumeLayout(false);
            this.groupPrimaryKey.PerformLayout();
            this.groupUpdateVersion.ResumeLayout(false);
            this.groupUpdateVersion.PerformLayout();
            this.groupFileCreation.ResumeLayout(false);
            this.groupFileCreation.PerformLayout();
            this.grouper1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.Button butAddFiles;
        private CallaVio.Controls.Grouper groupFileSelection;
        private System.Windows.Forms.Button butCreateTibFile;
        private System.Windows.Forms.GroupBox groupUpdateVersion;
        private System.Windows.Forms.TextBox textUpdateVersion;
        private System.Windows.Forms.GroupBox groupSdCardUpdateOptions;
        private System.Windows.Forms.GroupBox groupSecondaryKey;
        private System.Windows.Forms.RadioButton radioNEW_FW;
        private System.Windows.Forms.RadioButton radioALL_FW;
        private System.Windows.Forms.GroupBox groupPrimaryKey;
        private System.Windows.Forms.RadioButton radioREPROGRAM;
        private System.Windows.Forms.RadioButton radioUPDATE;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_TIB;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_FILE_NAME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_FILE_TYPE;
        private System.Windows.Forms.ContextMenuStrip contextFILE_LIST;
        private System.Windows.Forms.ToolStripMenuItem toolErase;
        private System.Windows.Forms.CheckBox checkUseSdCardOptions;
        private System.Windows.Forms.CheckBox checkUseTodayVersion;
        private System.Windows.Forms.ComboBox comboFamilyName;
        private System.Windows.Forms.Label label12;
        private CallaVio.Controls.Grouper groupFileCreation;
        private CallaVio.Controls.Grouper grouper1;
        private System.Windows.Forms.Button butCheckTibFile;
        private System.Windows.Forms.OpenFileDialog openFileDialog_TIB;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.DataGridView gridHEX_Files;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.Button butAddHEX_Files;
        private System.Windows.Forms.DataGridView gridFiles;
        private System.Windows.Forms.OpenFileDialog openHEX_FileDialog;
        private System.Windows.Forms.Button butCreateHexFiles;
        private System.Windows.Forms.FolderBrowserDialog folderHEX_BrowserDialog;
        private System.Windows.Forms.GroupBox groupIdRun;
        private System.Windows.Forms.TextBox textIdRun;
    }
}

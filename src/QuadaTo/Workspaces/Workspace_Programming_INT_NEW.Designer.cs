namespace QuadaTo.Workspaces
{
    partial class Workspace_Programming_INT_NEW
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_BEN = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_BEN = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.tabProgramDevice = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.checkShowByteStream = new System.Windows.Forms.CheckBox();
            this.labelWA_FileName = new System.Windows.Forms.Label();
            this.butLoadWA_File = new System.Windows.Forms.Button();
            this.tabProgramPages = new System.Windows.Forms.TabControl();
            this.tabFwInfo = new System.Windows.Forms.TabPage();
            this.listFW_ByteStream = new System.Windows.Forms.ListView();
            this.clhAddress = new System.Windows.Forms.ColumnHeader();
            this.clhB0 = new System.Windows.Forms.ColumnHeader();
            this.clhB1 = new System.Windows.Forms.ColumnHeader();
            this.clhB2 = new System.Windows.Forms.ColumnHeader();
            this.clhB3 = new System.Windows.Forms.ColumnHeader();
            this.clhB4 = new System.Windows.Forms.ColumnHeader();
            this.clhB5 = new System.Windows.Forms.ColumnHeader();
            this.clhB6 = new System.Windows.Forms.ColumnHeader();
            this.clhB7 = new System.Windows.Forms.ColumnHeader();
            this.clhASCII = new System.Windows.Forms.ColumnHeader();
            this.clhMarker = new System.Windows.Forms.ColumnHeader();
            this.tabProgramCmd = new System.Windows.Forms.TabPage();
            this.butStartProgramming = new System.Windows.Forms.Button();
            this.groupResult = new CallaVio.Controls.Grouper();
            this.labelProgrammingAdvice = new System.Windows.Forms.Label();
            this.labelProgrammingResult = new System.Windows.Forms.Label();
            this.picProgrammingResult = new System.Windows.Forms.PictureBox();
            this.labelFW_FilePath = new System.Windows.Forms.Label();
            this.butLoadFW_File = new System.Windows.Forms.Button();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butReadAppInfo = new System.Windows.Forms.Button();
            this.butReadBootInfo = new System.Windows.Forms.Button();
            this.butReadFlash = new System.Windows.Forms.Button();
            this.gridFAT_Read = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader9 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader10 = new System.Windows.Forms.ColumnHeader();
            this.gridFAT = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabReadAppFwAreas = new System.Windows.Forms.TabPage();
            this.groupFW_1 = new System.Windows.Forms.GroupBox();
            this.textFW_1_APP_name = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.butFW_1_Show_FAT = new System.Windows.Forms.Button();
            this.groupFW_2 = new System.Windows.Forms.GroupBox();
            this.butFW_2_Show_FAT = new System.Windows.Forms.Button();
            this.textFW_2_APP_name = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.butRead_FW = new System.Windows.Forms.Button();
            this.gridFAT_FW_1_2 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textFAT_AREA = new System.Windows.Forms.TextBox();
            this.checkDownload_FW_2 = new System.Windows.Forms.CheckBox();
            this.checkDownload_FW_1 = new System.Windows.Forms.CheckBox();
            this.labelFW_2_Crc = new System.Windows.Forms.Label();
            this.picFW_2_Crc = new System.Windows.Forms.PictureBox();
            this.labelFW_1_Crc = new System.Windows.Forms.Label();
            this.picFW_1_Crc = new System.Windows.Forms.PictureBox();
            this.checkDownloadFatOnly = new System.Windows.Forms.CheckBox();
            this.checkSaveFwOnBenFile = new System.Windows.Forms.CheckBox();
            this.tabReadMyFat = new System.Windows.Forms.TabPage();
            this.tabReadBootInfo = new System.Windows.Forms.TabPage();
            this.gridMyFAT_Read = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butReadMyFAT = new System.Windows.Forms.Button();
            this.labelFW_My_Crc = new System.Windows.Forms.Label();
            this.picFW_My_Crc = new System.Windows.Forms.PictureBox();
            this.butReadMyBootInfo = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoot_FatType = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoot_SN = new System.Windows.Forms.TextBox();
            this.textBoot_AuthKey = new System.Windows.Forms.TextBox();
            this.textBoot_FW = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoot_DeviceNUMBER = new System.Windows.Forms.TextBox();
            this.textBoot_DeviceID = new System.Windows.Forms.TextBox();
            this.textBoot_PlatformID = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBoot_MaxMasterKeyIndex = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBoot_HashTypes = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBoot_CipherTypes = new System.Windows.Forms.TextBox();
            this.checkJumpFwBackup = new System.Windows.Forms.CheckBox();
            this.butJumpToBoot = new System.Windows.Forms.Button();
            this.textReadMyFAT_Cycle_Attempts = new System.Windows.Forms.TextBox();
            this.butReadMyFAT_Cycle = new System.Windows.Forms.Button();
            this.textReadMyFAT_Cycle_Failures = new System.Windows.Forms.TextBox();
            this.butReadMyFAT_Cycle_Abort = new System.Windows.Forms.Button();
            this.tabProgramDevice.SuspendLayout();
            this.tabProgramPages.SuspendLayout();
            this.tabFwInfo.SuspendLayout();
            this.tabProgramCmd.SuspendLayout();
            this.groupResult.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabReadAppFwAreas.SuspendLayout();
            this.groupFW_1.SuspendLayout();
            this.groupFW_2.SuspendLayout();
            this.tabReadMyFat.SuspendLayout();
            this.tabReadBootInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgrammingResult)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT_Read)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT_FW_1_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_2_Crc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_1_Crc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMyFAT_Read)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_My_Crc)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog
            // 
            // 
            // saveFileDialog_BEN
            // 
            // 
            // openFileDialog_BEN
            // 
            // 
            // saveFileDialog
            // 
            // 
            // tabProgramDevice
            // 
            this.tabProgramDevice.Controls.Add(this.tabProgramPages);
            this.tabProgramDevice.Name = "tabProgramDevice";
            this.tabProgramDevice.Text = "Program Device";
            this.tabProgramDevice.AutoScroll = true;
            this.tabProgramDevice.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.Text = "1";
            // 
            // checkShowByteStream
            // 
            this.checkShowByteStream.Location = new System.Drawing.Point(154, 8);
            this.checkShowByteStream.Name = "checkShowByteStream";
            this.checkShowByteStream.Size = new System.Drawing.Size(160, 22);
            this.checkShowByteStream.Text = "Show Byte Stream";
            this.checkShowByteStream.UseVisualStyleBackColor = true;
            this.checkShowByteStream.Click += new System.EventHandler(this.checkShowByteStream_Click);
            // 
            // labelWA_FileName
            // 
            this.labelWA_FileName.Location = new System.Drawing.Point(320, 8);
            this.labelWA_FileName.Name = "labelWA_FileName";
            this.labelWA_FileName.Size = new System.Drawing.Size(140, 20);
            this.labelWA_FileName.Text = "WA File Name";
            // 
            // butLoadWA_File
            // 
            this.butLoadWA_File.Location = new System.Drawing.Point(466, 8);
            this.butLoadWA_File.Name = "butLoadWA_File";
            this.butLoadWA_File.Size = new System.Drawing.Size(120, 28);
            this.butLoadWA_File.Text = "Load WA File";
            this.butLoadWA_File.UseVisualStyleBackColor = true;
            this.butLoadWA_File.Click += new System.EventHandler(this.butLoadWA_File_Click);
            // 
            // tabProgramPages
            // 
            this.tabProgramPages.Controls.Add(this.tabFwInfo);
            this.tabProgramPages.Controls.Add(this.tabProgramCmd);
            this.tabProgramPages.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabProgramPages.Location = new System.Drawing.Point(0, 0);
            this.tabProgramPages.Name = "tabProgramPages";
            // 
            // tabFwInfo
            // 
            this.tabFwInfo.Controls.Add(this.label1);
            this.tabFwInfo.Controls.Add(this.checkShowByteStream);
            this.tabFwInfo.Controls.Add(this.labelWA_FileName);
            this.tabFwInfo.Controls.Add(this.butLoadWA_File);
            this.tabFwInfo.Controls.Add(this.listFW_ByteStream);
            this.tabFwInfo.Controls.Add(this.butReadAppInfo);
            this.tabFwInfo.Controls.Add(this.butReadBootInfo);
            this.tabFwInfo.Controls.Add(this.butReadFlash);
            this.tabFwInfo.Controls.Add(this.gridFAT_Read);
            this.tabFwInfo.Controls.Add(this.gridFAT);
            this.tabFwInfo.Name = "tabFwInfo";
            this.tabFwInfo.Text = "Fw Info";
            this.tabFwInfo.AutoScroll = true;
            this.tabFwInfo.UseVisualStyleBackColor = true;
            // 
            // listFW_ByteStream
            // 
            this.listFW_ByteStream.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.clhAddress,
                this.clhB0,
                this.clhB1,
                this.clhB2,
                this.clhB3,
                this.clhB4,
                this.clhB5,
                this.clhB6,
                this.clhB7,
                this.clhASCII,
                this.clhMarker,
                this.columnHeader1,
                this.columnHeader2,
                this.columnHeader3,
                this.columnHeader4,
                this.columnHeader5,
                this.columnHeader6,
                this.columnHeader7,
                this.columnHeader8,
                this.columnHeader9,
                this.columnHeader10});
            this.listFW_ByteStream.View = System.Windows.Forms.View.Details;
            this.listFW_ByteStream.Location = new System.Drawing.Point(8, 42);
            this.listFW_ByteStream.Name = "listFW_ByteStream";
            this.listFW_ByteStream.Size = new System.Drawing.Size(420, 200);
            // 
            // clhAddress
            // 
            this.clhAddress.Name = "clhAddress";
            this.clhAddress.Text = "clh Address";
            this.clhAddress.Width = 150;
            // 
            // clhB0
            // 
            this.clhB0.Name = "clhB0";
            this.clhB0.Text = "clh B0";
            this.clhB0.Width = 150;
            // 
            // clhB1
            // 
            this.clhB1.Name = "clhB1";
            this.clhB1.Text = "clh B1";
            this.clhB1.Width = 150;
            // 
            // clhB2
            // 
            this.clhB2.Name = "clhB2";
            this.clhB2.Text = "clh B2";
            this.clhB2.Width = 150;
            // 
            // clhB3
            // 
            this.clhB3.Name = "clhB3";
            this.clhB3.Text = "clh B3";
            this.clhB3.Width = 150;
            // 
            // clhB4
            // 
            this.clhB4.Name = "clhB4";
            this.clhB4.Text = "clh B4";
            this.clhB4.Width = 150;
            // 
            // clhB5
            // 
            this.clhB5.Name = "clhB5";
            this.clhB5.Text = "clh B5";
            this.clhB5.Width = 150;
            // 
            // clhB6
            // 
            this.clhB6.Name = "clhB6";
            this.clhB6.Text = "clh B6";
            this.clhB6.Width = 150;
            // 
            // clhB7
            // 
            this.clhB7.Name = "clhB7";
            this.clhB7.Text = "clh B7";
            this.clhB7.Width = 150;
            // 
            // clhASCII
            // 
            this.clhASCII.Name = "clhASCII";
            this.clhASCII.Text = "clh ASCII";
            this.clhASCII.Width = 150;
            // 
            // clhMarker
            // 
            this.clhMarker.Name = "clhMarker";
            this.clhMarker.Text = "clh Marker";
            this.clhMarker.Width = 150;
            // 
            // tabProgramCmd
            // 
            this.tabProgramCmd.Controls.Add(this.butStartProgramming);
            this.tabProgramCmd.Controls.Add(this.groupResult);
            this.tabProgramCmd.Controls.Add(this.labelFW_FilePath);
            this.tabProgramCmd.Controls.Add(this.butLoadFW_File);
            this.tabProgramCmd.Controls.Add(this.checkJumpFwBackup);
            this.tabProgramCmd.Name = "tabProgramCmd";
            this.tabProgramCmd.Text = "Program Cmd";
            this.tabProgramCmd.AutoScroll = true;
            this.tabProgramCmd.UseVisualStyleBackColor = true;
            // 
            // butStartProgramming
            // 
            this.butStartProgramming.Location = new System.Drawing.Point(8, 8);
            this.butStartProgramming.Name = "butStartProgramming";
            this.butStartProgramming.Size = new System.Drawing.Size(120, 28);
            this.butStartProgramming.Text = "Start Programming";
            this.butStartProgramming.UseVisualStyleBackColor = true;
            this.butStartProgramming.Click += new System.EventHandler(this.butStartProgramming_Click);
            // 
            // groupResult
            // 
            this.groupResult.Controls.Add(this.labelProgrammingAdvice);
            this.groupResult.Controls.Add(this.labelProgrammingResult);
            this.groupResult.Controls.Add(this.picProgrammingResult);
            this.groupResult.Location = new System.Drawing.Point(134, 8);
            this.groupResult.Name = "groupResult";
            this.groupResult.Size = new System.Drawing.Size(338, 58);
            this.groupResult.GroupTitle = "Result";
            // 
            // labelProgrammingAdvice
            // 
            this.labelProgrammingAdvice.Location = new System.Drawing.Point(8, 20);
            this.labelProgrammingAdvice.Name = "labelProgrammingAdvice";
            this.labelProgrammingAdvice.Size = new System.Drawing.Size(140, 20);
            this.labelProgrammingAdvice.Text = "Programming Advice";
            // 
            // labelProgrammingResult
            // 
            this.labelProgrammingResult.Location = new System.Drawing.Point(154, 20);
            this.labelProgrammingResult.Name = "labelProgrammingResult";
            this.labelProgrammingResult.Size = new System.Drawing.Size(140, 20);
            this.labelProgrammingResult.Text = "Programming Result";
            // 
            // picProgrammingResult
            // 
            this.picProgrammingResult.Location = new System.Drawing.Point(300, 20);
            this.picProgrammingResult.Name = "picProgrammingResult";
            this.picProgrammingResult.Size = new System.Drawing.Size(24, 24);
            // 
            // labelFW_FilePath
            // 
            this.labelFW_FilePath.Location = new System.Drawing.Point(478, 8);
            this.labelFW_FilePath.Name = "labelFW_FilePath";
            this.labelFW_FilePath.Size = new System.Drawing.Size(140, 20);
            this.labelFW_FilePath.Text = "...";
            // 
            // butLoadFW_File
            // 
            this.butLoadFW_File.Location = new System.Drawing.Point(624, 8);
            this.butLoadFW_File.Name = "butLoadFW_File";
            this.butLoadFW_File.Size = new System.Drawing.Size(120, 28);
            this.butLoadFW_File.Text = "Load FW File";
            this.butLoadFW_File.UseVisualStyleBackColor = true;
            this.butLoadFW_File.Click += new System.EventHandler(this.butLoadFW_File_Click);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabProgramDevice);
            this.tabMain.Controls.Add(this.tabReadAppFwAreas);
            this.tabMain.Controls.Add(this.tabReadMyFat);
            this.tabMain.Controls.Add(this.tabReadBootInfo);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "data Grid View Text Box Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "data Grid View Text Box Column5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // butReadAppInfo
            // 
            this.butReadAppInfo.Location = new System.Drawing.Point(434, 42);
            this.butReadAppInfo.Name = "butReadAppInfo";
            this.butReadAppInfo.Size = new System.Drawing.Size(120, 28);
            this.butReadAppInfo.Text = "Read App Info";
            this.butReadAppInfo.UseVisualStyleBackColor = true;
            // 
            // butReadBootInfo
            // 
            this.butReadBootInfo.Location = new System.Drawing.Point(560, 42);
            this.butReadBootInfo.Name = "butReadBootInfo";
            this.butReadBootInfo.Size = new System.Drawing.Size(120, 28);
            this.butReadBootInfo.Text = "Read Boot Info";
            this.butReadBootInfo.UseVisualStyleBackColor = true;
            // 
            // butReadFlash
            // 
            this.butReadFlash.Location = new System.Drawing.Point(686, 42);
            this.butReadFlash.Name = "butReadFlash";
            this.butReadFlash.Size = new System.Drawing.Size(120, 28);
            this.butReadFlash.Text = "Read Flash";
            this.butReadFlash.UseVisualStyleBackColor = true;
            // 
            // gridFAT_Read
            // 
            this.gridFAT_Read.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn2,
                this.dataGridViewTextBoxColumn1});
            this.gridFAT_Read.AllowUserToAddRows = false;
            this.gridFAT_Read.Location = new System.Drawing.Point(8, 248);
            this.gridFAT_Read.Name = "gridFAT_Read";
            this.gridFAT_Read.Size = new System.Drawing.Size(700, 300);
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "data Grid View Text Box Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "data Grid View Text Box Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // columnHeader1
            // 
            this.columnHeader1.Name = "columnHeader1";
            this.columnHeader1.Text = "column Header1";
            this.columnHeader1.Width = 150;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Name = "columnHeader2";
            this.columnHeader2.Text = "column Header2";
            this.columnHeader2.Width = 150;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Name = "columnHeader3";
            this.columnHeader3.Text = "column Header3";
            this.columnHeader3.Width = 150;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Name = "columnHeader4";
            this.columnHeader4.Text = "column Header4";
            this.columnHeader4.Width = 150;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Name = "columnHeader5";
            this.columnHeader5.Text = "column Header5";
            this.columnHeader5.Width = 150;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Name = "columnHeader6";
            this.columnHeader6.Text = "column Header6";
            this.columnHeader6.Width = 150;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Name = "columnHeader7";
            this.columnHeader7.Text = "column Header7";
            this.columnHeader7.Width = 150;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Name = "columnHeader8";
            this.columnHeader8.Text = "column Header8";
            this.columnHeader8.Width = 150;
            // 
            // columnHeader9
            // 
            this.columnHeader9.Name = "columnHeader9";
            this.columnHeader9.Text = "column Header9";
            this.columnHeader9.Width = 150;
            // 
            // columnHeader10
            // 
            this.columnHeader10.Name = "columnHeader10";
            this.columnHeader10.Text = "column Header10";
            this.columnHeader10.Width = 150;
            // 
            // gridFAT
            // 
            this.gridFAT.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn3,
                this.dataGridViewTextBoxColumn4});
            this.gridFAT.AllowUserToAddRows = false;
            this.gridFAT.Location = new System.Drawing.Point(8, 554);
            this.gridFAT.Name = "gridFAT";
            this.gridFAT.Size = new System.Drawing.Size(700, 300);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "data Grid View Text Box Column3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "data Grid View Text Box Column4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // tabReadAppFwAreas
            // 
            this.tabReadAppFwAreas.Controls.Add(this.groupFW_1);
            this.tabReadAppFwAreas.Controls.Add(this.groupFW_2);
            this.tabReadAppFwAreas.Name = "tabReadAppFwAreas";
            this.tabReadAppFwAreas.Text = "Read App Fw Areas";
            this.tabReadAppFwAreas.AutoScroll = true;
            this.tabReadAppFwAreas.UseVisualStyleBackColor = true;
            // 
            // groupFW_1
            // 
            this.groupFW_1.Controls.Add(this.textFW_1_APP_name);
            this.groupFW_1.Controls.Add(this.label2);
            this.groupFW_1.Controls.Add(this.butFW_1_Show_FAT);
            this.groupFW_1.Location = new System.Drawing.Point(8, 8);
            this.groupFW_1.Name = "groupFW_1";
            this.groupFW_1.Size = new System.Drawing.Size(414, 62);
            this.groupFW_1.Text = "FW 1";
            // 
            // textFW_1_APP_name
            // 
            this.textFW_1_APP_name.Location = new System.Drawing.Point(8, 20);
            this.textFW_1_APP_name.Name = "textFW_1_APP_name";
            this.textFW_1_APP_name.Size = new System.Drawing.Size(120, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(134, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.Text = "2";
            // 
            // butFW_1_Show_FAT
            // 
            this.butFW_1_Show_FAT.Location = new System.Drawing.Point(280, 20);
            this.butFW_1_Show_FAT.Name = "butFW_1_Show_FAT";
            this.butFW_1_Show_FAT.Size = new System.Drawing.Size(120, 28);
            this.butFW_1_Show_FAT.Text = "FW 1 Show FAT";
            this.butFW_1_Show_FAT.UseVisualStyleBackColor = true;
            this.butFW_1_Show_FAT.Click += new System.EventHandler(this.butFW_1_Show_FAT_Click);
            // 
            // groupFW_2
            // 
            this.groupFW_2.Controls.Add(this.butFW_2_Show_FAT);
            this.groupFW_2.Controls.Add(this.textFW_2_APP_name);
            this.groupFW_2.Controls.Add(this.label3);
            this.groupFW_2.Controls.Add(this.butRead_FW);
            this.groupFW_2.Controls.Add(this.gridFAT_FW_1_2);
            this.groupFW_2.Controls.Add(this.pictureBox1);
            this.groupFW_2.Controls.Add(this.textFAT_AREA);
            this.groupFW_2.Controls.Add(this.checkDownload_FW_2);
            this.groupFW_2.Controls.Add(this.checkDownload_FW_1);
            this.groupFW_2.Controls.Add(this.labelFW_2_Crc);
            this.groupFW_2.Controls.Add(this.picFW_2_Crc);
            this.groupFW_2.Controls.Add(this.labelFW_1_Crc);
            this.groupFW_2.Controls.Add(this.picFW_1_Crc);
            this.groupFW_2.Controls.Add(this.checkDownloadFatOnly);
            this.groupFW_2.Controls.Add(this.checkSaveFwOnBenFile);
            this.groupFW_2.Location = new System.Drawing.Point(8, 76);
            this.groupFW_2.Name = "groupFW_2";
            this.groupFW_2.Size = new System.Drawing.Size(722, 456);
            this.groupFW_2.Text = "FW 2";
            // 
            // butFW_2_Show_FAT
            // 
            this.butFW_2_Show_FAT.Location = new System.Drawing.Point(8, 20);
            this.butFW_2_Show_FAT.Name = "butFW_2_Show_FAT";
            this.butFW_2_Show_FAT.Size = new System.Drawing.Size(120, 28);
            this.butFW_2_Show_FAT.Text = "FW 2 Show FAT";
            this.butFW_2_Show_FAT.UseVisualStyleBackColor = true;
            this.butFW_2_Show_FAT.Click += new System.EventHandler(this.butFW_2_Show_FAT_Click);
            // 
            // textFW_2_APP_name
            // 
            this.textFW_2_APP_name.Location = new System.Drawing.Point(134, 20);
            this.textFW_2_APP_name.Name = "textFW_2_APP_name";
            this.textFW_2_APP_name.Size = new System.Drawing.Size(120, 22);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(260, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.Text = "3";
            // 
            // butRead_FW
            // 
            this.butRead_FW.Location = new System.Drawing.Point(406, 20);
            this.butRead_FW.Name = "butRead_FW";
            this.butRead_FW.Size = new System.Drawing.Size(120, 28);
            this.butRead_FW.Text = "Read FW";
            this.butRead_FW.UseVisualStyleBackColor = true;
            this.butRead_FW.Click += new System.EventHandler(this.butRead_FW_Click);
            // 
            // gridFAT_FW_1_2
            // 
            this.gridFAT_FW_1_2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn7,
                this.dataGridViewTextBoxColumn8});
            this.gridFAT_FW_1_2.AllowUserToAddRows = false;
            this.gridFAT_FW_1_2.Location = new System.Drawing.Point(8, 54);
            this.gridFAT_FW_1_2.Name = "gridFAT_FW_1_2";
            this.gridFAT_FW_1_2.Size = new System.Drawing.Size(700, 300);
            // 
            // dataGridViewTextBoxColumn7
            // 
            this.dataGridViewTextBoxColumn7.HeaderText = "data Grid View Text Box Column7";
            this.dataGridViewTextBoxColumn7.Name = "dataGridViewTextBoxColumn7";
            // 
            // dataGridViewTextBoxColumn8
            // 
            this.dataGridViewTextBoxColumn8.HeaderText = "data Grid View Text Box Column8";
            this.dataGridViewTextBoxColumn8.Name = "dataGridViewTextBoxColumn8";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 360);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            // 
            // textFAT_AREA
            // 
            this.textFAT_AREA.Location = new System.Drawing.Point(38, 360);
            this.textFAT_AREA.Name = "textFAT_AREA";
            this.textFAT_AREA.Size = new System.Drawing.Size(120, 22);
            // 
            // checkDownload_FW_2
            // 
            this.checkDownload_FW_2.Location = new System.Drawing.Point(164, 360);
            this.checkDownload_FW_2.Name = "checkDownload_FW_2";
            this.checkDownload_FW_2.Size = new System.Drawing.Size(160, 22);
            this.checkDownload_FW_2.Text = "Download FW 2";
            this.checkDownload_FW_2.UseVisualStyleBackColor = true;
            // 
            // checkDownload_FW_1
            // 
            this.checkDownload_FW_1.Location = new System.Drawing.Point(330, 360);
            this.checkDownload_FW_1.Name = "checkDownload_FW_1";
            this.checkDownload_FW_1.Size = new System.Drawing.Size(160, 22);
            this.checkDownload_FW_1.Text = "Download FW 1";
            this.checkDownload_FW_1.UseVisualStyleBackColor = true;
            // 
            // labelFW_2_Crc
            // 
            this.labelFW_2_Crc.Location = new System.Drawing.Point(8, 390);
            this.labelFW_2_Crc.Name = "labelFW_2_Crc";
            this.labelFW_2_Crc.Size = new System.Drawing.Size(140, 20);
            this.labelFW_2_Crc.Text = "FW 2 Crc";
            // 
            // picFW_2_Crc
            // 
            this.picFW_2_Crc.Location = new System.Drawing.Point(154, 390);
            this.picFW_2_Crc.Name = "picFW_2_Crc";
            this.picFW_2_Crc.Size = new System.Drawing.Size(24, 24);
            // 
            // labelFW_1_Crc
            // 
            this.labelFW_1_Crc.Location = new System.Drawing.Point(184, 390);
            this.labelFW_1_Crc.Name = "labelFW_1_Crc";
            this.labelFW_1_Crc.Size = new System.Drawing.Size(140, 20);
            this.labelFW_1_Crc.Text = "FW 1 Crc";
            // 
            // picFW_1_Crc
            // 
            this.picFW_1_Crc.Location = new System.Drawing.Point(330, 390);
            this.picFW_1_Crc.Name = "picFW_1_Crc";
            this.picFW_1_Crc.Size = new System.Drawing.Size(24, 24);
            // 
            // checkDownloadFatOnly
            // 
            this.checkDownloadFatOnly.Location = new System.Drawing.Point(360, 390);
            this.checkDownloadFatOnly.Name = "checkDownloadFatOnly";
            this.checkDownloadFatOnly.Size = new System.Drawing.Size(160, 22);
            this.checkDownloadFatOnly.Text = "Download Fat Only";
            this.checkDownloadFatOnly.UseVisualStyleBackColor = true;
            // 
            // checkSaveFwOnBenFile
            // 
            this.checkSaveFwOnBenFile.Location = new System.Drawing.Point(8, 420);
            this.checkSaveFwOnBenFile.Name = "checkSaveFwOnBenFile";
            this.checkSaveFwOnBenFile.Size = new System.Drawing.Size(160, 22);
            this.checkSaveFwOnBenFile.Text = "Save Fw On Ben File";
            this.checkSaveFwOnBenFile.UseVisualStyleBackColor = true;
            // 
            // tabReadMyFat
            // 
            this.tabReadMyFat.Controls.Add(this.textReadMyFAT_Cycle_Attempts);
            this.tabReadMyFat.Controls.Add(this.butReadMyFAT_Cycle);
            this.tabReadMyFat.Controls.Add(this.textReadMyFAT_Cycle_Failures);
            this.tabReadMyFat.Name = "tabReadMyFat";
            this.tabReadMyFat.Text = "Read My Fat";
            this.tabReadMyFat.AutoScroll = true;
            this.tabReadMyFat.UseVisualStyleBackColor = true;
            // 
            // tabReadBootInfo
            // 
            this.tabReadBootInfo.Controls.Add(this.gridMyFAT_Read);
            this.tabReadBootInfo.Controls.Add(this.butReadMyFAT);
            this.tabReadBootInfo.Controls.Add(this.labelFW_My_Crc);
            this.tabReadBootInfo.Controls.Add(this.picFW_My_Crc);
            this.tabReadBootInfo.Controls.Add(this.butReadMyBootInfo);
            this.tabReadBootInfo.Controls.Add(this.label4);
            this.tabReadBootInfo.Controls.Add(this.textBoot_FatType);
            this.tabReadBootInfo.Controls.Add(this.label7);
            this.tabReadBootInfo.Controls.Add(this.label6);
            this.tabReadBootInfo.Controls.Add(this.label5);
            this.tabReadBootInfo.Controls.Add(this.textBoot_SN);
            this.tabReadBootInfo.Controls.Add(this.textBoot_AuthKey);
            this.tabReadBootInfo.Controls.Add(this.textBoot_FW);
            this.tabReadBootInfo.Controls.Add(this.label13);
            this.tabReadBootInfo.Controls.Add(this.label12);
            this.tabReadBootInfo.Controls.Add(this.label11);
            this.tabReadBootInfo.Controls.Add(this.textBoot_DeviceNUMBER);
            this.tabReadBootInfo.Controls.Add(this.textBoot_DeviceID);
            this.tabReadBootInfo.Controls.Add(this.textBoot_PlatformID);
            this.tabReadBootInfo.Controls.Add(this.label10);
            this.tabReadBootInfo.Controls.Add(this.textBoot_MaxMasterKeyIndex);
            this.tabReadBootInfo.Controls.Add(this.label9);
            this.tabReadBootInfo.Controls.Add(this.textBoot_HashTypes);
            this.tabReadBootInfo.Controls.Add(this.label8);
            this.tabReadBootInfo.Controls.Add(this.textBoot_CipherTypes);
            this.tabReadBootInfo.Controls.Add(this.butJumpToBoot);
            this.tabReadBootInfo.Controls.Add(this.butReadMyFAT_Cycle_Abort);
            this.tabReadBootInfo.Name = "tabReadBootInfo";
            this.tabReadBootInfo.Text = "Read Boot Info";
            this.tabReadBootInfo.AutoScroll = true;
            this.tabReadBootInfo.UseVisualStyleBackColor = true;
            // 
            // gridMyFAT_Read
            // 
            this.gridMyFAT_Read.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn9,
                this.dataGridViewTextBoxColumn10});
            this.gridMyFAT_Read.AllowUserToAddRows = false;
            this.gridMyFAT_Read.Location = new System.Drawing.Point(8, 8);
            this.gridMyFAT_Read.Name = "gridMyFAT_Read";
            this.gridMyFAT_Read.Size = new System.Drawing.Size(700, 300);
            this.gridMyFAT_Read.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridMyFAT_Read_CellContentClick);
            // 
            // dataGridViewTextBoxColumn9
            // 
            this.dataGridViewTextBoxColumn9.HeaderText = "data Grid View Text Box Column9";
            this.dataGridViewTextBoxColumn9.Name = "dataGridViewTextBoxColumn9";
            // 
            // dataGridViewTextBoxColumn10
            // 
            this.dataGridViewTextBoxColumn10.HeaderText = "data Grid View Text Box Column10";
            this.dataGridViewTextBoxColumn10.Name = "dataGridViewTextBoxColumn10";
            // 
            // butReadMyFAT
            // 
            this.butReadMyFAT.Location = new System.Drawing.Point(714, 8);
            this.butReadMyFAT.Name = "butReadMyFAT";
            this.butReadMyFAT.Size = new System.Drawing.Size(120, 28);
            this.butReadMyFAT.Text = "Read My FAT";
            this.butReadMyFAT.UseVisualStyleBackColor = true;
            this.butReadMyFAT.Click += new System.EventHandler(this.butReadMyFAT_Click);
            // 
            // labelFW_My_Crc
            // 
            this.labelFW_My_Crc.Location = new System.Drawing.Point(840, 8);
            this.labelFW_My_Crc.Name = "labelFW_My_Crc";
            this.labelFW_My_Crc.Size = new System.Drawing.Size(140, 20);
            this.labelFW_My_Crc.Text = "FW My Crc";
            // 
            // picFW_My_Crc
            // 
            this.picFW_My_Crc.Location = new System.Drawing.Point(8, 314);
            this.picFW_My_Crc.Name = "picFW_My_Crc";
            this.picFW_My_Crc.Size = new System.Drawing.Size(24, 24);
            // 
            // butReadMyBootInfo
            // 
            this.butReadMyBootInfo.Location = new System.Drawing.Point(38, 314);
            this.butReadMyBootInfo.Name = "butReadMyBootInfo";
            this.butReadMyBootInfo.Size = new System.Drawing.Size(120, 28);
            this.butReadMyBootInfo.Text = "Read My Boot Info";
            this.butReadMyBootInfo.UseVisualStyleBackColor = true;
            this.butReadMyBootInfo.Click += new System.EventHandler(this.butReadMyBootInfo_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(164, 314);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.Text = "4";
            // 
            // textBoot_FatType
            // 
            this.textBoot_FatType.Location = new System.Drawing.Point(310, 314);
            this.textBoot_FatType.Name = "textBoot_FatType";
            this.textBoot_FatType.Size = new System.Drawing.Size(120, 22);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(436, 314);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.Text = "7";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(582, 314);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.Text = "6";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(728, 314);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 20);
            this.label5.Text = "5";
            // 
            // textBoot_SN
            // 
            this.textBoot_SN.Location = new System.Drawing.Point(874, 314);
            this.textBoot_SN.Name = "textBoot_SN";
            this.textBoot_SN.Size = new System.Drawing.Size(120, 22);
            // 
            // textBoot_AuthKey
            // 
            this.textBoot_AuthKey.Location = new System.Drawing.Point(8, 348);
            this.textBoot_AuthKey.Name = "textBoot_AuthKey";
            this.textBoot_AuthKey.Size = new System.Drawing.Size(120, 22);
            // 
            // textBoot_FW
            // 
            this.textBoot_FW.Location = new System.Drawing.Point(134, 348);
            this.textBoot_FW.Name = "textBoot_FW";
            this.textBoot_FW.Size = new System.Drawing.Size(120, 22);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(260, 348);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 20);
            this.label13.Text = "13";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(406, 348);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 20);
            this.label12.Text = "12";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(552, 348);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 20);
            this.label11.Text = "11";
            // 
            // textBoot_DeviceNUMBER
            // 
            this.textBoot_DeviceNUMBER.Location = new System.Drawing.Point(698, 348);
            this.textBoot_DeviceNUMBER.Name = "textBoot_DeviceNUMBER";
            this.textBoot_DeviceNUMBER.Size = new System.Drawing.Size(120, 22);
            // 
            // textBoot_DeviceID
            // 
            this.textBoot_DeviceID.Location = new System.Drawing.Point(824, 348);
            this.textBoot_DeviceID.Name = "textBoot_DeviceID";
            this.textBoot_DeviceID.Size = new System.Drawing.Size(120, 22);
            // 
            // textBoot_PlatformID
            // 
            this.textBoot_PlatformID.Location = new System.Drawing.Point(8, 376);
            this.textBoot_PlatformID.Name = "textBoot_PlatformID";
            this.textBoot_PlatformID.Size = new System.Drawing.Size(120, 22);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(134, 376);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.Text = "10";
            // 
            // textBoot_MaxMasterKeyIndex
            // 
            this.textBoot_MaxMasterKeyIndex.Location = new System.Drawing.Point(280, 376);
            this.textBoot_MaxMasterKeyIndex.Name = "textBoot_MaxMasterKeyIndex";
            this.textBoot_MaxMasterKeyIndex.Size = new System.Drawing.Size(120, 22);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(406, 376);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 20);
            this.label9.Text = "9";
            // 
            // textBoot_HashTypes
            // 
            this.textBoot_HashTypes.Location = new System.Drawing.Point(552, 376);
            this.textBoot_HashTypes.Name = "textBoot_HashTypes";
            this.textBoot_HashTypes.Size = new System.Drawing.Size(120, 22);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(678, 376);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.Text = "8";
            // 
            // textBoot_CipherTypes
            // 
            this.textBoot_CipherTypes.Location = new System.Drawing.Point(824, 376);
            this.textBoot_CipherTypes.Name = "textBoot_CipherTypes";
            this.textBoot_CipherTypes.Size = new System.Drawing.Size(120, 22);
            // 
            // checkJumpFwBackup
            // 
            this.checkJumpFwBackup.Location = new System.Drawing.Point(750, 8);
            this.checkJumpFwBackup.Name = "checkJumpFwBackup";
            this.checkJumpFwBackup.Size = new System.Drawing.Size(160, 22);
            this.checkJumpFwBackup.Text = "Jump Fw Backup";
            this.checkJumpFwBackup.UseVisualStyleBackColor = true;
            // 
            // butJumpToBoot
            // 
            this.butJumpToBoot.Location = new System.Drawing.Point(8, 404);
            this.butJumpToBoot.Name = "butJumpToBoot";
            this.butJumpToBoot.Size = new System.Drawing.Size(120, 28);
            this.butJumpToBoot.Text = "Jump To Boot";
            this.butJumpToBoot.UseVisualStyleBackColor = true;
            this.butJumpToBoot.Click += new System.EventHandler(this.butJumpToBoot_Click);
            // 
            // textReadMyFAT_Cycle_Attempts
            // 
            this.textReadMyFAT_Cycle_Attempts.Location = new System.Drawing.Point(8, 8);
            this.textReadMyFAT_Cycle_Attempts.Name = "textReadMyFAT_Cycle_Attempts";
            this.textReadMyFAT_Cycle_Attempts.Size = new System.Drawing.Size(120, 22);
            // 
            // butReadMyFAT_Cycle
            // 
            this.butReadMyFAT_Cycle.Location = new System.Drawing.Point(134, 8);
            this.butReadMyFAT_Cycle.Name = "butReadMyFAT_Cycle";
            this.butReadMyFAT_Cycle.Size = new System.Drawing.Size(120, 28);
            this.butReadMyFAT_Cycle.Text = "Read My FAT Cycle";
            this.butReadMyFAT_Cycle.UseVisualStyleBackColor = true;
            this.butReadMyFAT_Cycle.Click += new System.EventHandler(this.butReadMyFAT_Cycle_Click);
            // 
            // textReadMyFAT_Cycle_Failures
            // 
            this.textReadMyFAT_Cycle_Failures.Location = new System.Drawing.Point(260, 8);
            this.textReadMyFAT_Cycle_Failures.Name = "textReadMyFAT_Cycle_Failures";
            this.textReadMyFAT_Cycle_Failures.Size = new System.Drawing.Size(120, 22);
            // 
            // butReadMyFAT_Cycle_Abort
            // 
            this.butReadMyFAT_Cycle_Abort.Location = new System.Drawing.Point(134, 404);
            this.butReadMyFAT_Cycle_Abort.Name = "butReadMyFAT_Cycle_Abort";
            this.butReadMyFAT_Cycle_Abort.Size = new System.Drawing.Size(120, 28);
            this.butReadMyFAT_Cycle_Abort.Text = "Read My FAT Cycle Abort";
            this.butReadMyFAT_Cycle_Abort.UseVisualStyleBackColor = true;
            // 
            // Workspace_Programming_INT_NEW
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.ParentChanged += new System.EventHandler(this.Workspace_Programming_ParentChanged);
            this.Name = "Workspace_Programming_INT_NEW";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.picProgrammingResult)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT_Read)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFAT_FW_1_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_2_Crc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_1_Crc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMyFAT_Read)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFW_My_Crc)).EndInit();
            this.tabProgramDevice.ResumeLayout(false);
            this.tabProgramDevice.PerformLayout();
            this.tabProgramPages.ResumeLayout(false);
            this.tabFwInfo.ResumeLayout(false);
            this.tabFwInfo.PerformLayout();
            this.tabProgramCmd.ResumeLayout(false);
            this.tabProgramCmd.PerformLayout();
            this.groupResult.ResumeLayout(false);
            this.groupResult.PerformLayout();
            this.tabMain.ResumeLayout(false);
            this.tabReadAppFwAreas.ResumeLayout(false);
            this.tabReadAppFwAreas.PerformLayout();
            this.groupFW_1.ResumeLayout(false);
            this.groupFW_1.PerformLayout();
            this.groupFW_2.ResumeLayout(false);
            this.groupFW_2.PerformLayout();
            this.tabReadMyFat.ResumeLayout(false);
            this.tabReadMyFat.PerformLayout();
            this.tabReadBootInfo.ResumeLayout(false);
            this.tabReadBootInfo.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_Programming_Ext_Flash_DISPLAY
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabHandleGRID = new System.Windows.Forms.TabPage();
            this.tabHandleLANG = new System.Windows.Forms.TabPage();
            this.textCmdLog = new System.Windows.Forms.TextBox();
            this.tabManage = new System.Windows.Forms.TabPage();
            this.treeExtFlash = new System.Windows.Forms.TreeView();
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label16 = new System.Windows.Forms.Label();
            this.butGRID_ClearChecked = new System.Windows.Forms.Button();
            this.radioHEX = new System.Windows.Forms.RadioButton();
            this.radioDEC = new System.Windows.Forms.RadioButton();
            this.label6 = new System.Windows.Forms.Label();
            this.textGRID_Character = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textGRID_Label = new System.Windows.Forms.TextBox();
            this.butGRID_New = new System.Windows.Forms.Button();
            this.treeGRID_Selection = new System.Windows.Forms.TreeView();
            this.contextTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RemoveObject = new System.Windows.Forms.ToolStripMenuItem();
            this.treeLANG_Selection = new System.Windows.Forms.TreeView();
            this.butLANG_New = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textLANG_Label = new System.Windows.Forms.TextBox();
            this.listLANGS = new System.Windows.Forms.ListView();
            this.String = new System.Windows.Forms.ColumnHeader();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.panelFLASH = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textFLASH_SetVersion = new System.Windows.Forms.TextBox();
            this.butFLASH_New = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textFLASH_Version = new System.Windows.Forms.TextBox();
            this.butFLASH_Save = new System.Windows.Forms.Button();
            this.butFLASH_Load = new System.Windows.Forms.Button();
            this.openFileDialog_XML_BIN = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.groupSelectDevice = new CallaVio.Controls.Grouper();
            this.label5 = new System.Windows.Forms.Label();
            this.comboDeviceAddress = new System.Windows.Forms.ComboBox();
            this.groupReadWrite = new CallaVio.Controls.Grouper();
            this.butFLASH_Write = new System.Windows.Forms.Button();
            this.butFLASH_Read = new System.Windows.Forms.Button();
            this.radioUseOtherConverter = new System.Windows.Forms.RadioButton();
            this.radioUseAuroraConverter = new System.Windows.Forms.RadioButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.Comments = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.butImportMessagesFromXls = new System.Windows.Forms.Button();
            this.textXlsRow = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textXlsColumn = new System.Windows.Forms.TextBox();
            this.openXlsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.textCurrentFilePath = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.labelDataState = new System.Windows.Forms.Label();
            this.butDataSave = new System.Windows.Forms.Button();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label11 = new System.Windows.Forms.Label();
            this.butCopyVARS = new System.Windows.Forms.Button();
            this.comboCopyVARS = new System.Windows.Forms.ComboBox();
            this.panelListVARSmenu_1 = new System.Windows.Forms.Panel();
            this.tabCountryTable = new System.Windows.Forms.TabPage();
            this.gridCountryTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRID_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANG_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label7 = new System.Windows.Forms.Label();
            this.textFLASH_ID = new System.Windows.Forms.TextBox();
            this.gridVARS = new System.Windows.Forms.DataGridView();
            this.comboType = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.checkCopyAlsoUsedSettings = new System.Windows.Forms.CheckBox();
            this.panelVARS_Bkg = new System.Windows.Forms.Panel();
            this.label13 = new System.Windows.Forms.Label();
            this.comboFlashType = new System.Windows.Forms.ComboBox();
            this.butGetTypeFlash = new System.Windows.Forms.Button();
            this.checkJumpDataBackup = new System.Windows.Forms.CheckBox();
            this.butFLASH_Export = new System.Windows.Forms.Button();
            this.saveFileDialog_BEN = new System.Windows.Forms.SaveFileDialog();
            this.groupDefValFile = new System.Windows.Forms.GroupBox();
            this.groupDefValFileSettings = new System.Windows.Forms.GroupBox();
            this.butLoadDefVal = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textXlsColumn_GS = new System.Windows.Forms.TextBox();
            this.textXlsRow_GS = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.comboWorksheet = new System.Windows.Forms.ComboBox();
            this.labelDefValFileName = new System.Windows.Forms.Label();
            this.butOpenDefValXlsFile = new System.Windows.Forms.Button();
            this.tooltipLoadGlobalSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tooltipLoadGlobalSettings_Values = new System.Windows.Forms.ToolTip(this.components);
            this.CH_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_U_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_VAL_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_VAL_CONV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DEF_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DEF_CONV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.checkSetCopiedValuesAsUsed = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.butCopyVARS_fromGS = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.butCompareVARS_withGS = new System.Windows.Forms.Button();
            this.checkExtFlashUpdate_ReloadPars = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tabMain.SuspendLayout();
            this.tabHandleGRID.SuspendLayout();
            this.tabHandleLANG.SuspendLayout();
            this.tabManage.SuspendLayout();
            this.panelListVARSmenu.SuspendLayout();
            this.panelFLASH.SuspendLayout();
            this.groupSelectDevice.SuspendLayout();
            this.groupReadWrite.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelListVARSmenu_1.SuspendLayout();
            this.tabCountryTable.SuspendLayout();
            this.panelVARS_Bkg.SuspendLayout();
            this.groupDefValFileSettings.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).BeginInit();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabHandleGRID);
            this.tabMain.Controls.Add(this.tabHandleLANG);
            this.tabMain.Controls.Add(this.tabManage);
            this.tabMain.Controls.Add(this.tabCountryTable);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabHandleGRID
            // 
            this.tabHandleGRID.Controls.Add(this.panelListVARSmenu);
            this.tabHandleGRID.Controls.Add(this.label10);
            this.tabHandleGRID.Controls.Add(this.panel2);
            this.tabHandleGRID.Controls.Add(this.gridVARS);
            this.tabHandleGRID.Controls.Add(this.label12);
            this.tabHandleGRID.Controls.Add(this.checkCopyAlsoUsedSettings);
            this.tabHandleGRID.Controls.Add(this.groupDefValFile);
            this.tabHandleGRID.Controls.Add(this.groupDefValFileSettings);
            this.tabHandleGRID.Controls.Add(this.panel3);
            this.tabHandleGRID.Name = "tabHandleGRID";
            this.tabHandleGRID.Text = "Handle GRID";
            this.tabHandleGRID.AutoScroll = true;
            this.tabHandleGRID.UseVisualStyleBackColor = true;
            // 
            // tabHandleLANG
            // 
            this.tabHandleLANG.Controls.Add(this.listLANGS);
            this.tabHandleLANG.Controls.Add(this.panelListVARSmenu_1);
            this.tabHandleLANG.Name = "tabHandleLANG";
            this.tabHandleLANG.Text = "Handle LANG";
            this.tabHandleLANG.AutoScroll = true;
            this.tabHandleLANG.UseVisualStyleBackColor = true;
            // 
            // textCmdLog
            // 
            this.textCmdLog.Location = new System.Drawing.Point(8, 8);
            this.textCmdLog.Name = "textCmdLog";
            this.textCmdLog.Size = new System.Drawing.Size(120, 22);
            this.textCmdLog.TextChanged += new System.EventHandler(this.textCmdLog_TextChanged);
            // 
            // tabManage
            // 
            this.tabManage.Controls.Add(this.textCmdLog);
            this.tabManage.Controls.Add(this.treeExtFlash);
            this.tabManage.Controls.Add(this.panelFLASH);
            this.tabManage.Controls.Add(this.groupSelectDevice);
            this.tabManage.Controls.Add(this.groupReadWrite);
            this.tabManage.Controls.Add(this.panel1);
            this.tabManage.Controls.Add(this.label7);
            this.tabManage.Controls.Add(this.textFLASH_ID);
            this.tabManage.Controls.Add(this.comboType);
            this.tabManage.Controls.Add(this.panelVARS_Bkg);
            this.tabManage.Name = "tabManage";
            this.tabManage.Text = "Manage";
            this.tabManage.AutoScroll = true;
            this.tabManage.UseVisualStyleBackColor = true;
            // 
            // treeExtFlash
            // 
            this.treeExtFlash.Location = new System.Drawing.Point(134, 8);
            this.treeExtFlash.Name = "treeExtFlash";
            this.treeExtFlash.Size = new System.Drawing.Size(300, 300);
            this.treeExtFlash.Nodes.Add("Grids", "GRID");
            this.treeExtFlash.Nodes.Add("Languages", "LANG");
            this.treeExtFlash.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeExtFlash_NodeMouseClick);
            this.treeExtFlash.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeExtFlash_ItemDrag);
            // 
            // panelListVARSmenu
            // 
            this.panelListVARSmenu.Controls.Add(this.label16);
            this.panelListVARSmenu.Controls.Add(this.butGRID_ClearChecked);
            this.panelListVARSmenu.Controls.Add(this.radioHEX);
            this.panelListVARSmenu.Controls.Add(this.radioDEC);
            this.panelListVARSmenu.Controls.Add(this.label6);
            this.panelListVARSmenu.Controls.Add(this.textGRID_Character);
            this.panelListVARSmenu.Controls.Add(this.label2);
            this.panelListVARSmenu.Controls.Add(this.textGRID_Label);
            this.panelListVARSmenu.Controls.Add(this.butGRID_New);
            this.panelListVARSmenu.Controls.Add(this.treeGRID_Selection);
            this.panelListVARSmenu.Location = new System.Drawing.Point(8, 8);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            this.panelListVARSmenu.Size = new System.Drawing.Size(454, 418);
            this.panelListVARSmenu.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 8);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.Text = "16";
            // 
            // butGRID_ClearChecked
            // 
            this.butGRID_ClearChecked.Location = new System.Drawing.Point(154, 8);
            this.butGRID_ClearChecked.Name = "butGRID_ClearChecked";
            this.butGRID_ClearChecked.Size = new System.Drawing.Size(120, 28);
            this.butGRID_ClearChecked.Text = "GRID Clear Checked";
            this.butGRID_ClearChecked.UseVisualStyleBackColor = true;
            this.butGRID_ClearChecked.Click += new System.EventHandler(this.butClearChecked_Click);
            // 
            // radioHEX
            // 
            this.radioHEX.Location = new System.Drawing.Point(280, 8);
            this.radioHEX.Name = "radioHEX";
            this.radioHEX.Size = new System.Drawing.Size(160, 22);
            this.radioHEX.Text = "HEX";
            this.radioHEX.UseVisualStyleBackColor = true;
            this.radioHEX.Click += new System.EventHandler(this.radioHEX_DEC_Click);
            // 
            // radioDEC
            // 
            this.radioDEC.Location = new System.Drawing.Point(8, 42);
            this.radioDEC.Name = "radioDEC";
            this.radioDEC.Size = new System.Drawing.Size(160, 22);
            this.radioDEC.Text = "DEC";
            this.radioDEC.UseVisualStyleBackColor = true;
            this.radioDEC.Click += new System.EventHandler(this.radioHEX_DEC_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(174, 42);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.Text = "6";
            // 
            // textGRID_Character
            // 
            this.textGRID_Character.Location = new System.Drawing.Point(320, 42);
            this.textGRID_Character.Name = "textGRID_Character";
            this.textGRID_Character.Size = new System.Drawing.Size(120, 22);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.Text = "2";
            // 
            // textGRID_Label
            // 
            this.textGRID_Label.Location = new System.Drawing.Point(154, 70);
            this.textGRID_Label.Name = "textGRID_Label";
            this.textGRID_Label.Size = new System.Drawing.Size(120, 22);
            this.textGRID_Label.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textGRID_Label_KeyPress);
            this.textGRID_Label.Leave += new System.EventHandler(this.textGRID_Label_Leave);
            // 
            // butGRID_New
            // 
            this.butGRID_New.Location = new System.Drawing.Point(280, 70);
            this.butGRID_New.Name = "butGRID_New";
            this.butGRID_New.Size = new System.Drawing.Size(120, 28);
            this.butGRID_New.Text = "GRID New";
            this.butGRID_New.UseVisualStyleBackColor = true;
            this.butGRID_New.Click += new System.EventHandler(this.butGRID_New_Click);
            // 
            // treeGRID_Selection
            // 
            this.treeGRID_Selection.Location = new System.Drawing.Point(8, 104);
            this.treeGRID_Selection.Name = "treeGRID_Selection";
            this.treeGRID_Selection.Size = new System.Drawing.Size(300, 300);
            this.treeGRID_Selection.Nodes.Add("Selection", "GRID");
            this.treeGRID_Selection.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeGRID_Selection_DragDrop);
            this.treeGRID_Selection.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeGRID_Selection_DragEnter);
            this.treeGRID_Selection.DragLeave += new System.EventHandler(this.treeGRID_Selection_DragLeave);
            // 
            // contextTreeMenu
            // 
            this.contextTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.RemoveObject,
                this.moveUpToolStripMenuItem,
                this.moveDownToolStripMenuItem});
            // 
            // RemoveObject
            // 
            this.RemoveObject.Name = "RemoveObject";
            this.RemoveObject.Text = "Remove Object";
            this.RemoveObject.Click += new System.EventHandler(this.RemoveObject_Click);
            // 
            // treeLANG_Selection
            // 
            this.treeLANG_Selection.Location = new System.Drawing.Point(8, 8);
            this.treeLANG_Selection.Name = "treeLANG_Selection";
            this.treeLANG_Selection.Size = new System.Drawing.Size(300, 300);
            this.treeLANG_Selection.Nodes.Add("Selection", "LANG");
            this.treeLANG_Selection.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeLANG_Selection_DragDrop);
            this.treeLANG_Selection.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeLANG_Selection_DragEnter);
            this.treeLANG_Selection.DragLeave += new System.EventHandler(this.treeLANG_Selection_DragLeave);
            // 
            // butLANG_New
            // 
            this.butLANG_New.Location = new System.Drawing.Point(314, 8);
            this.butLANG_New.Name = "butLANG_New";
            this.butLANG_New.Size = new System.Drawing.Size(120, 28);
            this.butLANG_New.Text = "LANG New";
            this.butLANG_New.UseVisualStyleBackColor = true;
            this.butLANG_New.Click += new System.EventHandler(this.butLANG_New_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(8, 314);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.Text = "1";
            // 
            // textLANG_Label
            // 
            this.textLANG_Label.Location = new System.Drawing.Point(154, 314);
            this.textLANG_Label.Name = "textLANG_Label";
            this.textLANG_Label.Size = new System.Drawing.Size(120, 22);
            this.textLANG_Label.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textLANG_Label_KeyPress);
            this.textLANG_Label.Leave += new System.EventHandler(this.textLANG_Label_Leave);
            // 
            // listLANGS
            // 
            this.listLANGS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
                this.String,
                this.Index,
                this.Comments});
            this.listLANGS.View = System.Windows.Forms.View.Details;
            this.listLANGS.Location = new System.Drawing.Point(8, 8);
            this.listLANGS.Name = "listLANGS";
            this.listLANGS.Size = new System.Drawing.Size(420, 200);
            this.listLANGS.GridLines = true;
            this.listLANGS.LabelEdit = true;
            this.listLANGS.MultiSelect = false;
            this.listLANGS.FullRowSelect = true;
            this.listLANGS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listLANGS.AfterLabelEdit += this.listLANGS_AfterLabelEdit;
            this.listLANGS.DoubleClick += new System.EventHandler(this.listLANGS_DoubleClick);
            this.listLANGS.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listLANGS_ColumnWidthChanging);
            // 
            // String
            // 
            this.String.Name = "String";
            this.String.Text = "String";
            this.String.Width = 150;
            // 
            // Index
            // 
            this.Index.Name = "Index";
            this.Index.Text = "Index";
            this.Index.Width = 150;
            // 
            // panelFLASH
            // 
            this.panelFLASH.Controls.Add(this.label3);
            this.panelFLASH.Controls.Add(this.textFLASH_SetVersion);
            this.panelFLASH.Controls.Add(this.butFLASH_New);
            this.panelFLASH.Controls.Add(this.label4);
            this.panelFLASH.Controls.Add(this.textFLASH_Version);
            this.panelFLASH.Controls.Add(this.butFLASH_Save);
            this.panelFLASH.Controls.Add(this.butFLASH_Load);
            this.panelFLASH.Location = new System.Drawing.Point(440, 8);
            this.panelFLASH.Name = "panelFLASH";
            this.panelFLASH.Size = new System.Drawing.Size(560, 84);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 8);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.Text = "3";
            // 
            // textFLASH_SetVersion
            // 
            this.textFLASH_SetVersion.Location = new System.Drawing.Point(154, 8);
            this.textFLASH_SetVersion.Name = "textFLASH_SetVersion";
            this.textFLASH_SetVersion.Size = new System.Drawing.Size(120, 22);
            // 
            // butFLASH_New
            // 
            this.butFLASH_New.Location = new System.Drawing.Point(280, 8);
            this.butFLASH_New.Name = "butFLASH_New";
            this.butFLASH_New.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_New.Text = "FLASH New";
            this.butFLASH_New.UseVisualStyleBackColor = true;
            this.butFLASH_New.Click += new System.EventHandler(this.butFLASH_New_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(406, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.Text = "4";
            // 
            // textFLASH_Version
            // 
            this.textFLASH_Version.Location = new System.Drawing.Point(8, 42);
            this.textFLASH_Version.Name = "textFLASH_Version";
            this.textFLASH_Version.Size = new System.Drawing.Size(120, 22);
            this.textFLASH_Version.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFLASH_Version_KeyPress);
            this.textFLASH_Version.Leave += new System.EventHandler(this.textFLASH_Version_Leave);
            // 
            // butFLASH_Save
            // 
            this.butFLASH_Save.Location = new System.Drawing.Point(134, 42);
            this.butFLASH_Save.Name = "butFLASH_Save";
            this.butFLASH_Save.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_Save.Text = "FLASH Save";
            this.butFLASH_Save.UseVisualStyleBackColor = true;
            this.butFLASH_Save.Click += new System.EventHandler(this.butFLASH_Save_Click);
            // 
            // butFLASH_Load
            // 
            this.butFLASH_Load.Location = new System.Drawing.Point(260, 42);
            this.butFLASH_Load.Name = "butFLASH_Load";
            this.butFLASH_Load.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_Load.Text = "FLASH Load";
            this.butFLASH_Load.UseVisualStyleBackColor = true;
            this.butFLASH_Load.Click += new System.EventHandler(this.butFLASH_Load_Click);
            // 
            // openFileDialog_XML_BIN
            // 
            // 
            // saveFileDialog
            // 
            // 
            // groupSelectDevice
            // 
            this.groupSelectDevice.Controls.Add(this.label5);
            this.groupSelectDevice.Controls.Add(this.comboDeviceAddress);
            this.groupSelectDevice.Location = new System.Drawing.Point(8, 314);
            this.groupSelectDevice.Name = "groupSelectDevice";
            this.groupSelectDevice.Size = new System.Drawing.Size(308, 56);
            this.groupSelectDevice.GroupTitle = "Select Device";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(8, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 20);
            this.label5.Text = "5";
            // 
            // comboDeviceAddress
            // 
            this.comboDeviceAddress.Location = new System.Drawing.Point(154, 20);
            this.comboDeviceAddress.Name = "comboDeviceAddress";
            this.comboDeviceAddress.Size = new System.Drawing.Size(140, 22);
            // 
            // groupReadWrite
            // 
            this.groupReadWrite.Controls.Add(this.butFLASH_Write);
            this.groupReadWrite.Controls.Add(this.butFLASH_Read);
            this.groupReadWrite.Controls.Add(this.radioUseOtherConverter);
            this.groupReadWrite.Controls.Add(this.radioUseAuroraConverter);
            this.groupReadWrite.Controls.Add(this.pictureBox1);
            this.groupReadWrite.Controls.Add(this.pictureBox2);
            this.groupReadWrite.Location = new System.Drawing.Point(322, 314);
            this.groupReadWrite.Name = "groupReadWrite";
            this.groupReadWrite.Size = new System.Drawing.Size(434, 92);
            this.groupReadWrite.GroupTitle = "Read Write";
            // 
            // butFLASH_Write
            // 
            this.butFLASH_Write.Location = new System.Drawing.Point(8, 20);
            this.butFLASH_Write.Name = "butFLASH_Write";
            this.butFLASH_Write.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_Write.Text = "FLASH Write";
            this.butFLASH_Write.UseVisualStyleBackColor = true;
            this.butFLASH_Write.Click += new System.EventHandler(this.butFLASH_Write_Click);
            // 
            // butFLASH_Read
            // 
            this.butFLASH_Read.Location = new System.Drawing.Point(134, 20);
            this.butFLASH_Read.Name = "butFLASH_Read";
            this.butFLASH_Read.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_Read.Text = "FLASH Read";
            this.butFLASH_Read.UseVisualStyleBackColor = true;
            // 
            // radioUseOtherConverter
            // 
            this.radioUseOtherConverter.Location = new System.Drawing.Point(260, 20);
            this.radioUseOtherConverter.Name = "radioUseOtherConverter";
            this.radioUseOtherConverter.Size = new System.Drawing.Size(160, 22);
            this.radioUseOtherConverter.Text = "Use Other Converter";
            this.radioUseOtherConverter.UseVisualStyleBackColor = true;
            // 
            // radioUseAuroraConverter
            // 
            this.radioUseAuroraConverter.Location = new System.Drawing.Point(8, 54);
            this.radioUseAuroraConverter.Name = "radioUseAuroraConverter";
            this.radioUseAuroraConverter.Size = new System.Drawing.Size(160, 22);
            this.radioUseAuroraConverter.Text = "Use Aurora Converter";
            this.radioUseAuroraConverter.UseVisualStyleBackColor = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(174, 54);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Location = new System.Drawing.Point(204, 54);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(24, 24);
            // 
            // Comments
            // 
            this.Comments.Name = "Comments";
            this.Comments.Text = "Comments";
            this.Comments.Width = 150;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.textCurrentFilePath);
            this.panel1.Location = new System.Drawing.Point(762, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 44);
            // 
            // label22
            // 
            this.label22.Name = "label22";
            this.label22.Text = "22";
            // 
            // butImportMessagesFromXls
            // 
            this.butImportMessagesFromXls.Name = "butImportMessagesFromXls";
            this.butImportMessagesFromXls.Text = "Import Messages From Xls";
            this.butImportMessagesFromXls.UseVisualStyleBackColor = true;
            // 
            // textXlsRow
            // 
            this.textXlsRow.Name = "textXlsRow";
            // 
            // label9
            // 
            this.label9.Name = "label9";
            this.label9.Text = "9";
            // 
            // label8
            // 
            this.label8.Name = "label8";
            this.label8.Text = "8";
            // 
            // textXlsColumn
            // 
            this.textXlsColumn.Name = "textXlsColumn";
            // 
            // openXlsFileDialog
            // 
            // 
            // textCurrentFilePath
            // 
            this.textCurrentFilePath.Location = new System.Drawing.Point(8, 8);
            this.textCurrentFilePath.Name = "textCurrentFilePath";
            this.textCurrentFilePath.Size = new System.Drawing.Size(120, 22);
            this.textCurrentFilePath.Text = "...";
            this.textCurrentFilePath.ReadOnly = true;
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(468, 8);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.Text = "10";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.labelDataState);
            this.panel2.Controls.Add(this.butDataSave);
            this.panel2.Controls.Add(this.label11);
            this.panel2.Controls.Add(this.butCopyVARS);
            this.panel2.Controls.Add(this.comboCopyVARS);
            this.panel2.Location = new System.Drawing.Point(8, 432);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(560, 78);
            // 
            // labelDataState
            // 
            this.labelDataState.Location = new System.Drawing.Point(8, 8);
            this.labelDataState.Name = "labelDataState";
            this.labelDataState.Size = new System.Drawing.Size(140, 20);
            this.labelDataState.Text = "Data State";
            // 
            // butDataSave
            // 
            this.butDataSave.Location = new System.Drawing.Point(154, 8);
            this.butDataSave.Name = "butDataSave";
            this.butDataSave.Size = new System.Drawing.Size(120, 28);
            this.butDataSave.Text = "Data Save";
            this.butDataSave.UseVisualStyleBackColor = true;
            this.butDataSave.Click += new System.EventHandler(this.butDataSave_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Text = "move Up Tool Strip Menu Item";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Text = "move Down Tool Strip Menu Item";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(280, 8);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 20);
            this.label11.Text = "11";
            // 
            // butCopyVARS
            // 
            this.butCopyVARS.Location = new System.Drawing.Point(426, 8);
            this.butCopyVARS.Name = "butCopyVARS";
            this.butCopyVARS.Size = new System.Drawing.Size(120, 28);
            this.butCopyVARS.Text = "Copy VARS";
            this.butCopyVARS.UseVisualStyleBackColor = true;
            this.butCopyVARS.Click += new System.EventHandler(this.butCopyVARS_Click);
            // 
            // comboCopyVARS
            // 
            this.comboCopyVARS.Location = new System.Drawing.Point(8, 42);
            this.comboCopyVARS.Name = "comboCopyVARS";
            this.comboCopyVARS.Size = new System.Drawing.Size(140, 22);
            // 
            // panelListVARSmenu_1
            // 
            this.panelListVARSmenu_1.Controls.Add(this.treeLANG_Selection);
            this.panelListVARSmenu_1.Controls.Add(this.butLANG_New);
            this.panelListVARSmenu_1.Controls.Add(this.label1);
            this.panelListVARSmenu_1.Controls.Add(this.textLANG_Label);
            this.panelListVARSmenu_1.Location = new System.Drawing.Point(434, 8);
            this.panelListVARSmenu_1.Name = "panelListVARSmenu_1";
            this.panelListVARSmenu_1.Size = new System.Drawing.Size(448, 350);
            this.panelListVARSmenu_1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // tabCountryTable
            // 
            this.tabCountryTable.Controls.Add(this.gridCountryTable);
            this.tabCountryTable.Name = "tabCountryTable";
            this.tabCountryTable.Text = "Country Table";
            this.tabCountryTable.AutoScroll = true;
            this.tabCountryTable.UseVisualStyleBackColor = true;
            // 
            // gridCountryTable
            // 
            this.gridCountryTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn5,
                this.GRID_ID,
                this.LANG_CODE});
            this.gridCountryTable.AllowUserToAddRows = false;
            this.gridCountryTable.Location = new System.Drawing.Point(8, 8);
            this.gridCountryTable.Name = "gridCountryTable";
            this.gridCountryTable.Size = new System.Drawing.Size(700, 300);
            this.gridCountryTable.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "data Grid View Text Box Column5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // GRID_ID
            // 
            this.GRID_ID.HeaderText = "GRID ID";
            this.GRID_ID.Name = "GRID_ID";
            // 
            // LANG_CODE
            // 
            this.LANG_CODE.HeaderText = "LANG CODE";
            this.LANG_CODE.Name = "LANG_CODE";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 412);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.Text = "7";
            // 
            // textFLASH_ID
            // 
            this.textFLASH_ID.Location = new System.Drawing.Point(154, 412);
            this.textFLASH_ID.Name = "textFLASH_ID";
            this.textFLASH_ID.Size = new System.Drawing.Size(120, 22);
            this.textFLASH_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFLASH_ID_KeyPress);
            this.textFLASH_ID.Leave += new System.EventHandler(this.textFLASH_ID_Leave);
            // 
            // gridVARS
            // 
            this.gridVARS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.CH_DESC,
                this.CH_U_VAR,
                this.CH_VAL_REAL,
                this.CH_VAL_CONV,
                this.CH_DEF_REAL,
                this.CH_DEF_CONV});
            this.gridVARS.AllowUserToAddRows = false;
            this.gridVARS.Location = new System.Drawing.Point(8, 516);
            this.gridVARS.Name = "gridVARS";
            this.gridVARS.RowsDefaultCellStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.gridVARS.Size = new System.Drawing.Size(900, 420);
            this.gridVARS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellEndEdit);
            this.gridVARS.VisibleChanged += new System.EventHandler(this.gridVARS_VisibleChanged);
            // 
            // comboType
            // 
            this.comboType.Location = new System.Drawing.Point(280, 412);
            this.comboType.Name = "comboType";
            this.comboType.Size = new System.Drawing.Size(140, 22);
            this.comboType.SelectedIndexChanged += new System.EventHandler(this.comboType_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 942);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 20);
            this.label12.Text = "12";
            // 
            // checkCopyAlsoUsedSettings
            // 
            this.checkCopyAlsoUsedSettings.Location = new System.Drawing.Point(154, 942);
            this.checkCopyAlsoUsedSettings.Name = "checkCopyAlsoUsedSettings";
            this.checkCopyAlsoUsedSettings.Size = new System.Drawing.Size(160, 22);
            this.checkCopyAlsoUsedSettings.Text = "Copy Also Used Settings";
            this.checkCopyAlsoUsedSettings.UseVisualStyleBackColor = true;
            // 
            // panelVARS_Bkg
            // 
            this.panelVARS_Bkg.Controls.Add(this.label13);
            this.panelVARS_Bkg.Controls.Add(this.comboFlashType);
            this.panelVARS_Bkg.Controls.Add(this.butGetTypeFlash);
            this.panelVARS_Bkg.Controls.Add(this.checkJumpDataBackup);
            this.panelVARS_Bkg.Controls.Add(this.butFLASH_Export);
            this.panelVARS_Bkg.Location = new System.Drawing.Point(426, 412);
            this.panelVARS_Bkg.Name = "panelVARS_Bkg";
            this.panelVARS_Bkg.Size = new System.Drawing.Size(434, 84);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(8, 8);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 20);
            this.label13.Text = "13";
            // 
            // comboFlashType
            // 
            this.comboFlashType.Location = new System.Drawing.Point(154, 8);
            this.comboFlashType.Name = "comboFlashType";
            this.comboFlashType.Size = new System.Drawing.Size(140, 22);
            this.comboFlashType.SelectedIndexChanged += new System.EventHandler(this.comboFlashType_SelectedIndexChanged);
            // 
            // butGetTypeFlash
            // 
            this.butGetTypeFlash.Location = new System.Drawing.Point(300, 8);
            this.butGetTypeFlash.Name = "butGetTypeFlash";
            this.butGetTypeFlash.Size = new System.Drawing.Size(120, 28);
            this.butGetTypeFlash.Text = "Get Type Flash";
            this.butGetTypeFlash.UseVisualStyleBackColor = true;
            this.butGetTypeFlash.Click += new System.EventHandler(this.butGetTypeFlash_Click);
            // 
            // checkJumpDataBackup
            // 
            this.checkJumpDataBackup.Location = new System.Drawing.Point(8, 42);
            this.checkJumpDataBackup.Name = "checkJumpDataBackup";
            this.checkJumpDataBackup.Size = new System.Drawing.Size(160, 22);
            this.checkJumpDataBackup.Text = "Jump Data Backup";
            this.checkJumpDataBackup.UseVisualStyleBackColor = true;
            // 
            // butFLASH_Export
            // 
            this.butFLASH_Export.Location = new System.Drawing.Point(174, 42);
            this.butFLASH_Export.Name = "butFLASH_Export";
            this.butFLASH_Export.Size = new System.Drawing.Size(120, 28);
            this.butFLASH_Export.Text = "FLASH Export";
            this.butFLASH_Export.UseVisualStyleBackColor = true;
            this.butFLASH_Export.Click += new System.EventHandler(this.butFLASH_Import_Click);
            // 
            // saveFileDialog_BEN
            // 
            // 
            // groupDefValFile
            // 
            this.groupDefValFile.Location = new System.Drawing.Point(320, 942);
            this.groupDefValFile.Name = "groupDefValFile";
            this.groupDefValFile.Size = new System.Drawing.Size(120, 22);
            this.groupDefValFile.Text = "Def Val File";
            // 
            // groupDefValFileSettings
            // 
            this.groupDefValFileSettings.Controls.Add(this.butLoadDefVal);
            this.groupDefValFileSettings.Controls.Add(this.label15);
            this.groupDefValFileSettings.Controls.Add(this.label17);
            this.groupDefValFileSettings.Controls.Add(this.textXlsColumn_GS);
            this.groupDefValFileSettings.Controls.Add(this.textXlsRow_GS);
            this.groupDefValFileSettings.Controls.Add(this.label18);
            this.groupDefValFileSettings.Controls.Add(this.comboWorksheet);
            this.groupDefValFileSettings.Controls.Add(this.labelDefValFileName);
            this.groupDefValFileSettings.Controls.Add(this.butOpenDefValXlsFile);
            this.groupDefValFileSettings.Location = new System.Drawing.Point(8, 970);
            this.groupDefValFileSettings.Name = "groupDefValFileSettings";
            this.groupDefValFileSettings.Size = new System.Drawing.Size(560, 124);
            this.groupDefValFileSettings.Text = "Def Val File Settings";
            // 
            // butLoadDefVal
            // 
            this.butLoadDefVal.Location = new System.Drawing.Point(8, 20);
            this.butLoadDefVal.Name = "butLoadDefVal";
            this.butLoadDefVal.Size = new System.Drawing.Size(120, 28);
            this.butLoadDefVal.Text = "Load Def Val";
            this.butLoadDefVal.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(134, 20);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.Text = "15";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(280, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.Text = "17";
            // 
            // textXlsColumn_GS
            // 
            this.textXlsColumn_GS.Location = new System.Drawing.Point(426, 20);
            this.textXlsColumn_GS.Name = "textXlsColumn_GS";
            this.textXlsColumn_GS.Size = new System.Drawing.Size(120, 22);
            // 
            // textXlsRow_GS
            // 
            this.textXlsRow_GS.Location = new System.Drawing.Point(8, 54);
            this.textXlsRow_GS.Name = "textXlsRow_GS";
            this.textXlsRow_GS.Size = new System.Drawing.Size(120, 22);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(134, 54);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.Text = "18";
            // 
            // comboWorksheet
            // 
            this.comboWorksheet.Location = new System.Drawing.Point(280, 54);
            this.comboWorksheet.Name = "comboWorksheet";
            this.comboWorksheet.Size = new System.Drawing.Size(140, 22);
            // 
            // labelDefValFileName
            // 
            this.labelDefValFileName.Location = new System.Drawing.Point(8, 82);
            this.labelDefValFileName.Name = "labelDefValFileName";
            this.labelDefValFileName.Size = new System.Drawing.Size(140, 20);
            this.labelDefValFileName.Text = "Def Val File Name";
            // 
            // butOpenDefValXlsFile
            // 
            this.butOpenDefValXlsFile.Location = new System.Drawing.Point(154, 82);
            this.butOpenDefValXlsFile.Name = "butOpenDefValXlsFile";
            this.butOpenDefValXlsFile.Size = new System.Drawing.Size(120, 28);
            this.butOpenDefValXlsFile.Text = "Open Def Val Xls File";
            this.butOpenDefValXlsFile.UseVisualStyleBackColor = true;
            this.butOpenDefValXlsFile.Click += new System.EventHandler(this.butOpenDefValXlsFile_Click);
            // 
            // tooltipLoadGlobalSettings
            // 
            // 
            // tooltipLoadGlobalSettings_Values
            // 
            // 
            // CH_DESC
            // 
            this.CH_DESC.HeaderText = "CH DESC";
            this.CH_DESC.Name = "CH_DESC";
            // 
            // CH_U_VAR
            // 
            this.CH_U_VAR.HeaderText = "CH U VAR";
            this.CH_U_VAR.Name = "CH_U_VAR";
            // 
            // CH_VAL_REAL
            // 
            this.CH_VAL_REAL.HeaderText = "CH VAL REAL";
            this.CH_VAL_REAL.Name = "CH_VAL_REAL";
            // 
            // CH_VAL_CONV
            // 
            this.CH_VAL_CONV.HeaderText = "CH VAL CONV";
            this.CH_VAL_CONV.Name = "CH_VAL_CONV";
            // 
            // CH_DEF_REAL
            // 
            this.CH_DEF_REAL.HeaderText = "CH DEF REAL";
            this.CH_DEF_REAL.Name = "CH_DEF_REAL";
            // 
            // CH_DEF_CONV
            // 
            this.CH_DEF_CONV.HeaderText = "CH DEF CONV";
            this.CH_DEF_CONV.Name = "CH_DEF_CONV";
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.checkSetCopiedValuesAsUsed);
            this.panel3.Controls.Add(this.label14);
            this.panel3.Controls.Add(this.butCopyVARS_fromGS);
            this.panel3.Controls.Add(this.label19);
            this.panel3.Controls.Add(this.butCompareVARS_withGS);
            this.panel3.Controls.Add(this.checkExtFlashUpdate_ReloadPars);
            this.panel3.Controls.Add(this.label20);
            this.panel3.Location = new System.Drawing.Point(8, 1100);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(454, 110);
            // 
            // checkSetCopiedValuesAsUsed
            // 
            this.checkSetCopiedValuesAsUsed.Location = new System.Drawing.Point(8, 8);
            this.checkSetCopiedValuesAsUsed.Name = "checkSetCopiedValuesAsUsed";
            this.checkSetCopiedValuesAsUsed.Size = new System.Drawing.Size(160, 22);
            this.checkSetCopiedValuesAsUsed.Text = "Set Copied Values As Used";
            this.checkSetCopiedValuesAsUsed.UseVisualStyleBackColor = true;
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(174, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.Text = "14";
            // 
            // butCopyVARS_fromGS
            // 
            this.butCopyVARS_fromGS.Location = new System.Drawing.Point(320, 8);
            this.butCopyVARS_fromGS.Name = "butCopyVARS_fromGS";
            this.butCopyVARS_fromGS.Size = new System.Drawing.Size(120, 28);
            this.butCopyVARS_fromGS.Text = "Copy VARS from GS";
            this.butCopyVARS_fromGS.UseVisualStyleBackColor = true;
            this.butCopyVARS_fromGS.Click += new System.EventHandler(this.butCopyVARS_fromGS_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.Text = "19";
            // 
            // butCompareVARS_withGS
            // 
            this.butCompareVARS_withGS.Location = new System.Drawing.Point(154, 42);
            this.butCompareVARS_withGS.Name = "butCompareVARS_withGS";
            this.butCompareVARS_withGS.Size = new System.Drawing.Size(120, 28);
            this.butCompareVARS_withGS.Text = "Compare VARS with GS";
            this.butCompareVARS_withGS.UseVisualStyleBackColor = true;
            this.butCompareVARS_withGS.Click += new System.EventHandler(this.butCompareVARS_withGS_Click);
            // 
            // checkExtFlashUpdate_ReloadPars
            // 
            this.checkExtFlashUpdate_ReloadPars.Location = new System.Drawing.Point(280, 42);
            this.checkExtFlashUpdate_ReloadPars.Name = "checkExtFlashUpdate_ReloadPars";
            this.checkExtFlashUpdate_ReloadPars.Size = new System.Drawing.Size(160, 22);
            this.checkExtFlashUpdate_ReloadPars.Text = "Ext Flash Update Reload Pars";
            this.checkExtFlashUpdate_ReloadPars.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.Text = "20";
            // 
            // Workspace_Programming_Ext_Flash_DISPLAY
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.ParentChanged += new System.EventHandler(this.Workspace_Programming_ParentChanged);
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Workspace_Programming_Ext_Flash_GiveFeedback);
            this.Name = "Workspace_Programming_Ext_Flash_DISPLAY";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabHandleGRID.ResumeLayout(false);
            this.tabHandleGRID.PerformLayout();
            this.tabHandleLANG.ResumeLayout(false);
            this.tabHandleLANG.PerformLayout();
            this.tabManage.ResumeLayout(false);
            this.tabManage.PerformLayout();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.panelFLASH.ResumeLayout(false);
            this.panelFLASH.PerformLayout();
            this.groupSelectDevice.ResumeLayout(false);
            this.groupSelectDevice.PerformLayout();
            this.groupReadWrite.ResumeLayout(false);
            this.groupReadWrite.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelListVARSmenu_1.ResumeLayout(false);
            this.panelListVARSmenu_1.PerformLayout();
            this.tabCountryTable.ResumeLayout(false);
            this.tabCountryTable.PerformLayout();
            this.panelVARS_Bkg.ResumeLayout(false);
            this.panelVARS_Bkg.PerformLayout();
            this.groupDefValFileSettings.ResumeLayout(false);
            this.groupDefValFileSettings.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

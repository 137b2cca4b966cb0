namespace QuadaTo.Workspaces
{
    partial class Workspace_Programming_Manager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Programming_Manager));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.butRefresh_APU_List = new System.Windows.Forms.Button();
            this.gridAuroraProgrammableUnits = new System.Windows.Forms.DataGridView();
            this.CH_ADDR = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_TARGET = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PROG = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_PROG_STATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_IMG = new System.Windows.Forms.DataGridViewImageColumn();
            this.panelUnitOptions = new System.Windows.Forms.Panel();
            this.textSelectedUnitLabel = new System.Windows.Forms.TextBox();
            this.gridUnitProgramming_Settings = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PROG_NUM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_IMG_2 = new System.Windows.Forms.DataGridViewImageColumn();
            this.Column_CheckProg = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_Order = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.grouperProg_Settings_Unit = new CallaVio.Controls.Grouper();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.textUnit_ExtFlashMap = new System.Windows.Forms.TextBox();
            this.textUnit_ProgType = new System.Windows.Forms.TextBox();
            this.textUnit_Name = new System.Windows.Forms.TextBox();
            this.panelSelectionOptions = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butUncheckAll = new System.Windows.Forms.Button();
            this.butCheckAll = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tooltipFilesAbsent = new System.Windows.Forms.ToolTip(this.components);
            this.groupDebug_CyclicUpdate = new CallaVio.Controls.Grouper();
            this.label12 = new System.Windows.Forms.Label();
            this.textTEST_target = new System.Windows.Forms.TextBox();
            this.checkTEST_PingPongMode = new System.Windows.Forms.CheckBox();
            this.groupTEST_PingPongMode_Settings = new System.Windows.Forms.GroupBox();
            this.textTEST_PingPongFiles_1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textTEST_PingPongFiles_2 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textTEST_Delay = new System.Windows.Forms.TextBox();
            this.checkTEST_SkipFlashUpdate = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.butTEST = new System.Windows.Forms.Button();
            this.textTEST_Failed = new System.Windows.Forms.TextBox();
            this.textTEST = new System.Windows.Forms.TextBox();
            this.textTEST_Passed = new System.Windows.Forms.TextBox();
            this.groupParsReloadOptions = new CallaVio.Controls.Grouper();
            this.comboParsReloadOptions = new System.Windows.Forms.ComboBox();
            this.groupProductionOptions = new CallaVio.Controls.Grouper();
            this.checkProductionOptions_SkipLorlelioDevices = new System.Windows.Forms.CheckBox();
            this.groupProg_Settings_General = new CallaVio.Controls.Grouper();
            this.checkUseOldRestartCheck = new System.Windows.Forms.CheckBox();
            this.textExtFlashUpdate_ReloadPars_Advice = new System.Windows.Forms.TextBox();
            this.checkUseDebugOptions = new System.Windows.Forms.CheckBox();
            this.checkUseBootLevelForDisplayTarget = new System.Windows.Forms.CheckBox();
            this.checkSafeUpdateMode = new System.Windows.Forms.CheckBox();
            this.checkUpdateIfFwIsLowerOrEqual = new System.Windows.Forms.CheckBox();
            this.labelUpdateVersion_Label = new System.Windows.Forms.Label();
            this.labelUpdateVersion = new System.Windows.Forms.Label();
            this.checkSaveReport = new System.Windows.Forms.CheckBox();
            this.picProgFilesAbsent = new System.Windows.Forms.PictureBox();
            this.butSelectProgFiles = new System.Windows.Forms.Button();
            this.checkJumpFwBackup = new System.Windows.Forms.CheckBox();
            this.checkRestartFromLastFailedOperation = new System.Windows.Forms.CheckBox();
            this.checkStopOnFail = new System.Windows.Forms.CheckBox();
            this.checkExtFlashUpdate_ReloadPars = new System.Windows.Forms.CheckBox();
            this.butStartProg = new System.Windows.Forms.Button();
            this.groupComm_Settings = new CallaVio.Controls.Grouper();
            this.groupRS485_Address_Settings = new System.Windows.Forms.GroupBox();
            this.radioUseAllAddr = new System.Windows.Forms.RadioButton();
            this.radioUseSingleAddr = new System.Windows.Forms.RadioButton();
            this.radioUseRangeAddr = new System.Windows.Forms.RadioButton();
            this.textRangeAddr_MAX = new System.Windows.Forms.TextBox();
            this.textRangeAddr_MIN = new System.Windows.Forms.TextBox();
            this.textSingleAddr = new System.Windows.Forms.TextBox();
            this.groupRS485_Converter_Settings = new System.Windows.Forms.GroupBox();
            this.radioUseAuroraConverter = new System.Windows.Forms.RadioButton();
            this.radioUseOtherConverter = new System.Windows.Forms.RadioButton();
            this.picApusAbsent = new System.Windows.Forms.PictureBox();
            this.tooltipApuAbsent = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog_Report = new System.Windows.Forms.OpenFileDialog();
            this.timerButBlink = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.gridAuroraProgrammableUnits)).BeginInit();
            this.panelUnitOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnitProgramming_Settings)).BeginInit();
            this.grouperProg_Settings_Unit.SuspendLayout();
            this.panelSelectionOptions.SuspendLayout();
            this.groupDebug_CyclicUpdate.SuspendLayout();
            this.groupTEST_PingPongMode_Settings.SuspendLayout();
            this.groupParsReloadOptions.SuspendLayout();
            this.groupProductionOptions.SuspendLayout();
            this.groupProg_Settings_General.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgFilesAbsent)).BeginInit();
            this.groupComm_Settings.SuspendLayout();
            this.groupRS485_Address_Settings.SuspendLayout();
            this.groupRS485_Converter_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApusAbsent)).BeginInit();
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
            // butRefresh_APU_List
            // 
            resources.ApplyResources(this.butRefresh_APU_List, "butRefresh_APU_List");
            this.butRefresh_APU_List.BackColor = System.Drawing.Color.Gainsboro;
            this.butRefresh_APU_List.ForeColor = System.Drawing.Color.Black;
            this.butRefresh_APU_List.Name = "butRefresh_APU_List";
            this.butRefresh_APU_List.UseVisualStyleBackColor = false;
            this.butRefresh_APU_List.Click += new System.EventHandler(this.butRefresh_APU_List_Click);
            // 
            // gridAuroraProgrammableUnits
            // 
            this.gridAuroraProgrammableUnits.AllowUserToAddRows = false;
            this.gridAuroraProgrammableUnits.AllowUserToDeleteRows = false;
            this.gridAuroraProgrammableUnits.AllowUserToResizeColumns = false;
            this.gridAuroraProgrammableUnits.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridAuroraProgrammableUnits, "gridAuroraProgrammableUnits");
            this.gridAuroraProgrammableUnits.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAuroraProgrammableUnits.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridAuroraProgrammableUnits.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridAuroraProgrammableUnits.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_ADDR,
            this.CH_TARGET,
            this.CH_PROG,
            this.CH_PROG_STATE,
            this.CH_IMG});
            this.gridAuroraProgrammableUnits.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridAuroraProgrammableUnits.MultiSelect = false;
            this.gridAuroraProgrammableUnits.Name = "gridAuroraProgrammableUnits";
            this.gridAuroraProgrammableUnits.RowHeadersVisible = false;
            this.gridAuroraProgrammableUnits.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gridAuroraProgrammableUnits.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridAuroraProgrammableUnits.RowTemplate.Height = 36;
            this.gridAuroraProgrammableUnits.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridAuroraProgrammableUnits.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAuroraProgrammableUnits_CellContentClick);
            this.gridAuroraProgrammableUnits.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridAuroraProgrammableUnits_CellContentClick);
            this.gridAuroraProgrammableUnits.SelectionChanged += new System.EventHandler(this.gridAuroraProgrammableUnits_SelectionChanged);
            // 
            // CH_ADDR
            // 
            this.CH_ADDR.FillWeight = 48.44812F;
            resources.ApplyResources(this.CH_ADDR, "CH_ADDR");
            this.CH_ADDR.Name = "CH_ADDR";
            this.CH_ADDR.ReadOnly = true;
            // 
            // CH_TARGET
            // 
            this.CH_TARGET.FillWeight = 133.5852F;
            resources.ApplyResources(this.CH_TARGET, "CH_TARGET");
            this.CH_TARGET.Name = "CH_TARGET";
            this.CH_TARGET.ReadOnly = true;
            // 
            // CH_PROG
            // 
            this.CH_PROG.FalseValue = "0";
            this.CH_PROG.FillWeight = 51.07643F;
            resources.ApplyResources(this.CH_PROG, "CH_PROG");
            this.CH_PROG.Name = "CH_PROG";
            this.CH_PROG.TrueValue = "1";
            // 
            // CH_PROG_STATE
            // 
            this.CH_PROG_STATE.FillWeight = 134.1025F;
            resources.ApplyResources(this.CH_PROG_STATE, "CH_PROG_STATE");
            this.CH_PROG_STATE.Name = "CH_PROG_STATE";
            this.CH_PROG_STATE.ReadOnly = true;
            // 
            // CH_IMG
            // 
            this.CH_IMG.FillWeight = 39.22158F;
            resources.ApplyResources(this.CH_IMG, "CH_IMG");
            this.CH_IMG.Name = "CH_IMG";
            this.CH_IMG.ReadOnly = true;
            // 
            // panelUnitOptions
            // 
            resources.ApplyResources(this.panelUnitOptions, "panelUnitOptions");
            this.panelUnitOptions.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.panelUnitOptions.Controls.Add(this.textSelectedUnitLabel);
            this.panelUnitOptions.Controls.Add(this.gridUnitProgramming_Settings);
            this.panelUnitOptions.Controls.Add(this.grouperProg_Settings_Unit);
            this.panelUnitOptions.Name = "panelUnitOptions";
            // 
            // textSelectedUnitLabel
            // 
            this.textSelectedUnitLabel.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textSelectedUnitLabel, "textSelectedUnitLabel");
            this.textSelectedUnitLabel.Name = "textSelectedUnitLabel";
            // 
            // gridUnitProgramming_Settings
            // 
            this.gridUnitProgramming_Settings.AllowUserToAddRows = false;
            this.gridUnitProgramming_Settings.AllowUserToDeleteRows = false;
            this.gridUnitProgramming_Settings.AllowUserToResizeColumns = false;
            this.gridUnitProgramming_Settings.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridUnitProgramming_Settings, "gridUnitProgramming_Settings");
            this.gridUnitProgramming_Settings.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridUnitProgramming_Settings.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.gridUnitProgramming_Settings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridUnitProgramming_Settings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn2,
            this.dataGridViewTextBoxColumn3,
            this.CH_ID,
            this.CH_PROG_NUM,
            this.CH_IMG_2,
            this.Column_CheckProg,
            this.CH_Order});
            this.gridUnitProgramming_Settings.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridUnitProgramming_Settings.MultiSelect = false;
            this.gridUnitProgramming_Settings.Name = "gridUnitProgramming_Settings";
            this.gridUnitProgramming_Settings.RowHeadersVisible = false;
            this.gridUnitProgramming_Settings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridUnitProgramming_Settings.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridUnitProgramming_Settings.RowTemplate.Height = 24;
            this.gridUnitProgramming_Settings.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.FillWeight = 148.6427F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn2, "dataGridViewTextBoxColumn2");
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.ReadOnly = true;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 125.682F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.ReadOnly = true;
            // 
            // CH_ID
            // 
            resources.ApplyResources(this.CH_ID, "CH_ID");
            this.CH_ID.Name = "CH_ID";
            this.CH_ID.ReadOnly = true;
            // 
            // CH_PROG_NUM
            // 
            resources.ApplyResources(this.CH_PROG_NUM, "CH_PROG_NUM");
            this.CH_PROG_NUM.Name = "CH_PROG_NUM";
            this.CH_PROG_NUM.ReadOnly = true;
            // 
            // CH_IMG_2
            // 
            this.CH_IMG_2.FillWeight = 49.27988F;
            resources.ApplyResources(this.CH_IMG_2, "CH_IMG_2");
            this.CH_IMG_2.Name = "CH_IMG_2";
            this.CH_IMG_2.ReadOnly = true;
            // 
            // Column_CheckProg
            // 
            this.Column_CheckProg.FalseValue = "false";
            resources.ApplyResources(this.Column_CheckProg, "Column_CheckProg");
            this.Column_CheckProg.IndeterminateValue = "false";
            this.Column_CheckProg.Name = "Column_CheckProg";
            this.Column_CheckProg.TrueValue = "true";
            // 
            // CH_Order
            // 
            resources.ApplyResources(this.CH_Order, "CH_Order");
            this.CH_Order.Name = "CH_Order";
            // 
            // grouperProg_Settings_Unit
            // 
            resources.ApplyResources(this.grouperProg_Settings_Unit, "grouperProg_Settings_Unit");
            this.grouperProg_Settings_Unit.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouperProg_Settings_Unit.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouperProg_Settings_Unit.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouperProg_Settings_Unit.BorderColor = System.Drawing.Color.Black;
            this.grouperProg_Settings_Unit.BorderThickness = 1F;
            this.grouperProg_Settings_Unit.Controls.Add(this.label5);
            this.grouperProg_Settings_Unit.Controls.Add(this.label4);
            this.grouperProg_Settings_Unit.Controls.Add(this.label3);
            this.grouperProg_Settings_Unit.Controls.Add(this.textUnit_ExtFlashMap);
            this.grouperProg_Settings_Unit.Controls.Add(this.textUnit_ProgType);
            this.grouperProg_Settings_Unit.Controls.Add(this.textUnit_Name);
            this.grouperProg_Settings_Unit.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouperProg_Settings_Unit.GroupImage = null;
            this.grouperProg_Settings_Unit.GroupTitle = "Unit info";
            this.grouperProg_Settings_Unit.Name = "grouperProg_Settings_Unit";
            this.grouperProg_Settings_Unit.PaintGroupBox = false;
            this.grouperProg_Settings_Unit.RoundCorners = 10;
            this.grouperProg_Settings_Unit.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouperProg_Settings_Unit.ShadowControl = false;
            this.grouperProg_Settings_Unit.ShadowThickness = 3;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // textUnit_ExtFlashMap
            // 
            this.textUnit_ExtFlashMap.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textUnit_ExtFlashMap, "textUnit_ExtFlashMap");
            this.textUnit_ExtFlashMap.Name = "textUnit_ExtFlashMap";
            this.textUnit_ExtFlashMap.ReadOnly = true;
            // 
            // textUnit_ProgType
            // 
            this.textUnit_ProgType.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textUnit_ProgType, "textUnit_ProgType");
            this.textUnit_ProgType.Name = "textUnit_ProgType";
            this.textUnit_ProgType.ReadOnly = true;
            // 
            // textUnit_Name
            // 
            this.textUnit_Name.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textUnit_Name, "textUnit_Name");
            this.textUnit_Name.Name = "textUnit_Name";
            this.textUnit_Name.ReadOnly = true;
            // 
            // panelSelectionOptions
            // 
            resources.ApplyResources(this.panelSelectionOptions, "panelSelectionOptions");
            this.panelSelectionOptions.BackColor = System.Drawing.Color.Gainsboro;
            this.panelSelectionOptions.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelectionOptions.Controls.Add(this.label2);
            this.panelSelectionOptions.Controls.Add(this.label1);
            this.panelSelectionOptions.Controls.Add(this.butUncheckAll);
            this.panelSelectionOptions.Controls.Add(this.butCheckAll);
            this.panelSelectionOptions.ForeColor = System.Drawing.SystemColors.Control;
            this.panelSelectionOptions.Name = "panelSelectionOptions";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Name = "label1";
            // 
            // butUncheckAll
            // 
            this.butUncheckAll.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            resources.ApplyResources(this.butUncheckAll, "butUncheckAll");
            this.butUncheckAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butUncheckAll.Name = "butUncheckAll";
            this.butUncheckAll.UseVisualStyleBackColor = true;
            this.butUncheckAll.Click += new System.EventHandler(this.butUncheckAll_Click);
            // 
            // butCheckAll
            // 
            this.butCheckAll.BackgroundImage = global::QuadaTo.Properties.Resources.op_ok;
            resources.ApplyResources(this.butCheckAll, "butCheckAll");
            this.butCheckAll.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCheckAll.Name = "butCheckAll";
            this.butCheckAll.UseVisualStyleBackColor = true;
            this.butCheckAll.Click += new System.EventHandler(this.butCheckAll_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "ben";
            this.openFileDialog.Multiselect = true;
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // groupDebug_CyclicUpdate
            // 
            resources.ApplyResources(this.groupDebug_CyclicUpdate, "groupDebug_CyclicUpdate");
            this.groupDebug_CyclicUpdate.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDebug_CyclicUpdate.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupDebug_CyclicUpdate.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDebug_CyclicUpdate.BorderColor = System.Drawing.Color.Black;
            this.groupDebug_CyclicUpdate.BorderThickness = 1F;
            this.groupDebug_CyclicUpdate.Controls.Add(this.label12);
            this.groupDebug_CyclicUpdate.Controls.Add(this.textTEST_target);
            this.groupDebug_CyclicUpdate.Controls.Add(this.checkTEST_PingPongMode);
            this.groupDebug_CyclicUpdate.Controls.Add(this.groupTEST_PingPongMode_Settings);
            this.groupDebug_CyclicUpdate.Controls.Add(this.label9);
            this.groupDebug_CyclicUpdate.Controls.Add(this.textTEST_Delay);
            this.groupDebug_CyclicUpdate.Controls.Add(this.checkTEST_SkipFlashUpdate);
            this.groupDebug_CyclicUpdate.Controls.Add(this.label8);
            this.groupDebug_CyclicUpdate.Controls.Add(this.label7);
            this.groupDebug_CyclicUpdate.Controls.Add(this.label6);
            this.groupDebug_CyclicUpdate.Controls.Add(this.butTEST);
            this.groupDebug_CyclicUpdate.Controls.Add(this.textTEST_Failed);
            this.groupDebug_CyclicUpdate.Controls.Add(this.textTEST);
            this.groupDebug_CyclicUpdate.Controls.Add(this.textTEST_Passed);
            this.groupDebug_CyclicUpdate.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDebug_CyclicUpdate.GroupImage = null;
            this.groupDebug_CyclicUpdate.GroupTitle = "DEBUG - Cyclic Update";
            this.groupDebug_CyclicUpdate.Name = "groupDebug_CyclicUpdate";
            this.groupDebug_CyclicUpdate.PaintGroupBox = false;
            this.groupDebug_CyclicUpdate.RoundCorners = 10;
            this.groupDebug_CyclicUpdate.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDebug_CyclicUpdate.ShadowControl = false;
            this.groupDebug_CyclicUpdate.ShadowThickness = 3;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // textTEST_target
            // 
            this.textTEST_target.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textTEST_target, "textTEST_target");
            this.textTEST_target.Name = "textTEST_target";
            this.textTEST_target.ReadOnly = true;
            // 
            // checkTEST_PingPongMode
            // 
            resources.ApplyResources(this.checkTEST_PingPongMode, "checkTEST_PingPongMode");
            this.checkTEST_PingPongMode.Name = "checkTEST_PingPongMode";
            this.checkTEST_PingPongMode.UseVisualStyleBackColor = true;
            this.checkTEST_PingPongMode.CheckedChanged += new System.EventHandler(this.checkTEST_PingPongMode_CheckedChanged);
            // 
            // groupTEST_PingPongMode_Settings
            // 
            resources.ApplyResources(this.groupTEST_PingPongMode_Settings, "groupTEST_PingPongMode_Settings");
            this.groupTEST_PingPongMode_Settings.Controls.Add(this.textTEST_PingPongFiles_1);
            this.groupTEST_PingPongMode_Settings.Controls.Add(this.label11);
            this.groupTEST_PingPongMode_Settings.Controls.Add(this.label10);
            this.groupTEST_PingPongMode_Settings.Controls.Add(this.textTEST_PingPongFiles_2);
            this.groupTEST_PingPongMode_Settings.Name = "groupTEST_PingPongMode_Settings";
            this.groupTEST_PingPongMode_Settings.TabStop = false;
            // 
            // textTEST_PingPongFiles_1
            // 
            resources.ApplyResources(this.textTEST_PingPongFiles_1, "textTEST_PingPongFiles_1");
            this.textTEST_PingPongFiles_1.Name = "textTEST_PingPongFiles_1";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // textTEST_PingPongFiles_2
            // 
            resources.ApplyResources(this.textTEST_PingPongFiles_2, "textTEST_PingPongFiles_2");
            this.textTEST_PingPongFiles_2.Name = "textTEST_PingPongFiles_2";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // textTEST_Delay
            // 
            this.textTEST_Delay.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textTEST_Delay, "textTEST_Delay");
            this.textTEST_Delay.Name = "textTEST_Delay";
            // 
            // checkTEST_SkipFlashUpdate
            // 
            resources.ApplyResources(this.checkTEST_SkipFlashUpdate, "checkTEST_SkipFlashUpdate");
            this.checkTEST_SkipFlashUpdate.Name = "checkTEST_SkipFlashUpdate";
            this.checkTEST_SkipFlashUpdate.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // butTEST
            // 
            this.butTEST.BackColor = System.Drawing.Color.DeepSkyBlue;
            resources.ApplyResources(this.butTEST, "butTEST");
            this.butTEST.ForeColor = System.Drawing.Color.Black;
            this.butTEST.Name = "butTEST";
            this.butTEST.UseVisualStyleBackColor = false;
            this.butTEST.Click += new System.EventHandler(this.butTEST_Click);
            // 
            // textTEST_Failed
            // 
            this.textTEST_Failed.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textTEST_Failed, "textTEST_Failed");
            this.textTEST_Failed.Name = "textTEST_Failed";
            this.textTEST_Failed.ReadOnly = true;
            // 
            // textTEST
            // 
            this.textTEST.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textTEST, "textTEST");
            this.textTEST.Name = "textTEST";
            this.textTEST.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_Value_KeyPress);
            this.textTEST.Leave += new System.EventHandler(this.textUInt32_Value_Leave);
            // 
            // textTEST_Passed
            // 
            this.textTEST_Passed.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.textTEST_Passed, "textTEST_Passed");
            this.textTEST_Passed.Name = "textTEST_Passed";
            this.textTEST_Passed.ReadOnly = true;
            // 
            // groupParsReloadOptions
            // 
            resources.ApplyResources(this.groupParsReloadOptions, "groupParsReloadOptions");
            this.groupParsReloadOptions.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupParsReloadOptions.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupParsReloadOptions.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupParsReloadOptions.BorderColor = System.Drawing.Color.Black;
            this.groupParsReloadOptions.BorderThickness = 1F;
            this.groupParsReloadOptions.Controls.Add(this.comboParsReloadOptions);
            this.groupParsReloadOptions.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupParsReloadOptions.GroupImage = null;
            this.groupParsReloadOptions.GroupTitle = "2.A - Parameters reload options";
            this.groupParsReloadOptions.Name = "groupParsReloadOptions";
            this.groupParsReloadOptions.PaintGroupBox = false;
            this.groupParsReloadOptions.RoundCorners = 10;
            this.groupParsReloadOptions.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupParsReloadOptions.ShadowControl = false;
            this.groupParsReloadOptions.ShadowThickness = 3;
            // 
            // comboParsReloadOptions
            // 
            resources.ApplyResources(this.comboParsReloadOptions, "comboParsReloadOptions");
            this.comboParsReloadOptions.FormattingEnabled = true;
            this.comboParsReloadOptions.Name = "comboParsReloadOptions";
            this.comboParsReloadOptions.SelectedIndexChanged += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // groupProductionOptions
            // 
            resources.ApplyResources(this.groupProductionOptions, "groupProductionOptions");
            this.groupProductionOptions.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupProductionOptions.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupProductionOptions.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupProductionOptions.BorderColor = System.Drawing.Color.Black;
            this.groupProductionOptions.BorderThickness = 1F;
            this.groupProductionOptions.Controls.Add(this.checkProductionOptions_SkipLorlelioDevices);
            this.groupProductionOptions.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupProductionOptions.GroupImage = null;
            this.groupProductionOptions.GroupTitle = "3 - Production options";
            this.groupProductionOptions.Name = "groupProductionOptions";
            this.groupProductionOptions.PaintGroupBox = false;
            this.groupProductionOptions.RoundCorners = 10;
            this.groupProductionOptions.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupProductionOptions.ShadowControl = false;
            this.groupProductionOptions.ShadowThickness = 3;
            // 
            // checkProductionOptions_SkipLorlelioDevices
            // 
            resources.ApplyResources(this.checkProductionOptions_SkipLorlelioDevices, "checkProductionOptions_SkipLorlelioDevices");
            this.checkProductionOptions_SkipLorlelioDevices.Name = "checkProductionOptions_SkipLorlelioDevices";
            this.checkProductionOptions_SkipLorlelioDevices.UseVisualStyleBackColor = true;
            this.checkProductionOptions_SkipLorlelioDevices.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // groupProg_Settings_General
            // 
            this.groupProg_Settings_General.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupProg_Settings_General.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupProg_Settings_General.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupProg_Settings_General.BorderColor = System.Drawing.Color.Black;
            this.groupProg_Settings_General.BorderThickness = 1F;
            this.groupProg_Settings_General.Controls.Add(this.checkUseOldRestartCheck);
            this.groupProg_Settings_General.Controls.Add(this.textExtFlashUpdate_ReloadPars_Advice);
            this.groupProg_Settings_General.Controls.Add(this.checkUseDebugOptions);
            this.groupProg_Settings_General.Controls.Add(this.checkUseBootLevelForDisplayTarget);
            this.groupProg_Settings_General.Controls.Add(this.checkSafeUpdateMode);
            this.groupProg_Settings_General.Controls.Add(this.checkUpdateIfFwIsLowerOrEqual);
            this.groupProg_Settings_General.Controls.Add(this.labelUpdateVersion_Label);
            this.groupProg_Settings_General.Controls.Add(this.labelUpdateVersion);
            this.groupProg_Settings_General.Controls.Add(this.checkSaveReport);
            this.groupProg_Settings_General.Controls.Add(this.picProgFilesAbsent);
            this.groupProg_Settings_General.Controls.Add(this.butSelectProgFiles);
            this.groupProg_Settings_General.Controls.Add(this.checkJumpFwBackup);
            this.groupProg_Settings_General.Controls.Add(this.checkRestartFromLastFailedOperation);
            this.groupProg_Settings_General.Controls.Add(this.checkStopOnFail);
            this.groupProg_Settings_General.Controls.Add(this.checkExtFlashUpdate_ReloadPars);
            this.groupProg_Settings_General.Controls.Add(this.butStartProg);
            this.groupProg_Settings_General.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupProg_Settings_General, "groupProg_Settings_General");
            this.groupProg_Settings_General.GroupImage = null;
            this.groupProg_Settings_General.GroupTitle = "2 - Update setup";
            this.groupProg_Settings_General.Name = "groupProg_Settings_General";
            this.groupProg_Settings_General.PaintGroupBox = false;
            this.groupProg_Settings_General.RoundCorners = 10;
            this.groupProg_Settings_General.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupProg_Settings_General.ShadowControl = false;
            this.groupProg_Settings_General.ShadowThickness = 3;
            // 
            // checkUseOldRestartCheck
            // 
            resources.ApplyResources(this.checkUseOldRestartCheck, "checkUseOldRestartCheck");
            this.checkUseOldRestartCheck.Name = "checkUseOldRestartCheck";
            this.checkUseOldRestartCheck.UseVisualStyleBackColor = true;
            this.checkUseOldRestartCheck.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // textExtFlashUpdate_ReloadPars_Advice
            // 
            this.textExtFlashUpdate_ReloadPars_Advice.BackColor = System.Drawing.Color.Gainsboro;
            this.textExtFlashUpdate_ReloadPars_Advice.BorderStyle = System.Windows.Forms.BorderStyle.None;
            resources.ApplyResources(this.textExtFlashUpdate_ReloadPars_Advice, "textExtFlashUpdate_ReloadPars_Advice");
            this.textExtFlashUpdate_ReloadPars_Advice.Name = "textExtFlashUpdate_ReloadPars_Advice";
            // 
            // checkUseDebugOptions
            // 
            resources.ApplyResources(this.checkUseDebugOptions, "checkUseDebugOptions");
            this.checkUseDebugOptions.Name = "checkUseDebugOptions";
            this.checkUseDebugOptions.UseVisualStyleBackColor = true;
            this.checkUseDebugOptions.CheckedChanged += new System.EventHandler(this.checkUseDebugOptions_CheckedChanged);
            // 
            // checkUseBootLevelForDisplayTarget
            // 
            resources.ApplyResources(this.checkUseBootLevelForDisplayTarget, "checkUseBootLevelForDisplayTarget");
            this.checkUseBootLevelForDisplayTarget.BackColor = System.Drawing.Color.Yellow;
            this.checkUseBootLevelForDisplayTarget.Name = "checkUseBootLevelForDisplayTarget";
            this.checkUseBootLevelForDisplayTarget.UseVisualStyleBackColor = false;
            // 
            // checkSafeUpdateMode
            // 
            resources.ApplyResources(this.checkSafeUpdateMode, "checkSafeUpdateMode");
            this.checkSafeUpdateMode.Checked = true;
            this.checkSafeUpdateMode.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkSafeUpdateMode.Name = "checkSafeUpdateMode";
            this.checkSafeUpdateMode.UseVisualStyleBackColor = true;
            this.checkSafeUpdateMode.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // checkUpdateIfFwIsLowerOrEqual
            // 
            resources.ApplyResources(this.checkUpdateIfFwIsLowerOrEqual, "checkUpdateIfFwIsLowerOrEqual");
            this.checkUpdateIfFwIsLowerOrEqual.Name = "checkUpdateIfFwIsLowerOrEqual";
            this.checkUpdateIfFwIsLowerOrEqual.UseVisualStyleBackColor = true;
            this.checkUpdateIfFwIsLowerOrEqual.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // labelUpdateVersion_Label
            // 
            resources.ApplyResources(this.labelUpdateVersion_Label, "labelUpdateVersion_Label");
            this.labelUpdateVersion_Label.Name = "labelUpdateVersion_Label";
            // 
            // labelUpdateVersion
            // 
            resources.ApplyResources(this.labelUpdateVersion, "labelUpdateVersion");
            this.labelUpdateVersion.Name = "labelUpdateVersion";
            // 
            // checkSaveReport
            // 
            resources.ApplyResources(this.checkSaveReport, "checkSaveReport");
            this.checkSaveReport.Name = "checkSaveReport";
            this.checkSaveReport.UseVisualStyleBackColor = true;
            this.checkSaveReport.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // picProgFilesAbsent
            // 
            this.picProgFilesAbsent.BackgroundImage = global::QuadaTo.Properties.Resources.warning_32;
            resources.ApplyResources(this.picProgFilesAbsent, "picProgFilesAbsent");
            this.picProgFilesAbsent.Name = "picProgFilesAbsent";
            this.picProgFilesAbsent.TabStop = false;
            // 
            // butSelectProgFiles
            // 
            this.butSelectProgFiles.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.butSelectProgFiles, "butSelectProgFiles");
            this.butSelectProgFiles.ForeColor = System.Drawing.Color.Black;
            this.butSelectProgFiles.Name = "butSelectProgFiles";
            this.butSelectProgFiles.UseVisualStyleBackColor = false;
            this.butSelectProgFiles.Click += new System.EventHandler(this.butSelectProgFiles_Click);
            // 
            // checkJumpFwBackup
            // 
            resources.ApplyResources(this.checkJumpFwBackup, "checkJumpFwBackup");
            this.checkJumpFwBackup.Checked = true;
            this.checkJumpFwBackup.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkJumpFwBackup.Name = "checkJumpFwBackup";
            this.checkJumpFwBackup.UseVisualStyleBackColor = true;
            this.checkJumpFwBackup.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // checkRestartFromLastFailedOperation
            // 
            resources.ApplyResources(this.checkRestartFromLastFailedOperation, "checkRestartFromLastFailedOperation");
            this.checkRestartFromLastFailedOperation.Name = "checkRestartFromLastFailedOperation";
            this.checkRestartFromLastFailedOperation.UseVisualStyleBackColor = true;
            this.checkRestartFromLastFailedOperation.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // checkStopOnFail
            // 
            resources.ApplyResources(this.checkStopOnFail, "checkStopOnFail");
            this.checkStopOnFail.Checked = true;
            this.checkStopOnFail.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkStopOnFail.Name = "checkStopOnFail";
            this.checkStopOnFail.UseVisualStyleBackColor = true;
            this.checkStopOnFail.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // checkExtFlashUpdate_ReloadPars
            // 
            resources.ApplyResources(this.checkExtFlashUpdate_ReloadPars, "checkExtFlashUpdate_ReloadPars");
            this.checkExtFlashUpdate_ReloadPars.Checked = true;
            this.checkExtFlashUpdate_ReloadPars.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkExtFlashUpdate_ReloadPars.Name = "checkExtFlashUpdate_ReloadPars";
            this.checkExtFlashUpdate_ReloadPars.UseVisualStyleBackColor = true;
            this.checkExtFlashUpdate_ReloadPars.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // butStartProg
            // 
            this.butStartProg.BackColor = System.Drawing.Color.Gainsboro;
            resources.ApplyResources(this.butStartProg, "butStartProg");
            this.butStartProg.ForeColor = System.Drawing.Color.Black;
            this.butStartProg.Name = "butStartProg";
            this.butStartProg.UseVisualStyleBackColor = false;
            this.butStartProg.Click += new System.EventHandler(this.butStartProg_Click);
            // 
            // groupComm_Settings
            // 
            this.groupComm_Settings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupComm_Settings.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupComm_Settings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupComm_Settings.BorderColor = System.Drawing.Color.Black;
            this.groupComm_Settings.BorderThickness = 1F;
            this.groupComm_Settings.Controls.Add(this.groupRS485_Address_Settings);
            this.groupComm_Settings.Controls.Add(this.groupRS485_Converter_Settings);
            this.groupComm_Settings.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupComm_Settings, "groupComm_Settings");
            this.groupComm_Settings.GroupImage = null;
            this.groupComm_Settings.GroupTitle = "1 - Communication setup";
            this.groupComm_Settings.Name = "groupComm_Settings";
            this.groupComm_Settings.PaintGroupBox = false;
            this.groupComm_Settings.RoundCorners = 10;
            this.groupComm_Settings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupComm_Settings.ShadowControl = false;
            this.groupComm_Settings.ShadowThickness = 3;
            // 
            // groupRS485_Address_Settings
            // 
            this.groupRS485_Address_Settings.Controls.Add(this.radioUseAllAddr);
            this.groupRS485_Address_Settings.Controls.Add(this.radioUseSingleAddr);
            this.groupRS485_Address_Settings.Controls.Add(this.radioUseRangeAddr);
            this.groupRS485_Address_Settings.Controls.Add(this.textRangeAddr_MAX);
            this.groupRS485_Address_Settings.Controls.Add(this.textRangeAddr_MIN);
            this.groupRS485_Address_Settings.Controls.Add(this.textSingleAddr);
            resources.ApplyResources(this.groupRS485_Address_Settings, "groupRS485_Address_Settings");
            this.groupRS485_Address_Settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupRS485_Address_Settings.Name = "groupRS485_Address_Settings";
            this.groupRS485_Address_Settings.TabStop = false;
            // 
            // radioUseAllAddr
            // 
            resources.ApplyResources(this.radioUseAllAddr, "radioUseAllAddr");
            this.radioUseAllAddr.Checked = true;
            this.radioUseAllAddr.Name = "radioUseAllAddr";
            this.radioUseAllAddr.TabStop = true;
            this.radioUseAllAddr.UseVisualStyleBackColor = true;
            this.radioUseAllAddr.Click += new System.EventHandler(this.radioAddrRangeSelection_Click);
            // 
            // radioUseSingleAddr
            // 
            resources.ApplyResources(this.radioUseSingleAddr, "radioUseSingleAddr");
            this.radioUseSingleAddr.Name = "radioUseSingleAddr";
            this.radioUseSingleAddr.UseVisualStyleBackColor = true;
            this.radioUseSingleAddr.Click += new System.EventHandler(this.radioAddrRangeSelection_Click);
            // 
            // radioUseRangeAddr
            // 
            resources.ApplyResources(this.radioUseRangeAddr, "radioUseRangeAddr");
            this.radioUseRangeAddr.Name = "radioUseRangeAddr";
            this.radioUseRangeAddr.UseVisualStyleBackColor = true;
            this.radioUseRangeAddr.Click += new System.EventHandler(this.radioAddrRangeSelection_Click);
            // 
            // textRangeAddr_MAX
            // 
            this.textRangeAddr_MAX.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textRangeAddr_MAX, "textRangeAddr_MAX");
            this.textRangeAddr_MAX.Name = "textRangeAddr_MAX";
            this.textRangeAddr_MAX.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSingleAddr_KeyPress);
            this.textRangeAddr_MAX.Leave += new System.EventHandler(this.textSingleAddr_Leave);
            // 
            // textRangeAddr_MIN
            // 
            this.textRangeAddr_MIN.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textRangeAddr_MIN, "textRangeAddr_MIN");
            this.textRangeAddr_MIN.Name = "textRangeAddr_MIN";
            this.textRangeAddr_MIN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSingleAddr_KeyPress);
            this.textRangeAddr_MIN.Leave += new System.EventHandler(this.textSingleAddr_Leave);
            // 
            // textSingleAddr
            // 
            this.textSingleAddr.BackColor = System.Drawing.Color.White;
            resources.ApplyResources(this.textSingleAddr, "textSingleAddr");
            this.textSingleAddr.Name = "textSingleAddr";
            this.textSingleAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textSingleAddr_KeyPress);
            this.textSingleAddr.Leave += new System.EventHandler(this.textSingleAddr_Leave);
            // 
            // groupRS485_Converter_Settings
            // 
            this.groupRS485_Converter_Settings.Controls.Add(this.radioUseAuroraConverter);
            this.groupRS485_Converter_Settings.Controls.Add(this.radioUseOtherConverter);
            resources.ApplyResources(this.groupRS485_Converter_Settings, "groupRS485_Converter_Settings");
            this.groupRS485_Converter_Settings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.groupRS485_Converter_Settings.Name = "groupRS485_Converter_Settings";
            this.groupRS485_Converter_Settings.TabStop = false;
            // 
            // radioUseAuroraConverter
            // 
            resources.ApplyResources(this.radioUseAuroraConverter, "radioUseAuroraConverter");
            this.radioUseAuroraConverter.Name = "radioUseAuroraConverter";
            this.radioUseAuroraConverter.UseVisualStyleBackColor = true;
            // 
            // radioUseOtherConverter
            // 
            resources.ApplyResources(this.radioUseOtherConverter, "radioUseOtherConverter");
            this.radioUseOtherConverter.Checked = true;
            this.radioUseOtherConverter.Name = "radioUseOtherConverter";
            this.radioUseOtherConverter.TabStop = true;
            this.radioUseOtherConverter.UseVisualStyleBackColor = true;
            this.radioUseOtherConverter.Click += new System.EventHandler(this.checkProgSettings_Click);
            // 
            // picApusAbsent
            // 
            resources.ApplyResources(this.picApusAbsent, "picApusAbsent");
            this.picApusAbsent.BackgroundImage = global::QuadaTo.Properties.Resources.warning_32;
            this.picApusAbsent.Name = "picApusAbsent";
            this.picApusAbsent.TabStop = false;
            // 
            // openFileDialog_Report
            // 
            this.openFileDialog_Report.CheckFileExists = false;
            this.openFileDialog_Report.DefaultExt = "txt";
            resources.ApplyResources(this.openFileDialog_Report, "openFileDialog_Report");
            // 
            // timerButBlink
            // 
            this.timerButBlink.Enabled = true;
            this.timerButBlink.Interval = 1000;
            this.timerButBlink.Tick += new System.EventHandler(this.timerButBlink_Tick);
            // 
            // Workspace_Programming_Manager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupDebug_CyclicUpdate);
            this.Controls.Add(this.groupParsReloadOptions);
            this.Controls.Add(this.groupProductionOptions);
            this.Controls.Add(this.picApusAbsent);
            this.Controls.Add(this.panelSelectionOptions);
            this.Controls.Add(this.panelUnitOptions);
            this.Controls.Add(this.groupProg_Settings_General);
            this.Controls.Add(this.gridAuroraProgrammableUnits);
            this.Controls.Add(this.groupComm_Settings);
            this.Controls.Add(this.butRefresh_APU_List);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Programming_Manager";
            this.Load += new System.EventHandler(this.Workspace_Programming_Manager_Load);
            this.ParentChanged += new System.EventHandler(this.Workspace_Programming_Manager_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridAuroraProgrammableUnits)).EndInit();
            this.panelUnitOptions.ResumeLayout(false);
            this.panelUnitOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridUnitProgramming_Settings)).EndInit();
            this.grouperProg_Settings_Unit.ResumeLayout(false);
            this.grouperProg_Settings_Unit.PerformLayout();
            this.panelSelectionOptions.ResumeLayout(false);
            this.panelSelectionOptions.PerformLayout();
            this.groupDebug_CyclicUpdate.ResumeLayout(false);
            this.groupDebug_CyclicUpdate.PerformLayout();
            this.groupTEST_PingPongMode_Settings.ResumeLayout(false);
            this.groupTEST_PingPongMode_Settings.PerformLayout();
            this.groupParsReloadOptions.ResumeLayout(false);
            this.groupProductionOptions.ResumeLayout(false);
            this.groupProductionOptions.PerformLayout();
            this.groupProg_Settings_General.ResumeLayout(false);
            this.groupProg_Settings_General.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picProgFilesAbsent)).EndInit();
            this.groupComm_Settings.ResumeLayout(false);
            this.groupRS485_Address_Settings.ResumeLayout(false);
            this.groupRS485_Address_Settings.PerformLayout();
            this.groupRS485_Converter_Settings.ResumeLayout(false);
            this.groupRS485_Converter_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApusAbsent)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}

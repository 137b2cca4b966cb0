namespace QuadaTo.Workspaces
{
    partial class Workspace_Parameters
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Parameters));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle48 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle49 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.gridVARS = new System.Windows.Forms.DataGridView();
            this.CH_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_R_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_PAR_ID_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_DataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_OwnerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_OwnerGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_Conf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_MIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_MAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_STEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_MU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_READ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_VAL_NODE_CONF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_VAL_NODE_RUN_TIME = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_VAL_DEFAULT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_VAL_DEFAULT_BY_OBJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PREDEFINEDLOADPOLICY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_INTERCOMINDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_INTERCOMDATATYPE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_INTERCOMSHARINGPRIORITY = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DEBUG_COUNTER_VALUE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip_gridVARS = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butClearREAD_Marked = new System.Windows.Forms.Button();
            this.butClearWRITE_Marked = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_XML = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_XML = new System.Windows.Forms.OpenFileDialog();
            this.panelGS_States = new System.Windows.Forms.Panel();
            this.butGS_Refresh = new System.Windows.Forms.Button();
            this.labelCOUNTRY_timer = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_conf = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_index = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelMODEL_load_policy = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelMODEL_new_ID = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelGRID_load_policy = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelGRID_new_ID = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelUSER_State_Memory = new System.Windows.Forms.Label();
            this.labelGS_State_Memory = new System.Windows.Forms.Label();
            this.labelGS_State_Operative = new System.Windows.Forms.Label();
            this.labelGS_State_Main = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip_butGS_Refresh = new System.Windows.Forms.ToolTip(this.components);
            this.textSetCounterMax = new System.Windows.Forms.TextBox();
            this.butReadVARS = new System.Windows.Forms.Button();
            this.checkWriteMarked = new System.Windows.Forms.CheckBox();
            this.butWriteVARS = new System.Windows.Forms.Button();
            this.checkReadChecked = new System.Windows.Forms.CheckBox();
            this.checkReadBackAfterWrite = new System.Windows.Forms.CheckBox();
            this.checkReadAlsoConfValue = new System.Windows.Forms.CheckBox();
            this.checkReadAlsoRunTimeValue = new System.Windows.Forms.CheckBox();
            this.butValues_Save = new System.Windows.Forms.Button();
            this.butValues_Load = new System.Windows.Forms.Button();
            this.checkSaveOnlyReadMarkedValues = new System.Windows.Forms.CheckBox();
            this.tabOptions = new System.Windows.Forms.TabControl();
            this.tabOptions_User = new System.Windows.Forms.TabPage();
            this.textTargetModuleIndex = new System.Windows.Forms.TextBox();
            this.checkReadAlsoDebugCounter = new System.Windows.Forms.CheckBox();
            this.checkReadAlsoAdditionalInfo = new System.Windows.Forms.CheckBox();
            this.groupTesting = new System.Windows.Forms.GroupBox();
            this.butTesting_Start = new System.Windows.Forms.Button();
            this.comboTesting_Options = new System.Windows.Forms.ComboBox();
            this.checkCompareRunTimeValueWithDefaultValue = new System.Windows.Forms.CheckBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.labelObjectId_H = new System.Windows.Forms.Label();
            this.labelObjectId_L = new System.Windows.Forms.Label();
            this.textObjectId_H = new System.Windows.Forms.TextBox();
            this.textObjectId_L = new System.Windows.Forms.TextBox();
            this.labelObjectType = new System.Windows.Forms.Label();
            this.comboObjectType = new System.Windows.Forms.ComboBox();
            this.checkReadAlsoDefByObjectValue = new System.Windows.Forms.CheckBox();
            this.checkReadAlsoDefValue = new System.Windows.Forms.CheckBox();
            this.checkSaveRunValues_PcomNodesOnly = new System.Windows.Forms.CheckBox();
            this.checkSaveRunValues_Invalidonly = new System.Windows.Forms.CheckBox();
            this.butUserPars_Search_Prv = new System.Windows.Forms.Button();
            this.butUserPars_Search_Next = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textUserPars_Search = new System.Windows.Forms.TextBox();
            this.checkCompareEEpromValueWithRunTimeValue = new System.Windows.Forms.CheckBox();
            this.checkUpdateRelatedParsByForm = new System.Windows.Forms.CheckBox();
            this.comboTargetNodeId = new System.Windows.Forms.ComboBox();
            this.checkAccessTargetNode = new System.Windows.Forms.CheckBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.tabOptions_GlobalSettings = new System.Windows.Forms.TabPage();
            this.tabOptions_DeratingSlots = new System.Windows.Forms.TabPage();
            this.label32 = new System.Windows.Forms.Label();
            this.comboDeratingSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabOptions_ThermalProtectionSlots = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.comboThermalProtectionSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabOption_FanSlots = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.comboFanSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabOption_DIO = new System.Windows.Forms.TabPage();
            this.tabDIO = new System.Windows.Forms.TabControl();
            this.tabDIO_DIN = new System.Windows.Forms.TabPage();
            this.label39 = new System.Windows.Forms.Label();
            this.comboDINSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabDIO_DOUT = new System.Windows.Forms.TabPage();
            this.label67 = new System.Windows.Forms.Label();
            this.comboDOUTSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabOptions_PwmSlots = new System.Windows.Forms.TabPage();
            this.comboPwmSlot_Sel = new System.Windows.Forms.ComboBox();
            this.tabOption_StandAlone = new System.Windows.Forms.TabPage();
            this.timerDeratingSlot_Graph = new System.Windows.Forms.Timer(this.components);
            this.toolTip_textSetCounterMax = new System.Windows.Forms.ToolTip(this.components);
            this.grouper1 = new CallaVio.Controls.Grouper();
            this.comboBox_indexcountry = new System.Windows.Forms.ComboBox();
            this.checkCOUNTRY_Freeze = new System.Windows.Forms.CheckBox();
            this.gridCountryTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRID_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANG_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butCOUNTRY_Reset = new System.Windows.Forms.Button();
            this.butCOUNTRY_Get = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.butCOUNTRY_Load = new System.Windows.Forms.Button();
            this.textCOUNTRY_Index = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.comboCOUNTRY_Load_Policy = new System.Windows.Forms.ComboBox();
            this.groupMODEL = new CallaVio.Controls.Grouper();
            this.label91 = new System.Windows.Forms.Label();
            this.comboMODEL_Load_Policy = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.butMODEL_Get_Objects = new System.Windows.Forms.Button();
            this.butMODEL_Load = new System.Windows.Forms.Button();
            this.comboMODEL_Objects = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textMODEL_ID_High = new System.Windows.Forms.TextBox();
            this.textMODEL_ID_Low = new System.Windows.Forms.TextBox();
            this.labelMODEL_actual_ID = new System.Windows.Forms.Label();
            this.groupGRID = new CallaVio.Controls.Grouper();
            this.label96 = new System.Windows.Forms.Label();
            this.checkGRID_Freeze = new System.Windows.Forms.CheckBox();
            this.comboGRID_Objects = new System.Windows.Forms.ComboBox();
            this.comboGRID_Load_Policy = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.butGRID_Get_Objects = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textGRID_ID_High = new System.Windows.Forms.TextBox();
            this.butGRID_Load = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textGRID_ID_Low = new System.Windows.Forms.TextBox();
            this.labelGRID_actual_ID = new System.Windows.Forms.Label();
            this.groupDeratingSlot_Settings = new CallaVio.Controls.Grouper();
            this.label24 = new System.Windows.Forms.Label();
            this.legendDeratingSlot_Graph = new NationalInstruments.UI.WindowsForms.Legend();
            this.butDeratingSlot_Graph_Monitor = new System.Windows.Forms.Button();
            this.graphDeratingSlot = new RenviLin.RenviLin_Graph();
            this.butDeratingSlot_Set = new System.Windows.Forms.Button();
            this.groupDeratingSlot_Conf = new System.Windows.Forms.GroupBox();
            this.checkDeratingSlot_SaturateOnOstart = new System.Windows.Forms.CheckBox();
            this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop = new System.Windows.Forms.CheckBox();
            this.labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop = new System.Windows.Forms.Label();
            this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop = new System.Windows.Forms.TextBox();
            this.checkDeratingSlot_Conf_RampEnable_Increase = new System.Windows.Forms.CheckBox();
            this.checkDeratingSlot_Conf_RampEnable_Decrease = new System.Windows.Forms.CheckBox();
            this.labelDeratingSlot_Conf_UI_Status_BitIndex = new System.Windows.Forms.Label();
            this.textDeratingSlot_Conf_UI_Status_BitIndex = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_Conf_POW_Status_BitIndex = new System.Windows.Forms.Label();
            this.textDeratingSlot_Conf_POW_Status_BitIndex = new System.Windows.Forms.TextBox();
            this.groupDeratingSlot_Control = new System.Windows.Forms.GroupBox();
            this.labelDeratingSlot_Control_Ostop = new System.Windows.Forms.Label();
            this.textDeratingSlot_Control_Ostart = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_Control_RampSlope = new System.Windows.Forms.Label();
            this.textDeratingSlot_Control_RampSlope = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_Control_Ostart = new System.Windows.Forms.Label();
            this.textDeratingSlot_Control_Ostop = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_Control_Istop = new System.Windows.Forms.Label();
            this.textDeratingSlot_Control_Istop = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_Control_Istart = new System.Windows.Forms.Label();
            this.textDeratingSlot_Control_Istart = new System.Windows.Forms.TextBox();
            this.groupDeratingSlot_OutputValue = new System.Windows.Forms.GroupBox();
            this.textDeratingSlot_OutputValue_OwnerGroup = new System.Windows.Forms.TextBox();
            this.textDeratingSlot_OutputId_Label = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_OutputValue_Owner = new System.Windows.Forms.Label();
            this.textDeratingSlot_OutputValue_OwnerID = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_OutputValue_DataType = new System.Windows.Forms.Label();
            this.comboDeratingSlot_OutputValue_DataType = new System.Windows.Forms.ComboBox();
            this.labelDeratingSlot_OutputValue_Index = new System.Windows.Forms.Label();
            this.textDeratingSlot_OutputValue_Index = new System.Windows.Forms.TextBox();
            this.groupDeratingSlot_InputValue = new System.Windows.Forms.GroupBox();
            this.textDeratingSlot_InputValue_OwnerGroup = new System.Windows.Forms.TextBox();
            this.butDeratingSlot_InputValue_InputOffset_Set = new System.Windows.Forms.Button();
            this.textDeratingSlot_InputValue_Label = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.labelDeratingSlot_InputValue_Owner = new System.Windows.Forms.Label();
            this.textDeratingSlot_InputValue_Ioffset = new System.Windows.Forms.TextBox();
            this.textDeratingSlot_InputValue_OwnerID = new System.Windows.Forms.TextBox();
            this.labelDeratingSlot_InputValue_DataType = new System.Windows.Forms.Label();
            this.comboDeratingSlot_InputValue_DataType = new System.Windows.Forms.ComboBox();
            this.labelDeratingSlot_InputValue_Index = new System.Windows.Forms.Label();
            this.textDeratingSlot_InputValue_Index = new System.Windows.Forms.TextBox();
            this.checkDeratingSlot_Enable = new System.Windows.Forms.CheckBox();
            this.butDeratingSlot_Get = new System.Windows.Forms.Button();
            this.grouper2 = new CallaVio.Controls.Grouper();
            this.checkThermalProtectionSlot_UTH_Enable = new System.Windows.Forms.CheckBox();
            this.butThermalProtectionSlot_Set = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_UTH_RestoreHysteresis = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_UTH = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_OTH_RestoreHysteresis = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_OTH = new System.Windows.Forms.TextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.textThermalProtectionSlot_InputId_Label = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_Ioffset = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_InputId_DeviceId = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.comboThermalProtectionSlot_InputId_DataType = new System.Windows.Forms.ComboBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textThermalProtectionSlot_InputId_Index = new System.Windows.Forms.TextBox();
            this.checkThermalProtectionSlot_OTH_Enable = new System.Windows.Forms.CheckBox();
            this.butThermalProtectionSlot_Get = new System.Windows.Forms.Button();
            this.grouper3 = new CallaVio.Controls.Grouper();
            this.groupBoxFanConfiguration = new System.Windows.Forms.GroupBox();
            this.checkFanSlot_Conf_Enable_SelfTest = new System.Windows.Forms.CheckBox();
            this.checkFanSlot_Conf_Enable_Clearing = new System.Windows.Forms.CheckBox();
            this.checkFanSlot_Conf_Enable_SpeedFault = new System.Windows.Forms.CheckBox();
            this.groupBoxInputOff = new System.Windows.Forms.GroupBox();
            this.butDeratingSlot_Set_InputOFF_Offset = new System.Windows.Forms.Button();
            this.textFanSlot_InputOFF_ID_Label = new System.Windows.Forms.TextBox();
            this.label106 = new System.Windows.Forms.Label();
            this.textFanSlot_InputOFF_offset = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.textFanSlot_InputOFF_ID_DeviceId = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.comboFanSlot_InputOFF_ID_DataType = new System.Windows.Forms.ComboBox();
            this.label109 = new System.Windows.Forms.Label();
            this.textFanSlot_InputOFF_ID_Index = new System.Windows.Forms.TextBox();
            this.groupBox_inputmeasureforcingfanstop = new System.Windows.Forms.GroupBox();
            this.textFanSlot_InputId_forcingstop_Label = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textFanSlot_DeviceIDForcingFanStop = new System.Windows.Forms.TextBox();
            this.label98 = new System.Windows.Forms.Label();
            this.comboFanSlot_DatatypeForcingFanStop = new System.Windows.Forms.ComboBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textFanSlot_InputIdForcingFanStop_Index = new System.Windows.Forms.TextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textFanSlot_OnwerId_DeviceId = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.comboFanSlot_OnwerId_DataType = new System.Windows.Forms.ComboBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textFanSlot_OnwerId_Index = new System.Windows.Forms.TextBox();
            this.butFanSlot_Set = new System.Windows.Forms.Button();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textFanSlot_OutputId_DeviceId = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.comboFanSlot_OutputId_DataType = new System.Windows.Forms.ComboBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textFanSlot_OutputId_Index = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.textFanSlot_FanFaultTripTime = new System.Windows.Forms.TextBox();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.textFanSlot_FanOnTime = new System.Windows.Forms.TextBox();
            this.textFanSlot_IHysteresis = new System.Windows.Forms.TextBox();
            this.label110 = new System.Windows.Forms.Label();
            this.textFanSlot_Ioff_Cooling = new System.Windows.Forms.TextBox();
            this.label111 = new System.Windows.Forms.Label();
            this.textFanSlot_Ioff_Defrost = new System.Windows.Forms.TextBox();
            this.textFanSlot_IHysteresisForcingFanStop = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.textFanSlot_IMinForcingStop = new System.Windows.Forms.TextBox();
            this.label73 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textFanSlot_SFault = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.textFanSlot_Ion_Cooling = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textFanSlot_Ion_Defrost = new System.Windows.Forms.TextBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.butFanSlot_Set_InputON_Offset = new System.Windows.Forms.Button();
            this.textFanSlot_InputON_ID_Label = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.textFanSlot_InputON_offset = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textFanSlot_InputON_ID_DeviceId = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.comboFanSlot_InputON_ID_DataType = new System.Windows.Forms.ComboBox();
            this.label58 = new System.Windows.Forms.Label();
            this.textFanSlot_InputON_ID_Index = new System.Windows.Forms.TextBox();
            this.checkFanSlot_Enable = new System.Windows.Forms.CheckBox();
            this.butFanSlot_Get = new System.Windows.Forms.Button();
            this.grouper4 = new CallaVio.Controls.Grouper();
            this.butDINSlot_Set = new System.Windows.Forms.Button();
            this.groupDINSlot = new System.Windows.Forms.GroupBox();
            this.checkDIN_CustomMode = new System.Windows.Forms.CheckBox();
            this.textDIN_CustomMode = new System.Windows.Forms.TextBox();
            this.comboDINMode = new System.Windows.Forms.ComboBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textDINDebouncing = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textDINTrigger = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.checkDINSlot_Enable = new System.Windows.Forms.CheckBox();
            this.butDINSlot_Get = new System.Windows.Forms.Button();
            this.grouper5 = new CallaVio.Controls.Grouper();
            this.gridAlarmContact_Conf = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.butDOUTSlot_Set = new System.Windows.Forms.Button();
            this.groupDOUTSlot = new System.Windows.Forms.GroupBox();
            this.textDOUT_CustomMode = new System.Windows.Forms.TextBox();
            this.comboDOUTMode = new System.Windows.Forms.ComboBox();
            this.checkDOUT_CustomMode = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label62 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.checkDOUTSlot_Enable = new System.Windows.Forms.CheckBox();
            this.butDOUTSlot_Get = new System.Windows.Forms.Button();
            this.grouper6 = new CallaVio.Controls.Grouper();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label75 = new System.Windows.Forms.Label();
            this.comboPwmSlot_Conf_OutputMode_CH_B_D = new System.Windows.Forms.ComboBox();
            this.label86 = new System.Windows.Forms.Label();
            this.comboPwmSlot_Conf_OutputMode_CH_A_C = new System.Windows.Forms.ComboBox();
            this.label85 = new System.Windows.Forms.Label();
            this.comboPwmSlot_Conf_CounterClearMode = new System.Windows.Forms.ComboBox();
            this.label76 = new System.Windows.Forms.Label();
            this.comboPwmSlot_Conf_ClockEdgeMode = new System.Windows.Forms.ComboBox();
            this.comboPwmSlot_Conf_Prescaler = new System.Windows.Forms.ComboBox();
            this.label74 = new System.Windows.Forms.Label();
            this.checkPwmSlot_Enable = new System.Windows.Forms.CheckBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.label78 = new System.Windows.Forms.Label();
            this.textPwmSlot_OutputId_DeviceId = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.comboPwmSlot_OutputId_DataType = new System.Windows.Forms.ComboBox();
            this.label80 = new System.Windows.Forms.Label();
            this.textPwmSlot_OutputId_Index = new System.Windows.Forms.TextBox();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.label81 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.textPwmSlot_Ioffset = new System.Windows.Forms.TextBox();
            this.textPwmSlot_InputId_DeviceId = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.comboPwmSlot_InputId_DataType = new System.Windows.Forms.ComboBox();
            this.label84 = new System.Windows.Forms.Label();
            this.textPwmSlot_InputId_Index = new System.Windows.Forms.TextBox();
            this.butPwmSlot_Set = new System.Windows.Forms.Button();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textPwmSlot_MinimumDuty = new System.Windows.Forms.TextBox();
            this.butPwmSlot_Get = new System.Windows.Forms.Button();
            this.grouper7 = new CallaVio.Controls.Grouper();
            this.checkStandAlone_ConfReg_Bit0 = new System.Windows.Forms.CheckBox();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.textStandAlone_MinGridVoltage = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.textStandAlone_TOUT_MinGridVoltage = new System.Windows.Forms.TextBox();
            this.label102 = new System.Windows.Forms.Label();
            this.groupBox18 = new System.Windows.Forms.GroupBox();
            this.textStandAlone_MaxGridVoltage = new System.Windows.Forms.TextBox();
            this.label94 = new System.Windows.Forms.Label();
            this.textStandAlone_TOUT_MaxGridVoltage = new System.Windows.Forms.TextBox();
            this.label101 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.checkStandAlone_ConfReg_Bit2 = new System.Windows.Forms.CheckBox();
            this.checkStandAlone_ConfReg_Bit1 = new System.Windows.Forms.CheckBox();
            this.comboStandAlone_IDRelayBoard = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.comboStandAlone_InputMode = new System.Windows.Forms.ComboBox();
            this.label92 = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.comboStandAlone_Mode = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.textStandAlone_DelayNextConnection = new System.Windows.Forms.TextBox();
            this.butStandAlone_Set = new System.Windows.Forms.Button();
            this.butStandAlone_Get = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).BeginInit();
            this.panelListVARSmenu.SuspendLayout();
            this.panelGS_States.SuspendLayout();
            this.tabOptions.SuspendLayout();
            this.tabOptions_User.SuspendLayout();
            this.groupTesting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.tabOptions_GlobalSettings.SuspendLayout();
            this.tabOptions_DeratingSlots.SuspendLayout();
            this.tabOptions_ThermalProtectionSlots.SuspendLayout();
            this.tabOption_FanSlots.SuspendLayout();
            this.tabOption_DIO.SuspendLayout();
            this.tabDIO.SuspendLayout();
            this.tabDIO_DIN.SuspendLayout();
            this.tabDIO_DOUT.SuspendLayout();
            this.tabOptions_PwmSlots.SuspendLayout();
            this.tabOption_StandAlone.SuspendLayout();
            this.grouper1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).BeginInit();
            this.groupMODEL.SuspendLayout();
            this.groupGRID.SuspendLayout();
            this.groupDeratingSlot_Settings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendDeratingSlot_Graph)).BeginInit();
            this.groupDeratingSlot_Conf.SuspendLayout();
            this.groupDeratingSlot_Control.SuspendLayout();
            this.groupDeratingSlot_OutputValue.SuspendLayout();
            this.groupDeratingSlot_InputValue.SuspendLayout();
            this.grouper2.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.grouper3.SuspendLayout();
            this.groupBoxFanConfiguration.SuspendLayout();
            this.groupBoxInputOff.SuspendLayout();
            this.groupBox_inputmeasureforcingfanstop.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.grouper4.SuspendLayout();
            this.groupDINSlot.SuspendLayout();
            this.grouper5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmContact_Conf)).BeginInit();
            this.groupDOUTSlot.SuspendLayout();
            this.grouper6.SuspendLayout();
            this.groupBox15.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.grouper7.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.groupBox16.SuspendLayout();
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
            // gridVARS
            // 
            this.gridVARS.AllowUserToAddRows = false;
            this.gridVARS.AllowUserToDeleteRows = false;
            this.gridVARS.AllowUserToResizeColumns = false;
            this.gridVARS.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridVARS, "gridVARS");
            this.gridVARS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVARS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVARS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle18;
            this.gridVARS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridVARS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_DESC,
            this.CH_W_VAR,
            this.CH_R_VAR,
            this.CH_PAR_ID_Index,
            this.CH_PAR_ID_DataType,
            this.CH_PAR_ID_OwnerId,
            this.CH_PAR_ID_OwnerGroup,
            this.CH_RANGE_Conf,
            this.CH_RANGE_MIN,
            this.CH_RANGE_MAX,
            this.CH_RANGE_STEP,
            this.CH_MU,
            this.CH_READ,
            this.CH_W_REAL,
            this.CH_VAL_NODE_CONF,
            this.CH_VAL_NODE_RUN_TIME,
            this.CH_VAL_DEFAULT,
            this.CH_VAL_DEFAULT_BY_OBJ,
            this.CH_PREDEFINEDLOADPOLICY,
            this.CH_INTERCOMINDEX,
            this.CH_INTERCOMDATATYPE,
            this.CH_INTERCOMSHARINGPRIORITY,
            this.CH_DEBUG_COUNTER_VALUE});
            this.gridVARS.ContextMenuStrip = this.contextMenuStrip_gridVARS;
            this.gridVARS.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridVARS.MultiSelect = false;
            this.gridVARS.Name = "gridVARS";
            this.gridVARS.RowHeadersVisible = false;
            this.gridVARS.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.Color.Black;
            this.gridVARS.RowsDefaultCellStyle = dataGridViewCellStyle27;
            this.gridVARS.RowTemplate.Height = 22;
            this.gridVARS.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.gridVARS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellEndEdit);
            this.gridVARS.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.gridVARS_CellMouseClick);
            // 
            // CH_DESC
            // 
            this.CH_DESC.FillWeight = 367.9225F;
            resources.ApplyResources(this.CH_DESC, "CH_DESC");
            this.CH_DESC.Name = "CH_DESC";
            this.CH_DESC.ReadOnly = true;
            this.CH_DESC.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_W_VAR
            // 
            this.CH_W_VAR.FalseValue = "false";
            this.CH_W_VAR.FillWeight = 36.54231F;
            resources.ApplyResources(this.CH_W_VAR, "CH_W_VAR");
            this.CH_W_VAR.Name = "CH_W_VAR";
            this.CH_W_VAR.TrueValue = "true";
            // 
            // CH_R_VAR
            // 
            this.CH_R_VAR.FalseValue = "false";
            this.CH_R_VAR.FillWeight = 36.44948F;
            resources.ApplyResources(this.CH_R_VAR, "CH_R_VAR");
            this.CH_R_VAR.Name = "CH_R_VAR";
            this.CH_R_VAR.TrueValue = "true";
            // 
            // CH_PAR_ID_Index
            // 
            this.CH_PAR_ID_Index.FillWeight = 119.0273F;
            resources.ApplyResources(this.CH_PAR_ID_Index, "CH_PAR_ID_Index");
            this.CH_PAR_ID_Index.Name = "CH_PAR_ID_Index";
            this.CH_PAR_ID_Index.ReadOnly = true;
            this.CH_PAR_ID_Index.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_PAR_ID_DataType
            // 
            this.CH_PAR_ID_DataType.FillWeight = 59.16823F;
            resources.ApplyResources(this.CH_PAR_ID_DataType, "CH_PAR_ID_DataType");
            this.CH_PAR_ID_DataType.Name = "CH_PAR_ID_DataType";
            this.CH_PAR_ID_DataType.ReadOnly = true;
            this.CH_PAR_ID_DataType.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_PAR_ID_OwnerId
            // 
            this.CH_PAR_ID_OwnerId.FillWeight = 101.5662F;
            resources.ApplyResources(this.CH_PAR_ID_OwnerId, "CH_PAR_ID_OwnerId");
            this.CH_PAR_ID_OwnerId.Name = "CH_PAR_ID_OwnerId";
            this.CH_PAR_ID_OwnerId.ReadOnly = true;
            this.CH_PAR_ID_OwnerId.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_PAR_ID_OwnerGroup
            // 
            this.CH_PAR_ID_OwnerGroup.FillWeight = 119.0273F;
            resources.ApplyResources(this.CH_PAR_ID_OwnerGroup, "CH_PAR_ID_OwnerGroup");
            this.CH_PAR_ID_OwnerGroup.Name = "CH_PAR_ID_OwnerGroup";
            this.CH_PAR_ID_OwnerGroup.ReadOnly = true;
            this.CH_PAR_ID_OwnerGroup.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_RANGE_Conf
            // 
            this.CH_RANGE_Conf.FillWeight = 80.98527F;
            resources.ApplyResources(this.CH_RANGE_Conf, "CH_RANGE_Conf");
            this.CH_RANGE_Conf.Name = "CH_RANGE_Conf";
            this.CH_RANGE_Conf.ReadOnly = true;
            this.CH_RANGE_Conf.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_RANGE_MIN
            // 
            this.CH_RANGE_MIN.FillWeight = 101.5662F;
            resources.ApplyResources(this.CH_RANGE_MIN, "CH_RANGE_MIN");
            this.CH_RANGE_MIN.Name = "CH_RANGE_MIN";
            this.CH_RANGE_MIN.ReadOnly = true;
            this.CH_RANGE_MIN.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_RANGE_MAX
            // 
            this.CH_RANGE_MAX.FillWeight = 101.5662F;
            resources.ApplyResources(this.CH_RANGE_MAX, "CH_RANGE_MAX");
            this.CH_RANGE_MAX.Name = "CH_RANGE_MAX";
            this.CH_RANGE_MAX.ReadOnly = true;
            this.CH_RANGE_MAX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_RANGE_STEP
            // 
            this.CH_RANGE_STEP.FillWeight = 119.0273F;
            resources.ApplyResources(this.CH_RANGE_STEP, "CH_RANGE_STEP");
            this.CH_RANGE_STEP.Name = "CH_RANGE_STEP";
            this.CH_RANGE_STEP.ReadOnly = true;
            this.CH_RANGE_STEP.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_MU
            // 
            this.CH_MU.FillWeight = 58.43433F;
            resources.ApplyResources(this.CH_MU, "CH_MU");
            this.CH_MU.Name = "CH_MU";
            this.CH_MU.ReadOnly = true;
            this.CH_MU.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_READ
            // 
            this.CH_READ.FillWeight = 101.5662F;
            resources.ApplyResources(this.CH_READ, "CH_READ");
            this.CH_READ.Name = "CH_READ";
            this.CH_READ.ReadOnly = true;
            this.CH_READ.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_W_REAL
            // 
            this.CH_W_REAL.FillWeight = 105.3895F;
            resources.ApplyResources(this.CH_W_REAL, "CH_W_REAL");
            this.CH_W_REAL.Name = "CH_W_REAL";
            this.CH_W_REAL.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // CH_VAL_NODE_CONF
            // 
            resources.ApplyResources(this.CH_VAL_NODE_CONF, "CH_VAL_NODE_CONF");
            this.CH_VAL_NODE_CONF.Name = "CH_VAL_NODE_CONF";
            this.CH_VAL_NODE_CONF.ReadOnly = true;
            // 
            // CH_VAL_NODE_RUN_TIME
            // 
            resources.ApplyResources(this.CH_VAL_NODE_RUN_TIME, "CH_VAL_NODE_RUN_TIME");
            this.CH_VAL_NODE_RUN_TIME.Name = "CH_VAL_NODE_RUN_TIME";
            this.CH_VAL_NODE_RUN_TIME.ReadOnly = true;
            // 
            // CH_VAL_DEFAULT
            // 
            resources.ApplyResources(this.CH_VAL_DEFAULT, "CH_VAL_DEFAULT");
            this.CH_VAL_DEFAULT.Name = "CH_VAL_DEFAULT";
            this.CH_VAL_DEFAULT.ReadOnly = true;
            // 
            // CH_VAL_DEFAULT_BY_OBJ
            // 
            resources.ApplyResources(this.CH_VAL_DEFAULT_BY_OBJ, "CH_VAL_DEFAULT_BY_OBJ");
            this.CH_VAL_DEFAULT_BY_OBJ.Name = "CH_VAL_DEFAULT_BY_OBJ";
            this.CH_VAL_DEFAULT_BY_OBJ.ReadOnly = true;
            // 
            // CH_PREDEFINEDLOADPOLICY
            // 
            resources.ApplyResources(this.CH_PREDEFINEDLOADPOLICY, "CH_PREDEFINEDLOADPOLICY");
            this.CH_PREDEFINEDLOADPOLICY.Name = "CH_PREDEFINEDLOADPOLICY";
            this.CH_PREDEFINEDLOADPOLICY.ReadOnly = true;
            // 
            // CH_INTERCOMINDEX
            // 
            resources.ApplyResources(this.CH_INTERCOMINDEX, "CH_INTERCOMINDEX");
            this.CH_INTERCOMINDEX.Name = "CH_INTERCOMINDEX";
            this.CH_INTERCOMINDEX.ReadOnly = true;
            // 
            // CH_INTERCOMDATATYPE
            // 
            resources.ApplyResources(this.CH_INTERCOMDATATYPE, "CH_INTERCOMDATATYPE");
            this.CH_INTERCOMDATATYPE.Name = "CH_INTERCOMDATATYPE";
            this.CH_INTERCOMDATATYPE.ReadOnly = true;
            // 
            // CH_INTERCOMSHARINGPRIORITY
            // 
            resources.ApplyResources(this.CH_INTERCOMSHARINGPRIORITY, "CH_INTERCOMSHARINGPRIORITY");
            this.CH_INTERCOMSHARINGPRIORITY.Name = "CH_INTERCOMSHARINGPRIORITY";
            this.CH_INTERCOMSHARINGPRIORITY.ReadOnly = true;
            this.CH_INTERCOMSHARINGPRIORITY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // CH_DEBUG_COUNTER_VALUE
            // 
            resources.ApplyResources(this.CH_DEBUG_COUNTER_VALUE, "CH_DEBUG_COUNTER_VALUE");
            this.CH_DEBUG_COUNTER_VALUE.Name = "CH_DEBUG_COUNTER_VALUE";
            this.CH_DEBUG_COUNTER_VALUE.ReadOnly = true;
            // 
            // contextMenuStrip_gridVARS
            // 
            this.contextMenuStrip_gridVARS.Name = "contextMenuStrip_gridVARS";
            resources.ApplyResources(this.contextMenuStrip_gridVARS, "contextMenuStrip_gridVARS");
            // 
            // panelListVARSmenu
            // 
            resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label2);
            this.panelListVARSmenu.Controls.Add(this.label1);
            this.panelListVARSmenu.Controls.Add(this.butClearREAD_Marked);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // butClearREAD_Marked
            // 
            this.butClearREAD_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            resources.ApplyResources(this.butClearREAD_Marked, "butClearREAD_Marked");
            this.butClearREAD_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearREAD_Marked.Name = "butClearREAD_Marked";
            this.butClearREAD_Marked.UseVisualStyleBackColor = true;
            this.butClearREAD_Marked.Click += new System.EventHandler(this.butClearREAD_Marked_Click);
            // 
            // butClearWRITE_Marked
            // 
            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // saveFileDialog_XML
            // 
            this.saveFileDialog_XML.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog_XML, "saveFileDialog_XML");
            // 
            // openFileDialog_XML
            // 
            this.openFileDialog_XML.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog_XML, "openFileDialog_XML");
            // 
            // panelGS_States
            // 
            resources.ApplyResources(this.panelGS_States, "panelGS_States");
            this.panelGS_States.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGS_States.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGS_States.Controls.Add(this.butGS_Refresh);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_timer);
            this.panelGS_States.Controls.Add(this.label28);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_conf);
            this.panelGS_States.Controls.Add(this.label22);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_index);
            this.panelGS_States.Controls.Add(this.label20);
            this.panelGS_States.Controls.Add(this.labelMODEL_load_policy);
            this.panelGS_States.Controls.Add(this.label14);
            this.panelGS_States.Controls.Add(this.labelMODEL_new_ID);
            this.panelGS_States.Controls.Add(this.label16);
            this.panelGS_States.Controls.Add(this.label18);
            this.panelGS_States.Controls.Add(this.labelGRID_load_policy);
            this.panelGS_States.Controls.Add(this.label12);
            this.panelGS_States.Controls.Add(this.labelGRID_new_ID);
            this.panelGS_States.Controls.Add(this.label10);
            this.panelGS_States.Controls.Add(this.label8);
            this.panelGS_States.Controls.Add(this.labelUSER_State_Memory);
            this.panelGS_States.Controls.Add(this.labelGS_State_Memory);
            this.panelGS_States.Controls.Add(this.labelGS_State_Operative);
            this.panelGS_States.Controls.Add(this.labelGS_State_Main);
            this.panelGS_States.Controls.Add(this.label5);
            this.panelGS_States.Controls.Add(this.label6);
            this.panelGS_States.Controls.Add(this.label4);
            this.panelGS_States.Controls.Add(this.label3);
            this.panelGS_States.Name = "panelGS_States";
            // 
            // butGS_Refresh
            // 
            resources.ApplyResources(this.butGS_Refresh, "butGS_Refresh");
            this.butGS_Refresh.BackgroundImage = global::QuadaTo.Properties.Resources.refresh;
            this.butGS_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGS_Refresh.Name = "butGS_Refresh";
            this.butGS_Refresh.UseVisualStyleBackColor = true;
            this.butGS_Refresh.Click += new System.EventHandler(this.butGS_Refresh_Click);
            // 
            // labelCOUNTRY_timer
            // 
            resources.ApplyResources(this.labelCOUNTRY_timer, "labelCOUNTRY_timer");
            this.labelCOUNTRY_timer.Name = "labelCOUNTRY_timer";
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // labelCOUNTRY_conf
            // 
            resources.ApplyResources(this.labelCOUNTRY_conf, "labelCOUNTRY_conf");
            this.labelCOUNTRY_conf.Name = "labelCOUNTRY_conf";
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // labelCOUNTRY_index
            // 
            resources.ApplyResources(this.labelCOUNTRY_index, "labelCOUNTRY_index");
            this.labelCOUNTRY_index.Name = "labelCOUNTRY_index";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // labelMODEL_load_policy
            // 
            resources.ApplyResources(this.labelMODEL_load_policy, "labelMODEL_load_policy");
            this.labelMODEL_load_policy.Name = "labelMODEL_load_policy";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // labelMODEL_new_ID
            // 
            resources.ApplyResources(this.labelMODEL_new_ID, "labelMODEL_new_ID");
            this.labelMODEL_new_ID.Name = "labelMODEL_new_ID";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // labelGRID_load_policy
            // 
            resources.ApplyResources(this.labelGRID_load_policy, "labelGRID_load_policy");
            this.labelGRID_load_policy.Name = "labelGRID_load_policy";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // labelGRID_new_ID
            // 
            resources.ApplyResources(this.labelGRID_new_ID, "labelGRID_new_ID");
            this.labelGRID_new_ID.Name = "labelGRID_new_ID";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labelUSER_State_Memory
            // 
            resources.ApplyResources(this.labelUSER_State_Memory, "labelUSER_State_Memory");
            this.labelUSER_State_Memory.Name = "labelUSER_State_Memory";
            // 
            // labelGS_State_Memory
            // 
            resources.ApplyResources(this.labelGS_State_Memory, "labelGS_State_Memory");
            this.labelGS_State_Memory.Name = "labelGS_State_Memory";
            // 
            // labelGS_State_Operative
            // 
            resources.ApplyResources(this.labelGS_State_Operative, "labelGS_State_Operative");
            this.labelGS_State_Operative.Name = "labelGS_State_Operative";
            // 
            // labelGS_State_Main
            // 
            resources.ApplyResources(this.labelGS_State_Main, "labelGS_State_Main");
            this.labelGS_State_Main.Name = "labelGS_State_Main";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // toolTip_butGS_Refresh
            // 
            this.toolTip_butGS_Refresh.ToolTipTitle = "GS parameter list refresh";
            // 
            // textSetCounterMax
            // 
            resources.ApplyResources(this.textSetCounterMax, "textSetCounterMax");
            this.textSetCounterMax.Name = "textSetCounterMax";
            this.toolTip_textSetCounterMax.SetToolTip(this.textSetCounterMax, resources.GetString("textSetCounterMax.ToolTip"));
            this.toolTip_butGS_Refresh.SetToolTip(this.textSetCounterMax, resources.GetString("textSetCounterMax.ToolTip1"));
            this.textSetCounterMax.TextChanged += new System.EventHandler(this.textSetCounterMax_TextChanged);
            // 
            // butReadVARS
            // 
            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butReadVARS, "butReadVARS");
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
            // 
            // checkWriteMarked
            // 
            resources.ApplyResources(this.checkWriteMarked, "checkWriteMarked");
            this.checkWriteMarked.Checked = true;
            this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
            // 
            // butWriteVARS
            // 
            this.butWriteVARS.BackColor = System.Drawing.Color.Tomato;
            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.UseVisualStyleBackColor = false;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
            // 
            // checkReadChecked
            // 
            resources.ApplyResources(this.checkReadChecked, "checkReadChecked");
            this.checkReadChecked.Checked = true;
            this.checkReadChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadChecked.Name = "checkReadChecked";
            this.checkReadChecked.UseVisualStyleBackColor = true;
            this.checkReadChecked.CheckedChanged += new System.EventHandler(this.checkReadMarked_CheckedChanged);
            // 
            // checkReadBackAfterWrite
            // 
            resources.ApplyResources(this.checkReadBackAfterWrite, "checkReadBackAfterWrite");
            this.checkReadBackAfterWrite.Checked = true;
            this.checkReadBackAfterWrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadBackAfterWrite.Name = "checkReadBackAfterWrite";
            this.checkReadBackAfterWrite.UseVisualStyleBackColor = true;
            // 
            // checkReadAlsoConfValue
            // 
            resources.ApplyResources(this.checkReadAlsoConfValue, "checkReadAlsoConfValue");
            this.checkReadAlsoConfValue.Name = "checkReadAlsoConfValue";
            this.checkReadAlsoConfValue.UseVisualStyleBackColor = true;
            // 
            // checkReadAlsoRunTimeValue
            // 
            resources.ApplyResources(this.checkReadAlsoRunTimeValue, "checkReadAlsoRunTimeValue");
            this.checkReadAlsoRunTimeValue.Name = "checkReadAlsoRunTimeValue";
            this.checkReadAlsoRunTimeValue.UseVisualStyleBackColor = true;
            // 
            // butValues_Save
            // 
            this.butValues_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butValues_Save, "butValues_Save");
            this.butValues_Save.Name = "butValues_Save";
            this.butValues_Save.UseVisualStyleBackColor = true;
            this.butValues_Save.Click += new System.EventHandler(this.butValues_Save_Click);
            // 
            // butValues_Load
            // 
            this.butValues_Load.BackColor = System.Drawing.Color.Tomato;
            this.butValues_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butValues_Load, "butValues_Load");
            this.butValues_Load.Name = "butValues_Load";
            this.butValues_Load.UseVisualStyleBackColor = false;
            this.butValues_Load.Click += new System.EventHandler(this.butValues_Load_Click);
            // 
            // checkSaveOnlyReadMarkedValues
            // 
            resources.ApplyResources(this.checkSaveOnlyReadMarkedValues, "checkSaveOnlyReadMarkedValues");
            this.checkSaveOnlyReadMarkedValues.Name = "checkSaveOnlyReadMarkedValues";
            this.checkSaveOnlyReadMarkedValues.UseVisualStyleBackColor = true;
            // 
            // tabOptions
            // 
            resources.ApplyResources(this.tabOptions, "tabOptions");
            this.tabOptions.Controls.Add(this.tabOptions_User);
            this.tabOptions.Controls.Add(this.tabOptions_GlobalSettings);
            this.tabOptions.Controls.Add(this.tabOptions_DeratingSlots);
            this.tabOptions.Controls.Add(this.tabOptions_ThermalProtectionSlots);
            this.tabOptions.Controls.Add(this.tabOption_FanSlots);
            this.tabOptions.Controls.Add(this.tabOption_DIO);
            this.tabOptions.Controls.Add(this.tabOptions_PwmSlots);
            this.tabOptions.Controls.Add(this.tabOption_StandAlone);
            this.tabOptions.Name = "tabOptions";
            this.tabOptions.SelectedIndex = 0;
            this.tabOptions.SelectedIndexChanged += new System.EventHandler(this.tabOptions_SelectedIndexChanged);
            // 
            // tabOptions_User
            // 
            this.tabOptions_User.Controls.Add(this.textTargetModuleIndex);
            this.tabOptions_User.Controls.Add(this.textSetCounterMax);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoDebugCounter);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoAdditionalInfo);
            this.tabOptions_User.Controls.Add(this.groupTesting);
            this.tabOptions_User.Controls.Add(this.checkCompareRunTimeValueWithDefaultValue);
            this.tabOptions_User.Controls.Add(this.label90);
            this.tabOptions_User.Controls.Add(this.label89);
            this.tabOptions_User.Controls.Add(this.label88);
            this.tabOptions_User.Controls.Add(this.label87);
            this.tabOptions_User.Controls.Add(this.butWriteVARS);
            this.tabOptions_User.Controls.Add(this.labelObjectId_H);
            this.tabOptions_User.Controls.Add(this.labelObjectId_L);
            this.tabOptions_User.Controls.Add(this.textObjectId_H);
            this.tabOptions_User.Controls.Add(this.textObjectId_L);
            this.tabOptions_User.Controls.Add(this.labelObjectType);
            this.tabOptions_User.Controls.Add(this.comboObjectType);
            this.tabOptions_User.Controls.Add(this.panelListVARSmenu);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoDefByObjectValue);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoDefValue);
            this.tabOptions_User.Controls.Add(this.checkSaveRunValues_PcomNodesOnly);
            this.tabOptions_User.Controls.Add(this.checkSaveRunValues_Invalidonly);
            this.tabOptions_User.Controls.Add(this.butUserPars_Search_Prv);
            this.tabOptions_User.Controls.Add(this.butUserPars_Search_Next);
            this.tabOptions_User.Controls.Add(this.pictureBox1);
            this.tabOptions_User.Controls.Add(this.textUserPars_Search);
            this.tabOptions_User.Controls.Add(this.checkCompareEEpromValueWithRunTimeValue);
            this.tabOptions_User.Controls.Add(this.checkUpdateRelatedParsByForm);
            this.tabOptions_User.Controls.Add(this.comboTargetNodeId);
            this.tabOptions_User.Controls.Add(this.checkAccessTargetNode);
            this.tabOptions_User.Controls.Add(this.pictureBox12);
            this.tabOptions_User.Controls.Add(this.pictureBox11);
            this.tabOptions_User.Controls.Add(this.butReadVARS);
            this.tabOptions_User.Controls.Add(this.butValues_Load);
            this.tabOptions_User.Controls.Add(this.checkSaveOnlyReadMarkedValues);
            this.tabOptions_User.Controls.Add(this.checkWriteMarked);
            this.tabOptions_User.Controls.Add(this.butValues_Save);
            this.tabOptions_User.Controls.Add(this.checkReadChecked);
            this.tabOptions_User.Controls.Add(this.gridVARS);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoRunTimeValue);
            this.tabOptions_User.Controls.Add(this.checkReadAlsoConfValue);
            this.tabOptions_User.Controls.Add(this.checkReadBackAfterWrite);
            resources.ApplyResources(this.tabOptions_User, "tabOptions_User");
            this.tabOptions_User.Name = "tabOptions_User";
            this.tabOptions_User.UseVisualStyleBackColor = true;
            // 
            // textTargetModuleIndex
            // 
            resources.ApplyResources(this.textTargetModuleIndex, "textTargetModuleIndex");
            this.textTargetModuleIndex.Name = "textTargetModuleIndex";
            this.textTargetModuleIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textTargetModuleIndex_KeyPress);
            this.textTargetModuleIndex.Leave += new System.EventHandler(this.textTargetModuleIndex_Leave);
            // 
            // checkReadAlsoDebugCounter
            // 
            resources.ApplyResources(this.checkReadAlsoDebugCounter, "checkReadAlsoDebugCounter");
            this.checkReadAlsoDebugCounter.Name = "checkReadAlsoDebugCounter";
            this.checkReadAlsoDebugCounter.UseVisualStyleBackColor = true;
            this.checkReadAlsoDebugCounter.CheckedChanged += new System.EventHandler(this.checkReadAlsoDebugCounter_CheckedChanged);
            // 
            // checkReadAlsoAdditionalInfo
            // 
            resources.ApplyResources(this.checkReadAlsoAdditionalInfo, "checkReadAlsoAdditionalInfo");
            this.checkReadAlsoAdditionalInfo.Name = "checkReadAlsoAdditionalInfo";
            this.checkReadAlsoAdditionalInfo.UseVisualStyleBackColor = true;
            // 
            // groupTesting
            // 
            this.groupTesting.Controls.Add(this.butTesting_Start);
            this.groupTesting.Controls.Add(this.comboTesting_Options);
            resources.ApplyResources(this.groupTesting, "groupTesting");
            this.groupTesting.Name = "groupTesting";
            this.groupTesting.TabStop = false;
            // 
            // butTesting_Start
            // 
            this.butTesting_Start.BackColor = System.Drawing.Color.Tomato;
            this.butTesting_Start.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butTesting_Start, "butTesting_Start");
            this.butTesting_Start.Name = "butTesting_Start";
            this.butTesting_Start.UseVisualStyleBackColor = false;
            this.butTesting_Start.Click += new System.EventHandler(this.butTesting_Start_Click);
            // 
            // comboTesting_Options
            // 
            resources.ApplyResources(this.comboTesting_Options, "comboTesting_Options");
            this.comboTesting_Options.FormattingEnabled = true;
            this.comboTesting_Options.Items.AddRange(new object[] {
            resources.GetString("comboTesting_Options.Items")});
            this.comboTesting_Options.Name = "comboTesting_Options";
            // 
            // checkCompareRunTimeValueWithDefaultValue
            // 
            resources.ApplyResources(this.checkCompareRunTimeValueWithDefaultValue, "checkCompareRunTimeValueWithDefaultValue");
            this.checkCompareRunTimeValueWithDefaultValue.Name = "checkCompareRunTimeValueWithDefaultValue";
            this.checkCompareRunTimeValueWithDefaultValue.UseVisualStyleBackColor = true;
            // 
            // label90
            // 
            this.label90.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label90, "label90");
            this.label90.ForeColor = System.Drawing.Color.White;
            this.label90.Name = "label90";
            // 
            // label89
            // 
            this.label89.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label89, "label89");
            this.label89.ForeColor = System.Drawing.Color.White;
            this.label89.Name = "label89";
            // 
            // label88
            // 
            this.label88.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label88, "label88");
            this.label88.ForeColor = System.Drawing.Color.White;
            this.label88.Name = "label88";
            // 
            // label87
            // 
            this.label87.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.label87, "label87");
            this.label87.ForeColor = System.Drawing.Color.White;
            this.label87.Name = "label87";
            // 
            // labelObjectId_H
            // 
            resources.ApplyResources(this.labelObjectId_H, "labelObjectId_H");
            this.labelObjectId_H.Name = "labelObjectId_H";
            // 
            // labelObjectId_L
            // 
            resources.ApplyResources(this.labelObjectId_L, "labelObjectId_L");
            this.labelObjectId_L.Name = "labelObjectId_L";
            // 
            // textObjectId_H
            // 
            resources.ApplyResources(this.textObjectId_H, "textObjectId_H");
            this.textObjectId_H.Name = "textObjectId_H";
            this.textObjectId_H.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textObjectId_H.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // textObjectId_L
            // 
            resources.ApplyResources(this.textObjectId_L, "textObjectId_L");
            this.textObjectId_L.Name = "textObjectId_L";
            this.textObjectId_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textObjectId_L.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // labelObjectType
            // 
            resources.ApplyResources(this.labelObjectType, "labelObjectType");
            this.labelObjectType.Name = "labelObjectType";
            // 
            // comboObjectType
            // 
            this.comboObjectType.FormattingEnabled = true;
            resources.ApplyResources(this.comboObjectType, "comboObjectType");
            this.comboObjectType.Name = "comboObjectType";
            // 
            // checkReadAlsoDefByObjectValue
            // 
            resources.ApplyResources(this.checkReadAlsoDefByObjectValue, "checkReadAlsoDefByObjectValue");
            this.checkReadAlsoDefByObjectValue.Name = "checkReadAlsoDefByObjectValue";
            this.checkReadAlsoDefByObjectValue.UseVisualStyleBackColor = true;
            this.checkReadAlsoDefByObjectValue.CheckedChanged += new System.EventHandler(this.checkReadAlsoDefByObjectValue_CheckedChanged);
            // 
            // checkReadAlsoDefValue
            // 
            resources.ApplyResources(this.checkReadAlsoDefValue, "checkReadAlsoDefValue");
            this.checkReadAlsoDefValue.Name = "checkReadAlsoDefValue";
            this.checkReadAlsoDefValue.UseVisualStyleBackColor = true;
            // 
            // checkSaveRunValues_PcomNodesOnly
            // 
            resources.ApplyResources(this.checkSaveRunValues_PcomNodesOnly, "checkSaveRunValues_PcomNodesOnly");
            this.checkSaveRunValues_PcomNodesOnly.Name = "checkSaveRunValues_PcomNodesOnly";
            this.checkSaveRunValues_PcomNodesOnly.UseVisualStyleBackColor = true;
            // 
            // checkSaveRunValues_Invalidonly
            // 
            resources.ApplyResources(this.checkSaveRunValues_Invalidonly, "checkSaveRunValues_Invalidonly");
            this.checkSaveRunValues_Invalidonly.Name = "checkSaveRunValues_Invalidonly";
            this.checkSaveRunValues_Invalidonly.UseVisualStyleBackColor = true;
            // 
            // butUserPars_Search_Prv
            // 
            resources.ApplyResources(this.butUserPars_Search_Prv, "butUserPars_Search_Prv");
            this.butUserPars_Search_Prv.BackColor = System.Drawing.SystemColors.Control;
            this.butUserPars_Search_Prv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butUserPars_Search_Prv.Name = "butUserPars_Search_Prv";
            this.butUserPars_Search_Prv.UseVisualStyleBackColor = false;
            this.butUserPars_Search_Prv.Click += new System.EventHandler(this.butUserPars_Search_Prv_Click);
            // 
            // butUserPars_Search_Next
            // 
            resources.ApplyResources(this.butUserPars_Search_Next, "butUserPars_Search_Next");
            this.butUserPars_Search_Next.BackColor = System.Drawing.SystemColors.Control;
            this.butUserPars_Search_Next.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butUserPars_Search_Next.Name = "butUserPars_Search_Next";
            this.butUserPars_Search_Next.UseVisualStyleBackColor = false;
            this.butUserPars_Search_Next.Click += new System.EventHandler(this.butUserPars_Search_Next_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::QuadaTo.Properties.Resources.search_bar;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // textUserPars_Search
            // 
            resources.ApplyResources(this.textUserPars_Search, "textUserPars_Search");
            this.textUserPars_Search.BackColor = System.Drawing.Color.White;
            this.textUserPars_Search.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.textUserPars_Search.Name = "textUserPars_Search";
            this.textUserPars_Search.TextChanged += new System.EventHandler(this.textUserPars_Search_TextChanged);
            // 
            // checkCompareEEpromValueWithRunTimeValue
            // 
            resources.ApplyResources(this.checkCompareEEpromValueWithRunTimeValue, "checkCompareEEpromValueWithRunTimeValue");
            this.checkCompareEEpromValueWithRunTimeValue.Name = "checkCompareEEpromValueWithRunTimeValue";
            this.checkCompareEEpromValueWithRunTimeValue.UseVisualStyleBackColor = true;
            // 
            // checkUpdateRelatedParsByForm
            // 
            resources.ApplyResources(this.checkUpdateRelatedParsByForm, "checkUpdateRelatedParsByForm");
            this.checkUpdateRelatedParsByForm.Name = "checkUpdateRelatedParsByForm";
            this.checkUpdateRelatedParsByForm.UseVisualStyleBackColor = true;
            // 
            // comboTargetNodeId
            // 
            this.comboTargetNodeId.FormattingEnabled = true;
            resources.ApplyResources(this.comboTargetNodeId, "comboTargetNodeId");
            this.comboTargetNodeId.Name = "comboTargetNodeId";
            this.comboTargetNodeId.SelectedIndexChanged += new System.EventHandler(this.comboTargetNodeId_SelectedIndexChanged);
            // 
            // checkAccessTargetNode
            // 
            resources.ApplyResources(this.checkAccessTargetNode, "checkAccessTargetNode");
            this.checkAccessTargetNode.Name = "checkAccessTargetNode";
            this.checkAccessTargetNode.UseVisualStyleBackColor = true;
            this.checkAccessTargetNode.CheckedChanged += new System.EventHandler(this.checkAccessTargetNode_CheckedChanged);
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox12, "pictureBox12");
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Red;
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.pictureBox11, "pictureBox11");
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.TabStop = false;
            // 
            // tabOptions_GlobalSettings
            // 
            this.tabOptions_GlobalSettings.Controls.Add(this.grouper1);
            this.tabOptions_GlobalSettings.Controls.Add(this.groupMODEL);
            this.tabOptions_GlobalSettings.Controls.Add(this.groupGRID);
            resources.ApplyResources(this.tabOptions_GlobalSettings, "tabOptions_GlobalSettings");
            this.tabOptions_GlobalSettings.Name = "tabOptions_GlobalSettings";
            this.tabOptions_GlobalSettings.UseVisualStyleBackColor = true;
            // 
            // tabOptions_DeratingSlots
            // 
            this.tabOptions_DeratingSlots.Controls.Add(this.groupDeratingSlot_Settings);
            this.tabOptions_DeratingSlots.Controls.Add(this.label32);
            this.tabOptions_DeratingSlots.Controls.Add(this.comboDeratingSlot_Sel);
            resources.ApplyResources(this.tabOptions_DeratingSlots, "tabOptions_DeratingSlots");
            this.tabOptions_DeratingSlots.Name = "tabOptions_DeratingSlots";
            this.tabOptions_DeratingSlots.UseVisualStyleBackColor = true;
            // 
            // label32
            // 
            resources.ApplyResources(this.label32, "label32");
            this.label32.Name = "label32";
            // 
            // comboDeratingSlot_Sel
            // 
            this.comboDeratingSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboDeratingSlot_Sel, "comboDeratingSlot_Sel");
            this.comboDeratingSlot_Sel.Name = "comboDeratingSlot_Sel";
            this.comboDeratingSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboDeratingSlot_Sel_SelectedIndexChanged);
            // 
            // tabOptions_ThermalProtectionSlots
            // 
            this.tabOptions_ThermalProtectionSlots.Controls.Add(this.label51);
            this.tabOptions_ThermalProtectionSlots.Controls.Add(this.comboThermalProtectionSlot_Sel);
            this.tabOptions_ThermalProtectionSlots.Controls.Add(this.grouper2);
            resources.ApplyResources(this.tabOptions_ThermalProtectionSlots, "tabOptions_ThermalProtectionSlots");
            this.tabOptions_ThermalProtectionSlots.Name = "tabOptions_ThermalProtectionSlots";
            this.tabOptions_ThermalProtectionSlots.UseVisualStyleBackColor = true;
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // comboThermalProtectionSlot_Sel
            // 
            this.comboThermalProtectionSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboThermalProtectionSlot_Sel, "comboThermalProtectionSlot_Sel");
            this.comboThermalProtectionSlot_Sel.Name = "comboThermalProtectionSlot_Sel";
            this.comboThermalProtectionSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboThermalProtectionSlot_Sel_SelectedIndexChanged);
            // 
            // tabOption_FanSlots
            // 
            this.tabOption_FanSlots.Controls.Add(this.label59);
            this.tabOption_FanSlots.Controls.Add(this.comboFanSlot_Sel);
            this.tabOption_FanSlots.Controls.Add(this.grouper3);
            resources.ApplyResources(this.tabOption_FanSlots, "tabOption_FanSlots");
            this.tabOption_FanSlots.Name = "tabOption_FanSlots";
            this.tabOption_FanSlots.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // comboFanSlot_Sel
            // 
            this.comboFanSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_Sel, "comboFanSlot_Sel");
            this.comboFanSlot_Sel.Name = "comboFanSlot_Sel";
            this.comboFanSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboFanSlot_Sel_SelectedIndexChanged);
            // 
            // tabOption_DIO
            // 
            this.tabOption_DIO.Controls.Add(this.tabDIO);
            resources.ApplyResources(this.tabOption_DIO, "tabOption_DIO");
            this.tabOption_DIO.Name = "tabOption_DIO";
            this.tabOption_DIO.UseVisualStyleBackColor = true;
            // 
            // tabDIO
            // 
            this.tabDIO.Controls.Add(this.tabDIO_DIN);
            this.tabDIO.Controls.Add(this.tabDIO_DOUT);
            resources.ApplyResources(this.tabDIO, "tabDIO");
            this.tabDIO.Name = "tabDIO";
            this.tabDIO.SelectedIndex = 0;
            this.tabDIO.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabDIO_DIN
            // 
            this.tabDIO_DIN.Controls.Add(this.label39);
            this.tabDIO_DIN.Controls.Add(this.comboDINSlot_Sel);
            this.tabDIO_DIN.Controls.Add(this.grouper4);
            resources.ApplyResources(this.tabDIO_DIN, "tabDIO_DIN");
            this.tabDIO_DIN.Name = "tabDIO_DIN";
            this.tabDIO_DIN.UseVisualStyleBackColor = true;
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // comboDINSlot_Sel
            // 
            this.comboDINSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboDINSlot_Sel, "comboDINSlot_Sel");
            this.comboDINSlot_Sel.Name = "comboDINSlot_Sel";
            this.comboDINSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboDINSlot_Sel_SelectedIndexChanged);
            // 
            // tabDIO_DOUT
            // 
            this.tabDIO_DOUT.Controls.Add(this.label67);
            this.tabDIO_DOUT.Controls.Add(this.comboDOUTSlot_Sel);
            this.tabDIO_DOUT.Controls.Add(this.grouper5);
            resources.ApplyResources(this.tabDIO_DOUT, "tabDIO_DOUT");
            this.tabDIO_DOUT.Name = "tabDIO_DOUT";
            this.tabDIO_DOUT.UseVisualStyleBackColor = true;
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // comboDOUTSlot_Sel
            // 
            this.comboDOUTSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboDOUTSlot_Sel, "comboDOUTSlot_Sel");
            this.comboDOUTSlot_Sel.Name = "comboDOUTSlot_Sel";
            this.comboDOUTSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboDOUTSlot_Sel_SelectedIndexChanged);
            // 
            // tabOptions_PwmSlots
            // 
            this.tabOptions_PwmSlots.Controls.Add(this.comboPwmSlot_Sel);
            this.tabOptions_PwmSlots.Controls.Add(this.grouper6);
            resources.ApplyResources(this.tabOptions_PwmSlots, "tabOptions_PwmSlots");
            this.tabOptions_PwmSlots.Name = "tabOptions_PwmSlots";
            this.tabOptions_PwmSlots.UseVisualStyleBackColor = true;
            // 
            // comboPwmSlot_Sel
            // 
            this.comboPwmSlot_Sel.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Sel, "comboPwmSlot_Sel");
            this.comboPwmSlot_Sel.Name = "comboPwmSlot_Sel";
            this.comboPwmSlot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboPwmSlot_Sel_SelectedIndexChanged);
            // 
            // tabOption_StandAlone
            // 
            this.tabOption_StandAlone.Controls.Add(this.grouper7);
            resources.ApplyResources(this.tabOption_StandAlone, "tabOption_StandAlone");
            this.tabOption_StandAlone.Name = "tabOption_StandAlone";
            this.tabOption_StandAlone.UseVisualStyleBackColor = true;
            // 
            // timerDeratingSlot_Graph
            // 
            this.timerDeratingSlot_Graph.Interval = 50;
            this.timerDeratingSlot_Graph.Tick += new System.EventHandler(this.timerDeratingSlot_Graph_Tick);
            // 
            // toolTip_textSetCounterMax
            // 
            this.toolTip_textSetCounterMax.ToolTipTitle = "DEBUG Counter Warning Threshold Value";
            // 
            // grouper1
            // 
            resources.ApplyResources(this.grouper1, "grouper1");
            this.grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper1.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper1.BorderColor = System.Drawing.Color.Black;
            this.grouper1.BorderThickness = 1F;
            this.grouper1.Controls.Add(this.comboBox_indexcountry);
            this.grouper1.Controls.Add(this.checkCOUNTRY_Freeze);
            this.grouper1.Controls.Add(this.gridCountryTable);
            this.grouper1.Controls.Add(this.butCOUNTRY_Reset);
            this.grouper1.Controls.Add(this.butCOUNTRY_Get);
            this.grouper1.Controls.Add(this.label25);
            this.grouper1.Controls.Add(this.butCOUNTRY_Load);
            this.grouper1.Controls.Add(this.textCOUNTRY_Index);
            this.grouper1.Controls.Add(this.label23);
            this.grouper1.Controls.Add(this.comboCOUNTRY_Load_Policy);
            this.grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper1.GroupImage = null;
            this.grouper1.GroupTitle = "COUNTRY selection";
            this.grouper1.Name = "grouper1";
            this.grouper1.PaintGroupBox = false;
            this.grouper1.RoundCorners = 2;
            this.grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper1.ShadowControl = false;
            this.grouper1.ShadowThickness = 3;
            // 
            // comboBox_indexcountry
            // 
            resources.ApplyResources(this.comboBox_indexcountry, "comboBox_indexcountry");
            this.comboBox_indexcountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_indexcountry.FormattingEnabled = true;
            this.comboBox_indexcountry.Name = "comboBox_indexcountry";
            this.comboBox_indexcountry.SelectedIndexChanged += new System.EventHandler(this.comboBox_indexcountry_SelectedIndexChanged);
            // 
            // checkCOUNTRY_Freeze
            // 
            resources.ApplyResources(this.checkCOUNTRY_Freeze, "checkCOUNTRY_Freeze");
            this.checkCOUNTRY_Freeze.Name = "checkCOUNTRY_Freeze";
            this.checkCOUNTRY_Freeze.UseVisualStyleBackColor = true;
            // 
            // gridCountryTable
            // 
            this.gridCountryTable.AllowUserToAddRows = false;
            this.gridCountryTable.AllowUserToDeleteRows = false;
            this.gridCountryTable.AllowUserToResizeColumns = false;
            this.gridCountryTable.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridCountryTable, "gridCountryTable");
            this.gridCountryTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCountryTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCountryTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCountryTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.GRID_ID,
            this.LANG_CODE});
            this.gridCountryTable.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridCountryTable.MultiSelect = false;
            this.gridCountryTable.Name = "gridCountryTable";
            this.gridCountryTable.RowHeadersVisible = false;
            this.gridCountryTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle38.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle38.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle38.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle38.SelectionForeColor = System.Drawing.Color.Black;
            this.gridCountryTable.RowsDefaultCellStyle = dataGridViewCellStyle38;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 45.91718F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn5, "dataGridViewTextBoxColumn5");
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GRID_ID
            // 
            resources.ApplyResources(this.GRID_ID, "GRID_ID");
            this.GRID_ID.MaxInputLength = 20;
            this.GRID_ID.Name = "GRID_ID";
            this.GRID_ID.ReadOnly = true;
            this.GRID_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GRID_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // LANG_CODE
            // 
            resources.ApplyResources(this.LANG_CODE, "LANG_CODE");
            this.LANG_CODE.MaxInputLength = 20;
            this.LANG_CODE.Name = "LANG_CODE";
            this.LANG_CODE.ReadOnly = true;
            this.LANG_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LANG_CODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // butCOUNTRY_Reset
            // 
            resources.ApplyResources(this.butCOUNTRY_Reset, "butCOUNTRY_Reset");
            this.butCOUNTRY_Reset.BackColor = System.Drawing.Color.Tomato;
            this.butCOUNTRY_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCOUNTRY_Reset.Name = "butCOUNTRY_Reset";
            this.butCOUNTRY_Reset.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Reset.Click += new System.EventHandler(this.butCOUNTRY_Reset_Click);
            // 
            // butCOUNTRY_Get
            // 
            this.butCOUNTRY_Get.BackColor = System.Drawing.Color.Transparent;
            this.butCOUNTRY_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCOUNTRY_Get, "butCOUNTRY_Get");
            this.butCOUNTRY_Get.Name = "butCOUNTRY_Get";
            this.butCOUNTRY_Get.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Get.Click += new System.EventHandler(this.butCOUNTRY_Get_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // butCOUNTRY_Load
            // 
            this.butCOUNTRY_Load.BackColor = System.Drawing.Color.Tomato;
            this.butCOUNTRY_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butCOUNTRY_Load, "butCOUNTRY_Load");
            this.butCOUNTRY_Load.Name = "butCOUNTRY_Load";
            this.butCOUNTRY_Load.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Load.Click += new System.EventHandler(this.butCOUNTRY_Load_Click);
            // 
            // textCOUNTRY_Index
            // 
            resources.ApplyResources(this.textCOUNTRY_Index, "textCOUNTRY_Index");
            this.textCOUNTRY_Index.Name = "textCOUNTRY_Index";
            this.textCOUNTRY_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textCOUNTRY_Index.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // comboCOUNTRY_Load_Policy
            // 
            this.comboCOUNTRY_Load_Policy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboCOUNTRY_Load_Policy.FormattingEnabled = true;
            resources.ApplyResources(this.comboCOUNTRY_Load_Policy, "comboCOUNTRY_Load_Policy");
            this.comboCOUNTRY_Load_Policy.Name = "comboCOUNTRY_Load_Policy";
            // 
            // groupMODEL
            // 
            resources.ApplyResources(this.groupMODEL, "groupMODEL");
            this.groupMODEL.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupMODEL.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupMODEL.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupMODEL.BorderColor = System.Drawing.Color.Black;
            this.groupMODEL.BorderThickness = 1F;
            this.groupMODEL.Controls.Add(this.label91);
            this.groupMODEL.Controls.Add(this.comboMODEL_Load_Policy);
            this.groupMODEL.Controls.Add(this.label21);
            this.groupMODEL.Controls.Add(this.label13);
            this.groupMODEL.Controls.Add(this.butMODEL_Get_Objects);
            this.groupMODEL.Controls.Add(this.butMODEL_Load);
            this.groupMODEL.Controls.Add(this.comboMODEL_Objects);
            this.groupMODEL.Controls.Add(this.label17);
            this.groupMODEL.Controls.Add(this.label15);
            this.groupMODEL.Controls.Add(this.textMODEL_ID_High);
            this.groupMODEL.Controls.Add(this.textMODEL_ID_Low);
            this.groupMODEL.Controls.Add(this.labelMODEL_actual_ID);
            this.groupMODEL.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupMODEL.GroupImage = null;
            this.groupMODEL.GroupTitle = "MODEL selection";
            this.groupMODEL.Name = "groupMODEL";
            this.groupMODEL.PaintGroupBox = false;
            this.groupMODEL.RoundCorners = 2;
            this.groupMODEL.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupMODEL.ShadowControl = false;
            this.groupMODEL.ShadowThickness = 3;
            // 
            // label91
            // 
            resources.ApplyResources(this.label91, "label91");
            this.label91.Name = "label91";
            // 
            // comboMODEL_Load_Policy
            // 
            this.comboMODEL_Load_Policy.FormattingEnabled = true;
            resources.ApplyResources(this.comboMODEL_Load_Policy, "comboMODEL_Load_Policy");
            this.comboMODEL_Load_Policy.Name = "comboMODEL_Load_Policy";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // butMODEL_Get_Objects
            // 
            this.butMODEL_Get_Objects.BackColor = System.Drawing.Color.Transparent;
            this.butMODEL_Get_Objects.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMODEL_Get_Objects, "butMODEL_Get_Objects");
            this.butMODEL_Get_Objects.Name = "butMODEL_Get_Objects";
            this.butMODEL_Get_Objects.UseVisualStyleBackColor = false;
            this.butMODEL_Get_Objects.Click += new System.EventHandler(this.butINDEX_Get_Objects_Click);
            // 
            // butMODEL_Load
            // 
            this.butMODEL_Load.BackColor = System.Drawing.Color.Tomato;
            this.butMODEL_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butMODEL_Load, "butMODEL_Load");
            this.butMODEL_Load.Name = "butMODEL_Load";
            this.butMODEL_Load.UseVisualStyleBackColor = false;
            this.butMODEL_Load.Click += new System.EventHandler(this.butMODEL_Load_Click);
            // 
            // comboMODEL_Objects
            // 
            resources.ApplyResources(this.comboMODEL_Objects, "comboMODEL_Objects");
            this.comboMODEL_Objects.Name = "comboMODEL_Objects";
            this.comboMODEL_Objects.SelectedIndexChanged += new System.EventHandler(this.comboMODEL_Objects_SelectedIndexChanged);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // textMODEL_ID_High
            // 
            resources.ApplyResources(this.textMODEL_ID_High, "textMODEL_ID_High");
            this.textMODEL_ID_High.Name = "textMODEL_ID_High";
            this.textMODEL_ID_High.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textMODEL_ID_High.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // textMODEL_ID_Low
            // 
            resources.ApplyResources(this.textMODEL_ID_Low, "textMODEL_ID_Low");
            this.textMODEL_ID_Low.Name = "textMODEL_ID_Low";
            this.textMODEL_ID_Low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textMODEL_ID_Low.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // labelMODEL_actual_ID
            // 
            resources.ApplyResources(this.labelMODEL_actual_ID, "labelMODEL_actual_ID");
            this.labelMODEL_actual_ID.Name = "labelMODEL_actual_ID";
            // 
            // groupGRID
            // 
            resources.ApplyResources(this.groupGRID, "groupGRID");
            this.groupGRID.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupGRID.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupGRID.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupGRID.BorderColor = System.Drawing.Color.Black;
            this.groupGRID.BorderThickness = 1F;
            this.groupGRID.Controls.Add(this.label96);
            this.groupGRID.Controls.Add(this.checkGRID_Freeze);
            this.groupGRID.Controls.Add(this.comboGRID_Objects);
            this.groupGRID.Controls.Add(this.comboGRID_Load_Policy);
            this.groupGRID.Controls.Add(this.label11);
            this.groupGRID.Controls.Add(this.butGRID_Get_Objects);
            this.groupGRID.Controls.Add(this.label9);
            this.groupGRID.Controls.Add(this.label19);
            this.groupGRID.Controls.Add(this.textGRID_ID_High);
            this.groupGRID.Controls.Add(this.butGRID_Load);
            this.groupGRID.Controls.Add(this.label7);
            this.groupGRID.Controls.Add(this.textGRID_ID_Low);
            this.groupGRID.Controls.Add(this.labelGRID_actual_ID);
            this.groupGRID.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupGRID.GroupImage = null;
            this.groupGRID.GroupTitle = "GRID selection";
            this.groupGRID.Name = "groupGRID";
            this.groupGRID.PaintGroupBox = false;
            this.groupGRID.RoundCorners = 2;
            this.groupGRID.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupGRID.ShadowControl = false;
            this.groupGRID.ShadowThickness = 3;
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.Name = "label96";
            // 
            // checkGRID_Freeze
            // 
            resources.ApplyResources(this.checkGRID_Freeze, "checkGRID_Freeze");
            this.checkGRID_Freeze.Name = "checkGRID_Freeze";
            this.checkGRID_Freeze.UseVisualStyleBackColor = true;
            // 
            // comboGRID_Objects
            // 
            resources.ApplyResources(this.comboGRID_Objects, "comboGRID_Objects");
            this.comboGRID_Objects.Name = "comboGRID_Objects";
            this.comboGRID_Objects.SelectedIndexChanged += new System.EventHandler(this.comboGRID_Objects_SelectedIndexChanged);
            // 
            // comboGRID_Load_Policy
            // 
            this.comboGRID_Load_Policy.FormattingEnabled = true;
            resources.ApplyResources(this.comboGRID_Load_Policy, "comboGRID_Load_Policy");
            this.comboGRID_Load_Policy.Name = "comboGRID_Load_Policy";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // butGRID_Get_Objects
            // 
            this.butGRID_Get_Objects.BackColor = System.Drawing.Color.Transparent;
            this.butGRID_Get_Objects.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGRID_Get_Objects, "butGRID_Get_Objects");
            this.butGRID_Get_Objects.Name = "butGRID_Get_Objects";
            this.butGRID_Get_Objects.UseVisualStyleBackColor = false;
            this.butGRID_Get_Objects.Click += new System.EventHandler(this.butINDEX_Get_Objects_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textGRID_ID_High
            // 
            resources.ApplyResources(this.textGRID_ID_High, "textGRID_ID_High");
            this.textGRID_ID_High.Name = "textGRID_ID_High";
            this.textGRID_ID_High.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textGRID_ID_High.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // butGRID_Load
            // 
            this.butGRID_Load.BackColor = System.Drawing.Color.Tomato;
            this.butGRID_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butGRID_Load, "butGRID_Load");
            this.butGRID_Load.Name = "butGRID_Load";
            this.butGRID_Load.UseVisualStyleBackColor = false;
            this.butGRID_Load.Click += new System.EventHandler(this.butGRID_Load_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // textGRID_ID_Low
            // 
            resources.ApplyResources(this.textGRID_ID_Low, "textGRID_ID_Low");
            this.textGRID_ID_Low.Name = "textGRID_ID_Low";
            this.textGRID_ID_Low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textGRID_ID_Low.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // labelGRID_actual_ID
            // 
            resources.ApplyResources(this.labelGRID_actual_ID, "labelGRID_actual_ID");
            this.labelGRID_actual_ID.Name = "labelGRID_actual_ID";
            // 
            // groupDeratingSlot_Settings
            // 
            resources.ApplyResources(this.groupDeratingSlot_Settings, "groupDeratingSlot_Settings");
            this.groupDeratingSlot_Settings.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDeratingSlot_Settings.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupDeratingSlot_Settings.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDeratingSlot_Settings.BorderColor = System.Drawing.Color.Black;
            this.groupDeratingSlot_Settings.BorderThickness = 1F;
            this.groupDeratingSlot_Settings.Controls.Add(this.label24);
            this.groupDeratingSlot_Settings.Controls.Add(this.legendDeratingSlot_Graph);
            this.groupDeratingSlot_Settings.Controls.Add(this.butDeratingSlot_Graph_Monitor);
            this.groupDeratingSlot_Settings.Controls.Add(this.graphDeratingSlot);
            this.groupDeratingSlot_Settings.Controls.Add(this.butDeratingSlot_Set);
            this.groupDeratingSlot_Settings.Controls.Add(this.groupDeratingSlot_Conf);
            this.groupDeratingSlot_Settings.Controls.Add(this.groupDeratingSlot_Control);
            this.groupDeratingSlot_Settings.Controls.Add(this.groupDeratingSlot_OutputValue);
            this.groupDeratingSlot_Settings.Controls.Add(this.groupDeratingSlot_InputValue);
            this.groupDeratingSlot_Settings.Controls.Add(this.checkDeratingSlot_Enable);
            this.groupDeratingSlot_Settings.Controls.Add(this.butDeratingSlot_Get);
            this.groupDeratingSlot_Settings.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupDeratingSlot_Settings.GroupImage = null;
            this.groupDeratingSlot_Settings.GroupTitle = "Slot settings";
            this.groupDeratingSlot_Settings.Name = "groupDeratingSlot_Settings";
            this.groupDeratingSlot_Settings.PaintGroupBox = false;
            this.groupDeratingSlot_Settings.RoundCorners = 2;
            this.groupDeratingSlot_Settings.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDeratingSlot_Settings.ShadowControl = false;
            this.groupDeratingSlot_Settings.ShadowThickness = 3;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // legendDeratingSlot_Graph
            // 
            resources.ApplyResources(this.legendDeratingSlot_Graph, "legendDeratingSlot_Graph");
            this.legendDeratingSlot_Graph.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.legendDeratingSlot_Graph.Name = "legendDeratingSlot_Graph";
            // 
            // butDeratingSlot_Graph_Monitor
            // 
            resources.ApplyResources(this.butDeratingSlot_Graph_Monitor, "butDeratingSlot_Graph_Monitor");
            this.butDeratingSlot_Graph_Monitor.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDeratingSlot_Graph_Monitor.Name = "butDeratingSlot_Graph_Monitor";
            this.butDeratingSlot_Graph_Monitor.UseVisualStyleBackColor = true;
            this.butDeratingSlot_Graph_Monitor.Click += new System.EventHandler(this.butDeratingSlot_Graph_Monitor_Click);
            // 
            // graphDeratingSlot
            // 
            resources.ApplyResources(this.graphDeratingSlot, "graphDeratingSlot");
            this.graphDeratingSlot.Name = "graphDeratingSlot";
            this.graphDeratingSlot.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphDeratingSlot.XAxisVisible = true;
            this.graphDeratingSlot.Xlabel = "";
            this.graphDeratingSlot.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            this.graphDeratingSlot.YAxisVisible = true;
            this.graphDeratingSlot.Ylabel = "";
            // 
            // butDeratingSlot_Set
            // 
            resources.ApplyResources(this.butDeratingSlot_Set, "butDeratingSlot_Set");
            this.butDeratingSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDeratingSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDeratingSlot_Set.Name = "butDeratingSlot_Set";
            this.butDeratingSlot_Set.UseVisualStyleBackColor = false;
            this.butDeratingSlot_Set.Click += new System.EventHandler(this.butDeratingSlot_Set_Click);
            // 
            // groupDeratingSlot_Conf
            // 
            resources.ApplyResources(this.groupDeratingSlot_Conf, "groupDeratingSlot_Conf");
            this.groupDeratingSlot_Conf.Controls.Add(this.checkDeratingSlot_SaturateOnOstart);
            this.groupDeratingSlot_Conf.Controls.Add(this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop);
            this.groupDeratingSlot_Conf.Controls.Add(this.labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop);
            this.groupDeratingSlot_Conf.Controls.Add(this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop);
            this.groupDeratingSlot_Conf.Controls.Add(this.checkDeratingSlot_Conf_RampEnable_Increase);
            this.groupDeratingSlot_Conf.Controls.Add(this.checkDeratingSlot_Conf_RampEnable_Decrease);
            this.groupDeratingSlot_Conf.Controls.Add(this.labelDeratingSlot_Conf_UI_Status_BitIndex);
            this.groupDeratingSlot_Conf.Controls.Add(this.textDeratingSlot_Conf_UI_Status_BitIndex);
            this.groupDeratingSlot_Conf.Controls.Add(this.labelDeratingSlot_Conf_POW_Status_BitIndex);
            this.groupDeratingSlot_Conf.Controls.Add(this.textDeratingSlot_Conf_POW_Status_BitIndex);
            this.groupDeratingSlot_Conf.Name = "groupDeratingSlot_Conf";
            this.groupDeratingSlot_Conf.TabStop = false;
            // 
            // checkDeratingSlot_SaturateOnOstart
            // 
            resources.ApplyResources(this.checkDeratingSlot_SaturateOnOstart, "checkDeratingSlot_SaturateOnOstart");
            this.checkDeratingSlot_SaturateOnOstart.Name = "checkDeratingSlot_SaturateOnOstart";
            this.checkDeratingSlot_SaturateOnOstart.UseVisualStyleBackColor = true;
            this.checkDeratingSlot_SaturateOnOstart.CheckedChanged += new System.EventHandler(this.checkDeratingSlot_SaturateOnOstart_CheckedChanged);
            // 
            // checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop
            // 
            resources.ApplyResources(this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop, "checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop");
            this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.Name = "checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop";
            this.checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop.UseVisualStyleBackColor = true;
            // 
            // labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop
            // 
            resources.ApplyResources(this.labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop, "labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop");
            this.labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Name = "labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop";
            // 
            // textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop
            // 
            resources.ApplyResources(this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop, "textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop");
            this.textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop.Name = "textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop";
            // 
            // checkDeratingSlot_Conf_RampEnable_Increase
            // 
            resources.ApplyResources(this.checkDeratingSlot_Conf_RampEnable_Increase, "checkDeratingSlot_Conf_RampEnable_Increase");
            this.checkDeratingSlot_Conf_RampEnable_Increase.Name = "checkDeratingSlot_Conf_RampEnable_Increase";
            this.checkDeratingSlot_Conf_RampEnable_Increase.UseVisualStyleBackColor = true;
            // 
            // checkDeratingSlot_Conf_RampEnable_Decrease
            // 
            resources.ApplyResources(this.checkDeratingSlot_Conf_RampEnable_Decrease, "checkDeratingSlot_Conf_RampEnable_Decrease");
            this.checkDeratingSlot_Conf_RampEnable_Decrease.Name = "checkDeratingSlot_Conf_RampEnable_Decrease";
            this.checkDeratingSlot_Conf_RampEnable_Decrease.UseVisualStyleBackColor = true;
            // 
            // labelDeratingSlot_Conf_UI_Status_BitIndex
            // 
            resources.ApplyResources(this.labelDeratingSlot_Conf_UI_Status_BitIndex, "labelDeratingSlot_Conf_UI_Status_BitIndex");
            this.labelDeratingSlot_Conf_UI_Status_BitIndex.Name = "labelDeratingSlot_Conf_UI_Status_BitIndex";
            // 
            // textDeratingSlot_Conf_UI_Status_BitIndex
            // 
            resources.ApplyResources(this.textDeratingSlot_Conf_UI_Status_BitIndex, "textDeratingSlot_Conf_UI_Status_BitIndex");
            this.textDeratingSlot_Conf_UI_Status_BitIndex.Name = "textDeratingSlot_Conf_UI_Status_BitIndex";
            this.textDeratingSlot_Conf_UI_Status_BitIndex.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDeratingSlot_Conf_UI_Status_BitIndex.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // labelDeratingSlot_Conf_POW_Status_BitIndex
            // 
            resources.ApplyResources(this.labelDeratingSlot_Conf_POW_Status_BitIndex, "labelDeratingSlot_Conf_POW_Status_BitIndex");
            this.labelDeratingSlot_Conf_POW_Status_BitIndex.Name = "labelDeratingSlot_Conf_POW_Status_BitIndex";
            // 
            // textDeratingSlot_Conf_POW_Status_BitIndex
            // 
            resources.ApplyResources(this.textDeratingSlot_Conf_POW_Status_BitIndex, "textDeratingSlot_Conf_POW_Status_BitIndex");
            this.textDeratingSlot_Conf_POW_Status_BitIndex.Name = "textDeratingSlot_Conf_POW_Status_BitIndex";
            // 
            // groupDeratingSlot_Control
            // 
            this.groupDeratingSlot_Control.Controls.Add(this.labelDeratingSlot_Control_Ostop);
            this.groupDeratingSlot_Control.Controls.Add(this.textDeratingSlot_Control_Ostart);
            this.groupDeratingSlot_Control.Controls.Add(this.labelDeratingSlot_Control_RampSlope);
            this.groupDeratingSlot_Control.Controls.Add(this.textDeratingSlot_Control_RampSlope);
            this.groupDeratingSlot_Control.Controls.Add(this.labelDeratingSlot_Control_Ostart);
            this.groupDeratingSlot_Control.Controls.Add(this.textDeratingSlot_Control_Ostop);
            this.groupDeratingSlot_Control.Controls.Add(this.labelDeratingSlot_Control_Istop);
            this.groupDeratingSlot_Control.Controls.Add(this.textDeratingSlot_Control_Istop);
            this.groupDeratingSlot_Control.Controls.Add(this.labelDeratingSlot_Control_Istart);
            this.groupDeratingSlot_Control.Controls.Add(this.textDeratingSlot_Control_Istart);
            resources.ApplyResources(this.groupDeratingSlot_Control, "groupDeratingSlot_Control");
            this.groupDeratingSlot_Control.Name = "groupDeratingSlot_Control";
            this.groupDeratingSlot_Control.TabStop = false;
            // 
            // labelDeratingSlot_Control_Ostop
            // 
            resources.ApplyResources(this.labelDeratingSlot_Control_Ostop, "labelDeratingSlot_Control_Ostop");
            this.labelDeratingSlot_Control_Ostop.Name = "labelDeratingSlot_Control_Ostop";
            // 
            // textDeratingSlot_Control_Ostart
            // 
            resources.ApplyResources(this.textDeratingSlot_Control_Ostart, "textDeratingSlot_Control_Ostart");
            this.textDeratingSlot_Control_Ostart.Name = "textDeratingSlot_Control_Ostart";
            this.textDeratingSlot_Control_Ostart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_Control_Ostart.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // labelDeratingSlot_Control_RampSlope
            // 
            resources.ApplyResources(this.labelDeratingSlot_Control_RampSlope, "labelDeratingSlot_Control_RampSlope");
            this.labelDeratingSlot_Control_RampSlope.Name = "labelDeratingSlot_Control_RampSlope";
            // 
            // textDeratingSlot_Control_RampSlope
            // 
            resources.ApplyResources(this.textDeratingSlot_Control_RampSlope, "textDeratingSlot_Control_RampSlope");
            this.textDeratingSlot_Control_RampSlope.Name = "textDeratingSlot_Control_RampSlope";
            this.textDeratingSlot_Control_RampSlope.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_Control_RampSlope.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // labelDeratingSlot_Control_Ostart
            // 
            resources.ApplyResources(this.labelDeratingSlot_Control_Ostart, "labelDeratingSlot_Control_Ostart");
            this.labelDeratingSlot_Control_Ostart.Name = "labelDeratingSlot_Control_Ostart";
            // 
            // textDeratingSlot_Control_Ostop
            // 
            resources.ApplyResources(this.textDeratingSlot_Control_Ostop, "textDeratingSlot_Control_Ostop");
            this.textDeratingSlot_Control_Ostop.Name = "textDeratingSlot_Control_Ostop";
            this.textDeratingSlot_Control_Ostop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_Control_Ostop.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // labelDeratingSlot_Control_Istop
            // 
            resources.ApplyResources(this.labelDeratingSlot_Control_Istop, "labelDeratingSlot_Control_Istop");
            this.labelDeratingSlot_Control_Istop.Name = "labelDeratingSlot_Control_Istop";
            // 
            // textDeratingSlot_Control_Istop
            // 
            resources.ApplyResources(this.textDeratingSlot_Control_Istop, "textDeratingSlot_Control_Istop");
            this.textDeratingSlot_Control_Istop.Name = "textDeratingSlot_Control_Istop";
            this.textDeratingSlot_Control_Istop.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_Control_Istop.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // labelDeratingSlot_Control_Istart
            // 
            resources.ApplyResources(this.labelDeratingSlot_Control_Istart, "labelDeratingSlot_Control_Istart");
            this.labelDeratingSlot_Control_Istart.Name = "labelDeratingSlot_Control_Istart";
            // 
            // textDeratingSlot_Control_Istart
            // 
            resources.ApplyResources(this.textDeratingSlot_Control_Istart, "textDeratingSlot_Control_Istart");
            this.textDeratingSlot_Control_Istart.Name = "textDeratingSlot_Control_Istart";
            this.textDeratingSlot_Control_Istart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_Control_Istart.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // groupDeratingSlot_OutputValue
            // 
            this.groupDeratingSlot_OutputValue.Controls.Add(this.textDeratingSlot_OutputValue_OwnerGroup);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.textDeratingSlot_OutputId_Label);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.labelDeratingSlot_OutputValue_Owner);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.textDeratingSlot_OutputValue_OwnerID);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.labelDeratingSlot_OutputValue_DataType);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.comboDeratingSlot_OutputValue_DataType);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.labelDeratingSlot_OutputValue_Index);
            this.groupDeratingSlot_OutputValue.Controls.Add(this.textDeratingSlot_OutputValue_Index);
            resources.ApplyResources(this.groupDeratingSlot_OutputValue, "groupDeratingSlot_OutputValue");
            this.groupDeratingSlot_OutputValue.Name = "groupDeratingSlot_OutputValue";
            this.groupDeratingSlot_OutputValue.TabStop = false;
            // 
            // textDeratingSlot_OutputValue_OwnerGroup
            // 
            resources.ApplyResources(this.textDeratingSlot_OutputValue_OwnerGroup, "textDeratingSlot_OutputValue_OwnerGroup");
            this.textDeratingSlot_OutputValue_OwnerGroup.Name = "textDeratingSlot_OutputValue_OwnerGroup";
            this.textDeratingSlot_OutputValue_OwnerGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDeratingSlot_OutputValue_OwnerGroup.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // textDeratingSlot_OutputId_Label
            // 
            resources.ApplyResources(this.textDeratingSlot_OutputId_Label, "textDeratingSlot_OutputId_Label");
            this.textDeratingSlot_OutputId_Label.Name = "textDeratingSlot_OutputId_Label";
            this.textDeratingSlot_OutputId_Label.ReadOnly = true;
            // 
            // labelDeratingSlot_OutputValue_Owner
            // 
            resources.ApplyResources(this.labelDeratingSlot_OutputValue_Owner, "labelDeratingSlot_OutputValue_Owner");
            this.labelDeratingSlot_OutputValue_Owner.Name = "labelDeratingSlot_OutputValue_Owner";
            // 
            // textDeratingSlot_OutputValue_OwnerID
            // 
            resources.ApplyResources(this.textDeratingSlot_OutputValue_OwnerID, "textDeratingSlot_OutputValue_OwnerID");
            this.textDeratingSlot_OutputValue_OwnerID.Name = "textDeratingSlot_OutputValue_OwnerID";
            this.textDeratingSlot_OutputValue_OwnerID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDeratingSlot_OutputValue_OwnerID.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // labelDeratingSlot_OutputValue_DataType
            // 
            resources.ApplyResources(this.labelDeratingSlot_OutputValue_DataType, "labelDeratingSlot_OutputValue_DataType");
            this.labelDeratingSlot_OutputValue_DataType.Name = "labelDeratingSlot_OutputValue_DataType";
            // 
            // comboDeratingSlot_OutputValue_DataType
            // 
            this.comboDeratingSlot_OutputValue_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboDeratingSlot_OutputValue_DataType, "comboDeratingSlot_OutputValue_DataType");
            this.comboDeratingSlot_OutputValue_DataType.Name = "comboDeratingSlot_OutputValue_DataType";
            // 
            // labelDeratingSlot_OutputValue_Index
            // 
            resources.ApplyResources(this.labelDeratingSlot_OutputValue_Index, "labelDeratingSlot_OutputValue_Index");
            this.labelDeratingSlot_OutputValue_Index.Name = "labelDeratingSlot_OutputValue_Index";
            // 
            // textDeratingSlot_OutputValue_Index
            // 
            resources.ApplyResources(this.textDeratingSlot_OutputValue_Index, "textDeratingSlot_OutputValue_Index");
            this.textDeratingSlot_OutputValue_Index.Name = "textDeratingSlot_OutputValue_Index";
            this.textDeratingSlot_OutputValue_Index.TextChanged += new System.EventHandler(this.textDeratingSlot_OutputId_Index_TextChanged);
            this.textDeratingSlot_OutputValue_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt16_KeyPress);
            this.textDeratingSlot_OutputValue_Index.Leave += new System.EventHandler(this.textUInt16_Leave);
            // 
            // groupDeratingSlot_InputValue
            // 
            this.groupDeratingSlot_InputValue.Controls.Add(this.textDeratingSlot_InputValue_OwnerGroup);
            this.groupDeratingSlot_InputValue.Controls.Add(this.butDeratingSlot_InputValue_InputOffset_Set);
            this.groupDeratingSlot_InputValue.Controls.Add(this.textDeratingSlot_InputValue_Label);
            this.groupDeratingSlot_InputValue.Controls.Add(this.label68);
            this.groupDeratingSlot_InputValue.Controls.Add(this.labelDeratingSlot_InputValue_Owner);
            this.groupDeratingSlot_InputValue.Controls.Add(this.textDeratingSlot_InputValue_Ioffset);
            this.groupDeratingSlot_InputValue.Controls.Add(this.textDeratingSlot_InputValue_OwnerID);
            this.groupDeratingSlot_InputValue.Controls.Add(this.labelDeratingSlot_InputValue_DataType);
            this.groupDeratingSlot_InputValue.Controls.Add(this.comboDeratingSlot_InputValue_DataType);
            this.groupDeratingSlot_InputValue.Controls.Add(this.labelDeratingSlot_InputValue_Index);
            this.groupDeratingSlot_InputValue.Controls.Add(this.textDeratingSlot_InputValue_Index);
            resources.ApplyResources(this.groupDeratingSlot_InputValue, "groupDeratingSlot_InputValue");
            this.groupDeratingSlot_InputValue.Name = "groupDeratingSlot_InputValue";
            this.groupDeratingSlot_InputValue.TabStop = false;
            // 
            // textDeratingSlot_InputValue_OwnerGroup
            // 
            resources.ApplyResources(this.textDeratingSlot_InputValue_OwnerGroup, "textDeratingSlot_InputValue_OwnerGroup");
            this.textDeratingSlot_InputValue_OwnerGroup.Name = "textDeratingSlot_InputValue_OwnerGroup";
            this.textDeratingSlot_InputValue_OwnerGroup.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDeratingSlot_InputValue_OwnerGroup.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // butDeratingSlot_InputValue_InputOffset_Set
            // 
            this.butDeratingSlot_InputValue_InputOffset_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDeratingSlot_InputValue_InputOffset_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDeratingSlot_InputValue_InputOffset_Set, "butDeratingSlot_InputValue_InputOffset_Set");
            this.butDeratingSlot_InputValue_InputOffset_Set.Name = "butDeratingSlot_InputValue_InputOffset_Set";
            this.butDeratingSlot_InputValue_InputOffset_Set.UseVisualStyleBackColor = false;
            this.butDeratingSlot_InputValue_InputOffset_Set.Click += new System.EventHandler(this.butDeratingSlot_InputValue_InputOffset_Set_Click);
            // 
            // textDeratingSlot_InputValue_Label
            // 
            resources.ApplyResources(this.textDeratingSlot_InputValue_Label, "textDeratingSlot_InputValue_Label");
            this.textDeratingSlot_InputValue_Label.Name = "textDeratingSlot_InputValue_Label";
            this.textDeratingSlot_InputValue_Label.ReadOnly = true;
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // labelDeratingSlot_InputValue_Owner
            // 
            resources.ApplyResources(this.labelDeratingSlot_InputValue_Owner, "labelDeratingSlot_InputValue_Owner");
            this.labelDeratingSlot_InputValue_Owner.Name = "labelDeratingSlot_InputValue_Owner";
            // 
            // textDeratingSlot_InputValue_Ioffset
            // 
            resources.ApplyResources(this.textDeratingSlot_InputValue_Ioffset, "textDeratingSlot_InputValue_Ioffset");
            this.textDeratingSlot_InputValue_Ioffset.Name = "textDeratingSlot_InputValue_Ioffset";
            this.textDeratingSlot_InputValue_Ioffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textDeratingSlot_InputValue_Ioffset.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // textDeratingSlot_InputValue_OwnerID
            // 
            resources.ApplyResources(this.textDeratingSlot_InputValue_OwnerID, "textDeratingSlot_InputValue_OwnerID");
            this.textDeratingSlot_InputValue_OwnerID.Name = "textDeratingSlot_InputValue_OwnerID";
            this.textDeratingSlot_InputValue_OwnerID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textDeratingSlot_InputValue_OwnerID.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // labelDeratingSlot_InputValue_DataType
            // 
            resources.ApplyResources(this.labelDeratingSlot_InputValue_DataType, "labelDeratingSlot_InputValue_DataType");
            this.labelDeratingSlot_InputValue_DataType.Name = "labelDeratingSlot_InputValue_DataType";
            // 
            // comboDeratingSlot_InputValue_DataType
            // 
            this.comboDeratingSlot_InputValue_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboDeratingSlot_InputValue_DataType, "comboDeratingSlot_InputValue_DataType");
            this.comboDeratingSlot_InputValue_DataType.Name = "comboDeratingSlot_InputValue_DataType";
            // 
            // labelDeratingSlot_InputValue_Index
            // 
            resources.ApplyResources(this.labelDeratingSlot_InputValue_Index, "labelDeratingSlot_InputValue_Index");
            this.labelDeratingSlot_InputValue_Index.Name = "labelDeratingSlot_InputValue_Index";
            // 
            // textDeratingSlot_InputValue_Index
            // 
            resources.ApplyResources(this.textDeratingSlot_InputValue_Index, "textDeratingSlot_InputValue_Index");
            this.textDeratingSlot_InputValue_Index.Name = "textDeratingSlot_InputValue_Index";
            this.textDeratingSlot_InputValue_Index.TextChanged += new System.EventHandler(this.textDeratingSlot_InputValue_Index_TextChanged);
            this.textDeratingSlot_InputValue_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt16_KeyPress);
            this.textDeratingSlot_InputValue_Index.Leave += new System.EventHandler(this.textUInt16_Leave);
            // 
            // checkDeratingSlot_Enable
            // 
            resources.ApplyResources(this.checkDeratingSlot_Enable, "checkDeratingSlot_Enable");
            this.checkDeratingSlot_Enable.Name = "checkDeratingSlot_Enable";
            this.checkDeratingSlot_Enable.UseVisualStyleBackColor = true;
            // 
            // butDeratingSlot_Get
            // 
            resources.ApplyResources(this.butDeratingSlot_Get, "butDeratingSlot_Get");
            this.butDeratingSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDeratingSlot_Get.Name = "butDeratingSlot_Get";
            this.butDeratingSlot_Get.UseVisualStyleBackColor = true;
            this.butDeratingSlot_Get.Click += new System.EventHandler(this.butDeratingSlot_Get_Click);
            // 
            // grouper2
            // 
            resources.ApplyResources(this.grouper2, "grouper2");
            this.grouper2.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper2.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper2.BorderColor = System.Drawing.Color.Black;
            this.grouper2.BorderThickness = 1F;
            this.grouper2.Controls.Add(this.checkThermalProtectionSlot_UTH_Enable);
            this.grouper2.Controls.Add(this.butThermalProtectionSlot_Set);
            this.grouper2.Controls.Add(this.groupBox6);
            this.grouper2.Controls.Add(this.groupBox8);
            this.grouper2.Controls.Add(this.checkThermalProtectionSlot_OTH_Enable);
            this.grouper2.Controls.Add(this.butThermalProtectionSlot_Get);
            this.grouper2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper2.GroupImage = null;
            this.grouper2.GroupTitle = "Slot settings";
            this.grouper2.Name = "grouper2";
            this.grouper2.PaintGroupBox = false;
            this.grouper2.RoundCorners = 2;
            this.grouper2.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper2.ShadowControl = false;
            this.grouper2.ShadowThickness = 3;
            // 
            // checkThermalProtectionSlot_UTH_Enable
            // 
            resources.ApplyResources(this.checkThermalProtectionSlot_UTH_Enable, "checkThermalProtectionSlot_UTH_Enable");
            this.checkThermalProtectionSlot_UTH_Enable.Name = "checkThermalProtectionSlot_UTH_Enable";
            this.checkThermalProtectionSlot_UTH_Enable.UseVisualStyleBackColor = true;
            // 
            // butThermalProtectionSlot_Set
            // 
            this.butThermalProtectionSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butThermalProtectionSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butThermalProtectionSlot_Set, "butThermalProtectionSlot_Set");
            this.butThermalProtectionSlot_Set.Name = "butThermalProtectionSlot_Set";
            this.butThermalProtectionSlot_Set.UseVisualStyleBackColor = false;
            this.butThermalProtectionSlot_Set.Click += new System.EventHandler(this.butThermalProtectionSlot_Set_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label41);
            this.groupBox6.Controls.Add(this.textThermalProtectionSlot_UTH_RestoreHysteresis);
            this.groupBox6.Controls.Add(this.label42);
            this.groupBox6.Controls.Add(this.textThermalProtectionSlot_UTH);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.textThermalProtectionSlot_OTH_RestoreHysteresis);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.textThermalProtectionSlot_OTH);
            resources.ApplyResources(this.groupBox6, "groupBox6");
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.TabStop = false;
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // textThermalProtectionSlot_UTH_RestoreHysteresis
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_UTH_RestoreHysteresis, "textThermalProtectionSlot_UTH_RestoreHysteresis");
            this.textThermalProtectionSlot_UTH_RestoreHysteresis.Name = "textThermalProtectionSlot_UTH_RestoreHysteresis";
            this.textThermalProtectionSlot_UTH_RestoreHysteresis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textThermalProtectionSlot_UTH_RestoreHysteresis.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // textThermalProtectionSlot_UTH
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_UTH, "textThermalProtectionSlot_UTH");
            this.textThermalProtectionSlot_UTH.Name = "textThermalProtectionSlot_UTH";
            this.textThermalProtectionSlot_UTH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textThermalProtectionSlot_UTH.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // textThermalProtectionSlot_OTH_RestoreHysteresis
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_OTH_RestoreHysteresis, "textThermalProtectionSlot_OTH_RestoreHysteresis");
            this.textThermalProtectionSlot_OTH_RestoreHysteresis.Name = "textThermalProtectionSlot_OTH_RestoreHysteresis";
            this.textThermalProtectionSlot_OTH_RestoreHysteresis.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textThermalProtectionSlot_OTH_RestoreHysteresis.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // textThermalProtectionSlot_OTH
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_OTH, "textThermalProtectionSlot_OTH");
            this.textThermalProtectionSlot_OTH.Name = "textThermalProtectionSlot_OTH";
            this.textThermalProtectionSlot_OTH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textThermalProtectionSlot_OTH.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.textThermalProtectionSlot_InputId_Label);
            this.groupBox8.Controls.Add(this.label69);
            this.groupBox8.Controls.Add(this.textThermalProtectionSlot_Ioffset);
            this.groupBox8.Controls.Add(this.label48);
            this.groupBox8.Controls.Add(this.textThermalProtectionSlot_InputId_DeviceId);
            this.groupBox8.Controls.Add(this.label49);
            this.groupBox8.Controls.Add(this.comboThermalProtectionSlot_InputId_DataType);
            this.groupBox8.Controls.Add(this.label50);
            this.groupBox8.Controls.Add(this.textThermalProtectionSlot_InputId_Index);
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // textThermalProtectionSlot_InputId_Label
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_InputId_Label, "textThermalProtectionSlot_InputId_Label");
            this.textThermalProtectionSlot_InputId_Label.Name = "textThermalProtectionSlot_InputId_Label";
            this.textThermalProtectionSlot_InputId_Label.ReadOnly = true;
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // textThermalProtectionSlot_Ioffset
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_Ioffset, "textThermalProtectionSlot_Ioffset");
            this.textThermalProtectionSlot_Ioffset.Name = "textThermalProtectionSlot_Ioffset";
            this.textThermalProtectionSlot_Ioffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textThermalProtectionSlot_Ioffset.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // label48
            // 
            resources.ApplyResources(this.label48, "label48");
            this.label48.Name = "label48";
            // 
            // textThermalProtectionSlot_InputId_DeviceId
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_InputId_DeviceId, "textThermalProtectionSlot_InputId_DeviceId");
            this.textThermalProtectionSlot_InputId_DeviceId.Name = "textThermalProtectionSlot_InputId_DeviceId";
            this.textThermalProtectionSlot_InputId_DeviceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textThermalProtectionSlot_InputId_DeviceId.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // comboThermalProtectionSlot_InputId_DataType
            // 
            this.comboThermalProtectionSlot_InputId_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboThermalProtectionSlot_InputId_DataType, "comboThermalProtectionSlot_InputId_DataType");
            this.comboThermalProtectionSlot_InputId_DataType.Name = "comboThermalProtectionSlot_InputId_DataType";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textThermalProtectionSlot_InputId_Index
            // 
            resources.ApplyResources(this.textThermalProtectionSlot_InputId_Index, "textThermalProtectionSlot_InputId_Index");
            this.textThermalProtectionSlot_InputId_Index.Name = "textThermalProtectionSlot_InputId_Index";
            this.textThermalProtectionSlot_InputId_Index.TextChanged += new System.EventHandler(this.textThermalProtectionSlot_InputId_Index_TextChanged);
            this.textThermalProtectionSlot_InputId_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt16_KeyPress);
            this.textThermalProtectionSlot_InputId_Index.Leave += new System.EventHandler(this.textUInt16_Leave);
            // 
            // checkThermalProtectionSlot_OTH_Enable
            // 
            resources.ApplyResources(this.checkThermalProtectionSlot_OTH_Enable, "checkThermalProtectionSlot_OTH_Enable");
            this.checkThermalProtectionSlot_OTH_Enable.Name = "checkThermalProtectionSlot_OTH_Enable";
            this.checkThermalProtectionSlot_OTH_Enable.UseVisualStyleBackColor = true;
            // 
            // butThermalProtectionSlot_Get
            // 
            resources.ApplyResources(this.butThermalProtectionSlot_Get, "butThermalProtectionSlot_Get");
            this.butThermalProtectionSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butThermalProtectionSlot_Get.Name = "butThermalProtectionSlot_Get";
            this.butThermalProtectionSlot_Get.UseVisualStyleBackColor = true;
            this.butThermalProtectionSlot_Get.Click += new System.EventHandler(this.butThermalProtectionSlot_Get_Click);
            // 
            // grouper3
            // 
            resources.ApplyResources(this.grouper3, "grouper3");
            this.grouper3.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper3.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper3.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper3.BorderColor = System.Drawing.Color.Black;
            this.grouper3.BorderThickness = 1F;
            this.grouper3.Controls.Add(this.groupBoxFanConfiguration);
            this.grouper3.Controls.Add(this.groupBoxInputOff);
            this.grouper3.Controls.Add(this.groupBox_inputmeasureforcingfanstop);
            this.grouper3.Controls.Add(this.groupBox11);
            this.grouper3.Controls.Add(this.butFanSlot_Set);
            this.grouper3.Controls.Add(this.groupBox9);
            this.grouper3.Controls.Add(this.groupBox7);
            this.grouper3.Controls.Add(this.groupBox10);
            this.grouper3.Controls.Add(this.checkFanSlot_Enable);
            this.grouper3.Controls.Add(this.butFanSlot_Get);
            this.grouper3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper3.GroupImage = null;
            this.grouper3.GroupTitle = "Slot settings";
            this.grouper3.Name = "grouper3";
            this.grouper3.PaintGroupBox = false;
            this.grouper3.RoundCorners = 2;
            this.grouper3.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper3.ShadowControl = false;
            this.grouper3.ShadowThickness = 3;
            // 
            // groupBoxFanConfiguration
            // 
            this.groupBoxFanConfiguration.Controls.Add(this.checkFanSlot_Conf_Enable_SelfTest);
            this.groupBoxFanConfiguration.Controls.Add(this.checkFanSlot_Conf_Enable_Clearing);
            this.groupBoxFanConfiguration.Controls.Add(this.checkFanSlot_Conf_Enable_SpeedFault);
            resources.ApplyResources(this.groupBoxFanConfiguration, "groupBoxFanConfiguration");
            this.groupBoxFanConfiguration.Name = "groupBoxFanConfiguration";
            this.groupBoxFanConfiguration.TabStop = false;
            // 
            // checkFanSlot_Conf_Enable_SelfTest
            // 
            resources.ApplyResources(this.checkFanSlot_Conf_Enable_SelfTest, "checkFanSlot_Conf_Enable_SelfTest");
            this.checkFanSlot_Conf_Enable_SelfTest.Name = "checkFanSlot_Conf_Enable_SelfTest";
            this.checkFanSlot_Conf_Enable_SelfTest.UseVisualStyleBackColor = true;
            // 
            // checkFanSlot_Conf_Enable_Clearing
            // 
            resources.ApplyResources(this.checkFanSlot_Conf_Enable_Clearing, "checkFanSlot_Conf_Enable_Clearing");
            this.checkFanSlot_Conf_Enable_Clearing.Name = "checkFanSlot_Conf_Enable_Clearing";
            this.checkFanSlot_Conf_Enable_Clearing.UseVisualStyleBackColor = true;
            // 
            // checkFanSlot_Conf_Enable_SpeedFault
            // 
            resources.ApplyResources(this.checkFanSlot_Conf_Enable_SpeedFault, "checkFanSlot_Conf_Enable_SpeedFault");
            this.checkFanSlot_Conf_Enable_SpeedFault.Name = "checkFanSlot_Conf_Enable_SpeedFault";
            this.checkFanSlot_Conf_Enable_SpeedFault.UseVisualStyleBackColor = true;
            // 
            // groupBoxInputOff
            // 
            this.groupBoxInputOff.Controls.Add(this.butDeratingSlot_Set_InputOFF_Offset);
            this.groupBoxInputOff.Controls.Add(this.textFanSlot_InputOFF_ID_Label);
            this.groupBoxInputOff.Controls.Add(this.label106);
            this.groupBoxInputOff.Controls.Add(this.textFanSlot_InputOFF_offset);
            this.groupBoxInputOff.Controls.Add(this.label107);
            this.groupBoxInputOff.Controls.Add(this.textFanSlot_InputOFF_ID_DeviceId);
            this.groupBoxInputOff.Controls.Add(this.label108);
            this.groupBoxInputOff.Controls.Add(this.comboFanSlot_InputOFF_ID_DataType);
            this.groupBoxInputOff.Controls.Add(this.label109);
            this.groupBoxInputOff.Controls.Add(this.textFanSlot_InputOFF_ID_Index);
            resources.ApplyResources(this.groupBoxInputOff, "groupBoxInputOff");
            this.groupBoxInputOff.Name = "groupBoxInputOff";
            this.groupBoxInputOff.TabStop = false;
            // 
            // butDeratingSlot_Set_InputOFF_Offset
            // 
            this.butDeratingSlot_Set_InputOFF_Offset.BackColor = System.Drawing.Color.Tomato;
            this.butDeratingSlot_Set_InputOFF_Offset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDeratingSlot_Set_InputOFF_Offset, "butDeratingSlot_Set_InputOFF_Offset");
            this.butDeratingSlot_Set_InputOFF_Offset.Name = "butDeratingSlot_Set_InputOFF_Offset";
            this.butDeratingSlot_Set_InputOFF_Offset.UseVisualStyleBackColor = false;
            this.butDeratingSlot_Set_InputOFF_Offset.Click += new System.EventHandler(this.butDeratingSlot_Set_InputOFF_Offset_Click);
            // 
            // textFanSlot_InputOFF_ID_Label
            // 
            resources.ApplyResources(this.textFanSlot_InputOFF_ID_Label, "textFanSlot_InputOFF_ID_Label");
            this.textFanSlot_InputOFF_ID_Label.Name = "textFanSlot_InputOFF_ID_Label";
            this.textFanSlot_InputOFF_ID_Label.ReadOnly = true;
            // 
            // label106
            // 
            resources.ApplyResources(this.label106, "label106");
            this.label106.Name = "label106";
            // 
            // textFanSlot_InputOFF_offset
            // 
            resources.ApplyResources(this.textFanSlot_InputOFF_offset, "textFanSlot_InputOFF_offset");
            this.textFanSlot_InputOFF_offset.Name = "textFanSlot_InputOFF_offset";
            // 
            // label107
            // 
            resources.ApplyResources(this.label107, "label107");
            this.label107.Name = "label107";
            // 
            // textFanSlot_InputOFF_ID_DeviceId
            // 
            resources.ApplyResources(this.textFanSlot_InputOFF_ID_DeviceId, "textFanSlot_InputOFF_ID_DeviceId");
            this.textFanSlot_InputOFF_ID_DeviceId.Name = "textFanSlot_InputOFF_ID_DeviceId";
            // 
            // label108
            // 
            resources.ApplyResources(this.label108, "label108");
            this.label108.Name = "label108";
            // 
            // comboFanSlot_InputOFF_ID_DataType
            // 
            this.comboFanSlot_InputOFF_ID_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_InputOFF_ID_DataType, "comboFanSlot_InputOFF_ID_DataType");
            this.comboFanSlot_InputOFF_ID_DataType.Name = "comboFanSlot_InputOFF_ID_DataType";
            // 
            // label109
            // 
            resources.ApplyResources(this.label109, "label109");
            this.label109.Name = "label109";
            // 
            // textFanSlot_InputOFF_ID_Index
            // 
            resources.ApplyResources(this.textFanSlot_InputOFF_ID_Index, "textFanSlot_InputOFF_ID_Index");
            this.textFanSlot_InputOFF_ID_Index.Name = "textFanSlot_InputOFF_ID_Index";
            this.textFanSlot_InputOFF_ID_Index.TextChanged += new System.EventHandler(this.textFanSlot_InputOFF_ID_Index_TextChanged);
            // 
            // groupBox_inputmeasureforcingfanstop
            // 
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.textFanSlot_InputId_forcingstop_Label);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.label97);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.textFanSlot_DeviceIDForcingFanStop);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.label98);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.comboFanSlot_DatatypeForcingFanStop);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.label99);
            this.groupBox_inputmeasureforcingfanstop.Controls.Add(this.textFanSlot_InputIdForcingFanStop_Index);
            resources.ApplyResources(this.groupBox_inputmeasureforcingfanstop, "groupBox_inputmeasureforcingfanstop");
            this.groupBox_inputmeasureforcingfanstop.Name = "groupBox_inputmeasureforcingfanstop";
            this.groupBox_inputmeasureforcingfanstop.TabStop = false;
            // 
            // textFanSlot_InputId_forcingstop_Label
            // 
            resources.ApplyResources(this.textFanSlot_InputId_forcingstop_Label, "textFanSlot_InputId_forcingstop_Label");
            this.textFanSlot_InputId_forcingstop_Label.Name = "textFanSlot_InputId_forcingstop_Label";
            this.textFanSlot_InputId_forcingstop_Label.ReadOnly = true;
            // 
            // label97
            // 
            resources.ApplyResources(this.label97, "label97");
            this.label97.Name = "label97";
            // 
            // textFanSlot_DeviceIDForcingFanStop
            // 
            resources.ApplyResources(this.textFanSlot_DeviceIDForcingFanStop, "textFanSlot_DeviceIDForcingFanStop");
            this.textFanSlot_DeviceIDForcingFanStop.Name = "textFanSlot_DeviceIDForcingFanStop";
            // 
            // label98
            // 
            resources.ApplyResources(this.label98, "label98");
            this.label98.Name = "label98";
            // 
            // comboFanSlot_DatatypeForcingFanStop
            // 
            this.comboFanSlot_DatatypeForcingFanStop.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_DatatypeForcingFanStop, "comboFanSlot_DatatypeForcingFanStop");
            this.comboFanSlot_DatatypeForcingFanStop.Name = "comboFanSlot_DatatypeForcingFanStop";
            // 
            // label99
            // 
            resources.ApplyResources(this.label99, "label99");
            this.label99.Name = "label99";
            // 
            // textFanSlot_InputIdForcingFanStop_Index
            // 
            resources.ApplyResources(this.textFanSlot_InputIdForcingFanStop_Index, "textFanSlot_InputIdForcingFanStop_Index");
            this.textFanSlot_InputIdForcingFanStop_Index.Name = "textFanSlot_InputIdForcingFanStop_Index";
            this.textFanSlot_InputIdForcingFanStop_Index.TextChanged += new System.EventHandler(this.textFanSlot_InputIdForcingFanStop_Index_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.label45);
            this.groupBox11.Controls.Add(this.textFanSlot_OnwerId_DeviceId);
            this.groupBox11.Controls.Add(this.label60);
            this.groupBox11.Controls.Add(this.comboFanSlot_OnwerId_DataType);
            this.groupBox11.Controls.Add(this.label61);
            this.groupBox11.Controls.Add(this.textFanSlot_OnwerId_Index);
            resources.ApplyResources(this.groupBox11, "groupBox11");
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.TabStop = false;
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // textFanSlot_OnwerId_DeviceId
            // 
            resources.ApplyResources(this.textFanSlot_OnwerId_DeviceId, "textFanSlot_OnwerId_DeviceId");
            this.textFanSlot_OnwerId_DeviceId.Name = "textFanSlot_OnwerId_DeviceId";
            // 
            // label60
            // 
            resources.ApplyResources(this.label60, "label60");
            this.label60.Name = "label60";
            // 
            // comboFanSlot_OnwerId_DataType
            // 
            this.comboFanSlot_OnwerId_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_OnwerId_DataType, "comboFanSlot_OnwerId_DataType");
            this.comboFanSlot_OnwerId_DataType.Name = "comboFanSlot_OnwerId_DataType";
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // textFanSlot_OnwerId_Index
            // 
            resources.ApplyResources(this.textFanSlot_OnwerId_Index, "textFanSlot_OnwerId_Index");
            this.textFanSlot_OnwerId_Index.Name = "textFanSlot_OnwerId_Index";
            // 
            // butFanSlot_Set
            // 
            this.butFanSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butFanSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butFanSlot_Set, "butFanSlot_Set");
            this.butFanSlot_Set.Name = "butFanSlot_Set";
            this.butFanSlot_Set.UseVisualStyleBackColor = false;
            this.butFanSlot_Set.Click += new System.EventHandler(this.butFanSlot_Set_Click);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label53);
            this.groupBox9.Controls.Add(this.textFanSlot_OutputId_DeviceId);
            this.groupBox9.Controls.Add(this.label54);
            this.groupBox9.Controls.Add(this.comboFanSlot_OutputId_DataType);
            this.groupBox9.Controls.Add(this.label55);
            this.groupBox9.Controls.Add(this.textFanSlot_OutputId_Index);
            resources.ApplyResources(this.groupBox9, "groupBox9");
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.TabStop = false;
            // 
            // label53
            // 
            resources.ApplyResources(this.label53, "label53");
            this.label53.Name = "label53";
            // 
            // textFanSlot_OutputId_DeviceId
            // 
            resources.ApplyResources(this.textFanSlot_OutputId_DeviceId, "textFanSlot_OutputId_DeviceId");
            this.textFanSlot_OutputId_DeviceId.Name = "textFanSlot_OutputId_DeviceId";
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // comboFanSlot_OutputId_DataType
            // 
            this.comboFanSlot_OutputId_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_OutputId_DataType, "comboFanSlot_OutputId_DataType");
            this.comboFanSlot_OutputId_DataType.Name = "comboFanSlot_OutputId_DataType";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // textFanSlot_OutputId_Index
            // 
            resources.ApplyResources(this.textFanSlot_OutputId_Index, "textFanSlot_OutputId_Index");
            this.textFanSlot_OutputId_Index.Name = "textFanSlot_OutputId_Index";
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.textFanSlot_FanFaultTripTime);
            this.groupBox7.Controls.Add(this.label112);
            this.groupBox7.Controls.Add(this.label113);
            this.groupBox7.Controls.Add(this.textFanSlot_FanOnTime);
            this.groupBox7.Controls.Add(this.textFanSlot_IHysteresis);
            this.groupBox7.Controls.Add(this.label110);
            this.groupBox7.Controls.Add(this.textFanSlot_Ioff_Cooling);
            this.groupBox7.Controls.Add(this.label111);
            this.groupBox7.Controls.Add(this.textFanSlot_Ioff_Defrost);
            this.groupBox7.Controls.Add(this.textFanSlot_IHysteresisForcingFanStop);
            this.groupBox7.Controls.Add(this.label105);
            this.groupBox7.Controls.Add(this.label104);
            this.groupBox7.Controls.Add(this.textFanSlot_IMinForcingStop);
            this.groupBox7.Controls.Add(this.label73);
            this.groupBox7.Controls.Add(this.label46);
            this.groupBox7.Controls.Add(this.textFanSlot_SFault);
            this.groupBox7.Controls.Add(this.label47);
            this.groupBox7.Controls.Add(this.textFanSlot_Ion_Cooling);
            this.groupBox7.Controls.Add(this.label52);
            this.groupBox7.Controls.Add(this.textFanSlot_Ion_Defrost);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // textFanSlot_FanFaultTripTime
            // 
            resources.ApplyResources(this.textFanSlot_FanFaultTripTime, "textFanSlot_FanFaultTripTime");
            this.textFanSlot_FanFaultTripTime.Name = "textFanSlot_FanFaultTripTime";
            this.textFanSlot_FanFaultTripTime.TextChanged += new System.EventHandler(this.textBox3_TextChanged);
            // 
            // label112
            // 
            resources.ApplyResources(this.label112, "label112");
            this.label112.Name = "label112";
            // 
            // label113
            // 
            resources.ApplyResources(this.label113, "label113");
            this.label113.Name = "label113";
            // 
            // textFanSlot_FanOnTime
            // 
            resources.ApplyResources(this.textFanSlot_FanOnTime, "textFanSlot_FanOnTime");
            this.textFanSlot_FanOnTime.Name = "textFanSlot_FanOnTime";
            this.textFanSlot_FanOnTime.TextChanged += new System.EventHandler(this.textBox4_TextChanged);
            // 
            // textFanSlot_IHysteresis
            // 
            resources.ApplyResources(this.textFanSlot_IHysteresis, "textFanSlot_IHysteresis");
            this.textFanSlot_IHysteresis.Name = "textFanSlot_IHysteresis";
            // 
            // label110
            // 
            resources.ApplyResources(this.label110, "label110");
            this.label110.Name = "label110";
            // 
            // textFanSlot_Ioff_Cooling
            // 
            resources.ApplyResources(this.textFanSlot_Ioff_Cooling, "textFanSlot_Ioff_Cooling");
            this.textFanSlot_Ioff_Cooling.Name = "textFanSlot_Ioff_Cooling";
            // 
            // label111
            // 
            resources.ApplyResources(this.label111, "label111");
            this.label111.Name = "label111";
            // 
            // textFanSlot_Ioff_Defrost
            // 
            resources.ApplyResources(this.textFanSlot_Ioff_Defrost, "textFanSlot_Ioff_Defrost");
            this.textFanSlot_Ioff_Defrost.Name = "textFanSlot_Ioff_Defrost";
            // 
            // textFanSlot_IHysteresisForcingFanStop
            // 
            resources.ApplyResources(this.textFanSlot_IHysteresisForcingFanStop, "textFanSlot_IHysteresisForcingFanStop");
            this.textFanSlot_IHysteresisForcingFanStop.Name = "textFanSlot_IHysteresisForcingFanStop";
            // 
            // label105
            // 
            resources.ApplyResources(this.label105, "label105");
            this.label105.Name = "label105";
            // 
            // label104
            // 
            resources.ApplyResources(this.label104, "label104");
            this.label104.Name = "label104";
            // 
            // textFanSlot_IMinForcingStop
            // 
            resources.ApplyResources(this.textFanSlot_IMinForcingStop, "textFanSlot_IMinForcingStop");
            this.textFanSlot_IMinForcingStop.Name = "textFanSlot_IMinForcingStop";
            // 
            // label73
            // 
            resources.ApplyResources(this.label73, "label73");
            this.label73.Name = "label73";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // textFanSlot_SFault
            // 
            resources.ApplyResources(this.textFanSlot_SFault, "textFanSlot_SFault");
            this.textFanSlot_SFault.Name = "textFanSlot_SFault";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // textFanSlot_Ion_Cooling
            // 
            resources.ApplyResources(this.textFanSlot_Ion_Cooling, "textFanSlot_Ion_Cooling");
            this.textFanSlot_Ion_Cooling.Name = "textFanSlot_Ion_Cooling";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // textFanSlot_Ion_Defrost
            // 
            resources.ApplyResources(this.textFanSlot_Ion_Defrost, "textFanSlot_Ion_Defrost");
            this.textFanSlot_Ion_Defrost.Name = "textFanSlot_Ion_Defrost";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.butFanSlot_Set_InputON_Offset);
            this.groupBox10.Controls.Add(this.textFanSlot_InputON_ID_Label);
            this.groupBox10.Controls.Add(this.label70);
            this.groupBox10.Controls.Add(this.textFanSlot_InputON_offset);
            this.groupBox10.Controls.Add(this.label56);
            this.groupBox10.Controls.Add(this.textFanSlot_InputON_ID_DeviceId);
            this.groupBox10.Controls.Add(this.label57);
            this.groupBox10.Controls.Add(this.comboFanSlot_InputON_ID_DataType);
            this.groupBox10.Controls.Add(this.label58);
            this.groupBox10.Controls.Add(this.textFanSlot_InputON_ID_Index);
            resources.ApplyResources(this.groupBox10, "groupBox10");
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.TabStop = false;
            // 
            // butFanSlot_Set_InputON_Offset
            // 
            this.butFanSlot_Set_InputON_Offset.BackColor = System.Drawing.Color.Tomato;
            this.butFanSlot_Set_InputON_Offset.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butFanSlot_Set_InputON_Offset, "butFanSlot_Set_InputON_Offset");
            this.butFanSlot_Set_InputON_Offset.Name = "butFanSlot_Set_InputON_Offset";
            this.butFanSlot_Set_InputON_Offset.UseVisualStyleBackColor = false;
            this.butFanSlot_Set_InputON_Offset.Click += new System.EventHandler(this.butFanSlot_Set_InputON_Offset_Click);
            // 
            // textFanSlot_InputON_ID_Label
            // 
            resources.ApplyResources(this.textFanSlot_InputON_ID_Label, "textFanSlot_InputON_ID_Label");
            this.textFanSlot_InputON_ID_Label.Name = "textFanSlot_InputON_ID_Label";
            this.textFanSlot_InputON_ID_Label.ReadOnly = true;
            // 
            // label70
            // 
            resources.ApplyResources(this.label70, "label70");
            this.label70.Name = "label70";
            // 
            // textFanSlot_InputON_offset
            // 
            resources.ApplyResources(this.textFanSlot_InputON_offset, "textFanSlot_InputON_offset");
            this.textFanSlot_InputON_offset.Name = "textFanSlot_InputON_offset";
            this.textFanSlot_InputON_offset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textFanSlot_InputON_offset.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // textFanSlot_InputON_ID_DeviceId
            // 
            resources.ApplyResources(this.textFanSlot_InputON_ID_DeviceId, "textFanSlot_InputON_ID_DeviceId");
            this.textFanSlot_InputON_ID_DeviceId.Name = "textFanSlot_InputON_ID_DeviceId";
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // comboFanSlot_InputON_ID_DataType
            // 
            this.comboFanSlot_InputON_ID_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboFanSlot_InputON_ID_DataType, "comboFanSlot_InputON_ID_DataType");
            this.comboFanSlot_InputON_ID_DataType.Name = "comboFanSlot_InputON_ID_DataType";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // textFanSlot_InputON_ID_Index
            // 
            resources.ApplyResources(this.textFanSlot_InputON_ID_Index, "textFanSlot_InputON_ID_Index");
            this.textFanSlot_InputON_ID_Index.Name = "textFanSlot_InputON_ID_Index";
            this.textFanSlot_InputON_ID_Index.TextChanged += new System.EventHandler(this.textFanSlot_InputON_ID_Index_TextChanged);
            // 
            // checkFanSlot_Enable
            // 
            resources.ApplyResources(this.checkFanSlot_Enable, "checkFanSlot_Enable");
            this.checkFanSlot_Enable.Name = "checkFanSlot_Enable";
            this.checkFanSlot_Enable.UseVisualStyleBackColor = true;
            // 
            // butFanSlot_Get
            // 
            resources.ApplyResources(this.butFanSlot_Get, "butFanSlot_Get");
            this.butFanSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFanSlot_Get.Name = "butFanSlot_Get";
            this.butFanSlot_Get.UseVisualStyleBackColor = true;
            this.butFanSlot_Get.Click += new System.EventHandler(this.butFanSlot_Get_Click);
            // 
            // grouper4
            // 
            resources.ApplyResources(this.grouper4, "grouper4");
            this.grouper4.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper4.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper4.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper4.BorderColor = System.Drawing.Color.Black;
            this.grouper4.BorderThickness = 1F;
            this.grouper4.Controls.Add(this.butDINSlot_Set);
            this.grouper4.Controls.Add(this.groupDINSlot);
            this.grouper4.Controls.Add(this.checkDINSlot_Enable);
            this.grouper4.Controls.Add(this.butDINSlot_Get);
            this.grouper4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper4.GroupImage = null;
            this.grouper4.GroupTitle = "Slot settings";
            this.grouper4.Name = "grouper4";
            this.grouper4.PaintGroupBox = false;
            this.grouper4.RoundCorners = 2;
            this.grouper4.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper4.ShadowControl = false;
            this.grouper4.ShadowThickness = 3;
            // 
            // butDINSlot_Set
            // 
            this.butDINSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDINSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDINSlot_Set, "butDINSlot_Set");
            this.butDINSlot_Set.Name = "butDINSlot_Set";
            this.butDINSlot_Set.UseVisualStyleBackColor = false;
            this.butDINSlot_Set.Click += new System.EventHandler(this.butDINSlot_Set_Click);
            // 
            // groupDINSlot
            // 
            resources.ApplyResources(this.groupDINSlot, "groupDINSlot");
            this.groupDINSlot.Controls.Add(this.checkDIN_CustomMode);
            this.groupDINSlot.Controls.Add(this.textDIN_CustomMode);
            this.groupDINSlot.Controls.Add(this.comboDINMode);
            this.groupDINSlot.Controls.Add(this.label64);
            this.groupDINSlot.Controls.Add(this.textDINDebouncing);
            this.groupDINSlot.Controls.Add(this.label65);
            this.groupDINSlot.Controls.Add(this.textDINTrigger);
            this.groupDINSlot.Controls.Add(this.label66);
            this.groupDINSlot.Name = "groupDINSlot";
            this.groupDINSlot.TabStop = false;
            // 
            // checkDIN_CustomMode
            // 
            resources.ApplyResources(this.checkDIN_CustomMode, "checkDIN_CustomMode");
            this.checkDIN_CustomMode.Name = "checkDIN_CustomMode";
            this.checkDIN_CustomMode.UseVisualStyleBackColor = true;
            this.checkDIN_CustomMode.CheckedChanged += new System.EventHandler(this.checkDIN_CustomMode_CheckedChanged);
            // 
            // textDIN_CustomMode
            // 
            resources.ApplyResources(this.textDIN_CustomMode, "textDIN_CustomMode");
            this.textDIN_CustomMode.Name = "textDIN_CustomMode";
            // 
            // comboDINMode
            // 
            this.comboDINMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboDINMode, "comboDINMode");
            this.comboDINMode.Name = "comboDINMode";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // textDINDebouncing
            // 
            resources.ApplyResources(this.textDINDebouncing, "textDINDebouncing");
            this.textDINDebouncing.Name = "textDINDebouncing";
            // 
            // label65
            // 
            resources.ApplyResources(this.label65, "label65");
            this.label65.Name = "label65";
            // 
            // textDINTrigger
            // 
            resources.ApplyResources(this.textDINTrigger, "textDINTrigger");
            this.textDINTrigger.Name = "textDINTrigger";
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            this.label66.Click += new System.EventHandler(this.label66_Click);
            // 
            // checkDINSlot_Enable
            // 
            resources.ApplyResources(this.checkDINSlot_Enable, "checkDINSlot_Enable");
            this.checkDINSlot_Enable.Name = "checkDINSlot_Enable";
            this.checkDINSlot_Enable.UseVisualStyleBackColor = true;
            this.checkDINSlot_Enable.CheckedChanged += new System.EventHandler(this.checkDINSlot_Enable_CheckedChanged);
            // 
            // butDINSlot_Get
            // 
            resources.ApplyResources(this.butDINSlot_Get, "butDINSlot_Get");
            this.butDINSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDINSlot_Get.Name = "butDINSlot_Get";
            this.butDINSlot_Get.UseVisualStyleBackColor = true;
            this.butDINSlot_Get.Click += new System.EventHandler(this.butDINSlot_Get_Click);
            // 
            // grouper5
            // 
            this.grouper5.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper5.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper5.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper5.BorderColor = System.Drawing.Color.Black;
            this.grouper5.BorderThickness = 1F;
            this.grouper5.Controls.Add(this.gridAlarmContact_Conf);
            this.grouper5.Controls.Add(this.butDOUTSlot_Set);
            this.grouper5.Controls.Add(this.groupDOUTSlot);
            this.grouper5.Controls.Add(this.checkDOUTSlot_Enable);
            this.grouper5.Controls.Add(this.butDOUTSlot_Get);
            this.grouper5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper5.GroupImage = null;
            this.grouper5.GroupTitle = "Slot settings";
            resources.ApplyResources(this.grouper5, "grouper5");
            this.grouper5.Name = "grouper5";
            this.grouper5.PaintGroupBox = false;
            this.grouper5.RoundCorners = 2;
            this.grouper5.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper5.ShadowControl = false;
            this.grouper5.ShadowThickness = 3;
            // 
            // gridAlarmContact_Conf
            // 
            this.gridAlarmContact_Conf.AllowUserToAddRows = false;
            this.gridAlarmContact_Conf.AllowUserToDeleteRows = false;
            this.gridAlarmContact_Conf.AllowUserToResizeColumns = false;
            this.gridAlarmContact_Conf.AllowUserToResizeRows = false;
            resources.ApplyResources(this.gridAlarmContact_Conf, "gridAlarmContact_Conf");
            this.gridAlarmContact_Conf.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridAlarmContact_Conf.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle48.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle48.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle48.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle48.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle48.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle48.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle48.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridAlarmContact_Conf.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle48;
            this.gridAlarmContact_Conf.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridAlarmContact_Conf.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn18,
            this.dataGridViewTextBoxColumn19,
            this.Column9,
            this.Column10,
            this.Column11});
            this.gridAlarmContact_Conf.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridAlarmContact_Conf.MultiSelect = false;
            this.gridAlarmContact_Conf.Name = "gridAlarmContact_Conf";
            this.gridAlarmContact_Conf.RowHeadersVisible = false;
            this.gridAlarmContact_Conf.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle49.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle49.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle49.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle49.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle49.SelectionForeColor = System.Drawing.Color.Black;
            this.gridAlarmContact_Conf.RowsDefaultCellStyle = dataGridViewCellStyle49;
            this.gridAlarmContact_Conf.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Yellow;
            this.gridAlarmContact_Conf.RowTemplate.Height = 24;
            this.gridAlarmContact_Conf.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // dataGridViewTextBoxColumn18
            // 
            this.dataGridViewTextBoxColumn18.FillWeight = 123.7418F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn18, "dataGridViewTextBoxColumn18");
            this.dataGridViewTextBoxColumn18.Name = "dataGridViewTextBoxColumn18";
            this.dataGridViewTextBoxColumn18.ReadOnly = true;
            this.dataGridViewTextBoxColumn18.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataGridViewTextBoxColumn19
            // 
            this.dataGridViewTextBoxColumn19.FillWeight = 297.0579F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn19, "dataGridViewTextBoxColumn19");
            this.dataGridViewTextBoxColumn19.Name = "dataGridViewTextBoxColumn19";
            this.dataGridViewTextBoxColumn19.ReadOnly = true;
            this.dataGridViewTextBoxColumn19.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Column9
            // 
            this.Column9.FalseValue = "0";
            resources.ApplyResources(this.Column9, "Column9");
            this.Column9.Name = "Column9";
            this.Column9.ReadOnly = true;
            this.Column9.TrueValue = "1";
            // 
            // Column10
            // 
            this.Column10.FalseValue = "0";
            resources.ApplyResources(this.Column10, "Column10");
            this.Column10.Name = "Column10";
            this.Column10.TrueValue = "1";
            // 
            // Column11
            // 
            resources.ApplyResources(this.Column11, "Column11");
            this.Column11.Items.AddRange(new object[] {
            "NO LATCH",
            "LATCH"});
            this.Column11.Name = "Column11";
            // 
            // butDOUTSlot_Set
            // 
            this.butDOUTSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDOUTSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDOUTSlot_Set, "butDOUTSlot_Set");
            this.butDOUTSlot_Set.Name = "butDOUTSlot_Set";
            this.butDOUTSlot_Set.UseVisualStyleBackColor = false;
            this.butDOUTSlot_Set.Click += new System.EventHandler(this.butDOUTSlot_Set_Click);
            // 
            // groupDOUTSlot
            // 
            resources.ApplyResources(this.groupDOUTSlot, "groupDOUTSlot");
            this.groupDOUTSlot.Controls.Add(this.textDOUT_CustomMode);
            this.groupDOUTSlot.Controls.Add(this.comboDOUTMode);
            this.groupDOUTSlot.Controls.Add(this.checkDOUT_CustomMode);
            this.groupDOUTSlot.Controls.Add(this.label40);
            this.groupDOUTSlot.Controls.Add(this.textBox1);
            this.groupDOUTSlot.Controls.Add(this.label62);
            this.groupDOUTSlot.Controls.Add(this.textBox2);
            this.groupDOUTSlot.Controls.Add(this.label63);
            this.groupDOUTSlot.Name = "groupDOUTSlot";
            this.groupDOUTSlot.TabStop = false;
            // 
            // textDOUT_CustomMode
            // 
            resources.ApplyResources(this.textDOUT_CustomMode, "textDOUT_CustomMode");
            this.textDOUT_CustomMode.Name = "textDOUT_CustomMode";
            // 
            // comboDOUTMode
            // 
            this.comboDOUTMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboDOUTMode, "comboDOUTMode");
            this.comboDOUTMode.Name = "comboDOUTMode";
            this.comboDOUTMode.SelectedIndexChanged += new System.EventHandler(this.comboDOUTMode_SelectedIndexChanged);
            // 
            // checkDOUT_CustomMode
            // 
            resources.ApplyResources(this.checkDOUT_CustomMode, "checkDOUT_CustomMode");
            this.checkDOUT_CustomMode.Name = "checkDOUT_CustomMode";
            this.checkDOUT_CustomMode.UseVisualStyleBackColor = true;
            this.checkDOUT_CustomMode.CheckedChanged += new System.EventHandler(this.checkDOUT_CustomMode_CheckedChanged);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // textBox1
            // 
            resources.ApplyResources(this.textBox1, "textBox1");
            this.textBox1.Name = "textBox1";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // textBox2
            // 
            resources.ApplyResources(this.textBox2, "textBox2");
            this.textBox2.Name = "textBox2";
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // checkDOUTSlot_Enable
            // 
            resources.ApplyResources(this.checkDOUTSlot_Enable, "checkDOUTSlot_Enable");
            this.checkDOUTSlot_Enable.Name = "checkDOUTSlot_Enable";
            this.checkDOUTSlot_Enable.UseVisualStyleBackColor = true;
            this.checkDOUTSlot_Enable.CheckedChanged += new System.EventHandler(this.checkDOUTSlot_Enable_CheckedChanged);
            // 
            // butDOUTSlot_Get
            // 
            resources.ApplyResources(this.butDOUTSlot_Get, "butDOUTSlot_Get");
            this.butDOUTSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDOUTSlot_Get.Name = "butDOUTSlot_Get";
            this.butDOUTSlot_Get.UseVisualStyleBackColor = true;
            this.butDOUTSlot_Get.Click += new System.EventHandler(this.butDOUTSlot_Get_Click);
            // 
            // grouper6
            // 
            resources.ApplyResources(this.grouper6, "grouper6");
            this.grouper6.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper6.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper6.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper6.BorderColor = System.Drawing.Color.Black;
            this.grouper6.BorderThickness = 1F;
            this.grouper6.Controls.Add(this.groupBox15);
            this.grouper6.Controls.Add(this.checkPwmSlot_Enable);
            this.grouper6.Controls.Add(this.groupBox13);
            this.grouper6.Controls.Add(this.groupBox14);
            this.grouper6.Controls.Add(this.butPwmSlot_Set);
            this.grouper6.Controls.Add(this.groupBox5);
            this.grouper6.Controls.Add(this.butPwmSlot_Get);
            this.grouper6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper6.GroupImage = null;
            this.grouper6.GroupTitle = "Slot settings";
            this.grouper6.Name = "grouper6";
            this.grouper6.PaintGroupBox = false;
            this.grouper6.RoundCorners = 2;
            this.grouper6.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper6.ShadowControl = false;
            this.grouper6.ShadowThickness = 3;
            // 
            // groupBox15
            // 
            resources.ApplyResources(this.groupBox15, "groupBox15");
            this.groupBox15.Controls.Add(this.label75);
            this.groupBox15.Controls.Add(this.comboPwmSlot_Conf_OutputMode_CH_B_D);
            this.groupBox15.Controls.Add(this.label86);
            this.groupBox15.Controls.Add(this.comboPwmSlot_Conf_OutputMode_CH_A_C);
            this.groupBox15.Controls.Add(this.label85);
            this.groupBox15.Controls.Add(this.comboPwmSlot_Conf_CounterClearMode);
            this.groupBox15.Controls.Add(this.label76);
            this.groupBox15.Controls.Add(this.comboPwmSlot_Conf_ClockEdgeMode);
            this.groupBox15.Controls.Add(this.comboPwmSlot_Conf_Prescaler);
            this.groupBox15.Controls.Add(this.label74);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.TabStop = false;
            // 
            // label75
            // 
            resources.ApplyResources(this.label75, "label75");
            this.label75.Name = "label75";
            // 
            // comboPwmSlot_Conf_OutputMode_CH_B_D
            // 
            this.comboPwmSlot_Conf_OutputMode_CH_B_D.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Conf_OutputMode_CH_B_D, "comboPwmSlot_Conf_OutputMode_CH_B_D");
            this.comboPwmSlot_Conf_OutputMode_CH_B_D.Items.AddRange(new object[] {
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items1"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items2"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items3"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items4"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items5"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items6"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_B_D.Items7")});
            this.comboPwmSlot_Conf_OutputMode_CH_B_D.Name = "comboPwmSlot_Conf_OutputMode_CH_B_D";
            // 
            // label86
            // 
            resources.ApplyResources(this.label86, "label86");
            this.label86.Name = "label86";
            // 
            // comboPwmSlot_Conf_OutputMode_CH_A_C
            // 
            this.comboPwmSlot_Conf_OutputMode_CH_A_C.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Conf_OutputMode_CH_A_C, "comboPwmSlot_Conf_OutputMode_CH_A_C");
            this.comboPwmSlot_Conf_OutputMode_CH_A_C.Items.AddRange(new object[] {
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items1"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items2"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items3"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items4"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items5"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items6"),
            resources.GetString("comboPwmSlot_Conf_OutputMode_CH_A_C.Items7")});
            this.comboPwmSlot_Conf_OutputMode_CH_A_C.Name = "comboPwmSlot_Conf_OutputMode_CH_A_C";
            // 
            // label85
            // 
            resources.ApplyResources(this.label85, "label85");
            this.label85.Name = "label85";
            // 
            // comboPwmSlot_Conf_CounterClearMode
            // 
            this.comboPwmSlot_Conf_CounterClearMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Conf_CounterClearMode, "comboPwmSlot_Conf_CounterClearMode");
            this.comboPwmSlot_Conf_CounterClearMode.Items.AddRange(new object[] {
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items1"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items2"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items3"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items4"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items5"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items6"),
            resources.GetString("comboPwmSlot_Conf_CounterClearMode.Items7")});
            this.comboPwmSlot_Conf_CounterClearMode.Name = "comboPwmSlot_Conf_CounterClearMode";
            // 
            // label76
            // 
            resources.ApplyResources(this.label76, "label76");
            this.label76.Name = "label76";
            // 
            // comboPwmSlot_Conf_ClockEdgeMode
            // 
            this.comboPwmSlot_Conf_ClockEdgeMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Conf_ClockEdgeMode, "comboPwmSlot_Conf_ClockEdgeMode");
            this.comboPwmSlot_Conf_ClockEdgeMode.Items.AddRange(new object[] {
            resources.GetString("comboPwmSlot_Conf_ClockEdgeMode.Items"),
            resources.GetString("comboPwmSlot_Conf_ClockEdgeMode.Items1"),
            resources.GetString("comboPwmSlot_Conf_ClockEdgeMode.Items2")});
            this.comboPwmSlot_Conf_ClockEdgeMode.Name = "comboPwmSlot_Conf_ClockEdgeMode";
            // 
            // comboPwmSlot_Conf_Prescaler
            // 
            this.comboPwmSlot_Conf_Prescaler.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_Conf_Prescaler, "comboPwmSlot_Conf_Prescaler");
            this.comboPwmSlot_Conf_Prescaler.Items.AddRange(new object[] {
            resources.GetString("comboPwmSlot_Conf_Prescaler.Items"),
            resources.GetString("comboPwmSlot_Conf_Prescaler.Items1"),
            resources.GetString("comboPwmSlot_Conf_Prescaler.Items2"),
            resources.GetString("comboPwmSlot_Conf_Prescaler.Items3")});
            this.comboPwmSlot_Conf_Prescaler.Name = "comboPwmSlot_Conf_Prescaler";
            // 
            // label74
            // 
            resources.ApplyResources(this.label74, "label74");
            this.label74.Name = "label74";
            // 
            // checkPwmSlot_Enable
            // 
            resources.ApplyResources(this.checkPwmSlot_Enable, "checkPwmSlot_Enable");
            this.checkPwmSlot_Enable.Name = "checkPwmSlot_Enable";
            this.checkPwmSlot_Enable.UseVisualStyleBackColor = true;
            // 
            // groupBox13
            // 
            resources.ApplyResources(this.groupBox13, "groupBox13");
            this.groupBox13.Controls.Add(this.label78);
            this.groupBox13.Controls.Add(this.textPwmSlot_OutputId_DeviceId);
            this.groupBox13.Controls.Add(this.label79);
            this.groupBox13.Controls.Add(this.comboPwmSlot_OutputId_DataType);
            this.groupBox13.Controls.Add(this.label80);
            this.groupBox13.Controls.Add(this.textPwmSlot_OutputId_Index);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.TabStop = false;
            // 
            // label78
            // 
            resources.ApplyResources(this.label78, "label78");
            this.label78.Name = "label78";
            // 
            // textPwmSlot_OutputId_DeviceId
            // 
            resources.ApplyResources(this.textPwmSlot_OutputId_DeviceId, "textPwmSlot_OutputId_DeviceId");
            this.textPwmSlot_OutputId_DeviceId.Name = "textPwmSlot_OutputId_DeviceId";
            this.textPwmSlot_OutputId_DeviceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textPwmSlot_OutputId_DeviceId.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label79
            // 
            resources.ApplyResources(this.label79, "label79");
            this.label79.Name = "label79";
            // 
            // comboPwmSlot_OutputId_DataType
            // 
            this.comboPwmSlot_OutputId_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_OutputId_DataType, "comboPwmSlot_OutputId_DataType");
            this.comboPwmSlot_OutputId_DataType.Name = "comboPwmSlot_OutputId_DataType";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // textPwmSlot_OutputId_Index
            // 
            resources.ApplyResources(this.textPwmSlot_OutputId_Index, "textPwmSlot_OutputId_Index");
            this.textPwmSlot_OutputId_Index.Name = "textPwmSlot_OutputId_Index";
            this.textPwmSlot_OutputId_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt16_KeyPress);
            this.textPwmSlot_OutputId_Index.Leave += new System.EventHandler(this.textUInt16_Leave);
            // 
            // groupBox14
            // 
            resources.ApplyResources(this.groupBox14, "groupBox14");
            this.groupBox14.Controls.Add(this.label81);
            this.groupBox14.Controls.Add(this.label82);
            this.groupBox14.Controls.Add(this.textPwmSlot_Ioffset);
            this.groupBox14.Controls.Add(this.textPwmSlot_InputId_DeviceId);
            this.groupBox14.Controls.Add(this.label83);
            this.groupBox14.Controls.Add(this.comboPwmSlot_InputId_DataType);
            this.groupBox14.Controls.Add(this.label84);
            this.groupBox14.Controls.Add(this.textPwmSlot_InputId_Index);
            this.groupBox14.Name = "groupBox14";
            this.groupBox14.TabStop = false;
            // 
            // label81
            // 
            resources.ApplyResources(this.label81, "label81");
            this.label81.Name = "label81";
            // 
            // label82
            // 
            resources.ApplyResources(this.label82, "label82");
            this.label82.Name = "label82";
            // 
            // textPwmSlot_Ioffset
            // 
            resources.ApplyResources(this.textPwmSlot_Ioffset, "textPwmSlot_Ioffset");
            this.textPwmSlot_Ioffset.Name = "textPwmSlot_Ioffset";
            this.textPwmSlot_Ioffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textPwmSlot_Ioffset.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // textPwmSlot_InputId_DeviceId
            // 
            resources.ApplyResources(this.textPwmSlot_InputId_DeviceId, "textPwmSlot_InputId_DeviceId");
            this.textPwmSlot_InputId_DeviceId.Name = "textPwmSlot_InputId_DeviceId";
            this.textPwmSlot_InputId_DeviceId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.textPwmSlot_InputId_DeviceId.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label83
            // 
            resources.ApplyResources(this.label83, "label83");
            this.label83.Name = "label83";
            // 
            // comboPwmSlot_InputId_DataType
            // 
            this.comboPwmSlot_InputId_DataType.FormattingEnabled = true;
            resources.ApplyResources(this.comboPwmSlot_InputId_DataType, "comboPwmSlot_InputId_DataType");
            this.comboPwmSlot_InputId_DataType.Name = "comboPwmSlot_InputId_DataType";
            // 
            // label84
            // 
            resources.ApplyResources(this.label84, "label84");
            this.label84.Name = "label84";
            // 
            // textPwmSlot_InputId_Index
            // 
            resources.ApplyResources(this.textPwmSlot_InputId_Index, "textPwmSlot_InputId_Index");
            this.textPwmSlot_InputId_Index.Name = "textPwmSlot_InputId_Index";
            this.textPwmSlot_InputId_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt16_KeyPress);
            this.textPwmSlot_InputId_Index.Leave += new System.EventHandler(this.textUInt16_Leave);
            // 
            // butPwmSlot_Set
            // 
            this.butPwmSlot_Set.BackColor = System.Drawing.Color.Tomato;
            this.butPwmSlot_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butPwmSlot_Set, "butPwmSlot_Set");
            this.butPwmSlot_Set.Name = "butPwmSlot_Set";
            this.butPwmSlot_Set.UseVisualStyleBackColor = false;
            this.butPwmSlot_Set.Click += new System.EventHandler(this.butPwmSlot_Set_Click);
            // 
            // groupBox5
            // 
            resources.ApplyResources(this.groupBox5, "groupBox5");
            this.groupBox5.Controls.Add(this.label77);
            this.groupBox5.Controls.Add(this.textPwmSlot_MinimumDuty);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.TabStop = false;
            // 
            // label77
            // 
            resources.ApplyResources(this.label77, "label77");
            this.label77.Name = "label77";
            // 
            // textPwmSlot_MinimumDuty
            // 
            resources.ApplyResources(this.textPwmSlot_MinimumDuty, "textPwmSlot_MinimumDuty");
            this.textPwmSlot_MinimumDuty.Name = "textPwmSlot_MinimumDuty";
            this.textPwmSlot_MinimumDuty.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat_KeyPress);
            this.textPwmSlot_MinimumDuty.Leave += new System.EventHandler(this.textFloat_Leave);
            // 
            // butPwmSlot_Get
            // 
            resources.ApplyResources(this.butPwmSlot_Get, "butPwmSlot_Get");
            this.butPwmSlot_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butPwmSlot_Get.Name = "butPwmSlot_Get";
            this.butPwmSlot_Get.UseVisualStyleBackColor = true;
            this.butPwmSlot_Get.Click += new System.EventHandler(this.butPwmSlot_Get_Click);
            // 
            // grouper7
            // 
            resources.ApplyResources(this.grouper7, "grouper7");
            this.grouper7.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper7.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.grouper7.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper7.BorderColor = System.Drawing.Color.Black;
            this.grouper7.BorderThickness = 1F;
            this.grouper7.Controls.Add(this.checkStandAlone_ConfReg_Bit0);
            this.grouper7.Controls.Add(this.groupBox17);
            this.grouper7.Controls.Add(this.groupBox16);
            this.grouper7.Controls.Add(this.butStandAlone_Set);
            this.grouper7.Controls.Add(this.butStandAlone_Get);
            this.grouper7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper7.GroupImage = null;
            this.grouper7.GroupTitle = "Slot settings";
            this.grouper7.Name = "grouper7";
            this.grouper7.PaintGroupBox = false;
            this.grouper7.RoundCorners = 2;
            this.grouper7.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper7.ShadowControl = false;
            this.grouper7.ShadowThickness = 3;
            // 
            // checkStandAlone_ConfReg_Bit0
            // 
            resources.ApplyResources(this.checkStandAlone_ConfReg_Bit0, "checkStandAlone_ConfReg_Bit0");
            this.checkStandAlone_ConfReg_Bit0.Name = "checkStandAlone_ConfReg_Bit0";
            this.checkStandAlone_ConfReg_Bit0.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Controls.Add(this.groupBox18);
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            // 
            // groupBox19
            // 
            this.groupBox19.Controls.Add(this.textStandAlone_MinGridVoltage);
            this.groupBox19.Controls.Add(this.label100);
            this.groupBox19.Controls.Add(this.textStandAlone_TOUT_MinGridVoltage);
            this.groupBox19.Controls.Add(this.label102);
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            // 
            // textStandAlone_MinGridVoltage
            // 
            resources.ApplyResources(this.textStandAlone_MinGridVoltage, "textStandAlone_MinGridVoltage");
            this.textStandAlone_MinGridVoltage.Name = "textStandAlone_MinGridVoltage";
            // 
            // label100
            // 
            resources.ApplyResources(this.label100, "label100");
            this.label100.Name = "label100";
            // 
            // textStandAlone_TOUT_MinGridVoltage
            // 
            resources.ApplyResources(this.textStandAlone_TOUT_MinGridVoltage, "textStandAlone_TOUT_MinGridVoltage");
            this.textStandAlone_TOUT_MinGridVoltage.Name = "textStandAlone_TOUT_MinGridVoltage";
            // 
            // label102
            // 
            resources.ApplyResources(this.label102, "label102");
            this.label102.Name = "label102";
            // 
            // groupBox18
            // 
            this.groupBox18.Controls.Add(this.textStandAlone_MaxGridVoltage);
            this.groupBox18.Controls.Add(this.label94);
            this.groupBox18.Controls.Add(this.textStandAlone_TOUT_MaxGridVoltage);
            this.groupBox18.Controls.Add(this.label101);
            resources.ApplyResources(this.groupBox18, "groupBox18");
            this.groupBox18.Name = "groupBox18";
            this.groupBox18.TabStop = false;
            // 
            // textStandAlone_MaxGridVoltage
            // 
            resources.ApplyResources(this.textStandAlone_MaxGridVoltage, "textStandAlone_MaxGridVoltage");
            this.textStandAlone_MaxGridVoltage.Name = "textStandAlone_MaxGridVoltage";
            // 
            // label94
            // 
            resources.ApplyResources(this.label94, "label94");
            this.label94.Name = "label94";
            // 
            // textStandAlone_TOUT_MaxGridVoltage
            // 
            resources.ApplyResources(this.textStandAlone_TOUT_MaxGridVoltage, "textStandAlone_TOUT_MaxGridVoltage");
            this.textStandAlone_TOUT_MaxGridVoltage.Name = "textStandAlone_TOUT_MaxGridVoltage";
            // 
            // label101
            // 
            resources.ApplyResources(this.label101, "label101");
            this.label101.Name = "label101";
            // 
            // groupBox16
            // 
            resources.ApplyResources(this.groupBox16, "groupBox16");
            this.groupBox16.Controls.Add(this.checkStandAlone_ConfReg_Bit2);
            this.groupBox16.Controls.Add(this.checkStandAlone_ConfReg_Bit1);
            this.groupBox16.Controls.Add(this.comboStandAlone_IDRelayBoard);
            this.groupBox16.Controls.Add(this.label93);
            this.groupBox16.Controls.Add(this.comboStandAlone_InputMode);
            this.groupBox16.Controls.Add(this.label92);
            this.groupBox16.Controls.Add(this.label103);
            this.groupBox16.Controls.Add(this.comboStandAlone_Mode);
            this.groupBox16.Controls.Add(this.label95);
            this.groupBox16.Controls.Add(this.textStandAlone_DelayNextConnection);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.TabStop = false;
            // 
            // checkStandAlone_ConfReg_Bit2
            // 
            resources.ApplyResources(this.checkStandAlone_ConfReg_Bit2, "checkStandAlone_ConfReg_Bit2");
            this.checkStandAlone_ConfReg_Bit2.Name = "checkStandAlone_ConfReg_Bit2";
            this.checkStandAlone_ConfReg_Bit2.UseVisualStyleBackColor = true;
            // 
            // checkStandAlone_ConfReg_Bit1
            // 
            resources.ApplyResources(this.checkStandAlone_ConfReg_Bit1, "checkStandAlone_ConfReg_Bit1");
            this.checkStandAlone_ConfReg_Bit1.Name = "checkStandAlone_ConfReg_Bit1";
            this.checkStandAlone_ConfReg_Bit1.UseVisualStyleBackColor = true;
            // 
            // comboStandAlone_IDRelayBoard
            // 
            this.comboStandAlone_IDRelayBoard.FormattingEnabled = true;
            resources.ApplyResources(this.comboStandAlone_IDRelayBoard, "comboStandAlone_IDRelayBoard");
            this.comboStandAlone_IDRelayBoard.Name = "comboStandAlone_IDRelayBoard";
            // 
            // label93
            // 
            resources.ApplyResources(this.label93, "label93");
            this.label93.Name = "label93";
            // 
            // comboStandAlone_InputMode
            // 
            this.comboStandAlone_InputMode.FormattingEnabled = true;
            resources.ApplyResources(this.comboStandAlone_InputMode, "comboStandAlone_InputMode");
            this.comboStandAlone_InputMode.Name = "comboStandAlone_InputMode";
            // 
            // label92
            // 
            resources.ApplyResources(this.label92, "label92");
            this.label92.Name = "label92";
            // 
            // label103
            // 
            resources.ApplyResources(this.label103, "label103");
            this.label103.Name = "label103";
            // 
            // comboStandAlone_Mode
            // 
            this.comboStandAlone_Mode.FormattingEnabled = true;
            resources.ApplyResources(this.comboStandAlone_Mode, "comboStandAlone_Mode");
            this.comboStandAlone_Mode.Name = "comboStandAlone_Mode";
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.Name = "label95";
            // 
            // textStandAlone_DelayNextConnection
            // 
            resources.ApplyResources(this.textStandAlone_DelayNextConnection, "textStandAlone_DelayNextConnection");
            this.textStandAlone_DelayNextConnection.Name = "textStandAlone_DelayNextConnection";
            // 
            // butStandAlone_Set
            // 
            this.butStandAlone_Set.BackColor = System.Drawing.Color.Tomato;
            this.butStandAlone_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butStandAlone_Set, "butStandAlone_Set");
            this.butStandAlone_Set.Name = "butStandAlone_Set";
            this.butStandAlone_Set.UseVisualStyleBackColor = false;
            this.butStandAlone_Set.Click += new System.EventHandler(this.butStandAlone_Set_Click);
            // 
            // butStandAlone_Get
            // 
            resources.ApplyResources(this.butStandAlone_Get, "butStandAlone_Get");
            this.butStandAlone_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butStandAlone_Get.Name = "butStandAlone_Get";
            this.butStandAlone_Get.UseVisualStyleBackColor = true;
            this.butStandAlone_Get.Click += new System.EventHandler(this.butStandAlone_Get_Click);
            // 
            // Workspace_Parameters
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGS_States);
            this.Controls.Add(this.tabOptions);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Parameters";
            this.ParentChanged += new System.EventHandler(this.Workspace_Parameters_ParentChanged);
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).EndInit();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.panelGS_States.ResumeLayout(false);
            this.panelGS_States.PerformLayout();
            this.tabOptions.ResumeLayout(false);
            this.tabOptions_User.ResumeLayout(false);
            this.tabOptions_User.PerformLayout();
            this.groupTesting.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.tabOptions_GlobalSettings.ResumeLayout(false);
            this.tabOptions_DeratingSlots.ResumeLayout(false);
            this.tabOptions_DeratingSlots.PerformLayout();
            this.tabOptions_ThermalProtectionSlots.ResumeLayout(false);
            this.tabOptions_ThermalProtectionSlots.PerformLayout();
            this.tabOption_FanSlots.ResumeLayout(false);
            this.tabOption_FanSlots.PerformLayout();
            this.tabOption_DIO.ResumeLayout(false);
            this.tabDIO.ResumeLayout(false);
            this.tabDIO_DIN.ResumeLayout(false);
            this.tabDIO_DOUT.ResumeLayout(false);
            this.tabOptions_PwmSlots.ResumeLayout(false);
            this.tabOption_StandAlone.ResumeLayout(false);
            this.grouper1.ResumeLayout(false);
            this.grouper1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).EndInit();
            this.groupMODEL.ResumeLayout(false);
            this.groupMODEL.PerformLayout();
            this.groupGRID.ResumeLayout(false);
            this.groupGRID.PerformLayout();
            this.groupDeratingSlot_Settings.ResumeLayout(false);
            this.groupDeratingSlot_Settings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.legendDeratingSlot_Graph)).EndInit();
            this.groupDeratingSlot_Conf.ResumeLayout(false);
            this.groupDeratingSlot_Conf.PerformLayout();
            this.groupDeratingSlot_Control.ResumeLayout(false);
            this.groupDeratingSlot_Control.PerformLayout();
            this.groupDeratingSlot_OutputValue.ResumeLayout(false);
            this.groupDeratingSlot_OutputValue.PerformLayout();
            this.groupDeratingSlot_InputValue.ResumeLayout(false);
            this.groupDeratingSlot_InputValue.PerformLayout();
            this.grouper2.ResumeLayout(false);
            this.grouper2.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.grouper3.ResumeLayout(false);
            this.grouper3.PerformLayout();
            this.groupBoxFanConfiguration.ResumeLayout(false);
            this.groupBoxFanConfiguration.PerformLayout();
            this.groupBoxInputOff.ResumeLayout(false);
            this.groupBoxInputOff.PerformLayout();
            this.groupBox_inputmeasureforcingfanstop.ResumeLayout(false);
            this.groupBox_inputmeasureforcingfanstop.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.grouper4.ResumeLayout(false);
            this.grouper4.PerformLayout();
            this.groupDINSlot.ResumeLayout(false);
            this.groupDINSlot.PerformLayout();
            this.grouper5.ResumeLayout(false);
            this.grouper5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmContact_Conf)).EndInit();
            this.groupDOUTSlot.ResumeLayout(false);
            this.groupDOUTSlot.PerformLayout();
            this.grouper6.ResumeLayout(false);
            this.grouper6.PerformLayout();
            this.groupBox15.ResumeLayout(false);
            this.groupBox15.PerformLayout();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox14.ResumeLayout(false);
            this.groupBox14.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.grouper7.ResumeLayout(false);
            this.grouper7.PerformLayout();
            this.groupBox17.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.groupBox19.PerformLayout();
            this.groupBox18.ResumeLayout(false);
            this.groupBox18.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.groupBox16.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.DataGridView gridVARS;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_DESC;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_W_VAR;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_R_VAR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PAR_ID_Index;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PAR_ID_DataType;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PAR_ID_OwnerId;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PAR_ID_OwnerGroup;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_RANGE_Conf;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_RANGE_MIN;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_RANGE_MAX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_RANGE_STEP;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_MU;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_READ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_W_REAL;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_NODE_CONF;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_NODE_RUN_TIME;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_DEFAULT;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_DEFAULT_BY_OBJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PREDEFINEDLOADPOLICY;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_INTERCOMINDEX;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_INTERCOMDATATYPE;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_INTERCOMSHARINGPRIORITY;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_DEBUG_COUNTER_VALUE;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_gridVARS;
        private System.Windows.Forms.Panel panelListVARSmenu;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button butClearREAD_Marked;
        private System.Windows.Forms.Button butClearWRITE_Marked;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog_XML;
        private System.Windows.Forms.OpenFileDialog openFileDialog_XML;
        private System.Windows.Forms.Panel panelGS_States;
        private System.Windows.Forms.Button butGS_Refresh;
        private System.Windows.Forms.Label labelCOUNTRY_timer;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label labelCOUNTRY_conf;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelCOUNTRY_index;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelMODEL_load_policy;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label labelMODEL_new_ID;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label labelGRID_load_policy;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label labelGRID_new_ID;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label labelUSER_State_Memory;
        private System.Windows.Forms.Label labelGS_State_Memory;
        private System.Windows.Forms.Label labelGS_State_Operative;
        private System.Windows.Forms.Label labelGS_State_Main;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ToolTip toolTip_butGS_Refresh;
        private System.Windows.Forms.TextBox textSetCounterMax;
        private System.Windows.Forms.Button butReadVARS;
        private System.Windows.Forms.CheckBox checkWriteMarked;
        private System.Windows.Forms.Button butWriteVARS;
        private System.Windows.Forms.CheckBox checkReadChecked;
        private System.Windows.Forms.CheckBox checkReadBackAfterWrite;
        private System.Windows.Forms.CheckBox checkReadAlsoConfValue;
        private System.Windows.Forms.CheckBox checkReadAlsoRunTimeValue;
        private System.Windows.Forms.Button butValues_Save;
        private System.Windows.Forms.Button butValues_Load;
        private System.Windows.Forms.CheckBox checkSaveOnlyReadMarkedValues;
        private System.Windows.Forms.TabControl tabOptions;
        private System.Windows.Forms.TabPage tabOptions_User;
        private System.Windows.Forms.TextBox textTargetModuleIndex;
        private System.Windows.Forms.CheckBox checkReadAlsoDebugCounter;
        private System.Windows.Forms.CheckBox checkReadAlsoAdditionalInfo;
        private System.Windows.Forms.GroupBox groupTesting;
        private System.Windows.Forms.Button butTesting_Start;
        private System.Windows.Forms.ComboBox comboTesting_Options;
        private System.Windows.Forms.CheckBox checkCompareRunTimeValueWithDefaultValue;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label labelObjectId_H;
        private System.Windows.Forms.Label labelObjectId_L;
        private System.Windows.Forms.TextBox textObjectId_H;
        private System.Windows.Forms.TextBox textObjectId_L;
        private System.Windows.Forms.Label labelObjectType;
        private System.Windows.Forms.ComboBox comboObjectType;
        private System.Windows.Forms.CheckBox checkReadAlsoDefByObjectValue;
        private System.Windows.Forms.CheckBox checkReadAlsoDefValue;
        private System.Windows.Forms.CheckBox checkSaveRunValues_PcomNodesOnly;
        private System.Windows.Forms.CheckBox checkSaveRunValues_Invalidonly;
        private System.Windows.Forms.Button butUserPars_Search_Prv;
        private System.Windows.Forms.Button butUserPars_Search_Next;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox textUserPars_Search;
        private System.Windows.Forms.CheckBox checkCompareEEpromValueWithRunTimeValue;
        private System.Windows.Forms.CheckBox checkUpdateRelatedParsByForm;
        private System.Windows.Forms.ComboBox comboTargetNodeId;
        private System.Windows.Forms.CheckBox checkAccessTargetNode;
        private System.Windows.Forms.PictureBox pictureBox12;
        private System.Windows.Forms.PictureBox pictureBox11;
        private System.Windows.Forms.TabPage tabOptions_GlobalSettings;
        private System.Windows.Forms.TabPage tabOptions_DeratingSlots;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.ComboBox comboDeratingSlot_Sel;
        private System.Windows.Forms.TabPage tabOptions_ThermalProtectionSlots;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox comboThermalProtectionSlot_Sel;
        private System.Windows.Forms.TabPage tabOption_FanSlots;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox comboFanSlot_Sel;
        private System.Windows.Forms.TabPage tabOption_DIO;
        private System.Windows.Forms.TabControl tabDIO;
        private System.Windows.Forms.TabPage tabDIO_DIN;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.ComboBox comboDINSlot_Sel;
        private System.Windows.Forms.TabPage tabDIO_DOUT;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox comboDOUTSlot_Sel;
        private System.Windows.Forms.TabPage tabOptions_PwmSlots;
        private System.Windows.Forms.ComboBox comboPwmSlot_Sel;
        private System.Windows.Forms.TabPage tabOption_StandAlone;
        private System.Windows.Forms.Timer timerDeratingSlot_Graph;
        private System.Windows.Forms.ToolTip toolTip_textSetCounterMax;
        private CallaVio.Controls.Grouper grouper1;
        private System.Windows.Forms.ComboBox comboBox_indexcountry;
        private System.Windows.Forms.CheckBox checkCOUNTRY_Freeze;
        private System.Windows.Forms.DataGridView gridCountryTable;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn GRID_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn LANG_CODE;
        private System.Windows.Forms.Button butCOUNTRY_Reset;
        private System.Windows.Forms.Button butCOUNTRY_Get;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Button butCOUNTRY_Load;
        private System.Windows.Forms.TextBox textCOUNTRY_Index;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.ComboBox comboCOUNTRY_Load_Policy;
        private CallaVio.Controls.Grouper groupMODEL;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.ComboBox comboMODEL_Load_Policy;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Button butMODEL_Get_Objects;
        private System.Windows.Forms.Button butMODEL_Load;
        private System.Windows.Forms.ComboBox comboMODEL_Objects;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox textMODEL_ID_High;
        private System.Windows.Forms.TextBox textMODEL_ID_Low;
        private System.Windows.Forms.Label labelMODEL_actual_ID;
        private CallaVio.Controls.Grouper groupGRID;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.CheckBox checkGRID_Freeze;
        private System.Windows.Forms.ComboBox comboGRID_Objects;
        private System.Windows.Forms.ComboBox comboGRID_Load_Policy;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Button butGRID_Get_Objects;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox textGRID_ID_High;
        private System.Windows.Forms.Button butGRID_Load;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textGRID_ID_Low;
        private System.Windows.Forms.Label labelGRID_actual_ID;
        private CallaVio.Controls.Grouper groupDeratingSlot_Settings;
        private System.Windows.Forms.Label label24;
        private NationalInstruments.UI.WindowsForms.Legend legendDeratingSlot_Graph;
        private System.Windows.Forms.Button butDeratingSlot_Graph_Monitor;
        private RenviLin.RenviLin_Graph graphDeratingSlot;
        private System.Windows.Forms.Button butDeratingSlot_Set;
        private System.Windows.Forms.GroupBox groupDeratingSlot_Conf;
        private System.Windows.Forms.CheckBox checkDeratingSlot_SaturateOnOstart;
        private System.Windows.Forms.CheckBox checkDeratingSlot_Conf_ReturnHysteresis_FromDeratingStop;
        private System.Windows.Forms.Label labelDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop;
        private System.Windows.Forms.TextBox textDeratingSlot_Conf_Istart_Percent_ReturnHysteresis_FromDeratingStop;
        private System.Windows.Forms.CheckBox checkDeratingSlot_Conf_RampEnable_Increase;
        private System.Windows.Forms.CheckBox checkDeratingSlot_Conf_RampEnable_Decrease;
        private System.Windows.Forms.Label labelDeratingSlot_Conf_UI_Status_BitIndex;
        private System.Windows.Forms.TextBox textDeratingSlot_Conf_UI_Status_BitIndex;
        private System.Windows.Forms.Label labelDeratingSlot_Conf_POW_Status_BitIndex;
        private System.Windows.Forms.TextBox textDeratingSlot_Conf_POW_Status_BitIndex;
        private System.Windows.Forms.GroupBox groupDeratingSlot_Control;
        private System.Windows.Forms.Label labelDeratingSlot_Control_Ostop;
        private System.Windows.Forms.TextBox textDeratingSlot_Control_Ostart;
        private System.Windows.Forms.Label labelDeratingSlot_Control_RampSlope;
        private System.Windows.Forms.TextBox textDeratingSlot_Control_RampSlope;
        private System.Windows.Forms.Label labelDeratingSlot_Control_Ostart;
        private System.Windows.Forms.TextBox textDeratingSlot_Control_Ostop;
        private System.Windows.Forms.Label labelDeratingSlot_Control_Istop;
        private System.Windows.Forms.TextBox textDeratingSlot_Control_Istop;
        private System.Windows.Forms.Label labelDeratingSlot_Control_Istart;
        private System.Windows.Forms.TextBox textDeratingSlot_Control_Istart;
        private System.Windows.Forms.GroupBox groupDeratingSlot_OutputValue;
        private System.Windows.Forms.TextBox textDeratingSlot_OutputValue_OwnerGroup;
        private System.Windows.Forms.TextBox textDeratingSlot_OutputId_Label;
        private System.Windows.Forms.Label labelDeratingSlot_OutputValue_Owner;
        private System.Windows.Forms.TextBox textDeratingSlot_OutputValue_OwnerID;
        private System.Windows.Forms.Label labelDeratingSlot_OutputValue_DataType;
        private System.Windows.Forms.ComboBox comboDeratingSlot_OutputValue_DataType;
        private System.Windows.Forms.Label labelDeratingSlot_OutputValue_Index;
        private System.Windows.Forms.TextBox textDeratingSlot_OutputValue_Index;
        private System.Windows.Forms.GroupBox groupDeratingSlot_InputValue;
        private System.Windows.Forms.TextBox textDeratingSlot_InputValue_OwnerGroup;
        private System.Windows.Forms.Button butDeratingSlot_InputValue_InputOffset_Set;
        private System.Windows.Forms.TextBox textDeratingSlot_InputValue_Label;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label labelDeratingSlot_InputValue_Owner;
        private System.Windows.Forms.TextBox textDeratingSlot_InputValue_Ioffset;
        private System.Windows.Forms.TextBox textDeratingSlot_InputValue_OwnerID;
        private System.Windows.Forms.Label labelDeratingSlot_InputValue_DataType;
        private System.Windows.Forms.ComboBox comboDeratingSlot_InputValue_DataType;
        private System.Windows.Forms.Label labelDeratingSlot_InputValue_Index;
        private System.Windows.Forms.TextBox textDeratingSlot_InputValue_Index;
        private System.Windows.Forms.CheckBox checkDeratingSlot_Enable;
        private System.Windows.Forms.Button butDeratingSlot_Get;
        private CallaVio.Controls.Grouper grouper2;
        private System.Windows.Forms.CheckBox checkThermalProtectionSlot_UTH_Enable;
        private System.Windows.Forms.Button butThermalProtectionSlot_Set;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_UTH_RestoreHysteresis;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_UTH;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_OTH_RestoreHysteresis;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_OTH;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_InputId_Label;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_Ioffset;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_InputId_DeviceId;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox comboThermalProtectionSlot_InputId_DataType;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textThermalProtectionSlot_InputId_Index;
        private System.Windows.Forms.CheckBox checkThermalProtectionSlot_OTH_Enable;
        private System.Windows.Forms.Button butThermalProtectionSlot_Get;
        private CallaVio.Controls.Grouper grouper3;
        private System.Windows.Forms.GroupBox groupBoxFanConfiguration;
        private System.Windows.Forms.CheckBox checkFanSlot_Conf_Enable_SelfTest;
        private System.Windows.Forms.CheckBox checkFanSlot_Conf_Enable_Clearing;
        private System.Windows.Forms.CheckBox checkFanSlot_Conf_Enable_SpeedFault;
        private System.Windows.Forms.GroupBox groupBoxInputOff;
        private System.Windows.Forms.Button butDeratingSlot_Set_InputOFF_Offset;
        private System.Windows.Forms.TextBox textFanSlot_InputOFF_ID_Label;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.TextBox textFanSlot_InputOFF_offset;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.TextBox textFanSlot_InputOFF_ID_DeviceId;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.ComboBox comboFanSlot_InputOFF_ID_DataType;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.TextBox textFanSlot_InputOFF_ID_Index;
        private System.Windows.Forms.GroupBox groupBox_inputmeasureforcingfanstop;
        private System.Windows.Forms.TextBox textFanSlot_InputId_forcingstop_Label;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.TextBox textFanSlot_DeviceIDForcingFanStop;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.ComboBox comboFanSlot_DatatypeForcingFanStop;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.TextBox textFanSlot_InputIdForcingFanStop_Index;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox textFanSlot_OnwerId_DeviceId;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.ComboBox comboFanSlot_OnwerId_DataType;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textFanSlot_OnwerId_Index;
        private System.Windows.Forms.Button butFanSlot_Set;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox textFanSlot_OutputId_DeviceId;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox comboFanSlot_OutputId_DataType;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.TextBox textFanSlot_OutputId_Index;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox textFanSlot_FanFaultTripTime;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.TextBox textFanSlot_FanOnTime;
        private System.Windows.Forms.TextBox textFanSlot_IHysteresis;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.TextBox textFanSlot_Ioff_Cooling;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.TextBox textFanSlot_Ioff_Defrost;
        private System.Windows.Forms.TextBox textFanSlot_IHysteresisForcingFanStop;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.TextBox textFanSlot_IMinForcingStop;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox textFanSlot_SFault;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox textFanSlot_Ion_Cooling;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox textFanSlot_Ion_Defrost;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button butFanSlot_Set_InputON_Offset;
        private System.Windows.Forms.TextBox textFanSlot_InputON_ID_Label;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.TextBox textFanSlot_InputON_offset;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox textFanSlot_InputON_ID_DeviceId;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.ComboBox comboFanSlot_InputON_ID_DataType;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox textFanSlot_InputON_ID_Index;
        private System.Windows.Forms.CheckBox checkFanSlot_Enable;
        private System.Windows.Forms.Button butFanSlot_Get;
        private CallaVio.Controls.Grouper grouper4;
        private System.Windows.Forms.Button butDINSlot_Set;
        private System.Windows.Forms.GroupBox groupDINSlot;
        private System.Windows.Forms.CheckBox checkDIN_CustomMode;
        private System.Windows.Forms.TextBox textDIN_CustomMode;
        private System.Windows.Forms.ComboBox comboDINMode;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textDINDebouncing;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textDINTrigger;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.CheckBox checkDINSlot_Enable;
        private System.Windows.Forms.Button butDINSlot_Get;
        private CallaVio.Controls.Grouper grouper5;
        private System.Windows.Forms.DataGridView gridAlarmContact_Conf;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column9;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column10;
        private System.Windows.Forms.DataGridViewComboBoxColumn Column11;
        private System.Windows.Forms.Button butDOUTSlot_Set;
        private System.Windows.Forms.GroupBox groupDOUTSlot;
        private System.Windows.Forms.TextBox textDOUT_CustomMode;
        private System.Windows.Forms.ComboBox comboDOUTMode;
        private System.Windows.Forms.CheckBox checkDOUT_CustomMode;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.CheckBox checkDOUTSlot_Enable;
        private System.Windows.Forms.Button butDOUTSlot_Get;
        private CallaVio.Controls.Grouper grouper6;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.ComboBox comboPwmSlot_Conf_OutputMode_CH_B_D;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.ComboBox comboPwmSlot_Conf_OutputMode_CH_A_C;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.ComboBox comboPwmSlot_Conf_CounterClearMode;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.ComboBox comboPwmSlot_Conf_ClockEdgeMode;
        private System.Windows.Forms.ComboBox comboPwmSlot_Conf_Prescaler;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.CheckBox checkPwmSlot_Enable;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.TextBox textPwmSlot_OutputId_DeviceId;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.ComboBox comboPwmSlot_OutputId_DataType;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textPwmSlot_OutputId_Index;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.TextBox textPwmSlot_Ioffset;
        private System.Windows.Forms.TextBox textPwmSlot_InputId_DeviceId;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.ComboBox comboPwmSlot_InputId_DataType;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.TextBox textPwmSlot_InputId_Index;
        private System.Windows.Forms.Button butPwmSlot_Set;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.TextBox textPwmSlot_MinimumDuty;
        private System.Windows.Forms.Button butPwmSlot_Get;
        private CallaVio.Controls.Grouper grouper7;
        private System.Windows.Forms.CheckBox checkStandAlone_ConfReg_Bit0;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.TextBox textStandAlone_MinGridVoltage;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.TextBox textStandAlone_TOUT_MinGridVoltage;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textStandAlone_MaxGridVoltage;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.TextBox textStandAlone_TOUT_MaxGridVoltage;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckBox checkStandAlone_ConfReg_Bit2;
        private System.Windows.Forms.CheckBox checkStandAlone_ConfReg_Bit1;
        private System.Windows.Forms.ComboBox comboStandAlone_IDRelayBoard;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.ComboBox comboStandAlone_InputMode;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.ComboBox comboStandAlone_Mode;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.TextBox textStandAlone_DelayNextConnection;
        private System.Windows.Forms.Button butStandAlone_Set;
        private System.Windows.Forms.Button butStandAlone_Get;
    }
}

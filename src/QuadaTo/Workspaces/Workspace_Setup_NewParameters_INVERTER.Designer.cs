namespace QuadaTo.Workspaces
{
    partial class Workspace_Setup_NewParameters_INVERTER
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tabSetup_Options = new System.Windows.Forms.TabControl();
            this.tabSetup_Digital_IO = new System.Windows.Forms.TabPage();
            this.tabSetup_Serial_Links = new System.Windows.Forms.TabPage();
            this.groupDigital_IO_Inputs = new System.Windows.Forms.GroupBox();
            this.groupDigital_IO_Outputs = new System.Windows.Forms.GroupBox();
            this.gridDigital_Outputs = new System.Windows.Forms.DataGridView();
            this.gridDigital_Inputs = new System.Windows.Forms.DataGridView();
            this.CH_SERIAL_LINK_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_SERIAL_LINK_PROTOCOL = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CH_SERIAL_LINK_ADDRESS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_SERIAL_LINK_BPS = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CH_SERIAL_LINK_PARITY = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CH_SERIAL_LINK_SET = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CH_SERIAL_LINK_SLOT_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabSetup_CCside = new System.Windows.Forms.TabPage();
            this.butSetup_CCside_Set = new System.Windows.Forms.Button();
            this.groupSetup_CCside_MPPT = new System.Windows.Forms.GroupBox();
            this.butScan_Launch = new System.Windows.Forms.Button();
            this.label282 = new System.Windows.Forms.Label();
            this.label281 = new System.Windows.Forms.Label();
            this.switchScan_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label276 = new System.Windows.Forms.Label();
            this.label278 = new System.Windows.Forms.Label();
            this.label279 = new System.Windows.Forms.Label();
            this.textScan_Period_Read = new System.Windows.Forms.TextBox();
            this.textScan_Period = new System.Windows.Forms.TextBox();
            this.textMPPT_Amp_Read = new System.Windows.Forms.TextBox();
            this.labelMPPT_Amp = new System.Windows.Forms.Label();
            this.textMPPT_Amp = new System.Windows.Forms.TextBox();
            this.groupTprotUV = new System.Windows.Forms.GroupBox();
            this.label274 = new System.Windows.Forms.Label();
            this.label275 = new System.Windows.Forms.Label();
            this.textT_UV_Read = new System.Windows.Forms.TextBox();
            this.label277 = new System.Windows.Forms.Label();
            this.textT_UV = new System.Windows.Forms.TextBox();
            this.groupVstart = new System.Windows.Forms.GroupBox();
            this.label270 = new System.Windows.Forms.Label();
            this.label271 = new System.Windows.Forms.Label();
            this.textVstart_1_Read = new System.Windows.Forms.TextBox();
            this.labelVstart = new System.Windows.Forms.Label();
            this.textVstart_1 = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside = new System.Windows.Forms.TabPage();
            this.tabSetup_ACside_Options = new System.Windows.Forms.TabControl();
            this.tabSetup_ACside_GridConn = new System.Windows.Forms.TabPage();
            this.butSetup_ACside_GridConn_Set = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.textregisterconf_Read = new System.Windows.Forms.TextBox();
            this.label291 = new System.Windows.Forms.Label();
            this.label292 = new System.Windows.Forms.Label();
            this.switchSlowRamp_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSlowRamp_2 = new System.Windows.Forms.Label();
            this.labelSlowRamp_1 = new System.Windows.Forms.Label();
            this.textSlowRamp_SlewRate_Read = new System.Windows.Forms.TextBox();
            this.labelSlowRamp_3 = new System.Windows.Forms.Label();
            this.textSlowRamp_SlewRate = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label289 = new System.Windows.Forms.Label();
            this.textTimeForGridCheck_AfterGridFault_Read = new System.Windows.Forms.TextBox();
            this.textTimeForGridCheck_AfterGridFault = new System.Windows.Forms.TextBox();
            this.textTimeForGridCheck_Read = new System.Windows.Forms.TextBox();
            this.label290 = new System.Windows.Forms.Label();
            this.textTimeForGridCheck = new System.Windows.Forms.TextBox();
            this.label287 = new System.Windows.Forms.Label();
            this.textMinFAC_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.textMinFAC_BeforeConn = new System.Windows.Forms.TextBox();
            this.textMaxFAC_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.label288 = new System.Windows.Forms.Label();
            this.textMaxFAC_BeforeConn = new System.Windows.Forms.TextBox();
            this.label283 = new System.Windows.Forms.Label();
            this.label284 = new System.Windows.Forms.Label();
            this.label285 = new System.Windows.Forms.Label();
            this.textMinVAC_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.textMinVAC_BeforeConn = new System.Windows.Forms.TextBox();
            this.textMaxVAC_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.label286 = new System.Windows.Forms.Label();
            this.textMaxVAC_BeforeConn = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside_GridProt = new System.Windows.Forms.TabPage();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.butSetup_ACside_GridProt_Set = new System.Windows.Forms.Button();
            this.label342 = new System.Windows.Forms.Label();
            this.label341 = new System.Windows.Forms.Label();
            this.switchMinFAC_HighProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMinFAC_LowProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMaxFAC_LowProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMaxFAC_HighProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMinVAC_HighProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMinVAC_LowProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMaxVAC_LowProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchMaxVAC_HighProt_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label315 = new System.Windows.Forms.Label();
            this.label312 = new System.Windows.Forms.Label();
            this.textTripTime_MaxFAC_HighProt_CONV_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_HighProt_CONV = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_LowProt_CONV_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_LowProt_CONV = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_LowProt_CONV_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_HighProt_CONV_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_LowProt_CONV = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_HighProt_CONV = new System.Windows.Forms.TextBox();
            this.textSPLIT_SINGLE_PHASE = new System.Windows.Forms.TextBox();
            this.label314 = new System.Windows.Forms.Label();
            this.label313 = new System.Windows.Forms.Label();
            this.label311 = new System.Windows.Forms.Label();
            this.label310 = new System.Windows.Forms.Label();
            this.label309 = new System.Windows.Forms.Label();
            this.label308 = new System.Windows.Forms.Label();
            this.label307 = new System.Windows.Forms.Label();
            this.label306 = new System.Windows.Forms.Label();
            this.textTripTime_MaxVAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxVAC_HighProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxVAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxVAC_LowProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MinVAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinVAC_LowProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MinVAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinVAC_HighProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_HighProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MaxFAC_LowProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_LowProt = new System.Windows.Forms.TextBox();
            this.textTripTime_MinFAC_HighProt = new System.Windows.Forms.TextBox();
            this.label305 = new System.Windows.Forms.Label();
            this.textMinFAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textMinFAC_LowProt = new System.Windows.Forms.TextBox();
            this.textMaxFAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.label304 = new System.Windows.Forms.Label();
            this.textMaxFAC_LowProt = new System.Windows.Forms.TextBox();
            this.label297 = new System.Windows.Forms.Label();
            this.textMinVAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.textMinVAC_LowProt = new System.Windows.Forms.TextBox();
            this.textMaxVAC_LowProt_Read = new System.Windows.Forms.TextBox();
            this.label295 = new System.Windows.Forms.Label();
            this.textMaxVAC_LowProt = new System.Windows.Forms.TextBox();
            this.label298 = new System.Windows.Forms.Label();
            this.textMinFAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textMinFAC_HighProt = new System.Windows.Forms.TextBox();
            this.textMaxFAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.label299 = new System.Windows.Forms.Label();
            this.textMaxFAC_HighProt = new System.Windows.Forms.TextBox();
            this.label300 = new System.Windows.Forms.Label();
            this.label301 = new System.Windows.Forms.Label();
            this.label302 = new System.Windows.Forms.Label();
            this.textMinVAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.textMinVAC_HighProt = new System.Windows.Forms.TextBox();
            this.textMaxVAC_HighProt_Read = new System.Windows.Forms.TextBox();
            this.label303 = new System.Windows.Forms.Label();
            this.textMaxVAC_HighProt = new System.Windows.Forms.TextBox();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.panel10 = new System.Windows.Forms.Panel();
            this.tabSetup_ACside_OFderating = new System.Windows.Forms.TabPage();
            this.butSetup_ACside_OFderating_Set = new System.Windows.Forms.Button();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label353 = new System.Windows.Forms.Label();
            this.textRestoreTime_AfterOFDerating_Read = new System.Windows.Forms.TextBox();
            this.textRestoreTime_AfterOFDerating = new System.Windows.Forms.TextBox();
            this.comboOF_DeratingType = new System.Windows.Forms.ComboBox();
            this.label_deratingmode = new System.Windows.Forms.Label();
            this.textOF_DeratingType_Read = new System.Windows.Forms.TextBox();
            this.textOF_DeratingType = new System.Windows.Forms.TextBox();
            this.label316 = new System.Windows.Forms.Label();
            this.textOF_Derating_SlewRate_Read = new System.Windows.Forms.TextBox();
            this.textOF_Derating_SlewRate = new System.Windows.Forms.TextBox();
            this.textMaxFAC_ForDeratingStart_Read = new System.Windows.Forms.TextBox();
            this.label319 = new System.Windows.Forms.Label();
            this.textMaxFAC_ForDeratingStart = new System.Windows.Forms.TextBox();
            this.label320 = new System.Windows.Forms.Label();
            this.label321 = new System.Windows.Forms.Label();
            this.tabSetup_ACside_VgridAvgDerating = new System.Windows.Forms.TabPage();
            this.butSetup_ACside_VoutAvgDerating_Set = new System.Windows.Forms.Button();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.label351 = new System.Windows.Forms.Label();
            this.label352 = new System.Windows.Forms.Label();
            this.switchVoutAvgDerating_Set = new NationalInstruments.UI.WindowsForms.Switch();
            this.label343 = new System.Windows.Forms.Label();
            this.label344 = new System.Windows.Forms.Label();
            this.switchVoutAvgProtection_Set = new NationalInstruments.UI.WindowsForms.Switch();
            this.label338 = new System.Windows.Forms.Label();
            this.textVoutAvgDerating_THR_Read = new System.Windows.Forms.TextBox();
            this.label261 = new System.Windows.Forms.Label();
            this.textVoutAvgDerating_THR = new System.Windows.Forms.TextBox();
            this.label262 = new System.Windows.Forms.Label();
            this.label318 = new System.Windows.Forms.Label();
            this.tabSetup_ACside_AntiIslanding = new System.Windows.Forms.TabPage();
            this.butSetup_ACside_AntiIslanding_Set = new System.Windows.Forms.Button();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.button_setDEG = new System.Windows.Forms.Button();
            this.button_setdeltat = new System.Windows.Forms.Button();
            this.group_AIDEG = new System.Windows.Forms.GroupBox();
            this.label401 = new System.Windows.Forms.Label();
            this.textAntiIslanding_MaxDeg_Read = new System.Windows.Forms.TextBox();
            this.textAntiIslanding_MaxDeg = new System.Windows.Forms.TextBox();
            this.label402 = new System.Windows.Forms.Label();
            this.group_AIDELTAT = new System.Windows.Forms.GroupBox();
            this.label403 = new System.Windows.Forms.Label();
            this.textAntiIslanding_MaxDeltaF_Read = new System.Windows.Forms.TextBox();
            this.textAntiIslanding_MaxDeltaF = new System.Windows.Forms.TextBox();
            this.label404 = new System.Windows.Forms.Label();
            this.group_PASSIVEAI = new System.Windows.Forms.GroupBox();
            this.groupActiveAI_ReactivePulse = new System.Windows.Forms.GroupBox();
            this.textAntiIslanding_MaxDeltaCycle_Read = new System.Windows.Forms.TextBox();
            this.label107 = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.textAntiIslanding_MaxDeltaCycle = new System.Windows.Forms.TextBox();
            this.label105 = new System.Windows.Forms.Label();
            this.tabSetup_ACside_HVRT = new System.Windows.Forms.TabPage();
            this.groupBox_FaultRideTrough = new System.Windows.Forms.GroupBox();
            this.textSPLIT_SINGLE_PHASE_HVRT = new System.Windows.Forms.TextBox();
            this.label414 = new System.Windows.Forms.Label();
            this.label415 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.TEXT_HVRT_APPOGGIO = new System.Windows.Forms.TextBox();
            this.button_LFRT_SET = new System.Windows.Forms.Button();
            this.button_HFRT_SET = new System.Windows.Forms.Button();
            this.label410 = new System.Windows.Forms.Label();
            this.button_LVRT_SET = new System.Windows.Forms.Button();
            this.TEXT_LFRT_READ = new System.Windows.Forms.TextBox();
            this.TEXT_LFRT_SET = new System.Windows.Forms.TextBox();
            this.label411 = new System.Windows.Forms.Label();
            this.button_HVRT_SET = new System.Windows.Forms.Button();
            this.TEXT_HFRT_READ = new System.Windows.Forms.TextBox();
            this.TEXT_HFRT_SET = new System.Windows.Forms.TextBox();
            this.label412 = new System.Windows.Forms.Label();
            this.TEXT_HVRT_READ = new System.Windows.Forms.TextBox();
            this.TEXT_LVRT_READ = new System.Windows.Forms.TextBox();
            this.TEXT_LVRT_SET = new System.Windows.Forms.TextBox();
            this.label413 = new System.Windows.Forms.Label();
            this.TEXT_HVRT_SET = new System.Windows.Forms.TextBox();
            this.groupBox_VoltageGridSupport = new System.Windows.Forms.GroupBox();
            this.label408 = new System.Windows.Forms.Label();
            this.label409 = new System.Windows.Forms.Label();
            this.switch_preesistent_reactive = new NationalInstruments.UI.WindowsForms.Switch();
            this.button_set_k_lvrt = new System.Windows.Forms.Button();
            this.labelK_LVRT = new System.Windows.Forms.Label();
            this.textK_LVRT_Read = new System.Windows.Forms.TextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.textK_LVRT_Set = new System.Windows.Forms.TextBox();
            this.tabSetup_GFI = new System.Windows.Forms.TabPage();
            this.groupGroundingKitSettings = new System.Windows.Forms.GroupBox();
            this.panelMinVgnd = new System.Windows.Forms.Panel();
            this.label369 = new System.Windows.Forms.Label();
            this.label371 = new System.Windows.Forms.Label();
            this.textMaxVgnd = new System.Windows.Forms.TextBox();
            this.textMaxVgnd_Read = new System.Windows.Forms.TextBox();
            this.label368 = new System.Windows.Forms.Label();
            this.label370 = new System.Windows.Forms.Label();
            this.label372 = new System.Windows.Forms.Label();
            this.switchGroundingKit = new NationalInstruments.UI.WindowsForms.Switch();
            this.butSetup_GFI_Set = new System.Windows.Forms.Button();
            this.groupBox_RisoCheck = new System.Windows.Forms.GroupBox();
            this.label324 = new System.Windows.Forms.Label();
            this.label325 = new System.Windows.Forms.Label();
            this.label326 = new System.Windows.Forms.Label();
            this.textTimeR_ISO_Read = new System.Windows.Forms.TextBox();
            this.textTimeR_ISO = new System.Windows.Forms.TextBox();
            this.textMinR_ISO_Read = new System.Windows.Forms.TextBox();
            this.label327 = new System.Windows.Forms.Label();
            this.textMinR_ISO = new System.Windows.Forms.TextBox();
            this.tabSetup_Clock = new System.Windows.Forms.TabPage();
            this.butSetInnerClock_Setup = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.radioSelectTime_Setup = new System.Windows.Forms.RadioButton();
            this.radioUseSystemTime_Setup = new System.Windows.Forms.RadioButton();
            this.textDateTimeDebugClock_Setup = new System.Windows.Forms.TextBox();
            this.dateDebugClock_Setup = new System.Windows.Forms.DateTimePicker();
            this.dateDebugClock = new System.Windows.Forms.DateTimePicker();
            this.textDateTimeDebugClock = new System.Windows.Forms.TextBox();
            this.textRunAppoggio = new System.Windows.Forms.TextBox();
            this.textConfAppoggio = new System.Windows.Forms.TextBox();
            this.tabSetup_Debug = new System.Windows.Forms.TabPage();
            this.groupSetup_Debug_MPPT = new System.Windows.Forms.GroupBox();
            this.button_setvrefdebug = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_mpptstate_debug = new System.Windows.Forms.TextBox();
            this.textBox_confmppt = new System.Windows.Forms.TextBox();
            this.button_MPPTOFF_DEBUG = new System.Windows.Forms.Button();
            this.button_MPPTON_DEBUG = new System.Windows.Forms.Button();
            this.text_multiplemaxscan = new System.Windows.Forms.TextBox();
            this.text_registergridprot = new System.Windows.Forms.TextBox();
            this.text_registergridprot_Read = new System.Windows.Forms.TextBox();
            this.tabSetup_SpecialFunctions = new System.Windows.Forms.TabPage();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label632 = new System.Windows.Forms.Label();
            this.label633 = new System.Windows.Forms.Label();
            this.label647 = new System.Windows.Forms.Label();
            this.text_RadioFrequencyInjection_Read = new System.Windows.Forms.TextBox();
            this.text_RadioFrequencyInjection_Set = new System.Windows.Forms.TextBox();
            this.butSetup_SpecialFunctions_RadioFrequencyInjection = new System.Windows.Forms.Button();
            this.groupSetup_SpecialFunctions_RemoteServiceMode = new System.Windows.Forms.GroupBox();
            this.butSetup_SpecialFunctions_RemoteServiceMode = new System.Windows.Forms.Button();
            this.radioSetup_SpecialFunctions_RemoteServiceMode_OFF = new System.Windows.Forms.RadioButton();
            this.radioSetup_SpecialFunctions_RemoteServiceMode_ON = new System.Windows.Forms.RadioButton();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label322 = new System.Windows.Forms.Label();
            this.label323 = new System.Windows.Forms.Label();
            this.switchRemoteOnOff_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.text_configread = new System.Windows.Forms.TextBox();
            this.text_config = new System.Windows.Forms.TextBox();
            this.textBox_IBO = new System.Windows.Forms.TextBox();
            this.text_gndkitenable = new System.Windows.Forms.TextBox();
            this.text_gndkitenable_read = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.switch_releaseramp = new NationalInstruments.UI.WindowsForms.Switch();
            this.Fgrid_Nom = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_reactive = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_reactive_read = new System.Windows.Forms.TextBox();
            this.groupSetup_Debug_DCInjection = new System.Windows.Forms.GroupBox();
            this.SET_DCINJECTION = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Q_DCinjection_read = new System.Windows.Forms.TextBox();
            this.textBox_Q_DCinjection = new System.Windows.Forms.TextBox();
            this.text_registergridprot_F = new System.Windows.Forms.TextBox();
            this.text_registergridprot_F_Read = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside_GridProt_New_V = new System.Windows.Forms.TabPage();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.switchOV7_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchOV8_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.textOV8_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV8_TripTime = new System.Windows.Forms.TextBox();
            this.textOV7_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV7_TripTime = new System.Windows.Forms.TextBox();
            this.textOV7_Read = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.textOV7 = new System.Windows.Forms.TextBox();
            this.textOV8_Read = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.textOV8 = new System.Windows.Forms.TextBox();
            this.panel21 = new System.Windows.Forms.Panel();
            this.panel22 = new System.Windows.Forms.Panel();
            this.switchOV5_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchOV6_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label38 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.textOV6_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV6_TripTime = new System.Windows.Forms.TextBox();
            this.textOV5_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV5_TripTime = new System.Windows.Forms.TextBox();
            this.textOV5_Read = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textOV5 = new System.Windows.Forms.TextBox();
            this.textOV6_Read = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.textOV6 = new System.Windows.Forms.TextBox();
            this.panel23 = new System.Windows.Forms.Panel();
            this.panel24 = new System.Windows.Forms.Panel();
            this.switchOV3_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchOV4_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.textOV4_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV4_TripTime = new System.Windows.Forms.TextBox();
            this.textOV3_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV3_TripTime = new System.Windows.Forms.TextBox();
            this.textOV3_Read = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.textOV3 = new System.Windows.Forms.TextBox();
            this.textOV4_Read = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textOV4 = new System.Windows.Forms.TextBox();
            this.panel25 = new System.Windows.Forms.Panel();
            this.panel26 = new System.Windows.Forms.Panel();
            this.switchUV8_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchUV7_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textUV7_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV7_TripTime = new System.Windows.Forms.TextBox();
            this.textUV8_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV8_TripTime = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textUV7_Read = new System.Windows.Forms.TextBox();
            this.textUV7 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textUV8_Read = new System.Windows.Forms.TextBox();
            this.textUV8 = new System.Windows.Forms.TextBox();
            this.panel27 = new System.Windows.Forms.Panel();
            this.panel28 = new System.Windows.Forms.Panel();
            this.switchUV6_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchUV5_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.textUV5_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV5_TripTime = new System.Windows.Forms.TextBox();
            this.textUV6_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV6_TripTime = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.textUV5_Read = new System.Windows.Forms.TextBox();
            this.textUV5 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textUV6_Read = new System.Windows.Forms.TextBox();
            this.textUV6 = new System.Windows.Forms.TextBox();
            this.panel29 = new System.Windows.Forms.Panel();
            this.panel30 = new System.Windows.Forms.Panel();
            this.switchUV4_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchUV3_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.textUV3_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV3_TripTime = new System.Windows.Forms.TextBox();
            this.textUV4_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV4_TripTime = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textUV3_Read = new System.Windows.Forms.TextBox();
            this.textUV3 = new System.Windows.Forms.TextBox();
            this.label60 = new System.Windows.Forms.Label();
            this.textUV4_Read = new System.Windows.Forms.TextBox();
            this.textUV4 = new System.Windows.Forms.TextBox();
            this.panel31 = new System.Windows.Forms.Panel();
            this.panel32 = new System.Windows.Forms.Panel();
            this.text_registergridprot_voltage = new System.Windows.Forms.TextBox();
            this.text_registergridprot_voltage_Read = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.switchUV2_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchUV1_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchOV1_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchOV2_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.textSPLIT_SINGLE_PHASE_voltage = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.textOV2_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV2_TripTime = new System.Windows.Forms.TextBox();
            this.textOV1_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textOV1_TripTime = new System.Windows.Forms.TextBox();
            this.textUV1_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV1_TripTime = new System.Windows.Forms.TextBox();
            this.textUV2_TripTime_Read = new System.Windows.Forms.TextBox();
            this.textUV2_TripTime = new System.Windows.Forms.TextBox();
            this.label75 = new System.Windows.Forms.Label();
            this.textUV1_Read = new System.Windows.Forms.TextBox();
            this.textUV1 = new System.Windows.Forms.TextBox();
            this.textOV1_Read = new System.Windows.Forms.TextBox();
            this.label76 = new System.Windows.Forms.Label();
            this.textOV1 = new System.Windows.Forms.TextBox();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.textUV2_Read = new System.Windows.Forms.TextBox();
            this.textUV2 = new System.Windows.Forms.TextBox();
            this.textOV2_Read = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textOV2 = new System.Windows.Forms.TextBox();
            this.panel37 = new System.Windows.Forms.Panel();
            this.panel38 = new System.Windows.Forms.Panel();
            this.panel39 = new System.Windows.Forms.Panel();
            this.panel40 = new System.Windows.Forms.Panel();
            this.combo_PassiveAI = new System.Windows.Forms.ComboBox();
            this.combo_ActiveAI = new System.Windows.Forms.ComboBox();
            this.text_ai_confregister_FDerivate = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_FDerivate_read = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_FDrift = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_FDrift_read = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_FShift = new System.Windows.Forms.TextBox();
            this.text_ai_confregister_FShift_read = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside_GridProt_New_F = new System.Windows.Forms.TabPage();
            this.groupBox14 = new System.Windows.Forms.GroupBox();
            this.switch1 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label7 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.switch3 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch4 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label14 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.switch5 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch6 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.panel14 = new System.Windows.Forms.Panel();
            this.switch7 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch8 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.switch9 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch10 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox37 = new System.Windows.Forms.TextBox();
            this.textBox38 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox39 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.switch11 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch12 = new NationalInstruments.UI.WindowsForms.Switch();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox42 = new System.Windows.Forms.TextBox();
            this.textBox43 = new System.Windows.Forms.TextBox();
            this.textBox44 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox46 = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.textBox101 = new System.Windows.Forms.TextBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.textBox103 = new System.Windows.Forms.TextBox();
            this.textBox104 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.switch25 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch26 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch27 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch28 = new NationalInstruments.UI.WindowsForms.Switch();
            this.textBox105 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.textBox106 = new System.Windows.Forms.TextBox();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.label84 = new System.Windows.Forms.Label();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label86 = new System.Windows.Forms.Label();
            this.label87 = new System.Windows.Forms.Label();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.label88 = new System.Windows.Forms.Label();
            this.textBox134 = new System.Windows.Forms.TextBox();
            this.panel33 = new System.Windows.Forms.Panel();
            this.panel34 = new System.Windows.Forms.Panel();
            this.panel35 = new System.Windows.Forms.Panel();
            this.panel36 = new System.Windows.Forms.Panel();
            this.textregisterconf = new System.Windows.Forms.TextBox();
            this.text_slowrampfault_read = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.text_slowrampfault = new System.Windows.Forms.TextBox();
            this.checkUpdateRelatedParsByForm = new System.Windows.Forms.CheckBox();
            this.checkUpdateRelatedParsByForm_GridConn = new System.Windows.Forms.CheckBox();
            this.label670 = new System.Windows.Forms.Label();
            this.textOFDerating_IntentionalDelay_ms_Read = new System.Windows.Forms.TextBox();
            this.textOFDerating_IntentionalDelay_ms = new System.Windows.Forms.TextBox();
            this.tabSetup_NightMode = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.button_Set_NightMode = new System.Windows.Forms.Button();
            this.textRegister_NightMode = new System.Windows.Forms.TextBox();
            this.textRegister_NightMode_Read = new System.Windows.Forms.TextBox();
            this.textCheckConnectionTOUT_Read = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textCheckConnectionTOUT = new System.Windows.Forms.TextBox();
            this.label100 = new System.Windows.Forms.Label();
            this.label101 = new System.Windows.Forms.Label();
            this.label90 = new System.Windows.Forms.Label();
            this.label102 = new System.Windows.Forms.Label();
            this.label92 = new System.Windows.Forms.Label();
            this.textMinVBulk_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.switchNightMode_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.textMinVBulk_BeforeConn = new System.Windows.Forms.TextBox();
            this.textMaxVin_BeforeConn_Read = new System.Windows.Forms.TextBox();
            this.label103 = new System.Windows.Forms.Label();
            this.textMaxVin_BeforeConn = new System.Windows.Forms.TextBox();
            this.groupBox_RisoCheck_new = new System.Windows.Forms.GroupBox();
            this.label89 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.textTimeR_ISO_Read_new = new System.Windows.Forms.TextBox();
            this.textTimeR_ISO_new = new System.Windows.Forms.TextBox();
            this.textMinR_ISO_Read_new = new System.Windows.Forms.TextBox();
            this.textMinR_ISO_new = new System.Windows.Forms.TextBox();
            this.text_var13_read = new System.Windows.Forms.TextBox();
            this.text_var13 = new System.Windows.Forms.TextBox();
            this.text_KRiso = new System.Windows.Forms.TextBox();
            this.text_KRiso_read = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.gridSerialLinks = new System.Windows.Forms.DataGridView();
            this.label_KLVRT = new System.Windows.Forms.Label();
            this.textKLVRT_Read = new System.Windows.Forms.TextBox();
            this.textKLVRT = new System.Windows.Forms.TextBox();
            this.switchMinVAC_Uminminmin_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.label95 = new System.Windows.Forms.Label();
            this.textTripTime_MinVAC_minminmin_Read = new System.Windows.Forms.TextBox();
            this.textTripTime_MinVAC_minminmin = new System.Windows.Forms.TextBox();
            this.label96 = new System.Windows.Forms.Label();
            this.textMinVAC_uminminmin_Read = new System.Windows.Forms.TextBox();
            this.textMinVAC_minminmin = new System.Windows.Forms.TextBox();
            this.panel41 = new System.Windows.Forms.Panel();
            this.gridDigitalOutput_Alarm_Configuration_Slot0 = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn18 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn19 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.tabDIO_DOUT = new System.Windows.Forms.TabPage();
            this.label97 = new System.Windows.Forms.Label();
            this.comboDOUTSlot_Sel = new System.Windows.Forms.ComboBox();
            this.grouper5 = new CallaVio.Controls.Grouper();
            this.gridAlarmContact_Conf = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewCheckBoxColumn4 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewComboBoxColumn2 = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.butDOUTSlot_Set = new System.Windows.Forms.Button();
            this.groupDOUTSlot = new System.Windows.Forms.GroupBox();
            this.checkDOUT_CustomMode = new System.Windows.Forms.CheckBox();
            this.comboDOUTMode = new System.Windows.Forms.ComboBox();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox49 = new System.Windows.Forms.TextBox();
            this.label104 = new System.Windows.Forms.Label();
            this.textBox50 = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.checkDOUTSlot_Enable = new System.Windows.Forms.CheckBox();
            this.butDOUTSlot_Get = new System.Windows.Forms.Button();
            this.CH_DOUT_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DOUT_MODE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CH_DOUT_SET = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CH_DOUT_SLOT_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DIN_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_DIN_MODE = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.CH_DIN_SET = new System.Windows.Forms.DataGridViewButtonColumn();
            this.CH_DIN_SLOT_INDEX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupSpecialFunctions_RBH = new System.Windows.Forms.GroupBox();
            this.switchSpecialFunctions_RBH_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.buttonSpecialFunctions_RBH_RemoveLatch = new System.Windows.Forms.Button();
            this.label53 = new System.Windows.Forms.Label();
            this.labelSpecialFunctions_RBH_ResetEnabled = new System.Windows.Forms.Label();
            this.textSpecialFunctions_RBH_ConfigurationRegister = new System.Windows.Forms.TextBox();
            this.textSpecialFunctions_RBH_Run = new System.Windows.Forms.TextBox();
            this.textSpecialFunctions_RBH_Conf = new System.Windows.Forms.TextBox();
            this.labelSetupDCSideInputChannel = new System.Windows.Forms.Label();
            this.comboBoxSetupDCSideInputChannel = new System.Windows.Forms.ComboBox();
            this.textVstart_2_Read = new System.Windows.Forms.TextBox();
            this.textVstart_2 = new System.Windows.Forms.TextBox();
            this.textVstart_4_Read = new System.Windows.Forms.TextBox();
            this.textVstart_4 = new System.Windows.Forms.TextBox();
            this.textVstart_3_Read = new System.Windows.Forms.TextBox();
            this.textVstart_3 = new System.Windows.Forms.TextBox();
            this.textVstart_8_Read = new System.Windows.Forms.TextBox();
            this.textVstart_8 = new System.Windows.Forms.TextBox();
            this.textVstart_7_Read = new System.Windows.Forms.TextBox();
            this.textVstart_7 = new System.Windows.Forms.TextBox();
            this.textVstart_6_Read = new System.Windows.Forms.TextBox();
            this.textVstart_6 = new System.Windows.Forms.TextBox();
            this.textVstart_5_Read = new System.Windows.Forms.TextBox();
            this.textVstart_5 = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside_CEI021SPI = new System.Windows.Forms.TabPage();
            this.groupSetup_ACside_CEI021SPI_Regulation = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_CEI021SPI_Regulation_Disable = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_Regulation_Enable = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_Regulation = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ACside_CEI021SPI_RTVal = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_CEI021SPI_RTVal_UF2 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_RTVal_UF1 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_RTVal_OF1 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_RTVal_OF2 = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_RTVal_UF1_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_ACside_CEI021SPI_RTVal_DIS = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_RTVal_OF2_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_ACside_CEI021SPI_RTVal_EN = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_RTVal_OF1_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchSetup_ACside_CEI021SPI_RTVal_UF2_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ACside_CEI021SPI_EEVal = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_CEI021SPI_EEVal_UF2 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_EEVal_UF1 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_EEVal_OF1 = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_EEVal_OF2 = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_EEVal_UF1_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_ACside_CEI021SPI_EEVal_DIS = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_EEVal_OF2_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_ACside_CEI021SPI_EEVal_EN = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_EEVal_OF1_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchSetup_ACside_CEI021SPI_EEVal_UF2_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ACside_CEI021SPI_CommNetwork = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_CEI021SPI_CommNetwork_CommState = new System.Windows.Forms.Label();
            this.ledSetup_ACside_CEI021SPI_CommNetwork_CommState = new NationalInstruments.UI.WindowsForms.Led();
            this.labelSetup_ACside_CEI021SPI_CommNetwork_NotOperative = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_CommNetwork_Operative = new System.Windows.Forms.Label();
            this.switchSetup_ACside_CEI021SPI_CommNetwork = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ACside_CEI021SPI_ExtSignal = new System.Windows.Forms.GroupBox();
            this.buttonSetup_ACside_CEI021SPI_ExtSignal_Send = new System.Windows.Forms.Button();
            this.radioSetup_ACside_CEI021SPI_ExtSignal_Disable = new System.Windows.Forms.RadioButton();
            this.radioButtonSetup_ACside_CEI021SPI_ExtSignal_Enable = new System.Windows.Forms.RadioButton();
            this.groupSetup_ACside_CEI021SPI_LocCMD = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Run = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_New = new System.Windows.Forms.Label();
            this.labelSetup_ACside_CEI021SPI_LocCMD_DisReg_Actual = new System.Windows.Forms.Label();
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Conf = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Run = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_CEI021SPI_LocCMD_DisReg_Read = new System.Windows.Forms.TextBox();
            this.buttonSetup_ACside_CEI021SPI_LocCMD_Send = new System.Windows.Forms.Button();
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Disable = new System.Windows.Forms.RadioButton();
            this.radioButtonSetup_ACside_CEI021SPI_LocCMD_Enable = new System.Windows.Forms.RadioButton();
            this.groupSpecialFunctions_CR = new System.Windows.Forms.GroupBox();
            this.buttonSpecialFunctions_CR_Reset = new System.Windows.Forms.Button();
            this.groupSetup_Debug_DCRS = new System.Windows.Forms.GroupBox();
            this.labelSetup_Debug_DCR_Conf = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_Run = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_New = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_Actual = new System.Windows.Forms.Label();
            this.textSetup_Debug_DCR_Conf = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_DCR_Run = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_DCR = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_DCR_Read = new System.Windows.Forms.TextBox();
            this.labelSetup_Debug_DCR_Bit3 = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_Bit2 = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_Bit1 = new System.Windows.Forms.Label();
            this.labelSetup_Debug_DCR_Bit0 = new System.Windows.Forms.Label();
            this.switchSetup_Debug_DCR_Bit2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_Debug_DCR_DIS = new System.Windows.Forms.Label();
            this.switchSetup_Debug_DCR_Bit0 = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_Debug_DCR_EN = new System.Windows.Forms.Label();
            this.switchSetup_Debug_DCR_Bit1 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchSetup_Debug_DCR_Bit3 = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelAI_Par_772 = new System.Windows.Forms.Label();
            this.labelAI_ACTUAL = new System.Windows.Forms.Label();
            this.labelAI_NEW = new System.Windows.Forms.Label();
            this.labelAI_Par_1536 = new System.Windows.Forms.Label();
            this.labelAI_Par_1586 = new System.Windows.Forms.Label();
            this.labelAI_Par_1600 = new System.Windows.Forms.Label();
            this.labelAI_Par_1566 = new System.Windows.Forms.Label();
            this.groupSetup_Debug_SSABCF = new System.Windows.Forms.GroupBox();
            this.labelSetup_Debug_SUCR_Disabled = new System.Windows.Forms.Label();
            this.labelSetup_Debug_SUCR_Enabled = new System.Windows.Forms.Label();
            this.switchSetup_Debug_SUCR_Enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSetup_Debug_SUCR_Conf = new System.Windows.Forms.Label();
            this.labelSetup_Debug_SUCR_Run = new System.Windows.Forms.Label();
            this.labelSetup_Debug_SUCR_New = new System.Windows.Forms.Label();
            this.labelSetup_Debug_SUCR_Actual = new System.Windows.Forms.Label();
            this.textSetup_Debug_SUCR_Conf = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_SUCR_Run = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_SUCR = new System.Windows.Forms.TextBox();
            this.textSetup_Debug_SUCR_Read = new System.Windows.Forms.TextBox();
            this.tabSetup_ACside_OutputRating = new System.Windows.Forms.TabPage();
            this.butSetup_ACside_OutputRating_Set = new System.Windows.Forms.Button();
            this.groupSetup_ACside_OutputRating_Settings = new System.Windows.Forms.GroupBox();
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsoluteSac = new System.Windows.Forms.Label();
            this.labelSetup_ACside_OutputRating_Settings_MaxAbsolutePac = new System.Windows.Forms.Label();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Conf = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Run = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsoluteSac_Read = new System.Windows.Forms.TextBox();
            this.labelSetup_ACside_OutputRating_Settings_Conf = new System.Windows.Forms.Label();
            this.labelSetup_ACside_OutputRating_Settings_Run = new System.Windows.Forms.Label();
            this.labelSetup_ACside_OutputRating_Settings_New = new System.Windows.Forms.Label();
            this.labelSetup_ACside_OutputRating_Settings_Actual = new System.Windows.Forms.Label();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Conf = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Run = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac = new System.Windows.Forms.TextBox();
            this.textSetup_ACside_OutputRating_Settings_MaxAbsolutePac_Read = new System.Windows.Forms.TextBox();
            this.textDOUT_CustomMode = new System.Windows.Forms.TextBox();
            this.groupSetup_CCside_MPPT_ManualVin = new System.Windows.Forms.GroupBox();
            this.textSetup_CCside_MPPT_ManualVin_ConfigReg = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch8 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch7 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch6 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch5 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch4 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch3 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch2 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch1 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch8 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch7 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch6 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch5 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch4 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch3 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch2 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch1 = new System.Windows.Forms.TextBox();
            this.textVstart_9_Read = new System.Windows.Forms.TextBox();
            this.textVstart_9 = new System.Windows.Forms.TextBox();
            this.textVstart_12_Read = new System.Windows.Forms.TextBox();
            this.textVstart_11_Read = new System.Windows.Forms.TextBox();
            this.textVstart_10_Read = new System.Windows.Forms.TextBox();
            this.textVstart_10 = new System.Windows.Forms.TextBox();
            this.textVstart_11 = new System.Windows.Forms.TextBox();
            this.textVstart_12 = new System.Windows.Forms.TextBox();
            this.textSetup_CCside_MPPT_ManualVin_ConfigReg_Read = new System.Windows.Forms.TextBox();
            this.textSetup_CCside_MPPT_ManualVin_ConfigReg2 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch12 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch11 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch10 = new System.Windows.Forms.TextBox();
            this.text_NewVinRef_ch9 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch12 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch11 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch10 = new System.Windows.Forms.TextBox();
            this.text_actualVin_Ref_ch9 = new System.Windows.Forms.TextBox();
            this.groupSetup_CCside_MPPT_ManualVin_References = new System.Windows.Forms.GroupBox();
            this.dataSetup_CCside_MPPT_ManualVin_References = new System.Windows.Forms.DataGridView();
            this.groupSetup_CCside_MPPT_ManualVin_Enable = new System.Windows.Forms.GroupBox();
            this.dataSetup_CCside_MPPT_ManualVin_Enable = new System.Windows.Forms.DataGridView();
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }

        private void InitializeComponentPart3()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Setup_NewParameters_INVERTER));
            // 
            // textTimeForGridCheck
            // 
            this.textTimeForGridCheck.Name = "textTimeForGridCheck";
            this.textTimeForGridCheck.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // label287
            // 
            resources.ApplyResources(this.label287, "label287");
            this.label287.ForeColor = System.Drawing.Color.Black;
            this.label287.Name = "label287";
            // 
            // textMinFAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMinFAC_BeforeConn_Read, "textMinFAC_BeforeConn_Read");
            this.textMinFAC_BeforeConn_Read.Name = "textMinFAC_BeforeConn_Read";
            this.textMinFAC_BeforeConn_Read.ReadOnly = true;
            this.textMinFAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // textMinFAC_BeforeConn
            // 
            resources.ApplyResources(this.textMinFAC_BeforeConn, "textMinFAC_BeforeConn");
            this.textMinFAC_BeforeConn.Name = "textMinFAC_BeforeConn";
            this.textMinFAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // textMaxFAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMaxFAC_BeforeConn_Read, "textMaxFAC_BeforeConn_Read");
            this.textMaxFAC_BeforeConn_Read.Name = "textMaxFAC_BeforeConn_Read";
            this.textMaxFAC_BeforeConn_Read.ReadOnly = true;
            this.textMaxFAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label288
            // 
            resources.ApplyResources(this.label288, "label288");
            this.label288.ForeColor = System.Drawing.Color.Black;
            this.label288.Name = "label288";
            // 
            // textMaxFAC_BeforeConn
            // 
            resources.ApplyResources(this.textMaxFAC_BeforeConn, "textMaxFAC_BeforeConn");
            this.textMaxFAC_BeforeConn.Name = "textMaxFAC_BeforeConn";
            this.textMaxFAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // label283
            // 
            resources.ApplyResources(this.label283, "label283");
            this.label283.ForeColor = System.Drawing.Color.Black;
            this.label283.Name = "label283";
            // 
            // label284
            // 
            resources.ApplyResources(this.label284, "label284");
            this.label284.ForeColor = System.Drawing.Color.Black;
            this.label284.Name = "label284";
            // 
            // label285
            // 
            resources.ApplyResources(this.label285, "label285");
            this.label285.ForeColor = System.Drawing.Color.Black;
            this.label285.Name = "label285";
            // 
            // textMinVAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMinVAC_BeforeConn_Read, "textMinVAC_BeforeConn_Read");
            this.textMinVAC_BeforeConn_Read.Name = "textMinVAC_BeforeConn_Read";
            this.textMinVAC_BeforeConn_Read.ReadOnly = true;
            this.textMinVAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // textMinVAC_BeforeConn
            // 
            resources.ApplyResources(this.textMinVAC_BeforeConn, "textMinVAC_BeforeConn");
            this.textMinVAC_BeforeConn.Name = "textMinVAC_BeforeConn";
            this.textMinVAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // textMaxVAC_BeforeConn_Read
            // 
            resources.ApplyResources(this.textMaxVAC_BeforeConn_Read, "textMaxVAC_BeforeConn_Read");
            this.textMaxVAC_BeforeConn_Read.Name = "textMaxVAC_BeforeConn_Read";
            this.textMaxVAC_BeforeConn_Read.ReadOnly = true;
            this.textMaxVAC_BeforeConn_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_ReadValue_TextChanged);
            // 
            // label286
            // 
            resources.ApplyResources(this.label286, "label286");
            this.label286.ForeColor = System.Drawing.Color.Black;
            this.label286.Name = "label286";
            // 
            // textMaxVAC_BeforeConn
            // 
            resources.ApplyResources(this.textMaxVAC_BeforeConn, "textMaxVAC_BeforeConn");
            this.textMaxVAC_BeforeConn.Name = "textMaxVAC_BeforeConn";
            this.textMaxVAC_BeforeConn.TextChanged += new System.EventHandler(this.textSetup_ACside_GridConn_Value_TextChanged);
            // 
            // tabSetup_ACside_GridProt
            // 
            this.tabSetup_ACside_GridProt.Controls.Add(this.groupBox7);
            resources.ApplyResources(this.tabSetup_ACside_GridProt, "tabSetup_ACside_GridProt");
            this.tabSetup_ACside_GridProt.Name = "tabSetup_ACside_GridProt";
            this.tabSetup_ACside_GridProt.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.switchMinVAC_Uminminmin_Enable);
            this.groupBox7.Controls.Add(this.label95);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_minminmin_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_minminmin);
            this.groupBox7.Controls.Add(this.label96);
            this.groupBox7.Controls.Add(this.textMinVAC_uminminmin_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_minminmin);
            this.groupBox7.Controls.Add(this.panel41);
            this.groupBox7.Controls.Add(this.label_KLVRT);
            this.groupBox7.Controls.Add(this.textKLVRT_Read);
            this.groupBox7.Controls.Add(this.textKLVRT);
            this.groupBox7.Controls.Add(this.checkUpdateRelatedParsByForm);
            this.groupBox7.Controls.Add(this.text_registergridprot_F);
            this.groupBox7.Controls.Add(this.text_registergridprot_F_Read);
            this.groupBox7.Controls.Add(this.text_registergridprot);
            this.groupBox7.Controls.Add(this.text_registergridprot_Read);
            this.groupBox7.Controls.Add(this.butSetup_ACside_GridProt_Set);
            this.groupBox7.Controls.Add(this.label342);
            this.groupBox7.Controls.Add(this.label341);
            this.groupBox7.Controls.Add(this.switchMinFAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinFAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxFAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxFAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinVAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.switchMinVAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxVAC_LowProt_Enable);
            this.groupBox7.Controls.Add(this.switchMaxVAC_HighProt_Enable);
            this.groupBox7.Controls.Add(this.label315);
            this.groupBox7.Controls.Add(this.label312);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_CONV);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_CONV);
            this.groupBox7.Controls.Add(this.textSPLIT_SINGLE_PHASE);
            this.groupBox7.Controls.Add(this.label314);
            this.groupBox7.Controls.Add(this.label313);
            this.groupBox7.Controls.Add(this.label311);
            this.groupBox7.Controls.Add(this.label310);
            this.groupBox7.Controls.Add(this.label309);
            this.groupBox7.Controls.Add(this.label308);
            this.groupBox7.Controls.Add(this.label307);
            this.groupBox7.Controls.Add(this.label306);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxVAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinVAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_HighProt);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MaxFAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_LowProt);
            this.groupBox7.Controls.Add(this.textTripTime_MinFAC_HighProt);
            this.groupBox7.Controls.Add(this.label305);
            this.groupBox7.Controls.Add(this.textMinFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textMinFAC_LowProt);
            this.groupBox7.Controls.Add(this.textMaxFAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.label304);
            this.groupBox7.Controls.Add(this.textMaxFAC_LowProt);
            this.groupBox7.Controls.Add(this.label297);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_LowProt);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt_Read);
            this.groupBox7.Controls.Add(this.label295);
            this.groupBox7.Controls.Add(this.textMaxVAC_LowProt);
            this.groupBox7.Controls.Add(this.label298);
            this.groupBox7.Controls.Add(this.textMinFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textMinFAC_HighProt);
            this.groupBox7.Controls.Add(this.textMaxFAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.label299);
            this.groupBox7.Controls.Add(this.textMaxFAC_HighProt);
            this.groupBox7.Controls.Add(this.label300);
            this.groupBox7.Controls.Add(this.label301);
            this.groupBox7.Controls.Add(this.label302);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.textMinVAC_HighProt);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt_Read);
            this.groupBox7.Controls.Add(this.label303);
            this.groupBox7.Controls.Add(this.textMaxVAC_HighProt);
            this.groupBox7.Controls.Add(this.panel5);
            this.groupBox7.Controls.Add(this.panel6);
            this.groupBox7.Controls.Add(this.panel7);
            this.groupBox7.Controls.Add(this.panel8);
            this.groupBox7.Controls.Add(this.panel9);
            this.groupBox7.Controls.Add(this.panel11);
            this.groupBox7.Controls.Add(this.panel12);
            this.groupBox7.Controls.Add(this.panel10);
            resources.ApplyResources(this.groupBox7, "groupBox7");
            this.groupBox7.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.TabStop = false;
            // 
            // switchMinVAC_Uminminmin_Enable
            // 
            this.switchMinVAC_Uminminmin_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_Uminminmin_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_Uminminmin_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_Uminminmin_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_Uminminmin_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_Uminminmin_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_Uminminmin_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_Uminminmin_Enable, "switchMinVAC_Uminminmin_Enable");
            this.switchMinVAC_Uminminmin_Enable.Name = "switchMinVAC_Uminminmin_Enable";
            this.switchMinVAC_Uminminmin_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_Uminminmin_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_Uminminmin_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_Uminminmin_Enable.Value = true;
            this.switchMinVAC_Uminminmin_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // label95
            // 
            resources.ApplyResources(this.label95, "label95");
            this.label95.ForeColor = System.Drawing.Color.Black;
            this.label95.Name = "label95";
            // 
            // textTripTime_MinVAC_minminmin_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_minminmin_Read, "textTripTime_MinVAC_minminmin_Read");
            this.textTripTime_MinVAC_minminmin_Read.Name = "textTripTime_MinVAC_minminmin_Read";
            this.textTripTime_MinVAC_minminmin_Read.ReadOnly = true;
            this.textTripTime_MinVAC_minminmin_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_minminmin
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_minminmin, "textTripTime_MinVAC_minminmin");
            this.textTripTime_MinVAC_minminmin.Name = "textTripTime_MinVAC_minminmin";
            this.textTripTime_MinVAC_minminmin.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label96
            // 
            resources.ApplyResources(this.label96, "label96");
            this.label96.ForeColor = System.Drawing.Color.Black;
            this.label96.Name = "label96";
            // 
            // textMinVAC_uminminmin_Read
            // 
            resources.ApplyResources(this.textMinVAC_uminminmin_Read, "textMinVAC_uminminmin_Read");
            this.textMinVAC_uminminmin_Read.Name = "textMinVAC_uminminmin_Read";
            this.textMinVAC_uminminmin_Read.ReadOnly = true;
            this.textMinVAC_uminminmin_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_minminmin
            // 
            resources.ApplyResources(this.textMinVAC_minminmin, "textMinVAC_minminmin");
            this.textMinVAC_minminmin.Name = "textMinVAC_minminmin";
            this.textMinVAC_minminmin.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // panel41
            // 
            this.panel41.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel41, "panel41");
            this.panel41.Name = "panel41";
            // 
            // label_KLVRT
            // 
            resources.ApplyResources(this.label_KLVRT, "label_KLVRT");
            this.label_KLVRT.ForeColor = System.Drawing.Color.Black;
            this.label_KLVRT.Name = "label_KLVRT";
            // 
            // textKLVRT_Read
            // 
            resources.ApplyResources(this.textKLVRT_Read, "textKLVRT_Read");
            this.textKLVRT_Read.Name = "textKLVRT_Read";
            this.textKLVRT_Read.ReadOnly = true;
            this.textKLVRT_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textKLVRT
            // 
            resources.ApplyResources(this.textKLVRT, "textKLVRT");
            this.textKLVRT.Name = "textKLVRT";
            this.textKLVRT.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // checkUpdateRelatedParsByForm
            // 
            resources.ApplyResources(this.checkUpdateRelatedParsByForm, "checkUpdateRelatedParsByForm");
            this.checkUpdateRelatedParsByForm.Checked = true;
            this.checkUpdateRelatedParsByForm.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkUpdateRelatedParsByForm.Name = "checkUpdateRelatedParsByForm";
            this.checkUpdateRelatedParsByForm.UseVisualStyleBackColor = true;
            // 
            // text_registergridprot_F
            // 
            resources.ApplyResources(this.text_registergridprot_F, "text_registergridprot_F");
            this.text_registergridprot_F.Name = "text_registergridprot_F";
            // 
            // text_registergridprot_F_Read
            // 
            resources.ApplyResources(this.text_registergridprot_F_Read, "text_registergridprot_F_Read");
            this.text_registergridprot_F_Read.Name = "text_registergridprot_F_Read";
            this.text_registergridprot_F_Read.ReadOnly = true;
            // 
            // text_registergridprot
            // 
            resources.ApplyResources(this.text_registergridprot, "text_registergridprot");
            this.text_registergridprot.Name = "text_registergridprot";
            // 
            // text_registergridprot_Read
            // 
            resources.ApplyResources(this.text_registergridprot_Read, "text_registergridprot_Read");
            this.text_registergridprot_Read.Name = "text_registergridprot_Read";
            this.text_registergridprot_Read.ReadOnly = true;
            // 
            // butSetup_ACside_GridProt_Set
            // 
            this.butSetup_ACside_GridProt_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_GridProt_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_GridProt_Set, "butSetup_ACside_GridProt_Set");
            this.butSetup_ACside_GridProt_Set.ForeColor = System.Drawing.Color.Black;
            this.butSetup_ACside_GridProt_Set.Name = "butSetup_ACside_GridProt_Set";
            this.butSetup_ACside_GridProt_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_GridProt_Set.Click += new System.EventHandler(this.butSetup_ACside_GridProt_Set_Click);
            // 
            // label342
            // 
            resources.ApplyResources(this.label342, "label342");
            this.label342.ForeColor = System.Drawing.Color.Black;
            this.label342.Name = "label342";
            // 
            // label341
            // 
            resources.ApplyResources(this.label341, "label341");
            this.label341.ForeColor = System.Drawing.Color.Black;
            this.label341.Name = "label341";
            // 
            // switchMinFAC_HighProt_Enable
            // 
            this.switchMinFAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinFAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinFAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinFAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinFAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinFAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinFAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinFAC_HighProt_Enable, "switchMinFAC_HighProt_Enable");
            this.switchMinFAC_HighProt_Enable.Name = "switchMinFAC_HighProt_Enable";
            this.switchMinFAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinFAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinFAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinFAC_HighProt_Enable.Value = true;
            this.switchMinFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMinFAC_LowProt_Enable
            // 
            this.switchMinFAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinFAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinFAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinFAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinFAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinFAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinFAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinFAC_LowProt_Enable, "switchMinFAC_LowProt_Enable");
            this.switchMinFAC_LowProt_Enable.Name = "switchMinFAC_LowProt_Enable";
            this.switchMinFAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinFAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinFAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinFAC_LowProt_Enable.Value = true;
            this.switchMinFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMaxFAC_LowProt_Enable
            // 
            this.switchMaxFAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxFAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxFAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxFAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxFAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxFAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxFAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxFAC_LowProt_Enable, "switchMaxFAC_LowProt_Enable");
            this.switchMaxFAC_LowProt_Enable.Name = "switchMaxFAC_LowProt_Enable";
            this.switchMaxFAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxFAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxFAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxFAC_LowProt_Enable.Value = true;
            this.switchMaxFAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMaxFAC_HighProt_Enable
            // 
            this.switchMaxFAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxFAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxFAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxFAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxFAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxFAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxFAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxFAC_HighProt_Enable, "switchMaxFAC_HighProt_Enable");
            this.switchMaxFAC_HighProt_Enable.Name = "switchMaxFAC_HighProt_Enable";
            this.switchMaxFAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxFAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxFAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxFAC_HighProt_Enable.Value = true;
            this.switchMaxFAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_F_Enable_Click);
            // 
            // switchMinVAC_HighProt_Enable
            // 
            this.switchMinVAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_HighProt_Enable, "switchMinVAC_HighProt_Enable");
            this.switchMinVAC_HighProt_Enable.Name = "switchMinVAC_HighProt_Enable";
            this.switchMinVAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_HighProt_Enable.Value = true;
            this.switchMinVAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMinVAC_LowProt_Enable
            // 
            this.switchMinVAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMinVAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMinVAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMinVAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMinVAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMinVAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMinVAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMinVAC_LowProt_Enable, "switchMinVAC_LowProt_Enable");
            this.switchMinVAC_LowProt_Enable.Name = "switchMinVAC_LowProt_Enable";
            this.switchMinVAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMinVAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMinVAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMinVAC_LowProt_Enable.Value = true;
            this.switchMinVAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMaxVAC_LowProt_Enable
            // 
            this.switchMaxVAC_LowProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxVAC_LowProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxVAC_LowProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxVAC_LowProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxVAC_LowProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxVAC_LowProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxVAC_LowProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxVAC_LowProt_Enable, "switchMaxVAC_LowProt_Enable");
            this.switchMaxVAC_LowProt_Enable.Name = "switchMaxVAC_LowProt_Enable";
            this.switchMaxVAC_LowProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxVAC_LowProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxVAC_LowProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxVAC_LowProt_Enable.Value = true;
            this.switchMaxVAC_LowProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // switchMaxVAC_HighProt_Enable
            // 
            this.switchMaxVAC_HighProt_Enable.BackColor = System.Drawing.SystemColors.Control;
            this.switchMaxVAC_HighProt_Enable.Border = NationalInstruments.UI.Border.Etched;
            this.switchMaxVAC_HighProt_Enable.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchMaxVAC_HighProt_Enable.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchMaxVAC_HighProt_Enable.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchMaxVAC_HighProt_Enable.Cursor = System.Windows.Forms.Cursors.Hand;
            this.switchMaxVAC_HighProt_Enable.ImmediateUpdates = true;
            resources.ApplyResources(this.switchMaxVAC_HighProt_Enable, "switchMaxVAC_HighProt_Enable");
            this.switchMaxVAC_HighProt_Enable.Name = "switchMaxVAC_HighProt_Enable";
            this.switchMaxVAC_HighProt_Enable.OffColor = System.Drawing.Color.Gold;
            this.switchMaxVAC_HighProt_Enable.OnColor = System.Drawing.Color.Red;
            this.switchMaxVAC_HighProt_Enable.SwitchStyle = NationalInstruments.UI.SwitchStyle.HorizontalToggle;
            this.switchMaxVAC_HighProt_Enable.Value = true;
            this.switchMaxVAC_HighProt_Enable.Click += new System.EventHandler(this.switchGridProt_Enable_Click);
            // 
            // label315
            // 
            resources.ApplyResources(this.label315, "label315");
            this.label315.BackColor = System.Drawing.SystemColors.Control;
            this.label315.ForeColor = System.Drawing.Color.Black;
            this.label315.Name = "label315";
            // 
            // label312
            // 
            resources.ApplyResources(this.label312, "label312");
            this.label312.BackColor = System.Drawing.SystemColors.Control;
            this.label312.ForeColor = System.Drawing.Color.Black;
            this.label312.Name = "label312";
            // 
            // textTripTime_MaxFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV_Read, "textTripTime_MaxFAC_HighProt_CONV_Read");
            this.textTripTime_MaxFAC_HighProt_CONV_Read.Name = "textTripTime_MaxFAC_HighProt_CONV_Read";
            this.textTripTime_MaxFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_CONV, "textTripTime_MaxFAC_HighProt_CONV");
            this.textTripTime_MaxFAC_HighProt_CONV.Name = "textTripTime_MaxFAC_HighProt_CONV";
            this.textTripTime_MaxFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV_Read, "textTripTime_MaxFAC_LowProt_CONV_Read");
            this.textTripTime_MaxFAC_LowProt_CONV_Read.Name = "textTripTime_MaxFAC_LowProt_CONV_Read";
            this.textTripTime_MaxFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MaxFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_CONV, "textTripTime_MaxFAC_LowProt_CONV");
            this.textTripTime_MaxFAC_LowProt_CONV.Name = "textTripTime_MaxFAC_LowProt_CONV";
            this.textTripTime_MaxFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinFAC_LowProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV_Read, "textTripTime_MinFAC_LowProt_CONV_Read");
            this.textTripTime_MinFAC_LowProt_CONV_Read.Name = "textTripTime_MinFAC_LowProt_CONV_Read";
            this.textTripTime_MinFAC_LowProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_LowProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinFAC_HighProt_CONV_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV_Read, "textTripTime_MinFAC_HighProt_CONV_Read");
            this.textTripTime_MinFAC_HighProt_CONV_Read.Name = "textTripTime_MinFAC_HighProt_CONV_Read";
            this.textTripTime_MinFAC_HighProt_CONV_Read.ReadOnly = true;
            this.textTripTime_MinFAC_HighProt_CONV_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinFAC_LowProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_CONV, "textTripTime_MinFAC_LowProt_CONV");
            this.textTripTime_MinFAC_LowProt_CONV.Name = "textTripTime_MinFAC_LowProt_CONV";
            this.textTripTime_MinFAC_LowProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinFAC_HighProt_CONV
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_CONV, "textTripTime_MinFAC_HighProt_CONV");
            this.textTripTime_MinFAC_HighProt_CONV.Name = "textTripTime_MinFAC_HighProt_CONV";
            this.textTripTime_MinFAC_HighProt_CONV.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textSPLIT_SINGLE_PHASE
            // 
            resources.ApplyResources(this.textSPLIT_SINGLE_PHASE, "textSPLIT_SINGLE_PHASE");
            this.textSPLIT_SINGLE_PHASE.Name = "textSPLIT_SINGLE_PHASE";
            this.textSPLIT_SINGLE_PHASE.ReadOnly = true;
            this.textSPLIT_SINGLE_PHASE.UseWaitCursor = true;
            // 
            // label314
            // 
            resources.ApplyResources(this.label314, "label314");
            this.label314.BackColor = System.Drawing.SystemColors.Control;
            this.label314.ForeColor = System.Drawing.Color.Black;
            this.label314.Name = "label314";
            // 
            // label313
            // 
            resources.ApplyResources(this.label313, "label313");
            this.label313.BackColor = System.Drawing.SystemColors.Control;
            this.label313.ForeColor = System.Drawing.Color.Black;
            this.label313.Name = "label313";
            // 
            // label311
            // 
            resources.ApplyResources(this.label311, "label311");
            this.label311.ForeColor = System.Drawing.Color.Black;
            this.label311.Name = "label311";
            // 
            // label310
            // 
            resources.ApplyResources(this.label310, "label310");
            this.label310.ForeColor = System.Drawing.Color.Black;
            this.label310.Name = "label310";
            // 
            // label309
            // 
            resources.ApplyResources(this.label309, "label309");
            this.label309.ForeColor = System.Drawing.Color.Black;
            this.label309.Name = "label309";
            // 
            // label308
            // 
            resources.ApplyResources(this.label308, "label308");
            this.label308.ForeColor = System.Drawing.Color.Black;
            this.label308.Name = "label308";
            // 
            // label307
            // 
            resources.ApplyResources(this.label307, "label307");
            this.label307.ForeColor = System.Drawing.Color.Black;
            this.label307.Name = "label307";
            // 
            // label306
            // 
            resources.ApplyResources(this.label306, "label306");
            this.label306.ForeColor = System.Drawing.Color.Black;
            this.label306.Name = "label306";
            // 
            // textTripTime_MaxVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt_Read, "textTripTime_MaxVAC_HighProt_Read");
            this.textTripTime_MaxVAC_HighProt_Read.Name = "textTripTime_MaxVAC_HighProt_Read";
            this.textTripTime_MaxVAC_HighProt_Read.ReadOnly = true;
            this.textTripTime_MaxVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxVAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_HighProt, "textTripTime_MaxVAC_HighProt");
            this.textTripTime_MaxVAC_HighProt.Name = "textTripTime_MaxVAC_HighProt";
            this.textTripTime_MaxVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_LowProt_Read, "textTripTime_MaxVAC_LowProt_Read");
            this.textTripTime_MaxVAC_LowProt_Read.Name = "textTripTime_MaxVAC_LowProt_Read";
            this.textTripTime_MaxVAC_LowProt_Read.ReadOnly = true;
            this.textTripTime_MaxVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MaxVAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MaxVAC_LowProt, "textTripTime_MaxVAC_LowProt");
            this.textTripTime_MaxVAC_LowProt.Name = "textTripTime_MaxVAC_LowProt";
            this.textTripTime_MaxVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_LowProt_Read, "textTripTime_MinVAC_LowProt_Read");
            this.textTripTime_MinVAC_LowProt_Read.Name = "textTripTime_MinVAC_LowProt_Read";
            this.textTripTime_MinVAC_LowProt_Read.ReadOnly = true;
            this.textTripTime_MinVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_LowProt, "textTripTime_MinVAC_LowProt");
            this.textTripTime_MinVAC_LowProt.Name = "textTripTime_MinVAC_LowProt";
            this.textTripTime_MinVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt_Read, "textTripTime_MinVAC_HighProt_Read");
            this.textTripTime_MinVAC_HighProt_Read.Name = "textTripTime_MinVAC_HighProt_Read";
            this.textTripTime_MinVAC_HighProt_Read.ReadOnly = true;
            this.textTripTime_MinVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textTripTime_MinVAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MinVAC_HighProt, "textTripTime_MinVAC_HighProt");
            this.textTripTime_MinVAC_HighProt.Name = "textTripTime_MinVAC_HighProt";
            this.textTripTime_MinVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textTripTime_MaxFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt_Read, "textTripTime_MaxFAC_HighProt_Read");
            this.textTripTime_MaxFAC_HighProt_Read.Name = "textTripTime_MaxFAC_HighProt_Read";
            this.textTripTime_MaxFAC_HighProt_Read.ReadOnly = true;
            // 
            // textTripTime_MaxFAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_HighProt, "textTripTime_MaxFAC_HighProt");
            this.textTripTime_MaxFAC_HighProt.Name = "textTripTime_MaxFAC_HighProt";
            // 
            // textTripTime_MaxFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt_Read, "textTripTime_MaxFAC_LowProt_Read");
            this.textTripTime_MaxFAC_LowProt_Read.Name = "textTripTime_MaxFAC_LowProt_Read";
            this.textTripTime_MaxFAC_LowProt_Read.ReadOnly = true;
            // 
            // textTripTime_MaxFAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MaxFAC_LowProt, "textTripTime_MaxFAC_LowProt");
            this.textTripTime_MaxFAC_LowProt.Name = "textTripTime_MaxFAC_LowProt";
            // 
            // textTripTime_MinFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt_Read, "textTripTime_MinFAC_LowProt_Read");
            this.textTripTime_MinFAC_LowProt_Read.Name = "textTripTime_MinFAC_LowProt_Read";
            this.textTripTime_MinFAC_LowProt_Read.ReadOnly = true;
            // 
            // textTripTime_MinFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt_Read, "textTripTime_MinFAC_HighProt_Read");
            this.textTripTime_MinFAC_HighProt_Read.Name = "textTripTime_MinFAC_HighProt_Read";
            this.textTripTime_MinFAC_HighProt_Read.ReadOnly = true;
            // 
            // textTripTime_MinFAC_LowProt
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_LowProt, "textTripTime_MinFAC_LowProt");
            this.textTripTime_MinFAC_LowProt.Name = "textTripTime_MinFAC_LowProt";
            // 
            // textTripTime_MinFAC_HighProt
            // 
            resources.ApplyResources(this.textTripTime_MinFAC_HighProt, "textTripTime_MinFAC_HighProt");
            this.textTripTime_MinFAC_HighProt.Name = "textTripTime_MinFAC_HighProt";
            // 
            // label305
            // 
            resources.ApplyResources(this.label305, "label305");
            this.label305.ForeColor = System.Drawing.Color.Black;
            this.label305.Name = "label305";
            // 
            // textMinFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMinFAC_LowProt_Read, "textMinFAC_LowProt_Read");
            this.textMinFAC_LowProt_Read.Name = "textMinFAC_LowProt_Read";
            this.textMinFAC_LowProt_Read.ReadOnly = true;
            this.textMinFAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinFAC_LowProt
            // 
            resources.ApplyResources(this.textMinFAC_LowProt, "textMinFAC_LowProt");
            this.textMinFAC_LowProt.Name = "textMinFAC_LowProt";
            this.textMinFAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxFAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMaxFAC_LowProt_Read, "textMaxFAC_LowProt_Read");
            this.textMaxFAC_LowProt_Read.Name = "textMaxFAC_LowProt_Read";
            this.textMaxFAC_LowProt_Read.ReadOnly = true;
            this.textMaxFAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label304
            // 
            resources.ApplyResources(this.label304, "label304");
            this.label304.ForeColor = System.Drawing.Color.Black;
            this.label304.Name = "label304";
            // 
            // textMaxFAC_LowProt
            // 
            resources.ApplyResources(this.textMaxFAC_LowProt, "textMaxFAC_LowProt");
            this.textMaxFAC_LowProt.Name = "textMaxFAC_LowProt";
            this.textMaxFAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label297
            // 
            resources.ApplyResources(this.label297, "label297");
            this.label297.ForeColor = System.Drawing.Color.Black;
            this.label297.Name = "label297";
            // 
            // textMinVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMinVAC_LowProt_Read, "textMinVAC_LowProt_Read");
            this.textMinVAC_LowProt_Read.Name = "textMinVAC_LowProt_Read";
            this.textMinVAC_LowProt_Read.ReadOnly = true;
            this.textMinVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_LowProt
            // 
            resources.ApplyResources(this.textMinVAC_LowProt, "textMinVAC_LowProt");
            this.textMinVAC_LowProt.Name = "textMinVAC_LowProt";
            this.textMinVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxVAC_LowProt_Read
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt_Read, "textMaxVAC_LowProt_Read");
            this.textMaxVAC_LowProt_Read.Name = "textMaxVAC_LowProt_Read";
            this.textMaxVAC_LowProt_Read.ReadOnly = true;
            this.textMaxVAC_LowProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label295
            // 
            resources.ApplyResources(this.label295, "label295");
            this.label295.ForeColor = System.Drawing.Color.Black;
            this.label295.Name = "label295";
            // 
            // textMaxVAC_LowProt
            // 
            resources.ApplyResources(this.textMaxVAC_LowProt, "textMaxVAC_LowProt");
            this.textMaxVAC_LowProt.Name = "textMaxVAC_LowProt";
            this.textMaxVAC_LowProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label298
            // 
            resources.ApplyResources(this.label298, "label298");
            this.label298.ForeColor = System.Drawing.Color.Black;
            this.label298.Name = "label298";
            // 
            // textMinFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMinFAC_HighProt_Read, "textMinFAC_HighProt_Read");
            this.textMinFAC_HighProt_Read.Name = "textMinFAC_HighProt_Read";
            this.textMinFAC_HighProt_Read.ReadOnly = true;
            this.textMinFAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinFAC_HighProt
            // 
            resources.ApplyResources(this.textMinFAC_HighProt, "textMinFAC_HighProt");
            this.textMinFAC_HighProt.Name = "textMinFAC_HighProt";
            this.textMinFAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxFAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMaxFAC_HighProt_Read, "textMaxFAC_HighProt_Read");
            this.textMaxFAC_HighProt_Read.Name = "textMaxFAC_HighProt_Read";
            this.textMaxFAC_HighProt_Read.ReadOnly = true;
            this.textMaxFAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label299
            // 
            resources.ApplyResources(this.label299, "label299");
            this.label299.ForeColor = System.Drawing.Color.Black;
            this.label299.Name = "label299";
            // 
            // textMaxFAC_HighProt
            // 
            resources.ApplyResources(this.textMaxFAC_HighProt, "textMaxFAC_HighProt");
            this.textMaxFAC_HighProt.Name = "textMaxFAC_HighProt";
            this.textMaxFAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // label300
            // 
            resources.ApplyResources(this.label300, "label300");
            this.label300.ForeColor = System.Drawing.Color.Black;
            this.label300.Name = "label300";
            // 
            // label301
            // 
            resources.ApplyResources(this.label301, "label301");
            this.label301.ForeColor = System.Drawing.Color.Black;
            this.label301.Name = "label301";
            // 
            // label302
            // 
            resources.ApplyResources(this.label302, "label302");
            this.label302.ForeColor = System.Drawing.Color.Black;
            this.label302.Name = "label302";
            // 
            // textMinVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMinVAC_HighProt_Read, "textMinVAC_HighProt_Read");
            this.textMinVAC_HighProt_Read.Name = "textMinVAC_HighProt_Read";
            this.textMinVAC_HighProt_Read.ReadOnly = true;
            this.textMinVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // textMinVAC_HighProt
            // 
            resources.ApplyResources(this.textMinVAC_HighProt, "textMinVAC_HighProt");
            this.textMinVAC_HighProt.Name = "textMinVAC_HighProt";
            this.textMinVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // textMaxVAC_HighProt_Read
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt_Read, "textMaxVAC_HighProt_Read");
            this.textMaxVAC_HighProt_Read.Name = "textMaxVAC_HighProt_Read";
            this.textMaxVAC_HighProt_Read.ReadOnly = true;
            this.textMaxVAC_HighProt_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_ReadValue_TextChanged);
            // 
            // label303
            // 
            resources.ApplyResources(this.label303, "label303");
            this.label303.ForeColor = System.Drawing.Color.Black;
            this.label303.Name = "label303";
            // 
            // textMaxVAC_HighProt
            // 
            resources.ApplyResources(this.textMaxVAC_HighProt, "textMaxVAC_HighProt");
            this.textMaxVAC_HighProt.Name = "textMaxVAC_HighProt";
            this.textMaxVAC_HighProt.TextChanged += new System.EventHandler(this.textSetup_ACside_GridProt_Value_TextChanged);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // panel6
            // 
            this.panel6.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.Name = "panel6";
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.Name = "panel7";
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.Name = "panel8";
            // 
            // panel9
            // 
            this.panel9.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel9, "panel9");
            this.panel9.Name = "panel9";
            // 
            // panel11
            // 
            this.panel11.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.Name = "panel11";
            // 
            // panel12
            // 
            this.panel12.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.Name = "panel12";
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.panel10, "panel10");
            this.panel10.Name = "panel10";
            // 
            // tabSetup_ACside_OFderating
            // 
            this.tabSetup_ACside_OFderating.Controls.Add(this.butSetup_ACside_OFderating_Set);
            this.tabSetup_ACside_OFderating.Controls.Add(this.groupBox8);
            resources.ApplyResources(this.tabSetup_ACside_OFderating, "tabSetup_ACside_OFderating");
            this.tabSetup_ACside_OFderating.Name = "tabSetup_ACside_OFderating";
            this.tabSetup_ACside_OFderating.UseVisualStyleBackColor = true;
            // 
            // butSetup_ACside_OFderating_Set
            // 
            this.butSetup_ACside_OFderating_Set.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_ACside_OFderating_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_ACside_OFderating_Set, "butSetup_ACside_OFderating_Set");
            this.butSetup_ACside_OFderating_Set.Name = "butSetup_ACside_OFderating_Set";
            this.butSetup_ACside_OFderating_Set.UseVisualStyleBackColor = false;
            this.butSetup_ACside_OFderating_Set.Click += new System.EventHandler(this.butSetup_ACside_OFderating_Set_Click);
            // 
            // groupBox8
            // 
            resources.ApplyResources(this.groupBox8, "groupBox8");
            this.groupBox8.Controls.Add(this.label670);
            this.groupBox8.Controls.Add(this.textOFDerating_IntentionalDelay_ms_Read);
            this.groupBox8.Controls.Add(this.textOFDerating_IntentionalDelay_ms);
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.label6);
            this.groupBox8.Controls.Add(this.switch_releaseramp);
            this.groupBox8.Controls.Add(this.label353);
            this.groupBox8.Controls.Add(this.textRestoreTime_AfterOFDerating_Read);
            this.groupBox8.Controls.Add(this.textRestoreTime_AfterOFDerating);
            this.groupBox8.Controls.Add(this.comboOF_DeratingType);
            this.groupBox8.Controls.Add(this.label_deratingmode);
            this.groupBox8.Controls.Add(this.textOF_DeratingType_Read);
            this.groupBox8.Controls.Add(this.textOF_DeratingType);
            this.groupBox8.Controls.Add(this.label316);
            this.groupBox8.Controls.Add(this.textOF_Derating_SlewRate_Read);
            this.groupBox8.Controls.Add(this.textOF_Derating_SlewRate);
            this.groupBox8.Controls.Add(this.textMaxFAC_ForDeratingStart_Read);
            this.groupBox8.Controls.Add(this.label319);
            this.groupBox8.Controls.Add(this.textMaxFAC_ForDeratingStart);
            this.groupBox8.Controls.Add(this.label320);
            this.groupBox8.Controls.Add(this.label321);
            this.groupBox8.ForeColor = System.Drawing.Color.Firebrick;
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.TabStop = false;
            // 
            // label670
            // 
            resources.ApplyResources(this.label670, "label670");
            this.label670.ForeColor = System.Drawing.Color.Black;
            this.label670.Name = "label670";
            // 
            // textOFDerating_IntentionalDelay_ms_Read
            // 
            resources.ApplyResources(this.textOFDerating_IntentionalDelay_ms_Read, "textOFDerating_IntentionalDelay_ms_Read");
            this.textOFDerating_IntentionalDelay_ms_Read.Name = "textOFDerating_IntentionalDelay_ms_Read";
            this.textOFDerating_IntentionalDelay_ms_Read.ReadOnly = true;
            this.textOFDerating_IntentionalDelay_ms_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textOFDerating_IntentionalDelay_ms
            // 
            resources.ApplyResources(this.textOFDerating_IntentionalDelay_ms, "textOFDerating_IntentionalDelay_ms");
            this.textOFDerating_IntentionalDelay_ms.Name = "textOFDerating_IntentionalDelay_ms";
            this.textOFDerating_IntentionalDelay_ms.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Name = "label2";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ForeColor = System.Drawing.Color.Black;
            this.label6.Name = "label6";
            // 
            // switch_releaseramp
            // 
            this.switch_releaseramp.Border = NationalInstruments.UI.Border.Etched;
            this.switch_releaseramp.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switch_releaseramp.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switch_releaseramp.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            resources.ApplyResources(this.switch_releaseramp, "switch_releaseramp");
            this.switch_releaseramp.Name = "switch_releaseramp";
            this.switch_releaseramp.OffColor = System.Drawing.Color.Gold;
            this.switch_releaseramp.OnColor = System.Drawing.Color.Red;
            this.switch_releaseramp.Click += new System.EventHandler(this.switch_releaseramp_Click);
            // 
            // label353
            // 
            resources.ApplyResources(this.label353, "label353");
            this.label353.ForeColor = System.Drawing.Color.Black;
            this.label353.Name = "label353";
            // 
            // textRestoreTime_AfterOFDerating_Read
            // 
            resources.ApplyResources(this.textRestoreTime_AfterOFDerating_Read, "textRestoreTime_AfterOFDerating_Read");
            this.textRestoreTime_AfterOFDerating_Read.Name = "textRestoreTime_AfterOFDerating_Read";
            this.textRestoreTime_AfterOFDerating_Read.ReadOnly = true;
            this.textRestoreTime_AfterOFDerating_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textRestoreTime_AfterOFDerating
            // 
            resources.ApplyResources(this.textRestoreTime_AfterOFDerating, "textRestoreTime_AfterOFDerating");
            this.textRestoreTime_AfterOFDerating.Name = "textRestoreTime_AfterOFDerating";
            this.textRestoreTime_AfterOFDerating.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // comboOF_DeratingType
            // 
            resources.ApplyResources(this.comboOF_DeratingType, "comboOF_DeratingType");
            this.comboOF_DeratingType.FormattingEnabled = true;
            this.comboOF_DeratingType.Items.AddRange(new object[] {
            resources.GetString("comboOF_DeratingType.Items"),
            resources.GetString("comboOF_DeratingType.Items1"),
            resources.GetString("comboOF_DeratingType.Items2")});
            this.comboOF_DeratingType.Name = "comboOF_DeratingType";
            this.comboOF_DeratingType.SelectedIndexChanged += new System.EventHandler(this.comboOF_DeratingType_SelectedIndexChanged);
            // 
            // label_deratingmode
            // 
            resources.ApplyResources(this.label_deratingmode, "label_deratingmode");
            this.label_deratingmode.ForeColor = System.Drawing.Color.Black;
            this.label_deratingmode.Name = "label_deratingmode";
            // 
            // textOF_DeratingType_Read
            // 
            resources.ApplyResources(this.textOF_DeratingType_Read, "textOF_DeratingType_Read");
            this.textOF_DeratingType_Read.Name = "textOF_DeratingType_Read";
            this.textOF_DeratingType_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            this.textOF_DeratingType_Read.ReadOnly = true;
            // 
            // textOF_DeratingType
            // 
            resources.ApplyResources(this.textOF_DeratingType, "textOF_DeratingType");
            this.textOF_DeratingType.Name = "textOF_DeratingType";
            // 
            // label316
            // 
            resources.ApplyResources(this.label316, "label316");
            this.label316.ForeColor = System.Drawing.Color.Black;
            this.label316.Name = "label316";
            // 
            // textOF_Derating_SlewRate_Read
            // 
            resources.ApplyResources(this.textOF_Derating_SlewRate_Read, "textOF_Derating_SlewRate_Read");
            this.textOF_Derating_SlewRate_Read.Name = "textOF_Derating_SlewRate_Read";
            this.textOF_Derating_SlewRate_Read.ReadOnly = true;
            this.textOF_Derating_SlewRate_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // textOF_Derating_SlewRate
            // 
            resources.ApplyResources(this.textOF_Derating_SlewRate, "textOF_Derating_SlewRate");
            this.textOF_Derating_SlewRate.Name = "textOF_Derating_SlewRate";
            this.textOF_Derating_SlewRate.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // textMaxFAC_ForDeratingStart_Read
            // 
            resources.ApplyResources(this.textMaxFAC_ForDeratingStart_Read, "textMaxFAC_ForDeratingStart_Read");
            this.textMaxFAC_ForDeratingStart_Read.Name = "textMaxFAC_ForDeratingStart_Read";
            this.textMaxFAC_ForDeratingStart_Read.ReadOnly = true;
            this.textMaxFAC_ForDeratingStart_Read.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_ReadValue_TextChanged);
            // 
            // label319
            // 
            resources.ApplyResources(this.label319, "label319");
            this.label319.ForeColor = System.Drawing.Color.Black;
            this.label319.Name = "label319";
            // 
            // textMaxFAC_ForDeratingStart
            // 
            resources.ApplyResources(this.textMaxFAC_ForDeratingStart, "textMaxFAC_ForDeratingStart");
            this.textMaxFAC_ForDeratingStart.Name = "textMaxFAC_ForDeratingStart";
            this.textMaxFAC_ForDeratingStart.TextChanged += new System.EventHandler(this.textSetup_ACside_OFderating_Value_TextChanged);
            // 
            // label320
            // 
            resources.ApplyResources(this.label320, "label320");
            this.label320.ForeColor = System.Drawing.Color.Black;
            this.label320.Name = "label320";
            // 
            // label321
            // 
            resources.ApplyResources(this.label321, "label321");
            this.label321.ForeColor = System.Drawing.Color.Black;
            this.label321.Name = "label321";
            // 
            // tabSetup_ACside_VgridAvgDerating
            // 
            this.tabSetup_ACside_VgridAvgDerating.Controls.Add(this.butSetup_ACside_VoutAvgDerating_Set);
            this.tabSetup_ACside_VgridAvgDerating.Controls.Add(this.groupBox11);
            resources.ApplyResources(this.tabSetup_ACside_VgridAvgDerating, "tabSetup_ACside_VgridAvgDerating");
            this.tabSetup_ACside_VgridAvgDerating.Name = "tabSetup_ACside_VgridAvgDerating";
        }
    }
}

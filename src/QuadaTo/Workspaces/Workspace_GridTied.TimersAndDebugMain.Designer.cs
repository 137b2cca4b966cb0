using System;
using System.Windows.Forms;
using NationalInstruments.UI.WindowsForms;
using CallaVio.Controls;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        private void InitializeComponentPart4()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GridTied));
            this.textSetPN_Central = new System.Windows.Forms.TextBox();
            this.label489 = new System.Windows.Forms.Label();
            this.textSetSN_Central = new System.Windows.Forms.TextBox();
            this.tabSetID_SysCo = new System.Windows.Forms.TabPage();
            this.groupMaxPowerLimit_SysCo = new CallaVio.Controls.Grouper();
            this.label490 = new System.Windows.Forms.Label();
            this.label491 = new System.Windows.Forms.Label();
            this.switchMaxPowerLimit_SysCo = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupHW_SubVersion_SysCo = new CallaVio.Controls.Grouper();
            this.label492 = new System.Windows.Forms.Label();
            this.textHW_SubVersion_char1_SysCo = new System.Windows.Forms.TextBox();
            this.butSetHW_SubVersion_SysCo = new System.Windows.Forms.Button();
            this.label493 = new System.Windows.Forms.Label();
            this.textHW_SubVersion_char0_SysCo = new System.Windows.Forms.TextBox();
            this.groupMPPT_Type_SysCo = new CallaVio.Controls.Grouper();
            this.pictureBox25 = new System.Windows.Forms.PictureBox();
            this.comboMPPT_Type_SysCo = new System.Windows.Forms.ComboBox();
            this.butSetMPPT_Type_SysCo = new System.Windows.Forms.Button();
            this.groupModel_SysCo = new CallaVio.Controls.Grouper();
            this.label494 = new System.Windows.Forms.Label();
            this.textModel_Default_SysCo = new System.Windows.Forms.TextBox();
            this.comboModel_SysCo = new System.Windows.Forms.ComboBox();
            this.butSetModel_SysCo = new System.Windows.Forms.Button();
            this.groupManufacturingData_SysCo = new CallaVio.Controls.Grouper();
            this.butSetManufacturingData_SysCo = new System.Windows.Forms.Button();
            this.checkActualWY_SysCo = new System.Windows.Forms.CheckBox();
            this.label495 = new System.Windows.Forms.Label();
            this.textSetYear_SysCo = new System.Windows.Forms.TextBox();
            this.label496 = new System.Windows.Forms.Label();
            this.textSetWeek_SysCo = new System.Windows.Forms.TextBox();
            this.label497 = new System.Windows.Forms.Label();
            this.textSetPN_SysCo = new System.Windows.Forms.TextBox();
            this.label498 = new System.Windows.Forms.Label();
            this.textSetSN_SysCo = new System.Windows.Forms.TextBox();
            this.tabVARS = new System.Windows.Forms.TabPage();
            this.tabVARS_Sections = new System.Windows.Forms.TabControl();
            this.tabVARS_ALL = new System.Windows.Forms.TabPage();
            this.tabVARS_GLOBAL = new System.Windows.Forms.TabPage();
            this.tabVARS_Parameters = new System.Windows.Forms.TabPage();
            this.tabPOWERCOM_OperativeCommands = new System.Windows.Forms.TabPage();
            this.grouper18 = new CallaVio.Controls.Grouper();
            this.label387 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Debug_Booster_Macro = new System.Windows.Forms.ComboBox();
            this.butPOWERCOM_Commands_Debug_Booster_Launch = new System.Windows.Forms.Button();
            this.label388 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Debug_Booster_Op = new System.Windows.Forms.ComboBox();
            this.label389 = new System.Windows.Forms.Label();
            this.textPOWERCOM_Commands_Debug_Booster_OutputData = new System.Windows.Forms.TextBox();
            this.label390 = new System.Windows.Forms.Label();
            this.label391 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Debug_Booster_Cmd = new System.Windows.Forms.ComboBox();
            this.label392 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Debug_Booster_NodeId = new System.Windows.Forms.ComboBox();
            this.comboPOWERCOM_Commands_Debug_Booster_Target = new System.Windows.Forms.ComboBox();
            this.textPOWERCOM_Commands_Debug_Booster_InputData = new System.Windows.Forms.TextBox();
            this.label393 = new System.Windows.Forms.Label();
            this.groupPOWERCOM_Commands_Operative = new CallaVio.Controls.Grouper();
            this.label386 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Operative_Macro = new System.Windows.Forms.ComboBox();
            this.butPOWERCOM_Commands_Operative_Launch = new System.Windows.Forms.Button();
            this.label385 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Operative_Op = new System.Windows.Forms.ComboBox();
            this.label384 = new System.Windows.Forms.Label();
            this.textPOWERCOM_Commands_Operative_OutputData = new System.Windows.Forms.TextBox();
            this.label383 = new System.Windows.Forms.Label();
            this.label382 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Operative_Cmd = new System.Windows.Forms.ComboBox();
            this.label364 = new System.Windows.Forms.Label();
            this.comboPOWERCOM_Commands_Operative_NodeId = new System.Windows.Forms.ComboBox();
            this.comboPOWERCOM_Commands_Operative_Target = new System.Windows.Forms.ComboBox();
            this.textPOWERCOM_Commands_Operative_InputData = new System.Windows.Forms.TextBox();
            this.label363 = new System.Windows.Forms.Label();
            this.label201 = new System.Windows.Forms.Label();
            this.comboDC_Injection_AutoCompensation_ON_OFF = new System.Windows.Forms.ComboBox();
            this.label207 = new System.Windows.Forms.Label();
            this.comboDC_Injection_AutoCompensation_AC_phase = new System.Windows.Forms.ComboBox();
            this.textDC_Injection_AutoCompensation_Offset = new System.Windows.Forms.TextBox();
            this.label208 = new System.Windows.Forms.Label();
            this.butDC_Injection_AutoCompensation_Set = new System.Windows.Forms.Button();
            this.SetModel_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SetMPPT_Type_ToolTip = new System.Windows.Forms.ToolTip(this.components);
            this.timerDisplay_Refresh = new System.Windows.Forms.Timer(this.components);
            this.timerDisplay_LED_Blink = new System.Windows.Forms.Timer(this.components);
            this.timerBDEW_SettingsRefresh = new System.Windows.Forms.Timer(this.components);
            this.timerAutotest = new System.Windows.Forms.Timer(this.components);
            this.timerCosPhiMode9_Monitoring = new System.Windows.Forms.Timer(this.components);
            this.timerCosPhiMode10_Monitoring = new System.Windows.Forms.Timer(this.components);
            this.timerCosPhi_SetPoint = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateSystemClock_Utility = new System.Windows.Forms.Timer(this.components);
            this.timerUpdateSystemClock_Setup = new System.Windows.Forms.Timer(this.components);
            this.timerStatsReadDebug = new System.Windows.Forms.Timer(this.components);
            this.timerEneDataCheck = new System.Windows.Forms.Timer(this.components);
            this.timerDebug_Utility_ReadMeasure = new System.Windows.Forms.Timer(this.components);
            this.openTibFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.timerDebug_FwUpdate = new System.Windows.Forms.Timer(this.components);
            this.timerDebug_FwUpdateOnEthernetBoard = new System.Windows.Forms.Timer(this.components);
            this.timerDebug_TriggerOnAlarm = new System.Windows.Forms.Timer(this.components);
            this.openFileDialog_BEN = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog_BEN = new System.Windows.Forms.SaveFileDialog();
            this.toolTip_Temperature_Battery = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialogConfigLogger = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialogConfigLogger = new System.Windows.Forms.SaveFileDialog();
            this.timerDebug_FanTest = new System.Windows.Forms.Timer(this.components);
            this.toolTip_RadioFrequencyInjection = new System.Windows.Forms.ToolTip(this.components);
            this.openFileDialog_getalarmprofiles = new System.Windows.Forms.OpenFileDialog();
            this.timerMonitoring_Problems = new System.Windows.Forms.Timer(this.components);
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.grouper2 = new CallaVio.Controls.Grouper();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label83 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label84 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.label92 = new System.Windows.Forms.Label();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label93 = new System.Windows.Forms.Label();
            this.button5 = new System.Windows.Forms.Button();
            this.label96 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label97 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.button7 = new System.Windows.Forms.Button();
            this.grouper3 = new CallaVio.Controls.Grouper();
            this.label98 = new System.Windows.Forms.Label();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.button8 = new System.Windows.Forms.Button();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label99 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.button9 = new System.Windows.Forms.Button();
            this.contextPowerTank.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BufferPointerCursor)).BeginInit();
            this.tabDebug.SuspendLayout();
            this.tabDebug_Main.SuspendLayout();
            this.tabDebug_Generic.SuspendLayout();
            this.groupDebug_RemoteCtrl_Freeze.SuspendLayout();
            this.grouper43.SuspendLayout();
            this.groupDebugRiso.SuspendLayout();
            this.groupSystemMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSystemMode)).BeginInit();
            this.groupSelfTest.SuspendLayout();
            this.groupDebugClock.SuspendLayout();
            this.grouper1.SuspendLayout();
            this.groupGridLang.SuspendLayout();
            this.groupDebugMeasures.SuspendLayout();
            this.groupEEPROM.SuspendLayout();
            this.groupCheckMonitoringData.SuspendLayout();
            this.tabDebug_AntiIslanding.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAntiIslanding_PanelMode)).BeginInit();
            this.tabDebug_Derating.SuspendLayout();
            this.groupDerating_Temperature.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tabDebug_GridPars.SuspendLayout();
            this.groupV_Settings.SuspendLayout();
            this.groupGridPars_ProtTimes.SuspendLayout();
            this.panelGridPars_3_PH.SuspendLayout();
            this.groupF_Settings.SuspendLayout();
            this.groupF_BeforeConn.SuspendLayout();
            this.groupF_AfterConn.SuspendLayout();
            this.tabDebug_PowerLog.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackPowerLog_TimeWindow)).BeginInit();
            this.tabVbulkManual.SuspendLayout();
            this.groupManualVbulkRefValue.SuspendLayout();
            this.groupManualVbulkRefEnable.SuspendLayout();
            this.tabDisplay.SuspendLayout();
            this.panelDisplay.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Red)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Yellow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDisplay_Green)).BeginInit();
            this.tabDebug_BoardSwitches.SuspendLayout();
            this.grouper17.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_Debug_CountrySel_ParsMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobExtSel_LSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.knobExtSel_MSB)).BeginInit();
            this.grpInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchInputMode)).BeginInit();
            this.tabDebug_GF_Memory.SuspendLayout();
            this.grouper16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox18)).BeginInit();
            this.grouper15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox17)).BeginInit();
            this.grouper14.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox16)).BeginInit();
            this.grouper13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.grouper12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            this.grouper11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.grouper8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabDebug_BDEW.SuspendLayout();
            this.groupOF_Derating.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchBDEW_Refresh)).BeginInit();
            this.groupBDEW_SpecialFunc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchPL_FREQ)).BeginInit();
            this.groupBDEW_CosPhi.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSignInversion)).BeginInit();
            this.groupMODE_10.SuspendLayout();
            this.groupMODE_9.SuspendLayout();
            this.groupBDEW_MainSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_presistent_reactive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_OnOff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchBDEW_OnOff)).BeginInit();
            this.groupBDEW_PowLimit.SuspendLayout();
            this.groupBDEW_ActualSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_SetPoint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_Freq)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledBDEW_OTH)).BeginInit();
            this.tabDebug_Autotest.SuspendLayout();
            this.groupAutotest_Report.SuspendLayout();
            this.groupAutotest_State.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAutotest)).BeginInit();
            this.groupAutotest_Enable.SuspendLayout();
            this.tabDebug_Utility_ReadMeasure.SuspendLayout();
            this.groupUtility_ReadMeasure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox13)).BeginInit();
            this.tabDebug_Fill_Log.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridFill_Log)).BeginInit();
            this.contextFill_Log.SuspendLayout();
            this.tabDebug_SD_Update.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picSD_Card)).BeginInit();
            this.tabDebug_SimulateAlarm.SuspendLayout();
            this.grouper_alarmprofileforxls.SuspendLayout();
            this.group_filesettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_AlarmProfiles)).BeginInit();
            this.grouper45.SuspendLayout();
            this.grouper44.SuspendLayout();
            this.grouper9.SuspendLayout();
            this.tabDebug_ProgramTIB.SuspendLayout();
            this.tabDebug_FwUpdateOnEthernetBoard.SuspendLayout();
            this.tabDebug_ClockFault.SuspendLayout();
            this.tabDebug_TriggerOnAlarm.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDebug_TriggerOnAlarm)).BeginInit();
            this.contextSetup_GenericPars.SuspendLayout();
            this.tabDebug_FlashAccess.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox20)).BeginInit();
            this.tabDebug_GlobalSettings_FileConverter.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.groupBox16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.tabDebug_TDI.SuspendLayout();
            this.groupDebug_TDI_GP_Data.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDebug_TDI_GP_Data)).BeginInit();
            this.tabDebug_Utility_ParsBackup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox27)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox28)).BeginInit();
            this.tabDebug_FanTest.SuspendLayout();
            this.grouper41.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDebug_FanTest_Fault)).BeginInit();
            this.grouper42.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchDebug_FanTest_SwitchOn)).BeginInit();
            this.tabDebug_MemoryAccessService.SuspendLayout();
            this.tabMain_MemoryAccessService.SuspendLayout();
            this.tabEEPROM.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupEEPROM_Stats.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox10)).BeginInit();
            this.groupEEPROM_Parameters.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox8)).BeginInit();
            this.tabSetID.SuspendLayout();
            this.groupMaxPowerLimit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit)).BeginInit();
            this.groupHW_SubVersion.SuspendLayout();
            this.groupMPPT_Type.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picMPPT_Type)).BeginInit();
            this.groupModel.SuspendLayout();
            this.groupManufacturingData.SuspendLayout();
            this.tabWindTable.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridWIND_TABLE)).BeginInit();
            this.groupWIND_TABLE_Pars.SuspendLayout();
            this.tabReactivePowerRegulation.SuspendLayout();
            this.grouper4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchReactPow_ParsMode)).BeginInit();
            this.tabReactivePowerRegulation_Options.SuspendLayout();
            this.tabReactPow_SelectMode.SuspendLayout();
            this.groupQ_REG_Limits.SuspendLayout();
            this.groupReactPow_Lab.SuspendLayout();
            this.groupBox14.SuspendLayout();
            this.grouper7.SuspendLayout();
            this.panelQ_SetPoint.SuspendLayout();
            this.panelCosPhi_SetPoint.SuspendLayout();
            this.groupReactPow_CosPhiFixed.SuspendLayout();
            this.groupReactPow_TanPhiFixed.SuspendLayout();
            this.tabReactPow_CurveSetup_fP.SuspendLayout();
            this.groupCosPhi_fP_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCosPhi_fP_Vperc_LockInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCosPhi_fP)).BeginInit();
            this.tabReactPow_CurveSetup_Q_U.SuspendLayout();
            this.groupCosPhi_Q_U_Test.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCosPhi_Q_U_Pperc_LockInOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridCosPhi_Q_U)).BeginInit();
            this.tabPowerReduction.SuspendLayout();
            this.groupP_REG_Limits.SuspendLayout();
            this.grouper5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchActPow_ParsMode)).BeginInit();
            this.groupPowerReduction.SuspendLayout();
            this.groupBox13.SuspendLayout();
            this.tabSetup.SuspendLayout();
            this.groupSetup_ConfSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ParsMode)).BeginInit();
            this.tabSetup_Options.SuspendLayout();
            this.tabSetup_CCside.SuspendLayout();
            this.groupSetup_CCside_MPPT.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchScan_Enable)).BeginInit();
            this.groupTprotUV.SuspendLayout();
            this.groupVstart.SuspendLayout();
            this.tabSetup_ACside.SuspendLayout();
            this.tabSetup_ACside_Options.SuspendLayout();
            this.tabSetup_ACside_GridConn.SuspendLayout();
            this.groupBox_normalrampup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_normalrampup)).BeginInit();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_Enable)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.tabSetup_ACside_GridProt.SuspendLayout();
            this.groupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_Enable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_2_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_HighProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinFAC_LowProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_LowProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxFAC_HighProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_HighProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMinVAC_LowProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_LowProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxVAC_HighProt_Enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchTripTime_FAC_Scale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSlowRamp_Enable_ForBoosterOvTripTime)).BeginInit();
            this.tabSetup_ACside_OFderating.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tabSetup_ACside_VgridAvgDerating.SuspendLayout();
            this.groupBox11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgDerating_Set)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchVoutAvgProtection_Set)).BeginInit();
            this.tabSetup_ACside_AntiIslanding.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.group_AIDEG.SuspendLayout();
            this.group_AIDELTAT.SuspendLayout();
            this.group_activeaifreq.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_FreqDrift)).BeginInit();
            this.group_PASSIVEAI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_Passive)).BeginInit();
            this.groupActiveAI_ReactivePulse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchAI_ReacticePulse)).BeginInit();
            this.tabSetup_ACside_HVRT.SuspendLayout();
            this.groupBox_FaultRideTrough.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox_VoltageGridSupport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switch_preesistent_reactive)).BeginInit();
            this.tabSetup_SpecialFunctions.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.groupResetManualStart.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchResetManualStartOnOff)).BeginInit();
            this.groupBox15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchManualStartOnOff_Enable)).BeginInit();
            this.groupSetup_SpecialFunctions_AlarmContact.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAlarmContact_Conf)).BeginInit();
            this.groupSetup_SpecialFunctions_RemoteServiceMode.SuspendLayout();
            this.groupBox9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchRemoteOnOff_Enable)).BeginInit();
            this.tabSetup_GFI.SuspendLayout();
            this.groupGroundingKitSettings.SuspendLayout();
            this.panelMinVgnd.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchGroundingKit)).BeginInit();
            this.groupBox10.SuspendLayout();
            this.tabSetup_Clock.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tabSetup_GenericPars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSetup_GenericPars)).BeginInit();
            this.tabEventLog.SuspendLayout();
            this.grouper10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchEventLog_Mode)).BeginInit();
            this.tabEventLogSections.SuspendLayout();
            this.tabAlarmsLog.SuspendLayout();
            this.tabVarsLog.SuspendLayout();
            this.tabProblemsLog.SuspendLayout();
            this.tabParameterChangesLog.SuspendLayout();
            this.tabUpdatesLog.SuspendLayout();
            this.tabStats.SuspendLayout();
            this.tabStatsSections.SuspendLayout();
            this.tabCounters.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabENE_Buffer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatistics)).BeginInit();
            this.groupEneBufferSaveOnXls.SuspendLayout();
            this.groupEneBufferLoadFromXls.SuspendLayout();
            this.panelEneGraphWriteSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphWriteVals)).BeginInit();
            this.tabInnerRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picInnerRecordPointerToWrite_Arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picInnerRecordsNumToWrite_Arrow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal0)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGraphVal4)).BeginInit();
            this.tabStatsReset.SuspendLayout();
            this.groupFieldReset.SuspendLayout();
            this.panelInit_PPeak_TOD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.panelInit_Ene_TOT.SuspendLayout();
            this.panelInit_Ene_PAR.SuspendLayout();
            this.panelInit_PPeak_ABS.SuspendLayout();
            this.groupFullReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.tabPowerGraph.SuspendLayout();
            this.tabInitEnergy.SuspendLayout();
            this.grouper6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchInitEnergy_ParsMode)).BeginInit();
            this.tabStats_ESS_SystemEnergy.SuspendLayout();
            this.group_EnergySelection_SystemEnergy.SuspendLayout();
            this.Group_daysnumber.SuspendLayout();
            this.tabStatisticsDebug.SuspendLayout();
            this.groupBox29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewStatisticDebug)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSelectBuffer)).BeginInit();
            this.tabDataLogger.SuspendLayout();
            this.groupDataLogger_Settings.SuspendLayout();
            this.groupDataLogger_ConfigurationSettings.SuspendLayout();
            this.groupDataLogger_FileSettings.SuspendLayout();
            this.groupDataLogger_Enable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridDataLogger)).BeginInit();
            this.tabPartnerDevices.SuspendLayout();
            this.groupPartnerDevices_Settings.SuspendLayout();
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            this.tabsubUnitID.SuspendLayout();
            this.TabSubUnitID_Inverter.SuspendLayout();
            this.groupInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picPvWind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridFwVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridManufacturingInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridDeviceInfo)).BeginInit();
            this.TabSubUnitID_ESS.SuspendLayout();
            this.grouper19.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BATTERY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_MeterInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_BatteryInfoSelected)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Grid_BatteryInfoGlobal)).BeginInit();
            this.tabMonitoring.SuspendLayout();
            this.TabsubMonitoring.SuspendLayout();
            this.TabsubMonitoring_Inverter.SuspendLayout();
            this.GroupFanGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFans)).BeginInit();
            this.groupTemperatureGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemperatures)).BeginInit();
            this.groupDC.SuspendLayout();
            this.groupVbulk.SuspendLayout();
            this.groupAC.SuspendLayout();
            this.groupAC_3_PHASE_DcDc.SuspendLayout();
            this.groupAC_3_PHASE.SuspendLayout();
            this.groupIleak.SuspendLayout();
            this.groupMPPT.SuspendLayout();
            this.groupFans.SuspendLayout();
            this.groupGF.SuspendLayout();
            this.groupBox_ILEAK.SuspendLayout();
            this.groupBox_IleakSupervisor.SuspendLayout();
            this.groupBox_IleakInverter.SuspendLayout();
            this.groupBox_IleakBooster.SuspendLayout();
            this.groupMainStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm)).BeginInit();
            this.groupPowerEnergy.SuspendLayout();
            this.groupPowerEnergy_Battery.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_PAClimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_IAClimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OVavg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OF)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User)).BeginInit();
            this.groupPPeak.SuspendLayout();
            this.groupEnergy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tankPower)).BeginInit();
            this.groupClock.SuspendLayout();
            this.groupStates.SuspendLayout();
            this.groupTemperature_Battery.SuspendLayout();
            this.groupTemperature_PVI_TRIO_30.SuspendLayout();
            this.TabsubMonitoring_ESS.SuspendLayout();
            this.grouper_ess_temp.SuspendLayout();
            this.grouper49.SuspendLayout();
            this.groupBox30.SuspendLayout();
            this.groupBox32.SuspendLayout();
            this.groupBox33.SuspendLayout();
            this.grouper48.SuspendLayout();
            this.grouper47.SuspendLayout();
            this.grouper46.SuspendLayout();
            this.grouper24.SuspendLayout();
            this.grouper23.SuspendLayout();
            this.grouper22.SuspendLayout();
            this.grouper21.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.grouper20.SuspendLayout();
            this.TabsubMonitoring_Inverter_Core.SuspendLayout();
            this.grouper32.SuspendLayout();
            this.grouper31.SuspendLayout();
            this.grouper30.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_Core)).BeginInit();
            this.grouper29.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_tempvsvin_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_inputov_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_oth_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_gridoc_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_AI_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_avgov_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_gridof_Core)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User_Core)).BeginInit();
            this.groupEnergy_Core.SuspendLayout();
            this.grouper28.SuspendLayout();
            this.grouper27.SuspendLayout();
            this.groupBox18.SuspendLayout();
            this.grouper26.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.grouper25.SuspendLayout();
            this.TabsubMonitoring_Managing_Core.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel28.SuspendLayout();
            this.tableLayoutPanel29.SuspendLayout();
            this.tableLayoutPanel30.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel27.SuspendLayout();
            this.tableLayoutPanel26.SuspendLayout();
            this.tableLayoutPanel25.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.TabsubMonitoring_States_Core.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InverterStatusRegState)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_InverterAlarmState)).BeginInit();
            this.tableLayoutPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_CrtlRegState)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_FirstAlarmState)).BeginInit();
            this.tableLayoutPanel7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_GridStatusReg)).BeginInit();
            this.TabsubMonitoring_System.SuspendLayout();
            this.grouper40.SuspendLayout();
            this.groupBox27.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_SPD_DC1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_SPD_DC2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxdcswitch1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_indgt1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_remoteonoff)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxdcswitch2)).BeginInit();
            this.groupBox25.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_dooropen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_fuseacopen2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_fuseacopen1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_dooropen2)).BeginInit();
            this.groupBox24.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.led_anyfuse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_lvrtdtc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_tempderating)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_rtcfail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_alarmaux2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_alarmaux1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_opendoorac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_anydoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_rtcbattery)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_keysw)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_emerg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_auxsezac1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_spdaux)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_spdacgrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.led_opendoordc)).BeginInit();
            this.grouper39.SuspendLayout();
            this.groupEnergy_SYS.SuspendLayout();
            this.grouper38.SuspendLayout();
            this.grouper37.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_Sys)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_Sys)).BeginInit();
            this.grouper36.SuspendLayout();
            this.grouper35.SuspendLayout();
            this.grouper34.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.grouper33.SuspendLayout();
            this.TabsubMonitoring_LITE_TRIO50.SuspendLayout();
            this.groupDC_TRIO50.SuspendLayout();
            this.groupVbulk_TRIO50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDC_TRIO50)).BeginInit();
            this.groupFanGrid_TRIO50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewFans_TRIO50)).BeginInit();
            this.groupTemperatureGrid_TRIO50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewTemperatures_TRIO50)).BeginInit();
            this.groupAC_TRIO50.SuspendLayout();
            this.groupAC_3_PHASE_TRIO50.SuspendLayout();
            this.groupIleak_TRIO50.SuspendLayout();
            this.groupGF_TRIO50.SuspendLayout();
            this.groupILeak_Trio50_LITE.SuspendLayout();
            this.groupBox34.SuspendLayout();
            this.groupBox35.SuspendLayout();
            this.groupBox36.SuspendLayout();
            this.groupFans_TRIO50.SuspendLayout();
            this.groupMainStates_TRIO50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledUnit_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledComm_TRIO50)).BeginInit();
            this.groupPowerEnergy_TRIO50.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_PAClimit_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_IAClimit_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OVavg_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OF_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_OTH_TRIO50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledDerating_User_TRIO50)).BeginInit();
            this.groupPPeak_TRIO50.SuspendLayout();
            this.groupEnergy_TRIO50.SuspendLayout();
            this.groupClock_TRIO50.SuspendLayout();
            this.groupStates_TRIO50.SuspendLayout();
            this.groupTemperature_Extended_TRIO50.SuspendLayout();
            this.TabsubMonitoring_Problems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grid_problems)).BeginInit();
            this.tabPOWERCOM_Devices.SuspendLayout();
            this.tabSetID_Central.SuspendLayout();
            this.groupMaxPowerLimit_Central.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit_Central)).BeginInit();
            this.groupHW_SubVersion_Central.SuspendLayout();
            this.groupMPPT_Type_Central.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox24)).BeginInit();
            this.groupModel_Central.SuspendLayout();
            this.groupManufacturingData_Central.SuspendLayout();
            this.tabSetID_SysCo.SuspendLayout();
            this.groupMaxPowerLimit_SysCo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchMaxPowerLimit_SysCo)).BeginInit();
            this.groupHW_SubVersion_SysCo.SuspendLayout();
            this.groupMPPT_Type_SysCo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox25)).BeginInit();
            this.groupModel_SysCo.SuspendLayout();
            this.groupManufacturingData_SysCo.SuspendLayout();
            this.tabVARS.SuspendLayout();
            this.tabVARS_Sections.SuspendLayout();
            this.tabPOWERCOM_OperativeCommands.SuspendLayout();
            this.grouper18.SuspendLayout();
            this.groupPOWERCOM_Commands_Operative.SuspendLayout();
            this.grouper2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            this.grouper3.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 150;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // timerUpdateSystemClock
            // 
            this.timerUpdateSystemClock.Interval = 200;
            this.timerUpdateSystemClock.Tick += new System.EventHandler(this.timerUpdateSystemClock_Tick);
            // 
            // contextPowerTank
            // 
            this.contextPowerTank.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tollChangeFillColor});
            this.contextPowerTank.Name = "contextPowerTank";
            resources.ApplyResources(this.contextPowerTank, "contextPowerTank");
            // 
            // tollChangeFillColor
            // 
            this.tollChangeFillColor.Name = "tollChangeFillColor";
            resources.ApplyResources(this.tollChangeFillColor, "tollChangeFillColor");
            this.tollChangeFillColor.Click += new System.EventHandler(this.tollChangeFillColor_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog, "openFileDialog");
            // 
            // timerStatsCountersMonitoring
            // 
            this.timerStatsCountersMonitoring.Interval = 2500;
            this.timerStatsCountersMonitoring.Tick += new System.EventHandler(this.timerStatsCountersMonitoring_Tick);
            // 
            // BufferPointerCursor
            // 
            this.BufferPointerCursor.Color = System.Drawing.Color.GhostWhite;
            this.BufferPointerCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.NoCrosshair;
            this.BufferPointerCursor.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.Over;
            this.BufferPointerCursor.LabelVisible = true;
            this.BufferPointerCursor.LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Custom, "Pointer");
            this.BufferPointerCursor.LineWidth = 2F;
            this.BufferPointerCursor.PointSize = new System.Drawing.Size(10, 10);
            this.BufferPointerCursor.PointStyle = NationalInstruments.UI.PointStyle.SolidDiamond;
            this.BufferPointerCursor.SnapMode = NationalInstruments.UI.CursorSnapMode.XAllPlots;
            this.BufferPointerCursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.NoCrosshair;
            this.BufferPointerCursor.Visible = false;
            // 
            // saveFileDialog_BIN
            // 
            this.saveFileDialog_BIN.DefaultExt = "bin";
            resources.ApplyResources(this.saveFileDialog_BIN, "saveFileDialog_BIN");
            // 
            // openFileDialog_BIN
            // 
            this.openFileDialog_BIN.DefaultExt = "bin";
            resources.ApplyResources(this.openFileDialog_BIN, "openFileDialog_BIN");
            // 
            // saveFileDialog_XLS
            // 
            this.saveFileDialog_XLS.DefaultExt = "xls";
            resources.ApplyResources(this.saveFileDialog_XLS, "saveFileDialog_XLS");
            // 
            // openFileDialog_XLS
            // 
            this.openFileDialog_XLS.DefaultExt = "xls";
            resources.ApplyResources(this.openFileDialog_XLS, "openFileDialog_XLS");
            // 
            // timerDataLogger
            // 
            this.timerDataLogger.Interval = 2000;
            this.timerDataLogger.Tick += new System.EventHandler(this.timerDataLogger_Tick);
            // 
            // openFileDialog_DataLogger
            // 
            this.openFileDialog_DataLogger.CheckFileExists = false;
            this.openFileDialog_DataLogger.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog_DataLogger, "openFileDialog_DataLogger");
            // 
            // timerTemperatureDeratingGraphs_Refresh
            // 
            this.timerTemperatureDeratingGraphs_Refresh.Interval = 1000;
            this.timerTemperatureDeratingGraphs_Refresh.Tick += new System.EventHandler(this.timerTemperatureDeratingGraphs_Refresh_Tick);
            // 
            // timerPowerLog
            // 
            this.timerPowerLog.Enabled = true;
            this.timerPowerLog.Interval = 1000;
            this.timerPowerLog.Tick += new System.EventHandler(this.timerMainCycle_Tick);
            // 
            // butSetup_SpecialFunctions_RadioFrequencyInjection
            // 
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.BackColor = System.Drawing.Color.IndianRed;
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butSetup_SpecialFunctions_RadioFrequencyInjection, "butSetup_SpecialFunctions_RadioFrequencyInjection");
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.ForeColor = System.Drawing.Color.Black;
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.Name = "butSetup_SpecialFunctions_RadioFrequencyInjection";
            this.toolTip_RadioFrequencyInjection.SetToolTip(this.butSetup_SpecialFunctions_RadioFrequencyInjection, resources.GetString("butSetup_SpecialFunctions_RadioFrequencyInjection.ToolTip"));
            this.SetModel_ToolTip.SetToolTip(this.butSetup_SpecialFunctions_RadioFrequencyInjection, resources.GetString("butSetup_SpecialFunctions_RadioFrequencyInjection.ToolTip1"));
            this.LoadEneBufferFromXls_ToolTip.SetToolTip(this.butSetup_SpecialFunctions_RadioFrequencyInjection, resources.GetString("butSetup_SpecialFunctions_RadioFrequencyInjection.ToolTip2"));
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.UseVisualStyleBackColor = false;
            this.butSetup_SpecialFunctions_RadioFrequencyInjection.Click += new System.EventHandler(this.butSetup_SpecialFunctions_RadioFrequencyInjection_Click);
            // 
            // tabDebug
            // 
            this.tabDebug.Controls.Add(this.tabDebug_Main);
            resources.ApplyResources(this.tabDebug, "tabDebug");
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.UseVisualStyleBackColor = true;
            // 
            // tabDebug_Main
            // 
            this.tabDebug_Main.Controls.Add(this.tabDebug_Generic);
            this.tabDebug_Main.Controls.Add(this.tabDebug_AntiIslanding);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Derating);
            this.tabDebug_Main.Controls.Add(this.tabDebug_GridPars);
            this.tabDebug_Main.Controls.Add(this.tabDebug_PowerLog);
            this.tabDebug_Main.Controls.Add(this.tabVbulkManual);
            this.tabDebug_Main.Controls.Add(this.tabDisplay);
            this.tabDebug_Main.Controls.Add(this.tabDebug_BoardSwitches);
            this.tabDebug_Main.Controls.Add(this.tabDebug_GF_Memory);
            this.tabDebug_Main.Controls.Add(this.tabDebug_BDEW);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Autotest);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Utility_ReadMeasure);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Fill_Log);
            this.tabDebug_Main.Controls.Add(this.tabDebug_SD_Update);
            this.tabDebug_Main.Controls.Add(this.tabDebug_SimulateAlarm);
            this.tabDebug_Main.Controls.Add(this.tabDebug_ProgramTIB);
            this.tabDebug_Main.Controls.Add(this.tabDebug_FwUpdateOnEthernetBoard);
            this.tabDebug_Main.Controls.Add(this.tabDebug_ClockFault);
            this.tabDebug_Main.Controls.Add(this.tabDebug_TriggerOnAlarm);
            this.tabDebug_Main.Controls.Add(this.tabDebug_FlashAccess);
            this.tabDebug_Main.Controls.Add(this.tabDebug_GS_Gym);
            this.tabDebug_Main.Controls.Add(this.tabDebug_GlobalSettings_FileConverter);
            this.tabDebug_Main.Controls.Add(this.tabDebug_TDI);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Utility_ParsBackup);
            this.tabDebug_Main.Controls.Add(this.tabDebug_FanTest);
            this.tabDebug_Main.Controls.Add(this.tabDebug_Core);
            this.tabDebug_Main.Controls.Add(this.tab_IDslotsAccess);
            this.tabDebug_Main.Controls.Add(this.tab_CoreBulkRampDown);
            this.tabDebug_Main.Controls.Add(this.tabDebug_MemoryAccessService);
            resources.ApplyResources(this.tabDebug_Main, "tabDebug_Main");
            this.tabDebug_Main.Name = "tabDebug_Main";
            this.tabDebug_Main.SelectedIndex = 0;
            this.tabDebug_Main.SelectedIndexChanged += new System.EventHandler(this.tabDebug_Options_SelectedIndexChanged);
            // 
            // tabDebug_Generic
            // 
            this.tabDebug_Generic.Controls.Add(this.button_SetServiceMode);
            this.tabDebug_Generic.Controls.Add(this.button14);
            this.tabDebug_Generic.Controls.Add(this.groupDebug_RemoteCtrl_Freeze);
            this.tabDebug_Generic.Controls.Add(this.buttondebug_removelatch);
            this.tabDebug_Generic.Controls.Add(this.butDebug_TestSleepMode);
            this.tabDebug_Generic.Controls.Add(this.grouper43);
            this.tabDebug_Generic.Controls.Add(this.groupDebugRiso);
            this.tabDebug_Generic.Controls.Add(this.butTestOnOff);
            this.tabDebug_Generic.Controls.Add(this.groupSystemMode);
            this.tabDebug_Generic.Controls.Add(this.groupSelfTest);
            this.tabDebug_Generic.Controls.Add(this.groupDebugClock);
            this.tabDebug_Generic.Controls.Add(this.grouper1);
            this.tabDebug_Generic.Controls.Add(this.groupGridLang);
            this.tabDebug_Generic.Controls.Add(this.groupDebugMeasures);
            this.tabDebug_Generic.Controls.Add(this.groupEEPROM);
            this.tabDebug_Generic.Controls.Add(this.groupCheckMonitoringData);
            resources.ApplyResources(this.tabDebug_Generic, "tabDebug_Generic");
            this.tabDebug_Generic.Name = "tabDebug_Generic";
            this.tabDebug_Generic.UseVisualStyleBackColor = true;
            // 
            // button_SetServiceMode
            // 
            this.button_SetServiceMode.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.button_SetServiceMode, "button_SetServiceMode");
            this.button_SetServiceMode.Name = "button_SetServiceMode";
            this.button_SetServiceMode.UseVisualStyleBackColor = true;
            this.button_SetServiceMode.Click += new System.EventHandler(this.button_SetServiceMode_Click);
            // 
            // button14
            // 
            resources.ApplyResources(this.button14, "button14");
            this.button14.Name = "button14";
            this.button14.UseVisualStyleBackColor = true;
            this.button14.Click += new System.EventHandler(this.button14_Click_1);
            // 
            // groupDebug_RemoteCtrl_Freeze
            // 
            this.groupDebug_RemoteCtrl_Freeze.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupDebug_RemoteCtrl_Freeze.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupDebug_RemoteCtrl_Freeze.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupDebug_RemoteCtrl_Freeze.BorderColor = System.Drawing.Color.Black;
            this.groupDebug_RemoteCtrl_Freeze.BorderThickness = 1F;
            this.groupDebug_RemoteCtrl_Freeze.Controls.Add(this.comboDebug_RemoteControl_Freeze);
            this.groupDebug_RemoteCtrl_Freeze.Controls.Add(this.labelDebug_RemoteCtrl_Freeze);
            this.groupDebug_RemoteCtrl_Freeze.Controls.Add(this.textDebug_RemoteCtrl_Freeze_Timeout);
            this.groupDebug_RemoteCtrl_Freeze.Controls.Add(this.butDebug_RemoteCtrl_Freeze_Launch);
            this.groupDebug_RemoteCtrl_Freeze.CustomGroupBoxColor = System.Drawing.Color.White;
            resources.ApplyResources(this.groupDebug_RemoteCtrl_Freeze, "groupDebug_RemoteCtrl_Freeze");
            this.groupDebug_RemoteCtrl_Freeze.GroupImage = null;
            this.groupDebug_RemoteCtrl_Freeze.GroupTitle = "Remote control : Freeze";
            this.groupDebug_RemoteCtrl_Freeze.Name = "groupDebug_RemoteCtrl_Freeze";
            this.groupDebug_RemoteCtrl_Freeze.PaintGroupBox = false;
            this.groupDebug_RemoteCtrl_Freeze.RoundCorners = 10;
            this.groupDebug_RemoteCtrl_Freeze.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupDebug_RemoteCtrl_Freeze.ShadowControl = false;
            this.groupDebug_RemoteCtrl_Freeze.ShadowThickness = 3;
            // 
            // comboDebug_RemoteControl_Freeze
            // 
            resources.ApplyResources(this.comboDebug_RemoteControl_Freeze, "comboDebug_RemoteControl_Freeze");
            this.comboDebug_RemoteControl_Freeze.FormattingEnabled = true;
            this.comboDebug_RemoteControl_Freeze.Items.AddRange(new object[] {
            resources.GetString("comboDebug_RemoteControl_Freeze.Items"),
            resources.GetString("comboDebug_RemoteControl_Freeze.Items1")});
            this.comboDebug_RemoteControl_Freeze.Name = "comboDebug_RemoteControl_Freeze";
            // 
            // labelDebug_RemoteCtrl_Freeze
            // 
            resources.ApplyResources(this.labelDebug_RemoteCtrl_Freeze, "labelDebug_RemoteCtrl_Freeze");
            this.labelDebug_RemoteCtrl_Freeze.Name = "labelDebug_RemoteCtrl_Freeze";
            // 
            // textDebug_RemoteCtrl_Freeze_Timeout
            // 
            resources.ApplyResources(this.textDebug_RemoteCtrl_Freeze_Timeout, "textDebug_RemoteCtrl_Freeze_Timeout");
            this.textDebug_RemoteCtrl_Freeze_Timeout.Name = "textDebug_RemoteCtrl_Freeze_Timeout";
            this.textDebug_RemoteCtrl_Freeze_Timeout.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUshortVal_KeyPress);
            this.textDebug_RemoteCtrl_Freeze_Timeout.Leave += new System.EventHandler(this.textUshortVal_Leave);
            // 
            // butDebug_RemoteCtrl_Freeze_Launch
            // 
            this.butDebug_RemoteCtrl_Freeze_Launch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_RemoteCtrl_Freeze_Launch, "butDebug_RemoteCtrl_Freeze_Launch");
            this.butDebug_RemoteCtrl_Freeze_Launch.Name = "butDebug_RemoteCtrl_Freeze_Launch";
            this.butDebug_RemoteCtrl_Freeze_Launch.UseVisualStyleBackColor = true;
            this.butDebug_RemoteCtrl_Freeze_Launch.Click += new System.EventHandler(this.butDebug_RemoteCtrl_Freeze_Launch_Click);
            // 
            // buttondebug_removelatch
            // 
            this.buttondebug_removelatch.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.buttondebug_removelatch, "buttondebug_removelatch");
            this.buttondebug_removelatch.Name = "buttondebug_removelatch";
            this.buttondebug_removelatch.UseVisualStyleBackColor = true;
            this.buttondebug_removelatch.Click += new System.EventHandler(this.buttondebug_removelatch_Click);
            // 
            // butDebug_TestSleepMode
            // 
            this.butDebug_TestSleepMode.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_TestSleepMode, "butDebug_TestSleepMode");
            this.butDebug_TestSleepMode.Name = "butDebug_TestSleepMode";
            this.butDebug_TestSleepMode.UseVisualStyleBackColor = true;
            this.butDebug_TestSleepMode.Click += new System.EventHandler(this.butDebug_TestSleepMode_Click);
            // 
            // grouper43
            // 
            resources.ApplyResources(this.grouper43, "grouper43");
            this.grouper43.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.grouper43.BackgroundGradientColor = System.Drawing.Color.White;
            this.grouper43.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.grouper43.BorderColor = System.Drawing.Color.Black;
            this.grouper43.BorderThickness = 1F;
            this.grouper43.Controls.Add(this.butDebug_Uart_ModbusProtocol_Set);
            this.grouper43.Controls.Add(this.label662);
            this.grouper43.Controls.Add(this.textDebug_UartTraffic_Transfers_Perc);
            this.grouper43.Controls.Add(this.label659);
            this.grouper43.Controls.Add(this.textDebug_UartTraffic_Period_ms);
            this.grouper43.Controls.Add(this.label658);
            this.grouper43.Controls.Add(this.textDebug_UartTraffic_Timeout_ms);
            this.grouper43.Controls.Add(this.butDebug_UartTraffic);
            this.grouper43.Controls.Add(this.label660);
            this.grouper43.Controls.Add(this.textDebug_UartTraffic_Transfers_Failed);
            this.grouper43.Controls.Add(this.label661);
            this.grouper43.Controls.Add(this.textDebug_UartTraffic_Transfers_Ok);
            this.grouper43.CustomGroupBoxColor = System.Drawing.Color.White;
            this.grouper43.GroupImage = null;
            this.grouper43.GroupTitle = "";
            this.grouper43.Name = "grouper43";
            this.grouper43.PaintGroupBox = false;
            this.grouper43.RoundCorners = 10;
            this.grouper43.ShadowColor = System.Drawing.Color.DarkGray;
            this.grouper43.ShadowControl = false;
            this.grouper43.ShadowThickness = 3;
            // 
            // butDebug_Uart_ModbusProtocol_Set
            // 
            this.butDebug_Uart_ModbusProtocol_Set.BackColor = System.Drawing.Color.Tomato;
            this.butDebug_Uart_ModbusProtocol_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            resources.ApplyResources(this.butDebug_Uart_ModbusProtocol_Set, "butDebug_Uart_ModbusProtocol_Set");
            this.butDebug_Uart_ModbusProtocol_Set.Name = "butDebug_Uart_ModbusProtocol_Set";
            this.butDebug_Uart_ModbusProtocol_Set.UseVisualStyleBackColor = false;
            this.butDebug_Uart_ModbusProtocol_Set.Click += new System.EventHandler(this.butDebug_Uart_ModbusProtocol_Set_Click);
            // 
            // label662
            // 
            resources.ApplyResources(this.label662, "label662");
            this.label662.Name = "label662";
            // 
            // textDebug_UartTraffic_Transfers_Perc
            // 
            resources.ApplyResources(this.textDebug_UartTraffic_Transfers_Perc, "textDebug_UartTraffic_Transfers_Perc");
            this.textDebug_UartTraffic_Transfers_Perc.Name = "textDebug_UartTraffic_Transfers_Perc";
            this.textDebug_UartTraffic_Transfers_Perc.ReadOnly = true;
            // 
            // label659
            // 
            resources.ApplyResources(this.label659, "label659");
            this.label659.Name = "label659";
            // 
            // textDebug_UartTraffic_Period_ms
            // 
            this.textDebug_UartTraffic_Period_ms.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.textDebug_UartTraffic_Period_ms, "textDebug_UartTraffic_Period_ms");
            this.textDebug_UartTraffic_Period_ms.Name = "textDebug_UartTraffic_Period_ms";
            this.textDebug_UartTraffic_Period_ms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUint32_KeyPress);
            this.textDebug_UartTraffic_Period_ms.Leave += new System.EventHandler(this.textUint32_Leave);
            // 
            // label658
            // 
            resources.ApplyResources(this.label658, "label658");
            this.label658.Name = "label658";
            // 
            // textDebug_UartTraffic_Timeout_ms
            // 
            this.textDebug_UartTraffic_Timeout_ms.BackColor = System.Drawing.Color.Yellow;
            resources.ApplyResources(this.textDebug_UartTraffic_Timeout_ms, "textDebug_UartTraffic_Timeout_ms");
            this.textDebug_UartTraffic_Timeout_ms.Name = "textDebug_UartTraffic_Timeout_ms";
            this.textDebug_UartTraffic_Timeout_ms.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUint32_KeyPress);
            this.textDebug_UartTraffic_Timeout_ms.Leave += new System.EventHandler(this.textUint32_Leave);
            // 
            // butDebug_UartTraffic
            // 
            this.butDebug_UartTraffic.Cursor = System.Windows.Forms.Cursors.Hand;
        }

        #region Attributes

        // Attributes for main cycle






        private System.Windows.Forms.Timer timerMonitoring;
        private System.Windows.Forms.Timer timerUpdateSystemClock;


        // UTILITY


        private System.Windows.Forms.Button button14;
        private Grouper groupDebug_RemoteCtrl_Freeze;
        private Label labelDebug_RemoteCtrl_Freeze;
        private TextBox textDebug_RemoteCtrl_Freeze_Timeout;
        private Button butDebug_RemoteCtrl_Freeze_Launch;
        private ComboBox comboDebug_RemoteControl_Freeze;
        private Grouper grouper43;
        private Button butDebug_Uart_ModbusProtocol_Set;
        private Label label662;
        private TextBox textDebug_UartTraffic_Transfers_Perc;
        private Label label659;
        private TextBox textDebug_UartTraffic_Period_ms;
        private Label label658;
        private TextBox textDebug_UartTraffic_Timeout_ms;
        private Button butDebug_UartTraffic;
        private Label label660;
        private TextBox textDebug_UartTraffic_Transfers_Failed;
        private Label label661;
        private TextBox textDebug_UartTraffic_Transfers_Ok;
        private Button buttondebug_removelatch;
        private Button butDebug_TestSleepMode;
        #endregion
    };
};

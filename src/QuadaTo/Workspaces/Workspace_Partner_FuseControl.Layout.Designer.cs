using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Partner_FuseControl));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabID = new System.Windows.Forms.TabPage();
            this.groupID = new CallaVio.Controls.Grouper();
            this.labelSupervisorSN = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.labelWY = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelPN = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.labelSN = new System.Windows.Forms.Label();
            this.labelFW = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.groupPresence = new CallaVio.Controls.Grouper();
            this.labelSupervisorLink = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelRS485_Intercom_State = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.labelMsgCount = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.labelName = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.labelInnerID = new System.Windows.Forms.Label();
            this.labelPresence = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.picOnline = new System.Windows.Forms.PictureBox();
            this.tabStates = new System.Windows.Forms.TabPage();
            this.groupCurrentStates = new CallaVio.Controls.Grouper();
            this.labelState_Current_1E = new System.Windows.Forms.Label();
            this.ledState_Current_2E = new System.Windows.Forms.PictureBox();
            this.labelState_Current_1D = new System.Windows.Forms.Label();
            this.ledState_Current_1A = new System.Windows.Forms.PictureBox();
            this.labelState_Current_1C = new System.Windows.Forms.Label();
            this.labelState_Current_2E = new System.Windows.Forms.Label();
            this.labelState_Current_1B = new System.Windows.Forms.Label();
            this.ledState_Current_1B = new System.Windows.Forms.PictureBox();
            this.labelState_Current_1A = new System.Windows.Forms.Label();
            this.ledState_Current_2D = new System.Windows.Forms.PictureBox();
            this.ledState_Current_1C = new System.Windows.Forms.PictureBox();
            this.labelState_Current_2D = new System.Windows.Forms.Label();
            this.ledState_Current_1D = new System.Windows.Forms.PictureBox();
            this.ledState_Current_2C = new System.Windows.Forms.PictureBox();
            this.ledState_Current_1E = new System.Windows.Forms.PictureBox();
            this.labelState_Current_2C = new System.Windows.Forms.Label();
            this.labelState_Current_2A = new System.Windows.Forms.Label();
            this.ledState_Current_2B = new System.Windows.Forms.PictureBox();
            this.ledState_Current_2A = new System.Windows.Forms.PictureBox();
            this.labelState_Current_2B = new System.Windows.Forms.Label();
            this.groupStringStates = new CallaVio.Controls.Grouper();
            this.ledState_String_2E = new System.Windows.Forms.PictureBox();
            this.labelState_String_2E = new System.Windows.Forms.Label();
            this.ledState_String_2D = new System.Windows.Forms.PictureBox();
            this.labelState_String_2D = new System.Windows.Forms.Label();
            this.ledState_String_2C = new System.Windows.Forms.PictureBox();
            this.labelState_String_2C = new System.Windows.Forms.Label();
            this.ledState_String_2B = new System.Windows.Forms.PictureBox();
            this.labelState_String_2B = new System.Windows.Forms.Label();
            this.ledState_String_2A = new System.Windows.Forms.PictureBox();
            this.labelState_String_2A = new System.Windows.Forms.Label();
            this.ledState_String_1E = new System.Windows.Forms.PictureBox();
            this.labelState_String_1E = new System.Windows.Forms.Label();
            this.ledState_String_1D = new System.Windows.Forms.PictureBox();
            this.labelState_String_1D = new System.Windows.Forms.Label();
            this.ledState_String_1C = new System.Windows.Forms.PictureBox();
            this.labelState_String_1C = new System.Windows.Forms.Label();
            this.ledState_String_1B = new System.Windows.Forms.PictureBox();
            this.labelState_String_1B = new System.Windows.Forms.Label();
            this.ledState_String_1A = new System.Windows.Forms.PictureBox();
            this.labelState_String_1A = new System.Windows.Forms.Label();
            this.groupGlobalState = new CallaVio.Controls.Grouper();
            this.ledState_Calibration = new System.Windows.Forms.PictureBox();
            this.label16 = new System.Windows.Forms.Label();
            this.ledState_Autotest = new System.Windows.Forms.PictureBox();
            this.labelState_Autotest = new System.Windows.Forms.Label();
            this.ledState_OC = new System.Windows.Forms.PictureBox();
            this.label15 = new System.Windows.Forms.Label();
            this.ledState_OV = new System.Windows.Forms.PictureBox();
            this.label14 = new System.Windows.Forms.Label();
            this.ledState_Currents = new System.Windows.Forms.PictureBox();
            this.ledState_Strings = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.tabMeasures = new System.Windows.Forms.TabPage();
            this.gridMeasures = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabGlobalSettings = new System.Windows.Forms.TabPage();
            this.groupStringsSelfTest = new CallaVio.Controls.Grouper();
            this.label223 = new System.Windows.Forms.Label();
            this.label226 = new System.Windows.Forms.Label();
            this.switchDcStringsSelfTest_Set = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupAN1 = new CallaVio.Controls.Grouper();
            this.textOC_THR_CH2_Read = new System.Windows.Forms.TextBox();
            this.textOC_THR_CH2 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.textCurrentCheckTHR_CH2_Read = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.textCurrentCheckTHR_CH2 = new System.Windows.Forms.TextBox();
            this.textOC_THR_CH1_Read = new System.Windows.Forms.TextBox();
            this.textOC_THR_CH1 = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.textCurrentCheckTripTime_Read = new System.Windows.Forms.TextBox();
            this.textCurrentCheckTripTime = new System.Windows.Forms.TextBox();
            this.butGlobal_Set = new System.Windows.Forms.Button();
            this.textCurrentCheckTHR_CH1_Read = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textCurrentCheckTHR_CH1 = new System.Windows.Forms.TextBox();
            this.tabSTRINGS_Settings = new System.Windows.Forms.TabPage();
            this.panel2E = new System.Windows.Forms.Panel();
            this.but2E_Weight_Set = new System.Windows.Forms.Button();
            this.but2E_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_2E = new System.Windows.Forms.Label();
            this.textCurrentTolerance_2E = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.textCurrentWeight_2E = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_2E = new NationalInstruments.UI.WindowsForms.Switch();
            this.label44 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.panel1E = new System.Windows.Forms.Panel();
            this.but1E_Weight_Set = new System.Windows.Forms.Button();
            this.but1E_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_1E = new System.Windows.Forms.Label();
            this.textCurrentTolerance_1E = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.textCurrentWeight_1E = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_1E = new NationalInstruments.UI.WindowsForms.Switch();
            this.label35 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.panel2D = new System.Windows.Forms.Panel();
            this.but2D_Weight_Set = new System.Windows.Forms.Button();
            this.but2D_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_2D = new System.Windows.Forms.Label();
            this.textCurrentTolerance_2D = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.textCurrentWeight_2D = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_2D = new NationalInstruments.UI.WindowsForms.Switch();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.panel1D = new System.Windows.Forms.Panel();
            this.but1D_Weight_Set = new System.Windows.Forms.Button();
            this.but1D_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_1D = new System.Windows.Forms.Label();
            this.textCurrentTolerance_1D = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.textCurrentWeight_1D = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_1D = new NationalInstruments.UI.WindowsForms.Switch();
            this.label30 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel2C = new System.Windows.Forms.Panel();
            this.but2C_Weight_Set = new System.Windows.Forms.Button();
            this.but2C_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_2C = new System.Windows.Forms.Label();
            this.textCurrentTolerance_2C = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.textCurrentWeight_2C = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_2C = new NationalInstruments.UI.WindowsForms.Switch();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.panel1C = new System.Windows.Forms.Panel();
            this.but1C_Weight_Set = new System.Windows.Forms.Button();
            this.but1C_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_1C = new System.Windows.Forms.Label();
            this.textCurrentTolerance_1C = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textCurrentWeight_1C = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_1C = new NationalInstruments.UI.WindowsForms.Switch();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.panel2B = new System.Windows.Forms.Panel();
            this.but2B_Weight_Set = new System.Windows.Forms.Button();
            this.but2B_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_2B = new System.Windows.Forms.Label();
            this.textCurrentTolerance_2B = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.textCurrentWeight_2B = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_2B = new NationalInstruments.UI.WindowsForms.Switch();
            this.label63 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.panel2A = new System.Windows.Forms.Panel();
            this.but2A_Weight_Set = new System.Windows.Forms.Button();
            this.but2A_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_2A = new System.Windows.Forms.Label();
            this.textCurrentTolerance_2A = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.textCurrentWeight_2A = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_2A = new NationalInstruments.UI.WindowsForms.Switch();
            this.label68 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.panel1B = new System.Windows.Forms.Panel();
            this.but1B_Weight_Set = new System.Windows.Forms.Button();
            this.but1B_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_1B = new System.Windows.Forms.Label();
            this.textCurrentTolerance_1B = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textCurrentWeight_1B = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_1B = new NationalInstruments.UI.WindowsForms.Switch();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.labelStringCheck_2E = new System.Windows.Forms.Label();
            this.labelStringCheck_1E = new System.Windows.Forms.Label();
            this.switchStringCheck_2E = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchStringCheck_1E = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSwitchON_2E = new System.Windows.Forms.Label();
            this.labelSwitchON_1E = new System.Windows.Forms.Label();
            this.labelSwitchOFF_2E = new System.Windows.Forms.Label();
            this.labelSwitchOFF_1E = new System.Windows.Forms.Label();
            this.labelStringCheck_2D = new System.Windows.Forms.Label();
            this.labelStringCheck_1D = new System.Windows.Forms.Label();
            this.switchStringCheck_2D = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchStringCheck_1D = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSwitchON_2D = new System.Windows.Forms.Label();
            this.labelSwitchON_1D = new System.Windows.Forms.Label();
            this.labelSwitchOFF_2D = new System.Windows.Forms.Label();
            this.labelSwitchOFF_1D = new System.Windows.Forms.Label();
            this.labelStringCheck_2C = new System.Windows.Forms.Label();
            this.labelStringCheck_1C = new System.Windows.Forms.Label();
            this.switchStringCheck_2C = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchStringCheck_1C = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSwitchON_2C = new System.Windows.Forms.Label();
            this.labelSwitchON_1C = new System.Windows.Forms.Label();
            this.labelSwitchOFF_2C = new System.Windows.Forms.Label();
            this.labelSwitchOFF_1C = new System.Windows.Forms.Label();
            this.labelStringCheck_2B = new System.Windows.Forms.Label();
            this.labelStringCheck_1B = new System.Windows.Forms.Label();
            this.switchStringCheck_2B = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchStringCheck_1B = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSwitchON_2B = new System.Windows.Forms.Label();
            this.labelSwitchON_1B = new System.Windows.Forms.Label();
            this.labelSwitchOFF_2B = new System.Windows.Forms.Label();
            this.labelSwitchOFF_1B = new System.Windows.Forms.Label();
            this.panel1A = new System.Windows.Forms.Panel();
            this.but1A_Weight_Set = new System.Windows.Forms.Button();
            this.but1A_Set = new System.Windows.Forms.Button();
            this.labelCurrentTolerance_1A = new System.Windows.Forms.Label();
            this.textCurrentTolerance_1A = new System.Windows.Forms.TextBox();
            this.labelCurrentWeight_1A = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.textCurrentWeight_1A = new System.Windows.Forms.TextBox();
            this.switchCurrentCheck_1A = new NationalInstruments.UI.WindowsForms.Switch();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.labelStringCheck_2A = new System.Windows.Forms.Label();
            this.switchStringCheck_2A = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelStringCheck_1A = new System.Windows.Forms.Label();
            this.labelSwitchON_2A = new System.Windows.Forms.Label();
            this.switchStringCheck_1A = new NationalInstruments.UI.WindowsForms.Switch();
            this.labelSwitchOFF_2A = new System.Windows.Forms.Label();
            this.labelSwitchON_1A = new System.Windows.Forms.Label();
            this.labelSwitchOFF_1A = new System.Windows.Forms.Label();
            this.tabSTRINGS_SelftestWizard = new System.Windows.Forms.TabPage();
            this.panelSTRINGS_SelftestWizard = new System.Windows.Forms.Panel();
            this.tabPars = new System.Windows.Forms.TabPage();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.checkWriteMarked = new System.Windows.Forms.CheckBox();
            this.butWriteVARS = new System.Windows.Forms.Button();
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.butClearWRITE_Marked = new System.Windows.Forms.Button();
            this.butReadVARS = new System.Windows.Forms.Button();
            this.gridPars = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            this.groupID.SuspendLayout();
            this.groupPresence.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            this.tabStates.SuspendLayout();
            this.groupCurrentStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2A)).BeginInit();
            this.groupStringStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1A)).BeginInit();
            this.groupGlobalState.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Calibration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Autotest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Currents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Strings)).BeginInit();
            this.tabMeasures.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).BeginInit();
            this.tabGlobalSettings.SuspendLayout();
            this.groupStringsSelfTest.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchDcStringsSelfTest_Set)).BeginInit();
            this.groupAN1.SuspendLayout();
            this.tabSTRINGS_Settings.SuspendLayout();
            this.panel2E.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2E)).BeginInit();
            this.panel1E.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1E)).BeginInit();
            this.panel2D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2D)).BeginInit();
            this.panel1D.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1D)).BeginInit();
            this.panel2C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2C)).BeginInit();
            this.panel1C.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1C)).BeginInit();
            this.panel2B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2B)).BeginInit();
            this.panel2A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2A)).BeginInit();
            this.panel1B.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1E)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1D)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1C)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2B)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1B)).BeginInit();
            this.panel1A.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2A)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1A)).BeginInit();
            this.tabSTRINGS_SelftestWizard.SuspendLayout();
            this.tabPars.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            this.panelListVARSmenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).BeginInit();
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
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabStates);
            this.tabMain.Controls.Add(this.tabMeasures);
            this.tabMain.Controls.Add(this.tabGlobalSettings);
            this.tabMain.Controls.Add(this.tabSTRINGS_Settings);
            this.tabMain.Controls.Add(this.tabSTRINGS_SelftestWizard);
            this.tabMain.Controls.Add(this.tabPars);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabID
            // 
            resources.ApplyResources(this.tabID, "tabID");
            this.tabID.Controls.Add(this.groupID);
            this.tabID.Controls.Add(this.groupPresence);
            this.tabID.Controls.Add(this.picOnline);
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
            this.groupID.Controls.Add(this.labelSupervisorSN);
            this.groupID.Controls.Add(this.label13);
            this.groupID.Controls.Add(this.labelWY);
            this.groupID.Controls.Add(this.label10);
            this.groupID.Controls.Add(this.labelPN);
            this.groupID.Controls.Add(this.label8);
            this.groupID.Controls.Add(this.labelSN);
            this.groupID.Controls.Add(this.labelFW);
            this.groupID.Controls.Add(this.label5);
            this.groupID.Controls.Add(this.label6);
            this.groupID.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupID.GroupImage = null;
            this.groupID.GroupTitle = "ID FIELDS";
            this.groupID.Name = "groupID";
            this.groupID.PaintGroupBox = false;
            this.groupID.RoundCorners = 10;
            this.groupID.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupID.ShadowControl = false;
            this.groupID.ShadowThickness = 3;
            // 
            // labelSupervisorSN
            // 
            resources.ApplyResources(this.labelSupervisorSN, "labelSupervisorSN");
            this.labelSupervisorSN.Name = "labelSupervisorSN";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // labelWY
            // 
            resources.ApplyResources(this.labelWY, "labelWY");
            this.labelWY.Name = "labelWY";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // labelPN
            // 
            resources.ApplyResources(this.labelPN, "labelPN");
            this.labelPN.Name = "labelPN";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // labelSN
            // 
            resources.ApplyResources(this.labelSN, "labelSN");
            this.labelSN.Name = "labelSN";
            // 
            // labelFW
            // 
            resources.ApplyResources(this.labelFW, "labelFW");
            this.labelFW.Name = "labelFW";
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
            // groupPresence
            // 
            resources.ApplyResources(this.groupPresence, "groupPresence");
            this.groupPresence.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupPresence.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupPresence.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupPresence.BorderColor = System.Drawing.Color.Black;
            this.groupPresence.BorderThickness = 1F;
            this.groupPresence.Controls.Add(this.labelSupervisorLink);
            this.groupPresence.Controls.Add(this.label11);
            this.groupPresence.Controls.Add(this.labelRS485_Intercom_State);
            this.groupPresence.Controls.Add(this.label9);
            this.groupPresence.Controls.Add(this.labelMsgCount);
            this.groupPresence.Controls.Add(this.label3);
            this.groupPresence.Controls.Add(this.labelName);
            this.groupPresence.Controls.Add(this.label4);
            this.groupPresence.Controls.Add(this.labelInnerID);
            this.groupPresence.Controls.Add(this.labelPresence);
            this.groupPresence.Controls.Add(this.label1);
            this.groupPresence.Controls.Add(this.label2);
            this.groupPresence.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupPresence.GroupImage = null;
            this.groupPresence.GroupTitle = "PRESENCE";
            this.groupPresence.Name = "groupPresence";
            this.groupPresence.PaintGroupBox = false;
            this.groupPresence.RoundCorners = 10;
            this.groupPresence.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupPresence.ShadowControl = false;
            this.groupPresence.ShadowThickness = 3;
            // 
            // labelSupervisorLink
            // 
            resources.ApplyResources(this.labelSupervisorLink, "labelSupervisorLink");
            this.labelSupervisorLink.Name = "labelSupervisorLink";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // labelRS485_Intercom_State
            // 
            resources.ApplyResources(this.labelRS485_Intercom_State, "labelRS485_Intercom_State");
            this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // labelMsgCount
            // 
            resources.ApplyResources(this.labelMsgCount, "labelMsgCount");
            this.labelMsgCount.Name = "labelMsgCount";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // labelName
            // 
            resources.ApplyResources(this.labelName, "labelName");
            this.labelName.Name = "labelName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // labelInnerID
            // 
            resources.ApplyResources(this.labelInnerID, "labelInnerID");
            this.labelInnerID.Name = "labelInnerID";
            // 
            // labelPresence
            // 
            resources.ApplyResources(this.labelPresence, "labelPresence");
            this.labelPresence.Name = "labelPresence";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // picOnline
            // 
            resources.ApplyResources(this.picOnline, "picOnline");
            this.picOnline.BackgroundImage = global::QuadaTo.Properties.Resources.op_ko_43;
            this.picOnline.Name = "picOnline";
            this.picOnline.TabStop = false;
            // 
            // tabStates
            // 
            resources.ApplyResources(this.tabStates, "tabStates");
            this.tabStates.Controls.Add(this.groupCurrentStates);
            this.tabStates.Controls.Add(this.groupStringStates);
            this.tabStates.Controls.Add(this.groupGlobalState);
            this.tabStates.Name = "tabStates";
            this.tabStates.UseVisualStyleBackColor = true;
            // 
            // groupCurrentStates
            // 
            resources.ApplyResources(this.groupCurrentStates, "groupCurrentStates");
            this.groupCurrentStates.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupCurrentStates.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupCurrentStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupCurrentStates.BorderColor = System.Drawing.Color.Black;
            this.groupCurrentStates.BorderThickness = 1F;
            this.groupCurrentStates.Controls.Add(this.labelState_Current_1E);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_2E);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_1D);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_1A);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_1C);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_2E);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_1B);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_1B);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_1A);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_2D);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_1C);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_2D);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_1D);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_2C);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_1E);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_2C);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_2A);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_2B);
            this.groupCurrentStates.Controls.Add(this.ledState_Current_2A);
            this.groupCurrentStates.Controls.Add(this.labelState_Current_2B);
            this.groupCurrentStates.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupCurrentStates.GroupImage = null;
            this.groupCurrentStates.GroupTitle = "CURRENTS";
            this.groupCurrentStates.Name = "groupCurrentStates";
            this.groupCurrentStates.PaintGroupBox = false;
            this.groupCurrentStates.RoundCorners = 10;
            this.groupCurrentStates.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupCurrentStates.ShadowControl = false;
            this.groupCurrentStates.ShadowThickness = 3;
            // 
            // labelState_Current_1E
            // 
            resources.ApplyResources(this.labelState_Current_1E, "labelState_Current_1E");
            this.labelState_Current_1E.Name = "labelState_Current_1E";
            // 
            // ledState_Current_2E
            // 
            resources.ApplyResources(this.ledState_Current_2E, "ledState_Current_2E");
            this.ledState_Current_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_2E.Name = "ledState_Current_2E";
            this.ledState_Current_2E.TabStop = false;
            // 
            // labelState_Current_1D
            // 
            resources.ApplyResources(this.labelState_Current_1D, "labelState_Current_1D");
            this.labelState_Current_1D.Name = "labelState_Current_1D";
            // 
            // ledState_Current_1A
            // 
            resources.ApplyResources(this.ledState_Current_1A, "ledState_Current_1A");
            this.ledState_Current_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_1A.Name = "ledState_Current_1A";
            this.ledState_Current_1A.TabStop = false;
            // 
            // labelState_Current_1C
            // 
            resources.ApplyResources(this.labelState_Current_1C, "labelState_Current_1C");
            this.labelState_Current_1C.Name = "labelState_Current_1C";
            // 
            // labelState_Current_2E
            // 
            resources.ApplyResources(this.labelState_Current_2E, "labelState_Current_2E");
            this.labelState_Current_2E.Name = "labelState_Current_2E";
            // 
            // labelState_Current_1B
            // 
            resources.ApplyResources(this.labelState_Current_1B, "labelState_Current_1B");
            this.labelState_Current_1B.Name = "labelState_Current_1B";
            // 
            // ledState_Current_1B
            // 
            resources.ApplyResources(this.ledState_Current_1B, "ledState_Current_1B");
            this.ledState_Current_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_1B.Name = "ledState_Current_1B";
            this.ledState_Current_1B.TabStop = false;
            // 
            // labelState_Current_1A
            // 
            resources.ApplyResources(this.labelState_Current_1A, "labelState_Current_1A");
            this.labelState_Current_1A.Name = "labelState_Current_1A";
            // 
            // ledState_Current_2D
            // 
            resources.ApplyResources(this.ledState_Current_2D, "ledState_Current_2D");
            this.ledState_Current_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_2D.Name = "ledState_Current_2D";
            this.ledState_Current_2D.TabStop = false;
            // 
            // ledState_Current_1C
            // 
            resources.ApplyResources(this.ledState_Current_1C, "ledState_Current_1C");
            this.ledState_Current_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_1C.Name = "ledState_Current_1C";
            this.ledState_Current_1C.TabStop = false;
            // 
            // labelState_Current_2D
            // 
            resources.ApplyResources(this.labelState_Current_2D, "labelState_Current_2D");
            this.labelState_Current_2D.Name = "labelState_Current_2D";
            // 
            // ledState_Current_1D
            // 
            resources.ApplyResources(this.ledState_Current_1D, "ledState_Current_1D");
            this.ledState_Current_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_1D.Name = "ledState_Current_1D";
            this.ledState_Current_1D.TabStop = false;
            // 
            // ledState_Current_2C
            // 
            resources.ApplyResources(this.ledState_Current_2C, "ledState_Current_2C");
            this.ledState_Current_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_2C.Name = "ledState_Current_2C";
            this.ledState_Current_2C.TabStop = false;
            // 
            // ledState_Current_1E
            // 
            resources.ApplyResources(this.ledState_Current_1E, "ledState_Current_1E");
            this.ledState_Current_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_1E.Name = "ledState_Current_1E";
            this.ledState_Current_1E.TabStop = false;
            // 
            // labelState_Current_2C
            // 
            resources.ApplyResources(this.labelState_Current_2C, "labelState_Current_2C");
            this.labelState_Current_2C.Name = "labelState_Current_2C";
            // 
            // labelState_Current_2A
            // 
            resources.ApplyResources(this.labelState_Current_2A, "labelState_Current_2A");
            this.labelState_Current_2A.Name = "labelState_Current_2A";
            // 
            // ledState_Current_2B
            // 
            resources.ApplyResources(this.ledState_Current_2B, "ledState_Current_2B");
            this.ledState_Current_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_2B.Name = "ledState_Current_2B";
            this.ledState_Current_2B.TabStop = false;
            // 
            // ledState_Current_2A
            // 
            resources.ApplyResources(this.ledState_Current_2A, "ledState_Current_2A");
            this.ledState_Current_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Current_2A.Name = "ledState_Current_2A";
            this.ledState_Current_2A.TabStop = false;
            // 
            // labelState_Current_2B
            // 
            resources.ApplyResources(this.labelState_Current_2B, "labelState_Current_2B");
            this.labelState_Current_2B.Name = "labelState_Current_2B";
            // 
            // groupStringStates
            // 
            resources.ApplyResources(this.groupStringStates, "groupStringStates");
            this.groupStringStates.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupStringStates.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupStringStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupStringStates.BorderColor = System.Drawing.Color.Black;
            this.groupStringStates.BorderThickness = 1F;
            this.groupStringStates.Controls.Add(this.ledState_String_2E);
            this.groupStringStates.Controls.Add(this.labelState_String_2E);
            this.groupStringStates.Controls.Add(this.ledState_String_2D);
            this.groupStringStates.Controls.Add(this.labelState_String_2D);
            this.groupStringStates.Controls.Add(this.ledState_String_2C);
            this.groupStringStates.Controls.Add(this.labelState_String_2C);
            this.groupStringStates.Controls.Add(this.ledState_String_2B);
            this.groupStringStates.Controls.Add(this.labelState_String_2B);
            this.groupStringStates.Controls.Add(this.ledState_String_2A);
            this.groupStringStates.Controls.Add(this.labelState_String_2A);
            this.groupStringStates.Controls.Add(this.ledState_String_1E);
            this.groupStringStates.Controls.Add(this.labelState_String_1E);
            this.groupStringStates.Controls.Add(this.ledState_String_1D);
            this.groupStringStates.Controls.Add(this.labelState_String_1D);
            this.groupStringStates.Controls.Add(this.ledState_String_1C);
            this.groupStringStates.Controls.Add(this.labelState_String_1C);
            this.groupStringStates.Controls.Add(this.ledState_String_1B);
            this.groupStringStates.Controls.Add(this.labelState_String_1B);
            this.groupStringStates.Controls.Add(this.ledState_String_1A);
            this.groupStringStates.Controls.Add(this.labelState_String_1A);
            this.groupStringStates.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupStringStates.GroupImage = null;
            this.groupStringStates.GroupTitle = "STRINGS";
            this.groupStringStates.Name = "groupStringStates";
            this.groupStringStates.PaintGroupBox = false;
            this.groupStringStates.RoundCorners = 10;
            this.groupStringStates.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStringStates.ShadowControl = false;
            this.groupStringStates.ShadowThickness = 3;
            // 
            // ledState_String_2E
            // 
            resources.ApplyResources(this.ledState_String_2E, "ledState_String_2E");
            this.ledState_String_2E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2E.Name = "ledState_String_2E";
            this.ledState_String_2E.TabStop = false;
            // 
            // labelState_String_2E
            // 
            resources.ApplyResources(this.labelState_String_2E, "labelState_String_2E");
            this.labelState_String_2E.Name = "labelState_String_2E";
            // 
            // ledState_String_2D
            // 
            resources.ApplyResources(this.ledState_String_2D, "ledState_String_2D");
            this.ledState_String_2D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2D.Name = "ledState_String_2D";
            this.ledState_String_2D.TabStop = false;
            // 
            // labelState_String_2D
            // 
            resources.ApplyResources(this.labelState_String_2D, "labelState_String_2D");
            this.labelState_String_2D.Name = "labelState_String_2D";
            // 
            // ledState_String_2C
            // 
            resources.ApplyResources(this.ledState_String_2C, "ledState_String_2C");
            this.ledState_String_2C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2C.Name = "ledState_String_2C";
            this.ledState_String_2C.TabStop = false;
            // 
            // labelState_String_2C
            // 
            resources.ApplyResources(this.labelState_String_2C, "labelState_String_2C");
            this.labelState_String_2C.Name = "labelState_String_2C";
            // 
            // ledState_String_2B
            // 
            resources.ApplyResources(this.ledState_String_2B, "ledState_String_2B");
            this.ledState_String_2B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2B.Name = "ledState_String_2B";
            this.ledState_String_2B.TabStop = false;
            // 
            // labelState_String_2B
            // 
            resources.ApplyResources(this.labelState_String_2B, "labelState_String_2B");
            this.labelState_String_2B.Name = "labelState_String_2B";
            // 
            // ledState_String_2A
            // 
            resources.ApplyResources(this.ledState_String_2A, "ledState_String_2A");
            this.ledState_String_2A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_2A.Name = "ledState_String_2A";
            this.ledState_String_2A.TabStop = false;
            // 
            // labelState_String_2A
            // 
            resources.ApplyResources(this.labelState_String_2A, "labelState_String_2A");
            this.labelState_String_2A.Name = "labelState_String_2A";
            // 
            // ledState_String_1E
            // 
            resources.ApplyResources(this.ledState_String_1E, "ledState_String_1E");
            this.ledState_String_1E.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1E.Name = "ledState_String_1E";
            this.ledState_String_1E.TabStop = false;
            // 
            // labelState_String_1E
            // 
            resources.ApplyResources(this.labelState_String_1E, "labelState_String_1E");
            this.labelState_String_1E.Name = "labelState_String_1E";
            // 
            // ledState_String_1D
            // 
            resources.ApplyResources(this.ledState_String_1D, "ledState_String_1D");
            this.ledState_String_1D.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1D.Name = "ledState_String_1D";
            this.ledState_String_1D.TabStop = false;
            // 
            // labelState_String_1D
            // 
            resources.ApplyResources(this.labelState_String_1D, "labelState_String_1D");
            this.labelState_String_1D.Name = "labelState_String_1D";
            // 
            // ledState_String_1C
            // 
            resources.ApplyResources(this.ledState_String_1C, "ledState_String_1C");
            this.ledState_String_1C.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1C.Name = "ledState_String_1C";
            this.ledState_String_1C.TabStop = false;
            // 
            // labelState_String_1C
            // 
            resources.ApplyResources(this.labelState_String_1C, "labelState_String_1C");
            this.labelState_String_1C.Name = "labelState_String_1C";
            // 
            // ledState_String_1B
            // 
            resources.ApplyResources(this.ledState_String_1B, "ledState_String_1B");
            this.ledState_String_1B.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1B.Name = "ledState_String_1B";
            this.ledState_String_1B.TabStop = false;
            // 
            // labelState_String_1B
            // 
            resources.ApplyResources(this.labelState_String_1B, "labelState_String_1B");
            this.labelState_String_1B.Name = "labelState_String_1B";
            // 
            // ledState_String_1A
            // 
            resources.ApplyResources(this.ledState_String_1A, "ledState_String_1A");
            this.ledState_String_1A.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_String_1A.Name = "ledState_String_1A";
            this.ledState_String_1A.TabStop = false;
            // 
            // labelState_String_1A
            // 
            resources.ApplyResources(this.labelState_String_1A, "labelState_String_1A");
            this.labelState_String_1A.Name = "labelState_String_1A";
            // 
            // groupGlobalState
            // 
            resources.ApplyResources(this.groupGlobalState, "groupGlobalState");
            this.groupGlobalState.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupGlobalState.BackgroundGradientColor = System.Drawing.Color.White;
            this.groupGlobalState.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            this.groupGlobalState.BorderColor = System.Drawing.Color.Black;
            this.groupGlobalState.BorderThickness = 1F;
            this.groupGlobalState.Controls.Add(this.ledState_Calibration);
            this.groupGlobalState.Controls.Add(this.label16);
            this.groupGlobalState.Controls.Add(this.ledState_Autotest);
            this.groupGlobalState.Controls.Add(this.labelState_Autotest);
            this.groupGlobalState.Controls.Add(this.ledState_OC);
            this.groupGlobalState.Controls.Add(this.label15);
            this.groupGlobalState.Controls.Add(this.ledState_OV);
            this.groupGlobalState.Controls.Add(this.label14);
            this.groupGlobalState.Controls.Add(this.ledState_Currents);
            this.groupGlobalState.Controls.Add(this.ledState_Strings);
            this.groupGlobalState.Controls.Add(this.label12);
            this.groupGlobalState.Controls.Add(this.label7);
            this.groupGlobalState.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupGlobalState.GroupImage = null;
            this.groupGlobalState.GroupTitle = "GLOBAL";
            this.groupGlobalState.Name = "groupGlobalState";
            this.groupGlobalState.PaintGroupBox = false;
            this.groupGlobalState.RoundCorners = 10;
            this.groupGlobalState.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupGlobalState.ShadowControl = false;
            this.groupGlobalState.ShadowThickness = 3;
            // 
            // ledState_Calibration
            // 
            resources.ApplyResources(this.ledState_Calibration, "ledState_Calibration");
            this.ledState_Calibration.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Calibration.Name = "ledState_Calibration";
            this.ledState_Calibration.TabStop = false;
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // ledState_Autotest
            // 
            resources.ApplyResources(this.ledState_Autotest, "ledState_Autotest");
            this.ledState_Autotest.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Autotest.Name = "ledState_Autotest";
            this.ledState_Autotest.TabStop = false;
            // 
            // labelState_Autotest
            // 
            resources.ApplyResources(this.labelState_Autotest, "labelState_Autotest");
            this.labelState_Autotest.Name = "labelState_Autotest";
            // 
            // ledState_OC
            // 
            resources.ApplyResources(this.ledState_OC, "ledState_OC");
            this.ledState_OC.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_OC.Name = "ledState_OC";
            this.ledState_OC.TabStop = false;
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // ledState_OV
            // 
            resources.ApplyResources(this.ledState_OV, "ledState_OV");
            this.ledState_OV.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_OV.Name = "ledState_OV";
            this.ledState_OV.TabStop = false;
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // ledState_Currents
            // 
            resources.ApplyResources(this.ledState_Currents, "ledState_Currents");
            this.ledState_Currents.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Currents.Name = "ledState_Currents";
            this.ledState_Currents.TabStop = false;
            // 
            // ledState_Strings
            // 
            resources.ApplyResources(this.ledState_Strings, "ledState_Strings");
            this.ledState_Strings.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            this.ledState_Strings.Name = "ledState_Strings";
            this.ledState_Strings.TabStop = false;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tabMeasures
            // 
            resources.ApplyResources(this.tabMeasures, "tabMeasures");
            this.tabMeasures.Controls.Add(this.gridMeasures);
            this.tabMeasures.Name = "tabMeasures";
            this.tabMeasures.UseVisualStyleBackColor = true;
            // 
            // gridMeasures
            // 
            resources.ApplyResources(this.gridMeasures, "gridMeasures");
            this.gridMeasures.AllowUserToAddRows = false;
            this.gridMeasures.AllowUserToDeleteRows = false;
            this.gridMeasures.AllowUserToResizeColumns = false;
            this.gridMeasures.AllowUserToResizeRows = false;
            this.gridMeasures.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridMeasures.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridMeasures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column4,
            this.Column3});
            this.gridMeasures.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridMeasures.MultiSelect = false;
            this.gridMeasures.Name = "gridMeasures";
            this.gridMeasures.RowHeadersVisible = false;
            this.gridMeasures.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            this.gridMeasures.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.gridMeasures.RowTemplate.Height = 21;
            // 
            // Column1
            // 
            this.Column1.FillWeight = 114.1351F;
            resources.ApplyResources(this.Column1, "Column1");
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column4
            // 
            this.Column4.FillWeight = 65.56039F;
            resources.ApplyResources(this.Column4, "Column4");
            this.Column4.Name = "Column4";
            this.Column4.ReadOnly = true;
            // 
            // Column3
            // 
            this.Column3.FillWeight = 88.45117F;
            resources.ApplyResources(this.Column3, "Column3");
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // tabGlobalSettings
            // 
            resources.ApplyResources(this.tabGlobalSettings, "tabGlobalSettings");
            this.tabGlobalSettings.Controls.Add(this.groupStringsSelfTest);
            this.tabGlobalSettings.Controls.Add(this.groupAN1);
            this.tabGlobalSettings.Name = "tabGlobalSettings";
            this.tabGlobalSettings.UseVisualStyleBackColor = true;
            // 
            // groupStringsSelfTest
            // 
            resources.ApplyResources(this.groupStringsSelfTest, "groupStringsSelfTest");
            this.groupStringsSelfTest.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupStringsSelfTest.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupStringsSelfTest.BorderColor = System.Drawing.Color.Black;
            this.groupStringsSelfTest.BorderThickness = 1F;
            this.groupStringsSelfTest.Controls.Add(this.label223);
            this.groupStringsSelfTest.Controls.Add(this.label226);
            this.groupStringsSelfTest.Controls.Add(this.switchDcStringsSelfTest_Set);
            this.groupStringsSelfTest.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupStringsSelfTest.GroupImage = null;
            this.groupStringsSelfTest.GroupTitle = "DC strings self-test";
            this.groupStringsSelfTest.Name = "groupStringsSelfTest";
            this.groupStringsSelfTest.PaintGroupBox = false;
            this.groupStringsSelfTest.RoundCorners = 10;
            this.groupStringsSelfTest.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupStringsSelfTest.ShadowControl = false;
            this.groupStringsSelfTest.ShadowThickness = 3;
            // 
            // label223
            // 
            resources.ApplyResources(this.label223, "label223");
            this.label223.Name = "label223";
            // 
            // label226
            // 
            resources.ApplyResources(this.label226, "label226");
            this.label226.Name = "label226";
            // 
            // switchDcStringsSelfTest_Set
            // 
            resources.ApplyResources(this.switchDcStringsSelfTest_Set, "switchDcStringsSelfTest_Set");
            this.switchDcStringsSelfTest_Set.Border = NationalInstruments.UI.Border.Etched;
            this.switchDcStringsSelfTest_Set.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchDcStringsSelfTest_Set.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchDcStringsSelfTest_Set.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchDcStringsSelfTest_Set.Name = "switchDcStringsSelfTest_Set";
            this.switchDcStringsSelfTest_Set.OffColor = System.Drawing.Color.Gold;
            this.switchDcStringsSelfTest_Set.OnColor = System.Drawing.Color.Gold;
            this.switchDcStringsSelfTest_Set.Click += new System.EventHandler(this.switchDcStringsSelfTest_Set_Click);
            // 
            // groupAN1
            // 
            resources.ApplyResources(this.groupAN1, "groupAN1");
            this.groupAN1.BackgroundColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.groupAN1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            this.groupAN1.BorderColor = System.Drawing.Color.Black;
            this.groupAN1.BorderThickness = 1F;
            this.groupAN1.Controls.Add(this.textOC_THR_CH2_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_CH2);
            this.groupAN1.Controls.Add(this.label40);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_CH2_Read);
            this.groupAN1.Controls.Add(this.label43);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_CH2);
            this.groupAN1.Controls.Add(this.textOC_THR_CH1_Read);
            this.groupAN1.Controls.Add(this.textOC_THR_CH1);
            this.groupAN1.Controls.Add(this.label39);
            this.groupAN1.Controls.Add(this.label56);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime_Read);
            this.groupAN1.Controls.Add(this.textCurrentCheckTripTime);
            this.groupAN1.Controls.Add(this.butGlobal_Set);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_CH1_Read);
            this.groupAN1.Controls.Add(this.label59);
            this.groupAN1.Controls.Add(this.textCurrentCheckTHR_CH1);
            this.groupAN1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.groupAN1.GroupImage = null;
            this.groupAN1.GroupTitle = "";
            this.groupAN1.Name = "groupAN1";
            this.groupAN1.PaintGroupBox = false;
            this.groupAN1.RoundCorners = 10;
            this.groupAN1.ShadowColor = System.Drawing.Color.DarkGray;
            this.groupAN1.ShadowControl = false;
            this.groupAN1.ShadowThickness = 3;
            // 
            // textOC_THR_CH2_Read
            // 
            resources.ApplyResources(this.textOC_THR_CH2_Read, "textOC_THR_CH2_Read");
            this.textOC_THR_CH2_Read.Name = "textOC_THR_CH2_Read";
            this.textOC_THR_CH2_Read.ReadOnly = true;
            this.textOC_THR_CH2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_CH2
            // 
            resources.ApplyResources(this.textOC_THR_CH2, "textOC_THR_CH2");
            this.textOC_THR_CH2.Name = "textOC_THR_CH2";
            this.textOC_THR_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_CH2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label40
            // 
            resources.ApplyResources(this.label40, "label40");
            this.label40.Name = "label40";
            // 
            // textCurrentCheckTHR_CH2_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_CH2_Read, "textCurrentCheckTHR_CH2_Read");
            this.textCurrentCheckTHR_CH2_Read.Name = "textCurrentCheckTHR_CH2_Read";
            this.textCurrentCheckTHR_CH2_Read.ReadOnly = true;
            this.textCurrentCheckTHR_CH2_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label43
            // 
            resources.ApplyResources(this.label43, "label43");
            this.label43.Name = "label43";
            // 
            // textCurrentCheckTHR_CH2
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_CH2, "textCurrentCheckTHR_CH2");
            this.textCurrentCheckTHR_CH2.Name = "textCurrentCheckTHR_CH2";
            this.textCurrentCheckTHR_CH2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_CH2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // textOC_THR_CH1_Read
            // 
            resources.ApplyResources(this.textOC_THR_CH1_Read, "textOC_THR_CH1_Read");
            this.textOC_THR_CH1_Read.Name = "textOC_THR_CH1_Read";
            this.textOC_THR_CH1_Read.ReadOnly = true;
            this.textOC_THR_CH1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textOC_THR_CH1
            // 
            resources.ApplyResources(this.textOC_THR_CH1, "textOC_THR_CH1");
            this.textOC_THR_CH1.Name = "textOC_THR_CH1";
            this.textOC_THR_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOC_THR_CH1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label39
            // 
            resources.ApplyResources(this.label39, "label39");
            this.label39.Name = "label39";
            // 
            // label56
            // 
            resources.ApplyResources(this.label56, "label56");
            this.label56.Name = "label56";
            // 
            // textCurrentCheckTripTime_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime_Read, "textCurrentCheckTripTime_Read");
            this.textCurrentCheckTripTime_Read.Name = "textCurrentCheckTripTime_Read";
            this.textCurrentCheckTripTime_Read.ReadOnly = true;
            this.textCurrentCheckTripTime_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // textCurrentCheckTripTime
            // 
            resources.ApplyResources(this.textCurrentCheckTripTime, "textCurrentCheckTripTime");
            this.textCurrentCheckTripTime.Name = "textCurrentCheckTripTime";
            this.textCurrentCheckTripTime.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat0_KeyPress);
            this.textCurrentCheckTripTime.Leave += new System.EventHandler(this.textFloat0_Leave);
            // 
            // butGlobal_Set
            // 
            resources.ApplyResources(this.butGlobal_Set, "butGlobal_Set");
            this.butGlobal_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGlobal_Set.Name = "butGlobal_Set";
            this.butGlobal_Set.UseVisualStyleBackColor = true;
            this.butGlobal_Set.Click += new System.EventHandler(this.butGlobal_Set_Click);
            // 
            // textCurrentCheckTHR_CH1_Read
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_CH1_Read, "textCurrentCheckTHR_CH1_Read");
            this.textCurrentCheckTHR_CH1_Read.Name = "textCurrentCheckTHR_CH1_Read";
            this.textCurrentCheckTHR_CH1_Read.ReadOnly = true;
            this.textCurrentCheckTHR_CH1_Read.TextChanged += new System.EventHandler(this.textGlobalSettings_ReadValue_TextChanged);
            // 
            // label59
            // 
            resources.ApplyResources(this.label59, "label59");
            this.label59.Name = "label59";
            // 
            // textCurrentCheckTHR_CH1
            // 
            resources.ApplyResources(this.textCurrentCheckTHR_CH1, "textCurrentCheckTHR_CH1");
            this.textCurrentCheckTHR_CH1.Name = "textCurrentCheckTHR_CH1";
            this.textCurrentCheckTHR_CH1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentCheckTHR_CH1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // tabSTRINGS_Settings
            // 
            resources.ApplyResources(this.tabSTRINGS_Settings, "tabSTRINGS_Settings");
            this.tabSTRINGS_Settings.Controls.Add(this.panel2E);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1E);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1D);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1C);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel2A);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1E);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1D);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1C);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2B);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1B);
            this.tabSTRINGS_Settings.Controls.Add(this.panel1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelStringCheck_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.switchStringCheck_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_2A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchON_1A);
            this.tabSTRINGS_Settings.Controls.Add(this.labelSwitchOFF_1A);
            this.tabSTRINGS_Settings.Name = "tabSTRINGS_Settings";
            this.tabSTRINGS_Settings.UseVisualStyleBackColor = true;
            // 
            // panel2E
            // 
            resources.ApplyResources(this.panel2E, "panel2E");
            this.panel2E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2E.Controls.Add(this.but2E_Weight_Set);
            this.panel2E.Controls.Add(this.but2E_Set);
            this.panel2E.Controls.Add(this.labelCurrentTolerance_2E);
            this.panel2E.Controls.Add(this.textCurrentTolerance_2E);
            this.panel2E.Controls.Add(this.label41);
            this.panel2E.Controls.Add(this.label42);
            this.panel2E.Controls.Add(this.textCurrentWeight_2E);
            this.panel2E.Controls.Add(this.switchCurrentCheck_2E);
            this.panel2E.Controls.Add(this.label44);
            this.panel2E.Controls.Add(this.label47);
            this.panel2E.Name = "panel2E";
            // 
            // but2E_Weight_Set
            // 
            resources.ApplyResources(this.but2E_Weight_Set, "but2E_Weight_Set");
            this.but2E_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2E_Weight_Set.Name = "but2E_Weight_Set";
            this.but2E_Weight_Set.UseVisualStyleBackColor = true;
            this.but2E_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2E_Set
            // 
            resources.ApplyResources(this.but2E_Set, "but2E_Set");
            this.but2E_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2E_Set.Name = "but2E_Set";
            this.but2E_Set.UseVisualStyleBackColor = true;
            this.but2E_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2E
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2E, "labelCurrentTolerance_2E");
            this.labelCurrentTolerance_2E.Name = "labelCurrentTolerance_2E";
            // 
            // textCurrentTolerance_2E
            // 
            resources.ApplyResources(this.textCurrentTolerance_2E, "textCurrentTolerance_2E");
            this.textCurrentTolerance_2E.Name = "textCurrentTolerance_2E";
            this.textCurrentTolerance_2E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2E.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label41
            // 
            resources.ApplyResources(this.label41, "label41");
            this.label41.Name = "label41";
            // 
            // label42
            // 
            resources.ApplyResources(this.label42, "label42");
            this.label42.Name = "label42";
            // 
            // textCurrentWeight_2E
            // 
            resources.ApplyResources(this.textCurrentWeight_2E, "textCurrentWeight_2E");
            this.textCurrentWeight_2E.Name = "textCurrentWeight_2E";
            this.textCurrentWeight_2E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2E.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2E
            // 
            resources.ApplyResources(this.switchCurrentCheck_2E, "switchCurrentCheck_2E");
            this.switchCurrentCheck_2E.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2E.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2E.Name = "switchCurrentCheck_2E";
            this.switchCurrentCheck_2E.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2E.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2E.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label44
            // 
            resources.ApplyResources(this.label44, "label44");
            this.label44.Name = "label44";
            // 
            // label47
            // 
            resources.ApplyResources(this.label47, "label47");
            this.label47.Name = "label47";
            // 
            // panel1E
            // 
            resources.ApplyResources(this.panel1E, "panel1E");
            this.panel1E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1E.Controls.Add(this.but1E_Weight_Set);
            this.panel1E.Controls.Add(this.but1E_Set);
            this.panel1E.Controls.Add(this.labelCurrentTolerance_1E);
            this.panel1E.Controls.Add(this.textCurrentTolerance_1E);
            this.panel1E.Controls.Add(this.label33);
            this.panel1E.Controls.Add(this.label34);
            this.panel1E.Controls.Add(this.textCurrentWeight_1E);
            this.panel1E.Controls.Add(this.switchCurrentCheck_1E);
            this.panel1E.Controls.Add(this.label35);
            this.panel1E.Controls.Add(this.label36);
            this.panel1E.Name = "panel1E";
            // 
            // but1E_Weight_Set
            // 
            resources.ApplyResources(this.but1E_Weight_Set, "but1E_Weight_Set");
            this.but1E_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1E_Weight_Set.Name = "but1E_Weight_Set";
            this.but1E_Weight_Set.UseVisualStyleBackColor = true;
            this.but1E_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1E_Set
            // 
            resources.ApplyResources(this.but1E_Set, "but1E_Set");
            this.but1E_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1E_Set.Name = "but1E_Set";
            this.but1E_Set.UseVisualStyleBackColor = true;
            this.but1E_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1E
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1E, "labelCurrentTolerance_1E");
            this.labelCurrentTolerance_1E.Name = "labelCurrentTolerance_1E";
            // 
            // textCurrentTolerance_1E
            // 
            resources.ApplyResources(this.textCurrentTolerance_1E, "textCurrentTolerance_1E");
            this.textCurrentTolerance_1E.Name = "textCurrentTolerance_1E";
            this.textCurrentTolerance_1E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1E.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label33
            // 
            resources.ApplyResources(this.label33, "label33");
            this.label33.Name = "label33";
            // 
            // label34
            // 
            resources.ApplyResources(this.label34, "label34");
            this.label34.Name = "label34";
            // 
            // textCurrentWeight_1E
            // 
            resources.ApplyResources(this.textCurrentWeight_1E, "textCurrentWeight_1E");
            this.textCurrentWeight_1E.Name = "textCurrentWeight_1E";
            this.textCurrentWeight_1E.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1E.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1E
            // 
            resources.ApplyResources(this.switchCurrentCheck_1E, "switchCurrentCheck_1E");
            this.switchCurrentCheck_1E.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1E.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1E.Name = "switchCurrentCheck_1E";
            this.switchCurrentCheck_1E.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1E.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1E.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label35
            // 
            resources.ApplyResources(this.label35, "label35");
            this.label35.Name = "label35";
            // 
            // label36
            // 
            resources.ApplyResources(this.label36, "label36");
            this.label36.Name = "label36";
            // 
            // panel2D
            // 
            resources.ApplyResources(this.panel2D, "panel2D");
            this.panel2D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2D.Controls.Add(this.but2D_Weight_Set);
            this.panel2D.Controls.Add(this.but2D_Set);
            this.panel2D.Controls.Add(this.labelCurrentTolerance_2D);
            this.panel2D.Controls.Add(this.textCurrentTolerance_2D);
            this.panel2D.Controls.Add(this.label49);
            this.panel2D.Controls.Add(this.label50);
            this.panel2D.Controls.Add(this.textCurrentWeight_2D);
            this.panel2D.Controls.Add(this.switchCurrentCheck_2D);
            this.panel2D.Controls.Add(this.label51);
            this.panel2D.Controls.Add(this.label52);
            this.panel2D.Name = "panel2D";
            // 
            // but2D_Weight_Set
            // 
            resources.ApplyResources(this.but2D_Weight_Set, "but2D_Weight_Set");
            this.but2D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2D_Weight_Set.Name = "but2D_Weight_Set";
            this.but2D_Weight_Set.UseVisualStyleBackColor = true;
            this.but2D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2D_Set
            // 
            resources.ApplyResources(this.but2D_Set, "but2D_Set");
            this.but2D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2D_Set.Name = "but2D_Set";
            this.but2D_Set.UseVisualStyleBackColor = true;
            this.but2D_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2D
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2D, "labelCurrentTolerance_2D");
            this.labelCurrentTolerance_2D.Name = "labelCurrentTolerance_2D";
            // 
            // textCurrentTolerance_2D
            // 
            resources.ApplyResources(this.textCurrentTolerance_2D, "textCurrentTolerance_2D");
            this.textCurrentTolerance_2D.Name = "textCurrentTolerance_2D";
            this.textCurrentTolerance_2D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2D.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label49
            // 
            resources.ApplyResources(this.label49, "label49");
            this.label49.Name = "label49";
            // 
            // label50
            // 
            resources.ApplyResources(this.label50, "label50");
            this.label50.Name = "label50";
            // 
            // textCurrentWeight_2D
            // 
            resources.ApplyResources(this.textCurrentWeight_2D, "textCurrentWeight_2D");
            this.textCurrentWeight_2D.Name = "textCurrentWeight_2D";
            this.textCurrentWeight_2D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2D.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2D
            // 
            resources.ApplyResources(this.switchCurrentCheck_2D, "switchCurrentCheck_2D");
            this.switchCurrentCheck_2D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2D.Name = "switchCurrentCheck_2D";
            this.switchCurrentCheck_2D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2D.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2D.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label51
            // 
            resources.ApplyResources(this.label51, "label51");
            this.label51.Name = "label51";
            // 
            // label52
            // 
            resources.ApplyResources(this.label52, "label52");
            this.label52.Name = "label52";
            // 
            // panel1D
            // 
            resources.ApplyResources(this.panel1D, "panel1D");
            this.panel1D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1D.Controls.Add(this.but1D_Weight_Set);
            this.panel1D.Controls.Add(this.but1D_Set);
            this.panel1D.Controls.Add(this.labelCurrentTolerance_1D);
            this.panel1D.Controls.Add(this.textCurrentTolerance_1D);
            this.panel1D.Controls.Add(this.label28);
            this.panel1D.Controls.Add(this.label29);
            this.panel1D.Controls.Add(this.textCurrentWeight_1D);
            this.panel1D.Controls.Add(this.switchCurrentCheck_1D);
            this.panel1D.Controls.Add(this.label30);
            this.panel1D.Controls.Add(this.label31);
            this.panel1D.Name = "panel1D";
            // 
            // but1D_Weight_Set
            // 
            resources.ApplyResources(this.but1D_Weight_Set, "but1D_Weight_Set");
            this.but1D_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1D_Weight_Set.Name = "but1D_Weight_Set";
            this.but1D_Weight_Set.UseVisualStyleBackColor = true;
            this.but1D_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1D_Set
            // 
            resources.ApplyResources(this.but1D_Set, "but1D_Set");
            this.but1D_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1D_Set.Name = "but1D_Set";
            this.but1D_Set.UseVisualStyleBackColor = true;
            this.but1D_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1D
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1D, "labelCurrentTolerance_1D");
            this.labelCurrentTolerance_1D.Name = "labelCurrentTolerance_1D";
            // 
            // textCurrentTolerance_1D
            // 
            resources.ApplyResources(this.textCurrentTolerance_1D, "textCurrentTolerance_1D");
            this.textCurrentTolerance_1D.Name = "textCurrentTolerance_1D";
            this.textCurrentTolerance_1D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1D.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label28
            // 
            resources.ApplyResources(this.label28, "label28");
            this.label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            // 
            // textCurrentWeight_1D
            // 
            resources.ApplyResources(this.textCurrentWeight_1D, "textCurrentWeight_1D");
            this.textCurrentWeight_1D.Name = "textCurrentWeight_1D";
            this.textCurrentWeight_1D.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1D.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1D
            // 
            resources.ApplyResources(this.switchCurrentCheck_1D, "switchCurrentCheck_1D");
            this.switchCurrentCheck_1D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1D.Name = "switchCurrentCheck_1D";
            this.switchCurrentCheck_1D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1D.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1D.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label30
            // 
            resources.ApplyResources(this.label30, "label30");
            this.label30.Name = "label30";
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // panel2C
            // 
            resources.ApplyResources(this.panel2C, "panel2C");
            this.panel2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2C.Controls.Add(this.but2C_Weight_Set);
            this.panel2C.Controls.Add(this.but2C_Set);
            this.panel2C.Controls.Add(this.labelCurrentTolerance_2C);
            this.panel2C.Controls.Add(this.textCurrentTolerance_2C);
            this.panel2C.Controls.Add(this.label54);
            this.panel2C.Controls.Add(this.label55);
            this.panel2C.Controls.Add(this.textCurrentWeight_2C);
            this.panel2C.Controls.Add(this.switchCurrentCheck_2C);
            this.panel2C.Controls.Add(this.label57);
            this.panel2C.Controls.Add(this.label58);
            this.panel2C.Name = "panel2C";
            // 
            // but2C_Weight_Set
            // 
            resources.ApplyResources(this.but2C_Weight_Set, "but2C_Weight_Set");
            this.but2C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2C_Weight_Set.Name = "but2C_Weight_Set";
            this.but2C_Weight_Set.UseVisualStyleBackColor = true;
            this.but2C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2C_Set
            // 
            resources.ApplyResources(this.but2C_Set, "but2C_Set");
            this.but2C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2C_Set.Name = "but2C_Set";
            this.but2C_Set.UseVisualStyleBackColor = true;
            this.but2C_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2C
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2C, "labelCurrentTolerance_2C");
            this.labelCurrentTolerance_2C.Name = "labelCurrentTolerance_2C";
            // 
            // textCurrentTolerance_2C
            // 
            resources.ApplyResources(this.textCurrentTolerance_2C, "textCurrentTolerance_2C");
            this.textCurrentTolerance_2C.Name = "textCurrentTolerance_2C";
            this.textCurrentTolerance_2C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2C.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label54
            // 
            resources.ApplyResources(this.label54, "label54");
            this.label54.Name = "label54";
            // 
            // label55
            // 
            resources.ApplyResources(this.label55, "label55");
            this.label55.Name = "label55";
            // 
            // textCurrentWeight_2C
            // 
            resources.ApplyResources(this.textCurrentWeight_2C, "textCurrentWeight_2C");
            this.textCurrentWeight_2C.Name = "textCurrentWeight_2C";
            this.textCurrentWeight_2C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2C.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2C
            // 
            resources.ApplyResources(this.switchCurrentCheck_2C, "switchCurrentCheck_2C");
            this.switchCurrentCheck_2C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2C.Name = "switchCurrentCheck_2C";
            this.switchCurrentCheck_2C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2C.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2C.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label57
            // 
            resources.ApplyResources(this.label57, "label57");
            this.label57.Name = "label57";
            // 
            // label58
            // 
            resources.ApplyResources(this.label58, "label58");
            this.label58.Name = "label58";
            // 
            // panel1C
            // 
            resources.ApplyResources(this.panel1C, "panel1C");
            this.panel1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1C.Controls.Add(this.but1C_Weight_Set);
            this.panel1C.Controls.Add(this.but1C_Set);
            this.panel1C.Controls.Add(this.labelCurrentTolerance_1C);
            this.panel1C.Controls.Add(this.textCurrentTolerance_1C);
            this.panel1C.Controls.Add(this.label23);
            this.panel1C.Controls.Add(this.label24);
            this.panel1C.Controls.Add(this.textCurrentWeight_1C);
            this.panel1C.Controls.Add(this.switchCurrentCheck_1C);
            this.panel1C.Controls.Add(this.label25);
            this.panel1C.Controls.Add(this.label26);
            this.panel1C.Name = "panel1C";
            // 
            // but1C_Weight_Set
            // 
            resources.ApplyResources(this.but1C_Weight_Set, "but1C_Weight_Set");
            this.but1C_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1C_Weight_Set.Name = "but1C_Weight_Set";
            this.but1C_Weight_Set.UseVisualStyleBackColor = true;
            this.but1C_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1C_Set
            // 
            resources.ApplyResources(this.but1C_Set, "but1C_Set");
            this.but1C_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1C_Set.Name = "but1C_Set";
            this.but1C_Set.UseVisualStyleBackColor = true;
            this.but1C_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1C
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1C, "labelCurrentTolerance_1C");
            this.labelCurrentTolerance_1C.Name = "labelCurrentTolerance_1C";
            // 
            // textCurrentTolerance_1C
            // 
            resources.ApplyResources(this.textCurrentTolerance_1C, "textCurrentTolerance_1C");
            this.textCurrentTolerance_1C.Name = "textCurrentTolerance_1C";
            this.textCurrentTolerance_1C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1C.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label23
            // 
            resources.ApplyResources(this.label23, "label23");
            this.label23.Name = "label23";
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // textCurrentWeight_1C
            // 
            resources.ApplyResources(this.textCurrentWeight_1C, "textCurrentWeight_1C");
            this.textCurrentWeight_1C.Name = "textCurrentWeight_1C";
            this.textCurrentWeight_1C.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1C.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1C
            // 
            resources.ApplyResources(this.switchCurrentCheck_1C, "switchCurrentCheck_1C");
            this.switchCurrentCheck_1C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1C.Name = "switchCurrentCheck_1C";
            this.switchCurrentCheck_1C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1C.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1C.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // label26
            // 
            resources.ApplyResources(this.label26, "label26");
            this.label26.Name = "label26";
            // 
            // panel2B
            // 
            resources.ApplyResources(this.panel2B, "panel2B");
            this.panel2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2B.Controls.Add(this.but2B_Weight_Set);
            this.panel2B.Controls.Add(this.but2B_Set);
            this.panel2B.Controls.Add(this.labelCurrentTolerance_2B);
            this.panel2B.Controls.Add(this.textCurrentTolerance_2B);
            this.panel2B.Controls.Add(this.label61);
            this.panel2B.Controls.Add(this.label62);
            this.panel2B.Controls.Add(this.textCurrentWeight_2B);
            this.panel2B.Controls.Add(this.switchCurrentCheck_2B);
            this.panel2B.Controls.Add(this.label63);
            this.panel2B.Controls.Add(this.label64);
            this.panel2B.Name = "panel2B";
            // 
            // but2B_Weight_Set
            // 
            resources.ApplyResources(this.but2B_Weight_Set, "but2B_Weight_Set");
            this.but2B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2B_Weight_Set.Name = "but2B_Weight_Set";
            this.but2B_Weight_Set.UseVisualStyleBackColor = true;
            this.but2B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2B_Set
            // 
            resources.ApplyResources(this.but2B_Set, "but2B_Set");
            this.but2B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2B_Set.Name = "but2B_Set";
            this.but2B_Set.UseVisualStyleBackColor = true;
            this.but2B_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2B
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2B, "labelCurrentTolerance_2B");
            this.labelCurrentTolerance_2B.Name = "labelCurrentTolerance_2B";
            // 
            // textCurrentTolerance_2B
            // 
            resources.ApplyResources(this.textCurrentTolerance_2B, "textCurrentTolerance_2B");
            this.textCurrentTolerance_2B.Name = "textCurrentTolerance_2B";
            this.textCurrentTolerance_2B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2B.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label61
            // 
            resources.ApplyResources(this.label61, "label61");
            this.label61.Name = "label61";
            // 
            // label62
            // 
            resources.ApplyResources(this.label62, "label62");
            this.label62.Name = "label62";
            // 
            // textCurrentWeight_2B
            // 
            resources.ApplyResources(this.textCurrentWeight_2B, "textCurrentWeight_2B");
            this.textCurrentWeight_2B.Name = "textCurrentWeight_2B";
            this.textCurrentWeight_2B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2B.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2B
            // 
            resources.ApplyResources(this.switchCurrentCheck_2B, "switchCurrentCheck_2B");
            this.switchCurrentCheck_2B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2B.Name = "switchCurrentCheck_2B";
            this.switchCurrentCheck_2B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2B.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2B.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label63
            // 
            resources.ApplyResources(this.label63, "label63");
            this.label63.Name = "label63";
            // 
            // label64
            // 
            resources.ApplyResources(this.label64, "label64");
            this.label64.Name = "label64";
            // 
            // panel2A
            // 
            resources.ApplyResources(this.panel2A, "panel2A");
            this.panel2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2A.Controls.Add(this.but2A_Weight_Set);
            this.panel2A.Controls.Add(this.but2A_Set);
            this.panel2A.Controls.Add(this.labelCurrentTolerance_2A);
            this.panel2A.Controls.Add(this.textCurrentTolerance_2A);
            this.panel2A.Controls.Add(this.label66);
            this.panel2A.Controls.Add(this.label67);
            this.panel2A.Controls.Add(this.textCurrentWeight_2A);
            this.panel2A.Controls.Add(this.switchCurrentCheck_2A);
            this.panel2A.Controls.Add(this.label68);
            this.panel2A.Controls.Add(this.label69);
            this.panel2A.Name = "panel2A";
            // 
            // but2A_Weight_Set
            // 
            resources.ApplyResources(this.but2A_Weight_Set, "but2A_Weight_Set");
            this.but2A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2A_Weight_Set.Name = "but2A_Weight_Set";
            this.but2A_Weight_Set.UseVisualStyleBackColor = true;
            this.but2A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but2A_Set
            // 
            resources.ApplyResources(this.but2A_Set, "but2A_Set");
            this.but2A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but2A_Set.Name = "but2A_Set";
            this.but2A_Set.UseVisualStyleBackColor = true;
            this.but2A_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_2A
            // 
            resources.ApplyResources(this.labelCurrentTolerance_2A, "labelCurrentTolerance_2A");
            this.labelCurrentTolerance_2A.Name = "labelCurrentTolerance_2A";
            // 
            // textCurrentTolerance_2A
            // 
            resources.ApplyResources(this.textCurrentTolerance_2A, "textCurrentTolerance_2A");
            this.textCurrentTolerance_2A.Name = "textCurrentTolerance_2A";
            this.textCurrentTolerance_2A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_2A.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label66
            // 
            resources.ApplyResources(this.label66, "label66");
            this.label66.Name = "label66";
            // 
            // label67
            // 
            resources.ApplyResources(this.label67, "label67");
            this.label67.Name = "label67";
            // 
            // textCurrentWeight_2A
            // 
            resources.ApplyResources(this.textCurrentWeight_2A, "textCurrentWeight_2A");
            this.textCurrentWeight_2A.Name = "textCurrentWeight_2A";
            this.textCurrentWeight_2A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_2A.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_2A
            // 
            resources.ApplyResources(this.switchCurrentCheck_2A, "switchCurrentCheck_2A");
            this.switchCurrentCheck_2A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_2A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_2A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_2A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_2A.Name = "switchCurrentCheck_2A";
            this.switchCurrentCheck_2A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_2A.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_2A.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label68
            // 
            resources.ApplyResources(this.label68, "label68");
            this.label68.Name = "label68";
            // 
            // label69
            // 
            resources.ApplyResources(this.label69, "label69");
            this.label69.Name = "label69";
            // 
            // panel1B
            // 
            resources.ApplyResources(this.panel1B, "panel1B");
            this.panel1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1B.Controls.Add(this.but1B_Weight_Set);
            this.panel1B.Controls.Add(this.but1B_Set);
            this.panel1B.Controls.Add(this.labelCurrentTolerance_1B);
            this.panel1B.Controls.Add(this.textCurrentTolerance_1B);
            this.panel1B.Controls.Add(this.label18);
            this.panel1B.Controls.Add(this.label19);
            this.panel1B.Controls.Add(this.textCurrentWeight_1B);
            this.panel1B.Controls.Add(this.switchCurrentCheck_1B);
            this.panel1B.Controls.Add(this.label20);
            this.panel1B.Controls.Add(this.label21);
            this.panel1B.Name = "panel1B";
            // 
            // but1B_Weight_Set
            // 
            resources.ApplyResources(this.but1B_Weight_Set, "but1B_Weight_Set");
            this.but1B_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1B_Weight_Set.Name = "but1B_Weight_Set";
            this.but1B_Weight_Set.UseVisualStyleBackColor = true;
            this.but1B_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1B_Set
            // 
            resources.ApplyResources(this.but1B_Set, "but1B_Set");
            this.but1B_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1B_Set.Name = "but1B_Set";
            this.but1B_Set.UseVisualStyleBackColor = true;
            this.but1B_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1B
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1B, "labelCurrentTolerance_1B");
            this.labelCurrentTolerance_1B.Name = "labelCurrentTolerance_1B";
            // 
            // textCurrentTolerance_1B
            // 
            resources.ApplyResources(this.textCurrentTolerance_1B, "textCurrentTolerance_1B");
            this.textCurrentTolerance_1B.Name = "textCurrentTolerance_1B";
            this.textCurrentTolerance_1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1B.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // textCurrentWeight_1B
            // 
            resources.ApplyResources(this.textCurrentWeight_1B, "textCurrentWeight_1B");
            this.textCurrentWeight_1B.Name = "textCurrentWeight_1B";
            this.textCurrentWeight_1B.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1B.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1B
            // 
            resources.ApplyResources(this.switchCurrentCheck_1B, "switchCurrentCheck_1B");
            this.switchCurrentCheck_1B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1B.Name = "switchCurrentCheck_1B";
            this.switchCurrentCheck_1B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1B.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1B.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // labelStringCheck_2E
            // 
            resources.ApplyResources(this.labelStringCheck_2E, "labelStringCheck_2E");
            this.labelStringCheck_2E.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2E.Name = "labelStringCheck_2E";
            // 
            // labelStringCheck_1E
            // 
            resources.ApplyResources(this.labelStringCheck_1E, "labelStringCheck_1E");
            this.labelStringCheck_1E.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1E.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1E.Name = "labelStringCheck_1E";
            // 
            // switchStringCheck_2E
            // 
            resources.ApplyResources(this.switchStringCheck_2E, "switchStringCheck_2E");
            this.switchStringCheck_2E.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2E.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2E.Name = "switchStringCheck_2E";
            this.switchStringCheck_2E.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2E.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2E.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_1E
            // 
            resources.ApplyResources(this.switchStringCheck_1E, "switchStringCheck_1E");
            this.switchStringCheck_1E.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1E.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1E.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1E.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1E.Name = "switchStringCheck_1E";
            this.switchStringCheck_1E.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1E.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1E.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2E
            // 
            resources.ApplyResources(this.labelSwitchON_2E, "labelSwitchON_2E");
            this.labelSwitchON_2E.Name = "labelSwitchON_2E";
            // 
            // labelSwitchON_1E
            // 
            resources.ApplyResources(this.labelSwitchON_1E, "labelSwitchON_1E");
            this.labelSwitchON_1E.Name = "labelSwitchON_1E";
            // 
            // labelSwitchOFF_2E
            // 
            resources.ApplyResources(this.labelSwitchOFF_2E, "labelSwitchOFF_2E");
            this.labelSwitchOFF_2E.Name = "labelSwitchOFF_2E";
            // 
            // labelSwitchOFF_1E
            // 
            resources.ApplyResources(this.labelSwitchOFF_1E, "labelSwitchOFF_1E");
            this.labelSwitchOFF_1E.Name = "labelSwitchOFF_1E";
            // 
            // labelStringCheck_2D
            // 
            resources.ApplyResources(this.labelStringCheck_2D, "labelStringCheck_2D");
            this.labelStringCheck_2D.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2D.Name = "labelStringCheck_2D";
            // 
            // labelStringCheck_1D
            // 
            resources.ApplyResources(this.labelStringCheck_1D, "labelStringCheck_1D");
            this.labelStringCheck_1D.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1D.Name = "labelStringCheck_1D";
            // 
            // switchStringCheck_2D
            // 
            resources.ApplyResources(this.switchStringCheck_2D, "switchStringCheck_2D");
            this.switchStringCheck_2D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2D.Name = "switchStringCheck_2D";
            this.switchStringCheck_2D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_1D
            // 
            resources.ApplyResources(this.switchStringCheck_1D, "switchStringCheck_1D");
            this.switchStringCheck_1D.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1D.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1D.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1D.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1D.Name = "switchStringCheck_1D";
            this.switchStringCheck_1D.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1D.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1D.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2D
            // 
            resources.ApplyResources(this.labelSwitchON_2D, "labelSwitchON_2D");
            this.labelSwitchON_2D.Name = "labelSwitchON_2D";
            // 
            // labelSwitchON_1D
            // 
            resources.ApplyResources(this.labelSwitchON_1D, "labelSwitchON_1D");
            this.labelSwitchON_1D.Name = "labelSwitchON_1D";
            // 
            // labelSwitchOFF_2D
            // 
            resources.ApplyResources(this.labelSwitchOFF_2D, "labelSwitchOFF_2D");
            this.labelSwitchOFF_2D.Name = "labelSwitchOFF_2D";
            // 
            // labelSwitchOFF_1D
            // 
            resources.ApplyResources(this.labelSwitchOFF_1D, "labelSwitchOFF_1D");
            this.labelSwitchOFF_1D.Name = "labelSwitchOFF_1D";
            // 
            // labelStringCheck_2C
            // 
            resources.ApplyResources(this.labelStringCheck_2C, "labelStringCheck_2C");
            this.labelStringCheck_2C.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2C.Name = "labelStringCheck_2C";
            // 
            // labelStringCheck_1C
            // 
            resources.ApplyResources(this.labelStringCheck_1C, "labelStringCheck_1C");
            this.labelStringCheck_1C.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1C.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1C.Name = "labelStringCheck_1C";
            // 
            // switchStringCheck_2C
            // 
            resources.ApplyResources(this.switchStringCheck_2C, "switchStringCheck_2C");
            this.switchStringCheck_2C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2C.Name = "switchStringCheck_2C";
            this.switchStringCheck_2C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_1C
            // 
            resources.ApplyResources(this.switchStringCheck_1C, "switchStringCheck_1C");
            this.switchStringCheck_1C.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1C.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1C.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1C.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1C.Name = "switchStringCheck_1C";
            this.switchStringCheck_1C.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1C.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1C.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2C
            // 
            resources.ApplyResources(this.labelSwitchON_2C, "labelSwitchON_2C");
            this.labelSwitchON_2C.Name = "labelSwitchON_2C";
            // 
            // labelSwitchON_1C
            // 
            resources.ApplyResources(this.labelSwitchON_1C, "labelSwitchON_1C");
            this.labelSwitchON_1C.Name = "labelSwitchON_1C";
            // 
            // labelSwitchOFF_2C
            // 
            resources.ApplyResources(this.labelSwitchOFF_2C, "labelSwitchOFF_2C");
            this.labelSwitchOFF_2C.Name = "labelSwitchOFF_2C";
            // 
            // labelSwitchOFF_1C
            // 
            resources.ApplyResources(this.labelSwitchOFF_1C, "labelSwitchOFF_1C");
            this.labelSwitchOFF_1C.Name = "labelSwitchOFF_1C";
            // 
            // labelStringCheck_2B
            // 
            resources.ApplyResources(this.labelStringCheck_2B, "labelStringCheck_2B");
            this.labelStringCheck_2B.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2B.Name = "labelStringCheck_2B";
            // 
            // labelStringCheck_1B
            // 
            resources.ApplyResources(this.labelStringCheck_1B, "labelStringCheck_1B");
            this.labelStringCheck_1B.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1B.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1B.Name = "labelStringCheck_1B";
            // 
            // switchStringCheck_2B
            // 
            resources.ApplyResources(this.switchStringCheck_2B, "switchStringCheck_2B");
            this.switchStringCheck_2B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2B.Name = "switchStringCheck_2B";
            this.switchStringCheck_2B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // switchStringCheck_1B
            // 
            resources.ApplyResources(this.switchStringCheck_1B, "switchStringCheck_1B");
            this.switchStringCheck_1B.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1B.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1B.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1B.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1B.Name = "switchStringCheck_1B";
            this.switchStringCheck_1B.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1B.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1B.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchON_2B
            // 
            resources.ApplyResources(this.labelSwitchON_2B, "labelSwitchON_2B");
            this.labelSwitchON_2B.Name = "labelSwitchON_2B";
            // 
            // labelSwitchON_1B
            // 
            resources.ApplyResources(this.labelSwitchON_1B, "labelSwitchON_1B");
            this.labelSwitchON_1B.Name = "labelSwitchON_1B";
            // 
            // labelSwitchOFF_2B
            // 
            resources.ApplyResources(this.labelSwitchOFF_2B, "labelSwitchOFF_2B");
            this.labelSwitchOFF_2B.Name = "labelSwitchOFF_2B";
            // 
            // labelSwitchOFF_1B
            // 
            resources.ApplyResources(this.labelSwitchOFF_1B, "labelSwitchOFF_1B");
            this.labelSwitchOFF_1B.Name = "labelSwitchOFF_1B";
            // 
            // panel1A
            // 
            resources.ApplyResources(this.panel1A, "panel1A");
            this.panel1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1A.Controls.Add(this.but1A_Weight_Set);
            this.panel1A.Controls.Add(this.but1A_Set);
            this.panel1A.Controls.Add(this.labelCurrentTolerance_1A);
            this.panel1A.Controls.Add(this.textCurrentTolerance_1A);
            this.panel1A.Controls.Add(this.labelCurrentWeight_1A);
            this.panel1A.Controls.Add(this.label80);
            this.panel1A.Controls.Add(this.textCurrentWeight_1A);
            this.panel1A.Controls.Add(this.switchCurrentCheck_1A);
            this.panel1A.Controls.Add(this.label45);
            this.panel1A.Controls.Add(this.label46);
            this.panel1A.Name = "panel1A";
            // 
            // but1A_Weight_Set
            // 
            resources.ApplyResources(this.but1A_Weight_Set, "but1A_Weight_Set");
            this.but1A_Weight_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1A_Weight_Set.Name = "but1A_Weight_Set";
            this.but1A_Weight_Set.UseVisualStyleBackColor = true;
            this.but1A_Weight_Set.Click += new System.EventHandler(this.butCurrentWeightSet_Click);
            // 
            // but1A_Set
            // 
            resources.ApplyResources(this.but1A_Set, "but1A_Set");
            this.but1A_Set.Cursor = System.Windows.Forms.Cursors.Hand;
            this.but1A_Set.Name = "but1A_Set";
            this.but1A_Set.UseVisualStyleBackColor = true;
            this.but1A_Set.Click += new System.EventHandler(this.butCurrentToleranceSet_Click);
            // 
            // labelCurrentTolerance_1A
            // 
            resources.ApplyResources(this.labelCurrentTolerance_1A, "labelCurrentTolerance_1A");
            this.labelCurrentTolerance_1A.Name = "labelCurrentTolerance_1A";
            // 
            // textCurrentTolerance_1A
            // 
            resources.ApplyResources(this.textCurrentTolerance_1A, "textCurrentTolerance_1A");
            this.textCurrentTolerance_1A.Name = "textCurrentTolerance_1A";
            this.textCurrentTolerance_1A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textCurrentTolerance_1A.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // labelCurrentWeight_1A
            // 
            resources.ApplyResources(this.labelCurrentWeight_1A, "labelCurrentWeight_1A");
            this.labelCurrentWeight_1A.Name = "labelCurrentWeight_1A";
            // 
            // label80
            // 
            resources.ApplyResources(this.label80, "label80");
            this.label80.Name = "label80";
            // 
            // textCurrentWeight_1A
            // 
            resources.ApplyResources(this.textCurrentWeight_1A, "textCurrentWeight_1A");
            this.textCurrentWeight_1A.Name = "textCurrentWeight_1A";
            this.textCurrentWeight_1A.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_USER_LIMITED_KeyPress);
            this.textCurrentWeight_1A.Leave += new System.EventHandler(this.textFloat3_USER_LIMITED_Leave);
            // 
            // switchCurrentCheck_1A
            // 
            resources.ApplyResources(this.switchCurrentCheck_1A, "switchCurrentCheck_1A");
            this.switchCurrentCheck_1A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchCurrentCheck_1A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchCurrentCheck_1A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchCurrentCheck_1A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchCurrentCheck_1A.Name = "switchCurrentCheck_1A";
            this.switchCurrentCheck_1A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchCurrentCheck_1A.OnColor = System.Drawing.Color.LightGreen;
            this.switchCurrentCheck_1A.Click += new System.EventHandler(this.switchCurrentCheck_Click);
            // 
            // label45
            // 
            resources.ApplyResources(this.label45, "label45");
            this.label45.Name = "label45";
            // 
            // label46
            // 
            resources.ApplyResources(this.label46, "label46");
            this.label46.Name = "label46";
            // 
            // labelStringCheck_2A
            // 
            resources.ApplyResources(this.labelStringCheck_2A, "labelStringCheck_2A");
            this.labelStringCheck_2A.BackColor = System.Drawing.Color.DarkGray;
            this.labelStringCheck_2A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_2A.Name = "labelStringCheck_2A";
            // 
            // switchStringCheck_2A
            // 
            resources.ApplyResources(this.switchStringCheck_2A, "switchStringCheck_2A");
            this.switchStringCheck_2A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_2A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_2A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_2A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_2A.Name = "switchStringCheck_2A";
            this.switchStringCheck_2A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_2A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_2A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelStringCheck_1A
            // 
            resources.ApplyResources(this.labelStringCheck_1A, "labelStringCheck_1A");
            this.labelStringCheck_1A.BackColor = System.Drawing.Color.Gainsboro;
            this.labelStringCheck_1A.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.labelStringCheck_1A.Name = "labelStringCheck_1A";
            // 
            // labelSwitchON_2A
            // 
            resources.ApplyResources(this.labelSwitchON_2A, "labelSwitchON_2A");
            this.labelSwitchON_2A.Name = "labelSwitchON_2A";
            // 
            // switchStringCheck_1A
            // 
            resources.ApplyResources(this.switchStringCheck_1A, "switchStringCheck_1A");
            this.switchStringCheck_1A.Border = NationalInstruments.UI.Border.SolidBlack;
            this.switchStringCheck_1A.CaptionBackColor = System.Drawing.Color.Transparent;
            this.switchStringCheck_1A.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.switchStringCheck_1A.CaptionForeColor = System.Drawing.SystemColors.ControlText;
            this.switchStringCheck_1A.Name = "switchStringCheck_1A";
            this.switchStringCheck_1A.OffColor = System.Drawing.Color.OrangeRed;
            this.switchStringCheck_1A.OnColor = System.Drawing.Color.LightGreen;
            this.switchStringCheck_1A.Click += new System.EventHandler(this.switchStringCheck_Click);
            // 
            // labelSwitchOFF_2A
            // 
            resources.ApplyResources(this.labelSwitchOFF_2A, "labelSwitchOFF_2A");
            this.labelSwitchOFF_2A.Name = "labelSwitchOFF_2A";
            // 
            // labelSwitchON_1A
            // 
            resources.ApplyResources(this.labelSwitchON_1A, "labelSwitchON_1A");
            this.labelSwitchON_1A.Name = "labelSwitchON_1A";
            // 
            // labelSwitchOFF_1A
            // 
            resources.ApplyResources(this.labelSwitchOFF_1A, "labelSwitchOFF_1A");
            this.labelSwitchOFF_1A.Name = "labelSwitchOFF_1A";
            // 
            // tabSTRINGS_SelftestWizard
            // 
            resources.ApplyResources(this.tabSTRINGS_SelftestWizard, "tabSTRINGS_SelftestWizard");
            this.tabSTRINGS_SelftestWizard.Controls.Add(this.panelSTRINGS_SelftestWizard);
            this.tabSTRINGS_SelftestWizard.Name = "tabSTRINGS_SelftestWizard";
            this.tabSTRINGS_SelftestWizard.UseVisualStyleBackColor = true;
            // 
            // panelSTRINGS_SelftestWizard
            // 
            resources.ApplyResources(this.panelSTRINGS_SelftestWizard, "panelSTRINGS_SelftestWizard");
            this.panelSTRINGS_SelftestWizard.Name = "panelSTRINGS_SelftestWizard";
            // 
            // tabPars
            // 
            resources.ApplyResources(this.tabPars, "tabPars");
            this.tabPars.Controls.Add(this.pictureBox21);
            this.tabPars.Controls.Add(this.checkWriteMarked);
            this.tabPars.Controls.Add(this.butWriteVARS);
            this.tabPars.Controls.Add(this.panelListVARSmenu);
            this.tabPars.Controls.Add(this.butReadVARS);
            this.tabPars.Controls.Add(this.gridPars);
            this.tabPars.Name = "tabPars";
            this.tabPars.UseVisualStyleBackColor = true;
            // 
            // pictureBox21
            // 
            resources.ApplyResources(this.pictureBox21, "pictureBox21");
            this.pictureBox21.BackColor = System.Drawing.Color.Red;
            this.pictureBox21.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.TabStop = false;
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
            resources.ApplyResources(this.butWriteVARS, "butWriteVARS");
            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.UseVisualStyleBackColor = true;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
            // 
            // panelListVARSmenu
            // 
            resources.ApplyResources(this.panelListVARSmenu, "panelListVARSmenu");
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label38);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            // 
            // label38
            // 
            resources.ApplyResources(this.label38, "label38");
            this.label38.Name = "label38";
            // 
            // butClearWRITE_Marked
            // 
            resources.ApplyResources(this.butClearWRITE_Marked, "butClearWRITE_Marked");
            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
            // 
            // butReadVARS
            // 
            resources.ApplyResources(this.butReadVARS, "butReadVARS");
            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
            // 
            // gridPars
            // 
            resources.ApplyResources(this.gridPars, "gridPars");
            this.gridPars.AllowUserToAddRows = false;
            this.gridPars.AllowUserToDeleteRows = false;
            this.gridPars.AllowUserToResizeColumns = false;
            this.gridPars.AllowUserToResizeRows = false;
            this.gridPars.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridPars.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridPars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn3,
            this.Column2});
            this.gridPars.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridPars.MultiSelect = false;
            this.gridPars.Name = "gridPars";
            this.gridPars.RowHeadersVisible = false;
            this.gridPars.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            this.gridPars.RowsDefaultCellStyle = dataGridViewCellStyle2;
            this.gridPars.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPARS_CellContentClick);
            this.gridPars.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPARS_CellContentClick);
            this.gridPars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellEndEdit);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.FillWeight = 138.2374F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn1, "dataGridViewTextBoxColumn1");
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.ReadOnly = true;
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.FillWeight = 122.7375F;
            resources.ApplyResources(this.dataGridViewTextBoxColumn3, "dataGridViewTextBoxColumn3");
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Column2
            // 
            this.Column2.FalseValue = "false";
            this.Column2.FillWeight = 41.61143F;
            resources.ApplyResources(this.Column2, "Column2");
            this.Column2.Name = "Column2";
            this.Column2.TrueValue = "read";
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Interval = 3000;
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // Workspace_Partner_FuseControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Partner_FuseControl";
            this.Leave += new System.EventHandler(this.Workspace_Partner_FuseControl_Leave);
            this.ParentChanged += new System.EventHandler(this.Workspace_Partner_FuseControl_ParentChanged);
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            this.tabStates.ResumeLayout(false);
            this.groupCurrentStates.ResumeLayout(false);
            this.groupCurrentStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_1E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Current_2A)).EndInit();
            this.groupStringStates.ResumeLayout(false);
            this.groupStringStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_String_1A)).EndInit();
            this.groupGlobalState.ResumeLayout(false);
            this.groupGlobalState.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Calibration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Autotest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Currents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_Strings)).EndInit();
            this.tabMeasures.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
            this.tabGlobalSettings.ResumeLayout(false);
            this.groupStringsSelfTest.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.switchDcStringsSelfTest_Set)).EndInit();
            this.groupAN1.ResumeLayout(false);
            this.groupAN1.PerformLayout();
            this.tabSTRINGS_Settings.ResumeLayout(false);
            this.panel2E.ResumeLayout(false);
            this.panel2E.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2E)).EndInit();
            this.panel1E.ResumeLayout(false);
            this.panel1E.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1E)).EndInit();
            this.panel2D.ResumeLayout(false);
            this.panel2D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2D)).EndInit();
            this.panel1D.ResumeLayout(false);
            this.panel1D.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1D)).EndInit();
            this.panel2C.ResumeLayout(false);
            this.panel2C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2C)).EndInit();
            this.panel1C.ResumeLayout(false);
            this.panel1C.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1C)).EndInit();
            this.panel2B.ResumeLayout(false);
            this.panel2B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2B)).EndInit();
            this.panel2A.ResumeLayout(false);
            this.panel2A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_2A)).EndInit();
            this.panel1B.ResumeLayout(false);
            this.panel1B.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1E)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1D)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1C)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2B)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1B)).EndInit();
            this.panel1A.ResumeLayout(false);
            this.panel1A.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.switchCurrentCheck_1A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_2A)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchStringCheck_1A)).EndInit();
            this.tabSTRINGS_SelftestWizard.ResumeLayout(false);
            this.tabPars.ResumeLayout(false);
            this.tabPars.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).EndInit();
            this.ResumeLayout(false);

        }
    }
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_Partner_CommBoard
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabID = new System.Windows.Forms.TabPage();
            this.picOnline = new System.Windows.Forms.PictureBox();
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
            this.tabStates = new System.Windows.Forms.TabPage();
            this.tabMeasures = new System.Windows.Forms.TabPage();
            this.tabPars = new System.Windows.Forms.TabPage();
            this.timerMonitoring = new System.Windows.Forms.Timer(this.components);
            this.gridMeasures = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupGlobalState = new CallaVio.Controls.Grouper();
            this.ledState_PMU_Presence = new System.Windows.Forms.PictureBox();
            this.label1001 = new System.Windows.Forms.Label();
            this.ledState_ExpBoard_Presence = new System.Windows.Forms.PictureBox();
            this.labelState_ExpBoard_Presence = new System.Windows.Forms.Label();
            this.ledState_WiFiBoard_Presence = new System.Windows.Forms.PictureBox();
            this.labelState_WiFiBoard_Presence = new System.Windows.Forms.Label();
            this.ledState_SD_State = new System.Windows.Forms.PictureBox();
            this.ledState_SD_Presence = new System.Windows.Forms.PictureBox();
            this.labelState_SD_State = new System.Windows.Forms.Label();
            this.labelState_SD_Presence = new System.Windows.Forms.Label();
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
            this.groupSPD_States = new CallaVio.Controls.Grouper();
            this.ledState_SPD_AC = new System.Windows.Forms.PictureBox();
            this.labelState_SPD_AC = new System.Windows.Forms.Label();
            this.ledState_SPD_DC_2 = new System.Windows.Forms.PictureBox();
            this.ledState_SPD_DC_1 = new System.Windows.Forms.PictureBox();
            this.labelState_SPD_DC_2 = new System.Windows.Forms.Label();
            this.labelState_SPD_DC_1 = new System.Windows.Forms.Label();
            this.ledState_OTH = new System.Windows.Forms.PictureBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label183 = new System.Windows.Forms.Label();
            this.label184 = new System.Windows.Forms.Label();
            this.switchSPD_AC_Used = new NationalInstruments.UI.WindowsForms.Switch();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.switchSPD_DC_1_Used = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchSPD_DC_2_Used = new NationalInstruments.UI.WindowsForms.Switch();
            this.tabANA_Settings = new System.Windows.Forms.TabPage();
            this.groupAN1 = new CallaVio.Controls.Grouper();
            this.label20 = new System.Windows.Forms.Label();
            this.textMU_AN1_Read = new System.Windows.Forms.TextBox();
            this.textMU_AN1 = new System.Windows.Forms.TextBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textOFFSET_AN1_Read = new System.Windows.Forms.TextBox();
            this.textOFFSET_AN1 = new System.Windows.Forms.TextBox();
            this.butAN1_Set = new System.Windows.Forms.Button();
            this.textGAIN_AN1_Read = new System.Windows.Forms.TextBox();
            this.label59 = new System.Windows.Forms.Label();
            this.textGAIN_AN1 = new System.Windows.Forms.TextBox();
            this.groupAN2 = new CallaVio.Controls.Grouper();
            this.label21 = new System.Windows.Forms.Label();
            this.textMU_AN2_Read = new System.Windows.Forms.TextBox();
            this.textMU_AN2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textOFFSET_AN2_Read = new System.Windows.Forms.TextBox();
            this.textOFFSET_AN2 = new System.Windows.Forms.TextBox();
            this.butAN2_Set = new System.Windows.Forms.Button();
            this.textGAIN_AN2_Read = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textGAIN_AN2 = new System.Windows.Forms.TextBox();
            this.switchAN1_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchPT1000_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchPT100_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchAN2_enable = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch2 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch3 = new NationalInstruments.UI.WindowsForms.Switch();
            this.grouper1 = new CallaVio.Controls.Grouper();
            this.grouper2 = new CallaVio.Controls.Grouper();
            this.grouper3 = new CallaVio.Controls.Grouper();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.grouper4 = new CallaVio.Controls.Grouper();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox8 = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox11 = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelAN1 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.switch6 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch7 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch8 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch9 = new NationalInstruments.UI.WindowsForms.Switch();
            this.grouper5 = new CallaVio.Controls.Grouper();
            this.label44 = new System.Windows.Forms.Label();
            this.textBox13 = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox16 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.textBox17 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.textBox18 = new System.Windows.Forms.TextBox();
            this.grouper6 = new CallaVio.Controls.Grouper();
            this.label47 = new System.Windows.Forms.Label();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.textBox22 = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.textBox23 = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.switch10 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch11 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch12 = new NationalInstruments.UI.WindowsForms.Switch();
            this.switch13 = new NationalInstruments.UI.WindowsForms.Switch();
            this.grouper7 = new CallaVio.Controls.Grouper();
            this.label64 = new System.Windows.Forms.Label();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.button5 = new System.Windows.Forms.Button();
            this.textBox29 = new System.Windows.Forms.TextBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.grouper8 = new CallaVio.Controls.Grouper();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox31 = new System.Windows.Forms.TextBox();
            this.textBox32 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.button6 = new System.Windows.Forms.Button();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.label70 = new System.Windows.Forms.Label();
            this.groupSPD_Settings = new CallaVio.Controls.Grouper();
            this.groupARC_FAULT_States = new CallaVio.Controls.Grouper();
            this.ledState_ARC_FAULT_DC_2 = new System.Windows.Forms.PictureBox();
            this.ledState_ARC_FAULT_DC_1 = new System.Windows.Forms.PictureBox();
            this.labelState_ARC_FAULT_DC_2 = new System.Windows.Forms.Label();
            this.labelState_ARC_FAULT_DC_1 = new System.Windows.Forms.Label();
            this.groupARC_FAULT_Settings = new CallaVio.Controls.Grouper();
            this.label17 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.switchARC_FAULT_DC_2_Used = new NationalInstruments.UI.WindowsForms.Switch();
            this.switchARC_FAULT_DC_1_Used = new NationalInstruments.UI.WindowsForms.Switch();
            this.tabDebug = new System.Windows.Forms.TabPage();
            this.groupDebug_AFD = new CallaVio.Controls.Grouper();
            this.label7 = new System.Windows.Forms.Label();
            this.butDebug_Reset_AFDalarms = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.switchDebug_Enable_AFDalarms = new NationalInstruments.UI.WindowsForms.Switch();
            this.groupSetup_ConfSettings = new CallaVio.Controls.Grouper();
            this.label268 = new System.Windows.Forms.Label();
            this.label269 = new System.Windows.Forms.Label();
            this.switchSetup_ParsMode = new NationalInstruments.UI.WindowsForms.Switch();
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms = new System.Windows.Forms.CheckBox();
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            this.groupID.SuspendLayout();
            this.groupPresence.SuspendLayout();
            this.tabStates.SuspendLayout();
            this.tabMeasures.SuspendLayout();
            this.tabPars.SuspendLayout();
            this.groupGlobalState.SuspendLayout();
            this.panelListVARSmenu.SuspendLayout();
            this.groupSPD_States.SuspendLayout();
            this.tabANA_Settings.SuspendLayout();
            this.groupAN1.SuspendLayout();
            this.groupAN2.SuspendLayout();
            this.groupSPD_Settings.SuspendLayout();
            this.groupARC_FAULT_States.SuspendLayout();
            this.groupARC_FAULT_Settings.SuspendLayout();
            this.tabDebug.SuspendLayout();
            this.groupDebug_AFD.SuspendLayout();
            this.groupSetup_ConfSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_PMU_Presence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ExpBoard_Presence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_WiFiBoard_Presence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SD_State)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SD_Presence)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_AC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_DC_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_DC_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OTH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_AC_Used)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_DC_1_Used)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_DC_2_Used)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchAN1_enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchPT1000_enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchPT100_enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchAN2_enable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ARC_FAULT_DC_2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ARC_FAULT_DC_1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchARC_FAULT_DC_2_Used)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchARC_FAULT_DC_1_Used)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDebug_Enable_AFDalarms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ParsMode)).BeginInit();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            this.rtextIDdata.Location = new System.Drawing.Point(8, 8);
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.Size = new System.Drawing.Size(420, 160);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabStates);
            this.tabMain.Controls.Add(this.tabMeasures);
            this.tabMain.Controls.Add(this.tabPars);
            this.tabMain.Controls.Add(this.tabANA_Settings);
            this.tabMain.Controls.Add(this.tabDebug);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabID
            // 
            this.tabID.Controls.Add(this.rtextIDdata);
            this.tabID.Controls.Add(this.picOnline);
            this.tabID.Controls.Add(this.groupID);
            this.tabID.Controls.Add(this.groupPresence);
            this.tabID.Name = "tabID";
            this.tabID.Text = "ID";
            this.tabID.AutoScroll = true;
            this.tabID.UseVisualStyleBackColor = true;
            // 
            // picOnline
            // 
            this.picOnline.Location = new System.Drawing.Point(434, 8);
            this.picOnline.Name = "picOnline";
            this.picOnline.Size = new System.Drawing.Size(24, 24);
            // 
            // groupID
            // 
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
            this.groupID.Location = new System.Drawing.Point(464, 8);
            this.groupID.Name = "groupID";
            this.groupID.Size = new System.Drawing.Size(454, 132);
            this.groupID.GroupTitle = "ID";
            // 
            // labelSupervisorSN
            // 
            this.labelSupervisorSN.Location = new System.Drawing.Point(8, 20);
            this.labelSupervisorSN.Name = "labelSupervisorSN";
            this.labelSupervisorSN.Size = new System.Drawing.Size(140, 20);
            this.labelSupervisorSN.Text = "Supervisor SN";
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(154, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(140, 20);
            this.label13.Text = "13";
            // 
            // labelWY
            // 
            this.labelWY.Location = new System.Drawing.Point(300, 20);
            this.labelWY.Name = "labelWY";
            this.labelWY.Size = new System.Drawing.Size(140, 20);
            this.labelWY.Text = "WY";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(8, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(140, 20);
            this.label10.Text = "10";
            // 
            // labelPN
            // 
            this.labelPN.Location = new System.Drawing.Point(154, 46);
            this.labelPN.Name = "labelPN";
            this.labelPN.Size = new System.Drawing.Size(140, 20);
            this.labelPN.Text = "PN";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(300, 46);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(140, 20);
            this.label8.Text = "8";
            // 
            // labelSN
            // 
            this.labelSN.Location = new System.Drawing.Point(8, 72);
            this.labelSN.Name = "labelSN";
            this.labelSN.Size = new System.Drawing.Size(140, 20);
            this.labelSN.Text = "SN";
            // 
            // labelFW
            // 
            this.labelFW.Location = new System.Drawing.Point(154, 72);
            this.labelFW.Name = "labelFW";
            this.labelFW.Size = new System.Drawing.Size(140, 20);
            this.labelFW.Text = "FW";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(300, 72);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(140, 20);
            this.label5.Text = "5";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(8, 98);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(140, 20);
            this.label6.Text = "6";
            // 
            // groupPresence
            // 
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
            this.groupPresence.Location = new System.Drawing.Point(8, 174);
            this.groupPresence.Name = "groupPresence";
            this.groupPresence.Size = new System.Drawing.Size(454, 132);
            this.groupPresence.GroupTitle = "Presence";
            // 
            // labelSupervisorLink
            // 
            this.labelSupervisorLink.Location = new System.Drawing.Point(8, 20);
            this.labelSupervisorLink.Name = "labelSupervisorLink";
            this.labelSupervisorLink.Size = new System.Drawing.Size(140, 20);
            this.labelSupervisorLink.Text = "Supervisor Link";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(154, 20);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(140, 20);
            this.label11.Text = "11";
            // 
            // labelRS485_Intercom_State
            // 
            this.labelRS485_Intercom_State.Location = new System.Drawing.Point(300, 20);
            this.labelRS485_Intercom_State.Name = "labelRS485_Intercom_State";
            this.labelRS485_Intercom_State.Size = new System.Drawing.Size(140, 20);
            this.labelRS485_Intercom_State.Text = "RS485 Intercom State";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(8, 46);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(140, 20);
            this.label9.Text = "9";
            // 
            // labelMsgCount
            // 
            this.labelMsgCount.Location = new System.Drawing.Point(154, 46);
            this.labelMsgCount.Name = "labelMsgCount";
            this.labelMsgCount.Size = new System.Drawing.Size(140, 20);
            this.labelMsgCount.Text = "Msg Count";
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(300, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(140, 20);
            this.label3.Text = "3";
            // 
            // labelName
            // 
            this.labelName.Location = new System.Drawing.Point(8, 72);
            this.labelName.Name = "labelName";
            this.labelName.Size = new System.Drawing.Size(140, 20);
            this.labelName.Text = "Name";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(154, 72);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(140, 20);
            this.label4.Text = "4";
            // 
            // labelInnerID
            // 
            this.labelInnerID.Location = new System.Drawing.Point(300, 72);
            this.labelInnerID.Name = "labelInnerID";
            this.labelInnerID.Size = new System.Drawing.Size(140, 20);
            this.labelInnerID.Text = "Inner ID";
            // 
            // labelPresence
            // 
            this.labelPresence.Location = new System.Drawing.Point(8, 98);
            this.labelPresence.Name = "labelPresence";
            this.labelPresence.Size = new System.Drawing.Size(140, 20);
            this.labelPresence.Text = "Presence";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(154, 98);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 20);
            this.label1.Text = "1";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(300, 98);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 20);
            this.label2.Text = "2";
            // 
            // tabStates
            // 
            this.tabStates.Controls.Add(this.groupGlobalState);
            this.tabStates.Controls.Add(this.groupSPD_States);
            this.tabStates.Controls.Add(this.groupARC_FAULT_States);
            this.tabStates.Name = "tabStates";
            this.tabStates.Text = "States";
            this.tabStates.AutoScroll = true;
            this.tabStates.UseVisualStyleBackColor = true;
            // 
            // tabMeasures
            // 
            this.tabMeasures.Controls.Add(this.gridMeasures);
            this.tabMeasures.Name = "tabMeasures";
            this.tabMeasures.Text = "Measures";
            this.tabMeasures.AutoScroll = true;
            this.tabMeasures.UseVisualStyleBackColor = true;
            // 
            // tabPars
            // 
            this.tabPars.Controls.Add(this.gridPars);
            this.tabPars.Controls.Add(this.panelListVARSmenu);
            this.tabPars.Name = "tabPars";
            this.tabPars.Text = "Pars";
            this.tabPars.AutoScroll = true;
            this.tabPars.UseVisualStyleBackColor = true;
            // 
            // timerMonitoring
            // 
            this.timerMonitoring.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // gridMeasures
            // 
            this.gridMeasures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.Column1,
                this.Column4,
                this.Column3});
            this.gridMeasures.AllowUserToAddRows = false;
            this.gridMeasures.Location = new System.Drawing.Point(8, 8);
            this.gridMeasures.Name = "gridMeasures";
            this.gridMeasures.Size = new System.Drawing.Size(700, 300);
            this.gridMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "Column4";
            this.Column4.Name = "Column4";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            // 
            // groupGlobalState
            // 
            this.groupGlobalState.Controls.Add(this.ledState_PMU_Presence);
            this.groupGlobalState.Controls.Add(this.label1001);
            this.groupGlobalState.Controls.Add(this.ledState_ExpBoard_Presence);
            this.groupGlobalState.Controls.Add(this.labelState_ExpBoard_Presence);
            this.groupGlobalState.Controls.Add(this.ledState_WiFiBoard_Presence);
            this.groupGlobalState.Controls.Add(this.labelState_WiFiBoard_Presence);
            this.groupGlobalState.Controls.Add(this.ledState_SD_State);
            this.groupGlobalState.Controls.Add(this.ledState_SD_Presence);
            this.groupGlobalState.Controls.Add(this.labelState_SD_State);
            this.groupGlobalState.Controls.Add(this.labelState_SD_Presence);
            this.groupGlobalState.Location = new System.Drawing.Point(8, 8);
            this.groupGlobalState.Name = "groupGlobalState";
            this.groupGlobalState.Size = new System.Drawing.Size(574, 88);
            this.groupGlobalState.GroupTitle = "Global State";
            // 
            // ledState_PMU_Presence
            // 
            this.ledState_PMU_Presence.Location = new System.Drawing.Point(8, 20);
            this.ledState_PMU_Presence.Name = "ledState_PMU_Presence";
            this.ledState_PMU_Presence.Size = new System.Drawing.Size(24, 24);
            // 
            // label1001
            // 
            this.label1001.Location = new System.Drawing.Point(38, 20);
            this.label1001.Name = "label1001";
            this.label1001.Size = new System.Drawing.Size(140, 20);
            this.label1001.Text = "1001";
            // 
            // ledState_ExpBoard_Presence
            // 
            this.ledState_ExpBoard_Presence.Location = new System.Drawing.Point(184, 20);
            this.ledState_ExpBoard_Presence.Name = "ledState_ExpBoard_Presence";
            this.ledState_ExpBoard_Presence.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_ExpBoard_Presence
            // 
            this.labelState_ExpBoard_Presence.Location = new System.Drawing.Point(214, 20);
            this.labelState_ExpBoard_Presence.Name = "labelState_ExpBoard_Presence";
            this.labelState_ExpBoard_Presence.Size = new System.Drawing.Size(140, 20);
            this.labelState_ExpBoard_Presence.Text = "State Exp Board Presence";
            // 
            // ledState_WiFiBoard_Presence
            // 
            this.ledState_WiFiBoard_Presence.Location = new System.Drawing.Point(360, 20);
            this.ledState_WiFiBoard_Presence.Name = "ledState_WiFiBoard_Presence";
            this.ledState_WiFiBoard_Presence.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_WiFiBoard_Presence
            // 
            this.labelState_WiFiBoard_Presence.Location = new System.Drawing.Point(390, 20);
            this.labelState_WiFiBoard_Presence.Name = "labelState_WiFiBoard_Presence";
            this.labelState_WiFiBoard_Presence.Size = new System.Drawing.Size(140, 20);
            this.labelState_WiFiBoard_Presence.Text = "State Wi Fi Board Presence";
            // 
            // ledState_SD_State
            // 
            this.ledState_SD_State.Location = new System.Drawing.Point(536, 20);
            this.ledState_SD_State.Name = "ledState_SD_State";
            this.ledState_SD_State.Size = new System.Drawing.Size(24, 24);
            // 
            // ledState_SD_Presence
            // 
            this.ledState_SD_Presence.Location = new System.Drawing.Point(8, 50);
            this.ledState_SD_Presence.Name = "ledState_SD_Presence";
            this.ledState_SD_Presence.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_SD_State
            // 
            this.labelState_SD_State.Location = new System.Drawing.Point(38, 50);
            this.labelState_SD_State.Name = "labelState_SD_State";
            this.labelState_SD_State.Size = new System.Drawing.Size(140, 20);
            this.labelState_SD_State.Text = "State SD State";
            // 
            // labelState_SD_Presence
            // 
            this.labelState_SD_Presence.Location = new System.Drawing.Point(184, 50);
            this.labelState_SD_Presence.Name = "labelState_SD_Presence";
            this.labelState_SD_Presence.Size = new System.Drawing.Size(140, 20);
            this.labelState_SD_Presence.Text = "State SD Presence";
            // 
            // pictureBox21
            // 
            this.pictureBox21.Location = new System.Drawing.Point(8, 8);
            this.pictureBox21.Name = "pictureBox21";
            this.pictureBox21.Size = new System.Drawing.Size(24, 24);
            // 
            // checkWriteMarked
            // 
            this.checkWriteMarked.Location = new System.Drawing.Point(38, 8);
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.Size = new System.Drawing.Size(160, 22);
            this.checkWriteMarked.Text = "Write Marked";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
            // 
            // butWriteVARS
            // 
            this.butWriteVARS.Location = new System.Drawing.Point(204, 8);
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.Size = new System.Drawing.Size(120, 28);
            this.butWriteVARS.Text = "Write VARS";
            this.butWriteVARS.UseVisualStyleBackColor = true;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
            // 
            // panelListVARSmenu
            // 
            this.panelListVARSmenu.Controls.Add(this.pictureBox21);
            this.panelListVARSmenu.Controls.Add(this.checkWriteMarked);
            this.panelListVARSmenu.Controls.Add(this.butWriteVARS);
            this.panelListVARSmenu.Controls.Add(this.label38);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Controls.Add(this.butReadVARS);
            this.panelListVARSmenu.Location = new System.Drawing.Point(8, 314);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            this.panelListVARSmenu.Size = new System.Drawing.Size(484, 84);
            this.panelListVARSmenu.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label38
            // 
            this.label38.Location = new System.Drawing.Point(330, 8);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(140, 20);
            this.label38.Text = "38";
            // 
            // butClearWRITE_Marked
            // 
            this.butClearWRITE_Marked.Location = new System.Drawing.Point(8, 42);
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.Size = new System.Drawing.Size(120, 28);
            this.butClearWRITE_Marked.Text = "Clear WRITE Marked";
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
            // 
            // butReadVARS
            // 
            this.butReadVARS.Location = new System.Drawing.Point(134, 42);
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.Size = new System.Drawing.Size(120, 28);
            this.butReadVARS.Text = "Read VARS";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
            // 
            // gridPars
            // 
            this.gridPars.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn3,
                this.Column2});
            this.gridPars.AllowUserToAddRows = false;
            this.gridPars.Location = new System.Drawing.Point(8, 8);
            this.gridPars.Name = "gridPars";
            this.gridPars.Size = new System.Drawing.Size(700, 300);
            this.gridPars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellEndEdit);
            this.gridPars.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "data Grid View Text Box Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "data Grid View Text Box Column3";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            // 
            // Column2
            // 
            this.Column2.FalseValue = "false";
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            this.Column2.TrueValue = "read";
            // 
            // groupSPD_States
            // 
            this.groupSPD_States.Controls.Add(this.ledState_SPD_AC);
            this.groupSPD_States.Controls.Add(this.labelState_SPD_AC);
            this.groupSPD_States.Controls.Add(this.ledState_SPD_DC_2);
            this.groupSPD_States.Controls.Add(this.ledState_SPD_DC_1);
            this.groupSPD_States.Controls.Add(this.labelState_SPD_DC_2);
            this.groupSPD_States.Controls.Add(this.labelState_SPD_DC_1);
            this.groupSPD_States.Controls.Add(this.ledState_OTH);
            this.groupSPD_States.Location = new System.Drawing.Point(8, 102);
            this.groupSPD_States.Name = "groupSPD_States";
            this.groupSPD_States.Size = new System.Drawing.Size(574, 58);
            this.groupSPD_States.GroupTitle = "SPD States";
            // 
            // ledState_SPD_AC
            // 
            this.ledState_SPD_AC.Location = new System.Drawing.Point(8, 20);
            this.ledState_SPD_AC.Name = "ledState_SPD_AC";
            this.ledState_SPD_AC.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_SPD_AC
            // 
            this.labelState_SPD_AC.Location = new System.Drawing.Point(38, 20);
            this.labelState_SPD_AC.Name = "labelState_SPD_AC";
            this.labelState_SPD_AC.Size = new System.Drawing.Size(140, 20);
            this.labelState_SPD_AC.Text = "State SPD AC";
            // 
            // ledState_SPD_DC_2
            // 
            this.ledState_SPD_DC_2.Location = new System.Drawing.Point(184, 20);
            this.ledState_SPD_DC_2.Name = "ledState_SPD_DC_2";
            this.ledState_SPD_DC_2.Size = new System.Drawing.Size(24, 24);
            // 
            // ledState_SPD_DC_1
            // 
            this.ledState_SPD_DC_1.Location = new System.Drawing.Point(214, 20);
            this.ledState_SPD_DC_1.Name = "ledState_SPD_DC_1";
            this.ledState_SPD_DC_1.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_SPD_DC_2
            // 
            this.labelState_SPD_DC_2.Location = new System.Drawing.Point(244, 20);
            this.labelState_SPD_DC_2.Name = "labelState_SPD_DC_2";
            this.labelState_SPD_DC_2.Size = new System.Drawing.Size(140, 20);
            this.labelState_SPD_DC_2.Text = "State SPD DC 2";
            // 
            // labelState_SPD_DC_1
            // 
            this.labelState_SPD_DC_1.Location = new System.Drawing.Point(390, 20);
            this.labelState_SPD_DC_1.Name = "labelState_SPD_DC_1";
            this.labelState_SPD_DC_1.Size = new System.Drawing.Size(140, 20);
            this.labelState_SPD_DC_1.Text = "State SPD DC 1";
            // 
            // ledState_OTH
            // 
            this.ledState_OTH.Location = new System.Drawing.Point(536, 20);
            this.ledState_OTH.Name = "ledState_OTH";
            this.ledState_OTH.Size = new System.Drawing.Size(24, 24);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(8, 20);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 20);
            this.label12.Text = "12";
            // 
            // label183
            // 
            this.label183.Location = new System.Drawing.Point(154, 20);
            this.label183.Name = "label183";
            this.label183.Size = new System.Drawing.Size(140, 20);
            this.label183.Text = "183";
            // 
            // label184
            // 
            this.label184.Location = new System.Drawing.Point(300, 20);
            this.label184.Name = "label184";
            this.label184.Size = new System.Drawing.Size(140, 20);
            this.label184.Text = "184";
            // 
            // switchSPD_AC_Used
            // 
            this.switchSPD_AC_Used.Location = new System.Drawing.Point(446, 20);
            this.switchSPD_AC_Used.Name = "switchSPD_AC_Used";
            this.switchSPD_AC_Used.Size = new System.Drawing.Size(40, 64);
            this.switchSPD_AC_Used.Click += new System.EventHandler(this.switchSPD_Used_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(8, 90);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.Text = "19";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(154, 90);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.Text = "18";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(300, 90);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.Text = "15";
            // 
            // switchSPD_DC_1_Used
            // 
            this.switchSPD_DC_1_Used.Location = new System.Drawing.Point(446, 90);
            this.switchSPD_DC_1_Used.Name = "switchSPD_DC_1_Used";
            this.switchSPD_DC_1_Used.Size = new System.Drawing.Size(40, 64);
            this.switchSPD_DC_1_Used.Click += new System.EventHandler(this.switchSPD_Used_Click);
            // 
            // switchSPD_DC_2_Used
            // 
            this.switchSPD_DC_2_Used.Location = new System.Drawing.Point(492, 90);
            this.switchSPD_DC_2_Used.Name = "switchSPD_DC_2_Used";
            this.switchSPD_DC_2_Used.Size = new System.Drawing.Size(40, 64);
            this.switchSPD_DC_2_Used.Click += new System.EventHandler(this.switchSPD_Used_Click);
            // 
            // tabANA_Settings
            // 
            this.tabANA_Settings.Controls.Add(this.groupAN1);
            this.tabANA_Settings.Controls.Add(this.groupAN2);
            this.tabANA_Settings.Controls.Add(this.groupSPD_Settings);
            this.tabANA_Settings.Controls.Add(this.groupARC_FAULT_Settings);
            this.tabANA_Settings.Name = "tabANA_Settings";
            this.tabANA_Settings.Text = "ANA Settings";
            this.tabANA_Settings.AutoScroll = true;
            this.tabANA_Settings.UseVisualStyleBackColor = true;
            // 
            // groupAN1
            // 
            this.groupAN1.Controls.Add(this.label20);
            this.groupAN1.Controls.Add(this.textMU_AN1_Read);
            this.groupAN1.Controls.Add(this.textMU_AN1);
            this.groupAN1.Controls.Add(this.label56);
            this.groupAN1.Controls.Add(this.textOFFSET_AN1_Read);
            this.groupAN1.Controls.Add(this.textOFFSET_AN1);
            this.groupAN1.Controls.Add(this.butAN1_Set);
            this.groupAN1.Controls.Add(this.textGAIN_AN1_Read);
            this.groupAN1.Controls.Add(this.label59);
            this.groupAN1.Controls.Add(this.textGAIN_AN1);
            this.groupAN1.Controls.Add(this.switchAN1_enable);
            this.groupAN1.Location = new System.Drawing.Point(8, 8);
            this.groupAN1.Name = "groupAN1";
            this.groupAN1.Size = new System.Drawing.Size(560, 160);
            this.groupAN1.GroupTitle = "AN1";
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 20);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.Text = "20";
            // 
            // textMU_AN1_Read
            // 
            this.textMU_AN1_Read.Location = new System.Drawing.Point(154, 20);
            this.textMU_AN1_Read.Name = "textMU_AN1_Read";
            this.textMU_AN1_Read.Size = new System.Drawing.Size(120, 22);
            this.textMU_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // textMU_AN1
            // 
            this.textMU_AN1.Location = new System.Drawing.Point(280, 20);
            this.textMU_AN1.Name = "textMU_AN1";
            this.textMU_AN1.Size = new System.Drawing.Size(120, 22);
            // 
            // label56
            // 
            this.label56.Location = new System.Drawing.Point(406, 20);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(140, 20);
            this.label56.Text = "56";
            // 
            // textOFFSET_AN1_Read
            // 
            this.textOFFSET_AN1_Read.Location = new System.Drawing.Point(8, 48);
            this.textOFFSET_AN1_Read.Name = "textOFFSET_AN1_Read";
            this.textOFFSET_AN1_Read.Size = new System.Drawing.Size(120, 22);
            this.textOFFSET_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // textOFFSET_AN1
            // 
            this.textOFFSET_AN1.Location = new System.Drawing.Point(134, 48);
            this.textOFFSET_AN1.Name = "textOFFSET_AN1";
            this.textOFFSET_AN1.Size = new System.Drawing.Size(120, 22);
            this.textOFFSET_AN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOFFSET_AN1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // butAN1_Set
            // 
            this.butAN1_Set.Location = new System.Drawing.Point(260, 48);
            this.butAN1_Set.Name = "butAN1_Set";
            this.butAN1_Set.Size = new System.Drawing.Size(120, 28);
            this.butAN1_Set.Text = "AN1 Set";
            this.butAN1_Set.UseVisualStyleBackColor = true;
            this.butAN1_Set.Click += new System.EventHandler(this.butAN1_Set_Click);
            // 
            // textGAIN_AN1_Read
            // 
            this.textGAIN_AN1_Read.Location = new System.Drawing.Point(386, 48);
            this.textGAIN_AN1_Read.Name = "textGAIN_AN1_Read";
            this.textGAIN_AN1_Read.Size = new System.Drawing.Size(120, 22);
            this.textGAIN_AN1_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // label59
            // 
            this.label59.Location = new System.Drawing.Point(8, 82);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(140, 20);
            this.label59.Text = "59";
            // 
            // textGAIN_AN1
            // 
            this.textGAIN_AN1.Location = new System.Drawing.Point(154, 82);
            this.textGAIN_AN1.Name = "textGAIN_AN1";
            this.textGAIN_AN1.Size = new System.Drawing.Size(120, 22);
            this.textGAIN_AN1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textGAIN_AN1.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // groupAN2
            // 
            this.groupAN2.Controls.Add(this.label21);
            this.groupAN2.Controls.Add(this.textMU_AN2_Read);
            this.groupAN2.Controls.Add(this.textMU_AN2);
            this.groupAN2.Controls.Add(this.label22);
            this.groupAN2.Controls.Add(this.textOFFSET_AN2_Read);
            this.groupAN2.Controls.Add(this.textOFFSET_AN2);
            this.groupAN2.Controls.Add(this.butAN2_Set);
            this.groupAN2.Controls.Add(this.textGAIN_AN2_Read);
            this.groupAN2.Controls.Add(this.label23);
            this.groupAN2.Controls.Add(this.textGAIN_AN2);
            this.groupAN2.Controls.Add(this.switchPT1000_enable);
            this.groupAN2.Controls.Add(this.switchPT100_enable);
            this.groupAN2.Controls.Add(this.switchAN2_enable);
            this.groupAN2.Location = new System.Drawing.Point(8, 174);
            this.groupAN2.Name = "groupAN2";
            this.groupAN2.Size = new System.Drawing.Size(560, 160);
            this.groupAN2.GroupTitle = "AN2";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(8, 20);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 20);
            this.label21.Text = "21";
            // 
            // textMU_AN2_Read
            // 
            this.textMU_AN2_Read.Location = new System.Drawing.Point(154, 20);
            this.textMU_AN2_Read.Name = "textMU_AN2_Read";
            this.textMU_AN2_Read.Size = new System.Drawing.Size(120, 22);
            this.textMU_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // textMU_AN2
            // 
            this.textMU_AN2.Location = new System.Drawing.Point(280, 20);
            this.textMU_AN2.Name = "textMU_AN2";
            this.textMU_AN2.Size = new System.Drawing.Size(120, 22);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(406, 20);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 20);
            this.label22.Text = "22";
            // 
            // textOFFSET_AN2_Read
            // 
            this.textOFFSET_AN2_Read.Location = new System.Drawing.Point(8, 48);
            this.textOFFSET_AN2_Read.Name = "textOFFSET_AN2_Read";
            this.textOFFSET_AN2_Read.Size = new System.Drawing.Size(120, 22);
            this.textOFFSET_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // textOFFSET_AN2
            // 
            this.textOFFSET_AN2.Location = new System.Drawing.Point(134, 48);
            this.textOFFSET_AN2.Name = "textOFFSET_AN2";
            this.textOFFSET_AN2.Size = new System.Drawing.Size(120, 22);
            this.textOFFSET_AN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textOFFSET_AN2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // butAN2_Set
            // 
            this.butAN2_Set.Location = new System.Drawing.Point(260, 48);
            this.butAN2_Set.Name = "butAN2_Set";
            this.butAN2_Set.Size = new System.Drawing.Size(120, 28);
            this.butAN2_Set.Text = "AN2 Set";
            this.butAN2_Set.UseVisualStyleBackColor = true;
            this.butAN2_Set.Click += new System.EventHandler(this.butAN2_Set_Click);
            // 
            // textGAIN_AN2_Read
            // 
            this.textGAIN_AN2_Read.Location = new System.Drawing.Point(386, 48);
            this.textGAIN_AN2_Read.Name = "textGAIN_AN2_Read";
            this.textGAIN_AN2_Read.Size = new System.Drawing.Size(120, 22);
            this.textGAIN_AN2_Read.TextChanged += new System.EventHandler(this.textAnalogicInputs_ReadValue_TextChanged);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 82);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(140, 20);
            this.label23.Text = "23";
            // 
            // textGAIN_AN2
            // 
            this.textGAIN_AN2.Location = new System.Drawing.Point(154, 82);
            this.textGAIN_AN2.Name = "textGAIN_AN2";
            this.textGAIN_AN2.Size = new System.Drawing.Size(120, 22);
            this.textGAIN_AN2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFloat3_KeyPress);
            this.textGAIN_AN2.Leave += new System.EventHandler(this.textFloat3_Leave);
            // 
            // switchAN1_enable
            // 
            this.switchAN1_enable.Location = new System.Drawing.Point(280, 82);
            this.switchAN1_enable.Name = "switchAN1_enable";
            this.switchAN1_enable.Size = new System.Drawing.Size(40, 64);
            this.switchAN1_enable.Click += new System.EventHandler(this.switchAN1_enable_Click);
            // 
            // switchPT1000_enable
            // 
            this.switchPT1000_enable.Location = new System.Drawing.Point(280, 82);
            this.switchPT1000_enable.Name = "switchPT1000_enable";
            this.switchPT1000_enable.Size = new System.Drawing.Size(40, 64);
            this.switchPT1000_enable.Click += new System.EventHandler(this.switchPT1000_enable_Click);
            // 
            // switchPT100_enable
            // 
            this.switchPT100_enable.Location = new System.Drawing.Point(326, 82);
            this.switchPT100_enable.Name = "switchPT100_enable";
            this.switchPT100_enable.Size = new System.Drawing.Size(40, 64);
            this.switchPT100_enable.Click += new System.EventHandler(this.switchPT100_enable_Click);
            // 
            // switchAN2_enable
            // 
            this.switchAN2_enable.Location = new System.Drawing.Point(372, 82);
            this.switchAN2_enable.Name = "switchAN2_enable";
            this.switchAN2_enable.Size = new System.Drawing.Size(40, 64);
            this.switchAN2_enable.Click += new System.EventHandler(this.switchAN2_enable_Click);
            // 
            // switch2
            // 
            this.switch2.Name = "switch2";
            // 
            // switch3
            // 
            this.switch3.Name = "switch3";
            // 
            // grouper1
            // 
            this.grouper1.Name = "grouper1";
            this.grouper1.GroupTitle = "1";
            // 
            // grouper2
            // 
            this.grouper2.Name = "grouper2";
            this.grouper2.GroupTitle = "2";
            // 
            // grouper3
            // 
            this.grouper3.Name = "grouper3";
            this.grouper3.GroupTitle = "3";
            // 
            // label24
            // 
            this.label24.Name = "label24";
            this.label24.Text = "24";
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            // 
            // textBox2
            // 
            this.textBox2.Name = "textBox2";
            // 
            // label25
            // 
            this.label25.Name = "label25";
            this.label25.Text = "25";
            // 
            // textBox3
            // 
            this.textBox3.Name = "textBox3";
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Text = "1";
            this.button1.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.Name = "textBox5";
            // 
            // label26
            // 
            this.label26.Name = "label26";
            this.label26.Text = "26";
            // 
            // textBox6
            // 
            this.textBox6.Name = "textBox6";
            // 
            // grouper4
            // 
            this.grouper4.Name = "grouper4";
            this.grouper4.GroupTitle = "4";
            // 
            // label27
            // 
            this.label27.Name = "label27";
            this.label27.Text = "27";
            // 
            // textBox7
            // 
            this.textBox7.Name = "textBox7";
            // 
            // textBox8
            // 
            this.textBox8.Name = "textBox8";
            // 
            // label28
            // 
            this.label28.Name = "label28";
            this.label28.Text = "28";
            // 
            // textBox9
            // 
            this.textBox9.Name = "textBox9";
            // 
            // textBox10
            // 
            this.textBox10.Name = "textBox10";
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Text = "2";
            this.button2.UseVisualStyleBackColor = true;
            // 
            // textBox11
            // 
            this.textBox11.Name = "textBox11";
            // 
            // label29
            // 
            this.label29.Name = "label29";
            this.label29.Text = "29";
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            // 
            // label32
            // 
            this.label32.Name = "label32";
            this.label32.Text = "32";
            // 
            // label31
            // 
            this.label31.Name = "label31";
            this.label31.Text = "31";
            // 
            // label30
            // 
            this.label30.Name = "label30";
            this.label30.Text = "30";
            // 
            // labelAN1
            // 
            this.labelAN1.Name = "labelAN1";
            this.labelAN1.Text = "AN1";
            // 
            // label36
            // 
            this.label36.Name = "label36";
            this.label36.Text = "36";
            // 
            // label37
            // 
            this.label37.Name = "label37";
            this.label37.Text = "37";
            // 
            // label39
            // 
            this.label39.Name = "label39";
            this.label39.Text = "39";
            // 
            // label40
            // 
            this.label40.Name = "label40";
            this.label40.Text = "40";
            // 
            // label41
            // 
            this.label41.Name = "label41";
            this.label41.Text = "41";
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.Text = "42";
            // 
            // label43
            // 
            this.label43.Name = "label43";
            this.label43.Text = "43";
            // 
            // switch6
            // 
            this.switch6.Name = "switch6";
            // 
            // switch7
            // 
            this.switch7.Name = "switch7";
            // 
            // switch8
            // 
            this.switch8.Name = "switch8";
            // 
            // switch9
            // 
            this.switch9.Name = "switch9";
            // 
            // grouper5
            // 
            this.grouper5.Name = "grouper5";
            this.grouper5.GroupTitle = "5";
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.Text = "44";
            // 
            // textBox13
            // 
            this.textBox13.Name = "textBox13";
            // 
            // textBox14
            // 
            this.textBox14.Name = "textBox14";
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.Text = "45";
            // 
            // textBox15
            // 
            this.textBox15.Name = "textBox15";
            // 
            // textBox16
            // 
            this.textBox16.Name = "textBox16";
            // 
            // button3
            // 
            this.button3.Name = "button3";
            this.button3.Text = "3";
            this.button3.UseVisualStyleBackColor = true;
            // 
            // textBox17
            // 
            this.textBox17.Name = "textBox17";
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Text = "46";
            // 
            // textBox18
            // 
            this.textBox18.Name = "textBox18";
            // 
            // grouper6
            // 
            this.grouper6.Name = "grouper6";
            this.grouper6.GroupTitle = "6";
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.Text = "47";
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.Text = "48";
            // 
            // textBox21
            // 
            this.textBox21.Name = "textBox21";
            // 
            // textBox22
            // 
            this.textBox22.Name = "textBox22";
            // 
            // button4
            // 
            this.button4.Name = "button4";
            this.button4.Text = "4";
            this.button4.UseVisualStyleBackColor = true;
            // 
            // textBox23
            // 
            this.textBox23.Name = "textBox23";
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.Text = "49";
            // 
            // textBox24
            // 
            this.textBox24.Name = "textBox24";
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.Text = "50";
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.Text = "53";
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.Text = "54";
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.Text = "55";
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.Text = "57";
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.Text = "58";
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.Text = "60";
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.Text = "61";
            // 
            // label62
            // 
            this.label62.Name = "label62";
            this.label62.Text = "62";
            // 
            // label63
            // 
            this.label63.Name = "label63";
            this.label63.Text = "63";
            // 
            // switch10
            // 
            this.switch10.Name = "switch10";
            // 
            // switch11
            // 
            this.switch11.Name = "switch11";
            // 
            // switch12
            // 
            this.switch12.Name = "switch12";
            // 
            // switch13
            // 
            this.switch13.Name = "switch13";
            // 
            // grouper7
            // 
            this.grouper7.Name = "grouper7";
            this.grouper7.GroupTitle = "7";
            // 
            // label64
            // 
            this.label64.Name = "label64";
            this.label64.Text = "64";
            // 
            // textBox25
            // 
            this.textBox25.Name = "textBox25";
            // 
            // textBox26
            // 
            this.textBox26.Name = "textBox26";
            // 
            // label65
            // 
            this.label65.Name = "label65";
            this.label65.Text = "65";
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            // 
            // textBox28
            // 
            this.textBox28.Name = "textBox28";
            // 
            // button5
            // 
            this.button5.Name = "button5";
            this.button5.Text = "5";
            this.button5.UseVisualStyleBackColor = true;
            // 
            // textBox29
            // 
            this.textBox29.Name = "textBox29";
            // 
            // label66
            // 
            this.label66.Name = "label66";
            this.label66.Text = "66";
            // 
            // textBox30
            // 
            this.textBox30.Name = "textBox30";
            // 
            // grouper8
            // 
            this.grouper8.Name = "grouper8";
            this.grouper8.GroupTitle = "8";
            // 
            // label67
            // 
            this.label67.Name = "label67";
            this.label67.Text = "67";
            // 
            // textBox31
            // 
            this.textBox31.Name = "textBox31";
            // 
            // textBox32
            // 
            this.textBox32.Name = "textBox32";
            // 
            // label68
            // 
            this.label68.Name = "label68";
            this.label68.Text = "68";
            // 
            // textBox33
            // 
            this.textBox33.Name = "textBox33";
            // 
            // textBox34
            // 
            this.textBox34.Name = "textBox34";
            // 
            // button6
            // 
            this.button6.Name = "button6";
            this.button6.Text = "6";
            this.button6.UseVisualStyleBackColor = true;
            // 
            // textBox35
            // 
            this.textBox35.Name = "textBox35";
            // 
            // label69
            // 
            this.label69.Name = "label69";
            this.label69.Text = "69";
            // 
            // textBox36
            // 
            this.textBox36.Name = "textBox36";
            // 
            // label70
            // 
            this.label70.Name = "label70";
            this.label70.Text = "70";
            // 
            // groupSPD_Settings
            // 
            this.groupSPD_Settings.Controls.Add(this.label12);
            this.groupSPD_Settings.Controls.Add(this.label183);
            this.groupSPD_Settings.Controls.Add(this.label184);
            this.groupSPD_Settings.Controls.Add(this.switchSPD_AC_Used);
            this.groupSPD_Settings.Controls.Add(this.label19);
            this.groupSPD_Settings.Controls.Add(this.label18);
            this.groupSPD_Settings.Controls.Add(this.label15);
            this.groupSPD_Settings.Controls.Add(this.switchSPD_DC_1_Used);
            this.groupSPD_Settings.Controls.Add(this.switchSPD_DC_2_Used);
            this.groupSPD_Settings.Location = new System.Drawing.Point(8, 340);
            this.groupSPD_Settings.Name = "groupSPD_Settings";
            this.groupSPD_Settings.Size = new System.Drawing.Size(546, 168);
            this.groupSPD_Settings.GroupTitle = "SPD Settings";
            // 
            // groupARC_FAULT_States
            // 
            this.groupARC_FAULT_States.Controls.Add(this.ledState_ARC_FAULT_DC_2);
            this.groupARC_FAULT_States.Controls.Add(this.ledState_ARC_FAULT_DC_1);
            this.groupARC_FAULT_States.Controls.Add(this.labelState_ARC_FAULT_DC_2);
            this.groupARC_FAULT_States.Controls.Add(this.labelState_ARC_FAULT_DC_1);
            this.groupARC_FAULT_States.Location = new System.Drawing.Point(588, 102);
            this.groupARC_FAULT_States.Name = "groupARC_FAULT_States";
            this.groupARC_FAULT_States.Size = new System.Drawing.Size(368, 58);
            this.groupARC_FAULT_States.GroupTitle = "ARC FAULT States";
            // 
            // ledState_ARC_FAULT_DC_2
            // 
            this.ledState_ARC_FAULT_DC_2.Location = new System.Drawing.Point(8, 20);
            this.ledState_ARC_FAULT_DC_2.Name = "ledState_ARC_FAULT_DC_2";
            this.ledState_ARC_FAULT_DC_2.Size = new System.Drawing.Size(24, 24);
            // 
            // ledState_ARC_FAULT_DC_1
            // 
            this.ledState_ARC_FAULT_DC_1.Location = new System.Drawing.Point(38, 20);
            this.ledState_ARC_FAULT_DC_1.Name = "ledState_ARC_FAULT_DC_1";
            this.ledState_ARC_FAULT_DC_1.Size = new System.Drawing.Size(24, 24);
            // 
            // labelState_ARC_FAULT_DC_2
            // 
            this.labelState_ARC_FAULT_DC_2.Location = new System.Drawing.Point(68, 20);
            this.labelState_ARC_FAULT_DC_2.Name = "labelState_ARC_FAULT_DC_2";
            this.labelState_ARC_FAULT_DC_2.Size = new System.Drawing.Size(140, 20);
            this.labelState_ARC_FAULT_DC_2.Text = "State ARC FAULT DC 2";
            // 
            // labelState_ARC_FAULT_DC_1
            // 
            this.labelState_ARC_FAULT_DC_1.Location = new System.Drawing.Point(214, 20);
            this.labelState_ARC_FAULT_DC_1.Name = "labelState_ARC_FAULT_DC_1";
            this.labelState_ARC_FAULT_DC_1.Size = new System.Drawing.Size(140, 20);
            this.labelState_ARC_FAULT_DC_1.Text = "State ARC FAULT DC 1";
            // 
            // groupARC_FAULT_Settings
            // 
            this.groupARC_FAULT_Settings.Controls.Add(this.label17);
            this.groupARC_FAULT_Settings.Controls.Add(this.label34);
            this.groupARC_FAULT_Settings.Controls.Add(this.label35);
            this.groupARC_FAULT_Settings.Controls.Add(this.label51);
            this.groupARC_FAULT_Settings.Controls.Add(this.switchARC_FAULT_DC_2_Used);
            this.groupARC_FAULT_Settings.Controls.Add(this.switchARC_FAULT_DC_1_Used);
            this.groupARC_FAULT_Settings.Location = new System.Drawing.Point(8, 514);
            this.groupARC_FAULT_Settings.Name = "groupARC_FAULT_Settings";
            this.groupARC_FAULT_Settings.Size = new System.Drawing.Size(454, 124);
            this.groupARC_FAULT_Settings.GroupTitle = "ARC FAULT Settings";
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 20);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.Text = "17";
            // 
            // label34
            // 
            this.label34.Location = new System.Drawing.Point(154, 20);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(140, 20);
            this.label34.Text = "34";
            // 
            // label35
            // 
            this.label35.Location = new System.Drawing.Point(300, 20);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(140, 20);
            this.label35.Text = "35";
            // 
            // label51
            // 
            this.label51.Location = new System.Drawing.Point(8, 46);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(140, 20);
            this.label51.Text = "51";
            // 
            // switchARC_FAULT_DC_2_Used
            // 
            this.switchARC_FAULT_DC_2_Used.Location = new System.Drawing.Point(154, 46);
            this.switchARC_FAULT_DC_2_Used.Name = "switchARC_FAULT_DC_2_Used";
            this.switchARC_FAULT_DC_2_Used.Size = new System.Drawing.Size(40, 64);
            // 
            // switchARC_FAULT_DC_1_Used
            // 
            this.switchARC_FAULT_DC_1_Used.Location = new System.Drawing.Point(200, 46);
            this.switchARC_FAULT_DC_1_Used.Name = "switchARC_FAULT_DC_1_Used";
            this.switchARC_FAULT_DC_1_Used.Size = new System.Drawing.Size(40, 64);
            // 
            // tabDebug
            // 
            this.tabDebug.Controls.Add(this.groupDebug_AFD);
            this.tabDebug.Controls.Add(this.groupSetup_ConfSettings);
            this.tabDebug.Name = "tabDebug";
            this.tabDebug.Text = "Debug";
            this.tabDebug.AutoScroll = true;
            this.tabDebug.UseVisualStyleBackColor = true;
            // 
            // groupDebug_AFD
            // 
            this.groupDebug_AFD.Controls.Add(this.label7);
            this.groupDebug_AFD.Controls.Add(this.butDebug_Reset_AFDalarms);
            this.groupDebug_AFD.Controls.Add(this.label14);
            this.groupDebug_AFD.Controls.Add(this.label16);
            this.groupDebug_AFD.Controls.Add(this.label33);
            this.groupDebug_AFD.Controls.Add(this.switchDebug_Enable_AFDalarms);
            this.groupDebug_AFD.Location = new System.Drawing.Point(8, 8);
            this.groupDebug_AFD.Name = "groupDebug_AFD";
            this.groupDebug_AFD.Size = new System.Drawing.Size(434, 132);
            this.groupDebug_AFD.GroupTitle = "Debug AFD";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 20);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.Text = "7";
            // 
            // butDebug_Reset_AFDalarms
            // 
            this.butDebug_Reset_AFDalarms.Location = new System.Drawing.Point(154, 20);
            this.butDebug_Reset_AFDalarms.Name = "butDebug_Reset_AFDalarms";
            this.butDebug_Reset_AFDalarms.Size = new System.Drawing.Size(120, 28);
            this.butDebug_Reset_AFDalarms.Text = "Debug Reset AFDalarms";
            this.butDebug_Reset_AFDalarms.UseVisualStyleBackColor = true;
            this.butDebug_Reset_AFDalarms.Click += new System.EventHandler(this.butDebug_Reset_AFDalarms_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(280, 20);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.Text = "14";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(8, 54);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.Text = "16";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(154, 54);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 20);
            this.label33.Text = "33";
            // 
            // switchDebug_Enable_AFDalarms
            // 
            this.switchDebug_Enable_AFDalarms.Location = new System.Drawing.Point(300, 54);
            this.switchDebug_Enable_AFDalarms.Name = "switchDebug_Enable_AFDalarms";
            this.switchDebug_Enable_AFDalarms.Size = new System.Drawing.Size(40, 64);
            this.switchDebug_Enable_AFDalarms.Click += new System.EventHandler(this.switchDebug_Enable_AFDalarms_Click);
            // 
            // groupSetup_ConfSettings
            // 
            this.groupSetup_ConfSettings.Controls.Add(this.label268);
            this.groupSetup_ConfSettings.Controls.Add(this.label269);
            this.groupSetup_ConfSettings.Controls.Add(this.switchSetup_ParsMode);
            this.groupSetup_ConfSettings.Controls.Add(this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms);
            this.groupSetup_ConfSettings.Location = new System.Drawing.Point(448, 8);
            this.groupSetup_ConfSettings.Name = "groupSetup_ConfSettings";
            this.groupSetup_ConfSettings.Size = new System.Drawing.Size(520, 98);
            this.groupSetup_ConfSettings.GroupTitle = "Setup Conf Settings";
            // 
            // label268
            // 
            this.label268.Location = new System.Drawing.Point(8, 20);
            this.label268.Name = "label268";
            this.label268.Size = new System.Drawing.Size(140, 20);
            this.label268.Text = "268";
            // 
            // label269
            // 
            this.label269.Location = new System.Drawing.Point(154, 20);
            this.label269.Name = "label269";
            this.label269.Size = new System.Drawing.Size(140, 20);
            this.label269.Text = "269";
            // 
            // switchSetup_ParsMode
            // 
            this.switchSetup_ParsMode.Location = new System.Drawing.Point(300, 20);
            this.switchSetup_ParsMode.Name = "switchSetup_ParsMode";
            this.switchSetup_ParsMode.Size = new System.Drawing.Size(40, 64);
            // 
            // checkDebug_Reset_AFDalarms_ThenDisableAFDalarms
            // 
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.Location = new System.Drawing.Point(346, 20);
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.Name = "checkDebug_Reset_AFDalarms_ThenDisableAFDalarms";
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.Size = new System.Drawing.Size(160, 22);
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.Text = "Debug Reset AFDalarms Then Disable AFDalarms";
            this.checkDebug_Reset_AFDalarms_ThenDisableAFDalarms.UseVisualStyleBackColor = true;
            // 
            // Workspace_Partner_CommBoard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.ParentChanged += new System.EventHandler(this.Workspace_Partner_CommBoard_ParentChanged);
            this.Leave += new System.EventHandler(this.Workspace_Partner_CommBoard_Leave);
            this.Name = "Workspace_Partner_CommBoard";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_PMU_Presence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ExpBoard_Presence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_WiFiBoard_Presence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SD_State)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SD_Presence)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_AC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_DC_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_SPD_DC_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_OTH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_AC_Used)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_DC_1_Used)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSPD_DC_2_Used)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchAN1_enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchPT1000_enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchPT100_enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchAN2_enable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switch13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ARC_FAULT_DC_2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ledState_ARC_FAULT_DC_1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchARC_FAULT_DC_2_Used)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchARC_FAULT_DC_1_Used)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchDebug_Enable_AFDalarms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchSetup_ParsMode)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.tabID.PerformLayout();
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            this.tabStates.ResumeLayout(false);
            this.tabStates.PerformLayout();
            this.tabMeasures.ResumeLayout(false);
            this.tabMeasures.PerformLayout();
            this.tabPars.ResumeLayout(false);
            this.tabPars.PerformLayout();
            this.groupGlobalState.ResumeLayout(false);
            this.groupGlobalState.PerformLayout();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.groupSPD_States.ResumeLayout(false);
            this.groupSPD_States.PerformLayout();
            this.tabANA_Settings.ResumeLayout(false);
            this.tabANA_Settings.PerformLayout();
            this.groupAN1.ResumeLayout(false);
            this.groupAN1.PerformLayout();
            this.groupAN2.ResumeLayout(false);
            this.groupAN2.PerformLayout();
            this.groupSPD_Settings.ResumeLayout(false);
            this.groupSPD_Settings.PerformLayout();
            this.groupARC_FAULT_States.ResumeLayout(false);
            this.groupARC_FAULT_States.PerformLayout();
            this.groupARC_FAULT_Settings.ResumeLayout(false);
            this.groupARC_FAULT_Settings.PerformLayout();
            this.tabDebug.ResumeLayout(false);
            this.tabDebug.PerformLayout();
            this.groupDebug_AFD.ResumeLayout(false);
            this.groupDebug_AFD.PerformLayout();
            this.groupSetup_ConfSettings.ResumeLayout(false);
            this.groupSetup_ConfSettings.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

namespace QuadaTo.Workspaces
{
    partial class Workspace_Partner_BMS
    {
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MonitoringBar = new RenviLin.Aurora.ActiveBar();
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
            this.tabMeasures = new System.Windows.Forms.TabPage();
            this.tabPars = new System.Windows.Forms.TabPage();
            this.timerMonitoring_Measures = new System.Windows.Forms.Timer(this.components);
            this.gridMeasures = new System.Windows.Forms.DataGridView();
            this.pictureBox21 = new System.Windows.Forms.PictureBox();
            this.checkWriteMarked = new System.Windows.Forms.CheckBox();
            this.butWriteVARS = new System.Windows.Forms.Button();
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label38 = new System.Windows.Forms.Label();
            this.butClearWRITE_Marked = new System.Windows.Forms.Button();
            this.butReadVARS = new System.Windows.Forms.Button();
            this.gridPars = new System.Windows.Forms.DataGridView();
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
            this.label7 = new System.Windows.Forms.Label();
            this.textDataIndex_Measures = new System.Windows.Forms.TextBox();
            this.comboDataType_Measures = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.butMeasures_InsertData = new System.Windows.Forms.Button();
            this.butPars_InsertData = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.comboDataType_Pars = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textDataIndex_Pars = new System.Windows.Forms.TextBox();
            this.contextMenu_Measures = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedRowToolStripMenuItem_Measures = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_Pars = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedRowToolStripMenuItem_Pars = new System.Windows.Forms.ToolStripMenuItem();
            this.label16 = new System.Windows.Forms.Label();
            this.textDataName_Pars = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.textDataName_Measures = new System.Windows.Forms.TextBox();
            this.butDListSave_Measures = new System.Windows.Forms.Button();
            this.butDListLoad_Measures = new System.Windows.Forms.Button();
            this.butDListSave_Pars = new System.Windows.Forms.Button();
            this.butDListLoad_Pars = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.tabStates = new System.Windows.Forms.TabPage();
            this.tabIO = new System.Windows.Forms.TabPage();
            this.butDListSave_States = new System.Windows.Forms.Button();
            this.butDListLoad_States = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.textDataName_States = new System.Windows.Forms.TextBox();
            this.butStates_InsertData = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.comboDataType_StateSlots = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textDataIndex_States = new System.Windows.Forms.TextBox();
            this.gridStates = new System.Windows.Forms.DataGridView();
            this.butDListSave_IO = new System.Windows.Forms.Button();
            this.butDListLoad_IO = new System.Windows.Forms.Button();
            this.label21 = new System.Windows.Forms.Label();
            this.textDataName_IO = new System.Windows.Forms.TextBox();
            this.butIO_InsertData = new System.Windows.Forms.Button();
            this.label22 = new System.Windows.Forms.Label();
            this.comboPinType_IO = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textDataIndex_IO = new System.Windows.Forms.TextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.checkWriteMarked_IO = new System.Windows.Forms.CheckBox();
            this.butWrite_IO = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label30 = new System.Windows.Forms.Label();
            this.butClearWRITE_Marked_IO = new System.Windows.Forms.Button();
            this.butRead_IO = new System.Windows.Forms.Button();
            this.gridIO = new System.Windows.Forms.DataGridView();
            this.label31 = new System.Windows.Forms.Label();
            this.comboType_States = new System.Windows.Forms.ComboBox();
            this.timerMonitoring_States = new System.Windows.Forms.Timer(this.components);
            this.contextMenu_States = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedRowToolStripMenuItem_States = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenu_IO = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.deleteSelectedRowToolStripMenuItem_IO = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewCheckBoxColumn1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataGridViewTextBoxColumn9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn10 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelStates_Configure = new System.Windows.Forms.Panel();
            this.panelMeasures_Configure = new System.Windows.Forms.Panel();
            this.panelIO_Configure = new System.Windows.Forms.Panel();
            this.panelParameters_Configure = new System.Windows.Forms.Panel();
            this.label33 = new System.Windows.Forms.Label();
            this.textDataTag_Pars = new System.Windows.Forms.TextBox();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.chDataIndex = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chDataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.chDataType_Numeric = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_Pars_Tag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.butPars_LoadValues = new System.Windows.Forms.Button();
            this.tabGoGoRelays = new System.Windows.Forms.TabPage();
            this.labelGoGoRelays_Relay_Sel = new System.Windows.Forms.Label();
            this.comboGoGoRelays_Relay_Sel = new System.Windows.Forms.ComboBox();
            this.labelGoGoRelays_Relay_Mode = new System.Windows.Forms.Label();
            this.comboGoGoRelays_Relay_Mode = new System.Windows.Forms.ComboBox();
            this.labelGoGoRelays_Slot_Sel = new System.Windows.Forms.Label();
            this.comboGoGoRelays_Slot_Sel = new System.Windows.Forms.ComboBox();
            this.checkSlotEnable = new System.Windows.Forms.CheckBox();
            this.panelDaysOfWeek = new System.Windows.Forms.Panel();
            this.checkSUN = new System.Windows.Forms.CheckBox();
            this.checkMON = new System.Windows.Forms.CheckBox();
            this.checkTUE = new System.Windows.Forms.CheckBox();
            this.checkWED = new System.Windows.Forms.CheckBox();
            this.checkTHU = new System.Windows.Forms.CheckBox();
            this.checkFRI = new System.Windows.Forms.CheckBox();
            this.checkSAT = new System.Windows.Forms.CheckBox();
            this.labelGoGoRelays_Time_Start = new System.Windows.Forms.Label();
            this.textGoGoRelays_Time_Start = new System.Windows.Forms.TextBox();
            this.labelGoGoRelays_Time_Stop = new System.Windows.Forms.Label();
            this.textGoGoRelays_Time_Stop = new System.Windows.Forms.TextBox();
            this.butGoGoRelays_Set = new System.Windows.Forms.Button();
            this.butGoGoRelays_Reset_All = new System.Windows.Forms.Button();
            this.tabLogs = new System.Windows.Forms.TabPage();
            this.switchEventLog_Mode = new NationalInstruments.UI.WindowsForms.Switch();
            this.checkEventLog_RestrictSetupOnlyToSameModels = new System.Windows.Forms.CheckBox();
            this.butReadParameterChangesLog = new System.Windows.Forms.Button();
            this.butReadUpdatesLog = new System.Windows.Forms.Button();
            this.listParameterChangesLog = new System.Windows.Forms.ListView();
            this.tabMain.SuspendLayout();
            this.tabID.SuspendLayout();
            this.groupID.SuspendLayout();
            this.groupPresence.SuspendLayout();
            this.tabMeasures.SuspendLayout();
            this.tabPars.SuspendLayout();
            this.panelListVARSmenu.SuspendLayout();
            this.tabStates.SuspendLayout();
            this.tabIO.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panelStates_Configure.SuspendLayout();
            this.panelMeasures_Configure.SuspendLayout();
            this.panelIO_Configure.SuspendLayout();
            this.panelParameters_Configure.SuspendLayout();
            this.tabGoGoRelays.SuspendLayout();
            this.panelDaysOfWeek.SuspendLayout();
            this.tabLogs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIO)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchEventLog_Mode)).BeginInit();
            this.SuspendLayout();
            // 
            // MonitoringBar
            // 
            this.MonitoringBar.Location = new System.Drawing.Point(8, 8);
            this.MonitoringBar.Name = "MonitoringBar";
            this.MonitoringBar.Size = new System.Drawing.Size(200, 20);
            // 
            // rtextIDdata
            // 
            this.rtextIDdata.Location = new System.Drawing.Point(214, 8);
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.Size = new System.Drawing.Size(420, 160);
            // 
            // tabMain
            // 
            this.tabMain.Controls.Add(this.tabID);
            this.tabMain.Controls.Add(this.tabMeasures);
            this.tabMain.Controls.Add(this.tabPars);
            this.tabMain.Controls.Add(this.tabStates);
            this.tabMain.Controls.Add(this.tabIO);
            this.tabMain.Controls.Add(this.tabGoGoRelays);
            this.tabMain.Controls.Add(this.tabLogs);
            this.tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMain.Location = new System.Drawing.Point(0, 0);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabID
            // 
            this.tabID.Controls.Add(this.MonitoringBar);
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
            this.picOnline.Location = new System.Drawing.Point(640, 8);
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
            this.groupID.Location = new System.Drawing.Point(8, 174);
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
            this.groupPresence.Location = new System.Drawing.Point(468, 174);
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
            // tabMeasures
            // 
            this.tabMeasures.Controls.Add(this.gridMeasures);
            this.tabMeasures.Controls.Add(this.panelMeasures_Configure);
            this.tabMeasures.Name = "tabMeasures";
            this.tabMeasures.Text = "Measures";
            this.tabMeasures.AutoScroll = true;
            this.tabMeasures.UseVisualStyleBackColor = true;
            // 
            // tabPars
            // 
            this.tabPars.Controls.Add(this.gridPars);
            this.tabPars.Controls.Add(this.panelListVARSmenu);
            this.tabPars.Controls.Add(this.panelParameters_Configure);
            this.tabPars.Name = "tabPars";
            this.tabPars.Text = "Pars";
            this.tabPars.AutoScroll = true;
            this.tabPars.UseVisualStyleBackColor = true;
            // 
            // timerMonitoring_Measures
            // 
            this.timerMonitoring_Measures.Interval = 1000;
            this.timerMonitoring_Measures.Tick += new System.EventHandler(this.timerMonitoring_Tick);
            // 
            // gridMeasures
            // 
            this.gridMeasures.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn1,
                this.dataGridViewTextBoxColumn2,
                this.dataGridViewTextBoxColumn4,
                this.Column9,
                this.dataGridViewTextBoxColumn5});
            this.gridMeasures.AllowUserToAddRows = false;
            this.gridMeasures.Location = new System.Drawing.Point(8, 8);
            this.gridMeasures.Name = "gridMeasures";
            this.gridMeasures.Size = new System.Drawing.Size(700, 300);
            this.gridMeasures.ContextMenuStrip = this.contextMenu_Measures;
            this.gridMeasures.Dock = System.Windows.Forms.DockStyle.Fill;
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
                this.Column7,
                this.dataGridViewTextBoxColumn3,
                this.Column2,
                this.chDataIndex,
                this.chDataType,
                this.chDataType_Numeric,
                this.CH_Pars_Tag});
            this.gridPars.AllowUserToAddRows = false;
            this.gridPars.Location = new System.Drawing.Point(8, 8);
            this.gridPars.Name = "gridPars";
            this.gridPars.Size = new System.Drawing.Size(700, 300);
            this.gridPars.ContextMenuStrip = this.contextMenu_Pars;
            this.gridPars.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPars.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellEndEdit);
            this.gridPars.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridPars_CellContentClick);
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
            this.label70.Location = new System.Drawing.Point(8, 8);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(140, 20);
            this.label70.Text = "70";
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(154, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(140, 20);
            this.label7.Text = "7";
            // 
            // textDataIndex_Measures
            // 
            this.textDataIndex_Measures.Location = new System.Drawing.Point(300, 8);
            this.textDataIndex_Measures.Name = "textDataIndex_Measures";
            this.textDataIndex_Measures.Size = new System.Drawing.Size(120, 22);
            // 
            // comboDataType_Measures
            // 
            this.comboDataType_Measures.Location = new System.Drawing.Point(8, 36);
            this.comboDataType_Measures.Name = "comboDataType_Measures";
            this.comboDataType_Measures.Size = new System.Drawing.Size(140, 22);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(154, 36);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(140, 20);
            this.label12.Text = "12";
            // 
            // butMeasures_InsertData
            // 
            this.butMeasures_InsertData.Location = new System.Drawing.Point(300, 36);
            this.butMeasures_InsertData.Name = "butMeasures_InsertData";
            this.butMeasures_InsertData.Size = new System.Drawing.Size(120, 28);
            this.butMeasures_InsertData.Text = "Measures Insert Data";
            this.butMeasures_InsertData.UseVisualStyleBackColor = true;
            this.butMeasures_InsertData.Click += new System.EventHandler(this.butMeasures_InsertData_Click);
            // 
            // butPars_InsertData
            // 
            this.butPars_InsertData.Location = new System.Drawing.Point(8, 8);
            this.butPars_InsertData.Name = "butPars_InsertData";
            this.butPars_InsertData.Size = new System.Drawing.Size(120, 28);
            this.butPars_InsertData.Text = "Pars Insert Data";
            this.butPars_InsertData.UseVisualStyleBackColor = true;
            this.butPars_InsertData.Click += new System.EventHandler(this.butPars_InsertData_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(134, 8);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(140, 20);
            this.label14.Text = "14";
            // 
            // comboDataType_Pars
            // 
            this.comboDataType_Pars.Location = new System.Drawing.Point(280, 8);
            this.comboDataType_Pars.Name = "comboDataType_Pars";
            this.comboDataType_Pars.Size = new System.Drawing.Size(140, 22);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 42);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(140, 20);
            this.label15.Text = "15";
            // 
            // textDataIndex_Pars
            // 
            this.textDataIndex_Pars.Location = new System.Drawing.Point(154, 42);
            this.textDataIndex_Pars.Name = "textDataIndex_Pars";
            this.textDataIndex_Pars.Size = new System.Drawing.Size(120, 22);
            // 
            // contextMenu_Measures
            // 
            this.contextMenu_Measures.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deleteSelectedRowToolStripMenuItem_Measures});
            this.contextMenu_Measures.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Measures_Opening);
            // 
            // deleteSelectedRowToolStripMenuItem_Measures
            // 
            this.deleteSelectedRowToolStripMenuItem_Measures.Name = "deleteSelectedRowToolStripMenuItem_Measures";
            this.deleteSelectedRowToolStripMenuItem_Measures.Text = "delete Selected Row Tool Strip Menu Item Measures";
            this.deleteSelectedRowToolStripMenuItem_Measures.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_Click);
            // 
            // contextMenu_Pars
            // 
            this.contextMenu_Pars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deleteSelectedRowToolStripMenuItem_Pars});
            this.contextMenu_Pars.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_Pars_Opening);
            // 
            // deleteSelectedRowToolStripMenuItem_Pars
            // 
            this.deleteSelectedRowToolStripMenuItem_Pars.Name = "deleteSelectedRowToolStripMenuItem_Pars";
            this.deleteSelectedRowToolStripMenuItem_Pars.Text = "delete Selected Row Tool Strip Menu Item Pars";
            this.deleteSelectedRowToolStripMenuItem_Pars.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_Pars_Click);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(280, 42);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(140, 20);
            this.label16.Text = "16";
            // 
            // textDataName_Pars
            // 
            this.textDataName_Pars.Location = new System.Drawing.Point(426, 42);
            this.textDataName_Pars.Name = "textDataName_Pars";
            this.textDataName_Pars.Size = new System.Drawing.Size(120, 22);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(8, 70);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(140, 20);
            this.label17.Text = "17";
            // 
            // textDataName_Measures
            // 
            this.textDataName_Measures.Location = new System.Drawing.Point(154, 70);
            this.textDataName_Measures.Name = "textDataName_Measures";
            this.textDataName_Measures.Size = new System.Drawing.Size(120, 22);
            // 
            // butDListSave_Measures
            // 
            this.butDListSave_Measures.Location = new System.Drawing.Point(280, 70);
            this.butDListSave_Measures.Name = "butDListSave_Measures";
            this.butDListSave_Measures.Size = new System.Drawing.Size(120, 28);
            this.butDListSave_Measures.Text = "DList Save Measures";
            this.butDListSave_Measures.UseVisualStyleBackColor = true;
            this.butDListSave_Measures.Click += new System.EventHandler(this.butDListSave_Measures_Click);
            // 
            // butDListLoad_Measures
            // 
            this.butDListLoad_Measures.Location = new System.Drawing.Point(406, 70);
            this.butDListLoad_Measures.Name = "butDListLoad_Measures";
            this.butDListLoad_Measures.Size = new System.Drawing.Size(120, 28);
            this.butDListLoad_Measures.Text = "DList Load Measures";
            this.butDListLoad_Measures.UseVisualStyleBackColor = true;
            this.butDListLoad_Measures.Click += new System.EventHandler(this.butDListLoad_Measures_Click);
            // 
            // butDListSave_Pars
            // 
            this.butDListSave_Pars.Location = new System.Drawing.Point(8, 70);
            this.butDListSave_Pars.Name = "butDListSave_Pars";
            this.butDListSave_Pars.Size = new System.Drawing.Size(120, 28);
            this.butDListSave_Pars.Text = "DList Save Pars";
            this.butDListSave_Pars.UseVisualStyleBackColor = true;
            this.butDListSave_Pars.Click += new System.EventHandler(this.butDListSave_Pars_Click);
            // 
            // butDListLoad_Pars
            // 
            this.butDListLoad_Pars.Location = new System.Drawing.Point(134, 70);
            this.butDListLoad_Pars.Name = "butDListLoad_Pars";
            this.butDListLoad_Pars.Size = new System.Drawing.Size(120, 28);
            this.butDListLoad_Pars.Text = "DList Load Pars";
            this.butDListLoad_Pars.UseVisualStyleBackColor = true;
            this.butDListLoad_Pars.Click += new System.EventHandler(this.butDListLoad_Pars_Click);
            // 
            // saveFileDialog
            // 
            // 
            // openFileDialog
            // 
            // 
            // tabStates
            // 
            this.tabStates.Controls.Add(this.gridStates);
            this.tabStates.Controls.Add(this.panelStates_Configure);
            this.tabStates.Name = "tabStates";
            this.tabStates.Text = "States";
            this.tabStates.AutoScroll = true;
            this.tabStates.UseVisualStyleBackColor = true;
            // 
            // tabIO
            // 
            this.tabIO.Controls.Add(this.gridIO);
            this.tabIO.Controls.Add(this.panel1);
            this.tabIO.Controls.Add(this.panelIO_Configure);
            this.tabIO.Name = "tabIO";
            this.tabIO.Text = "IO";
            this.tabIO.AutoScroll = true;
            this.tabIO.UseVisualStyleBackColor = true;
            // 
            // butDListSave_States
            // 
            this.butDListSave_States.Location = new System.Drawing.Point(8, 8);
            this.butDListSave_States.Name = "butDListSave_States";
            this.butDListSave_States.Size = new System.Drawing.Size(120, 28);
            this.butDListSave_States.Text = "DList Save States";
            this.butDListSave_States.UseVisualStyleBackColor = true;
            this.butDListSave_States.Click += new System.EventHandler(this.butDListSave_States_Click);
            // 
            // butDListLoad_States
            // 
            this.butDListLoad_States.Location = new System.Drawing.Point(134, 8);
            this.butDListLoad_States.Name = "butDListLoad_States";
            this.butDListLoad_States.Size = new System.Drawing.Size(120, 28);
            this.butDListLoad_States.Text = "DList Load States";
            this.butDListLoad_States.UseVisualStyleBackColor = true;
            this.butDListLoad_States.Click += new System.EventHandler(this.butDListLoad_States_Click);
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(260, 8);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(140, 20);
            this.label18.Text = "18";
            // 
            // textDataName_States
            // 
            this.textDataName_States.Location = new System.Drawing.Point(406, 8);
            this.textDataName_States.Name = "textDataName_States";
            this.textDataName_States.Size = new System.Drawing.Size(120, 22);
            // 
            // butStates_InsertData
            // 
            this.butStates_InsertData.Location = new System.Drawing.Point(8, 42);
            this.butStates_InsertData.Name = "butStates_InsertData";
            this.butStates_InsertData.Size = new System.Drawing.Size(120, 28);
            this.butStates_InsertData.Text = "States Insert Data";
            this.butStates_InsertData.UseVisualStyleBackColor = true;
            this.butStates_InsertData.Click += new System.EventHandler(this.butStates_InsertData_Click);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(134, 42);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(140, 20);
            this.label19.Text = "19";
            // 
            // comboDataType_StateSlots
            // 
            this.comboDataType_StateSlots.Location = new System.Drawing.Point(280, 42);
            this.comboDataType_StateSlots.Name = "comboDataType_StateSlots";
            this.comboDataType_StateSlots.Size = new System.Drawing.Size(140, 22);
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(8, 76);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(140, 20);
            this.label20.Text = "20";
            // 
            // textDataIndex_States
            // 
            this.textDataIndex_States.Location = new System.Drawing.Point(154, 76);
            this.textDataIndex_States.Name = "textDataIndex_States";
            this.textDataIndex_States.Size = new System.Drawing.Size(120, 22);
            // 
            // gridStates
            // 
            this.gridStates.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn6,
                this.Column8,
                this.Column3,
                this.Column5,
                this.Column6,
                this.Column1});
            this.gridStates.AllowUserToAddRows = false;
            this.gridStates.Location = new System.Drawing.Point(8, 8);
            this.gridStates.Name = "gridStates";
            this.gridStates.Size = new System.Drawing.Size(700, 300);
            this.gridStates.ContextMenuStrip = this.contextMenu_States;
            this.gridStates.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // butDListSave_IO
            // 
            this.butDListSave_IO.Location = new System.Drawing.Point(8, 8);
            this.butDListSave_IO.Name = "butDListSave_IO";
            this.butDListSave_IO.Size = new System.Drawing.Size(120, 28);
            this.butDListSave_IO.Text = "DList Save IO";
            this.butDListSave_IO.UseVisualStyleBackColor = true;
            this.butDListSave_IO.Click += new System.EventHandler(this.butDListSave_IO_Click);
            // 
            // butDListLoad_IO
            // 
            this.butDListLoad_IO.Location = new System.Drawing.Point(134, 8);
            this.butDListLoad_IO.Name = "butDListLoad_IO";
            this.butDListLoad_IO.Size = new System.Drawing.Size(120, 28);
            this.butDListLoad_IO.Text = "DList Load IO";
            this.butDListLoad_IO.UseVisualStyleBackColor = true;
            this.butDListLoad_IO.Click += new System.EventHandler(this.butDListLoad_IO_Click);
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(260, 8);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(140, 20);
            this.label21.Text = "21";
            // 
            // textDataName_IO
            // 
            this.textDataName_IO.Location = new System.Drawing.Point(406, 8);
            this.textDataName_IO.Name = "textDataName_IO";
            this.textDataName_IO.Size = new System.Drawing.Size(120, 22);
            // 
            // butIO_InsertData
            // 
            this.butIO_InsertData.Location = new System.Drawing.Point(8, 42);
            this.butIO_InsertData.Name = "butIO_InsertData";
            this.butIO_InsertData.Size = new System.Drawing.Size(120, 28);
            this.butIO_InsertData.Text = "IO Insert Data";
            this.butIO_InsertData.UseVisualStyleBackColor = true;
            this.butIO_InsertData.Click += new System.EventHandler(this.butIO_InsertData_Click);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(134, 42);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(140, 20);
            this.label22.Text = "22";
            // 
            // comboPinType_IO
            // 
            this.comboPinType_IO.Location = new System.Drawing.Point(280, 42);
            this.comboPinType_IO.Name = "comboPinType_IO";
            this.comboPinType_IO.Size = new System.Drawing.Size(140, 22);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(8, 76);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(140, 20);
            this.label23.Text = "23";
            // 
            // textDataIndex_IO
            // 
            this.textDataIndex_IO.Location = new System.Drawing.Point(154, 76);
            this.textDataIndex_IO.Name = "textDataIndex_IO";
            this.textDataIndex_IO.Size = new System.Drawing.Size(120, 22);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Location = new System.Drawing.Point(8, 8);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(24, 24);
            // 
            // checkWriteMarked_IO
            // 
            this.checkWriteMarked_IO.Location = new System.Drawing.Point(38, 8);
            this.checkWriteMarked_IO.Name = "checkWriteMarked_IO";
            this.checkWriteMarked_IO.Size = new System.Drawing.Size(160, 22);
            this.checkWriteMarked_IO.Text = "Write Marked IO";
            this.checkWriteMarked_IO.UseVisualStyleBackColor = true;
            // 
            // butWrite_IO
            // 
            this.butWrite_IO.Location = new System.Drawing.Point(204, 8);
            this.butWrite_IO.Name = "butWrite_IO";
            this.butWrite_IO.Size = new System.Drawing.Size(120, 28);
            this.butWrite_IO.Text = "Write IO";
            this.butWrite_IO.UseVisualStyleBackColor = true;
            this.butWrite_IO.Click += new System.EventHandler(this.butWrite_IO_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.checkWriteMarked_IO);
            this.panel1.Controls.Add(this.butWrite_IO);
            this.panel1.Controls.Add(this.label30);
            this.panel1.Controls.Add(this.butClearWRITE_Marked_IO);
            this.panel1.Controls.Add(this.butRead_IO);
            this.panel1.Location = new System.Drawing.Point(8, 314);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(484, 84);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(330, 8);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(140, 20);
            this.label30.Text = "30";
            // 
            // butClearWRITE_Marked_IO
            // 
            this.butClearWRITE_Marked_IO.Location = new System.Drawing.Point(8, 42);
            this.butClearWRITE_Marked_IO.Name = "butClearWRITE_Marked_IO";
            this.butClearWRITE_Marked_IO.Size = new System.Drawing.Size(120, 28);
            this.butClearWRITE_Marked_IO.Text = "Clear WRITE Marked IO";
            this.butClearWRITE_Marked_IO.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked_IO.Click += new System.EventHandler(this.butClearWRITE_Marked_IO_Click);
            // 
            // butRead_IO
            // 
            this.butRead_IO.Location = new System.Drawing.Point(134, 42);
            this.butRead_IO.Name = "butRead_IO";
            this.butRead_IO.Size = new System.Drawing.Size(120, 28);
            this.butRead_IO.Text = "Read IO";
            this.butRead_IO.UseVisualStyleBackColor = true;
            this.butRead_IO.Click += new System.EventHandler(this.butRead_IO_Click);
            // 
            // gridIO
            // 
            this.gridIO.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.dataGridViewTextBoxColumn7,
                this.dataGridViewTextBoxColumn8,
                this.dataGridViewCheckBoxColumn1,
                this.dataGridViewTextBoxColumn9,
                this.dataGridViewTextBoxColumn10});
            this.gridIO.AllowUserToAddRows = false;
            this.gridIO.Location = new System.Drawing.Point(8, 8);
            this.gridIO.Name = "gridIO";
            this.gridIO.Size = new System.Drawing.Size(700, 300);
            this.gridIO.ContextMenuStrip = this.contextMenu_IO;
            this.gridIO.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIO.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.gridIO_EditingControlShowing);
            this.gridIO.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridIO_CellEndEdit);
            this.gridIO.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridIO_CellContentClick);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(280, 76);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(140, 20);
            this.label31.Text = "31";
            // 
            // comboType_States
            // 
            this.comboType_States.Location = new System.Drawing.Point(8, 104);
            this.comboType_States.Name = "comboType_States";
            this.comboType_States.Size = new System.Drawing.Size(140, 22);
            // 
            // timerMonitoring_States
            // 
            this.timerMonitoring_States.Interval = 1000;
            this.timerMonitoring_States.Tick += new System.EventHandler(this.timerMonitoring_States_Tick);
            // 
            // contextMenu_States
            // 
            this.contextMenu_States.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deleteSelectedRowToolStripMenuItem_States});
            this.contextMenu_States.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_States_Opening);
            // 
            // deleteSelectedRowToolStripMenuItem_States
            // 
            this.deleteSelectedRowToolStripMenuItem_States.Name = "deleteSelectedRowToolStripMenuItem_States";
            this.deleteSelectedRowToolStripMenuItem_States.Text = "delete Selected Row Tool Strip Menu Item States";
            this.deleteSelectedRowToolStripMenuItem_States.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_States_Click);
            // 
            // contextMenu_IO
            // 
            this.contextMenu_IO.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.deleteSelectedRowToolStripMenuItem_IO});
            this.contextMenu_IO.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenu_IO_Opening);
            // 
            // deleteSelectedRowToolStripMenuItem_IO
            // 
            this.deleteSelectedRowToolStripMenuItem_IO.Name = "deleteSelectedRowToolStripMenuItem_IO";
            this.deleteSelectedRowToolStripMenuItem_IO.Text = "delete Selected Row Tool Strip Menu Item IO";
            this.deleteSelectedRowToolStripMenuItem_IO.Click += new System.EventHandler(this.deleteSelectedRowToolStripMenuItem_IO_Click);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "data Grid View Text Box Column1";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "data Grid View Text Box Column2";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // dataGridViewTextBoxColumn4
            // 
            this.dataGridViewTextBoxColumn4.HeaderText = "data Grid View Text Box Column4";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            // 
            // Column9
            // 
            this.Column9.HeaderText = "Column9";
            this.Column9.Name = "Column9";
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.HeaderText = "data Grid View Text Box Column5";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            // 
            // dataGridViewTextBoxColumn6
            // 
            this.dataGridViewTextBoxColumn6.HeaderText = "data Grid View Text Box Column6";
            this.dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "Column8";
            this.Column8.Name = "Column8";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Column3";
            this.Column3.Name = "Column3";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "Column5";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "Column6";
            this.Column6.Name = "Column6";
            // 
            // Column1
            // 
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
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
            // dataGridViewCheckBoxColumn1
            // 
            this.dataGridViewCheckBoxColumn1.FalseValue = "false";
            this.dataGridViewCheckBoxColumn1.HeaderText = "data Grid View Check Box Column1";
            this.dataGridViewCheckBoxColumn1.Name = "dataGridViewCheckBoxColumn1";
            this.dataGridViewCheckBoxColumn1.TrueValue = "read";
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
            // panelStates_Configure
            // 
            this.panelStates_Configure.Controls.Add(this.butDListSave_States);
            this.panelStates_Configure.Controls.Add(this.butDListLoad_States);
            this.panelStates_Configure.Controls.Add(this.label18);
            this.panelStates_Configure.Controls.Add(this.textDataName_States);
            this.panelStates_Configure.Controls.Add(this.butStates_InsertData);
            this.panelStates_Configure.Controls.Add(this.label19);
            this.panelStates_Configure.Controls.Add(this.comboDataType_StateSlots);
            this.panelStates_Configure.Controls.Add(this.label20);
            this.panelStates_Configure.Controls.Add(this.textDataIndex_States);
            this.panelStates_Configure.Controls.Add(this.label31);
            this.panelStates_Configure.Controls.Add(this.comboType_States);
            this.panelStates_Configure.Location = new System.Drawing.Point(8, 314);
            this.panelStates_Configure.Name = "panelStates_Configure";
            this.panelStates_Configure.Size = new System.Drawing.Size(540, 140);
            this.panelStates_Configure.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panelMeasures_Configure
            // 
            this.panelMeasures_Configure.Controls.Add(this.label70);
            this.panelMeasures_Configure.Controls.Add(this.label7);
            this.panelMeasures_Configure.Controls.Add(this.textDataIndex_Measures);
            this.panelMeasures_Configure.Controls.Add(this.comboDataType_Measures);
            this.panelMeasures_Configure.Controls.Add(this.label12);
            this.panelMeasures_Configure.Controls.Add(this.butMeasures_InsertData);
            this.panelMeasures_Configure.Controls.Add(this.label17);
            this.panelMeasures_Configure.Controls.Add(this.textDataName_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListSave_Measures);
            this.panelMeasures_Configure.Controls.Add(this.butDListLoad_Measures);
            this.panelMeasures_Configure.Location = new System.Drawing.Point(8, 314);
            this.panelMeasures_Configure.Name = "panelMeasures_Configure";
            this.panelMeasures_Configure.Size = new System.Drawing.Size(540, 112);
            this.panelMeasures_Configure.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panelIO_Configure
            // 
            this.panelIO_Configure.Controls.Add(this.butDListSave_IO);
            this.panelIO_Configure.Controls.Add(this.butDListLoad_IO);
            this.panelIO_Configure.Controls.Add(this.label21);
            this.panelIO_Configure.Controls.Add(this.textDataName_IO);
            this.panelIO_Configure.Controls.Add(this.butIO_InsertData);
            this.panelIO_Configure.Controls.Add(this.label22);
            this.panelIO_Configure.Controls.Add(this.comboPinType_IO);
            this.panelIO_Configure.Controls.Add(this.label23);
            this.panelIO_Configure.Controls.Add(this.textDataIndex_IO);
            this.panelIO_Configure.Location = new System.Drawing.Point(8, 404);
            this.panelIO_Configure.Name = "panelIO_Configure";
            this.panelIO_Configure.Size = new System.Drawing.Size(540, 112);
            this.panelIO_Configure.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // panelParameters_Configure
            // 
            this.panelParameters_Configure.Controls.Add(this.butPars_InsertData);
            this.panelParameters_Configure.Controls.Add(this.label14);
            this.panelParameters_Configure.Controls.Add(this.comboDataType_Pars);
            this.panelParameters_Configure.Controls.Add(this.label15);
            this.panelParameters_Configure.Controls.Add(this.textDataIndex_Pars);
            this.panelParameters_Configure.Controls.Add(this.label16);
            this.panelParameters_Configure.Controls.Add(this.textDataName_Pars);
            this.panelParameters_Configure.Controls.Add(this.butDListSave_Pars);
            this.panelParameters_Configure.Controls.Add(this.butDListLoad_Pars);
            this.panelParameters_Configure.Controls.Add(this.label33);
            this.panelParameters_Configure.Controls.Add(this.textDataTag_Pars);
            this.panelParameters_Configure.Controls.Add(this.butPars_LoadValues);
            this.panelParameters_Configure.Location = new System.Drawing.Point(8, 404);
            this.panelParameters_Configure.Name = "panelParameters_Configure";
            this.panelParameters_Configure.Size = new System.Drawing.Size(560, 146);
            this.panelParameters_Configure.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(260, 70);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(140, 20);
            this.label33.Text = "33";
            // 
            // textDataTag_Pars
            // 
            this.textDataTag_Pars.Location = new System.Drawing.Point(406, 70);
            this.textDataTag_Pars.Name = "textDataTag_Pars";
            this.textDataTag_Pars.Size = new System.Drawing.Size(120, 22);
            // 
            // Column7
            // 
            this.Column7.HeaderText = "Column7";
            this.Column7.Name = "Column7";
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
            // chDataIndex
            // 
            this.chDataIndex.HeaderText = "ch Data Index";
            this.chDataIndex.Name = "chDataIndex";
            // 
            // chDataType
            // 
            this.chDataType.HeaderText = "ch Data Type";
            this.chDataType.Name = "chDataType";
            // 
            // chDataType_Numeric
            // 
            this.chDataType_Numeric.HeaderText = "ch Data Type Numeric";
            this.chDataType_Numeric.Name = "chDataType_Numeric";
            // 
            // CH_Pars_Tag
            // 
            this.CH_Pars_Tag.HeaderText = "CH Pars Tag";
            this.CH_Pars_Tag.Name = "CH_Pars_Tag";
            // 
            // butPars_LoadValues
            // 
            this.butPars_LoadValues.Location = new System.Drawing.Point(8, 104);
            this.butPars_LoadValues.Name = "butPars_LoadValues";
            this.butPars_LoadValues.Size = new System.Drawing.Size(120, 28);
            this.butPars_LoadValues.Text = "Pars Load Values";
            this.butPars_LoadValues.UseVisualStyleBackColor = true;
            this.butPars_LoadValues.Click += new System.EventHandler(this.butPars_LoadValues_Click);
            // 
            // tabGoGoRelays
            // 
            this.tabGoGoRelays.Controls.Add(this.labelGoGoRelays_Relay_Sel);
            this.tabGoGoRelays.Controls.Add(this.comboGoGoRelays_Relay_Sel);
            this.tabGoGoRelays.Controls.Add(this.labelGoGoRelays_Relay_Mode);
            this.tabGoGoRelays.Controls.Add(this.comboGoGoRelays_Relay_Mode);
            this.tabGoGoRelays.Controls.Add(this.labelGoGoRelays_Slot_Sel);
            this.tabGoGoRelays.Controls.Add(this.comboGoGoRelays_Slot_Sel);
            this.tabGoGoRelays.Controls.Add(this.checkSlotEnable);
            this.tabGoGoRelays.Controls.Add(this.panelDaysOfWeek);
            this.tabGoGoRelays.Controls.Add(this.labelGoGoRelays_Time_Start);
            this.tabGoGoRelays.Controls.Add(this.textGoGoRelays_Time_Start);
            this.tabGoGoRelays.Controls.Add(this.labelGoGoRelays_Time_Stop);
            this.tabGoGoRelays.Controls.Add(this.textGoGoRelays_Time_Stop);
            this.tabGoGoRelays.Controls.Add(this.butGoGoRelays_Set);
            this.tabGoGoRelays.Controls.Add(this.butGoGoRelays_Reset_All);
            this.tabGoGoRelays.Name = "tabGoGoRelays";
            this.tabGoGoRelays.Text = "Relays scheduling";
            this.tabGoGoRelays.AutoScroll = true;
            this.tabGoGoRelays.UseVisualStyleBackColor = true;
            // 
            // labelGoGoRelays_Relay_Sel
            // 
            this.labelGoGoRelays_Relay_Sel.Location = new System.Drawing.Point(8, 8);
            this.labelGoGoRelays_Relay_Sel.Name = "labelGoGoRelays_Relay_Sel";
            this.labelGoGoRelays_Relay_Sel.Size = new System.Drawing.Size(140, 20);
            this.labelGoGoRelays_Relay_Sel.Text = "Go Go Relays Relay Sel";
            // 
            // comboGoGoRelays_Relay_Sel
            // 
            this.comboGoGoRelays_Relay_Sel.Location = new System.Drawing.Point(154, 8);
            this.comboGoGoRelays_Relay_Sel.Name = "comboGoGoRelays_Relay_Sel";
            this.comboGoGoRelays_Relay_Sel.Size = new System.Drawing.Size(140, 22);
            this.comboGoGoRelays_Relay_Sel.SelectedIndexChanged += new System.EventHandler(this.comboGoGoRelays_Relay_Sel_SelectedIndexChanged);
            // 
            // labelGoGoRelays_Relay_Mode
            // 
            this.labelGoGoRelays_Relay_Mode.Location = new System.Drawing.Point(300, 8);
            this.labelGoGoRelays_Relay_Mode.Name = "labelGoGoRelays_Relay_Mode";
            this.labelGoGoRelays_Relay_Mode.Size = new System.Drawing.Size(140, 20);
            this.labelGoGoRelays_Relay_Mode.Text = "Go Go Relays Relay Mode";
            // 
            // comboGoGoRelays_Relay_Mode
            // 
            this.comboGoGoRelays_Relay_Mode.Location = new System.Drawing.Point(446, 8);
            this.comboGoGoRelays_Relay_Mode.Name = "comboGoGoRelays_Relay_Mode";
            this.comboGoGoRelays_Relay_Mode.Size = new System.Drawing.Size(140, 22);
            this.comboGoGoRelays_Relay_Mode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // labelGoGoRelays_Slot_Sel
            // 
            this.labelGoGoRelays_Slot_Sel.Location = new System.Drawing.Point(592, 8);
            this.labelGoGoRelays_Slot_Sel.Name = "labelGoGoRelays_Slot_Sel";
            this.labelGoGoRelays_Slot_Sel.Size = new System.Drawing.Size(140, 20);
            this.labelGoGoRelays_Slot_Sel.Text = "Go Go Relays Slot Sel";
            // 
            // comboGoGoRelays_Slot_Sel
            // 
            this.comboGoGoRelays_Slot_Sel.Location = new System.Drawing.Point(738, 8);
            this.comboGoGoRelays_Slot_Sel.Name = "comboGoGoRelays_Slot_Sel";
            this.comboGoGoRelays_Slot_Sel.Size = new System.Drawing.Size(140, 22);
            this.comboGoGoRelays_Slot_Sel.SelectedIndexChanged += new System.EventHandler(this.comboGoGoRelays_Slot_Sel_SelectedIndexChanged);
            // 
            // checkSlotEnable
            // 
            this.checkSlotEnable.Location = new System.Drawing.Point(8, 36);
            this.checkSlotEnable.Name = "checkSlotEnable";
            this.checkSlotEnable.Size = new System.Drawing.Size(160, 22);
            this.checkSlotEnable.Text = "Slot Enable";
            this.checkSlotEnable.UseVisualStyleBackColor = true;
            this.checkSlotEnable.CheckedChanged += new System.EventHandler(this.checkSlotEnable_CheckedChanged);
            // 
            // panelDaysOfWeek
            // 
            this.panelDaysOfWeek.Controls.Add(this.checkSUN);
            this.panelDaysOfWeek.Controls.Add(this.checkMON);
            this.panelDaysOfWeek.Controls.Add(this.checkTUE);
            this.panelDaysOfWeek.Controls.Add(this.checkWED);
            this.panelDaysOfWeek.Controls.Add(this.checkTHU);
            this.panelDaysOfWeek.Controls.Add(this.checkFRI);
            this.panelDaysOfWeek.Controls.Add(this.checkSAT);
            this.panelDaysOfWeek.Location = new System.Drawing.Point(174, 36);
            this.panelDaysOfWeek.Name = "panelDaysOfWeek";
            this.panelDaysOfWeek.Size = new System.Drawing.Size(514, 100);
            // 
            // checkSUN
            // 
            this.checkSUN.Location = new System.Drawing.Point(8, 8);
            this.checkSUN.Name = "checkSUN";
            this.checkSUN.Size = new System.Drawing.Size(160, 22);
            this.checkSUN.Text = "SUN";
            this.checkSUN.UseVisualStyleBackColor = true;
            // 
            // checkMON
            // 
            this.checkMON.Location = new System.Drawing.Point(174, 8);
            this.checkMON.Name = "checkMON";
            this.checkMON.Size = new System.Drawing.Size(160, 22);
            this.checkMON.Text = "MON";
            this.checkMON.UseVisualStyleBackColor = true;
            // 
            // checkTUE
            // 
            this.checkTUE.Location = new System.Drawing.Point(340, 8);
            this.checkTUE.Name = "checkTUE";
            this.checkTUE.Size = new System.Drawing.Size(160, 22);
            this.checkTUE.Text = "TUE";
            this.checkTUE.UseVisualStyleBackColor = true;
            // 
            // checkWED
            // 
            this.checkWED.Location = new System.Drawing.Point(8, 36);
            this.checkWED.Name = "checkWED";
            this.checkWED.Size = new System.Drawing.Size(160, 22);
            this.checkWED.Text = "WED";
            this.checkWED.UseVisualStyleBackColor = true;
            // 
            // checkTHU
            // 
            this.checkTHU.Location = new System.Drawing.Point(174, 36);
            this.checkTHU.Name = "checkTHU";
            this.checkTHU.Size = new System.Drawing.Size(160, 22);
            this.checkTHU.Text = "THU";
            this.checkTHU.UseVisualStyleBackColor = true;
            // 
            // checkFRI
            // 
            this.checkFRI.Location = new System.Drawing.Point(340, 36);
            this.checkFRI.Name = "checkFRI";
            this.checkFRI.Size = new System.Drawing.Size(160, 22);
            this.checkFRI.Text = "FRI";
            this.checkFRI.UseVisualStyleBackColor = true;
            // 
            // checkSAT
            // 
            this.checkSAT.Location = new System.Drawing.Point(8, 64);
            this.checkSAT.Name = "checkSAT";
            this.checkSAT.Size = new System.Drawing.Size(160, 22);
            this.checkSAT.Text = "SAT";
            this.checkSAT.UseVisualStyleBackColor = true;
            // 
            // labelGoGoRelays_Time_Start
            // 
            this.labelGoGoRelays_Time_Start.Location = new System.Drawing.Point(694, 36);
            this.labelGoGoRelays_Time_Start.Name = "labelGoGoRelays_Time_Start";
            this.labelGoGoRelays_Time_Start.Size = new System.Drawing.Size(140, 20);
            this.labelGoGoRelays_Time_Start.Text = "Go Go Relays Time Start";
            // 
            // textGoGoRelays_Time_Start
            // 
            this.textGoGoRelays_Time_Start.Location = new System.Drawing.Point(840, 36);
            this.textGoGoRelays_Time_Start.Name = "textGoGoRelays_Time_Start";
            this.textGoGoRelays_Time_Start.Size = new System.Drawing.Size(120, 22);
            // 
            // labelGoGoRelays_Time_Stop
            // 
            this.labelGoGoRelays_Time_Stop.Location = new System.Drawing.Point(8, 142);
            this.labelGoGoRelays_Time_Stop.Name = "labelGoGoRelays_Time_Stop";
            this.labelGoGoRelays_Time_Stop.Size = new System.Drawing.Size(140, 20);
            this.labelGoGoRelays_Time_Stop.Text = "Go Go Relays Time Stop";
            // 
            // textGoGoRelays_Time_Stop
            // 
            this.textGoGoRelays_Time_Stop.Location = new System.Drawing.Point(154, 142);
            this.textGoGoRelays_Time_Stop.Name = "textGoGoRelays_Time_Stop";
            this.textGoGoRelays_Time_Stop.Size = new System.Drawing.Size(120, 22);
            // 
            // butGoGoRelays_Set
            // 
            this.butGoGoRelays_Set.Location = new System.Drawing.Point(280, 142);
            this.butGoGoRelays_Set.Name = "butGoGoRelays_Set";
            this.butGoGoRelays_Set.Size = new System.Drawing.Size(120, 28);
            this.butGoGoRelays_Set.Text = "Go Go Relays Set";
            this.butGoGoRelays_Set.UseVisualStyleBackColor = true;
            this.butGoGoRelays_Set.Click += new System.EventHandler(this.butGoGoRelays_Set_Click);
            // 
            // butGoGoRelays_Reset_All
            // 
            this.butGoGoRelays_Reset_All.Location = new System.Drawing.Point(406, 142);
            this.butGoGoRelays_Reset_All.Name = "butGoGoRelays_Reset_All";
            this.butGoGoRelays_Reset_All.Size = new System.Drawing.Size(120, 28);
            this.butGoGoRelays_Reset_All.Text = "Go Go Relays Reset All";
            this.butGoGoRelays_Reset_All.UseVisualStyleBackColor = true;
            this.butGoGoRelays_Reset_All.Click += new System.EventHandler(this.butGoGoRelays_Reset_All_Click);
            // 
            // tabLogs
            // 
            this.tabLogs.Controls.Add(this.switchEventLog_Mode);
            this.tabLogs.Controls.Add(this.checkEventLog_RestrictSetupOnlyToSameModels);
            this.tabLogs.Controls.Add(this.butReadParameterChangesLog);
            this.tabLogs.Controls.Add(this.butReadUpdatesLog);
            this.tabLogs.Controls.Add(this.listParameterChangesLog);
            this.tabLogs.Name = "tabLogs";
            this.tabLogs.Text = "Logs";
            this.tabLogs.AutoScroll = true;
            this.tabLogs.UseVisualStyleBackColor = true;
            // 
            // switchEventLog_Mode
            // 
            this.switchEventLog_Mode.Location = new System.Drawing.Point(8, 8);
            this.switchEventLog_Mode.Name = "switchEventLog_Mode";
            this.switchEventLog_Mode.Size = new System.Drawing.Size(40, 64);
            // 
            // checkEventLog_RestrictSetupOnlyToSameModels
            // 
            this.checkEventLog_RestrictSetupOnlyToSameModels.Location = new System.Drawing.Point(54, 8);
            this.checkEventLog_RestrictSetupOnlyToSameModels.Name = "checkEventLog_RestrictSetupOnlyToSameModels";
            this.checkEventLog_RestrictSetupOnlyToSameModels.Size = new System.Drawing.Size(160, 22);
            this.checkEventLog_RestrictSetupOnlyToSameModels.Text = "Only units of the same model";
            this.checkEventLog_RestrictSetupOnlyToSameModels.UseVisualStyleBackColor = true;
            // 
            // butReadParameterChangesLog
            // 
            this.butReadParameterChangesLog.Location = new System.Drawing.Point(220, 8);
            this.butReadParameterChangesLog.Name = "butReadParameterChangesLog";
            this.butReadParameterChangesLog.Size = new System.Drawing.Size(120, 28);
            this.butReadParameterChangesLog.Text = "Read parameter changes log";
            this.butReadParameterChangesLog.UseVisualStyleBackColor = true;
            this.butReadParameterChangesLog.Click += new System.EventHandler(this.butReadParameterChangesLog_Click);
            // 
            // butReadUpdatesLog
            // 
            this.butReadUpdatesLog.Location = new System.Drawing.Point(346, 8);
            this.butReadUpdatesLog.Name = "butReadUpdatesLog";
            this.butReadUpdatesLog.Size = new System.Drawing.Size(120, 28);
            this.butReadUpdatesLog.Text = "Read updates log";
            this.butReadUpdatesLog.UseVisualStyleBackColor = true;
            this.butReadUpdatesLog.Click += new System.EventHandler(this.butReadUpdatesLog_Click);
            // 
            // listParameterChangesLog
            // 
            this.listParameterChangesLog.Location = new System.Drawing.Point(8, 78);
            this.listParameterChangesLog.Name = "listParameterChangesLog";
            this.listParameterChangesLog.Size = new System.Drawing.Size(760, 360);
            this.listParameterChangesLog.View = System.Windows.Forms.View.Details;
            this.listParameterChangesLog.FullRowSelect = true;
            this.listParameterChangesLog.Columns.Add("Time", 140);
            this.listParameterChangesLog.Columns.Add("Unit", 120);
            this.listParameterChangesLog.Columns.Add("Parameter ID", 200);
            this.listParameterChangesLog.Columns.Add("Descriptor", 200);
            this.listParameterChangesLog.Columns.Add("Value", 100);
            // 
            // Workspace_Partner_BMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabMain);
            this.ParentChanged += new System.EventHandler(this.Workspace_Partner_CommBoard_ParentChanged);
            this.Leave += new System.EventHandler(this.Workspace_Partner_CommBoard_Leave);
            this.Name = "Workspace_Partner_BMS";
            this.Size = new System.Drawing.Size(1000, 700);
            ((System.ComponentModel.ISupportInitialize)(this.picOnline)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMeasures)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridPars)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.gridStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridIO)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.switchEventLog_Mode)).EndInit();
            this.tabMain.ResumeLayout(false);
            this.tabID.ResumeLayout(false);
            this.tabID.PerformLayout();
            this.groupID.ResumeLayout(false);
            this.groupID.PerformLayout();
            this.groupPresence.ResumeLayout(false);
            this.groupPresence.PerformLayout();
            this.tabMeasures.ResumeLayout(false);
            this.tabMeasures.PerformLayout();
            this.tabPars.ResumeLayout(false);
            this.tabPars.PerformLayout();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.tabStates.ResumeLayout(false);
            this.tabStates.PerformLayout();
            this.tabIO.ResumeLayout(false);
            this.tabIO.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panelStates_Configure.ResumeLayout(false);
            this.panelStates_Configure.PerformLayout();
            this.panelMeasures_Configure.ResumeLayout(false);
            this.panelMeasures_Configure.PerformLayout();
            this.panelIO_Configure.ResumeLayout(false);
            this.panelIO_Configure.PerformLayout();
            this.panelParameters_Configure.ResumeLayout(false);
            this.panelParameters_Configure.PerformLayout();
            this.tabGoGoRelays.ResumeLayout(false);
            this.tabGoGoRelays.PerformLayout();
            this.panelDaysOfWeek.ResumeLayout(false);
            this.panelDaysOfWeek.PerformLayout();
            this.tabLogs.ResumeLayout(false);
            this.tabLogs.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}

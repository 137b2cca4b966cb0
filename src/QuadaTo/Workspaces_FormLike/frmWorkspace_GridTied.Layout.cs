/*
 * Builds the tabbed workspace form's controls, layout and event wiring.
 */
namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : System.Windows.Forms.Form
    {
        /// <summary>
        /// Layout stays suspended until all properties are set, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWorkspace_GridTied));
            timerMonitoring = new System.Windows.Forms.Timer(components);
            timerUpdateSystemClock = new System.Windows.Forms.Timer(components);
            tabDebug = new System.Windows.Forms.TabPage();
            groupDisplay = new CallaVio.Controls.Grouper();
            butWriteDisplay = new System.Windows.Forms.Button();
            label7 = new System.Windows.Forms.Label();
            textDisplayRow2 = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            textDisplayRow1 = new System.Windows.Forms.TextBox();
            groupEEPROM = new CallaVio.Controls.Grouper();
            radioStatsEEPROM = new System.Windows.Forms.RadioButton();
            radioParEEPROM = new System.Windows.Forms.RadioButton();
            butDebugReadSingleParEEPROM = new System.Windows.Forms.Button();
            label5 = new System.Windows.Forms.Label();
            textEEPROM_ADDR = new System.Windows.Forms.TextBox();
            butDebugWriteSingleParEEPROM = new System.Windows.Forms.Button();
            label4 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            textEEPROM_B3 = new System.Windows.Forms.TextBox();
            textEEPROM_B2 = new System.Windows.Forms.TextBox();
            textEEPROM_B1 = new System.Windows.Forms.TextBox();
            textEEPROM_B0 = new System.Windows.Forms.TextBox();
            butDebugWriteMultipleParEEPROM = new System.Windows.Forms.Button();
            butDebugReadParEEPROM = new System.Windows.Forms.Button();
            listDebugParEEPROM = new System.Windows.Forms.ListView();
            columnHeader1 = new System.Windows.Forms.ColumnHeader();
            columnHeader2 = new System.Windows.Forms.ColumnHeader();
            columnHeader3 = new System.Windows.Forms.ColumnHeader();
            columnHeader4 = new System.Windows.Forms.ColumnHeader();
            columnHeader5 = new System.Windows.Forms.ColumnHeader();
            columnHeader6 = new System.Windows.Forms.ColumnHeader();
            groupDebugClock = new CallaVio.Controls.Grouper();
            butSetInnerClock = new System.Windows.Forms.Button();
            radioSelectTime = new System.Windows.Forms.RadioButton();
            radioUseSystemTime = new System.Windows.Forms.RadioButton();
            textDateTimeDebugClock = new System.Windows.Forms.TextBox();
            dateDebugClock = new System.Windows.Forms.DateTimePicker();
            tabMonitoring = new System.Windows.Forms.TabPage();
            groupIleak = new CallaVio.Controls.Grouper();
            label38 = new System.Windows.Forms.Label();
            FanSpeed = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            Riso = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            Ileak_inverter = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            Ileak_booster = new System.Windows.Forms.TextBox();
            groupMainStates = new CallaVio.Controls.Grouper();
            ledUnit = new System.Windows.Forms.PictureBox();
            ledComm = new System.Windows.Forms.PictureBox();
            labelledUnit = new System.Windows.Forms.Label();
            labelledComm = new System.Windows.Forms.Label();
            groupEnergy = new CallaVio.Controls.Grouper();
            label27 = new System.Windows.Forms.Label();
            EneYEA = new System.Windows.Forms.TextBox();
            label28 = new System.Windows.Forms.Label();
            EneMON = new System.Windows.Forms.TextBox();
            label29 = new System.Windows.Forms.Label();
            EneWEK = new System.Windows.Forms.TextBox();
            label30 = new System.Windows.Forms.Label();
            EneTOD = new System.Windows.Forms.TextBox();
            label31 = new System.Windows.Forms.Label();
            EnePAR = new System.Windows.Forms.TextBox();
            label32 = new System.Windows.Forms.Label();
            EneTOT = new System.Windows.Forms.TextBox();
            groupAC = new CallaVio.Controls.Grouper();
            label12 = new System.Windows.Forms.Label();
            FAC = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            PAC = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            IAC = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            VAC = new System.Windows.Forms.TextBox();
            groupClock = new CallaVio.Controls.Grouper();
            InnerClock = new System.Windows.Forms.TextBox();
            groupTemperature = new CallaVio.Controls.Grouper();
            labelTsink = new System.Windows.Forms.Label();
            Tsink = new System.Windows.Forms.TextBox();
            label33 = new System.Windows.Forms.Label();
            Tin = new System.Windows.Forms.TextBox();
            groupStates = new CallaVio.Controls.Grouper();
            labelDcDc2State = new System.Windows.Forms.Label();
            DcDc2State = new System.Windows.Forms.TextBox();
            labelDcDc1State = new System.Windows.Forms.Label();
            DcDc1State = new System.Windows.Forms.TextBox();
            labelAlarmState = new System.Windows.Forms.Label();
            AlarmState = new System.Windows.Forms.TextBox();
            labelInverterState = new System.Windows.Forms.Label();
            InverterState = new System.Windows.Forms.TextBox();
            labelGlobalState = new System.Windows.Forms.Label();
            GlobalState = new System.Windows.Forms.TextBox();
            groupDC = new CallaVio.Controls.Grouper();
            label18 = new System.Windows.Forms.Label();
            Vbulk_mid = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            Vbulk = new System.Windows.Forms.TextBox();
            labelPin2 = new System.Windows.Forms.Label();
            Pin2 = new System.Windows.Forms.TextBox();
            labelIin2 = new System.Windows.Forms.Label();
            Iin2 = new System.Windows.Forms.TextBox();
            labelVin2 = new System.Windows.Forms.Label();
            Vin2 = new System.Windows.Forms.TextBox();
            labelPin = new System.Windows.Forms.Label();
            Pin = new System.Windows.Forms.TextBox();
            labelIin = new System.Windows.Forms.Label();
            Iin = new System.Windows.Forms.TextBox();
            labelVin = new System.Windows.Forms.Label();
            Vin = new System.Windows.Forms.TextBox();
            tabServiceModePSW = new System.Windows.Forms.TabPage();
            grouper1 = new CallaVio.Controls.Grouper();
            rtextServicePSW = new System.Windows.Forms.RichTextBox();
            tabID = new System.Windows.Forms.TabPage();
            groupInverter = new CallaVio.Controls.Grouper();
            picUnit = new System.Windows.Forms.PictureBox();
            textBox4 = new System.Windows.Forms.TextBox();
            gridFwVersion = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            textBox3 = new System.Windows.Forms.TextBox();
            gridDeviceSettings = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            textBox2 = new System.Windows.Forms.TextBox();
            gridManufacturingInfo = new System.Windows.Forms.DataGridView();
            dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            textBox1 = new System.Windows.Forms.TextBox();
            gridDeviceInfo = new System.Windows.Forms.DataGridView();
            Field = new System.Windows.Forms.DataGridViewTextBoxColumn();
            Value = new System.Windows.Forms.DataGridViewTextBoxColumn();
            tabMain = new System.Windows.Forms.TabControl();
            tabSetID = new System.Windows.Forms.TabPage();
            groupManufacturingData = new CallaVio.Controls.Grouper();
            butSetManufacturingData = new System.Windows.Forms.Button();
            checkActualWY = new System.Windows.Forms.CheckBox();
            label15 = new System.Windows.Forms.Label();
            textSetYear = new System.Windows.Forms.TextBox();
            label14 = new System.Windows.Forms.Label();
            textSetWeek = new System.Windows.Forms.TextBox();
            label13 = new System.Windows.Forms.Label();
            textSetPN = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            textSetSN = new System.Windows.Forms.TextBox();
            tabStats = new System.Windows.Forms.TabPage();
            tabStatsSections = new System.Windows.Forms.TabControl();
            tabCounters = new System.Windows.Forms.TabPage();
            label24 = new System.Windows.Forms.Label();
            label23 = new System.Windows.Forms.Label();
            butStatsCounters_Refresh = new System.Windows.Forms.Button();
            checkStatsCounters_WriteEEPROM = new System.Windows.Forms.CheckBox();
            checkStatsCounters_WriteRAM = new System.Windows.Forms.CheckBox();
            panel2 = new System.Windows.Forms.Panel();
            panel1 = new System.Windows.Forms.Panel();
            label22 = new System.Windows.Forms.Label();
            butStatsCounters_ClearChecked = new System.Windows.Forms.Button();
            checkStatsCounters_ReadBackValues = new System.Windows.Forms.CheckBox();
            checkStatsCounters_WriteChecked = new System.Windows.Forms.CheckBox();
            butStatsCounters_Write = new System.Windows.Forms.Button();
            butStatsCounters_Monitoring = new System.Windows.Forms.Button();
            listStatsCounters = new System.Windows.Forms.ListView();
            columnHeader7 = new System.Windows.Forms.ColumnHeader();
            columnHeader8 = new System.Windows.Forms.ColumnHeader();
            columnHeader10 = new System.Windows.Forms.ColumnHeader();
            columnHeader9 = new System.Windows.Forms.ColumnHeader();
            tabENE_Buffer = new System.Windows.Forms.TabPage();
            butENE_BufferWrite = new System.Windows.Forms.Button();
            butENE_BufferRead = new System.Windows.Forms.Button();
            checkGraphReadVAL = new System.Windows.Forms.CheckBox();
            checkGraphWriteVAL = new System.Windows.Forms.CheckBox();
            panel3 = new System.Windows.Forms.Panel();
            textFixedVals = new System.Windows.Forms.TextBox();
            label26 = new System.Windows.Forms.Label();
            butENE_BufferCopyFixedVals = new System.Windows.Forms.Button();
            label25 = new System.Windows.Forms.Label();
            butENE_BufferCopyReadVals = new System.Windows.Forms.Button();
            pictureBox2 = new System.Windows.Forms.PictureBox();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            graphENE_Buffer = new RenviLin.RenviLin_Graph();
            listENE_Buffer = new System.Windows.Forms.ListView();
            columnHeader11 = new System.Windows.Forms.ColumnHeader();
            columnHeader12 = new System.Windows.Forms.ColumnHeader();
            columnHeader13 = new System.Windows.Forms.ColumnHeader();
            tabInnerRecord = new System.Windows.Forms.TabPage();
            butWriteInnerRecordVars = new System.Windows.Forms.Button();
            pictureBox6 = new System.Windows.Forms.PictureBox();
            pictureBox5 = new System.Windows.Forms.PictureBox();
            textInnerRecordPointerToWrite = new System.Windows.Forms.TextBox();
            textInnerRecordsNumToWrite = new System.Windows.Forms.TextBox();
            label37 = new System.Windows.Forms.Label();
            textInnerRecordPointer = new System.Windows.Forms.TextBox();
            textInnerRecordsNum = new System.Windows.Forms.TextBox();
            label36 = new System.Windows.Forms.Label();
            picGraphVal0 = new System.Windows.Forms.PictureBox();
            checkGraphRecord0 = new System.Windows.Forms.CheckBox();
            picGraphVal1 = new System.Windows.Forms.PictureBox();
            checkGraphRecord1 = new System.Windows.Forms.CheckBox();
            picGraphVal2 = new System.Windows.Forms.PictureBox();
            checkGraphRecord2 = new System.Windows.Forms.CheckBox();
            picGraphVal3 = new System.Windows.Forms.PictureBox();
            picGraphVal4 = new System.Windows.Forms.PictureBox();
            checkGraphRecord3 = new System.Windows.Forms.CheckBox();
            checkGraphRecord4 = new System.Windows.Forms.CheckBox();
            butReadInnerRecord = new System.Windows.Forms.Button();
            graphInnerRecord = new RenviLin.RenviLin_Graph();
            tabStatsReset = new System.Windows.Forms.TabPage();
            groupFieldReset = new CallaVio.Controls.Grouper();
            checkKeepPPeakTod = new System.Windows.Forms.CheckBox();
            checkKeepPPeakAbs = new System.Windows.Forms.CheckBox();
            checkKeepPartialEnergy = new System.Windows.Forms.CheckBox();
            checkKeepTotalEnergy = new System.Windows.Forms.CheckBox();
            label35 = new System.Windows.Forms.Label();
            pictureBox4 = new System.Windows.Forms.PictureBox();
            butStatsFieldReset = new System.Windows.Forms.Button();
            groupFullReset = new CallaVio.Controls.Grouper();
            pictureBox3 = new System.Windows.Forms.PictureBox();
            label34 = new System.Windows.Forms.Label();
            butStatsFullReset = new System.Windows.Forms.Button();
            tabEventLog = new System.Windows.Forms.TabPage();
            tabEventLogSections = new System.Windows.Forms.TabControl();
            tabAlarmsLog = new System.Windows.Forms.TabPage();
            butLoadAlarmsLogFromXml = new System.Windows.Forms.Button();
            butSaveAlarmsLogToXml = new System.Windows.Forms.Button();
            butResetAlarmsLog = new System.Windows.Forms.Button();
            radioReadWarnings = new System.Windows.Forms.RadioButton();
            radioReadAlarms = new System.Windows.Forms.RadioButton();
            butReadAlarmsLog = new System.Windows.Forms.Button();
            listAlarmsLog = new System.Windows.Forms.ListView();
            clhAlarmCode = new System.Windows.Forms.ColumnHeader();
            clhTimeStamp = new System.Windows.Forms.ColumnHeader();
            clhWakeupNum = new System.Windows.Forms.ColumnHeader();
            clhAlarmValue = new System.Windows.Forms.ColumnHeader();
            clhAlarmLabel = new System.Windows.Forms.ColumnHeader();
            tabVarsLog = new System.Windows.Forms.TabPage();
            butLoadVarsLogFromXml = new System.Windows.Forms.Button();
            butSaveVarsLogToXml = new System.Windows.Forms.Button();
            butResetVarsLog = new System.Windows.Forms.Button();
            butReadVarsLog = new System.Windows.Forms.Button();
            listVarsLog = new System.Windows.Forms.ListView();
            clhVarCode = new System.Windows.Forms.ColumnHeader();
            clhTimeStampVar = new System.Windows.Forms.ColumnHeader();
            clhVarVal = new System.Windows.Forms.ColumnHeader();
            tabVARS = new System.Windows.Forms.TabPage();
            panelListVARSmenu = new System.Windows.Forms.Panel();
            label16 = new System.Windows.Forms.Label();
            butClearChecked = new System.Windows.Forms.Button();
            radioHEX = new System.Windows.Forms.RadioButton();
            radioDEC = new System.Windows.Forms.RadioButton();
            butLoadFromXml = new System.Windows.Forms.Button();
            butSaveToXml = new System.Windows.Forms.Button();
            checkReadBackValues = new System.Windows.Forms.CheckBox();
            checkWriteChecked = new System.Windows.Forms.CheckBox();
            butWriteVARS = new System.Windows.Forms.Button();
            butReadVARS = new System.Windows.Forms.Button();
            listVARS = new System.Windows.Forms.ListView();
            Val_WRITE = new System.Windows.Forms.ColumnHeader();
            NUM = new System.Windows.Forms.ColumnHeader();
            Val_DEFAULT = new System.Windows.Forms.ColumnHeader();
            Val_READ = new System.Windows.Forms.ColumnHeader();
            Comment = new System.Windows.Forms.ColumnHeader();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            timerStatsCountersMonitoring = new System.Windows.Forms.Timer(components);
            BufferPointerCursor = new NationalInstruments.UI.XYCursor();
            tabDebug.SuspendLayout();
            groupDisplay.SuspendLayout();
            groupEEPROM.SuspendLayout();
            groupDebugClock.SuspendLayout();
            tabMonitoring.SuspendLayout();
            groupIleak.SuspendLayout();
            groupMainStates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ledUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ledComm).BeginInit();
            groupEnergy.SuspendLayout();
            groupAC.SuspendLayout();
            groupClock.SuspendLayout();
            groupTemperature.SuspendLayout();
            groupStates.SuspendLayout();
            groupDC.SuspendLayout();
            tabServiceModePSW.SuspendLayout();
            grouper1.SuspendLayout();
            tabID.SuspendLayout();
            groupInverter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)picUnit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridFwVersion).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDeviceSettings).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridManufacturingInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridDeviceInfo).BeginInit();
            tabMain.SuspendLayout();
            tabSetID.SuspendLayout();
            groupManufacturingData.SuspendLayout();
            tabStats.SuspendLayout();
            tabStatsSections.SuspendLayout();
            tabCounters.SuspendLayout();
            panel1.SuspendLayout();
            tabENE_Buffer.SuspendLayout();
            panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            tabInnerRecord.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal0).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal4).BeginInit();
            tabStatsReset.SuspendLayout();
            groupFieldReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).BeginInit();
            groupFullReset.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox3).BeginInit();
            tabEventLog.SuspendLayout();
            tabEventLogSections.SuspendLayout();
            tabAlarmsLog.SuspendLayout();
            tabVarsLog.SuspendLayout();
            tabVARS.SuspendLayout();
            panelListVARSmenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BufferPointerCursor).BeginInit();
            this.SuspendLayout();
            // 
            // timerMonitoring
            // 
            timerMonitoring.Interval = 500;
            timerMonitoring.Tick += new System.EventHandler(timerMonitoring_Tick);
            // 
            // timerUpdateSystemClock
            // 
            timerUpdateSystemClock.Enabled = true;
            timerUpdateSystemClock.Interval = 200;
            timerUpdateSystemClock.Tick += new System.EventHandler(timerUpdateSystemClock_Tick);
            // 
            // tabDebug
            // 
            tabDebug.Controls.Add(groupDisplay);
            tabDebug.Controls.Add(groupEEPROM);
            tabDebug.Controls.Add(groupDebugClock);
            tabDebug.Location = new System.Drawing.Point(4, 22);
            tabDebug.Name = "tabDebug";
            tabDebug.Padding = new System.Windows.Forms.Padding(3);
            tabDebug.Size = new System.Drawing.Size(721, 437);
            tabDebug.TabIndex = 6;
            tabDebug.Text = "Debug utilities";
            tabDebug.UseVisualStyleBackColor = true;
            // 
            // groupDisplay
            // 
            groupDisplay.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupDisplay.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupDisplay.BackgroundGradientColor = System.Drawing.Color.White;
            groupDisplay.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupDisplay.BorderColor = System.Drawing.Color.Black;
            groupDisplay.BorderThickness = 1f;
            groupDisplay.Controls.Add(butWriteDisplay);
            groupDisplay.Controls.Add(label7);
            groupDisplay.Controls.Add(textDisplayRow2);
            groupDisplay.Controls.Add(label6);
            groupDisplay.Controls.Add(textDisplayRow1);
            groupDisplay.CustomGroupBoxColor = System.Drawing.Color.White;
            groupDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupDisplay.GroupImage = null;
            groupDisplay.GroupTitle = "Display";
            groupDisplay.Location = new System.Drawing.Point(278, 320);
            groupDisplay.Name = "groupDisplay";
            groupDisplay.Padding = new System.Windows.Forms.Padding(20);
            groupDisplay.PaintGroupBox = false;
            groupDisplay.RoundCorners = 10;
            groupDisplay.ShadowColor = System.Drawing.Color.DarkGray;
            groupDisplay.ShadowControl = false;
            groupDisplay.ShadowThickness = 3;
            groupDisplay.Size = new System.Drawing.Size(437, 111);
            groupDisplay.TabIndex = 6;
            // 
            // butWriteDisplay
            // 
            butWriteDisplay.Cursor = System.Windows.Forms.Cursors.Hand;
            butWriteDisplay.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butWriteDisplay.Location = new System.Drawing.Point(212, 53);
            butWriteDisplay.Name = "butWriteDisplay";
            butWriteDisplay.Size = new System.Drawing.Size(101, 30);
            butWriteDisplay.TabIndex = 55;
            butWriteDisplay.Text = "WriteDisplay";
            butWriteDisplay.UseVisualStyleBackColor = true;
            butWriteDisplay.Click += new System.EventHandler(butWriteDisplay_Click);
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(11, 65);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(47, 13);
            label7.TabIndex = 54;
            label7.Text = "Row 2:";
            // 
            // textDisplayRow2
            // 
            textDisplayRow2.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textDisplayRow2.Location = new System.Drawing.Point(64, 61);
            textDisplayRow2.MaxLength = 16;
            textDisplayRow2.Name = "textDisplayRow2";
            textDisplayRow2.Size = new System.Drawing.Size(142, 22);
            textDisplayRow2.TabIndex = 53;
            textDisplayRow2.Text = "----------------";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(11, 37);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(47, 13);
            label6.TabIndex = 52;
            label6.Text = "Row 1:";
            // 
            // textDisplayRow1
            // 
            textDisplayRow1.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textDisplayRow1.Location = new System.Drawing.Point(64, 33);
            textDisplayRow1.MaxLength = 16;
            textDisplayRow1.Name = "textDisplayRow1";
            textDisplayRow1.Size = new System.Drawing.Size(142, 22);
            textDisplayRow1.TabIndex = 51;
            textDisplayRow1.Text = "----------------";
            // 
            // groupEEPROM
            // 
            groupEEPROM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupEEPROM.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupEEPROM.BackgroundGradientColor = System.Drawing.Color.White;
            groupEEPROM.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupEEPROM.BorderColor = System.Drawing.Color.Black;
            groupEEPROM.BorderThickness = 1f;
            groupEEPROM.Controls.Add(radioStatsEEPROM);
            groupEEPROM.Controls.Add(radioParEEPROM);
            groupEEPROM.Controls.Add(butDebugReadSingleParEEPROM);
            groupEEPROM.Controls.Add(label5);
            groupEEPROM.Controls.Add(textEEPROM_ADDR);
            groupEEPROM.Controls.Add(butDebugWriteSingleParEEPROM);
            groupEEPROM.Controls.Add(label4);
            groupEEPROM.Controls.Add(label3);
            groupEEPROM.Controls.Add(label2);
            groupEEPROM.Controls.Add(label1);
            groupEEPROM.Controls.Add(textEEPROM_B3);
            groupEEPROM.Controls.Add(textEEPROM_B2);
            groupEEPROM.Controls.Add(textEEPROM_B1);
            groupEEPROM.Controls.Add(textEEPROM_B0);
            groupEEPROM.Controls.Add(butDebugWriteMultipleParEEPROM);
            groupEEPROM.Controls.Add(butDebugReadParEEPROM);
            groupEEPROM.Controls.Add(listDebugParEEPROM);
            groupEEPROM.CustomGroupBoxColor = System.Drawing.Color.White;
            groupEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupEEPROM.GroupImage = null;
            groupEEPROM.GroupTitle = "Inner EEPROM (SPI - I2C)";
            groupEEPROM.Location = new System.Drawing.Point(278, 9);
            groupEEPROM.Name = "groupEEPROM";
            groupEEPROM.Padding = new System.Windows.Forms.Padding(20);
            groupEEPROM.PaintGroupBox = false;
            groupEEPROM.RoundCorners = 10;
            groupEEPROM.ShadowColor = System.Drawing.Color.DarkGray;
            groupEEPROM.ShadowControl = false;
            groupEEPROM.ShadowThickness = 3;
            groupEEPROM.Size = new System.Drawing.Size(437, 305);
            groupEEPROM.TabIndex = 5;
            // 
            // radioStatsEEPROM
            // 
            radioStatsEEPROM.AutoSize = true;
            radioStatsEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            radioStatsEEPROM.Location = new System.Drawing.Point(110, 274);
            radioStatsEEPROM.Name = "radioStatsEEPROM";
            radioStatsEEPROM.Size = new System.Drawing.Size(96, 17);
            radioStatsEEPROM.TabIndex = 54;
            radioStatsEEPROM.Text = "(I2C) EEPROM";
            radioStatsEEPROM.UseVisualStyleBackColor = true;
            radioStatsEEPROM.Click += new System.EventHandler(radioParEEPROM_Click);
            // 
            // radioParEEPROM
            // 
            radioParEEPROM.AutoSize = true;
            radioParEEPROM.Checked = true;
            radioParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            radioParEEPROM.Location = new System.Drawing.Point(7, 274);
            radioParEEPROM.Name = "radioParEEPROM";
            radioParEEPROM.Size = new System.Drawing.Size(97, 17);
            radioParEEPROM.TabIndex = 53;
            radioParEEPROM.TabStop = true;
            radioParEEPROM.Text = "(SPI) EEPROM";
            radioParEEPROM.UseVisualStyleBackColor = true;
            radioParEEPROM.Click += new System.EventHandler(radioParEEPROM_Click);
            // 
            // butDebugReadSingleParEEPROM
            // 
            butDebugReadSingleParEEPROM.Cursor = System.Windows.Forms.Cursors.Hand;
            butDebugReadSingleParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butDebugReadSingleParEEPROM.Location = new System.Drawing.Point(14, 68);
            butDebugReadSingleParEEPROM.Name = "butDebugReadSingleParEEPROM";
            butDebugReadSingleParEEPROM.Size = new System.Drawing.Size(101, 30);
            butDebugReadSingleParEEPROM.TabIndex = 52;
            butDebugReadSingleParEEPROM.Text = "Read Single";
            butDebugReadSingleParEEPROM.UseVisualStyleBackColor = true;
            butDebugReadSingleParEEPROM.Click += new System.EventHandler(butDebugReadSingleParEEPROM_Click);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(241, 77);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(56, 13);
            label5.TabIndex = 51;
            label5.Text = "Address:";
            // 
            // textEEPROM_ADDR
            // 
            textEEPROM_ADDR.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEEPROM_ADDR.Location = new System.Drawing.Point(303, 73);
            textEEPROM_ADDR.MaxLength = 10;
            textEEPROM_ADDR.Name = "textEEPROM_ADDR";
            textEEPROM_ADDR.Size = new System.Drawing.Size(127, 22);
            textEEPROM_ADDR.TabIndex = 50;
            textEEPROM_ADDR.Text = "0";
            textEEPROM_ADDR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textEEPROM_ADDR.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textEEPROM_ADDR_KeyPress);
            textEEPROM_ADDR.Leave += new System.EventHandler(textEEPROM_ADDR_Leave);
            // 
            // butDebugWriteSingleParEEPROM
            // 
            butDebugWriteSingleParEEPROM.Cursor = System.Windows.Forms.Cursors.Hand;
            butDebugWriteSingleParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butDebugWriteSingleParEEPROM.Location = new System.Drawing.Point(121, 68);
            butDebugWriteSingleParEEPROM.Name = "butDebugWriteSingleParEEPROM";
            butDebugWriteSingleParEEPROM.Size = new System.Drawing.Size(114, 30);
            butDebugWriteSingleParEEPROM.TabIndex = 49;
            butDebugWriteSingleParEEPROM.Text = "Write 4B single";
            butDebugWriteSingleParEEPROM.UseVisualStyleBackColor = true;
            butDebugWriteSingleParEEPROM.Click += new System.EventHandler(butDebugWriteSingleParEEPROM_Click);
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(385, 20);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(22, 13);
            label4.TabIndex = 48;
            label4.Text = "B3";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(337, 20);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(22, 13);
            label3.TabIndex = 47;
            label3.Text = "B2";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(289, 21);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(22, 13);
            label2.TabIndex = 46;
            label2.Text = "B1";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(241, 21);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(22, 13);
            label1.TabIndex = 45;
            label1.Text = "B0";
            // 
            // textEEPROM_B3
            // 
            textEEPROM_B3.BackColor = System.Drawing.SystemColors.Info;
            textEEPROM_B3.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEEPROM_B3.Location = new System.Drawing.Point(388, 37);
            textEEPROM_B3.MaxLength = 3;
            textEEPROM_B3.Name = "textEEPROM_B3";
            textEEPROM_B3.Size = new System.Drawing.Size(42, 22);
            textEEPROM_B3.TabIndex = 44;
            textEEPROM_B3.Text = "0";
            textEEPROM_B3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textEEPROM_B3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericText_KeyPress);
            textEEPROM_B3.Leave += new System.EventHandler(NumericText_Leave);
            // 
            // textEEPROM_B2
            // 
            textEEPROM_B2.BackColor = System.Drawing.SystemColors.Info;
            textEEPROM_B2.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEEPROM_B2.Location = new System.Drawing.Point(340, 37);
            textEEPROM_B2.MaxLength = 3;
            textEEPROM_B2.Name = "textEEPROM_B2";
            textEEPROM_B2.Size = new System.Drawing.Size(42, 22);
            textEEPROM_B2.TabIndex = 43;
            textEEPROM_B2.Text = "0";
            textEEPROM_B2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textEEPROM_B2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericText_KeyPress);
            textEEPROM_B2.Leave += new System.EventHandler(NumericText_Leave);
            // 
            // textEEPROM_B1
            // 
            textEEPROM_B1.BackColor = System.Drawing.SystemColors.Info;
            textEEPROM_B1.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEEPROM_B1.Location = new System.Drawing.Point(292, 37);
            textEEPROM_B1.MaxLength = 3;
            textEEPROM_B1.Name = "textEEPROM_B1";
            textEEPROM_B1.Size = new System.Drawing.Size(42, 22);
            textEEPROM_B1.TabIndex = 42;
            textEEPROM_B1.Text = "0";
            textEEPROM_B1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textEEPROM_B1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericText_KeyPress);
            textEEPROM_B1.Leave += new System.EventHandler(NumericText_Leave);
            // 
            // textEEPROM_B0
            // 
            textEEPROM_B0.BackColor = System.Drawing.SystemColors.Info;
            textEEPROM_B0.Font = new System.Drawing.Font("Courier New", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            textEEPROM_B0.Location = new System.Drawing.Point(244, 37);
            textEEPROM_B0.MaxLength = 3;
            textEEPROM_B0.Name = "textEEPROM_B0";
            textEEPROM_B0.Size = new System.Drawing.Size(42, 22);
            textEEPROM_B0.TabIndex = 41;
            textEEPROM_B0.Text = "0";
            textEEPROM_B0.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textEEPROM_B0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(NumericText_KeyPress);
            textEEPROM_B0.Leave += new System.EventHandler(NumericText_Leave);
            // 
            // butDebugWriteMultipleParEEPROM
            // 
            butDebugWriteMultipleParEEPROM.Cursor = System.Windows.Forms.Cursors.Hand;
            butDebugWriteMultipleParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butDebugWriteMultipleParEEPROM.Location = new System.Drawing.Point(121, 32);
            butDebugWriteMultipleParEEPROM.Name = "butDebugWriteMultipleParEEPROM";
            butDebugWriteMultipleParEEPROM.Size = new System.Drawing.Size(114, 30);
            butDebugWriteMultipleParEEPROM.TabIndex = 40;
            butDebugWriteMultipleParEEPROM.Text = "Write 4B multiple";
            butDebugWriteMultipleParEEPROM.UseVisualStyleBackColor = true;
            butDebugWriteMultipleParEEPROM.Click += new System.EventHandler(butDebugWriteMultipleParEEPROM_Click);
            // 
            // butDebugReadParEEPROM
            // 
            butDebugReadParEEPROM.Cursor = System.Windows.Forms.Cursors.Hand;
            butDebugReadParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butDebugReadParEEPROM.Location = new System.Drawing.Point(14, 32);
            butDebugReadParEEPROM.Name = "butDebugReadParEEPROM";
            butDebugReadParEEPROM.Size = new System.Drawing.Size(101, 30);
            butDebugReadParEEPROM.TabIndex = 39;
            butDebugReadParEEPROM.Text = "Read All";
            butDebugReadParEEPROM.UseVisualStyleBackColor = true;
            butDebugReadParEEPROM.Click += new System.EventHandler(butDebugReadParEEPROM_Click);
            // 
            // listDebugParEEPROM
            // 
            listDebugParEEPROM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listDebugParEEPROM.BackColor = System.Drawing.Color.White;
            listDebugParEEPROM.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader1, columnHeader2, columnHeader3, columnHeader4, columnHeader5, columnHeader6 });
            listDebugParEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listDebugParEEPROM.FullRowSelect = true;
            listDebugParEEPROM.GridLines = true;
            listDebugParEEPROM.Location = new System.Drawing.Point(7, 104);
            listDebugParEEPROM.MultiSelect = false;
            listDebugParEEPROM.Name = "listDebugParEEPROM";
            listDebugParEEPROM.Size = new System.Drawing.Size(423, 164);
            listDebugParEEPROM.TabIndex = 35;
            listDebugParEEPROM.UseCompatibleStateImageBehavior = false;
            listDebugParEEPROM.View = System.Windows.Forms.View.Details;
            listDebugParEEPROM.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listDebugParEEPROM_ColumnWidthChanging);
            // 
            // columnHeader1
            // 
            columnHeader1.Text = "Addr";
            columnHeader1.Width = 80;
            // 
            // columnHeader2
            // 
            columnHeader2.Text = "B0";
            columnHeader2.Width = 40;
            // 
            // columnHeader3
            // 
            columnHeader3.Text = "B1";
            columnHeader3.Width = 40;
            // 
            // columnHeader4
            // 
            columnHeader4.Text = "B2";
            columnHeader4.Width = 40;
            // 
            // columnHeader5
            // 
            columnHeader5.Text = "B3";
            columnHeader5.Width = 40;
            // 
            // columnHeader6
            // 
            columnHeader6.Text = "ASCII";
            columnHeader6.Width = 155;
            // 
            // groupDebugClock
            // 
            groupDebugClock.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            groupDebugClock.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupDebugClock.BackgroundGradientColor = System.Drawing.Color.White;
            groupDebugClock.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupDebugClock.BorderColor = System.Drawing.Color.Black;
            groupDebugClock.BorderThickness = 1f;
            groupDebugClock.Controls.Add(butSetInnerClock);
            groupDebugClock.Controls.Add(radioSelectTime);
            groupDebugClock.Controls.Add(radioUseSystemTime);
            groupDebugClock.Controls.Add(textDateTimeDebugClock);
            groupDebugClock.Controls.Add(dateDebugClock);
            groupDebugClock.CustomGroupBoxColor = System.Drawing.Color.White;
            groupDebugClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupDebugClock.GroupImage = null;
            groupDebugClock.GroupTitle = "Inner clock";
            groupDebugClock.Location = new System.Drawing.Point(6, 6);
            groupDebugClock.Name = "groupDebugClock";
            groupDebugClock.Padding = new System.Windows.Forms.Padding(20);
            groupDebugClock.PaintGroupBox = false;
            groupDebugClock.RoundCorners = 10;
            groupDebugClock.ShadowColor = System.Drawing.Color.DarkGray;
            groupDebugClock.ShadowControl = false;
            groupDebugClock.ShadowThickness = 3;
            groupDebugClock.Size = new System.Drawing.Size(266, 425);
            groupDebugClock.TabIndex = 4;
            // 
            // butSetInnerClock
            // 
            butSetInnerClock.Cursor = System.Windows.Forms.Cursors.Hand;
            butSetInnerClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butSetInnerClock.Location = new System.Drawing.Point(23, 127);
            butSetInnerClock.Name = "butSetInnerClock";
            butSetInnerClock.Size = new System.Drawing.Size(220, 30);
            butSetInnerClock.TabIndex = 38;
            butSetInnerClock.Text = "Set Inner Clock";
            butSetInnerClock.UseVisualStyleBackColor = true;
            butSetInnerClock.Click += new System.EventHandler(butSetInnerClock_Click);
            // 
            // radioSelectTime
            // 
            radioSelectTime.AutoSize = true;
            radioSelectTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            radioSelectTime.Location = new System.Drawing.Point(166, 35);
            radioSelectTime.Name = "radioSelectTime";
            radioSelectTime.Size = new System.Drawing.Size(77, 17);
            radioSelectTime.TabIndex = 6;
            radioSelectTime.Text = "Select time";
            radioSelectTime.UseVisualStyleBackColor = true;
            radioSelectTime.Click += new System.EventHandler(radioUseSystemTime_Click);
            // 
            // radioUseSystemTime
            // 
            radioUseSystemTime.AutoSize = true;
            radioUseSystemTime.Checked = true;
            radioUseSystemTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            radioUseSystemTime.Location = new System.Drawing.Point(26, 35);
            radioUseSystemTime.Name = "radioUseSystemTime";
            radioUseSystemTime.Size = new System.Drawing.Size(101, 17);
            radioUseSystemTime.TabIndex = 5;
            radioUseSystemTime.TabStop = true;
            radioUseSystemTime.Text = "Use system time";
            radioUseSystemTime.UseVisualStyleBackColor = true;
            radioUseSystemTime.Click += new System.EventHandler(radioUseSystemTime_Click);
            // 
            // textDateTimeDebugClock
            // 
            textDateTimeDebugClock.Location = new System.Drawing.Point(23, 84);
            textDateTimeDebugClock.Name = "textDateTimeDebugClock";
            textDateTimeDebugClock.ReadOnly = true;
            textDateTimeDebugClock.Size = new System.Drawing.Size(220, 20);
            textDateTimeDebugClock.TabIndex = 2;
            // 
            // dateDebugClock
            // 
            dateDebugClock.CalendarFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dateDebugClock.CalendarTitleForeColor = System.Drawing.SystemColors.Window;
            dateDebugClock.Cursor = System.Windows.Forms.Cursors.Hand;
            dateDebugClock.Enabled = false;
            dateDebugClock.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            dateDebugClock.Location = new System.Drawing.Point(23, 58);
            dateDebugClock.Name = "dateDebugClock";
            dateDebugClock.Size = new System.Drawing.Size(220, 20);
            dateDebugClock.TabIndex = 1;
            dateDebugClock.ValueChanged += new System.EventHandler(dateDebugClock_ValueChanged);
            // 
            // tabMonitoring
            // 
            tabMonitoring.Controls.Add(groupIleak);
            tabMonitoring.Controls.Add(groupMainStates);
            tabMonitoring.Controls.Add(groupEnergy);
            tabMonitoring.Controls.Add(groupAC);
            tabMonitoring.Controls.Add(groupClock);
            tabMonitoring.Controls.Add(groupTemperature);
            tabMonitoring.Controls.Add(groupStates);
            tabMonitoring.Controls.Add(groupDC);
            tabMonitoring.Location = new System.Drawing.Point(4, 22);
            tabMonitoring.Name = "tabMonitoring";
            tabMonitoring.Padding = new System.Windows.Forms.Padding(3);
            tabMonitoring.Size = new System.Drawing.Size(721, 437);
            tabMonitoring.TabIndex = 1;
            tabMonitoring.Text = "Monitoring";
            tabMonitoring.UseVisualStyleBackColor = true;
            // 
            // groupIleak
            // 
            groupIleak.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupIleak.BackgroundGradientColor = System.Drawing.Color.White;
            groupIleak.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupIleak.BorderColor = System.Drawing.Color.Black;
            groupIleak.BorderThickness = 1f;
            groupIleak.Controls.Add(label38);
            groupIleak.Controls.Add(FanSpeed);
            groupIleak.Controls.Add(label21);
            groupIleak.Controls.Add(Riso);
            groupIleak.Controls.Add(label19);
            groupIleak.Controls.Add(Ileak_inverter);
            groupIleak.Controls.Add(label20);
            groupIleak.Controls.Add(Ileak_booster);
            groupIleak.CustomGroupBoxColor = System.Drawing.Color.White;
            groupIleak.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupIleak.GroupImage = null;
            groupIleak.GroupTitle = "";
            groupIleak.Location = new System.Drawing.Point(6, 313);
            groupIleak.Name = "groupIleak";
            groupIleak.Padding = new System.Windows.Forms.Padding(20);
            groupIleak.PaintGroupBox = false;
            groupIleak.RoundCorners = 10;
            groupIleak.ShadowColor = System.Drawing.Color.DarkGray;
            groupIleak.ShadowControl = false;
            groupIleak.ShadowThickness = 3;
            groupIleak.Size = new System.Drawing.Size(350, 116);
            groupIleak.TabIndex = 15;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(266, 77);
            label38.Name = "label38";
            label38.Size = new System.Drawing.Size(71, 13);
            label38.TabIndex = 15;
            label38.Text = "Fan 1 [rpm]";
            // 
            // FanSpeed
            // 
            FanSpeed.BackColor = System.Drawing.Color.White;
            FanSpeed.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            FanSpeed.Location = new System.Drawing.Point(192, 74);
            FanSpeed.Name = "FanSpeed";
            FanSpeed.ReadOnly = true;
            FanSpeed.Size = new System.Drawing.Size(68, 20);
            FanSpeed.TabIndex = 14;
            FanSpeed.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(85, 77);
            label21.Name = "label21";
            label21.Size = new System.Drawing.Size(36, 13);
            label21.TabIndex = 13;
            label21.Text = "R-iso";
            // 
            // Riso
            // 
            Riso.BackColor = System.Drawing.Color.White;
            Riso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Riso.Location = new System.Drawing.Point(11, 74);
            Riso.Name = "Riso";
            Riso.ReadOnly = true;
            Riso.Size = new System.Drawing.Size(68, 20);
            Riso.TabIndex = 12;
            Riso.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(85, 56);
            label19.Name = "label19";
            label19.Size = new System.Drawing.Size(94, 13);
            label19.TabIndex = 11;
            label19.Text = "I-leak (inverter)";
            // 
            // Ileak_inverter
            // 
            Ileak_inverter.BackColor = System.Drawing.Color.White;
            Ileak_inverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ileak_inverter.Location = new System.Drawing.Point(11, 53);
            Ileak_inverter.Name = "Ileak_inverter";
            Ileak_inverter.ReadOnly = true;
            Ileak_inverter.Size = new System.Drawing.Size(68, 20);
            Ileak_inverter.TabIndex = 10;
            Ileak_inverter.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(85, 35);
            label20.Name = "label20";
            label20.Size = new System.Drawing.Size(93, 13);
            label20.TabIndex = 9;
            label20.Text = "I-leak (booster)";
            // 
            // Ileak_booster
            // 
            Ileak_booster.BackColor = System.Drawing.Color.White;
            Ileak_booster.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Ileak_booster.Location = new System.Drawing.Point(11, 32);
            Ileak_booster.Name = "Ileak_booster";
            Ileak_booster.ReadOnly = true;
            Ileak_booster.Size = new System.Drawing.Size(68, 20);
            Ileak_booster.TabIndex = 8;
            Ileak_booster.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupMainStates
            // 
            groupMainStates.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupMainStates.BackgroundGradientColor = System.Drawing.Color.White;
            groupMainStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupMainStates.BorderColor = System.Drawing.Color.Black;
            groupMainStates.BorderThickness = 1f;
            groupMainStates.Controls.Add(ledUnit);
            groupMainStates.Controls.Add(ledComm);
            groupMainStates.Controls.Add(labelledUnit);
            groupMainStates.Controls.Add(labelledComm);
            groupMainStates.CustomGroupBoxColor = System.Drawing.Color.White;
            groupMainStates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupMainStates.GroupImage = null;
            groupMainStates.GroupTitle = "";
            groupMainStates.Location = new System.Drawing.Point(626, 6);
            groupMainStates.Name = "groupMainStates";
            groupMainStates.Padding = new System.Windows.Forms.Padding(20);
            groupMainStates.PaintGroupBox = false;
            groupMainStates.RoundCorners = 10;
            groupMainStates.ShadowColor = System.Drawing.Color.DarkGray;
            groupMainStates.ShadowControl = false;
            groupMainStates.ShadowThickness = 3;
            groupMainStates.Size = new System.Drawing.Size(88, 155);
            groupMainStates.TabIndex = 57;
            // 
            // ledUnit
            // 
            ledUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ledUnit.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            ledUnit.Location = new System.Drawing.Point(61, 22);
            ledUnit.Name = "ledUnit";
            ledUnit.Size = new System.Drawing.Size(18, 18);
            ledUnit.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            ledUnit.TabIndex = 51;
            ledUnit.TabStop = false;
            // 
            // ledComm
            // 
            ledComm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            ledComm.BackgroundImage = QuadaTo.Properties.Resources.led_g;
            ledComm.Location = new System.Drawing.Point(61, 45);
            ledComm.Name = "ledComm";
            ledComm.Size = new System.Drawing.Size(18, 18);
            ledComm.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            ledComm.TabIndex = 49;
            ledComm.TabStop = false;
            // 
            // labelledUnit
            // 
            labelledUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelledUnit.AutoSize = true;
            labelledUnit.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            labelledUnit.Location = new System.Drawing.Point(18, 25);
            labelledUnit.Name = "labelledUnit";
            labelledUnit.Size = new System.Drawing.Size(37, 13);
            labelledUnit.TabIndex = 52;
            labelledUnit.Text = "UNIT";
            // 
            // labelledComm
            // 
            labelledComm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            labelledComm.AutoSize = true;
            labelledComm.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            labelledComm.Location = new System.Drawing.Point(7, 48);
            labelledComm.Name = "labelledComm";
            labelledComm.Size = new System.Drawing.Size(48, 13);
            labelledComm.TabIndex = 50;
            labelledComm.Text = "COMM.";
            // 
            // groupEnergy
            // 
            groupEnergy.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupEnergy.BackgroundGradientColor = System.Drawing.Color.White;
            groupEnergy.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupEnergy.BorderColor = System.Drawing.Color.Black;
            groupEnergy.BorderThickness = 1f;
            groupEnergy.Controls.Add(label27);
            groupEnergy.Controls.Add(EneYEA);
            groupEnergy.Controls.Add(label28);
            groupEnergy.Controls.Add(EneMON);
            groupEnergy.Controls.Add(label29);
            groupEnergy.Controls.Add(EneWEK);
            groupEnergy.Controls.Add(label30);
            groupEnergy.Controls.Add(EneTOD);
            groupEnergy.Controls.Add(label31);
            groupEnergy.Controls.Add(EnePAR);
            groupEnergy.Controls.Add(label32);
            groupEnergy.Controls.Add(EneTOT);
            groupEnergy.CustomGroupBoxColor = System.Drawing.Color.White;
            groupEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupEnergy.GroupImage = null;
            groupEnergy.GroupTitle = "Energy [kW]";
            groupEnergy.Location = new System.Drawing.Point(514, 177);
            groupEnergy.Name = "groupEnergy";
            groupEnergy.Padding = new System.Windows.Forms.Padding(20);
            groupEnergy.PaintGroupBox = false;
            groupEnergy.RoundCorners = 10;
            groupEnergy.ShadowColor = System.Drawing.Color.DarkGray;
            groupEnergy.ShadowControl = false;
            groupEnergy.ShadowThickness = 3;
            groupEnergy.Size = new System.Drawing.Size(200, 170);
            groupEnergy.TabIndex = 56;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(149, 145);
            label27.Name = "label27";
            label27.Size = new System.Drawing.Size(31, 13);
            label27.TabIndex = 45;
            label27.Text = "YEA";
            // 
            // EneYEA
            // 
            EneYEA.BackColor = System.Drawing.Color.White;
            EneYEA.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EneYEA.Location = new System.Drawing.Point(12, 142);
            EneYEA.Name = "EneYEA";
            EneYEA.ReadOnly = true;
            EneYEA.Size = new System.Drawing.Size(127, 20);
            EneYEA.TabIndex = 44;
            EneYEA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(145, 124);
            label28.Name = "label28";
            label28.Size = new System.Drawing.Size(35, 13);
            label28.TabIndex = 43;
            label28.Text = "MON";
            // 
            // EneMON
            // 
            EneMON.BackColor = System.Drawing.Color.White;
            EneMON.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EneMON.Location = new System.Drawing.Point(12, 121);
            EneMON.Name = "EneMON";
            EneMON.ReadOnly = true;
            EneMON.Size = new System.Drawing.Size(127, 20);
            EneMON.TabIndex = 42;
            EneMON.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(145, 103);
            label29.Name = "label29";
            label29.Size = new System.Drawing.Size(35, 13);
            label29.TabIndex = 41;
            label29.Text = "WEK";
            // 
            // EneWEK
            // 
            EneWEK.BackColor = System.Drawing.Color.White;
            EneWEK.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EneWEK.Location = new System.Drawing.Point(12, 100);
            EneWEK.Name = "EneWEK";
            EneWEK.ReadOnly = true;
            EneWEK.Size = new System.Drawing.Size(127, 20);
            EneWEK.TabIndex = 40;
            EneWEK.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(145, 79);
            label30.Name = "label30";
            label30.Size = new System.Drawing.Size(33, 13);
            label30.TabIndex = 39;
            label30.Text = "TOD";
            // 
            // EneTOD
            // 
            EneTOD.BackColor = System.Drawing.Color.White;
            EneTOD.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EneTOD.Location = new System.Drawing.Point(12, 79);
            EneTOD.Name = "EneTOD";
            EneTOD.ReadOnly = true;
            EneTOD.Size = new System.Drawing.Size(127, 20);
            EneTOD.TabIndex = 38;
            EneTOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(145, 56);
            label31.Name = "label31";
            label31.Size = new System.Drawing.Size(32, 13);
            label31.TabIndex = 37;
            label31.Text = "PAR";
            // 
            // EnePAR
            // 
            EnePAR.BackColor = System.Drawing.Color.White;
            EnePAR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EnePAR.Location = new System.Drawing.Point(12, 53);
            EnePAR.Name = "EnePAR";
            EnePAR.ReadOnly = true;
            EnePAR.Size = new System.Drawing.Size(127, 20);
            EnePAR.TabIndex = 36;
            EnePAR.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(145, 35);
            label32.Name = "label32";
            label32.Size = new System.Drawing.Size(32, 13);
            label32.TabIndex = 35;
            label32.Text = "TOT";
            // 
            // EneTOT
            // 
            EneTOT.BackColor = System.Drawing.Color.White;
            EneTOT.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            EneTOT.Location = new System.Drawing.Point(12, 32);
            EneTOT.Name = "EneTOT";
            EneTOT.ReadOnly = true;
            EneTOT.Size = new System.Drawing.Size(127, 20);
            EneTOT.TabIndex = 34;
            EneTOT.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupAC
            // 
            groupAC.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupAC.BackgroundGradientColor = System.Drawing.Color.White;
            groupAC.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupAC.BorderColor = System.Drawing.Color.Black;
            groupAC.BorderThickness = 1f;
            groupAC.Controls.Add(label12);
            groupAC.Controls.Add(FAC);
            groupAC.Controls.Add(label9);
            groupAC.Controls.Add(PAC);
            groupAC.Controls.Add(label10);
            groupAC.Controls.Add(IAC);
            groupAC.Controls.Add(label11);
            groupAC.Controls.Add(VAC);
            groupAC.CustomGroupBoxColor = System.Drawing.Color.White;
            groupAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupAC.GroupImage = null;
            groupAC.GroupTitle = "AC side";
            groupAC.Location = new System.Drawing.Point(6, 177);
            groupAC.Name = "groupAC";
            groupAC.Padding = new System.Windows.Forms.Padding(20);
            groupAC.PaintGroupBox = false;
            groupAC.RoundCorners = 10;
            groupAC.ShadowColor = System.Drawing.Color.DarkGray;
            groupAC.ShadowControl = false;
            groupAC.ShadowThickness = 3;
            groupAC.Size = new System.Drawing.Size(502, 130);
            groupAC.TabIndex = 55;
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(85, 98);
            label12.Name = "label12";
            label12.Size = new System.Drawing.Size(55, 13);
            label12.TabIndex = 13;
            label12.Text = "Fac [Hz]";
            // 
            // FAC
            // 
            FAC.BackColor = System.Drawing.Color.White;
            FAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            FAC.Location = new System.Drawing.Point(11, 95);
            FAC.Name = "FAC";
            FAC.ReadOnly = true;
            FAC.Size = new System.Drawing.Size(68, 20);
            FAC.TabIndex = 12;
            FAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(85, 77);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(53, 13);
            label9.TabIndex = 11;
            label9.Text = "Pac [W]";
            // 
            // PAC
            // 
            PAC.BackColor = System.Drawing.Color.White;
            PAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            PAC.Location = new System.Drawing.Point(11, 74);
            PAC.Name = "PAC";
            PAC.ReadOnly = true;
            PAC.Size = new System.Drawing.Size(68, 20);
            PAC.TabIndex = 10;
            PAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(85, 56);
            label10.Name = "label10";
            label10.Size = new System.Drawing.Size(64, 13);
            label10.TabIndex = 9;
            label10.Text = "Iac [Arms]";
            // 
            // IAC
            // 
            IAC.BackColor = System.Drawing.Color.White;
            IAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            IAC.Location = new System.Drawing.Point(11, 53);
            IAC.Name = "IAC";
            IAC.ReadOnly = true;
            IAC.Size = new System.Drawing.Size(68, 20);
            IAC.TabIndex = 8;
            IAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(85, 35);
            label11.Name = "label11";
            label11.Size = new System.Drawing.Size(68, 13);
            label11.TabIndex = 7;
            label11.Text = "Vac [Vrms]";
            // 
            // VAC
            // 
            VAC.BackColor = System.Drawing.Color.White;
            VAC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            VAC.Location = new System.Drawing.Point(11, 32);
            VAC.Name = "VAC";
            VAC.ReadOnly = true;
            VAC.Size = new System.Drawing.Size(68, 20);
            VAC.TabIndex = 6;
            VAC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupClock
            // 
            groupClock.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupClock.BackgroundGradientColor = System.Drawing.Color.White;
            groupClock.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupClock.BorderColor = System.Drawing.Color.Black;
            groupClock.BorderThickness = 1f;
            groupClock.Controls.Add(InnerClock);
            groupClock.CustomGroupBoxColor = System.Drawing.Color.White;
            groupClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupClock.GroupImage = null;
            groupClock.GroupTitle = "Inner clock";
            groupClock.Location = new System.Drawing.Point(514, 363);
            groupClock.Name = "groupClock";
            groupClock.Padding = new System.Windows.Forms.Padding(20);
            groupClock.PaintGroupBox = false;
            groupClock.RoundCorners = 10;
            groupClock.ShadowColor = System.Drawing.Color.DarkGray;
            groupClock.ShadowControl = false;
            groupClock.ShadowThickness = 3;
            groupClock.Size = new System.Drawing.Size(200, 66);
            groupClock.TabIndex = 17;
            // 
            // InnerClock
            // 
            InnerClock.BackColor = System.Drawing.Color.White;
            InnerClock.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            InnerClock.Location = new System.Drawing.Point(13, 32);
            InnerClock.Name = "InnerClock";
            InnerClock.ReadOnly = true;
            InnerClock.Size = new System.Drawing.Size(175, 20);
            InnerClock.TabIndex = 3;
            InnerClock.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupTemperature
            // 
            groupTemperature.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupTemperature.BackgroundGradientColor = System.Drawing.Color.White;
            groupTemperature.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupTemperature.BorderColor = System.Drawing.Color.Black;
            groupTemperature.BorderThickness = 1f;
            groupTemperature.Controls.Add(labelTsink);
            groupTemperature.Controls.Add(Tsink);
            groupTemperature.Controls.Add(label33);
            groupTemperature.Controls.Add(Tin);
            groupTemperature.CustomGroupBoxColor = System.Drawing.Color.White;
            groupTemperature.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupTemperature.GroupImage = null;
            groupTemperature.GroupTitle = "Temperature [°C]";
            groupTemperature.Location = new System.Drawing.Point(362, 313);
            groupTemperature.Name = "groupTemperature";
            groupTemperature.Padding = new System.Windows.Forms.Padding(20);
            groupTemperature.PaintGroupBox = false;
            groupTemperature.RoundCorners = 10;
            groupTemperature.ShadowColor = System.Drawing.Color.DarkGray;
            groupTemperature.ShadowControl = false;
            groupTemperature.ShadowThickness = 3;
            groupTemperature.Size = new System.Drawing.Size(146, 116);
            groupTemperature.TabIndex = 14;
            // 
            // labelTsink
            // 
            labelTsink.AutoSize = true;
            labelTsink.Location = new System.Drawing.Point(77, 61);
            labelTsink.Name = "labelTsink";
            labelTsink.Size = new System.Drawing.Size(32, 13);
            labelTsink.TabIndex = 11;
            labelTsink.Text = "Sink";
            // 
            // Tsink
            // 
            Tsink.BackColor = System.Drawing.Color.White;
            Tsink.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Tsink.Location = new System.Drawing.Point(23, 58);
            Tsink.Name = "Tsink";
            Tsink.ReadOnly = true;
            Tsink.Size = new System.Drawing.Size(48, 20);
            Tsink.TabIndex = 10;
            Tsink.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(77, 35);
            label33.Name = "label33";
            label33.Size = new System.Drawing.Size(36, 13);
            label33.TabIndex = 9;
            label33.Text = "Inner";
            // 
            // Tin
            // 
            Tin.BackColor = System.Drawing.Color.White;
            Tin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Tin.Location = new System.Drawing.Point(23, 32);
            Tin.Name = "Tin";
            Tin.ReadOnly = true;
            Tin.Size = new System.Drawing.Size(48, 20);
            Tin.TabIndex = 8;
            Tin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupStates
            // 
            groupStates.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupStates.BackgroundGradientColor = System.Drawing.Color.White;
            groupStates.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupStates.BorderColor = System.Drawing.Color.Black;
            groupStates.BorderThickness = 1f;
            groupStates.Controls.Add(labelDcDc2State);
            groupStates.Controls.Add(DcDc2State);
            groupStates.Controls.Add(labelDcDc1State);
            groupStates.Controls.Add(DcDc1State);
            groupStates.Controls.Add(labelAlarmState);
            groupStates.Controls.Add(AlarmState);
            groupStates.Controls.Add(labelInverterState);
            groupStates.Controls.Add(InverterState);
            groupStates.Controls.Add(labelGlobalState);
            groupStates.Controls.Add(GlobalState);
            groupStates.CustomGroupBoxColor = System.Drawing.Color.White;
            groupStates.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupStates.GroupImage = null;
            groupStates.GroupTitle = "Unit State";
            groupStates.Location = new System.Drawing.Point(6, 6);
            groupStates.Name = "groupStates";
            groupStates.Padding = new System.Windows.Forms.Padding(20);
            groupStates.PaintGroupBox = false;
            groupStates.RoundCorners = 10;
            groupStates.ShadowColor = System.Drawing.Color.DarkGray;
            groupStates.ShadowControl = false;
            groupStates.ShadowThickness = 3;
            groupStates.Size = new System.Drawing.Size(179, 155);
            groupStates.TabIndex = 3;
            // 
            // labelDcDc2State
            // 
            labelDcDc2State.AutoSize = true;
            labelDcDc2State.Location = new System.Drawing.Point(127, 124);
            labelDcDc2State.Name = "labelDcDc2State";
            labelDcDc2State.Size = new System.Drawing.Size(46, 13);
            labelDcDc2State.TabIndex = 11;
            labelDcDc2State.Text = "DcDc2";
            // 
            // DcDc2State
            // 
            DcDc2State.BackColor = System.Drawing.Color.White;
            DcDc2State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            DcDc2State.Location = new System.Drawing.Point(11, 121);
            DcDc2State.Name = "DcDc2State";
            DcDc2State.ReadOnly = true;
            DcDc2State.Size = new System.Drawing.Size(110, 20);
            DcDc2State.TabIndex = 10;
            DcDc2State.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelDcDc1State
            // 
            labelDcDc1State.AutoSize = true;
            labelDcDc1State.Location = new System.Drawing.Point(127, 103);
            labelDcDc1State.Name = "labelDcDc1State";
            labelDcDc1State.Size = new System.Drawing.Size(46, 13);
            labelDcDc1State.TabIndex = 9;
            labelDcDc1State.Text = "DcDc1";
            // 
            // DcDc1State
            // 
            DcDc1State.BackColor = System.Drawing.Color.White;
            DcDc1State.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            DcDc1State.Location = new System.Drawing.Point(11, 100);
            DcDc1State.Name = "DcDc1State";
            DcDc1State.ReadOnly = true;
            DcDc1State.Size = new System.Drawing.Size(110, 20);
            DcDc1State.TabIndex = 8;
            DcDc1State.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAlarmState
            // 
            labelAlarmState.AutoSize = true;
            labelAlarmState.Location = new System.Drawing.Point(127, 77);
            labelAlarmState.Name = "labelAlarmState";
            labelAlarmState.Size = new System.Drawing.Size(38, 13);
            labelAlarmState.TabIndex = 7;
            labelAlarmState.Text = "Alarm";
            // 
            // AlarmState
            // 
            AlarmState.BackColor = System.Drawing.Color.White;
            AlarmState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            AlarmState.Location = new System.Drawing.Point(11, 74);
            AlarmState.Name = "AlarmState";
            AlarmState.ReadOnly = true;
            AlarmState.Size = new System.Drawing.Size(110, 20);
            AlarmState.TabIndex = 6;
            AlarmState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelInverterState
            // 
            labelInverterState.AutoSize = true;
            labelInverterState.Location = new System.Drawing.Point(127, 56);
            labelInverterState.Name = "labelInverterState";
            labelInverterState.Size = new System.Drawing.Size(51, 13);
            labelInverterState.TabIndex = 5;
            labelInverterState.Text = "Inverter";
            // 
            // InverterState
            // 
            InverterState.BackColor = System.Drawing.Color.White;
            InverterState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            InverterState.Location = new System.Drawing.Point(11, 53);
            InverterState.Name = "InverterState";
            InverterState.ReadOnly = true;
            InverterState.Size = new System.Drawing.Size(110, 20);
            InverterState.TabIndex = 4;
            InverterState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelGlobalState
            // 
            labelGlobalState.AutoSize = true;
            labelGlobalState.Location = new System.Drawing.Point(127, 35);
            labelGlobalState.Name = "labelGlobalState";
            labelGlobalState.Size = new System.Drawing.Size(43, 13);
            labelGlobalState.TabIndex = 3;
            labelGlobalState.Text = "Global";
            // 
            // GlobalState
            // 
            GlobalState.BackColor = System.Drawing.Color.White;
            GlobalState.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            GlobalState.Location = new System.Drawing.Point(11, 32);
            GlobalState.Name = "GlobalState";
            GlobalState.ReadOnly = true;
            GlobalState.Size = new System.Drawing.Size(110, 20);
            GlobalState.TabIndex = 2;
            GlobalState.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupDC
            // 
            groupDC.BackgroundColor = System.Drawing.Color.LightSkyBlue;
            groupDC.BackgroundGradientColor = System.Drawing.Color.White;
            groupDC.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupDC.BorderColor = System.Drawing.Color.Black;
            groupDC.BorderThickness = 1f;
            groupDC.Controls.Add(label18);
            groupDC.Controls.Add(Vbulk_mid);
            groupDC.Controls.Add(label17);
            groupDC.Controls.Add(Vbulk);
            groupDC.Controls.Add(labelPin2);
            groupDC.Controls.Add(Pin2);
            groupDC.Controls.Add(labelIin2);
            groupDC.Controls.Add(Iin2);
            groupDC.Controls.Add(labelVin2);
            groupDC.Controls.Add(Vin2);
            groupDC.Controls.Add(labelPin);
            groupDC.Controls.Add(Pin);
            groupDC.Controls.Add(labelIin);
            groupDC.Controls.Add(Iin);
            groupDC.Controls.Add(labelVin);
            groupDC.Controls.Add(Vin);
            groupDC.CustomGroupBoxColor = System.Drawing.Color.White;
            groupDC.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupDC.GroupImage = null;
            groupDC.GroupTitle = "DC side";
            groupDC.Location = new System.Drawing.Point(191, 6);
            groupDC.Name = "groupDC";
            groupDC.Padding = new System.Windows.Forms.Padding(20);
            groupDC.PaintGroupBox = false;
            groupDC.RoundCorners = 10;
            groupDC.ShadowColor = System.Drawing.Color.DarkGray;
            groupDC.ShadowControl = false;
            groupDC.ShadowThickness = 3;
            groupDC.Size = new System.Drawing.Size(326, 155);
            groupDC.TabIndex = 1;
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(89, 124);
            label18.Name = "label18";
            label18.Size = new System.Drawing.Size(86, 13);
            label18.TabIndex = 19;
            label18.Text = "V bulk mid [V]";
            // 
            // Vbulk_mid
            // 
            Vbulk_mid.BackColor = System.Drawing.SystemColors.Info;
            Vbulk_mid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Vbulk_mid.Location = new System.Drawing.Point(15, 121);
            Vbulk_mid.Name = "Vbulk_mid";
            Vbulk_mid.ReadOnly = true;
            Vbulk_mid.Size = new System.Drawing.Size(68, 20);
            Vbulk_mid.TabIndex = 18;
            Vbulk_mid.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(89, 103);
            label17.Name = "label17";
            label17.Size = new System.Drawing.Size(63, 13);
            label17.TabIndex = 17;
            label17.Text = "V bulk [V]";
            // 
            // Vbulk
            // 
            Vbulk.BackColor = System.Drawing.SystemColors.Info;
            Vbulk.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Vbulk.Location = new System.Drawing.Point(15, 100);
            Vbulk.Name = "Vbulk";
            Vbulk.ReadOnly = true;
            Vbulk.Size = new System.Drawing.Size(68, 20);
            Vbulk.TabIndex = 16;
            Vbulk.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPin2
            // 
            labelPin2.AutoSize = true;
            labelPin2.Location = new System.Drawing.Point(234, 77);
            labelPin2.Name = "labelPin2";
            labelPin2.Size = new System.Drawing.Size(81, 13);
            labelPin2.TabIndex = 15;
            labelPin2.Text = "P-IN ch2 [W]";
            // 
            // Pin2
            // 
            Pin2.BackColor = System.Drawing.Color.White;
            Pin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Pin2.Location = new System.Drawing.Point(160, 74);
            Pin2.Name = "Pin2";
            Pin2.ReadOnly = true;
            Pin2.Size = new System.Drawing.Size(68, 20);
            Pin2.TabIndex = 14;
            Pin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelIin2
            // 
            labelIin2.AutoSize = true;
            labelIin2.Location = new System.Drawing.Point(234, 56);
            labelIin2.Name = "labelIin2";
            labelIin2.Size = new System.Drawing.Size(73, 13);
            labelIin2.TabIndex = 13;
            labelIin2.Text = "I-IN ch2 [A]";
            // 
            // Iin2
            // 
            Iin2.BackColor = System.Drawing.Color.White;
            Iin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Iin2.Location = new System.Drawing.Point(160, 53);
            Iin2.Name = "Iin2";
            Iin2.ReadOnly = true;
            Iin2.Size = new System.Drawing.Size(68, 20);
            Iin2.TabIndex = 12;
            Iin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelVin2
            // 
            labelVin2.AutoSize = true;
            labelVin2.Location = new System.Drawing.Point(234, 35);
            labelVin2.Name = "labelVin2";
            labelVin2.Size = new System.Drawing.Size(77, 13);
            labelVin2.TabIndex = 11;
            labelVin2.Text = "V-IN ch2 [V]";
            // 
            // Vin2
            // 
            Vin2.BackColor = System.Drawing.Color.White;
            Vin2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Vin2.Location = new System.Drawing.Point(160, 32);
            Vin2.Name = "Vin2";
            Vin2.ReadOnly = true;
            Vin2.Size = new System.Drawing.Size(68, 20);
            Vin2.TabIndex = 10;
            Vin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelPin
            // 
            labelPin.AutoSize = true;
            labelPin.Location = new System.Drawing.Point(89, 77);
            labelPin.Name = "labelPin";
            labelPin.Size = new System.Drawing.Size(56, 13);
            labelPin.TabIndex = 5;
            labelPin.Text = "P-IN [W]";
            // 
            // Pin
            // 
            Pin.BackColor = System.Drawing.Color.White;
            Pin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Pin.Location = new System.Drawing.Point(15, 74);
            Pin.Name = "Pin";
            Pin.ReadOnly = true;
            Pin.Size = new System.Drawing.Size(68, 20);
            Pin.TabIndex = 4;
            Pin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelIin
            // 
            labelIin.AutoSize = true;
            labelIin.Location = new System.Drawing.Point(89, 56);
            labelIin.Name = "labelIin";
            labelIin.Size = new System.Drawing.Size(48, 13);
            labelIin.TabIndex = 3;
            labelIin.Text = "I-IN [A]";
            // 
            // Iin
            // 
            Iin.BackColor = System.Drawing.Color.White;
            Iin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Iin.Location = new System.Drawing.Point(15, 53);
            Iin.Name = "Iin";
            Iin.ReadOnly = true;
            Iin.Size = new System.Drawing.Size(68, 20);
            Iin.TabIndex = 2;
            Iin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelVin
            // 
            labelVin.AutoSize = true;
            labelVin.Location = new System.Drawing.Point(89, 35);
            labelVin.Name = "labelVin";
            labelVin.Size = new System.Drawing.Size(52, 13);
            labelVin.TabIndex = 1;
            labelVin.Text = "V-IN [V]";
            // 
            // Vin
            // 
            Vin.BackColor = System.Drawing.Color.White;
            Vin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            Vin.Location = new System.Drawing.Point(15, 32);
            Vin.Name = "Vin";
            Vin.ReadOnly = true;
            Vin.Size = new System.Drawing.Size(68, 20);
            Vin.TabIndex = 0;
            Vin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabServiceModePSW
            // 
            tabServiceModePSW.Controls.Add(grouper1);
            tabServiceModePSW.Location = new System.Drawing.Point(4, 22);
            tabServiceModePSW.Name = "tabServiceModePSW";
            tabServiceModePSW.Padding = new System.Windows.Forms.Padding(3);
            tabServiceModePSW.Size = new System.Drawing.Size(721, 437);
            tabServiceModePSW.TabIndex = 5;
            tabServiceModePSW.Text = "Service Mode PSW";
            tabServiceModePSW.UseVisualStyleBackColor = true;
            // 
            // grouper1
            // 
            grouper1.BackgroundColor = System.Drawing.Color.Gainsboro;
            grouper1.BackgroundGradientColor = System.Drawing.Color.White;
            grouper1.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.None;
            grouper1.BorderColor = System.Drawing.Color.Black;
            grouper1.BorderThickness = 1f;
            grouper1.Controls.Add(rtextServicePSW);
            grouper1.CustomGroupBoxColor = System.Drawing.Color.White;
            grouper1.Dock = System.Windows.Forms.DockStyle.Fill;
            grouper1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            grouper1.GroupImage = null;
            grouper1.GroupTitle = "";
            grouper1.Location = new System.Drawing.Point(3, 3);
            grouper1.Name = "grouper1";
            grouper1.Padding = new System.Windows.Forms.Padding(20);
            grouper1.PaintGroupBox = false;
            grouper1.RoundCorners = 10;
            grouper1.ShadowColor = System.Drawing.Color.DarkGray;
            grouper1.ShadowControl = false;
            grouper1.ShadowThickness = 3;
            grouper1.Size = new System.Drawing.Size(715, 431);
            grouper1.TabIndex = 2;
            // 
            // rtextServicePSW
            // 
            rtextServicePSW.BackColor = System.Drawing.Color.Gainsboro;
            rtextServicePSW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            rtextServicePSW.Dock = System.Windows.Forms.DockStyle.Fill;
            rtextServicePSW.Font = new System.Drawing.Font("Courier New", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            rtextServicePSW.Location = new System.Drawing.Point(20, 20);
            rtextServicePSW.Name = "rtextServicePSW";
            rtextServicePSW.ReadOnly = true;
            rtextServicePSW.Size = new System.Drawing.Size(675, 391);
            rtextServicePSW.TabIndex = 0;
            rtextServicePSW.Text = "";
            // 
            // tabID
            // 
            tabID.Controls.Add(groupInverter);
            tabID.Location = new System.Drawing.Point(4, 22);
            tabID.Name = "tabID";
            tabID.Padding = new System.Windows.Forms.Padding(3);
            tabID.Size = new System.Drawing.Size(721, 437);
            tabID.TabIndex = 0;
            tabID.Text = "Unit ID";
            tabID.UseVisualStyleBackColor = true;
            // 
            // groupInverter
            // 
            groupInverter.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupInverter.BackgroundGradientColor = System.Drawing.Color.White;
            groupInverter.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupInverter.BorderColor = System.Drawing.Color.Black;
            groupInverter.BorderThickness = 1f;
            groupInverter.Controls.Add(picUnit);
            groupInverter.Controls.Add(textBox4);
            groupInverter.Controls.Add(gridFwVersion);
            groupInverter.Controls.Add(textBox3);
            groupInverter.Controls.Add(gridDeviceSettings);
            groupInverter.Controls.Add(textBox2);
            groupInverter.Controls.Add(gridManufacturingInfo);
            groupInverter.Controls.Add(textBox1);
            groupInverter.Controls.Add(gridDeviceInfo);
            groupInverter.CustomGroupBoxColor = System.Drawing.Color.White;
            groupInverter.Dock = System.Windows.Forms.DockStyle.Fill;
            groupInverter.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupInverter.GroupImage = null;
            groupInverter.GroupTitle = "";
            groupInverter.Location = new System.Drawing.Point(3, 3);
            groupInverter.Name = "groupInverter";
            groupInverter.Padding = new System.Windows.Forms.Padding(20);
            groupInverter.PaintGroupBox = false;
            groupInverter.RoundCorners = 10;
            groupInverter.ShadowColor = System.Drawing.Color.DarkGray;
            groupInverter.ShadowControl = false;
            groupInverter.ShadowThickness = 3;
            groupInverter.Size = new System.Drawing.Size(715, 431);
            groupInverter.TabIndex = 0;
            // 
            // picUnit
            // 
            picUnit.BackColor = System.Drawing.Color.White;
            picUnit.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            picUnit.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picUnit.Location = new System.Drawing.Point(23, 35);
            picUnit.Name = "picUnit";
            picUnit.Size = new System.Drawing.Size(301, 126);
            picUnit.TabIndex = 9;
            picUnit.TabStop = false;
            // 
            // textBox4
            // 
            textBox4.BackColor = System.Drawing.Color.Silver;
            textBox4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox4.Location = new System.Drawing.Point(23, 179);
            textBox4.Name = "textBox4";
            textBox4.ReadOnly = true;
            textBox4.Size = new System.Drawing.Size(301, 20);
            textBox4.TabIndex = 8;
            textBox4.Text = "FIRMWARE VERSION";
            textBox4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridFwVersion
            // 
            gridFwVersion.AllowUserToAddRows = false;
            gridFwVersion.AllowUserToDeleteRows = false;
            gridFwVersion.AllowUserToResizeColumns = false;
            gridFwVersion.AllowUserToResizeRows = false;
            gridFwVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridFwVersion.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridFwVersion.ColumnHeadersVisible = false;
            gridFwVersion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn5, dataGridViewTextBoxColumn6 });
            gridFwVersion.GridColor = System.Drawing.SystemColors.ControlText;
            gridFwVersion.Location = new System.Drawing.Point(23, 198);
            gridFwVersion.MultiSelect = false;
            gridFwVersion.Name = "gridFwVersion";
            gridFwVersion.ReadOnly = true;
            gridFwVersion.RowHeadersVisible = false;
            gridFwVersion.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.Color.Black;
            gridFwVersion.RowsDefaultCellStyle = dataGridViewCellStyle1;
            gridFwVersion.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridFwVersion.Size = new System.Drawing.Size(301, 133);
            gridFwVersion.TabIndex = 7;
            // 
            // dataGridViewTextBoxColumn5
            // 
            dataGridViewTextBoxColumn5.FillWeight = 101.5228f;
            dataGridViewTextBoxColumn5.HeaderText = "Ch_Field";
            dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            dataGridViewTextBoxColumn5.ReadOnly = true;
            dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn5.Width = 150;
            // 
            // dataGridViewTextBoxColumn6
            // 
            dataGridViewTextBoxColumn6.FillWeight = 98.47716f;
            dataGridViewTextBoxColumn6.HeaderText = "Ch_Value";
            dataGridViewTextBoxColumn6.Name = "dataGridViewTextBoxColumn6";
            dataGridViewTextBoxColumn6.ReadOnly = true;
            dataGridViewTextBoxColumn6.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn6.Width = 150;
            // 
            // textBox3
            // 
            textBox3.BackColor = System.Drawing.Color.Silver;
            textBox3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox3.Location = new System.Drawing.Point(348, 267);
            textBox3.Name = "textBox3";
            textBox3.ReadOnly = true;
            textBox3.Size = new System.Drawing.Size(251, 20);
            textBox3.TabIndex = 6;
            textBox3.Text = "DEVICE SETTINGS";
            textBox3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridDeviceSettings
            // 
            gridDeviceSettings.AllowUserToAddRows = false;
            gridDeviceSettings.AllowUserToDeleteRows = false;
            gridDeviceSettings.AllowUserToResizeColumns = false;
            gridDeviceSettings.AllowUserToResizeRows = false;
            gridDeviceSettings.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridDeviceSettings.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridDeviceSettings.ColumnHeadersVisible = false;
            gridDeviceSettings.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn3, dataGridViewTextBoxColumn4 });
            gridDeviceSettings.GridColor = System.Drawing.SystemColors.ControlText;
            gridDeviceSettings.Location = new System.Drawing.Point(348, 286);
            gridDeviceSettings.MultiSelect = false;
            gridDeviceSettings.Name = "gridDeviceSettings";
            gridDeviceSettings.ReadOnly = true;
            gridDeviceSettings.RowHeadersVisible = false;
            gridDeviceSettings.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Black;
            gridDeviceSettings.RowsDefaultCellStyle = dataGridViewCellStyle2;
            gridDeviceSettings.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridDeviceSettings.Size = new System.Drawing.Size(251, 45);
            gridDeviceSettings.TabIndex = 5;
            // 
            // dataGridViewTextBoxColumn3
            // 
            dataGridViewTextBoxColumn3.FillWeight = 101.5228f;
            dataGridViewTextBoxColumn3.HeaderText = "Ch_Field";
            dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            dataGridViewTextBoxColumn3.ReadOnly = true;
            dataGridViewTextBoxColumn3.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewTextBoxColumn4.FillWeight = 98.47716f;
            dataGridViewTextBoxColumn4.HeaderText = "Ch_Value";
            dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            dataGridViewTextBoxColumn4.ReadOnly = true;
            dataGridViewTextBoxColumn4.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn4.Width = 150;
            // 
            // textBox2
            // 
            textBox2.BackColor = System.Drawing.Color.Silver;
            textBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox2.Location = new System.Drawing.Point(348, 162);
            textBox2.Name = "textBox2";
            textBox2.ReadOnly = true;
            textBox2.Size = new System.Drawing.Size(251, 20);
            textBox2.TabIndex = 4;
            textBox2.Text = "MANUFACTURING INFO";
            textBox2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridManufacturingInfo
            // 
            gridManufacturingInfo.AllowUserToAddRows = false;
            gridManufacturingInfo.AllowUserToDeleteRows = false;
            gridManufacturingInfo.AllowUserToResizeColumns = false;
            gridManufacturingInfo.AllowUserToResizeRows = false;
            gridManufacturingInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridManufacturingInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridManufacturingInfo.ColumnHeadersVisible = false;
            gridManufacturingInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { dataGridViewTextBoxColumn1, dataGridViewTextBoxColumn2 });
            gridManufacturingInfo.GridColor = System.Drawing.SystemColors.ControlText;
            gridManufacturingInfo.Location = new System.Drawing.Point(348, 181);
            gridManufacturingInfo.MultiSelect = false;
            gridManufacturingInfo.Name = "gridManufacturingInfo";
            gridManufacturingInfo.ReadOnly = true;
            gridManufacturingInfo.RowHeadersVisible = false;
            gridManufacturingInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.Color.Black;
            gridManufacturingInfo.RowsDefaultCellStyle = dataGridViewCellStyle3;
            gridManufacturingInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridManufacturingInfo.Size = new System.Drawing.Size(251, 67);
            gridManufacturingInfo.TabIndex = 3;
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewTextBoxColumn1.FillWeight = 101.5228f;
            dataGridViewTextBoxColumn1.HeaderText = "Ch_Field";
            dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            dataGridViewTextBoxColumn1.ReadOnly = true;
            dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            dataGridViewTextBoxColumn1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewTextBoxColumn2.FillWeight = 98.47716f;
            dataGridViewTextBoxColumn2.HeaderText = "Ch_Value";
            dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            dataGridViewTextBoxColumn2.ReadOnly = true;
            dataGridViewTextBoxColumn2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            dataGridViewTextBoxColumn2.Width = 150;
            // 
            // textBox1
            // 
            textBox1.BackColor = System.Drawing.Color.Silver;
            textBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            textBox1.Location = new System.Drawing.Point(348, 35);
            textBox1.Name = "textBox1";
            textBox1.ReadOnly = true;
            textBox1.Size = new System.Drawing.Size(251, 20);
            textBox1.TabIndex = 2;
            textBox1.Text = "DEVICE INFO";
            textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridDeviceInfo
            // 
            gridDeviceInfo.AllowUserToAddRows = false;
            gridDeviceInfo.AllowUserToDeleteRows = false;
            gridDeviceInfo.AllowUserToResizeColumns = false;
            gridDeviceInfo.AllowUserToResizeRows = false;
            gridDeviceInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            gridDeviceInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            gridDeviceInfo.ColumnHeadersVisible = false;
            gridDeviceInfo.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { Field, Value });
            gridDeviceInfo.GridColor = System.Drawing.SystemColors.ControlText;
            gridDeviceInfo.Location = new System.Drawing.Point(348, 54);
            gridDeviceInfo.MultiSelect = false;
            gridDeviceInfo.Name = "gridDeviceInfo";
            gridDeviceInfo.ReadOnly = true;
            gridDeviceInfo.RowHeadersVisible = false;
            gridDeviceInfo.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            gridDeviceInfo.RowsDefaultCellStyle = dataGridViewCellStyle4;
            gridDeviceInfo.ScrollBars = System.Windows.Forms.ScrollBars.None;
            gridDeviceInfo.Size = new System.Drawing.Size(251, 89);
            gridDeviceInfo.TabIndex = 1;
            // 
            // Field
            // 
            Field.FillWeight = 101.5228f;
            Field.HeaderText = "Ch_Field";
            Field.Name = "Field";
            Field.ReadOnly = true;
            Field.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            Field.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // Value
            // 
            Value.FillWeight = 98.47716f;
            Value.HeaderText = "Ch_Value";
            Value.Name = "Value";
            Value.ReadOnly = true;
            Value.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            Value.Width = 150;
            // 
            // tabMain
            // 
            tabMain.Controls.Add(tabID);
            tabMain.Controls.Add(tabMonitoring);
            tabMain.Controls.Add(tabServiceModePSW);
            tabMain.Controls.Add(tabSetID);
            tabMain.Controls.Add(tabStats);
            tabMain.Controls.Add(tabEventLog);
            tabMain.Controls.Add(tabVARS);
            tabMain.Controls.Add(tabDebug);
            tabMain.Dock = System.Windows.Forms.DockStyle.Fill;
            tabMain.Location = new System.Drawing.Point(0, 0);
            tabMain.Name = "tabMain";
            tabMain.SelectedIndex = 0;
            tabMain.Size = new System.Drawing.Size(729, 463);
            tabMain.TabIndex = 28;
            tabMain.SelectedIndexChanged += new System.EventHandler(tabMain_SelectedIndexChanged);
            // 
            // tabSetID
            // 
            tabSetID.Controls.Add(groupManufacturingData);
            tabSetID.Location = new System.Drawing.Point(4, 22);
            tabSetID.Name = "tabSetID";
            tabSetID.Padding = new System.Windows.Forms.Padding(3);
            tabSetID.Size = new System.Drawing.Size(721, 437);
            tabSetID.TabIndex = 7;
            tabSetID.Text = "Set Unit ID";
            tabSetID.UseVisualStyleBackColor = true;
            // 
            // groupManufacturingData
            // 
            groupManufacturingData.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupManufacturingData.BackgroundGradientColor = System.Drawing.Color.White;
            groupManufacturingData.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupManufacturingData.BorderColor = System.Drawing.Color.Black;
            groupManufacturingData.BorderThickness = 1f;
            groupManufacturingData.Controls.Add(butSetManufacturingData);
            groupManufacturingData.Controls.Add(checkActualWY);
            groupManufacturingData.Controls.Add(label15);
            groupManufacturingData.Controls.Add(textSetYear);
            groupManufacturingData.Controls.Add(label14);
            groupManufacturingData.Controls.Add(textSetWeek);
            groupManufacturingData.Controls.Add(label13);
            groupManufacturingData.Controls.Add(textSetPN);
            groupManufacturingData.Controls.Add(label8);
            groupManufacturingData.Controls.Add(textSetSN);
            groupManufacturingData.CustomGroupBoxColor = System.Drawing.Color.White;
            groupManufacturingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupManufacturingData.GroupImage = null;
            groupManufacturingData.GroupTitle = "Set Manufacturing Data";
            groupManufacturingData.Location = new System.Drawing.Point(6, 6);
            groupManufacturingData.Name = "groupManufacturingData";
            groupManufacturingData.Padding = new System.Windows.Forms.Padding(20);
            groupManufacturingData.PaintGroupBox = false;
            groupManufacturingData.RoundCorners = 10;
            groupManufacturingData.ShadowColor = System.Drawing.Color.DarkGray;
            groupManufacturingData.ShadowControl = false;
            groupManufacturingData.ShadowThickness = 3;
            groupManufacturingData.Size = new System.Drawing.Size(393, 280);
            groupManufacturingData.TabIndex = 5;
            // 
            // butSetManufacturingData
            // 
            butSetManufacturingData.Cursor = System.Windows.Forms.Cursors.Hand;
            butSetManufacturingData.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butSetManufacturingData.Location = new System.Drawing.Point(23, 227);
            butSetManufacturingData.Name = "butSetManufacturingData";
            butSetManufacturingData.Size = new System.Drawing.Size(168, 30);
            butSetManufacturingData.TabIndex = 40;
            butSetManufacturingData.Text = "SET";
            butSetManufacturingData.UseVisualStyleBackColor = true;
            butSetManufacturingData.Click += new System.EventHandler(butSetManufacturingData_Click);
            // 
            // checkActualWY
            // 
            checkActualWY.AutoSize = true;
            checkActualWY.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkActualWY.Location = new System.Drawing.Point(23, 180);
            checkActualWY.Name = "checkActualWY";
            checkActualWY.Size = new System.Drawing.Size(103, 17);
            checkActualWY.TabIndex = 11;
            checkActualWY.Text = "Use actual W/Y";
            checkActualWY.UseVisualStyleBackColor = true;
            checkActualWY.CheckedChanged += new System.EventHandler(checkActualWY_CheckedChanged);
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label15.Location = new System.Drawing.Point(199, 138);
            label15.Name = "label15";
            label15.Size = new System.Drawing.Size(83, 13);
            label15.TabIndex = 10;
            label15.Text = "Production Year";
            // 
            // textSetYear
            // 
            textSetYear.BackColor = System.Drawing.SystemColors.Info;
            textSetYear.Location = new System.Drawing.Point(202, 154);
            textSetYear.MaxLength = 2;
            textSetYear.Name = "textSetYear";
            textSetYear.Size = new System.Drawing.Size(168, 20);
            textSetYear.TabIndex = 9;
            textSetYear.Text = "00";
            textSetYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textSetYear.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textSetID_KeyPress);
            textSetYear.Leave += new System.EventHandler(textSetID_Leave);
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label14.Location = new System.Drawing.Point(20, 138);
            label14.Name = "label14";
            label14.Size = new System.Drawing.Size(90, 13);
            label14.TabIndex = 8;
            label14.Text = "Production Week";
            // 
            // textSetWeek
            // 
            textSetWeek.BackColor = System.Drawing.Color.LightYellow;
            textSetWeek.Location = new System.Drawing.Point(23, 154);
            textSetWeek.MaxLength = 2;
            textSetWeek.Name = "textSetWeek";
            textSetWeek.Size = new System.Drawing.Size(168, 20);
            textSetWeek.TabIndex = 7;
            textSetWeek.Text = "00";
            textSetWeek.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textSetWeek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textSetID_KeyPress);
            textSetWeek.Leave += new System.EventHandler(textSetID_Leave);
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label13.Location = new System.Drawing.Point(20, 89);
            label13.Name = "label13";
            label13.Size = new System.Drawing.Size(66, 13);
            label13.TabIndex = 6;
            label13.Text = "Part-Number";
            // 
            // textSetPN
            // 
            textSetPN.BackColor = System.Drawing.SystemColors.Info;
            textSetPN.Location = new System.Drawing.Point(23, 105);
            textSetPN.MaxLength = 6;
            textSetPN.Name = "textSetPN";
            textSetPN.Size = new System.Drawing.Size(168, 20);
            textSetPN.TabIndex = 5;
            textSetPN.Text = "------";
            textSetPN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textSetPN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textSetID_KeyPress);
            textSetPN.Leave += new System.EventHandler(textSetID_Leave);
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label8.Location = new System.Drawing.Point(20, 41);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(73, 13);
            label8.TabIndex = 4;
            label8.Text = "Serial-Number";
            // 
            // textSetSN
            // 
            textSetSN.BackColor = System.Drawing.SystemColors.Info;
            textSetSN.Location = new System.Drawing.Point(23, 57);
            textSetSN.MaxLength = 6;
            textSetSN.Name = "textSetSN";
            textSetSN.Size = new System.Drawing.Size(168, 20);
            textSetSN.TabIndex = 3;
            textSetSN.Text = "000000";
            textSetSN.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textSetSN.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textSetID_KeyPress);
            textSetSN.Leave += new System.EventHandler(textSetID_Leave);
            // 
            // tabStats
            // 
            tabStats.Controls.Add(tabStatsSections);
            tabStats.Location = new System.Drawing.Point(4, 22);
            tabStats.Name = "tabStats";
            tabStats.Padding = new System.Windows.Forms.Padding(3);
            tabStats.Size = new System.Drawing.Size(721, 437);
            tabStats.TabIndex = 8;
            tabStats.Text = "Statistics";
            tabStats.UseVisualStyleBackColor = true;
            // 
            // tabStatsSections
            // 
            tabStatsSections.Controls.Add(tabCounters);
            tabStatsSections.Controls.Add(tabENE_Buffer);
            tabStatsSections.Controls.Add(tabInnerRecord);
            tabStatsSections.Controls.Add(tabStatsReset);
            tabStatsSections.Dock = System.Windows.Forms.DockStyle.Fill;
            tabStatsSections.Location = new System.Drawing.Point(3, 3);
            tabStatsSections.Name = "tabStatsSections";
            tabStatsSections.SelectedIndex = 0;
            tabStatsSections.Size = new System.Drawing.Size(715, 431);
            tabStatsSections.TabIndex = 0;
            tabStatsSections.SelectedIndexChanged += new System.EventHandler(tabStatsSections_SelectedIndexChanged);
            // 
            // tabCounters
            // 
            tabCounters.Controls.Add(label24);
            tabCounters.Controls.Add(label23);
            tabCounters.Controls.Add(butStatsCounters_Refresh);
            tabCounters.Controls.Add(checkStatsCounters_WriteEEPROM);
            tabCounters.Controls.Add(checkStatsCounters_WriteRAM);
            tabCounters.Controls.Add(panel2);
            tabCounters.Controls.Add(panel1);
            tabCounters.Controls.Add(checkStatsCounters_ReadBackValues);
            tabCounters.Controls.Add(checkStatsCounters_WriteChecked);
            tabCounters.Controls.Add(butStatsCounters_Write);
            tabCounters.Controls.Add(butStatsCounters_Monitoring);
            tabCounters.Controls.Add(listStatsCounters);
            tabCounters.Location = new System.Drawing.Point(4, 22);
            tabCounters.Name = "tabCounters";
            tabCounters.Padding = new System.Windows.Forms.Padding(3);
            tabCounters.Size = new System.Drawing.Size(707, 405);
            tabCounters.TabIndex = 0;
            tabCounters.Text = "Counters";
            tabCounters.UseVisualStyleBackColor = true;
            // 
            // label24
            // 
            label24.Location = new System.Drawing.Point(72, 13);
            label24.Name = "label24";
            label24.Size = new System.Drawing.Size(63, 13);
            label24.TabIndex = 62;
            label24.Text = "MONITOR";
            label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label23
            // 
            label23.Location = new System.Drawing.Point(3, 13);
            label23.Name = "label23";
            label23.Size = new System.Drawing.Size(63, 13);
            label23.TabIndex = 61;
            label23.Text = "REFRESH";
            label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // butStatsCounters_Refresh
            // 
            butStatsCounters_Refresh.BackgroundImage = QuadaTo.Properties.Resources.monitoring_single_refresh;
            butStatsCounters_Refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butStatsCounters_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsCounters_Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsCounters_Refresh.Location = new System.Drawing.Point(3, 29);
            butStatsCounters_Refresh.Name = "butStatsCounters_Refresh";
            butStatsCounters_Refresh.Size = new System.Drawing.Size(63, 46);
            butStatsCounters_Refresh.TabIndex = 60;
            butStatsCounters_Refresh.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            butStatsCounters_Refresh.UseVisualStyleBackColor = true;
            butStatsCounters_Refresh.Click += new System.EventHandler(butStatsCounters_Refresh_Click);
            // 
            // checkStatsCounters_WriteEEPROM
            // 
            checkStatsCounters_WriteEEPROM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkStatsCounters_WriteEEPROM.AutoSize = true;
            checkStatsCounters_WriteEEPROM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkStatsCounters_WriteEEPROM.Location = new System.Drawing.Point(399, 58);
            checkStatsCounters_WriteEEPROM.Name = "checkStatsCounters_WriteEEPROM";
            checkStatsCounters_WriteEEPROM.Size = new System.Drawing.Size(134, 17);
            checkStatsCounters_WriteEEPROM.TabIndex = 59;
            checkStatsCounters_WriteEEPROM.Text = "Write EEPROM values";
            checkStatsCounters_WriteEEPROM.UseVisualStyleBackColor = true;
            // 
            // checkStatsCounters_WriteRAM
            // 
            checkStatsCounters_WriteRAM.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkStatsCounters_WriteRAM.AutoSize = true;
            checkStatsCounters_WriteRAM.Checked = true;
            checkStatsCounters_WriteRAM.CheckState = System.Windows.Forms.CheckState.Checked;
            checkStatsCounters_WriteRAM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkStatsCounters_WriteRAM.Location = new System.Drawing.Point(399, 29);
            checkStatsCounters_WriteRAM.Name = "checkStatsCounters_WriteRAM";
            checkStatsCounters_WriteRAM.Size = new System.Drawing.Size(112, 17);
            checkStatsCounters_WriteRAM.TabIndex = 58;
            checkStatsCounters_WriteRAM.Text = "Write RAM values";
            checkStatsCounters_WriteRAM.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            panel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel2.Location = new System.Drawing.Point(3, 378);
            panel2.Name = "panel2";
            panel2.Size = new System.Drawing.Size(701, 24);
            panel2.TabIndex = 57;
            // 
            // panel1
            // 
            panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel1.Controls.Add(label22);
            panel1.Controls.Add(butStatsCounters_ClearChecked);
            panel1.Location = new System.Drawing.Point(3, 92);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(701, 28);
            panel1.TabIndex = 56;
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(33, 7);
            label22.Name = "label22";
            label22.Size = new System.Drawing.Size(110, 13);
            label22.TabIndex = 50;
            label22.Text = "Clear checked values";
            // 
            // butStatsCounters_ClearChecked
            // 
            butStatsCounters_ClearChecked.BackgroundImage = QuadaTo.Properties.Resources.cancel;
            butStatsCounters_ClearChecked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butStatsCounters_ClearChecked.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsCounters_ClearChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsCounters_ClearChecked.Location = new System.Drawing.Point(3, 1);
            butStatsCounters_ClearChecked.Name = "butStatsCounters_ClearChecked";
            butStatsCounters_ClearChecked.Size = new System.Drawing.Size(24, 24);
            butStatsCounters_ClearChecked.TabIndex = 49;
            butStatsCounters_ClearChecked.UseVisualStyleBackColor = true;
            butStatsCounters_ClearChecked.Click += new System.EventHandler(butStatsCounters_ClearChecked_Click);
            // 
            // checkStatsCounters_ReadBackValues
            // 
            checkStatsCounters_ReadBackValues.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkStatsCounters_ReadBackValues.AutoSize = true;
            checkStatsCounters_ReadBackValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkStatsCounters_ReadBackValues.Location = new System.Drawing.Point(539, 58);
            checkStatsCounters_ReadBackValues.Name = "checkStatsCounters_ReadBackValues";
            checkStatsCounters_ReadBackValues.Size = new System.Drawing.Size(162, 17);
            checkStatsCounters_ReadBackValues.TabIndex = 55;
            checkStatsCounters_ReadBackValues.Text = "Read-back values after write";
            checkStatsCounters_ReadBackValues.UseVisualStyleBackColor = true;
            // 
            // checkStatsCounters_WriteChecked
            // 
            checkStatsCounters_WriteChecked.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkStatsCounters_WriteChecked.AutoSize = true;
            checkStatsCounters_WriteChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkStatsCounters_WriteChecked.Location = new System.Drawing.Point(539, 29);
            checkStatsCounters_WriteChecked.Name = "checkStatsCounters_WriteChecked";
            checkStatsCounters_WriteChecked.Size = new System.Drawing.Size(152, 17);
            checkStatsCounters_WriteChecked.TabIndex = 54;
            checkStatsCounters_WriteChecked.Text = "Write checked values only";
            checkStatsCounters_WriteChecked.UseVisualStyleBackColor = true;
            // 
            // butStatsCounters_Write
            // 
            butStatsCounters_Write.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butStatsCounters_Write.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsCounters_Write.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsCounters_Write.Location = new System.Drawing.Point(317, 29);
            butStatsCounters_Write.Name = "butStatsCounters_Write";
            butStatsCounters_Write.Size = new System.Drawing.Size(76, 46);
            butStatsCounters_Write.TabIndex = 53;
            butStatsCounters_Write.Text = "Write";
            butStatsCounters_Write.UseVisualStyleBackColor = true;
            butStatsCounters_Write.Click += new System.EventHandler(butStatsCounters_Write_Click);
            // 
            // butStatsCounters_Monitoring
            // 
            butStatsCounters_Monitoring.BackgroundImage = QuadaTo.Properties.Resources.monitoring_play;
            butStatsCounters_Monitoring.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butStatsCounters_Monitoring.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsCounters_Monitoring.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsCounters_Monitoring.Location = new System.Drawing.Point(72, 29);
            butStatsCounters_Monitoring.Name = "butStatsCounters_Monitoring";
            butStatsCounters_Monitoring.Size = new System.Drawing.Size(63, 46);
            butStatsCounters_Monitoring.TabIndex = 52;
            butStatsCounters_Monitoring.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            butStatsCounters_Monitoring.UseVisualStyleBackColor = true;
            butStatsCounters_Monitoring.Click += new System.EventHandler(butStatsCounters_Monitoring_Click);
            // 
            // listStatsCounters
            // 
            listStatsCounters.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listStatsCounters.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listStatsCounters.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader7, columnHeader8, columnHeader10, columnHeader9 });
            listStatsCounters.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listStatsCounters.GridLines = true;
            listStatsCounters.LabelEdit = true;
            listStatsCounters.Location = new System.Drawing.Point(3, 119);
            listStatsCounters.MultiSelect = false;
            listStatsCounters.Name = "listStatsCounters";
            listStatsCounters.Scrollable = false;
            listStatsCounters.Size = new System.Drawing.Size(701, 260);
            listStatsCounters.TabIndex = 51;
            listStatsCounters.UseCompatibleStateImageBehavior = false;
            listStatsCounters.View = System.Windows.Forms.View.Details;
            listStatsCounters.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listStatsCounters_AfterLabelEdit);
            listStatsCounters.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listStatsCounters_ColumnWidthChanging);
            listStatsCounters.DoubleClick += new System.EventHandler(listStatsCounters_DoubleClick);
            // 
            // columnHeader7
            // 
            columnHeader7.Text = "VAL to write";
            columnHeader7.Width = 125;
            // 
            // columnHeader8
            // 
            columnHeader8.Text = "DESCRIPTOR";
            columnHeader8.Width = 150;
            // 
            // columnHeader10
            // 
            columnHeader10.Text = "VAL read (RAM)";
            columnHeader10.Width = 212;
            // 
            // columnHeader9
            // 
            columnHeader9.Text = "VAL read (EEPROM)";
            columnHeader9.Width = 212;
            // 
            // tabENE_Buffer
            // 
            tabENE_Buffer.Controls.Add(butENE_BufferWrite);
            tabENE_Buffer.Controls.Add(butENE_BufferRead);
            tabENE_Buffer.Controls.Add(checkGraphReadVAL);
            tabENE_Buffer.Controls.Add(checkGraphWriteVAL);
            tabENE_Buffer.Controls.Add(panel3);
            tabENE_Buffer.Controls.Add(pictureBox2);
            tabENE_Buffer.Controls.Add(pictureBox1);
            tabENE_Buffer.Controls.Add(graphENE_Buffer);
            tabENE_Buffer.Controls.Add(listENE_Buffer);
            tabENE_Buffer.Location = new System.Drawing.Point(4, 22);
            tabENE_Buffer.Name = "tabENE_Buffer";
            tabENE_Buffer.Padding = new System.Windows.Forms.Padding(3);
            tabENE_Buffer.Size = new System.Drawing.Size(707, 405);
            tabENE_Buffer.TabIndex = 1;
            tabENE_Buffer.Text = "Energy Buffer";
            tabENE_Buffer.UseVisualStyleBackColor = true;
            // 
            // butENE_BufferWrite
            // 
            butENE_BufferWrite.Cursor = System.Windows.Forms.Cursors.Hand;
            butENE_BufferWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butENE_BufferWrite.Location = new System.Drawing.Point(301, 145);
            butENE_BufferWrite.Name = "butENE_BufferWrite";
            butENE_BufferWrite.Size = new System.Drawing.Size(93, 46);
            butENE_BufferWrite.TabIndex = 63;
            butENE_BufferWrite.Text = "Write Buffer";
            butENE_BufferWrite.UseVisualStyleBackColor = true;
            butENE_BufferWrite.Click += new System.EventHandler(butENE_BufferWrite_Click);
            // 
            // butENE_BufferRead
            // 
            butENE_BufferRead.Cursor = System.Windows.Forms.Cursors.Hand;
            butENE_BufferRead.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butENE_BufferRead.Location = new System.Drawing.Point(301, 5);
            butENE_BufferRead.Name = "butENE_BufferRead";
            butENE_BufferRead.Size = new System.Drawing.Size(93, 46);
            butENE_BufferRead.TabIndex = 62;
            butENE_BufferRead.Text = "Read Buffer";
            butENE_BufferRead.UseVisualStyleBackColor = true;
            butENE_BufferRead.Click += new System.EventHandler(butENE_BufferRead_Click);
            // 
            // checkGraphReadVAL
            // 
            checkGraphReadVAL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkGraphReadVAL.AutoSize = true;
            checkGraphReadVAL.Checked = true;
            checkGraphReadVAL.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphReadVAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphReadVAL.Location = new System.Drawing.Point(588, 174);
            checkGraphReadVAL.Name = "checkGraphReadVAL";
            checkGraphReadVAL.Size = new System.Drawing.Size(113, 17);
            checkGraphReadVAL.TabIndex = 59;
            checkGraphReadVAL.Text = "Graph read values";
            checkGraphReadVAL.UseVisualStyleBackColor = true;
            checkGraphReadVAL.CheckedChanged += new System.EventHandler(checkGraphENE_BUfferVals_CheckedChanged);
            // 
            // checkGraphWriteVAL
            // 
            checkGraphWriteVAL.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkGraphWriteVAL.AutoSize = true;
            checkGraphWriteVAL.Checked = true;
            checkGraphWriteVAL.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphWriteVAL.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphWriteVAL.Location = new System.Drawing.Point(446, 174);
            checkGraphWriteVAL.Name = "checkGraphWriteVAL";
            checkGraphWriteVAL.Size = new System.Drawing.Size(114, 17);
            checkGraphWriteVAL.TabIndex = 58;
            checkGraphWriteVAL.Text = "Graph write values";
            checkGraphWriteVAL.UseVisualStyleBackColor = true;
            checkGraphWriteVAL.CheckedChanged += new System.EventHandler(checkGraphENE_BUfferVals_CheckedChanged);
            // 
            // panel3
            // 
            panel3.BackColor = System.Drawing.SystemColors.ButtonFace;
            panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panel3.Controls.Add(textFixedVals);
            panel3.Controls.Add(label26);
            panel3.Controls.Add(butENE_BufferCopyFixedVals);
            panel3.Controls.Add(label25);
            panel3.Controls.Add(butENE_BufferCopyReadVals);
            panel3.Location = new System.Drawing.Point(3, 6);
            panel3.Name = "panel3";
            panel3.Size = new System.Drawing.Size(292, 62);
            panel3.TabIndex = 57;
            // 
            // textFixedVals
            // 
            textFixedVals.Location = new System.Drawing.Point(107, 6);
            textFixedVals.Name = "textFixedVals";
            textFixedVals.Size = new System.Drawing.Size(86, 20);
            textFixedVals.TabIndex = 53;
            textFixedVals.Text = "0";
            textFixedVals.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textFixedVals.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textFixedVals_KeyPress);
            textFixedVals.Leave += new System.EventHandler(textFixedVals_Leave);
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(11, 9);
            label26.Name = "label26";
            label26.Size = new System.Drawing.Size(90, 13);
            label26.TabIndex = 52;
            label26.Text = "Copy fixed values";
            // 
            // butENE_BufferCopyFixedVals
            // 
            butENE_BufferCopyFixedVals.BackgroundImage = QuadaTo.Properties.Resources.prev;
            butENE_BufferCopyFixedVals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butENE_BufferCopyFixedVals.Cursor = System.Windows.Forms.Cursors.Hand;
            butENE_BufferCopyFixedVals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butENE_BufferCopyFixedVals.Location = new System.Drawing.Point(199, 3);
            butENE_BufferCopyFixedVals.Name = "butENE_BufferCopyFixedVals";
            butENE_BufferCopyFixedVals.Size = new System.Drawing.Size(88, 24);
            butENE_BufferCopyFixedVals.TabIndex = 51;
            butENE_BufferCopyFixedVals.UseVisualStyleBackColor = true;
            butENE_BufferCopyFixedVals.Click += new System.EventHandler(butENE_BufferCopyFixedVals_Click);
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(104, 39);
            label25.Name = "label25";
            label25.Size = new System.Drawing.Size(89, 13);
            label25.TabIndex = 50;
            label25.Text = "Copy read values";
            // 
            // butENE_BufferCopyReadVals
            // 
            butENE_BufferCopyReadVals.BackgroundImage = QuadaTo.Properties.Resources.prev;
            butENE_BufferCopyReadVals.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butENE_BufferCopyReadVals.Cursor = System.Windows.Forms.Cursors.Hand;
            butENE_BufferCopyReadVals.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butENE_BufferCopyReadVals.Location = new System.Drawing.Point(199, 33);
            butENE_BufferCopyReadVals.Name = "butENE_BufferCopyReadVals";
            butENE_BufferCopyReadVals.Size = new System.Drawing.Size(88, 24);
            butENE_BufferCopyReadVals.TabIndex = 49;
            butENE_BufferCopyReadVals.UseVisualStyleBackColor = true;
            butENE_BufferCopyReadVals.Click += new System.EventHandler(butENE_BufferCopyReadVals_Click);
            // 
            // pictureBox2
            // 
            pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox2.BackColor = System.Drawing.Color.Red;
            pictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox2.Location = new System.Drawing.Point(566, 178);
            pictureBox2.Name = "pictureBox2";
            pictureBox2.Size = new System.Drawing.Size(16, 6);
            pictureBox2.TabIndex = 61;
            pictureBox2.TabStop = false;
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.BackColor = System.Drawing.Color.Yellow;
            pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureBox1.Location = new System.Drawing.Point(424, 178);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(16, 6);
            pictureBox1.TabIndex = 60;
            pictureBox1.TabStop = false;
            // 
            // graphENE_Buffer
            // 
            graphENE_Buffer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            graphENE_Buffer.Location = new System.Drawing.Point(3, 197);
            graphENE_Buffer.Name = "graphENE_Buffer";
            graphENE_Buffer.Size = new System.Drawing.Size(701, 205);
            graphENE_Buffer.TabIndex = 53;
            graphENE_Buffer.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            graphENE_Buffer.XAxisVisible = true;
            graphENE_Buffer.Xlabel = "Buffer Day-Cells";
            graphENE_Buffer.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            graphENE_Buffer.YAxisVisible = true;
            graphENE_Buffer.Ylabel = "Energy [ kWh ]";
            // 
            // listENE_Buffer
            // 
            listENE_Buffer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            listENE_Buffer.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { columnHeader11, columnHeader12, columnHeader13 });
            listENE_Buffer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listENE_Buffer.GridLines = true;
            listENE_Buffer.LabelEdit = true;
            listENE_Buffer.Location = new System.Drawing.Point(3, 67);
            listENE_Buffer.MultiSelect = false;
            listENE_Buffer.Name = "listENE_Buffer";
            listENE_Buffer.Size = new System.Drawing.Size(292, 124);
            listENE_Buffer.TabIndex = 52;
            listENE_Buffer.UseCompatibleStateImageBehavior = false;
            listENE_Buffer.View = System.Windows.Forms.View.Details;
            listENE_Buffer.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listENE_Buffer_AfterLabelEdit);
            listENE_Buffer.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listENE_Buffer_ColumnWidthChanging);
            listENE_Buffer.DoubleClick += new System.EventHandler(listENE_Buffer_DoubleClick);
            // 
            // columnHeader11
            // 
            columnHeader11.Text = "VAL to write";
            columnHeader11.Width = 104;
            // 
            // columnHeader12
            // 
            columnHeader12.Text = "Rel. Ind.";
            columnHeader12.Width = 65;
            // 
            // columnHeader13
            // 
            columnHeader13.Text = "VAL read";
            columnHeader13.Width = 104;
            // 
            // tabInnerRecord
            // 
            tabInnerRecord.Controls.Add(butWriteInnerRecordVars);
            tabInnerRecord.Controls.Add(pictureBox6);
            tabInnerRecord.Controls.Add(pictureBox5);
            tabInnerRecord.Controls.Add(textInnerRecordPointerToWrite);
            tabInnerRecord.Controls.Add(textInnerRecordsNumToWrite);
            tabInnerRecord.Controls.Add(label37);
            tabInnerRecord.Controls.Add(textInnerRecordPointer);
            tabInnerRecord.Controls.Add(textInnerRecordsNum);
            tabInnerRecord.Controls.Add(label36);
            tabInnerRecord.Controls.Add(picGraphVal0);
            tabInnerRecord.Controls.Add(checkGraphRecord0);
            tabInnerRecord.Controls.Add(picGraphVal1);
            tabInnerRecord.Controls.Add(checkGraphRecord1);
            tabInnerRecord.Controls.Add(picGraphVal2);
            tabInnerRecord.Controls.Add(checkGraphRecord2);
            tabInnerRecord.Controls.Add(picGraphVal3);
            tabInnerRecord.Controls.Add(picGraphVal4);
            tabInnerRecord.Controls.Add(checkGraphRecord3);
            tabInnerRecord.Controls.Add(checkGraphRecord4);
            tabInnerRecord.Controls.Add(butReadInnerRecord);
            tabInnerRecord.Controls.Add(graphInnerRecord);
            tabInnerRecord.Location = new System.Drawing.Point(4, 22);
            tabInnerRecord.Name = "tabInnerRecord";
            tabInnerRecord.Padding = new System.Windows.Forms.Padding(3);
            tabInnerRecord.Size = new System.Drawing.Size(707, 405);
            tabInnerRecord.TabIndex = 3;
            tabInnerRecord.Text = "Inner records";
            tabInnerRecord.UseVisualStyleBackColor = true;
            // 
            // butWriteInnerRecordVars
            // 
            butWriteInnerRecordVars.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butWriteInnerRecordVars.Cursor = System.Windows.Forms.Cursors.Hand;
            butWriteInnerRecordVars.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butWriteInnerRecordVars.Location = new System.Drawing.Point(615, 58);
            butWriteInnerRecordVars.Name = "butWriteInnerRecordVars";
            butWriteInnerRecordVars.Size = new System.Drawing.Size(86, 26);
            butWriteInnerRecordVars.TabIndex = 82;
            butWriteInnerRecordVars.Text = "Write";
            butWriteInnerRecordVars.UseVisualStyleBackColor = true;
            butWriteInnerRecordVars.Click += new System.EventHandler(butWriteInnerRecordVars_Click);
            // 
            // pictureBox6
            // 
            pictureBox6.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox6.BackgroundImage = QuadaTo.Properties.Resources.next;
            pictureBox6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox6.Location = new System.Drawing.Point(589, 28);
            pictureBox6.Name = "pictureBox6";
            pictureBox6.Size = new System.Drawing.Size(26, 28);
            pictureBox6.TabIndex = 81;
            pictureBox6.TabStop = false;
            // 
            // pictureBox5
            // 
            pictureBox5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            pictureBox5.BackgroundImage = QuadaTo.Properties.Resources.next;
            pictureBox5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox5.Location = new System.Drawing.Point(589, 2);
            pictureBox5.Name = "pictureBox5";
            pictureBox5.Size = new System.Drawing.Size(26, 28);
            pictureBox5.TabIndex = 80;
            pictureBox5.TabStop = false;
            // 
            // textInnerRecordPointerToWrite
            // 
            textInnerRecordPointerToWrite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textInnerRecordPointerToWrite.BackColor = System.Drawing.Color.White;
            textInnerRecordPointerToWrite.Location = new System.Drawing.Point(615, 32);
            textInnerRecordPointerToWrite.Name = "textInnerRecordPointerToWrite";
            textInnerRecordPointerToWrite.Size = new System.Drawing.Size(86, 20);
            textInnerRecordPointerToWrite.TabIndex = 79;
            textInnerRecordPointerToWrite.Text = "0";
            textInnerRecordPointerToWrite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textInnerRecordPointerToWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textInnerRecordPointerToWrite_KeyPress);
            textInnerRecordPointerToWrite.Leave += new System.EventHandler(textInnerRecordPointerToWrite_Leave);
            // 
            // textInnerRecordsNumToWrite
            // 
            textInnerRecordsNumToWrite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textInnerRecordsNumToWrite.BackColor = System.Drawing.Color.White;
            textInnerRecordsNumToWrite.Location = new System.Drawing.Point(615, 6);
            textInnerRecordsNumToWrite.Name = "textInnerRecordsNumToWrite";
            textInnerRecordsNumToWrite.Size = new System.Drawing.Size(86, 20);
            textInnerRecordsNumToWrite.TabIndex = 78;
            textInnerRecordsNumToWrite.Text = "0";
            textInnerRecordsNumToWrite.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            textInnerRecordsNumToWrite.KeyPress += new System.Windows.Forms.KeyPressEventHandler(textInnerRecordsNumToWrite_KeyPress);
            textInnerRecordsNumToWrite.Leave += new System.EventHandler(textInnerRecordsNumToWrite_Leave);
            // 
            // label37
            // 
            label37.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(420, 35);
            label37.Name = "label37";
            label37.Size = new System.Drawing.Size(77, 13);
            label37.TabIndex = 77;
            label37.Text = "Record pointer";
            // 
            // textInnerRecordPointer
            // 
            textInnerRecordPointer.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textInnerRecordPointer.BackColor = System.Drawing.SystemColors.Info;
            textInnerRecordPointer.Location = new System.Drawing.Point(503, 32);
            textInnerRecordPointer.Name = "textInnerRecordPointer";
            textInnerRecordPointer.ReadOnly = true;
            textInnerRecordPointer.Size = new System.Drawing.Size(86, 20);
            textInnerRecordPointer.TabIndex = 76;
            textInnerRecordPointer.Text = "0";
            textInnerRecordPointer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textInnerRecordsNum
            // 
            textInnerRecordsNum.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            textInnerRecordsNum.BackColor = System.Drawing.SystemColors.Info;
            textInnerRecordsNum.Location = new System.Drawing.Point(503, 6);
            textInnerRecordsNum.Name = "textInnerRecordsNum";
            textInnerRecordsNum.ReadOnly = true;
            textInnerRecordsNum.Size = new System.Drawing.Size(86, 20);
            textInnerRecordsNum.TabIndex = 75;
            textInnerRecordsNum.Text = "0";
            textInnerRecordsNum.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label36
            // 
            label36.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(403, 9);
            label36.Name = "label36";
            label36.Size = new System.Drawing.Size(94, 13);
            label36.TabIndex = 74;
            label36.Text = "Number of records";
            // 
            // picGraphVal0
            // 
            picGraphVal0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            picGraphVal0.BackColor = System.Drawing.Color.Red;
            picGraphVal0.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picGraphVal0.Location = new System.Drawing.Point(595, 295);
            picGraphVal0.Name = "picGraphVal0";
            picGraphVal0.Size = new System.Drawing.Size(16, 6);
            picGraphVal0.TabIndex = 73;
            picGraphVal0.TabStop = false;
            // 
            // checkGraphRecord0
            // 
            checkGraphRecord0.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkGraphRecord0.AutoSize = true;
            checkGraphRecord0.Checked = true;
            checkGraphRecord0.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphRecord0.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphRecord0.Location = new System.Drawing.Point(617, 291);
            checkGraphRecord0.Name = "checkGraphRecord0";
            checkGraphRecord0.Size = new System.Drawing.Size(84, 17);
            checkGraphRecord0.TabIndex = 72;
            checkGraphRecord0.Text = "Graph val. 0";
            checkGraphRecord0.UseVisualStyleBackColor = true;
            checkGraphRecord0.CheckedChanged += new System.EventHandler(checkGraphRecordVal_CheckedChanged);
            // 
            // picGraphVal1
            // 
            picGraphVal1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            picGraphVal1.BackColor = System.Drawing.Color.LightSalmon;
            picGraphVal1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picGraphVal1.Location = new System.Drawing.Point(595, 318);
            picGraphVal1.Name = "picGraphVal1";
            picGraphVal1.Size = new System.Drawing.Size(16, 6);
            picGraphVal1.TabIndex = 71;
            picGraphVal1.TabStop = false;
            // 
            // checkGraphRecord1
            // 
            checkGraphRecord1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkGraphRecord1.AutoSize = true;
            checkGraphRecord1.Checked = true;
            checkGraphRecord1.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphRecord1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphRecord1.Location = new System.Drawing.Point(617, 314);
            checkGraphRecord1.Name = "checkGraphRecord1";
            checkGraphRecord1.Size = new System.Drawing.Size(84, 17);
            checkGraphRecord1.TabIndex = 70;
            checkGraphRecord1.Text = "Graph val. 1";
            checkGraphRecord1.UseVisualStyleBackColor = true;
            checkGraphRecord1.CheckedChanged += new System.EventHandler(checkGraphRecordVal_CheckedChanged);
            // 
            // picGraphVal2
            // 
            picGraphVal2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            picGraphVal2.BackColor = System.Drawing.Color.Blue;
            picGraphVal2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picGraphVal2.Location = new System.Drawing.Point(595, 341);
            picGraphVal2.Name = "picGraphVal2";
            picGraphVal2.Size = new System.Drawing.Size(16, 6);
            picGraphVal2.TabIndex = 69;
            picGraphVal2.TabStop = false;
            // 
            // checkGraphRecord2
            // 
            checkGraphRecord2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkGraphRecord2.AutoSize = true;
            checkGraphRecord2.Checked = true;
            checkGraphRecord2.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphRecord2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphRecord2.Location = new System.Drawing.Point(617, 337);
            checkGraphRecord2.Name = "checkGraphRecord2";
            checkGraphRecord2.Size = new System.Drawing.Size(84, 17);
            checkGraphRecord2.TabIndex = 68;
            checkGraphRecord2.Text = "Graph val. 2";
            checkGraphRecord2.UseVisualStyleBackColor = true;
            checkGraphRecord2.CheckedChanged += new System.EventHandler(checkGraphRecordVal_CheckedChanged);
            // 
            // picGraphVal3
            // 
            picGraphVal3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            picGraphVal3.BackColor = System.Drawing.Color.LightBlue;
            picGraphVal3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picGraphVal3.Location = new System.Drawing.Point(595, 364);
            picGraphVal3.Name = "picGraphVal3";
            picGraphVal3.Size = new System.Drawing.Size(16, 6);
            picGraphVal3.TabIndex = 67;
            picGraphVal3.TabStop = false;
            // 
            // picGraphVal4
            // 
            picGraphVal4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            picGraphVal4.BackColor = System.Drawing.Color.Yellow;
            picGraphVal4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picGraphVal4.Location = new System.Drawing.Point(595, 387);
            picGraphVal4.Name = "picGraphVal4";
            picGraphVal4.Size = new System.Drawing.Size(16, 6);
            picGraphVal4.TabIndex = 66;
            picGraphVal4.TabStop = false;
            // 
            // checkGraphRecord3
            // 
            checkGraphRecord3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkGraphRecord3.AutoSize = true;
            checkGraphRecord3.Checked = true;
            checkGraphRecord3.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphRecord3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphRecord3.Location = new System.Drawing.Point(617, 360);
            checkGraphRecord3.Name = "checkGraphRecord3";
            checkGraphRecord3.Size = new System.Drawing.Size(84, 17);
            checkGraphRecord3.TabIndex = 65;
            checkGraphRecord3.Text = "Graph val. 3";
            checkGraphRecord3.UseVisualStyleBackColor = true;
            checkGraphRecord3.CheckedChanged += new System.EventHandler(checkGraphRecordVal_CheckedChanged);
            // 
            // checkGraphRecord4
            // 
            checkGraphRecord4.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            checkGraphRecord4.AutoSize = true;
            checkGraphRecord4.Checked = true;
            checkGraphRecord4.CheckState = System.Windows.Forms.CheckState.Checked;
            checkGraphRecord4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkGraphRecord4.Location = new System.Drawing.Point(617, 383);
            checkGraphRecord4.Name = "checkGraphRecord4";
            checkGraphRecord4.Size = new System.Drawing.Size(84, 17);
            checkGraphRecord4.TabIndex = 64;
            checkGraphRecord4.Text = "Graph val. 4";
            checkGraphRecord4.UseVisualStyleBackColor = true;
            checkGraphRecord4.CheckedChanged += new System.EventHandler(checkGraphRecordVal_CheckedChanged);
            // 
            // butReadInnerRecord
            // 
            butReadInnerRecord.Cursor = System.Windows.Forms.Cursors.Hand;
            butReadInnerRecord.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butReadInnerRecord.Location = new System.Drawing.Point(6, 6);
            butReadInnerRecord.Name = "butReadInnerRecord";
            butReadInnerRecord.Size = new System.Drawing.Size(117, 46);
            butReadInnerRecord.TabIndex = 63;
            butReadInnerRecord.Text = "Update Records";
            butReadInnerRecord.UseVisualStyleBackColor = true;
            butReadInnerRecord.Click += new System.EventHandler(butReadInnerRecord_Click);
            // 
            // graphInnerRecord
            // 
            graphInnerRecord.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            graphInnerRecord.Location = new System.Drawing.Point(3, 58);
            graphInnerRecord.Name = "graphInnerRecord";
            graphInnerRecord.Size = new System.Drawing.Size(586, 344);
            graphInnerRecord.TabIndex = 54;
            graphInnerRecord.XaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            graphInnerRecord.XAxisVisible = true;
            graphInnerRecord.Xlabel = "Time-Stamp";
            graphInnerRecord.YaxisMajorDivisionsForeColor = System.Drawing.SystemColors.ControlText;
            graphInnerRecord.YAxisVisible = true;
            graphInnerRecord.Ylabel = "Value";
            // 
            // tabStatsReset
            // 
            tabStatsReset.Controls.Add(groupFieldReset);
            tabStatsReset.Controls.Add(groupFullReset);
            tabStatsReset.Location = new System.Drawing.Point(4, 22);
            tabStatsReset.Name = "tabStatsReset";
            tabStatsReset.Padding = new System.Windows.Forms.Padding(3);
            tabStatsReset.Size = new System.Drawing.Size(707, 405);
            tabStatsReset.TabIndex = 2;
            tabStatsReset.Text = "Reset";
            tabStatsReset.UseVisualStyleBackColor = true;
            // 
            // groupFieldReset
            // 
            groupFieldReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupFieldReset.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupFieldReset.BackgroundGradientColor = System.Drawing.Color.White;
            groupFieldReset.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupFieldReset.BorderColor = System.Drawing.Color.Black;
            groupFieldReset.BorderThickness = 1f;
            groupFieldReset.Controls.Add(checkKeepPPeakTod);
            groupFieldReset.Controls.Add(checkKeepPPeakAbs);
            groupFieldReset.Controls.Add(checkKeepPartialEnergy);
            groupFieldReset.Controls.Add(checkKeepTotalEnergy);
            groupFieldReset.Controls.Add(label35);
            groupFieldReset.Controls.Add(pictureBox4);
            groupFieldReset.Controls.Add(butStatsFieldReset);
            groupFieldReset.CustomGroupBoxColor = System.Drawing.Color.White;
            groupFieldReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupFieldReset.GroupImage = null;
            groupFieldReset.GroupTitle = "Field Reset";
            groupFieldReset.Location = new System.Drawing.Point(6, 161);
            groupFieldReset.Name = "groupFieldReset";
            groupFieldReset.Padding = new System.Windows.Forms.Padding(20);
            groupFieldReset.PaintGroupBox = false;
            groupFieldReset.RoundCorners = 10;
            groupFieldReset.ShadowColor = System.Drawing.Color.DarkGray;
            groupFieldReset.ShadowControl = false;
            groupFieldReset.ShadowThickness = 3;
            groupFieldReset.Size = new System.Drawing.Size(695, 241);
            groupFieldReset.TabIndex = 6;
            // 
            // checkKeepPPeakTod
            // 
            checkKeepPPeakTod.AutoSize = true;
            checkKeepPPeakTod.Checked = true;
            checkKeepPPeakTod.CheckState = System.Windows.Forms.CheckState.Checked;
            checkKeepPPeakTod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkKeepPPeakTod.Location = new System.Drawing.Point(101, 212);
            checkKeepPPeakTod.Name = "checkKeepPPeakTod";
            checkKeepPPeakTod.Size = new System.Drawing.Size(145, 17);
            checkKeepPPeakTod.TabIndex = 71;
            checkKeepPPeakTod.Text = "Keep power-peak (today)";
            checkKeepPPeakTod.UseVisualStyleBackColor = true;
            // 
            // checkKeepPPeakAbs
            // 
            checkKeepPPeakAbs.AutoSize = true;
            checkKeepPPeakAbs.Checked = true;
            checkKeepPPeakAbs.CheckState = System.Windows.Forms.CheckState.Checked;
            checkKeepPPeakAbs.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkKeepPPeakAbs.Location = new System.Drawing.Point(101, 189);
            checkKeepPPeakAbs.Name = "checkKeepPPeakAbs";
            checkKeepPPeakAbs.Size = new System.Drawing.Size(159, 17);
            checkKeepPPeakAbs.TabIndex = 70;
            checkKeepPPeakAbs.Text = "Keep power-peak (absolute)";
            checkKeepPPeakAbs.UseVisualStyleBackColor = true;
            // 
            // checkKeepPartialEnergy
            // 
            checkKeepPartialEnergy.AutoSize = true;
            checkKeepPartialEnergy.Checked = true;
            checkKeepPartialEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
            checkKeepPartialEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkKeepPartialEnergy.Location = new System.Drawing.Point(101, 166);
            checkKeepPartialEnergy.Name = "checkKeepPartialEnergy";
            checkKeepPartialEnergy.Size = new System.Drawing.Size(117, 17);
            checkKeepPartialEnergy.TabIndex = 69;
            checkKeepPartialEnergy.Text = "Keep partial energy";
            checkKeepPartialEnergy.UseVisualStyleBackColor = true;
            // 
            // checkKeepTotalEnergy
            // 
            checkKeepTotalEnergy.AutoSize = true;
            checkKeepTotalEnergy.Checked = true;
            checkKeepTotalEnergy.CheckState = System.Windows.Forms.CheckState.Checked;
            checkKeepTotalEnergy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkKeepTotalEnergy.Location = new System.Drawing.Point(101, 143);
            checkKeepTotalEnergy.Name = "checkKeepTotalEnergy";
            checkKeepTotalEnergy.Size = new System.Drawing.Size(109, 17);
            checkKeepTotalEnergy.TabIndex = 68;
            checkKeepTotalEnergy.Text = "Keep total energy";
            checkKeepTotalEnergy.UseVisualStyleBackColor = true;
            // 
            // label35
            // 
            label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label35.Location = new System.Drawing.Point(93, 30);
            label35.Name = "label35";
            label35.Size = new System.Drawing.Size(480, 188);
            label35.TabIndex = 67;
            label35.Text = resources.GetString("label35.Text");
            // 
            // pictureBox4
            // 
            pictureBox4.BackgroundImage = QuadaTo.Properties.Resources.warning;
            pictureBox4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox4.Location = new System.Drawing.Point(23, 30);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new System.Drawing.Size(61, 199);
            pictureBox4.TabIndex = 66;
            pictureBox4.TabStop = false;
            // 
            // butStatsFieldReset
            // 
            butStatsFieldReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butStatsFieldReset.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsFieldReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsFieldReset.Location = new System.Drawing.Point(579, 173);
            butStatsFieldReset.Name = "butStatsFieldReset";
            butStatsFieldReset.Size = new System.Drawing.Size(93, 56);
            butStatsFieldReset.TabIndex = 63;
            butStatsFieldReset.Text = "FIELD Reset";
            butStatsFieldReset.UseVisualStyleBackColor = true;
            butStatsFieldReset.Click += new System.EventHandler(butStatsFieldReset_Click);
            // 
            // groupFullReset
            // 
            groupFullReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            groupFullReset.BackgroundColor = System.Drawing.Color.Gainsboro;
            groupFullReset.BackgroundGradientColor = System.Drawing.Color.White;
            groupFullReset.BackgroundGradientMode = CallaVio.Controls.Grouper.GroupBoxGradientMode.ForwardDiagonal;
            groupFullReset.BorderColor = System.Drawing.Color.Black;
            groupFullReset.BorderThickness = 1f;
            groupFullReset.Controls.Add(pictureBox3);
            groupFullReset.Controls.Add(label34);
            groupFullReset.Controls.Add(butStatsFullReset);
            groupFullReset.CustomGroupBoxColor = System.Drawing.Color.White;
            groupFullReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            groupFullReset.GroupImage = null;
            groupFullReset.GroupTitle = "Full Reset";
            groupFullReset.Location = new System.Drawing.Point(6, 6);
            groupFullReset.Name = "groupFullReset";
            groupFullReset.Padding = new System.Windows.Forms.Padding(20);
            groupFullReset.PaintGroupBox = false;
            groupFullReset.RoundCorners = 10;
            groupFullReset.ShadowColor = System.Drawing.Color.DarkGray;
            groupFullReset.ShadowControl = false;
            groupFullReset.ShadowThickness = 3;
            groupFullReset.Size = new System.Drawing.Size(695, 149);
            groupFullReset.TabIndex = 5;
            // 
            // pictureBox3
            // 
            pictureBox3.BackgroundImage = QuadaTo.Properties.Resources.warning;
            pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            pictureBox3.Location = new System.Drawing.Point(23, 30);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new System.Drawing.Size(61, 96);
            pictureBox3.TabIndex = 65;
            pictureBox3.TabStop = false;
            // 
            // label34
            // 
            label34.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            label34.Location = new System.Drawing.Point(90, 30);
            label34.Name = "label34";
            label34.Size = new System.Drawing.Size(483, 96);
            label34.TabIndex = 64;
            label34.Text = resources.GetString("label34.Text");
            // 
            // butStatsFullReset
            // 
            butStatsFullReset.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butStatsFullReset.Cursor = System.Windows.Forms.Cursors.Hand;
            butStatsFullReset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butStatsFullReset.Location = new System.Drawing.Point(579, 70);
            butStatsFullReset.Name = "butStatsFullReset";
            butStatsFullReset.Size = new System.Drawing.Size(93, 56);
            butStatsFullReset.TabIndex = 63;
            butStatsFullReset.Text = "FULL Reset";
            butStatsFullReset.UseVisualStyleBackColor = true;
            butStatsFullReset.Click += new System.EventHandler(butStatsFullReset_Click);
            // 
            // tabEventLog
            // 
            tabEventLog.Controls.Add(tabEventLogSections);
            tabEventLog.Location = new System.Drawing.Point(4, 22);
            tabEventLog.Name = "tabEventLog";
            tabEventLog.Padding = new System.Windows.Forms.Padding(3);
            tabEventLog.Size = new System.Drawing.Size(721, 437);
            tabEventLog.TabIndex = 9;
            tabEventLog.Text = "Event Log";
            tabEventLog.UseVisualStyleBackColor = true;
            // 
            // tabEventLogSections
            // 
            tabEventLogSections.Controls.Add(tabAlarmsLog);
            tabEventLogSections.Controls.Add(tabVarsLog);
            tabEventLogSections.Dock = System.Windows.Forms.DockStyle.Fill;
            tabEventLogSections.Location = new System.Drawing.Point(3, 3);
            tabEventLogSections.Name = "tabEventLogSections";
            tabEventLogSections.SelectedIndex = 0;
            tabEventLogSections.Size = new System.Drawing.Size(715, 431);
            tabEventLogSections.TabIndex = 1;
            // 
            // tabAlarmsLog
            // 
            tabAlarmsLog.Controls.Add(butLoadAlarmsLogFromXml);
            tabAlarmsLog.Controls.Add(butSaveAlarmsLogToXml);
            tabAlarmsLog.Controls.Add(butResetAlarmsLog);
            tabAlarmsLog.Controls.Add(radioReadWarnings);
            tabAlarmsLog.Controls.Add(radioReadAlarms);
            tabAlarmsLog.Controls.Add(butReadAlarmsLog);
            tabAlarmsLog.Controls.Add(listAlarmsLog);
            tabAlarmsLog.Location = new System.Drawing.Point(4, 22);
            tabAlarmsLog.Name = "tabAlarmsLog";
            tabAlarmsLog.Padding = new System.Windows.Forms.Padding(3);
            tabAlarmsLog.Size = new System.Drawing.Size(707, 405);
            tabAlarmsLog.TabIndex = 0;
            tabAlarmsLog.Text = "Alarms & Warnings";
            tabAlarmsLog.UseVisualStyleBackColor = true;
            // 
            // butLoadAlarmsLogFromXml
            // 
            butLoadAlarmsLogFromXml.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butLoadAlarmsLogFromXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butLoadAlarmsLogFromXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butLoadAlarmsLogFromXml.Location = new System.Drawing.Point(587, 18);
            butLoadAlarmsLogFromXml.Name = "butLoadAlarmsLogFromXml";
            butLoadAlarmsLogFromXml.Size = new System.Drawing.Size(114, 46);
            butLoadAlarmsLogFromXml.TabIndex = 49;
            butLoadAlarmsLogFromXml.Text = "Load from XML";
            butLoadAlarmsLogFromXml.UseVisualStyleBackColor = true;
            butLoadAlarmsLogFromXml.Click += new System.EventHandler(butLoadAlarmsLogFromXml_Click);
            // 
            // butSaveAlarmsLogToXml
            // 
            butSaveAlarmsLogToXml.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butSaveAlarmsLogToXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butSaveAlarmsLogToXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butSaveAlarmsLogToXml.Location = new System.Drawing.Point(467, 18);
            butSaveAlarmsLogToXml.Name = "butSaveAlarmsLogToXml";
            butSaveAlarmsLogToXml.Size = new System.Drawing.Size(114, 46);
            butSaveAlarmsLogToXml.TabIndex = 48;
            butSaveAlarmsLogToXml.Text = "Save to XML";
            butSaveAlarmsLogToXml.UseVisualStyleBackColor = true;
            butSaveAlarmsLogToXml.Click += new System.EventHandler(butSaveAlarmsLogToXml_Click);
            // 
            // butResetAlarmsLog
            // 
            butResetAlarmsLog.Cursor = System.Windows.Forms.Cursors.Hand;
            butResetAlarmsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butResetAlarmsLog.Location = new System.Drawing.Point(94, 18);
            butResetAlarmsLog.Name = "butResetAlarmsLog";
            butResetAlarmsLog.Size = new System.Drawing.Size(82, 46);
            butResetAlarmsLog.TabIndex = 46;
            butResetAlarmsLog.Text = "Reset LOG";
            butResetAlarmsLog.UseVisualStyleBackColor = true;
            butResetAlarmsLog.Click += new System.EventHandler(butResetAlarmsLog_Click);
            // 
            // radioReadWarnings
            // 
            radioReadWarnings.AutoSize = true;
            radioReadWarnings.Location = new System.Drawing.Point(182, 47);
            radioReadWarnings.Name = "radioReadWarnings";
            radioReadWarnings.Size = new System.Drawing.Size(99, 17);
            radioReadWarnings.TabIndex = 45;
            radioReadWarnings.Text = "WARNING Log";
            radioReadWarnings.UseVisualStyleBackColor = true;
            // 
            // radioReadAlarms
            // 
            radioReadAlarms.AutoSize = true;
            radioReadAlarms.Checked = true;
            radioReadAlarms.Location = new System.Drawing.Point(182, 18);
            radioReadAlarms.Name = "radioReadAlarms";
            radioReadAlarms.Size = new System.Drawing.Size(83, 17);
            radioReadAlarms.TabIndex = 44;
            radioReadAlarms.TabStop = true;
            radioReadAlarms.Text = "ALARM Log";
            radioReadAlarms.UseVisualStyleBackColor = true;
            // 
            // butReadAlarmsLog
            // 
            butReadAlarmsLog.Cursor = System.Windows.Forms.Cursors.Hand;
            butReadAlarmsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butReadAlarmsLog.Location = new System.Drawing.Point(6, 18);
            butReadAlarmsLog.Name = "butReadAlarmsLog";
            butReadAlarmsLog.Size = new System.Drawing.Size(82, 46);
            butReadAlarmsLog.TabIndex = 43;
            butReadAlarmsLog.Text = "Read LOG";
            butReadAlarmsLog.UseVisualStyleBackColor = true;
            butReadAlarmsLog.Click += new System.EventHandler(butReadAlarmsLog_Click);
            // 
            // listAlarmsLog
            // 
            listAlarmsLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listAlarmsLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { clhAlarmCode, clhTimeStamp, clhWakeupNum, clhAlarmValue, clhAlarmLabel });
            listAlarmsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listAlarmsLog.GridLines = true;
            listAlarmsLog.Location = new System.Drawing.Point(6, 70);
            listAlarmsLog.MultiSelect = false;
            listAlarmsLog.Name = "listAlarmsLog";
            listAlarmsLog.Size = new System.Drawing.Size(695, 329);
            listAlarmsLog.TabIndex = 1;
            listAlarmsLog.UseCompatibleStateImageBehavior = false;
            listAlarmsLog.View = System.Windows.Forms.View.Details;
            listAlarmsLog.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listAlarmsLog_ColumnWidthChanging);
            // 
            // clhAlarmCode
            // 
            clhAlarmCode.Text = "Alarm Code";
            clhAlarmCode.Width = 80;
            // 
            // clhTimeStamp
            // 
            clhTimeStamp.Text = "Time-stamp";
            clhTimeStamp.Width = 155;
            // 
            // clhWakeupNum
            // 
            clhWakeupNum.Text = "Wake-up Num.";
            clhWakeupNum.Width = 100;
            // 
            // clhAlarmValue
            // 
            clhAlarmValue.Text = "Alarm associated value";
            clhAlarmValue.Width = 145;
            // 
            // clhAlarmLabel
            // 
            clhAlarmLabel.Text = "Alarm Label";
            clhAlarmLabel.Width = 190;
            // 
            // tabVarsLog
            // 
            tabVarsLog.Controls.Add(butLoadVarsLogFromXml);
            tabVarsLog.Controls.Add(butSaveVarsLogToXml);
            tabVarsLog.Controls.Add(butResetVarsLog);
            tabVarsLog.Controls.Add(butReadVarsLog);
            tabVarsLog.Controls.Add(listVarsLog);
            tabVarsLog.Location = new System.Drawing.Point(4, 22);
            tabVarsLog.Name = "tabVarsLog";
            tabVarsLog.Padding = new System.Windows.Forms.Padding(3);
            tabVarsLog.Size = new System.Drawing.Size(707, 405);
            tabVarsLog.TabIndex = 1;
            tabVarsLog.Text = "Variables";
            tabVarsLog.UseVisualStyleBackColor = true;
            // 
            // butLoadVarsLogFromXml
            // 
            butLoadVarsLogFromXml.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butLoadVarsLogFromXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butLoadVarsLogFromXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butLoadVarsLogFromXml.Location = new System.Drawing.Point(587, 15);
            butLoadVarsLogFromXml.Name = "butLoadVarsLogFromXml";
            butLoadVarsLogFromXml.Size = new System.Drawing.Size(114, 46);
            butLoadVarsLogFromXml.TabIndex = 51;
            butLoadVarsLogFromXml.Text = "Load from XML";
            butLoadVarsLogFromXml.UseVisualStyleBackColor = true;
            butLoadVarsLogFromXml.Click += new System.EventHandler(butLoadVarsLogFromXml_Click);
            // 
            // butSaveVarsLogToXml
            // 
            butSaveVarsLogToXml.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            butSaveVarsLogToXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butSaveVarsLogToXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butSaveVarsLogToXml.Location = new System.Drawing.Point(467, 15);
            butSaveVarsLogToXml.Name = "butSaveVarsLogToXml";
            butSaveVarsLogToXml.Size = new System.Drawing.Size(114, 46);
            butSaveVarsLogToXml.TabIndex = 50;
            butSaveVarsLogToXml.Text = "Save to XML";
            butSaveVarsLogToXml.UseVisualStyleBackColor = true;
            butSaveVarsLogToXml.Click += new System.EventHandler(butSaveVarsLogToXml_Click);
            // 
            // butResetVarsLog
            // 
            butResetVarsLog.Cursor = System.Windows.Forms.Cursors.Hand;
            butResetVarsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butResetVarsLog.Location = new System.Drawing.Point(94, 15);
            butResetVarsLog.Name = "butResetVarsLog";
            butResetVarsLog.Size = new System.Drawing.Size(82, 46);
            butResetVarsLog.TabIndex = 47;
            butResetVarsLog.Text = "Reset LOG";
            butResetVarsLog.UseVisualStyleBackColor = true;
            butResetVarsLog.Click += new System.EventHandler(butResetVarsLog_Click);
            // 
            // butReadVarsLog
            // 
            butReadVarsLog.Cursor = System.Windows.Forms.Cursors.Hand;
            butReadVarsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butReadVarsLog.Location = new System.Drawing.Point(6, 15);
            butReadVarsLog.Name = "butReadVarsLog";
            butReadVarsLog.Size = new System.Drawing.Size(82, 46);
            butReadVarsLog.TabIndex = 42;
            butReadVarsLog.Text = "Read LOG";
            butReadVarsLog.UseVisualStyleBackColor = true;
            butReadVarsLog.Click += new System.EventHandler(butReadVarsLog_Click);
            // 
            // listVarsLog
            // 
            listVarsLog.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listVarsLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { clhVarCode, clhTimeStampVar, clhVarVal });
            listVarsLog.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listVarsLog.GridLines = true;
            listVarsLog.Location = new System.Drawing.Point(6, 67);
            listVarsLog.MultiSelect = false;
            listVarsLog.Name = "listVarsLog";
            listVarsLog.Size = new System.Drawing.Size(695, 332);
            listVarsLog.TabIndex = 2;
            listVarsLog.UseCompatibleStateImageBehavior = false;
            listVarsLog.View = System.Windows.Forms.View.Details;
            listVarsLog.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listVarsLog_ColumnWidthChanging);
            // 
            // clhVarCode
            // 
            clhVarCode.Text = "VAR Code";
            clhVarCode.Width = 80;
            // 
            // clhTimeStampVar
            // 
            clhTimeStampVar.Text = "Time-stamp";
            clhTimeStampVar.Width = 155;
            // 
            // clhVarVal
            // 
            clhVarVal.Text = "VAR Value";
            clhVarVal.Width = 435;
            // 
            // tabVARS
            // 
            tabVARS.BackgroundImage = QuadaTo.Properties.Resources._new;
            tabVARS.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            tabVARS.Controls.Add(panelListVARSmenu);
            tabVARS.Controls.Add(butLoadFromXml);
            tabVARS.Controls.Add(butSaveToXml);
            tabVARS.Controls.Add(checkReadBackValues);
            tabVARS.Controls.Add(checkWriteChecked);
            tabVARS.Controls.Add(butWriteVARS);
            tabVARS.Controls.Add(butReadVARS);
            tabVARS.Controls.Add(listVARS);
            tabVARS.Location = new System.Drawing.Point(4, 22);
            tabVARS.Name = "tabVARS";
            tabVARS.Padding = new System.Windows.Forms.Padding(3);
            tabVARS.Size = new System.Drawing.Size(721, 437);
            tabVARS.TabIndex = 3;
            tabVARS.Text = "Variables";
            tabVARS.UseVisualStyleBackColor = true;
            // 
            // panelListVARSmenu
            // 
            panelListVARSmenu.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            panelListVARSmenu.Controls.Add(label16);
            panelListVARSmenu.Controls.Add(butClearChecked);
            panelListVARSmenu.Controls.Add(radioHEX);
            panelListVARSmenu.Controls.Add(radioDEC);
            panelListVARSmenu.Location = new System.Drawing.Point(6, 84);
            panelListVARSmenu.Name = "panelListVARSmenu";
            panelListVARSmenu.Size = new System.Drawing.Size(709, 28);
            panelListVARSmenu.TabIndex = 50;
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(33, 7);
            label16.Name = "label16";
            label16.Size = new System.Drawing.Size(110, 13);
            label16.TabIndex = 50;
            label16.Text = "Clear checked values";
            // 
            // butClearChecked
            // 
            butClearChecked.BackgroundImage = QuadaTo.Properties.Resources.cancel;
            butClearChecked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            butClearChecked.Cursor = System.Windows.Forms.Cursors.Hand;
            butClearChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butClearChecked.Location = new System.Drawing.Point(3, 1);
            butClearChecked.Name = "butClearChecked";
            butClearChecked.Size = new System.Drawing.Size(24, 24);
            butClearChecked.TabIndex = 49;
            butClearChecked.UseVisualStyleBackColor = true;
            butClearChecked.Click += new System.EventHandler(butClearChecked_Click);
            // 
            // radioHEX
            // 
            radioHEX.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioHEX.AutoSize = true;
            radioHEX.Checked = true;
            radioHEX.Location = new System.Drawing.Point(604, 5);
            radioHEX.Name = "radioHEX";
            radioHEX.Size = new System.Drawing.Size(47, 17);
            radioHEX.TabIndex = 46;
            radioHEX.TabStop = true;
            radioHEX.Text = "HEX";
            radioHEX.UseVisualStyleBackColor = true;
            radioHEX.Click += new System.EventHandler(radioHEX_DEC_Click);
            // 
            // radioDEC
            // 
            radioDEC.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            radioDEC.AutoSize = true;
            radioDEC.Location = new System.Drawing.Point(657, 5);
            radioDEC.Name = "radioDEC";
            radioDEC.Size = new System.Drawing.Size(47, 17);
            radioDEC.TabIndex = 45;
            radioDEC.Text = "DEC";
            radioDEC.UseVisualStyleBackColor = true;
            radioDEC.Click += new System.EventHandler(radioHEX_DEC_Click);
            // 
            // butLoadFromXml
            // 
            butLoadFromXml.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            butLoadFromXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butLoadFromXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butLoadFromXml.Location = new System.Drawing.Point(184, 396);
            butLoadFromXml.Name = "butLoadFromXml";
            butLoadFromXml.Size = new System.Drawing.Size(144, 35);
            butLoadFromXml.TabIndex = 48;
            butLoadFromXml.Text = "Load from XML";
            butLoadFromXml.UseVisualStyleBackColor = true;
            butLoadFromXml.Click += new System.EventHandler(butLoadFromXml_Click);
            // 
            // butSaveToXml
            // 
            butSaveToXml.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            butSaveToXml.Cursor = System.Windows.Forms.Cursors.Hand;
            butSaveToXml.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butSaveToXml.Location = new System.Drawing.Point(6, 396);
            butSaveToXml.Name = "butSaveToXml";
            butSaveToXml.Size = new System.Drawing.Size(144, 35);
            butSaveToXml.TabIndex = 47;
            butSaveToXml.Text = "Save to XML";
            butSaveToXml.UseVisualStyleBackColor = true;
            butSaveToXml.Click += new System.EventHandler(butSaveToXml_Click);
            // 
            // checkReadBackValues
            // 
            checkReadBackValues.AutoSize = true;
            checkReadBackValues.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkReadBackValues.Location = new System.Drawing.Point(334, 49);
            checkReadBackValues.Name = "checkReadBackValues";
            checkReadBackValues.Size = new System.Drawing.Size(162, 17);
            checkReadBackValues.TabIndex = 44;
            checkReadBackValues.Text = "Read-back values after write";
            checkReadBackValues.UseVisualStyleBackColor = true;
            // 
            // checkWriteChecked
            // 
            checkWriteChecked.AutoSize = true;
            checkWriteChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            checkWriteChecked.Location = new System.Drawing.Point(334, 20);
            checkWriteChecked.Name = "checkWriteChecked";
            checkWriteChecked.Size = new System.Drawing.Size(152, 17);
            checkWriteChecked.TabIndex = 43;
            checkWriteChecked.Text = "Write checked values only";
            checkWriteChecked.UseVisualStyleBackColor = true;
            // 
            // butWriteVARS
            // 
            butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            butWriteVARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butWriteVARS.Location = new System.Drawing.Point(184, 20);
            butWriteVARS.Name = "butWriteVARS";
            butWriteVARS.Size = new System.Drawing.Size(144, 46);
            butWriteVARS.TabIndex = 42;
            butWriteVARS.Text = "Write";
            butWriteVARS.UseVisualStyleBackColor = true;
            butWriteVARS.Click += new System.EventHandler(butWriteVARS_Click);
            // 
            // butReadVARS
            // 
            butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            butReadVARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
            butReadVARS.Location = new System.Drawing.Point(6, 20);
            butReadVARS.Name = "butReadVARS";
            butReadVARS.Size = new System.Drawing.Size(144, 46);
            butReadVARS.TabIndex = 41;
            butReadVARS.Text = "Read ALL";
            butReadVARS.UseVisualStyleBackColor = true;
            butReadVARS.Click += new System.EventHandler(butReadVARS_Click);
            // 
            // listVARS
            // 
            listVARS.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            listVARS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] { Val_WRITE, NUM, Val_DEFAULT, Val_READ, Comment });
            listVARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 9f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
            listVARS.GridLines = true;
            listVARS.LabelEdit = true;
            listVARS.Location = new System.Drawing.Point(6, 111);
            listVARS.MultiSelect = false;
            listVARS.Name = "listVARS";
            listVARS.Size = new System.Drawing.Size(709, 279);
            listVARS.TabIndex = 0;
            listVARS.UseCompatibleStateImageBehavior = false;
            listVARS.View = System.Windows.Forms.View.Details;
            listVARS.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(listVARS_AfterLabelEdit);
            listVARS.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(listVARS_ColumnWidthChanging);
            listVARS.DoubleClick += new System.EventHandler(listVARS_DoubleClick);
            // 
            // Val_WRITE
            // 
            Val_WRITE.Text = "VAL to write";
            Val_WRITE.Width = 115;
            // 
            // NUM
            // 
            NUM.Text = "Var NUM";
            NUM.Width = 68;
            // 
            // Val_DEFAULT
            // 
            Val_DEFAULT.Text = "VAL default";
            Val_DEFAULT.Width = 79;
            // 
            // Val_READ
            // 
            Val_READ.Text = "VAL read";
            Val_READ.Width = 71;
            // 
            // Comment
            // 
            Comment.Text = "";
            Comment.Width = 345;
            // 
            // saveFileDialog
            // 
            saveFileDialog.DefaultExt = "xml";
            saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            saveFileDialog.Title = "Save VAR values";
            // 
            // openFileDialog
            // 
            openFileDialog.DefaultExt = "xml";
            openFileDialog.Filter = "XML files (*.xml)|*.xml";
            openFileDialog.Title = "Load VAR values";
            // 
            // timerStatsCountersMonitoring
            // 
            timerStatsCountersMonitoring.Interval = 4000;
            timerStatsCountersMonitoring.Tick += new System.EventHandler(timerStatsCountersMonitoring_Tick);
            // 
            // BufferPointerCursor
            // 
            BufferPointerCursor.Color = System.Drawing.Color.GhostWhite;
            BufferPointerCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            BufferPointerCursor.LabelDisplay = NationalInstruments.UI.XYCursorLabelDisplay.ShowX;
            BufferPointerCursor.LabelVisible = true;
            BufferPointerCursor.LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Generic, "Pointer");
            BufferPointerCursor.LineWidth = 2f;
            BufferPointerCursor.PointSize = new System.Drawing.Size(10, 10);
            BufferPointerCursor.PointStyle = NationalInstruments.UI.PointStyle.SolidDiamond;
            BufferPointerCursor.SnapMode = NationalInstruments.UI.CursorSnapMode.Floating;
            BufferPointerCursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.None;
            BufferPointerCursor.Visible = false;
            // 
            // frmWorkspace_GridTied
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(729, 463);
            ControlBox = false;
            this.Controls.Add(tabMain);
            this.DoubleBuffered = true;
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            this.Name = "frmWorkspace_GridTied";
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.ParentChanged += new System.EventHandler(Workspace_GridTied_ParentChanged);
            tabDebug.ResumeLayout(false);
            groupDisplay.ResumeLayout(false);
            groupDisplay.PerformLayout();
            groupEEPROM.ResumeLayout(false);
            groupEEPROM.PerformLayout();
            groupDebugClock.ResumeLayout(false);
            groupDebugClock.PerformLayout();
            tabMonitoring.ResumeLayout(false);
            groupIleak.ResumeLayout(false);
            groupIleak.PerformLayout();
            groupMainStates.ResumeLayout(false);
            groupMainStates.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ledUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)ledComm).EndInit();
            groupEnergy.ResumeLayout(false);
            groupEnergy.PerformLayout();
            groupAC.ResumeLayout(false);
            groupAC.PerformLayout();
            groupClock.ResumeLayout(false);
            groupClock.PerformLayout();
            groupTemperature.ResumeLayout(false);
            groupTemperature.PerformLayout();
            groupStates.ResumeLayout(false);
            groupStates.PerformLayout();
            groupDC.ResumeLayout(false);
            groupDC.PerformLayout();
            tabServiceModePSW.ResumeLayout(false);
            grouper1.ResumeLayout(false);
            tabID.ResumeLayout(false);
            groupInverter.ResumeLayout(false);
            groupInverter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)picUnit).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridFwVersion).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDeviceSettings).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridManufacturingInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridDeviceInfo).EndInit();
            tabMain.ResumeLayout(false);
            tabSetID.ResumeLayout(false);
            groupManufacturingData.ResumeLayout(false);
            groupManufacturingData.PerformLayout();
            tabStats.ResumeLayout(false);
            tabStatsSections.ResumeLayout(false);
            tabCounters.ResumeLayout(false);
            tabCounters.PerformLayout();
            panel1.ResumeLayout(false);
            panel1.PerformLayout();
            tabENE_Buffer.ResumeLayout(false);
            tabENE_Buffer.PerformLayout();
            panel3.ResumeLayout(false);
            panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            tabInnerRecord.ResumeLayout(false);
            tabInnerRecord.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox6).EndInit();
            ((System.ComponentModel.ISupportInitialize)pictureBox5).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal0).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal1).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal2).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal3).EndInit();
            ((System.ComponentModel.ISupportInitialize)picGraphVal4).EndInit();
            tabStatsReset.ResumeLayout(false);
            groupFieldReset.ResumeLayout(false);
            groupFieldReset.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox4).EndInit();
            groupFullReset.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox3).EndInit();
            tabEventLog.ResumeLayout(false);
            tabEventLogSections.ResumeLayout(false);
            tabAlarmsLog.ResumeLayout(false);
            tabAlarmsLog.PerformLayout();
            tabVarsLog.ResumeLayout(false);
            tabVARS.ResumeLayout(false);
            tabVARS.PerformLayout();
            panelListVARSmenu.ResumeLayout(false);
            panelListVARSmenu.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)BufferPointerCursor).EndInit();
            this.ResumeLayout(false);
        }
    }
}

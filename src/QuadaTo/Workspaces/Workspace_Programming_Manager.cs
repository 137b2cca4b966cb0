/*
 * Discovers the units on an RS485 line, lists them in a grid for selection, and sets the controls
 * used to start programming, with options depending on the access level. A scan runs in two
 * passes: first at the normal rate, where units running their application report an identity key,
 * firmware strings, serial, part and week data; then, after switching the line to programming mode
 * at 115200 baud, a second poll finds units waiting in boot mode. Each unit whose key is found in
 * the first table of APU_DataSet becomes an APU_Unit in APU_Unit_List and, in the same order, a
 * row in the grid. The grid row index is used directly as the list index, so the list and grid
 * rows must stay in step. A check callback stored on the device row decides whether each unit may
 * be ticked for programming. The line is put back at 19200 baud in normal mode at the end of a
 * scan.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.IO.Compression;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Manager : UserControl
    {
        #region GLOBALS
        /// <summary>
        /// Units found by the last scan, in the same order as the rows of
        /// gridAuroraProgrammableUnits; cleared at the start of every scan and indexed by grid row
        /// in the cell click handler.
        /// </summary>
        List<APU_Unit> APU_Unit_List = new List<APU_Unit>();
        DeviceListMap deviceListMap = new DeviceListMap();
        /// <summary>
        /// Programming files; a non-empty list is one of the conditions for enabling the start and
        /// test buttons after a scan.
        /// </summary>
        List<FileInfo> ProgFile_List = new List<FileInfo>();
        private const int UNIT_RESTART_Startup_Timeout_s = 5;
        private const int UNIT_RESTART_Verify_Period_s = 1;
        private const int UNIT_RESTART_Verify_Attempts_MAX = 600;
        //DIALOGS -----------------------------------------------
        public frmMain MainForm;
        //DEVICES -----------------------------------------------
        private APU_Unit SelectedAPU_Unit;
        private DataRow SelectedAPU_Row;
        private DataRow SelectedMCU_Row;
        private string ProgFolderPath = "";
        private FileInfo ProgConf_File;
        private DirectoryInfo TempDir;
        private DirectoryInfo ZipTempDirectory;
        //RESTART PROCESS ---------------------------------------
        private int UnitRestartCounter = 0;
        //END PROGRAMMING Process -------------------------------
        private int EndDelayCounter = 0;
        //IS NEW MANAGEMENT SUPPORTED?----------------------------
        public bool IsSupported_GS_NewManagement = false;
        public string UpdateVersion = "-----";
        //BUSY ------------------------------
        bool IsThereADebugProgrammingInProgress = false;
        bool DoesTheProgrammingHaveToBeStopped = false;        
        bool DoesTheUnitProgrammingSettingsDataGridViewHaveToBeReset = true;
        bool TEST_Passed = false;
        bool ButBlink = false;
        public TEST_PingPong_FW TEST_FW = new TEST_PingPong_FW(null);
        public TEST_PingPong_FW TEST_PingPong_FW_1 = new TEST_PingPong_FW(null);
        public TEST_PingPong_FW TEST_PingPong_FW_2 = new TEST_PingPong_FW(null);
        #endregion
        #region CONTROLS
        private System.Windows.Forms.RichTextBox rtextIDdata;
        private System.Windows.Forms.Button butRefresh_APU_List;
        private CallaVio.Controls.Grouper groupComm_Settings;
        private System.Windows.Forms.GroupBox groupRS485_Converter_Settings;
        private System.Windows.Forms.RadioButton radioUseAuroraConverter;
        private System.Windows.Forms.RadioButton radioUseOtherConverter;
        private System.Windows.Forms.DataGridView gridAuroraProgrammableUnits;
        private CallaVio.Controls.Grouper groupProg_Settings_General;
        private System.Windows.Forms.Panel panelUnitOptions;
        private System.Windows.Forms.DataGridView gridUnitProgramming_Settings;
        private CallaVio.Controls.Grouper grouperProg_Settings_Unit;
        private System.Windows.Forms.CheckBox checkStopOnFail;
        private System.Windows.Forms.CheckBox checkJumpFwBackup;
        private System.Windows.Forms.CheckBox checkRestartFromLastFailedOperation;
        private System.Windows.Forms.Panel panelSelectionOptions;
        private System.Windows.Forms.Button butCheckAll;
        private System.Windows.Forms.Button butUncheckAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textUnit_ExtFlashMap;
        private System.Windows.Forms.TextBox textUnit_ProgType;
        private System.Windows.Forms.TextBox textUnit_Name;
        private System.Windows.Forms.Button butSelectProgFiles;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button butStartProg;
        private System.Windows.Forms.PictureBox picProgFilesAbsent;
        private System.Windows.Forms.PictureBox picApusAbsent;
        private System.Windows.Forms.ToolTip tooltipFilesAbsent;
        private System.Windows.Forms.ToolTip tooltipApuAbsent;
        private System.Windows.Forms.TextBox textSelectedUnitLabel;
        private System.Windows.Forms.CheckBox checkSaveReport;
        private System.Windows.Forms.OpenFileDialog openFileDialog_Report;
        private System.Windows.Forms.Label labelUpdateVersion_Label;
        private System.Windows.Forms.Label labelUpdateVersion;
        private System.Windows.Forms.CheckBox checkUpdateIfFwIsLowerOrEqual;
        private System.Windows.Forms.GroupBox groupRS485_Address_Settings;
        private System.Windows.Forms.TextBox textSingleAddr;
        private System.Windows.Forms.CheckBox checkExtFlashUpdate_ReloadPars;
        private System.Windows.Forms.CheckBox checkSafeUpdateMode;
        private System.Windows.Forms.Timer timerButBlink;
        private System.Windows.Forms.TextBox textExtFlashUpdate_ReloadPars_Advice;
        private System.Windows.Forms.RadioButton radioUseRangeAddr;
        private System.Windows.Forms.TextBox textRangeAddr_MAX;
        private System.Windows.Forms.TextBox textRangeAddr_MIN;
        private System.Windows.Forms.RadioButton radioUseSingleAddr;
        private System.Windows.Forms.RadioButton radioUseAllAddr;
        private System.Windows.Forms.CheckBox checkUseBootLevelForDisplayTarget;
        private CallaVio.Controls.Grouper groupProductionOptions;
        private System.Windows.Forms.CheckBox checkProductionOptions_SkipPowercomDevices;
        private System.Windows.Forms.CheckBox checkProductionOptions_SkipLorlelioDevices;
        private System.Windows.Forms.Button butTEST;
        private CallaVio.Controls.Grouper groupParsReloadOptions;
        private System.Windows.Forms.ComboBox comboParsReloadOptions;
        private System.Windows.Forms.TextBox textTEST;
        private System.Windows.Forms.TextBox textTEST_Passed;
        private System.Windows.Forms.TextBox textTEST_Failed;
        private CallaVio.Controls.Grouper groupDebug_CyclicUpdate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.CheckBox checkTEST_SkipFlashUpdate;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textTEST_Delay;
        private System.Windows.Forms.CheckBox checkTEST_PingPongMode;
        private System.Windows.Forms.GroupBox groupTEST_PingPongMode_Settings;
        private System.Windows.Forms.TextBox textTEST_PingPongFiles_1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textTEST_PingPongFiles_2;
        private System.Windows.Forms.CheckBox checkUseDebugOptions;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PROG_NUM;
        private System.Windows.Forms.DataGridViewImageColumn CH_IMG_2;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_CheckProg;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_Order;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textTEST_target;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_ADDR;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_TARGET;
        private System.Windows.Forms.DataGridViewCheckBoxColumn CH_PROG;
        private System.Windows.Forms.DataGridViewTextBoxColumn CH_PROG_STATE;
        private System.Windows.Forms.DataGridViewImageColumn CH_IMG;
        private System.Windows.Forms.CheckBox checkUseOldRestartCheck;
        #endregion
        /// <summary>
        /// Builds the controls, fills the reload-policy combo and adjusts the layout for the
        /// current access level: FACTORY shows the per-operation check column and renames the file
        /// button, LITE only renames the button, and INSTALLER or any other level keeps the
        /// designer layout.
        /// </summary>
        public Workspace_Programming_Manager(frmMain MyMainForm)
        {
            InitializeComponent();
            this.Dock = DockStyle.Fill;
            MainForm = MyMainForm;
            tooltipFilesAbsent.SetToolTip(picProgFilesAbsent, "No programming file is actually selected!");
            tooltipApuAbsent.SetToolTip(picApusAbsent, "No unit file was found on RS485 line!");
            List<int> Parameter_Addr_List = new List<int>();
            Parameter_Addr_List.Clear();
            // Adds the enum names in declaration order, so a combo index is an enum position; the
            // Load handler relies on this when it selects index 3, which is the fourth name.
            foreach (string currentFwType in Enum.GetNames(typeof(Aurora_GlobalSettings.GS_Load_Policy)))
            { comboParsReloadOptions.Items.Add(currentFwType); }
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.FACTORY:
                    {
                        gridUnitProgramming_Settings.Columns["Column_CheckProg"].Visible = true; 
                        butSelectProgFiles.Text = "Select Update Files";
                        Application.DoEvents();
                        break;
                    }
                case AccessLevel.AccessLevel_Type.LITE:
                    {
                        butSelectProgFiles.Text = "Select Update Files";
                        break;
                    }
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    {
                        break;
                    }
            }
        }
        //REFRESH APUs LIST -------------------------------------------------
        private void butRefresh_APU_List_Click(object sender, EventArgs e)
        {
            // Index 0 marks the main part and index 1 the sub part as present; they are declared
            // outside the address loop, so an address whose topology command fails keeps the flags
            // left by the previous address.
            bool[] TopologyFlags = { false, false };
            byte[] Temp_Array = new byte[8];
            string APU_ModelChar = "????";
            string[] AddressedPeripheralsVersion = { "????", "????" };
            int loadScale = 0;
            // Resets the grid, the list and every selection together so no stale row can point at
            // a unit from an earlier scan.
            gridAuroraProgrammableUnits.Rows.Clear();
            panelUnitOptions.Visible = false;
            APU_Unit_List.Clear();
            SelectedAPU_Unit = null;
            SelectedAPU_Row = null;
            SelectedMCU_Row = null;            
            //ABLE/DISABLE CONTROLS -------------------------------------            
            butStartProg.Enabled = false;
            butTEST.Enabled = false;
            // Detached while rows are added so filling the grid does not fire selection handling
            // for each new row; it is reattached and invoked once by hand on both exit paths
            // below.
            gridAuroraProgrammableUnits.SelectionChanged -= new System.EventHandler(this.gridAuroraProgrammableUnits_SelectionChanged);
            // Shorter timeout and inter-transfer delay for the scan, so silent addresses cost less
            // time each.
            AuroraComm.PortConf.ChangeAuroraPortTimeout(300);
            AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(10);
            // Cleared for every scan and set again only if some unit answers the global settings
            // state request.
            IsSupported_GS_NewManagement = false;
            byte rs485_StartAddress = 0;
            byte rs485_EndAddress = 64;
            // All three address boxes are parsed whatever mode is chosen, so Convert.ToByte throws
            // on any box holding text outside 0 to 255 before the scan begins.
            byte singleModeAddress = Convert.ToByte(textSingleAddr.Text);
            byte rangeMode_minAddress = Convert.ToByte(textRangeAddr_MIN.Text);
            byte rangeMode_maxAddress = Convert.ToByte(textRangeAddr_MAX.Text);
            // With neither single nor range mode checked, the defaults scan addresses 0 through 64
            // inclusive.
            if (radioUseSingleAddr.Checked)
            {
                rs485_StartAddress = singleModeAddress;
                rs485_EndAddress = singleModeAddress;
            }
            if (radioUseRangeAddr.Checked)
            {
                rs485_StartAddress = rangeMode_minAddress;
                rs485_EndAddress = rangeMode_maxAddress;
            }
            //Wait form for user
            int rs485_searchTime = 0;
            // Upper bound for the wait bar, two steps per address span: 0 to 64 gives 128, and a
            // single address gives 0, which the next line turns into 2.
            rs485_searchTime = (rs485_EndAddress - rs485_StartAddress) * 2;
            if (rs485_searchTime == 0)
            { rs485_searchTime = 2; }
            AuroraLog.WaitForm.DisplayWaitPanel(0, rs485_searchTime, 0, "SEARCHING RS485 NODES\r\n");
            for (byte rs485_addr = rs485_StartAddress; rs485_addr <= rs485_EndAddress; rs485_addr++)
            {
                loadScale++;
                AuroraLog.WaitForm.SetProgressBar(loadScale);
                Application.DoEvents();
                // Request byte 1 with command 96 returns four bytes at RX_Buffer[2..5]; read as
                // ASCII they form the key looked up in the device table further down.
                AuroraComm.TX_DataBuffer[0] = 1;
                // An address that does not answer this first request is skipped entirely, so no
                // other command is sent to it.
                if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 96, AuroraComm.TX_DataBuffer, true, 1)
                    == AuroraComm.SerialCommStates.COMM_OK)
                {
                    Temp_Array[4] = AuroraComm.RX_Buffer[2];
                    Temp_Array[5] = AuroraComm.RX_Buffer[3];
                    Temp_Array[6] = AuroraComm.RX_Buffer[4];
                    Temp_Array[7] = AuroraComm.RX_Buffer[5];
                    string APU_Address_Check = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                    //TOPOLOGY CHECK -----------------
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 97, AuroraComm.TX_DataBuffer, true, 3)
                        == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        // The flags are updated only when the first reply byte is 0; for each part
                        // a reply byte of 0 means present and any other value means absent.
                        if (AuroraComm.RX_Buffer[0] == 0)
                        {
                            if (AuroraComm.RX_Buffer[2] == 0)
                            {  
                                TopologyFlags[0] = true; //MAIN Exists                                     
                            }
                            else
                            { TopologyFlags[0] = false; }
                            if (AuroraComm.RX_Buffer[3] == 0)
                            { 
                                TopologyFlags[1] = true; //SUB Exists                               
                            }
                            else
                            { TopologyFlags[1] = false; }
                        }  
                    }
                    // The same command with request byte 0 fills the lower half of Temp_Array.
                    AuroraComm.TX_DataBuffer[0] = 0;
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 96, AuroraComm.TX_DataBuffer, true, 1)
                        == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        Temp_Array[0] = AuroraComm.RX_Buffer[2];
                        Temp_Array[1] = AuroraComm.RX_Buffer[3];
                        Temp_Array[2] = AuroraComm.RX_Buffer[4];
                        Temp_Array[3] = AuroraComm.RX_Buffer[5];
                    }
                    // Both stay as a dash when the model command fails, and a dash model falls
                    // into the last branch below.
                    char MainModelChar = (char)'-';
                    char BooLineOwnerID = (char)'-';
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 58, AuroraComm.TX_DataBuffer, true, 1)
                     == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        MainModelChar = (char)AuroraComm.RX_Buffer[2];
                    }
                    // The model character picks which firmware string requests are made and in
                    // what order; the first string read always supplies the line owner ID from its
                    // first character.
                    if (MainModelChar == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL || 
                        MainModelChar == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_67 ||
                        MainModelChar == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_LITE)
                    {
                        APU_ModelChar = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.B_subFW_VER, true);
                        char[] tempCharSet = APU_ModelChar.ToCharArray();
                        // Takes the first character of the B firmware string as the line owner for
                        // the three central models.
                        BooLineOwnerID = tempCharSet[0]; //LineOwnerID_TEMP = BOO/MCU or INV AURORA SUPPORT PROCESSOR Linked to the BOO/MCU-INV SUB CONTROLLER
                        //MAIN
                        if (TopologyFlags[0])
                        { AddressedPeripheralsVersion[0] = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.A_subFW_VER, true); }
                    }
                    else if (MainModelChar == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_ULTRA)
                    {
                        // This model reads the B string for the owner, then A for the main part
                        // and C for the sub part, each only if its topology flag is set.
                        APU_ModelChar = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.B_subFW_VER, true);
                        char[] tempCharSet = APU_ModelChar.ToCharArray();
                        BooLineOwnerID = tempCharSet[0]; //LineOwnerID_TEMP = BOO/MCU or INV AURORA SUPPORT PROCESSOR Linked to the BOO/MCU-INV SUB CONTROLLER
                        if (TopologyFlags[0])
                        { AddressedPeripheralsVersion[0] = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.A_subFW_VER, true); }
                        //MAIN-INV
                        if (TopologyFlags[1])
                        { AddressedPeripheralsVersion[1] = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.C_subFW_VER, true); }
                    }
                    else
                    {
                        // Other models read with the final flag false and use C for the owner, B
                        // for the main part and A for the sub part.
                        APU_ModelChar = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.C_subFW_VER, false);
                        char[] tempCharSet = APU_ModelChar.ToCharArray();
                        BooLineOwnerID = tempCharSet[0]; //LineOwnerID_TEMP = BOO/MCU or INV AURORA SUPPORT PROCESSOR Linked to the BOO/MCU-INV SUB CONTROLLER
                        if (TopologyFlags[0])
                        { AddressedPeripheralsVersion[0] = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.B_subFW_VER, false); }
                        //MAIN_INV                    
                        if (TopologyFlags[1])
                        { AddressedPeripheralsVersion[1] = AuroraComm.GetValues.RequestInverterStringData(rs485_addr,
                            AuroraComm.GetValues.AuroraStringData.A_subFW_VER, false); }
                    }

                    //SN ------------
                    string SN = "";
                    // Serial number is the first six reply bytes taken as characters; it stays
                    // empty if the command fails, which later drops the SN suffix from the grid
                    // name.
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 63, AuroraComm.TX_DataBuffer, true, 1)
                       == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        for (int i = 0; i < 6; i++)
                        { SN += (char)AuroraComm.RX_Buffer[i]; }
                    }

                    //PN ------------
                    string PN = "";
                    // Part number is built the same way as the serial, from reply bytes 0 to 5.
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 52, AuroraComm.TX_DataBuffer, true, 1)
                       == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        for (int i = 0; i < 6; i++)
                        { PN += (char)AuroraComm.RX_Buffer[i]; }
                    }
                    //WY ------------
                    string WY = "";
                    // Only reply bytes 2 to 5 are used here, giving a four-character value.
                    if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 65, AuroraComm.TX_DataBuffer, true, 1)
                       == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        for (int i = 2; i < 6; i++)
                        { WY += (char)AuroraComm.RX_Buffer[i]; }
                    }

                    //UPDATE VERSION -----------
                    string updateVersion = AuroraComm.GetValues.RequestInverterStringData(rs485_addr, AuroraComm.GetValues.AuroraStringData.UpdateVersion, false);
                    //Is Supported?
                    Aurora_GlobalSettings.GS_States MainStates = new Aurora_GlobalSettings.GS_States();
                    // Uses the serial read above, so a unit whose serial request failed is queried
                    // with an empty string.
                    if (Aurora_GlobalSettings.GS_Get_MainStates(rs485_addr, SN, ref MainStates) == Aurora_GlobalSettings.Op_Result.Ok)
                    {
                        // Once any unit succeeds the flag stays true for the rest of the scan, but
                        // the group's visibility is set again for every later unit, so the last
                        // unit queried decides whether it is shown.
                        IsSupported_GS_NewManagement = true;
                        if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY
                            && checkExtFlashUpdate_ReloadPars.Checked)
                        {
                            // Reload options are shown only for FACTORY access with parameter
                            // reload checked; otherwise the visibility is left as it was.
                            groupParsReloadOptions.Visible = true;
                        }
                    }
                    else
                    {
                        groupParsReloadOptions.Visible = false;
                    }
                    DataTable devicesDataTable = APU_DataSet.Tables[0];
                    // Rows.Find looks up the primary key of the device table; a key with no
                    // matching row means the unit is not added to the list or the grid.
                    DataRow deviceRowSearched = devicesDataTable.Rows.Find(APU_Address_Check);
                    if (deviceRowSearched != null)
                    {
                        APU_Unit APU_Found = new APU_Unit();
                        APU_Found.APU_Row = deviceRowSearched;
                        APU_Found.Address = rs485_addr;
                        APU_Found.SN = SN;
                        APU_Found.PN = PN;
                        APU_Found.WY = WY;
                        APU_Found.UpdateVersion = updateVersion;
                        APU_Found.APU_ModelChar = MainModelChar;
                        APU_Found.APU_StateLabel = "Valid APP";
                        APU_Found.LineOwnerId = BooLineOwnerID;
                        // Added to the list before the grid row so list index and grid row index
                        // stay equal.
                        APU_Unit_List.Add(APU_Found);
                        ShowApuOnGridView(APU_Found, ref gridAuroraProgrammableUnits);
                    }
                }
            }
            //WAIT FOR USER
            loadScale++;
            AuroraLog.WaitForm.SetProgressBar(loadScale);
            Application.DoEvents();
            // The converter path asks the converter to move the line into programming mode at
            // 115200; the other path changes the local port directly.
            if (radioUseAuroraConverter.Checked)
            {
                //TRANSPARENT MODE
                Application.DoEvents();
                // If the converter refuses, the boot-mode pass and the return to 19200 below are
                // skipped, and only the units found so far stay listed.
                if (!AuroraComm.AuroraConverter.SetConverter((byte)132, AuroraComm.AuroraPort.BaudRate,
                    115200, AuroraComm.SerialModes.PROGRAMMING))
                {
                    AuroraLog.WaitForm.Hide();
                    // Reattaches and fires the selection handler on this early exit, just as the
                    // normal end of the method does.
                    gridAuroraProgrammableUnits.SelectionChanged += new System.EventHandler(this.gridAuroraProgrammableUnits_SelectionChanged);
                    gridAuroraProgrammableUnits_SelectionChanged(null, null);
                    return;
                }
            }
            else
            {
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                AuroraComm.AuroraPort.BaudRate = 115200;
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";
            }
            // Waits one second after the mode change before polling at the new rate.
            System.Threading.Thread.Sleep(1000);
            //esploro rete con nuova bautrate
            rs485_StartAddress = 0;
            rs485_EndAddress = 64;
            if (radioUseSingleAddr.Checked)
            {
                rs485_StartAddress = singleModeAddress;
                rs485_EndAddress = singleModeAddress;
            }
            if (radioUseRangeAddr.Checked)
            {
                rs485_StartAddress = rangeMode_minAddress;
                rs485_EndAddress = rangeMode_maxAddress;
            }
            for (byte rs485_addr = rs485_StartAddress; rs485_addr <= rs485_EndAddress; rs485_addr++)
            {
                loadScale++;
                AuroraLog.WaitForm.SetProgressBar(loadScale);
                Application.DoEvents();
                // Command 251 is sent at the programming rate; a reply here identifies a unit in
                // boot mode, with its four-byte ASCII key at RX_Buffer[10..13].
                if (AuroraComm.TXRX.SendAuroraMessage(rs485_addr, 251, AuroraComm.TX_DataBuffer, true, 1)
                    == AuroraComm.SerialCommStates.COMM_OK)
                {
                    Temp_Array[0] = AuroraComm.RX_Buffer[6];
                    Temp_Array[1] = AuroraComm.RX_Buffer[7];
                    Temp_Array[2] = AuroraComm.RX_Buffer[8];
                    Temp_Array[3] = AuroraComm.RX_Buffer[9];
                    Temp_Array[4] = AuroraComm.RX_Buffer[10];
                    Temp_Array[5] = AuroraComm.RX_Buffer[11];
                    Temp_Array[6] = AuroraComm.RX_Buffer[12];
                    Temp_Array[7] = AuroraComm.RX_Buffer[13];
                    string APU_Address_Check = System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 10, 4);
                    DataTable devicesDataTable = APU_DataSet.Tables[0];
                    DataRow deviceRowSearched = devicesDataTable.Rows.Find(APU_Address_Check);
                    if (deviceRowSearched != null)
                    {
                        APU_Unit APU_Found = new APU_Unit();
                        APU_Found.APU_Row = deviceRowSearched;
                        APU_Found.Address = rs485_addr;
                        // No serial is read in boot mode, so the grid shows the device name
                        // without an SN suffix.
                        APU_Found.SN = "";
                        APU_Found.APU_StateLabel = "BOOT mode";
                        // The line owner comes from the first row of the device's MCU table, so
                        // that table must contain at least one row.
                        DataTable MCUs_Table = (DataTable)deviceRowSearched["MCU_Table"];
                        APU_Found.LineOwnerId = (char)MCUs_Table.Rows[0]["ID_Char"];
                        APU_Unit_List.Add(APU_Found);
                        ShowApuOnGridView(APU_Found, ref gridAuroraProgrammableUnits);
                    }
                }
            }
            // Puts the line back to 19200 in normal mode by the same route used to leave it.
            if (radioUseAuroraConverter.Checked)
            {
                AuroraComm.AuroraConverter.SetConverter((byte)10, (int)AuroraComm.AuroraPort.BaudRate,
                    19200, AuroraComm.SerialModes.NORMAL);
            }
            else
            {
                AuroraComm.AuroraPort.BaudRate = 19200;
                AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                AuroraLog.StatusLabel.Text = "Working on " + AuroraComm.AuroraPort.PortName + " at " + AuroraComm.AuroraPort.BaudRate.ToString() + "bps...";

            }
            
            AuroraLog.WaitForm.Hide();
            // The warning icon is shown exactly when the scan found no unit.
            if (APU_Unit_List.Count > 0)
            {
                picApusAbsent.Visible = false;
            }
            else
            {
                picApusAbsent.Visible = true;
            }
            if (APU_Unit_List.Count > 0)
            {
                // Outside ping-pong test mode both buttons need loaded files and a hidden
                // missing-files icon; in ping-pong mode start needs files and test needs both
                // ping-pong file boxes filled.
                if (!checkTEST_PingPongMode.Checked)
                {
                    if (ProgFile_List.Count > 0 && !picProgFilesAbsent.Visible)
                    {
                        butStartProg.Enabled = true;
                        butTEST.Enabled = true;
                    }
                }
                else
                {
                    if (ProgFile_List.Count > 0)
                    {
                        butStartProg.Enabled = true;
                    }
                    if (textTEST_PingPongFiles_1.Text != "" && textTEST_PingPongFiles_2.Text != "")
                    {
                        butTEST.Enabled = true;
                    }
                }
            }
            // The boot-level display option appears only when some listed unit's name contains one
            // of two model strings; the SN suffix in the cell does not affect the Contains match.
            checkUseBootLevelForDisplayTarget.Visible = false;
            foreach (DataGridViewRow myRow in gridAuroraProgrammableUnits.Rows)
            {
                string Unit_Name = (string)myRow.Cells[1].Value;
                if (Unit_Name.Contains("TRIO-27.6(20.0)-TL") || Unit_Name.Contains("UNO-2.5(2.0)-I"))
                {
                    checkUseBootLevelForDisplayTarget.Visible = true;
                    break;
                }
            }
            gridAuroraProgrammableUnits.SelectionChanged += new System.EventHandler(this.gridAuroraProgrammableUnits_SelectionChanged);
            // Called with null arguments to refresh the dependent controls once for the new grid
            // content.
            gridAuroraProgrammableUnits_SelectionChanged(null, null);
        }

        /// <summary>
        /// Appends one grid row for a unit: column 0 address, 1 name, 2 tick box, 3 state text with
        /// tooltip, 4 icon. A unit passes unless its device row holds a check callback that returns
        /// false; a passing unit is ticked with the state label and pause icon, and a failing one
        /// is unticked with the check label and failure icon.
        /// </summary>
        private void ShowApuOnGridView(APU_Unit APU, ref DataGridView MyGrid)
        {
            bool IsOk_Check = true; //VALIDATION	
            MyGrid.Rows.Add();
            DataGridViewRow row2Load;
            // Rows.Add appends at the end, so the last row is the one just added.
            row2Load = MyGrid.Rows[MyGrid.Rows.Count - 1];
            foreach (DataGridViewCell myItem in row2Load.Cells)
            {
                myItem.Style.BackColor = System.Drawing.Color.White;
                myItem.Style.SelectionBackColor = System.Drawing.Color.Yellow;
            }
            row2Load.Cells[0].Value = APU.Address.ToString();
            row2Load.Cells[1].Value = (string)APU.APU_Row["Name"];
            if (APU.SN != "")
            {
                // A serial of 6 characters such as 123456 gives a name like "Name - SN123456".
                row2Load.Cells[1].Value += " - SN" + APU.SN;
            }
            DataGridViewCheckBoxCell myCbCell = (DataGridViewCheckBoxCell)row2Load.Cells[2];
            DataGridViewImageCell myIconCell = (DataGridViewImageCell)row2Load.Cells[4];
            if (APU.APU_Row["APU_Check_Callback"] != System.DBNull.Value)
            {
                // The unit is passed by ref, so the callback can update it; the check label and
                // tooltip shown afterwards are read from the unit after the call.
                IsOk_Check = ((IsOk_GenericAPUCheckCallback)APU.APU_Row["APU_Check_Callback"]).Invoke(ref APU);
            }
            if (!IsOk_Check)
            {
                myCbCell.Value = myCbCell.FalseValue;
                myIconCell.Value = QuadaTo.Properties.Resources.op_ko;//16x16
                row2Load.Cells[3].Value = APU.APU_CheckLabel;
            }
            else
            {
                myCbCell.Value = myCbCell.TrueValue;
                myIconCell.Value = QuadaTo.Properties.Resources.monitoring_pause;//16x16
                row2Load.Cells[3].Value = APU.APU_StateLabel;
            }
            row2Load.Cells[3].ToolTipText = APU.APU_ToolTipText;
            MyGrid.PerformLayout();
        }

        /// <summary>
        /// After the stored workspace settings are loaded, safe update mode always starts
        /// unchecked. Under LITE access this handler fixes the option values, hides them, disables
        /// the converter choice and picks reload policy index 3, so these settings cannot be
        /// changed at that level.
        /// </summary>
        private void Workspace_Programming_Manager_Load(object sender, EventArgs e)
        {
            LoadWorkspaceSettings();
            checkSafeUpdateMode.Checked = false;

            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.LITE)
            {
                checkStopOnFail.Checked = false;
                checkRestartFromLastFailedOperation.Checked = false;
                checkJumpFwBackup.Checked = true;
                checkSaveReport.Checked = false;
                checkSafeUpdateMode.Checked = false;
                checkUseOldRestartCheck.Checked = false;
                checkStopOnFail.Visible = false;
                checkRestartFromLastFailedOperation.Visible = false;
                checkJumpFwBackup.Visible = false;
                checkSaveReport.Visible = false;
                checkSafeUpdateMode.Visible = false;
                checkUseOldRestartCheck.Visible = false;
                radioUseAuroraConverter.Enabled = false;
                checkExtFlashUpdate_ReloadPars.Checked = true;
                checkExtFlashUpdate_ReloadPars.Visible = false;
                textExtFlashUpdate_ReloadPars_Advice.Visible = false;
                groupParsReloadOptions.Visible = false;
                comboParsReloadOptions.SelectedIndex = 3;
                checkUseDebugOptions.Checked = false;
                checkUseDebugOptions.Visible = false;
            }
        }

        //GRID SELECTION ------
        private void gridAuroraProgrammableUnits_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the tick column of a data row are handled; the header row has index
            // -1.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0) //SELECTION CHECK
            {
                bool IsOk_Check = true; //VALIDATION	
                APU_Unit CurrentApu = new APU_Unit();
                // Relies on grid rows and APU_Unit_List sharing one order; sorting or removing
                // grid rows alone would make this index pick the wrong unit.
                CurrentApu = APU_Unit_List[e.RowIndex];
                DataGridViewCheckBoxCell myCbCell = (DataGridViewCheckBoxCell)gridAuroraProgrammableUnits.Rows[e.RowIndex].Cells[2];
                DataGridViewImageCell myIconCell = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[e.RowIndex].Cells[4];
                // The check callback runs again on every click, so a unit's eligibility is judged
                // afresh each time rather than taken from the scan.
                if (APU_Unit_List[e.RowIndex].APU_Row["APU_Check_Callback"] != System.DBNull.Value)
                {
                    IsOk_Check = ((IsOk_GenericAPUCheckCallback)APU_Unit_List[e.RowIndex].APU_Row["APU_Check_Callback"]).Invoke(ref CurrentApu);
                }
                // A failing unit is forced unticked and the callback's tooltip text is shown as a
                // warning, so it cannot be ticked by clicking.
                if (!IsOk_Check)
                {
                    myIconCell.Value = QuadaTo.Properties.Resources.op_ko;//16x16
                    gridAuroraProgrammableUnits.Rows[e.RowIndex].Cells[3].Value = CurrentApu.APU_CheckLabel;
                    myCbCell.Value = myCbCell.FalseValue;
                    MessageBox.Show(CurrentApu.APU_ToolTipText, "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    myIconCell.Value = QuadaTo.Properties.Resources.monitoring_pause;//16x16    
                    gridAuroraProgrammableUnits.Rows[e.RowIndex].Cells[3].Value = CurrentApu.APU_StateLabel;
                    //CHECK
                    if (myCbCell.Value == myCbCell.TrueValue)
                    {
                        myCbCell.Value = myCbCell.FalseValue;
                    }
                    else
                    {
                        myCbCell.Value = myCbCell.TrueValue;
                    }
                }
                gridAuroraProgrammableUnits.Rows[e.RowIndex].Cells[3].ToolTipText = CurrentApu.APU_ToolTipText;
                gridAuroraProgrammableUnits.PerformLayout();
            }
        }

        /// <summary>
        /// Ticks every row without running the check callback, so units that failed the check are
        /// ticked too.
        /// </summary>
        private void butCheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gridAuroraProgrammableUnits.Rows)
            {
                DataGridViewCheckBoxCell cbx = (DataGridViewCheckBoxCell)row.Cells[2];
                cbx.Value = cbx.TrueValue;
            }
        }

        /// <summary>
        /// Unticks every row; no callback is needed to clear a selection.
        /// </summary>
        private void butUncheckAll_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in gridAuroraProgrammableUnits.Rows)
            {
                DataGridViewCheckBoxCell cbx = (DataGridViewCheckBoxCell)row.Cells[2];
                cbx.Value = cbx.FalseValue;
            }
        }
    }
}

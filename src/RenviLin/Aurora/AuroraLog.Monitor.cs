using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using QuadaTo;

namespace RenviLin.Aurora
{
    /// <summary>
    /// Plant logger: builds the plant tree from the units that answer on the RS485 line and
    /// refreshes the data of the selected unit.
    /// </summary>
    public partial class AuroraLog
    {
        private frmMain MainForm;

        /// <summary>Reads the selected unit into its UnitData column at every tick.</summary>
        public Timer SelectedUnitDataRefreshTimer = new Timer();
        private bool IsRefreshRunning = false;

        public AuroraLog(CheckBox DisplayUnitAsStandAloneCheckBox, ToolStripStatusLabel MyStatusLabel, frmMain MyMainForm)
        {
            checkStandAloneView = DisplayUnitAsStandAloneCheckBox;
            StatusLabel = MyStatusLabel;
            MainForm = MyMainForm;
            SelectedUnitDataRefreshTimer.Interval = 1000;
            SelectedUnitDataRefreshTimer.Tick += SelectedUnitDataRefreshTimer_Tick;
        }

        public void StartMonitoringTimers()
        {
            SelectedUnitDataRefreshTimer.Start();
        }

        public void FreezeMonitoringTimers()
        {
            SelectedUnitDataRefreshTimer.Stop();
        }

        private void SelectedUnitDataRefreshTimer_Tick(object sender, EventArgs e)
        {
            DataRow UnitRow = AuroraData.ActualSelectedUnit.UnitRow;
            // The reads pump the message loop while they wait, so a tick can arrive during a read.
            if (IsRefreshRunning || UnitRow == null) return;
            IsRefreshRunning = true;
            try
            {
                switch (AuroraData.ActualSelectedUnit.UnitType)
                {
                    case AuroraData.UnitTypes.INVERTER:
                        UnitRow["UnitData"] = AuroraComm.GetValues.GetInverterData(UnitRow);
                        break;
                    case AuroraData.UnitTypes.RACK:
                        UnitRow["UnitData"] = AuroraComm.GetValues.GetRackData(UnitRow);
                        break;
                    case AuroraData.UnitTypes.STRINGCOMB:
                        UnitRow["UnitData"] = AuroraComm.GetValues.GetStringCombData(UnitRow);
                        break;
                }
            }
            finally
            {
                IsRefreshRunning = false;
            }
        }

        /// <summary>
        /// Empties the plant and scans the RS485 addresses 1..MaxScanAddress: every unit that
        /// answers with its serial number is read (part number, firmware, version) and added to the
        /// plant as a grid-tied inverter.
        /// </summary>
        public void RefreshPlantStructure(bool SelectPlantNode, string PlantName)
        {
            FreezeMonitoringTimers();
            AuroraData.AuroraPlant.DataSetName = PlantName;
            AuroraData.AuroraPlantReset(SelectPlantNode);

            DataRow RackRow = AuroraData.rackTable.NewRow();
            RackRow["SN"] = AuroraData.FakeRackSN_GridTied;
            RackRow["PN"] = "";
            RackRow["N"] = "";
            RackRow["Type"] = "";
            RackRow["UnitSelected"] = false;
            RackRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;

            WaitForm.DisplayWaitPanel(0, MaxScanAddress, 0, "SEARCHING RS485 NODES\r\n");
            for (int Address = 1; Address <= MaxScanAddress; Address++)
            {
                WaitForm.SetProgressBar(Address);
                Application.DoEvents();
                byte Addr = (byte)Address;

                string SN = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.SN);
                if (SN == "---") continue;

                // Version: [2] model, [3] grid standard, [4] transformer, [5] PV/wind
                for (int i = 0; i < 6; i++) AuroraComm.TX_DataBuffer[i] = 0;
                if (AuroraComm.TXRX.SendAuroraMessage(Addr, AuroraComm.AuroraCommands.VERSION_READING, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0) continue;
                byte TypeChar = AuroraComm.RX_Buffer[2];
                byte GridByte = AuroraComm.RX_Buffer[3];
                byte TrafoByte = AuroraComm.RX_Buffer[4];
                byte PvWindByte = AuroraComm.RX_Buffer[5];

                DataRow UnitRow = AuroraData.inverterTable.NewRow();
                UnitRow["SN"] = SN;
                UnitRow["PN"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.PN);
                UnitRow["FW_A"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.A_FW_VER);
                UnitRow["FW_B"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.B_FW_VER);
                UnitRow["FW_C"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.C_FW_VER);
                UnitRow["subFW_A"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.A_subFW_VER);
                UnitRow["subFW_B"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.B_subFW_VER);
                UnitRow["subFW_C"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.C_subFW_VER);
                UnitRow["WY"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.WY);
                UnitRow["TypeChar"] = TypeChar;
                // 255: no secondary type, as the unit list writes the models of the old recognition
                byte SecondaryTypeChar = AuroraUtility.IsNewRecognitionMethod(TypeChar) ? (byte)0 : (byte)255;
                UnitRow["SecondaryTypeChar"] = SecondaryTypeChar;
                UnitRow["Type"] = AuroraUtility.IsNewRecognitionMethod(TypeChar) ? AuroraUtility.GetAuroraUnitTypeString_New(TypeChar, 0) : AuroraUtility.GetAuroraUnitTypeString(TypeChar);
                UnitRow["GridStandard"] = GridByte;
                UnitRow["TrafoOnboard"] = AuroraUtility.GetAuroraUnitTrafoString(TrafoByte);
                UnitRow["TrafoType"] = TrafoByte;
                UnitRow["InputChannels"] = AuroraUtility.GetAuroraUnitInputChannels(TypeChar, SecondaryTypeChar);
                UnitRow["PvWind"] = PvWindByte;
                UnitRow["InMode"] = "";
                UnitRow["Address"] = Addr;
                UnitRow["rackSN"] = AuroraData.FakeRackSN_GridTied;
                UnitRow["rackPN"] = "";
                UnitRow["MasterSlave"] = "";
                UnitRow["StandAloneModule"] = false;
                UnitRow["UnitSelected"] = false;
                UnitRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                UnitRow["UnitData"] = new AuroraData.AuroraInverterData();

                // Parameter protocol: a unit that answers the global-settings state request has the
                // global-settings map; one that answers the ID-table read takes the POWERCOM commands.
                AuroraComm.TX_DataBuffer[0] = AuroraComm.AuroraCommands.GetGlobalSettingManagementParameters.Get_GS_Main_State;
                bool IsGS = AuroraComm.TXRX.SendAuroraMessage(Addr, AuroraComm.AuroraCommands.GET_GLOBAL_SETTINGS_MANAGEMENT, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0;
                UnitRow["ParametersMode"] = (byte)(IsGS ? AuroraData.AuroraData_ParametersMode.NEW_GlobalSettingsMap : AuroraData.AuroraData_ParametersMode.OLD_FixedMap);
                byte[] ID_TABLE_Bytes = new byte[4];
                UnitRow["POWERCOM_Commands_Supported"] = AuroraPOWERCOM.POWERCOM_ID_TABLE_Data_Get(Addr, false, 0, 0, ref ID_TABLE_Bytes) == AuroraPOWERCOM.Op_Result.Ok;
                // boards of the unit (ID tables) and modules of each POWERCOM node type, by the node name
                Dictionary<string, int> POWERCOM_Dict = new Dictionary<string, int>();
                if ((bool)UnitRow["POWERCOM_Commands_Supported"])
                {
                    UnitRow["POWERCOM_Devices"] = new AuroraPOWERCOM.ID_TABLE_List(Addr, TypeChar, SecondaryTypeChar);
                    foreach (KeyValuePair<AuroraPOWERCOM.Node_ID, Dictionary<string, byte>> Node in AuroraPOWERCOM.POWERCOM_DEVICES_QuantityMap_Get(false, Addr))
                        POWERCOM_Dict[Node.Key.ToString()] = Node.Value.Count;
                }
                UnitRow["POWERCOM_Dict"] = POWERCOM_Dict;

                // an Aurora-Central module goes into the rack whose SN and PN it holds
                DataRow UnitRack = RackRow;
                List<DataRow> StringCombs = new List<DataRow>();
                if (AuroraUtility.IsAuroraCentral(TypeChar))
                {
                    UnitRack = AuroraData.rackTable.NewRow();
                    UnitRack["SN"] = UnitRow["rackSN"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.rackSN, true);
                    UnitRack["PN"] = UnitRow["rackPN"] = AuroraComm.GetValues.RequestInverterStringData(Addr, AuroraComm.GetValues.AuroraStringData.rackPN, true);
                    UnitRack["N"] = "";
                    UnitRack["Type"] = UnitRow["Type"];
                    UnitRack["UnitSelected"] = false;
                    UnitRack["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                    // 154: 1 on the module that manages the rack's string combiners, 153: how many (the rack workspace's step 2)
                    bool Manager = AuroraComm.GetValues.AuroraCentral.GetParametersFloatVar(UnitRow, 154).FloatValue == 1;
                    UnitRow["StringCombManager"] = Manager.ToString();
                    UnitRow["StringCombsToMonitor"] = (byte)(Manager ? AuroraComm.GetValues.AuroraCentral.GetParametersFloatVar(UnitRow, 153).FloatValue : 0);
                    // each combiner through its manager, by its field number: base part SN, extended part PN, DSP part FW
                    for (byte Field = 1; Field <= (byte)UnitRow["StringCombsToMonitor"]; Field++)
                    {
                        DataRow CombRow = AuroraData.stringcombTable.NewRow();
                        CombRow["SN"] = AuroraComm.GetValues.RequestStringCombStringData(Addr, Field, AuroraComm.GetValues.AuroraStringData.COMB_Part);
                        // a combiner that gives no SN is kept by its field number
                        if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK) CombRow["SN"] = "FN-" + Field;
                        CombRow["PN"] = AuroraComm.GetValues.RequestStringCombStringData(Addr, Field, AuroraComm.GetValues.AuroraStringData.COMB_Part_Ext);
                        CombRow["WY"] = "";
                        CombRow["FW"] = AuroraComm.GetValues.RequestStringCombStringData(Addr, Field, AuroraComm.GetValues.AuroraStringData.DSP_Part);
                        CombRow["rackSN"] = UnitRow["rackSN"];
                        CombRow["Address"] = Field;
                        CombRow["ManagerAddress"] = Addr;
                        CombRow["UnitSelected"] = false;
                        CombRow["CommState"] = AuroraData.UnitCommStates.COMM_OK;
                        CombRow["StandAloneModule"] = false;
                        CombRow["UnitData"] = new AuroraData.AuroraStringCombData();
                        StringCombs.Add(CombRow);
                    }
                    UnitRow["StringCombsFound"] = (byte)StringCombs.FindAll(c => !((string)c["SN"]).StartsWith("FN-")).Count;
                }
                AuroraData.UnitPark.AddUnitToRack(UnitRow, UnitRack, AuroraData.UnitTypes.INVERTER, false);
                foreach (DataRow CombRow in StringCombs) AuroraData.UnitPark.AddUnitToRack(CombRow, UnitRack, AuroraData.UnitTypes.STRINGCOMB, false);
            }
            WaitForm.Hide();
        }
    }
}

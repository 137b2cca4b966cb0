using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>The partner boards behind an inverter and its POWERCOM devices, opened from the inverter workspace's trees.</summary>
    [Collection("Program")]
    public class PartnerTests
    {
        private readonly RunningProgram P;

        public PartnerTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Opens the partner node NAME of inverter 2; returns its workspace.</summary>
        private Control OpenPartner(string Name, string Unit = "INVERTER100002")
        {
            Workspace_GridTied W = P.OpenUnit(Unit, ThroughPlant: true);
            F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPartnerDevices");
            TreeView Partners = F<TreeView>(W, "treePartners");
            Partners.SelectedNode = Partners.Nodes[0].Nodes[Name];
            return F<Panel>(W, "panelPartners_Workspace").Controls.Cast<Control>().Single();
        }

        /// <summary>Shows TAB of BOARD (a user clicks its header).</summary>
        private static void Page(Control Board, string Tab)
        {
            F<TabControl>(Board, "tabMain").SelectedTab = F<TabPage>(Board, Tab);
        }

        [Fact]
        public void PartnerTree_DisplayNode_ShowsTheBoardsIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPartnerDevices");
                    TreeView Partners = F<TreeView>(W, "treePartners");
                    Partners.SelectedNode = Partners.Nodes[0].Nodes["DISPLAY"];
                    Control Board = F<Panel>(W, "panelPartners_Workspace").Controls.Cast<Control>().Single();
                    return new[] { string.Join(",", Partners.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name)), Board.GetType().Name }
                        .Concat(new[] { "labelPresence", "labelSN", "labelPN", "labelSupervisorSN", "labelSupervisorLink" }.Select(n => F<Label>(Board, n).Text)).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's unit 2 has a Wi-Fi board (node 0) and a display (node 1) behind it
            Assert.Equal(new[] { "WI_FI,DISPLAY", "Workspace_Partner_Display", "ON-LINE", "002001", "-DP00-", "100002", "Valid link" }, Shown);
        }
            [Fact]
        public void PowercomTree_Refresh_OpensTheFirstDevicesIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPOWERCOM_Devices");
                    Click(W, "butPOWERCOM_Devices_Refresh_Click");
                    TreeView Devices = F<TreeView>(W, "treePOWERCOM_Devices");
                    Control Device = F<Panel>(W, "panelPOWERCOM_Devices_Workspace").Controls.Cast<Control>().Single();
                    return new[] { Devices.Nodes[0].Nodes[0].Name, Device.GetType().Name }
                        .Concat(new[] { "labelName", "labelApplicationLevel", "labelFW_Version", "labelUpdateVersion" }.Select(n => F<Label>(Device, n).Text)).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's unit 2: booster node first, its firmware from its FAT, update version 12345
            Assert.Equal(new[] { "POW_Booster", "Workspace_POWERCOM_Device_Generic", "POW_Booster", "Application", "A012", "12345" }, Shown);
        }

        [Fact]
        public void PartnerTree_WiFiNode_MeasuresTab_ReadsTheListedMeasures()
        {
            Control Board = P.Run(() => OpenPartner("WI_FI"));
            Thread Reader = P.Run(() =>
            {
                F<TabControl>(Board, "tabMain").SelectedTab = F<TabPage>(Board, "tabMeasures");
                return F<Thread>(Board, "RefreshMonitoring_Thread");
            });
            Assert.True(Reader.Join(10000));
            string[] Shown = P.Run(() =>
            {
                try { return F<DataGridView>(Board, "gridMeasures").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray(); }
                finally { P.CloseUnit(); }
            });
            // the list of CONF_files\INTERCOM\Wi_Fi: the board reads the unit's grid voltage, power and frequency
            Assert.Equal("Grid voltage=230.000", Shown[0]);
            Assert.NotEqual("Grid power=0.000", Shown[1]);
            Assert.Equal("Grid frequency=50.000", Shown[2]);
        }

        [Fact(Skip = "no user reaches it: the STD workspace opens only at main-window level FACTORY (Workspace_GridTied.PartnerDevices.cs), which the access-level screen does not offer, and its Load button's panel is hidden at every unit level")]
        public void PartnerTree_FactoryStdWorkspace_WritesAParameterAndReadsItBack()
        {
            string[] Shown = P.Run(() =>
            {
                AccessLevel.AccessLevel_Type Level = AccessLevel.MainForm_AccessLevel;
                AccessLevel.MainForm_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;
                try
                {
                    P.Answers.Enqueue(DialogResult.Yes);                   // "load STD workspace?"
                    Control Board = OpenPartner("DISPLAY");
                    Page(Board, "tabPars");
                    P.Answers.Enqueue(DialogResult.Yes);                   // the default parameter list
                    Click(Board, "butPars_LoadValues_Click");
                    DataGridView Pars = F<DataGridView>(Board, "gridPars");
                    DataGridViewRow Limit = Pars.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Power limit");
                    Limit.Cells[1].Value = "12.5";
                    Click(Board, "butWriteVARS_Click");
                    Limit.Cells[1].Value = "";
                    Click(Board, "butReadVARS_Click");
                    string Read = (string)Limit.Cells[1].Value;
                    Limit.Cells[1].Value = "0";
                    Click(Board, "butWriteVARS_Click");
                    return new[] { Board.GetType().Name, Read };
                }
                finally { AccessLevel.MainForm_AccessLevel = Level; P.CloseUnit(); }
            });
            Assert.Equal(new[] { "Workspace_Partner_INTERCOM_STD", "12.500" }, Shown);
        }

        /// <summary>Shows TAB of BOARD and waits for the reading it starts; returns GRID's rows as "name=value".</summary>
        private string[] ReadTab(Control Board, string Tab, string Grid)
        {
            Thread Reader = P.Run(() =>
            {
                F<TabControl>(Board, "tabMain").SelectedTab = F<TabPage>(Board, Tab);
                return F<Thread>(Board, "RefreshMonitoring_Thread");
            });
            Assert.True(Reader.Join(10000));
            return P.Run(() => F<DataGridView>(Board, Grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value).ToArray());
        }

        /// <summary>Sets the value of parameter NAME in BOARD's list, writes the list, reads it back; returns what was read, then writes VALUE back.</summary>
        private string WriteAndReadBack(Control Board, string Name, string Value, string Write = "butWriteVARS_Click", string Read = "butReadVARS_Click", string Mark = null)
        {
            Page(Board, "tabPars");
            DataGridViewRow Row = F<DataGridView>(Board, "gridPars").Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == Name);
            // boards that write only the rows marked in the check column: the user's click on it
            if (Mark != null) Click(Board, Mark, new DataGridViewCellEventArgs(2, Row.Index));
            string Old = (string)Row.Cells[1].Value;
            Row.Cells[1].Value = Value;
            Click(Board, Write);
            Row.Cells[1].Value = "";
            Click(Board, Read);
            string Shown = (string)Row.Cells[1].Value;
            Row.Cells[1].Value = Old;
            Click(Board, Write);
            return Shown;
        }

        [Fact]
        public void PartnerTree_ProtocolAdapterNode_StatesTab_ReadsTheBoardsStates()
        {
            Control Board = P.Run(() => OpenPartner("ProtocolAdapter", "INVERTER100006"));
            try
            {
                // CONF_files\INTERCOM\Protocol_Adapter: byte rows at their offset, slot rows as value + type code
                Assert.Equal(new[] { "Global state=6", "Inverter state=2", "Alarm state=0", "Grid voltage=230.000" }, ReadTab(Board, "tabStates", "gridStates"));
            }
            finally { P.Run(() => { P.CloseUnit(); return 0; }); }
        }

        [Fact]
        public void PartnerTree_ProtocolAdapterNode_WritesAParameterAndReadsItBack()
        {
            string[] Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("ProtocolAdapter", "INVERTER100006");
                    return new[] { Board.GetType().Name, WriteAndReadBack(Board, "Slot start time", "540") };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "Workspace_Partner_BMS", "540" }, Shown);
        }

        [Fact]
        public void PartnerTree_CommBoardNode_SetsAnAnalogInputAndReadsItBack()
        {
            AccessLevel.AccessLevel_Type Level = AccessLevel.UnitWorkspace_AccessLevel;
            AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;    // lite users have no ANA settings tab
            string[] Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("COMM", "INVERTER100006");
                    Page(Board, "tabANA_Settings");
                    F<TextBox>(Board, "textGAIN_AN1").Text = "2.5";
                    F<TextBox>(Board, "textOFFSET_AN1").Text = "-0.25";
                    F<TextBox>(Board, "textMU_AN1").Text = "mA";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butAN1_Set_Click");
                    return new[] { "textGAIN_AN1_Read", "textOFFSET_AN1_Read", "textMU_AN1_Read" }.Select(n => F<TextBox>(Board, n).Text).ToArray();
                }
                finally { P.CloseUnit(); AccessLevel.UnitWorkspace_AccessLevel = Level; }
            });
            Assert.Equal(new[] { "2.500", "-0.250", "mA  " }, Shown);
        }

        [Fact(Skip = "no user reaches it: the communication board's parameter page is removed at every unit level the access-level screen offers (Workspace_Partner_CommBoard.ConstructorAndMonitoring.cs)")]
        public void PartnerTree_CommBoardNode_WritesTheParameterListAndReadsItBack()
        {
            string Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("COMM", "INVERTER100006");
                    Page(Board, "tabPars");
                    F<CheckBox>(Board, "checkWriteMarked").Checked = true;
                    return WriteAndReadBack(Board, "AN1 current mode - K factor", "2.5", Mark: "gridPars_CellContentClick");
                }
                finally { P.CloseUnit(); }
            });
            // written with 118 into the board's structure 2, as 117 reads it
            Assert.Equal("2.500", Shown);
        }

        [Fact]
        public void PartnerTree_ServiceBoardNode_SetsAnAnalogInputAndReadsItBack()
        {
            string[] Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("SERVICE", "INVERTER100006");
                    Page(Board, "tabANA_Settings");
                    F<ComboBox>(Board, "comboMODE_AN1").SelectedItem = "VOLTAGE";
                    // an unreadable AN3 gain (its box keeps what is typed): nothing is set and the window stays usable
                    F<TextBox>(Board, "textGAIN_AN3").Text = "x";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butAN3_Set_Click");
                    F<TextBox>(Board, "textGAIN_AN1").Text = "2.5";
                    F<TextBox>(Board, "textOFFSET_AN1").Text = "-0.25";
                    F<TextBox>(Board, "textMU_AN1").Text = "V";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butAN1_Set_Click");
                    return new[] { F<ComboBox>(Board, "comboMODE_AN1").SelectedItem + "" }.Concat(new[] { "textGAIN_AN1_Read", "textOFFSET_AN1_Read", "textMU_AN1_Read" }.Select(n => F<TextBox>(Board, n).Text)).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "VOLTAGE", "2.500", "-0.250", "V   " }, Shown);
        }

        [Fact]
        public void PartnerTree_ServiceBoardNode_SetsTheAuxRs485ProtocolAndBaudRate()
        {
            string[] Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("SERVICE", "INVERTER100006");
                    Page(Board, "tabAUX_RS485");
                    ComboBox Protocol = F<ComboBox>(Board, "comboAUX_RS485_Protocol"), BaudRate = F<ComboBox>(Board, "comboAUX_RS485_BaudRate");
                    Protocol.SelectedItem = "MODBUS (slave)";
                    BaudRate.SelectedItem = "38400";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butAUX_RS485_Set_Click");
                    string[] Read = { Protocol.SelectedItem + "", BaudRate.SelectedItem + "", BaudRate.Enabled + "" };
                    // any other protocol runs at 19200
                    Protocol.SelectedItem = "AURORA (slave)";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butAUX_RS485_Set_Click");
                    return Read.Concat(new[] { Protocol.SelectedItem + "", BaudRate.SelectedItem + "", BaudRate.Enabled + "" }).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "MODBUS (slave)", "38400", "True", "AURORA (slave)", "19200", "False" }, Shown);
        }

        [Fact]
        public void PartnerTree_NetworkingNode_MeasuresTab_ReadsTheListedMeasures()
        {
            Control Board = P.Run(() => OpenPartner("NETWORKING", "INVERTER100006"));
            try { Assert.Equal("Grid frequency=50.000", ReadTab(Board, "tabMeasures", "gridMeasures")[2]); }
            finally { P.Run(() => { P.CloseUnit(); return 0; }); }
        }

        [Fact]
        public void PartnerTree_EthernetNode_ShowsTheBoardsIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                try
                {
                    Control Board = OpenPartner("ETHERNET", "INVERTER100006");
                    return new[] { "labelPresence", "labelSN", "labelPN", "labelSupervisorSN" }.Select(n => F<Label>(Board, n).Text).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's unit 6: the Ethernet board is its fifth (index 4)
            Assert.Equal(new[] { "ON-LINE", "006004", "-eP00-", "100006" }, Shown);
        }

        [Fact]
        public void PartnerTree_StringControlNode_ReadsMeasuresAndWritesAParameter()
        {
            AccessLevel.AccessLevel_Type Level = AccessLevel.UnitWorkspace_AccessLevel;
            AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;    // lite users have no parameters tab
            Control Board = P.Run(() => OpenPartner("STRING", "INVERTER100006"));
            try
            {
                // (parameters first: the measures tab's timer would read in between)
                Assert.Equal("12.500", P.Run(() => WriteAndReadBack(Board, "Current tolerance string 1", "12.5", "butWriteVARS_Click_1", "butReadVARS_Click_1", "gridPars_CellContentClick_1")));
                // a trip time beyond 16 bits (the box takes it): Set reports it and gives the window back
                Assert.True(P.Run(() =>
                {
                    Page(Board, "tabGlobalSettings");
                    F<TextBox>(Board, "textCurrentCheckTripTime").Text = "40000";
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(Board, "butGlobal_Set_Click");
                    return P.Main.Enabled;
                }));
                Assert.Equal("Input 1 current=8.200", ReadTab(Board, "tabMeasures", "gridMeasures")[1]);
                // a click on the calibration grid's header of column 8 (row -1) sends nothing
                P.Run(() => { Page(Board, "tabFuse_Calibration"); Click(Board, "dataGridView_calibrationFuse_CellClick", new DataGridViewCellEventArgs(8, -1)); return 0; });
            }
            finally { P.Run(() => { P.CloseUnit(); return 0; }); AccessLevel.UnitWorkspace_AccessLevel = Level; }
        }

        [Fact]
        public void StringBoardIn100kWWorkspace_AFlagWordOrValueThatDoesNotConvert_IsShownAndGivesTheWindowBack()
        {
            // no tree node opens the 100 kW workspace (README): it is put in the string board's place, on the same board
            Control Board = P.Run(() =>
            {
                Control Std = OpenPartner("STRING", "INVERTER100006");
                Workspace_GridTied W = (Workspace_GridTied)P.Workspace();
                Control Big = new Workspace_Partner_FuseControl_100Kw((RenviLin.Aurora.AuroraData.UnitSelection)Field(W, "UnitSelection"), W.MonitoringBar, P.Main, ((System.Collections.Generic.List<Workspace_GridTied.PartnerDevice>)Field(W, "PartnerDevice_List"))[F<TreeView>(W, "treePartners").SelectedNode.Index]);
                Std.Parent.Controls.Add(Big);
                Std.Parent.Controls.Remove(Std);
                Std.Dispose();
                return Big;
            });
            try
            {
                string[] Shown = P.Run(() =>
                {
                    // string 1 checked (its current-check switch shows), then that switch: the flag word is empty until a switch has set it
                    Page(Board, "tabSTRINGS_Settings");
                    NationalInstruments.UI.WindowsForms.Switch String1 = F<NationalInstruments.UI.WindowsForms.Switch>(Board, "switchStringCheck_1_1A");
                    String1.Value = true;
                    Click(Board, "switchStringCheck_Click", Sender: String1);
                    int Notices = P.Notices.Count;
                    Click(Board, "switchCurrentCheck_Click", Sender: F<Control>(Board, "switchCurrentCheck1"));
                    string[] s = { P.Main.Enabled + " " + InServiceMode(Board) + " " + (P.Notices.Count - Notices), "" };
                    String1.Value = false;
                    Click(Board, "switchStringCheck_Click", Sender: String1);
                    // a value of a numeric type that is not a number, written to all units
                    Page(Board, "tabPars");
                    DataGridViewRow Row = F<DataGridView>(Board, "gridPars").Rows.Cast<DataGridViewRow>().First(r => (r.Cells[5].Value + "") != "110");
                    Row.Cells[1].Value = "x";
                    Click(Board, "gridPars_CellContentClick_1", new DataGridViewCellEventArgs(2, Row.Index));
                    P.Answers.Enqueue(DialogResult.Yes);
                    Notices = P.Notices.Count;
                    Click(Board, "button_setpar_allInverter_Click", Sender: F<Button>(Board, "button_setpar_allInverter"));
                    s[1] = P.Main.Enabled + " " + (P.Notices.Count - Notices);
                    return s;
                });
                // each: the error shown once (after the confirmation), the window usable, the unit out of service mode
                Assert.Equal(new[] { "True False 1", "True 2" }, Shown);
            }
            finally { P.Run(() => { P.CloseUnit(); return 0; }); }
        }

        /// <summary>Shows TAB of BOARD and waits for the reading it starts.</summary>
        private void Show(Control Board, string Tab)
        {
            Thread Reader = P.Run(() =>
            {
                F<TabControl>(Board, "tabMain").SelectedTab = F<TabPage>(Board, Tab);
                return F<Thread>(Board, "RefreshMonitoring_Thread");
            });
            Assert.True(Reader.Join(10000));
        }

        [Fact]
        public void PartnerTree_FuseNodeOfAnOlderIntercom_ReadsTheBoardAndWritesAParameter()
        {
            AccessLevel.AccessLevel_Type Level = AccessLevel.UnitWorkspace_AccessLevel;
            AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;    // lite users have no parameters tab
            // the stand-in's unit 8 has no 126: display, communication board and fuse control at structure IDs 0-2
            Control Board = P.Run(() => OpenPartner("FUSE", "INVERTER100008"));
            try
            {
                Assert.Equal(new[] { "ON-LINE", "008002" }, P.Run(() => new[] { "labelPresence", "labelSN" }.Select(n => F<Label>(Board, n).Text).ToArray()));
                P.Run(() => { Page(Board, "tabPars"); return F<CheckBox>(Board, "checkWriteMarked").Checked = true; });
                Assert.Equal("12.500", P.Run(() => WriteAndReadBack(Board, "Current check THR (ch. 1)", "12.5", Mark: "gridPARS_CellContentClick")));
                // text that is not a number, typed into a value cell that is then left, is not kept
                Assert.Equal("0.000", P.Run(() =>
                {
                    DataGridView Grid = F<DataGridView>(Board, "gridPars");
                    Grid.CurrentCell = Grid.Rows[1].Cells[1]; Grid.BeginEdit(true); Grid.EditingControl.Text = "abc"; Grid.EndEdit();
                    return (string)Grid.Rows[1].Cells[1].Value;
                }));
                // a click on the mark column's header (row -1) leaves the marks as they were
                Assert.Equal(new[] { "Current check THR (ch. 1)" }, P.Run(() =>
                {
                    Click(Board, "gridPARS_CellContentClick", new DataGridViewCellEventArgs(2, -1));
                    return F<DataGridView>(Board, "gridPars").Rows.Cast<DataGridViewRow>().Where(r => r.Cells[1].Style.BackColor == System.Drawing.Color.Red).Select(r => (string)r.Cells[0].Value).ToArray();
                }));
                Show(Board, "tabStates");
                Show(Board, "tabMeasures");
                // string voltages are the channel's input voltage, string currents a fifth of the channel's current
                Assert.Equal(new[] { "V 1.A=380.0", "I 2.E=1.6" }, P.Run(() => new[] { 0, 21 }.Select(k => F<DataGridView>(Board, "gridMeasures").Rows[k]).Select(r => r.Cells[0].Value + "=" + r.Cells[2].Value).ToArray()));
            }
            finally { P.Run(() => { P.CloseUnit(); return 0; }); AccessLevel.UnitWorkspace_AccessLevel = Level; }
        }

        [Fact]
        public void PowercomTree_ChargerNode_PollsItsStatesAndMeasures()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit("INVERTER100006", ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPOWERCOM_Devices");
                    Click(W, "butPOWERCOM_Devices_Refresh_Click");
                    TreeView Devices = F<TreeView>(W, "treePOWERCOM_Devices");
                    Devices.SelectedNode = Devices.Nodes[0].Nodes["POW_Charger"];
                    Control Device = F<Panel>(W, "panelPOWERCOM_Devices_Workspace").Controls.Cast<Control>().Single();
                    Func<string, string> Rows = n => F<DataGridView>(Device, n).Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow) + "";
                    string[] Shown = { string.Join(",", F<TabControl>(Device, "tabMain").TabPages.Cast<TabPage>().Select(t => t.Name)), F<Label>(Device, "labelName").Text, F<Label>(Device, "labelFW_Version").Text, "", "" };
                    // each page read while it shows
                    Page(Device, "tabStates");
                    Shown[3] = Rows("dataGridViewPCOMTabState");
                    Page(Device, "tabMeasure");
                    Shown[4] = Rows("dataGridViewPCOMTabMeasure");
                    return Shown;
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's unit 6 has a charger (H) among its POWERCOM nodes; only a charger polls states and measures:
            // the State and Battery rows of CONF_files\ESS_Collecting_List.xml, three each
            Assert.Equal(new[] { "tabID,tabStates,tabMeasure", "POW_Charger", "C012", "3", "3" }, Shown);
        }

        [Fact]
        public void PowercomDevice_ParameterOfTheTargetNode_IsWrittenAndReadBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit("INVERTER100006");
                try
                {
                    // a device's parameters: the VARS tab's parameter screen with its target-node option on
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabVARS");
                    F<TabControl>(W, "tabVARS_Sections").SelectedTab = F<TabPage>(W, "tabVARS_Parameters");
                    Workspace_Parameters Pars = F<Workspace_Parameters>(W, "_Workspace_Parameters");
                    F<CheckBox>(Pars, "checkAccessTargetNode").Checked = true;
                    F<CheckBox>(Pars, "checkReadAlsoRunTimeValue").Checked = true;
                    DataGridView Grid = F<DataGridView>(Pars, "gridVARS");
                    DataGridViewRow Row = Grid.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["CH_PAR_ID_Index"].Value == "7808");
                    Click(Pars, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(1, Row.Index), Grid);
                    Click(Pars, "gridVARS_CellContentClick", new DataGridViewCellEventArgs(2, Row.Index), Grid);
                    string[] s = new string[4];
                    int Notices = P.Notices.Count;
                    for (int i = 0; i < 3; i++)
                    {
                        // the charger: 1.25 written (and read back), the booster read, the charger's 0 written back
                        F<ComboBox>(Pars, "comboTargetNodeId").SelectedItem = i == 1 ? "POW_Booster" : "POW_Charger";
                        Row.Cells["CH_W_REAL"].Value = i == 0 ? "1.25" : "0";
                        P.Answers.Enqueue(DialogResult.Yes);                   // "... operations ... will be performed on the target"
                        Click(Pars, i == 1 ? "butReadVARS_Click" : "butWriteVARS_Click");
                        s[i] = (string)Row.Cells["CH_VAL_NODE_RUN_TIME"].Value;
                    }
                    s[3] = (P.Notices.Count - Notices) + "";
                    return s;
                }
                finally { P.CloseUnit(); }
            });
            // unit 6's charger (H) keeps its own run-time value of parameter 7808, the booster's stays 0; no box but the three warnings
            Assert.Equal(new[] { "1.2500", "0.0000", "0.0000", "3" }, Shown);
        }
    

        [Fact]
        public void PowercomTree_BatterySystemNode_ShowsOneColumnPerBattery()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit("INVERTER100009", ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabPOWERCOM_Devices");
                    Click(W, "butPOWERCOM_Devices_Refresh_Click");
                    TreeView Devices = F<TreeView>(W, "treePOWERCOM_Devices");
                    TreeNode System1 = Devices.Nodes[0].Nodes["BatterySystem_1"];
                    Devices.SelectedNode = System1;
                    Control Device = F<Panel>(W, "panelPOWERCOM_Devices_Workspace").Controls.Cast<Control>().Single();
                    string[] Shown = { string.Join(",", System1.Nodes.Cast<TreeNode>().Select(n => n.Name)), F<Label>(Device, "labelName").Text, F<GroupBox>(Device, "groupBox2").Visible + "", "", F<Label>(Device, "lbFW2").Text };
                    F<TabControl>(Device, "tabMain").SelectedTab = F<TabPage>(Device, "tabStates");
                    F<TabControl>(Device, "tabMain").SelectedTab = F<TabPage>(Device, "tabMeasure");
                    DataGridView Measures = F<DataGridView>(Device, "dataGridViewPCOMTabMeasure");
                    Shown[3] = string.Join(",", Measures.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) + ";" + string.Join(",", Measures.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                    Devices.SelectedNode = System1.Nodes["BMS 1"];
                    Device = F<Panel>(W, "panelPOWERCOM_Devices_Workspace").Controls.Cast<Control>().Single();
                    return Shown.Concat(new[] { "labelName", "labelApplicationLevel", "labelFW_Version" }.Select(n => F<Label>(Device, n).Text)).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // unit 9's charger in the newer layout: battery system 1 with its charger and BMS (its core and application
            // firmware, 161); one battery column, the stand-in's battery at 200 V; the BMS node shows the BMS's own identity
            Assert.Equal(new[] { "Charger 1,BMS 1", "POW_Charger", "True", "ID,Battery 1,Unit;Battery Voltage,200,V", "Core 0103 (App 0210)", "POW_BMS", "Application", "C012" }, Shown);
        }
    }
}

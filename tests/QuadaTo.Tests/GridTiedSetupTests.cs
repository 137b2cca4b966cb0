using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>
    /// The setup, grid-control and power-reduction jobs of the grid-tied workspace against the stand-in, and the rules
    /// they rest on (value conversions, input validators). The workspace is opened as the unit tree opens it.
    /// </summary>
    [Collection("Program")]
    public class GridTiedSetupTests
    {
        private readonly RunningProgram P;

        public GridTiedSetupTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Opens a setup page: the main tab, then the option page (and the AC-side page within it).</summary>
        private static void ShowSetupPage(Workspace_GridTied G, string Option, string AcPage = null)
        {
            F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabSetup");
            TabControl Options = F<TabControl>(G, "tabSetup_Options");
            if (Options.SelectedTab == F<TabPage>(G, Option)) Options.SelectedTab = Options.TabPages[Options.SelectedIndex == 0 ? 1 : 0];
            Options.SelectedTab = F<TabPage>(G, Option);
            if (AcPage != null) F<TabControl>(G, "tabSetup_ACside_Options").SelectedTab = F<TabPage>(G, AcPage);
        }

        private static string[] Texts(Workspace_GridTied G, params string[] Boxes)
        {
            return Boxes.Select(b => F<TextBox>(G, b).Text).ToArray();
        }

        [Fact]
        public void SetupDcSide_WritesTheValuesAndReadsThemBack()
        {
            string[] In = { "textVstart_1", "textVstart_2", "textT_UV", "textMPPT_Amp", "textScan_Period" };
            string[] Read = In.Select(b => b + "_Read").ToArray();
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowSetupPage(G, "tabSetup_CCside");
                string[] Before = Texts(G, Read);
                // Vstart_1 scales by the model's full-scale input voltage (FS_V_IN of the unit list)
                string[] Values = { "200", "180", "60", "12.0", "15" };
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Values[i];
                Click(G, "butSetup_CCside_Set_Click");
                string[] Written = Texts(G, Read);
                // read again from the unit, as opening the page does
                ShowSetupPage(G, "tabSetup_CCside");
                string[] Refreshed = Texts(G, Read);
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Before[i];
                Click(G, "butSetup_CCside_Set_Click");
                string[] Restored = Texts(G, Read);
                P.DisposeWorkspace(G);
                return new[] { Before, Written, Refreshed, Restored };
            });
            Assert.Equal(new[] { "200", "180", "60", "12.0", "15" }, Seen[1]);
            Assert.Equal(Seen[1], Seen[2]);
            Assert.Equal(Seen[0], Seen[3]);
        }

        [Fact]
        public void SetVar_ValueOutOfTheUnitsRange_IsReportedAndNotWritten()
        {
            int Before = P.Notices.Count;
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowSetupPage(G, "tabSetup_CCside");
                string Old = F<TextBox>(G, "textVstart_1_Read").Text;
                // the unit takes a start voltage from 120 to 350 V: 400 V is refused (status 53)
                F<TextBox>(G, "textVstart_1").Text = "400";
                Click(G, "butSetup_CCside_Set_Click");
                ShowSetupPage(G, "tabSetup_CCside");
                string Now = F<TextBox>(G, "textVstart_1_Read").Text;
                P.DisposeWorkspace(G);
                return new[] { Old, Now };
            });
            Assert.Equal(Seen[0], Seen[1]);
            Assert.Contains(P.Notices.Skip(Before), n => n.EndsWith("Value out of range error on address 2 when writing par. 130."));
        }

        [Fact]
        public void SetupGridConnection_WritesTheLimitsAndReadsThemBack()
        {
            string[] In = { "textMaxVAC_BeforeConn", "textMinVAC_BeforeConn", "textMaxFAC_BeforeConn", "textMinFAC_BeforeConn", "textTimeForGridCheck", "textTimeForGridCheck_AfterGridFault" };
            string[] Read = In.Select(b => b + "_Read").ToArray();
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridConn");
                string[] Before = Texts(G, Read);
                string[] Values = { "264", "184", "52", "47", "30", "300" };
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Values[i];
                Click(G, "butSetup_ACside_GridConn_Set_Click");
                string[] Written = Texts(G, Read);
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridConn");
                string[] Refreshed = Texts(G, Read);
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Before[i];
                Click(G, "butSetup_ACside_GridConn_Set_Click");
                string[] Restored = Texts(G, Read);
                // a unit of the Italian grid standard: the ride-through section is hidden and the unit row says so
                System.Data.DataRow Unit = ((AuroraData.UnitSelection)Field(G, "UnitSelection")).UnitRow;
                Unit["GridStandard"] = (byte)'I';
                try { ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_HVRT"); }
                finally { Unit["GridStandard"] = (byte)'E'; }
                string[] Italian = { ((Control)Field(G, "groupBox_FaultRideTrough")).Visible + " " + Unit["ISrule21"] };
                P.DisposeWorkspace(G);
                return new[] { Before, Written, Refreshed, Restored, Italian };
            });
            Assert.Equal(new[] { "264.0", "184.0", "52.00", "47.00", "30", "300" }, Seen[1]);
            Assert.Equal(Seen[1], Seen[2]);
            Assert.Equal(Seen[0], Seen[3]);
            Assert.Equal(new[] { "False False" }, Seen[4]);
        }

        [Fact]
        public void SetupGroundFault_WritesTheIsolationLimitsAndReadsThemBack()
        {
            string[] In = { "textMinR_ISO", "textTimeR_ISO" };
            string[] Read = In.Select(b => b + "_Read").ToArray();
            string[][] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowSetupPage(G, "tabSetup_GFI");
                string[] Before = Texts(G, Read);
                F<TextBox>(G, In[0]).Text = "2";
                F<TextBox>(G, In[1]).Text = "45";
                Click(G, "butSetup_GFI_Set_Click");
                string[] Written = Texts(G, Read);
                ShowSetupPage(G, "tabSetup_GFI");
                string[] Refreshed = Texts(G, Read);
                for (int i = 0; i < In.Length; i++) F<TextBox>(G, In[i]).Text = Before[i];
                Click(G, "butSetup_GFI_Set_Click");
                string[] Restored = Texts(G, Read);
                P.DisposeWorkspace(G);
                return new[] { Before, Written, Refreshed, Restored };
            });
            Assert.Equal(new[] { "2.00", "45" }, Seen[1]);
            Assert.Equal(Seen[1], Seen[2]);
            Assert.Equal(Seen[0], Seen[3]);
        }

        [Fact]
        public void SetupGridProtection_SwitchesAProtectionOffAndOn()
        {
            bool[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridProt");
                NationalInstruments.UI.WindowsForms.Switch Prot = F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchMaxVAC_HighProt_Enable");
                bool Before = Prot.Value;
                Prot.Value = !Before;
                Click(G, "switchGridProt_Enable_Click", EventArgs.Empty, Prot);
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridProt");
                bool Turned = Prot.Value, BoxFollows = F<TextBox>(G, "textMaxVAC_HighProt").Enabled == Turned;
                Prot.Value = Before;
                Click(G, "switchGridProt_Enable_Click", EventArgs.Empty, Prot);
                ShowSetupPage(G, "tabSetup_ACside", "tabSetup_ACside_GridProt");
                bool Restored = Prot.Value;
                P.DisposeWorkspace(G);
                return new[] { Before, Turned, BoxFollows, Restored };
            });
            Assert.Equal(new[] { Seen[0], !Seen[0], true, Seen[0] }, Seen);
        }

        [Fact]
        public void SetupRemoteOnOff_IsKeptByTheUnit()
        {
            bool[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                ShowSetupPage(G, "tabSetup_SpecialFunctions");
                NationalInstruments.UI.WindowsForms.Switch Remote = F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchRemoteOnOff_Enable");
                bool Before = Remote.Value;
                // as a click on the switch: it turns, then its Click handler writes it
                Remote.Value = !Before;
                Click(G, "switchRemoteOnOff_Enable_Click");
                ShowSetupPage(G, "tabSetup_SpecialFunctions");
                bool Turned = Remote.Value;
                Remote.Value = Before;
                Click(G, "switchRemoteOnOff_Enable_Click");
                ShowSetupPage(G, "tabSetup_SpecialFunctions");
                bool Restored = Remote.Value;
                P.DisposeWorkspace(G);
                return new[] { Before, Turned, Restored };
            });
            Assert.Equal(new[] { Seen[0], !Seen[0], Seen[0] }, Seen);
        }

        [Fact]
        public void PowerReduction_SetsTheUnitsActivePowerSetpoint()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabPowerReduction");
                string Before = F<TextBox>(G, "textPowerReduction_ActualSetpoint").Text;
                F<TextBox>(G, "textPowerReduction_NewSetpoint").Text = "50 %";
                Click(G, "butPowerReduction_Set_Click");
                string Reduced = F<TextBox>(G, "textPowerReduction_ActualSetpoint").Text;
                string Frame = F<TextBox>(G, "textPowerReduction_CommandFrame").Text;
                F<TextBox>(G, "textPowerReduction_NewSetpoint").Text = Before;
                Click(G, "butPowerReduction_Set_Click");
                string Restored = F<TextBox>(G, "textPowerReduction_ActualSetpoint").Text;
                P.DisposeWorkspace(G);
                return new[] { Before, Reduced, Frame, Restored };
            });
            // 50 % of the nominal power is 16384 (0x40, 0x00); apply forever: timeout 255
            Assert.Equal(new[] { "100 %", "50 %", "2;151;1;255;64;0;0;0;", "100 %" }, Seen);
        }

        [Fact]
        public void ReactivePower_SetsAFixedCosPhiAndReadsItBack()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                TabControl Tabs = F<TabControl>(G, "tabMain");
                Tabs.SelectedTab = F<TabPage>(G, "tabReactivePowerRegulation");
                ComboBox Mode = F<ComboBox>(G, "comboReactPow_Mode");
                int BeforeMode = Mode.SelectedIndex;
                Mode.SelectedIndex = 1;   // cos-phi fixed: its set point box shows
                F<ComboBox>(G, "comboCosPhiSign").SelectedIndex = 0;
                F<TextBox>(G, "textCosPhiSetPoint").Text = "0.9000";
                Click(G, "butReactPow_Set_Click");
                string Frame = F<TextBox>(G, "textReactPow_CommandFrame").Text;
                Tabs.SelectedTab = F<TabPage>(G, "tabPowerReduction");
                Tabs.SelectedTab = F<TabPage>(G, "tabReactivePowerRegulation");
                string Read = Mode.SelectedIndex + " " + F<TextBox>(G, "textCosPhiSetPoint").Text;
                Mode.SelectedIndex = BeforeMode;
                Click(G, "butReactPow_Set_Click");
                Tabs.SelectedTab = F<TabPage>(G, "tabPowerReduction");
                Tabs.SelectedTab = F<TabPage>(G, "tabReactivePowerRegulation");
                string Restored = Mode.SelectedIndex.ToString();
                P.DisposeWorkspace(G);
                return new[] { BeforeMode.ToString(), Frame, Read, Restored };
            });
            // mode 4 (cos-phi fixed), 0.9 * 32768 = 29491 (0x73, 0x33), apply forever, no smoothing
            Assert.Equal(new[] { "3;152;4;255;115;51;0;0;", "1 0.9000" }, new[] { Seen[1], Seen[2] });
            Assert.Equal(Seen[0], Seen[3]);
        }

        [Fact]
        public void ReactivePowerCurves_ShowTheUnitsFourPoints()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                int Notices = P.Notices.Count;
                F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabReactivePowerRegulation");
                TabControl Options = F<TabControl>(G, "tabReactivePowerRegulation_Options");
                string r = "";
                foreach (string Page in new[] { "tabReactPow_CurveSetup_fP", "tabReactPow_CurveSetup_Q_U" })
                {
                    Options.SelectedTab = F<TabPage>(G, Page);
                    DataGridView Grid = F<DataGridView>(G, Page == "tabReactPow_CurveSetup_fP" ? "gridCosPhi_fP" : "gridCosPhi_Q_U");
                    r += string.Join(" ", Grid.Rows.Cast<DataGridViewRow>().Select(Row => Row.Cells[0].Value + ":" + Row.Cells[1].Value + "/" + Row.Cells[2].Value)) + ";";
                }
                Options.SelectedIndex = 0;
                string[] Shown = { r, string.Join(" | ", P.Notices.Skip(Notices)) };
                P.DisposeWorkspace(G);
                return Shown;
            });
            // read point by point from the unit (command 122); the stand-in's tables start empty
            Assert.Equal(new[] { "1:0.000/0.000 2:0.000/0.000 3:0.000/0.000 4:0.000/0.000;1:0.0000/0.000 2:0.0000/0.000 3:0.0000/0.000 4:0.0000/0.000;", "" }, Seen);
        }

        [Fact]
        public void GridControl_SetsTheMaxGridVoltageAndReadsItBack()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabDebug");
                TabControl Debug = F<TabControl>(G, "tabDebug_Main");
                if (Debug.SelectedTab == F<TabPage>(G, "tabDebug_GridPars")) Debug.SelectedIndex = 0;
                Debug.SelectedTab = F<TabPage>(G, "tabDebug_GridPars");
                string Before = F<TextBox>(G, "textMAX_VAC_Read").Text;
                F<TextBox>(G, "textMAX_VAC").Text = "264";
                Click(G, "butMAX_VAC_Set_Click");
                string Written = F<TextBox>(G, "textMAX_VAC_Read").Text;
                Debug.SelectedIndex = 0;
                Debug.SelectedTab = F<TabPage>(G, "tabDebug_GridPars");
                string Refreshed = F<TextBox>(G, "textMAX_VAC_Read").Text;
                F<TextBox>(G, "textMAX_VAC").Text = Before;
                Click(G, "butMAX_VAC_Set_Click");
                string Restored = F<TextBox>(G, "textMAX_VAC_Read").Text;
                // a limit that is not a number is not sent, and the unit is not left in service mode
                string NotANumber = "";
                int Notices = P.Notices.Count;
                foreach (string Limit in new[] { "MAX_VAC_PH_PH", "MAX_FAC_BeforeConn", "MAX_FAC", "OV_Time_INV" })
                {
                    F<TextBox>(G, "text" + Limit).Text = "x";
                    Click(G, "but" + Limit + "_Set_Click");
                    NotANumber += InServiceMode(G) + " ";
                }
                NotANumber += string.Join(" | ", P.Notices.Skip(Notices));
                P.DisposeWorkspace(G);
                return new[] { Before, Written, Refreshed, Restored, NotANumber };
            });
            Assert.Equal(new[] { "264.00", "264.00" }, new[] { Seen[1], Seen[2] });
            Assert.Equal(Seen[0], Seen[3]);
            Assert.Equal("False False False False " + string.Join(" | ", Enumerable.Repeat("ERROR: The value has a wrong format.", 4)), Seen[4]);
        }

        [Fact]
        public void Bdew_LimitsThePowerAndSwitchesTheGridSupportOnAndOff()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowDebugPage(G, "tabDebug_BDEW");
                NationalInstruments.UI.WindowsForms.Switch OnOff = F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchBDEW_OnOff");
                Func<string, string> Limit = Perc =>
                {
                    F<TextBox>(G, "textPowLim_Smooth").Text = "8";
                    F<TextBox>(G, "textPowLim_Timeout").Text = "0";
                    F<TextBox>(G, "textPowLim_Val").Text = Perc;
                    Click(G, "butBDEW_PowLimit_Set_Click");
                    Click(G, "timerBDEW_SettingsRefresh_Tick");
                    return F<TextBox>(G, "textPowLimit_Read").Text;
                };
                Func<bool, bool> Switch = On =>
                {
                    OnOff.Value = On;
                    Click(G, "switchBDEW_OnOff_Click");
                    OnOff.Value = !On;
                    ShowDebugPage(G, "tabDebug_BDEW");
                    return OnOff.Value;
                };
                string[] r = { Limit("50"), Limit("100"), Switch(true).ToString(), Switch(false).ToString() };
                P.DisposeWorkspace(G);
                return r;
            });
            // the unit's active power setpoint (channel 64) of its 6000 W: half, then all but 1/32768
            Assert.Equal(new[] { "3000.0", "5999.8", "True", "False" }, Seen);
        }

        [Fact]
        public void PowerLog_PlotsThePowerLimitTheUnitTakes()
        {
            double[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                ShowDebugPage(G, "tabDebug_PowerLog");
                FieldInfo Ys = typeof(NationalInstruments.UI.XYPlot).GetField("Ys", BindingFlags.NonPublic | BindingFlags.Instance);
                System.Collections.Generic.List<double> Log = (System.Collections.Generic.List<double>)Ys.GetValue(F<RenviLin.RenviLin_WaweFormGraph>(G, "graphPowerLog").Graph.Plots[0]);
                Func<string, double> SetP = Perc =>
                {
                    // the setpoint is typed on the power-reduction page; the log's Set P sends it
                    F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabPowerReduction");
                    F<TextBox>(G, "textPowerReduction_NewSetpoint").Text = Perc;
                    ShowDebugPage(G, "tabDebug_PowerLog");
                    Click(G, "butPowLog_SetP_Click");
                    // the log's timer reads the unit's limit once a second
                    int n = Log.Count;
                    Until(() => Log.Count >= n + 2, 5);
                    return Log[Log.Count - 1];
                };
                double[] r = { SetP("50 %"), SetP("100 %") };
                P.DisposeWorkspace(G);
                return r;
            });
            Assert.Equal(new double[] { 3000, 6000 }, Seen);
        }

        [Fact]
        public void Conversions_TurnRealValuesIntoUnitWordsAndBack()
        {
            byte Model = (byte)'O';   // single-phase in the unit list
            // variable, real value, word the unit holds, real value read back
            object[][] Cases =
            {
                new object[] { (byte)31, 50f, (short)125, 50f },            // grid frequency: 2.5 counts a Hz
                new object[] { (byte)152, 40.5f, (short)648, 40.5f },       // inverter temperature: 1/16 degree
                new object[] { (byte)232, 0.9f, (short)14746, 0.9000122f }, // cos-phi: Q14
                new object[] { (byte)80, 1f, (short)0x7FFF, 1f },           // islanding: full scale is exactly 1
                new object[] { (byte)17, 2500f, (short)1000, 2500f },       // average grid power: reciprocal
                new object[] { (byte)69, 230.1f, (short)2301, 230.1f },     // 10-min average grid voltage: tenths on single-phase units
                new object[] { (byte)221, 300f, (short)300, 300f },         // any other variable: the value itself
                new object[] { (byte)221, 40000f, unchecked((short)40000), 40000f },   // read back as an unsigned word
            };
            foreach (object[] c in Cases)
            {
                short Word = Workspace_GridTied.GetConvVarFromReal((byte)c[0], (float)c[1], Model);
                Assert.Equal((short)c[2], Word);
                Assert.Equal((float)c[3], Workspace_GridTied.GetRealVarFromConv((byte)c[0], Word, Model), 4);
            }
        }

        [Fact]
        public void InputValidators_KeepEachBoxInItsRange()
        {
            string[] Seen = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100002");
                // each box on its page, with the validator the designer gives it: text typed, then focus leaves
                string[][] Cases =
                {
                    new[] { "tabPowerReduction", "textPowerReduction_Timeout", "textByte_1_254_Leave", "0" },
                    new[] { "tabPowerReduction", "textPowerReduction_Timeout", "textByte_1_254_Leave", "255" },
                    new[] { "tabPowerReduction", "textPowerReduction_Timeout", "textByte_1_254_Leave", "abc" },
                    new[] { "tabPowerReduction", "textPowerReduction_Smooth", "textFloat2_MAX_256_27_Leave", "300" },
                    new[] { "tabPowerReduction", "textPowerReduction_Smooth", "textFloat2_MAX_256_27_Leave", "2.5" },
                    new[] { "tabPowerReduction", "textPowerReduction_NewSetpoint", "textByte_PercString_Leave", "120 %" },
                    new[] { "tabPowerReduction", "textPowerReduction_NewSetpoint", "textByte_PercString_Leave", "x" },
                    new[] { "tabReactivePowerRegulation", "textCosPhiSetPoint", "textFloat4_COS_PHI_Leave", "1.5" },
                };
                string[] r = new string[Cases.Length];
                for (int i = 0; i < Cases.Length; i++)
                {
                    F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, Cases[i][0]);
                    // the cos-phi box shows with its mode
                    if (Cases[i][1] == "textCosPhiSetPoint") F<ComboBox>(G, "comboReactPow_Mode").SelectedIndex = 1;
                    TextBox Box = F<TextBox>(G, Cases[i][1]);
                    string Old = Box.Text;
                    Box.Text = Cases[i][3];
                    Click(G, Cases[i][2], Sender: Box);
                    r[i] = Box.Text;
                    Box.Text = Old;
                }
                P.DisposeWorkspace(G);
                return r;
            });
            Assert.Equal(new[] { "1", "254", "1", "256.27", "2.50", "100 %", "100 %", "1.0000" }, Seen);
        }

    }
}

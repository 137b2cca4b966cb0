using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>The debug children of the unit workspace's Debug tab, against the stand-in.</summary>
    [Collection("Program")]
    public class DebugTests
    {
        private readonly RunningProgram P;

        public DebugTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>Opens the Debug tab's page Page, as a click on it does, and returns the child it hosts.</summary>
        private T OpenDebugPage<T>(Workspace_GridTied W, string Page) where T : Control
        {
            Find<TabControl>(W, "tabMain").SelectedTab = Find<TabPage>(W, "tabDebug");
            TabControl Debug = Find<TabControl>(W, "tabDebug_Main");
            Debug.SelectedTab = Find<TabPage>(W, Page);
            return Within<T>(Debug.SelectedTab).Last();
        }

        /// <summary>Turns the anti-islanding page's panel switch to single-phase and returns the panel it hosts.</summary>
        private static Control SwitchToSinglePhase(Workspace_GridTied W)
        {
            Find<NationalInstruments.UI.WindowsForms.Switch>(W, "switchAntiIslanding_PanelMode").Value = true;
            return Find<Panel>(W, "panelDebugAntiIslanding").Controls[0];
        }

        private static System.Collections.Generic.IEnumerable<T> Within<T>(Control Parent) where T : Control
        {
            foreach (Control c in Parent.Controls)
            {
                if (c is T) yield return (T)c;
                else foreach (T t in Within<T>(c)) yield return t;
            }
        }

        [Fact]
        public void DebugTab_OpensTheIdSlotsTheBulkRampDownAndTheAntiIslandingPanel()
        {
            string[] Hosted = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit();
                try
                {
                    Func<Control, string> Shown = c => c.GetType().Name + (c.Visible ? "" : " (hidden)");
                    return new[]
                    {
                        Shown(OpenDebugPage<Workspace_IDSlotsAccess>(W, "tab_IDslotsAccess")),
                        Shown(OpenDebugPage<Workspace_CoreBulkRampDown>(W, "tab_CoreBulkRampDown")),
                        Shown(OpenDebugPage<Workspace_GridTied_Debug_AntiIslanding_3_Phase>(W, "tabDebug_AntiIslanding")),
                        Shown(SwitchToSinglePhase(W))
                    };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "Workspace_IDSlotsAccess", "Workspace_CoreBulkRampDown", "Workspace_GridTied_Debug_AntiIslanding_3_Phase", "Workspace_GridTied_Debug_AntiIslanding_1_Phase" }, Hosted);
        }

        [Fact]
        public void BulkRampDown_SetsTheReferenceAndTheInputFollowsTheRamp()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit();
                try
                {
                    Workspace_CoreBulkRampDown R = OpenDebugPage<Workspace_CoreBulkRampDown>(W, "tab_CoreBulkRampDown");
                    Find<TextBox>(R, "text_NominalInputVoltage").Text = "500";
                    Find<TextBox>(R, "text_InputVoltageOffset").Text = "1";
                    Find<TextBox>(R, "text_StepDuration").Text = "1";
                    Click(R, "button_Set_Click");
                    string Reference = Find<TextBox>(R, "text_InputVoltageReference").Text;
                    bool CanRamp = Find<Button>(R, "button_swapping").Enabled;
                    // 501, 500, 499 V, one second each; the input read back follows the reference
                    Click(R, "button_swapping_Click");
                    return new[] { Reference, CanRamp.ToString(), Find<TextBox>(R, "text_InputVoltageReference").Text, Find<TextBox>(R, "text_InputVoltage").Text };
                }
                finally
                {
                    // the unit leaves the ramp-down test mode (system command 2, 0): its input is its own again
                    AuroraComm.TX_DataBuffer[0] = 0x02;
                    AuroraComm.TX_DataBuffer[1] = 0x00;
                    AuroraComm.TXRX.SendAuroraMessage(2, 102, AuroraComm.TX_DataBuffer, true, 3);
                    P.CloseUnit();
                }
            });
            Assert.Equal(new[] { "501", "True", "499", "499" }, Shown);
        }

        [Fact]
        public void BlackBox_ReadsTheHeadersOfTheStandInsLog()
        {
            string[] Rows = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit("INVERTER100004");
                try
                {
                    Workspace_BlackBox B = OpenDebugPage<Workspace_BlackBox>(W, "tabDebug_MemoryAccessService");
                    // the page's controls come on once Read has set the unit's clock and read the headers
                    Click(B, "buttonReadHeaders_Click");
                    Click(B, "buttonRefreshState_Click");
                    DataGridView Grid = Find<DataGridView>(B, "dataGridView1");
                    return new[] { Find<Label>(B, "labelFram").Text }.Concat(Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Skip(1).Select(c => c.Value)))).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // one 64 KiB memory; header 0 holds the event the stand-in's unit logged at start (stopped, log and
            // trigger times, one event of four), the other headers are empty
            Assert.Equal("65536 Byte", Rows[0]);
            Assert.Matches(@"^LogStop\|(\d\d/\d\d/\d{4}  \d\d:\d\d:\d\d\.000)\|\1\|NA\|NA\|NA$", Rows[1]);
            Assert.Equal(new[] { "?|?|?|?|?|?", "?|?|?|?|?|?", "?|?|?|?|?|?" }, Rows.Skip(2).ToArray());
        }

        /// <summary>The black box's chart: the Y values of its first two series (the channels the stand-in logs).</summary>
        private static double[][] Charted(Workspace_BlackBox B)
        {
            var Chart = Find<System.Windows.Forms.DataVisualization.Charting.Chart>(B, "chart1");
            return new[] { "Series0", "Series1" }.Select(n => Chart.Series[n].Points.Select(p => Math.Round(p.YValues[0], 3)).ToArray()).ToArray();
        }

        [Fact]
        public void BlackBox_DownloadsTheLogChartsItSavesItAsCsvAndLoadsItBack()
        {
            string Csv = Path.Combine(Path.GetTempPath(), "bb_" + Guid.NewGuid().ToString("N") + ".csv");
            try
            {
                // unit 4 (model N, family 3G83) has the variable lists CONF_files/BLACKBOX/THREE-PHASE/3G83
                double[][] Downloaded = P.Run(() =>
                {
                    Workspace_BlackBox B = OpenDebugPage<Workspace_BlackBox>(P.OpenUnit("INVERTER100004"), "tabDebug_MemoryAccessService");
                    try
                    {
                        Click(B, "buttonReadHeaders_Click", EventArgs.Empty);
                        Click(B, "buttonRefreshState_Click", EventArgs.Empty);
                        // a click on header 0's first trigger time downloads that event; the timer reads it in blocks
                        Click(B, "dataGridViewTimeStamp_CellContentClick", new DataGridViewCellEventArgs(3, 0));
                        Find<TabControl>(B, "tabControl1").SelectedTab = Find<TabPage>(B, "tabPage2");
                        Button Save = Find<Button>(B, "buttonCsvSave");
                        for (int i = 0; i < 1000 && !Save.Enabled; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
                        P.FileAnswers.Enqueue(Csv);
                        Click(B, "buttonCsvSave_Click", EventArgs.Empty);
                        return Charted(B);
                    }
                    finally { P.CloseUnit(); }
                });
                double[][] Loaded = P.Run(() =>
                {
                    Workspace_BlackBox B = OpenDebugPage<Workspace_BlackBox>(P.OpenUnit("INVERTER100004"), "tabDebug_MemoryAccessService");
                    try
                    {
                        Find<TabControl>(B, "tabControl1").SelectedTab = Find<TabPage>(B, "tabPage2");
                        P.FileAnswers.Enqueue(Csv);
                        Click(B, "buttonCsvLoad_Click", EventArgs.Empty);
                        return Charted(B);
                    }
                    finally { P.CloseUnit(); }
                });
                // 32 points of the grid voltage as sampled (a sine from 0, its peak at point 25 of 100 a period at 50 Hz)
                // and of the output power; the file holds them and charts the same again
                Assert.Equal(32, Downloaded[0].Length);
                Assert.Equal(0, Downloaded[0][0]);
                Assert.Equal(25, Array.IndexOf(Downloaded[0], Downloaded[0].Max()));
                Assert.Equal(32, Downloaded[1].Length);
                Assert.Contains(";Variable;1 - Grid voltage;3 - Grid power;-;-;-;-;-;-", File.ReadAllText(Csv));
                Assert.Equal(Downloaded, Loaded);
            }
            finally { File.Delete(Csv); }
        }

        [Fact]
        public void BlackBox_SetsTheTriggerOfAHeaderAndReadsItBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_BlackBox B = OpenDebugPage<Workspace_BlackBox>(P.OpenUnit("INVERTER100004"), "tabDebug_MemoryAccessService");
                Func<string, ComboBox> Combo = n => Find<ComboBox>(B, n);
                try
                {
                    Click(B, "buttonReadHeaders_Click", EventArgs.Empty);
                    Click(B, "buttonRefreshState_Click", EventArgs.Empty);
                    Find<RadioButton>(B, "radioButtonHeader3").Checked = true;
                    Click(B, "radioButtonHeader_Click", EventArgs.Empty);
                    // 16 points, one event, rising grid voltage over 300 V (4 points before it), logging the grid power
                    Find<NumericUpDown>(B, "numericUpDownTableSize").Value = 16;
                    Find<NumericUpDown>(B, "numericUpDownNumEvent").Value = 1;
                    Combo("comboBoxTrigType").SelectedIndex = 1;
                    Combo("comboBoxTrigIdx").SelectedIndex = 0;
                    Combo("comboBoxTrigMode").Text = "Single";
                    Combo("comboBoxTrigCond").Text = "Rising";
                    Find<NumericUpDown>(B, "numericUpDownPreTrig").Value = 4;
                    Find<NumericUpDown>(B, "numericUpDownTrigLevel").Value = 300;
                    Combo("comboBoxValueType00").SelectedIndex = 1;
                    Combo("comboBoxValueIdx00").SelectedIndex = 2;
                    for (int i = 1; i < 8; i++) Combo("comboBoxValueType0" + i).SelectedIndex = 5;
                    Click(B, "buttonInitHeader_Click", EventArgs.Empty);
                    // read back from the unit
                    Click(B, "buttonRefreshState_Click", EventArgs.Empty);
                    Click(B, "radioButtonHeader_Click", EventArgs.Empty);
                    return new[] { (string)Find<DataGridView>(B, "dataGridView1").Rows[3].Cells[1].Value, Find<NumericUpDown>(B, "numericUpDownTableSize").Value.ToString(),
                        Combo("comboBoxTrigIdx").Text, Combo("comboBoxTrigMode").Text, Combo("comboBoxTrigCond").Text, Find<NumericUpDown>(B, "numericUpDownPreTrig").Value.ToString(),
                        Find<NumericUpDown>(B, "numericUpDownTrigLevel").Value.ToString("0"), Combo("comboBoxValueIdx00").Text, Combo("comboBoxValueType01").Text };
                }
                finally
                {
                    // header 3 empty again (100 zero bytes written at 300), as the stand-in starts
                    AuroraComm.AuroraPort.BaudRate = 115200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.PROGRAMMING);
                    Array.Clear(AuroraComm.TX_DataBuffer, 0, 100);
                    AuroraComm.TXRX.SendAuroraMessage(4, 0x9F, AuroraComm.TX_DataBuffer, true, 3);
                    new byte[] { 1, 0, 1, 300 & 0xFF, 300 >> 8, 100, (byte)e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster }.CopyTo(AuroraComm.TX_DataBuffer, 0);
                    AuroraComm.TXRX.SendAuroraMessage(4, 0x9E, AuroraComm.TX_DataBuffer, true, 3);
                    AuroraComm.AuroraPort.BaudRate = 19200;
                    AuroraComm.PortConf.ChangeSerialMode(AuroraComm.SerialModes.NORMAL);
                    P.CloseUnit();
                }
            });
            // the stored header is marked initialized (0xFF) until a run
            Assert.Equal(new[] { "LogInit", "16", "1 - Grid voltage", "Single", "Rising", "4", "300", "3 - Grid power", "EndOfArray" }, Shown);
        }

        [Fact]
        public void EssNewReact_ListsTheCollectingListMeasuresAsTheUnitAnswersThem()
        {
            string[] Rows = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit();
                try
                {
                    // the BMS count comes from the POWERCOM device table, read by the Devices page's Refresh
                    TabControl Main = Find<TabControl>(W, "tabMain");
                    Main.SelectedTab = Find<TabPage>(W, "tabPOWERCOM_Devices");
                    Click(W, "butPOWERCOM_Devices_Refresh_Click", EventArgs.Empty);
                    Main.SelectedTab = Find<TabPage>(W, "tabMonitoring");
                    TabControl Sub = Find<TabControl>(W, "TabsubMonitoring");
                    Sub.SelectedTab = Find<TabPage>(W, "TabsubMonitoring_ESS_newReact");
                    DataGridView Grid = Find<DataGridView>(Within<Workspace_ESSNewReact>(Sub.SelectedTab).Single(), "gridESS");
                    return Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.Value))).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // CONF_files/ESS_Collecting_List.xml: three charger states, five DSP measures (command 59), rounded, three battery measures; the stand-in's grid is 230 V 50 Hz
            Assert.Equal(11, Rows.Length);
            Assert.Equal("Measure|Grid voltage|230", Rows[3]);
            Assert.Equal("Measure|Frequency|50", Rows[6]);
        }

        [Fact]
        public void DebugCore_SetsTheGroundFaultSettingsAndReadsThemBack()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit("INVERTER100005");
                try
                {
                    // the VARS tab reads the core's parameter list; the debug page made after it has its parameters
                    Find<TabControl>(W, "tabMain").SelectedTab = Find<TabPage>(W, "tabVARS");
                    Workspace_Debug_Core C = OpenDebugPage<Workspace_Debug_Core>(W, "tabDebug_Core");
                    NationalInstruments.UI.WindowsForms.Switch Riso = Find<NationalInstruments.UI.WindowsForms.Switch>(C, "switch_enable_RISO");
                    // the enable register as read: its R-ISO switch shows bit 0
                    Func<string> Read = () => Find<TextBox>(C, "textMinR_ISO_Read").Text + "|" + Find<ComboBox>(C, "combo_debugCore_GNDMode").SelectedIndex + "|" + Riso.Value;
                    Action<string, int> Set = (MinRiso, Mode) =>
                    {
                        Find<TextBox>(C, "textMinR_ISO").Text = MinRiso;
                        Find<ComboBox>(C, "combo_debugCore_GNDMode").SelectedIndex = Mode;
                        Click(C, "butSetup_GFI_Set_Click", EventArgs.Empty);
                        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Riso, new object[] { EventArgs.Empty });
                    };
                    string Before = Read();
                    // minimum R-ISO 75, grounding mode 6 (third), R-ISO measure switched off (bit 0 of 3328)
                    Set("75", 2);
                    string After = Read();
                    Set("50", 0);
                    return new[] { Before, After, Read() };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "50.000|0|True", "75.000|2|False", "50.000|0|True" }, Shown);
        }
    }
}
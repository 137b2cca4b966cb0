using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.Workspaces;
using RenviLin.Aurora;
using Xunit;

namespace QuadaTo.Tests
{
    /// <summary>The jobs of the grid-tied inverter workspace, opened by selecting the inverter in the unit tree.</summary>
    [Collection("Program")]
    public class GridTiedTests
    {
        private readonly RunningProgram P;

        public GridTiedTests(RunningProgram Program)
        {
            P = Program;
        }

        private T F<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static).GetValue(o);
        }

        private void Call(object o, string name, params object[] args)
        {
            o.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Selects inverter 2 in the unit tree, as a user does; returns the workspace frmMain opened.</summary>
        private Workspace_GridTied Open()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            if (Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
            Tree.SelectedNode = Tree.Nodes[0];
            Tree.SelectedNode = Tree.Nodes[0].Nodes.Find("INVERTER100002", false).Single();
            Panel Host = (Panel)P.Main.Controls.Find("panelWorkspace", true).Single();
            return (Workspace_GridTied)Host.Controls[0];
        }

        /// <summary>Back to the plant node: frmMain disposes the workspace.</summary>
        private void Close()
        {
            TreeView Tree = (TreeView)P.Main.Controls.Find("treeAuroraView", true).Single();
            Tree.SelectedNode = Tree.Nodes[0];
        }

        /// <summary>Lets the program's timers and the line run for a while, until Done holds.</summary>
        private static bool Until(Func<bool> Done, int Seconds)
        {
            DateTime End = DateTime.Now.AddSeconds(Seconds);
            while (!Done() && DateTime.Now < End) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
            return Done();
        }

        /// <summary>How many pixels of the graph, as painted, have about the colour of its first plot's line (white).</summary>
        private static int LinePixels(RenviLin.RenviLin_Graph Graph)
        {
            // (Mono's DrawToBitmap paints no child controls: the plot area itself is painted)
            using (System.Drawing.Bitmap Shot = new System.Drawing.Bitmap(Graph.Graph.Width, Graph.Graph.Height))
            {
                Graph.Graph.DrawToBitmap(Shot, new System.Drawing.Rectangle(0, 0, Shot.Width, Shot.Height));
                System.Drawing.Color Line = Graph.Graph.Plots[0].LineColor;
                int n = 0;
                for (int x = 0; x < Shot.Width; x++)
                    for (int y = 0; y < Shot.Height; y++)
                    {
                        System.Drawing.Color c = Shot.GetPixel(x, y);
                        // the white line, smoothed onto the black plot area, is a light grey
                        if (c.R == c.G && c.G == c.B && Math.Abs(c.R - Line.R) < 100) n++;
                    }
                return n;
            }
        }

        [Fact]
        public void Monitoring_InverterPage_ShowsTheUnitsMeasures()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabMonitoring");
                    F<TabControl>(W, "TabsubMonitoring").SelectedTab = F<TabPage>(W, "TabsubMonitoring_Inverter");
                    Until(() => F<TextBox>(W, "VAC").Text == "230.0", 15);
                    return new[] { "VAC", "FAC", "Vin1", "PAC" }.Select(n => F<Control>(W, n).Text)
                        .Concat(new[] { F<NationalInstruments.UI.WindowsForms.Tank>(W, "tankPower").Value.ToString("0") }).ToArray();
                }
                finally { Close(); }
            });
            // the stand-in's unit: 230 V, 50 Hz, input 1 at 380 V, (380 V * 8.2 A + 360 V * 7.9 A) * 0.97 out
            Assert.Equal(new[] { "230.0", "50.00", "380.0", "5781", "5781" }, Shown);
        }

        [Fact]
        public void ManufacturingData_Set_WritesTheWeekYearReadBackByTheScan()
        {
            Func<string, string, string> SetWY = (Week, Year) =>
            {
                Workspace_GridTied W = Open();
                F<TextBox>(W, "textSetSN").Text = "100002";
                F<TextBox>(W, "textSetPN").Text = "-3G97-";
                F<TextBox>(W, "textSetWeek").Text = Week;
                F<TextBox>(W, "textSetYear").Text = Year;
                Call(W, "butSetManufacturingData_Click", F<Button>(W, "butSetManufacturingData"), EventArgs.Empty);
                string WY = (string)AuroraData.UnitSearch.GetRackUnit("100002", AuroraData.UnitTypes.INVERTER)["WY"];
                Close();
                return WY;
            };
            int Before = P.Notices.Count;
            string Written = P.Run(() => SetWY("07", "26"));
            string Restored = P.Run(() => SetWY("25", "12"));
            Assert.Equal(new[] { "0726", "2512" }, new[] { Written, Restored });
            Assert.All(P.Notices.Skip(Before), n => Assert.StartsWith("OK", n));
        }

        [Fact]
        public void StatsCounters_WriteThenRefresh_ShowsTheWrittenCounter()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    ListView List = F<ListView>(W, "listStatsCounters");
                    Call(W, "butStatsCounters_Refresh_Click", null, EventArgs.Empty);
                    string Old = List.Items[0].SubItems[2].Text;
                    F<CheckBox>(W, "checkStatsCounters_WriteRAM").Checked = true;
                    F<CheckBox>(W, "checkStatsCounters_WriteChecked").Checked = false;
                    F<CheckBox>(W, "checkStatsCounters_WriteEEPROM").Checked = false;
                    List.Items[0].Text = "4321";
                    Call(W, "butStatsCounters_Write_Click", null, EventArgs.Empty);
                    List.Items[0].Text = "0";
                    Call(W, "butStatsCounters_Refresh_Click", null, EventArgs.Empty);
                    string Read = List.Items[0].SubItems[2].Text;
                    List.Items[0].Text = Old;
                    Call(W, "butStatsCounters_Write_Click", null, EventArgs.Empty);
                    return new[] { Read, List.Items[0].SubItems[1].Text };
                }
                finally { Close(); }
            });
            Assert.Equal(new[] { "4321", "ENERGY (today) Wh" }, Shown);
        }

        [Fact]
        public void EnergyBuffer_WriteThenRead_ShowsTheWrittenDays()
        {
            string[] Read = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    ListView List = F<ListView>(W, "listENE_Buffer");
                    ComboBox Buffer = F<ComboBox>(W, "comboStatistics_Buffer_Selection");
                    Buffer.SelectedItem = "Buffer_1_Int32";
                    for (int i = 0; i < 366; i++) List.Items[i].Text = (i * 10).ToString();
                    Call(W, "butENE_BufferWrite_Click", null, EventArgs.Empty);
                    Call(W, "butENE_BufferRead_Click", null, EventArgs.Empty);
                    return new[] { 0, 1, 300, 365 }.Select(d => List.Items[d].SubItems[2].Text).ToArray();
                }
                finally { Close(); }
            });
            Assert.Equal(new[] { "0", "10", "3000", "3650" }, Read);
        }

        [Fact]
        public void PowerGraph_Read_ListsAndPlotsTheUnitsPowerBuffer()
        {
            object[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    F<TabControl>(W, "tabStatsSections").SelectedTab = F<TabPage>(W, "tabPowerGraph");
                    RenviLin.RenviLin_Graph Graph = F<RenviLin.RenviLin_Graph>(W, "graphPower");
                    int Before = LinePixels(Graph);
                    Call(W, "butPowerGraph_Read_Click", null, EventArgs.Empty);
                    int After = LinePixels(Graph);
                    ListView List = F<ListView>(W, "listPowerGraph");
                    object[] Snap = new object[2];
                    typeof(NationalInstruments.UI.XYPlot).GetMethod("Snapshot", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Graph.Graph.Plots[0], Snap);
                    int Now = (int)(DateTime.Now.TimeOfDay.TotalSeconds / 1200);
                    return new object[] { List.Items[0].SubItems[1].Text, List.Items[Now].SubItems[1].Text,
                        string.Join(",", ((double[])Snap[1]).Select(y => y.ToString("0"))),
                        string.Join(",", List.Items.Cast<ListViewItem>().Select(it => it.SubItems[1].Text)),
                        F<TextBox>(W, "textPowerGraphDate").Text, After - Before };
                }
                finally { Close(); }
            });
            // the stand-in's unit has run at 5781 W since the day began; the plot holds the 72 values listed
            Assert.Equal("5781", Shown[0]);
            Assert.Equal("5781", Shown[1]);
            Assert.Equal(Shown[3], Shown[2]);
            Assert.Equal(DateTime.Now.ToLongDateString(), Shown[4]);
            // and the graph draws it: the plot's line now shows on the screen
            Assert.True((int)Shown[5] > 50, "line pixels drawn: " + Shown[5]);
        }

        [Fact]
        public void AlarmsLog_SwitchToAllUnits_ReadsTheLogOfEveryUnit()
        {
            int Before = P.Notices.Count;
            bool[] Switch = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabEventLog");
                    NationalInstruments.UI.WindowsForms.Switch AllUnits = F<NationalInstruments.UI.WindowsForms.Switch>(W, "switchEventLog_Mode");
                    bool Was = AllUnits.Value;
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AllUnits, new object[] { EventArgs.Empty });
                    Call(W, "butReadAlarmsLog_Click", null, EventArgs.Empty);
                    return new[] { Was, AllUnits.Value };
                }
                finally { Close(); }
            });
            Assert.Equal(new[] { false, true }, Switch);
            // the stand-in's units have had no alarm: each unit's log is read and found empty
            string[] Units = P.Run(() => ((System.Data.DataTable)AuroraData.rackTable.Rows[0]["Inverters"]).Rows.Cast<System.Data.DataRow>().Select(r => (string)r["SN"]).ToArray());
            Assert.Contains("100003", Units);
            Assert.Equal(Units, P.Notices.Skip(Before).Select(n => n.Substring(n.IndexOf(':') + 2, 6)).ToArray());
        }

        [Fact]
        public void EnergyBuffer_LoadAndSaveXlsx_RotatesTheBufferAroundItsDayPointer()
        {
            // a folder kept between runs: the file dialogs start in the folder of the last one
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName, Tag = "gt_ene_" + Guid.NewGuid().ToString("N") + "_";
            try
            {
                // a buffer file: the days, oldest last, in column A; the day pointer (2) beside the chosen cell A1
                string Loaded = System.IO.Path.Combine(Dir, Tag + "load.xlsx"), Saved = System.IO.Path.Combine(Dir, Tag + "save.xlsx");
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook())
                {
                    ClosedXML.Excel.IXLWorksheet Sheet = Book.Worksheets.Add("Sheet1");
                    for (int r = 1; r <= 366; r++) Sheet.Cell("A" + r).Value = 1000 + r;
                    Sheet.Cell("B1").Value = 2;
                    Book.SaveAs(Loaded);
                }
                string[] Shown = P.Run(() =>
                {
                    Workspace_GridTied W = Open();
                    try
                    {
                        F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                        ListView List = F<ListView>(W, "listENE_Buffer");
                        F<TextBox>(W, "textEneBuffer_XlsRow").Text = "1";
                        F<TextBox>(W, "textEneBuffer_XlsColumn").Text = "A";
                        P.FileAnswers.Enqueue(Loaded);
                        Call(W, "butLoadEneBufferFromXls_Click", null, EventArgs.Empty);
                        F<TextBox>(W, "textEneBuffer_XlsRow_Save").Text = "1";
                        F<TextBox>(W, "textEneBuffer_XlsColumn_Save").Text = "A";
                        P.FileAnswers.Enqueue(Saved);
                        Call(W, "butSaveEneBufferOnXls_Click", null, EventArgs.Empty);
                        return new[] { 2, 1, 0, 365, 3 }.Select(d => List.Items[d].Text).Concat(new[] { (List.Items[2].BackColor == System.Drawing.Color.Red).ToString() }).ToArray();
                    }
                    finally { Close(); }
                });
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1366", "True" }, Shown);
                // the saved file lists the days from the pointer back, then from the last day down
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook(Saved))
                {
                    ClosedXML.Excel.IXLWorksheet Sheet = Book.Worksheet(1);
                    Assert.Equal(new[] { "3", "2", "1", "366", "4" }, new[] { 1, 2, 3, 4, 366 }.Select(r => Sheet.Cell("B" + r).GetString()).ToArray());
                }
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }

        [Fact]
        public void InitEnergy_SetsTheTotalEnergyCounterShownByTheStatistics()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    ListView List = F<ListView>(W, "listStatsCounters");
                    Func<string, string> Init = Value =>
                    {
                        F<CheckBox>(W, "checkInitEnergy_TOT").Checked = true;
                        F<CheckBox>(W, "checkInitEnergy_PAR").Checked = false;
                        F<TextBox>(W, "textInitEnergy_TOT").Text = Value;
                        P.Answers.Enqueue(DialogResult.Yes);
                        Call(W, "butInitEnergy_Click", null, EventArgs.Empty);
                        Call(W, "butStatsCounters_Refresh_Click", null, EventArgs.Empty);
                        return List.Items[4].SubItems[2].Text;
                    };
                    Call(W, "butStatsCounters_Refresh_Click", null, EventArgs.Empty);
                    string Old = List.Items[4].SubItems[2].Text;
                    return new[] { Init("123456"), Init(Old), Old };
                }
                finally { Close(); }
            });
            // counter 4 of the slot (the one the field reset re-inits as total energy) holds the value, then the old one again
            Assert.Equal(new[] { "123456", Shown[2] }, Shown.Take(2).ToArray());
        }

        [Fact]
        public void VarsLog_Read_ListsTheVariableJustWritten()
        {
            string[][] Rows = P.Run(() =>
            {
                Workspace_GridTied W = Open();
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabEventLog");
                    ListView List = F<ListView>(W, "listVarsLog");
                    // the DC channel cut-off enable (224), written as the setup does, then put back
                    System.Data.DataRow Unit = AuroraData.UnitSearch.GetRackUnit("100002", AuroraData.UnitTypes.INVERTER);
                    AuroraComm.GetValues.GetInt16Result Old = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(Unit, 224);
                    MethodInfo SetVar = W.GetType().GetMethod("SetVar", BindingFlags.NonPublic | BindingFlags.Instance);
                    SetVar.Invoke(W, new object[] { (byte)224, 1f, false, false, false });
                    Call(W, "butReadVarsLog_Click", null, EventArgs.Empty);
                    string[][] Read = List.Items.Cast<ListViewItem>().Select(it => new[] { it.Text, it.SubItems[1].Text }).ToArray();
                    SetVar.Invoke(W, new object[] { (byte)224, (float)Old.Int16Value, false, false, false });
                    return Read;
                }
                finally { Close(); }
            });
            Assert.Contains(new[] { "100002", "224" }, Rows);
        }
    }
}

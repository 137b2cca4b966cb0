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
    /// <summary>The jobs of the grid-tied inverter workspace, opened by selecting the inverter in the unit tree.</summary>
    [Collection("Program")]
    public class GridTiedTests
    {
        private readonly RunningProgram P;

        public GridTiedTests(RunningProgram Program)
        {
            P = Program;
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
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabMonitoring");
                    F<TabControl>(W, "TabsubMonitoring").SelectedTab = F<TabPage>(W, "TabsubMonitoring_Inverter");
                    Until(() => F<TextBox>(W, "VAC").Text == "230.0", 15);
                    return new[] { "VAC", "FAC", "Vin1", "PAC" }.Select(n => F<Control>(W, n).Text)
                        .Concat(new[] { F<NationalInstruments.UI.WindowsForms.Tank>(W, "tankPower").Value.ToString("0") }).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's unit: 230 V, 50 Hz, input 1 at 380 V, (380 V * 8.2 A + 360 V * 7.9 A) * 0.97 out
            Assert.Equal(new[] { "230.0", "50.00", "380.0", "5781", "5781" }, Shown);
        }

        [Fact]
        public void ManufacturingData_Set_WritesTheWeekYearReadBackByTheScan()
        {
            Func<string, string, string> SetWY = (Week, Year) =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabSetID");
                F<TextBox>(W, "textSetSN").Text = "100002";
                F<TextBox>(W, "textSetPN").Text = "-3G97-";
                F<TextBox>(W, "textSetWeek").Text = Week;
                F<TextBox>(W, "textSetYear").Text = Year;
                Click(W, "butSetManufacturingData_Click", null, F<Button>(W, "butSetManufacturingData"));
                string WY = (string)AuroraData.UnitSearch.GetRackUnit("100002", AuroraData.UnitTypes.INVERTER)["WY"];
                P.CloseUnit();
                return WY;
            };
            int Before = P.Notices.Count;
            string Written = P.Run(() => SetWY("07", "26"));
            string Restored = P.Run(() => SetWY("25", "12"));
            Assert.Equal(new[] { "0726", "2512" }, new[] { Written, Restored });
            Assert.All(P.Notices.Skip(Before), n => Assert.StartsWith("OK", n));
            // a part number shorter than six characters is refused before the SN is written
            Before = P.Notices.Count;
            P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabSetID");
                    F<TextBox>(W, "textSetSN").Text = "100002";
                    F<TextBox>(W, "textSetPN").Text = "3G97";
                    Click(W, "butSetManufacturingData_Click", null, F<Button>(W, "butSetManufacturingData"));
                    return 0;
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "ERROR: Invalid SN, PN or WY!" }, P.Notices.Skip(Before).ToArray());
        }

        [Fact]
        public void StatsCounters_WriteThenRefresh_ShowsTheWrittenCounter()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    ListView List = F<ListView>(W, "listStatsCounters");
                    Click(W, "butStatsCounters_Refresh_Click");
                    string Old = List.Items[0].SubItems[2].Text;
                    F<CheckBox>(W, "checkStatsCounters_WriteRAM").Checked = true;
                    F<CheckBox>(W, "checkStatsCounters_WriteChecked").Checked = false;
                    F<CheckBox>(W, "checkStatsCounters_WriteEEPROM").Checked = false;
                    List.Items[0].Text = "4321";
                    Click(W, "butStatsCounters_Write_Click");
                    List.Items[0].Text = "0";
                    // without the stored memory readout the unit is taken out of service mode all the same
                    F<CheckBox>(W, "checkStatsCounters_ReadEEPROM").Checked = false;
                    Click(W, "butStatsCounters_Refresh_Click");
                    string Read = List.Items[0].SubItems[2].Text;
                    bool Service = InServiceMode(W);
                    F<CheckBox>(W, "checkStatsCounters_ReadEEPROM").Checked = true;
                    List.Items[0].Text = Old;
                    Click(W, "butStatsCounters_Write_Click");
                    return new[] { Read, List.Items[0].SubItems[1].Text, Service.ToString() };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "4321", "ENERGY (today) Wh", "False" }, Shown);
        }

        [Fact]
        public void EnergyBuffer_WriteThenRead_ShowsTheWrittenDays()
        {
            string[] Read = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    F<TabControl>(W, "tabStatsSections").SelectedTab = F<TabPage>(W, "tabENE_Buffer");
                    ListView List = F<ListView>(W, "listENE_Buffer");
                    ComboBox Buffer = F<ComboBox>(W, "comboStatistics_Buffer_Selection");
                    Buffer.SelectedItem = "Buffer_1_Int32";
                    for (int i = 0; i < 366; i++) List.Items[i].Text = (i * 10).ToString();
                    Click(W, "butENE_BufferWrite_Click");
                    Click(W, "butENE_BufferRead_Click");
                    return new[] { 0, 1, 300, 365 }.Select(d => List.Items[d].SubItems[2].Text).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "0", "10", "3000", "3650" }, Read);
        }

        [Fact]
        public void PowerGraph_Read_ListsAndPlotsTheUnitsPowerBuffer()
        {
            object[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    F<TabControl>(W, "tabStatsSections").SelectedTab = F<TabPage>(W, "tabPowerGraph");
                    RenviLin.RenviLin_Graph Graph = F<RenviLin.RenviLin_Graph>(W, "graphPower");
                    int Before = LinePixels(Graph);
                    Click(W, "butPowerGraph_Read_Click");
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
                finally { P.CloseUnit(); }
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
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabEventLog");
                    NationalInstruments.UI.WindowsForms.Switch AllUnits = F<NationalInstruments.UI.WindowsForms.Switch>(W, "switchEventLog_Mode");
                    bool Was = AllUnits.Value;
                    typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(AllUnits, new object[] { EventArgs.Empty });
                    Click(W, "butReadAlarmsLog_Click");
                    return new[] { Was, AllUnits.Value };
                }
                finally { P.CloseUnit(); }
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
                    Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                    try
                    {
                        F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                        F<TabControl>(W, "tabStatsSections").SelectedTab = F<TabPage>(W, "tabENE_Buffer");
                        ListView List = F<ListView>(W, "listENE_Buffer");
                        F<TextBox>(W, "textEneBuffer_XlsRow").Text = "1";
                        F<TextBox>(W, "textEneBuffer_XlsColumn").Text = "A";
                        P.FileAnswers.Enqueue(Loaded);
                        Click(W, "butLoadEneBufferFromXls_Click");
                        F<TextBox>(W, "textEneBuffer_XlsRow_Save").Text = "1";
                        F<TextBox>(W, "textEneBuffer_XlsColumn_Save").Text = "A";
                        P.FileAnswers.Enqueue(Saved);
                        Click(W, "butSaveEneBufferOnXls_Click");
                        return new[] { 2, 1, 0, 365, 3 }.Select(d => List.Items[d].Text).Concat(new[] { (List.Items[2].BackColor == System.Drawing.Color.Red).ToString() }).ToArray();
                    }
                    finally { P.CloseUnit(); }
                });
                Assert.Equal(new[] { "1001", "1002", "1003", "1004", "1366", "True" }, Shown);
                // the saved file lists the days from the pointer back, then from the last day down
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook(Saved))
                {
                    ClosedXML.Excel.IXLWorksheet Sheet = Book.Worksheet(1);
                    Assert.Equal(new[] { "2", "1", "0", "365", "3" }, new[] { 1, 2, 3, 4, 366 }.Select(r => Sheet.Cell("B" + r).GetString()).ToArray());
                }
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }

        [Fact]
        public void EnergyBuffer_SavedXlsx_LoadsBackIntoTheSameRows()
        {
            string Saved = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "gt_ene_" + Guid.NewGuid().ToString("N") + ".xlsx");
            try
            {
                string[][] Days = P.Run(() =>
                {
                    Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                    try
                    {
                        F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                        F<TabControl>(W, "tabStatsSections").SelectedTab = F<TabPage>(W, "tabENE_Buffer");
                        ListView List = F<ListView>(W, "listENE_Buffer");
                        // a column of every row, and the day pointer's row (the red one)
                        Func<int, string[]> Rows = Column => List.Items.Cast<ListViewItem>().Select(it => it.SubItems[Column].Text).ToArray();
                        Func<string> Pointer = () => List.Items.Cast<ListViewItem>().Single(it => it.BackColor == System.Drawing.Color.Red).Index.ToString();
                        F<ComboBox>(W, "comboStatistics_Buffer_Selection").SelectedItem = "Buffer_1_Int32";
                        for (int i = 0; i < 366; i++) List.Items[i].Text = (5000 + i).ToString();
                        Click(W, "butENE_BufferWrite_Click");
                        Click(W, "butENE_BufferRead_Click");
                        string[] Read = Rows(2);
                        string Before = Pointer();
                        F<TextBox>(W, "textEneBuffer_XlsRow_Save").Text = F<TextBox>(W, "textEneBuffer_XlsRow").Text = "1";
                        F<TextBox>(W, "textEneBuffer_XlsColumn_Save").Text = F<TextBox>(W, "textEneBuffer_XlsColumn").Text = "A";
                        P.FileAnswers.Enqueue(Saved);
                        Click(W, "butSaveEneBufferOnXls_Click");
                        for (int i = 0; i < 366; i++) List.Items[i].Text = "0";
                        P.FileAnswers.Enqueue(Saved);
                        Click(W, "butLoadEneBufferFromXls_Click");
                        return new[] { Read, Rows(0), new[] { Before, Pointer() } };
                    }
                    finally { P.CloseUnit(); }
                });
                // each day read, saved and loaded back as the day to write of its own row, the pointer on its row
                Assert.Equal("5365", Days[0][365]);
                Assert.Equal(Days[0], Days[1]);
                Assert.Equal(Days[2][0], Days[2][1]);
            }
            finally { System.IO.File.Delete(Saved); }
        }

        [Fact]
        public void InitEnergy_SetsTheTotalEnergyCounterShownByTheStatistics()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabStats");
                    ListView List = F<ListView>(W, "listStatsCounters");
                    TabControl Sections = F<TabControl>(W, "tabStatsSections");
                    Func<string, string> Init = Value =>
                    {
                        Sections.SelectedTab = F<TabPage>(W, "tabInitEnergy");
                        F<CheckBox>(W, "checkInitEnergy_TOT").Checked = true;
                        F<CheckBox>(W, "checkInitEnergy_PAR").Checked = false;
                        F<TextBox>(W, "textInitEnergy_TOT").Text = Value;
                        P.Answers.Enqueue(DialogResult.Yes);
                        Click(W, "butInitEnergy_Click");
                        Sections.SelectedTab = F<TabPage>(W, "tabCounters");
                        Click(W, "butStatsCounters_Refresh_Click");
                        return List.Items[4].SubItems[2].Text;
                    };
                    Click(W, "butStatsCounters_Refresh_Click");
                    string Old = List.Items[4].SubItems[2].Text;
                    return new[] { Init("123456"), Init(Old), Old };
                }
                finally { P.CloseUnit(); }
            });
            // counter 4 of the slot (the one the field reset re-inits as total energy) holds the value, then the old one again
            Assert.Equal(new[] { "123456", Shown[2] }, Shown.Take(2).ToArray());
        }

        [Fact]
        public void VarsLog_Read_ListsTheVariableJustWritten()
        {
            string[][] Rows = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabEventLog");
                    F<TabControl>(W, "tabEventLogSections").SelectedTab = F<TabPage>(W, "tabVarsLog");
                    ListView List = F<ListView>(W, "listVarsLog");
                    // the DC channel cut-off enable (224), written as the setup does, then put back
                    System.Data.DataRow Unit = AuroraData.UnitSearch.GetRackUnit("100002", AuroraData.UnitTypes.INVERTER);
                    AuroraComm.GetValues.GetInt16Result Old = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(Unit, 224);
                    MethodInfo SetVar = W.GetType().GetMethod("SetVar", BindingFlags.NonPublic | BindingFlags.Instance);
                    SetVar.Invoke(W, new object[] { (byte)224, 1f, false, false, false });
                    Click(W, "butReadVarsLog_Click");
                    string[][] Read = List.Items.Cast<ListViewItem>().Select(it => new[] { it.Text, it.SubItems[1].Text }).ToArray();
                    SetVar.Invoke(W, new object[] { (byte)224, (float)Old.Int16Value, false, false, false });
                    return Read;
                }
                finally { P.CloseUnit(); }
            });
            Assert.Contains(new[] { "100002", "224" }, Rows);
        }

        /// <summary>
        /// Every unit of the rack, of any model: the 10-min average grid voltage (69: tenths on single-phase units, whole
        /// volts on three-phase ones) written to all units is in each unit's log as the value written. A log file of the
        /// three-column layout, loaded, saves and loads back as it was shown.
        /// </summary>
        [Fact]
        public void VarsLog_AllUnits_EachUnitsValueInItsOwnModelsScale_OlderFileSavesBack()
        {
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName;
            string Old = System.IO.Path.Combine(Dir, "vl_" + Guid.NewGuid().ToString("N") + ".xml"), Saved = Old.Replace("vl_", "vls_");
            System.IO.File.WriteAllText(Old, "<DocumentElement><ALARMS><Var_Num>69</Var_Num><Time_String>01/02/2000 00:00:00</Time_String><Var_Value>2530</Var_Value></ALARMS></DocumentElement>");
            string[][] Rows = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                NationalInstruments.UI.WindowsForms.Switch AllUnits = null;
                try
                {
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabEventLog");
                    F<TabControl>(W, "tabEventLogSections").SelectedTab = F<TabPage>(W, "tabVarsLog");
                    AllUnits = F<NationalInstruments.UI.WindowsForms.Switch>(W, "switchEventLog_Mode");
                    ListView List = F<ListView>(W, "listVarsLog");
                    MethodInfo SetVar = W.GetType().GetMethod("SetVar", BindingFlags.NonPublic | BindingFlags.Instance);
                    SetVar.Invoke(W, new object[] { (byte)69, 253f, false, true, false });
                    AllUnits.Value = true;
                    F<CheckBox>(W, "checkEventLog_RestrictSetupOnlyToSameModels").Checked = false;
                    Click(W, "butReadVarsLog_Click");
                    string[][] Read = List.Items.Cast<ListViewItem>().Where(it => it.SubItems[1].Text == "69").Select(it => new[] { it.Text, it.SubItems[4].Text }).ToArray();
                    SetVar.Invoke(W, new object[] { (byte)69, 0f, false, true, false });
                    Func<string> Shown = () => string.Join("|", List.Items.Cast<ListViewItem>().Select(it => it.Text + " " + it.SubItems[1].Text + " " + it.SubItems[2].Text));
                    P.FileAnswers.Enqueue(Old);
                    Click(W, "butLoadVarsLogFromXml_Click");
                    string Loaded = Shown();
                    P.FileAnswers.Enqueue(Saved);
                    Click(W, "butSaveVarsLogToXml_Click");
                    List.Items.Clear();
                    P.FileAnswers.Enqueue(Saved);
                    Click(W, "butLoadVarsLogFromXml_Click");
                    return Read.Concat(new[] { new[] { Loaded, Shown() } }).ToArray();
                }
                finally { if (AllUnits != null) AllUnits.Value = false; P.CloseUnit(); }
            });
            Assert.Contains(new[] { "100002", "253.000" }, Rows);
            Assert.Contains(new[] { "100004", "253.000" }, Rows);
            Assert.Equal(new[] { "69 01/02/2000 00:00:00 2530", "69 01/02/2000 00:00:00 2530" }, Rows.Last());
        }

        [Fact]
        public void AlarmProfiles_ReadForTheAlarmsOfAWorkbook_AreWrittenIntoItsMarkedCells()
        {
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName;
            string List = System.IO.Path.Combine(Dir, "gt_al_" + Guid.NewGuid().ToString("N") + ".xlsx"), Written = System.IO.Path.Combine(Application.StartupPath, "Alarm_List.xlsx");
            try
            {
                // the alarm numbers in column A under a header, up to the row before the last; the cells to fill marked Accent5
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook())
                {
                    ClosedXML.Excel.IXLWorksheet Sheet = Book.Worksheets.Add("Alarm List");
                    Sheet.Cell("A1").Value = "Alarm"; Sheet.Cell("F1").Value = "Profile";
                    Sheet.Cell("A2").Value = 5; Sheet.Cell("A3").Value = 9; Sheet.Cell("A4").Value = "-";
                    foreach (string c in new[] { "D2", "E2", "D3" }) Sheet.Cell(c).Style.Fill.BackgroundColor = ClosedXML.Excel.XLColor.FromTheme(ClosedXML.Excel.XLThemeColor.Accent5);
                    Book.SaveAs(List);
                }
                int Before = P.Notices.Count;
                P.Run(() =>
                {
                    Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                    try
                    {
                        ShowDebugPage(W, "tabDebug_SimulateAlarm");
                        // alarm 5's profile as the set button writes it: its code E007 (fields 0 and 1), then a value
                        Action<int, string> SetField = (Field, Value) =>
                        {
                            F<TextBox>(W, "textDebug_AlarmProfile_Code").Text = "5";
                            F<ComboBox>(W, "comboDebug_AlarmProfile_Field").SelectedIndex = Field;
                            F<TextBox>(W, "textDebug_AlarmProfile_FieldValue").Text = Value;
                            Click(W, "butDebug_AlarmProfile_Set_Click");
                        };
                        SetField(0, "69"); SetField(1, "7"); SetField(2, "3");
                        P.FileAnswers.Enqueue(List);
                        Click(W, "button_selectfileal_Click");
                        Click(W, "button_getalarmprofile_Click");
                        Click(W, "button_writealarmprofilesonfile_Click");
                        SetField(0, "0"); SetField(1, "0"); SetField(2, "0");
                        return 0;
                    }
                    finally { P.CloseUnit(); }
                });
                using (ClosedXML.Excel.XLWorkbook Book = new ClosedXML.Excel.XLWorkbook(Written))
                {
                    ClosedXML.Excel.IXLWorksheet Sheet = Book.Worksheet("Alarm List");
                    // alarm 9 has no profile: its code "0000" is kept as Excel keeps a text that reads as a number
                    Assert.Equal(new[] { "E007", "3", "0", "" }, new[] { "D2", "E2", "D3", "E3" }.Select(c => Sheet.Cell(c).GetString()).ToArray());
                }
                Assert.Empty(P.Notices.Skip(Before));
            }
            finally { System.IO.File.Delete(List); System.IO.File.Delete(Written); }
        }

        [Fact]
        public void SdUpdate_PageShowsTheUnitsCardAndUpdateState()
        {
            int Before = P.Notices.Count;
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied W = P.OpenUnit(ThroughPlant: true);
                try
                {
                    ShowDebugPage(W, "tabDebug_SD_Update");
                    string[] Boxes = { "textDebug_SD_Card_State", "textDebug_SD_Update_TotalTargets", "textDebug_SD_Update_ProcessedTargets", "textDebug_SD_Update_State" };
                    Until(() => Boxes.All(b => F<TextBox>(W, b).Text != ""), 10);
                    Click(W, "butDebug_SD_Update_LaunchUpdate_Click");
                    Click(W, "butDebug_SD_Update_RefuseUpdate_Click");
                    Click(W, "butDebug_SD_Update_ResetUpdate_Click");
                    return Boxes.Select(b => F<TextBox>(W, b).Text).ToArray();
                }
                finally
                {
                    P.CloseUnit();
                    // the monitoring pass under way ends before the next job uses the line
                    System.Threading.Thread Pass = F<System.Threading.Thread>(W, "Debug_SD_Update_Monitoring_Thread");
                    Until(() => Pass == null || !Pass.IsAlive, 5);
                }
            });
            // the stand-in's unit has no card: idle, no targets, no update
            Assert.Equal(new[] { "Idle", "0", "0", "Invalid" }, Shown);
            Assert.Empty(P.Notices.Skip(Before));
        }

        [Fact]
        public void ProgramTib_WritesTheFileIntoTheUnitsFlashAndLaunchesTheUpdate()
        {
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName, Tag = "gt_tib_" + Guid.NewGuid().ToString("N") + "_";
            try
            {
                byte[] Tib = Enumerable.Range(0, 1024).Select(i => (byte)(i * 13 + 1)).ToArray();
                string File = System.IO.Path.Combine(Dir, Tag + "a.tib"), Down = System.IO.Path.Combine(Dir, Tag + "down.ben");
                System.IO.File.WriteAllBytes(File, Tib);
                int Before = P.Notices.Count;
                P.Run(() =>
                {
                    // the three-phase unit, at an address no other test writes
                    Workspace_GridTied W = P.OpenUnit("INVERTER100004", ThroughPlant: true);
                    try
                    {
                        ShowDebugPage(W, "tabDebug_ProgramTIB");
                        F<TextBox>(W, "textDebug_ProgramTIB_FlashAddress").Text = "30000";
                        P.FileAnswers.Enqueue(File);
                        P.Answers.Enqueue(DialogResult.Yes);
                        Click(W, "butDebug_ProgramTIB_Start_Click");
                        // read back as the flash access page reads the unit's flash
                        ShowDebugPage(W, "tabDebug_FlashAccess");
                        F<TextBox>(W, "textDebug_FlashAccess_Offset").Text = "30000";
                        F<TextBox>(W, "textDebug_FlashAccess_Size").Text = "400";
                        F<CheckBox>(W, "checkDebug_FlashAccess_UseFileSize").Checked = false;
                        P.FileAnswers.Enqueue(Down);
                        Click(W, "butDebug_FlashAccess_Download_Click");
                        return 0;
                    }
                    finally { P.CloseUnit(); }
                });
                Assert.Equal(Tib, System.IO.File.ReadAllBytes(Down));
                Assert.Equal("COMPLETED: Do you wish to launch update?", P.Notices.Skip(Before).First());
                Assert.DoesNotContain(P.Notices.Skip(Before), n => n.StartsWith("ERROR"));
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }
    }
}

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
    /// The remaining jobs of the grid-tied workspace (problems, central ID page, wind table, autotest, data logger, EEPROM
    /// images, flash and backups, debug tab) against the stand-in; the workspace is opened as the unit tree opens it.
    /// </summary>
    [Collection("Program")]
    public class GridTiedDebugTests
    {
        private readonly RunningProgram P;

        public GridTiedDebugTests(RunningProgram Program)
        {
            P = Program;
        }

        [Fact]
        public void Problems_ShowTheUnitsStateAndAlarm_InEveryWorkspace()
        {
            int Before = P.Notices.Count;
            string[][] Shown = P.Run(() =>
            {
                string[][] Seen = new string[2][];
                for (int n = 0; n < 2; n++)
                {
                    Workspace_GridTied G = P.OpenUnit();
                    try
                    {
                        F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabMonitoring");
                        F<TabControl>(G, "TabsubMonitoring").SelectedTab = F<TabPage>(G, "TabsubMonitoring_Problems");
                        DataGridView Grid = F<DataGridView>(G, "grid_problems");
                        Seen[n] = Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "=" + r.Cells["CH_Status"].Value + "/" + r.Cells["CH_Status"].Style.BackColor.Name).ToArray();
                    }
                    finally { P.CloseUnit(); }
                }
                return Seen;
            });
            Assert.Equal(new[] { "Alarm= OK ; /White", "Global state= Run ; /White" }, Shown[0]);
            Assert.Equal(Shown[0], Shown[1]);
            Assert.Empty(P.Notices.Skip(Before));
        }

        [Fact]
        public void IdCentral_ShowsTheUnitsIdentity()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabSetID_Central");
                    return new[] { "textSetSN_Central", "textSetPN_Central", "textSetRACKSN_Central", "textSetRACKPN_Central", "textSetWeek_Central", "textSetYear_Central", "textSetRackNumber_Central" }
                        .Select(b => F<TextBox>(G, b).Text).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "100002", "-3G97-", "XXXXXX", "", "25", "12", "0" }, Shown);
        }

        [Fact]
        public void WindTable_WriteThenRead_ShowsThePointsAndTheUnitsSlopes()
        {
            int Before = P.Notices.Count;
            string[][] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabWindTable");
                    F<CheckBox>(G, "checkSet_WindTablePars").Checked = false;
                    DataGridView Grid = F<DataGridView>(G, "gridWIND_TABLE");
                    // three points, the third marked as the last one
                    string[][] Points = { new[] { "100.00", "0" }, new[] { "200.00", "50" }, new[] { "300.00", "1050" } };
                    for (int i = 0; i < 3; i++) { Grid.Rows[i].Cells[1].Value = Points[i][0]; Grid.Rows[i].Cells[2].Value = Points[i][1]; }
                    DataGridViewCheckBoxCell Last = (DataGridViewCheckBoxCell)Grid.Rows[2].Cells[5];
                    Last.Value = Last.TrueValue;
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(G, "butWIND_TABLE_Write_Click");
                    for (int i = 0; i < 16; i++) { Grid.Rows[i].Cells[1].Value = "0.00"; Grid.Rows[i].Cells[2].Value = "0"; }
                    Click(G, "butWIND_TABLE_Read_Click");
                    return Enumerable.Range(0, 4).Select(i => Enumerable.Range(1, 5).Select(c => Grid.Rows[i].Cells[c].Value.ToString()).ToArray()).ToArray();
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "100.00", "0", "0.50", "-50.00", "0" }, Shown[0]);
            Assert.Equal(new[] { "200.00", "50", "10.00", "-1950.00", "0" }, Shown[1]);
            Assert.Equal(new[] { "300.00", "1050", "0.00", "0.00", "1" }, Shown[2]);
            Assert.Equal(new[] { "0.00", "0", "0.00", "0.00", "0" }, Shown[3]);
            Assert.Empty(P.Notices.Skip(Before + 1));
        }

        [Fact]
        public void Autotest_RunsTheChosenTestUntilItsReportAndResets()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_Autotest");
                    DataGridView Grid = F<DataGridView>(G, "gridAutotest");
                    F<ComboBox>(G, "comboAutotest_Type").SelectedIndex = 1;
                    P.Answers.Enqueue(DialogResult.Yes);
                    Click(G, "butAutotest_Start_Click");
                    string During = (string)Grid.Rows[1].Cells[1].Value + "/" + Grid.Rows[1].Cells[1].Style.BackColor.Name;
                    // the report shows once the unit ends the test
                    Until(() => ((Control)Field(G, "groupAutotest_Report")).Visible, 10);
                    string Report = F<Label>(G, "labelAutotest_Result").Text + "/" + (string)Grid.Rows[1].Cells[1].Value;
                    Click(G, "butAutotest_Reset_Click");
                    return new[] { During, Report, System.Text.RegularExpressions.Regex.Replace(F<Label>(G, "labelAutotest_Time").Text, "[0-9]", "9"), (string)Grid.Rows[1].Cells[1].Value };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "Idle/Yellow", "OK/OK", "99/99/9999 - 99:99:99", "Idle" }, Shown);
        }

        [Fact]
        public void DataLogger_LogsTheLoadedCommandsIntoTheChosenFile()
        {
            // a folder kept between runs: the file dialogs start in the folder of the last one
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName, Tag = "gt_log_" + Guid.NewGuid().ToString("N") + "_";
            try
            {
                // two commands: the grid voltage measure (59, 1) as a float at 2, the state reply (50) as it comes
                string Config = System.IO.Path.Combine(Dir, Tag + "config.txt"), Log = System.IO.Path.Combine(Dir, Tag + "log.txt"), Saved = System.IO.Path.Combine(Dir, Tag + "saved.txt");
                System.IO.File.WriteAllText(Config, "Grid voltage;9;59;1;0;0;0;0;0;true;;;2;Float;BigEndian;\r\nState;9;50;0;0;0;0;0;0;true;;;0;AllBuffer;BigEndian;\r\n");
                string[] Rows = P.Run(() =>
                {
                    Workspace_GridTied G = P.OpenUnit();
                    try
                    {
                        F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabDataLogger");
                        P.FileAnswers.Enqueue(Config);
                        Click(G, "buttonDataLogger_Load_Click");
                        F<RadioButton>(G, "radioDataLogger_TxtFile").Checked = true;
                        P.FileAnswers.Enqueue(Log);
                        Click(G, "buttonDataLogger_SelectFile_Click");
                        F<CheckBox>(G, "checkDataLogger_MaxSamples").Checked = true;
                        F<TextBox>(G, "textDataLogger_SamplesNum").Text = "2";
                        F<TextBox>(G, "textDataLogger_Period").Text = "100";
                        Click(G, "buttonDataLogger_StartStopLogging_Click");
                        Until(() => !F<bool>(G, "b_DataLogger_IsThereADataLoggingSessionActive"), 10);
                        P.FileAnswers.Enqueue(Saved);
                        Click(G, "buttonDataLogger_Save_Click", Sender: G);
                        Click(G, "buttonDataLogger_ClearFile_Click");
                        // loaded at factory level, the grid's menu adds rows: delay rows added until the table is longer than the
                        // grid shows each fill their own new row
                        AccessLevel.AccessLevel_Type Was = AccessLevel.UnitWorkspace_AccessLevel;
                        string[] Names;
                        try
                        {
                            AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;
                            P.FileAnswers.Enqueue(Config);
                            Click(G, "buttonDataLogger_Load_Click");
                            for (int i = 0; i < 30; i++) Click(G, "toolStripMenuItem_AddDelayRow_s_Click");
                            Names = F<DataGridView>(G, "gridDataLogger").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value).ToArray();
                        }
                        finally { AccessLevel.UnitWorkspace_AccessLevel = Was; }
                        P.FileAnswers.Enqueue(Config);
                        Click(G, "buttonDataLogger_Load_Click");
                        F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabMonitoring");
                        return Names;
                    }
                    finally { P.CloseUnit(); }
                });
                // one line a sample: value and reply time of each command (the unit's address put in by the load)
                string Time = "[0-9]{2}:[0-9]{2}:[0-9]{2}:[0-9]{3}";
                Assert.All(new[] { 0, 1 }, i => Assert.Matches("^230.000;" + Time + ";0 6 2 2 2 0;" + Time + ";$", System.IO.File.ReadAllLines(Log)[i]));
                Assert.Equal(2, System.IO.File.ReadAllLines(Log).Length);
                Assert.Matches("^Grid voltage;2;59;1;0;0;0;0;0;true;230.000;" + Time + ";2;Float;BigEndian;$", System.IO.File.ReadAllLines(Saved)[0]);
                Assert.Equal(new[] { "Grid voltage", "State" }.Concat(Enumerable.Repeat("Delay_[s]", 30)), Rows);
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }

        [Fact]
        public void EepromImages_DownloadAndUpload_CarryBothMemoriesOfTheUnit()
        {
            // a folder kept between runs: the file dialogs start in the folder of the last one
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName, Tag = "gt_eep_" + Guid.NewGuid().ToString("N") + "_";
            try
            {
                Func<string, string> In = n => System.IO.Path.Combine(Dir, Tag + n);
                byte[][] Read = P.Run(() =>
                {
                    Workspace_GridTied G = P.OpenUnit();
                    try
                    {
                        F<TabControl>(G, "tabMain").SelectedTab = F<TabPage>(G, "tabEEPROM");
                        F<CheckBox>(G, "checkPars_RestartUnitAfterUpload").Checked = false;
                        F<CheckBox>(G, "checkStats_RestartUnitAfterUpload").Checked = false;
                        Action<string, string> Down = (Handler, File) => { P.FileAnswers.Enqueue(In(File)); Click(G, Handler); };
                        Action<string, string> Up = (Handler, File) => { P.Answers.Enqueue(DialogResult.Yes); P.FileAnswers.Enqueue(In(File)); Click(G, Handler); };
                        Down("butEEPROM_Pars_Download_Click", "pars.bin");
                        Down("butEEPROM_Stats_Download_Click", "stats.bin");
                        // each image with one byte changed, written to the unit and read back
                        byte[] Pars = System.IO.File.ReadAllBytes(In("pars.bin")), Stats = System.IO.File.ReadAllBytes(In("stats.bin"));
                        Pars[100] ^= 0x5A; Stats[5000] ^= 0xA5;
                        System.IO.File.WriteAllBytes(In("pars2.bin"), Pars);
                        System.IO.File.WriteAllBytes(In("stats2.bin"), Stats);
                        Up("butEEPROM_Pars_Upload_Click", "pars2.bin");
                        Up("butEEPROM_Stats_Upload_Click", "stats2.bin");
                        Down("butEEPROM_Pars_Download_Click", "pars3.bin");
                        Down("butEEPROM_Stats_Download_Click", "stats3.bin");
                        // a file shorter than the memory, taken after the size warning, then read back
                        System.IO.File.WriteAllBytes(In("short.bin"), Pars.Take(8000).ToArray());
                        P.Answers.Enqueue(DialogResult.Yes);
                        Up("butEEPROM_Pars_Upload_Click", "short.bin");
                        Down("butEEPROM_Pars_Download_Click", "short2.bin");
                        Up("butEEPROM_Pars_Upload_Click", "pars.bin");
                        Up("butEEPROM_Stats_Upload_Click", "stats.bin");
                        return new[] { "pars", "pars2", "pars3", "stats", "stats2", "stats3" }.Select(n => System.IO.File.ReadAllBytes(In(n + ".bin"))).ToArray();
                    }
                    finally { P.CloseUnit(); }
                });
                Assert.Equal(new[] { 8192, 8192, 8192, 8192, 8192, 8192 }, Read.Select(b => b.Length).ToArray());
                Assert.Equal(Read[1], Read[2]);
                Assert.Equal(Read[4], Read[5]);
                Assert.NotEqual(Read[0], Read[1]);
                byte[] Short = System.IO.File.ReadAllBytes(In("short2.bin"));
                Assert.Equal(8192, Short.Length);
                Assert.Equal(Read[1].Take(8000).ToArray(), Short.Take(8000).ToArray());
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }

        [Fact]
        public void ParsBackup_DownloadUploadReset_KeepAndRestoreTheParameterMemory()
        {
            int Before = P.Notices.Count;
            byte[][] Words = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_Utility_ParsBackup");
                    // the word at 0x0100 of the parameter memory: read (24), written (23) through the program's line
                    Func<byte[], byte[]> Word = Write =>
                    {
                        AuroraComm.TX_DataBuffer[0] = 0x01; AuroraComm.TX_DataBuffer[1] = 0x00;
                        if (Write != null) { Write.CopyTo(AuroraComm.TX_DataBuffer, 2); AuroraComm.TXRX.SendAuroraMessage(2, 23, AuroraComm.TX_DataBuffer, true, 3); }
                        AuroraComm.TXRX.SendAuroraMessage(2, 24, AuroraComm.TX_DataBuffer, true, 3);
                        return AuroraComm.RX_Buffer.Skip(2).Take(4).ToArray();
                    };
                    Action<string> Launch = Handler => { P.Answers.Enqueue(DialogResult.Yes); Click(G, Handler); };
                    byte[] Kept = Word(null);
                    Launch("butDebug_Utility_ParsBackup_Download_Click");
                    byte[] Changed = Word(Kept.Select(b => (byte)~b).ToArray());
                    Launch("butDebug_Utility_ParsBackup_Upload_Click");
                    byte[] Restored = Word(null);
                    // no backup left to upload
                    Launch("butDebug_Utility_ParsBackup_Reset_Click");
                    Launch("butDebug_Utility_ParsBackup_Upload_Click");
                    return new[] { Kept, Changed, Restored };
                }
                finally { P.CloseUnit(); }
            });
            Assert.NotEqual(Words[0], Words[1]);
            Assert.Equal(Words[0], Words[2]);
            Assert.Equal(new[] { "OK: Operation complete.", "OK: Operation complete.", "OK: Operation complete.", "ERROR: Operation failed." },
                P.Notices.Skip(Before).Where(n => !n.StartsWith("WARNING")).ToArray());
        }

        [Fact]
        public void FlashAccess_UploadThenDownload_GivesTheImageBack()
        {
            // a folder kept between runs: the file dialogs start in the folder of the last one
            string Dir = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "QuadaTo.Tests.GridTied")).FullName, Tag = "gt_flash_" + Guid.NewGuid().ToString("N") + "_";
            try
            {
                // 2 KiB at 0x20000: a written block, then a blank one (all 0xFF, not sent)
                byte[] Image = Enumerable.Range(0, 2048).Select(i => i < 1024 ? (byte)(i * 7) : (byte)0xFF).ToArray();
                string Up = System.IO.Path.Combine(Dir, Tag + "up.ben"), Down = System.IO.Path.Combine(Dir, Tag + "down.ben");
                System.IO.File.WriteAllBytes(Up, Image);
                // then 1500 bytes, shorter than the 2 KiB typed: the rest of the last block reads as erased flash
                byte[] Odd = Enumerable.Range(0, 1500).Select(i => (byte)(i * 3)).ToArray();
                string OddUp = System.IO.Path.Combine(Dir, Tag + "odd_up.ben"), OddDown = System.IO.Path.Combine(Dir, Tag + "odd_down.ben");
                System.IO.File.WriteAllBytes(OddUp, Odd);
                P.Run(() =>
                {
                    // the three-phase unit: the firmware updates of the other tests use the flash of units 2 and 3
                    Workspace_GridTied G = P.OpenUnit("INVERTER100004");
                    try
                    {
                        ShowDebugPage(G, "tabDebug_FlashAccess");
                        F<TextBox>(G, "textDebug_FlashAccess_Offset").Text = "20000";
                        F<TextBox>(G, "textDebug_FlashAccess_Size").Text = "800";
                        F<CheckBox>(G, "checkDebug_FlashAccess_UseFileSize").Checked = false;
                        P.FileAnswers.Enqueue(Up);
                        Click(G, "butDebug_FlashAccess_Upload_Click");
                        P.FileAnswers.Enqueue(Down);
                        Click(G, "butDebug_FlashAccess_Download_Click");
                        P.FileAnswers.Enqueue(OddUp);
                        Click(G, "butDebug_FlashAccess_Upload_Click");
                        P.FileAnswers.Enqueue(OddDown);
                        Click(G, "butDebug_FlashAccess_Download_Click");
                        return 0;
                    }
                    finally { P.CloseUnit(); }
                });
                Assert.Equal(Image, System.IO.File.ReadAllBytes(Down));
                Assert.Equal(Odd.Concat(Enumerable.Repeat((byte)0xFF, 548)).ToArray(), System.IO.File.ReadAllBytes(OddDown));
            }
            finally { foreach (string f in System.IO.Directory.GetFiles(Dir, Tag + "*")) System.IO.File.Delete(f); }
        }

        [Fact]
        public void TemperatureDerating_SetsTheRangeAmplitudeAndDrawsTheCurves()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_Derating");
                    TextBox Read = F<TextBox>(G, "textTempDerating_Range_Amp_Read");
                    string Old = Read.Text;
                    F<TextBox>(G, "textTempDerating_Range_Amp").Text = "12.5";
                    Click(G, "butDebug_SetTempDerating_Range_Amp_Click");
                    string Set = Read.Text;
                    RenviLin.RenviLin_Graph Range = F<RenviLin.RenviLin_Graph>(G, "graphTemperatureDerating_Range");
                    string Drawn = Range.Graph.Plots[0].Visible + "/" + Range.Graph.Cursors[4].Visible;
                    F<TextBox>(G, "textTempDerating_Range_Amp").Text = Old;
                    Click(G, "butDebug_SetTempDerating_Range_Amp_Click");
                    return new[] { Set, Drawn, Read.Text == Old ? "restored" : Read.Text };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "12.5", "True/True", "restored" }, Shown);
        }

        [Fact]
        public void DebugClock_SetsTheUnitsClock()
        {
            int Before = P.Notices.Count;
            uint[] Clock = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_Generic");
                    F<RadioButton>(G, "radioUseSystemTime").Checked = false;
                    Click(G, "radioUseSystemTime_Click");
                    F<CheckBox>(G, "checkAdjustStatsAfterSettingTime").Checked = false;
                    F<DateTimePicker>(G, "dateDebugClock").Value = new DateTime(2020, 6, 1, 12, 0, 0);
                    Click(G, "butSetInnerClock_Click");
                    uint Set = AuroraComm.GetValues.RequestUInt32Value(2, 70, 0, 0);
                    // back to the time of day, as the other jobs expect
                    F<DateTimePicker>(G, "dateDebugClock").Value = DateTime.Now;
                    Click(G, "butSetInnerClock_Click");
                    return new[] { Set, AuroraComm.GetValues.RequestUInt32Value(2, 70, 0, 0) };
                }
                finally { P.CloseUnit(); }
            });
            Assert.InRange(Clock[0], 644328000u, 644328005u);   // 2020-06-01 12:00 in seconds from 2000
            Assert.InRange(DateTime.Now - new DateTime(2000, 1, 1).AddSeconds(Clock[1]), TimeSpan.FromSeconds(-5), TimeSpan.FromSeconds(5));
            Assert.Equal(new[] { "OK: New time set!", "OK: New time set!" }, P.Notices.Skip(Before).ToArray());
        }

        [Fact]
        public void ManualVbulk_SendsReferencesOnlyInsideTheirRange()
        {
            int Before = P.Notices.Count;
            P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabVbulkManual");
                    F<CheckBox>(G, "checkManualVbulkEnable").Checked = true;
                    F<TextBox>(G, "textManualVbulkRef_BOOST").Text = "800 V";
                    foreach (string Inverter in new[] { "700 V", "800 V" })
                    {
                        F<TextBox>(G, "textManualVbulkRef_INV").Text = Inverter;
                        Click(G, "butSendManualVbulkSettings_Click");
                    }
                    // manual reference off again
                    F<CheckBox>(G, "checkManualVbulkEnable").Checked = false;
                    Click(G, "butSendManualVbulkSettings_Click");
                    return 0;
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "WARNING: INVERTER ref. is out of range (700.00 V). The value has to be in the range of 730-1250 V.", "OK: Debug parameter was set on unit.", "OK: Debug parameter was set on unit." },
                P.Notices.Skip(Before).ToArray());
        }

        /// <summary>The alarm the unit reports now (state request 50, [5]), asked through the program's line.</summary>
        private static byte UnitAlarm(byte Address)
        {
            AuroraComm.TXRX.SendAuroraMessage(Address, 50, AuroraComm.TX_DataBuffer, true, 3);
            return AuroraComm.RX_Buffer[5];
        }

        [Fact]
        public void AlarmSimulation_RaisesTheAlarmThatTriggersTheWatchedAlarmsNotice()
        {
            int Before = P.Notices.Count;
            string Shown = null;
            string[] Seen = P.Run(() =>
            {
                // the second one-phase unit: the other jobs of unit 2 expect it free of alarms
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                try
                {
                    ShowDebugPage(G, "tabDebug_TriggerOnAlarm");
                    F<TextBox>(G, "textDebug_TriggerOnAlarm_Code").Text = "47";
                    Click(G, "butDebug_TriggerOnAlarm_AddAlarm_Click");
                    ShowDebugPage(G, "tabDebug_SimulateAlarm");
                    F<TextBox>(G, "textDebug_SimulateAlarm_Code").Text = "47";
                    Click(G, "textDebug_SimulateAlarm_Code_Leave", Sender: F<TextBox>(G, "textDebug_SimulateAlarm_Code"));
                    P.DialogJobs.Enqueue(f => Shown = f.Controls["labelAlarm"].Text);
                    Click(G, "butDebug_SimulateAlarm_Click");
                    byte Raised = UnitAlarm(3);
                    // the trigger page, shown again, watches the unit's alarm
                    ShowDebugPage(G, "tabDebug_TriggerOnAlarm");
                    Until(() => Shown != null, 5);
                    string Watched = (string)F<DataGridView>(G, "gridDebug_TriggerOnAlarm").Rows[0].Cells[1].Value;
                    // a second alarm while this one is pending is refused
                    ShowDebugPage(G, "tabDebug_SimulateAlarm");
                    Click(G, "butDebug_SimulateAlarm_Click");
                    Click(G, "butDebug_Alarm_Reset_Click");
                    string Label = F<TextBox>(G, "textDebug_SimulateAlarm_Label").Text;
                    // a code past the unit's alarm table
                    F<TextBox>(G, "textDebug_SimulateAlarm_Code").Text = "99";
                    Click(G, "textDebug_SimulateAlarm_Code_Leave", Sender: F<TextBox>(G, "textDebug_SimulateAlarm_Code"));
                    Click(G, "butDebug_SimulateAlarm_Click");
                    return new[] { Label, Watched, Raised.ToString(), UnitAlarm(3).ToString() };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "W010", "W010", "47", "0" }, Seen);
            Assert.StartsWith("ALARM TRIGGERED:\r\n\r\n47 - W010", Shown);
            Assert.Equal(new[] { "WARNING: Cannot simulate the alarm event!", "ERROR: Alarm code out of range!" }, P.Notices.Skip(Before).Select(n => n.Split('\r')[0]).ToArray());
        }

        [Fact]
        public void Display_ShowsTheUnitsRowsAndLeds()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDisplay");
                    Until(() => F<TextBox>(G, "textDisplayRow1").Text != "", 5);
                    // the LEDs read too (the led_* pictures are one placeholder: their state is not told apart here)
                    return new[] { F<TextBox>(G, "textDisplayRow1").Text, F<TextBox>(G, "textDisplayRow2").Text, F<bool>(G, "IsLastDisplayCommOk").ToString() };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "Pout      5781 W", "Vgrid    230.0 V", "True" }, Shown);
        }

        [Fact]
        public void BoardSwitches_ShowTheUnitsSelectorAndInputMode()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_BoardSwitches");
                    return new[] { F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_MSB").Value.ToString(), F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_LSB").Value.ToString(), F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchInputMode").Value.ToString() };
                }
                finally { P.CloseUnit(); }
            });
            // the stand-in's selector 0x12, input mode (211) 0: independent inputs
            Assert.Equal(new[] { "1", "2", "False" }, Shown);
        }

        [Fact]
        public void BoardSwitches_SetTheSelectorThatTheUnitShowsAfterItsRestartAndTheRescan()
        {
            int Before = P.Notices.Count;
            string[] Shown = P.Run(() =>
            {
                // the unit at the last scanned address: the set rescans the line up to the unit's address, so the tree keeps every unit
                Workspace_GridTied G = P.OpenUnit("INVERTER100011");
                byte Old = 0;
                string Units = string.Join(",", P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                try
                {
                    ShowDebugPage(G, "tabDebug_BoardSwitches");
                    NationalInstruments.UI.WindowsForms.Knob Msb = F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_MSB"), Lsb = F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_LSB");
                    Old = (byte)((int)Msb.Value << 4 | (int)Lsb.Value);
                    Msb.Value = 3; Lsb.Value = 9;
                    Click(G, "butExtSel_Set_Click");
                    // the rescan selects the plant: the unit's workspace opened anew reads the selector
                    G = P.OpenUnit("INVERTER100011");
                    ShowDebugPage(G, "tabDebug_BoardSwitches");
                    Msb = F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_MSB"); Lsb = F<NationalInstruments.UI.WindowsForms.Knob>(G, "knobExtSel_LSB");
                    return new[] { Old.ToString("X2"), Msb.Value + "/" + Lsb.Value, string.Join(",", P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name)) == Units ? "same units" : Units };
                }
                finally
                {
                    // the unit's own selector back, as the job writes it (83, 150 and "TIBS"), without its restart and rescan
                    AuroraComm.TX_DataBuffer[0] = 150; AuroraComm.TX_DataBuffer[1] = Old;
                    System.Text.Encoding.ASCII.GetBytes("TIBS").CopyTo(AuroraComm.TX_DataBuffer, 2);
                    AuroraComm.TXRX.SendAuroraMessage(11, 83, AuroraComm.TX_DataBuffer, true, 3);
                    P.CloseUnit();
                }
            });
            Assert.Equal(new[] { "12", "3/9", "same units" }, Shown);
            Assert.Equal(new[] { "OK: New country selector value set." }, P.Notices.Skip(Before).Select(n => n.Split('\r')[0]).ToArray());
        }

        [Fact]
        public void BoardSwitches_SetTheInputModeThatTheUnitShowsAfterItsRestartAndTheRescan()
        {
            int Before = P.Notices.Count;
            string[] Shown = P.Run(() =>
            {
                // the unit at the last scanned address, as for the selector: the rescan keeps every unit
                Workspace_GridTied G = P.OpenUnit("INVERTER100011");
                string Units = string.Join(",", P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                try
                {
                    ShowDebugPage(G, "tabDebug_BoardSwitches");
                    string Old = F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchInputMode").Value.ToString();
                    F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchInputMode").Value = true;
                    Click(G, "switchInputMode_Click");
                    G = P.OpenUnit("INVERTER100011");
                    ShowDebugPage(G, "tabDebug_BoardSwitches");
                    return new[] { Old, F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchInputMode").Value.ToString(), string.Join(",", P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name)) == Units ? "same units" : Units };
                }
                finally
                {
                    // the unit's independent inputs back, as the job writes them (55 on vars 105 and 211), without its restart and rescan
                    foreach (byte Var in new byte[] { 105, 211 })
                    {
                        AuroraComm.TX_DataBuffer[0] = Var; AuroraComm.TX_DataBuffer[1] = 0; AuroraComm.TX_DataBuffer[2] = 0;
                        AuroraComm.TXRX.SendAuroraMessage(11, 55, AuroraComm.TX_DataBuffer, true, 3);
                    }
                    P.CloseUnit();
                }
            });
            Assert.Equal(new[] { "False", "True", "same units" }, Shown);
            Assert.Equal(new[] { "OK: New input-mode set." }, P.Notices.Skip(Before).Select(n => n.Split('\r')[0]).ToArray());
        }

        [Fact]
        public void GfPage_SetsTheMcuMemoryAndItsFaultSimulationTripsTheUnit()
        {
            int Before = P.Notices.Count;
            byte[] Alarm = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit("INVERTER100003");
                try
                {
                    ShowDebugPage(G, "tabDebug_GF_Memory");
                    F<TextBox>(G, "textDebug_GF_Memory_NewFlashPointer").Text = "1A2B3C";
                    Click(G, "butDebug_GF_Memory_SetFlashPointer_Click");
                    F<TextBox>(G, "textDebug_GF_Memory_RamByte_Offset").Text = "7F";
                    F<TextBox>(G, "textDebug_GF_Memory_RamByte_Value").Text = "A5";
                    Click(G, "butDebug_GF_Memory_SetRamByte_Click");
                    Click(G, "butDebug_GF_SimulateAdcFault_Click");
                    byte Tripped = UnitAlarm(3);
                    ShowDebugPage(G, "tabDebug_SimulateAlarm");
                    Click(G, "butDebug_Alarm_Reset_Click");
                    return new[] { Tripped, UnitAlarm(3) };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new byte[] { 12, 0 }, Alarm);
            Assert.Equal(new[] { "OK: Operation executed.", "OK: Operation executed.", "OK: Operation executed." }, P.Notices.Skip(Before).ToArray());
        }

        [Fact]
        public void FanTest_RunsTheFansWhileSwitchedOn()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_FanTest");
                    NationalInstruments.UI.WindowsForms.Switch On = F<NationalInstruments.UI.WindowsForms.Switch>(G, "switchDebug_FanTest_SwitchOn");
                    TextBox Fan1 = F<TextBox>(G, "textDebug_FanTest_1_Rpm");
                    On.Value = true;
                    Click(G, "switchDebug_FanTest_SwitchOn_Click");
                    Until(() => Fan1.Text == "2800", 5);
                    string Running = Fan1.Text + "/" + F<TextBox>(G, "textDebug_FanTest_2_Rpm").Text + "/" + F<TextBox>(G, "textDebug_FanTest_3_Rpm").Text;
                    On.Value = false;
                    Click(G, "switchDebug_FanTest_SwitchOn_Click");
                    Until(() => Fan1.Text == "0", 5);
                    return new[] { Running, Fan1.Text };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "2800/2800/2800", "0" }, Shown);
        }

        [Fact]
        public void UartTraffic_CountsThePingsUntilStopped()
        {
            string[] Shown = P.Run(() =>
            {
                Workspace_GridTied G = P.OpenUnit();
                try
                {
                    ShowDebugPage(G, "tabDebug_Generic");
                    F<TextBox>(G, "textDebug_UartTraffic_Timeout_ms").Text = "300";
                    F<TextBox>(G, "textDebug_UartTraffic_Period_ms").Text = "20";
                    Click(G, "butDebug_UartTraffic_Click");
                    Until(() => F<TextBox>(G, "textDebug_UartTraffic_Transfers_Ok").Text.Length > 0 && int.Parse(F<TextBox>(G, "textDebug_UartTraffic_Transfers_Ok").Text) >= 5, 10);
                    Click(G, "butDebug_UartTraffic_Click");
                    // an isolation test timeout that is not a number is not sent, and the unit is not left in service mode
                    F<TextBox>(G, "textRisoTimeout").Text = "x";
                    Click(G, "butRisoTimeoutSet_Click");
                    return new[] { int.Parse(F<TextBox>(G, "textDebug_UartTraffic_Transfers_Ok").Text) >= 5 ? "5+" : "", F<TextBox>(G, "textDebug_UartTraffic_Transfers_Failed").Text, F<TextBox>(G, "textDebug_UartTraffic_Transfers_Perc").Text, F<Button>(G, "butDebug_UartTraffic").Text, InServiceMode(G).ToString() };
                }
                finally { P.CloseUnit(); }
            });
            Assert.Equal(new[] { "5+", "0", "0.000", "UART TRAFFIC TEST", "False" }, Shown);
        }
    }
}

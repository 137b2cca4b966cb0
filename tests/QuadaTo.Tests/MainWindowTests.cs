using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;
using RenviLin.Registry;
using Xunit;
using static QuadaTo.Tests.RunningProgram;

namespace QuadaTo.Tests
{
    /// <summary>The main window's menus and unit tree, each item through frmMain's own handler, against the stand-in.</summary>
    [Collection("Program")]
    public class MainWindowTests : IDisposable
    {
        private readonly RunningProgram P;
        private AccessLevel.AccessLevel_Type[] Levels;

        public MainWindowTests(RunningProgram Program)
        {
            P = Program;
        }

        /// <summary>
        /// The levels a service user sets on Application -> access level (guru, FACTORY): the program then shows the Configuration menu and
        /// the rack's final set-up page; the tree's selection goes, as that item does. Dispose puts back the levels before.
        /// </summary>
        private void Guru()
        {
            Levels = Levels ?? new[] { AccessLevel.MainForm_AccessLevel, AccessLevel.UnitWorkspace_AccessLevel };
            P.Tree().SelectedNode = null;
            AuroraData.PrvNode = null;
            AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;
            AccessLevel.MainForm_AccessLevel = AccessLevel.AccessLevel_Type.guru;
        }

        public void Dispose()
        {
            if (Levels != null) P.Run(() => { AccessLevel.UnitWorkspace_AccessLevel = Levels[1]; AccessLevel.MainForm_AccessLevel = Levels[0]; return 0; });
        }

        private string Status(string Name) { return ((ToolStripStatusLabel)Field(P.Main, Name)).Text; }

        /// <summary>Clicks a main-window item that opens a dialog; Job fills and clicks the dialog while it is shown.</summary>
        private void Dialog(string Handler, Action<Form> Job)
        {
            Exception Error = null;
            P.DialogJobs.Enqueue(f => { try { Job(f); } catch (Exception ex) { Error = ex; } });
            P.Run(() => { Click(P.Main, Handler); return 0; });
            bool Shown = P.DialogJobs.Count == 0;
            P.DialogJobs.Clear();
            Assert.True(Shown, Handler + " showed no dialog");
            if (Error != null) throw new InvalidOperationException("the dialog job failed: " + Error.Message, Error);
        }

        private void RestorePort()
        {
            P.Run(() =>
            {
                AuroraComm.PortConf.ConfigureAuroraPort(RunningProgram.Port, 19200, 300);
                Registry.Write("Settings", "COM.PortName", RunningProgram.Port);
                Registry.Write("Settings", "COM.BaudRate", "19200");
                P.Main.SharedData.StatusLabel.Text = string.Format(TranslateLabel.GetStringFromName("WorkingOnXAtXbps"), RunningProgram.Port, "19200");
                return 0;
            });
        }

        [Fact]
        public void ComSettings_Apply_OpensTheChosenPortAndKeepsIt()
        {
            // the port list holds the COMn names that open: COM9 is a second name of the stand-in's line
            string Link = Path.Combine(Environment.CurrentDirectory, "COM9");
            if (File.Exists(Link)) File.Delete(Link);
            System.Diagnostics.Process.Start("ln", "-s " + RunningProgram.Port + " " + Link).WaitForExit();
            try
            {
                Dialog("buttonCOM_settings_Click", f =>
                {
                    Find<ComboBox>(f, "comboCOM").SelectedItem = "COM9";
                    Find<ComboBox>(f, "comboBaudRate").SelectedItem = "19200";
                    Click(f, "cmdApplyCOM_settings_Click");
                });
                string[] Shown = P.Run(() => new[] { AuroraComm.AuroraPort.PortName, P.Main.SharedData.StatusLabel.Text, Registry.Read("Settings", "COM.PortName", ""),
                    AuroraComm.GetValues.RequestInverterStringData(2, AuroraComm.GetValues.AuroraStringData.SN) });
                Assert.Equal(new[] { "COM9", string.Format(TranslateLabel.GetStringFromName("WorkingOnXAtXbps"), "COM9", "19200"), "COM9", "100002" }, Shown);
            }
            finally
            {
                RestorePort();
                File.Delete(Link);
            }
        }

        [Fact]
        public void UnitScanSettings_Apply_LimitsTheScanToTheChosenAddress()
        {
            try
            {
                Dialog("unitScanSettingsToolStripMenuItem_Click", f =>
                {
                    Find<ComboBox>(f, "comboMaxScanAddress").SelectedItem = "3";
                    Find<CheckBox>(f, "checkSaveThisSetting").Checked = true;
                    Click(f, "cmdApplyUnitScanSettings_Click");
                });
                string[] Found = P.Run(() =>
                {
                    P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                    return P.Tree().Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name).OrderBy(n => n).ToArray();
                });
                Assert.Equal(new[] { "INVERTER100001", "INVERTER100002", "INVERTER100003" }, Found);
                Assert.Equal(new[] { string.Format(TranslateLabel.GetStringFromName("MaxRS485AddressIsX"), 3), "3" },
                    new[] { Status("statusMaxScanAddr"), Registry.Read("Settings", "RS485_SCAN.MaxAddress", "") });
            }
            finally
            {
                P.Run(() =>
                {
                    AuroraLog.MaxScanAddress = RunningProgram.MaxScanAddress;
                    Registry.Write("Settings", "RS485_SCAN.MaxAddress", RunningProgram.MaxScanAddress.ToString());
                    ((ToolStripStatusLabel)Field(P.Main, "statusMaxScanAddr")).Text = string.Format(TranslateLabel.GetStringFromName("MaxRS485AddressIsX"), RunningProgram.MaxScanAddress);
                    P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                    return 0;
                });
            }
        }

        [Fact]
        public void ConverterSettings_FindSetAndRead_TheConvertersTxLength()
        {
            string[] Shown = null;
            try
            {
                Dialog("aurora232485ConverterSettingToolStripMenuItem_Click", f =>
                {
                    NumericUpDown TxLength = Find<NumericUpDown>(f, "numericTX_Length");
                    Click(f, "cmdFindConverter_Click");
                    string Found = Find<TextBox>(f, "textConverterFW").Text;
                    decimal Old = TxLength.Value;
                    TxLength.Value = Old + 1;
                    Click(f, "cmdApplyConverterSettings_Click");
                    TxLength.Value = 0;
                    Click(f, "cmdReadTX_Length_Click");
                    Shown = new[] { Found, (TxLength.Value - Old).ToString() };
                    TxLength.Value = Old;
                    Find<ComboBox>(f, "comboBaudRate").SelectedItem = "19200";
                    Click(f, "cmdApplyConverterSettings_Click");
                });
            }
            finally
            {
                RestorePort();
            }
            // the stand-in's converter (address 255): firmware CNV102, the length set is read back
            Assert.Equal(new[] { "CNV102", "1" }, Shown);
        }

        [Fact]
        public void AccessLevel_Apply_ShowsTheMenusOfTheChosenLevel()
        {
            string[] Items = { "toolProg1", "toolConf1", "toolApp_SetAccessLevel1", "toolConf_AuroraUnitList1" };
            AccessLevel.AccessLevel_Type Level = AccessLevel.MainForm_AccessLevel;
            string Title = P.Run(() => P.Main.Text);
            bool[] Was = P.Run(() => Items.Select(i => ((ToolStripItem)Field(P.Main, i)).Available).ToArray());
            try
            {
                bool[] Shown = P.Run(() =>
                {
                    AccessLevel.MainForm_AccessLevel = AccessLevel.AccessLevel_Type.hmi;
                    ((ToolStripItem)Field(P.Main, "toolApp_SetAccessLevel1")).PerformClick();
                    Find<ComboBox>(P.Workspace(), "comboMainFormLevel").SelectedItem = AccessLevel.AccessLevel_Type.guru;
                    Click(P.Workspace(), "cmdApplyAccessLevel_Click");
                    return Items.Select(i => ((ToolStripItem)Field(P.Main, i)).Available).ToArray();
                });
                Assert.Equal(new[] { true, true, false, true }, Shown);
                Assert.Equal(TranslateLabel.GetStringFromName("QuadaToFactoryVersion"), P.Run(() => P.Main.Text));
            }
            finally
            {
                P.Run(() =>
                {
                    P.Workspace()?.Dispose();
                    AccessLevel.MainForm_AccessLevel = Level;
                    for (int i = 0; i < Items.Length; i++) ((ToolStripItem)Field(P.Main, Items[i])).Visible = Was[i];
                    P.Main.Text = Title;
                    return 0;
                });
            }
        }

        [Fact]
        public void SetupAreaAccess_Save_UnblocksTheSetupAreaAndShowsTheUser()
        {
            string[] Was = { AccessLevel.ParsAreaAccess_Name, AccessLevel.ParsAreaAccess_Surname, AccessLevel.ParsAreaAccess_Email, AccessLevel.ParsAreaAccess_PSW, Status("statusSetupAreaUser") };
            try
            {
                P.Run(() =>
                {
                    Guru();
                    Click(P.Main, "toolSetupAreaAccess_Click");
                    Find<TextBox>(P.Workspace(), "textName").Text = "anna";
                    Find<TextBox>(P.Workspace(), "textSurname").Text = "verdi";
                    Find<TextBox>(P.Workspace(), "textEmail").Text = "anna@plant.example";
                    Find<TextBox>(P.Workspace(), "textPassword").Text = "AV2026";
                    Click(P.Workspace(), "cmdSaveParsAccess_Click");
                    return 0;
                });
                Assert.True(AccessLevel.IsParsAreaUnblocked);
                Assert.Equal(new[] { "Setup user : Anna Verdi - anna@plant.example", "AV2026" },
                    new[] { Status("statusSetupAreaUser"), Registry.Read("Settings", "PARS_AREA.PSW", "") });
            }
            finally
            {
                P.Run(() =>
                {
                    P.Workspace()?.Dispose();
                    AccessLevel.ParsAreaAccess_Save(Was[0], Was[1], Was[2], Was[3]);
                    ((ToolStripStatusLabel)Field(P.Main, "statusSetupAreaUser")).Text = Was[4];
                    return 0;
                });
            }
        }

        [Fact]
        public void UnitList_SaveThenLoad_ShowsTheEditedList()
        {
            string Original = AuroraUnitList.CurrentUnitListFilePath;
            string Saved = Path.Combine(Path.GetTempPath(), "edited_" + Guid.NewGuid().ToString("N") + ".aul");
            try
            {
                int[] Counts = P.Run(() =>
                {
                    Guru();
                    Click(P.Main, "toolConfAuroraUnitList_Click");
                    ListView Devices = Find<ListView>(P.Workspace(), "listDeviceID");
                    int Before = Devices.Items.Count;
                    Devices.Items[Before - 1].Selected = true;
                    Click(P.Workspace(), "cmdDeleteItem_Click");
                    P.FileAnswers.Enqueue(Saved);
                    Click(P.Workspace(), "cmdSaveUnitList_Click");
                    P.Workspace().Dispose();
                    // the list as loaded from the saved file, in a new screen
                    Click(P.Main, "toolConfAuroraUnitList_Click");
                    P.FileAnswers.Enqueue(Saved);
                    Click(P.Workspace(), "cmdLoadUnitList_Click");
                    return new[] { Before, Find<ListView>(P.Workspace(), "listDeviceID").Items.Count };
                });
                Assert.True(Counts[0] > 1);
                Assert.Equal(Counts[0] - 1, Counts[1]);
                Assert.Equal(new[] { Saved, Saved }, new[] { AuroraUnitList.CurrentUnitListFilePath, Registry.Read("Settings", "UNIT_LIST.FilePath", "") });
            }
            finally
            {
                P.Run(() =>
                {
                    P.Workspace()?.Dispose();
                    AuroraUnitList.IsLoadUnitListFromAulOk(Original);
                    AuroraUnitList.CurrentUnitListFilePath = Original;
                    Registry.Write("Settings", "UNIT_LIST.FilePath", Original);
                    AuroraVars.Aurora_ExtFlashDevice_LoadTable();
                    return 0;
                });
                File.Delete(Saved);
            }
        }

        private string[] ScanAndAssign(string SN, string NewAddress)
        {
            Control W = P.Workspace();
            Click(W, "cmdScanUnits_Click");
            ListView Units = Find<ListView>(W, "listUnits");
            Units.Items.Cast<ListViewItem>().Single(i => i.Text == SN).Selected = true;
            Find<ComboBox>(W, "comboNewAddress").SelectedItem = NewAddress;
            Click(W, "cmdAssignAddress_Click");
            Click(W, "cmdScanUnits_Click");
            return Units.Items.Cast<ListViewItem>().Select(i => i.Text + "@" + i.SubItems[1].Text).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void AssignAddress_MovesTheUnitToTheNewAddress()
        {
            try
            {
                string[] Found = P.Run(() =>
                {
                    AuroraLog.MaxScanAddress = 10;
                    Guru();
                    Click(P.Main, "assignRS485AddressesToolStripMenuItem_Click");
                    return ScanAndAssign("100003", "10");
                });
                Assert.Contains("100003@10", Found);
                Assert.DoesNotContain("100003@3", Found);
                Assert.Contains("100002@2", Found);
            }
            finally
            {
                P.Run(() =>
                {
                    if (AuroraComm.GetValues.RequestInverterStringData(10, AuroraComm.GetValues.AuroraStringData.SN) == "100003") ScanAndAssign("100003", "3");
                    AuroraLog.MaxScanAddress = RunningProgram.MaxScanAddress;
                    P.Workspace()?.Dispose();
                    P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                    return 0;
                });
            }
            Assert.Equal("100003", P.Run(() => AuroraComm.GetValues.RequestInverterStringData(3, AuroraComm.GetValues.AuroraStringData.SN)));
        }

        [Fact]
        public void About_ShowsTheProgramsDateDeveloperAndContacts()
        {
            string[] Shown = null;
            Dialog("buttonAbout_Click", f => Shown = new[] { "labelDateValue", "labelDeveloperValue", "linkUrl", "linkHelpContact" }.Select(n => Find<Control>(f, n).Text).ToArray());
            frmMain.DataSharing D = P.Main.SharedData;
            Assert.Equal(new[] { D.SW_Date, D.SW_Developer, D.SW_Url, D.SW_HelpContact.Replace("Mailto:", "") }, Shown);
        }

        [Fact]
        public void Service_ShowsTheSupportDataOfThisLink()
        {
            string Shown = null;
            Dialog("auroraServiceToolStripMenuItem_Click", f => Shown = Find<TextBox>(f, "textServiceData").Text);
            Assert.Contains("COM: " + RunningProgram.Port + " at 19200 bps", Shown);
        }

        [Fact]
        public void LanguageChange_No_KeepsTheLanguage()
        {
            string Language = TranslateLabel.language;
            Dialog("japaneseToolStripMenuItem_Click", f => Find<Button>(f, "cmdNo").PerformClick());
            Assert.Equal(Language, TranslateLabel.language);
            Assert.Equal(Language, QuadaTo.Properties.Settings.Default.Langue);
        }

        [Fact]
        public void TooltipsItem_SwitchesTheTreesTooltips()
        {
            bool[] Shown = P.Run(() =>
            {
                ToolStripMenuItem Item = (ToolStripMenuItem)Field(P.Main, "itemTooltipsEnabledToolStripMenuItem");
                Item.PerformClick();
                bool First = P.Tree().ShowNodeToolTips == Item.Checked;
                Item.PerformClick();
                return new[] { First, P.Tree().ShowNodeToolTips == Item.Checked };
            });
            Assert.Equal(new[] { true, true }, Shown);
        }

        [Fact]
        public void DefaultSize_PutsBackTheSizeAtStart()
        {
            Size[] Sizes = P.Run(() =>
            {
                Size Was = P.Main.Size;
                P.Main.Size = new Size(Was.Width - 100, Was.Height - 100);
                Click(P.Main, "buttonDefaultSize_Click");
                return new[] { P.Main.Size, new Size((int)Field(P.Main, "MainFormDefWidth"), (int)Field(P.Main, "MainFormDefHeigth")) };
            });
            Assert.Equal(Sizes[1], Sizes[0]);
        }

        [Fact]
        public void PlantNode_ShowsThePlantsTotalPower()
        {
            if (P.Run(() => AuroraData.rackTable.Rows.Count) == 0) P.Run(() => { P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty); return 0; });
            // the units the plant's first rack holds, as its monitoring page polls them
            float Expected = P.Run(() => (float)Math.Round(((System.Data.DataTable)AuroraData.rackTable.Rows[0]["Inverters"]).Select().Sum(u => AuroraComm.GetValues.RequestFloatValue((byte)u["Address"], 59, 3, 0)) / 1000, 2));
            try
            {
                TextBox Box = P.Run(() =>
                {
                    P.Tree().SelectedNode = null;
                    AuroraData.PrvNode = null;
                    P.Tree().SelectedNode = P.Tree().Nodes[0];
                    Find<TabControl>(P.Workspace(), "tabMain").SelectedTab = (TabPage)Field(P.Workspace(), "tabMonitoring");
                    return Find<TextBox>(P.Workspace(), "textPower");
                });
                string Before = P.Run(() => Box.Text), Shown = Before;
                for (int i = 0; i < 150 && Shown == Before; i++) { System.Threading.Thread.Sleep(100); Shown = P.Run(() => Box.Text); }
                float Power;
                Assert.True(float.TryParse(Shown, System.Globalization.NumberStyles.Float, System.Globalization.CultureInfo.InvariantCulture, out Power), "shown: '" + Shown + "'");
                Assert.Equal(Expected, Power, 1);
            }
            finally
            {
                // back on the first page the polling stops; the poll under way ends before the next test talks to the line
                System.Threading.Thread Poll = P.Run(() =>
                {
                    Find<TabControl>(P.Workspace(), "tabMain").SelectedIndex = 0;
                    return (System.Threading.Thread)Field(P.Workspace(), "RefreshPlantMeasures_Thread");
                });
                for (int i = 0; i < 150 && Poll != null && Poll.IsAlive; i++) System.Threading.Thread.Sleep(100);
                P.Run(() => { P.Workspace()?.Dispose(); return 0; });
            }
        }

        /// <summary>
        /// Opens the rack workspace's final set-up tab and drops the module node (address 7) on the step's "selected unit" box, as
        /// Windows Forms delivers a drag from the unit tree: DragEnter, then DragDrop where the box takes it.
        /// </summary>
        private void DropModule(Control W, string Box)
        {
            F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabFinalSetUp");
            TextBox To = F<TextBox>(W, Box);
            Point At = To.PointToScreen(new Point(To.Width / 2, To.Height / 2));
            DragEventArgs Drag = new DragEventArgs(new DataObject(P.Tree().Nodes.Find("INVERTER100007", true).Single()), 1, At.X, At.Y, DragDropEffects.Copy, DragDropEffects.None);
            Call(To, "OnDragEnter", Drag);
            if (Drag.Effect != DragDropEffects.None) Call(To, "OnDragDrop", Drag);
        }

        /// <summary>Sends a rack ID to the module at address 7 from its rack's workspace; the program then scans the plant again.</summary>
        private string[] SetRackId(string RackSN, string RackPN)
        {
            P.Tree().SelectedNode = P.Tree().Nodes.Cast<TreeNode>().SelectMany(n => n.Nodes.Cast<TreeNode>()).Single(n => n.Name.StartsWith("RACK"));
            Control W = P.Workspace();
            DropModule(W, "SelectedUnit_Step1");
            F<TextBox>(W, "rackSN").Text = RackSN;
            F<TextBox>(W, "rackPN").Text = RackPN;
            F<TextBox>(W, "rackNumber").Text = "1";
            Click(W, "butSendRackID_Data_Click");
            return P.Tree().Nodes.Find("RACK" + RackSN, true).SelectMany(n => n.Nodes.Cast<TreeNode>()).Select(n => n.Name).ToArray();
        }

        [Fact]
        public void RackNode_SetsTheRackIdOfItsModule()
        {
            int Notices = P.Notices.Count;
            try
            {
                string[] Shown = P.Run(() =>
                {
                    // the stand-in's Aurora-Central module (address 7) sits in its rack, SN 100007
                    if (P.Tree().Nodes.Find("RACK100007", true).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                    Guru();
                    P.Tree().SelectedNode = P.Tree().Nodes.Find("RACK100007", true).Single();
                    DataGridView Ids = F<DataGridView>(P.Workspace(), "gridManufacturingInfo");
                    return new[] { P.Workspace().GetType().Name, (string)Ids.Rows[0].Cells[1].Value }.Concat(SetRackId("200007", "-3C01-")).ToArray();
                });
                Assert.Equal(new[] { "Workspace_CentralRack", "100007", "INVERTER100007" }, Shown);
                // its parameter files and rack types were found
                Assert.Equal(Notices, P.Notices.Count);
            }
            finally
            {
                P.Run(() => SetRackId("100007", "-3G97-"));
            }
        }

        [Fact]
        public void RackNode_FinalSetupSendsTheParametersOfTheRackType()
        {
            int Notices = P.Notices.Count;
            Func<float[]> Read = () => new byte[] { 13, 156 }.Select(n => AuroraComm.GetValues.AuroraCentral.GetParametersFloatVar(AuroraData.UnitSearch.GetRackUnit("100007", AuroraData.UnitTypes.INVERTER), n).FloatValue).ToArray();
            float[] Was = P.Run(() =>
            {
                if (P.Tree().Nodes.Find("RACK100007", true).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                return Read();
            });
            try
            {
                float[] Sent = P.Run(() =>
                {
                    Guru();
                    P.Tree().SelectedNode = P.Tree().Nodes.Find("RACK100007", true).Single();
                    Control W = P.Workspace();
                    // a type of the folders under RACK_types\Nationality (IT, with transformer); net filters and AC switch as shown (on)
                    F<TabControl>(W, "tabMain").SelectedTab = F<TabPage>(W, "tabFinalSetUp");
                    F<ComboBox>(W, "comboRackType").SelectedItem = "PVI-CENTRAL-100-IT";
                    DropModule(W, "SelectedUnit_Step3");
                    Click(W, "butSendParameters_Click");
                    return Read();
                });
                Assert.Equal(new[] { 1f, 1f }, Sent);
                Assert.Equal(Notices, P.Notices.Count);
            }
            finally
            {
                P.Run(() =>
                {
                    System.Data.DataRow Module = AuroraData.UnitSearch.GetRackUnit("100007", AuroraData.UnitTypes.INVERTER);
                    AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(Module, 13, Was[0], false);
                    AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(Module, 156, Was[1], false);
                    P.Tree().SelectedNode = P.Tree().Nodes[0];
                    return 0;
                });
            }
        }

        [Fact]
        public void StringCombNode_ShowsTheCombinerItsRacksManagerReads()
        {
            Func<System.Data.DataRow> Module = () => AuroraData.UnitSearch.GetRackUnit("100007", AuroraData.UnitTypes.INVERTER);
            float[] Was = P.Run(() =>
            {
                if (P.Tree().Nodes.Find("RACK100007", true).Length == 0) P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                return new byte[] { 153, 154 }.Select(n => AuroraComm.GetValues.AuroraCentral.GetParametersFloatVar(Module(), n).FloatValue).ToArray();
            });
            try
            {
                string[] Shown = P.Run(() =>
                {
                    // the rack's module, dragged from the tree, manages two string combiners (step 2); the program then scans the plant again
                    Guru();
                    P.Tree().SelectedNode = P.Tree().Nodes.Find("RACK100007", true).Single();
                    DropModule(P.Workspace(), "SelectedUnit_Step2");
                    F<TextBox>(P.Workspace(), "StringCombNum").Text = "2";
                    Click(P.Workspace(), "butSendStringCombManager_Click");
                    P.Tree().SelectedNode = P.Tree().Nodes.Find("STRINGCOMB007101", true).Single();
                    Control W = P.Workspace();
                    Until(() => F<TextBox>(W, "textV_Global").Text != "", 15);
                    return new[] { W.GetType().Name }.Concat(new[] { "textSN", "textPN", "textFW", "textManagerAddress", "textI_channel1", "textI_Global", "textV_Global" }.Select(n => F<TextBox>(W, n).Text)).ToArray();
                });
                // module 7's input 1 (380 V, 8.2 A) through the ten strings of each of its two combiners
                Assert.Equal(new[] { "Workspace_StringComb", "007101", "-3S12-", "S105", "7", "0.41 A", "4.10 A", "380.0 V" }, Shown);
            }
            finally
            {
                P.Run(() =>
                {
                    AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(Module(), 153, Was[0], false);
                    AuroraComm.SetValues.AuroraCentral.SetParametersFloatVar(Module(), 154, Was[1], false);
                    P.Main.cmdRefreshPlant_Click(null, EventArgs.Empty);
                    return 0;
                });
            }
        }

        [Fact]
        public void WindBoxNode_ReadsTheWindBoxsValues()
        {
            try
            {
                string[] Shown = P.Run(() =>
                {
                    Find<TextBox>(P.Main, "textWindBoxAddress").Text = "2";
                    Click(P.Main, "butCreateWindBox_Click");
                    P.Tree().SelectedNode = P.Tree().Nodes.Find("WINDBOX000001", true).Single();
                    Click(P.Workspace(), "cmdReadWindBoxData_Click");
                    return new[] { P.Workspace().GetType().Name, Find<TextBox>(P.Workspace(), "textDC_Value").Text, Find<TextBox>(P.Workspace(), "textAC_Value").Text };
                });
                // the stand-in's unit 2: input 380 V, grid 230 V
                Assert.Equal(new[] { "Workspace_WindBox", "380.0 V", "230.0 V" }, Shown);
                Assert.Empty(P.Run(() => { Click(P.Main, "button1_Click"); return P.Tree().Nodes.Find("WINDBOX000001", true); }));
            }
            finally
            {
                P.Run(() =>
                {
                    foreach (System.Data.DataRow Row in AuroraData.windboxTable.Select()) Row.Delete();
                    P.Tree().SelectedNode = P.Tree().Nodes[0];
                    return 0;
                });
            }
        }

        /// <summary>Types Keys over the text of Box as the keyboard does: each character goes through the box's KeyPress, and the box takes it unless refused.</summary>
        private static string Type(TextBox Box, string Keys)
        {
            Box.SelectAll();
            foreach (char Key in Keys)
            {
                KeyPressEventArgs Press = new KeyPressEventArgs(Key);
                Call(Box, "OnKeyPress", Press);
                if (!Press.Handled) Box.SelectedText = Key.ToString();
            }
            return Box.Text;
        }

        /// <summary>Configuration -> discovery's Start in Mode (0 one address, 1 a range); then the reset button of link 1 of row ResetRow.</summary>
        private string[] Discover(int Mode, string From, string To = null, int ResetRow = -1)
        {
            Control W = P.Workspace();
            Find<ComboBox>(W, "comboBox_Mode").SelectedIndex = Mode;
            Find<TextBox>(W, Mode == 0 ? "text_SingleAddress" : "text_MinAddress").Text = From;
            if (To != null) Find<TextBox>(W, "text_MaxAddress").Text = To;
            Click(W, "button_Start_Click");
            DataGridView Grid = Find<DataGridView>(W, "dataGridView_FoundUnits");
            if (ResetRow >= 0) Click(W, "dataGridView_FoundUnits_CellContentClick", new DataGridViewCellEventArgs(6, ResetRow), Grid);
            return Grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", new[] { "Col_Address", "Col_ConnectedLink", "Col_RS485Link1", "Col_Parity", "Col_BaudRate" }.Select(c => r.Cells[c].Value))).ToArray();
        }

        [Fact]
        public void Discovery_RangeScan_ListsTheUnitsAndResetsALinkToDefaults()
        {
            try
            {
                string[] Found = P.Run(() =>
                {
                    // unit 2's first serial link at 9600 bps, as the setup does it; the reset puts back 19200
                    Aurora_GlobalSettings.SerialLink_Slots.SerialLink Link = new Aurora_GlobalSettings.SerialLink_Slots(2, "100002", true)._List[0];
                    Assert.True(Link.IsOk_Set(2, "100002", 2, Aurora_GlobalSettings.SerialLink_Slots.SerialLink.BaudRate.Bps_9600, Link._Protocol, Link._Parity));
                    Guru();
                    Click(P.Main, "startDiscoveryProcessToolStripMenuItem_Click");
                    return Discover(1, "2", "3", 0);
                });
                Assert.Equal(new[] { "2 Aurora_Slave Aurora_Slave None 19200", "3 Aurora_Slave Aurora_Slave None 19200" }, Found);
                Assert.Equal(Aurora_GlobalSettings.SerialLink_Slots.SerialLink.BaudRate.Bps_19200, P.Run(() => new Aurora_GlobalSettings.SerialLink_Slots(2, "100002", true)._List[0]._BaudRate));
            }
            finally
            {
                P.Run(() => { P.Workspace()?.Dispose(); return 0; });
            }
        }

        [Fact]
        public void Discovery_FindsAModbusUnitAndResetsItsLinkToAurora()
        {
            try
            {
                string[][] Found = P.Run(() =>
                {
                    // unit 3's first serial link set to Modbus RTU, as the setup does it
                    Aurora_GlobalSettings.SerialLink_Slots.SerialLink Link = new Aurora_GlobalSettings.SerialLink_Slots(3, "100003", true)._List[0];
                    Assert.True(Link.IsOk_Set(3, "100003", 3, Link._BaudRate, Aurora_GlobalSettings.SerialLink_Slots.SerialLink.Protocol.Modbus_RTU_Slave, Link._Parity));
                    Guru();
                    Click(P.Main, "startDiscoveryProcessToolStripMenuItem_Click");
                    return new[] { Discover(0, "3", null, 0), Discover(0, "3") };
                });
                Assert.Equal(new[] { "3 Modbus_RTU_Slave Modbus_RTU_Slave None 19200" }, Found[0]);
                Assert.Equal(new[] { "3 Aurora_Slave Aurora_Slave None 19200" }, Found[1]);
            }
            finally
            {
                P.Run(() => { P.Workspace()?.Dispose(); return 0; });
            }
        }

        [Fact]
        public void Discovery_AddressBoxesRefuseLetters()
        {
            try
            {
                string[] Typed = P.Run(() =>
                {
                    Guru();
                    Click(P.Main, "startDiscoveryProcessToolStripMenuItem_Click");
                    Control W = P.Workspace();
                    Find<ComboBox>(W, "comboBox_Mode").SelectedIndex = 0;
                    string Single = Type(Find<TextBox>(W, "text_SingleAddress"), "a9b");
                    Find<ComboBox>(W, "comboBox_Mode").SelectedIndex = 1;
                    return new[] { Single, Type(Find<TextBox>(W, "text_MinAddress"), "a9b"), Type(Find<TextBox>(W, "text_MaxAddress"), "a9b") };
                });
                Assert.Equal(new[] { "9", "9", "9" }, Typed);
                // Start with the box left empty scans nothing
                Assert.Empty(P.Run(() => Discover(0, "")));
            }
            finally
            {
                P.Run(() => { P.Workspace()?.Dispose(); return 0; });
            }
        }
    }
}

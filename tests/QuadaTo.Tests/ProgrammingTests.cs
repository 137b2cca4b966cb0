using System;
using System.Collections.Generic;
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
    /// <summary>The Programming menu: its screens, TIB files, language flash and firmware updates of the stand-in.</summary>
    [Collection("Program")]
    public class ProgrammingTests
    {
        private readonly RunningProgram P;

        public ProgrammingTests(RunningProgram Program)
        {
            P = Program;
        }

        private AccessLevel.AccessLevel_Type Level;

        private void CloseWorkspace()
        {
            Panel W = P.WorkspacePanel();
            if (W.Controls.Count > 0) { W.Controls[0].Dispose(); W.Controls.Clear(); }
            AccessLevel.MainForm_AccessLevel = Level;
        }

        /// <summary>Selects a tab page of a screen, as a user clicks its header.</summary>
        private static void Show(Control In, string Tabs, string Page)
        {
            Find<TabControl>(In, Tabs).SelectedTab = Find<TabPage>(In, Page);
        }

        [Fact]
        public void ProgrammingMenu_EachItemOpensItsScreen()
        {
            string[] Opened = P.Run(() =>
            {
                AccessLevel.AccessLevel_Type Level = AccessLevel.MainForm_AccessLevel;
                AccessLevel.MainForm_AccessLevel = AccessLevel.AccessLevel_Type.guru;
                List<string> Names = new List<string>();
                try
                {
                    ToolStripMenuItem Menu = (ToolStripMenuItem)Field(P.Main, "toolProg1");
                    foreach (ToolStripMenuItem Item in Menu.DropDownItems.OfType<ToolStripMenuItem>().Where(i => i.Available))
                    {
                        Item.PerformClick();
                        Application.DoEvents();
                        Names.Add(P.WorkspacePanel().Controls.Count == 0 ? "(none)" : P.WorkspacePanel().Controls[0].GetType().Name);
                    }
                }
                finally
                {
                    CloseWorkspace();
                    AccessLevel.MainForm_AccessLevel = Level;
                }
                return Names.ToArray();
            });
            Assert.Equal(new[] { "Workspace_Programming_Interface", "Workspace_Programming_Ext_Flash", "Workspace_Programming_Ext_Flash_DISPLAY",
                "Workspace_Programming_Manager", "Workspace_CreateTibFile", "Workspace_Creation_Lang_Flash" }, Opened);
        }

        private static ushort Crc(byte[] b, int n) { ushort c = 0xFFFF; for (int i = 0; i < n; i++) { c ^= b[i]; for (int k = 0; k < 8; k++) c = (c & 1) != 0 ? (ushort)((c >> 1) ^ 0x8408) : (ushort)(c >> 1); } return (ushort)(c ^ 0xFFFF); }

        /// <summary>A small supervisor image: a 512-byte FAT (version, pages of 1 KiB, application CRC) and its application.</summary>
        private static string Image(string Version, int Pages = 2)
        {
            byte[] App = Enumerable.Range(0, Pages * 1024).Select(i => (byte)(i * 7)).ToArray();
            byte[] Fat = Enumerable.Repeat((byte)0xFF, 512).ToArray();
            System.Text.Encoding.ASCII.GetBytes(Version).CopyTo(Fat, 34);
            Fat[63] = 0; Fat[64] = (byte)Pages; Fat[181] = 0; Fat[182] = 4;
            // target memory: map version "0001", owner 'C', image at 0x100000, backup at 0x200000
            new byte[] { 0x30, 0x30, 0x30, 0x31, (byte)'C', 0, 0, 0x10, 0, 0, 0, 0x20, 0 }.CopyTo(Fat, 188);
            ushort c = Crc(App, App.Length); Fat[151] = (byte)c; Fat[152] = (byte)(c >> 8);
            c = Crc(Fat, 510); Fat[510] = (byte)c; Fat[511] = (byte)(c >> 8);
            string Dir = Path.Combine(Path.GetTempPath(), "prog_" + Version);
            Directory.CreateDirectory(Dir);
            string Ben = Path.Combine(Dir, "C_SUPERVISOR.ben");
            File.WriteAllBytes(Ben, Fat.Concat(App).ToArray());
            return Ben;
        }

        /// <summary>Opens a screen from the Programming menu, at the level that shows the menu (guru; CloseWorkspace puts back the level before).</summary>
        private Control OpenFromMenu(string Handler)
        {
            Level = AccessLevel.MainForm_AccessLevel;
            AccessLevel.MainForm_AccessLevel = AccessLevel.AccessLevel_Type.guru;
            Click(P.Main, Handler);
            Application.DoEvents();
            return P.WorkspacePanel().Controls[0];
        }

        /// <summary>Creates a .tib archive of the image through the TIB screen; returns its path and what its check showed.</summary>
        private string[] CreateTib(string Version, string Update)
        {
            string Tib = Path.Combine(Path.GetDirectoryName(Image(Version)), "FW_" + Update + ".tib");
            File.Delete(Tib);
            Control W = OpenFromMenu("toolCreateTibFile_Click");
            P.FileAnswers.Enqueue(Image(Version));
            Click(W, "butAddFiles_Click");
            Find<TextBox>(W, "textUpdateVersion").Text = Update;
            Find<ComboBox>(W, "comboFamilyName").SelectedIndex = 0;
            P.FileAnswers.Enqueue(Tib);
            Click(W, "butCreateTibFile_Click");
            int Shown = P.Notices.Count;
            P.FileAnswers.Enqueue(Tib);
            Click(W, "butCheckTibFile_Click");
            CloseWorkspace();
            return new[] { Tib, string.Join("|", P.Notices.Skip(Shown)) };
        }

        /// <summary>The supervisor firmware version the unit reports (72 [0]=1).</summary>
        private static string Firmware(byte Addr)
        {
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TXRX.SendAuroraMessage(Addr, 72, AuroraComm.TX_DataBuffer, true, 3);
            return System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
        }

        [Fact]
        public void TibFile_IsCreatedFromAnImageAndChecked()
        {
            string[] Tib = P.Run(() => CreateTib("C013", "54321"));
            Assert.True(File.Exists(Tib[0]));
            Assert.Contains("- C_SUPERVISOR.ben", Tib[1]);
            Assert.Contains("54321", Tib[1]);
        }

        /// <summary>Loads the .tib in the manager and runs the update; returns the unit's state line.</summary>
        private string ManagerUpdate(Control M, string Tib)
        {
            P.FileAnswers.Enqueue(Tib);
            Click(M, "butSelectProgFiles_Click");
            Click(M, "butStartProg_Click");
            return Find<DataGridView>(M, "gridAuroraProgrammableUnits").Rows[0].Cells[3].Value + "";
        }

        [Fact]
        public void Manager_UpdatesTheUnitFromATibFile()
        {
            string[] r = P.Run(() =>
            {
                string[] Tibs = { CreateTib("C013", "12346")[0], CreateTib("C012", "12345")[0] };
                Control M = OpenFromMenu("programMANAGERToolStripMenuItem_Click");
                Find<RadioButton>(M, "radioUseSingleAddr").Checked = true;
                Click(M, "radioAddrRangeSelection_Click");
                Find<TextBox>(M, "textSingleAddr").Text = "2";
                Click(M, "butRefresh_APU_List_Click");
                DataGridView Units = Find<DataGridView>(M, "gridAuroraProgrammableUnits");
                // a click on the header of the selection column
                Click(M, "gridAuroraProgrammableUnits_CellContentClick", new DataGridViewCellEventArgs(2, -1), Units);
                string Found = Units.Rows.Count + " " + Units.Rows[0].Cells[1].Value;
                string State = ManagerUpdate(M, Tibs[0]).Split('(')[0];
                string Installed = Firmware(2);
                // the stand-in back to its own version
                CheckBox Lower = Find<CheckBox>(M, "checkUpdateIfFwIsLowerOrEqual");
                bool Was = Lower.Checked;
                Lower.Checked = true;
                ManagerUpdate(M, Tibs[1]);
                Lower.Checked = Was;
                CloseWorkspace();
                return new[] { Found, State, Installed, Firmware(2) };
            }, 300);
            Assert.Equal(new[] { "1 Single-phase inverter - SN100002", "Update completed! ", "C013", "C012" }, r);
        }

        [Fact]
        public void Manager_PingPongTestUpdatesToEachFileInTurn()
        {
            AccessLevel.AccessLevel_Type Unit = AccessLevel.UnitWorkspace_AccessLevel;
            string[] r = P.Run(() =>
            {
                string[] Tibs = { CreateTib("C013", "12346")[0], CreateTib("C012", "12345")[0] };
                // the debug options show above the lite level
                AccessLevel.UnitWorkspace_AccessLevel = AccessLevel.AccessLevel_Type.FACTORY;
                Control M = OpenFromMenu("programMANAGERToolStripMenuItem_Click");
                Find<RadioButton>(M, "radioUseSingleAddr").Checked = true;
                Click(M, "radioAddrRangeSelection_Click");
                Find<TextBox>(M, "textSingleAddr").Text = "2";
                Click(M, "butRefresh_APU_List_Click");
                CheckBox Lower = Find<CheckBox>(M, "checkUpdateIfFwIsLowerOrEqual");
                bool Was = Lower.Checked;
                Lower.Checked = true;
                Find<CheckBox>(M, "checkUseDebugOptions").Checked = true;
                P.FileAnswers.Enqueue(Tibs[0]);
                P.FileAnswers.Enqueue(Tibs[1]);
                Find<CheckBox>(M, "checkTEST_PingPongMode").Checked = true;
                Find<TextBox>(M, "textTEST").Text = "1";
                Find<TextBox>(M, "textTEST_Delay").Text = "0";
                Click(M, "butTEST_Click");
                string[] Done = { Find<TextBox>(M, "textTEST_target").Text, Find<TextBox>(M, "textTEST_Passed").Text, Firmware(2) };
                Lower.Checked = Was;
                CloseWorkspace();
                AccessLevel.UnitWorkspace_AccessLevel = Unit;
                return Done;
            }, 300);
            // one cycle: the first file (C013), then the second (C012)
            Assert.Equal(new[] { "2", "Passed : 2", "C012" }, r);
        }

        [Fact]
        public void Interface_ListsTheUnitProgramsItsMcuAndReadsItsFat()
        {
            string[] r = P.Run(() =>
            {
                Control I = OpenFromMenu("programInterfaceNEWToolStripMenuItem_Click");
                Click(I, "butRefresh_Click");
                TreeView Tree = Find<TreeView>(I, "treeAPU");
                string Listed = string.Join("|", Tree.Nodes.Cast<TreeNode>().Where(n => n.Text.StartsWith("Addr. 2 ") || n.Text.StartsWith("Addr. 3 ")).Select(n => n.Text));
                Tree.SelectedNode = Tree.Nodes.Find("MCU_SUPERVISOR", true).First(n => ((Workspace_Programming_Interface.TreeDevice)n.Tag).Addr == 2);
                Application.DoEvents();
                Control Mcu = ((Panel)Field(I, "panelWorkspace")).Controls[0];
                List<string> Done = new List<string>();
                Show(Mcu, "tabProgramPages", "tabProgramCmd");
                foreach (string Version in new[] { "C013", "C012" })
                {
                    P.FileAnswers.Enqueue(Image(Version, Version == "C013" ? 3 : 2));
                    Click(Mcu, "butLoadFW_File_Click");
                    Click(Mcu, "butStartProgramming_Click");
                    Done.Add(Find<Label>(Mcu, "labelProgrammingResult").Text + " " + Firmware(2));
                }
                // the FAT the unit holds: the last image's version and pages
                Show(Mcu, "tabMain", "tabReadBootInfo");
                Click(Mcu, "butReadMyFAT_Click");
                DataGridView Fat = Find<DataGridView>(Mcu, "gridMyFAT_Read");
                Done.Add(Fat.Rows[4].Cells[1].Value + " " + Fat.Rows[8].Cells[1].Value + " " + Find<Label>(Mcu, "labelFW_My_Crc").Text);
                CloseWorkspace();
                return new[] { Listed, Mcu.GetType().Name, Done[0], Done[1], Done[2] };
            }, 300);
            Assert.Equal(new[] { "Addr. 2 - 3G97 - Single-phase inverter|Addr. 3 - 3G97 - Single-phase inverter", "Workspace_Programming_INT_NEW", "---> PROGRAMMING OK C013", "---> PROGRAMMING OK C012", "C012 2 FAT checksum OK" }, r);
        }

        [Fact]
        public void LangFlash_IsCreatedSavedAndExported()
        {
            string Dir = Path.Combine(Path.GetTempPath(), "prog_lang");
            Directory.CreateDirectory(Dir);
            string Xml = Path.Combine(Dir, "L001_FLASH.xml"), Ben = Path.Combine(Dir, "K_L001_LANG_FLASH.ben");
            File.Delete(Xml); File.Delete(Ben);
            string Short = P.Run(() =>
            {
                Control L = OpenFromMenu("toolCreate_LangFlash_Click");
                Show(L, "tabMain", "tabHandleLANG");
                Click(L, "butLANG_New_Click");
                Find<TextBox>(L, "textLANG_Label").Text = "ENGLISH";
                Click(L, "textLANG_Label_Leave");
                Click(L, "listLANGS_AfterLabelEdit", new LabelEditEventArgs(0, "HELLO"));
                Show(L, "tabMain", "tabManage");
                Find<TextBox>(L, "textFLASH_Version").Text = "L001";
                Find<TextBox>(L, "textFLASH_SetVersion").Text = "L001";
                Find<TextBox>(L, "textFLASH_ID").Text = "EF16";
                Find<TextBox>(L, "textLANG_MemoryOwnerId").Text = "C";
                Find<TextBox>(L, "textLANG_MemoryStart").Text = "100000";
                P.FileAnswers.Enqueue(Xml);
                Click(L, "butFLASH_Save_Click");
                // a set version of three characters: the export refuses it
                Find<TextBox>(L, "textFLASH_SetVersion").Text = "L01";
                int Before = P.Notices.Count;
                P.FileAnswers.Enqueue(Ben);
                Click(L, "butFLASH_Export_New_Click");
                P.FileAnswers.Clear();
                string Refused = string.Join("|", P.Notices.Skip(Before));
                Find<TextBox>(L, "textFLASH_SetVersion").Text = "L001";
                P.FileAnswers.Enqueue(Ben);
                Click(L, "butFLASH_Export_New_Click");
                CloseWorkspace();
                return Refused;
            });
            Assert.Equal("WARNING: The FLASH ID, version and set version have to be 4 characters long!", Short);
            Assert.Contains("HELLO", File.ReadAllText(Xml));
            byte[] Image = File.ReadAllBytes(Ben);
            // the FAT names the version; the first message of language 0 sits at 0x200 + 0xE00, one character a word
            Assert.Equal("L001", System.Text.Encoding.ASCII.GetString(Image, 0x22, 4));
            Assert.Equal("HELLO", new string(Enumerable.Range(0, 5).Select(i => (char)Image[0x1000 + 2 * i]).ToArray()));
        }

        [Fact]
        public void ExtFlashDisplay_ExportRefusesAShortSetVersion()
        {
            string r = P.Run(() =>
            {
                Control X = OpenFromMenu("toolProg_ExtFlash_DISPLAY_Click");
                Show(X, "tabMain", "tabManage");
                Find<TextBox>(X, "textFLASH_ID").Text = "EF16";
                Find<TextBox>(X, "textFLASH_Version").Text = "H001";
                Find<TextBox>(X, "textFLASH_SetVersion").Text = "H01";
                int Before = P.Notices.Count;
                P.FileAnswers.Enqueue(Path.Combine(Path.GetTempPath(), "prog_display_FLASH.ben"));
                Click(X, "butFLASH_Import_Click");
                P.FileAnswers.Clear();
                CloseWorkspace();
                return string.Join("|", P.Notices.Skip(Before));
            });
            Assert.Equal("WARNING: The FLASH ID, version and set version have to be 4 characters long!", r);
        }

        /// <summary>Adds a grid object through the program's dialog.</summary>
        private void NewGrid(Control X, string Id)
        {
            Show(X, "tabMain", "tabHandleGRID");
            P.DialogJobs.Enqueue(f => { Find<TextBox>(f, "textChar").Text = Id; Click(f, "okButton_Click"); });
            Click(X, "butGRID_New_Click");
            Show(X, "tabMain", "tabManage");
        }

        [Fact]
        public void ExtFlash_ImageIsReadEditedAndWritten()
        {
            string Xml = Path.Combine(Path.GetTempPath(), "prog_ext_FLASH.xml"), Edited = Xml.Replace("ext", "ext2");
            File.Delete(Xml); File.Delete(Edited);
            string[] r = P.Run(() =>
            {
                Control X = OpenFromMenu("toolProgramExtFlash_Click");
                Show(X, "tabMain", "tabManage");
                // unit 3; its model (O) names no flash family, so the flash type is chosen by hand
                Find<ComboBox>(X, "comboDeviceAddress").SelectedIndex = 2;
                Find<ComboBox>(X, "comboFlashType").SelectedIndex = 1;
                P.Answers.Enqueue(DialogResult.Yes);
                Click(X, "butFLASH_New_Click");
                NewGrid(X, "E");
                // a value that does not fit 16 bits: the switch to DEC keeps HEX and every cell as it was
                Show(X, "tabMain", "tabHandleGRID");
                DataGridView Vars = Find<DataGridView>(X, "gridVARS");
                object Was = Vars.Rows[0].Cells[3].Value;
                Vars.Rows[0].Cells[3].Value = "0x0010";
                Vars.Rows[1].Cells[3].Value = "0x12345";
                Find<RadioButton>(X, "radioDEC").Checked = true;
                Click(X, "radioHEX_DEC_Click");
                string Switch = Find<RadioButton>(X, "radioHEX").Checked + " " + Vars.Rows[0].Cells[3].Value;
                Vars.Rows[0].Cells[3].Value = Vars.Rows[1].Cells[3].Value = Was;
                Show(X, "tabMain", "tabManage");
                // an ID of three characters: the export refuses it
                Find<TextBox>(X, "textFLASH_SetVersion").Text = "F002";
                Find<TextBox>(X, "textFLASH_ID").Text = "EF1";
                int Before = P.Notices.Count;
                P.FileAnswers.Enqueue(Xml + ".ben");
                Click(X, "butFLASH_Import_Click");
                P.FileAnswers.Clear();
                string Short = string.Join("|", P.Notices.Skip(Before));
                Find<TextBox>(X, "textFLASH_ID").Text = "EF16";
                Find<TextBox>(X, "textFLASH_Version").Text = "F002";
                P.FileAnswers.Enqueue(Xml);
                Click(X, "butFLASH_Save_Click");
                // read the image back into a new editor, add a grid, save and write it to unit 3
                P.Answers.Enqueue(DialogResult.Yes);
                Click(X, "butFLASH_New_Click");
                P.FileAnswers.Enqueue(Xml);
                Click(X, "butFLASH_Load_Click");
                string Read = string.Join("|", Find<TreeView>(X, "treeExtFlash").Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Name));
                NewGrid(X, "F");
                P.FileAnswers.Enqueue(Edited);
                Click(X, "butFLASH_Save_Click");
                int Shown = P.Notices.Count;
                Click(X, "butFLASH_Write_Click");
                string Failed = string.Join("|", P.Notices.Skip(Shown));
                CloseWorkspace();
                // the index at the start of the grid/language area of that type: ID, version, grid characters
                string Index = "";
                for (uint a = AuroraBoot.EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30; Index.Length < 12; a += 4)
                {
                    BitConverter.GetBytes(a).CopyTo(AuroraComm.TX_DataBuffer, 0);
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TXRX.SendAuroraMessage(3, 2, AuroraComm.TX_DataBuffer, true, 3);
                    Index += System.Text.Encoding.ASCII.GetString(AuroraComm.RX_Buffer, 2, 4);
                }
                // a target beyond the base unit (the display editor's 11) takes a grid in two 512-byte halves: the second from variable 128
                AuroraBoot.UpdateExtFlash(Edited, 3, 11, AuroraBoot.ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar, false, false, true, false, false);
                BitConverter.GetBytes(AuroraBoot.EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30 + (uint)AuroraBoot.GRID_OBJECTS_START + 512).CopyTo(AuroraComm.TX_DataBuffer, 0);
                AuroraComm.TX_DataBuffer[4] = 0;
                AuroraComm.TXRX.SendAuroraMessage(3, 2, AuroraComm.TX_DataBuffer, true, 3);
                return new[] { Read, Failed, Index.Substring(0, 10), AuroraComm.RX_Buffer[3].ToString(), Switch, Short };
            }, 300);
            Assert.Equal(new[] { "GRID_E", "", "EF16F002EF", "128", "True 0x0010",
                "WARNING: The FLASH ID, version and set version have to be 4 characters long!" }, r);
        }
    }
}

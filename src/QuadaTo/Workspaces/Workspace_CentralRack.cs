/*
 * Drives the workspace for one selected rack inverter module. It fills the identification grids
 * from the unit's data row. While the Monitoring tab is shown, it redraws DC, AC, state and energy
 * readings on a 500 ms timer. Three wizard steps send rack ID data, the StringComb manager
 * assignment, and factory parameters built from .ini files under the RACK_types folder. A further
 * page sends parameters from a user-chosen .ini file, and an EEPROM page reads and writes listed
 * parameters through an in-place editor. Device access goes through
 * GetValues/SetValues.AuroraCentral and the shared AuroraData tables, and every send loop stops at
 * its first failed write.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices; // for animations
using System.Drawing;
using System.Drawing.Text;
using System.Collections.Generic;
using Scanning;
using System.IO;
using System.Data;
using System.Threading;

using RenviLin;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_CentralRack : UserControl
    {

        // ======================================================
        // ANIMATE WIN
        // ======================================================
        [DllImport("user32.dll")]
        static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);

        // ===========================================================
        // CUSTOM DATA STRUCTURES
        // ===========================================================
        public class AuroraCentralParameter
        {
            /// <summary>
            /// Parameter number taken from the first field of an .ini line. Being a byte it ranges
            /// 0–255, and it is passed unchanged to SetParametersFloatVar to address the device
            /// parameter.
            /// </summary>
            public byte ParNum;
            /// <summary>
            /// Value sent for that parameter. butSendParameters_Click overwrites it for numbers 13
            /// and 156 from the set-up check boxes, whatever the files held.
            /// </summary>
            public float ParVal;
        }

        // ===========================================================
        // VARIABLES
        // ===========================================================
        private string ParametersAdjustingFilePath = "";

        /// <summary>
        /// Row of listEEPROM last selected. The overlay text box and the check/uncheck buttons
        /// write into its sub-items 6 and 7, so listEEPROM_ItemSelectionChanged must set it before
        /// any of those handlers can fire.
        /// </summary>
        private ListViewItem ActualSelItem = null;

        // ===========================================================
        // PUBLIC VARS
        // ===========================================================
        public AuroraMonitor MyMonitor;
        /// <summary>
        /// Selected unit supplied by the host. Its UnitRow feeds the ID grids, the monitoring timer
        /// and the EEPROM read and write, all of which address this one unit only.
        /// </summary>
        private AuroraData.UnitSelection UnitSelection;
        /// <summary>
        /// Progress bar owned by the host form. Each send routine sets Maximum to the number of
        /// units it will process, adds one per unit and hides the bar on completion or abort.
        /// </summary>
        public ToolStripProgressBar MainProgressBar;
        /// <summary>
        /// Activity bar shared with the host; ActualPageRefresh runs it only while the Monitoring
        /// tab is selected.
        /// </summary>
        public ActiveBar MonitoringBar;
        

        // ===========================================================
        //  ====== Init Workspace ======
        // ===========================================================
        public Workspace_CentralRack(AuroraData.UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar,ActiveBar MyMonitoringBar)
        {
            // Controls must exist before the grids are filled and the tabs are pruned below.
            InitializeComponent();

            // Fills the host container, so the tab control, itself docked Fill, takes the whole
            // area.
            Dock = DockStyle.Fill;
            // Stored before the grids and the monitoring code read UnitRow from it.
            UnitSelection = SelectedUnit;

            MyMonitor = Monitor;
            MainProgressBar = MyBar;
            MonitoringBar = MyMonitoringBar;
            // Starts the shared activity bar at zero before ActualPageRefresh decides whether to
            // run it.
            MonitoringBar.Perc = 0;

            // --- INIT GRIDS ---
            gridDeviceInfo.Rows.Add(3);
            // Column 0 of each grid holds fixed captions, drawn in a bold copy of the control font
            // on Gainsboro. SelectionBackColor matches, so a selected caption cell looks
            // unchanged. Column 1 is filled from the unit row further down.
            gridDeviceInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridDeviceInfo.Rows[0].Cells[0].Value = "Type";
            gridDeviceInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridDeviceInfo.Rows[1].Cells[0].Value = "Grid Standard";
            gridDeviceInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridDeviceInfo.Rows[2].Cells[0].Value = "Trafo";

            // Three rows for rack SN, PN and number, in the same order as the UnitRow SN, PN and N
            // values loaded below.
            gridManufacturingInfo.Rows.Add(3);
            gridManufacturingInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[0].Cells[0].Value = "Rack SN";
            gridManufacturingInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[1].Cells[0].Value = "Rack PN";
            gridManufacturingInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[2].Cells[0].Value = "Rack N";

            // A single row, holding the number of StringCombs read from the first inverter row.
            gridStringCombInfo.Rows.Add(1);
            gridStringCombInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridStringCombInfo.Rows[0].Cells[0].Value = "StringComb Number";

            // --- LOAD INFO ---

            // Load Device Info
            DataTable InverterTable = (DataTable)UnitSelection.UnitRow["Inverters"];
            // Values come from the unit row and from row 0 of its Inverters sub-table, so that
            // table must hold at least one row. GridStandard is cast to byte and turned into long
            // text by GetAuroraUnitLongGridString.
            gridDeviceInfo.Rows[0].Cells[1].Value = UnitSelection.UnitRow["Type"];
            gridDeviceInfo.Rows[1].Cells[1].Value = AuroraUtility.GetAuroraUnitLongGridString((byte)InverterTable.Rows[0]["GridStandard"]);
            gridDeviceInfo.Rows[2].Cells[1].Value = InverterTable.Rows[0]["TrafoOnboard"];

            // Load Manufacturing Info
            gridManufacturingInfo.Rows[0].Cells[1].Value = UnitSelection.UnitRow["SN"];
            // PN and N follow SN into rows 1 and 2, so the captions above line up with their
            // values.
            gridManufacturingInfo.Rows[1].Cells[1].Value = UnitSelection.UnitRow["PN"];
            gridManufacturingInfo.Rows[2].Cells[1].Value = UnitSelection.UnitRow["N"];

            // Load StringComb Info
            gridStringCombInfo.Rows[0].Cells[1].Value = Convert.ToString((byte)InverterTable.Rows[0]["StringCombsToMonitor"]);

           // Set Unit picture
           try { picUnit.BackgroundImage = (Bitmap)(UnitSelection.UnitRow["Pic"]); }
           catch { picUnit.BackgroundImage = Properties.Resources.Unknown; }

           // Loads the remembered parameters .ini into the Parameters Adjusting preview list. A
           // failure is shown in a message box and construction carries on.
           LoadDefaultSettings();
           // Fills the rack type combo from the RACK_types folder tree. Its own errors are
           // reported in a message box and do not stop construction.
           LoadRackTypes();

            // --- CHECK ACCESS LEVEL ---
            switch ((int)AccessLevel.UnitWorkspace_AccessLevel)
            {
                // Levels 1 and 3 hide only the EEPROM page. Level 0 keeps just the Unit ID and
                // Monitoring pages. Any other value keeps all five tabs.
                case 1:
                    {
                        tabMain.TabPages.Remove(tabEEPROM);
                        break;
                    }
                case 3:
                    {
                        tabMain.TabPages.Remove(tabEEPROM);
                        break;
                    }
                case 0:
                    {
                        // Removing a page also makes its send and edit handlers unreachable from
                        // the UI.
                        tabMain.TabPages.Remove(tabFinalSetUp);
                        tabMain.TabPages.Remove(tabParametersAdjusting);
                        tabMain.TabPages.Remove(tabEEPROM);
                        break;
                    }
            }

            // Applies the timer state for the tab selected at start. SelectedIndex is 0 (Unit ID),
            // so monitoring begins stopped.
            ActualPageRefresh();
        }
        // ===========================================================
        // ACTUAL PAGE REFRESH
        // ===========================================================
        private void ActualPageRefresh()
        {
            // --- PAGE SELECTION ---
            MonitoringBar.Stop();
            // Every page change first stops and clears the activity bar. Only the Monitoring
            // branch below restarts it.
            MonitoringBar.Perc = 0;

            // Unit ID page: local polling stops and the logger's acquisition timers are frozen.
            if (tabMain.SelectedTab == tabID)
            {
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
            }
            // Monitoring page: the 500 ms timerMonitoring redraws values from UnitRow, and the
            // logger timers restart so those values keep changing.
            if (tabMain.SelectedTab == tabMonitoring)
            {
                timerMonitoring.Start();
                MyMonitor.AuroraDataLogger.StartMonitoringTimers();
                MonitoringBar.Start();
            }
            if (tabMain.SelectedTab == tabFinalSetUp)
            {
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
            }
            // Both set-up pages stop polling while parameters are written, the same as the Unit ID
            // page.
            if (tabMain.SelectedTab == tabParametersAdjusting)
            {
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
            }
            // The EEPROM page stops only the local timer. The logger timers keep whatever state
            // the previous page left.
            if (tabMain.SelectedTab == tabEEPROM)
            {
                timerMonitoring.Stop();
            }
        }
        // ===========================================================
        //  ====== Load Default Parameters ======
        // ===========================================================
        private void LoadDefaultSettings()
        {
            // LOAD DEFAULT SETTINGS...
            try
            {
                // Reads the saved path. When no value is stored, it falls back to
                // DEFAULT_ADJUST_PARS.ini beside the executable.
                ParametersAdjustingFilePath = RenviLin.Registry.Registry.Read("Settings", "PAR_ADJUSTING.FilePath", Application.StartupPath + "\\DEFAULT_ADJUST_PARS.ini");
                textParametersFilePath.Text = ParametersAdjustingFilePath;
                // Throws when the file is missing, which sends control to the catch below.
                LoadParametersFromFile(ParametersAdjustingFilePath, listPARS_Adjusting); // Load Parameters From File
            }
            catch (Exception E)
            {
                // Stores the default path so the next start tries that file. The text box keeps
                // showing the path that failed.
                RenviLin.Registry.Registry.Write("Settings", "PAR_ADJUSTING.FilePath", Application.StartupPath + "\\DEFAULT_ADJUST_PARS.ini");
                MessageBox.Show(E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        // ===========================================================
        // LOAD RACK TYPES
        // ===========================================================
        private void LoadRackTypes()
        {
            try
            {
                string temp;
                // Expected layout: RACK_types\Nationality\<code>\T and/or TL.
                // LoadParametersForUnit reads parameter files from the same tree.
                string RACK_types_base_path = Application.StartupPath + "\\RACK_types";

                // scan nationalities...
                DirectoryInfo WrkDir = new DirectoryInfo(RACK_types_base_path + "\\Nationality");
                // A missing Nationality folder throws DirectoryNotFoundException, which is caught
                // below and leaves the combo empty.
                DirectoryInfo[] dirs = WrkDir.GetDirectories();

                foreach (DirectoryInfo dir in dirs)
                {
                    // Only subfolders named exactly T or TL add entries; other subfolders, such as
                    // MM or MS, are passed over.
                    DirectoryInfo[] subDirs = dir.GetDirectories();

                    foreach (DirectoryInfo subDir in subDirs)
                    {
                        // add rack items types...
                        if (subDir.Name == "T")
                        {
                            // A T subfolder adds six types; for example, folder IT yields
                            // PVI-CENTRAL-50-IT through PVI-CENTRAL-300-IT. The combo is sorted,
                            // so the display order is alphabetical.
                            temp = "PVI-CENTRAL-50-" + dir.Name;
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-100-" + dir.Name;
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-150-" + dir.Name;
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-200-" + dir.Name;
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-250-" + dir.Name;
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-300-" + dir.Name;
                            comboRackType.Items.Add(temp);
                        }
                        if (subDir.Name == "TL")
                        {
                            // A TL subfolder adds the same six names with a " TL" suffix.
                            // butSendParameters_Click and LoadParametersForUnit later test for
                            // that suffix.
                            temp = "PVI-CENTRAL-50-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-100-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-150-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-200-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-250-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                            temp = "PVI-CENTRAL-300-" + dir.Name + " TL";
                            comboRackType.Items.Add(temp);
                        }
                    }
                }
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
        }
        // ===========================================================
        //  ====== PAGE IS CHANGED ======
        // ===========================================================
        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each tab switch re-evaluates which timers run.
            ActualPageRefresh();
        }
        // ===========================================================
        // STEP #1 ---> SET RACK ID DATA
        // ===========================================================
        // ======= ALL UNITS CHECKED =======
        private void AllUnits_Step1_CheckedChanged(object sender, EventArgs e)
        {
            // With all units selected, the single-unit box is disabled. The send handler reads the
            // check box, not this enabled state.
            SelectedUnit_Step1.Enabled = !AllUnits_Step1.Checked;
        }
        // ======= UNIT DROPPED FROM THE TREE-MENU (steps 1, 2, 3) =======
        private void SelectedUnit_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts only a TreeNode whose Name starts with INVERTER. Other data makes GetData
            // return null and shows the no-drop cursor.
            TreeNode node = (TreeNode)e.Data.GetData(typeof(TreeNode));
            e.Effect = (node != null && node.Name.StartsWith("INVERTER")) ? DragDropEffects.Copy : DragDropEffects.None;
        }
        /// <summary>
        /// Shared by the Step 1, 2 and 3 boxes: the sender is the box that received the drop. The
        /// node name minus INVERTER becomes the text; for example, INVERTER123456 gives Module
        /// SN123456. The send handlers later extract the number from this text.
        /// </summary>
        private void SelectedUnit_DragDrop(object sender, DragEventArgs e)
        {
            ((TextBox)sender).Text = "Module SN" + ((TreeNode)e.Data.GetData(typeof(TreeNode))).Name.Replace("INVERTER", "");
        }
        // ================================================
        // --- LED STRIP ANIMATION ---
        // ================================================
        private void butSendRackID_Data_MouseEnter(object sender, EventArgs e)
        {
            // The strip animates while the pointer is over SEND. The click handler stops it before
            // working.
            horizontalBlueLedStrip_SendRackID_Data.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
        }
        private void butSendRackID_Data_MouseLeave(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_SendRackID_Data.StopContinuousSequence();
        }
        // ===========================================================
        //  ====== MAIN SEND COMMAND ======
        // ===========================================================
        private void butSendRackID_Data_Click(object sender, EventArgs e)
        {
            string SN, PN;
            string num;
            byte bnum;
            int TotInverters = 0;

            // Stops the hover animation before the blocking writes and any modal message box.
            horizontalBlueLedStrip_SendRackID_Data.StopContinuousSequence();

            SN  = rackSN.Text;
            PN  = rackPN.Text;
            num = rackNumber.Text;

            // SN and PN must each be exactly 6 characters; the boxes cap input at 6 through
            // MaxLength. Any validation failure clears all three fields, not only the bad one.
            if (SN.Length != 6)
            {
                // The red background shows only while the modal message box is open; it is reset
                // to white right after.
                rackSN.BackColor = Color.Red;
                MessageBox.Show("SN has to be 6 chars long.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                rackSN.BackColor = Color.White;
                rackSN.Text = "";
                rackPN.Text = "";
                rackNumber.Text = "";
                return;
            }

            if (PN.Length != 6)
            {
                rackPN.BackColor = Color.Red;
                MessageBox.Show("PN has to be 6 chars long.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                rackPN.BackColor = Color.White;
                rackSN.Text = "";
                rackPN.Text = "";
                rackNumber.Text = "";
                return;
            }

            try
            {
                // The rack number must parse as a byte. "255" passes, "256" overflows, and "" or
                // "ab" fail to parse; all failures land in the catch.
                bnum = Convert.ToByte(num);
            }
            catch
            {
                rackNumber.BackColor = Color.Red;
                MessageBox.Show("Rack Number hast to be a number from 0 to 255.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                rackNumber.BackColor = Color.White;
                rackSN.Text = "";
                rackPN.Text = "";
                rackNumber.Text = "";
                return;
            }

            if (!AllUnits_Step1.Checked)        // send to single unit
            {
                DataRow unitTodo;
                // Single-unit path: one progress step, with the bar shown for the duration of the
                // three writes.
                MainProgressBar.Maximum = 1;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                // Looks up the inverter row from the Step 1 drop text. A null result aborts before
                // anything is sent.
                unitTodo = AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step1.Text), AuroraData.UnitTypes.INVERTER);

                if (unitTodo == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                // Writes run in the order SN, PN, rack number. A failure leaves any earlier writes
                // on the unit in place and aborts the rest.
                if (!SetValues.AuroraCentral.SetManufacturingData(unitTodo, GetValues.AuroraStringData.rackSN, SN))
                {
                    MessageBox.Show("Cannot set rack SN on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }
                if (!SetValues.AuroraCentral.SetManufacturingData(unitTodo, GetValues.AuroraStringData.rackPN, PN))
                {
                    MessageBox.Show("Cannot set rack PN on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }
                // Parameter 152 receives the rack number as a float; for example, 3 becomes 3.0.
                // The last argument is false here, whereas the step 3 and Parameters Adjusting
                // sends pass true.
                if (!SetValues.AuroraCentral.SetParametersFloatVar(unitTodo, 152, (float)bnum, false))
                {
                    MessageBox.Show("Cannot set rack number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                MainProgressBar.Value += 1;
                // Lets the progress bar repaint between the blocking calls made on the UI thread.
                Application.DoEvents();
                MainProgressBar.Visible = false;
            }
            else                                 // on all units 
            {
                DataTable InverterTable = null;

                // calculate num of inverters...
                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    // Totals inverters across every rack row's Inverters table, both to size the
                    // progress bar and to enforce the limit below.
                    InverterTable = (DataTable)rack["Inverters"];
                    TotInverters += InverterTable.Rows.Count;
                }
                // The same rack ID may go to at most 6 modules. With 7 or more connected across
                // all racks, nothing is sent.
                if (TotInverters > 6)
                {
                    MessageBox.Show("Actually there are " + TotInverters.ToString() + " connected inverters.\r\nRemember that you can set the same rack ID data on " +
                                        "a number of modules of 6 or less...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // send on all inverters
                MainProgressBar.Maximum = TotInverters;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    InverterTable = (DataTable)rack["Inverters"];

                    foreach (DataRow unit in InverterTable.Rows)
                    {
                        // Each unit gets the same three writes as the single-unit path. The first
                        // failure names that unit's SN and stops, leaving units already processed
                        // updated.
                        if (!SetValues.AuroraCentral.SetManufacturingData(unit, GetValues.AuroraStringData.rackSN, SN))
                        {
                            MessageBox.Show("Cannot set rack SN on unit SN" + (string)unit["SN"], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                        if (!SetValues.AuroraCentral.SetManufacturingData(unit, GetValues.AuroraStringData.rackPN, PN))
                        {
                            MessageBox.Show("Cannot set rack PN on unit SN" + (string)unit["SN"], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                        if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, 152, (float)bnum, false))
                        {
                            MessageBox.Show("Cannot set rack number on unit SN" + (string)unit["SN"], "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }

                        MainProgressBar.Value += 1;
                        Application.DoEvents();
                    }
                    MainProgressBar.Visible = false;
                }
            }

            // Rebuilds the plant tree so the new rack data appears. Every early return above skips
            // this refresh.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "RenviLin Plant");
        }
        // ===========================================================
        // STEP #2 ---> STRINGCOMB MANAGER
        // ===========================================================
        // --- LED STRIP ANIMATION ---
        private void butSendStringCombManager_MouseEnter(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_SendStringCombManager.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
        }
        private void butSendStringCombManager_MouseLeave(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_SendStringCombManager.StopContinuousSequence();
        }
        private void butSendStringCombManager_Click(object sender, EventArgs e)
        {
            string num = StringCombNum.Text;
            byte bnum;

            horizontalBlueLedStrip_SendStringCombManager.StopContinuousSequence();

            try
            {
                // Valid StringComb numbers are 1 to 12. "0" and "13" fail the range test, while
                // "300" or "x" fail the conversion; both paths give the same message and clear the
                // box.
                bnum = Convert.ToByte(num);
                if ((bnum < 1) || (bnum > 12))
                {
                    StringCombNum.BackColor = Color.Red;
                    MessageBox.Show("StringComb number hast to be a number from 1 to 12.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    StringCombNum.BackColor = Color.White;
                    StringCombNum.Text = ""; 
                    return;
                }
            }
            catch
            {
                StringCombNum.BackColor = Color.Red;
                MessageBox.Show("StringComb number hast to be a number from 1 to 12.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                StringCombNum.BackColor = Color.White;
                StringCombNum.Text = ""; 
                return;
            }

            // Unchecked: only the dropped unit is written, with parameter 153 set to the number
            // and 154 set to 1. Checked: every row in that unit's table is written, the chosen
            // unit as above and all others with 0 in both parameters.
            if (!ErasePrvManager.Checked)        // send to single unit
            {
                DataRow unitTodo;
                MainProgressBar.Maximum = 1;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                unitTodo = AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step2.Text), AuroraData.UnitTypes.INVERTER);

                if (unitTodo == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                // Parameter 153 gets the chosen number; for example, 4 becomes 4.0.
                if (!SetValues.AuroraCentral.SetParametersFloatVar(unitTodo, 153, (float)bnum, false))
                {
                    MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }
                // Parameter 154 is set to 1.0 on the chosen unit. The rack-wide branch writes 0.0
                // here on every other unit.
                if (!SetValues.AuroraCentral.SetParametersFloatVar(unitTodo, 154, 1.0f, false))
                {
                    MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                MainProgressBar.Value += 1;
                Application.DoEvents();
                MainProgressBar.Visible = false;
            }
            else                                 // on all units 
            {
                // The rack-wide branch also starts from the Step 2 drop text and uses that row's
                // table as the rack.
                DataRow unitTodo = AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step2.Text), AuroraData.UnitTypes.INVERTER);

                if (unitTodo == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                // A table with more than 6 rows is treated as the unit not being in a rack, and
                // nothing is written.
                if (unitTodo.Table.Rows.Count > 6)
                {
                    MessageBox.Show("The unit is not inserted in a rack.\r\nRemember that you have to uncheck the 'Display units as stand-alone' option, if you want to have the modules divided by rack.", "ERROR", 
                        MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }
                
                // send on rack units
                MainProgressBar.Maximum = unitTodo.Table.Rows.Count;
                // One progress step per row of that table, including the chosen unit.
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                // Rows are compared by reference, so only the exact row found above gets the
                // number; the rest get 0 for both parameters.
                foreach (DataRow unit in unitTodo.Table.Rows)
                {
                    if (unit == unitTodo)       
                    {   // StringComb Manager
                        if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, 153, (float)bnum, false))
                        {
                            MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                        if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, 154, 1.0f, false))
                        {
                            MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                    }
                    else
                    {
                        if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, 153, 0.0f, false))
                        {
                            MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                        if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, 154, 0.0f, false))
                        {
                            MessageBox.Show("Cannot set StringComb number on the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }
                    }

                    MainProgressBar.Value += 1;
                    Application.DoEvents();
                }
                MainProgressBar.Visible = false;
            }
            // The plant tree refresh runs only when every write succeeded.
            MyMonitor.AuroraDataLogger.RefreshPlantStructure(true, "RenviLin Plant");
        }
        // ===========================================================
        // STEP #3 ---> FACTORY PARAMETERS
        // ===========================================================
        // --- LED STRIP ANIMATION ---
        private void butSendParameters_MouseEnter(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_SendParameters.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
        }
        private void butSendParameters_MouseLeave(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_SendParameters.StopContinuousSequence();
        }
        private void butSendParameters_Click(object sender, EventArgs e)
        {
            List<AuroraCentralParameter> pars = null;
            int TotInverters = 0;
            string rtype;
            byte GridStandard = 0;
            byte PowerClass = 0;

            horizontalBlueLedStrip_SendParameters.StopContinuousSequence();

            // --------------------
            // CHECK RACK TYPE
            // --------------------
            rtype = (string)comboRackType.SelectedItem;
            // SelectedItem stays null until a type is picked, which also covers an empty combo.
            if (rtype == null)
            {
                MessageBox.Show("No rack type selected.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Collects parameters from the four .ini files for this type. A missing file
                // surfaces here as an exception whose message lists the absent names.
                pars = LoadParametersForUnit(rtype);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // set-up filters...
            foreach (AuroraCentralParameter par in pars)
            {
                // Parameter 13 is forced to 1.0 with Net Filters checked and 180.0 otherwise.
                // Every occurrence in the list is overwritten.
                if (par.ParNum == 13)
                {
                    if (checkNetFilters.Checked)
                    {
                        par.ParVal = 1.0F;
                    }
                    else
                    {
                        par.ParVal = 180.0F;
                    }
                }
                // Parameter 156 follows the AC switch (Vin) box: 1.0 when checked, 0.0 when
                // unchecked.
                if (par.ParNum == 156)
                {
                    if (checkACswitchVin.Checked)
                    {
                        par.ParVal = 1.0F;
                    }
                    else
                    {
                        par.ParVal = 0.0F;
                    }
                }
            }

            // calculate Grid_Standard and Trafo_Type to pass to SetSystemInfo...
            if (rtype.Contains(" TL"))
            {
                GridStandard = 0;   // not used with Trafo-Less inverters
                PowerClass = 0;     // not used with Trafo-Less inverters
            }
            else
            {
                // The tests run in order and later matches win, because "50" also occurs inside
                // "150" and "250". For PVI-CENTRAL-250-IT, "50" first gives 1/1, then "250" sets
                // 3/5. For PVI-CENTRAL-100-IT only "100" matches, giving 2/2.
                if (rtype.Contains("50")) { GridStandard = 1; PowerClass = 1; }
                if (rtype.Contains("100")) { GridStandard = 2; PowerClass = 2; }
                if (rtype.Contains("150")) { GridStandard = 2; PowerClass = 3; }
                if (rtype.Contains("200")) { GridStandard = 3; PowerClass = 4; }
                if (rtype.Contains("250")) { GridStandard = 3; PowerClass = 5; }
                if (rtype.Contains("300")) { GridStandard = 4; PowerClass = 6; }
            }

            if (!AllUnits_Step3.Checked)        // send to single unit
            {
                DataRow currUnit;
                MainProgressBar.Maximum = 1;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                // The target unit comes from the Step 3 drop text.
                currUnit = AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_Step3.Text), AuroraData.UnitTypes.INVERTER);

                if (currUnit == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                // Parameters go out in list order: fixed file first, class file last. A number
                // repeated across files therefore ends with the later file's value. The true flag
                // is passed for each write.
                for (int i = 0; i < pars.Count; i++)
                {
                    if (!SetValues.AuroraCentral.SetParametersFloatVar(currUnit, pars[i].ParNum, pars[i].ParVal, true))
                    {
                        MessageBox.Show("Cannot set parameter " + pars[i].ParNum.ToString() + " on unit SN" + (string)currUnit["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        MainProgressBar.Visible = false;
                        return;
                    }
                }
                // SetSystemInfo runs only after all parameters succeeded, using the grid standard
                // and power class derived above.
                if (!SetValues.AuroraCentral.SetSystemInfo(currUnit, GridStandard, PowerClass))
                {
                    MessageBox.Show("Cannot set TRAFO settings on unit SN" + (string)currUnit["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                MainProgressBar.Value += 1;
                Application.DoEvents();
                MainProgressBar.Visible = false;
            }
            else                                 // on all units 
            {
                DataTable InverterTable = null;

                // Unlike step 1, no module-count limit applies; every inverter in every rack gets
                // the full list.
                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    InverterTable = (DataTable)rack["Inverters"];
                    TotInverters += InverterTable.Rows.Count;
                }
                // One progress step per inverter across all racks.
                MainProgressBar.Maximum = TotInverters;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    InverterTable = (DataTable)rack["Inverters"];

                    foreach (DataRow unit in InverterTable.Rows)
                    {
                        for (int i = 0; i < pars.Count; i++)
                        {
                            if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, pars[i].ParNum, pars[i].ParVal, true))
                            {
                                MessageBox.Show("Cannot set parameter " + pars[i].ParNum.ToString() + " on unit SN" + (string)unit["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                MainProgressBar.Visible = false;
                                return;
                            }
                        }
                        if (!SetValues.AuroraCentral.SetSystemInfo(unit, GridStandard, PowerClass))
                        {
                            MessageBox.Show("Cannot set TRAFO settings on unit SN" + (string)unit["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            MainProgressBar.Visible = false;
                            return;
                        }

                        MainProgressBar.Value += 1;
                        Application.DoEvents();
                    }
                    MainProgressBar.Visible = false;
                }
            }

        }
        // ===========================================================
        //  ===== PARAMETERS ADJUSTING PAGE...
        // ===========================================================
        // ======= ALL UNITS CHECKED =======
        private void AllUnits_ParametersAdjusting_CheckedChanged(object sender, EventArgs e)
        {
            // With all units selected the single-unit box is disabled; the send handler reads the
            // check box itself.
            SelectedUnit_ParametersAdjusting.Enabled = !AllUnits_ParametersAdjusting.Checked;
        }
        // ======= LOAD PARAMETERS FILE =======
        private void butLoadParametersFile_Click(object sender, EventArgs e)
        {
            DialogResult ret;
            // Only OK changes anything; Cancel keeps the current path and preview list.
            ret = openPARS_FileDialog.ShowDialog();

            if (ret == DialogResult.OK)
            {
                textParametersFilePath.Text = openPARS_FileDialog.FileName;
                // Saves the choice so LoadDefaultSettings reloads it next time.
                // ParametersAdjustingFilePath itself is not updated here; the send handler reads
                // the text box instead.
                RenviLin.Registry.Registry.Write("Settings", "PAR_ADJUSTING.FilePath", openPARS_FileDialog.FileName);
                // Refreshes the preview list from the newly chosen file.
                LoadParametersFromFile(openPARS_FileDialog.FileName, listPARS_Adjusting);  
            }
        }
        // ================================================
        // --- LED STRIP ANIMATION ---
        // ================================================
        private void butParametersAdjusting_MouseEnter(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_ParametersAdjusting.StartContinuousSequence(HorizontalBlueLedStrip.LedDirection.LEFT_to_RIGHT);
        }
        private void butParametersAdjusting_MouseLeave(object sender, EventArgs e)
        {
            horizontalBlueLedStrip_ParametersAdjusting.StopContinuousSequence();
        }
        // ===========================================================
        //  ====== MAIN SEND COMMAND ======
        // ===========================================================
        private void butParametersAdjusting_Click(object sender, EventArgs e)
        {
            List<AuroraCentralParameter> Fpars = null;
            int TotInverters = 0;

            horizontalBlueLedStrip_ParametersAdjusting.StopContinuousSequence();

            // --------------------
            // CHECK PAR FILE PATH
            // --------------------
            if (textParametersFilePath.Text == "")
            {
                MessageBox.Show("Please select .ini file for unit parameters.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            try
            {
                // Re-reads the file at send time instead of reusing the preview list, so changes
                // made to the file after loading are sent. Passing null skips the list refresh.
                Fpars = LoadParametersFromFile(textParametersFilePath.Text, null);
            }
            catch (Exception E)
            {
                MessageBox.Show(E.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            if (!AllUnits_ParametersAdjusting.Checked)        // send to single unit
            {
                DataRow unitTodo;
                MainProgressBar.Maximum = 1;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                // The target unit comes from the drop text in the Parameters Adjusting box.
                unitTodo = AuroraData.UnitSearch.GetRackUnit(StringScan.GetNumericOfString(SelectedUnit_ParametersAdjusting.Text), AuroraData.UnitTypes.INVERTER);

                if (unitTodo == null)
                {
                    MessageBox.Show("Cannot find the selected unit!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    MainProgressBar.Visible = false;
                    return;
                }

                // Sends every parsed parameter in file order with the true flag. The first failure
                // names the parameter number and the unit SN, then aborts.
                for (int i = 0; i < Fpars.Count; i++)
                {
                    if (!SetValues.AuroraCentral.SetParametersFloatVar(unitTodo, Fpars[i].ParNum, Fpars[i].ParVal, true))
                    {
                        MessageBox.Show("Cannot set parameter " + Fpars[i].ParNum.ToString() + " on unit SN" + (string)unitTodo["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        MainProgressBar.Visible = false;
                        return;
                    }
                }

                MainProgressBar.Value += 1;
                Application.DoEvents();
                MainProgressBar.Visible = false;
            }
            else                                 // on all units 
            {
                DataTable InverterTable = null;

                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    InverterTable = (DataTable)rack["Inverters"];
                    TotInverters += InverterTable.Rows.Count;
                }
                // The progress bar is sized to every inverter in every rack.
                MainProgressBar.Maximum = TotInverters;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                // Walks all inverters in all racks, running the same per-unit sequence as the
                // single-unit path.
                foreach (DataRow rack in AuroraData.rackTable.Rows)
                {
                    InverterTable = (DataTable)rack["Inverters"];

                    foreach (DataRow unit in InverterTable.Rows)
                    {
                        for (int i = 0; i < Fpars.Count; i++)
                        {
                            if (!SetValues.AuroraCentral.SetParametersFloatVar(unit, Fpars[i].ParNum, Fpars[i].ParVal, true))
                            {
                                MessageBox.Show("Cannot set parameter " + Fpars[i].ParNum.ToString() + " on unit SN" + (string)unit["SN"] + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                MainProgressBar.Visible = false;
                                return;
                            }
                        }

                        MainProgressBar.Value += 1;
                        Application.DoEvents();
                    }
                    MainProgressBar.Visible = false;
                }
            }
        }
        // ===========================================================
        //  ===== EEPROM INTERFACE PAGE...
        // ===========================================================
        private void butReadEEPROM_Click(object sender, EventArgs e)
        {
            // Reading needs a selected unit whose rackSN is not the literal XXXXXX. Otherwise the
            // click does nothing and shows no message.
            if (UnitSelection != null && (string)UnitSelection.UnitRow["rackSN"] != "XXXXXX")
            {
                byte AddNum;

                // One progress step per list row.
                MainProgressBar.Maximum = listEEPROM.Items.Count;
                MainProgressBar.Value = 0;
                MainProgressBar.Visible = true;

                for (int i = 0; i < listEEPROM.Items.Count; i++)
                {
                    MainProgressBar.Value += 1;
                    Application.DoEvents();

                    // Column 0 (N) holds the parameter number as text, converted to a byte for the
                    // request.
                    AddNum = Convert.ToByte(listEEPROM.Items[i].SubItems[0].Text);

                    // Reads the parameter from the selected unit. A failed command aborts the
                    // whole read, leaving rows already filled as they are.
                    GetValues.GetFloatResult res = GetValues.AuroraCentral.GetParametersFloatVar(UnitSelection.UnitRow, AddNum);

                    if (!res.CmdOk)     //-------> READ PARAMETER
                    {
                        MessageBox.Show("Cannot read parameter " + AddNum.ToString() + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        MainProgressBar.Visible = false;
                        return;
                    }

                    // Column 4 holds the default value. When CompareFloatValues (called with 1.0f)
                    // reports a mismatch, the read cell in column 5 is marked yellow.
                    float defVal = Convert.ToSingle(listEEPROM.Items[i].SubItems[4].Text);
                    if (!AuroraUtility.CompareFloatValues(res.FloatValue, defVal, 1.0f))
                    {
                        listEEPROM.Items[i].SubItems[5].BackColor = Color.Yellow;
                    }
                    else
                    {
                        listEEPROM.Items[i].SubItems[5].BackColor = Color.White;
                    }

                    // Shows three decimals; for example, 12.5 reads back as 12.500. With the copy
                    // box checked, the same text also goes to write column 6, so a later
                    // Write/Verify sends the read value unless it is edited.
                    listEEPROM.Items[i].SubItems[5].Text = res.FloatValue.ToString("0.000");
                    if (checkCopyToWriteFields.Checked)
                    {
                        listEEPROM.Items[i].SubItems[6].Text = res.FloatValue.ToString("0.000");
                    }
                }
                MainProgressBar.Visible = false;
            }

        }

        private void butWriteVerify_Click(object sender, EventArgs e)
        {
            // --- Write/Verify EEPROM ---
            if (UnitSelection != null)
            {
                // Only an explicit No returns; Yes proceeds.
                DialogResult r = MessageBox.Show("This operation will write EEPROM values...\r\n\r\nDo you wish to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);

                if (r == DialogResult.No)
                {
                    return;
                }

                // A rackSN of XXXXXX skips writing silently, even after the user confirmed.
                if ((string)UnitSelection.UnitRow["rackSN"] != "XXXXXX")
                {
                    byte AddNum;
                    float val;

                    // One progress step per row, whether or not that row is written.
                    MainProgressBar.Maximum = listEEPROM.Items.Count;
                    MainProgressBar.Value = 0;
                    MainProgressBar.Visible = true;

                    for (int i = 0; i < listEEPROM.Items.Count; i++)
                    {
                        MainProgressBar.Value += 1;
                        Application.DoEvents();

                        // check if write the current one...
                        if (!checkWriteChecked.Checked || listEEPROM.Items[i].SubItems[7].Text == "W")
                        {
                            // Reached for every row when the only-checked box is clear; otherwise
                            // only for rows marked W in column 7. The value sent comes from column
                            // 6.
                            AddNum = Convert.ToByte(listEEPROM.Items[i].SubItems[0].Text);
                            val = Convert.ToSingle(listEEPROM.Items[i].SubItems[6].Text);

                            // Write with verification. On success, SetValues.AuroraCentral holds
                            // the re-read value in ReReadVal and the match flag in
                            // ValueEqualToWritten. The else branch reads both immediately, before
                            // any later call replaces them.
                            if (!SetValues.AuroraCentral.SetParametersFloatVar(UnitSelection.UnitRow, AddNum, val, true))
                            {   // write + verify...
                                MessageBox.Show("Cannot write/verify parameter " + AddNum.ToString() + ".\r\n\r\nAborting procedure...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                MainProgressBar.Visible = false;
                                return;
                            }
                            else
                            {
                                // re-read default value...
                                float RealDefVal = Convert.ToSingle(listEEPROM.Items[i].SubItems[4].Text);
                                // Uses the same default comparison as the read: yellow when the
                                // re-read value differs from column 4, white otherwise.
                                if (!AuroraUtility.CompareFloatValues(SetValues.AuroraCentral.ReReadVal, RealDefVal, 1.0f))
                                {
                                    listEEPROM.Items[i].SubItems[5].BackColor = Color.Yellow;
                                }
                                else
                                {
                                    listEEPROM.Items[i].SubItems[5].BackColor = Color.White;
                                }

                                // --- WRITE WAS NOT SUCCESFUL ---
                                if (!SetValues.AuroraCentral.ValueEqualToWritten)
                                {
                                    // A mismatch between the written and re-read values turns the
                                    // cell red, overriding the yellow or white just set.
                                    listEEPROM.Items[i].SubItems[5].BackColor = Color.Red;
                                }

                                // The read column shows what the unit returned, not what was sent,
                                // formatted to three decimals.
                                listEEPROM.Items[i].SubItems[5].Text = SetValues.AuroraCentral.ReReadVal.ToString("0.000");
                            }
                        }

                        // Every row, written or skipped, ends unmarked. A repeat run with the
                        // only-checked box on therefore writes nothing until rows are marked
                        // again.
                        listEEPROM.Items[i].SubItems[7].Text= "-";
                    }
                    MainProgressBar.Visible = false;
                }
            }

        }
        // ================================================
        // ABOUT EEPROM INTERFACE BUTTON
        // ================================================
        private void butAboutEEPROM_Interface_Click(object sender, EventArgs e)
        {
            // Opens EEPROM_interface.rtf from the application folder in a viewer form titled
            // EEPROM Interface.
            frmSupportFileViewer f = new frmSupportFileViewer("EEPROM Interface", Application.StartupPath + "\\EEPROM_interface.rtf");

            // Runs the animation on the form's handle for 250 ms; ShowDialog then shows the form
            // modally.
            AnimateWindow(f.Handle, 250, 0x10);  // Effect = Center
            f.ShowDialog();  
        }
        // ================================================
        // LIST_EEPROM
        // ================================================
        private void listEEPROM_ItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e)
        {
            Point p;

            // Deselection events are ignored; the editor is rebuilt only for the newly selected
            // row.
            if (!e.IsSelected)
            {
                return;
            }
            ActualSelItem = e.Item;

            // Removes any editor from a previous selection, found by its fixed name. This keeps at
            // most one text box and one pair of buttons on the panel.
            Control[] tbs = panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (tbs.Length > 0)
            {
                panelEEPROM.Controls.Remove(tbs[0]);
            }
            Control[] bus = panelEEPROM.Controls.Find("VAL_UNC_BUT", true);
            if (bus.Length > 0)
            {
                panelEEPROM.Controls.Remove(bus[0]);
            }
            Control[] bcs = panelEEPROM.Controls.Find("VAL_C_BUT", true);
            if (bcs.Length > 0)
            {
                panelEEPROM.Controls.Remove(bcs[0]);
            }

            TextBox mytb = new TextBox();
            mytb.Name = "VAL_W_BOX";

            // Places the box over the W column: list origin plus item position plus the widths of
            // columns 0–5. With the layout widths 30+120+280+40+70+70 the offset is 610 px, then
            // the box shifts 2 px left and 1 px up to cover the cell border.
            Point ListLoc = listEEPROM.Location;
            p = ListLoc;
            p.X += e.Item.Position.X;
            p.Y += e.Item.Position.Y;
            p.X += listEEPROM.Columns[0].Width;
            p.X += listEEPROM.Columns[1].Width;
            p.X += listEEPROM.Columns[2].Width;
            p.X += listEEPROM.Columns[3].Width;       // on VAL_DEF Field...
            p.X += listEEPROM.Columns[4].Width;
            p.X += listEEPROM.Columns[5].Width;        // on VAL_W Field...

            p.Y -= 1;
            p.X -= 2;

            mytb.Location = p;
            mytb.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            // One pixel wider than column 6 (71 px at the layout width of 70) and 20 px tall.
            mytb.Size = new Size(listEEPROM.Columns[6].Width + 1, 20);
            mytb.TextAlign = HorizontalAlignment.Center;
            // The text is set before TextChanged is subscribed below, so filling the box does not
            // mark the row for writing.
            mytb.Text = e.Item.SubItems[6].Text;
            // Rows already marked W show the box yellow from the start.
            if (e.Item.SubItems[7].Text == "W")
            {
                mytb.BackColor = Color.Yellow;
            }
            mytb.Visible = true;

            Button myUncbut = new Button();
            myUncbut.Name = "VAL_UNC_BUT";
            // The uncheck button sits directly under the box, and the check button directly above
            // it. Each is 21 px high and as wide as the box.
            p = mytb.Location;
            p.Y += mytb.Height;
            myUncbut.Location = p;
            myUncbut.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            myUncbut.Size = new Size(mytb.Width, 21);
            myUncbut.Text = "uncheck";
            myUncbut.Visible = true;

            Button myCbut = new Button();
            myCbut.Name = "VAL_C_BUT";
            p = mytb.Location;
            p.Y -= myUncbut.Height;
            myCbut.Location = p;
            myCbut.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, (byte)0);
            myCbut.Size = new Size(mytb.Width, 21);
            myCbut.Text = "check";
            myCbut.Visible = true;

            // Events subscription
            mytb.TextChanged += new EventHandler(MyTextBox_TextChanged);
            // These handlers reach the row through ActualSelItem, not through the sender.
            myUncbut.Click += new EventHandler(MyBut_Click);
            myCbut.Click += new EventHandler(MyBut_C_Click);

            panelEEPROM.Controls.Add(mytb);
            // BringToFront keeps each control above listEEPROM, which shares the panel.
            mytb.BringToFront();
            panelEEPROM.Controls.Add(myUncbut);
            myUncbut.BringToFront();
            panelEEPROM.Controls.Add(myCbut);
            myCbut.BringToFront();

        }
        // ================================================
        // MY CHECK BUT CLICK
        // ================================================
        void MyBut_C_Click(object sender, EventArgs e)
        {
            // Marks the selected row for writing (column 7 = W) and tints the editor yellow.
            ActualSelItem.SubItems[7].Text = "W";
            Control[] c = panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (c.Length > 0)
            {
                TextBox myTextBox = (TextBox)c[0];
                myTextBox.BackColor = Color.Yellow;
            }
        }
        // ================================================
        // MY UNCHECK BUT CLICK
        // ================================================
        void MyBut_Click(object sender, EventArgs e)
        {
            // Resets the mark to - and whitens the editor. The W value stays in column 6.
            ActualSelItem.SubItems[7].Text = "-";
            Control[] c = panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (c.Length > 0)
            {
                TextBox myTextBox = (TextBox)c[0];
                myTextBox.BackColor = Color.White;
            }
        }
        // ================================================
        // MY TEXT BOX LEAVE
        // ================================================
        void MyTextBox_Leave(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            t.Dispose();
        }
        // ================================================
        // MY TEXT BOX TEXT CHANGED
        // ================================================
        void MyTextBox_TextChanged(object sender, EventArgs e)
        {
            TextBox t = (TextBox)sender;
            float val = 0;
            // Any edit marks the row W and turns the box yellow, even when the text does not
            // parse.
            ActualSelItem.SubItems[7].Text = "W";
            t.BackColor = Color.Yellow;
            try
            {
                // Only parsable text updates column 6, formatted to three decimals; for example,
                // 1.5 is stored as 1.500. Convert.ToSingle follows the current culture's decimal
                // separator. An unparsable entry leaves the previous column value.
                val = Convert.ToSingle(t.Text);
                ActualSelItem.SubItems[6].Text = val.ToString("0.000");
            }
            catch { }
        }
        // ================================================
        // PANEL EEPROM LEAVE
        // ================================================
        private void panelEEPROM_Leave(object sender, EventArgs e)
        {
            // Removes the three editor controls when focus leaves the panel, using the same lookup
            // by name as the selection handler.
            Control[] tbs = panelEEPROM.Controls.Find("VAL_W_BOX", true);
            if (tbs.Length > 0)
            {
                panelEEPROM.Controls.Remove(tbs[0]);
            }
            Control[] bus = panelEEPROM.Controls.Find("VAL_UNC_BUT", true);
            if (bus.Length > 0)
            {
                panelEEPROM.Controls.Remove(bus[0]);
            }
            Control[] bcs = panelEEPROM.Controls.Find("VAL_C_BUT", true);
            if (bcs.Length > 0)
            {
                panelEEPROM.Controls.Remove(bcs[0]);
            }
        }

        private void comboRackType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboRackType.SelectedItem != null)
            {
                string sel;
                sel = (string)comboRackType.SelectedItem;

                // Only the 50 types contain "-50", since "-150" and "-250" do not. For them
                // Multi-Master is forced and Master-Slave disabled. Other types re-enable
                // Master-Slave without changing the current choice.
                if (sel.Contains("-50"))
                {
                    radioMultiMaster.Checked = true;
                    radioMasterSlave.Enabled = false;
                }
                else
                {
                    radioMasterSlave.Enabled = true;
                }
            }
        }
        // ===========================================================
        //   LOAD PARAMETERS FROM FILE
        // ===========================================================
        private List<AuroraCentralParameter> LoadParametersFromFile(string IniFilePath, ListView PARS_List)
        {
            List<AuroraCentralParameter> pars = new List<AuroraCentralParameter>();
            string error_mess = "";

            // A missing file throws. LoadDefaultSettings and butParametersAdjusting_Click catch
            // the exception and show its message.
            if (!File.Exists(IniFilePath))
            {
                error_mess = "--> The selected file doesn't exist...";
                throw new Exception(error_mess);
            }

            string fullS, S;
            Scanner scanner = null;
            object[] ScanResult = null;

            // Normalizes line ends. CRLF first becomes LF, so the second pass turns every LF into
            // CRLF without doubling. One CRLF is then appended.
            fullS = File.ReadAllText(IniFilePath).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";
            S = fullS;

            scanner = new Scanner();
            ScanResult = new object[] { (byte)0, 0.0f };

            // Skips past the [START] marker: 7 characters plus the CRLF that ends its line, so
            // parsing begins on the next line. Text before the marker is ignored.
            S = S.Substring(S.IndexOf("[START]") + 9);
            do
            {
                try
                {
                    // A line is read only up to a CRLF; line endings are made CRLF and one is
                    // appended on load, so the final line is read as well.
                    int idx = S.IndexOf("\r\n");
                    string line = S.Substring(0, idx);
                    // Each line must be a parameter number, a semicolon, a value and a semicolon;
                    // for example, "13;180.0;" gives ParNum 13 and ParVal 180. Lines that do not
                    // match, or on which the scan throws, are skipped by the empty catch.
                    ScanResult = scanner.Scan(line, "{Byte};{Single};");

                    if (ScanResult.Length == 2)
                    {
                        AuroraCentralParameter auroraCentralParameter = new AuroraCentralParameter();
                        auroraCentralParameter.ParNum = (byte)ScanResult[0];
                        auroraCentralParameter.ParVal = (float)ScanResult[1];
                        pars.Add(auroraCentralParameter);
                    }
                }
                catch { }

                // Advances past the line just read. Thanks to the appended CRLF, the last step
                // leaves an empty string, which ends the loop.
                S = S.Substring(S.IndexOf("\r\n") + 2);
            }
            while (S.Length > 0);

            // --------------------
            // LOAD THEM TO LIST
            // --------------------
            if (PARS_List != null)
            {
                // The preview list is replaced, not appended to.
                PARS_List.Items.Clear();

                foreach (AuroraCentralParameter par in pars)
                {
                    ListViewItem i = PARS_List.Items.Add(par.ParNum.ToString());
                    // The format #.000 drops the leading zero; for example, 0.5 shows as .500 and
                    // 0 as .000.
                    i.SubItems.Add(par.ParVal.ToString("#.000"));
                }
            }

            // The list is returned in file order with duplicates kept, and it is also returned
            // when a preview list was filled.
            return pars;
        }
        // ===========================================================
        //   LOAD PARAMETERS FOR UNIT
        // ===========================================================
        private List<AuroraCentralParameter> LoadParametersForUnit(string UnitTypeString)
        {
            List<AuroraCentralParameter> pars = new List<AuroraCentralParameter>();
            string nationality = "";
            string strmaster = "";
            string strclass  = "";
            string rack_types_vendor_dir;

            // evaluate nationality...
            if (UnitTypeString.Contains("-ES")) nationality = "ES";
            // Nationality is the last matching code among ES, IT, DE, FR, CN and US. A type
            // containing none of them leaves it empty.
            if (UnitTypeString.Contains("-IT")) nationality = "IT";
            if (UnitTypeString.Contains("-DE")) nationality = "DE";
            if (UnitTypeString.Contains("-FR")) nationality = "FR";
            if (UnitTypeString.Contains("-CN")) nationality = "CN";
            if (UnitTypeString.Contains("-US")) nationality = "US";

            // evaluate Transformerless...
            if (UnitTypeString.Contains(" TL"))
            {
                strclass = "TL";        // transformerless
            }
            else
            {
                strclass = "T";         // with transformer
            }

            // ---------------------------------------------
            if (radioMultiMaster.Checked) strmaster = "MM";
            // The radio buttons select the MM or MS subfolder and file-name suffix.
            if (radioMasterSlave.Checked) strmaster = "MS";
            // ---------------------------------------------

            // --------------------
            // LOAD PAR FILES...
            // --------------------
            rack_types_vendor_dir = Application.StartupPath + "\\RACK_types";

            DirectoryInfo WrkFolder = null;
            DirectoryInfo NationalityDir = null;
            DirectoryInfo MasterModeDir = null;
            DirectoryInfo VersionDir = null;
            FileInfo[] fixedPars = null;
            FileInfo[] natPars = null;
            FileInfo[] MasterModePars = null;
            FileInfo[] StrPars = null;

            WrkFolder = new DirectoryInfo(rack_types_vendor_dir);
            // Combines four sources: PARS_FIXED.ini in RACK_types, PARS_<nat>.ini in the
            // nationality folder, PARS_<nat>_<MM|MS>.ini in the master-mode subfolder, and
            // PARS_<nat>_<T|TL>.ini in the class subfolder. For PVI-CENTRAL-100-IT with
            // Multi-Master, the last two are IT\MM\PARS_IT_MM.ini and IT\T\PARS_IT_T.ini.
            NationalityDir = new DirectoryInfo(rack_types_vendor_dir + "\\Nationality\\" + nationality);
            MasterModeDir = new DirectoryInfo(rack_types_vendor_dir + "\\Nationality\\" + nationality + "\\" + strmaster);
            VersionDir = new DirectoryInfo(rack_types_vendor_dir + "\\Nationality\\" + nationality + "\\" + strclass);

            // find default parameters !
            string ret_message = "";

            // Each search must find exactly one file. Missing names are collected so a single
            // exception lists every absent file. A folder that does not exist makes GetFiles throw
            // DirectoryNotFoundException instead.
            fixedPars = WrkFolder.GetFiles("PARS_FIXED.ini", SearchOption.TopDirectoryOnly);
            if (fixedPars.Length != 1)
            {
                ret_message = "--> Cannot find PARS_FIXED.ini file\r\n";
            }

            natPars = NationalityDir.GetFiles("PARS_" + nationality + ".ini", SearchOption.TopDirectoryOnly);
            if (natPars.Length != 1)
            {
                ret_message += "--> Cannot find PARS_" + nationality + ".ini file.\r\n";
            }

            MasterModePars = MasterModeDir.GetFiles("PARS_" + nationality + "_" + strmaster + ".ini", SearchOption.TopDirectoryOnly);
            if (MasterModePars.Length != 1)
            {
                ret_message += "--> Cannot find PARS_" + nationality + "_" + strmaster + ".ini file.\r\n";
            }

            StrPars = VersionDir.GetFiles("PARS_" + nationality + "_" + strclass + ".ini", SearchOption.TopDirectoryOnly);
            if (StrPars.Length != 1)
            {
                ret_message += "--> Cannot find PARS_" + nationality + "_" + strclass + ".ini file.";
            }

            // something gone wrong ?
            if (ret_message != "")
            {
                // Thrown before any file is read, so the caller gets either all four files parsed
                // or nothing.
                throw new Exception(ret_message);
            }


            string fullS, S;
            Scanner scanner = null;
            object[] ScanResult = null;

            // --------------------
            // ---> FIXED PARS...
            // --------------------
            fullS = File.ReadAllText(fixedPars[0].FullName).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";
            // The four blocks below parse each file the same way as LoadParametersFromFile. They
            // append to one list in the order fixed, nationality, master mode, class.
            S = fullS;

            scanner = new Scanner();
            ScanResult = new object[] { (byte)0, 0.0f };

            S = S.Substring(S.IndexOf("[START]") + 9);
            do
            {
                try
                {

                    int idx = S.IndexOf("\r\n");
                    string line = S.Substring(0, idx);
                    ScanResult = scanner.Scan(line, "{Byte};{Single};");

                    if (ScanResult.Length == 2)
                    {
                        AuroraCentralParameter auroraCentralParameter = new AuroraCentralParameter();
                        auroraCentralParameter.ParNum = (byte)ScanResult[0];
                        auroraCentralParameter.ParVal = (float)ScanResult[1];
                        pars.Add(auroraCentralParameter);
                    }
                }
                catch { }

                S = S.Substring(S.IndexOf("\r\n") + 2);
            }
            while (S.Length > 0);

            // --------------------
            // ---> NAT PARS...
            // --------------------
            fullS = File.ReadAllText(natPars[0].FullName).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";
            // Nationality entries are appended after the fixed ones.
            S = fullS;

            scanner = new Scanner();
            ScanResult = new object[] { (byte)0, 0.0f };

            S = S.Substring(S.IndexOf("[START]") + 9);
            do
            {
                try
                {
                    int idx = S.IndexOf("\r\n");
                    string line = S.Substring(0, idx);
                    ScanResult = scanner.Scan(line, "{Byte};{Single};");

                    if (ScanResult.Length == 2)
                    {
                        AuroraCentralParameter auroraCentralParameter = new AuroraCentralParameter();
                        auroraCentralParameter.ParNum = (byte)ScanResult[0];
                        auroraCentralParameter.ParVal = (float)ScanResult[1];
                        pars.Add(auroraCentralParameter);
                    }
                }
                catch { }

                S = S.Substring(S.IndexOf("\r\n") + 2);
            }
            while (S.Length > 0);

            // --------------------
            // ---> MASTER MODE PARS...
            // --------------------
            fullS = File.ReadAllText(MasterModePars[0].FullName).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";
            // Master-mode entries come third.
            S = fullS;

            scanner = new Scanner();
            ScanResult = new object[] { (byte)0, 0.0f };

            S = S.Substring(S.IndexOf("[START]") + 9);
            do
            {
                try
                {
                    int idx = S.IndexOf("\r\n");
                    string line = S.Substring(0, idx);
                    ScanResult = scanner.Scan(line, "{Byte};{Single};");

                    if (ScanResult.Length == 2)
                    {
                        AuroraCentralParameter auroraCentralParameter = new AuroraCentralParameter();
                        auroraCentralParameter.ParNum = (byte)ScanResult[0];
                        auroraCentralParameter.ParVal = (float)ScanResult[1];
                        pars.Add(auroraCentralParameter);
                    }
                }
                catch { }

                S = S.Substring(S.IndexOf("\r\n") + 2);
            } while (S.Length > 0);

            // --------------------
            // ---> CLASS PARS...
            // --------------------
            fullS = File.ReadAllText(StrPars[0].FullName).Replace("\r\n", "\n").Replace("\n", "\r\n") + "\r\n";
            // Class entries come last, so when sent they are written after any earlier value for
            // the same number.
            S = fullS;

            scanner = new Scanner();
            ScanResult = new object[] { (byte)0, 0.0f };

            S = S.Substring(S.IndexOf("[START]") + 9);
            do
            {
                try
                {
                    int idx = S.IndexOf("\r\n");
                    string line = S.Substring(0, idx);
                    ScanResult = scanner.Scan(line, "{Byte};{Single};");

                    if (ScanResult.Length == 2)
                    {
                        AuroraCentralParameter auroraCentralParameter = new AuroraCentralParameter();
                        auroraCentralParameter.ParNum = (byte)ScanResult[0];
                        auroraCentralParameter.ParVal = (float)ScanResult[1];
                        pars.Add(auroraCentralParameter);
                    }
                }
                catch { }

                S = S.Substring(S.IndexOf("\r\n") + 2);
            }
            while (S.Length > 0);

            // --------------------
            // RETURN RESULT
            // --------------------
            return pars;
        }
        // ===========================================================
        // ---> TIMER MONITORING
        // ===========================================================
        private void timerMonitoring_Tick(object sender, EventArgs e)
        {

            // The comm LED is red only for COMM_FAULT; any other state shows green.
            if ((AuroraData.UnitCommStates)(UnitSelection.UnitRow["CommState"]) == AuroraData.UnitCommStates.COMM_FAULT)
            {
                ledComm.BackgroundImage = Properties.Resources.led_r;
            }
            else
            {
                ledComm.BackgroundImage = Properties.Resources.led_g;
            }

            // Live values come from the UnitData object stored in the unit row; this tick only
            // formats them. Voltages and currents get one decimal; powers, frequency and energies
            // are whole numbers.
            AuroraData.AuroraRackData d = (AuroraData.AuroraRackData)UnitSelection.UnitRow["UnitData"];

            //DC
            Vin.Text = d.DC_Values.V_IN.ToString("0.0");
            Iin.Text = d.DC_Values.I_IN.ToString("0.0");
            Pin.Text = d.DC_Values.P_IN.ToString("0");

            //AC
            VAC.Text = d.AC_Values.VAC.ToString("0.0");
            IAC.Text = d.AC_Values.IAC.ToString("0.0");
            PAC.Text = d.AC_Values.PAC.ToString("0");
            FAC.Text = d.AC_Values.FAC.ToString("0");

            //STATE
            if ((AuroraData.UnitCommStates)(UnitSelection.UnitRow["CommState"]) == AuroraData.UnitCommStates.COMM_FAULT)
            {
                // During a comm fault the state shows ???. That is not OK, so the box turns yellow
                // and the unit LED turns red as well.
                AlarmState.Text = "???";
            }
            else
            {
                AlarmState.Text = d.STATE_Values.STATE_Global;
            }

            // Any state text other than exactly OK is treated as an alarm.
            if (AlarmState.Text != "OK")
            {
                AlarmState.BackColor = Color.Yellow;
                ledUnit.BackgroundImage = Properties.Resources.led_r;
            }
            else
            {
                AlarmState.BackColor = Color.White;
                ledUnit.BackgroundImage = Properties.Resources.led_g;
            }

            //Energy
            EneTOT.Text = d.ENE_Values.ENE_Total.ToString("0");
            EnePAR.Text = d.ENE_Values.ENE_Partial.ToString("0");
            EneTOD.Text = d.ENE_Values.ENE_Today.ToString("0");
            EneWEK.Text = d.ENE_Values.ENE_Week.ToString("0");
            EneMON.Text = d.ENE_Values.ENE_Month.ToString("0");
            EneYEA.Text = d.ENE_Values.ENE_Year.ToString("0");
        }
        // ****************************************
        // * WORKSPACE MODIFICATIONS ARE HANDLED...
        // ****************************************
        private void Workspace_CentralRack_ParentChanged(object sender, EventArgs e)
        {
            // Parent becomes null when the workspace is removed from its container. The timers and
            // the shared activity bar are then stopped, so nothing keeps polling for a unit no
            // longer shown.
            if (Parent == null)
            {
                // stop monitor threads
                timerMonitoring.Stop();
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
                MonitoringBar.Stop();
                MonitoringBar.Perc = 0;
            }
        }

        private void tabMonitoring_Click(object sender, EventArgs e)
        {

        }

        private void groupStates_Load(object sender, EventArgs e)
        {

        }

        private void groupDC_Load(object sender, EventArgs e)
        {

        }

        private void groupEnergy_Load(object sender, EventArgs e)
        {
 
        }

        private void groupAC_Load(object sender, EventArgs e)
        {

        }
        // ===========================================================
        // Param Adjusting List
        // ===========================================================
        private void listPARS_Adjusting_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView l = (ListView)sender;
            // Cancels any drag-resize and restores the current width, keeping the column layout
            // fixed.
            e.Cancel = true;
            e.NewWidth = l.Columns[e.ColumnIndex].Width;
        }
        // ===========================================================
        // EEPROM List
        // ===========================================================
        private void listEEPROM_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView l = (ListView)sender;
            // Widths are frozen here as well, because the EEPROM editor overlay is positioned from
            // the sum of the column widths.
            e.Cancel = true;
            e.NewWidth = l.Columns[e.ColumnIndex].Width;
        }

    }
}

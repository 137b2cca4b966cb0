/*
 * Shows one selected unit in a docked panel. The unit comes from the data row in UnitSelection,
 * and the panel lays its identity, manufacturing data, RS485 address, firmware versions and
 * StringComb role out as label/value rows in five grids. The constructor stores the shared monitor
 * and the two bars, and labels and fills the grids. It then sets the unit picture and loads the
 * parameter-adjusting file named by a registry setting. It also fills the rack-type combo from a
 * folder tree beside the executable and removes tabs according to the current access level. Last,
 * it calls ActualPageRefresh. The two loaders show errors in a message box instead of throwing, so
 * a bad file or folder does not stop construction; a bad row value in the grid fill does.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using RenviLin;
using RenviLin.Registry;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Central : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Monitor passed in by the caller and kept public for other code to reach; the constructor
        /// stores it but does not call it.
        /// </summary>
        public AuroraMonitor MyMonitor;
        /// <summary>
        /// Selected unit whose UnitRow supplies every value the constructor writes into the grids
        /// and the picture box.
        /// </summary>
        UnitSelection UnitSelection;
        /// <summary>
        /// Caller's progress bar, stored as given; the constructor does not change it.
        /// </summary>
        public ToolStripProgressBar MainProgressBar;
        /// <summary>
        /// Caller's monitoring bar; its Perc is reset to 0 each time a workspace is built.
        /// </summary>
        public ActiveBar MonitoringBar;
              
        #region New Method
        /*_____________________________________________________________________________________*/
        string ParametersAdjustingFilePath = "";
        /*_____________________________________________________________________________________*/
        private void LoadDefaultSettings()
        {
            // Reads the stored parameter file path, shows it in the text box and loads that file
            // into listPARS_Adjusting. The registry read, the text assignment or the file load can
            // each throw, and any of them lands in the catch.
            try
            {
                // The third argument is the path of DEFAULT_ADJUST_PARS.ini in the application's
                // startup folder, built by plain string joining with a backslash.
                ParametersAdjustingFilePath = RenviLin.Registry.Registry.Read("Settings", "PAR_ADJUSTING.FilePath", Application.StartupPath + "\\DEFAULT_ADJUST_PARS.ini");
                // Runs before the load, so when the load fails the text box still shows the path
                // that failed.
                textParametersFilePath.Text = ParametersAdjustingFilePath;
                LoadParametersFromFile(ParametersAdjustingFilePath, listPARS_Adjusting);					
            }
			catch(Exception e)
            {
                // On any failure, the stored setting is written back as the startup-folder default
                // path, so the next read gets that path instead of the one that just failed.
                RenviLin.Registry.Registry.Write("Settings", "PAR_ADJUSTING.FilePath", Application.StartupPath + "\\DEFAULT_ADJUST_PARS.ini");
                // Only the exception message is shown; listPARS_Adjusting keeps whatever the load
                // had added before it threw.
                MessageBox.Show(e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);				
            }
        }
        /*_____________________________________________________________________________________*/
        private void LoadRackTypes()
        {
            // Builds rack-type names from the folder layout
            // RACK_types\Nationality\<folder>\<subfolder> under the startup path. Each folder
            // under Nationality is one entry in the outer loop. Its subfolders are checked by
            // exact, case-sensitive name, and other names are ignored.
            try
            {
                string RackType;
                // Base path is joined with backslashes, as in LoadDefaultSettings, so it follows
                // the startup folder wherever the program is installed.
                string etp = Application.StartupPath + "\\RACK_types";
                DirectoryInfo root = new DirectoryInfo(etp + "\\Nationality");
                // Throws DirectoryNotFoundException if the Nationality folder is absent. The catch
                // then shows the message and the combo stays empty.
                DirectoryInfo[] sroot = root.GetDirectories();
                DirectoryInfo[] tech_fold;
                // Items are appended and never cleared, so calling this more than once would list
                // every name again; the constructor calls it once.
                foreach (DirectoryInfo fold in sroot)
                {
                    tech_fold = fold.GetDirectories();
                    foreach (DirectoryInfo techFold in tech_fold)
                    {
                        // A subfolder named exactly "T" adds six names for the sizes 50, 100, 150,
                        // 200, 250 and 300, each joined with the folder's string form.
                        if (techFold.Name == "T")
                        {
                            // The DirectoryInfo is joined to the text through its ToString result;
                            // every name in both blocks uses the same form.
                            RackType = "PVI-CENTRAL-50-" + fold;
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-100-" + fold;
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-150-" + fold;
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-200-" + fold;
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-250-" + fold;
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-300-" + fold;
                            comboRackType.Items.Add(RackType);
                        }

                        // A subfolder named "TL" adds the same six sizes with " TL" on the end. A
                        // folder holding both T and TL therefore gives twelve entries, six plain
                        // and six with the suffix.
                        if (techFold.Name == "TL")
                        {
                            RackType = "PVI-CENTRAL-50-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-100-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-150-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-200-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-250-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                            RackType = "PVI-CENTRAL-300-" + fold + " TL";
                            comboRackType.Items.Add(RackType);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any exception ends the scan at that point, so folders after the failing one add
                // nothing.
                MessageBox.Show(e.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }
        /*_____________________________________________________________________________________*/
        #endregion        
   
        ListViewItem ActualSelItem;

        #region New Class & Constructor
        /**********************************************************************************/
        public Workspace_Central(UnitSelection SelectedUnit, AuroraMonitor Monitor, ToolStripProgressBar MyBar, ActiveBar MyMonitoringBar)
        {
            // Must run first; every grid, tab and picture box touched below is created here.
            InitializeComponent();

            // Fills the parent container that hosts this workspace.
            this.Dock = DockStyle.Fill;
            //_/_MAIN SETUP
            UnitSelection = SelectedUnit;
            // The three caller objects are kept as references; the constructor only writes Perc on
            // the monitoring bar.
            MyMonitor = Monitor;
            MainProgressBar = MyBar;
            MonitoringBar = MyMonitoringBar;
            // Starts the monitoring bar at zero so no earlier percentage carries over into this
            // workspace.
            MonitoringBar.Perc = 0;
            /*___________________________________________________________________________*/

            #region Device Info
            gridDeviceInfo.Rows.Add(5);
            // Column 0 of each row holds a fixed label. BackColor and SelectionBackColor are both
            // Gainsboro, so a selected label cell looks the same as an unselected one. Each label
            // cell gets its own bold copy of the control font.
            gridDeviceInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[0].Cells[0].Value = "Type";

            gridDeviceInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[1].Cells[0].Value = "Grid Standard";

            gridDeviceInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[2].Cells[0].Value = "Trafo";

            gridDeviceInfo.Rows[3].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[3].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[3].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[3].Cells[0].Value = "Nominal Power";

            gridDeviceInfo.Rows[4].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[4].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceInfo.Rows[4].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceInfo.Rows[4].Cells[0].Value = "Output Type";

            // Six label rows for the manufacturing data, styled the same way as the device-info
            // labels.
            gridManufacturingInfo.Rows.Add(6);
            gridManufacturingInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[0].Cells[0].Value = "SN";
            gridManufacturingInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[1].Cells[0].Value = "PN";
            gridManufacturingInfo.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[2].Cells[0].Value = "Week/Year";
            gridManufacturingInfo.Rows[3].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[3].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[3].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[3].Cells[0].Value = "Rack SN";
            gridManufacturingInfo.Rows[4].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[4].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[4].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[4].Cells[0].Value = "Rack PN";
            gridManufacturingInfo.Rows[5].Cells[0].Style.BackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[5].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridManufacturingInfo.Rows[5].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridManufacturingInfo.Rows[5].Cells[0].Value = "Rack Number";

            // Single row for the RS485 address.
            gridDeviceSettings.Rows.Add(1);
            gridDeviceSettings.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridDeviceSettings.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridDeviceSettings.Rows[0].Cells[0].Value = "RS485 Address";

            // Four firmware rows. Rows 2 and 3, the sub firmware lines, are hidden later for the
            // SERVICE, INSTALLER_PSW and USER levels.
            gridFwVersion.Rows.Add(4);
            gridFwVersion.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[0].Cells[0].Value = "FW A (inverter)";
            gridFwVersion.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[1].Cells[0].Value = "FW B (supervisor)";
            gridFwVersion.Rows[2].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[2].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[2].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[2].Cells[0].Value = "Sub FW A (inverter)";
            gridFwVersion.Rows[3].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFwVersion.Rows[3].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFwVersion.Rows[3].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridFwVersion.Rows[3].Cells[0].Value = "Sub FW B (supervisor)";

            // Two rows for the StringComb manager flag and the StringComb count.
            gridStringCombInfo.Rows.Add(2);
            gridStringCombInfo.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[0].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridStringCombInfo.Rows[0].Cells[0].Value = "Is StringComb Manager?";
            gridStringCombInfo.Rows[1].Cells[0].Style.BackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[1].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridStringCombInfo.Rows[1].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
            gridStringCombInfo.Rows[1].Cells[0].Value = "StringComb Number";
            /*___________________________________________________________________________*/

            gridDeviceInfo.Rows[0].Cells[1].Value = "PVI-" + AuroraUtility.GetAuroraUnitTypeString((byte)UnitSelection.UnitRow["TypeChar"]);
            // Column 1 takes values from UnitRow. Each (byte) cast unboxes, so that column must
            // hold a boxed byte exactly. Any other type, or DBNull, throws InvalidCastException,
            // and nothing around these lines catches it.
            gridDeviceInfo.Rows[1].Cells[1].Value = AuroraUtility.GetAuroraUnitLongGridString((byte)UnitSelection.UnitRow["GridStandard"]);
            // The byte is compared with the numeric code of 'T'. Every other value, whatever it
            // is, shows "NO TRAFO".
            if ((byte)UnitSelection.UnitRow["TrafoType"] == 'T')
            {
                gridDeviceInfo.Rows[2].Cells[1].Value = "TRAFO";
            }
            else
            {
                gridDeviceInfo.Rows[2].Cells[1].Value = "NO TRAFO";
            }
            // Nominal power comes from both type characters together, and " W" is appended to the
            // returned value as text.
            gridDeviceInfo.Rows[3].Cells[1].Value = AuroraUtility.GetAuroraUnitNominalPower((byte)UnitSelection.UnitRow["TypeChar"],
                                                                                            (byte)UnitSelection.UnitRow["SecondaryTypeChar"]) + " W";
            // Output type also takes both type characters, so the secondary character can change
            // the result for the same main type.
            gridDeviceInfo.Rows[4].Cells[1].Value = AuroraUtility.GetAuroraUnitOutputType((byte)UnitSelection.UnitRow["TypeChar"],
                                                                                          (byte)UnitSelection.UnitRow["SecondaryTypeChar"]);
            // SN, PN, week/year and the rack SN and PN are placed as the raw objects from the row,
            // with no cast, so any type displays.
            gridManufacturingInfo.Rows[0].Cells[1].Value = UnitSelection.UnitRow["SN"];
            gridManufacturingInfo.Rows[1].Cells[1].Value = UnitSelection.UnitRow["PN"];
            gridManufacturingInfo.Rows[2].Cells[1].Value = UnitSelection.UnitRow["WY"];
            gridManufacturingInfo.Rows[3].Cells[1].Value = UnitSelection.UnitRow["rackSN"];
            gridManufacturingInfo.Rows[4].Cells[1].Value = UnitSelection.UnitRow["rackPN"];
            // The rack number byte becomes a decimal string; a stored 3 shows as "3".
            gridManufacturingInfo.Rows[5].Cells[1].Value = Convert.ToString((byte)UnitSelection.UnitRow["rackN"]);
            // Same byte-to-text conversion for the RS485 address; this cell is the only row in
            // gridDeviceSettings.
            gridDeviceSettings.Rows[0].Cells[1].Value = Convert.ToString((byte)UnitSelection.UnitRow["Address"]);
            // All four firmware values go in uncast, including the two sub firmware rows that some
            // access levels hide below.
            gridFwVersion.Rows[0].Cells[1].Value = UnitSelection.UnitRow["FW_A"];
            gridFwVersion.Rows[1].Cells[1].Value = UnitSelection.UnitRow["FW_B"];
            gridFwVersion.Rows[2].Cells[1].Value = UnitSelection.UnitRow["subFW_A"];
            gridFwVersion.Rows[3].Cells[1].Value = UnitSelection.UnitRow["subFW_B"];

            // Manager flag is shown as stored, while the count on the next line must be a byte.
            gridStringCombInfo.Rows[0].Cells[1].Value = UnitSelection.UnitRow["StringCombManager"];
            gridStringCombInfo.Rows[1].Cells[1].Value = Convert.ToString((byte)UnitSelection.UnitRow["StringCombsToMonitor"]);
            /*___________________________________________________________________________*/
            
            #endregion

            #region Picture
            try
            {
                // A Pic value that is not a Bitmap, such as DBNull, fails the cast and falls to
                // the catch. A null passes the cast and leaves the picture box without an image.
                picUnit.BackgroundImage = (Bitmap)UnitSelection.UnitRow["Pic"];
            }
            catch
            {
                // Built-in Unknown image from the project resources.
                picUnit.BackgroundImage = QuadaTo.Properties.Resources.Unknown;
            }
            #endregion

            // Runs before the rack types and the access-level trimming. Each loader handles its
            // own errors, so a failure in one does not skip the other.
            LoadDefaultSettings();
            // Fills comboRackType from the folder tree; an empty or missing tree leaves the combo
            // with no items.
            LoadRackTypes();

            // Only three levels are handled here. Any other level keeps every tab and all four
            // firmware rows.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                // SERVICE loses only the EEPROM tab.
                case AccessLevelType.SERVICE:
                    {
                        tabMain.TabPages.Remove(tabEEPROM);

                        // Hiding the two sub firmware rows does not shrink the grid by itself. The
                        // height is cut by two template row heights, so a 22-pixel template takes
                        // 44 pixels off.
                        gridFwVersion.Rows[2].Visible = false;
                        gridFwVersion.Rows[3].Visible = false;
                        gridFwVersion.Height -= gridFwVersion.RowTemplate.Height * 2; 
                    }
                    break;
                // INSTALLER_PSW is trimmed exactly as SERVICE.
                case AccessLevelType.INSTALLER_PSW:
                    {
                        tabMain.TabPages.Remove(tabEEPROM);

                        gridFwVersion.Rows[2].Visible = false;
                        gridFwVersion.Rows[3].Visible = false;
                        gridFwVersion.Height -= gridFwVersion.RowTemplate.Height * 2; 
                    }
                    break;
                // USER loses the service password, final setup, parameter adjusting and EEPROM
                // tabs, keeping the ID and monitoring tabs as far as this switch goes.
                case AccessLevelType.USER:
                    {
                        tabMain.TabPages.Remove(tabServiceModePSW);
                        tabMain.TabPages.Remove(tabFinalSetUp);
                        tabMain.TabPages.Remove(tabParametersAdjusting);
                        tabMain.TabPages.Remove(tabEEPROM);

                        // Same two-row hide and height cut as the other levels.
                        gridFwVersion.Rows[2].Visible = false;
                        gridFwVersion.Rows[3].Visible = false;
                        gridFwVersion.Height -= gridFwVersion.RowTemplate.Height * 2;
                    }
                    break;
            }

            // Called after the tabs are trimmed, so it works on the pages the current level can
            // see.
            ActualPageRefresh();
        }
        #endregion

        #region Designer
		/// <summary>
		/// Imports the Win32 AnimateWindow function: window handle, duration in milliseconds and
		/// animation flag bits, returning whether it succeeded.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("user32.dll")]
		static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);            

        /// <summary>
        /// Container for non-visual components such as the timer and the file dialog.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Its pages are removed at run time by access level; tabEEPROM is removed for SERVICE,
        /// INSTALLER_PSW and USER.
        /// </summary>
        private System.Windows.Forms.TabControl tabMain;
        private System.Windows.Forms.TabPage tabID;
        private CallaVio.Controls.Grouper groupInverter;
        /// <summary>
        /// Removed for USER.
        /// </summary>
        private System.Windows.Forms.TabPage tabServiceModePSW;
        private CallaVio.Controls.Grouper grouper1;
        private System.Windows.Forms.RichTextBox rtextServicePSW;
        private System.Windows.Forms.TabPage tabMonitoring;
        private CallaVio.Controls.Grouper groupSwitches;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.PictureBox ledDEN;
        private System.Windows.Forms.PictureBox ledAC;
        private System.Windows.Forms.PictureBox ledDC;
        private System.Windows.Forms.PictureBox ledONOFF;
        private CallaVio.Controls.Grouper groupEnergy;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox EneYEA;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox EneMON;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox EneWEK;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox EneTOD;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.TextBox EnePAR;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox EneTOT;
        private CallaVio.Controls.Grouper groupAC;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox FAC;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox PAC;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox IAC;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox VAC;
        private System.Windows.Forms.Label labelledUnit;
        private System.Windows.Forms.Label labelledComm;
        private System.Windows.Forms.PictureBox ledUnit;
        private System.Windows.Forms.PictureBox ledComm;
        private CallaVio.Controls.Grouper groupClock;
        private System.Windows.Forms.TextBox InnerClock;
        private CallaVio.Controls.Grouper groupFans;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox FanSpeed3;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox FanSpeed2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox FanSpeed1;
        private CallaVio.Controls.Grouper groupTemperature;
        private System.Windows.Forms.Label labelTaux3;
        private System.Windows.Forms.TextBox Taux3;
        private System.Windows.Forms.Label labelTaux2;
        private System.Windows.Forms.TextBox Taux2;
        private System.Windows.Forms.Label labelTmcu;
        private System.Windows.Forms.TextBox Tmcu;
        private System.Windows.Forms.Label labelTsink;
        private System.Windows.Forms.TextBox Tsink;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox Tin;
        private CallaVio.Controls.Grouper groupStates;
        private System.Windows.Forms.Label labelAlarmState;
        private System.Windows.Forms.TextBox AlarmState;
        private System.Windows.Forms.Label labelInverterState;
        private System.Windows.Forms.TextBox InverterState;
        private System.Windows.Forms.Label labelGlobalState;
        private System.Windows.Forms.TextBox GlobalState;
        private CallaVio.Controls.Grouper groupDC;
        private System.Windows.Forms.Label labelVbulkneg;
        private System.Windows.Forms.TextBox Vbulkneg;
        private System.Windows.Forms.Label labelVbulkpos;
        private System.Windows.Forms.TextBox Vbulkpos;
        private System.Windows.Forms.Label labelPin;
        private System.Windows.Forms.TextBox Pin;
        private System.Windows.Forms.Label labelIin;
        private System.Windows.Forms.TextBox Iin;
        private System.Windows.Forms.Label labelVin;
        private System.Windows.Forms.TextBox Vin;
        /// <summary>
        /// Removed for USER.
        /// </summary>
        private System.Windows.Forms.TabPage tabFinalSetUp;
        private CallaVio.Controls.Grouper group;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.CheckBox checkACswitchVin;
        private System.Windows.Forms.CheckBox checkNetFilters;
        private System.Windows.Forms.RadioButton radioMasterSlave;
        private System.Windows.Forms.RadioButton radioMultiMaster;
        private System.Windows.Forms.Label label55;
        /// <summary>
        /// Filled by LoadRackTypes with names built from the rack folder tree.
        /// </summary>
        private System.Windows.Forms.ComboBox comboRackType;
        private RenviLin.HorizontalBlueLedStrip horizontalBlueLedStrip_SendParameters;
        private System.Windows.Forms.Button butSendParameters;
        private System.Windows.Forms.CheckBox AllUnits_Step3;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox SelectedUnit_Step3;
        private System.Windows.Forms.TextBox StepAdvice3;
        private System.Windows.Forms.Label label45;
        private CallaVio.Controls.Grouper groupStringCombManagerSetUp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox ErasePrvManager;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.TextBox StringCombNum;
        private RenviLin.HorizontalBlueLedStrip horizontalBlueLedStrip_SendStringCombManager;
        private System.Windows.Forms.Button butSendStringCombManager;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox SelectedUnit_Step2;
        private System.Windows.Forms.TextBox StepAdvice2;
        private System.Windows.Forms.Label label44;
        private CallaVio.Controls.Grouper groupRackManufacturingDataSetUp;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.TextBox rackNumber;
        private System.Windows.Forms.TextBox rackPN;
        private System.Windows.Forms.TextBox rackSN;
        private RenviLin.HorizontalBlueLedStrip horizontalBlueLedStrip_SendRackID_Data;
        private System.Windows.Forms.Button butSendRackID_Data;
        private System.Windows.Forms.CheckBox AllUnits_Step1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox SelectedUnit_Step1;
        private System.Windows.Forms.TextBox StepAdvice1;
        private System.Windows.Forms.Label label43;
        /// <summary>
        /// Removed for USER, and so is the list on it, although LoadDefaultSettings still fills
        /// that list.
        /// </summary>
        private System.Windows.Forms.TabPage tabParametersAdjusting;
        private CallaVio.Controls.Grouper grouperParameters;
        private System.Windows.Forms.GroupBox groupBox4;
        /// <summary>
        /// Target list for LoadParametersFromFile during construction.
        /// </summary>
        private System.Windows.Forms.ListView listPARS_Adjusting;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button butLoadParametersFile;
        /// <summary>
        /// Shows the parameter file path read from the registry, even when loading that file
        /// failed.
        /// </summary>
        private System.Windows.Forms.TextBox textParametersFilePath;
        private RenviLin.HorizontalBlueLedStrip horizontalBlueLedStrip_ParametersAdjusting;
        private System.Windows.Forms.Button butParametersAdjusting;
        private System.Windows.Forms.CheckBox AllUnits_ParametersAdjusting;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.TextBox SelectedUnit_ParametersAdjusting;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label60;

        /// <summary>
        /// Removed for every level named in the constructor's switch.
        /// </summary>
        private System.Windows.Forms.TabPage tabEEPROM;
        private System.Windows.Forms.Panel panelEEPROM;
        private System.Windows.Forms.Button butAboutEEPROM_Interface;
        private System.Windows.Forms.CheckBox checkCopyToWriteFields;
        private System.Windows.Forms.CheckBox checkWriteChecked;
        private System.Windows.Forms.Button butWriteVerify;
        private System.Windows.Forms.Button butReadEEPROM;
        private System.Windows.Forms.ListView listEEPROM;
        private System.Windows.Forms.ColumnHeader clhVarNum;
        private System.Windows.Forms.ColumnHeader clhVarName;
        private System.Windows.Forms.ColumnHeader clhVarDescriptor;
        private System.Windows.Forms.ColumnHeader clhVarUnit;
        private System.Windows.Forms.ColumnHeader clhValDEF;
        private System.Windows.Forms.ColumnHeader clhValREAD;
        private System.Windows.Forms.ColumnHeader clhValWRITE;
        private System.Windows.Forms.ColumnHeader clhChecked;

        private System.Windows.Forms.Label labelIt;
        private System.Windows.Forms.TextBox It;
        private System.Windows.Forms.Label labelIs;
        private System.Windows.Forms.TextBox Is;
        private System.Windows.Forms.Label labelIr;
        private System.Windows.Forms.TextBox Ir;
        private System.Windows.Forms.Label labelFt;
        private System.Windows.Forms.TextBox Ft;
        private System.Windows.Forms.Label labelFs;
        private System.Windows.Forms.TextBox Fs;
        private System.Windows.Forms.Label labelFr;
        private System.Windows.Forms.TextBox Fr;
        private System.Windows.Forms.Label labelVtr;
        private System.Windows.Forms.TextBox Vtr;
        private System.Windows.Forms.Label labelVst;
        private System.Windows.Forms.TextBox Vst;
        private System.Windows.Forms.Label labelVrs;
        private System.Windows.Forms.TextBox Vrs;
        private System.Windows.Forms.OpenFileDialog openPARS_FileDialog;
        private System.Windows.Forms.Timer timerMonitoring;
        /// <summary>
        /// Shows the unit's Bitmap from UnitRow, or the Unknown resource when that value fails the
        /// cast.
        /// </summary>
        private System.Windows.Forms.PictureBox picUnit;
        private System.Windows.Forms.TextBox textBox4;
        /// <summary>
        /// Four firmware rows; its height is reduced by two template rows whenever rows 2 and 3 are
        /// hidden.
        /// </summary>
        private System.Windows.Forms.DataGridView gridFwVersion;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private System.Windows.Forms.TextBox textBox3;
        /// <summary>
        /// One row, the RS485 address.
        /// </summary>
        private System.Windows.Forms.DataGridView gridDeviceSettings;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.TextBox textBox1;
        /// <summary>
        /// Six rows of serial, part, week/year and rack data.
        /// </summary>
        private System.Windows.Forms.DataGridView gridManufacturingInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private System.Windows.Forms.TextBox textBox5;
        /// <summary>
        /// Five rows; the type value is prefixed with "PVI-" and the power value ends in " W".
        /// </summary>
        private System.Windows.Forms.DataGridView gridDeviceInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Field;
        private System.Windows.Forms.DataGridViewTextBoxColumn Value;
        private System.Windows.Forms.TextBox textBox6;
        /// <summary>
        /// Two rows, the StringComb manager flag and the StringComb count.
        /// </summary>
        private System.Windows.Forms.DataGridView gridStringCombInfo;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;

        #endregion


    }
}

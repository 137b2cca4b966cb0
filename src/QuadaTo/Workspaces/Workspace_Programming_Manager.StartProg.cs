/*
 * Runs the firmware update of every checked unit in gridAuroraProgrammableUnits when the start
 * button is clicked. The handler first asks each unit's check callback whether it may be updated,
 * then asks the user to confirm and builds a text report header. It then loops over the units and,
 * per unit, over its sorted program files. Each file goes to one of several paths: the common
 * UpdateFW routine, an external-flash update, or DSP/MCU updates chosen by the first character of
 * ProgId. Grid cells, the per-file UpdateState fields and the running report string are updated as
 * it goes. The report is rewritten to disk after each step and saved again at the end, with a
 * suffix when the run did not pass.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraBoot;
using System.Threading;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Manager : UserControl
    {
        //--------------------------------------
        //-- EVENTS --
        //--------------------------------------
        private void butStartProg_Click(object sender, EventArgs e)
        {
            // The main form stays disabled for the whole run, so the user cannot start a second
            // run or change settings in the middle. Every way out of this method has to re-enable
            // it: the early return after a declined confirmation does, and so does the normal end
            // when no debug programming is in progress.
            MainForm.Enabled = false;

            // Index of the first unit the programming loop visits. It stays 0 unless "restart from
            // last failed" is checked and a row still shows the exact text "Update failed!" from
            // an earlier stop-on-fail run.
            int resume_from_unit = 0;

            //--------------------------------------
            //-- VARIABLES --
            //--------------------------------------
            FwUpdateResult FwUp = new FwUpdateResult();
            // The whole report is built in memory as one string and written out in full each time.
            // File.CreateText overwrites the file, so every partial file on disk holds the
            // complete report up to that point.
            string txtReport = "";
            // fi_Debug is the automatic report under the startup folder and is always set.
            // fi_Dialog stays null unless the user picks a file in the report dialog.
            FileInfo fi_Debug = null;
            FileInfo fi_Dialog = null;
            // The flag is reset on every click and is set again only by the enabled-jobs check
            // below. Later it picks the error path, the "_Skipped" file suffix and the "wasn't
            // executed" end message.
            DoesTheProgrammingHaveToBeStopped = false;
            string confirm_message = "";

            // Installer level gets a short fixed message that names only the update version. Every
            // other level gets a list that describes each option checkbox that is currently
            // ticked.
            switch (AccessLevel.UnitWorkspace_AccessLevel)
            {
                case AccessLevel.AccessLevel_Type.INSTALLER:
                    // The installer text starts from the empty string, so its message has no
                    // "following settings" header line.
                    confirm_message += "- Update file (ver. " + labelUpdateVersion.Text + ") will be uploaded.\r\n";
                    confirm_message += "- Country settings will be automatically reloaded at the end of the update process.\r\n\r\n";
                    confirm_message += "Do you really wish to start operation?";
                    break;

                default:
                    confirm_message = "The update operation will run with the following settings:\r\n\r\n";
                    if (checkStopOnFail.Checked) { confirm_message += "- Operation will be stopped on the first failed step\r\n"; }
                    else { confirm_message += "- Operation will be continued also if a step is failed\r\n"; }
                    if (checkRestartFromLastFailedOperation.Checked) { confirm_message += "- Operation will start from the last failed unit update\r\n"; }
                    if (checkJumpFwBackup.Checked) { confirm_message += "- Internal backup step will always be skipped (if applied)\r\n"; }
                    if (checkSaveReport.Checked) { confirm_message += "- Update report file will be generated at the end of the operation\r\n"; }
                    if (checkUpdateIfFwIsLowerOrEqual.Checked) { confirm_message += "- Devices will be updated also with equal versions\r\n"; }
                    if (checkUseOldRestartCheck.Checked) { confirm_message += "- Restart check will be done using the old method\r\n"; }
                    confirm_message += "\r\n\r\nDo you really wish to start operation?";
                    break;
            }

            // error_message keeps only the message of the last unit that failed its check
            // callback. error_report_message starts with a fixed line, and every failing unit's
            // report text is appended to it.
            string error_message = "";
            string error_report_message = "Update skipped by program";

            //--------------------------------------
            //-- ENABLED JOBS CHECK --
            //--------------------------------------
 
            for (int ip_unit = 0; ip_unit < gridAuroraProgrammableUnits.Rows.Count; ip_unit++)
            {
                // A unit counts as enabled unless its row has a check callback that returns false.
                // Units with a DBNull callback cell always pass.
                Boolean enabled = true;
                APU_Unit apu = new APU_Unit();
                // The code relies on APU_Unit_List being index-aligned with the rows of
                // gridAuroraProgrammableUnits. The same index selects both the data entry and the
                // grid row, here and in the programming loop.
                apu = APU_Unit_List[ip_unit];

                // Column 2 is the per-unit "update this unit" checkbox, column 3 the status text
                // and column 4 the status icon. The same column indexes are used throughout the
                // method.
                DataGridViewCheckBoxCell check_cell = (DataGridViewCheckBoxCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[2];
                DataGridViewImageCell check_ico = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];

                // The callback is stored as a delegate inside the unit's DataRow and gets the unit
                // by ref. It may fill APU_ErrorMessage, APU_ReportMessage, APU_CheckLabel and
                // APU_ToolTipText, which the lines below read when it refuses.
                if (APU_Unit_List[ip_unit].APU_Row["APU_Check_Callback"] != DBNull.Value) { enabled = ((IsOk_GenericAPUCheckCallback)APU_Unit_List[ip_unit].APU_Row["APU_Check_Callback"])(ref apu); }

                if (!enabled)
                {
                    // A single refusing unit stops the whole run: no unit is programmed and the
                    // confirmation dialog is not shown.
                    DoesTheProgrammingHaveToBeStopped = true;
                    error_message = apu.APU_ErrorMessage;
                    error_report_message += "\r\n\r\n\r\n" + apu.APU_ReportMessage;
                    
                    check_ico.Value = QuadaTo.Properties.Resources.op_ko;
                    gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = apu.APU_CheckLabel;
                    gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = apu.APU_ToolTipText;
                    
                    // Setting the checkbox to FalseValue also unchecks the refused unit in the
                    // grid. The unit therefore also counts as "not required" if the grid is used
                    // again.
                    check_cell.Value = check_cell.FalseValue;
                }
            }

            // Forces the grid to lay out again so the new icons and labels from the check loop are
            // shown before any dialog opens.
            gridAuroraProgrammableUnits.PerformLayout();


            // No confirmation is asked while debug programming is in progress. None is asked
            // either when a unit was refused, because that path only shows the error box further
            // down.
            if (!IsThereADebugProgrammingInProgress && !DoesTheProgrammingHaveToBeStopped)
            {
                // Answering No restores the main form and leaves before any report file is created
                // or any unit is touched.
                if (DialogResult.No == MessageBox.Show(confirm_message, "Confirm operation", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000))
                {
                    MainForm.Enabled = true;
                    return;
                }
            }


            // The report header records the date, the running assembly version and the access
            // level.
            txtReport += "-- Aurora Update --\r\n";
            txtReport += "- DATE: " + DateTime.Now.ToShortDateString() + "\r\n";
            System.Reflection.Assembly asm = System.Reflection.Assembly.GetExecutingAssembly();
            System.Reflection.AssemblyName asm_name = asm.GetName();
            // Assembly.GetName().Version is the version of the executing assembly, so the report
            // shows which build of this tool ran the update.
            txtReport += "- SW VERSION: " + asm_name.Version.ToString() + "\r\n";
            txtReport += "- SW LEVEL: " + AccessLevel.UnitWorkspace_AccessLevel.ToString() + "\r\n";
            txtReport += "\r\n";

            txtReport += "-- Update Settings --\r\n";
            // Each option is written as True/False through bool.ToString, so the report keeps the
            // full option set even when the confirmation text left unticked options out.
            txtReport += "- Stop on update step fault: " + checkStopOnFail.Checked.ToString() + "\r\n";
            txtReport += "- Restart from the last failed step: " + checkRestartFromLastFailedOperation.Checked.ToString() + "\r\n";
            txtReport += "- Jump update back-up (if required): " + checkJumpFwBackup.Checked.ToString() + "\r\n";
            txtReport += "- Update with equal version: " + checkUpdateIfFwIsLowerOrEqual.Checked.ToString() + "\r\n";
            txtReport += "- Use old restart check: " + checkUseOldRestartCheck.Checked.ToString() + "\r\n";
            txtReport += "- Reload parameters after global-settings update: " + checkExtFlashUpdate_ReloadPars.Checked.ToString() + "\r\n";
            // The reload mode is reported only when parameter reload is ticked and its option
            // group is visible, the same pair of conditions under which the combo counts for the
            // user.
            if ((checkExtFlashUpdate_ReloadPars.Checked) && (groupParsReloadOptions.Visible))
            {
                txtReport += "- Parameter reload mode: " + Convert.ToString(comboParsReloadOptions.SelectedItem);
            }
            // This line is added only when the option is ticked, so its absence in a report means
            // the option was off.
            if (checkUseBootLevelForDisplayTarget.Checked)
            {
                txtReport += "- Use boot-level update for display node: " + checkUseBootLevelForDisplayTarget.Checked.ToString() + "\r\n";
            }
            txtReport += "\r\n";

            txtReport += "-- Bundle Settings --\r\n";
            // Three blank lines follow so the first unit section stands apart from the header.
            txtReport += "- Update version (NEW): " + labelUpdateVersion.Text + "\r\n";
            txtReport += "\r\n";
            txtReport += "\r\n";
            txtReport += "\r\n";
            
            //Create report file
            if (checkSaveReport.Checked)
            {
                // The dialog is prefilled with the current directory and a timestamped name of the
                // form DeviceUpdate_dd-MM-yyyy_HHmmss.txt. Each part is zero-padded through the
                // "00" and "0000" formats.
                openFileDialog_Report.InitialDirectory = System.Environment.CurrentDirectory;
                openFileDialog_Report.FileName = openFileDialog_Report.InitialDirectory + "\\DeviceUpdate_" + DateTime.Now.Day.ToString("00") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00") + ".txt";
                // fi_Dialog is set only on OK. Cancelling the dialog means no user-chosen copy is
                // written, while the automatic report is still produced.
                if (openFileDialog_Report.ShowDialog() == DialogResult.OK) { fi_Dialog = new FileInfo(openFileDialog_Report.FileName); }
            }

            // The automatic report always goes under FW_update_reports in the startup folder. The
            // folder is created first if it is missing.
            string AutoRepoortPath = System.Windows.Forms.Application.StartupPath + "\\FW_update_reports\\DeviceUpdate_" + DateTime.Now.Day.ToString("00") + "-" + DateTime.Now.Month.ToString("00") + "-" + DateTime.Now.Year.ToString("0000") + "_" + DateTime.Now.Hour.ToString("00") + DateTime.Now.Minute.ToString("00") + DateTime.Now.Second.ToString("00") + ".txt";
            // This path uses the same timestamp pattern as the dialog name, but it is built from
            // separate DateTime.Now reads. If the second changes in between, the two names can
            // differ by a second.
            fi_Debug = new FileInfo(AutoRepoortPath);

            // If a file with this exact name already exists, for example from a second run in the
            // same second, it is neither created nor cleared here. The first write during the run
            // overwrites it anyway.
            if (fi_Debug.Exists == false)
            {
                // Directory.CreateDirectory does nothing when the folder exists and creates any
                // missing parent folders, so this works on a first run.
                Directory.CreateDirectory(fi_Debug.DirectoryName);
                // An empty file is created at once, so the automatic report exists even if the run
                // stops before the first write.
                StreamWriter sw_Debug = File.CreateText(AutoRepoortPath);
                sw_Debug.Close();
            }
            
            
            // Refused path: the user sees only the last refusing unit's message, the report gets
            // every refusing unit's report text, and TEST_Passed is forced false. Because of that
            // the saved files get the "_Skipped" suffix at the end.
            if (DoesTheProgrammingHaveToBeStopped) { MessageBox.Show(error_message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error); txtReport += error_report_message; TEST_Passed = false; }
            else
            {
                // Setting a Machine-scope environment variable needs elevated rights and throws
                // otherwise. The catch ignores that failure so a non-elevated session can still
                // run the update.
                try { System.Environment.SetEnvironmentVariable("TIB_VERSION", labelUpdateVersion.Text, EnvironmentVariableTarget.Machine); }
                catch { Application.DoEvents(); }

                //Start from the next device to be updated
                if (checkRestartFromLastFailedOperation.Checked)
                {
                    // Scans from the top and stops at the first row whose status is exactly
                    // "Update failed!". That text is written only when stop-on-fail ended a run.
                    // The failure text with "(time = ...)" does not match, so units that failed
                    // with stop-on-fail off are not a resume point. Example: rows 0 and 1
                    // completed and row 2 shows "Update failed!", so resume_from_unit becomes 2
                    // and rows 0 and 1 are not visited.
                    for (int ip_unit = 0; ip_unit < gridAuroraProgrammableUnits.Rows.Count; ip_unit++)
                    {
                        if ((string)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value == "Update failed!")
                        {
                            resume_from_unit = ip_unit;
                            break;
                        }
                    }
                }

                // Resets each unit's status before the run. This also overwrites any earlier
                // "Update failed!" text, so the resume search above runs first.
                for (int ip_unit = 0; ip_unit < gridAuroraProgrammableUnits.Rows.Count; ip_unit++)
                {
                    // A unit is treated as selected only when its checkbox value is the cell's
                    // TrueValue object. Any other value counts as "Update not required", both here
                    // and in the programming loop.
                    DataGridViewCheckBoxCell check_cell = (DataGridViewCheckBoxCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[2];
                    if (check_cell.Value == check_cell.TrueValue) { gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Waiting update operation start"; }
                    else { gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update not required"; }

                    // Clears tooltips left by an earlier run or by the enabled-jobs check, so old
                    // error text does not stay on a reset row.
                    gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "";

                    DataGridViewImageCell progres_status = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                    // Every row, checked or not, gets the pause icon. Rows skipped by
                    // resume_from_unit keep this icon and the reset text for the whole run.
                    progres_status.Value = QuadaTo.Properties.Resources.monitoring_pause;
                }

                // The unit grid stays disabled during the run so the checkboxes and selection
                // cannot change under the loop. It is re-enabled after the loop on every path
                // through this method.
                gridAuroraProgrammableUnits.Enabled = false;

                // stop_all_updates ends the unit loop after a stop-on-fail failure or after the
                // final version-label write gives up. any_unit_failed remembers an earlier failed
                // unit, so a later good unit cannot set TEST_Passed back to true.
                Boolean stop_all_updates = false;
                Boolean any_unit_failed = false;

                //Aurora (Re)program cycle
                for (int ip_unit = resume_from_unit; ip_unit < APU_Unit_List.Count; ip_unit++)
                {
                    // Selecting the row and pumping messages lets the grid show which unit is
                    // being worked on, because the whole loop runs on the UI thread.
                    gridAuroraProgrammableUnits.Rows[ip_unit].Selected = true;
                    Application.DoEvents();

                    // Column 0 holds the unit's bus address. Convert.ToByte throws if the cell
                    // holds a value above 255 or text that is not a number.
                    byte unit_address_aurora = Convert.ToByte(gridAuroraProgrammableUnits.Rows[ip_unit].Cells[0].Value);
                    // The unit's current update-version string is read from the device and stored
                    // on SelectedAPU_Unit. That object, not APU_Unit_List[ip_unit], supplies the
                    // name, SN, WY, PN and version in the report lines below.
                    SelectedAPU_Unit.UpdateVersion = GetValues.RequestInverterStringData(unit_address_aurora, GetValues.AuroraStringData.UpdateVersion, false);

                    DataGridViewCheckBoxCell check_cell = (DataGridViewCheckBoxCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[2];
                    if (check_cell.Value == check_cell.TrueValue)
                    {
                        // Before programming a unit, each of its file rows in
                        // gridUnitProgramming_Settings is reset to Idle with a pause icon. This
                        // loop indexes the grid rows by file index, so it relies on the detail
                        // grid having at least as many rows as the unit has files.
                        for (int ip_dsp_mcu = 0; ip_dsp_mcu < APU_Unit_List[ip_unit].ProgFile_List.Count; ip_dsp_mcu++)
                        {
                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Idle";
                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = "";

                            DataGridViewImageCell dsp_mcu_status = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                            dsp_mcu_status.Value = QuadaTo.Properties.Resources.op_pause_18;

                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Idle";
                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "";
                        }

                        // The start time is used after the file loop to compute the duration shown
                        // in the grid and written to the report.
                        DateTime tStart = DateTime.Now;

                        //TXT DEBUG: new unit
                        txtReport += "NEW UNIT: Addr. " + unit_address_aurora.ToString() + " - " + (string)SelectedAPU_Unit.APU_Row["Name"] + " - SN" + SelectedAPU_Unit.SN + " - WY" + SelectedAPU_Unit.WY + " - PN" + SelectedAPU_Unit.PN + " - Update Version (CURRENT) " + SelectedAPU_Unit.UpdateVersion + "\r\n";

                        // Despite its name, this flag ends up meaning "no program file of this
                        // unit failed". Every failure branch below clears it, and after the file
                        // loop it decides between the completed and the failed result for the
                        // unit.
                        Boolean IsInitialCfgWellReaded = true;
                        Aurora_EventsLog.LOG_Variables_Get g_Par = new Aurora_EventsLog.LOG_Variables_Get();
                        // A one-row table with the unit's address, SN and type character is built
                        // as the key for reading the stored parameter log of this unit.
                        DataTable Get_SelectedUnitGroupPars = new DataTable();

                        Get_SelectedUnitGroupPars.Columns.Add("Address", typeof(Byte));
                        Get_SelectedUnitGroupPars.Columns.Add("SN", typeof(String));
                        Get_SelectedUnitGroupPars.Columns.Add("TypeChar", typeof(Byte));

                        DataRow get_selectedunitgrouppars_row = Get_SelectedUnitGroupPars.NewRow();
                        get_selectedunitgrouppars_row["Address"] = unit_address_aurora;
                        get_selectedunitgrouppars_row["SN"] = SelectedAPU_Unit.SN;
                        get_selectedunitgrouppars_row["TypeChar"] = (Byte)SelectedAPU_Unit.APU_ModelChar;
                        // The user-configuration block is added to the report only when Get
                        // returns 0. Any other return value leaves the report without it and does
                        // not fail the unit.
                        if ((Byte)g_Par.Get(get_selectedunitgrouppars_row) == 0)
                        {
                            txtReport += "############################\r\n";
                            txtReport += "# USER CONFIGURATION       #\r\n";
                            txtReport += "############################\r\n";
                            foreach (Aurora_EventsLog.LOG_ROW_Variables_Get _ROW in g_Par._LOG_GroupedVariables.LOG_ROWS)
                            {
                                // Each logged parameter is written with its label, its real value
                                // with three decimals (for example 12.5 becomes "12.500"), its
                                // timestamp, its password field and its change source.
                                txtReport += "- PAR. <" + _ROW._ROW.VAR_Label + ">, Value = " + _ROW._ROW.VAR_Value_Real.ToString("0.000") + ", Date/Time = " + _ROW._ROW.Timestamp.ToShortDateString() + " - " + _ROW._ROW.Timestamp.ToShortTimeString() + ", PSW = " + _ROW._ROW.User_Password + ", Change Source = " + _ROW._ROW.ChangeSource.ToString() + "\r\n";
                            }
                            txtReport += "############################\r\n";
                            txtReport += "# USER CONFIGURATION (end) #\r\n";
                            txtReport += "############################\r\n";
                        }

                        if (fi_Debug != null)
                        { 
                            // The report is saved before any device command is sent, so the saved
                            // configuration is on disk even if the unit then hangs.
                            StreamWriter sw_Debug = File.CreateText(fi_Debug.FullName);
                            sw_Debug.Write(txtReport);
                            sw_Debug.Close();
                        }

                        // Only units with a six-character SN go through this step. It turns
                        // service mode on, sends command 121 with a leading 1, the first four
                        // characters of UpdateVersion and a fixed final byte, then turns service
                        // mode off. UpdateVersion needs at least four characters here, otherwise
                        // the array indexing throws.
                        if (APU_Unit_List[ip_unit].SN.Length == 6)
                        {
                            SetValues.UnitServiceMode(unit_address_aurora, APU_Unit_List[ip_unit].SN, true);
                            char[] unt = UpdateVersion.ToCharArray();
                            TX_DataBuffer[0] = 1; TX_DataBuffer[1] = (byte)unt[0]; TX_DataBuffer[2] = (byte)unt[1]; TX_DataBuffer[3] = (byte)unt[2]; TX_DataBuffer[4] = (byte)unt[3]; TX_DataBuffer[5] = 33;
                            TXRX.SendAuroraMessage(unit_address_aurora, 121, TX_DataBuffer, true, 3);
                            SetValues.UnitServiceMode(unit_address_aurora, APU_Unit_List[ip_unit].SN, false);
                        }

                        // Both saved values stay 0 unless the read-backs below succeed. They are
                        // written back to the unit after a good update, in the safe-mode exit
                        // step.
                        UInt16 uiPrevSafeMode = 0;
                        UInt16 uiPrevMaxMains = 0;
                        // This safe-mode step only runs for the three listed PN values, and only
                        // with "safe update mode" ticked and a six-character SN.
                        if (((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0LA") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0E2") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "3G83"))
                        {
                            if ((checkSafeUpdateMode.Checked == true) && (APU_Unit_List[ip_unit].SN.Length == 6))
                            {
                                TX_DataBuffer[0] = 15;
                                // Command 56 with selector 15 reads a value. The reply counts only
                                // when communication is COMM_OK and RX_Buffer[0] is 0. The value
                                // comes from bytes 2 and 3, high byte first: for example 0x01 and
                                // 0x2C give 0x012C, which is 300.
                                if ((TXRX.SendAuroraMessage(unit_address_aurora, 56, TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (RX_Buffer[0] == 0x00))
                                {
                                    uiPrevMaxMains = (UInt16)((RX_Buffer[2] << 8) + RX_Buffer[3]);

                                    TX_DataBuffer[0] = 38;
                                    // The second read, with selector 38, runs only if the first
                                    // one succeeded, so uiPrevSafeMode is filled only when both
                                    // reads work.
                                    if ((TXRX.SendAuroraMessage(unit_address_aurora, 56, TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (RX_Buffer[0] == 0x00))
                                    {
                                        uiPrevSafeMode = (UInt16)((RX_Buffer[2] << 8) + RX_Buffer[3]);

                                        // The two values are overwritten only after service mode
                                        // is entered. Each write sends command 55 with the
                                        // selector and the value 0x0E10 split into high and low
                                        // bytes. The 2 s sleep gives the unit time to take the new
                                        // values before the update starts.
                                        if (SetValues.UnitServiceMode(unit_address_aurora, APU_Unit_List[ip_unit].SN, true))
                                        {
                                            TX_DataBuffer[0] = 15; TX_DataBuffer[1] = 0x0E; TX_DataBuffer[2] = 0x10;
                                            TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                            TX_DataBuffer[0] = 38; TX_DataBuffer[1] = 0x0E; TX_DataBuffer[2] = 0x10;
                                            TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                            System.Threading.Thread.Sleep(2000);
                                        }
                                    }
                                }
                                // This line is added whenever the PN, checkbox and SN conditions
                                // hold, whether or not the reads and writes above succeeded.
                                txtReport += "- Set 'safe' mode on unit: OK\r\n";
                            }
                        }

                        // Units that are not in "BOOT mode" first go through a restart wait with a
                        // timeout argument of 0. The old or new wait routine is chosen by the
                        // restart-check option.
                        if (APU_Unit_List[ip_unit].APU_StateLabel != "BOOT mode")
                        {
                            // ControlBox is switched on only around the wait, so the WaitForm can
                            // be closed, and an abort requested, just while it waits.
                            WaitForm.ControlBox = true;
                            Application.DoEvents();
                            if (checkUseOldRestartCheck.Checked) { TXRX.UNIT_RESTART_Wait(unit_address_aurora, 0); }
                            else { UNIT_RESTART_Wait(unit_address_aurora, 0); }
                            WaitForm.ControlBox = false;
                            Application.DoEvents();

                            //Cancel (!) option block
                            if (WaitForm.IsAborted)
                            {
                                // An abort here leaves the unit loop altogether: no later unit is
                                // programmed, and TEST_Passed is not changed. When sender is null
                                // the abort flag stays set, so the next abort check also sees it.
                                txtReport += " - Aborted ";
                                if (sender != null) { WaitForm.IsAborted = false; }
                                break;
                            }
                        }

                        // nProgramCount counts valid files as they are reached, including files
                        // the user skips. Compared with nValidProgramFilesCount, it tells whether
                        // the current file is the last valid one.
                        int nProgramCount = 0;
                        int nValidProgramFilesCount;
                        Boolean is_prog_list_changed;

                        // Removes every program file whose Info is null, one per pass. A List must
                        // not change while foreach walks it, so each pass removes one entry,
                        // breaks out and starts again. Example: [a, null, b, null] takes three
                        // passes; the last pass finds two valid files and no change. The
                        // Device_List entry at the same index is removed too, so the two lists
                        // stay aligned.
                        do
                        {
                            nValidProgramFilesCount = 0;
                            is_prog_list_changed = false;
                            int i = 0;
                            foreach (Prog_File f_prog in APU_Unit_List[ip_unit].ProgFile_List)
                            {
                                if (f_prog.Info != null) { nValidProgramFilesCount++; }
                                else
                                {
                                    try
                                    {
                                        APU_Unit_List[ip_unit].ProgFile_List.RemoveAt(i);
                                        APU_Unit_List[ip_unit].Device_List.RemoveAt(i);
                                    }
                                    catch {}
                                    is_prog_list_changed = true;
                                    break;
                                }

                                i++;
                            }
                        } while (is_prog_list_changed);

                        Boolean is_grid_changed;

                        // Hidden rows are removed from the detail grid with the same
                        // one-removal-per-pass pattern. The file loop below addresses grid rows by
                        // file index, so it relies on the visible rows lining up with the kept
                        // files.
                        do
                        {
                            is_grid_changed = false;
                            int j = 0;
                            foreach (DataGridViewRow grid_row in gridUnitProgramming_Settings.Rows)
                            {
                                if (grid_row.Visible) { Application.DoEvents(); }
                                else
                                {
                                    gridUnitProgramming_Settings.Rows.RemoveAt(j);
                                    is_grid_changed = true;
                                    break;
                                }
                                j++;
                            }
                        } while (is_grid_changed);

                        // Files are ordered by ascending Value before programming. List.Sort is
                        // not stable, so files with equal Value may end up in either order.
                        Comparison<Prog_File> order_f =
                        (file1, file2) => file1.Value.CompareTo(file2.Value);

                        //Sort Prog Files based on the load ID
                        APU_Unit_List[ip_unit].ProgFile_List.Sort(order_f);

                        // Remembers the target of the previous common-method file. When two such
                        // files in a row have the same target, the second is told that this
                        // target's update was already executed.
                        TargetDevice previous_progresult_device = TargetDevice.Unknown;

                        // After the removal loop every remaining file has a non-null Info. The
                        // null check below therefore passes for each entry.
                        for (int ip_dsp_mcu = 0; ip_dsp_mcu < APU_Unit_List[ip_unit].ProgFile_List.Count; ip_dsp_mcu++)
                        {
                            if (APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info != null)
                            {
                                nProgramCount++;

                                // Selecting the file row shows which file is being worked on in
                                // the detail grid.
                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Selected = true;

                                Boolean skip_all_subsequent_TRIO_updates = false;
                                Boolean restart_needed = true;

                                // Every valid file except the last requests a restart wait after
                                // it. Example: with three valid files, the first two get
                                // restart_needed true and the third false. If the last file
                                // belongs to a unit with model character 225, the third file
                                // instead takes the separate long restart wait after the
                                // common-method update.
                                if (nProgramCount < nValidProgramFilesCount) { restart_needed = true; }
                                else
                                {
                                    restart_needed = false;
                                    if (APU_Unit_List[ip_unit].APU_ModelChar == 225) { skip_all_subsequent_TRIO_updates = true; }
                                }

                                Boolean is_interrut_required = false;
                                Boolean is_update_skipped = false;
                                Boolean update_after_the_all_flash_technique = false;

                                // A ticked Column_CheckProg marks a file to skip. The file is
                                // reported as skipped by the user and nothing is sent to the unit
                                // for it.
                                DataGridViewCheckBoxCell prog_check_cell = (DataGridViewCheckBoxCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells["Column_CheckProg"];
                                if (prog_check_cell.Value == prog_check_cell.TrueValue)
                                {
                                    gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Skipped...";
                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Skipped";
                                    txtReport += "- " + gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + " Update: (skipped by user)\r\n";

                                    // continue goes straight to the next file. It passes over the
                                    // abort check and the report write at the end of the
                                    // iteration.
                                    continue;
                                }

                                // The file takes one of three paths. The first is used when the
                                // common update routine supports the file, the second when ProgId
                                // is exactly "Flash", and the last picks DSP or MCU by the first
                                // character of ProgId.
                                if (IsCommonMethodSupported_UpdateFW(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName))
                                {
                                    char[] unt = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId.ToCharArray();

                                    TargetDevice currentTarget = TargetDevice.Unknown;
                                    // With the test option ticked, every common-method file is
                                    // passed as "already executed". Otherwise only a file that
                                    // repeats the previous file's target is.
                                    bool I_DSP_Update_already_executed = checkTEST_SkipFlashUpdate.Checked;

                                    try
                                    {
                                        // The first ProgId character is converted to a byte and
                                        // then to TargetDevice. If this throws, for example for an
                                        // empty ProgId, currentTarget stays Unknown and the
                                        // previous target is not changed.
                                        currentTarget = (TargetDevice)(byte)unt[0];

                                        if ((previous_progresult_device != TargetDevice.Unknown) &&
                                            (previous_progresult_device == currentTarget)) { I_DSP_Update_already_executed = true; }

                                        previous_progresult_device = currentTarget;
                                    }
                                    catch { };

                                    // When the unit holds more than one node of this kind, the
                                    // report and status names carry a 1-based module number.
                                    // Example: ProgModuleIndex 0 with target X is shown as "X_1".
                                    if (deviceListMap.POWERCOM_Device_Quantity_Get((AuroraPOWERCOM.Node_ID)(byte)(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId.ToCharArray())[0]) > 1)
                                    {
                                        txtReport += "- " + currentTarget.ToString() + "_" + (APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgModuleIndex + 1) + " Update: ";
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating " + currentTarget.ToString() + "_" + (APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgModuleIndex + 1) + "...";
                                    }
                                    else
                                    {
                                        txtReport += "- " + currentTarget.ToString() + " Update: ";
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating " + currentTarget.ToString() + "...";
                                    }

                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Started";

                                    // 255 is also the value for combo index 3, so it applies when
                                    // parameter reload is off, when index 3 is chosen, or when
                                    // nothing is selected (SelectedIndex -1 matches no case).
                                    Byte gs_load_policy = 255; //Byte.MaxValue
                                    if (checkExtFlashUpdate_ReloadPars.Checked)
                                    {
                                        try
                                        {
                                            switch (comboParsReloadOptions.SelectedIndex)
                                            {
                                                case 0: gs_load_policy = 0; break;
                                                case 1: gs_load_policy = 1; break;
                                                case 2: gs_load_policy = 2; break;
                                                case 3: gs_load_policy = 255; break;
                                            }
                                        } catch {; }
                                    }

                                    Application.DoEvents();
                                    // UpdateFW gets the file, address, model, line owner, module
                                    // index, link options and the reload policy. It may change
                                    // is_interrut_required and restart_needed through ref, and the
                                    // restart wait after this call reads restart_needed.
                                    FwUp = UpdateFW(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, (byte)APU_Unit_List[ip_unit].APU_ModelChar, 
                                                    (byte)APU_Unit_List[ip_unit].LineOwnerId, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgModuleIndex, 
                                                    radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, checkUpdateIfFwIsLowerOrEqual.Checked,
                                                    (Aurora_GlobalSettings.GS_Load_Policy)gs_load_policy, ref is_interrut_required, ref restart_needed,
                                                    I_DSP_Update_already_executed);
                                    Application.DoEvents();

                                    // Factory level reports both full version strings. Installer
                                    // level reports a short code made of characters 1 to 3 of the
                                    // new and the actual version. Other levels add nothing here.
                                    try
                                    {
                                        switch (AccessLevel.UnitWorkspace_AccessLevel)
                                        {
                                            case AccessLevel.AccessLevel_Type.FACTORY:
                                                txtReport += "(NEW_VER: " + FwUp.Node_Check._TARGET_FW_Version_New._String + " - CURR_VER: " + FwUp.Node_Check._TARGET_FW_Version_Actual._String + ") ";
                                                break;

                                            case AccessLevel.AccessLevel_Type.INSTALLER:
                                                // Both versions need at least four characters for
                                                // indexes 1 to 3. Example: new "X123" and actual
                                                // "X120" give "(Result code n123120a)". The catch
                                                // covers a missing Node_Check and notes that in the
                                                // report instead.
                                                if ((FwUp.Node_Check._TARGET_FW_Version_New._String.Length >= 4) && (FwUp.Node_Check._TARGET_FW_Version_Actual._String.Length >= 4))
                                                {
                                                    char[] vn = FwUp.Node_Check._TARGET_FW_Version_New._String.ToCharArray();
                                                    char[] va = FwUp.Node_Check._TARGET_FW_Version_Actual._String.ToCharArray();
                                                    txtReport += "(Result code n" + vn[1] + vn[2] + vn[3] + va[1] + va[2] + va[3] + "a) ";
                                                } 
                                                break;
                                        }
                                    }
                                    catch { txtReport += "(Error occured while fetching FW versions)"; }

                                    // A failed common-method update marks the file Failed with the
                                    // result text as tooltip and marks the unit as failed.
                                    // Stop-on-fail is checked a few lines below.
                                    if (FwUp.IsOk == false)
                                    {
                                        txtReport += "FAILED (" + FwUp.ResultStr + ")\r\n";
                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                        DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                        status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = currentTarget.ToString() + " update : " + FwUp.ResultStr;

                                        IsInitialCfgWellReaded = false;
                                    }
                                    else
                                    {
                                        // On success the node-check result picks the wording. An
                                        // absent node is reported as not present. A lower or equal
                                        // version is reported as skipped unless "update with equal
                                        // version" is ticked, in which case it is reported as a
                                        // normal OK.
                                        switch (FwUp.Node_Check._Result)
                                        {
                                            case UPDATE_FW_Node_Check_Result.Absent:
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Not Present";
                                                DataGridViewImageCell skip_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                skip_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Not Present";
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "Device is not present";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                txtReport += "(device is absent)\r\n";
                                                break;

                                            case UPDATE_FW_Node_Check_Result.NewFW_Lower:
                                                if (!checkUpdateIfFwIsLowerOrEqual.Checked)
                                                {
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is lower than the one present on device)";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                    txtReport += "(new version is lower than the actual one, so the update operation was skipped)\r\n";
                                                    break;
                                                }
                                                else
                                                {
                                                    txtReport += "OK (" + FwUp.ResultStr + ")\r\n";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                    DataGridViewImageCell repair_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    // The check searches the whole report built so far.
                                                    // Any "WARNING" anywhere, even from an earlier unit,
                                                    // turns this success icon into the question icon.
                                                    if (txtReport.Contains("WARNING"))
                                                    {
                                                        repair_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                    }
                                                    else
                                                    {
                                                        repair_cell_1.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    }
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    break;
                                                }

                                            case UPDATE_FW_Node_Check_Result.NewFW_Equal:
                                                if (!checkUpdateIfFwIsLowerOrEqual.Checked)
                                                {
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is equal to the one present on device)";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                    txtReport += "(new version is equal to the actual one, so the update operation was skipped)\r\n";
                                                    break;
                                                }
                                                else
                                                {
                                                    txtReport += "OK (" + FwUp.ResultStr + ")\r\n";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                    DataGridViewImageCell repair_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    if (txtReport.Contains("WARNING"))
                                                    {
                                                        repair_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                    }
                                                    else
                                                    {
                                                        repair_cell_1.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    }
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    break;
                                                }

                                            default:
                                                txtReport += "OK (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell ok_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                if (txtReport.Contains("WARNING"))
                                                {
                                                    ok_cell.Value = QuadaTo.Properties.Resources.question_20;
                                                }
                                                else
                                                {
                                                    ok_cell.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                }
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                break;
                                        }
                                    }

                                    Application.DoEvents();
                                    // With stop-on-fail ticked, a failure marks the unit row
                                    // "Update failed!", the exact text the resume search looks
                                    // for, and sets stop_all_updates. The break leaves the file
                                    // loop.
                                    if (checkStopOnFail.Checked && FwUp.IsOk == false)
                                    {
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed!";
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                        DataGridViewImageCell progway_cell_1 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                                        progway_cell_1.Value = QuadaTo.Properties.Resources.op_ko;
                                        stop_all_updates = true;
                                        break;
                                    }

                                    Application.DoEvents();
                                    // The report is saved after every common-method file, so a
                                    // crash in the next step keeps this file's result on disk.
                                    if (fi_Debug != null) { StreamWriter sw_Debug = File.CreateText(fi_Debug.FullName); sw_Debug.Write(txtReport); sw_Debug.Close(); }

                                    // The normal restart wait follows every file that still has
                                    // restart_needed after UpdateFW. The TRIO case below uses a
                                    // second timing argument and never shows the WaitForm close
                                    // box.
                                    if (restart_needed)
                                    {
                                        int tout = 15000;
                                        WaitForm.ControlBox = true;
                                        Application.DoEvents();
                                        bool WasCRatioLoaded = false;
                                        // The return value of the restart wait is stored but not
                                        // used to decide anything.
                                        if (checkUseOldRestartCheck.Checked) { WasCRatioLoaded = TXRX.UNIT_RESTART_Wait(unit_address_aurora, tout); }
                                        else { WasCRatioLoaded = UNIT_RESTART_Wait(unit_address_aurora, tout); }
                                        WaitForm.ControlBox = false;
                                        Application.DoEvents();
                                    }
                                    else if (skip_all_subsequent_TRIO_updates)
                                    {
                                        // Reached only for the last valid file of a unit with
                                        // model character 225, where restart_needed was false
                                        // before UpdateFW and stayed false.
                                        int tout = 15000;
                                        int tRestart = 15000;
                                        bool WasCRatioLoaded = false;
                                        if (checkUseOldRestartCheck.Checked) { WasCRatioLoaded = TXRX.UNIT_RESTART_Wait(unit_address_aurora, tout, tRestart); }
                                        else { WasCRatioLoaded = UNIT_RESTART_Wait(unit_address_aurora, tout, tRestart); }
                                    }
                                    Application.DoEvents();
                                }
                                else if (APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId == "Flash")
                                {
                                    // External-flash path: the status row and report are updated
                                    // first, then the flash memory type is chosen before the
                                    // version check.
                                    txtReport += "- Ext. Flash Update: ";
                                    gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating external flash...";
                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Started";

                                    // The type is taken from SelectedMCU_Row, not from the unit
                                    // being updated. Any map-type text other than the four listed
                                    // values keeps the default.
                                    ExtFlashProg_DeviceType _extFlashDeviceType = ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar;
                                    if ((String)SelectedMCU_Row["EXT_FLASH_MAP_TYPE"] == "Aurora ISO") { _extFlashDeviceType = ExtFlashProg_DeviceType.PVI_Isolated_OrSimilar; }
                                    else if ((String)SelectedMCU_Row["EXT_FLASH_MAP_TYPE"] == "Aurora TRIO") { _extFlashDeviceType = ExtFlashProg_DeviceType.PVI_TRIO_30_OrSimilar; }
                                    else if ((String)SelectedMCU_Row["EXT_FLASH_MAP_TYPE"] == "Aurora ULTRA") { _extFlashDeviceType = ExtFlashProg_DeviceType.PVI_ULTRA_OrSimilar; }
                                    else if ((String)SelectedMCU_Row["EXT_FLASH_MAP_TYPE"] == "Aurora TRIO NEW") { _extFlashDeviceType = ExtFlashProg_DeviceType.PVI_TRIO_8_OrSimilar; }

                                    // Without communication to the unit the file fails at once,
                                    // with no version check and no restart wait.
                                    if (IsMainCommPresent(unit_address_aurora, radioUseAuroraConverter.Checked) == false) { FwUp.IsOk = false; FwUp.IsAborted = false; FwUp.ResultStr = "ERROR - Communication is absent"; restart_needed = false; }
                                    else
                                    {
                                        // The version check uses the fixed target name "FLASH".
                                        // Its result decides below whether UpdateExtFlash runs.
                                        FwVersionCheck fw_check = CheckFwVersionAlignment(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info, unit_address_aurora, "FLASH", false); //The same could be used also for FLASH and INTERNAL-FLASH

                                        switch (AccessLevel.UnitWorkspace_AccessLevel)
                                        {
                                            case AccessLevel.AccessLevel_Type.FACTORY:
                                                txtReport += "(NEW_VER: " + fw_check.NEW_Version + " - CURR_VER: " + fw_check.ACT_Version + ") ";
                                                break;

                                            case AccessLevel.AccessLevel_Type.INSTALLER:
                                                if ((fw_check.NEW_Version.Length >= 4) && (fw_check.ACT_Version.Length >= 4))
                                                {
                                                    char[] vn = fw_check.NEW_Version.ToCharArray();
                                                    char[] va = fw_check.ACT_Version.ToCharArray();
                                                    txtReport += "(Result code n" + vn[1] + vn[2] + vn[3] + va[1] + va[2] + va[3] + "a) ";
                                                } 
                                                break;
                                        }

                                        // An absent device counts as success with no restart.
                                        // Equal or lower versions are updated only with "update
                                        // with equal version" ticked and are otherwise reported as
                                        // skipped. Higher or unknown results always update.
                                        // update_after_the_all_flash_technique is set only when
                                        // UpdateExtFlash itself succeeds.
                                        switch (fw_check.Result)
                                        {
                                            case FwVersionCheckResults.ACT_FW_ABS:
                                                FwUp.IsOk = true;
                                                FwUp.IsAborted = false;
                                                FwUp.ResultStr = "Device is not present";

                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Not Present";
                                                DataGridViewImageCell skip_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                skip_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Not Present";
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "Device is not present";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                txtReport += "(device is absent)\r\n";
                                                restart_needed = false;
                                                // is_update_skipped keeps the common OK branch below
                                                // from overwriting the "Not Present" state and its
                                                // report text.
                                                is_update_skipped = true;
                                                break;

                                            case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                                                if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                {
                                                    Boolean should_update = true;

                                                    // The equal-version case passes should_update, which
                                                    // is always true here. The call is the same as the
                                                    // lower and higher cases.
                                                    FwUp = UpdateExtFlash(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, 0x00, _extFlashDeviceType, radioUseAuroraConverter.Checked, true, false, checkExtFlashUpdate_ReloadPars.Checked, should_update);
                                                    if (FwUp.IsOk) { update_after_the_all_flash_technique = true; }
                                                    break;
                                                }
                                                else
                                                {
                                                    FwUp.IsOk = true;
                                                    FwUp.IsAborted = false;
                                                    FwUp.ResultStr = "OK (new FW is equal to the one present on device)";

                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is equal to the one present on device)";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                    txtReport += "(new version is equal to the actual one, so the update operation was skipped)\r\n";
                                                    restart_needed = false;
                                                    is_update_skipped = true;
                                                    break;
                                                }

                                            case FwVersionCheckResults.NEW_FW_IS_LOWER:
                                                if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                {
                                                    FwUp = UpdateExtFlash(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, 0x00, _extFlashDeviceType, radioUseAuroraConverter.Checked, true, false, checkExtFlashUpdate_ReloadPars.Checked, true);
                                                    if (FwUp.IsOk) { update_after_the_all_flash_technique = true; }
                                                    break;
                                                }
                                                else
                                                {
                                                    FwUp.IsOk = true;
                                                    FwUp.IsAborted = false;
                                                    FwUp.ResultStr = "OK (new FW is lower than the one present on device)";

                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is lower than the one present on device)";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                    txtReport += "(new version is lower than the actual one, so the update operation was skipped)\r\n";
                                                    restart_needed = false;
                                                    is_update_skipped = true;
                                                    break;
                                                }

                                            case FwVersionCheckResults.NEW_FW_IS_UPPER:
                                            default:
                                                {
                                                    FwUp = UpdateExtFlash(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, 0x00, _extFlashDeviceType, radioUseAuroraConverter.Checked, true, false, checkExtFlashUpdate_ReloadPars.Checked, true);
                                                    if (FwUp.IsOk) { update_after_the_all_flash_technique = true; }
                                                    break;
                                                }
                                        }
                                    }

                                    // Failed external-flash updates get the same Failed marking as
                                    // the other paths. Skipped ones keep the status set in the
                                    // switch. Only real updates get the plain "OK" line.
                                    if (FwUp.IsOk == false)
                                    {
                                        txtReport += "FAILED (" + FwUp.ResultStr + ")\r\n";
                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                        DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                        status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "EXT. FLASH UPDATE : " + FwUp.ResultStr;
                                        IsInitialCfgWellReaded = false;
                                    }
                                    else if (!is_update_skipped)
                                    {
                                        txtReport += "OK\r\n";
                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                        DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                        status_cell.Value = QuadaTo.Properties.Resources.op_ok_18;

                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                    }

                                    // Stop-on-fail for the flash path. The break leaves the file
                                    // loop because this code is not inside a switch.
                                    if (checkStopOnFail.Checked && FwUp.IsOk == false)
                                    {
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed!";
                                        gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "EXT. FLASH UPDATE : " + FwUp.ResultStr;
                                        DataGridViewImageCell unitstatus_cell = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                                        unitstatus_cell.Value = QuadaTo.Properties.Resources.op_ko;
                                        stop_all_updates = true;
                                        break;
                                    }

                                    // The 45 iterations of a 1 s sleep give about 45 s of waiting
                                    // with a moving progress bar. DoEvents keeps the UI painting
                                    // and the abort control working during the wait.
                                    if (restart_needed == true)
                                    {
                                        int tout = 45;
                                        WaitForm.DisplayWaitPanel(0, tout, 0, "WAIT FOR NEXT OPERATION...\r\n");
                                        for (int i = 0; i < tout; i++)
                                        {
                                            WaitForm.SetProgressBar(i + 1);
                                            Application.DoEvents();
                                            Thread.Sleep(1000);
                                        }
                                        WaitForm.Hide();
                                    }

                                    // After a successful external-flash update on the three listed
                                    // PNs, the safe-mode values are written again as 0x0E10. This
                                    // mirrors the step before programming, and the saved values
                                    // are put back at the end of the unit.
                                    if ((update_after_the_all_flash_technique) && (((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0LA") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0E2") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "3G83")))
                                    {
                                        if ((checkSafeUpdateMode.Checked == true) && (APU_Unit_List[ip_unit].SN.Length == 6))
                                        {
                                            // The 2 s pause before and after service mode gives
                                            // the unit time after the flash update and after the
                                            // writes.
                                            Thread.Sleep(2000);
                                            if (SetValues.UnitServiceMode(unit_address_aurora, APU_Unit_List[ip_unit].SN, true))
                                            {
                                                TX_DataBuffer[0] = 15; TX_DataBuffer[1] = 0x0E; TX_DataBuffer[2] = 0x10;
                                                TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                                TX_DataBuffer[0] = 38; TX_DataBuffer[1] = 0x0E; TX_DataBuffer[2] = 0x10;
                                                TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                                Thread.Sleep(2000);
                                            }
                                            txtReport += "- Set 'safe' mode on unit: OK\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // The first ProgId character picks the path: 'A' and 'B' use
                                    // the DSP routine, and anything else uses the MCU routine.
                                    char[] trg = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId.ToCharArray();

                                    Boolean specialCaseMCU = false;
                                    // The special MCU case is only for a 'D' target with
                                    // boot-level display update ticked, and it is passed to
                                    // UpdateFW_MCU.
                                    if ((trg[0] == 'D') && (checkUseBootLevelForDisplayTarget.Checked)) { specialCaseMCU = true; }

                                    switch (trg[0])
                                    {
                                        case 'A': //DSP a
                                            //TXT Debug
                                            txtReport += "- DSP Update (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + "): ";
                                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ")...";
                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Started";

                                            // If communication is missing, the DSP file fails at
                                            // once with restart_needed cleared. The version check
                                            // and update below are then skipped.
                                            if (IsMainCommPresent(unit_address_aurora, radioUseAuroraConverter.Checked) == false) { FwUp.IsOk = false; FwUp.ResultStr = "ERROR - Communication is absent"; FwUp.IsAborted = false; restart_needed = false; }
                                            else
                                            {
                                                // The version check is named by the target
                                                // character, so 'A' and 'B' are checked separately.
                                                FwVersionCheck fw_check = CheckFwVersionAlignment(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info, unit_address_aurora, trg[0].ToString(), false);

                                                switch (AccessLevel.UnitWorkspace_AccessLevel)
                                                {
                                                    case AccessLevel.AccessLevel_Type.FACTORY:
                                                        txtReport += "(NEW_VER: " + fw_check.NEW_Version + " - CURR_VER: " + fw_check.ACT_Version + ") ";
                                                        break;

                                                    case AccessLevel.AccessLevel_Type.INSTALLER:
                                                        // Same installer short code as the common path:
                                                        // characters 1 to 3 of the new and the actual
                                                        // version, written only when both have at least four
                                                        // characters.
                                                        if ((fw_check.NEW_Version.Length >= 4) && (fw_check.ACT_Version.Length >= 4)) { char[] vn = fw_check.NEW_Version.ToCharArray(); char[] va = fw_check.ACT_Version.ToCharArray(); txtReport += "(Result code n" + vn[1] + vn[2] + vn[3] + va[1] + va[2] + va[3] + "a) "; }
                                                        break;
                                                }

                                                // If the power-communication link is offline, the
                                                // version result is overwritten with "absent". The
                                                // file is then reported as not present and not
                                                // updated, whatever the comparison found.
                                                if (IsPowercomOffLine(unit_address_aurora)) { fw_check.Result = FwVersionCheckResults.ACT_FW_ABS; }

                                                switch (fw_check.Result)
                                                {
                                                    // Absent counts as success with no restart and no
                                                    // update. is_update_skipped keeps the "Not Present"
                                                    // state from being replaced by the OK branch below.
                                                    case FwVersionCheckResults.ACT_FW_ABS:
                                                        FwUp.IsOk = true;
                                                        FwUp.IsAborted = false;
                                                        FwUp.ResultStr = "Device is not present";

                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Not Present";
                                                        DataGridViewImageCell skip_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                        skip_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Not Present";
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "Device is not present";
                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                        txtReport += "(device is absent)\r\n";
                                                        restart_needed = false;
                                                        is_update_skipped = true;
                                                        break;

                                                    case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            // Equal-version DSP files are programmed only with
                                                            // "update with equal version" ticked. The DSP 'A'
                                                            // path always passes 10 as the fifth argument and
                                                            // the device row's PROG_METHOD as the programming
                                                            // method.
                                                            FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 10, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is equal to the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is equal to the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is equal to the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_LOWER:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 10, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is lower than the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is lower than the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is lower than the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_UPPER:
                                                    default:
                                                        // Higher versions, and any result not named above,
                                                        // always go to UpdateFW_DSP.
                                                        FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 10, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                        break;
                                                }
                                            }

                                            // On failure the file row and its stored state get the
                                            // DSP name and the result text. IsInitialCfgWellReaded
                                            // is cleared so the unit ends as failed.
                                            if (FwUp.IsOk == false)
                                            {
                                                txtReport += "FAILED (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                IsInitialCfgWellReaded = false;
                                            }
                                            else if (!is_update_skipped)
                                            {
                                                txtReport += "OK (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                if (txtReport.Contains("WARNING"))
                                                {
                                                    status_cell.Value = QuadaTo.Properties.Resources.question_20;
                                                }
                                                else
                                                {
                                                    status_cell.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                }

                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                            }

                                            // This break sits inside switch (trg[0]), so it only
                                            // leaves the switch. The stop_all_updates check after
                                            // the switch is what leaves the file loop.
                                            if (checkStopOnFail.Checked && FwUp.IsOk == false)
                                            {
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed!";
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                DataGridViewImageCell progway_cell_1 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                                                progway_cell_1.Value = QuadaTo.Properties.Resources.op_ko;
                                                stop_all_updates = true;
                                                break;
                                            }

                                            // DSP files that still need a restart wait a fixed 30
                                            // s in 1 s steps with a progress bar.
                                            if (restart_needed == true)
                                            {
                                                int tout = 30;
                                                WaitForm.DisplayWaitPanel(0, tout, 0, "WAIT FOR NEXT OPERATION...\r\n");
                                                for (int i = 0; i < tout; i++)
                                                {
                                                    WaitForm.SetProgressBar(i + 1);
                                                    Application.DoEvents();
                                                    Thread.Sleep(1000);
                                                }
                                                WaitForm.Hide();
                                            }
                                            break;

                                        // The 'B' path is the same as 'A' except that UpdateFW_DSP
                                        // gets 11 as its fifth argument.
                                        case 'B': //DSP b
                                            //TXT Debug
                                            txtReport += "- DSP Update (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + "): ";
                                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ")...";
                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Started";

                                            // A missing link fails the 'B' file at once, just as
                                            // on the 'A' path.
                                            if (IsMainCommPresent(unit_address_aurora, radioUseAuroraConverter.Checked) == false) { FwUp.IsOk = false; FwUp.ResultStr = "ERROR - Communication is absent"; FwUp.IsAborted = false; restart_needed = false; }
                                            else
                                            {
                                                FwVersionCheck fw_check = CheckFwVersionAlignment(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info, unit_address_aurora, trg[0].ToString(), false);

                                                switch (AccessLevel.UnitWorkspace_AccessLevel)
                                                {
                                                    case AccessLevel.AccessLevel_Type.FACTORY:
                                                        txtReport += "(NEW_VER: " + fw_check.NEW_Version + " - CURR_VER: " + fw_check.ACT_Version + ") ";
                                                        break;

                                                    case AccessLevel.AccessLevel_Type.INSTALLER:
                                                        if ((fw_check.NEW_Version.Length >= 4) && (fw_check.ACT_Version.Length >= 4)) { char[] vn = fw_check.NEW_Version.ToCharArray(); char[] va = fw_check.ACT_Version.ToCharArray(); txtReport += "(Result code n" + vn[1] + vn[2] + vn[3] + va[1] + va[2] + va[3] + "a) "; }
                                                        break;
                                                }

                                                // The offline check again turns the result into
                                                // "absent", so no 'B' update is tried while the link
                                                // is down.
                                                if (IsPowercomOffLine(unit_address_aurora)) { fw_check.Result = FwVersionCheckResults.ACT_FW_ABS; }

                                                switch (fw_check.Result)
                                                {
                                                    case FwVersionCheckResults.ACT_FW_ABS:
                                                        FwUp.IsOk = true;
                                                        FwUp.IsAborted = false;
                                                        FwUp.ResultStr = "Device is not present";

                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Not Present";
                                                        DataGridViewImageCell skip_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                        skip_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Not Present";
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "Device is not present";
                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                        txtReport += "(device is absent)\r\n";
                                                        restart_needed = false;
                                                        is_update_skipped = true;
                                                        break;

                                                    case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            // Equal version with the option ticked: the 'B'
                                                            // update runs with 11.
                                                            FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 11, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is equal to the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is equal to the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is equal to the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_LOWER:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 11, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is lower than the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is lower than the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is lower than the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_UPPER:
                                                    default:
                                                        FwUp = UpdateFW_DSP(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_Row, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, 11, radioUseAuroraConverter.Checked, true, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"]);
                                                        break;
                                                }
                                            }

                                            // The 'B' failure handling matches 'A', and the stop
                                            // flag must again be checked after the switch.
                                            if (FwUp.IsOk == false)
                                            {
                                                txtReport += "FAILED (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                IsInitialCfgWellReaded = false;
                                            }
                                            else if (!is_update_skipped)
                                            {
                                                txtReport += "OK (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                if (txtReport.Contains("WARNING"))
                                                {
                                                    status_cell.Value = QuadaTo.Properties.Resources.question_20;
                                                }
                                                else
                                                {
                                                    status_cell.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                }

                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                            }

                                            // This break also leaves only the switch, so
                                            // stop_all_updates is what ends the file loop.
                                            if (checkStopOnFail.Checked && FwUp.IsOk == false)
                                            {
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed!";
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "DSP (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                DataGridViewImageCell progway_cell_1 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                                                progway_cell_1.Value = QuadaTo.Properties.Resources.op_ko;
                                                stop_all_updates = true;
                                                break;
                                            }

                                            // The same fixed 30 s wait as the 'A' path.
                                            if (restart_needed == true)
                                            {
                                                int tout = 30;
                                                WaitForm.DisplayWaitPanel(0, tout, 0, "WAIT FOR NEXT OPERATION...\r\n");
                                                for (int i = 0; i < tout; i++)
                                                {
                                                    WaitForm.SetProgressBar(i + 1);
                                                    Application.DoEvents();
                                                    Thread.Sleep(1000);
                                                }
                                                WaitForm.Hide();
                                            }
                                            break;

                                        default: //MCU
                                            //TXT Debug
                                            txtReport += "- MCU Update (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + "): ";
                                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Updating MCU (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ")...";
                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Started";

                                            // intercom_target_set means a sub-node was chosen as
                                            // the target for this MCU file. intercom_node_absent
                                            // means the lookup reported it missing.
                                            Boolean intercom_target_set = false;
                                            Boolean intercom_node_absent = false;

                                            // A missing link fails the MCU file at once and skips
                                            // the node lookup and the version check.
                                            if (IsMainCommPresent(unit_address_aurora, radioUseAuroraConverter.Checked) == false) { FwUp.IsOk = false; FwUp.IsAborted = false; FwUp.ResultStr = "ERROR - Communication is absent"; restart_needed = false; }
                                            else
                                            {
                                                // Target 'C' is checked without the node lookup.
                                                // Every other MCU target is first looked up with
                                                // ucFindNewIntercomNode_and_SetAsTarget.
                                                if (trg[0] != 'C')
                                                {
                                                    Boolean intercom_flag = false;
                                                    // Return value 0 marks the node as set. 2 marks it
                                                    // as set and absent. Any other value leaves both
                                                    // flags false, and the version check then runs
                                                    // without the node target.
                                                    switch (SetValues.ucFindNewIntercomNode_and_SetAsTarget(unit_address_aurora, trg[0], ref intercom_flag))
                                                    {
                                                        case 0:
                                                            intercom_target_set = true;
                                                            break;

                                                        case 2:
                                                            intercom_target_set = true;
                                                            intercom_node_absent = true;
                                                            break;
                                                    }
                                                }

                                                // The result starts as "absent". The condition is
                                                // false only when the node was found absent, so that
                                                // is the one case where the check is skipped and the
                                                // file is reported as not present.
                                                FwVersionCheck fw_check = new FwVersionCheck();
                                                fw_check.Result = FwVersionCheckResults.ACT_FW_ABS;
                                                // The fourth argument says whether a node target was
                                                // set, so the check can address that node.
                                                if (!intercom_target_set || !intercom_node_absent) { fw_check = CheckFwVersionAlignment(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info, unit_address_aurora, trg[0].ToString(), intercom_target_set); }

                                                switch (AccessLevel.UnitWorkspace_AccessLevel)
                                                {
                                                    case AccessLevel.AccessLevel_Type.FACTORY:
                                                        txtReport += "(NEW_VER: " + fw_check.NEW_Version + " - CURR_VER: " + fw_check.ACT_Version + ") ";
                                                        break;

                                                    case AccessLevel.AccessLevel_Type.INSTALLER:
                                                        // The installer short code is the same as in the
                                                        // other paths. With the check skipped, the result
                                                        // carries only the defaults of a new FwVersionCheck.
                                                        if ((fw_check.NEW_Version.Length >= 4) && (fw_check.ACT_Version.Length >= 4)) { char[] vn = fw_check.NEW_Version.ToCharArray(); char[] va = fw_check.ACT_Version.ToCharArray(); txtReport += "(Result code n" + vn[1] + vn[2] + vn[3] + va[1] + va[2] + va[3] + "a) "; }
                                                        break;
                                                }

                                                switch (fw_check.Result)
                                                {
                                                    // Absent MCU nodes count as success: no update, no
                                                    // restart wait, and is_update_skipped protects the
                                                    // "Not Present" state.
                                                    case FwVersionCheckResults.ACT_FW_ABS:
                                                        FwUp.IsOk = true;
                                                        FwUp.IsAborted = false;
                                                        FwUp.ResultStr = "Device is not present";

                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Not Present";
                                                        DataGridViewImageCell skip_cell_1 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                        skip_cell_1.Value = QuadaTo.Properties.Resources.question_20;
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Not Present";
                                                        APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "Device is not present";
                                                        gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                        txtReport += "(device is absent)\r\n";
                                                        restart_needed = false;
                                                        is_update_skipped = true;
                                                        break;

                                                    case FwVersionCheckResults.NEW_FW_IS_EQUAL:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            // UpdateFW_MCU also gets the model character, the
                                                            // file's ProgNum, the backup-skip option,
                                                            // PROG_METHOD and the special boot-level flag.
                                                            FwUp = UpdateFW_MCU(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_ModelChar, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgNum, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"], specialCaseMCU);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is equal to the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is equal to the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is equal to the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_LOWER:
                                                        if (checkUpdateIfFwIsLowerOrEqual.Checked)
                                                        {
                                                            FwUp = UpdateFW_MCU(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_ModelChar, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgNum, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"], specialCaseMCU);
                                                            break;
                                                        }
                                                        else
                                                        {
                                                            FwUp.IsOk = true;
                                                            FwUp.IsAborted = false;
                                                            FwUp.ResultStr = "OK (new FW is lower than the one present on device)";

                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                            DataGridViewImageCell skip_cell_2 = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                            skip_cell_2.Value = QuadaTo.Properties.Resources.op_ok_18;
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                            APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "OK (new FW is lower than the one present on device)";
                                                            gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip;

                                                            txtReport += "(new version is lower than the actual one, so the update operation was skipped)\r\n";
                                                            restart_needed = false;
                                                            is_update_skipped = true;
                                                            break;
                                                        }

                                                    case FwVersionCheckResults.NEW_FW_IS_UPPER:
                                                    default:
                                                        // Higher or unknown results always update the MCU.
                                                        FwUp = UpdateFW_MCU(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info.FullName, unit_address_aurora, APU_Unit_List[ip_unit].APU_ModelChar, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgId, APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].ProgNum, radioUseAuroraConverter.Checked, true, checkJumpFwBackup.Checked, (String)APU_Unit_List[ip_unit].Device_List[ip_dsp_mcu]["PROG_METHOD"], specialCaseMCU);
                                                        break;
                                                }
                                            }

                                            // MCU failure handling matches the DSP paths, with the
                                            // "MCU (...)" label in the tooltip state.
                                            if (FwUp.IsOk == false)
                                            {
                                                txtReport += "FAILED (" + FwUp.ResultStr + ")\r\n";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                                gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                                APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "MCU (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                IsInitialCfgWellReaded = false;
                                            }
                                            else if (!is_update_skipped)
                                            {
                                                // After a real MCU update the code always waits a
                                                // fixed 30 s, then clears restart_needed, so the
                                                // wait at the end of this case does not repeat it.
                                                WaitForm.DisplayWaitPanel(0, 30, 0, "WAIT FOR NEXT OPERATION...\r\n");
                                                for (int i = 0; i < 30; i++)
                                                {
                                                    WaitForm.SetProgressBar(i + 1);
                                                    Application.DoEvents();
                                                    Thread.Sleep(1000);
                                                }
                                                WaitForm.Hide();
                                                restart_needed = false;

                                                // The version is read again after the wait to
                                                // confirm that the new image is running.
                                                FwVersionCheck fw_check_after = CheckFwVersionAlignment(APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].Info, unit_address_aurora, trg[0].ToString(), intercom_target_set);
                                                // The update still fails if the new file is still
                                                // higher than what runs, or is lower while "update
                                                // with equal version" is ticked. An equal result, or
                                                // lower with the option off, passes. Example: with
                                                // the option off, a re-check of NEW_FW_IS_UPPER
                                                // fails the file, and NEW_FW_IS_LOWER passes.
                                                if (((fw_check_after.Result == FwVersionCheckResults.NEW_FW_IS_LOWER) && checkUpdateIfFwIsLowerOrEqual.Checked) || (fw_check_after.Result == FwVersionCheckResults.NEW_FW_IS_UPPER))
                                                {
                                                    FwUp.IsOk = false;
                                                    // The failure text carries the version the unit
                                                    // reports after the update, so the report shows what
                                                    // actually runs.
                                                    FwUp.ResultStr = "FW versions not aligned at the end of the update procedure <ACTUAL_FW = " + fw_check_after.ACT_Version + ">";
                                                    txtReport += "\r\nFAILED (" + FwUp.ResultStr + ")\r\n";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "Failed";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].ToolTipText = FwUp.ResultStr;
                                                    DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    status_cell.Value = QuadaTo.Properties.Resources.op_ko_18;

                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "Failed";
                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState_ToolTip = "MCU (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                    IsInitialCfgWellReaded = false;
                                                }
                                                else
                                                {
                                                    // The plain "OK" follows the report text already
                                                    // added for this file, so a passed MCU file reads
                                                    // "...: (versions) OK".
                                                    txtReport += "OK\r\n";
                                                    gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[1].Value = "OK";
                                                    DataGridViewImageCell status_cell = (DataGridViewImageCell)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[4];
                                                    status_cell.Value = QuadaTo.Properties.Resources.op_ok_18;

                                                    APU_Unit_List[ip_unit].ProgFile_List[ip_dsp_mcu].UpdateState = "OK";
                                                }
                                            }

                                            // The MCU stop-on-fail also runs after the re-check,
                                            // so a version mismatch found there stops the run too.
                                            // The break leaves only the switch.
                                            if (checkStopOnFail.Checked && FwUp.IsOk == false)
                                            {
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed!";
                                                gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "MCU (" + (string)gridUnitProgramming_Settings.Rows[ip_dsp_mcu].Cells[0].Value + ") UPDATE : " + FwUp.ResultStr;
                                                DataGridViewImageCell progway_cell_1 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                                                progway_cell_1.Value = QuadaTo.Properties.Resources.op_ko;
                                                stop_all_updates = true;
                                                break;
                                            }

                                            // restart_needed can only still be true here when the
                                            // MCU update itself failed, because a real update
                                            // cleared it after its own wait and a skip cleared it
                                            // in the switch.
                                            if (restart_needed == true)
                                            {
                                                int tout = 30;
                                                WaitForm.DisplayWaitPanel(0, tout, 0, "WAIT FOR NEXT OPERATION...\r\n");
                                                for (int i = 0; i < tout; i++)
                                                {
                                                    WaitForm.SetProgressBar(i + 1);
                                                    Application.DoEvents();
                                                    Thread.Sleep(1000);
                                                }
                                                WaitForm.Hide();
                                            }
                                            break;
                                    }
                                }
                            }

                            // Leaves the file loop after a stop-on-fail from any path, including
                            // the breaks that only left the switch.
                            if (stop_all_updates) { break; }

                            //Cancel (!) option block
                            if (WaitForm.IsAborted)
                            {
                                // An abort during a file ends this unit's file loop and clears the
                                // flag. The unit is still evaluated as completed or failed below,
                                // and the next unit then runs.
                                txtReport += " - Aborted ";
                                WaitForm.IsAborted = false;
                                break;
                            }

                            // The report is saved after each file that was not skipped by the
                            // user.
                            if (fi_Debug != null) { StreamWriter sw_Debug = File.CreateText(fi_Debug.FullName); sw_Debug.Write(txtReport); sw_Debug.Close(); }
                        }

                        // Stop-on-fail ends the whole unit loop. The unit row already shows
                        // "Update failed!", which the next run with resume enabled picks up. No
                        // duration or result line is added for this unit.
                        if (stop_all_updates) { TEST_Passed = false; break; }

                        // The unit's program files are used up by the run. The list is emptied, so
                        // another run needs the files loaded again.
                        APU_Unit_List[ip_unit].ProgFile_List.Clear();
                        if (fi_Debug != null) { StreamWriter sw_Debug = File.CreateText(fi_Debug.FullName); sw_Debug.Write(txtReport); sw_Debug.Close(); }

                        // Duration is shown through TimeSpan.Hours, Minutes and Seconds with "00"
                        // padding. Example: 1 h 5 min 7 s gives "01h : 05m : 07s". Hours do not
                        // count whole days.
                        TimeSpan Duration = DateTime.Now - tStart;
                        if (IsInitialCfgWellReaded)
                        {
                            // A good unit sets TEST_Passed only if no earlier unit failed, so a
                            // single failed unit keeps the whole run failed.
                            TEST_Passed = !any_unit_failed;

                            // The safe-mode values are put back only for the same PN, checkbox and
                            // six-character SN conditions as before the update, and only when the
                            // unit passed.
                            if (((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0LA") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "V0E2") || ((String)APU_Unit_List[ip_unit].APU_Row["PN"] == "3G83"))
                            {
                                if ((checkSafeUpdateMode.Checked == true) && (APU_Unit_List[ip_unit].SN.Length == 6))
                                {
                                    Thread.Sleep(2000);
                                    // If service mode cannot be entered, the report notes the
                                    // failed exit and the saved values are not written back.
                                    if (SetValues.UnitServiceMode(unit_address_aurora, APU_Unit_List[ip_unit].SN, true) == false)
                                    {
                                        txtReport += "- Exit from 'safe' mode on unit: FAILED!\r\n";
                                    }
                                    else
                                    {
                                        // The saved 16-bit values are sent high byte first.
                                        // Example: uiPrevMaxMains 300 (0x012C) is sent as 0x01,
                                        // 0x2C. When the earlier reads failed, both values are 0
                                        // and 0 is written.
                                        TX_DataBuffer[0] = 15; TX_DataBuffer[1] = (byte)(uiPrevMaxMains >> 8); TX_DataBuffer[2] = (byte)(uiPrevMaxMains);
                                        TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                        TX_DataBuffer[0] = 38; TX_DataBuffer[1] = (byte)(uiPrevSafeMode >> 8); TX_DataBuffer[2] = (byte)(uiPrevSafeMode);
                                        TXRX.SendAuroraMessage(unit_address_aurora, 55, TX_DataBuffer, true, 3);
                                        txtReport += "- Exit from 'safe' mode on unit: OK\r\n";
                                    }
                                }        
                            }

                            // The completed text and OK icon are set before the version-label
                            // write below. If that write gives up, the row still shows completed.
                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update completed! (time = " + Duration.Hours.ToString("00") + "h : " + Duration.Minutes.ToString("00") + "m : " + Duration.Seconds.ToString("00") + "s)";
                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "";
                            DataGridViewImageCell unitstatus_cell_1 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                            unitstatus_cell_1.Value = QuadaTo.Properties.Resources.op_ok;
                            txtReport += "DURATION = " + Duration.Hours.ToString("00") + "h : " + Duration.Minutes.ToString("00") + "m : " + Duration.Seconds.ToString("00") + "s" + "\r\n";
                            txtReport += "RESULT = OK" + "\r\n" + "\r\n" + "\r\n";

                            //After update set the update version
                            if ((UpdateVersion != "-----") && (UpdateVersion != " NONE"))
                            {
                                //After update some inverter (CREAE00x) need to restart in order to refresh the SN status so that we can use the unit service mode
                                Thread.Sleep(10000);
                                // The label write runs only when UpdateVersion is neither "-----"
                                // nor " NONE".
                                Application.DoEvents();

                                // The unit's SN is read up to five times, 3 s apart. exitTime is
                                // tested before it grows, so reads 1 to 4 pass the "> 3" test and
                                // the fifth read ends the loop.
                                int exitTime = 0;
                                while (true)
                                {
                                    // An SN shorter than six characters means the label write is
                                    // not tried on this pass.
                                    string unit_SN = GetValues.RequestInverterStringData(unit_address_aurora, GetValues.AuroraStringData.SN, false);

                                    if (unit_SN.Length >= 6)
                                    {
                                        // retry is shared by both outcomes of the read-back. A
                                        // compare is allowed up to four writes, and a short
                                        // read-back also gives up after the fourth.
                                        int retry = 0;
                                        while (true)
                                        { 
                                            SetValues.UnitServiceMode(unit_address_aurora, unit_SN, true);
                                            char[] unt = UpdateVersion.ToCharArray();
                                            // All five characters of UpdateVersion are written
                                            // after the leading 1. UpdateVersion needs at least
                                            // five characters here.
                                            TX_DataBuffer[0] = 1; TX_DataBuffer[1] = (byte)unt[0]; TX_DataBuffer[2] = (byte)unt[1]; TX_DataBuffer[3] = (byte)unt[2]; TX_DataBuffer[4] = (byte)unt[3]; TX_DataBuffer[5] = (byte)unt[4];
                                            TXRX.SendAuroraMessage(unit_address_aurora, 121, TX_DataBuffer, true, 3);

                                            Thread.Sleep(1000);

                                            // The read-back after the 1 s pause confirms whether
                                            // the unit took the new label.
                                            string rd_version = GetValues.RequestInverterStringData(unit_address_aurora, GetValues.AuroraStringData.UpdateVersion, false);

                                            if (rd_version.Length >= 5)
                                            {
                                                char[] rd = rd_version.ToCharArray();

                                                Boolean is_version_equal = true;
                                                for (int c = 0; c < 5; c++)
                                                {
                                                    if (rd[c] != unt[c]) { is_version_equal = false; break; }
                                                }
                                                // Leaves when the first five characters match, or on
                                                // the fourth mismatch. retry++ compares the old
                                                // value, so retries 0, 1 and 2 go on and 3 stops.
                                                if (is_version_equal || (retry++ >= 3)) { break; }
                                            }
                                            else if (retry++ >= 3) { stop_all_updates = true; break; }
                                        }

                                        // If the read-back stayed shorter than five characters
                                        // four times, stop_all_updates is set. The loop then
                                        // leaves without switching service mode off, and the unit
                                        // loop stops after it.
                                        if (stop_all_updates) { break; }

                                        // Service mode is switched off after a matching label or
                                        // after four mismatches, and the SN polling ends.
                                        SetValues.UnitServiceMode(unit_address_aurora, unit_SN, false);
                                        break;
                                    }

                                    // When the SN never reaches six characters, no label is
                                    // written and no error is recorded.
                                    if (exitTime++ > 3) { break; }

                                    Thread.Sleep(3000);
                                }

                                // Stops the remaining units. TEST_Passed is already set, and this
                                // unit's row already shows completed.
                                if (stop_all_updates) { break; }
                            }
                        }
                        else
                        {
                            // A failed unit clears TEST_Passed and sets any_unit_failed. Later
                            // units still run, because stop_all_updates is not set here.
                            TEST_Passed = false;
                            any_unit_failed = true;

                            // This text carries the time suffix, so it is not exactly "Update
                            // failed!". The resume search at the next start therefore does not
                            // find it.
                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].Value = "Update failed! (time = " + Duration.Hours.ToString("00") + "h : " + Duration.Minutes.ToString("00") + "m : " + Duration.Seconds.ToString("00") + "s)";
                            gridAuroraProgrammableUnits.Rows[ip_unit].Cells[3].ToolTipText = "(check unit info box in order to identify failed operations)";
                            DataGridViewImageCell unitstatus_cell_2 = (DataGridViewImageCell)gridAuroraProgrammableUnits.Rows[ip_unit].Cells[4];
                            unitstatus_cell_2.Value = QuadaTo.Properties.Resources.op_ko;
                            txtReport += "DURATION = " + Duration.Hours.ToString("00") + "h : " + Duration.Minutes.ToString("00") + "m : " + Duration.Seconds.ToString("00") + "s" + "\r\n";
                            txtReport += "RESULT = FAILED!!!" + "\r\n" + "\r\n" + "\r\n";
                        }
                    }
                    else
                    {
                        // Unchecked units still get a report section. Its SN, PN and version come
                        // from SelectedAPU_Unit, whose UpdateVersion was just read from this
                        // unit's address.
                        txtReport += "NEW UNIT: Addr. " + unit_address_aurora.ToString() + " - " + (string)SelectedAPU_Unit.APU_Row["Name"] + " - SN" + SelectedAPU_Unit.SN + " - WY" + SelectedAPU_Unit.WY + " - PN" + SelectedAPU_Unit.PN + " - Update Version (CURRENT) " + SelectedAPU_Unit.UpdateVersion + "\r\n";
                        txtReport += "Programming skipped by user\r\n";
                        txtReport += "RESULT = Update not required" + "\r\n" + "\r\n" + "\r\n";
                    }
                }
            }

            // The grid is re-enabled on both the refused path and the programming path.
            gridAuroraProgrammableUnits.Enabled = true;

            //TXT Debug
            {
                if (fi_Dialog != null)
                {
                    // On a failed run "_Failed" is added, or "_Skipped" when units were refused.
                    // FileInfo.Name includes the extension, so "Report.txt" becomes
                    // "Report.txt_Failed.txt". The report is then written in full to that name.
                    if (!TEST_Passed) { if (!DoesTheProgrammingHaveToBeStopped) { fi_Dialog = new FileInfo(fi_Dialog.DirectoryName + "\\" + fi_Dialog.Name + "_Failed" + fi_Dialog.Extension); } else { fi_Dialog = new FileInfo(fi_Dialog.DirectoryName + "\\" + fi_Dialog.Name + "_Skipped" + fi_Dialog.Extension); } }
                    StreamWriter sw_Dialog = File.CreateText(fi_Dialog.FullName);
                    sw_Dialog.Write(txtReport);
                    sw_Dialog.Close();
                }

                {
                    if (fi_Debug != null)
                    {
                        // The same renaming applies to the automatic report. The unsuffixed file
                        // written during the run stays on disk next to the suffixed copy.
                        if (!TEST_Passed) { if (!DoesTheProgrammingHaveToBeStopped) { fi_Debug = new FileInfo(fi_Debug.DirectoryName + "\\" + fi_Debug.Name + "_Failed" + fi_Debug.Extension); } else { fi_Debug = new FileInfo(fi_Debug.DirectoryName + "\\" + fi_Debug.Name + "_Skipped" + fi_Debug.Extension); } }
                        StreamWriter sw_Debug = File.CreateText(fi_Debug.FullName);
                        sw_Debug.Write(txtReport);
                        sw_Debug.Close();
                    }

                    // In debug programming the end dialog and UI reset are skipped, and MainForm
                    // stays disabled after this method returns.
                    if (!IsThereADebugProgrammingInProgress)
                    {
                        // The end message depends only on whether units were refused. A run with
                        // failed units still reports "Update was completed!".
                        if (!DoesTheProgrammingHaveToBeStopped) { MessageBox.Show("Update was completed!", "END", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000); }
                        else { MessageBox.Show("Update wasn't executed!", "END", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, (MessageBoxOptions)0x40000); }
                        
                        // The debug options box is unticked after a normal run, so the next run
                        // starts with it off.
                        if (checkUseDebugOptions.Checked) { checkUseDebugOptions.Checked = false; }
                        MainForm.Enabled = true;
                        // Start and test stay disabled after a run, because the program files were
                        // cleared. Loading files again is needed before another start.
                        butStartProg.Enabled = false;
                        butTEST.Enabled = false;
                        picProgFilesAbsent.Visible = true; //To force the required reset
                    }
                }
            }
        }
    }
}

/*
 * Brings a unit workspace in line with whichever main tab and sub-tab is selected. The single
 * method first shuts down every periodic job it handles: form timers, the data logger's timers,
 * child panels' monitoring, and background threads, which it waits out while still pumping
 * messages. It then checks each main tab in turn. For the selected one only, it reloads values
 * from the unit through TXRX.SendAuroraMessage or the GetValues helpers, builds any child
 * workspace it needs, and restarts just the timers and progress bar that page uses. Stopping has
 * to come before starting, because both phases touch the same timers, threads, buffers and flags.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Linq;
using static RenviLin.Aurora.AuroraProblems;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraUnitList;
using static RenviLin.Aurora.AuroraLog;
using ExtensionMethods;
using RenviLin.Aurora;
using System.Threading;
using System.Diagnostics;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region Func_Section
        #region Unit workspace global func
        /// <summary>
        /// Runs in two phases, so every exit leaves only the selected page's jobs running. Several
        /// branches share IsparsListLoadedForTheFirstTime_Workspace_Parameters. The first branch
        /// whose parameter workspace returns true from EnterInTabpage sets it, and then no other
        /// branch repeats the reactive power setup. Child workspaces are kept in fields. The stop
        /// phase can then reach any that were built on an earlier call, whichever tab built them.
        /// </summary>
        private void ActualPageRefresh()
        {
            // Scratch values used only by the DataLogger branch to parse and range-check its two
            // text fields.
            int _int_value = 0;
            bool _bool_value = false;

            // When we go back to the Monitoring page is better to stop momentarily the Problems monitoring
            timerMonitoring_Problems.Stop();
            // The Problems timer is stopped before anything else. It is started again only at the
            // end, when the Problems sub-tab of Monitoring is the selection.
            timerMonitoring_Problems.Enabled = false;


            // ##############################################################################
            // ########### STOPPING ALL POSSIBLE ON-GOING MONITORING!! ######################
            // ##############################################################################
            {

                // --------------------------------------------------------------------------
                // Progress bar on status strip STOP !!
                MonitoringBar.Stop();
                // Resets the status-strip bar to zero so that a page which does not start the bar
                // shows it empty, not frozen at an old percentage.
                MonitoringBar.Perc = 0;


                // --------------------------------------------------------------------------
                // STOP BOTH Monitoring and Datalogger functions !!
                timerMonitoring.Stop();
                // Pairs with StartMonitoringTimers, which only the Monitoring branches below call.
                // On every other page the data logger's monitoring stays frozen.
                MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
                timerStatsCountersMonitoring.Stop();
                // Nothing later in this method turns timerDataLogger or
                // timerStatsCountersMonitoring back on, not even the DataLogger or Statistics
                // branches. They stay off until some other handler starts them.
                timerDataLogger.Enabled = false;


                // --------------------------------------------------------------------------
                // STOP MONITORING of Anti-Islanding functions
                //    for every device !!
                timerTemperatureDeratingGraphs_Refresh.Enabled = false;
                // The anti-islanding debug panels are created only when the Debug anti-islanding
                // tab is first shown, so either field can still be null here.
                if (Debug_AntiIslanding_3_Phase != null) { Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Enable(false); }
                if (Debug_AntiIslanding_1_Phase != null) { Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Enable(false); }


                // --------------------------------------------------------------------------
                // Auto test STOP !!
                // this stops the refreshing function of the test status
                if (Calibration_Interface_1_PHASE_NewParameters != null)
                { Calibration_Interface_1_PHASE_NewParameters.StopMonitoring(); }
                // Each calibration field keeps the last interface the Calibration branch built,
                // and rebuilding does not clear the other fields. StopMonitoring is therefore
                // called on every variant that has ever been created, not only on the one on
                // screen.
                if (Calibration_Interface_1_PHASE != null)
                { Calibration_Interface_1_PHASE.StopMonitoring(); }
                if (Calibration_Interface_3_PHASE_NewParameters != null)
                { Calibration_Interface_3_PHASE_NewParameters.StopMonitoring(); }
                if (Calibration_Interface_3_PHASE != null)
                { Calibration_Interface_3_PHASE.StopMonitoring(); }
                if (Calibration_Interface_1_PHASE_NewParameters_Storage != null)
                { Calibration_Interface_1_PHASE_NewParameters_Storage.StopMonitoring(); }
                if (Calibration_Interface_1_PHASE_NewParameters_Revo != null)
                { Calibration_Interface_1_PHASE_NewParameters_Revo.StopMonitoring(); }
                if (Calibration_Interface_3_PHASE_NewParameters_Storage != null)
                { Calibration_Interface_3_PHASE_NewParameters_Storage.StopMonitoring(); }
                if (Calibration_Interface_3_PHASE_NewParameters_Core != null)
                { Calibration_Interface_3_PHASE_NewParameters_Core.StopMonitoring(); }

                // --------------------------------------------------------------------------
                // Setup New Parameters Autotest STOP !!
                // this stops the refreshing function of the test status
                if (Setup_NewParameters != null)
                { Setup_NewParameters.StopMonitoring(); }

                // --------------------------------------------------------------------------
                // all FORCE TAB REFRESHING timers STOP !!
                timerDisplay_Refresh.Enabled = false;
                // Every timer in this group is switched back on only by its matching branch below:
                // the display and debug tabs, BDEW, the cos phi pages and fan test. Any page not
                // selected keeps its timer disabled.
                timerDebug_Utility_ReadMeasure.Enabled = false;
                timerDebug_FwUpdate.Enabled = false;
                timerDebug_FwUpdateOnEthernetBoard.Enabled = false;
                timerBDEW_SettingsRefresh.Enabled = false;
                timerCosPhiMode9_Monitoring.Enabled = false;
                timerCosPhiMode10_Monitoring.Enabled = false;
                timerCosPhi_SetPoint.Enabled = false;
                timerStatsReadDebug.Enabled = false;
                timerEneDataCheck.Enabled = false;                
                timerDebug_Utility_ReadMeasure.Enabled = false;
                timerDebug_FwUpdate.Enabled = false;
                timerDebug_FwUpdateOnEthernetBoard.Enabled = false;
                // The power log flag is set true again only in the Debug Power Log branch, which
                // also relabels its button.
                IsRunning_PowerLog = false;
                timerDebug_TriggerOnAlarm.Enabled = false;
                // This refresh timer is re-enabled only by the Monitoring sub-tabs that restart
                // the monitoring timers. The ESS new view, Managing Core and Problems leave it
                // off.
                MyMonitor.AuroraDataLogger.SelectedUnitDataRefreshTimer.Enabled = false;
                timerDebug_FanTest.Enabled = false;


                // --------------------------------------------------------------------------
                // STOPPING Inverter Monitoring Thread
                if (AuroraComm.GetValues.GetInverterData_Thread != null)
                {
                    // Busy-waits until the inverter data thread reports Stopped; this method sends
                    // the thread no stop signal of its own. Application.DoEvents keeps the message
                    // loop running during the wait, so other event handlers can run in the
                    // meantime.
                    while (AuroraComm.GetValues.GetInverterData_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        // The main form stays disabled for as long as the wait lasts, so the user
                        // cannot switch tabs or send commands while the thread is still finishing.
                        MainForm.Enabled = false;
                        Application.DoEvents();
                    }
                }
                // Re-enabled whether or not a thread existed or was waited on. Each of the
                // following waits ends the same way.
                MainForm.Enabled = true;

                // STOPPING Reactive Powwer Curves Thread
                // With Maximum Power Available
                if (CosPhiMode9_Monitoring_Thread != null)
                {

                    // Waits for the cos phi mode 9 monitoring thread to finish. Its timer has
                    // already been disabled above, so it is not started again during the wait.
                    while (CosPhiMode9_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        MainForm.Enabled = false;
                        Application.DoEvents();
                    }

                }
                MainForm.Enabled = true;
                // STOPPING Reactive Powwer Curves Thread
                // With Output Power
                if (CosPhiMode10_Monitoring_Thread != null)
                {

                    // Same wait for the mode 10 curve thread, which belongs to the Q(U) curve page
                    // that re-enables its timer further down.
                    while (CosPhiMode10_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        MainForm.Enabled = false;
                        Application.DoEvents();
                    }

                }
                MainForm.Enabled = true;
                // STOPPING Reactive Powwer Set Point Thread
                if (CosPhi_SetPoint_Monitoring_Thread != null)
                {

                    // Same wait for the set point thread, which pairs with timerCosPhi_SetPoint,
                    // restarted only on the reactive power Select Mode tab.
                    while (CosPhi_SetPoint_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        MainForm.Enabled = false;
                        Application.DoEvents();
                    }

                }
                MainForm.Enabled = true;


            }
            // ##############################################################################
            // ##############################################################################
            // ##############################################################################


            // ##############################################################################
            // ########### REFRESHING ACTUAL TAB VIEW !!!! ##################################
            // ##############################################################################
            string _tabID = "";

            // Inverter Monitoring is active
            // else in the other pages it's useless to enable it
            #region tabMain.SelectedTab == tabMonitoring
            if (tabMain.SelectedTab == tabMonitoring)
            {
                // Mono-phase -> TL
                // Mono-phase -> TL CORE
                // LITE/TRIO50
                if ((TabsubMonitoring.SelectedTab == TabsubMonitoring_Inverter) ||
                    (TabsubMonitoring.SelectedTab == TabsubMonitoring_Inverter_Core) ||
                    (TabsubMonitoring.SelectedTab == TabsubMonitoring_LITE_TRIO50) ||
                    (TabsubMonitoring.SelectedTab == TabsubMonitoring_System)
                   )
                {
                    // The TRIO50 DC grid and booster combo are rebuilt from scratch on each visit.
                    // Rows are cleared before columns, and columns are added before rows. Setting
                    // SelectedIndex to 0 expects the add method to have put in at least one item.
                    if (TabsubMonitoring.SelectedTab == TabsubMonitoring_LITE_TRIO50)
                    {
                        dataGridViewDC_TRIO50.Rows.Clear();
                        dataGridViewDC_TRIO50.Columns.Clear();
                        dataGridViewDC_TRIO50_AddColumns();
                        dataGridViewDC_TRIO50_AddRows();
                        comboMonitoringTrio50DCSideBoosterIndex.Items.Clear();
                        comboMonitoringTrio50DCSideBoosterIndex_AddItems();
                        comboMonitoringTrio50DCSideBoosterIndex.SelectedIndex = 0;
                    }

                    // Restart order for the monitoring sub-tabs: enable the unit data refresh
                    // timer, start the form timer, and call the tick handler at once with null
                    // arguments. The first values then appear without waiting a full interval.
                    // After that the logger's timers and the progress bar start.
                    MyMonitor.AuroraDataLogger.SelectedUnitDataRefreshTimer.Enabled = true;
                    timerMonitoring.Start();
                    timerMonitoring_Tick(null, null);
                    MyMonitor.AuroraDataLogger.StartMonitoringTimers();
                    MonitoringBar.Start();
                    // The inverter-style sub-tabs leave the sub-tab control undocked, while the
                    // Core states and Problems sub-tabs fill the area.
                    TabsubMonitoring.Dock = DockStyle.None;
                }
                // TL Core ACTIVE STATES
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_States_Core)
                {
                    MyMonitor.AuroraDataLogger.SelectedUnitDataRefreshTimer.Enabled = true;
                    timerMonitoring.Start();
                    timerMonitoring_Tick(null, null);
                    MyMonitor.AuroraDataLogger.StartMonitoringTimers();
                    MonitoringBar.Start();
                    TabsubMonitoring.Dock = DockStyle.Fill;
                }
                // ESS
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_ESS)
                {
                    MyMonitor.AuroraDataLogger.SelectedUnitDataRefreshTimer.Enabled = true;
                    timerMonitoring.Start();
                    timerMonitoring_Tick(null, null);
                    MyMonitor.AuroraDataLogger.StartMonitoringTimers();
                    MonitoringBar.Start();
                    TabsubMonitoring.Dock = DockStyle.None;
                }
                // ESS
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_ESS_newReact)
                {
                    if (ESSNewReact == null)
                    {
                        // The new ESS view is created once, on first visit, and sized with the
                        // current count of the BMS table list. Later visits reuse it and only
                        // start the progress bar.
                        ESSNewReact = new Workspace_ESSNewReact(UnitSelection, MonitoringBar, ID_BMS_TABLE_List._List.Count);
                        TabsubMonitoring_ESS_newReact.Controls.Add(ESSNewReact);
                    }

                    MonitoringBar.Start();

                }
                // Managing Core
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_Managing_Core)
                {
                    // Managing Core runs one synchronous status read instead of a periodic
                    // refresh. It stops monitoring, waits for the inverter thread, switches the
                    // unit into service mode, reads, leaves service mode and restarts monitoring.
                    TabsubMonitoring.Dock = DockStyle.None;

                    // Stopping all monitoring jobs....
                    #region STOP ALL BEFORE DOING A SINGLE COMMAND
                    // --------------------------------------------------------------------------
                    // Progress bar on status strip STOP !!
                    MonitoringBar.Stop();
                    // This repeats the shutdown already done at the top of the method, so the
                    // single command starts from the same stopped state even if this block is
                    // reached on its own.
                    MonitoringBar.Perc = 0;


                    // --------------------------------------------------------------------------
                    // STOP BOTH Monitoring and Datalogger functions !!
                    timerMonitoring.Stop();
                    MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();


                    // --------------------------------------------------------------------------
                    // STOPPING Inverter Monitoring Thread
                    if (AuroraComm.GetValues.GetInverterData_Thread != null)
                    {
                        // Same wait-while-pumping loop as in the stop phase. Here MainForm stays
                        // disabled when the loop ends and is re-enabled only at the end of this
                        // branch.
                        while (AuroraComm.GetValues.GetInverterData_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        {
                            MainForm.Enabled = false;
                            Application.DoEvents();
                        }
                    }
                    #endregion


                    // setting service mode
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                              (string)UnitSelection.UnitRow["SN"],
                                              true);


                    // reading core ststus
                    TX_DataBuffer[0] = 0x07;
                    // The read fails when the send does not return COMM_OK or when the first reply
                    // byte is not CmdOK. On success, reply bytes 2 to 5 are read as a big-endian
                    // unsigned 32-bit value into the MPPT state box. Service mode is switched off
                    // after either outcome.
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               102,
                                               TX_DataBuffer,
                                               true, 3) !=
                        AuroraComm.SerialCommStates.COMM_OK
                        ||
                        (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                    {
                        // communication error
                        if (RX_Buffer[0] != (byte)ProcessedValue.CmdOK)
                        {
                            // Chooses the dialog text from the status byte: BadConfiguration means
                            // the operation is not available, CmdError means it cannot run now,
                            // and any other value gives a generic communication error. The outer
                            // else covers a failed send whose status byte still reads CmdOK.
                            switch (RX_Buffer[0])
                            {
                                case (byte)ProcessedValue.BadConfiguration:
                                    MessageBox.Show("Operation not available error on address " + (UnitSelection.UnitRow["Address"]).ToString() + ".",
                                                    "ERROR",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                    break;
                                case (byte)ProcessedValue.CmdError:
                                    MessageBox.Show("Cannot execute operation at this moment on address " + (UnitSelection.UnitRow["Address"]).ToString() + ".",
                                                    "ERROR",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show("Communication error on address " + (UnitSelection.UnitRow["Address"]).ToString() + ".",
                                                    "ERROR",
                                                    MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else
                        {
                            MessageBox.Show("Communication error on address " + (UnitSelection.UnitRow["Address"]).ToString() + ".",
                                            "ERROR",
                                            MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                    }
                    else
                    {
                        // everyting done ok
                        textBox_MPPT_STATE.Text = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2).ToString();
                    }

                    // setting service mode
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                              (string)UnitSelection.UnitRow["SN"],
                                              false);

                    // monitoring back again
                    timerMonitoring.Start();
                    // Monitoring resumes in the same order as the other Monitoring sub-tabs, but
                    // the unit data refresh timer is not re-enabled here.
                    timerMonitoring_Tick(null, null);
                    MyMonitor.AuroraDataLogger.StartMonitoringTimers();
                    MonitoringBar.Start();

                    // Hides the shared wait form and releases the main form, which the wait loop
                    // above may have left disabled.
                    WaitForm.Hide();
                    MainForm.Enabled = true;

                }
                // Problems
                if (TabsubMonitoring.SelectedTab == TabsubMonitoring_Problems)
                {
                    // The problems grid is filled from the unit's TypeChar only while the
                    // populatefirsttime flag in AuroraProblems is set. After that, the timer tick
                    // only refreshes it, and an immediate tick shows current problems at once.
                    if (AuroraProblems.populatefirsttime) { Problems.PopulateGridView((byte)UnitSelection.UnitRow["TypeChar"], grid_problems); }
                    TabsubMonitoring.Dock = DockStyle.Fill;
                    timerMonitoring_Problems.Start();
                    timerMonitoring_Problems_Tick(null, null);
                }

            }
            #endregion


            // Partner Page
            #region tabMain.SelectedTab == tabPartnerDevices

            if (tabMain.SelectedTab == tabPartnerDevices)
            {
                // The partner page has no timer of its own; entering it triggers one data refresh.
                RefreshPartnerData();
            }
            #endregion


            // DataLogger page
            #region tabMain.SelectedTab == tabDataLogger
            if (tabMain.SelectedTab == tabDataLogger)
            {
                // checking limits
                _bool_value = Int32.TryParse(this.textDataLogger_RXTimeout.Text, out _int_value);

                // The RX timeout is accepted only as an integer from 50 to 10000. For example,
                // "abc", "20" or "20000" all rewrite the box to "50" and set a 50 timeout, while
                // "300" is applied as 300.
                if (_bool_value && (_int_value >= 50) && (_int_value <= 10000))
                {
                    // The text is converted again here; that parse has already succeeded, so the
                    // value equals the one just range-checked.
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(System.Convert.ToInt32(this.textDataLogger_RXTimeout.Text));
                }
                else
                {
                    this.textDataLogger_RXTimeout.Text = "50";
                    AuroraComm.PortConf.ChangeAuroraPortTimeout(50);
                }

                // checking limits
                _bool_value = Int32.TryParse(this.textDataLogger_DelayBetweenMessages.Text, out _int_value);

                // The delay between messages must be an integer from 0 to 1000. Anything else,
                // such as "-5" or "1500", resets the box and the port setting to 0.
                if (_bool_value && (_int_value >= 0) && (_int_value <= 1000))
                {
                    AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(System.Convert.ToInt32(this.textDataLogger_DelayBetweenMessages.Text));
                }
                else
                {
                    this.textDataLogger_DelayBetweenMessages.Text = "0";
                    AuroraComm.PortConf.ChangeDelayBetweenConsecutiveTransfers(0);
                }


                // checking limits
                if (gridDataLogger.Rows.Count != 0)
                {
                    // The minimum logging period is one RX timeout plus one delay per logged row.
                    // With 4 rows, RX_Timeout_ms of 50 and a delay of 10, it is 4 × (50 + 10) =
                    // 240.
                    s32_DataLogger_MinimumLoggingPeriod = (gridDataLogger.Rows.Count) * (AuroraComm.RX_Timeout_ms + AuroraComm.Delay_Between_Consecutive_Transfers_ms);
                }
                else
                {
                    // With no rows to log, the minimum falls back to a fixed 2000.
                    s32_DataLogger_MinimumLoggingPeriod = 2000;
                }
                // Calls the period box's Leave handler with null arguments, so the period entry is
                // processed again against the minimum just computed.
                textDataLogger_Period_Leave(null, null);

            }
            #endregion


            // Statistics page
            #region tabMain.SelectedTab == tabStats
            if (tabMain.SelectedTab == tabStats)
            {

                // counters....
                if (tabStatsSections.SelectedTab == tabCounters)
                {
                    // Because the counters timer was stopped above, the monitoring button is reset
                    // to its play image and the manual refresh, write and clear buttons are
                    // enabled again.
                    butStatsCounters_Monitoring.BackgroundImage = global::QuadaTo.Properties.Resources.monitoring_play;

                    // button enable
                    butStatsCounters_Refresh.Enabled = true;
                    butStatsCounters_Write.Enabled = true;
                    butStatsCounters_ClearChecked.Enabled = true;
                }

            }
            #endregion

            // Setup config page new management
            #region tabMain.SelectedTab == tabSetup_NewParameters
            // SHOW the correct page for setup
            if ((AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY) || (AccessLevel.IsParsAreaUnblocked))
            {
                // Only at FACTORY access or with the parameters area unblocked does this choose
                // between the two setup pages. POWERCOM units other than the system controller get
                // the new page, and all others get the old one. At other access levels, page
                // visibility is left as it is.
                if (((bool)UnitSelection.UnitRow["POWERCOM_Commands_Supported"]) &&
                    (((byte)UnitSelection.UnitRow["TypeChar"]) != AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER))
                {
                    // Each page is hidden or shown only when its current visibility differs, so
                    // repeated refreshes do not re-insert a page that is already shown.
                    if (tabSetup.IsVisible()) { tabSetup.HidePage(); }
                    if (!tabSetup_NewParameters.IsVisible()) { tabSetup_NewParameters.ShowPageInTabControl(tabMain); }
                }
                else
                {
                    if (tabSetup_NewParameters.IsVisible()) { tabSetup_NewParameters.HidePage(); }
                    if (!tabSetup.IsVisible()) { tabSetup.ShowPageInTabControl(tabMain); }
                }
            }


            // Setup New Control
            if (tabMain.SelectedTab == tabSetup_NewParameters)
            {
                // First-time parameter load. The else-if chain tries the workspaces in a fixed
                // priority: plain first, then Core, then Sys, using the first non-null one. The
                // empty catch swallows any exception, including a failed cast of ParametersMode.
                // If it is thrown before the flag is set, a later refresh tries again.
                try
                {
                    if ((byte)UnitSelection.UnitRow["ParametersMode"] == (byte)AuroraCommands.ParametersMode.POWERCOM)
                    {
                        if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters != null))
                        {
                            if (_Workspace_Parameters.EnterInTabpage())
                            {
                                // The flag is set only when EnterInTabpage returns true and before
                                // the reactive power setup runs. A false return leaves it clear,
                                // so the next visit to any of these tabs retries.
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Core != null))
                        {
                            if (_Workspace_Parameters_Core.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Core();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Sys != null))
                        {
                            if (_Workspace_Parameters_Sys.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Sys();
                            }
                        }
                    }
                }
                catch
                {
                }

                // A new Setup_NewParameters is built when none exists yet, and on every refresh
                // for a central core or system controller unit. Other unit types keep the first
                // instance.
                if ((Setup_NewParameters == null) || ((Setup_NewParameters != null) && ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_CORE || (byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)))
                {
                    Setup_NewParameters = new Workspace_Setup_NewParameters(UnitSelection, MonitoringBar, MainForm, this, MyAuroraTree);
                    tabSetup_NewParameters.Controls.Add(Setup_NewParameters);
                }

                // The new-parameters setup workspace then does its own refresh for its inner
                // pages.
                Setup_NewParameters.ActualPageRefresh();
            }
            #endregion


            // PARAMETERS - Setup config page OLD MANAGEMENT
            #region tabMain.SelectedTab == tabSetup
            if (tabMain.SelectedTab == tabSetup)
            {
                // The configuration settings group is hidden for the system controller and shown
                // for every other unit type.
                if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    groupSetup_ConfSettings.Visible = false;
                }
                else
                {
                    groupSetup_ConfSettings.Visible = true;
                }

                // DC side
                if (tabSetup_Options.SelectedTab == tabSetup_CCside)
                {
                    // Each old-setup read runs with the parent form disabled, so input is blocked
                    // for the whole synchronous exchange with the unit.
                    this.ParentForm.Enabled = false;
                    Setup_RefreshDcSide();
                    this.ParentForm.Enabled = true;
                }
                // AC side
                if (tabSetup_Options.SelectedTab == tabSetup_ACside)
                {
                    // The phase type comes from the text in row 5, column 1 of the device info
                    // grid. Only the exact string "SINGLE-PHASE" takes the single-phase layout.
                    if ((string)gridDeviceInfo.Rows[5].Cells[1].Value == "SINGLE-PHASE")
                    {
                        // For single-phase units the anti-islanding tab is taken out of the AC
                        // options tab control, and fault ride-through moves to the top in place of
                        // the hidden voltage grid support group.
                        tabSetup_ACside_Options.TabPages.Remove(tabSetup_ACside_AntiIslanding);
                        groupBox_VoltageGridSupport.Visible = false;
                        groupBox_FaultRideTrough.Dock = DockStyle.Top;
                    }
                    else
                    {
                        groupBox_VoltageGridSupport.Visible = true;
                        groupBox_FaultRideTrough.Dock = DockStyle.None;
                    }


                    {

                        // Grid connection
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridConn)
                        {
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_GridConn();
                            this.ParentForm.Enabled = true;
                        }
                        // Voltage Grid Support
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_HVRT)
                        {
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_HVRT();
                            this.ParentForm.Enabled = true;
                        }
                        // Grid Protection
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_GridProt)
                        {
                            // The hand cursor marks the FAC trip-time scale switch as clickable
                            // before the grid protection values are loaded.
                            switchTripTime_FAC_Scale.Cursor = Cursors.Hand;
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_GridProt();
                            this.ParentForm.Enabled = true;
                        }
                        // OF Derating
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_OFderating)
                        {
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_OFderating();
                            this.ParentForm.Enabled = true;
                        }
                        // VgridAvg Derating
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_VgridAvgDerating)
                        {
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_VoutAvg_Derating();
                            this.ParentForm.Enabled = true;
                        }
                        // Antiislanding
                        if (tabSetup_ACside_Options.SelectedTab == tabSetup_ACside_AntiIslanding)
                        {
                            this.ParentForm.Enabled = false;
                            Setup_RefreshAcSide_AntiIslanding();
                            this.ParentForm.Enabled = true;
                        }

                    }

                }
                // Special Functions
                if (tabSetup_Options.SelectedTab == tabSetup_SpecialFunctions)
                {
                    this.ParentForm.Enabled = false;
                    Setup_SpecFunctions();
                    this.ParentForm.Enabled = true;
                }
                // Ground fault monitoring
                if (tabSetup_Options.SelectedTab == tabSetup_GFI)
                {
                    this.ParentForm.Enabled = false;
                    Setup_Refresh_GFI();
                    this.ParentForm.Enabled = true;
                }
                // Generic pars
                if (tabSetup_Options.SelectedTab == tabSetup_GenericPars)
                {
                    this.ParentForm.Enabled = false;
                    // The generic parameter list is fetched first. The read button's click handler
                    // is then called with null arguments, so the values load as if the user had
                    // pressed it.
                    GetParsList_Setup_GenericPars();
                    butSetup_GenericPars_Read_Click(null, null);
                    this.ParentForm.Enabled = true;
                }

            }
            #endregion
            #region tabMain.SelectedTab == tabVARS
            // Variations config page
            if (tabMain.SelectedTab == tabVARS)
            {
                // the global variables page reads every variable of the unit as it is made
                if (tabVARS_GLOBAL.Controls.Count == 0)
                {
                    // Both variable pages are created together on the first visit. Only the GLOBAL
                    // page's control count is checked, so after that neither page is rebuilt.
                    tabVARS_ALL.Controls.Add(new Workspace_GridTied_VARS(this, UnitSelection));
                    tabVARS_GLOBAL.Controls.Add(new Workspace_GridTied_VARS_GLOBAL(this, UnitSelection));
                }
                // Same first-time parameter load as on the new setup page. Whichever of these tabs
                // is visited first does the load, and the flag keeps the others from repeating it.
                try
                {
                    if ((byte)UnitSelection.UnitRow["ParametersMode"] == (byte)AuroraCommands.ParametersMode.POWERCOM)
                    {
                        if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters != null))
                        {
                            if (_Workspace_Parameters.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Core != null))
                        {
                            if (_Workspace_Parameters_Core.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Core();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Sys != null))
                        {
                            if (_Workspace_Parameters_Sys.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Sys();
                            }
                        }
                    }
                }
                catch
                {
                }
            }
            #endregion

            // ID config page
            #region tabMain.SelectedTab == tabSetID
            if (tabMain.SelectedTab == tabSetID)
            {
                // Serial Number
                textSetSN.Text = (string)UnitSelection.UnitRow["SN"];

                // part number
                textSetPN.Text = (string)UnitSelection.UnitRow["PN"];

                // Manufacturing week/year
                _tabID = (string)UnitSelection.UnitRow["WY"];
                // WY is split by character position: the first two characters are the week and the
                // next two are the year. For example, "2318" gives week "23" and year "18". At
                // least four characters are expected.
                char[] c = _tabID.ToCharArray();
                _tabID = "";
                _tabID += c[0];
                _tabID += c[1];
                textSetWeek.Text = _tabID;
                _tabID = "";
                _tabID += c[2];
                _tabID += c[3];
                textSetYear.Text = _tabID;

                // Model in which the unit is set
                GetValues.GetInt16Result _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MODEL);
                // The current model is applied only when the read succeeds and the value is below
                // the combo's item count. Otherwise the combo keeps its previous selection.
                if (_powLim.CmdOk && _powLim.Int16Value < comboModel.Items.Count)
                {
                    AuroraUnitList.SetUnitListFromComboBox_SelectedIndex(comboModel, _powLim.Int16Value);
                }

                // Default model
                TX_DataBuffer[0] = AuroraCommands.ServiceMode.READ_SPECIFIC_PARAMETER_OF_A_SPECIFIC_INVERTER__WRKODE;
                // The default model comes from a service-mode parameter read. On failure the box
                // shows "( not available )" and nothing else changes.
                if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                           AuroraCommands.ServiceMode.READ_PARAMETERS_FROM_INVERTERS,
                                           TX_DataBuffer,
                                           true, 3) !=
                    AuroraComm.SerialCommStates.COMM_OK
                    ||
                    (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                {
                    textModel_Default.Text = "( not available )";
                }
                else
                {
                    // Reply byte 2 is used directly as an index into the model combo's items,
                    // which must hold a string at that position.
                    textModel_Default.Text = (string)comboModel.Items[RX_Buffer[2]];
                }

                // mppt type
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MPPT_TYPE);
                // The MPPT type uses the same guard as the model: a failed read or an out-of-range
                // value leaves the combo unchanged.
                if (_powLim.CmdOk && _powLim.Int16Value < this.comboMPPT_Type.Items.Count)
                {
                    this.comboMPPT_Type.SelectedIndex = _powLim.Int16Value;
                }


                // switch maximum power limit
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MAXIMUM_POWER_SWITCH);
                if (_powLim.CmdOk)
                {
                    // The value is inverted: 0 turns the maximum power limit switch on and any
                    // other value turns it off. A failed read leaves the switch as it was.
                    if (_powLim.Int16Value == 0)
                    {
                        switchMaxPowerLimit.Value = true;
                    }
                    else
                    {
                        switchMaxPowerLimit.Value = false;
                    }
                }

            }
            #endregion


            // ID config page - Aurora Central
            #region tabMain.SelectedTab == tabSetID_Central
            if (tabMain.SelectedTab == tabSetID_Central)
            {
                // Serial Number
                textSetSN_Central.Text = (string)UnitSelection.UnitRow["SN"];

                // part number
                textSetPN_Central.Text = (string)UnitSelection.UnitRow["PN"];

                // rack sn
                textSetRACKSN_Central.Text = (string)UnitSelection.UnitRow["rackSN"];

                // rack pn
                textSetRACKPN_Central.Text = (string)UnitSelection.UnitRow["rackPN"];

                // Manufacturing week/year
                _tabID = (string)UnitSelection.UnitRow["WY"];
                // Same week/year split of WY as on the standard ID page, written to the
                // central-unit boxes.
                char[] c = _tabID.ToCharArray();
                _tabID = "";
                _tabID += c[0];
                _tabID += c[1];
                textSetWeek_Central.Text = _tabID;
                _tabID = "";
                _tabID += c[2];
                _tabID += c[3];
                textSetYear_Central.Text = _tabID;


                // Rack Number
                TX_DataBuffer[0] = 1;
                // Both rack values use READ_RACK_PARAMETERS with a one-byte selector: 1 selects
                // the rack number here and 0 the starting address below. The reply is read from
                // RX_Buffer straight after the send, before the next send reuses the buffers.
                if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                           AuroraCommands.ServiceMode.READ_RACK_PARAMETERS,
                                           TX_DataBuffer,
                                           true, 3) !=
                    AuroraComm.SerialCommStates.COMM_OK
                    ||
                    (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                {
                    textSetRackNumber_Central.Text = "( not available )";
                }
                else
                {
                    // Reply bytes 2 to 5 are read as a big-endian signed 32-bit integer, unlike
                    // the unsigned read on Managing Core.
                    textSetRackNumber_Central.Text = AuroraUtility.Convert4ByteBigEndianInInt32(RX_Buffer, 2).ToString();
                }


                // Starting Address
                TX_DataBuffer[0] = 0;
                // Selector 0 reads the starting address with the same success test and the same
                // decoding as the rack number.
                if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                           AuroraCommands.ServiceMode.READ_RACK_PARAMETERS,
                                           TX_DataBuffer,
                                           true, 3) !=
                    AuroraComm.SerialCommStates.COMM_OK
                    ||
                    (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                {
                    textSetStartingAddress_Central.Text = "( not available )";
                }
                else
                {
                    textSetStartingAddress_Central.Text = AuroraUtility.Convert4ByteBigEndianInInt32(RX_Buffer, 2).ToString();
                }



                // Model in which the unit is set
                GetValues.GetInt16Result _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MODEL);
                // From here, the central page repeats the standard ID page's model, default model,
                // MPPT type and power limit reads against its own controls.
                if (_powLim.CmdOk && _powLim.Int16Value < comboModel_Central.Items.Count)
                {
                    AuroraUnitList.SetUnitListFromComboBox_SelectedIndex(comboModel_Central, _powLim.Int16Value);
                }

                // Default model
                TX_DataBuffer[0] = AuroraCommands.ServiceMode.READ_SPECIFIC_PARAMETER_OF_A_SPECIFIC_INVERTER__WRKODE;
                if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                           AuroraCommands.ServiceMode.READ_PARAMETERS_FROM_INVERTERS,
                                           TX_DataBuffer,
                                           true, 3) !=
                    AuroraComm.SerialCommStates.COMM_OK
                    ||
                    (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                {
                    textModel_Default_Central.Text = "( not available )";
                }
                else
                {
                    // As on the standard page, reply byte 2 indexes the central model combo
                    // directly.
                    textModel_Default_Central.Text = (string)comboModel_Central.Items[RX_Buffer[2]];
                }

                // mppt type
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MPPT_TYPE);
                if (_powLim.CmdOk && _powLim.Int16Value < this.comboMPPT_Type_Central.Items.Count)
                {
                    this.comboMPPT_Type_Central.SelectedIndex = _powLim.Int16Value;
                }


                // switch maximum power limit
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MAXIMUM_POWER_SWITCH);
                // The same inverted mapping applies: 0 turns the central power limit switch on.
                if (_powLim.CmdOk)
                {
                    if (_powLim.Int16Value == 0)
                    {
                        switchMaxPowerLimit_Central.Value = true;
                    }
                    else
                    {
                        switchMaxPowerLimit_Central.Value = false;
                    }
                }

            }
            #endregion
            // ID config page - System Controller
            #region tabMain.SelectedTab == tabSetID_SysCo
            if (tabMain.SelectedTab == tabSetID_SysCo)
            {
                // Serial Number
                textSetSN_SysCo.Text = (string)UnitSelection.UnitRow["SN"];

                // part number
                textSetPN_SysCo.Text = (string)UnitSelection.UnitRow["PN"];

                // Manufacturing week/year
                _tabID = (string)UnitSelection.UnitRow["WY"];
                // The system controller page splits WY the same way, into its own week and year
                // boxes.
                char[] c = _tabID.ToCharArray();
                _tabID = "";
                _tabID += c[0];
                _tabID += c[1];
                textSetWeek_SysCo.Text = _tabID;
                _tabID = "";
                _tabID += c[2];
                _tabID += c[3];
                textSetYear_SysCo.Text = _tabID;


                // Model in which the unit is set
                GetValues.GetInt16Result _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MODEL);
                // The model, default model, MPPT type and power limit reads for the system
                // controller follow the standard ID page step for step.
                if (_powLim.CmdOk && _powLim.Int16Value < comboModel_SysCo.Items.Count)
                {
                    AuroraUnitList.SetUnitListFromComboBox_SelectedIndex(comboModel_SysCo, _powLim.Int16Value);
                }

                // Default model
                TX_DataBuffer[0] = AuroraCommands.ServiceMode.READ_SPECIFIC_PARAMETER_OF_A_SPECIFIC_INVERTER__WRKODE;
                if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                           AuroraCommands.ServiceMode.READ_PARAMETERS_FROM_INVERTERS,
                                           TX_DataBuffer,
                                           true, 3) !=
                    AuroraComm.SerialCommStates.COMM_OK
                    ||
                    (RX_Buffer[0] != (byte)ProcessedValue.CmdOK))
                {
                    textModel_Default_SysCo.Text = "( not available )";
                }
                else
                {
                    // Reply byte 2 indexes the system controller's model combo.
                    textModel_Default_SysCo.Text = (string)comboModel_SysCo.Items[RX_Buffer[2]];
                }

                // mppt type
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MPPT_TYPE);
                if (_powLim.CmdOk && _powLim.Int16Value < this.comboMPPT_Type_SysCo.Items.Count)
                {
                    this.comboMPPT_Type_SysCo.SelectedIndex = _powLim.Int16Value;
                }


                // switch maximum power limit
                _powLim =
                    RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_MAXIMUM_POWER_SWITCH);
                if (_powLim.CmdOk)
                {
                    if (_powLim.Int16Value == 0)
                    {
                        // Here too, a value of 0 means the switch is on.
                        switchMaxPowerLimit_SysCo.Value = true;
                    }
                    else
                    {
                        switchMaxPowerLimit_SysCo.Value = false;
                    }
                }
            }
            #endregion

            // Calibration page
            #region tabMain.SelectedTab == tabCalibration
            if (tabMain.SelectedTab == tabCalibration)
            {
                // make sure that page is empty
                if (tabCalibration.Controls.Count > 0)
                {
                    // The calibration page is emptied on each visit: the first control is disposed
                    // and the collection cleared. A new interface is then built, so each visit
                    // starts from a fresh one.
                    tabCalibration.Controls[0].Dispose();
                    tabCalibration.Controls.Clear();
                }

                // Same first-time parameter load as the setup and VARS tabs, run before the
                // calibration interface is built.
                try
                {
                    if ((byte)UnitSelection.UnitRow["ParametersMode"] == (byte)AuroraCommands.ParametersMode.POWERCOM)
                    {
                        if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters != null))
                        {
                            if (_Workspace_Parameters.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Core != null))
                        {
                            if (_Workspace_Parameters_Core.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Core();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Sys != null))
                        {
                            if (_Workspace_Parameters_Sys.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Sys();
                            }
                        }
                    }
                }
                catch
                {
                }

                // Tabpage needed to be initialized!!
                if (MyOutputType == "SINGLE-PHASE")
                {
                    // POWERCOM SUPPORTED
                    if ((bool)UnitSelection.UnitRow["POWERCOM_Commands_Supported"])
                    {
                        // export model
                        if ((byte)UnitSelection.UnitRow["PvWind"] == (byte)'w' ||
                            (byte)UnitSelection.UnitRow["PvWind"] == (byte)'n')
                        {
                            // For single-phase POWERCOM units marked 'w' or 'n' in PvWind, a
                            // MyAuthKey equal to "3P81" goes straight to the Revo interface. Any
                            // other key asks the user to choose.
                            if (MyAuthKey == "3P81")
                            {
                                Calibration_Interface_1_PHASE_NewParameters_Revo = new Workspace_Calibration_1_PHASE_NewParameters_Revo(UnitSelection, MonitoringBar, MainForm, this);
                                tabCalibration.Controls.Add(Calibration_Interface_1_PHASE_NewParameters_Revo);
                            }
                            else
                            {
                                DialogResult dr = MessageBox.Show("Display Only Storage System Parameter?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                                if (dr == DialogResult.Yes)
                                {
                                    // Answering Yes builds the Revo interface type but stores it
                                    // in the Storage field. The stop phase reaches it through that
                                    // field.
                                    Calibration_Interface_1_PHASE_NewParameters_Storage = new Workspace_Calibration_1_PHASE_NewParameters_Revo(UnitSelection, MonitoringBar, MainForm, this);
                                    tabCalibration.Controls.Add(Calibration_Interface_1_PHASE_NewParameters_Storage);
                                }
                                else if (dr == DialogResult.No)
                                {
                                    Calibration_Interface_1_PHASE_NewParameters = new Workspace_Calibration_1_PHASE_NewParameters(UnitSelection, MonitoringBar, MainForm, this);
                                    tabCalibration.Controls.Add(Calibration_Interface_1_PHASE_NewParameters);
                                }


                            }
                        }
                        else
                        {
                            // Single-phase POWERCOM units with any other PvWind value get the
                            // standard new-parameters calibration interface.
                            Calibration_Interface_1_PHASE_NewParameters = new Workspace_Calibration_1_PHASE_NewParameters(UnitSelection, MonitoringBar, MainForm, this);
                            tabCalibration.Controls.Add(Calibration_Interface_1_PHASE_NewParameters);
                        }
                    }
                    // POWERCOM NOT SUPPORTED
                    else
                    {
                        // Units without POWERCOM support use the older single-phase interface,
                        // whatever their PvWind value.
                        Calibration_Interface_1_PHASE = new Workspace_Calibration_1_PHASE(UnitSelection, MonitoringBar, MainForm, this);
                        tabCalibration.Controls.Add(Calibration_Interface_1_PHASE);
                    }
                }
                else
                {
                    // POWERCOM SUPPORTED
                    if ((bool)UnitSelection.UnitRow["POWERCOM_Commands_Supported"])
                    {
                        if ((byte)UnitSelection.UnitRow["PvWind"] == (byte)'w' ||
                            (byte)UnitSelection.UnitRow["PvWind"] == (byte)'n')
                        {
                            // Three-phase units marked 'w' or 'n' always get the storage question;
                            // no auth-key check is made here.
                            DialogResult dr = MessageBox.Show("Display Only Storage System Parameter?", "?", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            if (dr == DialogResult.Yes)
                            {
                                Calibration_Interface_3_PHASE_NewParameters_Storage = new Workspace_Calibration_3_PHASE_NewParameter(UnitSelection, MonitoringBar, MainForm, this);
                                tabCalibration.Controls.Add(Calibration_Interface_3_PHASE_NewParameters_Storage);
                            }
                            else if (dr == DialogResult.No)
                            {
                                Calibration_Interface_3_PHASE_NewParameters = new Workspace_Calibration_3_PHASE_NewParameter(UnitSelection, MonitoringBar, MainForm, this);
                                tabCalibration.Controls.Add(Calibration_Interface_3_PHASE_NewParameters);
                            }
                        }
                        else if ((byte)UnitSelection.UnitRow["TypeChar"] != AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_CORE)
                        {
                            // Three-phase units other than the central core get the new-parameters
                            // interface. Its options handler is called with null arguments at
                            // once, so the initially selected calibration sub-page loads.
                            Calibration_Interface_3_PHASE_NewParameters = new Workspace_Calibration_3_PHASE_NewParameter(UnitSelection, MonitoringBar, MainForm, this);
                            tabCalibration.Controls.Add(Calibration_Interface_3_PHASE_NewParameters);
                            Calibration_Interface_3_PHASE_NewParameters.tabCalibration_Options_SelectedIndexChanged(null, null);
                        }
                        else if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_AURORA_CENTRAL_CORE)
                        {
                            // The central core gets its own interface, primed the same way through
                            // its options handler.
                            Calibration_Interface_3_PHASE_NewParameters_Core = new Workspace_Calibration_3_PHASE_NewParameter_Core(UnitSelection, MonitoringBar, MainForm, this);
                            tabCalibration.Controls.Add(Calibration_Interface_3_PHASE_NewParameters_Core);
                            Calibration_Interface_3_PHASE_NewParameters_Core.tabCalibration_Options_SelectedIndexChanged(null, null);
                        }
                    }
                    // POWERCOM NOT SUPPORTED
                    else
                    {
                        Calibration_Interface_3_PHASE = new Workspace_Calibration_3_PHASE(UnitSelection, MonitoringBar, MainForm, this);
                        tabCalibration.Controls.Add(Calibration_Interface_3_PHASE);
                    }
                }
            }
            #endregion


            // Wind Table
            #region tabMain.SelectedTab == tabWindTable
            if (tabMain.SelectedTab == tabWindTable)
            {
                // The main form is disabled for the whole wind table read and released afterwards.
                MainForm.Enabled = false;
                RefreshWindTable_Settings(true);
                MainForm.Enabled = true;
            }
            #endregion


            // Power Reduction Function
            #region tabMain.SelectedTab == tabPowerReduction
            if (tabMain.SelectedTab == tabPowerReduction)
            {
                if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // The system controller hides grouper5; every other unit shows it before the
                    // active power settings are read.
                    grouper5.Visible = false;
                }
                else
                {
                    grouper5.Visible = true;
                }

                Refresh_ActPow_Settings(true);
            }
            #endregion


            // Factor cos phi Regulation Function
            #region tabMain.SelectedTab == tabReactivePowerRegulation
            if (tabMain.SelectedTab == tabReactivePowerRegulation)
            {
                if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                {
                    // grouper4 follows the same rule on the reactive power page.
                    grouper4.Visible = false;
                }
                else
                {
                    grouper4.Visible = true;
                }

                // PowerCOM
                try
                {
                    // The same first-time parameter load is run on the reactive power page before
                    // its sub-tabs refresh.
                    if ((byte)UnitSelection.UnitRow["ParametersMode"] == (byte)AuroraCommands.ParametersMode.POWERCOM)
                    {
                        if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters != null))
                        {
                            if (_Workspace_Parameters.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Core != null))
                        {
                            if (_Workspace_Parameters_Core.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Core();
                            }
                        }
                        else if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Sys != null))
                        {
                            if (_Workspace_Parameters_Sys.EnterInTabpage())
                            {
                                IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                                Workspace_ReactivePower_Sys();
                            }
                        }
                    }
                }
                catch
                {
                }



                // Select Mode
                if (tabReactivePowerRegulation_Options.SelectedTab == tabReactPow_SelectMode)
                {

                    // Select Mode reads the settings once and then runs only the set point timer,
                    // whose thread the stop phase waited on.
                    Refresh_ReactPow_Settings();
                    timerCosPhi_SetPoint.Enabled = true;
                    MonitoringBar.Start();
                }
                // Curve Setup - fP (Mode 9 -  - POWERCOM ONLY)
                if (tabReactivePowerRegulation_Options.SelectedTab == tabReactPow_CurveSetup_fP)
                {
                    MainForm.Enabled = false;

                    Refresh_ReactPow_Settings();      // this needs to be loaded first to correctly get
                    // Thread.Sleep pauses the UI thread for STATISTICS_GRAPH_Step_Minutes
                    // milliseconds between the three reads, while the form is disabled.
                    System.Threading.Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);     //      the unit power rating infos !!
                    RefreshCosPhi_fP_Pars();
                    System.Threading.Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                    butCosPhi_fP_ReadTable_Click(null, null);

                    MainForm.Enabled = true;

                    // The mode 9 timer is enabled only after all three reads have finished and the
                    // form is released.
                    timerCosPhiMode9_Monitoring.Enabled = true;
                    MonitoringBar.Start();
                }
                // Curve Setup - Q=q(U) (Mode 10 - POWERCOM ONLY)
                if (tabReactivePowerRegulation_Options.SelectedTab == tabReactPow_CurveSetup_Q_U)
                {
                    MainForm.Enabled = false;

                    Refresh_ReactPow_Settings();      // this needs to be loaded first to correctly get
                    System.Threading.Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);     //      the unit power rating infos !!
                    RefreshCosPhi_Q_U_Pars();
                    // The Q(U) curve page uses the same read-pause-read sequence and then starts
                    // the mode 10 timer.
                    System.Threading.Thread.Sleep(STATISTICS_GRAPH_Step_Minutes);
                    butCosPhi_Q_U_ReadTable_Click(null, null);

                    MainForm.Enabled = true;
                    timerCosPhiMode10_Monitoring.Enabled = true;
                    MonitoringBar.Start();
                }


            }
            #endregion


            // DEBUG page
            #region tabMain.SelectedTab == tabDebug
            if (tabMain.SelectedTab == tabDebug)
            {
                // Debug - General
                if (tabDebug_Main.SelectedTab == tabDebug_Generic)
                {
                    MainForm.Enabled = false;

                    GetValues.GetInt16Result PowRedFun_ChangeRate =
                                        RenviLin.Aurora.AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, AuroraCommands.VariablesIndex.VARIABLES_DC_CHANNEL_CUTOFF_ENABLE);
                    // DC channel cut-off: a failed read shows the box as checked, 0 unchecks it,
                    // and any other value checks it.
                    if (!PowRedFun_ChangeRate.CmdOk)
                    {
                        this.checkDC_ChannelCutOff_Enable.Checked = true;
                    }
                    else if (PowRedFun_ChangeRate.Int16Value == 0)
                    {
                        this.checkDC_ChannelCutOff_Enable.Checked = false;
                    }
                    else
                    {
                        this.checkDC_ChannelCutOff_Enable.Checked = true;
                    }

                    MainForm.Enabled = true;
                }
                // Debug - Derating
                if (tabDebug_Main.SelectedTab == tabDebug_Derating)
                {
                    MainForm.Enabled = false;

                    // Any existing anti-islanding panel gets 0 for its pulse enable text before
                    // the derating graphs are redrawn.
                    if (Debug_AntiIslanding_3_Phase != null) { Debug_AntiIslanding_3_Phase.SetTextPulseEn(0); }
                    if (Debug_AntiIslanding_1_Phase != null) { Debug_AntiIslanding_1_Phase.SetTextPulseEn(0); }


                    RefreshTemperatureDeratingLimitsOnGraphs();
                    RefreshTemperatureDeratingValuesOnGraphs();

                    // Derating limits are drawn first and then the values, and only after that
                    // does the periodic graph refresh start.
                    timerTemperatureDeratingGraphs_Refresh.Enabled = true;
                    MonitoringBar.Start();

                    MainForm.Enabled = true;
                }
                // Debug - AntiIslanding
                if (tabDebug_Main.SelectedTab == tabDebug_AntiIslanding)
                {
                    // The panel mode switch decides between views: true shows the single-phase
                    // panel and false the three-phase one. Each panel is created once and then
                    // reused.
                    if (switchAntiIslanding_PanelMode.Value)
                    {
                        // set the 1 phase panel
                        if (Debug_AntiIslanding_1_Phase == null) { Debug_AntiIslanding_1_Phase = new Workspace_GridTied_Debug_AntiIslanding_1_Phase(UnitSelection, MonitoringBar, MainForm, this); }
                        // The host panel is cleared first so it holds only one anti-islanding
                        // view. The other view's refresh timer is turned off before this one's is
                        // turned on.
                        panelDebugAntiIslanding.Controls.Clear();
                        panelDebugAntiIslanding.Controls.Add(Debug_AntiIslanding_1_Phase);
                        if (Debug_AntiIslanding_3_Phase != null) { Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Enable(false); }
                        if (Debug_AntiIslanding_1_Phase != null) { Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Enable(true); }
                        Debug_AntiIslanding_1_Phase.RefreshAntiIslanding_Values();
                        Debug_AntiIslanding_1_Phase.RefreshAntiIslanding_Settings();
                        // Records which panel is showing in AntiIslandingDebugPanel_Mode.
                        AntiIslandingDebugPanel_Mode = AntiIslandingDebugPanel_Modes.MODE_1_PHASE;
                    }
                    else
                    {
                        // set the 3 phase panel
                        if (Debug_AntiIslanding_3_Phase == null) { Debug_AntiIslanding_3_Phase = new Workspace_GridTied_Debug_AntiIslanding_3_Phase(UnitSelection, MonitoringBar, MainForm, this); }
                        panelDebugAntiIslanding.Controls.Clear();
                        panelDebugAntiIslanding.Controls.Add(Debug_AntiIslanding_3_Phase);
                        if (Debug_AntiIslanding_1_Phase != null) { Debug_AntiIslanding_1_Phase.timerAntiIslanding_Refresh_Enable(false); }
                        if (Debug_AntiIslanding_3_Phase != null) { Debug_AntiIslanding_3_Phase.timerAntiIslanding_Refresh_Enable(true); }
                        Debug_AntiIslanding_3_Phase.RefreshAntiIslanding_Values();
                        Debug_AntiIslanding_3_Phase.RefreshAntiIslanding_Settings();
                        AntiIslandingDebugPanel_Mode = AntiIslandingDebugPanel_Modes.MODE_3_PHASE;
                    }


                    // The main form is disabled only while the progress bar starts.
                    MainForm.Enabled = false;
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                }
                // Debug - Power Log
                if (tabDebug_Main.SelectedTab == tabDebug_PowerLog)
                {
                    FormatMainCycleGraph();
                    // Power logging starts again on entry. The flag was cleared in the stop phase,
                    // and the button is relabelled to match.
                    IsRunning_PowerLog = true;
                    MonitoringBar.Start();
                    butPowLog_Start_Stop.Text = "STOP log";
                }
                // Debug - Grid Parameters
                if (tabDebug_Main.SelectedTab == tabDebug_GridPars)
                {
                    MainForm.Enabled = false;

                    RefreshGridPars_Settings();

                    MainForm.Enabled = true;
                }
                // Debug - Display
                if (tabDebug_Main.SelectedTab == tabDisplay)
                {
                    timerDisplay_Refresh.Enabled = true;
                    MonitoringBar.Start();
                }
                // Debug - Board Switches
                if (tabDebug_Main.SelectedTab == tabDebug_BoardSwitches)
                {
                    MainForm.Enabled = false;

                    RefreshBoardSwitches_Settings();

                    MainForm.Enabled = true;
                }
                // Debug - BDEW
                if (tabDebug_Main.SelectedTab == tabDebug_BDEW)
                {
                    MainForm.Enabled = false;

                    RefreshBDEW_Settings_Fixed(true, true);
                    RefreshBDEW_Settings_SpecialFunc();
                    RefreshBDEW_Settings();
                    // The BDEW settings are read on each visit, but the periodic refresh starts
                    // only when IsBDEW_RefreshEnabled is set.
                    if (IsBDEW_RefreshEnabled)
                    {
                        timerBDEW_SettingsRefresh.Enabled = true;
                        MonitoringBar.Start();
                    }

                    MainForm.Enabled = true;
                }
                // Debug - Autotest
                if (tabDebug_Main.SelectedTab == tabDebug_Autotest)
                {
                    MainForm.Enabled = false;

                    RefreshAutotest_Settings();

                    MainForm.Enabled = true;
                }
                // Debug - Device Utility Read measure
                if (tabDebug_Main.SelectedTab == tabDebug_Utility_ReadMeasure)
                {
                    timerDebug_Utility_ReadMeasure.Enabled = true;
                    MonitoringBar.Start();
                }
                // file update
                if (tabDebug_Main.SelectedTab == tabDebug_SD_Update)
                {
                    timerDebug_FwUpdate.Enabled = true;
                    MonitoringBar.Start();
                }
                // fw file update on ethernet board
                if (tabDebug_Main.SelectedTab == tabDebug_FwUpdateOnEthernetBoard)
                {
                    // The ethernet-board node is selected before its firmware update timer starts.
                    Debug_FwUpdateOnEthernetBoard_SelectNode();
                    timerDebug_FwUpdateOnEthernetBoard.Enabled = true;
                    MonitoringBar.Start();
                }
                // Trigger on alarm
                if (tabDebug_Main.SelectedTab == tabDebug_TriggerOnAlarm)
                {
                    timerDebug_TriggerOnAlarm.Enabled = true;
                    MonitoringBar.Start();
                }
                // FAN TEST
                if (tabDebug_Main.SelectedTab == tabDebug_FanTest)
                {
                    timerDebug_FanTest.Enabled = true;
                    MonitoringBar.Start();
                }
                // DEBUG - Core
                if (tabDebug_Main.SelectedTab == tabDebug_Core)
                {
                    // A new Debug Core workspace is constructed and added to the tab on every
                    // refresh while this tab is selected.
                    Workspace_Debug_Core = new Workspace_Debug_Core(UnitSelection, MonitoringBar, MainForm, this);
                    tabDebug_Core.Controls.Add(Workspace_Debug_Core);

                    // This branch checks only the Core parameter workspace for the first-time
                    // load, and it runs outside any try/catch.
                    if ((IsparsListLoadedForTheFirstTime_Workspace_Parameters == false) && (_Workspace_Parameters_Core != null))
                    {
                        if (_Workspace_Parameters_Core.EnterInTabpage())
                        {
                            IsparsListLoadedForTheFirstTime_Workspace_Parameters = true;
                            Workspace_ReactivePower_Core();
                        }
                    }

                    Workspace_Debug_Core.Workspace_Refresh();
                }
                // ID Slots Access
                if (tabDebug_Main.SelectedTab == tab_IDslotsAccess)
                {
                    // The ID slots and bulk ramp-down workspaces are likewise constructed and
                    // added on every refresh of their tabs.
                    Workspace_IDSlotsAccess = new Workspace_IDSlotsAccess(UnitSelection, MonitoringBar, MainForm, this);
                    tab_IDslotsAccess.Controls.Add(Workspace_IDSlotsAccess);
                }
                // SETUP Bulk RampDown
                if (tabDebug_Main.SelectedTab == tab_CoreBulkRampDown)
                {
                    Workspace_CoreBulkRampDown = new Workspace_CoreBulkRampDown(UnitSelection, MonitoringBar, MainForm, this);
                    tab_CoreBulkRampDown.Controls.Add(Workspace_CoreBulkRampDown);
                }
                // Core BlackBox access
                if (tabDebug_Main.SelectedTab == tabDebug_MemoryAccessService)
                {

                    // The black box workspace is built only once. Later visits keep the existing
                    // instance and do not repeat the search or the service-mode lock.
                    if (Workspace_BlackBox == null)
                    {
                        bool b_IsThereBlackBox_Local = false;
                        e_BB_DEVICE_ID e_BB_DEVICE_ID_Local = e_BB_DEVICE_ID.e_BB_DEVICE_ID_Booster;
                        // The enum values are checked in declaration order, and the first for
                        // which b_IsThereABlackBox returns true is used. The initial Booster value
                        // only matters if nothing matches, and in that case the error dialog is
                        // shown instead.
                        foreach (e_BB_DEVICE_ID _value in Enum.GetValues(typeof(e_BB_DEVICE_ID)))
                        {
                            if (b_IsThereABlackBox(_value))
                            {
                                e_BB_DEVICE_ID_Local = _value;
                                b_IsThereBlackBox_Local = true;
                                break;
                            }
                        }

                        if (!b_IsThereBlackBox_Local)
                        {
                            MessageBox.Show("Cannot load the Workspace_BlackBox UserControl!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Lock PowerCom service mode on the inverter
                            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                      (string)UnitSelection.UnitRow["SN"],
                                                      true);

                            // Service mode is locked before the workspace is built and is not
                            // released anywhere in this method.
                            Workspace_BlackBox = new Workspace_BlackBox(UnitSelection, MonitoringBar, MainForm, this, e_BB_DEVICE_ID_Local);
                            tabPage_BlackBox.Controls.Add(Workspace_BlackBox);
                        }

                    }

                }
            }
            #endregion

        }
        #endregion
        #endregion
    }
}

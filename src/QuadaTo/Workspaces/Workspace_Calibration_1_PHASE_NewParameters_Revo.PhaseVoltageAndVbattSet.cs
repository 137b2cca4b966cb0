/*
 * Handles the set buttons of a calibration workspace for one input current, two phase-to-neutral
 * voltages, and the battery voltage seen from the battery side and the charger side. Each handler
 * disables the main form, waits for the measurement refresh thread to stop, and halts the
 * monitoring timer and bar. It then derives a gain K, and for two-point channels an offset Q, from
 * the read and measured values in its text boxes, or parses K and Q typed by the user when
 * explicit factors are checked. Next it switches the selected unit into service mode and walks the
 * GUI parameter lists, writing only entries whose index, and for some handlers whose owner node or
 * group, matches. It stops at the first blocking error, leaves service mode, calls
 * RefreshCalibrationSettings and restarts monitoring.
 */
namespace QuadaTo.Workspaces
{
    using System;
    using System.Windows.Forms;
    using QuadaTo.UtilityClasses.LabelTranslation;
    using RenviLin.Aurora;
    using static RenviLin.Aurora.Aurora_GlobalSettings;
    using static RenviLin.Aurora.AuroraComm;
    using static RenviLin.Aurora.AuroraLog;

    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : UserControl
    {
        /// <summary>
        /// Two-point calibration for the second input current: K and Q go to the I_IN_2 boxes, then
        /// index 7730 and 7738 entries of the first list and 7731 and 7739 entries of the Q list
        /// are written. Unlike the other handlers, the whole sequence sits in try/finally, so an
        /// exception anywhere still restarts the timer, restarts the bar in computed mode and
        /// re-enables the form.
        /// </summary>
        private void butI_IN_2_SET_Click_1(object sender, EventArgs e)
        {
            // The form stays disabled for the whole sequence so the user cannot start another
            // write while Application.DoEvents pumps messages below.
            MainForm.Enabled = false;
            // Tracks whether service mode was requested and not yet released, so the finally block
            // knows whether it must switch it off after an exception.
            bool ServiceModeOn = false;
            try
            {
            //Thread Refresh processing
            try
            {
                // Busy-waits until the refresh thread reports Stopped, pumping the message loop so
                // the UI keeps painting; if no thread object exists the wait is skipped. Any
                // exception from reading the state is swallowed and the handler continues.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }

            // Stopped only after the thread wait, so no new refresh is triggered while the
            // parameters are written.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // Convert.ToSingle parses with the current culture and throws on empty or malformed
            // text. The finally below then restarts the timer and re-enables the form.
            float ReadMinVal = Convert.ToSingle(textI_IN_2_ReadMinVal.Text);
            float ReadMaxVal = Convert.ToSingle(textI_IN_2_ReadMaxVal.Text);
            float MeasMinVal = Convert.ToSingle(textI_IN_2_MeasMinVal.Text);
            float MeasMaxVal = Convert.ToSingle(textI_IN_2_MeasMaxVal.Text);

            float K, Q;
            // Two-point fit: K is the slope of measured against read and Q an offset such that
            // Meas = K * (Read + Q). Example: read 10 and 110, measured 30 and 230 give K = 200 /
            // 100 = 2.000 and Q = 230 / 2 - 110 = 5.000; check 2 * (10 + 5) = 30.
            if (!checkUseExplicitFactors.Checked)
            {
                // K falls back to 1 when both read points are equal, which would otherwise divide
                // by zero.
                K = 1.0F;
                if (ReadMaxVal != ReadMinVal)
                {
                    K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                }
                // Q stays 0 when K is 0, that is when both measured points are equal, so
                // MeasMaxVal is never divided by zero.
                Q = 0;
                if (K != 0)
                {
                    Q = ((MeasMaxVal / K) - ReadMaxVal);
                }
                // Computed factors are shown with three decimals, so the boxes hold the rounded
                // values rather than the full floats.
                textI_IN_2_K.Text = K.ToString("0.000");
                textI_IN_2_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // Explicit mode takes the user's own K and Q; a parse failure here is also covered
                // by the finally block.
                K = Convert.ToSingle(textI_IN_2_K.Text);
                Q = Convert.ToSingle(textI_IN_2_Q.Text);
            }

            // One event struct is reused for every write: each Set_UserValue_Single fills it by
            // reference and IsBlocking_Check_Errors inspects it right after. The wait panel
            // maximum is the combined length of both lists because each loop step, match or not,
            // adds one.
            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct(); //CR306
            //ParameterStorage
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite")); //ID994_MSF1051
            // Lets the wait panel paint before the writes start.
            Application.DoEvents();

            // Set before the call, so the finally also tries to leave service mode if entering it
            // throws.
            ServiceModeOn = true;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Set only by the first loop; when true, the second loop runs no iterations at all.
            bool BlockingError = false;
            for (int m = 0; m < (PARS_LIST_GUI.Parameter_GUI_List.Count); m++)
            {
                // Only entries with index 7730 or 7738 are written; every other entry just
                // advances the progress bar.
                if (PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7730) { PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID)) { BlockingError = true; break; } }
                if (PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7738) { PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID)) { BlockingError = true; break; } }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // A blocking error in this loop ends the loop without setting BlockingError, since
            // nothing after it reads the flag.
            for (int m = 0; !BlockingError && m < (PARS_LIST_GUI_Q.Parameter_GUI_List.Count); m++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID.Index == 7731) { PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID)) { break; } }
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID.Index == 7739) { PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID)) { break; } }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Cleared before the normal exit call so the finally does not switch service mode off
            // a second time.
            ServiceModeOn = false;
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // The wait panel is hidden before RefreshCalibrationSettings runs.
            WaitForm.Hide();
            RefreshCalibrationSettings();
            }
            finally
            {
                // ServiceModeOn is still true here only if an exception interrupted the sequence
                // after service mode was requested; the wait panel is then hidden here too.
                if (ServiceModeOn)
                {
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    WaitForm.Hide();
                }
                // Runs on every exit path, normal or exceptional.
                timerCalibrationMonitoring.Start();
                //Calibration Monitoring bar management
                if (!checkUseExplicitFactors.Checked)
                {
                    // The monitoring bar runs only in computed mode; with explicit factors checked
                    // only the timer restarts.
                    MonitoringBar.Start();
                }
                MainForm.Enabled = true;
            }
        }

        /// <summary>
        /// Single-point gain for the first phase-to-neutral voltage: K = MeasMinVal / ReadMinVal
        /// and only the K box is updated. Index 7708 is written from the first list only, skipping
        /// entries owned by POW_Safety or POW_Supervisor.
        /// </summary>
        private void butV_PH1N_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            //Thread Refresh processing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Same wait as the other handlers: pumps messages until the refresh thread is
                    // Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            // Parse failures go to ResumeAfterInvalidInput and the handler returns before any wait
            // panel, service mode or parameter write.
            try
            {
                ReadMinVal = Convert.ToSingle(textV_PH1N_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_PH1N_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_PH1N_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_PH1N_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            float K, Q;
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1.0F;
                // Example: read 200, measured 230 give K = 230 / 200 = 1.150. A zero read value
                // leaves K at 1 instead of dividing by zero. The max values are parsed but take no
                // part in this gain.
                if (ReadMinVal != 0)
                {
                    K = ((MeasMinVal / ((ReadMinVal))));
                }
                textV_PH1N_K.Text = K.ToString("0.000");
            }
            else
            {
                // In explicit mode both the K and the Q boxes must parse, or the handler returns
                // here.
                try
                {
                    K = Convert.ToSingle(textV_PH1N_K.Text);
                    Q = Convert.ToSingle(textV_PH1N_Q.Text);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }

            // The wait panel maximum is the first list's length only, matching this handler's
            // single loop.
            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct(); //CR306
            //ParameterStorage
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite")); //ID994_MSF1051
            Application.DoEvents();

            // Service mode is entered just before the loop and left right after it; a blocking
            // error only breaks the loop, so the exit call still runs.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int m = 0; m < (PARS_LIST_GUI.Parameter_GUI_List.Count); m++)
            {
                // The owner checks exclude the safety and supervisor nodes, so index 7708 on those
                // nodes is never written here.
                if ((PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7708) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID != Node_ID.POW_Safety) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID != Node_ID.POW_Supervisor))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); 
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID))
                    { break; }
                }
                // Advances once per list entry whether or not it matched, so the bar tracks
                // position in the list.
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();
            RefreshCalibrationSettings();
            // Restarted only after RefreshCalibrationSettings returns.
            timerCalibrationMonitoring.Start();
            //Calibration Monitoring bar management
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same flow as the first phase handler, for the second phase-to-neutral voltage: K =
        /// MeasMinVal / ReadMinVal goes to the PH2N box, and index 7710 is written, again skipping
        /// POW_Safety and POW_Supervisor owners.
        /// </summary>
        private void butV_PH2N_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            //Thread Refresh processing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_PH2N_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_PH2N_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_PH2N_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_PH2N_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            float K, Q;
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1.0F;
                // A zero read value keeps K at 1; for example read 0, measured 5 gives K = 1.000
                // rather than a division by zero.
                if (ReadMinVal != 0)
                {
                    K = ((MeasMinVal / ((ReadMinVal))));
                }
                textV_PH2N_K.Text = K.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_PH2N_K.Text);
                    Q = Convert.ToSingle(textV_PH2N_Q.Text);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }

            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct(); //CR306
            //ParameterStorage
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite")); //ID994_MSF1051
            Application.DoEvents();

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int m = 0; m < (PARS_LIST_GUI.Parameter_GUI_List.Count); m++)
            {
                // Index 7710 is written on any owner other than the safety and supervisor nodes.
                if ((PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7710) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID != Node_ID.POW_Safety) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID != Node_ID.POW_Supervisor))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); 
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID))
                    { break; }
                }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            //Calibration Monitoring bar management
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Two-point battery-side calibration, per charger. The text of
        /// comboBoxCalibrationStorageChargerIndex is mapped through ChargerListDict to a value that
        /// selects the CH1, CH2 or CH3 K and Q boxes. The same value is matched against each
        /// owner's group byte when writing 7808 and 7809.
        /// </summary>
        private void butVbattBatterySide_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            //Thread Refresh processing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textVbattBatterySide_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textVbattBatterySide_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textVbattBatterySide_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textVbattBatterySide_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            float K, Q;
            // Values 0 to 2 pick a box set. Any other value matches no case, so no box is read or
            // written, yet the writes below still run with that value as the group filter.
            switch (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text])
            {
                case 0:
                    // Same fit as the current handler. Example: read 12 and 24, measured 12.6 and
                    // 25.2 give K = 12.6 / 12 = 1.050 and Q = 25.2 / 1.05 - 24 = 0.000.
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattBatterySide_K_CH1.Text = K.ToString("0.000");
                        textVbattBatterySide_Q_CH1.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        // A parse failure in the explicit boxes returns before service mode is
                        // entered.
                        try
                        {
                            K = Convert.ToSingle(textVbattBatterySide_K_CH1.Text);
                            Q = Convert.ToSingle(textVbattBatterySide_Q_CH1.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
                case 1:
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattBatterySide_K_CH2.Text = K.ToString("0.000");
                        textVbattBatterySide_Q_CH2.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textVbattBatterySide_K_CH2.Text);
                            Q = Convert.ToSingle(textVbattBatterySide_Q_CH2.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
                // Identical to case 0 except that the CH3 boxes are used.
                case 2:
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattBatterySide_K_CH3.Text = K.ToString("0.000");
                        textVbattBatterySide_Q_CH3.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textVbattBatterySide_K_CH3.Text);
                            Q = Convert.ToSingle(textVbattBatterySide_Q_CH3.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
            }

            // The wait panel maximum spans both lists, because each of the two loops adds one per
            // entry.
            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct(); //CR306
            //ParameterStorage
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite")); //ID994_MSF1051
            Application.DoEvents();

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Stops the Q loop when the K loop hit a blocking error, so 7809 is not written after
            // writing 7808 reported one.
            bool BlockingError = false;
            for (int m = 0; m < (PARS_LIST_GUI.Parameter_GUI_List.Count); m++)
            {
                // Only 7808 entries owned by a charger node whose group byte equals the selected
                // charger's value are written; ChargerListDict is looked up again on every step.
                if ((PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7808) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID))
                    { BlockingError = true; break; }
                }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            for (int m = 0; !BlockingError && m < (PARS_LIST_GUI_Q.Parameter_GUI_List.Count); m++)
            {
                // Same owner and group filter as the first loop, applied to index 7809 in the Q
                // list.
                if ((PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID.Index == 7809) && (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID))
                    { break; }
                }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Reached after a blocking-error break as well, so service mode is always left on this
            // path.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            //Calibration Monitoring bar management
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Charger-side counterpart of the battery-side handler. It uses the same per-charger K and
        /// Q fit with the VbattChargerSide CH1 to CH3 boxes, then writes 7810 from the first list
        /// and 7811 from the Q list for the selected charger.
        /// </summary>
        private void butVbattChargerSide_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            //Thread Refresh processing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textVbattChargerSide_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textVbattChargerSide_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textVbattChargerSide_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textVbattChargerSide_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            float K, Q;
            // Same mapping as the battery-side handler; the loops below read the combo text again,
            // so the group matched there is the charger chosen here.
            switch (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text])
            {
                case 0:
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            // Example: read 40 and 50, measured 41 and 51 give K = 10 / 10 = 1.000
                            // and Q = 51 / 1 - 50 = 1.000, so each reading is shifted up by one.
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattChargerSide_K_CH1.Text = K.ToString("0.000");
                        textVbattChargerSide_Q_CH1.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textVbattChargerSide_K_CH1.Text);
                            Q = Convert.ToSingle(textVbattChargerSide_Q_CH1.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
                case 1:
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattChargerSide_K_CH2.Text = K.ToString("0.000");
                        textVbattChargerSide_Q_CH2.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textVbattChargerSide_K_CH2.Text);
                            Q = Convert.ToSingle(textVbattChargerSide_Q_CH2.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
                case 2:
                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1.0F;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = ((MeasMaxVal - MeasMinVal) / ((ReadMaxVal - ReadMinVal)));
                        }
                        Q = 0;
                        if (K != 0)
                        {
                            Q = ((MeasMaxVal / K) - ReadMaxVal);
                        }
                        textVbattChargerSide_K_CH3.Text = K.ToString("0.000");
                        textVbattChargerSide_Q_CH3.Text = Q.ToString("0.000");
                    }
                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textVbattChargerSide_K_CH3.Text);
                            Q = Convert.ToSingle(textVbattChargerSide_Q_CH3.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }
                    break;
            }

            // Reused for every write: each Set_UserValue_Single fills it by reference before
            // IsBlocking_Check_Errors reads it.
            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct(); 
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite")); //ID994_MSF1051
            Application.DoEvents();

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            bool BlockingError = false;
            for (int m = 0; m < (PARS_LIST_GUI.Parameter_GUI_List.Count); m++)
            {
                // Matches index 7810 only on charger-owned entries of the selected group.
                if ((PARS_LIST_GUI.Parameter_GUI_List[m]._ID.Index == 7810) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI.Parameter_GUI_List[m]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[m]._ID))
                    { BlockingError = true; break; }
                }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Skipped entirely once the first loop reports a blocking error.
            for (int m = 0; !BlockingError && m < (PARS_LIST_GUI_Q.Parameter_GUI_List.Count); m++)
            {
                if ((PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID.Index == 7811) && (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID._Owner._Node_ID == Node_ID.POW_Charger) && (PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[m]); if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[m]._ID))
                    { break; }
                }
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            // Service mode is released before the wait panel is hidden and the settings are
            // refreshed.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            //Calibration Monitoring bar management
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }
            // Re-enabled last, after monitoring has been restarted.
            MainForm.Enabled = true;
        }

    }
}

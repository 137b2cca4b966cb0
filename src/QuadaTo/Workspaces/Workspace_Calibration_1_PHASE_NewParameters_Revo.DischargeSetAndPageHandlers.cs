/*
 * Works out calibration gain K and offset Q from read and measured MIN/MAX points, or takes them
 * as typed with explicit factors checked, and writes them to the unit's parameters. Calibration
 * writes wait for the running refresh thread to stop, halt the monitoring timer and bar, and
 * restart them after rereading the settings; timer ticks start the refresh threads. The write
 * loops here run in unit service mode, one parameter at a time, and stop at the first blocking
 * error. Other handlers clamp entry boxes, map manual Vin check boxes to a bit register and show
 * only the selected channel's boxes.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;
using QuadaTo;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using QuadaTo.UtilityClasses.LabelTranslation;
using AuroraComm = RenviLin.Aurora.AuroraComm;
using WaitForm = RenviLin.Aurora.AuroraLog.WaitForm;
using static QuadaTo.Workspaces.Workspace_Calibration_1_PHASE_NewParameters;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters_Revo : System.Windows.Forms.UserControl
    {
        #region "iDISCHARGE ph.A SET BUTTON CLICK - NEW PARAMETERS"

        /// <summary>
        /// Calibrates the phase A discharge current of the charger selected in the storage charger
        /// combo box. K and Q go into that charger's K and Q boxes. The write then sends only the
        /// entries with indexes 7824 and 7825 owned by that charger, followed by every entry of the
        /// storage current and storage power lists.
        /// </summary>
        private void butIdischargePhaseA_SET_Click(object sender, EventArgs e)
        {
            // Disabled first so no user input reaches the main form while the DoEvents calls below
            // pump window messages.
            MainForm.Enabled = false;

            #region "Wait for refresh measure thread to terminate and stop monitoring"

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Spins until the refresh thread started by the last timer tick has stopped,
                    // pumping messages so the window keeps painting meanwhile. With no thread yet
                    // the wait is skipped, and any exception raised while waiting is swallowed so
                    // the handler goes on.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // Stopped once the thread has ended; with the timer and bar halted, no new refresh
            // thread starts while parameters are being written.
            timerCalibrationMonitoring.Stop();

            MonitoringBar.Stop();

            #endregion

            #region "Evaluate and set temporary calibration parameters"

            // Each of the four charge and discharge limit boxes is reset to the text of its _DEF
            // twin before anything is parsed or written.
            textIChargeMax.Text = textIChargeMax_DEF.Text;

            textIDischargeMax.Text = textIDischargeMax_DEF.Text;

            textBatteryDefaultPowerCharge.Text = textBatteryDefaultPowerCharge_DEF.Text;

            textBatteryDefaultPowerDischarge.Text = textBatteryDefaultPowerDischarge_DEF.Text;

            // All four reference values are parsed in both modes. A non-numeric entry restarts
            // monitoring, re-enables the main form and ends the method, even when explicit factors
            // are selected.
            float ReadMinVal;

            float ReadMaxVal;

            float MeasMinVal;

            float MeasMaxVal;

            // Any one of the four texts failing sends the handler to the early exit; nothing has
            // been written yet, so the order of the checks does not matter.
            if (!float.TryParse(textIdischargePhaseA_ReadMinVal.Text, out ReadMinVal) ||
                !float.TryParse(textIdischargePhaseA_ReadMaxVal.Text, out ReadMaxVal) ||
                !float.TryParse(textIdischargePhaseA_MeasMinVal.Text, out MeasMinVal) ||
                !float.TryParse(textIdischargePhaseA_MeasMaxVal.Text, out MeasMaxVal))
            {
                timerCalibrationMonitoring.Start();

                if (!checkUseExplicitFactors.Checked)
                {
                    MonitoringBar.Start();
                }

                MainForm.Enabled = true;

                return;
            }

            float K;

            float Q;

            // The selected combo text is looked up in ChargerListDict to get the charger index;
            // the same lookup gives the group byte the write loops compare against, so the boxes
            // filled here and the parameters written belong to one charger.
            switch (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text])
            {
                case 0:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        // Gain is the measured span over the read span. A zero read span would
                        // divide by zero, so K then stays 1. Example: read 10 and 110, measured 12
                        // and 232 gives K = 220 / 100 = 2.2.
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        // Q makes K x (ReadMaxVal + Q) equal MeasMaxVal, and because K comes from
                        // the spans the MIN point fits too. With the numbers above Q = 232 / 2.2 -
                        // 110 = about -4.545, and 2.2 x (10 - 4.545) = 12. Equal measured points
                        // give K = 0, and Q then stays 0.
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        // Shown with three decimals, so -4.5454 appears as -4.545; in computed
                        // mode these boxes are overwritten on every Set.
                        textIdischargePhaseA_K_CH1.Text = K.ToString("0.000");
                        textIdischargePhaseA_Q_CH1.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        // In explicit-factor mode the typed factors are used and the reference
                        // readings above are ignored. Text that is not a number ends the handler
                        // before service mode is entered, so nothing has been written yet.
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseA_K_CH1.Text);
                            Q = Convert.ToSingle(textIdischargePhaseA_Q_CH1.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Same computation as case 0, filling the second charger's K and Q boxes.
                case 1:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        textIdischargePhaseA_K_CH2.Text = K.ToString("0.000");
                        textIdischargePhaseA_Q_CH2.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseA_K_CH2.Text);
                            Q = Convert.ToSingle(textIdischargePhaseA_Q_CH2.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Third charger: same computation with the CH3 boxes.
                case 2:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        textIdischargePhaseA_K_CH3.Text = K.ToString("0.000");
                        textIdischargePhaseA_Q_CH3.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseA_K_CH3.Text);
                            Q = Convert.ToSingle(textIdischargePhaseA_Q_CH3.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Any other index computes nothing and fills no box; the write below still runs
                // and its group byte filter compares against that same index.
                default:



                    break;
            }

            #endregion

            #region "Save all parameters for CHARGER"

            // One event record is passed by reference to every write call and then handed to
            // IsBlocking_Check_Errors to decide whether to stop.
            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct();

            // Set by a blocking error in any of the first three loops; each later loop tests it in
            // its condition and then runs no iteration at all.
            bool WriteAborted = false;

            // The bar's maximum is the total entry count of all four lists, because every loop
            // advances it once per entry, written or passed over by the filter. Example: lists of
            // 40, 40, 3 and 2 entries give a maximum of 85.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            // The unit, addressed by the bus address and serial number of the selected unit row,
            // enters service mode before the first write; it is switched back after the last loop,
            // also when a loop stopped early.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Only entries with index 7824 owned by a charger node whose group byte equals the
                // selected charger index are written. Entries of the other chargers and of other
                // nodes are passed over but still counted on the progress bar.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7824 &&
                   (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                   (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                    // A blocking error marks the write aborted and leaves this loop; service mode
                    // is still left further down.
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        WriteAborted = true;
                        break;
                    }
                }

                // Advanced for every entry, including those the filter skips, so the bar reaches
                // its maximum only when no loop stops early; DoEvents lets the wait panel repaint.
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Offset factor parameters

            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7825 &&
                   (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                   (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false,
                        RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                    {
                        WriteAborted = true;
                        break;
                    }
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Storage current list: every entry is written, with no index or charger filter.
            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID))
                {
                    WriteAborted = true;
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Storage power list, the last loop: a blocking error only breaks out, as no later
            // loop would test WriteAborted.
            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID))
                {
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Service mode ends here on every path that reaches the write loops, aborted or not.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();

            #endregion

            #region "Refresh parameters and restart monitoring"

            // Runs after service mode is left and before the timer restarts, while no refresh
            // thread is running.
            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();

            // The bar runs only in computed mode; with explicit factors the timer still starts but
            // the bar stays stopped, as on the early exit.
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }

            #endregion

            // The main form is re-enabled on this path and on the early exit for a non-numeric
            // entry. Any other exception thrown earlier in the method would leave it disabled.
            MainForm.Enabled = true;

            return;
        }

        #endregion

        #region "iDISCHARGE ph.B SET BUTTON CLICK - NEW PARAMETERS"

        /// <summary>
        /// Phase B counterpart of the phase A handler, with the same computation and write order
        /// but parameters 7826 and 7827 and the phase B boxes. Here the four reference texts are
        /// converted with Convert.ToSingle in a try block, and a bad entry goes through
        /// ResumeAfterInvalidInput instead of the inline early exit.
        /// </summary>
        private void butIdischargePhaseB_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            #region "Wait for refresh measure thread to terminate and stop monitoring"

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
            catch
            {
            }


            timerCalibrationMonitoring.Stop();

            MonitoringBar.Stop();

            #endregion

            #region "Evaluate and set temporary calibration parameters"

            textIChargeMax.Text = textIChargeMax_DEF.Text;

            textIDischargeMax.Text = textIDischargeMax_DEF.Text;

            textBatteryDefaultPowerCharge.Text = textBatteryDefaultPowerCharge_DEF.Text;

            textBatteryDefaultPowerDischarge.Text = textBatteryDefaultPowerDischarge_DEF.Text;

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            // Any one text that does not convert ends the handler here, before service mode is
            // entered, with nothing written.
            try
            {
                ReadMinVal = Convert.ToSingle(textIdischargePhaseB_ReadMinVal.Text);

                ReadMaxVal = Convert.ToSingle(textIdischargePhaseB_ReadMaxVal.Text);

                MeasMinVal = Convert.ToSingle(textIdischargePhaseB_MeasMinVal.Text);

                MeasMaxVal = Convert.ToSingle(textIdischargePhaseB_MeasMaxVal.Text);
            }
            catch (Exception ex)
            {
                ResumeAfterInvalidInput(ex);
                return;
            }

            float K;

            float Q;

            switch (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text])
            {
                case 0:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        // Example: read 2.0 and 20.0, measured 2.5 and 20.5 gives K = 18 / 18 = 1
                        // and Q = 20.5 / 1 - 20.0 = 0.5, so a reading of 2.0 maps to 1 x (2.0 +
                        // 0.5) = 2.5.
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        // Equal measured MIN and MAX give K = 0; Q then stays 0 and both boxes
                        // show 0.000.
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        textIdischargePhaseB_K_CH1.Text = K.ToString("0.000");
                        textIdischargePhaseB_Q_CH1.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseB_K_CH1.Text);
                            Q = Convert.ToSingle(textIdischargePhaseB_Q_CH1.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Second charger, CH2 boxes, same formulas.
                case 1:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        textIdischargePhaseB_K_CH2.Text = K.ToString("0.000");
                        textIdischargePhaseB_Q_CH2.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseB_K_CH2.Text);
                            Q = Convert.ToSingle(textIdischargePhaseB_Q_CH2.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Third charger, CH3 boxes, same formulas.
                case 2:

                    if (!checkUseExplicitFactors.Checked)
                    {
                        K = 1;
                        if (ReadMaxVal != ReadMinVal)
                        {
                            K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                        }

                        Q = 0;
                        if (K != 0)
                        {
                            Q = (MeasMaxVal / K) - ReadMaxVal;
                        }

                        textIdischargePhaseB_K_CH3.Text = K.ToString("0.000");
                        textIdischargePhaseB_Q_CH3.Text = Q.ToString("0.000");

                    }

                    else
                    {
                        try
                        {
                            K = Convert.ToSingle(textIdischargePhaseB_K_CH3.Text);
                            Q = Convert.ToSingle(textIdischargePhaseB_Q_CH3.Text);
                        }
                        catch (Exception ex)
                        {
                            ResumeAfterInvalidInput(ex);
                            return;
                        }
                    }

                    break;

                // Other indexes fill no box; the write below still runs.
                default:
                    break;
            }

            #endregion

            #region "Save all parameters for CHARGER"

            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct();

            bool WriteAborted = false;

            // Same progress maximum as phase A: one step per entry of the four lists.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count + PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                // Phase B gain parameter 7826 of the selected charger only; other entries just
                // advance the bar.
                if (PARS_LIST_GUI.Parameter_GUI_List[i]._ID.Index == 7826 &&
                   (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                   (PARS_LIST_GUI.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[i]._ID))
                    {
                        WriteAborted = true;
                        break;
                    }
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Offset factor parameters

            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                // Phase B offset parameter 7827 of the selected charger only.
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID.Index == 7827 &&
                   (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._Node_ID == Node_ID.POW_Charger) &&
                   (PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID._Owner._GroupByte == ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]))
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false,
                        RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                    {
                        WriteAborted = true;
                        break;
                    }
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Whole storage current list, skipped once a blocking error has set WriteAborted.
            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_STORAGE_I.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_STORAGE_I.Parameter_GUI_List[i]._ID))
                {
                    WriteAborted = true;
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List.Count; i++)
            {
                PARS_LIST_GUI_STORAGE_P_SUP.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                // Last loop, so a blocking error just breaks out.
                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_STORAGE_P_SUP.Parameter_GUI_List[i]._ID))
                {
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Leaves service mode also after an aborted write.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();

            #endregion

            #region "Refresh parameters and restart monitoring"

            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();

            // The bar restarts only when the factors were computed, not typed.
            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }

            #endregion

            MainForm.Enabled = true;

            return;

        }

        #endregion

        /// <summary>
        /// Pressing Enter in the diode voltage drop box normalises its text: the value is clamped
        /// to 0 to 10 and shown with three decimals, and text that does not convert becomes 0.000.
        /// Examples: 12.3 gives 10.000, -1 gives 0.000, 2.34567 gives 2.346. Other keys are left
        /// alone.
        /// </summary>
        private void textDiodeVoltageDrop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    float Vf = Convert.ToSingle(textDiodeVoltageDrop.Text);

                    if (Vf < 0)
                    {
                        textDiodeVoltageDrop.Text = "0.000";
                    }
                    else if (Vf > 10)
                    {
                        textDiodeVoltageDrop.Text = "10.000";
                    }
                    else
                    {
                        textDiodeVoltageDrop.Text = Vf.ToString("0.000");
                    }
                }
                catch
                {
                    textDiodeVoltageDrop.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Same normalisation when focus leaves the box, so once the box has been left it holds a
        /// number from 0 to 10 for the bulk redundant Set button to convert.
        /// </summary>
        private void textDiodeVoltageDrop_Leave(object sender, EventArgs e)
        {
            try
            {
                float Vf = Convert.ToSingle(textDiodeVoltageDrop.Text);

                if (Vf < 0)
                {
                    textDiodeVoltageDrop.Text = "0.000";
                }
                else if (Vf > 10)
                {
                    textDiodeVoltageDrop.Text = "10.000";
                }
                else
                {
                    textDiodeVoltageDrop.Text = Vf.ToString("0.000");
                }
            }
            catch
            {
                textDiodeVoltageDrop.Text = "0.000";
            }
        }

        #region "SET ALL PARAMETERS BUTTON CLICK"

        /// <summary>
        /// Writes every entry of the main and offset parameter lists, with no index or owner
        /// filter; no K or Q is computed here, and nothing is parsed before the write.
        /// </summary>
        private void butSetAll_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            #region "Wait for refresh measure thread to terminate and stop monitoring"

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
            catch
            {
            }


            timerCalibrationMonitoring.Stop();

            MonitoringBar.Stop();

            #endregion

            #region "Save all parameters"

            Parameters_GUI.EVENT_Struct Event = new Parameters_GUI.EVENT_Struct();

            bool WriteAborted = false;

            // The progress maximum counts only the two lists this handler writes.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();

            // Unlike the discharge handlers, the writes sit in a try block, so an exception thrown
            // during them still lets the handler reach the lines that re-enable the main form.
            try
            {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int j = 0; j < PARS_LIST_GUI.Parameter_GUI_List.Count; j++)
            {
                PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI.Parameter_GUI_List[j], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                // A blocking error stops the main list and, through WriteAborted, keeps the offset
                // list from running.
                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI.Parameter_GUI_List[j]._ID))
                {
                    WriteAborted = true;
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }

            // Offset factor parameters

            for (int i = 0; !WriteAborted && i < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; i++)
            {
                // Offset list, reached only when the main list finished without a blocking error.
                PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[i], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);

                if (IsBlocking_Check_Errors(Event, PARS_LIST_GUI_Q.Parameter_GUI_List[i]._ID))
                {
                    // Last loop, so the break needs no flag.
                    break;
                }

                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            }
            catch (Exception ex)
            {
                // A box that does not convert ends the writing. The error is shown, and service
                // mode is still left below.
                WaitForm.Hide();
                MessageBox.Show(ex.Message, TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Reached after a normal end, an aborted loop or a caught exception alike.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            WaitForm.Hide();

            #endregion

            #region "Refresh parameters and restart monitoring"

            // Settings are reread and monitoring restarted on every path, including after a caught
            // exception.
            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();

            if (!checkUseExplicitFactors.Checked)
            {
                MonitoringBar.Start();
            }

            #endregion

            MainForm.Enabled = true;

            return;
        }

        #endregion

        /// <summary>
        /// Shows the reference box of the channel picked in the combo and labels it with the
        /// one-based channel number: index 2 shows textVinRef_CH3 and the label Ch. 3. Nothing
        /// happens while no item is selected.
        /// </summary>
        private void comboBoxManualVinEnableInputChannel_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBoxManualVinEnableInputChannel.SelectedItem != null)
            {
                DisplayVinRefTextBoxes(comboBoxManualVinEnableInputChannel.SelectedIndex);

                labelVinRef.Text = "Ch. " + (comboBoxManualVinEnableInputChannel.SelectedIndex + 1).ToString();
            }
        }

        /// <summary>
        /// Hides all eight reference boxes, then shows the one for ChannelIndex 0 to 7; any other
        /// index leaves all of them hidden.
        /// </summary>
        private void DisplayVinRefTextBoxes(int ChannelIndex)
        {
            textVinRef_CH1.Visible = false;

            textVinRef_CH2.Visible = false;

            textVinRef_CH3.Visible = false;

            textVinRef_CH4.Visible = false;

            textVinRef_CH5.Visible = false;

            textVinRef_CH6.Visible = false;

            textVinRef_CH7.Visible = false;

            textVinRef_CH8.Visible = false;

            switch (ChannelIndex)
            {
                case 0:
                    textVinRef_CH1.Visible = true;
                    break;

                case 1:
                    textVinRef_CH2.Visible = true;
                    break;

                case 2:
                    textVinRef_CH3.Visible = true;
                    break;

                case 3:
                    textVinRef_CH4.Visible = true;
                    break;

                case 4:
                    textVinRef_CH5.Visible = true;
                    break;

                case 5:
                    textVinRef_CH6.Visible = true;
                    break;

                case 6:
                    textVinRef_CH7.Visible = true;
                    break;

                case 7:
                    textVinRef_CH8.Visible = true;
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the manual Vin enable check boxes from the MPPT configuration register given as a
        /// decimal string. A set bit n unchecks the box of channel n + 1 and a clear bit checks it;
        /// only the unit's first InputChannels channels are touched, at most eight. Example: "5"
        /// (binary 101) with three channels unchecks Ch1 and Ch3 and checks Ch2.
        /// </summary>
        private void SetManualVinEnableCheckBoxesFromValue(string MPPTConfRegValueString)
        {
            uint ConfRegValue = 0;

            uint mask = 1;

            try
            {
                // Text that does not convert to a uint is ignored and the register counts as 0, so
                // every handled channel box ends up checked.
                ConfRegValue = Convert.ToUInt32(MPPTConfRegValueString);
            }
            catch
            {
            }

            // The channel count is read from the unit row on each pass; for counts above eight the
            // default case changes nothing while the mask keeps shifting.
            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                switch (i)
                {
                    case 0:
                        // mask is 1 shifted left by i, so each case compares against its own bit:
                        // 0x01 for channel 1 up to 0x80 for channel 8.
                        if ((ConfRegValue & mask) == 0x01)
                        {
                            checkManualVinEnableCh1.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh1.Checked = true;
                        }
                        break;

                    case 1:
                        if ((ConfRegValue & mask) == 0x02)
                        {
                            checkManualVinEnableCh2.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh2.Checked = true;
                        }
                        break;

                    case 2:
                        if ((ConfRegValue & mask) == 0x04)
                        {
                            checkManualVinEnableCh3.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh3.Checked = true;
                        }
                        break;

                    case 3:
                        if ((ConfRegValue & mask) == 0x08)
                        {
                            checkManualVinEnableCh4.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh4.Checked = true;
                        }
                        break;

                    case 4:
                        if ((ConfRegValue & mask) == 0x10)
                        {
                            checkManualVinEnableCh5.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh5.Checked = true;
                        }
                        break;

                    case 5:
                        if ((ConfRegValue & mask) == 0x20)
                        {
                            checkManualVinEnableCh6.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh6.Checked = true;
                        }
                        break;

                    case 6:
                        if ((ConfRegValue & mask) == 0x40)
                        {
                            checkManualVinEnableCh7.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh7.Checked = true;
                        }
                        break;

                    case 7:
                        if ((ConfRegValue & mask) == 0x80)
                        {
                            checkManualVinEnableCh8.Checked = false;
                        }
                        else
                        {
                            checkManualVinEnableCh8.Checked = true;
                        }
                        break;
                    default:
                        break;
                }

                // Moves on to the next channel's bit.
                mask <<= 1;
            }
        }

        /// <summary>
        /// Inverse of SetManualVinEnableCheckBoxesFromValue: starts from the register value passed
        /// in and, for each of the unit's channels up to eight, sets the channel's bit when its box
        /// is unchecked and clears it when checked. Bits above the channel count keep their value.
        /// Example: "256" with two channels, Ch1 unchecked and Ch2 checked, gives 256 | 1 = "257".
        /// </summary>
        private string GetValueFromManualVinEnableCheckBoxes(string MPPTConfRegValueString)
        {
            uint ConfRegValue = 0;

            uint mask = 1;

            try
            {
                // An unconvertible register text starts from 0, so only channel bits can end up
                // set.
                ConfRegValue = Convert.ToUInt32(MPPTConfRegValueString);
            }
            catch
            {
            }

            for (int i = 0; i < Convert.ToInt32(UnitSelection.UnitRow["InputChannels"]); i++)
            {
                switch (i)
                {
                    case 0:

                        if (!checkManualVinEnableCh1.Checked)
                        {
                            // Unchecked means the bit is set, the same reading
                            // SetManualVinEnableCheckBoxesFromValue uses.
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 1:

                        if (!checkManualVinEnableCh2.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 2:

                        if (!checkManualVinEnableCh3.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 3:

                        if (!checkManualVinEnableCh4.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 4:

                        if (!checkManualVinEnableCh5.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 5:

                        if (!checkManualVinEnableCh6.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 6:

                        if (!checkManualVinEnableCh7.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;

                    case 7:

                        if (!checkManualVinEnableCh8.Checked)
                        {
                            ConfRegValue |= mask;
                        }
                        else
                        {
                            ConfRegValue &= ~mask;
                        }
                        break;
                    default:
                        break;
                }

                mask <<= 1;
            }

            // Returned as plain decimal digits, the form the register box is parsed from.
            return ConfRegValue.ToString();
        }

        /// <summary>
        /// Pressing Enter in the storage current set point box clamps its value to 0 to 7 with
        /// three decimals; unconvertible text becomes 0.000. Example: 7.25 gives 7.000, 3.14159
        /// gives 3.142.
        /// </summary>
        private void textCalibrationStorageCurrentSetPoint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    float Ctrl = Convert.ToSingle(textCalibrationStorageCurrentSetPoint.Text);

                    if (Ctrl < 0)
                    {
                        textCalibrationStorageCurrentSetPoint.Text = "0.000";
                    }
                    else if (Ctrl > 7)
                    {
                        textCalibrationStorageCurrentSetPoint.Text = "7.000";
                    }
                    else
                    {
                        textCalibrationStorageCurrentSetPoint.Text = Ctrl.ToString("0.000");
                    }
                }
                catch
                {
                    textCalibrationStorageCurrentSetPoint.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Same clamping to 0 to 7 when focus leaves the set point box.
        /// </summary>
        private void textCalibrationStorageCurrentSetPoint_Leave(object sender, EventArgs e)
        {
            try
            {
                float Ctrl = Convert.ToSingle(textCalibrationStorageCurrentSetPoint.Text);

                if (Ctrl < 0)
                {
                    textCalibrationStorageCurrentSetPoint.Text = "0.000";
                }
                else if (Ctrl > 7)
                {
                    textCalibrationStorageCurrentSetPoint.Text = "7.000";
                }
                else
                {
                    textCalibrationStorageCurrentSetPoint.Text = Ctrl.ToString("0.000");
                }
            }
            catch
            {
                textCalibrationStorageCurrentSetPoint.Text = "0.000";
            }
        }

        /// <summary>
        /// Pressing Enter in the storage get delay box clamps it to 0 to 10 with three decimals.
        /// Unlike the other boxes here, unconvertible text becomes 1.000 rather than 0.000.
        /// </summary>
        private void textStorageGetDelay_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    float Ctrl = Convert.ToSingle(textStorageGetDelay.Text);

                    if (Ctrl < 0)
                    {
                        textStorageGetDelay.Text = "0.000";
                    }
                    else if (Ctrl > 10)
                    {
                        textStorageGetDelay.Text = "10.000";
                    }
                    else
                    {
                        textStorageGetDelay.Text = Ctrl.ToString("0.000");
                    }
                }
                catch
                {
                    textStorageGetDelay.Text = "1.000";
                }
            }
        }

        /// <summary>
        /// Same rule on leaving the box, including the 1.000 fallback for unconvertible text.
        /// </summary>
        private void textStorageGetDelay_Leave(object sender, EventArgs e)
        {
            try
            {
                float Ctrl = Convert.ToSingle(textStorageGetDelay.Text);

                if (Ctrl < 0)
                {
                    textStorageGetDelay.Text = "0.000";
                }
                else if (Ctrl > 10)
                {
                    textStorageGetDelay.Text = "10.000";
                }
                else
                {
                    textStorageGetDelay.Text = Ctrl.ToString("0.000");
                }
            }
            catch
            {
                textStorageGetDelay.Text = "1.000";
            }
        }

        #region "Storage charger index selection changed"

        private void comboBoxCalibrationStorageChargerIndex_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (groupCalibrationStorage.Enabled)
            {
                // ChargerListDict turns the combo text into the zero-based index that the
                // discharge Set handlers also use for their group byte filter.
                DisplayStorageCalibrationTextBoxes(ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text]);

                labelVbattBatterySide.Text = "Vbatt batt. side Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [V]";

                labelVbattChargerSide.Text = "Vbatt Ch. side Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [V]";

                labelVbulkCharger.Text = "V-BULK Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [V]";

                labelIchargePhaseA.Text = "I charge ph.A Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [A]";

                labelIchargePhaseB.Text = "I charge ph.B Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [A]";

                labelIdischargePhaseA.Text = "I discharge ph.A Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [A]";

                labelIdischargePhaseB.Text = "I discharge ph.B Ch." + (ChargerListDict[comboBoxCalibrationStorageChargerIndex.Text] + 1).ToString() + " [A]";
            }
        }

        #endregion

        /// <summary>
        /// Each Get button hands GetCalibrationPoint the same MIN radio button together with its
        /// own measure's actual-value box and its MIN and MAX read boxes.
        /// </summary>
        private void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_IN_1_ActualVal, textI_IN_1_ReadMinVal, textI_IN_1_ReadMaxVal);
        }

        private void butGet_I_IN_2_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_IN_2_ActualVal, textI_IN_2_ReadMinVal, textI_IN_2_ReadMaxVal);
        }

        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textI_OUT_ActualVal, textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal);
        }

        private void butGet_VPH1N_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textVPH1N_ActualVal, textV_PH1N_ReadMinVal, textV_PH1N_ReadMaxVal);
        }

        private void butGet_VPH2N_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textVPH2N_ActualVal, textV_PH2N_ReadMinVal, textV_PH2N_ReadMaxVal);
        }

        private void butGet_V_BACKUP_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BACKUP_ActualVal, textV_BACKUP_ReadMinVal, textV_BACKUP_ReadMaxVal);
        }

        private void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BULK_ActualVal, textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal);
        }

        private void butGet_V_BULK_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_BULK_redundant_ActualVal, textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_ReadMaxVal);
        }

        private void butGet_V_FF_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_FF_ActualVal, textV_FF_ReadMinVal, textV_FF_ReadMaxVal);
        }

        private void butGet_V_IN_1_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_1_ActualVal, textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal);
        }

        private void butGet_V_IN_1_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_1_redundant_ActualVal, textV_IN_1_redundant_ReadMinVal, textV_IN_1_redundant_ReadMaxVal);
        }

        private void butGet_V_IN_2_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_2_ActualVal, textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal);
        }

        private void butGet_V_IN_2_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_IN_2_redundant_ActualVal, textV_IN_2_redundant_ReadMinVal, textV_IN_2_redundant_ReadMaxVal);
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_OUT_ActualVal, textV_OUT_ReadMinVal, textV_OUT_ReadMaxVal);
        }

        private void butGet_V_OUT_redundant_Click(object sender, EventArgs e)
        {
            GetCalibrationPoint(radioCalibrationMIN, textV_OUT_redundant_ActualVal, textV_OUT_redundant_ReadMinVal, textV_OUT_redundant_ReadMaxVal);
        }

        /// <summary>
        /// Passes the MIN radio state and, for every measure, four boxes in the order read MIN,
        /// measured MIN, read MAX, measured MAX to ShowCalibrationPoint. The arguments are
        /// positional, so a measure added here has to keep that order.
        /// </summary>
        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            ShowCalibrationPoint(radioCalibrationMIN.Checked,
                textI_IN_1_ReadMinVal, textI_IN_1_MeasMinVal, textI_IN_1_ReadMaxVal, textI_IN_1_MeasMaxVal,
                textI_IN_2_ReadMinVal, textI_IN_2_MeasMinVal, textI_IN_2_ReadMaxVal, textI_IN_2_MeasMaxVal,
                textI_OUT_ReadMinVal, textI_OUT_MeasMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMaxVal,
                textIchargePhaseA_ReadMinVal, textIchargePhaseA_MeasMinVal, textIchargePhaseA_ReadMaxVal, textIchargePhaseA_MeasMaxVal,
                textIchargePhaseB_ReadMinVal, textIchargePhaseB_MeasMinVal, textIchargePhaseB_ReadMaxVal, textIchargePhaseB_MeasMaxVal,
                textIdischargePhaseA_ReadMinVal, textIdischargePhaseA_MeasMinVal, textIdischargePhaseA_ReadMaxVal, textIdischargePhaseA_MeasMaxVal,
                textIdischargePhaseB_ReadMinVal, textIdischargePhaseB_MeasMinVal, textIdischargePhaseB_ReadMaxVal, textIdischargePhaseB_MeasMaxVal,
                textV_BACKUP_ReadMinVal, textV_BACKUP_MeasMinVal, textV_BACKUP_ReadMaxVal, textV_BACKUP_MeasMaxVal,
                textV_BULK_ReadMinVal, textV_BULK_MeasMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMaxVal,
                textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_MeasMinVal, textV_BULK_redundant_ReadMaxVal, textV_BULK_redundant_MeasMaxVal,
                textV_FF_ReadMinVal, textV_FF_MeasMinVal, textV_FF_ReadMaxVal, textV_FF_MeasMaxVal,
                textV_IN_1_ReadMinVal, textV_IN_1_MeasMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMaxVal,
                textV_IN_1_redundant_ReadMinVal, textV_IN_1_redundant_MeasMinVal, textV_IN_1_redundant_ReadMaxVal, textV_IN_1_redundant_MeasMaxVal,
                textV_IN_2_ReadMinVal, textV_IN_2_MeasMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMaxVal,
                textV_IN_2_redundant_ReadMinVal, textV_IN_2_redundant_MeasMinVal, textV_IN_2_redundant_ReadMaxVal, textV_IN_2_redundant_MeasMaxVal,
                textV_OUT_ReadMinVal, textV_OUT_MeasMinVal, textV_OUT_ReadMaxVal, textV_OUT_MeasMaxVal,
                textV_OUT_redundant_ReadMinVal, textV_OUT_redundant_MeasMinVal, textV_OUT_redundant_ReadMaxVal, textV_OUT_redundant_MeasMaxVal,
                textV_PH1N_ReadMinVal, textV_PH1N_MeasMinVal, textV_PH1N_ReadMaxVal, textV_PH1N_MeasMaxVal,
                textV_PH2N_ReadMinVal, textV_PH2N_MeasMinVal, textV_PH2N_ReadMaxVal, textV_PH2N_MeasMaxVal,
                textVbattBatterySide_ReadMinVal, textVbattBatterySide_MeasMinVal, textVbattBatterySide_ReadMaxVal, textVbattBatterySide_MeasMaxVal,
                textVbattChargerSide_ReadMinVal, textVbattChargerSide_MeasMinVal, textVbattChargerSide_ReadMaxVal, textVbattChargerSide_MeasMaxVal,
                textVbulkCharger_ReadMinVal, textVbulkCharger_MeasMinVal, textVbulkCharger_ReadMaxVal, textVbulkCharger_MeasMaxVal);
        }

        /// <summary>
        /// Every write loop in this file calls this after each parameter and stops writing when it
        /// returns true.
        /// </summary>
        private bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID) { return Workspace_Calibration_1_PHASE_NewParameters.IsBlocking_Check_Errors(EVENTS, PAR_ID); }   // the same check as the single-phase screen

        // Single-point calibration of the backup voltage: K is the measured over the read MIN point
        // (1 for a zero reading), no offset. Every copy of the gain is written, whatever node owns it.
        private void butV_BACKUP_SET_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            // StopMonitoring re-enables the main form when it ends, so it is disabled again for
            // the computation and write.
            MainForm.Enabled = false;

            if (!checkUseExplicitFactors.Checked)
            {
                try
                {
                    float ReadMinVal = Convert.ToSingle(textV_BACKUP_ReadMinVal.Text);
                    // Single-point gain: measured MIN over read MIN, shown with three decimals.
                    // Example: read 200, measured 230 gives 1.150. A read of 0 gives 1.000, and a
                    // box that does not convert takes the invalid-input path before anything is
                    // written.
                    textV_BACKUP_K.Text = (ReadMinVal != 0 ? Convert.ToSingle(textV_BACKUP_MeasMinVal.Text) / ReadMinVal : 1).ToString("0.000");
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }
            // Only the main list is passed, as no offset is computed for this measure; null stands
            // where the reset handler passes its default values.
            WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI }, (l, Par) => Par._ID.Index == 7700, null);

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            // The bar restarts here even with explicit factors checked, unlike the discharge
            // handlers.
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        // The redundant measures are the booster's copies; the bulk one takes the diode voltage drop off.
        private void butV_BULK_redundant_SET_Click(object sender, EventArgs e)
        {
            // The drop is converted before SetCalibrationFactors runs; the box's Enter and Leave
            // handlers keep it a number from 0 to 10.
            SetCalibrationFactors(textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_ReadMaxVal, textV_BULK_redundant_MeasMinVal, textV_BULK_redundant_MeasMaxVal, textV_BULK_redundant_K, textV_BULK_redundant_Q, 7712, 7713, false, Convert.ToSingle(textDiodeVoltageDrop.Text));
        }

        private void butV_IN_1_redundant_SET_Click(object sender, EventArgs e)
        {
            // Same indexes 7720 and 7721 as the V_IN_1 button, but false selects the copies whose
            // owner is not the inverter node.
            SetCalibrationFactors(textV_IN_1_redundant_ReadMinVal, textV_IN_1_redundant_ReadMaxVal, textV_IN_1_redundant_MeasMinVal, textV_IN_1_redundant_MeasMaxVal, textV_IN_1_redundant_K, textV_IN_1_redundant_Q, 7720, 7721, false);
        }

        private void butV_IN_2_redundant_SET_Click(object sender, EventArgs e)
        {
            // Same pairing for input 2: indexes 7722 and 7723, non-inverter copies.
            SetCalibrationFactors(textV_IN_2_redundant_ReadMinVal, textV_IN_2_redundant_ReadMaxVal, textV_IN_2_redundant_MeasMinVal, textV_IN_2_redundant_MeasMaxVal, textV_IN_2_redundant_K, textV_IN_2_redundant_Q, 7722, 7723, false);
        }

        /// <summary>
        /// Brings monitoring to a halt: waits for the refresh thread, disables the timer and stops
        /// the bar. The main form is disabled during the wait and enabled again at the end, so
        /// callers that need it disabled set it again afterwards.
        /// </summary>
        public void StopMonitoring()
        {
            MainForm.Enabled = false;

            // Waits for the running measures refresh to end, then no tick can restart it.
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
            }
            catch { }

            timerCalibrationMonitoring.Enabled = false;
            MonitoringBar.Stop();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Loading the control refreshes whichever tab is selected and starts monitoring if that is
        /// the measures tab.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_NewParameters_Revo_Load(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Monitoring stops when focus leaves the workspace; it resumes through ActualPageRefresh
        /// or a Set handler.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_NewParameter_Leave(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        /// <summary>
        /// Also stops monitoring when the workspace is moved to another parent or removed; the tick
        /// checks Parent as well.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_NewParameter_ParentChanged(object sender, EventArgs e)
        {
            StopMonitoring();
        }

        private void timerCalibrationMonitoring_Tick(object sender, EventArgs e)
        {
            // No refresh while the workspace is not shown, and a new one only when the last has
            // finished.
            if (this.Parent == null || !IsCalRefreshDone)
                return;

            // A new thread per refresh; the handle is kept in the field that the Set handlers and
            // StopMonitoring wait on.
            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            // The refresh thread formats and parses numbers with en-US rules, a point as decimal
            // separator, whatever culture the UI thread uses.
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        /// <summary>
        /// Switching tabs stops monitoring and refreshes the newly selected page.
        /// </summary>
        public void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page and restarts the monitoring of
        // the measures page only.
        private void ActualPageRefresh()
        {
            StopMonitoring();
            // StopMonitoring has just re-enabled the form; it is disabled again for the page
            // refresh.
            MainForm.Enabled = false;

            // Only two tabs have a refresh here; on any other tab monitoring simply stays stopped.
            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            // The measures tab is the only one that restarts monitoring here.
            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        // Two-point calibration of one measure, as butI_IN_1_SET: K and Q are worked out from the
        // read and measured MIN/MAX points (or taken as typed when explicit factors are used),
        // then written to the unit parameters IndexK and IndexQ. InverterOwner true writes only
        // the copies the inverter DSP owns, false only the others (the booster's redundant
        // measures), null all.
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort IndexK, ushort IndexQ, bool? InverterOwner, float Drop = 0)
        {
            // StopMonitoring ends with the form enabled, so it is disabled again for the
            // computation and write.
            StopMonitoring();
            this.MainForm.Enabled = false;

            if (this.checkUseExplicitFactors.Checked == false)
            {
                try
                {
                    // Works on the given read, measured and K/Q boxes with the drop; a conversion
                    // error takes the invalid-input path and nothing is written.
                    ComputeCalibrationFactors(ReadMin, ReadMax, MeasMin, MeasMax, BoxK, BoxQ, Drop);
                }
                catch (Exception ex)
                {
                    ResumeAfterInvalidInput(ex);
                    return;
                }
            }

            // Position 0 pairs with PARS_LIST_GUI and position 1 with PARS_LIST_GUI_Q, so the gain
            // index is matched in the main list and the offset index in the offset list; the two
            // arrays must stay in the same order.
            ushort[] Indexes = { IndexK, IndexQ };
            // Owner filter: true keeps entries owned by the inverter node, false those owned by
            // any other node, null all. Example: InverterOwner false and an owner of POW_Charger
            // gives (false == false), so that entry is written.
            WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => Par._ID.Index == Indexes[l] &&
                (InverterOwner == null || (Par._ID._Owner._Node_ID == Aurora_GlobalSettings.Node_ID.POW_Inverter) == InverterOwner), null);

            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        private void butV_IN_1_SET_Click(object sender, EventArgs e)
        {
            // Inverter copy of input 1 voltage, 7720 and 7721; the redundant button writes the
            // other copies of the same indexes.
            SetCalibrationFactors(textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMinVal, textV_IN_1_MeasMaxVal, textV_IN_1_K, textV_IN_1_Q, 7720, 7721, true);
        }

        private void butV_IN_2_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMinVal, textV_IN_2_MeasMaxVal, textV_IN_2_K, textV_IN_2_Q, 7722, 7723, true);
        }

        private void butV_OUT_SET_Click(object sender, EventArgs e)
        {
            // Output voltage, parameters 7680 and 7681, inverter copies only.
            SetCalibrationFactors(textV_OUT_ReadMinVal, textV_OUT_ReadMaxVal, textV_OUT_MeasMinVal, textV_OUT_MeasMaxVal, textV_OUT_K, textV_OUT_Q, 7680, 7681, true);
        }

        private void butV_BULK_SET_Click(object sender, EventArgs e)
        {
            // Bulk voltage on the inverter side passes no drop, so Drop keeps its default 0 here.
            SetCalibrationFactors(textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMinVal, textV_BULK_MeasMaxVal, textV_BULK_K, textV_BULK_Q, 7712, 7713, true);
        }

        private void butI_OUT_SET_Click(object sender, EventArgs e)
        {
            // Output current passes null, so every copy of 7688 and 7689 is written, whatever node
            // owns it.
            SetCalibrationFactors(textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMinVal, textI_OUT_MeasMaxVal, textI_OUT_K, textI_OUT_Q, 7688, 7689, null);
        }

        // Writes the manual Vin settings: the MPPT configuration register (one enable bit per
        // channel, from the check boxes) and the channel references. With Save checked the stored
        // user values are written, otherwise only the run-time values, as on the core screen.
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            // Monitoring is neither stopped nor restarted here; ActualPageRefresh leaves it
            // stopped while the manual Vin tab is shown.
            MainForm.Enabled = false;

            // The register box is rebuilt from the check boxes before the write, keeping any bits
            // above the unit's channel count.
            textMPPTConfReg.Text = GetValueFromManualVinEnableCheckBoxes(textMPPTConfReg.Text);

            Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Struct = new Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            // One progress step per entry of the MPPT list.
            AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            for (int pars_index = 0; pars_index < PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; pars_index++)
            {
                // With Save checked each entry's user value is written; unchecked writes the
                // run-time value, passing the entry's owner node id as a byte.
                if (checkManualVin_Save.Checked == true)
                    PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                else
                    PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                // A blocking error ends the loop; service mode is still left below.
                if (IsBlocking_Check_Errors(Event_Struct, PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                    break;
                AuroraLog.WaitForm.SetProgressBar(AuroraLog.WaitForm.GetProgressBarValue() + 1);
                Application.DoEvents();
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();

            // Reloads the manual Vin page after the write, as ActualPageRefresh does for that tab.
            RefreshManualVinSettings();
            MainForm.Enabled = true;
        }

        // The designer wires these two buttons of the measures page; the code gives them no job.
        private void button1_Click(object sender, EventArgs e)
        {
        }

        private void button2_Click(object sender, EventArgs e)
        {
        }

        // Sets every calibration gain to 1 and every offset to 0 on the unit, as the old-protocol
        // screen does with its calibration table, then reads the factors back.
        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            // Same monitoring halt as the Set handlers, with the form disabled again afterwards.
            StopMonitoring();
            MainForm.Enabled = false;

            // Element 0 goes with the main list and element 1 with the offset list, matching the
            // list order below; both are formatted with the UI thread's culture, like the K and Q
            // boxes.
            string[] DefaultValues = { (1.0f).ToString("0.000"), (0.0f).ToString("0.000") };
            // The filter takes every entry of both lists, whatever index or owner; the returned
            // flag decides whether the confirmation is shown.
            bool Done = WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => true, DefaultValues);

            RefreshCalibrationSettings();
            if (Done)
                MessageBox.Show(TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        // Shows the K and Q boxes of the selected charger (module index 0 to 2) only, as
        // DisplayVinRefTextBoxes does for the input channels.
        private void DisplayStorageCalibrationTextBoxes(int ChargerIndex)
        {
            // One row per charger, each holding the K and Q boxes of the seven storage measures in
            // the same measure order.
            TextBox[][] ChargerBoxes =
            {
                new TextBox[] { textVbattBatterySide_K_CH1, textVbattBatterySide_Q_CH1, textVbattChargerSide_K_CH1, textVbattChargerSide_Q_CH1, textVbulkCharger_K_CH1, textVbulkCharger_Q_CH1, textIchargePhaseA_K_CH1, textIchargePhaseA_Q_CH1, textIchargePhaseB_K_CH1, textIchargePhaseB_Q_CH1, textIdischargePhaseA_K_CH1, textIdischargePhaseA_Q_CH1, textIdischargePhaseB_K_CH1, textIdischargePhaseB_Q_CH1 },
                new TextBox[] { textVbattBatterySide_K_CH2, textVbattBatterySide_Q_CH2, textVbattChargerSide_K_CH2, textVbattChargerSide_Q_CH2, textVbulkCharger_K_CH2, textVbulkCharger_Q_CH2, textIchargePhaseA_K_CH2, textIchargePhaseA_Q_CH2, textIchargePhaseB_K_CH2, textIchargePhaseB_Q_CH2, textIdischargePhaseA_K_CH2, textIdischargePhaseA_Q_CH2, textIdischargePhaseB_K_CH2, textIdischargePhaseB_Q_CH2 },
                new TextBox[] { textVbattBatterySide_K_CH3, textVbattBatterySide_Q_CH3, textVbattChargerSide_K_CH3, textVbattChargerSide_Q_CH3, textVbulkCharger_K_CH3, textVbulkCharger_Q_CH3, textIchargePhaseA_K_CH3, textIchargePhaseA_Q_CH3, textIchargePhaseB_K_CH3, textIchargePhaseB_Q_CH3, textIdischargePhaseA_K_CH3, textIdischargePhaseA_Q_CH3, textIdischargePhaseB_K_CH3, textIdischargePhaseB_Q_CH3 }
            };

            // A box is visible only in the row whose position equals ChargerIndex; an index
            // outside 0 to 2 hides all 42 boxes.
            for (int Charger = 0; Charger < ChargerBoxes.Length; Charger++)
                foreach (TextBox Box in ChargerBoxes[Charger])
                    Box.Visible = (Charger == ChargerIndex);
        }
    }
}

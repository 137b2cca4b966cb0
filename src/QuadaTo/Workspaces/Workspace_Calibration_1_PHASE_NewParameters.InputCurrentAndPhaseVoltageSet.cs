/*
 * Handlers for the calibration page's SET buttons for two current inputs and two phase-to-neutral
 * voltages, plus the diode voltage-drop box. Each SET handler follows one sequence: disable the
 * main form, wait for the measurement refresh thread to stop, pause the monitoring timer and bar,
 * then parse the typed values and either derive the K and Q factors or take them as typed. It then
 * puts the unit in service mode and writes the list entries with the matching fixed indexes,
 * advancing the wait panel's bar once per entry. Finally it leaves service mode, reloads the
 * settings and restarts monitoring. Early exits on bad input go through
 * ResumeCalibrationMonitoring, which undoes only the first two steps.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;

using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE_NewParameters : UserControl
    {

        #region Calibration

        /// <summary>
        /// Click handler for the first current input: derives or reads K and Q, then writes the
        /// entries with index 7728 in PARS_LIST_GUI and 7729 and 7737 in PARS_LIST_GUI_Q.
        /// </summary>
        private void butI_IN_1_SET_Click_1(object sender, EventArgs e)
        {
            // The form stays disabled for the whole handler, so the DoEvents calls below can
            // repaint without accepting clicks on the main form; every exit path sets it back to
            // enabled.
            this.MainForm.Enabled = false;

            try
            {
                // Busy-waits, pumping messages, until the refresh thread reports Stopped, so the
                // writes below do not overlap a refresh still running on it. A thread that was
                // never started reports Unstarted, not Stopped. Any exception raised while polling
                // is swallowed, and the handler carries on.
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    } 
            }
            catch { }

            // Stopped only after the thread has finished, so the timer cannot launch a new refresh
            // while parameters are being written.
            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            // Convert.ToSingle parses with the current culture. Text that is empty or not numeric
            // ends the handler here, after the timer, the bar and the main form are restarted.
            float minRead, maxRead, minMeas, maxMeas;
            try
            {
                minRead = Convert.ToSingle(this.textI_IN_1_ReadMinVal.Text);
                maxRead = Convert.ToSingle(this.textI_IN_1_ReadMaxVal.Text);

                minMeas = Convert.ToSingle(this.textI_IN_1_MeasMinVal.Text);
                maxMeas = Convert.ToSingle(this.textI_IN_1_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float k,q;
            // With the box unchecked, the factors are derived from the four read and measured
            // values. Checked, the K and Q boxes are parsed as typed, and text that does not parse
            // ends the handler the same way.
            if (this.checkUseExplicitFactors.Checked == false)
            {
                // Linear fit through both points. Example: read 0.5 to 4.5 and measured 0 to 20
                // give k = 20 / 4 = 5 and q = 20 / 5 - 4.5 = -0.5, so k * (read + q) maps 0.5 to 0
                // and 4.5 to 20. Equal read values keep k = 1, and q becomes maxMeas - maxRead.
                k = 1;
                if (maxRead != minRead)
                    k = (maxMeas - minMeas) / (maxRead - minRead);

                q = 0;
                // If the measured min and max are equal, k is 0 and q is left at 0 rather than
                // dividing by zero.
                if (k != 0)
                    q = (maxMeas / k) - maxRead;

                // The derived factors are shown rounded to three decimals, for example 5 becomes
                // "5.000".
                this.textI_IN_1_K.Text = k.ToString("0.000");
                this.textI_IN_1_Q.Text = q.ToString("0.000");
            }
            else
            {
                // Both boxes are parsed with the current culture. If K fails, Q is not parsed, and
                // the handler exits before service mode is entered.
                if (!float.TryParse(this.textI_IN_1_K.Text, out k) || !float.TryParse(this.textI_IN_1_Q.Text, out q))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            // One error record is shared by every write in both loops and checked after each call.
            Parameters_GUI.EVENT_Struct errorSetValue = new Parameters_GUI.EVENT_Struct();

            // The bar's maximum is the sum of both list counts, because each loop advances it once
            // per entry, whether or not that entry was written.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            System.Windows.Forms.Application.DoEvents();
            // Service mode is switched on only here, after all input checks. Every path from this
            // point reaches the label below, where it is switched off again.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int p = 0; p < PARS_LIST_GUI.Parameter_GUI_List.Count; p++)
            {
                // Every entry with this index is written, not just the first one found, since the
                // loop runs to the end of the list.
                if( PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7728)
                {
                    // A blocking error jumps straight to the exit label, which skips both the rest
                    // of this list and the whole Q list.
                    PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                        goto fineSetIN1;
                }

                if (PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7736)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                        goto fineSetIN1;
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }

            // Second pass over the Q list. Here a blocking error uses break, which lands on the
            // same exit label as the goto above.
            for (int p = 0; p < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; p++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID.Index == 7729)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID))
                        break;
                }

                if (PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID.Index == 7737)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID))
                        break;
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }

        // Reached after both loops finish or after a blocking error. The remaining steps undo the
        // setup in reverse: leave service mode, hide the wait panel, then reload and restart
        // monitoring.
        fineSetIN1:
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

            // Settings are reloaded before the timer restarts, so the next refresh reads the
            // values just written.
            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        /// <summary>
        /// Same sequence as the first input's handler, using the second input's text boxes and
        /// writing indexes 7730 and 7738 in PARS_LIST_GUI and 7731 and 7739 in PARS_LIST_GUI_Q.
        /// </summary>
        private void butI_IN_2_SET_Click_1(object sender, EventArgs e)
        {
            this.MainForm.Enabled = false;

            try
            {
                // Same wait for the refresh thread as in the first input's handler, with
                // exceptions swallowed.
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
            }
            catch { }

            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            float minRead, maxRead, minMeas, maxMeas;
            // Empty or non-numeric text in any of the four boxes restores monitoring and returns
            // before service mode is entered.
            try
            {
                minRead = Convert.ToSingle(this.textI_IN_2_ReadMinVal.Text);
                maxRead = Convert.ToSingle(this.textI_IN_2_ReadMaxVal.Text);

                minMeas = Convert.ToSingle(this.textI_IN_2_MeasMinVal.Text);
                maxMeas = Convert.ToSingle(this.textI_IN_2_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float k, q;
            // Same formulas as the first input. For example, read 1 to 3 and measured 10 to 30
            // give k = 10 and q = 30 / 10 - 3 = 0.
            if (this.checkUseExplicitFactors.Checked == false)
            {
                k = 1;
                if (maxRead != minRead)
                    k = (maxMeas - minMeas) / (maxRead - minRead);

                q = 0;
                if (k != 0)
                    q = (maxMeas / k) - maxRead;

                this.textI_IN_2_K.Text = k.ToString("0.000");
                this.textI_IN_2_Q.Text = q.ToString("0.000");
            }
            else
            {
                if (!float.TryParse(this.textI_IN_2_K.Text, out k) || !float.TryParse(this.textI_IN_2_Q.Text, out q))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            Parameters_GUI.EVENT_Struct errorSetValue = new Parameters_GUI.EVENT_Struct();

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count + PARS_LIST_GUI_Q.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            System.Windows.Forms.Application.DoEvents();
            // From here on, every path reaches fineSetIN2, where service mode is turned off.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int p = 0; p < PARS_LIST_GUI.Parameter_GUI_List.Count; p++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7730)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                        goto fineSetIN2;
                }

                if (PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7738)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                        goto fineSetIN2;
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }

            for (int p = 0; p < PARS_LIST_GUI_Q.Parameter_GUI_List.Count; p++)
            {
                if (PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID.Index == 7731)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID))
                        break;
                }

                if (PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID.Index == 7739)
                {
                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI_Q.Parameter_GUI_List[p]._ID))
                        break;
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }

        // Common exit for normal completion and blocking errors in either list.
        fineSetIN2:
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        /// <summary>
        /// Click handler for the phase 1 to neutral voltage. Unlike the current handlers, it uses a
        /// ratio instead of a fit and walks only PARS_LIST_GUI, writing index 7708.
        /// </summary>
        private void butV_PH1N_SET_Click(object sender, EventArgs e)
        {
            this.MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
            }
            catch { }

            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();


            // Parsing follows the current handlers: any unparseable box ends the handler through
            // ResumeCalibrationMonitoring.
            float minRead, maxRead, minMeas, maxMeas;
            try
            {
                minRead = Convert.ToSingle(this.textV_PH1N_ReadMinVal.Text);
                maxRead = Convert.ToSingle(this.textV_PH1N_ReadMaxVal.Text);

                minMeas = Convert.ToSingle(this.textV_PH1N_MeasMinVal.Text);
                maxMeas = Convert.ToSingle(this.textV_PH1N_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float k, q;
            if (this.checkUseExplicitFactors.Checked == false)
            {
                k = 1;
                // The factor is the ratio of the min pair only. For example, read 200 and measured
                // 230 give k = 1.15, shown as "1.150". A read of 0 leaves k at 1, and the Q box is
                // not updated on this path.
                if (minRead != 0)
                    k = minMeas / minRead;
                this.textV_PH1N_K.Text = k.ToString("0.000");
            }
            else
            {
                // Even in explicit mode, the handler exits unless the Q box also parses.
                if (!float.TryParse(this.textV_PH1N_K.Text, out k) || !float.TryParse(this.textV_PH1N_Q.Text, out q))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            Parameters_GUI.EVENT_Struct errorSetValue = new Parameters_GUI.EVENT_Struct();

            // Only one list is walked here, so the bar's maximum is that list's count alone.
            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            System.Windows.Forms.Application.DoEvents();
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int p = 0; p < PARS_LIST_GUI.Parameter_GUI_List.Count; p++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7708)
                {
                    // Entries with this index whose owner node is POW_Safety or POW_Supervisor are
                    // skipped. The bar still advances for them.
                    if ( (PARS_LIST_GUI.Parameter_GUI_List[p]._ID._Owner._Node_ID != Node_ID.POW_Safety) &&
                         (PARS_LIST_GUI.Parameter_GUI_List[p]._ID._Owner._Node_ID != Node_ID.POW_Supervisor) )
                    {
                        PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                            goto fineSetV1n;
                    }
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }

        // Reached on normal completion or on a blocking error. Leaves service mode before hiding
        // the panel and restarting monitoring.
        fineSetV1n:
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        /// <summary>
        /// Same as the phase 1 handler, using the phase 2 boxes and writing index 7710, with the
        /// same two owner nodes excluded.
        /// </summary>
        private void butV_PH2N_SET_Click(object sender, EventArgs e)
        {
            this.MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
            }
            catch { }

            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            float minRead, maxRead, minMeas, maxMeas;
            try
            {
                minRead = Convert.ToSingle(this.textV_PH2N_ReadMinVal.Text);
                maxRead = Convert.ToSingle(this.textV_PH2N_ReadMaxVal.Text);

                minMeas = Convert.ToSingle(this.textV_PH2N_MeasMinVal.Text);
                maxMeas = Convert.ToSingle(this.textV_PH2N_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            float k, q;
            if (this.checkUseExplicitFactors.Checked == false)
            {
                k = 1;
                // Example: read 400 and measured 396 give k = 0.99, shown as "0.990".
                if (minRead != 0)
                    k = minMeas / minRead;
                this.textV_PH2N_K.Text = k.ToString("0.000");
            }
            else
            {
                if (!float.TryParse(this.textV_PH2N_K.Text, out k) || !float.TryParse(this.textV_PH2N_Q.Text, out q))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            Parameters_GUI.EVENT_Struct errorSetValue = new Parameters_GUI.EVENT_Struct();

            WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            System.Windows.Forms.Application.DoEvents();
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            for (int p = 0; p < PARS_LIST_GUI.Parameter_GUI_List.Count; p++)
            {
                // Every matching entry is written in turn. Any owner other than the two excluded
                // nodes gets the write.
                if (PARS_LIST_GUI.Parameter_GUI_List[p]._ID.Index == 7710)
                {
                    if ((PARS_LIST_GUI.Parameter_GUI_List[p]._ID._Owner._Node_ID != Node_ID.POW_Safety) &&
                         (PARS_LIST_GUI.Parameter_GUI_List[p]._ID._Owner._Node_ID != Node_ID.POW_Supervisor))
                    {
                        PARS_LIST_GUI.Set_UserValue_Single(ref errorSetValue, 0, PARS_LIST_GUI.Parameter_GUI_List[p], false, Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(errorSetValue, PARS_LIST_GUI.Parameter_GUI_List[p]._ID))
                            goto fineSetV2n;
                    }
                }

                // Aggiorna la barra di progressione
                WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                System.Windows.Forms.Application.DoEvents();
            }
        // Common exit for this handler. Every path that turned service mode on arrives here.
        fineSetV2n:
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();

            this.MainForm.Enabled = true;
        }

        #endregion

        #region Others

        /// <summary>
        /// On Enter, normalizes the diode drop box in place. Other keys pass through untouched, and
        /// the same rules run again when focus leaves the box.
        /// </summary>
        private void textDiodeVoltageDrop_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    float val = Convert.ToSingle(textDiodeVoltageDrop.Text);
                    // Clamped to 0 to 10 and shown with three decimals: "12" becomes "10.000",
                    // "-1" becomes "0.000" and "3.14159" becomes "3.142". Text that does not parse
                    // becomes "0.000".
                    if (val < 0)
                        textDiodeVoltageDrop.Text = "0.000";
                    else if (val > 10)
                        textDiodeVoltageDrop.Text = "10.000";
                    else
                        textDiodeVoltageDrop.Text = val.ToString("0.000");
                }
                catch
                {
                    textDiodeVoltageDrop.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Applies the same clamp and format as the Enter key, so the box holds a value between
        /// 0.000 and 10.000 once focus moves away.
        /// </summary>
        private void textDiodeVoltageDrop_Leave(object sender, EventArgs e)
        {
            try
            {
                float val = Convert.ToSingle(textDiodeVoltageDrop.Text);
                if (val < 0)
                    textDiodeVoltageDrop.Text = "0.000";
                else if (val > 10)
                    textDiodeVoltageDrop.Text = "10.000";
                else
                    textDiodeVoltageDrop.Text = val.ToString("0.000");
            }
            catch
            {
                textDiodeVoltageDrop.Text = "0.000";
            }
        }

        /// <summary>
        /// Used only on exits taken before service mode and the wait panel are entered, so it
        /// restarts monitoring and re-enables the form without reloading settings.
        /// </summary>
        private void ResumeCalibrationMonitoring()
        {
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();
            this.MainForm.Enabled = true;
        }

        #endregion
    }
}

/*
 * Handles the SET buttons of a three-phase calibration workspace. Each handler pauses live
 * monitoring and derives a gain K and an offset Q from two read/measured point pairs typed into
 * its channel's text boxes, or takes K and Q as typed when checkUseExplicitFactors is ticked. It
 * then writes the parameter entries with its channel's index while the unit is switched into
 * service mode. All handlers follow one order: disable MainForm, wait for
 * RefreshCalibrationMeasures_Thread to stop, stop timerCalibrationMonitoring and MonitoringBar,
 * parse and compute, write, leave service mode, refresh settings, restart monitoring and re-enable
 * the form. ConvertCalibrationField does every parse. Because all parsing comes before the
 * service-mode call, a bad field ends a handler before the unit is touched. Voltage and bulk
 * handlers solve Q as an offset added before scaling, and current handlers solve it as an offset
 * added after scaling.
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using Microsoft.VisualBasic;
using System.Threading;

using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI;
using QuadaTo.UtilityClasses.LabelTranslation;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE_NewParameter_Core : UserControl
    {

        #region Events.

        /// <summary>
        /// Calibrates from the V_OUT_R text boxes and writes the entries whose _ID.Index is 0x1E00.
        /// The other voltage and current handlers repeat this sequence with their own boxes and
        /// index.
        /// </summary>
        private void butV_OUT_SET_Click(Object sender, EventArgs e)
        {
            // The form stays disabled for the whole operation because Application.DoEvents is
            // pumped below. Without this, clicks processed during those pumps could reach the
            // form's controls and start another calibration write in the middle of this one.
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                // When the thread field is null, the wait is skipped and the handler goes straight
                // to stopping the timer.
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    // Busy-polls until the thread reports Stopped, pumping messages each pass so
                    // the UI keeps painting. The handler moves on only once that thread has ended.
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }
            // Reached whether or not the wait threw, because the empty catch swallows any
            // exception from it. Monitoring stays paused from here through parsing, computing and
            // writing, until the matching Start calls at the end.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // The four values define a straight line through (Min_Read, Min_Meas) and (Max_Read,
            // Max_Meas). K is its slope and Q its offset.
            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            // Any of these four conversions can throw. ConvertCalibrationField then restarts the
            // timer and bar and re-enables MainForm before rethrowing, so the handler stops here
            // with the unit untouched.
            Min_Read = ConvertCalibrationField(textV_OUT_R_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_OUT_R_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_OUT_R_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_OUT_R_MeasMaxVal.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                // K falls back to 1 when both read values are equal, so the slope below never
                // divides by a zero denominator and cannot become infinite or NaN.
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    // Slope of the line. Example: reads 10 and 110 with measured 25 and 225 give K
                    // = 200 / 100 = 2.
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                // Q stays 0 when K is 0, which happens when both measured values are equal. The
                // guard keeps Max_Meas / K from producing infinity.
                Factor_Q = 0.0F;
                if ((Factor_K != 0))
                {
                    // Solves Max_Meas = K·(Max_Read + Q), so Q is added to the read value before
                    // scaling. With the numbers above, Q = 225 / 2 − 110 = 2.5. Then 2·(10 + 2.5)
                    // = 25 also reproduces the low point.
                    Factor_Q = (Max_Meas / Factor_K - Max_Read);
                }
                // Shows the derived factors rounded to three decimals in the current culture, so 2
                // becomes "2.000" and 2.5 becomes "2.500". These boxes are written before any
                // parameter write, so they show the new factors even if a write later fails.
                textV_OUT_R_K.Text = Factor_K.ToString("0.000");
                textV_OUT_R_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                // In explicit mode the typed K and Q are parsed but left as typed, not
                // reformatted. The four point fields were still parsed above, so an unparsable
                // point field aborts the handler even when explicit factors are used.
                Factor_K = ConvertCalibrationField(textV_OUT_R_K.Text);
                Factor_Q = ConvertCalibrationField(textV_OUT_R_Q.Text);
            }
            
            // One event record is shared by every write in the loop. Each Set_UserValue_Single
            // call receives it by ref, and IsBlocking_Check_Errors inspects it right after that
            // call.
            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            // UnitRow must hold a byte under Address and a string under SN, because these unboxing
            // casts throw on any other type, including DBNull. This happens after the wait panel
            // appears and before the first write.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // Pumps messages once so the wait panel can paint before the write loop starts.
            Application.DoEvents();
            // Scans the whole list, so every entry with the matching index is written, not only
            // the first.
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Entries with any other index are passed over untouched.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E00)
                {
                    // Writes the PARS_LIST_GUI entry, then the entry at the same position in
                    // PARS_LIST_GUI_Q. That second lookup depends on PARS_LIST_GUI_Q keeping its
                    // entries in the same order and being at least as long.
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    // A blocking error ends the whole scan, skipping the paired PARS_LIST_GUI_Q
                    // write and any later matches. The code after the loop still runs, so service
                    // mode is still left and monitoring restarted.
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            // Runs whether the loop completed or broke out early. It calls the service-mode switch
            // with false, mirroring the true call before the loop.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            // Monitoring is restarted only after the settings refresh. The form is re-enabled
            // last, so the user cannot act until every restart call has been made.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence as butV_OUT_SET_Click, using the V_OUT_S boxes and index 0x1E02.
        /// </summary>
        private void butV_OUT_S_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textV_OUT_S_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_OUT_S_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_OUT_S_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_OUT_S_MeasMaxVal.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                // With equal reads, for example both 50, K stays 1 and Q becomes Max_Meas − 50, a
                // pure offset with unit gain.
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                Factor_Q = 0.0F;
                // With equal measured values, for example 80 and 80 against reads 0 and 100, K
                // computes to 0 / 100 = 0 and Q stays at 0.
                if ((Factor_K != 0))
                {
                    Factor_Q = (Max_Meas / Factor_K - Max_Read);
                }
                textV_OUT_S_K.Text = Factor_K.ToString("0.000");
                textV_OUT_S_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textV_OUT_S_K.Text);
                Factor_Q = ConvertCalibrationField(textV_OUT_S_Q.Text);
            }
            
            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E02 are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E02)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence, using the V_OUT_T boxes and index 0x1E04.
        /// </summary>
        private void butV_OUT_T_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textV_OUT_T_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_OUT_T_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_OUT_T_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_OUT_T_MeasMaxVal.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    // A falling line gives a negative slope. Reads 0 and 100 against measured 100
                    // and 0 give K = −100 / 100 = −1.
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                Factor_Q = 0.0F;
                if ((Factor_K != 0))
                {
                    // With that falling line, Q = 0 / −1 − 100 = −100. Check: −1·(0 − 100) = 100
                    // and −1·(100 − 100) = 0, matching both points.
                    Factor_Q = (Max_Meas / Factor_K - Max_Read);
                }
                // A negative K is shown with the culture's minus sign, for example "-1.000".
                textV_OUT_T_K.Text = Factor_K.ToString("0.000");
                textV_OUT_T_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textV_OUT_T_K.Text);
                Factor_Q = ConvertCalibrationField(textV_OUT_T_Q.Text);
            }
            
            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E04 are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E04)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }
        
        /// <summary>
        /// Same sequence, using the I_OUT_R boxes and index 0x1E08. The current handlers differ
        /// only in how Q is solved, which also needs no K != 0 guard.
        /// </summary>
        private void butI_OUT_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textI_OUT_R_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textI_OUT_R_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textI_OUT_R_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textI_OUT_R_MeasMaxVal.Text);
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                // Here Q is added after scaling, solving Max_Meas = K·Max_Read + Q, so K = 0 needs
                // no guard. Example: reads 10 and 110 with measured 25 and 225 give K = 2 and Q =
                // 225 − 2·110 = 5. Then 2·10 + 5 = 25 matches the low point. The same inputs give
                // Q = 2.5 in the voltage handlers.
                Factor_Q = (Max_Meas - Factor_K * Max_Read);
                textI_OUT_R_K.Text = Factor_K.ToString("0.000");
                textI_OUT_R_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textI_OUT_R_K.Text);
                Factor_Q = ConvertCalibrationField(textI_OUT_R_Q.Text);
            }

            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E08 are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E08)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();

            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence, using the I_OUT_S boxes and index 0x1E0A.
        /// </summary>
        private void butI_OUT_S_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textI_OUT_S_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textI_OUT_S_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textI_OUT_S_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textI_OUT_S_MeasMaxVal.Text);
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                // With equal measured values, for example 40 and 40, K is 0 and Q becomes 40 −
                // 0·Max_Read = 40. Under the voltage formula, Q would stay 0 in that case.
                Factor_Q = (Max_Meas - Factor_K * Max_Read);
                textI_OUT_S_K.Text = Factor_K.ToString("0.000");
                textI_OUT_S_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textI_OUT_S_K.Text);
                Factor_Q = ConvertCalibrationField(textI_OUT_S_Q.Text);
            }

            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E0A are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E0A)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence, using the I_OUT_T boxes and index 0x1E0C.
        /// </summary>
        private void butI_OUT_T_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textI_OUT_T_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textI_OUT_T_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textI_OUT_T_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textI_OUT_T_MeasMaxVal.Text);
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                // With equal reads, for example both 50 with Max_Meas 60, K stays 1 and Q = 60 −
                // 50 = 10. With K = 1, both formulas agree.
                Factor_Q = (Max_Meas - Factor_K * Max_Read);
                textI_OUT_T_K.Text = Factor_K.ToString("0.000");
                textI_OUT_T_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textI_OUT_T_K.Text);
                Factor_Q = ConvertCalibrationField(textI_OUT_T_Q.Text);
            }

            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E0C are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E0C)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same sequence as the voltage output handlers, using the V_IN_1 boxes and index 0x1E28.
        /// </summary>
        private void butV_IN_1_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            
            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textV_IN_1_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_IN_1_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_IN_1_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_IN_1_MeasMaxVal.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    // A fractional slope is kept at full float precision for the Q calculation
                    // even though the box shows it rounded. Reads 0 and 3 against measured 0 and 1
                    // give K ≈ 0.3333, displayed as "0.333".
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                Factor_Q = 0.0F;
                if ((Factor_K != 0))
                {
                    Factor_Q = (Max_Meas / Factor_K - Max_Read);
                }
                textV_IN_1_K.Text = Factor_K.ToString("0.000");
                textV_IN_1_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textV_IN_1_K.Text);
                Factor_Q = ConvertCalibrationField(textV_IN_1_Q.Text);
            }
            
            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E28 are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E28)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence, using the V_IN_2 boxes and index 0x1E2A.
        /// </summary>
        private void butV_IN_2_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q;
            Min_Read = ConvertCalibrationField(textV_IN_2_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_IN_2_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_IN_2_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_IN_2_MeasMaxVal.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                Factor_Q = 0.0F;
                if ((Factor_K != 0))
                {
                    // Q is derived from the high point only. It reproduces the low point exactly
                    // only when the two points lie on the line K·(read + Q), which holds by
                    // construction since K came from both points.
                    Factor_Q = (Max_Meas / Factor_K - Max_Read);
                }
                textV_IN_2_K.Text = Factor_K.ToString("0.000");
                textV_IN_2_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textV_IN_2_K.Text);
                Factor_Q = ConvertCalibrationField(textV_IN_2_Q.Text);
            }
            
            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                // Only entries with index 0x1E2A are written for this channel.
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E2A)
                {
                    PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                        break;

                    PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                        break;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            
            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Same sequence, using the V_BULK boxes and index 0x1E10. It adds a diode voltage drop to
        /// the Q calculation and an owner filter to the write loop.
        /// </summary>
        private void butV_BULK_SET_Click(Object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Cancel Monitoring and Refreshing Threads.
            try
            {
                if (!(RefreshCalibrationMeasures_Thread == null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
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

            float Min_Read, Max_Read, Min_Meas, Max_Meas, Factor_K, Factor_Q, Diode_Vdrops;
            Min_Read = ConvertCalibrationField(textV_BULK_ReadMinVal.Text);
            Max_Read = ConvertCalibrationField(textV_BULK_ReadMaxVal.Text);
            Min_Meas = ConvertCalibrationField(textV_BULK_MeasMinVal.Text);
            Max_Meas = ConvertCalibrationField(textV_BULK_MeasMaxVal.Text);
            // The diode drop is parsed in both modes, so invalid text in textDiodeVoltageDrop
            // aborts this handler even when explicit factors are ticked.
            Diode_Vdrops = ConvertCalibrationField(textDiodeVoltageDrop.Text);
            // Calculate K and Q factors.
            if (checkUseExplicitFactors.Checked == false)
            {
                Factor_K = 1.0F;
                if ((Max_Read != Min_Read))
                {
                    // The diode drop plays no part in the slope. K comes from the raw measured
                    // points exactly as in the other voltage handlers.
                    Factor_K = (Max_Meas - Min_Meas) / (Max_Read - Min_Read);
                }
                Factor_Q = 0.0F;
                if ((Factor_K != 0))
                {
                    // The drop is subtracted from the high measured value before solving for Q.
                    // Example: K = 2, Max_Meas 225, drop 1.4 and Max_Read 110 give Q = 223.6 / 2 −
                    // 110 = 1.8, against 2.5 with no drop.
                    Factor_Q = ((Max_Meas - Diode_Vdrops) / Factor_K - Max_Read);
                }
                textV_BULK_K.Text = Factor_K.ToString("0.000");
                textV_BULK_Q.Text = Factor_Q.ToString("0.000");
            }
            else
            {
                Factor_K = ConvertCalibrationField(textV_BULK_K.Text);
                Factor_Q = ConvertCalibrationField(textV_BULK_Q.Text);
            }

            EVENT_Struct SetParameter_EVENT = new EVENT_Struct();

            // Loop for submitting all new updates to the parameters being modified.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0,PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();
            for (int nCount = 0; nCount < PARS_LIST_GUI.Parameter_GUI_List.Count; nCount++)
            {
                if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID.Index == 0x1E10)
                {
                    // Among entries with index 0x1E10, those owned by the POW_Inverter node are
                    // skipped, and those of every other owner are written.
                    if (PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID._Owner._Node_ID != Node_ID.POW_Inverter)
                    {
                        PARS_LIST_GUI.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                        // This break leaves the for loop itself, not just the enclosing ifs, so a
                        // blocking error on one owner stops writes to all later owners.
                        if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI.Parameter_GUI_List[nCount]._ID))
                            break;

                        PARS_LIST_GUI_Q.Set_UserValue_Single(ref SetParameter_EVENT, 0, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount], false, Op_Access_TargetParameter_FormOptions.None);
                        if (IsBlocking_Check_Errors(SetParameter_EVENT, PARS_LIST_GUI_Q.Parameter_GUI_List[nCount]._ID))
                            break;
                    }
                }
            }
            // Reached after a normal finish or a break, the same as in the other handlers.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            

            // Refresh Calibration Settings and Restart Monitoring Threads.
            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        #endregion

        /// <summary>
        /// Parses a calibration field. If parsing fails, monitoring is restarted and the main form
        /// enabled again before the exception is passed on.
        /// </summary>
        private float ConvertCalibrationField(string text)
        {
            // Every call site runs after MainForm is disabled and the timer and bar are stopped.
            // The catch below undoes that pause before the caller is abandoned.
            try
            {
                // Convert.ToSingle parses with the current culture, so the decimal separator in
                // the box must match it. Empty or non-numeric text throws FormatException.
                return System.Convert.ToSingle(text);
            }
            catch
            {
                // Only the timer and bar are restarted here. The refresh thread, the wait panel
                // and service mode are not touched, because parsing always happens before the wait
                // panel and service mode are used.
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                // Rethrows the original exception with its stack trace intact, so none of the
                // calling handler's later steps run.
                throw;
            }
        }

    }
}

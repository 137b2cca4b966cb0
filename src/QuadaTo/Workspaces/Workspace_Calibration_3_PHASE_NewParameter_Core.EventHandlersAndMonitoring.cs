/*
 * Handles the events of a three-phase calibration screen that reads live measures from a unit and
 * writes gain (K) and offset (Q) calibration factors to it. Edit boxes reformat or clamp their
 * text on Enter and on focus loss. The SET buttons compute K and Q from a pair of read and
 * measured points, or take typed factors, and write them through the parameter lists PARS_LIST_GUI
 * (gains) and PARS_LIST_GUI_Q (offsets). They then read the factors back. A timer starts a worker
 * thread on each tick that requests eleven measures and pushes them into boxes by marshalling to
 * the UI thread, and the shared IsCalRefreshDone flag keeps ticks from overlapping. Handlers that
 * write stop the monitoring first and restart it afterwards, and the direct writers here switch
 * the unit into service mode only for the duration of their writes.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;
using QuadaTo;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE_NewParameter_Core : System.Windows.Forms.UserControl
    {
        #region Standard Code
#pragma warning disable 1591

        /// <summary>
        /// Enter re-parses a byte box and writes it back in canonical form. Convert.ToByte accepts
        /// only 0 to 255, so "300", "-1", empty or non-numeric text all throw and the box becomes
        /// "0", while " 7" becomes "7". Other keys pass through unchanged.
        /// </summary>
        private void textVAR_BYTE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte myByte = System.Convert.ToByte(textBox.Text);
                    textBox.Text = myByte.ToString();
                }
                catch
                {
                    textBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Applies the Enter handler's normalisation whenever focus leaves, so a value typed
        /// without pressing Enter is still reduced to a valid byte or to "0".
        /// </summary>
        private void textVAR_BYTE_Leave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));

            try
            {
                byte myByte = System.Convert.ToByte(textBox.Text);
                textBox.Text = myByte.ToString();
            }
            catch
            {
                textBox.Text = "0";
            }
        }

        /// <summary>
        /// Before the timer and progress bar stop, this waits for any running measure thread, so no
        /// worker is left writing into boxes after the workspace is left. The main form is disabled
        /// during the wait so no other action can start.
        /// </summary>
        private void Workspace_Calibration_3_PHASE_NewParameter_Core_Leave(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // DoEvents keeps the message loop running while waiting. The worker writes its
                    // results through Invoke on this control, which completes only when the UI
                    // thread pumps messages, so a plain blocking wait could keep the thread from
                    // ever reaching Stopped.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch { }
            // Both Stop and Enabled = false are applied so the timer raises no further ticks after
            // leaving; ActualPageRefresh enables it again.
            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();
            this.timerCalibrationMonitoring.Enabled = false;
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Enter clamps the value to the range -4095 to 4095. For example "5000" becomes "4095" and
        /// "-5000" becomes "-4095". "40000" overflows Int16 in Convert.ToInt16 and becomes "0", as
        /// does non-numeric or empty text.
        /// </summary>
        private void textInt16_Q13_Limited_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));
            if (e.KeyChar == '\r')
            {
                try
                {
                    Int16 myInt16 = System.Convert.ToInt16(textBox.Text);
                    if (myInt16 > 4095)
                        myInt16 = 4095;
                    else if (myInt16 < -4095)
                        myInt16 = -4095;
                    textBox.Text = myInt16.ToString();
                }
                catch
                {
                    textBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Focus-loss counterpart of the Enter handler, with the same clamping and the same
        /// fallback to "0".
        /// </summary>
        private void textInt16_Q13_Limited_Leave(object sender, System.EventArgs e)
        {
            System.Windows.Forms.TextBox textBox = ((System.Windows.Forms.TextBox)(sender));

            try
            {
                Int16 myInt16 = System.Convert.ToInt16(textBox.Text);
                if (myInt16 > 4095)
                    myInt16 = 4095;
                else if (myInt16 < -4095)
                    myInt16 = -4095;
                textBox.Text = myInt16.ToString();
            }
            catch
            {
                textBox.Text = "0";
            }
        }

        /// <summary>
        /// Redundant bulk voltage SET. It waits for the measure thread and stops monitoring, parses
        /// the two read points, the two measured points and the diode drop, derives or takes K and
        /// Q, writes the matching parameters under service mode, and then reads the factors back.
        /// </summary>
        private void butV_BULK_redundant_SET_Click(object sender, System.EventArgs e)
        {
            float min, max, MeasMin, MeasMax, DiodeDrop;
            float K, Q;
            
            MainForm.Enabled = false; 
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch { }
            this.timerCalibrationMonitoring.Stop();
            this.MonitoringBar.Stop();

            // A parse failure in any of the five boxes restarts monitoring, re-enables the form
            // and returns before anything is written to the unit.
            try
            {
                min = Convert.ToSingle(this.textV_BULK_redundant_ReadMinVal.Text);
                max = Convert.ToSingle(this.textV_BULK_redundant_ReadMaxVal.Text);
                MeasMin = Convert.ToSingle(this.textV_BULK_redundant_MeasMinVal.Text);
                MeasMax = Convert.ToSingle(this.textV_BULK_redundant_MeasMaxVal.Text);
                DiodeDrop = Convert.ToSingle(this.textDiodeVoltageDrop.Text);
            }
            catch
            {
                this.timerCalibrationMonitoring.Start();
                this.MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            if (!checkUseExplicitFactors.Checked)
            {
                //generic condition K = 1, Q = 0;
                K = 1.0F;
                // When both read points are equal the slope is undefined, so K keeps the neutral
                // gain 1 instead of dividing by zero.
                if (max != min)
                {
                    K = (MeasMax - MeasMin) / (max - min);
                }
                Q = 0.0F;
                // K is zero when MeasMax equals MeasMin, and Q then stays 0 rather than dividing
                // by zero.
                if (K != 0)
                {
                    // Worked example: read min 100 and max 300, measured min 100 and max 302, and
                    // diode drop 2 give K = 202 / 200 = 1.01. Q is then (302 - 2) / 1.01 - 300 =
                    // 297.030 - 300, shown as "-2.970".
                    Q = ((MeasMax - DiodeDrop) / K) - max;
                }

                textV_BULK_redundant_K.Text = K.ToString("0.000");
                textV_BULK_redundant_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // In explicit mode the boxes hold hand-entered or loaded factors, so they are
                // parsed instead of computed.
                K = Convert.ToSingle(this.textV_BULK_redundant_K.Text);
                Q = Convert.ToSingle(this.textV_BULK_redundant_Q.Text);
            }

            // Event receives the outcome of each write and is inspected after every write for a
            // blocking error.
            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            WaitForm.DisplayWaitPanel(0, this.PARS_LIST_GUI.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            Application.DoEvents();

            // Only entries whose index is 0x1E20 and whose owner node is POW_Inverter are written.
            // For each match, the gain list entry is written and then the offset list entry at the
            // same position, so both lists are addressed by one shared index. A blocking error
            // from either write ends the loop, and the code after it still leaves service mode.
            for (int pars_index = 0; pars_index < this.PARS_LIST_GUI.Parameter_GUI_List.Count; pars_index++)
            {
                if ((this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID.Index == 0x1E20) && (this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID == RenviLin.Aurora.Aurora_GlobalSettings.Node_ID.POW_Inverter))
                {
                    this.PARS_LIST_GUI.Set_UserValue_Single(ref Event, 0, this.PARS_LIST_GUI.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, this.PARS_LIST_GUI.Parameter_GUI_List[pars_index]._ID))
                        break;
                    this.PARS_LIST_GUI_Q.Set_UserValue_Single(ref Event, 0, this.PARS_LIST_GUI_Q.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    if (IsBlocking_Check_Errors(Event, this.PARS_LIST_GUI_Q.Parameter_GUI_List[pars_index]._ID))
                        break;
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();
            // The factors are read back from the unit so the boxes show what it now holds.
            // RefreshCalibrationSettings re-enables the main form on its own, before monitoring
            // restarts.
            RefreshCalibrationSettings();
            this.timerCalibrationMonitoring.Start();
            this.MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Copies the live redundant bulk reading into the MIN read box when MIN is selected, and
        /// into the MAX read box in every other case.
        /// </summary>
        private void butGet_V_BULK_redundant_Click(object sender, System.EventArgs e)
        {
            if (this.radioCalibrationMIN.Checked)
                this.textV_BULK_redundant_ReadMinVal.Text = this.textV_BULK_redundant_ActualVal.Text;
            else
                this.textV_BULK_redundant_ReadMaxVal.Text = this.textV_BULK_redundant_ActualVal.Text;
        }

        private void butSendManualVinSettings_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Sends the manual input-voltage settings. The two channel check boxes map to a register
        /// value: neither checked gives 3, only Ch1 gives 2, only Ch2 gives 1, and both checked
        /// leave the initial 0. The value is shown in textVinReg before any parameter is written.
        /// </summary>
        private void butSendManualVinSettings_Click_1(object sender, System.EventArgs e)
        {
            Int32 VinReg_intVal = 0;
            MainForm.Enabled = false;

            if ((checkManualVinEnableCh1.Checked == false) && (checkManualVinEnableCh2.Checked == false))
            {
                VinReg_intVal = 3;
            }
            else if ((checkManualVinEnableCh1.Checked == true) && (checkManualVinEnableCh2.Checked == false))
            {
                VinReg_intVal = 2;
            }
            else if ((checkManualVinEnableCh1.Checked == false) && (checkManualVinEnableCh2.Checked == true))
            {
                VinReg_intVal = 1;
            }

            textVinReg.Text = VinReg_intVal.ToString();

            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct Event_Struct = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();
            // The wait panel is sized by the MPPT parameter list, and the unit enters service mode
            // before the loop.
            WaitForm.DisplayWaitPanel(0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count, 0, TranslateLabel.GetStringFromName("ParsWrite"));
            Application.DoEvents();
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            // Only the MPPT entries with index 0x800, 0x805 and 0x806 are written. With Save
            // checked each one is written as a user value. Otherwise it is written as a run-time
            // value addressed to the parameter owner's node.
            for (int pars_index = 0; pars_index < this.PARS_LIST_GUI_MPPT.Parameter_GUI_List.Count; pars_index++)
            {
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x800))
                {
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    // A blocking error on any of the three entries ends the whole loop, skipping
                    // the entries still to come.
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    // Each successful write advances the progress bar by one, and DoEvents lets
                    // the panel repaint during the serial traffic.
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();

                }
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x805))
                {
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();

                }
                // The third index follows the same save-or-run-time choice and the same error
                // check as the first two.
                if ((this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID.Index == 0x806))
                {
                    if (checkManualVin_Save.Checked == true)
                        this.PARS_LIST_GUI_MPPT.Set_UserValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None);
                    else
                        this.PARS_LIST_GUI_MPPT.Set_RunTimeValue_Single(ref Event_Struct, 0, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index], false, (byte)this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID._Owner._Node_ID);
                    if (IsBlocking_Check_Errors(Event_Struct, this.PARS_LIST_GUI_MPPT.Parameter_GUI_List[pars_index]._ID))
                        break;
                    WaitForm.SetProgressBar(WaitForm.GetProgressBarValue() + 1);
                    Application.DoEvents();
                }
            }

            // Service mode is left even when the loop ended on an error, and the form and wait
            // panel are restored.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
            WaitForm.Hide();
        }

        /// <summary>
        /// Enter clamps the diode voltage drop to the range 0 to 10 with three decimals. For
        /// example "12.5" becomes "10.000", "-0.3" becomes "0.000", and unparseable text becomes
        /// "0.000". Parsing and formatting use the UI thread's current culture.
        /// </summary>
        private void textDiodeVoltageDrop_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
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
        }

        /// <summary>
        /// Applies the same clamping on focus loss, so the drop that the redundant bulk SET parses
        /// is always within 0 to 10 once the box has lost focus.
        /// </summary>
        private void textDiodeVoltageDrop_Leave(object sender, System.EventArgs e)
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
        /// The components container is disposed only on an explicit Dispose (disposing true), not
        /// from a finalizer, and the base class is disposed in both cases.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
#pragma warning restore 1591
        #endregion		

        /// <summary>
        /// Each Get button passes the MIN radio, the measure's live box and its MIN and MAX read
        /// boxes to the shared single-phase helper. The redundant bulk Get does the equivalent
        /// inline.
        /// </summary>
        private void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_IN_1_ActualVal, textI_IN_1_ReadMinVal, textI_IN_1_ReadMaxVal);
        }

        private void butGet_I_IN_2_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_IN_2_ActualVal, textI_IN_2_ReadMinVal, textI_IN_2_ReadMaxVal);
        }

        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            // This button fills the R-phase output current boxes.
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_R_ActualVal, textI_OUT_R_ReadMinVal, textI_OUT_R_ReadMaxVal);
        }

        private void butGet_I_OUT_S_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_S_ActualVal, textI_OUT_S_ReadMinVal, textI_OUT_S_ReadMaxVal);
        }

        private void butGet_I_OUT_T_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textI_OUT_T_ActualVal, textI_OUT_T_ReadMinVal, textI_OUT_T_ReadMaxVal);
        }

        private void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_BULK_ActualVal, textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal);
        }

        private void butGet_V_IN_1_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_IN_1_ActualVal, textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal);
        }

        private void butGet_V_IN_2_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_IN_2_ActualVal, textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal);
        }

        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_R_ActualVal, textV_OUT_R_ReadMinVal, textV_OUT_R_ReadMaxVal);
        }

        private void butGet_V_OUT_S_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_S_ActualVal, textV_OUT_S_ReadMinVal, textV_OUT_S_ReadMaxVal);
        }

        private void butGet_V_OUT_T_Click(object sender, EventArgs e)
        {
            Workspace_Calibration_1_PHASE_NewParameters.GetCalibrationPoint(radioCalibrationMIN, textV_OUT_T_ActualVal, textV_OUT_T_ReadMinVal, textV_OUT_T_ReadMaxVal);
        }

        /// <summary>
        /// Passes twelve measures, each as four boxes in the order ReadMin, MeasMin, ReadMax,
        /// MeasMax, including the redundant bulk voltage.
        /// </summary>
        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            // The point the Get buttons fill is shown in red.
            Workspace_Calibration_1_PHASE_NewParameters.ShowCalibrationPoint(radioCalibrationMIN.Checked,
                textI_IN_1_ReadMinVal, textI_IN_1_MeasMinVal, textI_IN_1_ReadMaxVal, textI_IN_1_MeasMaxVal,
                textI_IN_2_ReadMinVal, textI_IN_2_MeasMinVal, textI_IN_2_ReadMaxVal, textI_IN_2_MeasMaxVal,
                textI_OUT_R_ReadMinVal, textI_OUT_R_MeasMinVal, textI_OUT_R_ReadMaxVal, textI_OUT_R_MeasMaxVal,
                textI_OUT_S_ReadMinVal, textI_OUT_S_MeasMinVal, textI_OUT_S_ReadMaxVal, textI_OUT_S_MeasMaxVal,
                textI_OUT_T_ReadMinVal, textI_OUT_T_MeasMinVal, textI_OUT_T_ReadMaxVal, textI_OUT_T_MeasMaxVal,
                textV_BULK_ReadMinVal, textV_BULK_MeasMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMaxVal,
                textV_BULK_redundant_ReadMinVal, textV_BULK_redundant_MeasMinVal, textV_BULK_redundant_ReadMaxVal, textV_BULK_redundant_MeasMaxVal,
                textV_IN_1_ReadMinVal, textV_IN_1_MeasMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMaxVal,
                textV_IN_2_ReadMinVal, textV_IN_2_MeasMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMaxVal,
                textV_OUT_R_ReadMinVal, textV_OUT_R_MeasMinVal, textV_OUT_R_ReadMaxVal, textV_OUT_R_MeasMaxVal,
                textV_OUT_S_ReadMinVal, textV_OUT_S_MeasMinVal, textV_OUT_S_ReadMaxVal, textV_OUT_S_MeasMaxVal,
                textV_OUT_T_ReadMinVal, textV_OUT_T_MeasMinVal, textV_OUT_T_ReadMaxVal, textV_OUT_T_MeasMaxVal);
        }

        private void textMeasVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter tidies the value as leaving the box does.
            if (e.KeyChar == '\r')
                textMeasVal_Leave(sender, e);
        }

        /// <summary>
        /// Reformats a measured value to three decimals in the current culture, or to "0.000" when
        /// the text does not parse. The sender is cast to TextBox, so the handler fits only text
        /// boxes.
        /// </summary>
        private void textMeasVal_Leave(object sender, EventArgs e)
        {
            TextBox ActiveControl = (TextBox)sender;

            try
            {
                float Val = System.Convert.ToSingle(ActiveControl.Text);
                ActiveControl.Text = Val.ToString("0.000");
            }
            catch
            {
                ActiveControl.Text = "0.000";
            }
        }

        /// <summary>
        /// Callers end their write loops as soon as this returns true for the parameter just
        /// written.
        /// </summary>
        private bool IsBlocking_Check_Errors(Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct EVENTS, Aurora_GlobalSettings.Parameter_ID PAR_ID) { return Workspace_Calibration_1_PHASE_NewParameters.IsBlocking_Check_Errors(EVENTS, PAR_ID); }   // the same check as the single-phase screen

        // Reads the calibration factors (K and Q lists) from the unit into their boxes.
        private void RefreshCalibrationSettings()
        {
            // The form is disabled while the K list and the Q list are read from the unit, and it
            // is re-enabled afterwards whatever the caller had set.
            MainForm.Enabled = false;
            Workspace_Calibration_3_PHASE_NewParameter.ReadCalibrationFactors(PARS_LIST_GUI, PARS_LIST_GUI_Q);
            MainForm.Enabled = true;
        }

        // Sets every calibration gain to 1 and every offset to 0 on the unit, as the old-protocol
        // screen does with its calibration table, then reads the factors back.
        private void butResetAllCalibrations_Click(object sender, EventArgs e)
        {
            // Monitoring is stopped before the bulk write so that no measure request competes with
            // it on the link.
            StopMonitoring();
            MainForm.Enabled = false;

            // The predicate accepts every entry of both lists. The value array gives one value per
            // list in the same order, "1.000" for the gain list and "0.000" for the offset list,
            // formatted in the current culture.
            bool AllSet = Workspace_Calibration_1_PHASE_NewParameters.WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => true, new[] { (1.0f).ToString("0.000"), (0.0f).ToString("0.000") });

            // The read-back and the restart happen whether or not every write succeeded, and only
            // a full success shows the confirmation.
            RefreshCalibrationSettings();
            if (AllSet)
                MessageBox.Show(TranslateLabel.GetStringFromName("AllCalibrationsAreSetToDefaultValues"), TranslateLabel.GetStringFromName("OK"), MessageBoxButtons.OK, MessageBoxIcon.Information);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        // The live measures and the unit measure requests that read them: input currents and
        // voltages (25, 27, 23, 26), grid phase voltages (61, 62, 63), grid phase currents (39,
        // 40, 41) and bulk voltage (5).
        private TextBox[] CalibrationMeasure_Boxes
        {
            // A new array is built on every get. Its order must match the Measures array in
            // RefreshCalibrationMeasures, because box m displays the reply to request m; both hold
            // eleven entries.
            get { return new TextBox[] { textI_IN_1_ActualVal, textI_IN_2_ActualVal, textV_IN_1_ActualVal, textV_IN_2_ActualVal, textV_OUT_R_ActualVal, textV_OUT_S_ActualVal, textV_OUT_T_ActualVal, textI_OUT_R_ActualVal, textI_OUT_S_ActualVal, textI_OUT_T_ActualVal, textV_BULK_ActualVal }; }
        }

        /// <summary>
        /// Runs on the worker thread started by the timer tick and fills the live boxes one measure
        /// at a time.
        /// </summary>
        private void RefreshCalibrationMeasures()
        {
            byte[] Measures = { 25, 27, 23, 26, 61, 62, 63, 39, 40, 41, 5 };
            TextBox[] Boxes = CalibrationMeasure_Boxes;

            // The flag stays false during the pass, so ticks that arrive meanwhile start no second
            // thread.
            IsCalRefreshDone = false;

            for (int m = 0; m < Measures.Length; m++)
            {
                // Each request is synchronous and goes to the selected unit's address, and the
                // shared CommResult is checked after every request.
                float ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, Measures[m], 0, 1);

                // The first failed request marks every live box with the error text and returns
                // with the flag still false, so the tick handler starts no further refresh while
                // it stays false.
                if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    CalibrationMeasuresError();
                    return;
                }
                // The reading is formatted with the thread's culture, which the tick handler sets
                // to en-US, so a decimal point is used whatever the UI culture.
                SetTextBox(Boxes[m], ReadValue.ToString("0.000"));
            }

            IsCalRefreshDone = true;
        }

        /// <summary>
        /// All eleven live boxes are overwritten, including those already updated earlier in the
        /// failed pass.
        /// </summary>
        private void CalibrationMeasuresError()
        {
            foreach (TextBox Box in CalibrationMeasure_Boxes)
                SetTextBox(Box, TranslateLabel.GetStringFromName("LowercaseError"));
        }

        /// <summary>
        /// Callable from any thread. Off the UI thread it re-enters itself through Invoke on this
        /// control, which blocks the worker until the UI thread has run it, and there
        /// InvokeRequired is false. Exceptions, for example from Invoke after the control has been
        /// disposed, are swallowed.
        /// </summary>
        private void SetTextBox(System.Windows.Forms.TextBox MyBox, String Text)
        {
            try
            {
                if (MyBox.InvokeRequired)
                {
                    SetTextCallback callback = new SetTextCallback(SetTextBox);
                    this.Invoke(callback, new Object[] { MyBox, Text });
                }
                else
                {
                    MyBox.Text = Text;
                }
            }
            catch
            {
            }
        }

        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            // Monitoring is paused while the calibration settings are refreshed, so a timer tick
            // cannot start a new measurement in the middle. It is restarted right after.
            StopMonitoring();
            MainForm.Enabled = false;

            RefreshCalibrationSettings();

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            // The factors are saved to a file only after they have been read back from the unit,
            // together with the unit's serial number.
            Workspace_Calibration_3_PHASE_NewParameter.SaveCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_3_PHASE", "PAR_Value_3_Phase", saveFileDialog, (string)UnitSelection.UnitRow["SN"]);

            MainForm.Enabled = true;
        }

        // Every gain and offset box; its name without "text" is the PAR_Name of the saved file.
        private TextBox[] CalibrationFactor_Boxes
        {
            get { return new TextBox[] { textI_IN_1_K, textI_IN_1_Q, textI_IN_2_K, textI_IN_2_Q, textV_IN_1_K, textV_IN_1_Q, textV_IN_2_K, textV_IN_2_Q, textV_OUT_R_K, textV_OUT_R_Q, textV_OUT_S_K, textV_OUT_S_Q, textV_OUT_T_K, textV_OUT_T_Q, textI_OUT_R_K, textI_OUT_R_Q, textI_OUT_S_K, textI_OUT_S_Q, textI_OUT_T_K, textI_OUT_T_Q, textV_BULK_K, textV_BULK_Q }; }
        }

        // Loaded factors are applied as hand-entered values (explicit mode).
        private void butLoadCalibrations_Click(object sender, EventArgs e)
        {
            // Setting Checked raises CheckedChanged when it changes the state, which hides the
            // point-entry controls and unlocks the factor boxes. A false return leaves the mode as
            // it was.
            if (Workspace_Calibration_3_PHASE_NewParameter.LoadCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_3_PHASE", "PAR_Value_3_Phase", openFileDialog))
                checkUseExplicitFactors.Checked = true;
        }

        private void checkUseExplicitFactors_CheckedChanged(object sender, EventArgs e)
        {
            bool visible;
            System.Drawing.Color color;

            // In explicit mode the read and measured point controls are hidden and the factor
            // boxes become editable on white. Otherwise the point controls are shown and the
            // factor boxes are read-only on light yellow, displaying only computed or read-back
            // factors.
            if (checkUseExplicitFactors.Checked)
            {
                visible = false;
                color = System.Drawing.Color.White;
            }
            else
            {
                visible = true;
                color = System.Drawing.Color.LightYellow;
            }

            foreach (Control Guide in new Control[] { radioCalibrationMAX, radioCalibrationMIN, butGet_I_IN_1, butGet_I_IN_2, butGet_V_IN_1, butGet_V_IN_2, butGet_V_OUT_R, butGet_V_OUT_S, butGet_V_OUT_T, butGet_I_OUT_R, butGet_I_OUT_S, butGet_I_OUT_T, butGet_V_BULK, labelReadMin_DC, labelReadMin_AC, labelReadMax_DC, labelReadMax_AC, labelMeasMin_DC, labelMeasMin_AC, labelMeasMax_DC, labelMeasMax_AC, textI_IN_1_ReadMinVal, textI_IN_2_ReadMinVal, textV_IN_1_ReadMinVal, textV_IN_2_ReadMinVal, textV_OUT_R_ReadMinVal, textV_OUT_S_ReadMinVal, textV_OUT_T_ReadMinVal, textI_OUT_R_ReadMinVal, textI_OUT_S_ReadMinVal, textI_OUT_T_ReadMinVal, textV_BULK_ReadMinVal, textI_IN_1_ReadMaxVal, textI_IN_2_ReadMaxVal, textV_IN_1_ReadMaxVal, textV_IN_2_ReadMaxVal, textV_OUT_R_ReadMaxVal, textV_OUT_S_ReadMaxVal, textV_OUT_T_ReadMaxVal, textI_OUT_R_ReadMaxVal, textI_OUT_T_ReadMaxVal, textI_OUT_S_ReadMaxVal, textV_BULK_ReadMaxVal, textI_IN_1_MeasMinVal, textI_IN_2_MeasMinVal, textV_IN_1_MeasMinVal, textV_IN_2_MeasMinVal, textV_OUT_R_MeasMinVal, textV_OUT_S_MeasMinVal, textV_OUT_T_MeasMinVal, textI_OUT_R_MeasMinVal, textI_OUT_S_MeasMinVal, textI_OUT_T_MeasMinVal, textV_BULK_MeasMinVal, textI_IN_1_MeasMaxVal, textI_IN_2_MeasMaxVal, textV_IN_1_MeasMaxVal, textV_IN_2_MeasMaxVal, textV_OUT_R_MeasMaxVal, textV_OUT_S_MeasMaxVal, textV_OUT_T_MeasMaxVal, textI_OUT_R_MeasMaxVal, textI_OUT_S_MeasMaxVal, textI_OUT_T_MeasMaxVal, textV_BULK_MeasMaxVal })
                Guide.Visible = visible;

            foreach (TextBox Box in CalibrationFactor_Boxes)
            {
                // The visibility flag doubles as the read-only flag: the factor boxes are locked
                // exactly when the point controls are shown.
                Box.ReadOnly = visible;
                Box.BackColor = color;
            }
        }

        public void StopMonitoring()
        {
            // Hands the current thread field, the timer, the bar and the main form to the shared
            // three-phase helper. It is public so that code outside the class can stop the
            // monitoring.
            Workspace_Calibration_3_PHASE_NewParameter.StopMonitoring(RefreshCalibrationMeasures_Thread, timerCalibrationMonitoring, MonitoringBar, MainForm);
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Core_Load(object sender, EventArgs e)
        {
            // On load the selected page is refreshed, which starts monitoring only when the
            // measures page is selected.
            ActualPageRefresh();
        }

        private void Workspace_Calibration_3_PHASE_NewParameter_Core_ParentChanged(object sender, EventArgs e)
        {
            // ParentChanged fires both when the control is placed in a parent and when it is
            // removed, and in both cases the monitoring is stopped.
            StopMonitoring();
        }

        private void timerCalibrationMonitoring_Tick(object sender, EventArgs e)
        {
            // No refresh while the workspace is not shown, and a new one only when the last has
            // finished.
            if (this.Parent == null || !IsCalRefreshDone)
                return;

            // A fresh thread is created on each tick and stored in the field, so the waits in
            // Leave and StopMonitoring apply to the latest one.
            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        public void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page and restarts the monitoring of
        // the measures page only.
        private void ActualPageRefresh()
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // Only the measures page reads the factors and starts the timer; any other page leaves
            // monitoring stopped.
            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Matches the signature of SetTextBox so that the method can be passed to Invoke.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        // Two-point calibration of one measure, as the SET buttons of the output phases: K and Q
        // from the read and measured MIN/MAX points (or as typed with explicit factors), written
        // to every gain index in IndexesK and every offset index in IndexesQ.
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           ushort[] IndexesK, ushort[] IndexesQ)
        {
            // Monitoring is stopped so that no measure request overlaps the computation and the
            // writes.
            StopMonitoring();
            MainForm.Enabled = false;

            if (checkUseExplicitFactors.Checked == false)
            {
                // Any exception from the computation, for example from a box that does not parse,
                // restores monitoring and returns before anything is written.
                try
                {
                    Workspace_Calibration_1_PHASE_NewParameters.ComputeCalibrationFactors(ReadMin, ReadMax, MeasMin, MeasMax, BoxK, BoxQ, 0);
                }
                catch
                {
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // List 0 is the gain list, so its entries are matched against IndexesK, and list 1
            // against IndexesQ. The result is ignored and the factors are read back in every case.
            Workspace_Calibration_1_PHASE_NewParameters.WriteCalibrationParameters(UnitSelection.UnitRow, new[] { PARS_LIST_GUI, PARS_LIST_GUI_Q }, (l, Par) => Array.IndexOf(l == 0 ? IndexesK : IndexesQ, Par._ID.Index) >= 0, null);

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        private void butI_IN_1_SET_Click(object sender, EventArgs e)
        {
            // Input current 1 writes its factors to gain indexes 7728 and 7736 and to offset
            // indexes 7729 and 7737.
            SetCalibrationFactors(textI_IN_1_ReadMinVal, textI_IN_1_ReadMaxVal, textI_IN_1_MeasMinVal, textI_IN_1_MeasMaxVal, textI_IN_1_K, textI_IN_1_Q,
                                  new ushort[] { 7728, 7736 }, new ushort[] { 7729, 7737 });
        }

        private void butI_IN_2_SET_Click(object sender, EventArgs e)
        {
            // Input current 2 uses gain indexes 7730 and 7738 and offset indexes 7731 and 7739.
            SetCalibrationFactors(textI_IN_2_ReadMinVal, textI_IN_2_ReadMaxVal, textI_IN_2_MeasMinVal, textI_IN_2_MeasMaxVal, textI_IN_2_K, textI_IN_2_Q,
                                  new ushort[] { 7730, 7738 }, new ushort[] { 7731, 7739 });
        }
    }
}

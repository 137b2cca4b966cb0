/*
 * Event handlers for a three-phase calibration workspace that write calibration constants to a
 * unit over the Aurora serial link, plus input normalisers and display toggles. Each handler that
 * writes follows the same sequence. It disables MainForm, waits for the background refresh thread
 * to reach Stopped, and stops the monitoring timer and bar. It then switches the unit into service
 * mode and sends a three-byte buffer with message code 55: a selector byte, then a 16-bit value
 * high byte first. It accepts the write only if the send returns COMM_OK and RX_Buffer[0] is 0,
 * then leaves service mode, restarts monitoring and re-enables the form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;
using QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        #region **********************   EVENT  *********************************************************

        /// <summary>
        /// Writes the DC injection offset for phase S. In automatic mode the value is the negated
        /// averaged reading, scaled by the control frequency for some unit types. In explicit mode
        /// it is the number typed in textDC_Inj_S_Offset_READ.
        /// </summary>
        private void butSetToZero_DC_Inj_S_READ_Click(object sender, EventArgs e)
        {
            // The form stays disabled for the whole exchange, so the DoEvents loops below repaint
            // the window without letting the user start a second write.
            MainForm.Enabled = false;

            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    // Spins until the refresh thread has finished, so it cannot be using the
                    // serial link when this handler starts talking to the unit. Any exception,
                    // such as one from a thread reference in an odd state, is swallowed and the
                    // handler continues.
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            // A full sample buffer is required so that shortDC_Inj_S_Val is a complete average
            // before it is used. A unit that stops answering resets the window on every poll, so
            // the wait ends after twice the time of a full window with a communication error.
            int SampleWaitStart = Environment.TickCount;
            while (!DC_Inj_SampleBufferFull && Environment.TickCount - SampleWaitStart < 2 * DC_Inj_SampleNum_MAX * timerDC_Inj_Monitoring.Interval)
            {
                Application.DoEvents();
            }
            // This return happens before service mode is entered and before monitoring is stopped,
            // so only the form needs re-enabling.
            if (!DC_Inj_SampleBufferFull)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }

            // From here on, every exit path restarts timerDC_Inj_Monitoring and MonitoringBar. Any
            // new early return must do the same.
            timerDC_Inj_Monitoring.Stop();
            MonitoringBar.Stop();

            // Service mode is switched on before any parameter read or write. Every later exit,
            // including each error return, switches it off again.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short CostanteGuadagno;

            if (!checkUseExplicitFactors_DC_Inj.Checked)
            {
                // The offset is the value that cancels the averaged reading: a reading of 37 gives
                // an offset of -37.
                CostanteGuadagno = (short)(-shortDC_Inj_S_Val);

                // Only unit types accepted by IsDcInjectionOffsetFacDependent get their offset
                // rescaled by the measured control frequency. The others send the plain negated
                // reading.
                if (IsDcInjectionOffsetFacDependent((byte)UnitSelection.UnitRow["TypeChar"]))
                {
                    float ControlFrequency = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 4, 0, 1);
                    AuroraComm.GetValues.GetInt16Result res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 17);
                    if (!res.CmdOk)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    // The raw parameter is cast to ushort, so values above 32767 still give a
                    // positive divisor. For example, a raw 50000 gives 2500000 / 50000 = 50.00,
                    // and a raw 49000 gives about 51.02. A larger raw value yields a lower
                    // frequency limit.
                    float UpperFrequencyLimit = 2500000f / (ushort)res.Int16Value;
                    res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 18);
                    if (!res.CmdOk)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    float LowerFrequencyLimit = 2500000f / (ushort)res.Int16Value;
                    // Scaling is refused when the measured frequency lies outside the window built
                    // from parameters 17 and 18. The offset is not sent, and the message shows the
                    // frequency with two decimals.
                    if (ControlFrequency > UpperFrequencyLimit || ControlFrequency < LowerFrequencyLimit)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        string OutOfRangeMessage = TranslateLabel.GetStringFromName("FrequencyOutOfRangeXHz");
                        MessageBox.Show(String.Format(OutOfRangeMessage, ControlFrequency.ToString("0.00")), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    // Scales the offset by 1024 / ControlFrequency. For example, -100 at 50.00
                    // gives -2048, plus 0.5 gives -2047.5, and the short cast truncates toward
                    // zero to -2047. A positive 100 gives 2048.5, which becomes 2048.
                    float tmpFloat = CostanteGuadagno;
                    tmpFloat *= 1024f;
                    tmpFloat /= ControlFrequency;
                    tmpFloat += 0.5f;
                    CostanteGuadagno = (short)tmpFloat;
                }

                // The computed value is shown in the read-only box so the user can see what was
                // sent. In explicit mode the same box is the input.
                textDC_Inj_S_Offset_READ.Text = CostanteGuadagno.ToString();
            }
            else
            {
                // The typed number must parse as a 16-bit signed integer.
                CostanteGuadagno = Convert.ToInt16(textDC_Inj_S_Offset_READ.Text);
            }

            // Selector 51 goes in the first byte, then the value is packed high byte first. For
            // example, -2047 is 0xF801 and is sent as 0xF8, 0x01. The arithmetic shift keeps the
            // sign bits in the high byte.
            AuroraComm.TX_DataBuffer[0] = 51;
            AuroraComm.TX_DataBuffer[1] = (byte)(CostanteGuadagno >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(CostanteGuadagno);
            // A write counts only when the link reports COMM_OK and the unit answers with 0 in the
            // first reply byte. Otherwise the unit is taken out of service mode and monitoring
            // resumes.
            if (
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) !=
                AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerDC_Inj_Monitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same sequence as the phase S handler. It uses shortDC_Inj_T_Val, shows the result in
        /// textDC_Inj_T_Offset_READ, and sends selector 52.
        /// </summary>
        private void butSetToZero_DC_Inj_T_READ_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            int SampleWaitStart = Environment.TickCount;
            // The timeout is in milliseconds. With, for example, 10 samples at a 200 ms interval,
            // the wait gives up after 4000 ms. Subtracting TickCount values keeps giving the right
            // elapsed time across the counter's wrap, because int arithmetic is unchecked.
            while (!DC_Inj_SampleBufferFull && Environment.TickCount - SampleWaitStart < 2 * DC_Inj_SampleNum_MAX * timerDC_Inj_Monitoring.Interval)
            {
                Application.DoEvents();
            }
            if (!DC_Inj_SampleBufferFull)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                MainForm.Enabled = true;
                return;
            }

            timerDC_Inj_Monitoring.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short CostanteGuadagno;

            if (!checkUseExplicitFactors_DC_Inj.Checked)
            {
                CostanteGuadagno = (short)(-shortDC_Inj_T_Val);

                if (IsDcInjectionOffsetFacDependent((byte)UnitSelection.UnitRow["TypeChar"]))
                {
                    float ControlFrequency = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 4, 0, 1);
                    AuroraComm.GetValues.GetInt16Result res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 17);
                    if (!res.CmdOk)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    float UpperFrequencyLimit = 2500000f / (ushort)res.Int16Value;
                    res = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 18);
                    if (!res.CmdOk)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    float LowerFrequencyLimit = 2500000f / (ushort)res.Int16Value;
                    if (ControlFrequency > UpperFrequencyLimit || ControlFrequency < LowerFrequencyLimit)
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        string OutOfRangeMessage = TranslateLabel.GetStringFromName("FrequencyOutOfRangeXHz");
                        MessageBox.Show(String.Format(OutOfRangeMessage, ControlFrequency.ToString("0.00")), TranslateLabel.GetStringFromName("Error"),
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        timerDC_Inj_Monitoring.Start();
                        MonitoringBar.Start();
                        MainForm.Enabled = true;
                        return;
                    }
                    // Worked case with a positive result: a reading of -30 gives an offset of 30.
                    // At 60.00 this becomes 30 * 1024 / 60 = 512, plus 0.5 is 512.5, which
                    // truncates to 512.
                    float tmpFloat = CostanteGuadagno;
                    tmpFloat *= 1024f;
                    tmpFloat /= ControlFrequency;
                    tmpFloat += 0.5f;
                    CostanteGuadagno = (short)tmpFloat;
                }

                textDC_Inj_T_Offset_READ.Text = CostanteGuadagno.ToString();
            }
            else
            {
                CostanteGuadagno = Convert.ToInt16(textDC_Inj_T_Offset_READ.Text);
            }

            // Selector 52 distinguishes this phase T write from the phase S write, which uses 51
            // with the same message code.
            AuroraComm.TX_DataBuffer[0] = 52;
            AuroraComm.TX_DataBuffer[1] = (byte)(CostanteGuadagno >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(CostanteGuadagno);
            if (
                AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) !=
                AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerDC_Inj_Monitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Returns true for exactly 17 TypeChar bytes, and only those units get the frequency-based
        /// rescaling in the DC injection handlers. Matching is on the exact byte, so upper and
        /// lower case letters are separate entries; for example, 'l' is listed but 'L' is not.
        /// </summary>
        private bool IsDcInjectionOffsetFacDependent(byte TypeChar)
        {
            switch (TypeChar)
            {
                case (byte)'7':
                case (byte)'8':
                case (byte)'G':
                case (byte)'H':
                case (byte)'T':
                case (byte)'U':
                case (byte)'V':
                case (byte)'Z':
                case (byte)'g':
                case (byte)'h':
                case (byte)'l':
                case (byte)'m':
                case (byte)'t':
                case (byte)'u':
                case (byte)'v':
                case (byte)'w':
                case (byte)'z':
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            }
        }

        /// <summary>
        /// Switches the DC injection panel between automatic and explicit mode. When checked, the
        /// three offset boxes become editable and white, and the buttons are relabelled to set a
        /// tuning value. When unchecked, the boxes are read-only and light yellow and only display
        /// computed offsets.
        /// </summary>
        private void checkUseExplicitFactors_DC_Inj_CheckedChanged(object sender, EventArgs e)
        {
            Color colorState;
            bool stateState;

            if (checkUseExplicitFactors_DC_Inj.Checked)
            {
                stateState = false;
                colorState = Color.White;
                butSetToZero_DC_Inj_R_READ.Text = TranslateLabel.GetStringFromName("SetTuningPhaseR");
                butSetToZero_DC_Inj_S_READ.Text = TranslateLabel.GetStringFromName("SetTuningPhaseS");
                butSetToZero_DC_Inj_T_READ.Text = TranslateLabel.GetStringFromName("SetTuningPhaseT"); 
            }
            else
            {
                stateState = true;
                colorState = Color.LightYellow;
                butSetToZero_DC_Inj_R_READ.Text = TranslateLabel.GetStringFromName("SetReadToZeroPhaseR");
                butSetToZero_DC_Inj_S_READ.Text = TranslateLabel.GetStringFromName("SetReadToZeroPhaseS");
                butSetToZero_DC_Inj_T_READ.Text = TranslateLabel.GetStringFromName("SetReadToZeroPhaseT"); 
            }

            // ReadOnly is the opposite of the checkbox, which matches how the phase handlers read
            // the box in explicit mode and write it in automatic mode.
            textDC_Inj_R_Offset_READ.ReadOnly = stateState;
            textDC_Inj_R_Offset_READ.BackColor = colorState;

            textDC_Inj_S_Offset_READ.ReadOnly = stateState;
            textDC_Inj_S_Offset_READ.BackColor = colorState;

            textDC_Inj_T_Offset_READ.ReadOnly = stateState;
            textDC_Inj_T_Offset_READ.BackColor = colorState;
        }

        // VIN RAMP manager

        private void textVinRampStepTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Normalisation runs only on Enter, and Leave repeats it, so the field is tidied
            // however the user finishes editing.
            if (e.KeyChar == '\r')
            {
                try
                {
                    textVinRampStepTime.Text = textVinRampStepTime.Text.Replace(TranslateLabel.GetStringFromName("msStep"), "");
                    // The unit suffix is removed first so the remaining text can parse as an
                    // unsigned integer. Negative or non-numeric input throws and falls through to
                    // the catch.
                    uint tmpInt32 = Convert.ToUInt32(textVinRampStepTime.Text);

                    // Clamped to 50 to 1000: for example, 20 becomes 50 and 2000 becomes 1000.
                    if (tmpInt32 < 50)
                        tmpInt32 = 50;

                    if (tmpInt32 > 1000)
                        tmpInt32 = 1000;

                    textVinRampStepTime.Text = tmpInt32.ToString() + TranslateLabel.GetStringFromName("SpaceAndmsStep");
                }
                catch
                {
                    // Any parse failure replaces the text with the label named OneThousandmsStep
                    // rather than keeping the invalid input.
                    textVinRampStepTime.Text = TranslateLabel.GetStringFromName("OneThousandmsStep");  
                }
            }
        }

        /// <summary>
        /// Same step-time normalisation as the Enter key path, applied when focus leaves the box.
        /// </summary>
        private void textVinRampStepTime_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRampStepTime.Text = textVinRampStepTime.Text.Replace(TranslateLabel.GetStringFromName("msStep"), "");
                uint tmpInt32 = Convert.ToUInt32(textVinRampStepTime.Text);

                if (tmpInt32 < 50)
                    tmpInt32 = 50;

                if (tmpInt32 > 1000)
                    tmpInt32 = 1000;

                textVinRampStepTime.Text = tmpInt32.ToString() + TranslateLabel.GetStringFromName("SpaceAndmsStep");
            }
            catch
            {
                textVinRampStepTime.Text = TranslateLabel.GetStringFromName("OneThousandmsStep");  
            }
        }

        private void textVinRampTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    textVinRampTime.Text = textVinRampTime.Text.Replace(TranslateLabel.GetStringFromName("sTime"), "");
                    // The value is parsed as a float with the current culture's decimal separator,
                    // after the time suffix is removed.
                    float tmpFloat = Convert.ToSingle(textVinRampTime.Text);

                    // Clamped to 0.1 to 10 and shown with three decimals: for example, 0.05
                    // becomes 0.100 and 12 becomes 10.000.
                    if (tmpFloat < 0.1f)
                        tmpFloat = 0.1f;

                    if (tmpFloat > 10f)
                        tmpFloat = 10f;

                    textVinRampTime.Text = tmpFloat.ToString("0.000") + TranslateLabel.GetStringFromName("SpaceAndsTime");
                }
                catch
                {
                    // Unparseable input is replaced with the label named OnesTime.
                    textVinRampTime.Text = TranslateLabel.GetStringFromName("OnesTime");  
                }
            }
        }

        /// <summary>
        /// Same ramp-time normalisation as the Enter key path, run on focus loss.
        /// </summary>
        private void textVinRampTime_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRampTime.Text = textVinRampTime.Text.Replace(TranslateLabel.GetStringFromName("sTime"), "");
                float tmpFloat = Convert.ToSingle(textVinRampTime.Text);

                if (tmpFloat < 0.1f)
                    tmpFloat = 0.1f;

                if (tmpFloat > 10f)
                    tmpFloat = 10f;

                textVinRampTime.Text = tmpFloat.ToString("0.000") + TranslateLabel.GetStringFromName("SpaceAndsTime");
            }
            catch
            {
                textVinRampTime.Text = TranslateLabel.GetStringFromName("OnesTime");  
            }
        }

        /// <summary>
        /// Only visibility follows the checkbox. The field values are kept while hidden.
        /// </summary>
        private void checkUseVinRamp_CheckedChanged(object sender, EventArgs e)
        {
            textVinRampStepTime.Visible = checkUseVinRamp.Checked;
            textVinRampTime.Visible = checkUseVinRamp.Checked;
        }

        /// <summary>
        /// Makes the timer one-shot: the flag is set and the timer stops, so no further tick
        /// arrives until the timer is started again.
        /// </summary>
        private void timerVinRampStep_Tick(object sender, EventArgs e)
        {
            IsVinRampTimerTick = true;
            timerVinRampStep.Stop();
        }

        #endregion

        /// <summary>
        /// On leaving the workspace, waits for each of the three refresh threads that exists, then
        /// stops all monitoring so nothing polls the unit from a hidden page.
        /// </summary>
        private void Workspace_Calibration_3_PHASE_Leave(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Each wait is in its own try, so a failure on one thread does not skip the
                    // waits for the others.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();

                    timerCalibrationMonitoring.Stop();
                }
            }
            catch
            { }

            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();

                    timerDC_Inj_Monitoring.Stop();
                }
            }
            catch
            { }

            try
            {
                if (RefreshDC_Inj_Measures_NEW_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();

                    timerDC_Inj_Monitoring_NEW.Stop();
                }
            }
            catch
            { }

            // Timers and the bar are stopped again outside the try blocks, so they stop even when
            // a thread reference is null or its wait threw.
            timerCalibrationMonitoring.Stop();
            timerDC_Inj_Monitoring.Stop();
            timerDC_Inj_Monitoring_NEW.Stop();
            MonitoringBar.Stop();


            timerCalibrationMonitoring.Enabled = false;
            timerDC_Inj_Monitoring.Enabled = false;
            timerDC_Inj_Monitoring_NEW.Enabled = false;

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Shows the DC-DC bulk panel only in double calibration mode, and relabels both set
        /// buttons to name the inverter and the booster separately. Otherwise both read as a plain
        /// Set.
        /// </summary>
        private void checkVbulkCalibrationDouble_CheckedChanged(object sender, EventArgs e)
        {
            panelV_BULK_DC_DC.Visible = checkVbulkCalibrationDouble.Checked;
            if (checkVbulkCalibrationDouble.Checked)
            {
                butV_BULK_SET.Text = TranslateLabel.GetStringFromName("SetInverter");
                butV_BULK_DC_DC_SET.Text = TranslateLabel.GetStringFromName("SetBooster");
            }
            else
            {
                butV_BULK_SET.Text = TranslateLabel.GetStringFromName("Set");
                butV_BULK_DC_DC_SET.Text = TranslateLabel.GetStringFromName("Set");
            }
        }

        /// <summary>
        /// Copies the current DC-DC bulk reading into the minimum or maximum read box, depending on
        /// which calibration point radio is selected.
        /// </summary>
        private void butGet_V_BULK_DC_DC_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
                textV_BULK_DC_DC_ReadMinVal.Text = textV_BULK_DC_DC_ActualVal.Text;
            else
                textV_BULK_DC_DC_ReadMaxVal.Text = textV_BULK_DC_DC_ActualVal.Text;
        }

        /// <summary>
        /// Computes or takes the gain K and offset Q for the DC-DC bulk voltage, encodes them as
        /// 16-bit fixed point, and sends them as two writes, 145 for K and 146 for Q. Monitoring is
        /// paused for the exchange.
        /// </summary>
        private void butV_BULK_DC_DC_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();


            float readMin_V_BULK, readMax_V_BULK, measMin_V_BULK, measMax_V_BULK;
            // Any of the four boxes failing to parse aborts silently: monitoring restarts and
            // nothing is sent.
            try
            {
                readMin_V_BULK = Convert.ToSingle(textV_BULK_DC_DC_ReadMinVal.Text);
                readMax_V_BULK = Convert.ToSingle(textV_BULK_DC_DC_ReadMaxVal.Text);
                measMin_V_BULK = Convert.ToSingle(textV_BULK_DC_DC_MeasMinVal.Text);
                measMax_V_BULK = Convert.ToSingle(textV_BULK_DC_DC_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            float fKV_BULK, fQV_BULK;
            if (!checkUseExplicitFactors.Checked)
            {
                fKV_BULK = 1f;
                // K stays 1 when both read points are equal, which avoids dividing by zero.
                if (readMax_V_BULK != readMin_V_BULK)
                    fKV_BULK = ((measMax_V_BULK - measMin_V_BULK) / (readMax_V_BULK - readMin_V_BULK));
                // Two-point line through the max point. For example, reads 100 and 400 with
                // measurements 102 and 404 give K = 302 / 300 ≈ 1.00667 and Q = 404 − 402.667 ≈
                // 1.333.
                fQV_BULK = measMax_V_BULK - fKV_BULK * readMax_V_BULK;

                textV_BULK_DC_DC_K.Text = fKV_BULK.ToString("0.000");
                textV_BULK_DC_DC_Q.Text = fQV_BULK.ToString("0.000");
            }
            else
            {
                fKV_BULK = Convert.ToSingle(textV_BULK_DC_DC_K.Text);
                fQV_BULK = Convert.ToSingle(textV_BULK_DC_DC_Q.Text);
            }

            // K is encoded with 14 fractional bits, so only values of about −2 to just under +2
            // fit a short. For example, 1.00667 × 16384 = 16493.2, which rounds to 16493.
            short Aux_K_V_BULK = (short)System.Math.Round(fKV_BULK * (float)Math.Pow(2, 14));
            // Q is scaled by FS_V_BULK, then given 15 fractional bits. For example, if FS_V_BULK
            // were 1000, 1.333 / 1000 × 32768 ≈ 43.7, which rounds to 44.
            short Aux_Q_V_BULK = (short)System.Math.Round(fQV_BULK / FS_V_BULK * (float)Math.Pow(2, 15));

            // An encoded result of −1 is replaced by (short)65534, which is −2, before sending.
            // This applies to K and Q independently.
            ushort M = 65534;
            if (Aux_K_V_BULK == -1)
                Aux_K_V_BULK = (short)M;

            if (Aux_Q_V_BULK == -1)
                Aux_Q_V_BULK = (short)M;

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Selector 145 carries K, high byte first. Q is sent only after K's write succeeds.
            AuroraComm.TX_DataBuffer[0] = 145;
            AuroraComm.TX_DataBuffer[1] = (byte)(Aux_K_V_BULK >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Aux_K_V_BULK);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) !=
                AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
                return;
            }

            // Selector 146 carries Q in the same three-byte layout.
            AuroraComm.TX_DataBuffer[0] = 146;
            AuroraComm.TX_DataBuffer[1] = (byte)(Aux_Q_V_BULK >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Aux_Q_V_BULK);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) !=
                AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);

                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
                return;
            }

            // Service mode is switched off only after both writes have succeeded.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Relabels the three output voltage set buttons to show whether the write targets the
        /// DC-DC stage or the inverter. The handler is attached to Click, not CheckedChanged.
        /// </summary>
        private void checkUseDcDcVout_Click(object sender, EventArgs e)
        {
            if (checkUseDcDcVout.Checked)
            {
                butV_OUT_R_SET.Text = TranslateLabel.GetStringFromName("SetOnDcDc");
                butV_OUT_S_SET.Text = TranslateLabel.GetStringFromName("SetOnDcDc");
                butV_OUT_T_SET.Text = TranslateLabel.GetStringFromName("SetOnDcDc");
            }
            else
            {
                butV_OUT_R_SET.Text = TranslateLabel.GetStringFromName("SetOnInverter");
                butV_OUT_S_SET.Text = TranslateLabel.GetStringFromName("SetOnInverter");
                butV_OUT_T_SET.Text = TranslateLabel.GetStringFromName("SetOnInverter");
            }
        }

        /// <summary>
        /// Sends the value typed in textDC_Inj_MAX_HIGH with selector 0. Unlike the phase handlers,
        /// it does not wait for a full sample buffer and does no scaling.
        /// </summary>
        private void butSetToZero_DC_Inj_MAX_HIGH_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshDC_Inj_Measures_Thread != null)
                {
                    while (RefreshDC_Inj_Measures_Thread.ThreadState != ThreadState.Stopped)
                        Application.DoEvents();
                }
            }
            catch
            {
            }

            timerDC_Inj_Monitoring.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // The text must parse as a 16-bit signed integer. This parse runs after service mode
            // has been switched on.
            short CostanteGuadagno = Convert.ToInt16(textDC_Inj_MAX_HIGH.Text);
            // Selector 0 in the first byte, then the value high byte first, with the same message
            // code 55 as the other writes.
            AuroraComm.TX_DataBuffer[0] = 0;
            AuroraComm.TX_DataBuffer[1] = (byte)(CostanteGuadagno >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(CostanteGuadagno);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) !=
                AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerDC_Inj_Monitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            timerDC_Inj_Monitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
    }
}

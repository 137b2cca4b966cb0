/*
 * Handlers of the single-phase calibration workspace that write calibration parameters to a unit
 * over the Aurora link. They cover the DC injection offsets, two-point gain and offset pairs, the
 * DC injection threshold, and a manual input-voltage reference that can be ramped in timed steps.
 * The calibration writes follow one order: disable the main form, stop the measure refresh timer
 * and monitoring bar, enter service mode, send three-byte buffers (parameter index, value high
 * byte, value low byte) with VAR_WRITING_GRID_TIED, leave service mode, then restart monitoring
 * and re-enable the form. All handlers share the static AuroraComm.TX_DataBuffer and RX_Buffer,
 * while the live measures are read on a new worker thread per timer tick, guarded by
 * IsCalRefreshDone, and that refresh is stopped before the writes. Factor boxes are saved and
 * loaded through static helpers of the three-phase workspace.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using QuadaTo.UtilityClasses;
using QuadaTo.UtilityClasses.LabelTranslation;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Sets the DC injection read offset. Without explicit factors it writes zero to the
        /// offset, samples the DC inverter current 20 times about 200 ms apart, and writes the
        /// negated average. With explicit factors it writes the number typed in the offset box,
        /// truncated to a whole value.
        /// </summary>
        private void butDC_INJECTION_READ_SET_TO_ZERO_Click(object sender, EventArgs e)
        {
            // per blocco main form e' un attimo prima che il firmware me lo faccia fare
            MainForm.Enabled = false;

            // aspetto che finisca il refreshing
            try
            {
                // Waits for a measure refresh already in progress to reach Stopped before any
                // parameter is sent, pumping messages meanwhile so the window keeps responding;
                // any exception from the check is ignored and the sequence carries on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // prima di tutto devo bloccare la barra degli errori e il timer di refresh
            timerCalibrationMonitoring.Stop();
            // With the timer stopped, no new refresh thread is started while the parameters are
            // being written.
            MonitoringBar.Stop();

            // Service mode is entered before any parameter write. Every communication failure exit
            // below returns without leaving service mode; only the success path and an unreadable
            // explicit offset turn it off.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
              (string)UnitSelection.UnitRow["SN"], true);

            // Holds each 16-bit value sent or read; it starts at zero, and that zero is what the
            // first write below sends as the reset offset.
            short DualByteWord = 0;
            int Index;
            
            float Offset;

            // The same checkbox chooses between computed and typed values in the other calibration
            // SET handlers of this workspace.
            if (!checkUseExplicitFactors.Checked)
            {
                // The wait panel's range 0 to 20 matches the 20 samples taken below, one progress
                // step per sample.
                AuroraLog.WaitForm.DisplayWaitPanel(0, 20, 0, LabelTranslation.TranslateLabel.GetStringFromName("CalculatingNewDCInjOffset"));

                // Layout of every parameter write here: parameter index, then the value's high
                // byte, then its low byte; with DualByteWord at zero both value bytes are 0.
                AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ;
                AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

                //invio il reset dell'offset
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ]) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                {
                    // A nonzero first reply byte counts as a failure even when the transport
                    // reports COMM_OK; the failure exit hides the panel, reports the error and
                    // restores monitoring.
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                        LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                    // rimetto in funzione la barra degli errori
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();

                    MainForm.Enabled = true;

                    return;
                }

		        //aspetto un po'
                Thread.Sleep(500);

                // Running sum of the readings, kept in an int because twenty full-range 16-bit
                // readings would not fit in a short (20 × 32767 is 655340).
                int CounterOfset = 0;

                int Counter = 0;

                // Each sample advances the progress bar, pumps messages so the panel repaints,
                // pauses 200 ms, then requests INVERTER_CURRENT_DC; any failed read ends the
                // sequence without writing a new offset.
                for (Index = 0; Index < 20; Index++)
                {
                    Counter = Counter + 1;
                    AuroraLog.WaitForm.SetProgressBar(Counter);
                    Application.DoEvents();

                    Thread.Sleep(200);

                    AuroraComm.TX_DataBuffer[0] = (byte)RenviLin.Aurora.AuroraComm.Parameter.GET_DSP_VALUES_ENUM.INVERTER_CURRENT_DC;

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_READING_GRID_TIED,
                            AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.DSP_VALUES_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.GET_DSP_VALUES_ENUM.INVERTER_CURRENT_DC]) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                    {
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                            LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                        // rimetto in funzione la barra degli errori
                        timerCalibrationMonitoring.Start();
                        MonitoringBar.Start();

                        MainForm.Enabled = true;

                        return;
                    }

                    // The reading is a signed 16-bit value with the high byte in RX_Buffer[2] and
                    // the low byte in RX_Buffer[3]; for example, 0xFF and 0xF6 combine to 0xFFF6,
                    // which is -10.
                    DualByteWord = AuroraComm.RX_Buffer[2];
                    DualByteWord <<= 8;
                    DualByteWord |= AuroraComm.RX_Buffer[3];

                    CounterOfset += DualByteWord;
                }

                // Integer division truncates toward zero: a sum of 230 gives 11, and a sum of -230
                // gives -11.
                CounterOfset = CounterOfset / 20;

                // The negated average becomes the offset. For example, an average of 11 is sent as
                // -11, packed as bytes 0xFF and 0xF5.
                DualByteWord = (short)(-CounterOfset);

		        //scrivo il risultato a video
                Offset = DualByteWord;

                // The computed offset is left in the box, so a later run with explicit factors
                // sends the same value again.
                textDC_Injection_Offset_READ.Text = Offset.ToString("0");
            }
            else
            {
                // fattore esplicito

                if (!float.TryParse(textDC_Injection_Offset_READ.Text, out Offset))
                {
                    // Service mode has already been entered at this point, so an offset box that
                    // does not parse turns it off here before monitoring is restored; nothing is
                    // written.
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                        (string)UnitSelection.UnitRow["SN"], false);
                    ResumeCalibrationMonitoring();
                    return;
                }

                // The cast drops any fraction toward zero: 12.7 becomes 12 and -12.7 becomes -12.
                DualByteWord = (short)Offset;
            }

	        //	mando il valore
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ;
            // Same index/high/low layout as the reset write, now carrying either the negated
            // average or the typed offset.
            AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

            //invio il nuovo offset
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ]) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                    LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // rimetto in funzione la barra degli errori
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;
                
                return;
            }

            //dico di disabilitare la modalità service
            AuroraLog.WaitForm.Hide();
            // Service mode is turned off only after the new offset has been acknowledged.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], false);

            // rimetto in funzione la barra degli errori
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes the DC injection measure offset in tenths. Without explicit factors the value
        /// comes from textDC_Injection_MEAS and is copied into the offset box first; with explicit
        /// factors the offset box itself is parsed.
        /// </summary>
        private void butDC_INJECTION_MEAS_SET_TO_ZERO_Click(object sender, EventArgs e)
        {

            // per blocco main form e' un attimo prima che il firmware me lo faccia fare
            MainForm.Enabled = false;

            // aspetto che finisca il refreshing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }
            
            // prima di tutto devo bloccare la barra degli errori e il timer di refresh
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            float DC_Inj_Meas;

            if (!checkUseExplicitFactors.Checked)
            {
                if (!float.TryParse(textDC_Injection_MEAS.Text, out DC_Inj_Meas))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
                // Copying it with one decimal keeps the offset box showing the value that is about
                // to be sent.
                textDC_Injection_Offset_MEAS.Text = DC_Inj_Meas.ToString("0.0");
            }
            else
            {
                if (!float.TryParse(textDC_Injection_Offset_MEAS.Text, out DC_Inj_Meas))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            // The value is scaled to tenths and truncated toward zero, so 1.5 becomes 15 and -0.25
            // becomes -2.
            short DualByteWord = (short)(DC_Inj_Meas * 10);


            // Service mode is entered only after the input has parsed, so the early returns above
            // need no matching exit.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);


	        // scambio due byte
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_MEASURE;
            AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_MEASURE]) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != 0)
            {
                // No wait panel is shown in this handler, so the failure path only reports the
                // error and restores monitoring.
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                    LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // rimetto in funzione la barra degli errori
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;

                return;
            }


            //dico di disabilitare la modalità service
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], false);

            // rimetto in funzione la barra degli errori
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Enter normalises the step time: the msStep label text is stripped, the number is clamped
        /// to 50..1000 and written back with its label, so "20" becomes 50 and "1500" becomes 1000.
        /// Text that does not convert, including negative numbers that overflow UInt32, is replaced
        /// by the OneThousandmsStep label text.
        /// </summary>
        private void textVinRampStepTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    textVinRampStepTime.Text = textVinRampStepTime.Text.Replace(LabelTranslation.TranslateLabel.GetStringFromName("msStep"), "");
                    UInt32 Tmp = System.Convert.ToUInt32(textVinRampStepTime.Text);

                    if (Tmp < 50)
                    {
                        Tmp = 50;
                    }

                    if (Tmp > 1000)
                    {
                        Tmp = 1000;
                    }

                    textVinRampStepTime.Text = Tmp.ToString() + LabelTranslation.TranslateLabel.GetStringFromName("SpaceAndmsStep");
                }
                catch
                {
                    textVinRampStepTime.Text = LabelTranslation.TranslateLabel.GetStringFromName("OneThousandmsStep");
                }
            }
        }

        /// <summary>
        /// Same normalisation run when focus leaves the box, so butSendManualVinSettings finds a
        /// number it can convert once the label is stripped.
        /// </summary>
        private void textVinRampStepTime_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRampStepTime.Text = textVinRampStepTime.Text.Replace(LabelTranslation.TranslateLabel.GetStringFromName("msStep"), "");
                UInt32 Tmp = System.Convert.ToUInt32(textVinRampStepTime.Text);

                if (Tmp < 50)
                {
                    Tmp = 50;
                }

                if (Tmp > 1000)
                {
                    Tmp = 1000;
                }


                textVinRampStepTime.Text = Tmp.ToString() + LabelTranslation.TranslateLabel.GetStringFromName("SpaceAndmsStep");
            }
            catch
            {
                textVinRampStepTime.Text = LabelTranslation.TranslateLabel.GetStringFromName("OneThousandmsStep");
            }
        }

        /// <summary>
        /// Enter normalises the ramp time: the sTime label text is stripped, the seconds are
        /// clamped to 0.1..10 and written with three decimals plus the label, so "0.05" becomes
        /// 0.100 and "25" becomes 10.000. Text that does not convert falls back to the OnesTime
        /// label text.
        /// </summary>
        private void textVinRampTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    textVinRampTime.Text = textVinRampTime.Text.Replace(LabelTranslation.TranslateLabel.GetStringFromName("sTime"), "");
                    float Tmp = System.Convert.ToSingle(textVinRampTime.Text);

                    if (Tmp < 0.1)
                    {
                        Tmp = 0.1f;
                    }

                    if (Tmp > 10)
                    {
                        Tmp = 10;
                    }

                    textVinRampTime.Text = Tmp.ToString("0.000") + LabelTranslation.TranslateLabel.GetStringFromName("SpaceAndsTime");
                }
                catch
                {
                    textVinRampTime.Text = LabelTranslation.TranslateLabel.GetStringFromName("OnesTime");
                }
            }
        }

        /// <summary>
        /// Twin of the Enter handler, run when focus leaves the box, so the box keeps the form the
        /// send handler parses.
        /// </summary>
        private void textVinRampTime_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRampTime.Text = textVinRampTime.Text.Replace(LabelTranslation.TranslateLabel.GetStringFromName("sTime"), "");                                
                float Tmp = System.Convert.ToSingle(textVinRampTime.Text);

                if (Tmp < 0.1)
                {
                    Tmp = 0.1f;
                }

                if (Tmp > 10)
                {
                    Tmp = 10;
                }

                textVinRampTime.Text = Tmp.ToString("0.000") + LabelTranslation.TranslateLabel.GetStringFromName("SpaceAndsTime");
            }
            catch
            {
                textVinRampTime.Text = LabelTranslation.TranslateLabel.GetStringFromName("OnesTime");
            }
        }

        /// <summary>
        /// The step time and ramp time are only read when the ramp is used, so they are shown only
        /// then.
        /// </summary>
        private void checkUseVinRamp_CheckedChanged(object sender, EventArgs e)
        {
            textVinRampStepTime.Visible = checkUseVinRamp.Checked;
            textVinRampTime.Visible = checkUseVinRamp.Checked;
        }

        /// <summary>
        /// The ramp loop in butSendManualVinSettings spins until this flag is set. Stopping the
        /// timer here makes each tick one-shot, and the loop rearms the timer for the next step.
        /// </summary>
        private void timerVinRampStep_Tick(object sender, EventArgs e)
        {
            IsVinRampTimerTick = true;
            timerVinRampStep.Stop();
        }

        /// <summary>
        /// When the workspace loses focus, the refresh is stopped and the timer disabled. It runs
        /// again only after a page refresh or a calibration write starts it.
        /// </summary>
        private void Workspace_Calibration_1_PHASE_Leave(object sender, EventArgs e)
        {
            // per blocco main form e' un attimo prima che il firmware me lo faccia fare
            MainForm.Enabled = false;

            // aspetto che finisca il refreshing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // prima di tutto devo bloccare la barra degli errori e il timer di refresh
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            timerCalibrationMonitoring.Enabled = false;

            // The form is re-enabled here, but monitoring stays off.
            MainForm.Enabled = true;
        }

        #region Delegate and inter-thread safe event handlers
        /// <summary>
        /// Callback type taking a TextBox and the text to put in it.
        /// </summary>
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        #endregion // Delegates and inter-thread safe event handlers

        /// <summary>
        /// Two-point calibration of the DC-DC output voltage, written out inline: float.TryParse
        /// for input, a gain with 14 fractional bits, FS_V_EFF as the full scale, and a
        /// substitution for -1 registers.
        /// </summary>
        private void butV_OUT_DcDc_SET_Click(object sender, EventArgs e)
        {
            float V_OUT_DcDc_ReadMinVal;
            float V_OUT_DcDc_ReadMaxVal;
            float V_OUT_DcDc_MeasMinVal;
            float V_OUT_DcDc_MeasMaxVal;
            float V_OUT_DcDc_k;
            float V_OUT_DcDc_q;
            short V_OUT_DcDc_k_Register;
            short V_OUT_DcDc_q_Register;


            // per blocco main form e' un attimo prima che il firmware me lo faccia fare
            MainForm.Enabled = false;

            // aspetto che finisca il refreshing
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch
            {
            }

            // prima di tutto devo bloccare la barra degli errori e il timer di refresh
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            // All four MIN/MAX boxes are parsed before the explicit-factor branch, so they must
            // hold numbers even when only K and Q are used.
            if (!float.TryParse(textV_OUT_DcDc_ReadMinVal.Text, out V_OUT_DcDc_ReadMinVal) ||
                !float.TryParse(textV_OUT_DcDc_ReadMaxVal.Text, out V_OUT_DcDc_ReadMaxVal) ||
                !float.TryParse(textV_OUT_DcDc_MeasMinVal.Text, out V_OUT_DcDc_MeasMinVal) ||
                !float.TryParse(textV_OUT_DcDc_MeasMaxVal.Text, out V_OUT_DcDc_MeasMaxVal))
            {
                ResumeCalibrationMonitoring();
                return;
            }

            
            #region fattori calcolati
            if (!checkUseExplicitFactors.Checked)
            {
                V_OUT_DcDc_k = Convert.ToSingle(1);
                
                // Equal read points would divide by zero, so in that case k stays 1 and only the
                // offset is fitted.
                if (V_OUT_DcDc_ReadMaxVal != V_OUT_DcDc_ReadMinVal)
                {
                    V_OUT_DcDc_k = (V_OUT_DcDc_MeasMaxVal - V_OUT_DcDc_MeasMinVal) / (V_OUT_DcDc_ReadMaxVal - V_OUT_DcDc_ReadMinVal);
                }

                // The line passes through the MAX point. With reads 100 and 200 and measures 101
                // and 201, k is 1 and q is 201 - 200 = 1; with measures 102 and 204, k is 1.02 and
                // q is 0.
                V_OUT_DcDc_q = V_OUT_DcDc_MeasMaxVal - (V_OUT_DcDc_k * V_OUT_DcDc_ReadMaxVal);

                textV_OUT_DcDc_K.Text = V_OUT_DcDc_k.ToString("0.000");
                textV_OUT_DcDc_Q.Text = V_OUT_DcDc_q.ToString("0.000");
            }
            #endregion
            else
            {
                #region fattori imposti
                // fattore esplicito
                if (!float.TryParse(textV_OUT_DcDc_K.Text, out V_OUT_DcDc_k) ||
                    !float.TryParse(textV_OUT_DcDc_Q.Text, out V_OUT_DcDc_q))
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
                #endregion
            }

            
            // The gain has 14 fractional bits, so k = 1.02 gives round(16711.68) = 16712; only
            // values of k below 2 fit the signed 16-bit register.
            V_OUT_DcDc_k_Register = (short)System.Math.Round(V_OUT_DcDc_k * System.Math.Pow(2.0, 14.0));
            // The offset is a fraction of FS_V_EFF with 15 fractional bits, so a q of half
            // FS_V_EFF gives 16384.
            V_OUT_DcDc_q_Register = (short)System.Math.Round(V_OUT_DcDc_q / FS_V_EFF * System.Math.Pow(2.0, 15.0));


            // A register value of -1 (0xFFFF) is not sent as such: it is replaced by 65534, which
            // as a short is -2 (0xFFFE).
            ushort SetOffAllineamento = 65534;
            
            if(V_OUT_DcDc_k_Register == -1)
            {
                V_OUT_DcDc_k_Register = (short)SetOffAllineamento;
            }
            
            if(V_OUT_DcDc_q_Register == -1)
            {
                V_OUT_DcDc_q_Register = (short)SetOffAllineamento;
            }

            // Service mode wraps both writes. The gain goes first, and the offset is sent only if
            // the gain was accepted.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);

	        // scambio due byte
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER;
            AuroraComm.TX_DataBuffer[1] = (byte)(V_OUT_DcDc_k_Register >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)V_OUT_DcDc_k_Register;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER]) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                    LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // rimetto in funzione la barra degli errori
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;

                return;
            }
            
            
            // scambio due byte
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_Q_REGISTER;
            // The offset follows with the same index/high/low layout.
            AuroraComm.TX_DataBuffer[1] = (byte)(V_OUT_DcDc_q_Register >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)V_OUT_DcDc_q_Register;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER]) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                    LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                // rimetto in funzione la barra degli errori
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();

                MainForm.Enabled = true;

                return;
            }


            //dico di disabilitare la modalità service
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], false);

            // rimetto in funzione la barra degli errori
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;

        }

        /// <summary>
        /// Restores the timer, bar and form after an early exit. It does not change service mode,
        /// so a caller that has already entered it turns it off first.
        /// </summary>
        private void ResumeCalibrationMonitoring()
        {
            // rimetto in funzione la barra degli errori
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Captures a calibration point by copying the live DC-DC output reading into the MIN or
        /// MAX read box, as chosen by radioCalibrationMIN.
        /// </summary>
        private void butGet_V_OUT_DcDc_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_DcDc_ReadMinVal.Text = textV_OUT_DcDc_ActualVal.Text;
            }
            else
            {
                textV_OUT_DcDc_ReadMaxVal.Text = textV_OUT_DcDc_ActualVal.Text;
            }
        }

        private void textVinRef_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter tidies the value as leaving the box does.
            if (e.KeyChar == (char)13)
                textVinRef_Leave(sender, e);
        }

        /// <summary>
        /// Strips the Volt label text, then writes the number back with two decimals and the label.
        /// Text that does not convert is replaced by the TwoHundredVolt label text.
        /// </summary>
        private void textVinRef_Leave(object sender, EventArgs e)
        {
            try
            {
                textVinRef.Text = textVinRef.Text.Replace(TranslateLabel.GetStringFromName("Volt"), "");

                float value = Convert.ToSingle(textVinRef.Text);

                textVinRef.Text = value.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
            }
            catch
            {
                textVinRef.Text = TranslateLabel.GetStringFromName("TwoHundredVolt");
            }
        }

        /// <summary>
        /// Sends the manual Vin reference as variable 137 and the channel mask as variable 138.
        /// Without a ramp, or with no channel enabled, the target is written at once. Otherwise the
        /// reference starts at a measured channel voltage and steps toward the target, one step per
        /// step time. Afterwards service mode is left and RefreshManualVinSettings shows what the
        /// unit holds.
        /// </summary>
        private void butSendManualVinSettings_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // These conversions expect the boxes in the form their Leave and KeyPress handlers
            // write: a number followed by its label.
            uint IsVinRampStepTime = Convert.ToUInt32(textVinRampStepTime.Text.Replace(TranslateLabel.GetStringFromName("msStep"), ""));
            float IsVinRampTime = Convert.ToSingle(textVinRampTime.Text.Replace(TranslateLabel.GetStringFromName("sTime"), ""));
            // Number of ramp steps: 2 s at 100 ms per step gives 2000 / 100 = 20. The cast drops
            // any fraction, so 2 s at 300 ms gives 6.
            int Total_Step = (int)(IsVinRampTime * 1000 / IsVinRampStepTime);
            float IvVinCh1 = 0;
            float IvVinCh2 = 0;
            float OneIncrementalStep = 0;

            float TargetVdc = Convert.ToSingle(textVinRef.Text.Replace(TranslateLabel.GetStringFromName("Volt"), ""));
            // The reference is a fraction of FS_V_IN with 15 fractional bits; a target of half
            // FS_V_IN gives 16384.
            Int16 IuVinVal = (Int16)((TargetVdc / FS_V_IN) * (float)(Math.Pow(2, 15)));
            // Mask built from the two checkboxes: channel 1 sets bit 0 and channel 2 sets bit 1,
            // so both give 3 and neither gives 0.
            int ManualVin_Mask = 0;
            if (checkManualVinEnableCh1.Checked == true && checkManualVinEnableCh2.Checked == true)
            {
                ManualVin_Mask = 3;
            }
            else if (checkManualVinEnableCh1.Checked == true && checkManualVinEnableCh2.Checked == false)
            {
                ManualVin_Mask = 1;
            }
            else if (checkManualVinEnableCh1.Checked == false && checkManualVinEnableCh2.Checked == true)
            {
                ManualVin_Mask = 2;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // With no channel enabled there is nothing to ramp, so a mask of 0 takes the direct
            // path and writes the target and a zero mask.
            if (checkUseVinRamp.Checked == false || ManualVin_Mask == 0)
            {
                // Variable 137 takes the reference as a signed 16-bit value, high byte first; the
                // size argument is the literal 3, not a PARAMETERS_SIZE entry.
                AuroraComm.TX_DataBuffer[0] = 137;
                AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    // A reply byte of 0x35 shows the BadVinRefValue message, and any other failure
                    // shows CannotSetVinRefValue; after a failure the mask is not written.
                    if (AuroraComm.RX_Buffer[0] == 0x35)
                        MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // The mask goes to variable 138 only after the reference was accepted; for
                    // masks up to 3 its high byte is always 0.
                    AuroraComm.TX_DataBuffer[0] = 138;
                    AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else // Use Vin Ramp
            {
                // Reads both channel input voltages with the same request and measures (59, 23 and
                // 26) that fill the V_IN boxes in RefreshCalibrationMeasures.
                IvVinCh1 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 0x3B, 0x17, 0, 1);
                IvVinCh2 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 0x3B, 0x1A, 0, 1);

                // Absolute distance of each channel from the target.
                float Diff_Ch1 = IvVinCh1 - TargetVdc;
                if (Diff_Ch1 < 0)
                {
                    Diff_Ch1 = Diff_Ch1 * -1;
                }

                float Diff_Ch2 = IvVinCh2 - TargetVdc;
                if (Diff_Ch2 < 0)
                {
                    Diff_Ch2 = Diff_Ch2 * -1;
                }

                // The ramp uses one start value: the voltage of the only enabled channel or, with
                // both enabled, of the one farther from the target. With channel 1 at 350 V,
                // channel 2 at 390 V and a 400 V target, the distances are 50 and 10, so the ramp
                // starts at 350 V.
                switch (ManualVin_Mask)
                {
                    case 1:
                        IvVinCh2 = IvVinCh1;
                        break;
                    case 2:
                        IvVinCh1 = IvVinCh2;
                        break;
                    case 3:
                        if (Diff_Ch1 > Diff_Ch2)
                        {
                            IvVinCh2 = IvVinCh1;
                        }
                        else
                        {
                            IvVinCh1 = IvVinCh2;
                        }
                        break;
                    default:
                        break;
                }

                // Volts per step, negative when ramping down; from 350 V to 400 V in 20 steps it
                // is 2.5 V.
                OneIncrementalStep = (TargetVdc - IvVinCh1) / Total_Step;

                // The reference is first set to the start voltage and the mask written; only then
                // does the stepping begin.
                IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                AuroraComm.TX_DataBuffer[0] = 137;
                AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] == 0x35)
                        MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    else
                        MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else // CH1 values are ok
                {
                    AuroraComm.TX_DataBuffer[0] = 138;
                    AuroraComm.TX_DataBuffer[1] = (byte)(ManualVin_Mask >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(ManualVin_Mask);
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else // Now increment step by step the Vin
                    {
                        // Arms the one-shot step timer; timerVinRampStep_Tick sets
                        // IsVinRampTimerTick and stops it.
                        IsVinRampTimerTick = false;
                        timerVinRampStep.Interval = (int)IsVinRampStepTime;
                        timerVinRampStep.Enabled = true;
                        timerVinRampStep.Start();
                        // The loop makes Total_Step + 1 passes. Each pass waits for a tick while
                        // pumping messages, rearms the timer at once so the next wait overlaps
                        // this step's send, adds one increment and writes it. On the pass where c
                        // equals Total_Step the value is set to TargetVdc exactly, so float drift
                        // or the extra increment cannot leave it off the target.
                        for (int c = 0; c < (Total_Step + 1); c++)
                        {
                            while (IsVinRampTimerTick == false)
                            {
                                Application.DoEvents();
                            }
                            IsVinRampTimerTick = false;
                            timerVinRampStep.Interval = (int)IsVinRampStepTime;
                            timerVinRampStep.Enabled = true;
                            timerVinRampStep.Start();

                            IvVinCh1 += OneIncrementalStep;
                            if (c == Total_Step)
                            {
                                IvVinCh1 = TargetVdc;
                            }

                            // Each intermediate value is shown in the box, and DoEvents lets it
                            // repaint inside the loop.
                            textVinRef.Text = IvVinCh1.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
                            Application.DoEvents();

                            IuVinVal = (Int16)((IvVinCh1 / FS_V_IN) * (float)(Math.Pow(2, 15)));
                            AuroraComm.TX_DataBuffer[0] = 137;
                            AuroraComm.TX_DataBuffer[1] = (byte)(IuVinVal >> 8);
                            AuroraComm.TX_DataBuffer[2] = (byte)(IuVinVal);

                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.AuroraComm.AuroraCommands.VAR_WRITING_GRID_TIED, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                if (AuroraComm.RX_Buffer[0] == 0x35)
                                    MessageBox.Show(TranslateLabel.GetStringFromName("BadVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                                else
                                    MessageBox.Show(TranslateLabel.GetStringFromName("CannotSetVinRefValue"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);

                                // A refused step shows the error and ends the ramp at the last
                                // accepted value; service mode is still left below.
                                break;
                            }
                        }
                    }
                }
            }

            // Reached on every path through the branches above, whether the writes succeeded or
            // not.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);


            // Rereads 137 and 138, so the boxes and checkboxes show what the unit holds, also
            // after a failed or partial ramp.
            RefreshManualVinSettings();



            MainForm.Enabled = true;
        }

        /// <summary>
        /// Reads variables 137 and 138 and shows them. Each successful read is applied even if the
        /// other one failed, and a single error message covers either failure.
        /// </summary>
        private void RefreshManualVinSettings()
        {
            MainForm.Enabled = false;

            float TargetVdc;
            AuroraComm.GetValues.GetInt16Result RequestValue_137 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 137);
            AuroraComm.GetValues.GetInt16Result RequestValue_138 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 138);

            if (RequestValue_137.CmdOk == true)
            {
                // Inverse of the send scaling: 16384 / 2^15 × FS_V_IN gives half FS_V_IN.
                TargetVdc = (float)RequestValue_137.Int16Value;
                TargetVdc /= (float)Math.Pow(2, 15);
                TargetVdc *= FS_V_IN;
                textVinRef.Text = TargetVdc.ToString("0.00") + TranslateLabel.GetStringFromName("SpaceAndVolt");
            }

            if (RequestValue_138.CmdOk == true)
            {
                // Masks 1, 2 and 3 tick the matching channel boxes; any other value clears both.
                switch (RequestValue_138.Int16Value)
                {
                    case 1:
                        checkManualVinEnableCh1.Checked = true;
                        checkManualVinEnableCh2.Checked = false;
                        break;
                    case 2:
                        checkManualVinEnableCh1.Checked = false;
                        checkManualVinEnableCh2.Checked = true;
                        break;
                    case 3:
                        checkManualVinEnableCh1.Checked = true;
                        checkManualVinEnableCh2.Checked = true;
                        break;
                    default:
                        checkManualVinEnableCh1.Checked = false;
                        checkManualVinEnableCh2.Checked = false;
                        break;
                }
            }

            if (RequestValue_137.CmdOk == false || RequestValue_138.CmdOk == false)
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CannotReadActualManualVinSettings"), TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            MainForm.Enabled = true;
        }

        #region Calibration handlers
        /// <summary>
        /// False while a refresh thread is reading; the monitoring timer starts no new thread until
        /// it is true again.
        /// </summary>
        private bool IsCalRefreshDone = true;

        // Two-point calibration as butV_OUT_DcDc_SET: k and q from the read and measured MIN/MAX
        // points (or as typed with explicit factors), the gain written as k * 2^GainShift and the
        // offset as q over the full scale * 2^15, each with SetCalibrationValue.
        private void SetCalibrationFactors(TextBox ReadMin, TextBox ReadMax, TextBox MeasMin, TextBox MeasMax, TextBox BoxK, TextBox BoxQ,
                                           byte RegisterK, byte RegisterQ, int GainShift, float FullScale)
        {
            float k;
            float q;

            // Monitoring is stopped through the shared helper before the form is disabled and any
            // box is read.
            StopMonitoring();
            MainForm.Enabled = false;

            // Convert.ToSingle throws on text it cannot convert, so if any of the four boxes
            // fails, the call ends before service mode is entered.
            if (!checkUseExplicitFactors.Checked)
            {
                float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
                try
                {
                    ReadMinVal = Convert.ToSingle(ReadMin.Text);
                    ReadMaxVal = Convert.ToSingle(ReadMax.Text);
                    MeasMinVal = Convert.ToSingle(MeasMin.Text);
                    MeasMaxVal = Convert.ToSingle(MeasMax.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }

                k = 1;
                if (ReadMaxVal != ReadMinVal)
                    k = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                q = MeasMaxVal - (k * ReadMaxVal);

                BoxK.Text = k.ToString("0.000");
                BoxQ.Text = q.ToString("0.000");
            }
            else
            {
                try
                {
                    k = Convert.ToSingle(BoxK.Text);
                    q = Convert.ToSingle(BoxQ.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }
            }

            short k_Register = (short)System.Math.Round(k * System.Math.Pow(2.0, GainShift));
            // Variable 208 is converted by Workspace_GridTied.GetConvVarFromReal using the unit's
            // TypeChar; every other offset uses q / FullScale × 2^15.
            short q_Register = (RegisterQ == 208) ? Workspace_GridTied.GetConvVarFromReal(RegisterQ, q, (byte)UnitSelection.UnitRow["TypeChar"])
                                                  : (short)System.Math.Round(q / FullScale * System.Math.Pow(2.0, 15.0));

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // The offset is written only if the gain write succeeded, and service mode is left
            // either way.
            if (SetCalibrationValue(RegisterK, k_Register))
                SetCalibrationValue(RegisterQ, q_Register);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        private void butV_IN_1_SET_Click(object sender, EventArgs e)
        {
            // Each SET button passes its six boxes, the gain and offset variable numbers, the
            // gain's fractional bits and the full scale; here they are 147 and 148 with FS_V_IN.
            SetCalibrationFactors(textV_IN_1_ReadMinVal, textV_IN_1_ReadMaxVal, textV_IN_1_MeasMinVal, textV_IN_1_MeasMaxVal, textV_IN_1_K, textV_IN_1_Q, 147, 148, 14, FS_V_IN);
        }

        private void butV_IN_2_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_IN_2_ReadMinVal, textV_IN_2_ReadMaxVal, textV_IN_2_MeasMinVal, textV_IN_2_MeasMaxVal, textV_IN_2_K, textV_IN_2_Q, 149, 150, 14, FS_V_IN);
        }

        private void butI_OUT_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textI_OUT_ReadMinVal, textI_OUT_ReadMaxVal, textI_OUT_MeasMinVal, textI_OUT_MeasMaxVal, textI_OUT_K, textI_OUT_Q, 53, 54, 14, FS_I_EFF);
        }

        private void butV_BULK_SET_Click(object sender, EventArgs e)
        {
            SetCalibrationFactors(textV_BULK_ReadMinVal, textV_BULK_ReadMaxVal, textV_BULK_MeasMinVal, textV_BULK_MeasMaxVal, textV_BULK_K, textV_BULK_Q, 59, 60, 14, FS_V_BULK);
        }

        // The power gain has 13 fractional bits and its offset is converted like variable 208.
        private void butP_OUT_SET_Click(object sender, EventArgs e)
        {
            // With 13 fractional bits, a gain of 1.1 is sent as round(9011.2) = 9011. The full
            // scale of 1 is not used, because variable 208 takes the other conversion.
            SetCalibrationFactors(textP_OUT_ReadMinVal, textP_OUT_ReadMaxVal, textP_OUT_MeasMinVal, textP_OUT_MeasMaxVal, textP_OUT_K, textP_OUT_Q, 207, 208, 13, 1);
        }

        // Writes the DC injection threshold (variable 35) as typed, as it is read.
        private void butDC_INJECTION_INTEG_MAX_SET_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            MainForm.Enabled = false;

            short Value;
            try
            {
                // Only whole numbers from -32768 to 32767 are accepted; anything else returns
                // before service mode is entered.
                Value = Convert.ToInt16(textDC_Injection_MAX.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            SetCalibrationValue(35, Value);
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            RefreshCalibrationSettings();
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

        private void timerCalibrationMonitoring_Tick(object sender, EventArgs e)
        {
            // Skips the tick when the workspace has no parent or the previous refresh has not yet
            // set IsCalRefreshDone back to true.
            if (this.Parent == null || !IsCalRefreshDone)
                return;

            // Each tick that is not skipped creates a new thread. Its culture is set to en-US, so
            // the measures are formatted with a dot as the decimal separator whatever the user's
            // culture.
            RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
            RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            RefreshCalibrationMeasures_Thread.Start();
        }

        // Reads the live measures with the unit measure requests, as the three-phase screen:
        // input currents and voltages (25, 27, 23, 26), grid voltage, current and power (1, 2,
        // 3), grid voltage of the DC-DC (28), phase-neutral voltage (38) and bulk voltage (5).
        private void RefreshCalibrationMeasures()
        {
            // Measure numbers and boxes are parallel arrays and must keep the same length and
            // order; for example, measure 25 fills textI_IN_1_ActualVal and measure 5 fills
            // textV_BULK_ActualVal.
            byte[] Measures = { 25, 27, 23, 26, 1, 2, 3, 28, 38, 5 };
            TextBox[] Boxes = { textI_IN_1_ActualVal, textI_IN_2_ActualVal, textV_IN_1_ActualVal, textV_IN_2_ActualVal, textV_OUT_ActualVal,
                                textI_OUT_ActualVal, textP_OUT_ActualVal, textV_OUT_DcDc_ActualVal, textV_NEUTR_ActualVal, textV_BULK_ActualVal };

            IsCalRefreshDone = false;
            for (int m = 0; m < Measures.Length; m++)
            {
                float ReadValue = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, Measures[m], 0, 1);
                // The first failed read ends the pass, calls CalibrationMeasuresError and clears
                // the busy state; boxes already filled in this pass keep their new values.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    CalibrationMeasuresError();
                    IsCalRefreshDone = true;
                    return;
                }
                // Text goes through SetTextBox because this method runs on the worker thread;
                // power is shown without decimals and every other measure with three.
                SetTextBox(Boxes[m], ReadValue.ToString(Boxes[m] == textP_OUT_ActualVal ? "0" : "0.000"));
            }
            IsCalRefreshDone = true;
        }

        private void tabCalibration_Options_SelectedIndexChanged(object sender, EventArgs e)
        {
            ActualPageRefresh();
        }

        // Stops the monitoring, then refreshes the selected page; the measures page restarts it.
        private void ActualPageRefresh()
        {
            StopMonitoring();
            MainForm.Enabled = false;

            // Only the manual Vin and measures pages are refreshed here; on any other page
            // monitoring simply stays stopped.
            if (tabCalibration_Options.SelectedTab == tabCalibration_ManualVin)
            {
                RefreshManualVinSettings();
            }

            if (tabCalibration_Options.SelectedTab == tabCalibration_Measures)
            {
                RefreshCalibrationSettings();
                // Selecting the measures page rereads the settings and turns the live refresh back
                // on.
                timerCalibrationMonitoring.Enabled = true;
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
            }

            MainForm.Enabled = true;
        }

        private void Workspace_Calibration_1_PHASE_ParentChanged(object sender, EventArgs e)
        {
            // Moving or removing the workspace stops the refresh timer and thread, so neither runs
            // against a detached control.
            StopMonitoring();
        }

        public void StopMonitoring()
        {
            // Passes this workspace's thread, timer, bar and main form to the three-phase
            // workspace's static helper.
            Workspace_Calibration_3_PHASE_NewParameter.StopMonitoring(RefreshCalibrationMeasures_Thread, timerCalibrationMonitoring, MonitoringBar, MainForm);
        }

        // Every gain and offset box; its name without "text" is the PAR_Name of the saved file.
        private TextBox[] CalibrationFactor_Boxes
        {
            // A new array is built on each read, holding the K/Q pairs of all ten quantities in
            // the order the save and load helpers receive them.
            get { return new TextBox[] { textI_IN_1_K, textI_IN_1_Q, textI_IN_2_K, textI_IN_2_Q, textI_OUT_K, textI_OUT_Q, textP_OUT_K, textP_OUT_Q, textV_BULK_K, textV_BULK_Q, textV_IN_1_K, textV_IN_1_Q, textV_IN_2_K, textV_IN_2_Q, textV_NEUTR_K, textV_NEUTR_Q, textV_OUT_DcDc_K, textV_OUT_DcDc_Q, textV_OUT_K, textV_OUT_Q }; }
        }

        // Reads the factors from the unit, then saves them to an XML table.
        private void butSaveCalibrations_Click(object sender, EventArgs e)
        {
            StopMonitoring();
            MainForm.Enabled = false;

            RefreshCalibrationSettings();

            // Monitoring restarts before the save dialog opens; the table name, column name and
            // the unit's serial number go to the shared three-phase helper.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            Workspace_Calibration_3_PHASE_NewParameter.SaveCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_1_PHASE", "PAR_Value_Single_Phase", saveFileDialog, (string)UnitSelection.UnitRow["SN"]);
            MainForm.Enabled = true;
        }

        // Loads a saved table into the factor boxes and switches to explicit factors, so each SET
        // writes them.
        private void butLoadCalibrations_Click(object sender, EventArgs e)
        {
            // A false result leaves checkUseExplicitFactors as it was.
            if (Workspace_Calibration_3_PHASE_NewParameter.LoadCalibrationFactors(CalibrationFactor_Boxes, "CALIBRATION_FACTORS_1_PHASE", "PAR_Value_Single_Phase", openFileDialog))
                checkUseExplicitFactors.Checked = true;
        }
        #endregion
    }
}

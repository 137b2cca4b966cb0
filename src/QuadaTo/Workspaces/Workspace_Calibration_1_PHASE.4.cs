using System;
using System.Windows.Forms;
using System.Threading;

using RenviLin.Aurora;
using RenviLin.Aurora.AuroraData;
using RenviLin.Aurora.AuroraLog;
using QuadaTo.UtilityClasses;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE : System.Windows.Forms.UserControl
    {
        private void butDC_INJECTION_READ_SET_TO_ZERO_Click(object sender, EventArgs e)
        {
            // per blocco main form e' un attimo prima che il firmware me lo faccia fare
            MainForm.Enabled = false;

            // aspetto che finisca il refreshing
            try
            {
                // The wait loop keeps pumping messages with DoEvents so the refresh thread can
                // finish any cross-thread UI calls; a blocking Join here could deadlock. Any
                // exception while polling is ignored and the method carries on.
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
            // Polling is stopped before the write so that monitoring traffic does not share the
            // comm buffers with this exchange. Each exit path restarts it, paired with re-enabling
            // the main form.
            MonitoringBar.Stop();

            // Service mode is entered before any parameter write. Every failure exit below returns
            // without leaving service mode, and only the success path turns it off.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
              (string)UnitSelection.UnitRow["SN"], true);

            short DualByteWord = 0;
            int Index;
            
            float Offset;

            if (!checkUseExplicitFactors.Checked)
            {
                AuroraLog.WaitForm.DisplayWaitPanel(0, 20, 0, LabelTranslation.TranslateLabel.GetStringFromName("CalculatingNewDCInjOffset"));

                AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ;
                // DualByteWord is still 0 here, so this first write clears the stored offset. The
                // 20 readings that follow are therefore raw and are not corrected by the previous
                // offset.
                AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

                //invio il reset dell'offset
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.SET_VALUE, AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ]) != 0 ||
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

		        //aspetto un po'
                Thread.Sleep(500);

                int CounterOfset = 0;

                int Counter = 0;

                for (Index = 0; Index < 20; Index++)
                {
                    Counter = Counter + 1;
                    AuroraLog.WaitForm.SetProgressBar(Counter);
                    Application.DoEvents();

                    // 200 ms between 20 samples, after the 500 ms settling pause, makes about 4.5
                    // s in total. The progress bar advances from 1 to 20, matching the range of 0
                    // to 20 given to the wait panel.
                    Thread.Sleep(200);

                    AuroraComm.TX_DataBuffer[0] = (byte)RenviLin.Aurora.AuroraComm.Parameter.GET_DSP_VALUES_ENUM.INVERTER_CURRENT_DC;

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.GET_VALUE,
                            AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.DSP_VALUES_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.GET_DSP_VALUES_ENUM.INVERTER_CURRENT_DC]) != 0 ||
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

                    // Each sample is big-endian, with the high byte in RX_Buffer[2] and the low
                    // byte in RX_Buffer[3]. It is reassembled into a signed short so that negative
                    // readings keep their sign.
                    DualByteWord = AuroraComm.RX_Buffer[2];
                    DualByteWord <<= 8;
                    DualByteWord |= AuroraComm.RX_Buffer[3];

                    // The sum is kept in an int. Twenty samples of at most ±32768 stay far below
                    // the int limit, so no sample can overflow it.
                    CounterOfset += DualByteWord;
                }

                // Integer division truncates toward zero, so the average of the 20 samples loses
                // its fraction. For example, a sum of -37 gives -1, not -2.
                CounterOfset = CounterOfset / 20;

                // The negated mean is what gets written as the offset, so a reading that sits at
                // +5 is corrected with -5. Negating -32768 would overflow, but an average of
                // 16-bit samples cannot lie outside the short range.
                DualByteWord = (short)(-CounterOfset);

		        //scrivo il risultato a video
                Offset = DualByteWord;

                textDC_Injection_Offset_READ.Text = Offset.ToString("0");
            }
            else
            {
                // fattore esplicito

                Offset = Convert.ToSingle(textDC_Injection_Offset_READ.Text);

                // The explicit value is truncated toward zero, not rounded. For example, 12.7 is
                // sent as 12 and -12.7 as -12.
                DualByteWord = (short)Offset;
            }

	        //	mando il valore
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ;
            // The same big-endian layout as on receive: high byte first, low byte second.
            AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

            //invio il nuovo offset
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.SET_VALUE,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_READ]) != 0 ||
                    AuroraComm.RX_Buffer[0] != 0)
            {
                // This path always hides the wait panel, even in explicit mode where it was never
                // shown.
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
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], false);

            // rimetto in funzione la barra degli errori
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();

            MainForm.Enabled = true;
        }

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
                // In computed mode the current measurement is taken as the offset itself and is
                // shown back with one decimal before being sent.
                DC_Inj_Meas = Convert.ToSingle(textDC_Injection_MEAS.Text);
                textDC_Injection_Offset_MEAS.Text = DC_Inj_Meas.ToString("0.0");
            }
            else
            {
                DC_Inj_Meas = Convert.ToSingle(textDC_Injection_Offset_MEAS.Text);
            }

            // The measure offset is sent in tenths. For example, 1.23 becomes 12; a value above
            // about 3276.7 does not fit in a short.
            short DualByteWord = (short)(DC_Inj_Meas * 10);


            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);


	        // scambio due byte
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_MEASURE;
            AuroraComm.TX_DataBuffer[1] = (byte)(DualByteWord >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)DualByteWord;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.SET_VALUE,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.DC_INJECTION_OFFSET_MEASURE]) != 0 ||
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

        private void textVinRampStepTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // The unit suffix is stripped before parsing so the field can be edited while
                    // showing "N ms". Input is clamped to 50 to 1000 ms; a non-numeric or negative
                    // entry makes the conversion throw, and the field is then reset to the 1000 ms
                    // label.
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

        private void textVinRampStepTime_Leave(object sender, EventArgs e)
        {
            try
            {
                // This is the same clamp as when Enter is pressed, so the value is also normalised
                // when focus leaves the field without Enter.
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

        private void textVinRampTime_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // The ramp time is clamped to 0.1 to 10 s and shown with three decimals.
                    // Unparsable text resets the field to the one-second label.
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

        private void checkUseVinRamp_CheckedChanged(object sender, EventArgs e)
        {
            textVinRampStepTime.Visible = checkUseVinRamp.Checked;
            textVinRampTime.Visible = checkUseVinRamp.Checked;
        }

        private void timerVinRampStep_Tick(object sender, EventArgs e)
        {
            // This is a one-shot timer: it raises the flag and stops itself, so the flag has to be
            // cleared and the timer restarted by whatever consumes it.
            IsVinRampTimerTick = true;
            timerVinRampStep.Stop();
        }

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

            // Leaving the workspace disables the refresh timer but never restarts it here, unlike
            // the button handlers.
            timerCalibrationMonitoring.Enabled = false;

            MainForm.Enabled = true;
        }

        #region Delegate and inter-thread safe event handlers
        private delegate void SetTextCallback(TextBox MyBox, string Text);
        #endregion // Delegates and inter-thread safe event handlers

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

            V_OUT_DcDc_ReadMinVal = Convert.ToSingle(textV_OUT_DcDc_ReadMinVal.Text);
            V_OUT_DcDc_ReadMaxVal = Convert.ToSingle(textV_OUT_DcDc_ReadMaxVal.Text);
            V_OUT_DcDc_MeasMinVal = Convert.ToSingle(textV_OUT_DcDc_MeasMinVal.Text);
            V_OUT_DcDc_MeasMaxVal = Convert.ToSingle(textV_OUT_DcDc_MeasMaxVal.Text);

            
            #region fattori calcolati
            if (!checkUseExplicitFactors.Checked)
            {
                V_OUT_DcDc_k = Convert.ToSingle(1);
                
                // When both read points are equal the slope is undefined. k then stays 1 and only
                // the offset is corrected, with no division by zero.
                if (V_OUT_DcDc_ReadMaxVal != V_OUT_DcDc_ReadMinVal)
                {
                    V_OUT_DcDc_k = (V_OUT_DcDc_MeasMaxVal - V_OUT_DcDc_MeasMinVal) / (V_OUT_DcDc_ReadMaxVal - V_OUT_DcDc_ReadMinVal);
                }

                // The line passes through the max point: q = Meas - k * Read. For example, read
                // 100/400 and measured 102/406 give k = 304/300 ≈ 1.0133 and q = 406 - 1.0133 *
                // 400 ≈ 0.667.
                V_OUT_DcDc_q = V_OUT_DcDc_MeasMaxVal - (V_OUT_DcDc_k * V_OUT_DcDc_ReadMaxVal);

                textV_OUT_DcDc_K.Text = V_OUT_DcDc_k.ToString("0.000");
                textV_OUT_DcDc_Q.Text = V_OUT_DcDc_q.ToString("0.000");
            }
            #endregion
            else
            {
                #region fattori imposti
                // fattore esplicito
                V_OUT_DcDc_k = Convert.ToSingle(textV_OUT_DcDc_K.Text);
                V_OUT_DcDc_q = Convert.ToSingle(textV_OUT_DcDc_Q.Text);
                #endregion
            }

            
            // Gain is sent as a signed 16-bit fixed-point value with 14 fractional bits, so k =
            // 1.0 becomes 16384 and k = 1.25 becomes 20480. A k of 2.0 or more gives 32768 or
            // more, which does not fit in a short; the cast then wraps instead of saturating.
            V_OUT_DcDc_k_Register = (short)System.Math.Round(V_OUT_DcDc_k * System.Math.Pow(2.0, 14.0));
            // Offset is scaled to full scale FS_V_EFF and sent with 15 fractional bits. For
            // example, q = 5 with FS_V_EFF = 500 gives 0.01 * 32768 = 327.68, rounded to 328. A
            // |q| at or above FS_V_EFF falls outside the short range.
            V_OUT_DcDc_q_Register = (short)System.Math.Round(V_OUT_DcDc_q / FS_V_EFF * System.Math.Pow(2.0, 15.0));


            // 65534 cast to short is -2. It replaces -1 in both registers, so the value -1 is
            // never written for k or q.
            ushort SetOffAllineamento = 65534;
            
            if(V_OUT_DcDc_k_Register == -1)
            {
                V_OUT_DcDc_k_Register = (short)SetOffAllineamento;
            }
            
            if(V_OUT_DcDc_q_Register == -1)
            {
                V_OUT_DcDc_q_Register = (short)SetOffAllineamento;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                (string)UnitSelection.UnitRow["SN"], true);

	        // scambio due byte
            AuroraComm.TX_DataBuffer[0] = (byte)AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER;
            AuroraComm.TX_DataBuffer[1] = (byte)(V_OUT_DcDc_k_Register >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)V_OUT_DcDc_k_Register;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.SET_VALUE,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER]) != 0 ||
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
            AuroraComm.TX_DataBuffer[1] = (byte)(V_OUT_DcDc_q_Register >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)V_OUT_DcDc_q_Register;

            //invio valore impostato
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)RenviLin.Aurora.AuroraComm.AURORA_COMMANDS.SET_VALUE,
                AuroraComm.TX_DataBuffer, true, AuroraComm.Parameter.PARAMETERS_SIZE[(byte)RenviLin.Aurora.AuroraComm.Parameter.SET_PARAMETERS_ENUM.V_OUT_DCDC_K_REGISTER]) != 0 ||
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

        private void butGet_V_OUT_DcDc_Click(object sender, EventArgs e)
        {
            // This copies the live reading into whichever calibration point is selected: MIN when
            // that radio button is checked, otherwise MAX.
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_DcDc_ReadMinVal.Text = textV_OUT_DcDc_ActualVal.Text;
            }
            else
            {
                textV_OUT_DcDc_ReadMaxVal.Text = textV_OUT_DcDc_ActualVal.Text;
            }
        }
    }
}

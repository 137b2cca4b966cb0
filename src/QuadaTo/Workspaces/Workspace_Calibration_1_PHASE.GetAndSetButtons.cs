/*
 * Event handlers for a single-phase calibration page. A radio button picks whether the Min or Max
 * column is being captured, and Get buttons copy a live reading into that column's Read box.
 * Measured-value boxes are reformatted to a fixed number of decimals when Enter is pressed or
 * focus leaves. Each SET button turns one channel's two Read/Meas pairs into a gain K and offset
 * Q, or takes them as typed, scales them to 16-bit fixed point and sends them through AuroraComm
 * to the unit in UnitSelection, inside a service-mode window. A SET first disables MainForm, waits
 * for RefreshCalibrationMeasures_Thread to stop and stops timerCalibrationMonitoring and
 * MonitoringBar; on success or a communication error it restores all three, and on unparsable
 * input it calls ResumeCalibrationMonitoring.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_1_PHASE : UserControl
    {
        #region CALIBRATION EVENTS_HANDLERS
        #region CALIBRATION RADIO HANDLERS
        /// <summary>
        /// Runs when the Min radio is checked and when it is unchecked. Red marks the column that
        /// the Get buttons currently write into; the other column is set to white. With Min
        /// checked, the Min boxes of every quantity turn red and the Max boxes turn white;
        /// otherwise the colours swap, so after each change only one column is highlighted.
        /// </summary>
        void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires for both the check and the uncheck, so this test decides which
            // column is highlighted.
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_1_ReadMinVal.BackColor = Color.Red;
                textI_IN_1_MeasMinVal.BackColor = Color.Red;
                textI_IN_2_ReadMinVal.BackColor = Color.Red;
                textI_IN_2_MeasMinVal.BackColor = Color.Red;

                textV_IN_1_ReadMinVal.BackColor = Color.Red;
                textV_IN_1_MeasMinVal.BackColor = Color.Red;
                textV_IN_2_ReadMinVal.BackColor = Color.Red;
                textV_IN_2_MeasMinVal.BackColor = Color.Red;

                textV_OUT_ReadMinVal.BackColor = Color.Red;
                textV_OUT_MeasMinVal.BackColor = Color.Red;
                textV_OUT_DcDc_ReadMinVal.BackColor = Color.Red;
                textV_OUT_DcDc_MeasMinVal.BackColor = Color.Red;
                textV_NEUTR_ReadMinVal.BackColor = Color.Red;
                textV_NEUTR_MeasMinVal.BackColor = Color.Red;
                textI_OUT_ReadMinVal.BackColor = Color.Red;
                textI_OUT_MeasMinVal.BackColor = Color.Red;
                textP_OUT_ReadMinVal.BackColor = Color.Red;
                textP_OUT_MeasMinVal.BackColor = Color.Red;

                textV_BULK_ReadMinVal.BackColor = Color.Red;
                textV_BULK_MeasMinVal.BackColor = Color.Red;

                // The Max column goes back to white so that only the Min column stays highlighted.
                textI_IN_1_ReadMaxVal.BackColor = Color.White;
                textI_IN_1_MeasMaxVal.BackColor = Color.White;
                textI_IN_2_ReadMaxVal.BackColor = Color.White;
                textI_IN_2_MeasMaxVal.BackColor = Color.White;

                textV_IN_1_ReadMaxVal.BackColor = Color.White;
                textV_IN_1_MeasMaxVal.BackColor = Color.White;
                textV_IN_2_ReadMaxVal.BackColor = Color.White;
                textV_IN_2_MeasMaxVal.BackColor = Color.White;

                textV_OUT_ReadMaxVal.BackColor = Color.White;
                textV_OUT_MeasMaxVal.BackColor = Color.White;
                textV_OUT_DcDc_ReadMaxVal.BackColor = Color.White;
                textV_OUT_DcDc_MeasMaxVal.BackColor = Color.White;
                textV_NEUTR_ReadMaxVal.BackColor = Color.White;
                textV_NEUTR_MeasMaxVal.BackColor = Color.White;
                textI_OUT_ReadMaxVal.BackColor = Color.White;
                textI_OUT_MeasMaxVal.BackColor = Color.White;
                textP_OUT_ReadMaxVal.BackColor = Color.White;
                textP_OUT_MeasMaxVal.BackColor = Color.White;

                textV_BULK_ReadMaxVal.BackColor = Color.White;
                textV_BULK_MeasMaxVal.BackColor = Color.White;
            }
            else
            {
                // Max is selected: the Min column returns to white and the Max column is
                // highlighted below.
                textI_IN_1_ReadMinVal.BackColor = Color.White;
                textI_IN_1_MeasMinVal.BackColor = Color.White;
                textI_IN_2_ReadMinVal.BackColor = Color.White;
                textI_IN_2_MeasMinVal.BackColor = Color.White;

                textV_IN_1_ReadMinVal.BackColor = Color.White;
                textV_IN_1_MeasMinVal.BackColor = Color.White;
                textV_IN_2_ReadMinVal.BackColor = Color.White;
                textV_IN_2_MeasMinVal.BackColor = Color.White;

                textV_OUT_ReadMinVal.BackColor = Color.White;
                textV_OUT_MeasMinVal.BackColor = Color.White;
                textV_OUT_DcDc_ReadMinVal.BackColor = Color.White;
                textV_OUT_DcDc_MeasMinVal.BackColor = Color.White;
                textV_NEUTR_ReadMinVal.BackColor = Color.White;
                textV_NEUTR_MeasMinVal.BackColor = Color.White;
                textI_OUT_ReadMinVal.BackColor = Color.White;
                textI_OUT_MeasMinVal.BackColor = Color.White;
                textP_OUT_ReadMinVal.BackColor = Color.White;
                textP_OUT_MeasMinVal.BackColor = Color.White;

                textV_BULK_ReadMinVal.BackColor = Color.White;
                textV_BULK_MeasMinVal.BackColor = Color.White;

                textI_IN_1_ReadMaxVal.BackColor = Color.Red;
                textI_IN_1_MeasMaxVal.BackColor = Color.Red;
                textI_IN_2_ReadMaxVal.BackColor = Color.Red;
                textI_IN_2_MeasMaxVal.BackColor = Color.Red;

                textV_IN_1_ReadMaxVal.BackColor = Color.Red;
                textV_IN_1_MeasMaxVal.BackColor = Color.Red;
                textV_IN_2_ReadMaxVal.BackColor = Color.Red;
                textV_IN_2_MeasMaxVal.BackColor = Color.Red;

                textV_OUT_ReadMaxVal.BackColor = Color.Red;
                textV_OUT_MeasMaxVal.BackColor = Color.Red;
                textV_OUT_DcDc_ReadMaxVal.BackColor = Color.Red;
                textV_OUT_DcDc_MeasMaxVal.BackColor = Color.Red;
                textV_NEUTR_ReadMaxVal.BackColor = Color.Red;
                textV_NEUTR_MeasMaxVal.BackColor = Color.Red;
                textI_OUT_ReadMaxVal.BackColor = Color.Red;
                textI_OUT_MeasMaxVal.BackColor = Color.Red;
                textP_OUT_ReadMaxVal.BackColor = Color.Red;
                textP_OUT_MeasMaxVal.BackColor = Color.Red;

                textV_BULK_ReadMaxVal.BackColor = Color.Red;
                textV_BULK_MeasMaxVal.BackColor = Color.Red; 
            }
        }
        #endregion

        #region CALIBRATION GET BUTTON HANDLERS
        /// <summary>
        /// Copies textI_IN_1_ActualVal into the Read Min or Read Max box, following the radio. The
        /// text is copied exactly as shown, without parsing; it is only converted to a number when
        /// the channel's SET button runs, so a reading that is not numeric is caught there.
        /// </summary>
        void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
            // The radio is read at click time, so the target box always matches the red highlight
            // set by radioCalibrationMIN_CheckedChanged.
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_1_ReadMinVal.Text = textI_IN_1_ActualVal.Text;
            }
            else
            {
                textI_IN_1_ReadMaxVal.Text = textI_IN_1_ActualVal.Text;
            }
        }
        /// <summary>
        /// Same capture as butGet_I_IN_1_Click, for the I_IN_2 boxes.
        /// </summary>
        void butGet_I_IN_2_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_IN_2_ReadMinVal.Text = textI_IN_2_ActualVal.Text;
            }
            else
            {
                textI_IN_2_ReadMaxVal.Text = textI_IN_2_ActualVal.Text;
            }
        }

        /// <summary>
        /// Same pattern for V_OUT. Each remaining Get handler below does the same for its own
        /// ActualVal, ReadMinVal and ReadMaxVal boxes.
        /// </summary>
        void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_ReadMinVal.Text = textV_OUT_ActualVal.Text;
            }
            else
            {
                textV_OUT_ReadMaxVal.Text = textV_OUT_ActualVal.Text;
            }
        }
        void butGet_V_NEUTR_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_NEUTR_ReadMinVal.Text = textV_NEUTR_ActualVal.Text;
            }
            else
            {
                textV_NEUTR_ReadMaxVal.Text = textV_NEUTR_ActualVal.Text;
            }
        }
        void butGet_P_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textP_OUT_ReadMinVal.Text = textP_OUT_ActualVal.Text;
            }
            else
            {
                textP_OUT_ReadMaxVal.Text = textP_OUT_ActualVal.Text;
            }
        }
        void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_ReadMinVal.Text = textI_OUT_ActualVal.Text;
            }
            else
            {
                textI_OUT_ReadMaxVal.Text = textI_OUT_ActualVal.Text;
            }
        }

        void butGet_V_IN_1_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_1_ReadMinVal.Text = textV_IN_1_ActualVal.Text;
            }
            else
            {
                textV_IN_1_ReadMaxVal.Text = textV_IN_1_ActualVal.Text;
            }
        }
        void butGet_V_IN_2_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_IN_2_ReadMinVal.Text = textV_IN_2_ActualVal.Text;
            }
            else
            {
                textV_IN_2_ReadMaxVal.Text = textV_IN_2_ActualVal.Text;
            }
        }

        void butGet_V_BULK_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_BULK_ReadMinVal.Text = textV_BULK_ActualVal.Text;
            }
            else
            {
                textV_BULK_ReadMaxVal.Text = textV_BULK_ActualVal.Text;
            }
        }
        #endregion

        #region CALIBRATION ADVANCED BUTTON HANDLERS

        /// <summary>
        /// Shared Enter handler for measured-value boxes shown with three decimals. Because of the
        /// sender cast, it must only be wired to TextBox controls. On Enter (character 13), it
        /// converts the text to a float in the current culture and rewrites it with three decimals,
        /// so 2.34567 becomes 2.346. Text that cannot be converted resets the box to 0.000. Other
        /// keys pass through untouched, since e.Handled is never set.
        /// </summary>
        void textMeasVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            var myTB = (TextBox)sender;

            if (e.KeyChar == 13)
            {
                try
                {
                    var val = Convert.ToSingle(myTB.Text);
                    myTB.Text = val.ToString("0.000");
                }
                catch
                {
                    // Any conversion exception ends here, so after Enter the box always holds text
                    // that converts back to a float.
                    myTB.Text = "0.000";
                }
            }
        }
        /// <summary>
        /// Same reformatting as textMeasVal_KeyPress, but on losing focus, so a value is tidied
        /// even when the user tabs or clicks away without pressing Enter.
        /// </summary>
        void textMeasVal_Leave(object sender, EventArgs e)
        {
            var myTB = (TextBox)sender;
            
            try
            {
                var val = Convert.ToSingle(myTB.Text);
                myTB.Text = val.ToString("0.000");
            }
            catch
            {
                myTB.Text = "0.000";
            }
        }

        /// <summary>
        /// Whole-number variant of textMeasVal_KeyPress: on Enter, 12.6 becomes 13, and text that
        /// cannot be converted becomes 0.
        /// </summary>
        void textMeasVal_0Dec_KeyPress(object sender, KeyPressEventArgs e)
        {
            var myTB = (TextBox)sender;

            if (e.KeyChar == 13)
            {
                try
                {
                    var val = Convert.ToSingle(myTB.Text);
                    myTB.Text = val.ToString("0");
                }
                catch
                {
                    myTB.Text = "0";
                }
            }
        }
        /// <summary>
        /// Focus-loss counterpart of textMeasVal_0Dec_KeyPress, with the same rounding and the same
        /// fallback to 0.
        /// </summary>
        void textMeasVal_0Dec_Leave(object sender, EventArgs e)
        {
            var myTB = (TextBox)sender;

            try
            {
                var val = Convert.ToSingle(myTB.Text);
                myTB.Text = val.ToString("0");
            }
            catch
            {
                myTB.Text = "0";
            }
        }

        /// <summary>
        /// One-decimal variant: on Enter, 2.46 becomes 2.5, and text that cannot be converted
        /// becomes 0.0.
        /// </summary>
        void textMeasVal_1Dec_KeyPress(object sender, KeyPressEventArgs e)
        {
            var myTB = (TextBox)sender;

            if (e.KeyChar == 13)
            {
                try
                {
                    var val = Convert.ToSingle(myTB.Text);
                    myTB.Text = val.ToString("0.0");
                }
                catch
                {
                    myTB.Text = "0.0";
                }
            }
        }
        /// <summary>
        /// Focus-loss counterpart of textMeasVal_1Dec_KeyPress.
        /// </summary>
        void textMeasVal_1Dec_Leave(object sender, EventArgs e)
        {
            var myTB = (TextBox)sender;

            try
            {
                var val = Convert.ToSingle(myTB.Text);
                myTB.Text = val.ToString("0.0");
            }
            catch
            {
                myTB.Text = "0.0";
            }
        }

        #endregion
        
        #region CALIBRATION SET BUTTON HANDLERS
        /// <summary>
        /// Calibrates the I_IN_1 channel. The steps run in a fixed order: freeze the UI and live
        /// monitoring, parse the four Read/Meas values, work out K and Q, scale them to Int16, then
        /// send K and Q as two messages inside a service-mode window. The SET handlers below follow
        /// the same steps; they differ only in their text boxes, the full-scale constant used for Q
        /// and the first data byte of each message.
        /// </summary>
        void butI_IN_1_SET_Click(object sender, EventArgs e)
        {
            // The form is disabled first, so no control, including another SET button, can be used
            // while the DoEvents loop below processes messages.
            MainForm.Enabled = false;

            //Wait for the refresh data routine to stop
            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    // Spins until the refresh thread reports Stopped, calling Application.DoEvents
                    // so the window keeps painting meanwhile. Any exception raised while reading
                    // the thread state is swallowed, and the handler carries on.
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                }
            }
            catch { }
            // These are stopped after the wait and stay idle for the rest of the handler; the
            // communication-error and success paths restart them explicitly.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            #region Read values from calibration page

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                // All four values must parse even when explicit factors are used, because parsing
                // happens before that choice is made. Any failure goes to
                // ResumeCalibrationMonitoring, and nothing is sent to the unit.
                ReadMinVal = Convert.ToSingle(textI_IN_1_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textI_IN_1_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textI_IN_1_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textI_IN_1_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }
            #endregion
            #region Calculate K and Q factors
            float K;
            float Q;

            // A two-point fit, so that Meas = K * Read + Q passes through both the Min and the Max
            // pair. For example, Read 1.0/5.0 and Meas 1.1/5.3 give K = 4.2 / 4.0 = 1.05 and Q =
            // 5.3 - 1.05 * 5.0 = 0.05. Checking at Min: 1.05 * 1.0 + 0.05 = 1.1.
            if (!checkUseExplicitFactors.Checked)
            {
                // K stays 1 when both reads are equal, which avoids dividing by zero; Q then
                // becomes the plain offset MeasMax - ReadMax.
                K = 1;
                if (ReadMaxVal != ReadMinVal)
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = (MeasMaxVal - K * ReadMaxVal);

                // The boxes show K and Q rounded to three decimals, but the full-precision values
                // are what get scaled and sent.
                textI_IN_1_K.Text = K.ToString("0.000");
                textI_IN_1_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // Explicit mode: K and Q are taken from their boxes as typed, and the Read/Meas
                // values parsed above are not used for them.
                try
                {
                    K = Convert.ToSingle(textI_IN_1_K.Text);
                    Q = Convert.ToSingle(textI_IN_1_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }


            }

            #endregion
            #region Convert values from float to short to be sent via RS485

            /*
            scaled K is a signed 16-bit value with 14 fractional bits */
            Int16 K_scaled = (Int16)(Math.Round(K * (float)Math.Pow(2, 14)));

            /*
            scaled Q is a signed 16-bit value, relative to full scale, with 15 fractional bits */
            Int16 Q_scaled = (Int16)(Math.Round((Q / (float)FS_I_IN) * (float)Math.Pow(2, 15)));

            // Continuing the example, K = 1.05 scales to round(1.05 * 16384) = 17203. With 14
            // fractional bits, K must lie in [-2, 2) to fit an Int16, and Q / FS_I_IN must lie in
            // [-1, 1). A scaled result of -1 (raw 0xFFFF) is never sent; it is replaced by 0xFFFE,
            // which is -2 as an Int16, a change of one least significant bit.
            UInt16 UNDEF16 = 0xFFFE;
            if (K_scaled == -1)
            {
                K_scaled = (Int16)UNDEF16;
            }
            if (Q_scaled == -1)
            {
                Q_scaled = (Int16)UNDEF16;
            }
            #endregion



            #region Send Values to Inverter
            // Service mode is switched on for the selected unit, identified by its Address and SN
            // columns, before either factor is written.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Each message carries three bytes: a code that selects which factor is written, then
            // the Int16 value with the high byte first. For K = 17203 (0x4333) that is 0x43 then
            // 0x33. A negative value such as -2 gives 0xFF then 0xFE, since the shift keeps the
            // sign and the byte cast keeps only the low eight bits.
            AuroraComm.TX_DataBuffer[0] = 133;
            AuroraComm.TX_DataBuffer[1] = (byte)(K_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(K_scaled & 0xFF);
            // The write counts as failed if the send does not return COMM_OK or the first reply
            // byte is non-zero. In that case Q is not sent, an error box is shown, and the timer,
            // the bar and the form are restored before returning.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            // The same transmit buffer is reused for Q, so bytes 0 to 2 are overwritten only after
            // the K exchange has returned.
            AuroraComm.TX_DataBuffer[0] = 134;
            AuroraComm.TX_DataBuffer[1] = (byte)(Q_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Q_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            // Reached only when both writes succeeded; service mode is switched off before
            // monitoring restarts.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            #endregion

            // Restores what the start of the handler stopped, returning the page to live
            // monitoring.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same steps as butI_IN_1_SET_Click, for the I_IN_2 boxes. Q is scaled against FS_I_IN,
        /// and the two messages use codes 135 and 136 in the first data byte.
        /// </summary>
        void butI_IN_2_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            //Wait for the refresh data routine to stop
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

            #region Read values from calibration page

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textI_IN_2_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textI_IN_2_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textI_IN_2_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textI_IN_2_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }
            #endregion
            #region Calculate K and Q factors
            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal != ReadMinVal)
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = (MeasMaxVal - K * ReadMaxVal);

                textI_IN_2_K.Text = K.ToString("0.000");
                textI_IN_2_Q.Text = Q.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textI_IN_2_K.Text);
                    Q = Convert.ToSingle(textI_IN_2_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }


            }

            #endregion
            #region Convert values from float to short to be sent via RS485

            /*
            scaled K is a signed 16-bit value with 14 fractional bits */
            Int16 K_scaled = (Int16)(Math.Round(K * (float)Math.Pow(2, 14)));

            /*
            scaled Q is a signed 16-bit value, relative to full scale, with 15 fractional bits */
            Int16 Q_scaled = (Int16)(Math.Round((Q / FS_I_IN) * (float)Math.Pow(2, 15)));

            UInt16 UNDEF16 = 0xFFFE;
            if (K_scaled == -1)
            {
                K_scaled = (Int16)UNDEF16;
            }
            if (Q_scaled == -1)
            {
                Q_scaled = (Int16)UNDEF16;
            }
            #endregion



            #region Send Values to Inverter
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 135;
            AuroraComm.TX_DataBuffer[1] = (byte)(K_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(K_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 136;
            AuroraComm.TX_DataBuffer[1] = (byte)(Q_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Q_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            #endregion

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same steps as butI_IN_1_SET_Click, for the V_OUT boxes. Q is scaled against FS_V_EFF,
        /// and the K and Q messages use codes 29 and 40 in the first data byte.
        /// </summary>
        void butV_OUT_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            //Wait for the refresh data routine to stop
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

            #region Read values from calibration page

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_OUT_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_OUT_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_OUT_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_OUT_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }
            #endregion
            #region Calculate K and Q factors
            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal != ReadMinVal)
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = (MeasMaxVal - K * ReadMaxVal);

                textV_OUT_K.Text = K.ToString("0.000");
                textV_OUT_Q.Text = Q.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_OUT_K.Text);
                    Q = Convert.ToSingle(textV_OUT_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }


            }

            #endregion
            #region Convert values from float to short to be sent via RS485

            /*
            scaled K is a signed 16-bit value with 14 fractional bits */
            Int16 K_scaled = (Int16)(Math.Round(K * (float)Math.Pow(2, 14)));

            /*
            scaled Q is a signed 16-bit value, relative to full scale, with 15 fractional bits */
            Int16 Q_scaled = (Int16)(Math.Round((Q / FS_V_EFF) * (float)Math.Pow(2, 15)));

            // For this channel, Q / FS_V_EFF must lie in [-1, 1) to fit the Int16 with 15
            // fractional bits.
            UInt16 UNDEF16 = 0xFFFE;
            if (K_scaled == -1)
            {
                K_scaled = (Int16)UNDEF16;
            }
            if (Q_scaled == -1)
            {
                Q_scaled = (Int16)UNDEF16;
            }
            #endregion



            #region Send Values to Inverter
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 29;
            AuroraComm.TX_DataBuffer[1] = (byte)(K_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(K_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 40;
            AuroraComm.TX_DataBuffer[1] = (byte)(Q_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Q_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            #endregion

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same steps for the V_NEUTR boxes, with Q also scaled against FS_V_EFF and the K and Q
        /// messages using codes 41 and 42.
        /// </summary>
        void butV_NEUTR_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            //Wait for the refresh data routine to stop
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

            #region Read values from calibration page

            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            try
            {
                ReadMinVal = Convert.ToSingle(textV_NEUTR_ReadMinVal.Text);
                ReadMaxVal = Convert.ToSingle(textV_NEUTR_ReadMaxVal.Text);
                MeasMinVal = Convert.ToSingle(textV_NEUTR_MeasMinVal.Text);
                MeasMaxVal = Convert.ToSingle(textV_NEUTR_MeasMaxVal.Text);
            }
            catch
            {
                ResumeCalibrationMonitoring();
                return;
            }
            #endregion
            #region Calculate K and Q factors
            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1;
                if (ReadMaxVal != ReadMinVal)
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = (MeasMaxVal - K * ReadMaxVal);

                textV_NEUTR_K.Text = K.ToString("0.000");
                textV_NEUTR_Q.Text = Q.ToString("0.000");
            }
            else
            {
                try
                {
                    K = Convert.ToSingle(textV_NEUTR_K.Text);
                    Q = Convert.ToSingle(textV_NEUTR_Q.Text);
                }
                catch
                {
                    ResumeCalibrationMonitoring();
                    return;
                }


            }

            #endregion
            #region Convert values from float to short to be sent via RS485

            /*
            scaled K is a signed 16-bit value with 14 fractional bits */
            Int16 K_scaled = (Int16)(Math.Round(K * (float)Math.Pow(2, 14)));

            /*
            scaled Q is a signed 16-bit value, relative to full scale, with 15 fractional bits */
            Int16 Q_scaled = (Int16)(Math.Round((Q / FS_V_EFF) * (float)Math.Pow(2, 15)));

            UInt16 UNDEF16 = 0xFFFE;
            if (K_scaled == -1)
            {
                K_scaled = (Int16)UNDEF16;
            }
            if (Q_scaled == -1)
            {
                Q_scaled = (Int16)UNDEF16;
            }
            #endregion



            #region Send Values to Inverter
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 41;
            AuroraComm.TX_DataBuffer[1] = (byte)(K_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(K_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 42;
            AuroraComm.TX_DataBuffer[1] = (byte)(Q_scaled >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(Q_scaled & 0xFF);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show(UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), UtilityClasses.LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            #endregion

            // As in the other SET handlers, monitoring and the form come back only after service
            // mode has been switched off.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
        #endregion
        #endregion
    }
}

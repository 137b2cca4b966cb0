/*
 * Calibrates one input measurement channel at a time on the selected unit and keeps the panel's
 * live readings up to date. Each SET handler waits for any polling thread to stop and halts the
 * monitoring timer. It then turns two reference points into a gain K and an offset Q, or takes
 * both as typed, scales them to 16-bit fixed point and sends them to the unit with service mode
 * switched on around the sends. Between presses, each timer tick starts a background thread that
 * reads thirteen values from the unit, stores each in a field and shows it in a text box. The
 * handlers and that thread share AuroraComm's buffers and the RefreshCalibrationMeasures_Thread
 * field, which is why every handler waits for the thread and stops the timer before sending; the
 * #undef DEBUG here clears that symbol for this file only.
 */
#undef DEBUG

using RenviLin.Aurora;
using System;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Runtime;
using System.Threading;
using System.Timers;
using System.Windows.Forms;
using QuadaTo.UtilityClasses.LabelTranslation;
using QuadaTo.UtilityClasses;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {

        /// <summary>
        /// Writes the K and Q calibration pair for the first input voltage channel. Control runs
        /// wait, stop polling, parse, compute, encode, service mode on, send K, send Q, service
        /// mode off. Each return path restarts the timer and the bar and re-enables the main form,
        /// so the panel is not left locked after a parse or send failure.
        /// </summary>
        private void butV_IN_1_SET_Click(System.Object sender, System.EventArgs e)
        {
            // The main form is disabled before the wait below pumps messages with DoEvents, so the
            // user cannot press this or another SET button again while the handler is still
            // running.
            MainForm.Enabled = false;

            try
            {
                // Pumps the message loop until the polling thread has stopped, so its reads
                // through AuroraComm are finished before this handler uses the same buffers. The
                // loop reads the field on every pass, so a thread that a timer tick starts during
                // the wait is waited for as well; an exception raised while checking is caught and
                // the handler goes on.
                if ((RefreshCalibrationMeasures_Thread != null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch
            {
            }


            // From here on no tick can start a new polling thread while K and Q are being sent;
            // the timer and the bar are started again on every return below.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();


            // float.TryParse uses the current culture here, and empty or non-numeric text restores
            // polling and the form and returns.
            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            if (!float.TryParse(textV_IN_1_ReadMinVal.Text, out ReadMinVal)
                    || !float.TryParse(textV_IN_1_ReadMaxVal.Text, out ReadMaxVal)
                    || !float.TryParse(textV_IN_1_MeasMinVal.Text, out MeasMinVal)
                    || !float.TryParse(textV_IN_1_MeasMaxVal.Text, out MeasMaxVal))
            {
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            float K;
            float Q;

            // Unless explicit factors are chosen, K and Q describe the straight line through the
            // two points (read, measured), so that measured = K * read + Q.
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1f;
                // Equal read values would divide by zero, so K then stays at 1. Example: read
                // values 100 and 200 against measured values 101 and 203 give K = (203 - 101) /
                // (200 - 100) = 1.02.
                if ((ReadMaxVal != ReadMinVal))
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                // Q places the line through the max point: with the example above, Q = 203 - 1.02
                // * 200 = -1.0. When the read values are equal, K is 1 and Q = MeasMax - ReadMax.
                Q = MeasMaxVal - K * ReadMaxVal;
                // The computed factors are shown to three decimals, so a later press with explicit
                // factors checked reads back these rounded values rather than the full-precision
                // ones.
                textV_IN_1_K.Text = K.ToString("0.000");
                textV_IN_1_Q.Text = Q.ToString("0.000");
            }
            else
            {
                // Convert.ToSingle parses with the current culture and, unlike the TryParse calls
                // above, throws on empty or unreadable text instead of returning early.
                K = System.Convert.ToSingle(textV_IN_1_K.Text);
                Q = System.Convert.ToSingle(textV_IN_1_Q.Text);
            }


            // K becomes a signed 16-bit value with 14 fractional bits: 1.02 * 16384 = 16711.68,
            // which rounds to 16712 (0x4148). Math.Round sends exact halves to the even neighbour,
            // and only a K of roughly -2 up to just below 2 fits in a short.
            short CalibrationData_K = (short)System.Math.Round(K * (float)System.Math.Pow(2.0d, 14.0d));
            // Q is first divided by the channel full scale FS_V_IN and then given 15 fractional
            // bits, so its magnitude must stay below FS_V_IN to fit. If FS_V_IN were 1000, Q =
            // -1.0 would give -32.768, which rounds to -33 (0xFFDF).
            short CalibrationData_Q = (short)System.Math.Round(Q / FS_V_IN * (float)System.Math.Pow(2.0d, 15.0d));

            // A coefficient that rounds to -1 (0xFFFF) goes out as 0xFFFE instead. The byte pair
            // 0xFF, 0xFF is therefore never sent for K or Q, and such a value arrives as -2.
            const ushort DefaultVal = 0xFFFE;

            //Convert -1 (-2 = fffe) to 65534
            if (CalibrationData_K == -1)
                CalibrationData_K = unchecked((short)DefaultVal);

            if (CalibrationData_Q == -1)
                CalibrationData_Q = unchecked((short)DefaultVal);

            // Service mode is switched on for the unit at this row's address and serial number
            // before any coefficient is sent. It is switched off again only after both sends
            // succeed.
            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], true);


            //# Put K in RAM
            AuroraComm.TX_DataBuffer[0] = 147;
            // The buffer holds a leading byte and then the value, high byte first: 16712 gives
            // 0x41, 0x48. A negative value such as -33 gives 0xFF, 0xDF, because the shift keeps
            // the sign and the byte cast keeps only the low eight bits.
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_K >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_K);

            // A send counts as done only if SendAuroraMessage returns COMM_OK and the first reply
            // byte is zero. Either failure shows the CommunicationError message box and ends the
            // handler before Q is sent.
            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                // The failure path restores polling and the form in the same way as the parse
                // failure above.
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            //#Put Q in RAM
            AuroraComm.TX_DataBuffer[0] = 148;
            // Q goes out in the same three-byte layout with its own leading byte, and only after
            // the K message has been accepted.
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_Q >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_Q);



            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            // Reached only after the unit accepted both K and Q.
            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], false);
            timerCalibrationMonitoring.Start();

            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Same flow as the first input channel, using the second channel's text boxes and the
        /// leading bytes 149 and 150. Q is scaled by the same FS_V_IN full scale, so the ranges and
        /// worked numbers given for the first channel apply here unchanged.
        /// </summary>
        private void butV_IN_2_SET_Click(System.Object sender, System.EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if ((RefreshCalibrationMeasures_Thread != null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch
            {
            }


            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();


            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            if (!float.TryParse(textV_IN_2_ReadMinVal.Text, out ReadMinVal)
                    || !float.TryParse(textV_IN_2_ReadMaxVal.Text, out ReadMaxVal)
                    || !float.TryParse(textV_IN_2_MeasMinVal.Text, out MeasMinVal)
                    || !float.TryParse(textV_IN_2_MeasMaxVal.Text, out MeasMaxVal))
            {
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1f;
                if ((ReadMaxVal != ReadMinVal))
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = MeasMaxVal - K * ReadMaxVal;
                textV_IN_2_K.Text = K.ToString("0.000");
                textV_IN_2_Q.Text = Q.ToString("0.000");
            }
            else
            {
                K = System.Convert.ToSingle(textV_IN_2_K.Text);
                Q = System.Convert.ToSingle(textV_IN_2_Q.Text);
            }

            short CalibrationData_K = (short)System.Math.Round(K * (float)System.Math.Pow(2.0d, 14.0d));
            short CalibrationData_Q = (short)System.Math.Round(Q / FS_V_IN * (float)System.Math.Pow(2.0d, 15.0d));

            const ushort DefaultVal = 0xFFFE;

            //Convert -1 (-2 = fffe) to 65534
            if (CalibrationData_K == -1)
                CalibrationData_K = unchecked((short)DefaultVal);

            if (CalibrationData_Q == -1)
                CalibrationData_Q = unchecked((short)DefaultVal);

            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], true);


            //# Put K in RAM
            AuroraComm.TX_DataBuffer[0] = 149;
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_K >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_K);

            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            //#Put Q in RAM
            AuroraComm.TX_DataBuffer[0] = 150;
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_Q >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_Q);



            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], false);
            timerCalibrationMonitoring.Start();

            MonitoringBar.Start();
            MainForm.Enabled = true;

        }

        /// <summary>
        /// Calibrates the bulk voltage in the same way, except that Q is scaled by FS_V_BULK and
        /// the leading bytes are 59 and 60. Unless checkVbulkCalibrationDouble is checked, the same
        /// encoded K and Q are then sent again with leading bytes 145 and 146, so one press sends
        /// four coefficient messages.
        /// </summary>
        private void butV_BULK_SET_Click(System.Object sender, System.EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if ((RefreshCalibrationMeasures_Thread != null))
                {
                    while ((RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped))
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch
            {
            }


            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();


            float ReadMinVal, ReadMaxVal, MeasMinVal, MeasMaxVal;
            if (!float.TryParse(textV_BULK_ReadMinVal.Text, out ReadMinVal)
                    || !float.TryParse(textV_BULK_ReadMaxVal.Text, out ReadMaxVal)
                    || !float.TryParse(textV_BULK_MeasMinVal.Text, out MeasMinVal)
                    || !float.TryParse(textV_BULK_MeasMaxVal.Text, out MeasMaxVal))
            {
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            float K;
            float Q;

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1f;
                if ((ReadMaxVal != ReadMinVal))
                {
                    K = (MeasMaxVal - MeasMinVal) / (ReadMaxVal - ReadMinVal);
                }

                Q = MeasMaxVal - K * ReadMaxVal;
                textV_BULK_K.Text = K.ToString("0.000");
                textV_BULK_Q.Text = Q.ToString("0.000");
            }
            else
            {
                K = System.Convert.ToSingle(textV_BULK_K.Text);
                Q = System.Convert.ToSingle(textV_BULK_Q.Text);
            }

            short CalibrationData_K = (short)System.Math.Round(K * (float)System.Math.Pow(2.0d, 14.0d));
            // Because FS_V_BULK replaces FS_V_IN, the allowed range of Q and the size of one step
            // follow the bulk full scale: one count equals FS_V_BULK / 32768.
            short CalibrationData_Q = (short)System.Math.Round(Q / FS_V_BULK * (float)System.Math.Pow(2.0d, 15.0d));

            const ushort DefaultVal = 0xFFFE;

            //Convert -1 (-2 = fffe) to 65534
            if (CalibrationData_K == -1)
                CalibrationData_K = unchecked((short)DefaultVal);

            if (CalibrationData_Q == -1)
                CalibrationData_Q = unchecked((short)DefaultVal);

            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], true);


            //# Put K in RAM
            AuroraComm.TX_DataBuffer[0] = 59;
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_K >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_K);

            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            //#Put Q in RAM
            AuroraComm.TX_DataBuffer[0] = 60;
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_Q >> 8));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_Q);



            if ((AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                    || AuroraComm.RX_Buffer[0] != 0))
            {
                System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                          .GetStringFromName("CommunicationError"),
                                                     TranslateLabel.GetStringFromName("Error"),
                                                     System.Windows.Forms.MessageBoxButtons.OK,
                                                     System.Windows.Forms.MessageBoxIcon.Hand);
                timerCalibrationMonitoring.Start();

                MonitoringBar.Start();
                MainForm.Enabled = true;

                return;
            }

            // When the box is checked, only the two messages above are sent and the handler goes
            // straight to switching service mode off.
            if (!checkVbulkCalibrationDouble.Checked)
            {
                //Apply same values to DC-DC Bulk

                //# Put K_DC_DC in RAM
                AuroraComm.TX_DataBuffer[0] = 145;
                // These reuse CalibrationData_K and CalibrationData_Q exactly as already encoded,
                // including the -1 to 0xFFFE substitution, so both pairs carry the same bytes.
                AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_K >> 8));
                AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_K);

                if (AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0)
                {
                    System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                              .GetStringFromName("CommunicationError"),
                                                         TranslateLabel.GetStringFromName("Error"),
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Hand);
                    timerCalibrationMonitoring.Start();

                    MonitoringBar.Start();
                    MainForm.Enabled = true;

                    return;
                }

                //#Put Q_DC_DC in RAM
                AuroraComm.TX_DataBuffer[0] = 146;
                AuroraComm.TX_DataBuffer[1] = unchecked((byte)(CalibrationData_Q >> 8));
                AuroraComm.TX_DataBuffer[2] = unchecked((byte)CalibrationData_Q);




                if (AuroraComm.TXRX.SendAuroraMessage((System.Byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0)
                {
                    System.Windows.Forms.MessageBox.Show(TranslateLabel
                                                              .GetStringFromName("CommunicationError"),
                                                         TranslateLabel.GetStringFromName("Error"),
                                                         System.Windows.Forms.MessageBoxButtons.OK,
                                                         System.Windows.Forms.MessageBoxIcon.Hand);
                    timerCalibrationMonitoring.Start();

                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }


            // Reached only when every message this press sent was accepted: two with the box
            // checked, four without.
            AuroraComm.SetValues.UnitServiceMode((System.Byte)UnitSelection.UnitRow["Address"], (System.String)UnitSelection.UnitRow["SN"], false);
            timerCalibrationMonitoring.Start();

            MonitoringBar.Start();
            MainForm.Enabled = true;


        }

        /// <summary>
        /// Each tick starts a fresh polling thread, unless a DC injection refresh thread exists and
        /// is running or, with none, the previous polling run is still going.
        /// </summary>
        private void timerCalibrationMonitoring_Tick(System.Object sender, System.EventArgs e)
        {
            // With no parent the tick does nothing. The timer keeps running, so later ticks check
            // again.
            if (this.Parent == null)
            {
                return;
            }

            // The older injection thread takes precedence. If it exists, the newer one is not
            // checked, and polling starts whenever that thread's state is anything other than
            // Running, including Stopped and Unstarted.
            if (RefreshDC_Inj_Measures_Thread != null)
            {
                if (RefreshDC_Inj_Measures_Thread.ThreadState != System.Threading.ThreadState.Running)
                {
                    RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
                    // Polling threads run in en-US, so the ToString("0.000") calls in
                    // RefreshCalibrationMeasures use a dot as the decimal separator whatever the
                    // UI culture is.
                    RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    RefreshCalibrationMeasures_Thread.Start();
                    return;
                }
            }
            else if (RefreshDC_Inj_Measures_NEW_Thread != null)
            {
                if (RefreshDC_Inj_Measures_NEW_Thread.ThreadState != System.Threading.ThreadState.Running)
                {
                    RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
                    RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                    RefreshCalibrationMeasures_Thread.Start();
                    return;
                }
            }
            else if (RefreshCalibrationMeasures_Thread == null || !RefreshCalibrationMeasures_Thread.IsAlive)
            {
                // No injection thread exists, so polling starts unless the previous run is still going.
                RefreshCalibrationMeasures_Thread = new System.Threading.Thread(RefreshCalibrationMeasures);
                RefreshCalibrationMeasures_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                RefreshCalibrationMeasures_Thread.Start();
            }

        }





        /// <summary>
        /// Runs on the polling thread and reads thirteen values from the unit in a fixed order,
        /// each through RequestFloatValue with the same arguments except the index. Each value is
        /// stored in its calibration field and shown in its text box before the next request. When
        /// a read fails, the values already read in this run are updated and the later ones keep
        /// their previous contents.
        /// </summary>
        private void RefreshCalibrationMeasures()
        {

            // IsCalRefreshDone stays false for the whole run and turns true only at the very end,
            // so it marks a run in which all thirteen reads succeeded.
            IsCalRefreshDone = false;

            float ReadValue;

            //I_IN1
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 25, 0, 1);

            // The outcome is taken from AuroraComm.CommResult after the call, not from the
            // returned float. On any state other than COMM_OK, CalibrationMeasuresError is called
            // and the run stops with IsCalRefreshDone still false.
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            // The field is set before the text box, so the stored reading and the shown text come
            // from the same request.
            I_IN_1_CalibrationVal = ReadValue;
            SetTextBox(textI_IN_1_ActualVal, ReadValue.ToString("0.000"));

            //I_IN2
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 27, 0, 1);
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            I_IN_2_CalibrationVal = ReadValue;
            SetTextBox(textI_IN_2_ActualVal, ReadValue.ToString("0.000"));

            //V_IN1
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 23, 0, 1);

            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            V_IN_1_CalibrationVal = ReadValue;
            SetTextBox(textV_IN_1_ActualVal, ReadValue.ToString("0.000"));

            //V_IN2
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 26, 0, 1);
            if ((AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK))
            {
                CalibrationMeasuresError();
                return;
            }

            V_IN_2_CalibrationVal = ReadValue;
            SetTextBox(textV_IN_2_ActualVal, ReadValue.ToString("0.000"));

            // These are the default indices for the three output voltages. With checkUseDcDcVout
            // checked they become 28, 66 and 68, and the readings still go into the V_OUT_R,
            // V_OUT_S and V_OUT_T fields and boxes.
            byte VGridIdx_R = 61;
            byte VGridIdx_S = 62;
            byte VGridIdx_T = 63;

            // The checkbox is read once per run, so a change takes effect from the next polling
            // thread.
            if (checkUseDcDcVout.Checked)
            {
                VGridIdx_R = 28;
                VGridIdx_S = 66;
                VGridIdx_T = 68;
            }

            //VGrid_R

            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_R, 0, 1);

            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_R_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_R_ActualVal, ReadValue.ToString("0.000"));

            //VGrid_S
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_S, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_S_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_S_ActualVal, ReadValue.ToString("0.000"));

            //VGrid_T
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, VGridIdx_T, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_OUT_T_CalibrationVal = ReadValue;
            SetTextBox(textV_OUT_T_ActualVal, ReadValue.ToString("0.000"));

            //P_GRID
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 3, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            P_OUT_CalibrationVal = ReadValue;
            // P_OUT is shown rounded to a whole number, unlike the three decimals used for the
            // other readings.
            SetTextBox(textP_OUT_ActualVal, ReadValue.ToString("0"));

            //Igrid_R
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 39, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_R_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_R_ActualVal, ReadValue.ToString("0.000"));

            //Igrid_S
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 40, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_S_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_S_ActualVal, ReadValue.ToString("0.000"));

            //Igrid_T
            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 41, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            I_OUT_T_CalibrationVal = ReadValue;
            SetTextBox(textI_OUT_T_ActualVal, ReadValue.ToString("0.000"));

            //Vbulk

            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 5, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_BULK_CalibrationVal = ReadValue;
            SetTextBox(textV_BULK_ActualVal, ReadValue.ToString("0.000"));

            //Vbulk DC-DC

            ReadValue = AuroraComm.GetValues.RequestFloatValue((System.Byte)UnitSelection.UnitRow["Address"], 59, 31, 0, 1);
            if (AuroraComm.CommResult != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                CalibrationMeasuresError();
                return;
            }

            V_BULK_DC_DC_CalibrationVal = ReadValue;
            SetTextBox(textV_BULK_DC_DC_ActualVal, ReadValue.ToString("0.000"));

            // Reached only after all thirteen reads returned COMM_OK.
            IsCalRefreshDone = true;
        }

    }
}

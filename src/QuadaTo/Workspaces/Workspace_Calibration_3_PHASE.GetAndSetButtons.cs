/*
 * Drives two-point calibration of a connected unit's channels from a WinForms page. A radio button
 * picks whether the MIN or MAX point is being captured and colours that column red. Each Get
 * button copies a channel's live reading into that column's Read box, while the Meas boxes hold
 * values typed in by hand and are reformatted to fixed decimals when edited. A SET handler pauses
 * monitoring, turns the two Read/Meas pairs into a slope and intercept, and scales them to 16-bit
 * fixed-point values. It then writes them to the unit as two three-byte messages between switching
 * service mode on and off, and every SET exit restarts the monitoring timer and bar and re-enables
 * MainForm.
 */
#region Using section

using System;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using QuadaTo.UtilityClasses;
using QuadaTo.UtilityClasses.LabelTranslation;
using RenviLin.Aurora;

#endregion

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        /// <summary>
        /// Marks the column the Get buttons currently fill. Checked MIN turns every Min Read/Meas
        /// box red and every Max box white, and the else branch does the reverse. CheckedChanged
        /// fires both when the radio is set and when it is cleared, so this one handler covers
        /// switching to MAX as well. The Get handlers branch on the same
        /// radioCalibrationMIN.Checked, so the red column is always where the next Get writes.
        /// </summary>
        private void radioCalibrationMIN_CheckedChanged(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                // Read and Meas boxes of a channel are coloured as a pair because the SET handlers
                // use a channel's Read and Meas values from the same column together.
                textI_IN_1_ReadMinVal.BackColor = Color.Red;
                textI_IN_1_MeasMinVal.BackColor = Color.Red;
                textI_IN_2_ReadMinVal.BackColor = Color.Red;
                textI_IN_2_MeasMinVal.BackColor = Color.Red;

                textV_IN_1_ReadMinVal.BackColor = Color.Red;
                textV_IN_1_MeasMinVal.BackColor = Color.Red;
                textV_IN_2_ReadMinVal.BackColor = Color.Red;
                textV_IN_2_MeasMinVal.BackColor = Color.Red;

                textV_OUT_R_ReadMinVal.BackColor = Color.Red;
                textV_OUT_R_MeasMinVal.BackColor = Color.Red;
                textV_OUT_S_ReadMinVal.BackColor = Color.Red;
                textV_OUT_S_MeasMinVal.BackColor = Color.Red;
                textV_OUT_T_ReadMinVal.BackColor = Color.Red;
                textV_OUT_T_MeasMinVal.BackColor = Color.Red;

                textI_OUT_R_ReadMinVal.BackColor = Color.Red;
                textI_OUT_R_MeasMinVal.BackColor = Color.Red;
                textI_OUT_S_ReadMinVal.BackColor = Color.Red;
                textI_OUT_S_MeasMinVal.BackColor = Color.Red;
                textI_OUT_T_ReadMinVal.BackColor = Color.Red;
                textI_OUT_T_MeasMinVal.BackColor = Color.Red;

                textP_OUT_ReadMinVal.BackColor = Color.Red;
                textP_OUT_MeasMinVal.BackColor = Color.Red;

                textV_BULK_ReadMinVal.BackColor = Color.Red;
                textV_BULK_MeasMinVal.BackColor = Color.Red;

                textV_BULK_DC_DC_ReadMinVal.BackColor = Color.Red;
                textV_BULK_DC_DC_MeasMinVal.BackColor = Color.Red;

                // The Max column goes back to white so that only one column is highlighted at a
                // time.
                textI_IN_1_ReadMaxVal.BackColor = Color.White;
                textI_IN_1_MeasMaxVal.BackColor = Color.White;
                textI_IN_2_ReadMaxVal.BackColor = Color.White;
                textI_IN_2_MeasMaxVal.BackColor = Color.White;

                textV_IN_1_ReadMaxVal.BackColor = Color.White;
                textV_IN_1_MeasMaxVal.BackColor = Color.White;
                textV_IN_2_ReadMaxVal.BackColor = Color.White;
                textV_IN_2_MeasMaxVal.BackColor = Color.White;

                textV_OUT_R_ReadMaxVal.BackColor = Color.White;
                textV_OUT_R_MeasMaxVal.BackColor = Color.White;
                textV_OUT_S_ReadMaxVal.BackColor = Color.White;
                textV_OUT_S_MeasMaxVal.BackColor = Color.White;
                textV_OUT_T_ReadMaxVal.BackColor = Color.White;
                textV_OUT_T_MeasMaxVal.BackColor = Color.White;

                textI_OUT_R_ReadMaxVal.BackColor = Color.White;
                textI_OUT_R_MeasMaxVal.BackColor = Color.White;
                textI_OUT_S_ReadMaxVal.BackColor = Color.White;
                textI_OUT_S_MeasMaxVal.BackColor = Color.White;
                textI_OUT_T_ReadMaxVal.BackColor = Color.White;
                textI_OUT_T_MeasMaxVal.BackColor = Color.White;

                textP_OUT_ReadMaxVal.BackColor = Color.White;
                textP_OUT_MeasMaxVal.BackColor = Color.White;

                textV_BULK_ReadMaxVal.BackColor = Color.White;
                textV_BULK_MeasMaxVal.BackColor = Color.White;

                textV_BULK_DC_DC_ReadMaxVal.BackColor = Color.White;
                textV_BULK_DC_DC_MeasMaxVal.BackColor = Color.White;
            }
            else
            {
                // Mirror of the MIN branch: Min boxes return to white and Max boxes turn red.
                textI_IN_1_ReadMinVal.BackColor = Color.White;
                textI_IN_1_MeasMinVal.BackColor = Color.White;
                textI_IN_2_ReadMinVal.BackColor = Color.White;
                textI_IN_2_MeasMinVal.BackColor = Color.White;

                textV_IN_1_ReadMinVal.BackColor = Color.White;
                textV_IN_1_MeasMinVal.BackColor = Color.White;
                textV_IN_2_ReadMinVal.BackColor = Color.White;
                textV_IN_2_MeasMinVal.BackColor = Color.White;

                textV_OUT_R_ReadMinVal.BackColor = Color.White;
                textV_OUT_R_MeasMinVal.BackColor = Color.White;
                textV_OUT_S_ReadMinVal.BackColor = Color.White;
                textV_OUT_S_MeasMinVal.BackColor = Color.White;
                textV_OUT_T_ReadMinVal.BackColor = Color.White;
                textV_OUT_T_MeasMinVal.BackColor = Color.White;

                textI_OUT_R_ReadMinVal.BackColor = Color.White;
                textI_OUT_R_MeasMinVal.BackColor = Color.White;
                textI_OUT_S_ReadMinVal.BackColor = Color.White;
                textI_OUT_S_MeasMinVal.BackColor = Color.White;
                textI_OUT_T_ReadMinVal.BackColor = Color.White;
                textI_OUT_T_MeasMinVal.BackColor = Color.White;

                textP_OUT_ReadMinVal.BackColor = Color.White;
                textP_OUT_MeasMinVal.BackColor = Color.White;

                textV_BULK_ReadMinVal.BackColor = Color.White;
                textV_BULK_MeasMinVal.BackColor = Color.White;

                textV_BULK_DC_DC_ReadMinVal.BackColor = Color.White;
                textV_BULK_DC_DC_MeasMinVal.BackColor = Color.White;

                textI_IN_1_ReadMaxVal.BackColor = Color.Red;
                textI_IN_1_MeasMaxVal.BackColor = Color.Red;
                textI_IN_2_ReadMaxVal.BackColor = Color.Red;
                textI_IN_2_MeasMaxVal.BackColor = Color.Red;

                textV_IN_1_ReadMaxVal.BackColor = Color.Red;
                textV_IN_1_MeasMaxVal.BackColor = Color.Red;
                textV_IN_2_ReadMaxVal.BackColor = Color.Red;
                textV_IN_2_MeasMaxVal.BackColor = Color.Red;

                textV_OUT_R_ReadMaxVal.BackColor = Color.Red;
                textV_OUT_R_MeasMaxVal.BackColor = Color.Red;
                textV_OUT_S_ReadMaxVal.BackColor = Color.Red;
                textV_OUT_S_MeasMaxVal.BackColor = Color.Red;
                textV_OUT_T_ReadMaxVal.BackColor = Color.Red;
                textV_OUT_T_MeasMaxVal.BackColor = Color.Red;

                textI_OUT_R_ReadMaxVal.BackColor = Color.Red;
                textI_OUT_R_MeasMaxVal.BackColor = Color.Red;
                textI_OUT_S_ReadMaxVal.BackColor = Color.Red;
                textI_OUT_S_MeasMaxVal.BackColor = Color.Red;
                textI_OUT_T_ReadMaxVal.BackColor = Color.Red;
                textI_OUT_T_MeasMaxVal.BackColor = Color.Red;

                textP_OUT_ReadMaxVal.BackColor = Color.Red;
                textP_OUT_MeasMaxVal.BackColor = Color.Red;

                textV_BULK_ReadMaxVal.BackColor = Color.Red;
                textV_BULK_MeasMaxVal.BackColor = Color.Red;

                textV_BULK_DC_DC_ReadMaxVal.BackColor = Color.Red;
                textV_BULK_DC_DC_MeasMaxVal.BackColor = Color.Red;
            }

        }
        /// <summary>
        /// Copies the channel's live reading text into the Read box of the column chosen by the MIN
        /// radio. The text is copied without parsing, so it is only validated later by
        /// float.TryParse in the matching SET handler. The other Get handlers below follow the same
        /// pattern for their own channel.
        /// </summary>
        private void butGet_I_IN_1_Click(object sender, EventArgs e)
        {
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
        /// Fills the I_IN_2 Read boxes that butI_IN_2_SET_Click reads.
        /// </summary>
        private void butGet_I_IN_2_Click(object sender, EventArgs e)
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
        /// Although the name has no phase, this handler fills the R-phase output-voltage boxes,
        /// which are the ones butV_OUT_SET_Click reads.
        /// </summary>
        private void butGet_V_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_R_ReadMinVal.Text = textV_OUT_R_ActualVal.Text;
            }
            else
            {
                textV_OUT_R_ReadMaxVal.Text = textV_OUT_R_ActualVal.Text;
            }
        }
        /// <summary>
        /// S-phase counterpart of the output-voltage Get. It writes only the S boxes, and the R
        /// boxes are left unchanged.
        /// </summary>
        private void butGet_V_OUT_S_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_S_ReadMinVal.Text = textV_OUT_S_ActualVal.Text;
            }
            else
            {
                textV_OUT_S_ReadMaxVal.Text = textV_OUT_S_ActualVal.Text;
            }
        }
        /// <summary>
        /// T-phase counterpart of the output-voltage Get.
        /// </summary>
        private void butGet_V_OUT_T_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textV_OUT_T_ReadMinVal.Text = textV_OUT_T_ActualVal.Text;
            }
            else
            {
                textV_OUT_T_ReadMaxVal.Text = textV_OUT_T_ActualVal.Text;
            }
        }
        /// <summary>
        /// Copies the live power reading into the P_OUT Read box of the selected column.
        /// </summary>
        private void butGet_P_OUT_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Like butGet_V_OUT_Click, this handler has no phase in its name and fills the R-phase
        /// output-current boxes.
        /// </summary>
        private void butGet_I_OUT_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_R_ReadMinVal.Text = textI_OUT_R_ActualVal.Text;
            }
            else
            {
                textI_OUT_R_ReadMaxVal.Text = textI_OUT_R_ActualVal.Text;
            }
        }
        /// <summary>
        /// S-phase output-current Get.
        /// </summary>
        private void butGet_I_OUT_S_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_S_ReadMinVal.Text = textI_OUT_S_ActualVal.Text;
            }
            else
            {
                textI_OUT_S_ReadMaxVal.Text = textI_OUT_S_ActualVal.Text;
            }
        }
        /// <summary>
        /// T-phase output-current Get.
        /// </summary>
        private void butGet_I_OUT_T_Click(object sender, EventArgs e)
        {
            if (radioCalibrationMIN.Checked)
            {
                textI_OUT_T_ReadMinVal.Text = textI_OUT_T_ActualVal.Text;
            }
            else
            {
                textI_OUT_T_ReadMaxVal.Text = textI_OUT_T_ActualVal.Text;
            }
        }
        /// <summary>
        /// Fills the V_IN_1 Read box of the selected column.
        /// </summary>
        private void butGet_V_IN_1_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Fills the V_IN_2 Read box of the selected column.
        /// </summary>
        private void butGet_V_IN_2_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Fills the V_BULK Read box of the selected column.
        /// </summary>
        private void butGet_V_BULK_Click(object sender, EventArgs e)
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
        /// <summary>
        /// Enter (KeyChar 13) commits the edit. The text is parsed with Convert.ToSingle under the
        /// current culture and written back with three decimals, so "2.5" becomes "2.500" where '.'
        /// is the decimal separator. Any other key passes through unchanged.
        /// </summary>
        private void textMeasVal_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox actTxtBox = (TextBox)sender;

            if (e.KeyChar == 13)
            {
                try
                {
                    // Empty or non-numeric text makes Convert.ToSingle throw, which lands in the
                    // catch, so after Enter the box always holds a formatted number.
                    float f = Convert.ToSingle(actTxtBox.Text);
                    actTxtBox.Text = f.ToString("0.000");
                }
                catch
                {
                    // The fallback text "0.000" itself parses to zero, so a later TryParse on this
                    // box succeeds.
                    actTxtBox.Text = "0.000";
                }
            }
        }
        /// <summary>
        /// Applies the same three-decimal normalisation when the box loses focus, so tabbing or
        /// clicking away leaves the same text as pressing Enter would.
        /// </summary>
        private void textMeasVal_Leave(object sender, EventArgs e)
        {
            TextBox actTxtBox = (TextBox)sender;

            try
            {
                float f = Convert.ToSingle(actTxtBox.Text);
                actTxtBox.Text = f.ToString("0.000");
            }
            catch
            {
                actTxtBox.Text = "0.000";
            }
        }
        /// <summary>
        /// Whole-number variant of the Enter handler. The "0" format rounds to an integer, so "2.6"
        /// becomes "3", and unparsable text becomes "0".
        /// </summary>
        private void textMeasVal_0Dec_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox actTxtBox = (TextBox)sender;

            if (e.KeyChar == 13)
            {
                try
                {
                    float f = Convert.ToSingle(actTxtBox.Text);
                    actTxtBox.Text = f.ToString("0");
                }
                catch
                {
                    actTxtBox.Text = "0";
                }
            }
        }
        /// <summary>
        /// Focus-loss counterpart of the whole-number handler, with the same rounding and the same
        /// "0" fallback.
        /// </summary>
        private void textMeasVal_0Dec_Leave(object sender, EventArgs e)
        {
            TextBox actTxtBox = (TextBox)sender;

            try
            {
                float f = Convert.ToSingle(actTxtBox.Text);
                actTxtBox.Text = f.ToString("0");
            }
            catch
            {
                actTxtBox.Text = "0";
            }
        }

        /// <summary>
        /// Computes and writes the I_IN_1 gain and offset. The order is: lock the form, wait for
        /// the refresh thread, stop monitoring, parse and compute, enter service mode, send gain,
        /// send offset, then leave service mode. Any failing step returns early after restarting
        /// monitoring and re-enabling MainForm.
        /// </summary>
        private void butI_IN_1_SET_Click(object sender, EventArgs e)
        {
            // MainForm is disabled first because the wait loop below pumps messages with DoEvents.
            // A disabled form gets no user input, so no other button handler can start while this
            // one waits.
            MainForm.Enabled = false;

            try
            {
                // Busy-waits until the refresh thread's state equals Stopped, pumping the UI
                // message queue on each pass. A null thread skips the wait, and any exception
                // thrown while reading the state is swallowed so the calibration carries on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    {
                        System.Windows.Forms.Application.DoEvents();
                    }
                }
            }
            catch { }

            // The timer is stopped only after the refresh thread has finished, so it does not tick
            // while messages go to the unit. Each exit path below starts the timer and bar again.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            #region PGA Gain & Offset values

            // float.TryParse follows the current culture's decimal separator. Empty or
            // non-numeric text returns here, before any message is sent to the unit.
            float x1, y1, x2, y2;
            if (!float.TryParse(textI_IN_1_ReadMinVal.Text, out x1) || !float.TryParse(textI_IN_1_ReadMaxVal.Text, out y1) ||
                !float.TryParse(textI_IN_1_MeasMinVal.Text, out x2) || !float.TryParse(textI_IN_1_MeasMaxVal.Text, out y2))
            {
                // Exit on unparsable input, restoring the same state as a normal exit. The K and Q
                // boxes keep their previous text.
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            float slope;
            float intercept;

            // Fits a line through the two (Read, Meas) points: slope = (MeasMax − MeasMin) /
            // (ReadMax − ReadMin) and intercept = MeasMax − slope × ReadMax. For example, Read
            // 1.0/9.0 and Meas 1.2/9.2 give slope 8.0 / 8.0 = 1.000 and intercept 9.2 − 9.0 =
            // 0.200.
            if (!checkUseExplicitFactors.Checked)
            {
                slope = 1;
                // Equal Read values would divide by zero, so the slope stays 1 and the intercept
                // becomes MeasMax − ReadMax.
                if (y1 != x1)
                {
                    slope = (y2 - x2) / (y1 - x1);
                }

                intercept = y2 - slope * y1;

                // The computed factors are shown in K and Q with three decimals. With
                // checkUseExplicitFactors ticked, the else branch reads them back from these same
                // boxes.
                textI_IN_1_K.Text = slope.ToString("0.000");
                textI_IN_1_Q.Text = intercept.ToString("0.000");
            }
            else
            {
                // In explicit mode the Read/Meas boxes must still parse above, but only the K and
                // Q typed by the user reach the unit.
                slope = Convert.ToSingle(textI_IN_1_K.Text);
                intercept = Convert.ToSingle(textI_IN_1_Q.Text);
            }

            // The gain is fixed-point with 14 fractional bits, so slope 1.0 gives 16384 (0x4000)
            // and slope 0.5 gives 8192. A signed 16-bit value holds slopes from −2.0 up to just
            // under 2.0 on this scale.
            short pga_gain = (short)(Math.Round(slope * (Math.Pow(2, 14))));
            // The offset is the intercept as a fraction of FS_I_IN, scaled by 2^15. An intercept
            // of half of FS_I_IN gives 16384, and a full-scale intercept would give 32768, one
            // more than short.MaxValue.
            short pga_offset = (short)(Math.Round(intercept / FS_I_IN * Math.Pow(2, 15)));
            // epsilon is 0xFFFE, which is −2 as a short. A gain or offset that comes out as −1 is
            // therefore sent as −2, and every other value is sent unchanged.
            ushort epsilon = unchecked((ushort)(-2));
            if (pga_gain == -1)
            {
                pga_gain = (short)epsilon;
            }
            if (pga_offset == -1)
            {
                pga_offset = (short)epsilon;
            }

            #endregion

            // i_in_1
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], true);

            // Each message is three bytes: a selector in byte 0, then the 16-bit value with the
            // high byte first. Gain 16384 goes out as 0x85, 0x40, 0x00, and gain −2 as 0x85, 0xFF,
            // 0xFE. The unit is addressed by the Address of the selected unit row, after service
            // mode was switched on just above.
            AuroraComm.TX_DataBuffer[0] = 0x85;
            AuroraComm.TX_DataBuffer[1] = (byte)(pga_gain >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)pga_gain;
            // A write succeeds only when the send returns COMM_OK and the first reply byte is
            // zero. If either check fails, the translated CommunicationError text is shown and the
            // handler returns.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }
            // The offset is sent only after the gain was accepted, using selector 0x86 and the
            // same byte layout.
            AuroraComm.TX_DataBuffer[0] = 0x86;
            AuroraComm.TX_DataBuffer[1] = (byte)(pga_offset >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)pga_offset;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            // Reached only when both writes succeeded. Service mode is switched off, and then
            // monitoring resumes and the form is unlocked.
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Same flow as butI_IN_1_SET_Click, applied to the I_IN_2 boxes. K and Q are echoed into
        /// textI_IN_2_K and textI_IN_2_Q, the offset is scaled by FS_I_IN, and the selectors are
        /// 0x87 for gain and 0x88 for offset.
        /// </summary>
        private void butI_IN_2_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // Same wait for the refresh thread as in the I_IN_1 handler, with exceptions
            // swallowed.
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

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            #region PGA Gain & Offset values

            float x1, y1, x2, y2;
            // All four I_IN_2 boxes must parse, or the handler returns before anything is sent.
            if (!float.TryParse(textI_IN_2_ReadMinVal.Text, out x1) || !float.TryParse(textI_IN_2_ReadMaxVal.Text, out y1) ||
                !float.TryParse(textI_IN_2_MeasMinVal.Text, out x2) || !float.TryParse(textI_IN_2_MeasMaxVal.Text, out y2))
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            float slope;
            float intercept;

            // checkUseExplicitFactors is shared by every SET handler here, so ticking it switches
            // all channels to the typed K and Q values.
            if (!checkUseExplicitFactors.Checked)
            {
                slope = 1;
                if (y1 != x1)
                {
                    slope = (y2 - x2) / (y1 - x1);
                }

                intercept = y2 - slope * y1;

                textI_IN_2_K.Text = slope.ToString("0.000");
                textI_IN_2_Q.Text = intercept.ToString("0.000");
            }
            else
            {
                slope = Convert.ToSingle(textI_IN_2_K.Text);
                intercept = Convert.ToSingle(textI_IN_2_Q.Text);
            }

            // Same 2^14 gain and 2^15 offset scaling as I_IN_1, with the same −1 to −2
            // substitution below.
            short pga_gain = (short)(Math.Round(slope * (Math.Pow(2, 14))));
            short pga_offset = (short)(Math.Round(intercept / FS_I_IN * Math.Pow(2, 15)));
            ushort epsilon = unchecked((ushort)(-2));
            if (pga_gain == -1)
            {
                pga_gain = (short)epsilon;
            }
            if (pga_offset == -1)
            {
                pga_offset = (short)epsilon;
            }

            #endregion

            // i_in_2
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], true);

            // The gain goes out with selector 0x87, high byte first.
            AuroraComm.TX_DataBuffer[0] = 0x87;
            AuroraComm.TX_DataBuffer[1] = (byte)(pga_gain >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)pga_gain;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }
            // The offset goes out with selector 0x88, only after the gain write succeeded.
            AuroraComm.TX_DataBuffer[0] = 0x88;
            AuroraComm.TX_DataBuffer[1] = (byte)(pga_offset >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)pga_offset;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            // Service mode is switched off only on the all-success path.
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Output-voltage calibration uses only the R-phase Read/Meas boxes and scales the offset
        /// by FS_V_EFF instead of FS_I_IN. checkUseDcDcVout selects the target pair: selectors 0x1D
        /// and 0x28 when it is clear, or 0x83 and 0x84 when it is ticked.
        /// </summary>
        private void butV_OUT_SET_Click(object sender, EventArgs e)
        {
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

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            #region PGA Gain & Offset values

            float x1, y1, x2, y2;
            // Only the R-phase values are parsed here, so the S and T boxes play no part in this
            // handler.
            if (!float.TryParse(textV_OUT_R_ReadMinVal.Text, out x1) || !float.TryParse(textV_OUT_R_ReadMaxVal.Text, out y1) ||
                !float.TryParse(textV_OUT_R_MeasMinVal.Text, out x2) || !float.TryParse(textV_OUT_R_MeasMaxVal.Text, out y2))
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            float slope;
            float intercept;

            if (!checkUseExplicitFactors.Checked)
            {
                slope = 1;
                if (y1 != x1)
                {
                    slope = (y2 - x2) / (y1 - x1);
                }

                // The intercept follows the same two-point rule as the input channels. For
                // example, Read 1.0/9.0 and Meas 1.2/9.2 give 0.200.
                intercept = y2 - slope * y1;

                textV_OUT_R_K.Text = slope.ToString("0.000");
                textV_OUT_R_Q.Text = intercept.ToString("0.000");
            }
            else
            {
                slope = Convert.ToSingle(textV_OUT_R_K.Text);
                intercept = Convert.ToSingle(textV_OUT_R_Q.Text);
            }

            // Slope 1.0 again maps to 16384, so the gain encoding is the same as for the inputs.
            short pga_gain = (short)(Math.Round(slope * (Math.Pow(2, 14))));
            // The offset is a fraction of FS_V_EFF scaled by 2^15, so the same intercept gives a
            // different code than it would for an input channel.
            short pga_offset = (short)(Math.Round(intercept / FS_V_EFF * Math.Pow(2, 15)));
            ushort epsilon = unchecked((ushort)(-2));
            if (pga_gain == -1)
            {
                pga_gain = (short)epsilon;
            }
            if (pga_offset == -1)
            {
                pga_offset = (short)epsilon;
            }

            #endregion

            // Service mode is switched on before either write. The gain and offset branches below
            // both read checkUseDcDcVout.
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], true);

            // The gain is sent first in either branch, and the offset is attempted only after the
            // gain was acknowledged.
            if (!checkUseDcDcVout.Checked)
            {
                //grid
                AuroraComm.TX_DataBuffer[0] = 0x1D;
                AuroraComm.TX_DataBuffer[1] = (byte)(pga_gain >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)pga_gain;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else // dc-dc
            {
                // The dc-dc gain uses selector 0x83 with the same high-byte-first layout.
                AuroraComm.TX_DataBuffer[0] = 0x83;
                AuroraComm.TX_DataBuffer[1] = (byte)(pga_gain >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)pga_gain;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // The offset selector follows the same checkbox: 0x28 when it is clear, 0x84 when it
            // is ticked.
            if (!checkUseDcDcVout.Checked)
            {
                AuroraComm.TX_DataBuffer[0] = 0x28;
                AuroraComm.TX_DataBuffer[1] = (byte)(pga_offset >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)pga_offset;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else // dc-dc
            {
                // The dc-dc offset write has the same success test as every other write: COMM_OK
                // and a zero first reply byte.
                AuroraComm.TX_DataBuffer[0] = 0x84;
                AuroraComm.TX_DataBuffer[1] = (byte)(pga_offset >> 8);
                AuroraComm.TX_DataBuffer[2] = (byte)pga_offset;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    MessageBox.Show(TranslateLabel.GetStringFromName("CommunicationError"), TranslateLabel.GetStringFromName("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // Reached only after both writes succeeded. Service mode is switched off, then
            // monitoring resumes and the form is re-enabled.
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
    }
}

/*
 * Six click handlers each fit a straight line through two calibration points, producing a gain K
 * and an offset Q, turn both into signed 16-bit words, and write them to the unit selected in
 * UnitSelection.UnitRow as two messages. Each handler disables MainForm, waits for
 * RefreshCalibrationMeasures_Thread to reach Stopped, and pauses timerCalibrationMonitoring and
 * MonitoringBar before filling the shared AuroraComm.TX_DataBuffer and reading RX_Buffer. Each
 * handler turns service mode on, sends K, then Q, and turns service mode off. A rejected send
 * shows a translated error, restores monitoring and the form, and returns. The handlers differ in
 * their text boxes, in how Q is scaled, and in the codes placed in byte 0.
 */
using System;
using System.Windows.Forms;
using QuadaTo.UtilityClasses;
using WSMBS;

using QuadaTo.UtilityClasses.LabelTranslation;
using System.Threading;
using ClosedXML.Excel;
using System.Windows.Forms.DataVisualization.Charting;
using RenviLin.Aurora;
using LabelTranslation = QuadaTo.UtilityClasses.LabelTranslation;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Calibration_3_PHASE : UserControl
    {
        #region GENERAL METHODS

        #region CONTROLS


        /// <summary>
        /// Writes K and Q for the V_OUT_S channel. Each calibration point pairs a ReadMin or
        /// ReadMax box with the matching MeasMin or MeasMax box. Byte 0 of the K and Q messages is
        /// 0x2D and 0x2E, or 0x8D and 0x8E when checkUseDcDcVout is checked.
        /// </summary>
        private void butV_OUT_S_SET_Click(object sender, EventArgs e)
        {
            
            // The form is disabled before the wait loop because Application.DoEvents there
            // processes queued input. With MainForm disabled, clicks on its controls cannot start
            // a second handler part-way through this one.
            MainForm.Enabled = false;

            try
            {
                // The UI thread busy-waits until the refresh thread reports Stopped, pumping
                // messages on each pass so the window still repaints. A null thread skips the
                // wait, and any exception raised while reading ThreadState is swallowed so the
                // handler carries on.
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            // Monitoring is paused only after the refresh thread has stopped. The returns below
            // restart it, so readings resume once the write is done or abandoned.
            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            // Convert.ToSingle parses with the current culture, and empty or non-numeric text
            // throws. A throw here happens after MainForm was disabled and the timer was
            // stopped, so the catch below restarts monitoring and re-enables the form first.
            try
            {
                minReadVal = Convert.ToSingle(textV_OUT_S_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textV_OUT_S_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textV_OUT_S_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textV_OUT_S_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            // The four point boxes are parsed above even when explicit factors are used, so they
            // must hold numbers in both modes. When unchecked, K and Q are derived from the points
            // and written back to the K and Q boxes. When checked, the K and Q boxes are parsed as
            // typed.
            if (!checkUseExplicitFactors.Checked)
            {
                // A zero read span would make the float division yield Infinity or NaN rather than
                // throw, so K falls back to 1 and Q becomes a plain shift. For example, reads 50
                // and 50 with measures 48 and 52 give K = 1 and Q = 52 - 50 = 2.
                K = 1; //default
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                // Anchoring Q at the maximum point also puts the line through the minimum point,
                // given how K is derived. Example: reads 100 and 200 with measures 102 and 204
                // give K = 102 / 100 = 1.02 and Q = 204 - 1.02 * 200 = 0.
                Q = maxMeasVal - K * maxReadVal;

                // The boxes show three decimals in the current culture, but the words sent below
                // come from the unrounded K and Q. A K of 1.0204 shows as 1.020 yet is scaled from
                // 1.0204. If explicit mode is switched on later, the rounded box text is what gets
                // parsed.
                textV_OUT_S_K.Text = K.ToString("0.000");
                textV_OUT_S_Q.Text = Q.ToString("0.000");

            }
            else
            {
                // Explicit values are taken as typed and skip the point computation entirely, so K
                // and Q need not agree with the four point boxes.
                K = Convert.ToSingle(textV_OUT_S_K.Text);
                Q = Convert.ToSingle(textV_OUT_S_Q.Text);
            }

            // K becomes a signed fixed-point word with 14 fraction bits, so 1.0 maps to 16384, and
            // values up to 32767 / 16384 (just under 2) fit in Int16. Math.Round rounds ties to
            // even, so 2.5 becomes 2. Example: K = 1.02 gives round(16711.68) = 16712, which is
            // 0x4148.
            Int16 KPart = (Int16)Math.Round(K * (Single)Math.Pow(2, 14));
            // Q is expressed as a fraction of FS_V_EFF with 15 fraction bits. Example: Q = 5
            // against a full scale of 800 gives 5 / 800 * 32768 = 204.8, which rounds to 205. A Q
            // equal to minus the full scale gives -32768, the Int16 minimum.
            Int16 QPart = (Int16)Math.Round(Q / FS_V_EFF * (Single)Math.Pow(2, 15));

            // A computed word of -1 (bit pattern 0xFFFF) is swapped for this constant's pattern
            // 0xFFFE, which is -2 as Int16, so 0xFFFF is never sent for K or Q. Example: a Q of
            // -1/32768 of full scale rounds to -1 and goes out as bytes 0xFF then 0xFE.
            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            // The Address column must be stored as a byte and SN as a string, because these casts
            // unbox and throw InvalidCastException for any other stored type. The same row
            // supplies the address for every send below.
            AuroraComm.SetValues.UnitServiceMode(
                (byte)UnitSelection.UnitRow["Address"], 
                (string)UnitSelection.UnitRow["SN"], true);

            // checkUseDcDcVout only picks which code goes into byte 0. The payload bytes, the
            // address and the remaining arguments are the same in both branches.
            if (!checkUseDcDcVout.Checked)
            {
                //send K value
                AuroraComm.TX_DataBuffer[0] = 0x2D;
                // The word goes out high byte first. The right shift is arithmetic, so a negative
                // word keeps its sign bits: K = -0.5 gives -8192 (0xE000), sent as 0xE0 then 0x00.
                // The Byte casts truncate in the default unchecked context.
                AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
                // Success needs both the call's return value and the first byte of the shared
                // RX_Buffer to equal COMM_OK. The || short-circuits, so RX_Buffer is only
                // inspected after the call itself returned COMM_OK.
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"], 
                    55, 
                    AuroraComm.TX_DataBuffer, 
                    true, 
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    // When the K write fails, the Q write is never attempted. Monitoring and the
                    // form are restored in the same order as at the normal end before returning.
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else
            {
                //send K value
                AuroraComm.TX_DataBuffer[0] = 0x8D;
                AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    55,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // Q is written only after K was accepted. It reuses the same shared buffer with byte 0
            // now 0x2E or 0x8E, and bytes 1 and 2 are overwritten, so nothing from the K message
            // carries over.
            if (!checkUseDcDcVout.Checked)
            {
                //send Q value
                AuroraComm.TX_DataBuffer[0] = 0x2E;
                AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"], 
                    55, 
                    AuroraComm.TX_DataBuffer, 
                    true, 
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else
            {
                //send Q value
                AuroraComm.TX_DataBuffer[0] = 0x8E;
                AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    55,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // This line is reached only when both writes returned COMM_OK. Service mode is
            // switched off before monitoring resumes.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // This is the same restore order as on the failure paths: timer, then progress bar,
            // then the form.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Same sequence as the V_OUT_S handler, but it reads the V_OUT_T boxes. K goes with 0x2F
        /// and Q with 0x30, or 0x8F and 0x90 when checkUseDcDcVout is checked. Q is still scaled by
        /// FS_V_EFF.
        /// </summary>
        private void butV_OUT_T_SET_Click(object sender, EventArgs e)
        {
            
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            try
            {
                minReadVal = Convert.ToSingle(textV_OUT_T_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textV_OUT_T_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textV_OUT_T_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textV_OUT_T_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            // checkUseExplicitFactors is one checkbox read by all six handlers, so its state
            // applies to whichever channel's button is pressed.
            if (!checkUseExplicitFactors.Checked)
            {
                K = 1; //default
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                // Example: reads 10 and 90 with measures 9 and 91 give K = 82 / 80 = 1.025 and Q =
                // 91 - 1.025 * 90 = -1.25.
                Q = maxMeasVal - K * maxReadVal;

                textV_OUT_T_K.Text = K.ToString("0.000");
                textV_OUT_T_Q.Text = Q.ToString("0.000");

            }
            else
            {
                K = Convert.ToSingle(textV_OUT_T_K.Text);
                Q = Convert.ToSingle(textV_OUT_T_Q.Text);
            }

            Int16 KPart = (Int16)Math.Round(K * (Single)Math.Pow(2, 14));
            // With K = 1.025, KPart is round(16793.6) = 16794. A small negative Q stays negative
            // after scaling: a scaled value of -51 is 0xFFCD and is sent as 0xFF then 0xCD.
            Int16 QPart = (Int16)Math.Round(Q / FS_V_EFF * (Single)Math.Pow(2, 15));

            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            if (!checkUseDcDcVout.Checked)
            {
                //send K value
                AuroraComm.TX_DataBuffer[0] = 0x2F;
                AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"], 
                    55, 
                    AuroraComm.TX_DataBuffer, 
                    true, 
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else
            {
                //send K value
                AuroraComm.TX_DataBuffer[0] = 0x8F;
                AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    55,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            // The Q message for V_OUT_T follows the same pattern as K, differing only in the code
            // written to byte 0.
            if (!checkUseDcDcVout.Checked)
            {
                //send Q value
                AuroraComm.TX_DataBuffer[0] = 0x30;
                AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"], 
                    55, 
                    AuroraComm.TX_DataBuffer, 
                    true, 
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                        LabelTranslation.TranslateLabel.GetStringFromName("Error"), 
                        MessageBoxButtons.OK, 
                        MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }
            else
            {
                //send Q value
                AuroraComm.TX_DataBuffer[0] = 0x90;
                AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
                AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
                if (AuroraComm.TXRX.SendAuroraMessage(
                    (byte)UnitSelection.UnitRow["Address"],
                    55,
                    AuroraComm.TX_DataBuffer,
                    true,
                    3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"),
                        LabelTranslation.TranslateLabel.GetStringFromName("Error"),
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error);
                    timerCalibrationMonitoring.Start();
                    MonitoringBar.Start();
                    MainForm.Enabled = true;
                    return;
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Power-channel variant. K and Q come from the P_OUT boxes as elsewhere, but their words
        /// come from Workspace_GridTied.GetConvVarFromReal instead of the fixed 2^14 and 2^15
        /// scaling. There is no checkUseDcDcVout branch, and the codes are 207 and 208 (0xCF and
        /// 0xD0).
        /// </summary>
        private void butP_OUT_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            try
            {
                minReadVal = Convert.ToSingle(textP_OUT_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textP_OUT_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textP_OUT_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textP_OUT_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1; //default
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                Q = maxMeasVal - K * maxReadVal;

                textP_OUT_K.Text = K.ToString("0.000");
                textP_OUT_Q.Text = Q.ToString("0.000");

            }
            else
            {
                K = Convert.ToSingle(textP_OUT_K.Text);
                Q = Convert.ToSingle(textP_OUT_Q.Text);
            }

            // The first argument is the same number later placed in byte 0 of the matching
            // message. The unit's TypeChar column is unboxed as a byte, so it must be stored as
            // one. A -1 result is remapped below, as for the fixed-point words.
            Int16 KPart = Workspace_GridTied.GetConvVarFromReal(207, K, (byte)UnitSelection.UnitRow["TypeChar"]);
            Int16 QPart = Workspace_GridTied.GetConvVarFromReal(208, Q, (byte)UnitSelection.UnitRow["TypeChar"]);

            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //send K value
            AuroraComm.TX_DataBuffer[0] = 207;
            // Byte 0 is written as decimal 207 here, but the layout of bytes 1 and 2 (high byte,
            // then low byte) matches the other handlers.
            AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            //send Q value
            AuroraComm.TX_DataBuffer[0] = 208;
            AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            // Service mode is cleared only on this path, after both the 207 and 208 writes were
            // accepted.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }


        /// <summary>
        /// Current-channel variant for the I_OUT_R boxes. It uses the same point-to-K and Q
        /// computation and the same 2^14 gain scaling, but Q is scaled against FS_I_EFF. There is
        /// no checkUseDcDcVout branch, and the codes are 0x35 and 0x36.
        /// </summary>
        private void butI_OUT_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            try
            {
                minReadVal = Convert.ToSingle(textI_OUT_R_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textI_OUT_R_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textI_OUT_R_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textI_OUT_R_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1; //default
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                // Reversed points flip the sign of K. Example: reads 0 and 10 with measures 10 and
                // 0 give K = -1 and Q = 0 - (-1) * 10 = 10.
                Q = maxMeasVal - K * maxReadVal;

                textI_OUT_R_K.Text = K.ToString("0.000");
                textI_OUT_R_Q.Text = Q.ToString("0.000");

            }
            else
            {
                K = Convert.ToSingle(textI_OUT_R_K.Text);
                Q = Convert.ToSingle(textI_OUT_R_Q.Text);
            }

            Int16 KPart = (Int16)Math.Round(K * (Single)Math.Pow(2, 14));
            // With FS_I_EFF as the divisor, the same Q gives a different word for current than for
            // voltage. Example: Q = 0.5 against a full scale of 50 gives 0.01 * 32768 = 327.68,
            // which rounds to 328.
            Int16 QPart = (Int16)Math.Round(Q / FS_I_EFF * (Single)Math.Pow(2, 15));

            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //send K value
            AuroraComm.TX_DataBuffer[0] = 0x35;
            // The reversed-points K of -1 becomes -16384 (0xC000), so bytes 1 and 2 are 0xC0 and
            // 0x00.
            AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            //send Q value
            AuroraComm.TX_DataBuffer[0] = 0x36;
            AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Same as the I_OUT_R handler, but for the I_OUT_S boxes. K goes with 0x37 and Q with
        /// 0x38, and Q is scaled by FS_I_EFF.
        /// </summary>
        private void butI_OUT_S_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            try
            {
                minReadVal = Convert.ToSingle(textI_OUT_S_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textI_OUT_S_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textI_OUT_S_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textI_OUT_S_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1; //default
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                Q = maxMeasVal - K * maxReadVal;

                // These K and Q boxes belong to this channel, unlike the shared explicit-factors
                // checkbox, so each channel keeps its own last K and Q text.
                textI_OUT_S_K.Text = K.ToString("0.000");
                textI_OUT_S_Q.Text = Q.ToString("0.000");

            }
            else
            {
                K = Convert.ToSingle(textI_OUT_S_K.Text);
                Q = Convert.ToSingle(textI_OUT_S_Q.Text);
            }

            Int16 KPart = (Int16)Math.Round(K * (Single)Math.Pow(2, 14));
            // Q / FS_I_EFF must lie between -1 and 32767 / 32768 for the scaled value to fit in
            // Int16.
            Int16 QPart = (Int16)Math.Round(Q / FS_I_EFF * (Single)Math.Pow(2, 15));

            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //send K value
            AuroraComm.TX_DataBuffer[0] = 0x37;
            AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            //send Q value
            AuroraComm.TX_DataBuffer[0] = 0x38;
            AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Same as the I_OUT_R handler, but for the I_OUT_T boxes. K goes with 0x39 and Q with
        /// 0x3A.
        /// </summary>
        private void butI_OUT_T_SET_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            try
            {
                if (RefreshCalibrationMeasures_Thread != null)
                {
                    while (RefreshCalibrationMeasures_Thread.ThreadState != ThreadState.Stopped)
                    {
                        Application.DoEvents();
                    }
                };

            }
            catch { }

            timerCalibrationMonitoring.Stop();
            MonitoringBar.Stop();

            Single minReadVal, maxReadVal, minMeasVal, maxMeasVal;
            Single K, Q;

            try
            {
                minReadVal = Convert.ToSingle(textI_OUT_T_ReadMinVal.Text);
                maxReadVal = Convert.ToSingle(textI_OUT_T_ReadMaxVal.Text);
                minMeasVal = Convert.ToSingle(textI_OUT_T_MeasMinVal.Text);
                maxMeasVal = Convert.ToSingle(textI_OUT_T_MeasMaxVal.Text);
            }
            catch
            {
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                throw;
            }

            if (!checkUseExplicitFactors.Checked)
            {
                K = 1; //default
                // The fallback triggers only on exactly equal read values. A span as small as
                // 0.001 still divides and can give a very large K.
                if (maxReadVal != minReadVal)
                    K = (maxMeasVal - minMeasVal) / (maxReadVal - minReadVal);

                Q = maxMeasVal - K * maxReadVal;

                textI_OUT_T_K.Text = K.ToString("0.000");
                textI_OUT_T_Q.Text = Q.ToString("0.000");

            }
            else
            {
                K = Convert.ToSingle(textI_OUT_T_K.Text);
                Q = Convert.ToSingle(textI_OUT_T_Q.Text);
            }

            Int16 KPart = (Int16)Math.Round(K * (Single)Math.Pow(2, 14));
            Int16 QPart = (Int16)Math.Round(Q / FS_I_EFF * (Single)Math.Pow(2, 15));

            const UInt16 UINT_INVALID_VALUE = 0xFFFE;
            if (KPart == -1)
                KPart = unchecked((Int16)UINT_INVALID_VALUE);

            if (QPart == -1)
                QPart = unchecked((Int16)UINT_INVALID_VALUE);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            //send K value
            AuroraComm.TX_DataBuffer[0] = 0x39;
            AuroraComm.TX_DataBuffer[1] = (Byte)(KPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(KPart);
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            //send Q value
            AuroraComm.TX_DataBuffer[0] = 0x3A;
            AuroraComm.TX_DataBuffer[1] = (Byte)(QPart >> 8);
            AuroraComm.TX_DataBuffer[2] = (Byte)(QPart);
            // Q is sent only once K's reply was COMM_OK, so a failure here comes after the unit
            // has already accepted K.
            if (AuroraComm.TXRX.SendAuroraMessage(
                (byte)UnitSelection.UnitRow["Address"],
                55,
                AuroraComm.TX_DataBuffer,
                true,
                3) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != (int)RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK)
            {
                MessageBox.Show(LabelTranslation.TranslateLabel.GetStringFromName("CommunicationError"), LabelTranslation.TranslateLabel.GetStringFromName("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerCalibrationMonitoring.Start();
                MonitoringBar.Start();
                MainForm.Enabled = true;
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Final restore, in the same closing order as the other five handlers: service mode
            // off, then timer, progress bar and form.
            timerCalibrationMonitoring.Start();
            MonitoringBar.Start();
            MainForm.Enabled = true;
        }

        #endregion

        #endregion

    }
}

/*
 * Reads and writes a group of grid settings of the unit selected in UnitSelection.UnitRow over the
 * AuroraComm serial protocol, and mirrors them into this workspace's switches, text boxes, LEDs
 * and autotest grid. The refresh methods read parameters or status and set the controls. The click
 * handlers encode form values into AuroraComm.TX_DataBuffer and send them; a send that does not
 * return COMM_OK, or a nonzero first byte in RX_Buffer, counts as failure. Each click handler
 * first stops timerBDEW_SettingsRefresh and MonitoringBar, and restarts them only when
 * IsBDEW_RefreshEnabled is true. The three handlers that write a single parameter wrap the send in
 * UnitServiceMode on and off; the power-limit and cos-phi handlers send without it and then call
 * RefreshBDEW_Settings_Fixed(false, false) to read back.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using RenviLin.Aurora;
using NationalInstruments.UI;
using RenviLin;
using System.Windows.Forms.DataVisualization.Charting;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Gates the restart of timerBDEW_SettingsRefresh and MonitoringBar at the end of every
        /// handler here. Nothing in this file changes it, so while it is false a handler leaves
        /// both stopped.
        /// </summary>
        private bool IsBDEW_RefreshEnabled = false;

        /// <summary>
        /// Reads the settings back one parameter at a time and copies them into the controls.
        /// Parameters 231, 226 and 93 and the mode are attempted on every call, in that order.
        /// Parameters 92, 74, 85, 232 and 233 are read only when IsKLVRT_ToBeUpdated is true. The
        /// mode edit box and the enabled states change only when IsCosTanBoxToBeUpdated is true, so
        /// the handlers' (false, false) calls refresh just the switches and the read-only mode
        /// label.
        /// </summary>
        private void RefreshBDEW_Settings_Fixed(bool IsCosTanBoxToBeUpdated, bool IsKLVRT_ToBeUpdated)
        {
            AuroraComm.GetValues.GetInt16Result gs16;
            gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 231);
            // On any failed read, the method turns the three switches off, enables both cos/tan
            // boxes and both mode groups, and returns. Controls for parameters after the failed
            // one keep their previous text. The same block follows every read below.
            if (gs16.CmdOk == false)
            {
                switchSignInversion.Value = false;
                switchBDEW_OnOff.Value = false;
                switchSlowRamp_OnOff.Value = false;
                textCosPhi_CosPhiVal.Enabled = true;
                textCosPhi_TanPhiVal.Enabled = true;
                groupMODE_9.Enabled = true;
                groupMODE_10.Enabled = true;
                return;
            }
            // Any nonzero value counts as on; the same rule holds for parameters 226 and 93 below.
            if (gs16.Int16Value == 0)
            {
                switchSignInversion.Value = false;
            }
            else
            {
                switchSignInversion.Value = true;
            }

            gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 226);
            if (gs16.CmdOk == false)
            {
                switchSignInversion.Value = false;
                switchBDEW_OnOff.Value = false;
                switchSlowRamp_OnOff.Value = false;
                textCosPhi_CosPhiVal.Enabled = true;
                textCosPhi_TanPhiVal.Enabled = true;
                groupMODE_9.Enabled = true;
                groupMODE_10.Enabled = true;
                return;
            }
            if (gs16.Int16Value == 0)
            {
                switchBDEW_OnOff.Value = false;
            }
            else
            {
                switchBDEW_OnOff.Value = true;
            }

            gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 93);
            if (gs16.CmdOk == false)
            {
                switchSignInversion.Value = false;
                switchBDEW_OnOff.Value = false;
                switchSlowRamp_OnOff.Value = false;
                textCosPhi_CosPhiVal.Enabled = true;
                textCosPhi_TanPhiVal.Enabled = true;
                groupMODE_9.Enabled = true;
                groupMODE_10.Enabled = true;
                return;
            }
            if (gs16.Int16Value == 0)
            {
                switchSlowRamp_OnOff.Value = false;
            }
            else
            {
                switchSlowRamp_OnOff.Value = true;
            }

            float f0;
            if (IsKLVRT_ToBeUpdated == true)
            {
                gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 92);
                if (gs16.CmdOk == false)
                {
                    switchSignInversion.Value = false;
                    switchBDEW_OnOff.Value = false;
                    switchSlowRamp_OnOff.Value = false;
                    textCosPhi_CosPhiVal.Enabled = true;
                    textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = true;
                    groupMODE_10.Enabled = true;
                    return;
                }
                // The raw value and the unit's TypeChar byte go through GetRealVarFromConv, and
                // the result is shown with three decimals.
                f0 = GetRealVarFromConv(92, gs16.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textK_LVRT.Text = f0.ToString("0.000");
            }

            if (IsKLVRT_ToBeUpdated == true)
            {
                gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 74);
                if (gs16.CmdOk == false)
                {
                    switchSignInversion.Value = false;
                    switchBDEW_OnOff.Value = false;
                    switchSlowRamp_OnOff.Value = false;
                    textCosPhi_CosPhiVal.Enabled = true;
                    textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = true;
                    groupMODE_10.Enabled = true;
                    return;
                }
                f0 = GetRealVarFromConv(74, gs16.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // Scaled by 100 and shown with no decimals, so a converted 0.4 is displayed as 40.
                f0 *= 100;
                textDeltaP_Hz.Text = f0.ToString("0");
            }

            if (IsKLVRT_ToBeUpdated == true)
            {
                gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 85);
                if (gs16.CmdOk == false)
                {
                    switchSignInversion.Value = false;
                    switchBDEW_OnOff.Value = false;
                    switchSlowRamp_OnOff.Value = false;
                    textCosPhi_CosPhiVal.Enabled = true;
                    textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = true;
                    groupMODE_10.Enabled = true;
                    return;
                }
                f0 = GetRealVarFromConv(85, gs16.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                // The converted value is truncated to 16 bits and split: the low byte is the
                // derating code and the high byte is the buffer size. Example: 0x0A03 gives code 3
                // and size 10.
                ushort us0 = (ushort)f0;
                byte DeratingCode = (byte)us0;
                // A code past the end of comboOF_DeratingMode's items leaves the current selection
                // unchanged.
                if (DeratingCode < comboOF_DeratingMode.Items.Count)
                {
                    comboOF_DeratingMode.SelectedIndex = DeratingCode;
                }
                byte FBufferSize = (byte)(us0 >> 8);
                textFreqBufferSize.Text = FBufferSize.ToString();
            }

            if (IsKLVRT_ToBeUpdated == true)
            {
                gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 232);
                if (gs16.CmdOk == false)
                {
                    switchSignInversion.Value = false;
                    switchBDEW_OnOff.Value = false;
                    switchSlowRamp_OnOff.Value = false;
                    textCosPhi_CosPhiVal.Enabled = true;
                    textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = true;
                    groupMODE_10.Enabled = true;
                    return;
                }
                // Parameters 232 and 233 go through the same conversion and are shown with three
                // decimals.
                f0 = GetRealVarFromConv(232, gs16.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textCalCosPhi_K.Text = f0.ToString("0.000");
            }

            if (IsKLVRT_ToBeUpdated == true)
            {
                gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, 233);
                if (gs16.CmdOk == false)
                {
                    switchSignInversion.Value = false;
                    switchBDEW_OnOff.Value = false;
                    switchSlowRamp_OnOff.Value = false;
                    textCosPhi_CosPhiVal.Enabled = true;
                    textCosPhi_TanPhiVal.Enabled = true;
                    groupMODE_9.Enabled = true;
                    groupMODE_10.Enabled = true;
                    return;
                }
                f0 = GetRealVarFromConv(233, gs16.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                textCalCosPhi_Q.Text = f0.ToString("0.000");
            }

            // Cos-Fi settings
            gs16 = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar_FromDsp(UnitSelection.UnitRow, 82);
            // The mode is read through GetParametersUsiVar_FromDsp rather than
            // GetParametersUsiVar; a failed read resets the controls the same way as above.
            if (gs16.CmdOk == false)
            {
                switchSignInversion.Value = false;
                switchBDEW_OnOff.Value = false;
                switchSlowRamp_OnOff.Value = false;
                textCosPhi_CosPhiVal.Enabled = true;
                textCosPhi_TanPhiVal.Enabled = true;
                groupMODE_9.Enabled = true;
                groupMODE_10.Enabled = true;
                return;
            }

            // The read-only label always gets the mode. The editable box is overwritten only on
            // request, so text being typed there survives a refresh called with false.
            textCosPhi_Mode_Read.Text = gs16.Int16Value.ToString();
            if (IsCosTanBoxToBeUpdated == true)
            {
                textCosPhi_Mode.Text = gs16.Int16Value.ToString();
            }

            bool DisableCosPhi = false;
            bool DisableTanPhi = false;
            bool EnableConfig9 = false;
            bool EnableConfig10 = false;
            // Maps the mode to control states. Modes 1 and 4 enable only the cos box; 2, 3 and 5
            // to 8 enable only the tan box. Modes 9 and 10 disable both boxes and enable their own
            // group. Mode 0, and any unlisted value, disables both boxes and both groups.
            switch (gs16.Int16Value)
            {
                case 0:
                    DisableCosPhi = true;
                    DisableTanPhi = true;
                    break;

                case 1:
                case 4:
                    DisableCosPhi = false;
                    DisableTanPhi = true;
                    break;

                case 2:
                case 3:
                case 5:
                case 6:
                case 7:
                case 8:
                    DisableCosPhi = true;
                    DisableTanPhi = false;
                    break;

                case 9:
                    DisableCosPhi = true;
                    DisableTanPhi = true;
                    EnableConfig9 = true;
                    break;

                case 10:
                    DisableCosPhi = true;
                    DisableTanPhi = true;
                    EnableConfig10 = true;
                    break;

                default:
                    DisableCosPhi = true;
                    DisableTanPhi = true;
                    break;
            }

            // Enablement is applied only together with the edit box update.
            // butBDEW_CosPhi_Set_Click later reads these Enabled states to decide which value it
            // sends.
            if (IsCosTanBoxToBeUpdated == true)
            {
                if (DisableCosPhi == true)
                {
                    textCosPhi_CosPhiVal.Enabled = false;
                }
                else
                {
                    textCosPhi_CosPhiVal.Enabled = true;
                }
                if (DisableTanPhi == true)
                {
                    textCosPhi_TanPhiVal.Enabled = false;
                }
                else
                {
                    textCosPhi_TanPhiVal.Enabled = true;
                }
                groupMODE_9.Enabled = EnableConfig9;
                groupMODE_10.Enabled = EnableConfig10;
            }
        }

        /// <summary>
        /// Sends message 153 and decodes status bits from the first reply byte into three LEDs and
        /// a text, then requests two float values for the power-limit and cos-phi read-back labels.
        /// TX_DataBuffer is passed as it stands; nothing here fills it first.
        /// </summary>
        private void RefreshBDEW_Settings()
        {
            // On failure, all three labels read "error", the LEDs switch to led_b and the float
            // requests are skipped.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 153, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK)
            {
                textPowLimit_Read.Text = "error";
                textCosPhi_Read.Text = "error";
                textFlags_Read.Text = "error";
                ledBDEW_OTH.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                ledBDEW_Freq.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                ledBDEW_SetPoint.BackgroundImage = global::QuadaTo.Properties.Resources.led_b;
                return;
            }

            // Bits 0, 1 and 2 drive the three LEDs (0 gives green, 1 gives red), and bits 6 and 7
            // together select the text. Example: 0x85 sets bits 0, 2 and 7, so the first and third
            // LEDs turn red, the second stays green and the text is "Reactive power fixed".
            byte OTH_Flag = (byte)(AuroraComm.RX_Buffer[0] & 0x01);
            byte ValueOutsideFDCEQFM_Range_Flag = (byte)((AuroraComm.RX_Buffer[0] & 0x02) >> 1);
            byte SetPointPower_Flag = (byte)((AuroraComm.RX_Buffer[0] & 0x04) >> 2);
            byte FixedRQ_Flag = (byte)((AuroraComm.RX_Buffer[0] & 0x40) >> 6);
            byte ActiveRQ_Flag = (byte)((AuroraComm.RX_Buffer[0] & 0x80) >> 7);

            if (OTH_Flag == 0)
            {
                ledBDEW_OTH.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                ledBDEW_OTH.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }
            if (ValueOutsideFDCEQFM_Range_Flag == 0)
            {
                ledBDEW_Freq.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                ledBDEW_Freq.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }
            if (SetPointPower_Flag == 0)
            {
                ledBDEW_SetPoint.BackgroundImage = global::QuadaTo.Properties.Resources.led_g;
            }
            else
            {
                ledBDEW_SetPoint.BackgroundImage = global::QuadaTo.Properties.Resources.led_r;
            }
            string FlagString = "";
            // Each of the four combinations of bits 6 and 7 maps to its own text; only both bits
            // set reaches the last branch.
            if ((FixedRQ_Flag == 0) && (ActiveRQ_Flag == 0))
            {
                FlagString = "No Reactive request";
            }
            else if ((FixedRQ_Flag == 0) && (ActiveRQ_Flag != 0))
            {
                FlagString = "Reactive power fixed";
            }
            else if ((FixedRQ_Flag != 0) && (ActiveRQ_Flag == 0))
            {
                FlagString = "Q(U)/Current Power fixed";
            }
            else
            {
                FlagString = "Reactive Power Dynamically calculated";
            }
            textFlags_Read.Text = FlagString;

            // The two requests differ only in their third argument; the limit is shown with one
            // decimal and cos-phi with four.
            float ValueFromDsp = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 64, 0);
            textPowLimit_Read.Text = ValueFromDsp.ToString("0.0");

            ValueFromDsp = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], 59, 65, 0);
            textCosPhi_Read.Text = ValueFromDsp.ToString("0.0000");
        }

        /// <summary>
        /// Writes parameter 226 as 1 or 0, taken from the switch's Value. The write is framed as
        /// parameter, high byte, low byte and sent as message 55 inside service mode. Service mode
        /// is left on both the success and the failure path.
        /// </summary>
        private void switchBDEW_OnOff_Click(object sender, EventArgs e)
        {
            // Both are stopped before any buffer use, and both are restarted only when
            // IsBDEW_RefreshEnabled is true.
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            ushort wValue = 0;
            if (switchBDEW_OnOff.Value == true)
            {
                wValue = 1;
            }

            AuroraComm.TX_DataBuffer[0] = 226;
            AuroraComm.TX_DataBuffer[1] = (byte)(wValue >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)wValue;
            // A transport failure and a nonzero first reply byte both count as a failed write.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                (AuroraComm.RX_Buffer[0] != 0))
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled == true)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            if (IsBDEW_RefreshEnabled == true)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Same sequence as switchBDEW_OnOff_Click, applied to parameter 93 and
        /// switchSlowRamp_OnOff.
        /// </summary>
        private void switchSlowRamp_OnOff_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            ushort wValue = 0;
            if (switchSlowRamp_OnOff.Value == true)
            {
                wValue = 1;
            }
            
            AuroraComm.TX_DataBuffer[0] = 93;
            AuroraComm.TX_DataBuffer[1] = (byte)(wValue >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)wValue;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                (AuroraComm.RX_Buffer[0] != 0))
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled == true)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            if (IsBDEW_RefreshEnabled == true)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Sends a power limit as message 151 without service mode, then re-reads the switches and
        /// the mode label. Convert.ToByte throws on text that is not a whole number from 0 to 255.
        /// </summary>
        private void butBDEW_PowLimit_Set_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            byte bConnectToGrig_Ramp = Convert.ToByte(textPowLim_Smooth.Text);
            // Smooth must be a nonzero multiple of 4 and is sent divided by 4, so 8 is sent as 2.
            // Because 0 passes the modulo test, it needs its own check.
            if ((bConnectToGrig_Ramp % 4) != 0)
            {
                MessageBox.Show("Smooth has to be a multiple of 4.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            else if (bConnectToGrig_Ramp == 0)
            {
                MessageBox.Show("Smooth has to be different from 0.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            bConnectToGrig_Ramp = (byte)(bConnectToGrig_Ramp / 4);

            byte bCommand = 1;
            byte bTimeout = Convert.ToByte(textPowLim_Timeout.Text);
            byte bPowLimPerc = Convert.ToByte(textPowLim_Val.Text);
            float fPowLim;
            short wPowLim;
            // The percentage becomes a signed 16-bit fraction of 32768, so 50 gives 16384
            // (0x4000). 100 would give 32768, which does not fit a short, so it is pinned to
            // 32767.
            if (bPowLimPerc != 100)
            {
                fPowLim = bPowLimPerc;
                fPowLim /= 100;
                fPowLim *= 32768;
                wPowLim = (short)fPowLim;
            }
            else
            {
                wPowLim = 32767;
            }

            // Payload layout: command, timeout, limit high byte, limit low byte, and the quartered
            // smooth at index 5.
            AuroraComm.TX_DataBuffer[0] = bCommand;
            AuroraComm.TX_DataBuffer[1] = bTimeout;
            AuroraComm.TX_DataBuffer[2] = (byte)(wPowLim >> 8);
            AuroraComm.TX_DataBuffer[3] = (byte)wPowLim;
            AuroraComm.TX_DataBuffer[5] = bConnectToGrig_Ramp;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 151, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled == true)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            // The read-back runs only after a successful send.
            RefreshBDEW_Settings_Fixed(false, false);
            if (IsBDEW_RefreshEnabled == true)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Encodes the cos-phi mode from textCosPhi_Mode and sends it as message 152; what follows
        /// the mode and timeout in the payload depends on the mode. After success it waits two
        /// seconds, then re-reads the switches and the mode label.
        /// </summary>
        private void butBDEW_CosPhi_Set_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            byte bCosPhi_Mode = Convert.ToByte(textCosPhi_Mode.Text);
            bool IsForever = checkCosPhi_IsForever.Checked;
            byte bTimeout = 0;
            // When the forever box is checked, a timeout of 255 is sent and textCosPhi_Timeout is
            // ignored.
            if (IsForever == false)
            {
                bTimeout = Convert.ToByte(textCosPhi_Timeout.Text);
            }
            else
            {
                bTimeout = 255;
            }

            float fValue;
            short wValue;
            float fValue2;
            short wValue2;
            float fTanPhi_MAX;
            float f_dP_Max;
            float f_dP_Now;
            short wTanPhi_MAX;
            byte bdP_Max;
            byte bdP_Now;
            bool IsCosPhiNowDisabled;
            bool IsTanPhiNowDisabled;
            float fCosTanValue;
            byte bState_Ramp;
            short wCosTanValue;
            switch (bCosPhi_Mode)
            {
                // Mode 9 sends a limit and a percentage, each as a fraction of 32768 in two bytes,
                // high byte first. A limit of 0.9 gives 29491; exactly 1 becomes 32767.
                case 9:
                    fValue = Convert.ToSingle(textCosPhi_Lim.Text);
                    wValue = 0;
                    if (fValue != 1)
                    {
                        wValue = (short)(fValue * 32768);
                    }
                    else
                    {
                        wValue = 32767;
                    }

                    fValue2 = Convert.ToSingle(textCosPhi_PPnPerc.Text);
                    wValue2 = 0;
                    fValue2 /= 100;
                    // The percentage is capped at 100 before scaling, so 120 is sent as 32767 and
                    // 50 gives 16384.
                    if (fValue2 > 1)
                    {
                        fValue2 = 1;
                    }
                    if (fValue2 != 1)
                    {
                        wValue2 = (short)(fValue2 * 32768);
                    }
                    else
                    {
                        wValue2 = 32767;
                    }

                    AuroraComm.TX_DataBuffer[0] = bCosPhi_Mode;
                    AuroraComm.TX_DataBuffer[1] = bTimeout;
                    AuroraComm.TX_DataBuffer[2] = (byte)(wValue >> 8);
                    AuroraComm.TX_DataBuffer[3] = (byte)wValue;
                    AuroraComm.TX_DataBuffer[4] = (byte)(wValue2 >> 8);
                    AuroraComm.TX_DataBuffer[5] = (byte)wValue2;
                    break;

                // Mode 10 sends the tan-phi maximum as a fraction of 32768 and two percentages,
                // each scaled to 1024 and truncated to one byte. Example: 10 percent gives 102.4,
                // sent as 102, and a tan-phi maximum of 0.5 gives 16384.
                case 10:
                    fTanPhi_MAX = Convert.ToSingle(textCosPhi_TanPhiMax.Text);
                    fTanPhi_MAX *= 32768;
                    wTanPhi_MAX = (short)fTanPhi_MAX;

                    f_dP_Max = Convert.ToSingle(textCosPhi_DMax.Text);
                    f_dP_Max /= 100;
                    f_dP_Max *= 1024;
                    bdP_Max = (byte)f_dP_Max;

                    f_dP_Now = Convert.ToSingle(textCosPhi_DNow.Text);
                    f_dP_Now /= 100;
                    f_dP_Now *= 1024;
                    bdP_Now = (byte)f_dP_Now;

                    AuroraComm.TX_DataBuffer[0] = bCosPhi_Mode;
                    AuroraComm.TX_DataBuffer[1] = bTimeout;
                    AuroraComm.TX_DataBuffer[2] = (byte)(wTanPhi_MAX >> 8);
                    AuroraComm.TX_DataBuffer[3] = (byte)wTanPhi_MAX;
                    AuroraComm.TX_DataBuffer[4] = bdP_Max;
                    AuroraComm.TX_DataBuffer[5] = bdP_Now;
                    break;

                // Every other mode sends one cos or tan value plus the smooth. Only the
                // multiple-of-4 test applies here, so a smooth of 0 passes.
                default:
                    bState_Ramp = Convert.ToByte(textCosPhi_Smooth.Text);
                    if ((bState_Ramp % 4) != 0)
                    {
                        MessageBox.Show("Smooth has to be a multiple of 4.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // These variables hold each box's Enabled state as set by
                    // RefreshBDEW_Settings_Fixed. The enabled box supplies the value, 0 is sent
                    // when neither box is enabled, and the method stops with a warning when both
                    // are.
                    IsCosPhiNowDisabled = textCosPhi_CosPhiVal.Enabled;
                    IsTanPhiNowDisabled = textCosPhi_TanPhiVal.Enabled;
                    if ((IsCosPhiNowDisabled == false) && (IsTanPhiNowDisabled == false))
                    {
                        fCosTanValue = 0;
                    }
                    else if ((IsCosPhiNowDisabled == true) && (IsTanPhiNowDisabled == false))
                    {
                        fCosTanValue = Convert.ToSingle(textCosPhi_CosPhiVal.Text);
                    }
                    else if ((IsCosPhiNowDisabled == false) && (IsTanPhiNowDisabled == true))
                    {
                        fCosTanValue = Convert.ToSingle(textCosPhi_TanPhiVal.Text);
                    }
                    else
                    {
                        MessageBox.Show("Unexpected cos-phi/tan-phi selection.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    wCosTanValue = 0;
                    // Same scaling as mode 9: 0.95 gives 31129, and exactly 1 becomes 32767.
                    if (fCosTanValue != 1)
                    {
                        wCosTanValue = (short)(fCosTanValue * 32768);
                    }
                    else
                    {
                        wCosTanValue = 32767;
                    }

                    bState_Ramp = (byte)(bState_Ramp / 4);

                    AuroraComm.TX_DataBuffer[0] = bCosPhi_Mode;
                    AuroraComm.TX_DataBuffer[1] = bTimeout;
                    AuroraComm.TX_DataBuffer[2] = (byte)(wCosTanValue >> 8);
                    AuroraComm.TX_DataBuffer[3] = (byte)wCosTanValue;
                    // Index 4 is sent as 0, and index 5 carries the smooth divided by 4.
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TX_DataBuffer[5] = bState_Ramp;
                    break;
            }

            // All three payload forms share this send and its failure rule.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 152, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                (AuroraComm.RX_Buffer[0] != 0))
            {
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled == true)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            // Blocks the UI thread for two seconds between the successful send and the read-back.
            Thread.Sleep(2000);

            RefreshBDEW_Settings_Fixed(false, false);
            if (IsBDEW_RefreshEnabled == true)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Writes parameter 92 from textK_LVRT through GetConvVarFromReal. Bit 15 of the 16-bit
        /// value carries the switch_presistent_reactive flag, and bits 0 to 14 come from the
        /// conversion.
        /// </summary>
        private void butK_LVRT_Set_Click(object sender, EventArgs e)
        {
            timerBDEW_SettingsRefresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            short wValue = GetConvVarFromReal(92, Convert.ToSingle(textK_LVRT.Text), (byte)UnitSelection.UnitRow["TypeChar"]);
            // Bit 15 is cleared, then set again only when the switch is on. Example: a converted
            // 0x1234 is sent as 0x9234 with the switch on and as 0x1234 with it off; a converted
            // 0x9234 with the switch off becomes 0x1234.
            if (switch_presistent_reactive.Value == true)
            {
                int MSB0_1 = 0x8000;
                wValue = (short)(wValue & 0x7FFF);
                wValue = (short)(MSB0_1 | wValue);
            }
            else
            {
                int MSB0_1 = 0x0000;
                wValue = (short)(wValue & 0x7FFF);
                wValue = (short)(MSB0_1 | wValue);
            }

            // Framed and sent like the other parameter writes: message 55 inside service mode,
            // which is left again on both paths.
            AuroraComm.TX_DataBuffer[0] = 92;
            AuroraComm.TX_DataBuffer[1] = (byte)(wValue >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)wValue;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                (AuroraComm.RX_Buffer[0] != 0))
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                if (IsBDEW_RefreshEnabled == true)
                {
                    timerBDEW_SettingsRefresh.Start();
                    MonitoringBar.Start();
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            if (IsBDEW_RefreshEnabled == true)
            {
                timerBDEW_SettingsRefresh.Start();
                MonitoringBar.Start();
            }
        }

        /// <summary>
        /// Queries one autotest status for each entry of comboAutotest_Type. The entry's index
        /// serves both as the request's first byte and as the row in gridAutotest, and the result
        /// text goes into column 1.
        /// </summary>
        private void RefreshAutotest_Settings()
        {
            for (int i = 0; i < comboAutotest_Type.Items.Count; i++)
            {
                AuroraComm.TX_DataBuffer[0] = (byte)i;
                AuroraComm.TX_DataBuffer[1] = 0x00;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 120, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK) ||
                    (AuroraComm.RX_Buffer[0] != 0))
                {
                    // A failed request with COMM_OK in CommResult and a reply byte of 52 is shown
                    // as not supported; any other failure is shown as a communication error. The
                    // loop then moves on, so one failed test does not stop the others.
                    if ((AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 52))
                    {
                        gridAutotest[1, i].Value = "Not supported";
                    }
                    else
                    {
                        gridAutotest[1, i].Value = "Comm. error";
                    }
                    continue;
                }

                // The state comes back as a big-endian float at offset 2 and is truncated to a
                // byte before it is matched against the AutotestStatesList values.
                float fValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                byte bValue = (byte)fValue;
                switch (bValue)
                {
                    case (byte)AuroraUtility.AutotestStatesList.Idle:
                        gridAutotest[1, i].Value = "Idle";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.Running:
                        gridAutotest[1, i].Value = "Running";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.OK:
                        gridAutotest[1, i].Value = "OK";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.Fail:
                        gridAutotest[1, i].Value = "Fail";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.TimedOut:
                        gridAutotest[1, i].Value = "Timed out";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.Waiting_GridConnection:
                        gridAutotest[1, i].Value = "Waiting grid connection";
                        break;

                    case (byte)AuroraUtility.AutotestStatesList.TooMuchErrors:
                        gridAutotest[1, i].Value = "Too many errors during test";
                        break;

                    // A state outside the listed values leaves the cell's previous text in place.
                    default:
                        break;
                }
            }
        }
    }
}

/*
 * Handles the reactive power and power reduction pages of the grid-tied workspace, plus a single
 * parameter write. Limits and current setpoints are read from the selected unit
 * (UnitSelection.UnitRow) through AuroraComm, mostly as command 128 with a selector byte, and kept
 * in the P_REG_ and Q_REG_ fields that later steps reuse. User edits pass through
 * ReturnReactPowCommandFrame and ReturnPowerReductionCommandFrame, which pack six bytes, and the
 * Show methods preview those bytes as semicolon strings after each change. butReactPow_Set_Click
 * sends the reactive frame as command 152 to one unit or to a set of inverters. A timer-driven
 * worker thread polls live cos phi, Q and P. All requests share AuroraComm's TX_DataBuffer and
 * RX_Buffer, so the send path waits for the poller to stop first.
 */
#region Using directives
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Globalization;
using RenviLin.Aurora;
using NationalInstruments.UI.WindowsForms;
using ClosedXML.Excel;
using System.Xml.Serialization;
#endregion


namespace QuadaTo.Workspaces
{
    //========================================================================
    /// <summary>
    /// Workspace_Grid_Tied
    /// </summary>
    public partial class Workspace_GridTied : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Writes one parameter to the selected unit and reads it back for display. The unit is put
        /// into service mode before the write and taken out of it on both the failure path and the
        /// success path. The read-back runs only after service mode has been cleared.
        /// </summary>
        private void butUV_88_Time_INV_Set_Click(System.Object sender, System.EventArgs e)
        {
            int liResult;
            float lfSetpoint;
            short lwSetpointConvVar;

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // GetConvVarFromReal turns the typed value into the unit's 16-bit form for parameter
            // 87 and the unit's TypeChar. The buffer then becomes [87, high byte, low byte], so
            // the value is sent big-endian.
            lfSetpoint = Convert.ToSingle(textUV_88_Time_INV.Text);
            lwSetpointConvVar = GetConvVarFromReal(87, lfSetpoint, (byte)UnitSelection.UnitRow["TypeChar"]);
            AuroraComm.TX_DataBuffer[0] = (byte)87;
            AuroraComm.TX_DataBuffer[1] = (byte)(lwSetpointConvVar >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)(lwSetpointConvVar);
            liResult = (int)AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)55, AuroraComm.TX_DataBuffer, true, 3);
            // A nonzero transport result and a nonzero first reply byte both count as failure.
            if (liResult != 0 || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

                MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // The stored value is requested again and converted back with the same parameter
            // number and TypeChar, so the read box shows what the unit holds, rounded to a whole
            // number. It shows "error" if that read fails.
            AuroraComm.GetValues.GetInt16Result lResult = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, (byte)87);

            if (lResult.CmdOk == false)
            {
                textUV_88_Time_INV_Read.Text = "error";
                return;
            }

            lfSetpoint = GetRealVarFromConv(87, lResult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
            textUV_88_Time_INV_Read.Text = lfSetpoint.ToString("0");
        }

        //
        // REACTIVE POWER REGULATION
        //
        private void tabReactivePowerRegulation_Options_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ActualPageRefresh();
        }

        /// <summary>
        /// Shows the setpoint group that matches the chosen mode and repairs an out-of-range
        /// setpoint, then regenerates the command-frame preview. The index is also saved in
        /// comboReactPow_Mode_SelectedIndex, which the background monitor reads instead of the
        /// control. With no selection only the preview is refreshed, and the saved index keeps its
        /// old value.
        /// </summary>
        private void comboReactPow_Mode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (comboReactPow_Mode.SelectedItem == null)
            {
                ShowReactPowCommandFrame();
                return;
            }

            comboReactPow_Mode_SelectedIndex = comboReactPow_Mode.SelectedIndex;

            switch (comboReactPow_Mode.SelectedIndex)
            {
                case 0:  // Disabled
                    groupReactPow_CosPhiFixed.Visible = false;
                    groupReactPow_TanPhiFixed.Visible = false;
                    panelQ_SetPoint.Visible = false;
                    break;
                // Indexes 1 and 3 share the cos phi box. A value above 1.0 or below 0.8 is
                // replaced by 1.0000, so 0.75 becomes 1.0000 while 0.95 is kept. Changing the text
                // raises its TextChanged handler, which also rebuilds the preview.
                case 1:  // CosPhi fixed
                case 3:
                    groupReactPow_CosPhiFixed.Visible = true;
                    groupReactPow_CosPhiFixed.BringToFront();
                    groupReactPow_TanPhiFixed.Visible = false;
                    panelQ_SetPoint.Visible = false;
                    float lfPf = Convert.ToSingle(textCosPhiSetPoint.Text);
                    if (lfPf > 1.0f)
                    {
                        textCosPhiSetPoint.Text = "1.0000";
                    }
                    else if (lfPf < 0.8f)
                    {
                        textCosPhiSetPoint.Text = "1.0000";
                    }
                    break;
                // Indexes 2 and 4 share the tan phi box and the Q setpoint panel. A value outside
                // 0.0 to 0.8 is reset to 0.0000.
                case 2:  // TanPhi fixed
                case 4:
                    groupReactPow_TanPhiFixed.Visible = true;
                    panelQ_SetPoint.Visible = true;
                    groupReactPow_TanPhiFixed.BringToFront();
                    panelQ_SetPoint.BringToFront();
                    groupReactPow_CosPhiFixed.Visible = false;
                    float lfTphi = Convert.ToSingle(textTanPhiSetPoint.Text);
                    if (lfTphi > 0.8f)
                    {
                        textTanPhiSetPoint.Text = "0.0000";
                    }
                    else if (lfTphi < 0.0f)
                    {
                        textTanPhiSetPoint.Text = "0.0000";
                    }
                    break;
            }

            ShowReactPowCommandFrame();
        }

        /// <summary>
        /// Refreshes the active power limits and turns the unit's present active setpoint into a
        /// percentage shown in both setpoint boxes. It ends by regenerating the power-reduction
        /// preview.
        /// </summary>
        private void Refresh_ActPow_Settings(bool Is_checkPowerReduction_ApplyForever_ToBeReset)
        {
            // Present power (index 78) and present active setpoint (index 64) are both read with
            // selector 59. They feed the percentage computed further down.
            float lfActPower = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)78, (byte)0);
            float lfActSetpoint = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)64, (byte)0);

            // The limits start hidden and zeroed. Each of the four queries that succeeds fills its
            // field and box and makes the group visible. A failed query leaves its field at 0, and
            // its box keeps whatever text it had before.
            groupP_REG_Limits.Visible = false;

            P_REG_MaxPower = 0.0f;
            P_REG_NomPower = 0.0f;
            P_REG_Smax = 0.0f;
            P_REG_MinSmoothTime = 0.0f;

            bool lbMaxPowRead = false;
            // Command 128 carries one selector byte in TX_DataBuffer[0]. On success the float
            // comes back big-endian in RX_Buffer bytes 2 to 5. Only selector 0 sets lbMaxPowRead.
            AuroraComm.TX_DataBuffer[0] = (byte)0;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                P_REG_MaxPower = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textP_REG_MaxVal.Text = P_REG_MaxPower.ToString("0");
                groupP_REG_Limits.Visible = true;
                lbMaxPowRead = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)5;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                P_REG_NomPower = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textP_REG_MaxVal_CosPhi_0_9.Text = P_REG_NomPower.ToString("0");
                groupP_REG_Limits.Visible = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)3;    // Smax (CosPhi)
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                P_REG_Smax = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textP_REG_Smax.Text = P_REG_Smax.ToString("0");
                groupP_REG_Limits.Visible = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)10;    // Tsmooth min
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                P_REG_MinSmoothTime = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textP_REG_MinSmoothTime.Text = P_REG_MinSmoothTime.ToString("0.00");
                groupP_REG_Limits.Visible = true;
            }

            // The setpoint becomes a rounded percentage of the maximum power when selector 0
            // answered, and of the present power otherwise. Example: setpoint 3000 against maximum
            // 6000 gives round(0.5 × 100) = 50, shown as "50 %".
            float lfActNewSetpoint;
            if (!lbMaxPowRead)
            {
                lfActNewSetpoint = (float)Math.Round((lfActSetpoint / lfActPower) * 100.0f);
            }
            else
            {
                lfActNewSetpoint = (float)Math.Round((lfActSetpoint / P_REG_MaxPower) * 100.0f);
            }
           
            // For the two listed MyAuthKey values the percentage is clamped to -100..100. For any
            // other key only the upper bound of 100 applies, so a negative result passes through
            // unchanged.
            if (MyAuthKey == "3N08" || MyAuthKey == "3P81")
            {
                if (lfActNewSetpoint > 100.0f)
                {
                    lfActNewSetpoint = 100;
                }
                else if (lfActNewSetpoint < -100.0f)
                {
                    lfActNewSetpoint = -100;
                }
            }
            else
            {
                if (lfActNewSetpoint > 100.0f)
                {
                    lfActNewSetpoint = 100;
                }
            }
                
            
            // The actual and the new setpoint boxes get the same text. Writing the new one raises
            // its TextChanged handler, which regenerates the preview as well.
            textPowerReduction_ActualSetpoint.Text = lfActNewSetpoint.ToString("0") + " %";
            textPowerReduction_NewSetpoint.Text = lfActNewSetpoint.ToString("0") + " %";

            // When asked, the page goes back to "apply forever" with the frame preview hidden.
            // Each checkbox change raises its own CheckedChanged handler.
            if (Is_checkPowerReduction_ApplyForever_ToBeReset == true)
            {
                checkPowerReduction_ApplyForever.Checked = true;
                checkPowerReduction_ShowCommandFrame.Checked = false;
            }

            ShowPowerReductionCommandFrame();

        }

        /// <summary>
        /// Reloads the reactive power limits, the current regulation mode and the setpoints. All
        /// five limit fields are zeroed first. P_REG_Smax is re-read here because the
        /// ParametersMode 1 branch divides the measured Q by it.
        /// </summary>
        private void Refresh_ReactPow_Settings()
        {
            groupQ_REG_Limits.Visible = false;

            P_REG_Smax = 0.0f;
            Q_REG_Qmax = 0.0f;
            Q_REG_MinCosPhi = 0.0f;
            Q_REG_MinSmoothTime = 0.0f;
            Q_REG_Limit = 0.0f;

            // Smax is stored without touching any box or the group visibility. Selectors 1, 2, 11
            // and 4 fill Qmax, minimum cos phi, minimum smoothing time and the Q limit, and any
            // one of them that succeeds shows the group.
            AuroraComm.TX_DataBuffer[0] = (byte)3;    // Smax (CosPhi)
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                P_REG_Smax = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
            }

            AuroraComm.TX_DataBuffer[0] = (byte)1;    // Qmax
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Q_REG_Qmax = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textQ_REG_MaxVal.Text = Q_REG_Qmax.ToString("0");
                groupQ_REG_Limits.Visible = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)2;    // MinCosPhi
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Q_REG_MinCosPhi = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textQ_REG_MinCosPhi.Text = Q_REG_MinCosPhi.ToString("0.000");
                groupQ_REG_Limits.Visible = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)11;   // Tsmooth min
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Q_REG_MinSmoothTime = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textQ_REG_MinSmoothTime.Text = Q_REG_MinSmoothTime.ToString("0.00");
                groupQ_REG_Limits.Visible = true;
            }

            AuroraComm.TX_DataBuffer[0] = (byte)4;    // Qlimit
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                Q_REG_Limit = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textQ_REG_Limit.Text = Q_REG_Limit.ToString("0");
                groupQ_REG_Limits.Visible = true;
            }

            float lfCosPhiSetpoint;

            // ParametersMode chooses how the mode and setpoint are obtained. Mode 0 reads
            // parameters 82 and 80 through GetParametersUsiVar. Mode 1 uses command 128 selector
            // 17 plus live float readings. Any other value returns with only the limits refreshed.
            // The cell must hold a boxed byte for the cast to succeed.
            int lbParameterMode = (byte)UnitSelection.UnitRow["ParametersMode"];

            switch (lbParameterMode)
            {
                default:
                    return;
                case 0:
                    AuroraComm.GetValues.GetInt16Result lResult = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, (byte)82);

                    if (lResult.CmdOk == false)
                    {
                        comboReactPow_Mode.SelectedItem = null;
                    }
                    else
                    {
                        // Device mode codes map onto combo indexes as follows: 0→0, 4 or 7→1, 1, 2
                        // or 3→2, 9→3, 10→4. Any other code clears the selection. The write path
                        // maps indexes 0 to 4 onto codes 0, 4, 3, 9 and 10. So a unit holding code
                        // 7 reads as index 1 but is written back as 4, and codes 1 and 2 are
                        // written back as 3.
                        switch (lResult.Int16Value)
                        {
                            case 0:
                                comboReactPow_Mode.SelectedIndex = 0;
                                break;
                            case 4:
                            case 7:
                                comboReactPow_Mode.SelectedIndex = 1;
                                break;
                            case 1:
                            case 2:
                            case 3:
                                comboReactPow_Mode.SelectedIndex = 2;
                                break;
                            case 9:
                                comboReactPow_Mode.SelectedIndex = 3;
                                break;
                            case 10:
                                comboReactPow_Mode.SelectedIndex = 4;
                                break;

                            default:
                                comboReactPow_Mode.SelectedItem = null;
                                break;
                        }
                    }

                    // Parameter 80 holds one signed setpoint that serves both cos phi and tan phi.
                    // Its sign sets both sign combos, and its magnitude fills both text boxes. A
                    // failed read resets them to 1.0000, 0.0000 and sign index 0. A value of
                    // exactly zero takes the negative branch.
                    lResult = AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, (byte)80);
                    if (lResult.CmdOk == false)
                    {
                        textCosPhiSetPoint.Text = "1.0000";
                        textTanPhiSetPoint.Text = "0.0000";
                        comboCosPhiSign.SelectedIndex = 0;
                        comboTanPhiSign.SelectedIndex = 0;
                        break;
                    }

                   
                    // The conversion uses parameter 80 and TypeChar, matching the number the value
                    // was read with.
                    lfCosPhiSetpoint = GetRealVarFromConv((byte)80, lResult.Int16Value, (byte)UnitSelection.UnitRow["TypeChar"]);
                    if (lfCosPhiSetpoint > 0.0f)
                    {
                        comboCosPhiSign.SelectedIndex = 0;
                        comboTanPhiSign.SelectedIndex = 0;
                    }
                    else
                    {
                        comboCosPhiSign.SelectedIndex = 1;
                        comboTanPhiSign.SelectedIndex = 1;
                        lfCosPhiSetpoint = lfCosPhiSetpoint * (-1.0f);
                    }
                    textCosPhiSetPoint.Text = lfCosPhiSetpoint.ToString("0.0000");
                    textTanPhiSetPoint.Text = lfCosPhiSetpoint.ToString("0.0000");
                    break;

                case 1:
                    // Selector 17 returns the device mode code in RX_Buffer[5] and maps it with
                    // the same table as ParametersMode 0. A failed request clears the selection.
                    AuroraComm.TX_DataBuffer[0] = (byte)17;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)128, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
                    {
                        switch (AuroraComm.RX_Buffer[5])
                        {
                            case 0:
                                comboReactPow_Mode.SelectedIndex = 0;
                                break;
                            case 4:
                            case 7:
                                comboReactPow_Mode.SelectedIndex = 1;
                                break;
                            case 1:
                            case 2:
                            case 3:
                                comboReactPow_Mode.SelectedIndex = 2;
                                break;
                            case 9:
                                comboReactPow_Mode.SelectedIndex = 3;
                                break;
                            case 10:
                                comboReactPow_Mode.SelectedIndex = 4;
                                break;
                            default:
                                comboReactPow_Mode.SelectedItem = null;
                                break;
                        }
                    }
                    else
                    {
                        comboReactPow_Mode.SelectedItem = null;
                    }

                    // In this mode cos phi comes from the live reading at index 65, and each sign
                    // combo is set independently. A positive value gives sign index 0. Zero or a
                    // negative value gives index 1, and the box shows the magnitude.
                    lfCosPhiSetpoint = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)65, (byte)0);
                    if (lfCosPhiSetpoint > 0.0f)
                    {
                        comboCosPhiSign.SelectedIndex = 0;
                    }
                    else
                    {
                        comboCosPhiSign.SelectedIndex = 1;
                        lfCosPhiSetpoint = lfCosPhiSetpoint * (-1.0f);
                    }
                    textCosPhiSetPoint.Text = lfCosPhiSetpoint.ToString("0.0000");

                    // The tan phi box shows the live Q (index 112) divided by Smax. Example: Q =
                    // -1500 with Smax 5000 gives -0.3, shown as 0.3000 with sign index 1. When
                    // Smax is 0 the raw Q is shown instead.
                    float lfQSetpoint = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)112, (byte)0);
                    if (P_REG_Smax != 0.0f)
                    {
                        lfQSetpoint = lfQSetpoint / P_REG_Smax;
                    }
                    if (lfQSetpoint > 0.0f)
                    {
                        comboTanPhiSign.SelectedIndex = 0;
                    }
                    else
                    {
                        comboTanPhiSign.SelectedIndex = 1;
                        lfQSetpoint = lfQSetpoint * (-1.0f);
                    }
                    textTanPhiSetPoint.Text = lfQSetpoint.ToString("0.0000");

                    break;
            }
        }

        /// <summary>
        /// Builds the reactive power frame. Only bytes 0 to 5 are filled: mode, timeout, setpoint
        /// high, setpoint low, smoothing hundredths, smoothing seconds. The rest of the 132-byte
        /// array stays 0. Text that Convert cannot parse throws out of this method, and the
        /// TextChanged handlers catch that.
        /// </summary>
        private byte[] ReturnReactPowCommandFrame()
        {
            byte[] lbFrame = new byte[132];

            byte lbRegMode = 0;
            // Combo index maps to mode code 0, 4, 3, 9 or 10. With no selection (index -1) the
            // mode stays 0.
            switch (comboReactPow_Mode.SelectedIndex)
            {
                case 0: // disabled
                    lbRegMode = 0;
                    break;
                case 1: // CosPhi fixed
                    lbRegMode = 4;
                    break;
                case 2: // TanPhi fixed
                    lbRegMode = 3;
                    break;
                case 3:
                    lbRegMode = 9;
                    break;
                case 4:
                    lbRegMode = 10;
                    break;
            }

            // Timeout byte 0xFF (255) is sent unless the lab group is visible and apply-forever is
            // unchecked. In that case the typed value must fit in a byte.
            byte lbTimeout = 0xFF;
            if (groupReactPow_Lab.Visible == true && checkReactPow_ApplyForever.Checked == false)
            {
                lbTimeout = Convert.ToByte(textReactPow_Timeout.Text);
            }

            // Without the lab group, smoothing stays at 4 seconds and 0 hundredths. Otherwise the
            // typed seconds split into whole seconds and a 7-bit hundredths count, and bit 7 flags
            // trip-time mode. Example: 2.35 gives seconds 2 and hundredths (0.35 × 100 + 0.5)
            // truncated = 35, or 35 | 0x80 = 163 in trip-time mode.
            byte lbSmoothSec = 4;
            byte lbSmoothMilliSec = 0;
            float lfSmooth;
            if (groupReactPow_Lab.Visible == true)
            {
                lfSmooth = Convert.ToSingle(textReactPow_Smooth.Text);
                lbSmoothSec = (byte)lfSmooth;
                lbSmoothMilliSec = (byte)((lfSmooth - lbSmoothSec) * 100.0f + 0.5);
                lbSmoothMilliSec = (byte)(lbSmoothMilliSec & 0x7F);
                if (radioReactivePowerRegulation_SmoothMode_TripTime.Checked == true)
                    lbSmoothMilliSec = (byte)(lbSmoothMilliSec | 0x80);
            }

            float lfSetpoint = 1.0f;
            Int16 lwSetpoint = (Int16)1;
            // Modes 3 and 10 take the tan phi box and its sign. Every other mode, including
            // disabled, takes the cos phi box and its sign.
            if (lbRegMode == 3 || lbRegMode == 10)
            {
                lfSetpoint = Convert.ToSingle(textTanPhiSetPoint.Text);
                if (comboTanPhiSign.SelectedIndex == 1)
                {
                    lfSetpoint = lfSetpoint * (-1.0f);
                }
            }
            else
            {
                lfSetpoint = Convert.ToSingle(textCosPhiSetPoint.Text);
                if (comboCosPhiSign.SelectedIndex == 1)
                {
                    lfSetpoint = lfSetpoint * (-1.0f);
                }
            }
            // The signed value becomes Q15 fixed point, rounded half away from zero. For example,
            // 0.9 gives 29491 (bytes 115, 51) and -0.9 gives -29491 (bytes 140, 205). Exactly 1.0
            // is sent as 0x7FFF because 32768 does not fit an Int16.
            if (lfSetpoint != 1.0f)
            {
                if (lfSetpoint >= 0.0f)
                {
                    lwSetpoint = (Int16)(lfSetpoint * 32768.0f + 0.5);
                }
                else
                {
                    lwSetpoint = (Int16)(lfSetpoint * 32768.0f - 0.5);
                }
            }
            else
            {
                lwSetpoint = 0x7FFF;
            }


            // The setpoint goes big-endian into bytes 2 and 3. The hundredths byte comes before
            // the seconds byte.
            lbFrame[0] = lbRegMode;
            lbFrame[1] = lbTimeout;
            lbFrame[2] = (byte)(lwSetpoint >> 8);
            lbFrame[3] = (byte)(lwSetpoint);
            lbFrame[4] = lbSmoothMilliSec;
            lbFrame[5] = lbSmoothSec;

            return lbFrame;
        }

        /// <summary>
        /// Writes the preview as "address;152;" followed by the first six frame bytes, each ending
        /// in ';'. Example: address 2, cos phi 0.9 at mode index 1 with the lab group hidden gives
        /// "2;152;4;255;115;51;0;4;". Exceptions from building the frame pass on to the caller.
        /// </summary>
        private void ShowReactPowCommandFrame()
        {
            byte[] lbFrame = new byte[132];
            lbFrame = ReturnReactPowCommandFrame();


            string lsCommandString = UnitSelection.UnitRow["Address"].ToString() + ";" + (152).ToString() + ";";
            for (int i = 0; i < 6; i++)
            {
                lsCommandString = lsCommandString + lbFrame[i].ToString() + ";";
            }
            textReactPow_CommandFrame.Text = lsCommandString;
        }

        private void radioReactivePowerRegulation_SmoothMode_Slope_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ShowReactPowCommandFrame();
        }

        /// <summary>
        /// Each of these TextChanged handlers rebuilds the preview. If the text fails to convert,
        /// it passes the event to that box's Leave handler instead.
        /// </summary>
        private void textReactPow_Smooth_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowReactPowCommandFrame();
            }
            catch  {
                textFloat2_MAX_256_27_Leave(sender, e);
            }
        }

        private void textReactPow_Timeout_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowReactPowCommandFrame();
            }
            catch  {
                textByte_1_254_Leave(sender, e);
            }
        }

        private void textCosPhiSetPoint_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowReactPowCommandFrame();
            }
            catch  {
                textFloat4_COS_PHI_Leave(sender, e);
            }
        }

        private void textTanPhiSetPoint_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowReactPowCommandFrame();
            }
            catch  {
                textFloat4_TAN_PHI_Leave(sender, e);
            }
        }

        private void comboCosPhiSign_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            ShowReactPowCommandFrame();
        }

        private void comboTanPhiSign_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
            ShowReactPowCommandFrame();
        }

        /// <summary>
        /// After confirmation, it waits while pumping messages until any monitor thread reaches
        /// Stopped. It then halts the timer and monitoring bar and disables the main form, so no
        /// polling request runs while the frame goes through the shared AuroraComm buffers.
        /// Everything resumes after a 2-second pause whichever branch ran.
        /// </summary>
        private void butReactPow_Set_Click(System.Object sender, System.EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
            {
                return;
            }
            if (CosPhi_SetPoint_Monitoring_Thread != null)
            {
                while (CosPhi_SetPoint_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            timerCosPhi_SetPoint.Stop();
            MonitoringBar.Stop();
            MainForm.Enabled = false;

            // TX_DataBuffer is replaced by the returned 132-byte array itself. Later senders then
            // write their selector bytes into that same array.
            AuroraComm.TX_DataBuffer = ReturnReactPowCommandFrame();

            // With the switch off, command 152 goes only to the selected unit. A failure is
            // reported, but the 2-second wait and the resume steps still run.
            if (switchReactPow_ParsMode.Value == false)
            {
                int liResult = (int)AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)152, AuroraComm.TX_DataBuffer, true, 1);
                if (liResult != 0 || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
            else
            {
                // With the switch on, every row of the "Inverters" table in rack row 0 is walked
                // with a progress bar. Rows of type PVI_SYSTEM_CONTROLLER are skipped unless the
                // selected unit is one itself. When the same-model box is checked, only rows whose
                // TypeChar matches the selected unit are written.
                DataTable lDT = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, lDT.Rows.Count, 0, "Writing parameters...");

                for (int i = 0; i < lDT.Rows.Count; i++)
                {
                    if ((byte)UnitSelection.UnitRow["TypeChar"] == AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER
                        || (byte)lDT.Rows[i]["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                    {
                        RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        if ((byte)lDT.Rows[i]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkReactPow_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            int liResult = (int)AuroraComm.TXRX.SendAuroraMessage((byte)lDT.Rows[i]["Address"], (byte)152, AuroraComm.TX_DataBuffer, true, 1);
                            // The first failure hides the wait panel and ends the loop. Units
                            // already written keep the new frame. The number in the message is the
                            // loop index i.
                            if (liResult != 0 || AuroraComm.RX_Buffer[0] != 0)
                            {
                                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Comm. error on address " + i.ToString() + "!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                break;
                            }
                        }
                    }
                    Application.DoEvents();
                }
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
            }
            System.Threading.Thread.Sleep(2000);

            MainForm.Enabled = true;
            timerCosPhi_SetPoint.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Each tick starts a monitor pass on a new worker thread when none exists or the last one
        /// has stopped. While a pass is still running the tick does nothing. Nothing happens while
        /// the control has no parent.
        /// </summary>
        private void timerCosPhi_SetPoint_Tick(Object sender, System.EventArgs e)
        {
            if (this.Parent == null)
            {
                return;
            }

            if (CosPhi_SetPoint_Monitoring_Thread == null)
            {
                CosPhi_SetPoint_Monitoring_Thread = new System.Threading.Thread(CosPhi_SetPoint_Monitoring);
                // The en-US culture makes the worker's ToString formats use '.' as the decimal
                // separator.
                CosPhi_SetPoint_Monitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                CosPhi_SetPoint_Monitoring_Thread.Start();
            }
            else
            {
                if (CosPhi_SetPoint_Monitoring_Thread.ThreadState == System.Threading.ThreadState.Stopped)
                {
                    CosPhi_SetPoint_Monitoring_Thread = new System.Threading.Thread(CosPhi_SetPoint_Monitoring);
                    CosPhi_SetPoint_Monitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    CosPhi_SetPoint_Monitoring_Thread.Start();
                }
            }
        }

        /// <summary>
        /// A monitor pass reads cos phi (index 65), Q (index 112) and P (index 78). A negative cos
        /// phi is shown as its magnitude labelled over-excited, and a non-negative one as
        /// under-excited. The label is visible only when the magnitude is below 1.0.
        /// </summary>
        private void CosPhi_SetPoint_Monitoring()
        {
            float lfCosPhiActual = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)65, (byte)0);
            float lfQActual = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)112, (byte)0);
            AuroraComm.GetValues.AuroraGridTied.GetParametersUsiVar(UnitSelection.UnitRow, (byte)12); 

            float lfPActual = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)78, (byte)0);


            float lfCosPhiSetpoint = lfCosPhiActual;
            if (lfCosPhiActual < 0.0f)
            {
                lfCosPhiSetpoint = lfCosPhiActual * (-1.0f);
                SetTextBox(textCosPhiSign_Read, "over-excited");
            }
            else
            {
                SetTextBox(textCosPhiSign_Read, "under-excited");
            }

            if (lfCosPhiSetpoint < 1.0f)
            {
                SetTextBoxVisible(textCosPhiSign_Read, true);
            }
            else
            {
                SetTextBoxVisible(textCosPhiSign_Read, false);
            }

            // The switch uses the index saved by the mode combo handler. In tan phi modes with the
            // Q limits group hidden, Q is derived from cos phi and P: cos 0.8 with P 1000 gives
            // acos 0.6435 rad, tan 0.75, so Q = 750. When the Q limits were read, the measured Q
            // is shown directly. The debug boxes get the raw readings after either case.
            switch (comboReactPow_Mode_SelectedIndex)
            {
                case 0:     // Disabled
                case 1:     // CosPhi fixed
                case 3:
                    SetTextBox(textCosPhiSetPoint_Read, lfCosPhiSetpoint.ToString("0.0000"));
                    break;
                case 2:     // TanPhi fixed
                case 4:
                    if (groupQ_REG_Limits.Visible == false)
                    {
                        lfCosPhiSetpoint = (float)Math.Acos(lfCosPhiSetpoint);
                        lfCosPhiSetpoint = (float)Math.Tan(lfCosPhiSetpoint);
                        lfCosPhiSetpoint = (lfCosPhiSetpoint * lfPActual);
                    }
                    else
                    {
                        lfCosPhiSetpoint = lfQActual;
                    }
                    SetTextBox(textQSetPoint_Read, lfCosPhiSetpoint.ToString("0"));
                    break;
            }
            SetTextBox(textCosPhiSetPoint_Read_Debug, lfCosPhiActual.ToString("0.000"));
            SetTextBox(textQSetPoint_Read_Debug, lfQActual.ToString("0"));
        }
        #region Power Reduction


        /// <summary>
        /// Apply-forever hides the timeout box and its label, because the frame then carries
        /// timeout 0xFF. The preview is rebuilt in both states.
        /// </summary>
        private void checkPowerReduction_ApplyForever_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (checkPowerReduction_ApplyForever.Checked == true)
            {
                textPowerReduction_Timeout.Visible = false;
                labelPowerReduction_Timeout.Visible = false;
            }
            else
            {
                textPowerReduction_Timeout.Visible = true;
                labelPowerReduction_Timeout.Visible = true;
            }

            ShowPowerReductionCommandFrame();
        }

        /// <summary>
        /// The checkbox only toggles visibility. The preview text is still updated while it is
        /// hidden.
        /// </summary>
        private void checkPowerReduction_ShowCommandFrame_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            if (checkPowerReduction_ShowCommandFrame.Checked == true)
            {
                textPowerReduction_CommandFrame.Visible = true;
                labelPowerReduction_CommandFrame.Visible = true;
            }
            else
            {
                textPowerReduction_CommandFrame.Visible = false;
                labelPowerReduction_CommandFrame.Visible = false;
            }
        }

        /// <summary>
        /// Builds the power-reduction frame. Byte 0 is always 1, byte 1 is the timeout, and bytes 2
        /// and 3 hold the setpoint. The '%' sign is stripped from the new setpoint text before
        /// parsing.
        /// </summary>
        private byte[] ReturnPowerReductionCommandFrame()
        {
            byte[] lbFrame = new byte[132];

            float lfSetpoint = Convert.ToSingle(textPowerReduction_NewSetpoint.Text.Replace("%", ""));

            // For the two listed MyAuthKey values the percentage is signed Q15: 50 gives 16384
            // (bytes 64, 0), -30 gives -9830 (bytes 217, 154), and 100 is sent as 32767 (bytes
            // 127, 255).
            if (MyAuthKey == "3N08" || MyAuthKey == "3P81")
            {
                if (lfSetpoint != 100.0f)
                {
                    lfSetpoint /= 100.0f;
                    lfSetpoint *= 32768;
                }
                else
                {
                    lfSetpoint = 32767;
                }

                Int16 lwSetpoint;
                if (lfSetpoint >= 0.0f)
                {
                    lwSetpoint = (Int16)(lfSetpoint + 0.5f);
                }
                else
                {
                    lwSetpoint = (Int16)(lfSetpoint - 0.5f);
                }

                lbFrame[2] = (byte)(lwSetpoint >> 8);
                lbFrame[3] = (byte)(lwSetpoint);
            }
            else
            {
                // For every other key the value is unsigned, and 100 becomes 32768 (bytes 128, 0),
                // one above the signed branch's ceiling.
                if (lfSetpoint != 100.0f)
                {
                    lfSetpoint /= 100.0f;
                    lfSetpoint *= 32768;
                }
                else
                {
                    lfSetpoint = 32768;
                }

                UInt16 lwSetpoint = (UInt16)(lfSetpoint + 0.5f);

                lbFrame[2] = (byte)(lwSetpoint >> 8);
                lbFrame[3] = (byte)(lwSetpoint);
            }


            byte lbTimeout = 0xFF;
            if (checkPowerReduction_ApplyForever.Checked == false)
            {
                lbTimeout = Convert.ToByte(textPowerReduction_Timeout.Text);
            }

            // Smoothing is packed as in the reactive frame: whole seconds, then a 7-bit hundredths
            // count with bit 7 set for trip-time mode. The typed box is always used, with no
            // 4-second default.
            float lfSmooth = Convert.ToSingle(textPowerReduction_Smooth.Text);
            byte lbSmoothSec = (byte)lfSmooth;
            byte lbSmoothMilliSec = (byte)((lfSmooth - lbSmoothSec) * 100.0f + 0.5);
            lbSmoothMilliSec = (byte)(lbSmoothMilliSec & 0x7F);
            if (radioPowerReduction_SmoothMode_TripTime.Checked == true)
                lbSmoothMilliSec = (byte)(lbSmoothMilliSec | 0x80);

            lbFrame[0] = (byte)1;
            lbFrame[1] = lbTimeout;
            
            lbFrame[4] = lbSmoothMilliSec;
            lbFrame[5] = lbSmoothSec;

            return lbFrame;
        }

        /// <summary>
        /// Builds the same semicolon preview as the reactive page, using command number 151.
        /// </summary>
        private void ShowPowerReductionCommandFrame()
        {
            byte[] lbFrame = new byte[132];
            lbFrame = ReturnPowerReductionCommandFrame();

            string lsCommandString = UnitSelection.UnitRow["Address"].ToString() + ";" + (151).ToString() + ";";
            for (int i = 0; i < 6; i++)
            {
                lsCommandString = lsCommandString + lbFrame[i].ToString() + ";";
            }
            textPowerReduction_CommandFrame.Text = lsCommandString;
        }

        private void radioPowerReduction_SmoothMode_Slope_CheckedChanged(System.Object sender, System.EventArgs e)
        {
            ShowPowerReductionCommandFrame();
        }

        /// <summary>
        /// As on the reactive page, text that fails to convert sends the event to the box's Leave
        /// handler.
        /// </summary>
        private void textPowerReduction_Timeout_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowPowerReductionCommandFrame();
            }
            catch  {
                textByte_1_254_Leave(sender, e);
            }
        }

        private void textPowerReduction_Smooth_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowPowerReductionCommandFrame();
            }
            catch  {
                textFloat2_MAX_256_27_Leave(sender, e);
            }
        }

        private void textPowerReduction_NewSetpoint_TextChanged(System.Object sender, System.EventArgs e)
        {
            try {
                ShowPowerReductionCommandFrame();
            }
            catch  {
                textByte_PercString_Leave(sender, e);
            }
        }
            #endregion

        /// <summary>
        /// The same-model restriction is shown only while the ParsMode switch is on (all units).
        /// </summary>
        private void switchActPow_ParsMode_Click(object sender, EventArgs e)
        {
            checkActPow_RestrictSetupOnlyToSameModels.Visible = switchActPow_ParsMode.Value;
        }

        private void switchReactPow_ParsMode_Click(object sender, EventArgs e)
        {
            checkReactPow_RestrictSetupOnlyToSameModels.Visible = switchReactPow_ParsMode.Value;
        }
    }
}

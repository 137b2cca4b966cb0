/*
 * Reads the grid-connection limits and delays from the unit one variable at a time over the Aurora
 * link and shows each converted value in its text box. When a read fails, the box gets a fixed
 * zero text instead. Each read sets the code in TX_DataBuffer[0] and sends it to the address in
 * UnitSelection.UnitRow. The reply is accepted only on COMM_OK with a zero first byte, and the
 * value is rebuilt from RX_Buffer[2] (high) and [3] (low). The 0x5D word also drives the slow-ramp
 * switch, its unit label and usiVar93_LastReadValue. The unit's grid standard decides whether the
 * normal ramp-up section is read from 0xCD and shown, and a final block makes that section's
 * controls follow the switch.
 */
using System;

using RenviLin.Aurora;

using NationalInstruments.UI; 

namespace QuadaTo.Workspaces
{
    partial class Workspace_GridTied
    {
        private void Setup_RefreshAcSide_GridConn()
        {
            // k is set only in successful branches, and each text box is filled right after its
            // own conversion, so no value carries between reads.
            float k;
            short UsiVar;
            
            AuroraComm.TX_DataBuffer[0] = 0x4F;
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                // High byte from RX_Buffer[2], low byte from RX_Buffer[3]; for example, 0x09 and
                // 0x06 give 0x0906 = 2310.
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                // The conversion receives the variable code and the unit's TypeChar along with the
                // raw word.
                k = GetRealVarFromConv(0x4F, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // Format "0.0" rounds to one decimal, so 253.46 shows as "253.5". The failure text
                // uses the same format.
                this.textMaxVAC_BeforeConn_Read.Text = k.ToString("0.0");
            }
            else
            {
                this.textMaxVAC_BeforeConn_Read.Text = "0.0";
            }

            AuroraComm.TX_DataBuffer[0] = 0x5E; //lim. min V
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x5E, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.textMinVAC_BeforeConn_Read.Text = k.ToString("0.0");
            }
            else
            {
                this.textMinVAC_BeforeConn_Read.Text = "0.0";
            }

            AuroraComm.TX_DataBuffer[0] = 0x5F; //lim max F
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x5F, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // The frequency limits use two decimals ("0.00"), one more than the voltage limits
                // above.
                this.textMaxFAC_BeforeConn_Read.Text = k.ToString("0.00");
            }
            else
            {
                this.textMaxFAC_BeforeConn_Read.Text = "0.00";
            }

            AuroraComm.TX_DataBuffer[0] = 0x27;//lim min Hz
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x27, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.textMinFAC_BeforeConn_Read.Text = k.ToString("0.00");
            }
            else
            {
                this.textMinFAC_BeforeConn_Read.Text = "0.00";
            }

            AuroraComm.TX_DataBuffer[0] = 0x26;//delay time Hz
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x26, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // Format "0" rounds to a whole number, so 2.6 shows as "3".
                this.textTimeForGridCheck_Read.Text = k.ToString("0");
            }
            else
            {
                this.textTimeForGridCheck_Read.Text = "0";
            }

            AuroraComm.TX_DataBuffer[0] = 0x0F; //delay time
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x0F, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.textTimeForGridCheck_AfterGridFault_Read.Text = k.ToString("0");
            }
            else
            {
                this.textTimeForGridCheck_AfterGridFault_Read.Text = "0";
            }

            // The switch is reset before the 0x5D read so a failed read leaves slow ramp shown as
            // disabled. The label and slew-rate boxes have no failure branch and keep their
            // previous text.
            this.switchSlowRamp_Enable.Value = false;

            AuroraComm.TX_DataBuffer[0] = 0x5D;
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                // Bit 0 enables slow ramp and bit 4 picks per second over per minute. Example:
                // 0x0A11 means enabled, per second, with a slew rate of 10 taken from the high
                // byte.
                if ((UsiVar & 0x0001) != 0)
                {
                    this.switchSlowRamp_Enable.Value = true;
                }

                if ((UsiVar & 0x0010) == 0x0010)
                {
                    this.labelSlowRamp_3.Text = "Slow ramp %Pn/sec";
                }
                else
                {
                    this.labelSlowRamp_3.Text = "Slow ramp %Pn/min";
                }

                // Casting to ushort keeps the bit pattern, so a word with bit 15 set shows as a
                // large positive number, such as 65535 rather than -1. The field keeps the value
                // after this call returns.
                usiVar93_LastReadValue = (ushort)UsiVar;
                this.textVar93_Read.Text = usiVar93_LastReadValue.ToString();

                ushort Tmp;
                // Only the high byte is the slew rate; the low byte holds the flag bits tested
                // above.
                Tmp = (ushort)(usiVar93_LastReadValue >> 8);
                this.textSlowRamp_SlewRate_Read.Text = Tmp.ToString();
            }
           
            // funzione 58
            AuroraComm.TX_DataBuffer[0] = 0x58; //delay time
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x58, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                // The trip times use format "0", so fractional seconds are rounded the same way as
                // the delay times above.
                this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.Text = k.ToString("0");
            }
            else
            {
                this.textTripTime_MaxVAC_HighProt_FOR_SLOW_RAMP_Read.Text = "0";
            }

            AuroraComm.TX_DataBuffer[0] = 0x59; //delay time
            if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                &&
                (AuroraComm.RX_Buffer[0] == 0x00))
            {
                UsiVar = AuroraComm.RX_Buffer[2];
                UsiVar <<= 8;
                UsiVar |= AuroraComm.RX_Buffer[3];
                k = GetRealVarFromConv(0x59, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.Text = k.ToString("0");
            }
            else
            {
                this.textTripTime_MinVAC_HighProt_FOR_SLOW_RAMP_Read.Text = "0";
            }

           //normal ramp up & setting
            if ((Byte)UnitSelection.UnitRow["GridStandard"] == (byte)VarWindow.Combo_GridStandards._50438Abw_HVDC ||
                (Byte)UnitSelection.UnitRow["GridStandard"] == (byte)VarWindow.Combo_GridStandards._IEEE1547  ||
                (Byte)UnitSelection.UnitRow["GridStandard"] == (byte)VarWindow.Combo_GridStandards._MIL6515C ||
                (Byte)UnitSelection.UnitRow["GridStandard"] == (byte)VarWindow.Combo_GridStandards._HINP )
            {
                // Only these four grid standards show the normal ramp-up section and trigger the
                // 0xCD read; for any other standard the read is skipped.
                groupBox_normalrampup.Visible = true;

                AuroraComm.TX_DataBuffer[0] = 0xCD;
                if ((AuroraComm.TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                    &&
                    (AuroraComm.RX_Buffer[0] == 0x00))
                {
                    UsiVar = AuroraComm.RX_Buffer[2];
                    UsiVar <<= 8;
                    UsiVar |= AuroraComm.RX_Buffer[3];
                    // The sense is inverted: bit 0 set turns normal ramp-up off, and bit 0 clear
                    // turns it on.
                    if ((UsiVar & 0x0001) == 0x01)
                    {
                       switch_normalrampup.Value = false; 
                    }
                    else
                    {
                        switch_normalrampup.Value = true; 
                    }

                    // The whole word, bit 0 included, is converted for the slew rate; it is not
                    // masked first. A failed 0xCD read leaves both the switch and this text
                    // unchanged.
                    k = GetRealVarFromConv(0xCD, UsiVar, (Byte)UnitSelection.UnitRow["TypeChar"]);
                    this.textNormalRampUp_SlewRate_Read.Text = k.ToString("0");

                }
            }
            else
            {
                // The section is hidden without any read, so switch_normalrampup keeps whatever
                // value it already held.
                groupBox_normalrampup.Visible = false;
            }


            // This block runs for every grid standard. The controls follow the switch's current
            // value, which may come from an earlier refresh when the 0xCD read was skipped or
            // failed.
            if (this.switch_normalrampup.Value == true)
            {
                label_actualnormalrampup.Visible = true;
                label_newnormalrampup.Visible = true;
                label_normalrampup.Visible = true;
                textNormalRampUp_SlewRate.Visible = true;
                textNormalRampUp_SlewRate_Read.Visible = true;
            }
            else 
            {
                label_actualnormalrampup.Visible = false;
                label_newnormalrampup.Visible = false;
                label_normalrampup.Visible = false;
                textNormalRampUp_SlewRate.Visible = false;
                textNormalRampUp_SlewRate_Read.Visible  = false;
            }

       }

    }
}

/*
 * Reads and writes the inverter's setup values for the DC side, special functions, ground fault,
 * output voltage and over-frequency derating, and anti-islanding, one variable per request to the
 * unit picked in UnitSelection.UnitRow. Each refresh puts a variable number in the shared
 * AuroraComm.TX_DataBuffer[0] and calls SendAuroraMessage. A reply counts only when the call
 * returns 0 and status byte RX_Buffer[0] is 0. It then builds a 16-bit value from reply bytes 2
 * and 3, scales it with GetRealVarFromConv and shows it in a read box or switch. The Set buttons
 * pair edit boxes with variable numbers and read boxes and hand them to
 * SetVarFromTextBox_Multiple, while the TextChanged handlers copy fresh read values into the edit
 * boxes and mark edited ones red. The clock section sets the time on the selected unit, or on
 * every unit in the rack.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Reads five DC-side values and the scan enable flag with one request each, always in the
        /// same pattern. Any failed exchange writes a zero in the same number format as the success
        /// branch, so a box never keeps a value from an earlier unit or refresh.
        /// </summary>
        private void Setup_RefreshDcSide()
        {
            // Vstart_1
            AuroraComm.TX_DataBuffer[0] = 0x82;
            // Address and TypeChar come from UnitSelection.UnitRow on every call, so the whole
            // refresh follows whichever unit is selected at that moment. The reply bytes are used
            // before TX_DataBuffer[0] is loaded for the next variable.
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                // The high reply byte is moved into bits 8-15 and the low byte is ORed in, giving
                // a big-endian 16-bit value. Bytes 0x01, 0x2C give 0x012C = 300, while 0xFF, 0xFE
                // give 0xFFFE, which as a short is -2, so raw values with the top bit set arrive
                // negative.
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                // Scaling is left to GetRealVarFromConv, which gets the same variable number that
                // was requested plus the unit's TypeChar. The "0" format then rounds the result to
                // a whole number for display.
                float val = GetRealVarFromConv(0x82, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textVstart_1_Read.Text = val.ToString("0");
            }
            else
            {
                textVstart_1_Read.Text = "0";
            }

            // Vstart_2
            AuroraComm.TX_DataBuffer[0] = 0x7d;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x7D, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textVstart_2_Read.Text = val.ToString("0");
            }
            else
            {
                textVstart_2_Read.Text = "0";
            }

            // T_UV
            AuroraComm.TX_DataBuffer[0] = 0x8B;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x8B, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textT_UV_Read.Text = val.ToString("0");
            }
            else
            {
                textT_UV_Read.Text = "0";
            }

            // MPPT_Amp
            AuroraComm.TX_DataBuffer[0] = 0x99;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x99, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                // This value is shown with one decimal, and the failure text "0.0" uses the same
                // format so the edit box comparison stays consistent.
                textMPPT_Amp_Read.Text = val.ToString("0.0");
            }
            else
            {
                textMPPT_Amp_Read.Text = "0.0";
            }

            // Setup Scan
            AuroraComm.TX_DataBuffer[0] = 0xdd;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0xDD, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textScan_Period_Read.Text = val.ToString("0");                                        
            }
            else
            {
                textScan_Period_Read.Text = "0";
            }

            // The switch starts off, so a failed send or a nonzero status leaves scan shown as
            // disabled. Only a nonzero converted value of variable 0xDC turns it on.
            switchScan_Enable.Value = false;
            AuroraComm.TX_DataBuffer[0] = 0xdc;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    short ord_int;
                    ord_int = AuroraComm.RX_Buffer[2];
                    ord_int = (short)((ord_int & 0x00ff) << 8);
                    ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                    float val = GetRealVarFromConv(0xDC, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                    if (val != 0)
                    {
                        switchScan_Enable.Value = true;
                    }
                }
            }

            
            // The launch button is shown only at the FACTORY access level, and there only while
            // scan is enabled. At every other access level it is hidden whatever the switch shows.
            if (AccessLevel.UnitWorkspace_AccessLevel == AccessLevel.AccessLevel_Type.FACTORY)
            {
                butScan_Launch.Visible = switchScan_Enable.Value;
            }
            else
            {
                butScan_Launch.Visible = false;
            }
        }

        /// <summary>
        /// Reads the manual start and remote on/off flags, the alarm contact mode, the remote
        /// service mode and variable 0x10. Defaults are set before each read so a failed exchange
        /// shows the feature as off.
        /// </summary>
        private void Setup_SpecFunctions()
        {
            // All features start off and the reset group starts disabled. The reads below can only
            // turn them on, never off.
            switchRemoteOnOff_Enable.Value = false;
            switchManualStartOnOff_Enable.Value = false;
            groupResetManualStart.Enabled = false;
            AuroraComm.TX_DataBuffer[0] = 0xd5;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // Variable 0xD5 packs two flags: bit 0 of the high reply byte for manual start
                    // and bit 0 of the low byte for remote on/off. Bytes 0x01, 0x00 enable manual
                    // start and its reset group but leave remote off.
                    if ((AuroraComm.RX_Buffer[2] & 0x01) == 0x01)
                    {
                        switchManualStartOnOff_Enable.Value = true;
                        groupResetManualStart.Enabled = true;
                    }
                    if ((AuroraComm.RX_Buffer[3] & 0x01) == 0x01)
                    {
                        switchRemoteOnOff_Enable.Value = true;
                    }
                }
            }

            // Position 0 is the fallback when the mode read fails.
            comboAlarmContact_Mode.SelectedIndex = 0;
            AuroraComm.TX_DataBuffer[0] = 0xd9;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    short ord_int;
                    ord_int = AuroraComm.RX_Buffer[2];
                    ord_int = (short)((ord_int & 0x00ff) << 8);
                    ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);

                    textAlarmContact_Mode_Read.Text = ord_int.ToString();
                    // The raw value is used directly as the combo position, with no scaling, so
                    // the combo's items must be listed in value order. The read box shows the same
                    // raw number.
                    comboAlarmContact_Mode.SelectedIndex = ord_int;
                }
            }
            

            // Remote Service Mode
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 50, AuroraComm.TX_Buffer, true, 3))
            {
                // This exchange sends command 50 with TX_Buffer instead of the MCU variable
                // command and checks reply byte 1, with no status test. A value of 25 or 112
                // selects ON and any other value selects OFF. A failed send leaves both radio
                // buttons as they were.
                if (AuroraComm.RX_Buffer[1] == 25 || AuroraComm.RX_Buffer[1] == 112)
                {
                    radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked = true;
                    radioSetup_SpecialFunctions_RemoteServiceMode_OFF.Checked = false;
                }
                else
                {
                    radioSetup_SpecialFunctions_RemoteServiceMode_ON.Checked = false;
                    radioSetup_SpecialFunctions_RemoteServiceMode_OFF.Checked = true;
                }
            }

            // Radio Frequency Injection
            AuroraComm.TX_DataBuffer[0] = 0x10;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x10, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                // Variable 0x10 is shown as a whole number, and a failed read shows "0".
                text_RadioFrequencyInjection_Read.Text = val.ToString("0");
            }
            else
            {
                text_RadioFrequencyInjection_Read.Text = "0";
            }
        }

        // For Gridtied Aurora 3 and above, GFI registers moved as follow (for MCU):
        // GFI_Resistance_Min moved from R154 to R223
        // GFI_Pulse_Length moved from R155 to R222
        // GFI_Mgmt_Enable moved from R156 to R200
        // Min Vgnd moved from 184 to 248
        private void Setup_Refresh_GFI()
        {
            // Min Riso          
            AuroraComm.TX_DataBuffer[0] = 0xdf;
            // The hex variable numbers used here are the decimal registers listed above: 0xDF is
            // 223, 0xDE is 222, 0xC8 is 200 and 0xF8 is 248.
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0xDF, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                // This read box uses two decimals. The edit box is compared to it as text, so
                // values must be typed in this same format.
                textMinR_ISO_Read.Text = val.ToString("0.00");
            }
            else
            {
                textMinR_ISO_Read.Text = "0.00";
            }

            // Time Riso
            AuroraComm.TX_DataBuffer[0] = 0xde;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0xDE, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textTimeR_ISO_Read.Text = val.ToString("0");
            }
            else
            {
                textTimeR_ISO_Read.Text = "0";
            }


            // Enable Ground fault management
            AuroraComm.TX_DataBuffer[0] = 0xc8;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);

                // Any nonzero raw value of 0xC8 counts as enabled. A failed read counts as
                // disabled.
                if (ord_int == 0)
                {
                    switchGroundingKit.Value = false;
                }
                else
                {
                    switchGroundingKit.Value = true;
                }
            }
            else
            {
                switchGroundingKit.Value = false;
            }
            // The Min Vgnd panel is shown only while the switch is on. butSetup_GFI_Set_Click uses
            // this visibility to decide whether 0xF8 is written, so this refresh must run before
            // that button for the write to match the unit's setting.
            panelMinVgnd.Visible = switchGroundingKit.Value;

            // Min Vgnd
            AuroraComm.TX_DataBuffer[0] = 0xF8;
            // Variable 0xF8 is read even while the panel is hidden, so the read box is already
            // current when the panel appears.
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0xF8, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMinVgnd_Read.Text = val.ToString("0");                    
            }
            else
            {
                textMinVgnd_Read.Text = "0";
            }
        }

        /// <summary>
        /// Reads the average output voltage protection and derating flags from 0xF1 and the
        /// derating threshold from 0x0A.
        /// </summary>
        private void Setup_RefreshAcSide_VoutAvg_Derating()
        {
            // Both switches start on because the flags in 0xF1 are disable bits and can only clear
            // them. A failed read leaves both switches shown as on.
            switchVoutAvgProtection_Set.Value = true;
            switchVoutAvgDerating_Set.Value = true;
            AuroraComm.TX_DataBuffer[0] = 0xf1;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    // UInt16 is used here so bit 15 reads as a plain flag, not as a sign.
                    UInt16 ord_int;
                    ord_int = AuroraComm.RX_Buffer[2];
                    ord_int = (UInt16)((ord_int & 0x00ff) << 8);
                    ord_int = (UInt16)(ord_int | AuroraComm.RX_Buffer[3]);

                    // Bit 14 (0x4000) set turns protection off and bit 15 (0x8000) set turns
                    // derating off. A raw 0xC000 clears both switches, and a raw 0x4000 clears
                    // only protection.
                    if ((ord_int & 0x4000) == 0x4000)
                        {switchVoutAvgProtection_Set.Value = false;}

                    if ((ord_int & 0x8000) == 0x8000)
                        {switchVoutAvgDerating_Set.Value = false;}



                }
            }

            //Val
            AuroraComm.TX_DataBuffer[0] = 0x0a;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x0A, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                // The threshold is shown with one decimal, and the failure text "0.0" matches that
                // format.
                textVoutAvgDerating_THR_Read.Text = val.ToString("0.0");
            }
            else
            {
                textVoutAvgDerating_THR_Read.Text = "0.0";
            }
        }

        /// <summary>
        /// Reads the five over-frequency derating values. The last one, the derating type, also
        /// sets the combo position.
        /// </summary>
        private void Setup_RefreshAcSide_OFderating()
        {
            // Max FAC
            AuroraComm.TX_DataBuffer[0] = 0x60;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x60, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textMaxFAC_ForDeratingStart_Read.Text = val.ToString("0.00");
            }
            else
            {
                textMaxFAC_ForDeratingStart_Read.Text = "0.00";
            }

            // Max Slew Rate
            AuroraComm.TX_DataBuffer[0] = 0x4a;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x4A, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOF_Derating_SlewRate_Read.Text = val.ToString("0.00");
            }
            else
            {
                textOF_Derating_SlewRate_Read.Text = "0.00";
            }

            // Time after derating
            AuroraComm.TX_DataBuffer[0] = 0x3e;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0x3E, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textRestoreTime_AfterOFDerating_Read.Text = val.ToString("0");
            }
            else
            {
                textRestoreTime_AfterOFDerating_Read.Text = "0";
            }

            
            // Intentional Delay (ms)
            AuroraComm.TX_DataBuffer[0] = 0xC6;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                float val = GetRealVarFromConv(0xC6, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                textOFDerating_IntentionalDelay_ms_Read.Text = val.ToString("0");
            }
            else
            {
                textOFDerating_IntentionalDelay_ms_Read.Text = "0";
            }
            

            // Derating Type
            AuroraComm.TX_DataBuffer[0] = 0x55;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                UInt16 ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (UInt16)((ord_int & 0x00ff) << 8);
                ord_int = (UInt16)(ord_int | AuroraComm.RX_Buffer[3]);
                // The derating type is shown as the raw unsigned count with no GetRealVarFromConv
                // scaling, because the code below uses it as a combo position.
                textOF_DeratingType_Read.Text = ord_int.ToString();
            }
            else
            {
                textOF_DeratingType_Read.Text = "0";
            }

            // The combo is set by parsing the read box, not from ord_int, so it also works after
            // the failure branch writes "0". Text that won't parse, or a position past the combo's
            // items, throws and falls back to position 0.
            try
            {
                // The byte cast keeps only the low eight bits unless the build checks overflow, so
                // a raw 257 would select position 1.
                byte selection = (byte)Convert.ToUInt16(textOF_DeratingType_Read.Text);
                comboOF_DeratingType.SelectedIndex = selection;
            }
            catch
            {
                comboOF_DeratingType.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Reads the nominal FPS first because the maximum-angle figure depends on it. It then
        /// reads the maximum delta T and the active and passive detection flags.
        /// </summary>
        private void Setup_RefreshAcSide_AntiIslanding()
        {
            // FPS_Nominal stays 0 if the 0xCA read fails, so the angle computed below comes out as
            // 0 instead of failing.
            float FPS_Nominal = 0;
            // FPS Nominal
            AuroraComm.TX_DataBuffer[0] = 0xCA;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    short ord_int;
                    ord_int = AuroraComm.RX_Buffer[2];
                    ord_int = (short)((ord_int & 0x00ff) << 8);
                    ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                    FPS_Nominal = GetRealVarFromConv(0xCA, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                }
            }

            // ANTI_ISLANDING_MAX_DELTA_T
            AuroraComm.TX_DataBuffer[0] = 0x41;
            // Unlike most reads here, a failure does not touch the delta T or degree boxes, so
            // they keep their previous text.
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3))
            {
                if (AuroraComm.RX_Buffer[0] == 0x00)
                {
                    short ord_int;
                    ord_int = AuroraComm.RX_Buffer[2];
                    ord_int = (short)((ord_int & 0x00ff) << 8);
                    ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                    float val = GetRealVarFromConv(0x41, ord_int, (byte)UnitSelection.UnitRow["TypeChar"]);
                    textAntiIslanding_MaxDeltaT_Read.Text = val.ToString("0");
                    // Turns delta T into an angle: val divided by one million, times FPS_Nominal,
                    // times 360. For example, val 1000 with FPS_Nominal 50 gives 0.001 × 50 × 360
                    // = 18.
                    float deg = (val / 1000000) * FPS_Nominal * 360;
                    textAntiIslanding_MaxDeg_Read.Text = deg.ToString("0");
                }
            }

            // REACTIVE_POWER_PULSE & FREQUENCY_DRIFT
            AuroraComm.TX_DataBuffer[0] = 0x04;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                // Both switches are cleared before the bits are tested, so a missing bit shows as
                // off. Bit 0 sets reactive pulse and bit 8 (0x0100) sets frequency drift, which is
                // bit 0 of each reply byte. A raw 0x0101 turns both on.
                switchAI_ReacticePulse.Value = false;
                switchAI_FreqDrift.Value = false;
                if ((ord_int & 0x0001) == 0x0001)
                    {switchAI_ReacticePulse.Value = true;}
                if ((ord_int & 0x0100) == 0x0100)
                    {switchAI_FreqDrift.Value = true;}
            }
            else
            {
                switchAI_ReacticePulse.Value = false;
                switchAI_FreqDrift.Value = false;
            }

            // REMOVE_ROCOF_DETECTION
            AuroraComm.TX_DataBuffer[0] = 0x05;
            if (0 == AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], (byte)Workspace_GridTied.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) && AuroraComm.RX_Buffer[0] == 0x00)
            {
                short ord_int;
                ord_int = AuroraComm.RX_Buffer[2];
                ord_int = (short)((ord_int & 0x00ff) << 8);
                ord_int = (short)(ord_int | AuroraComm.RX_Buffer[3]);
                switchAI_Passive.Value = false;
                // Only bit 0 of 0x05 is tested, so all higher bits are ignored.
                if ((ord_int & 0x0001) == 0x0001)
                {
                    switchAI_Passive.Value = true;
                }
            }
            else
            {
                switchAI_Passive.Value = false;
            }
        }

        /// <summary>
        /// Writes the ground fault settings (Min Riso 0xDF, Time Riso 0xDE, Min Vgnd 0xF8) from
        /// their edit boxes, then re-checks any box still marked as edited.
        /// </summary>
        private void butSetup_GFI_Set_Click(object sender, EventArgs e)
        {
            // Answering No returns before any list is built, so nothing is sent to the unit.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // Each entry ties an edit box to the variable it writes and to its read box and
            // format. The formats match Setup_Refresh_GFI so the text comparison in
            // textSetup_GFI_Value_TextChanged lines up.
            List<VarTextBox_Object> lvtbo = new List<VarTextBox_Object>();

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMinR_ISO;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0xDF;
            lvtbo[lvtbo.Count - 1].OutputBox = textMinR_ISO_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.00";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textTimeR_ISO;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0xDE;
            lvtbo[lvtbo.Count - 1].OutputBox = textTimeR_ISO_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            // Min Vgnd is only shown, and so only written, while ground fault management is on.
            if (panelMinVgnd.Visible)
            {
                lvtbo.Add(new VarTextBox_Object());
                lvtbo[lvtbo.Count - 1].InputBox = textMinVgnd;
                lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0xF8;
                lvtbo[lvtbo.Count - 1].OutputBox = textMinVgnd_Read;
                lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";
            }

            VarTextBox_Object[] inputTextbox = lvtbo.ToArray();
            // The list becomes an array because the method takes it by ref. The ParsMode switch
            // and the same-model check box are passed through unchanged;
            // butSetInnerClock_Setup_Click reads the same two controls to choose between one unit
            // and the whole rack.
            SetVarFromTextBox_Multiple(ref inputTextbox, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

            // After the write, any box still red is compared with its read box again and turns
            // white if the two texts now match. White boxes are left as they are.
            if (textMinR_ISO.BackColor == Color.Red)
                textSetup_GFI_Value_TextChanged(textMinR_ISO, null);
            if (textTimeR_ISO.BackColor == Color.Red)
                textSetup_GFI_Value_TextChanged(textTimeR_ISO, null);
            if (textMinVgnd.BackColor == Color.Red)
                textSetup_GFI_Value_TextChanged(textMinVgnd, null);
        }

        /// <summary>
        /// An edit box turns red while its text differs from the value read from the unit.
        /// </summary>
        private void textSetup_GFI_Value_TextChanged(object sender, EventArgs e)
        {
            // The cast expects a TextBox sender. The Set handler calls this with null EventArgs,
            // which is never used.
            TextBox boxObj = (TextBox)sender;

            if (boxObj == textMinR_ISO)
            {
                // The comparison is on text, not on numbers, so "1.5" typed against a read box
                // showing "1.50" stays red.
                if (boxObj.Text != textMinR_ISO_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }
            if (boxObj == textTimeR_ISO)
            {
                if (boxObj.Text != textTimeR_ISO_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }
            if (boxObj == textMinVgnd)
            {
                if (boxObj.Text != textMinVgnd_Read.Text) boxObj.BackColor = Color.Red;
                else boxObj.BackColor = Color.White;
            }
        }

        /// <summary>
        /// A new read value is copied into its edit box.
        /// </summary>
        private void textSetup_GFI_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            // Setting an edit box's Text raises its TextChanged only when the text actually
            // changes. If that event runs textSetup_GFI_Value_TextChanged, the box turns white. A
            // refresh that leaves the read text unchanged fires nothing and keeps whatever the
            // user typed.
            if (boxObj == textMinR_ISO_Read) textMinR_ISO.Text = boxObj.Text;
            if (boxObj == textTimeR_ISO_Read) textTimeR_ISO.Text = boxObj.Text;
            if (boxObj == textMinVgnd_Read) textMinVgnd.Text = boxObj.Text;
        }

        /// <summary>
        /// Writes the average output voltage derating threshold (variable 0x0A).
        /// </summary>
        private void butSetup_ACside_VoutAvgDerating_Set_Click(object sender, EventArgs e)
        {
            // Cancelling returns before anything is built or sent.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // A single-entry array is enough because only variable 0x0A is written. Its "0.0"
            // format matches the refresh.
            VarTextBox_Object[] inputTextbox = new VarTextBox_Object[1];
            inputTextbox[0] = new VarTextBox_Object();
            inputTextbox[0].InputBox = textVoutAvgDerating_THR;
            inputTextbox[0].Var_Object.VarNum = 0x0A;
            inputTextbox[0].OutputBox = textVoutAvgDerating_THR_Read;
            inputTextbox[0].OutputboxFormatStr = "0.0";
            SetVarFromTextBox_Multiple(ref inputTextbox, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

            // After the write the box is checked again, the same way as in the GFI handler.
            if (textVoutAvgDerating_THR.BackColor == Color.Red)
                textSetup_VoutAvgDerating_Value_TextChanged(textVoutAvgDerating_THR, null);
        }

        private void textSetup_VoutAvgDerating_Value_TextChanged(object sender, EventArgs e)
        {
            // Uses the same text comparison as the GFI boxes, so typed text must match the "0.0"
            // format of the read box.
            if (textVoutAvgDerating_THR.Text != textVoutAvgDerating_THR_Read.Text) textVoutAvgDerating_THR.BackColor = Color.Red;
            else textVoutAvgDerating_THR.BackColor = Color.White;
        }

        private void textSetup_VoutAvgDerating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // Copies each new read value into the edit box, replacing any unsaved typing.
            textVoutAvgDerating_THR.Text = textVoutAvgDerating_THR_Read.Text;
        }

        /// <summary>
        /// Writes the over-frequency derating settings (0x60 start frequency, 0x4A slew rate, 0x3E
        /// restore time, 0xC6 intentional delay, 0x55 derating type).
        /// </summary>
        private void butSetup_ACside_OFderating_Set_Click(object sender, EventArgs e)
        {
            // Cancelling returns before any of the five variables is sent.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            List<VarTextBox_Object> lvtbo = new List<VarTextBox_Object>();

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textMaxFAC_ForDeratingStart;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0x60;
            lvtbo[lvtbo.Count - 1].OutputBox = textMaxFAC_ForDeratingStart_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.00";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textOF_Derating_SlewRate;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0x4A;
            lvtbo[lvtbo.Count - 1].OutputBox = textOF_Derating_SlewRate_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0.00";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textRestoreTime_AfterOFDerating;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0x3E;
            lvtbo[lvtbo.Count - 1].OutputBox = textRestoreTime_AfterOFDerating_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textOFDerating_IntentionalDelay_ms;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0xC6;
            lvtbo[lvtbo.Count - 1].OutputBox = textOFDerating_IntentionalDelay_ms_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            lvtbo.Add(new VarTextBox_Object());
            lvtbo[lvtbo.Count - 1].InputBox = textOF_DeratingType;
            lvtbo[lvtbo.Count - 1].Var_Object.VarNum = 0x55;
            lvtbo[lvtbo.Count - 1].OutputBox = textOF_DeratingType_Read;
            lvtbo[lvtbo.Count - 1].OutputboxFormatStr = "0";

            VarTextBox_Object[] inputTextbox = lvtbo.ToArray();
            SetVarFromTextBox_Multiple(ref inputTextbox, true, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked, false);

            // After the write all five edit boxes are checked, but only red ones are compared
            // again.
            foreach (TextBox box in new TextBox[] { textMaxFAC_ForDeratingStart, textOF_Derating_SlewRate, textRestoreTime_AfterOFDerating, textOFDerating_IntentionalDelay_ms, textOF_DeratingType })
            {
                if (box.BackColor == Color.Red)
                    textSetup_ACside_OFderating_Value_TextChanged(box, null);
            }
        }

        private void textSetup_ACside_OFderating_Value_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;
            // readObj stays null when the sender is not one of the five edit boxes.
            TextBox readObj = null;

            if (boxObj == textMaxFAC_ForDeratingStart) readObj = textMaxFAC_ForDeratingStart_Read;
            if (boxObj == textOF_Derating_SlewRate) readObj = textOF_Derating_SlewRate_Read;
            if (boxObj == textRestoreTime_AfterOFDerating) readObj = textRestoreTime_AfterOFDerating_Read;
            if (boxObj == textOFDerating_IntentionalDelay_ms) readObj = textOFDerating_IntentionalDelay_ms_Read;
            if (boxObj == textOF_DeratingType) readObj = textOF_DeratingType_Read;
            // The early return keeps an unknown sender from being compared against a null read
            // box.
            if (readObj == null) return;

            if (boxObj.Text != readObj.Text) boxObj.BackColor = Color.Red;
            else boxObj.BackColor = Color.White;
        }

        private void textSetup_ACside_OFderating_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox boxObj = (TextBox)sender;

            // Each read box feeds only its own edit box, so one handler can serve all five read
            // boxes.
            if (boxObj == textMaxFAC_ForDeratingStart_Read) textMaxFAC_ForDeratingStart.Text = boxObj.Text;
            if (boxObj == textOF_Derating_SlewRate_Read) textOF_Derating_SlewRate.Text = boxObj.Text;
            if (boxObj == textRestoreTime_AfterOFDerating_Read) textRestoreTime_AfterOFDerating.Text = boxObj.Text;
            if (boxObj == textOFDerating_IntentionalDelay_ms_Read) textOFDerating_IntentionalDelay_ms.Text = boxObj.Text;
            if (boxObj == textOF_DeratingType_Read) textOF_DeratingType.Text = boxObj.Text;
        }

        /// <summary>
        /// The combo position is the derating type value written to variable 0x55.
        /// </summary>
        private void comboOF_DeratingType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedIndex is -1 when nothing is selected, and the guard keeps "-1" out of the
            // edit box. The position is written as text, so the 0x55 write sends the chosen
            // position.
            if (comboOF_DeratingType.SelectedIndex >= 0)
                textOF_DeratingType.Text = comboOF_DeratingType.SelectedIndex.ToString();
        }

        private void textSetup_SpecialFunction_AlarmContact_ReadValue_TextChanged(object sender, EventArgs e)
        {
            // Copies the alarm contact mode read value into its edit box, as the other ReadValue
            // handlers do.
            textAlarmContact_Mode.Text = textAlarmContact_Mode_Read.Text;
        }

        private void switchSetup_ParsMode_Click(object sender, EventArgs e)
        {
            // The same-model and continue-on-error options are shown only while the ParsMode
            // switch is on. Hiding them does not clear them, and the Set handlers still pass the
            // same-model box's state.
            checkSetup_RestrictSetupOnlyToSameModels.Visible = switchSetup_ParsMode.Value;
            checkBoxContinueIfError.Visible = switchSetup_ParsMode.Value;
        }

        /// <summary>
        /// Sets the inner clock of the selected unit, or of every unit (same model only, if so
        /// restricted) while the ParsMode switch is on.
        /// </summary>
        private void butSetInnerClock_Setup_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;

            // With the switch off, only the unit in UnitSelection.UnitRow is set, and one failure
            // shows an error and returns early.
            if (switchSetup_ParsMode.Value == false)
            {
                if (AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, dateDebugClock_Setup.Value) == false)
                {
                    MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // All units come from the Inverters table stored in the first row of rackTable.
                // The wait panel's bar runs from 0 to the row count.
                DataTable InvertersTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                AuroraLog.WaitForm.DisplayWaitPanel(0, InvertersTable.Rows.Count, 0, "Setting clocks...");
                for (int x = 0; x < InvertersTable.Rows.Count; x++)
                {
                    // DoEvents lets the wait panel repaint between the blocking clock writes.
                    AuroraLog.WaitForm.SetProgressBar(x + 1); Application.DoEvents();
                    // A unit is set when its TypeChar matches the selected unit's or the
                    // same-model box is unchecked. With the box checked and three units of which
                    // two match, two clocks are set while the bar still moves through all three
                    // rows.
                    if ((byte)InvertersTable.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkSetup_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        if (AuroraComm.SetValues.SetUnitClock(InvertersTable.Rows[x], dateDebugClock_Setup.Value) == false)
                        {
                            // Stops at the first failure. Earlier units keep the new time, later
                            // ones are not tried, and "New time set!" appears only when no
                            // attempted unit failed.
                            MessageBox.Show("Comm. error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraLog.WaitForm.Hide();
                            return;
                        }
                    }
                }
                AuroraLog.WaitForm.Hide();
            }
            MessageBox.Show("New time set!", "OK", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void radioUseSystemTime_Setup_Click(object sender, EventArgs e)
        {
            // While system time is followed, the timer copies the current time into the picker and
            // the picker is disabled so manual edits don't compete with the timer. Switching back
            // leaves the last value for manual editing.
            if (radioUseSystemTime_Setup.Checked == true)
            {
                timerUpdateSystemClock_Setup.Enabled = true;
                dateDebugClock_Setup.Enabled = false;
            }
            else
            {
                timerUpdateSystemClock_Setup.Enabled = false;
                dateDebugClock_Setup.Enabled = true;
            }
        }

        private void dateDebugClock_Setup_ValueChanged(object sender, EventArgs e)
        {
            // Runs on every change, including each timer tick. Only the long date is shown, not
            // the time of day.
            textDateTimeDebugClock_Setup.Text = dateDebugClock_Setup.Value.ToLongDateString();
        }

        private void timerUpdateSystemClock_Setup_Tick(object sender, EventArgs e)
        {
            // Setting Value raises ValueChanged, which updates the date text box.
            dateDebugClock_Setup.Value = DateTime.Now;
        }
    }
}

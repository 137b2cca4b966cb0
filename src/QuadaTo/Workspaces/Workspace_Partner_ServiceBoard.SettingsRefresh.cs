/*
 * Reads the analog-input, auxiliary RS-485 and PMU settings from the unit chosen in UnitSelection
 * and shows them in this control's combos, text boxes, switches and groups. Each of the three
 * refresh methods waits for RefreshMonitoring_Thread to stop and disables the parent form. It then
 * runs a fixed series of request/reply exchanges through AuroraComm.TXRX.SendAuroraMessage, using
 * the shared TX_DataBuffer and RX_Buffer, and re-enables the form. A reply is used only when the
 * send returns COMM_OK and RX_Buffer[0] is 0; otherwise the control falls back to index 0, "???"
 * or an enabled switch.
 */
using System;
using System.Windows.Forms;

using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;

using WSMBS;

using System.Threading;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_ServiceBoard : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Fills the analog-input page. The configuration word is read first, because the CURRENT
        /// or VOLTAGE mode it selects in each combo decides the request bytes for the gain and
        /// offset reads of that input.
        /// </summary>
        private void RefreshAnaSettings()
        {
            // Pumps the message loop while waiting, so the UI keeps painting, and no request here
            // starts until the monitoring thread's run has ended. If the thread was never created,
            // the method proceeds at once.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();
            }

            // Blocks user input on the whole parent form while the exchanges below run on the UI
            // thread.
            ParentForm.Enabled = false;

            // conf
            AuroraComm.TX_DataBuffer[0] = 100;
            // Only bytes 1 and 2 vary between requests in this file. Byte 2 is 0x0A for reads
            // decoded as a 32-bit integer, 0x00 for reads decoded as a float, and 0x6E for reads
            // taken as four separate bytes.
            AuroraComm.TX_DataBuffer[1] = 12;
            AuroraComm.TX_DataBuffer[2] = 0x0A;
            AuroraComm.TX_DataBuffer[3] = 0;

            // Both checks are needed: a COMM_OK transfer whose first reply byte is non-zero is
            // treated like a failed send.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // The value is taken from RX_Buffer[2..5], most significant byte first. For
                // example, bytes 00 00 00 05 give 5.
                HW_CONF_bits = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);

                // Bits 0 to 4 map to AN1, AN2, PTC, AN3 and AN4. A clear bit picks CURRENT, or
                // PT100 for the PTC. For example, 0x0005 gives AN1 VOLTAGE, AN2 CURRENT, PTC
                // PT1000, AN3 CURRENT and AN4 CURRENT.
                if ((HW_CONF_bits & 0x0001) == 0) comboMODE_AN1.SelectedItem = "CURRENT";
                else comboMODE_AN1.SelectedItem = "VOLTAGE";

                if ((HW_CONF_bits & 0x0002) == 0) comboMODE_AN2.SelectedItem = "CURRENT";
                else comboMODE_AN2.SelectedItem = "VOLTAGE";

                if ((HW_CONF_bits & 0x0004) == 0) comboMODE_PTC.SelectedItem = "PT100";
                else comboMODE_PTC.SelectedItem = "PT1000";

                if ((HW_CONF_bits & 0x0008) == 0) comboMODE_AN3.SelectedItem = "CURRENT";
                else comboMODE_AN3.SelectedItem = "VOLTAGE";

                if ((HW_CONF_bits & 0x0010) == 0) comboMODE_AN4.SelectedItem = "CURRENT";
                else comboMODE_AN4.SelectedItem = "VOLTAGE";
            }
            else
            {
                // On a failed read every mode combo goes to its first item. That item's text then
                // decides which gain and offset requests are sent below.
                HW_CONF_bits = 0;
                comboMODE_AN1.SelectedIndex = 0;
                comboMODE_AN2.SelectedIndex = 0;
                comboMODE_PTC.SelectedIndex = 0;

                comboMODE_AN3.SelectedIndex = 0;
                comboMODE_AN4.SelectedIndex = 0;
            }

            // gain 1
            AuroraComm.TX_DataBuffer[0] = 100;
            // The gain selector is paired by mode for each input: AN1 uses 0/1, AN2 2/3, AN3 6/7
            // and AN4 8/9 (CURRENT/VOLTAGE).
            if ((string)comboMODE_AN1.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 0;
            else AuroraComm.TX_DataBuffer[1] = 1;
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // The float comes from the same four reply bytes and is shown with three decimals.
                // For example, 1.23456 is shown as "1.235", using the current culture's decimal
                // separator.
                float gain_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textGAIN_AN1_Read.Text = gain_read.ToString("0.000");
            }
            else textGAIN_AN1_Read.Text = "???";

            // offset 1
            AuroraComm.TX_DataBuffer[0] = 100;
            // The offset selector is paired by mode as well: AN1 uses 0x0A/0x0B, AN2 12/13, AN3
            // 16/17 and AN4 18/19.
            if ((string)comboMODE_AN1.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 0x0A;
            else AuroraComm.TX_DataBuffer[1] = 0x0B;
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float offset_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textOFFSET_AN1_Read.Text = offset_read.ToString("0.000");
            }
            else textOFFSET_AN1_Read.Text = "???";

            // mu 1
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 2;
            // For AN1, AN2, AN3 and AN4, byte 1 here is 2, 3, 5 and 6, with 4 used for the PTC.
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // The four reply bytes are turned into characters in reverse order. For example,
                // RX_Buffer[2..5] holding 'A','B','C','D' gives "DCBA".
                textMU_AN1_Read.Text = "" + (char)AuroraComm.RX_Buffer[5] + (char)AuroraComm.RX_Buffer[4] + (char)AuroraComm.RX_Buffer[3] + (char)AuroraComm.RX_Buffer[2];
                // A text of exactly "----" turns the input's switch off; any other four characters
                // turn it on.
                if (textMU_AN1_Read.Text == "----") switchAN1_enable.Value = false;
                else switchAN1_enable.Value = true;
            }
            else
            {
                textMU_AN1_Read.Text = "???";
                // When the read fails, the switch is left on, so the input's group stays visible.
                switchAN1_enable.Value = true;
            }

            // The group is shown or hidden only from the switch value set just above.
            groupAN1.Visible = switchAN1_enable.Value;



            // gain 2
            AuroraComm.TX_DataBuffer[0] = 100;
            // These gain and offset requests for AN2 depend on comboMODE_AN2, which was set from
            // bit 1 of the configuration word.
            if ((string)comboMODE_AN2.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 0x02;             
            else AuroraComm.TX_DataBuffer[1] = 0x03; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float gain_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textGAIN_AN2_Read.Text = gain_read.ToString("0.000");
            }
            else textGAIN_AN2_Read.Text = "???";

            // offset 2
            AuroraComm.TX_DataBuffer[0] = 100;
            if ((string)comboMODE_AN2.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 12; 
            else AuroraComm.TX_DataBuffer[1] = 13; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float offset_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textOFFSET_AN2_Read.Text = offset_read.ToString("0.000");
            }
            else textOFFSET_AN2_Read.Text = "???";

            // mu 2
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 3;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                textMU_AN2_Read.Text = "" + (char)AuroraComm.RX_Buffer[5] + (char)AuroraComm.RX_Buffer[4] + (char)AuroraComm.RX_Buffer[3] + (char)AuroraComm.RX_Buffer[2];
                if (textMU_AN2_Read.Text == "----") switchAN2_enable.Value = false;
                else switchAN2_enable.Value = true;
            }
            else
            {
                textMU_AN2_Read.Text = "???";
                switchAN2_enable.Value = true;
            }

            groupAN2.Visible = switchAN2_enable.Value;



            // PTC 
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 4;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // For the PTC the text only drives the switch; no text box receives it on success.
                string txtPTC = "" + (char)AuroraComm.RX_Buffer[5] + (char)AuroraComm.RX_Buffer[4] + (char)AuroraComm.RX_Buffer[3] + (char)AuroraComm.RX_Buffer[2];
                if (txtPTC == "----") switchPTC_enable.Value = false;
                else switchPTC_enable.Value = true;
            }
            else
            {
                textMU_AN2_Read.Text = "???";
                switchPTC_enable.Value = true;
            }

            // Like the analog inputs, the PTC group stays visible unless the unit answered "----".
            groupPTC.Visible = switchPTC_enable.Value;

            // gain 3
            AuroraComm.TX_DataBuffer[0] = 100;
            // These requests for AN3 depend on comboMODE_AN3, which was set from bit 3 of the
            // configuration word.
            if ((string)comboMODE_AN3.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 6;             
            else AuroraComm.TX_DataBuffer[1] = 7; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float gain_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textGAIN_AN3_Read.Text = gain_read.ToString("0.000");
            }
            else textGAIN_AN3_Read.Text = "???";

            // offset 3
            AuroraComm.TX_DataBuffer[0] = 100;
            if ((string)comboMODE_AN3.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 16; 
            else AuroraComm.TX_DataBuffer[1] = 17; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float offset_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textOFFSET_AN3_Read.Text = offset_read.ToString("0.000");
            }
            else textOFFSET_AN3_Read.Text = "???";

            // mu 3
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 5;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                textMU_AN3_Read.Text = "" + (char)AuroraComm.RX_Buffer[5] + (char)AuroraComm.RX_Buffer[4] + (char)AuroraComm.RX_Buffer[3] + (char)AuroraComm.RX_Buffer[2];
                if (textMU_AN3_Read.Text == "----") switchAN3_enable.Value = false;
                else switchAN3_enable.Value = true;
            }
            else
            {
                textMU_AN3_Read.Text = "???";
                switchAN3_enable.Value = true;
            }

            groupAN3.Visible = switchAN3_enable.Value;

            // gain 4
            AuroraComm.TX_DataBuffer[0] = 100;
            // These requests for AN4 depend on comboMODE_AN4, which was set from bit 4 of the
            // configuration word.
            if ((string)comboMODE_AN4.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 8; 
            else AuroraComm.TX_DataBuffer[1] = 9; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float gain_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textGAIN_AN4_Read.Text = gain_read.ToString("0.000");
            }
            else textGAIN_AN4_Read.Text = "???";

            // offset 4
            AuroraComm.TX_DataBuffer[0] = 100;
            if ((string)comboMODE_AN4.SelectedItem == "CURRENT") AuroraComm.TX_DataBuffer[1] = 18; 
            else AuroraComm.TX_DataBuffer[1] = 19; 
            AuroraComm.TX_DataBuffer[2] = 0x00;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                float offset_read = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                textOFFSET_AN4_Read.Text = offset_read.ToString("0.000");
            }
            else textOFFSET_AN4_Read.Text = "???";

            // mu 4
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 6;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                textMU_AN4_Read.Text = "" + (char)AuroraComm.RX_Buffer[5] + (char)AuroraComm.RX_Buffer[4] + (char)AuroraComm.RX_Buffer[3] + (char)AuroraComm.RX_Buffer[2];
                if (textMU_AN4_Read.Text == "----") switchAN4_enable.Value = false;
                else switchAN4_enable.Value = true;
            }
            else
            {
                textMU_AN4_Read.Text = "???";
                switchAN4_enable.Value = true;
            }

            groupAN4.Visible = switchAN4_enable.Value;

            
            // Re-enabled only after all sixteen exchanges above have run, whether or not they
            // succeeded.
            ParentForm.Enabled = true;
        }


        /// <summary>
        /// Reads the two auxiliary RS-485 values. Each reply integer is used directly as a combo
        /// index, so the item order in each combo must match the numbering the unit returns.
        /// </summary>
        private void RefreshAuxRS485Settings()
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();
            }

            ParentForm.Enabled = false;

            // baud rate
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 14;
            AuroraComm.TX_DataBuffer[2] = 0x0A;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // The UInt32 is cast to int and set as SelectedIndex. For example, a reply of 00
                // 00 00 02 selects the third item.
                comboAUX_RS485_BaudRate.SelectedIndex = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
            }
            else comboAUX_RS485_BaudRate.SelectedIndex = 0;

            // protocol
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 13;
            AuroraComm.TX_DataBuffer[2] = 0x0A;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // As with the baud rate, the protocol falls back to the first item on a failed
                // read.
                comboAUX_RS485_Protocol.SelectedIndex = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
            }
            else comboAUX_RS485_Protocol.SelectedIndex = 0;

            ParentForm.Enabled = true;
        }


        /// <summary>
        /// Reads the PMU mode, the string/central selection and the P and Q settings. The P and Q
        /// results are shown as raw byte values instead of being decoded as one number.
        /// </summary>
        private void RefreshPMUSettings()
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();
            }

            ParentForm.Enabled = false;

            // PMU Mode
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 17;
            AuroraComm.TX_DataBuffer[2] = 0x0A;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                UInt32 PMU_Mode_read = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                // The SelectedIndex setter throws for an index outside the combo's items. The
                // catch turns any such reply into the first item instead of letting the refresh
                // stop before the form is re-enabled.
                try
                {
                    comboPMU_Mode.SelectedIndex = (int)PMU_Mode_read;
                }
                catch
                {
                    comboPMU_Mode.SelectedIndex = 0;
                }
            }
            else
            {
                comboPMU_Mode.SelectedIndex = 0;
            }

            // STRING CENTRAL
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 6;
            AuroraComm.TX_DataBuffer[2] = 0x0A;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // This uses the same byte 1 value as the AN4 unit read above but with byte 2 set
                // to 0x0A, so the reply is decoded as an integer index.
                comboPMU_StringCentral.SelectedIndex = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
            }
            else comboPMU_StringCentral.SelectedIndex = 0;

            // P Settings
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // Each of the four reply bytes is shown as a decimal number 0 to 255, taken in the
                // same reversed order as the unit texts: byte 5 for mode down to byte 2 for
                // optional.
                textP_Settings_Mode_Read.Text = AuroraComm.RX_Buffer[5].ToString();
                textP_Settings_Timeout_Read.Text = AuroraComm.RX_Buffer[4].ToString();
                textP_Settings_Smooth_Read.Text = AuroraComm.RX_Buffer[3].ToString();
                textP_Settings_Optional_Read.Text = AuroraComm.RX_Buffer[2].ToString();
            }
            else
            {
                textP_Settings_Mode_Read.Text = "???";
                textP_Settings_Timeout_Read.Text = "???";
                textP_Settings_Smooth_Read.Text = "???";
                textP_Settings_Optional_Read.Text = "???";
            }

            // Q Settings
            AuroraComm.TX_DataBuffer[0] = 100;
            AuroraComm.TX_DataBuffer[1] = 1;
            AuroraComm.TX_DataBuffer[2] = 0x6E;
            AuroraComm.TX_DataBuffer[3] = 0;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                // The Q settings use the same byte layout as the P settings, requested with byte 1
                // set to 1 instead of 0.
                textQ_Settings_Mode_Read.Text = AuroraComm.RX_Buffer[5].ToString();
                textQ_Settings_Timeout_Read.Text = AuroraComm.RX_Buffer[4].ToString();
                textQ_Settings_Smooth_Read.Text = AuroraComm.RX_Buffer[3].ToString();
                textQ_Settings_Optional_Read.Text = AuroraComm.RX_Buffer[2].ToString();
            }
            else
            {
                textQ_Settings_Mode_Read.Text = "???";
                textQ_Settings_Timeout_Read.Text = "???";
                textQ_Settings_Smooth_Read.Text = "???";
                textQ_Settings_Optional_Read.Text = "???";
            }

            // Input returns to the form only after the last Q-settings exchange has finished.
            ParentForm.Enabled = true;
        }
    }
}

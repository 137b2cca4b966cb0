/*
 * Event handlers for a communications-board settings panel, each talking to the selected unit over
 * the AuroraComm request/reply channel. Each device-writing handler first waits for
 * RefreshMonitoring_Thread to stop, then sets the unit's service mode on, fills the shared
 * AuroraComm.TX_DataBuffer, and sends it with SendAuroraMessage. On failure it sets service mode
 * off again, reports the error and returns. Every request puts 0x2 in byte 0 and a sub-code in
 * byte 1: 27 for the input mask, 23/24 for AN1/AN2 gain, 25/26 for AN1/AN2 offset, 7/8 for AN1/AN2
 * unit text and 5 for PT100 unit text. The remaining handlers only reformat or copy text between
 * boxes.
 */
using System;
using System.Windows.Forms;
using System.Threading;

using RenviLin.Aurora;
using NationalInstruments.UI.WindowsForms;
using System.Data;
using NationalInstruments.UI;
using System.Data.Odbc;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_CommBoard : System.Windows.Forms.UserControl
    {
        #region UTILITY

        /// <summary>
        /// Sends the SPD and arc-fault "used" switch states to the unit as bits of a 32-bit mask.
        /// It reads the unit's current mask with command 0x75, changes only bits 1 to 5, and writes
        /// the result back with command 0x76, so every other bit keeps the value the unit reported.
        /// LED and label visibility follows the switches at once, even if the exchange later fails.
        /// </summary>
        private void switchSPD_Used_Click(object sender, EventArgs e)
        {
            // Spins on Application.DoEvents until the monitoring thread reports Stopped, so this
            // handler's exchanges through the shared static buffers do not run alongside that
            // thread; the UI keeps processing messages while it waits.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // Each LED and its label are shown only while the matching "used" switch is on.
            this.ledState_SPD_DC_1.Visible = this.switchSPD_DC_1_Used.Value;
            this.ledState_SPD_DC_2.Visible = this.switchSPD_DC_2_Used.Value;
            this.ledState_SPD_AC.Visible = this.switchSPD_AC_Used.Value;

            this.labelState_SPD_DC_1.Visible = this.switchSPD_DC_1_Used.Value;
            this.labelState_SPD_DC_2.Visible = this.switchSPD_DC_2_Used.Value;
            this.labelState_SPD_AC.Visible = this.switchSPD_AC_Used.Value;

            this.ledState_ARC_FAULT_DC_1.Visible = this.switchARC_FAULT_DC_1_Used.Value;
            this.ledState_ARC_FAULT_DC_2.Visible = this.switchARC_FAULT_DC_2_Used.Value;

            this.labelState_ARC_FAULT_DC_1.Visible = this.switchARC_FAULT_DC_1_Used.Value;
            this.labelState_ARC_FAULT_DC_2.Visible = this.switchARC_FAULT_DC_2_Used.Value;

            // Sub-code 27 with command 0x75 is a read: the reply bytes 2 to 5 are taken as the
            // current mask below.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 27;

            // A call counts as failed when SendAuroraMessage returns anything but COMM_OK, or when
            // the reply's first byte is nonzero, which is the unit's own status code.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x75, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                // CommResult tells a transport failure apart from a unit-side error; only status
                // 0x38 gets its own message, and any other nonzero status returns without one.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }

                // This read failure happens before service mode is entered, so there is nothing to
                // undo here.
                return;
            }

            // Rebuilds the mask big-endian from reply bytes 2..5: for example bytes 00 00 01 3E
            // give 0x0000013E.
            CommBoard_DIN_Mask = AuroraComm.RX_Buffer[5];
            CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[4] << 8);
            CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[3] << 16);
            CommBoard_DIN_Mask |= (uint)((uint)AuroraComm.RX_Buffer[2] << 24);

            // Service mode is turned on only after the read succeeds and must be turned off on
            // both the failure path and the success path below.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            // The header is rewritten because the read reply may have used the shared buffers; the
            // write reuses sub-code 27 with command 0x76.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 27;

            // Bit map: SPD DC 1 is 0x20, SPD DC 2 is 0x10, SPD AC is 0x08, arc-fault DC 2 is 0x04
            // and arc-fault DC 1 is 0x02. Each else branch ANDs with the complement to clear just
            // that bit. Example: 0x0000013E with SPD DC 1 off becomes 0x0000011E.
            if (this.switchSPD_DC_1_Used.Value == true)
                CommBoard_DIN_Mask |= (uint)0x00000020;
            else
                CommBoard_DIN_Mask &= (uint)0xffffffdf;

            if (this.switchSPD_DC_2_Used.Value == true)
                CommBoard_DIN_Mask |= (uint)0x00000010;
            else
                CommBoard_DIN_Mask &= (uint)0xffffffef;

            if (this.switchSPD_AC_Used.Value == true)
                CommBoard_DIN_Mask |= (uint)0x00000008;
            else
                CommBoard_DIN_Mask &= (uint)0xfffffff7;

            if (this.switchARC_FAULT_DC_2_Used.Value == true)
                CommBoard_DIN_Mask |= (uint)0x00000004;
            else
                CommBoard_DIN_Mask &= (uint)0xfffffffb;

            if (this.switchARC_FAULT_DC_1_Used.Value == true)
                CommBoard_DIN_Mask |= (uint)0x00000002;
            else
                CommBoard_DIN_Mask &= (uint)0xfffffffd;

            // Serialises the mask back in the same big-endian order it was read, so 0x0000011E
            // goes out as bytes 2..5 = 00 00 01 1E.
            AuroraComm.TX_DataBuffer[5] = (byte)(CommBoard_DIN_Mask);
            AuroraComm.TX_DataBuffer[4] = (byte)(CommBoard_DIN_Mask >> 8);
            AuroraComm.TX_DataBuffer[3] = (byte)(CommBoard_DIN_Mask >> 16);
            AuroraComm.TX_DataBuffer[2] = (byte)(CommBoard_DIN_Mask >> 24);

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                // Service mode is switched off before the error message so the unit does not stay
                // in it while the dialog is open.
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);

            // The group boxes below are updated only at FACTORY access level; at other levels the
            // write still happens but they keep their visibility.
            if (AccessLevel.UnitWorkspace_AccessLevel != AccessLevel.AccessLevel_Type.FACTORY) return;

            // A group is hidden only when every switch in it is off; one switch on is enough to
            // show it.
            if (this.switchSPD_DC_1_Used.Value == false && this.switchSPD_DC_2_Used.Value == false && this.switchSPD_AC_Used.Value == false) this.groupSPD_States.Visible = false;
            else this.groupSPD_States.Visible = true;

            if (this.switchARC_FAULT_DC_1_Used.Value == false && this.switchARC_FAULT_DC_2_Used.Value == false) this.groupARC_FAULT_States.Visible = false;
            else this.groupARC_FAULT_States.Visible = true;
        }

        /// <summary>
        /// When Enter ('\r') is pressed, normalises a numeric text box to three decimals; other
        /// keys pass through untouched.
        /// </summary>
        private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox ctrl = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Convert.ToSingle uses the current culture, so "2.5" becomes "2.500" where
                    // '.' is the decimal separator; empty or non-numeric text throws and falls to
                    // the catch.
                    float tmp = Convert.ToSingle(ctrl.Text);
                    ctrl.Text = tmp.ToString("0.000");
                }
                catch
                {
                    // Any parse failure, including empty text, resets the box to "0.000" rather
                    // than leaving invalid text in it.
                    ctrl.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Applies the same three-decimal normalisation when focus leaves the box, so a value is
        /// formatted even if Enter was never pressed.
        /// </summary>
        private void textFloat3_Leave(object sender, EventArgs e)
        {
            TextBox ctrl = (TextBox)sender;
            try
            {
                float tmp = Convert.ToSingle(ctrl.Text);
                ctrl.Text = tmp.ToString("0.000");
            }
            catch
            {
                ctrl.Text = "0.000";
            }

        }

        #endregion

        /// <summary>
        /// Writes AN2 gain, offset and unit text to the unit as three separate 0x76 requests, in
        /// that order. A failure stops the sequence at that step, so earlier values may already be
        /// written. After all three succeed it leaves service mode, waits, and calls
        /// RefreshAnaSettings.
        /// </summary>
        private void butAN2_Set_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // The user's confirmation is asked only after the monitoring thread has stopped, and
            // No returns before any value is parsed or sent.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            float gain, offset;
            // Both values must parse before anything is sent; if either fails, service mode is
            // never entered.
            if (!float.TryParse(textGAIN_AN2.Text, out gain) || !float.TryParse(textOFFSET_AN2.Text, out offset))
            {
                MessageBox.Show("Invalid gain or offset value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            // Sub-code 24 carries the AN2 gain as four float bytes in buffer positions 2..5.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 24;
            // Gain and offset were parsed above with the current culture's decimal separator.
            float tmp = gain;
            // BitConverter returns bytes in machine order; copying them reversed puts the most
            // significant byte first on a little-endian machine. For 1.0f (0x3F800000) GetBytes
            // gives 00 00 80 3F and bytes 2..5 become 3F 80 00 00.
            byte[] tmpbytes = BitConverter.GetBytes(tmp);
            AuroraComm.TX_DataBuffer[2] = tmpbytes[3];
            AuroraComm.TX_DataBuffer[3] = tmpbytes[2];
            AuroraComm.TX_DataBuffer[4] = tmpbytes[1];
            AuroraComm.TX_DataBuffer[5] = tmpbytes[0];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                // Each failure path sets service mode off and hides the shared wait form before
                // reporting, matching the other write handlers.
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            // Sub-code 26 carries the AN2 offset, encoded in the same reversed-byte float layout
            // as the gain.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 26;
            tmp = offset;
            tmpbytes = BitConverter.GetBytes(tmp);
            AuroraComm.TX_DataBuffer[2] = tmpbytes[3];
            AuroraComm.TX_DataBuffer[3] = tmpbytes[2];
            AuroraComm.TX_DataBuffer[4] = tmpbytes[1];
            AuroraComm.TX_DataBuffer[5] = tmpbytes[0];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            // Sub-code 8 carries the AN2 unit text; switchAN2_enable_Click writes to the same
            // sub-code.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 8;
            // PadRight makes the text at least four characters, so "V" is sent as "V" plus three
            // spaces; text longer than four characters is cut to its first four.
            string    value = textMU_AN2.Text.PadRight(4, ' ');
            char[] chr = value.ToCharArray();
            // Each char is cast to one byte, keeping only its low 8 bits.
            AuroraComm.TX_DataBuffer[2] = (byte)chr[0];
            AuroraComm.TX_DataBuffer[3] = (byte)chr[1];
            AuroraComm.TX_DataBuffer[4] = (byte)chr[2];
            AuroraComm.TX_DataBuffer[5] = (byte)chr[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            // Service mode is left only after all three writes succeed, then the UI thread sleeps
            // one second before calling RefreshAnaSettings.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);

            System.Threading.Thread.Sleep(1000);
            RefreshAnaSettings();
        }

        /// <summary>
        /// Same sequence as butAN2_Set_Click for the AN1 channel, using sub-codes 23 for gain, 25
        /// for offset and 7 for unit text, in that order; a failed step stops the rest.
        /// </summary>
        private void butAN1_Set_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                return;

            float gain, offset;
            if (!float.TryParse(textGAIN_AN1.Text, out gain) || !float.TryParse(textOFFSET_AN1.Text, out offset))
            {
                MessageBox.Show("Invalid gain or offset value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x2;
            // Sub-code 23 carries the AN1 gain, with the float bytes reversed into positions 2..5.
            AuroraComm.TX_DataBuffer[1] = 23;
            float tmp = gain;
            byte[] tmpbytes = BitConverter.GetBytes(tmp);
            AuroraComm.TX_DataBuffer[2] = tmpbytes[3];
            AuroraComm.TX_DataBuffer[3] = tmpbytes[2];
            AuroraComm.TX_DataBuffer[4] = tmpbytes[1];
            AuroraComm.TX_DataBuffer[5] = tmpbytes[0];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            // Sub-code 25 carries the AN1 offset, encoded the same way.
            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 25;
            tmp = offset;
            tmpbytes = BitConverter.GetBytes(tmp);
            AuroraComm.TX_DataBuffer[2] = tmpbytes[3];
            AuroraComm.TX_DataBuffer[3] = tmpbytes[2];
            AuroraComm.TX_DataBuffer[4] = tmpbytes[1];
            AuroraComm.TX_DataBuffer[5] = tmpbytes[0];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 0x2;
            // Sub-code 7 carries the AN1 unit text, the same sub-code switchAN1_enable_Click
            // writes to.
            AuroraComm.TX_DataBuffer[1] = 7;
            string    value = textMU_AN1.Text.PadRight(4, ' ');
            char[] chr = value.ToCharArray();
            AuroraComm.TX_DataBuffer[2] = (byte)chr[0];
            AuroraComm.TX_DataBuffer[3] = (byte)chr[1];
            AuroraComm.TX_DataBuffer[4] = (byte)chr[2];
            AuroraComm.TX_DataBuffer[5] = (byte)chr[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);

            System.Threading.Thread.Sleep(1000);
            RefreshAnaSettings();
        }

        /// <summary>
        /// Shared TextChanged handler for the six read-back boxes. It copies whichever one changed
        /// into the matching editable box, so the Set buttons start from the last value read from
        /// the unit.
        /// </summary>
        private void textAnalogicInputs_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox ctrl = (TextBox)sender;

            // The sender is compared by reference with each read-back box; at most one comparison
            // matches.
            if (ctrl == this.textGAIN_AN1_Read)
                this.textGAIN_AN1.Text = ctrl.Text;

            if (ctrl == this.textOFFSET_AN1_Read)
                this.textOFFSET_AN1.Text = ctrl.Text;

            if (ctrl == this.textMU_AN1_Read)
                this.textMU_AN1.Text = ctrl.Text;

            if (ctrl == this.textGAIN_AN2_Read)
                this.textGAIN_AN2.Text = ctrl.Text;

            if (ctrl == this.textOFFSET_AN2_Read)
                this.textOFFSET_AN2.Text = ctrl.Text;

            if (ctrl == this.textMU_AN2_Read)
                this.textMU_AN2.Text = ctrl.Text;
        }

        /// <summary>
        /// Enables or disables analog input 1 by writing its unit text with sub-code 7. Enabling
        /// writes "W/mq" and disabling writes "----". No gain or offset is sent.
        /// </summary>
        private void switchAN1_enable_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            // The AN1 settings group is shown or hidden before the exchange starts.
            this.groupAN1.Visible = this.switchAN1_enable.Value;

            // Service mode is entered before the write and left on both the failure path and the
            // success path.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 7;
            string value;

            // Bytes 2..5 and the local value hold the same four characters, so the text boxes
            // updated after success match what was sent.
            if (this.switchAN1_enable.Value)
            {
                AuroraComm.TX_DataBuffer[2] = (byte)'W';
                AuroraComm.TX_DataBuffer[3] = (byte)'/';
                AuroraComm.TX_DataBuffer[4] = (byte)'m';
                AuroraComm.TX_DataBuffer[5] = (byte)'q';
                value = "W/mq";
            }
            else
            {
                AuroraComm.TX_DataBuffer[2] = (byte)'-';
                AuroraComm.TX_DataBuffer[3] = (byte)'-';
                AuroraComm.TX_DataBuffer[4] = (byte)'-';
                AuroraComm.TX_DataBuffer[5] = (byte)'-';
                value = "----";
            }

            // Same failure check as the other writes: a transport error or a nonzero status in the
            // reply's first byte.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            // Both the read-back box and the editable box are set only after a successful write.
            // Setting the read-back box also fires textAnalogicInputs_ReadValue_TextChanged, which
            // copies the same text again.
            this.textMU_AN1_Read.Text = value;
            this.textMU_AN1.Text = value;
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Same as switchAN1_enable_Click for analog input 2, writing sub-code 8 and updating the
        /// AN2 group and unit boxes.
        /// </summary>
        private void switchAN2_enable_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            this.groupAN2.Visible = this.switchAN2_enable.Value;

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x2;
            // Sub-code 8 is the AN2 unit text, shared with butAN2_Set_Click.
            AuroraComm.TX_DataBuffer[1] = 8;
            string value;

            if (this.switchAN2_enable.Value)
            {
                AuroraComm.TX_DataBuffer[2] = (byte)'W';
                AuroraComm.TX_DataBuffer[3] = (byte)'/';
                AuroraComm.TX_DataBuffer[4] = (byte)'m';
                AuroraComm.TX_DataBuffer[5] = (byte)'q';
                value = "W/mq";
            }
            else
            {
                AuroraComm.TX_DataBuffer[2] = (byte)'-';
                AuroraComm.TX_DataBuffer[3] = (byte)'-';
                AuroraComm.TX_DataBuffer[4] = (byte)'-';
                AuroraComm.TX_DataBuffer[5] = (byte)'-';
                value = "----";
            }

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }

            this.textMU_AN2_Read.Text = value;
            this.textMU_AN2.Text = value;
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Writes the PT100 unit text with sub-code 5. Enabled sends the degree sign, "C" and two
        /// spaces, while disabled sends "----". Unlike the analog switches, it changes no group
        /// visibility or text box.
        /// </summary>
        private void switchPT100_enable_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);

            AuroraComm.TX_DataBuffer[0] = 0x2;
            AuroraComm.TX_DataBuffer[1] = 5;

            if (this.switchPT100_enable.Value)
            {
                // The degree sign is cast to one byte like the other characters; the two spaces
                // fill the fixed four-byte field.
                AuroraComm.TX_DataBuffer[2] = (byte)'°';
                AuroraComm.TX_DataBuffer[3] = (byte)'C';
                AuroraComm.TX_DataBuffer[4] = (byte)' ';
                AuroraComm.TX_DataBuffer[5] = (byte)' ';
            }
            else
            {
                AuroraComm.TX_DataBuffer[2] = (byte)'-';
                AuroraComm.TX_DataBuffer[3] = (byte)'-';
                AuroraComm.TX_DataBuffer[4] = (byte)'-';
                AuroraComm.TX_DataBuffer[5] = (byte)'-';
            }

            // On failure, service mode is left and the error is reported exactly as in the analog
            // handlers.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                return;
            }
            // Service mode is left once the single write has succeeded.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);

        }
    }
}

/*
 * Handles events on the partner service board. A button writes the AN4 analog-input settings to
 * the selected unit. A combo keeps the RS485 baud-rate box consistent with the chosen protocol. A
 * timer starts background monitoring polls. The write path and the timer share
 * RefreshMonitoring_Thread: the timer creates and starts it for the States or Measures tab, and
 * the button waits for it to stop before sending. The write switches service mode on, sends four
 * six-byte messages through the shared TX_DataBuffer (hardware configuration, gain, offset and
 * measure unit), and switches service mode off both at the end and on each handled failure.
 */
using System;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_ServiceBoard : UserControl
    {
        private delegate void SetLabelCallback(Label MyBox, string Text);
        private delegate void SetTextCallback(TextBox MyBox, string Text);

        /// <summary>
        /// Runs on the UI thread. Once the confirmation is accepted, the parent form stays disabled
        /// for the whole exchange and is re-enabled on every return path that follows.
        /// </summary>
        private void butAN4_Set_Click(object sender, EventArgs e)
        {
            if (RefreshMonitoring_Thread != null)
            {
                // Pumps messages so the UI keeps responding until the last monitoring poll has
                // stopped. A thread from an earlier tick is never restarted; each tick creates a
                // new one.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    Application.DoEvents();
            }

            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No) return;
            
            ParentForm.Enabled = false;

            // Service mode is turned on with the row's address and serial number. Every later
            // return, and the normal end, calls the same method with false to turn it off again.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x0C;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0x0A;

            if ((string)comboMODE_AN4.SelectedItem == "CURRENT")
            {
                // "CURRENT" clears bit 4 with the mask 0xFFFFFFEF, and any other mode sets it with
                // 0x10; the other bits are kept. For example, 0x00000013 becomes 0x00000003 for
                // CURRENT. The field keeps the new value even if the send below fails.
                HW_CONF_bits = HW_CONF_bits & 0xFFFFFFEF;
            }
            else
            {
                HW_CONF_bits = HW_CONF_bits | 0x00000010;
            }
            uint _HW_CONF_bits = HW_CONF_bits;
            // BitConverter follows the platform byte order. On a little-endian machine Values[3]
            // is the most significant byte, so the payload goes out most significant first:
            // 0x00000010 is sent as 00 00 00 10.
            byte[] Values = BitConverter.GetBytes(_HW_CONF_bits);
            // BYTE 4
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = Values[3];
            // BYTE 3
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = Values[2];
            // BYTE 2
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = Values[1];
            // BYTE 1
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = Values[0];


            // A send counts as failed when the state is not COMM_OK or the first reply byte is
            // nonzero. The method only aborts when CommResult is also nonzero; otherwise it goes
            // on to the next message.
            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                       || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                if (RenviLin.Aurora.AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }





            // Gain
            if ((string)comboMODE_AN4.SelectedItem == "CURRENT")
            {
                // The gain command byte follows the same mode choice as the configuration bit
                // written just before.
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x08;
            }
            else
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x09;
            }
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0x00;

            // Uses the current culture's decimal separator; text that does not parse leaves
            // service mode and re-enables the form before returning.
            float _gain_mA;
            // Parsing happens after the configuration message has been sent, so invalid text
            // aborts with that setting already written to the unit.
            if (!float.TryParse(textGAIN_AN4.Text, out _gain_mA))
            {
                MessageBox.Show("Invalid gain value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                ParentForm.Enabled = true;
                return;
            }
            // The gain goes out as its four IEEE 754 bytes in the same reversed order as the
            // configuration word. On a little-endian machine, 1.0f (0x3F800000) is sent as 3F 80
            // 00 00.
            Values = BitConverter.GetBytes(_gain_mA);
            // BYTE 4
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = Values[3];
            // BYTE 3
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = Values[2];
            // BYTE 2
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = Values[1];
            // BYTE 1
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = Values[0];


            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                       || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                if (RenviLin.Aurora.AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            // Offset
            if ((string)comboMODE_AN4.SelectedItem == "CURRENT")
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x12;
            }
            else
            {
                RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x13;
            }
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0x00;

            float _offset_mA;
            // Same parse rule as the gain, so an invalid offset aborts after both the
            // configuration and gain messages have been sent.
            if (!float.TryParse(textOFFSET_AN4.Text, out _offset_mA))
            {
                MessageBox.Show("Invalid offset value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                ParentForm.Enabled = true;
                return;
            }
            Values = BitConverter.GetBytes(_offset_mA);
            // BYTE 4
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = Values[3];
            // BYTE 3
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = Values[2];
            // BYTE 2
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = Values[1];
            // BYTE 1
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = Values[0];

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                       || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                if (RenviLin.Aurora.AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            // Measure Unit
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[0] = 0x06;
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[1] = 0x6E;

            string _TextMU = textMU_AN4.Text;
            // Pads to four characters, ignores anything past the fourth, and keeps only the low 8
            // bits of each char. Characters go in last first: "mA" becomes "mA  " and is sent as '
            // ', ' ', 'A', 'm'. Empty text sends four spaces.
            _TextMU = _TextMU.PadRight(4, ' ');
            char[] _Chars_MU = _TextMU.ToCharArray();
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[2] = (byte)_Chars_MU[3];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[3] = (byte)_Chars_MU[2];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[4] = (byte)_Chars_MU[1];
            RenviLin.Aurora.AuroraComm.TX_DataBuffer[5] = (byte)_Chars_MU[0];

            if (RenviLin.Aurora.AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 1) != RenviLin.Aurora.AuroraComm.SerialCommStates.COMM_OK
                       || RenviLin.Aurora.AuroraComm.RX_Buffer[0] != 0)
            {
                if (RenviLin.Aurora.AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            // Leaves service mode, then blocks the UI thread for one second before
            // RefreshAnaSettings reloads the analog settings.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            System.Threading.Thread.Sleep(1000);
            RefreshAnaSettings();

            ParentForm.Enabled = true;
        }

        private void comboAUX_RS485_Protocol_SelectedIndexChanged(object sender, EventArgs e)
        {
            // With no selection, the baud-rate box is left as it is. Any protocol other than
            // "MODBUS (slave)" disables the box and forces it to 19200.
            if (comboAUX_RS485_Protocol.SelectedItem != null)
            {
                if ((string)comboAUX_RS485_Protocol.SelectedItem == "MODBUS (slave)")
                    comboAUX_RS485_BaudRate.Enabled = true;
                else
                {
                    comboAUX_RS485_BaudRate.Enabled = false;
                    comboAUX_RS485_BaudRate.SelectedItem = "19200";
                }
            }
        }

        private void timerMonitoring_States_Tick(object sender, EventArgs e)
        {
            // Ticks do nothing while the control has no parent.
            if (Parent != null)
            {
                // A new thread is created only for the States or Measures tab; on any other tab,
                // or while the previous poll still runs, the tick does nothing.
                if (RefreshMonitoring_Thread != null && RefreshMonitoring_Thread.IsAlive) return;
                if (tabMain.SelectedTab == tabStates)
                {
                    RefreshMonitoring_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshMonitoring_States));
                }
                else if (tabMain.SelectedTab == tabMeasures)
                {
                    RefreshMonitoring_Thread = new System.Threading.Thread(new System.Threading.ThreadStart(RefreshMonitoring_Measures));
                }
                else return;
                
                // Culture-dependent formatting on the poll thread follows en-US, with a dot as
                // decimal separator, whatever culture the UI thread uses.
                RefreshMonitoring_Thread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
                RefreshMonitoring_Thread.Start();
            }
        }
    }
}

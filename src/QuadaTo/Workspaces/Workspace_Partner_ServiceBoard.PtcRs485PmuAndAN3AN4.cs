/*
 * Click handlers on a service board screen that write settings to the selected unit over the
 * Aurora link. Each handler waits for the monitoring thread to stop, puts the unit into service
 * mode, fills the class-level TX_DataBuffer, sends it, and takes the unit out of service mode
 * again. Bytes 0 and 1 of the buffer pick the target setting and bytes 2 to 5 carry a four-byte
 * payload, usually a 32-bit value sent most significant byte first. The confirmed handlers also
 * lock the parent form, then sleep one second and call a Refresh method so the screen shows what
 * the unit now holds. HW_CONF_bits is a shared word that both the PTC and AN3 handlers modify and
 * send whole, so each of those writes also carries the other handler's last in-memory bits.
 */
using System;
using System.Data;
using System.Drawing.Imaging;
using System.Text;
using System.Threading;
using System.Windows.Forms;
//RenviLin Libraries
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraData;
//User Interface
using CallaVio.Controls;
using WSMBS;
using QuadaTo.Properties;

namespace QuadaTo.Workspaces {
    public partial class Workspace_Partner_ServiceBoard : UserControl {

        /// <summary>
        /// Sends HW_CONF_bits to setting 12/10 with bit 2 set from the PTC mode combo, then reloads
        /// the analog settings.
        /// </summary>
        private void butPTC_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                // Pumps window messages until the monitoring thread has finished, so the UI stays
                // responsive and this handler does not start its own exchange while a refresh is
                // still running.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            // Asks before anything is changed, so answering No returns with nothing sent and the
            // unit never entering service mode.
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // Locks the whole parent form while the write runs so no other button can start a
            // second exchange; every exit path after this point sets it back to true.
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            TX_DataBuffer[0] = 12;//MSB
            TX_DataBuffer[1] = 10;//LSB

            // PT100 clears bit 2 with mask 0xFFFFFFFB, and any other item, or no selection at all,
            // sets it. For example, 0x0000000C becomes 0x00000008 for PT100 and stays 0x0000000C
            // otherwise.
            if ((string)comboMODE_PTC.SelectedItem == "PT100") {
                // Only bit 2 changes, so bits set elsewhere (such as bit 3 by butAN3_Set_Click)
                // are sent back unchanged.
                HW_CONF_bits = HW_CONF_bits & 0xFFFFFFFB;
            }
            else {
                HW_CONF_bits = HW_CONF_bits | 0x00000004;
            }
            uint value = HW_CONF_bits;
            // On a little-endian machine, GetBytes puts the lowest byte at index 0, so copying
            // indexes 3 down to 0 sends the word most significant byte first. For example,
            // 0x00000014 goes out as 00 00 00 14.
            byte[] HW_CONF_bits_a = BitConverter.GetBytes(value);
            TX_DataBuffer[2] = (byte)HW_CONF_bits_a[3];//MSB
            TX_DataBuffer[3] = (byte)HW_CONF_bits_a[2];
            TX_DataBuffer[4] = (byte)HW_CONF_bits_a[1];
            TX_DataBuffer[5] = (byte)HW_CONF_bits_a[0];//LSB

            // The message counts as accepted when the send returns COMM_OK and the first reply
            // byte is zero.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                // On a communication failure the unit leaves service mode and the form is unlocked
                // before returning, so the screen is not left disabled.
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // Service mode is left before the refresh so the read-back runs with the monitored
            // variables connected again.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            // The one-second sleep before this call runs on the UI thread, so the form is frozen
            // for that second as well as being disabled.
            RefreshAnaSettings();

            // Unlocking only after the refresh keeps the user from acting on values that have not
            // been reloaded yet.
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Writes the auxiliary RS485 protocol to setting 13/10 and then the baud rate to setting
        /// 14/10, each as the combo's selected index, and then reloads the RS485 settings.
        /// </summary>
        private void butAUX_RS485_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            TX_DataBuffer[0] = 13;//MSB
            TX_DataBuffer[1] = 10;//LSB
            // The protocol is sent as the list position, not the item text, so the order of combo
            // items must match the numbering the unit expects. With no selection, SelectedIndex is
            // -1, which this unchecked cast turns into 0xFFFFFFFF.
            UInt32 value = (UInt32)comboAUX_RS485_Protocol.SelectedIndex;
            byte[] AUX_RS485_Protocol_a = BitConverter.GetBytes(value);
            TX_DataBuffer[2] = (byte)AUX_RS485_Protocol_a[3];//MSB
            TX_DataBuffer[3] = (byte)AUX_RS485_Protocol_a[2];
            TX_DataBuffer[4] = (byte)AUX_RS485_Protocol_a[1];
            TX_DataBuffer[5] = (byte)AUX_RS485_Protocol_a[0];//LSB

            // A communication failure here returns before the baud rate is sent.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            // The second message reuses the same buffer; bytes 0 and 1 and all four payload bytes
            // are overwritten, so nothing from the protocol message carries over.
            TX_DataBuffer[0] = 14;//MSB
            TX_DataBuffer[1] = 10;//LSB
            // The baud rate is also sent as a list index. For example, the third item gives 2,
            // which goes out as 00 00 00 02.
            value = (UInt32)comboAUX_RS485_BaudRate.SelectedIndex;
            byte[] AUX_RS485_BaudRate_a = BitConverter.GetBytes(value);
            TX_DataBuffer[2] = (byte)AUX_RS485_BaudRate_a[3];//MSB
            TX_DataBuffer[3] = (byte)AUX_RS485_BaudRate_a[2];
            TX_DataBuffer[4] = (byte)AUX_RS485_BaudRate_a[1];
            TX_DataBuffer[5] = (byte)AUX_RS485_BaudRate_a[0];//LSB

            // If this send fails, the protocol write above has already gone to the unit, and the
            // baud rate has not been written.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // Reached after both writes, whether or not the unit returned a nonzero first reply
            // byte.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            // Reloads only the RS485 group, so other groups on the screen keep their previous
            // values.
            RefreshAuxRS485Settings();
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Writes the PMU mode combo's selected index to setting 17/10 as a 32-bit value, then
        /// reloads the PMU settings.
        /// </summary>
        private void butPMU_GENERAL_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            TX_DataBuffer[0] = 17;//MSB
            TX_DataBuffer[1] = 10;//LSB
            // The index order in comboPMU_Mode has to match the mode numbers the unit uses, since
            // the text is never sent.
            UInt32 value = (UInt32)comboPMU_Mode.SelectedIndex;
            byte[] PMU_Mode_a = BitConverter.GetBytes(value);
            TX_DataBuffer[2] = (byte)PMU_Mode_a[3];//MSB
            TX_DataBuffer[3] = (byte)PMU_Mode_a[2];
            TX_DataBuffer[4] = (byte)PMU_Mode_a[1];
            TX_DataBuffer[5] = (byte)PMU_Mode_a[0];//LSB

            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            // Shared with the P and Q handlers, so all three reload the same PMU group after a
            // write.
            RefreshPMUSettings();

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Writes four one-byte P settings in a single message. Convert.ToByte accepts only 0..255;
        /// empty, non-numeric or out-of-range text shows an error, leaves service mode and
        /// re-enables the form.
        /// </summary>
        private void butPMU_P_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Byte 0 picks the P group (the Q handler uses 1) and byte 1 is 110. The four text
            // boxes fill bytes 2 to 5 as single raw bytes, not as one 32-bit value.
            TX_DataBuffer[0] = 0;//MSB
            TX_DataBuffer[1] = (byte)110;//LSB
            // All four conversions happen before the send, so one bad box stops the whole message
            // and none of the four values is sent.
            try {
                TX_DataBuffer[2] = Convert.ToByte(textP_Settings_Optional.Text);
                TX_DataBuffer[3] = Convert.ToByte(textP_Settings_Smooth.Text);
                TX_DataBuffer[4] = Convert.ToByte(textP_Settings_Timeout.Text);
                TX_DataBuffer[5] = Convert.ToByte(textP_Settings_Mode.Text);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                MessageBox.Show("Invalid setting value (0-255).", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //Conectar las variables monitorizadas
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                ParentForm.Enabled = true;
                return;
            }

            // Same acceptance test as the other writes. Only a communication failure takes the
            // early return.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            RefreshPMUSettings();

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Same layout as butPMU_P_Set_Click but with byte 0 set to 1 and values taken from the Q
        /// text boxes; the four bytes go out in one message.
        /// </summary>
        private void butPMU_Q_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Byte 0 is the only difference from the P message; byte 1 stays 110.
            TX_DataBuffer[0] = 1;//MSB
            TX_DataBuffer[1] = (byte)110;//LSB
            // Convert.ToByte only accepts values from 0 to 255, so "256" or "-1" throws
            // OverflowException and "abc" throws FormatException; both are caught below.
            try {
                TX_DataBuffer[2] = Convert.ToByte(textQ_Settings_Optional.Text);
                TX_DataBuffer[3] = Convert.ToByte(textQ_Settings_Smooth.Text);
                TX_DataBuffer[4] = Convert.ToByte(textQ_Settings_Timeout.Text);
                TX_DataBuffer[5] = Convert.ToByte(textQ_Settings_Mode.Text);
            }
            catch (Exception ex) when (ex is FormatException || ex is OverflowException) {
                MessageBox.Show("Invalid setting value (0-255).", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                //Conectar las variables monitorizadas
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                ParentForm.Enabled = true;
                return;
            }

            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            //Conectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            RefreshPMUSettings();

            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Runs immediately when the switch is toggled: there is no confirmation, and the parent
        /// form is never disabled, unlike the Set buttons.
        /// </summary>
        private void switchAN3_enable_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }

             // The AN3 group is shown or hidden before anything is sent.
             groupAN3.Visible = switchAN3_enable.Value;//si es true muestra el grupo, si es false lo oculta
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // This is the same setting 5/110 that butAN3_Set_Click writes for the AN3 unit text,
            // so the two handlers overwrite each other's value.
            TX_DataBuffer[0] = 5;
            TX_DataBuffer[1] = 110;

            string unit = "----";
            //Check for the switch True value or False value
            if (switchAN3_enable.Value){
                TX_DataBuffer[5] = (byte)'W';
                TX_DataBuffer[4] = (byte)'/';
                TX_DataBuffer[3] = (byte)'m';
                TX_DataBuffer[2] = (byte)'q';
                unit = "W/mq";
            }
            else{
                // When disabled, four dashes are sent, and unit keeps its "----" default so the
                // text boxes show the same thing.
                TX_DataBuffer[5] = (byte)'-';
                TX_DataBuffer[4] = (byte)'-';
                TX_DataBuffer[3] = (byte)'-';
                TX_DataBuffer[2] = (byte)'-';
            }

            // Unlike the Set buttons, this handler explains the reply byte. 56 and 52 get their
            // own messages, and any other nonzero value shows no message but still returns.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (RX_Buffer[0] == 56) {
                    MessageBox.Show("Parameter not available error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (RX_Buffer[0] == 52) {
                    MessageBox.Show("Undefined parameter error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                //Conectar las variables monitorizadas
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                // Returns without touching the unit text boxes, so they keep showing the previous
                // unit.
                return;
            }
            // Updated only after an accepted reply, so both boxes match what was written to the
            // unit.
            textMU_AN3_Read.Text = unit;
            textMU_AN3.Text = unit;

            //Conectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Mirrors switchAN3_enable_Click for AN4, using setting 6/110, groupAN4 and the AN4 unit
        /// text boxes.
        /// </summary>
        private void switchAN4_enable_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }

            // The AN4 group's visibility follows the switch value before anything is sent.
            groupAN4.Visible = switchAN4_enable.Value;//si es true muestra el grupo, si es false lo oculta
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Setting 6/110 here is the AN4 unit text, while 6 with byte 1 at 0 in
            // butAN3_Set_Click is a different target (the AN3 gain in CURRENT mode).
            TX_DataBuffer[0] = 6;
            TX_DataBuffer[1] = 110;

            string unit = "----";
            //Check for the switch True value or False value
            if (switchAN4_enable.Value){
                TX_DataBuffer[5] = (byte)'W';
                TX_DataBuffer[4] = (byte)'/';
                TX_DataBuffer[3] = (byte)'m';
                TX_DataBuffer[2] = (byte)'q';
                unit = "W/mq";
            }
            else{
                TX_DataBuffer[5] = (byte)'-';
                TX_DataBuffer[4] = (byte)'-';
                TX_DataBuffer[3] = (byte)'-';
                TX_DataBuffer[2] = (byte)'-';
            }

            // Same reply handling as the AN3 switch: 56 and 52 have messages, and other nonzero
            // codes only skip the text update.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (RX_Buffer[0] == 56) {
                    MessageBox.Show("Parameter not available error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (RX_Buffer[0] == 52) {
                    MessageBox.Show("Undefined parameter error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                //Conectar las variables monitorizadas
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }
            // Both AN4 unit boxes are updated only after an accepted reply.
            textMU_AN4_Read.Text = unit;
            textMU_AN4.Text = unit;
            //Conectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Sends four messages in order: HW_CONF_bits with bit 3 from the AN3 mode, then the gain,
        /// then the offset, then the unit text. It then reloads the analog settings.
        /// </summary>
        private void butAN3_Set_Click(object sender, EventArgs e) {
            //Esperar a la actualizacíon de las variables
            if (RefreshMonitoring_Thread != null) {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) {
                    Application.DoEvents();
                }
            }
            if (MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            // Both numbers are parsed before the form is locked or service mode is entered, so bad
            // text returns without sending anything.
            float gain, offset;
            // The || stops at the first failure. If the gain text is invalid, the offset is never
            // parsed.
            if (!float.TryParse(textGAIN_AN3.Text, out gain) || !float.TryParse(textOFFSET_AN3.Text, out offset)) {
                MessageBox.Show("Invalid gain or offset value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            ParentForm.Enabled = false;
            //Desconectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            TX_DataBuffer[0] = 12;//MSB
            TX_DataBuffer[1] = 10;//LSB

            // CURRENT clears bit 3 with mask 0xFFFFFFF7, and any other item, or no selection, sets
            // it with 0x00000008. Bit 2 set by the PTC handler is kept as it stands in memory.
            if ((string)comboMODE_AN3.SelectedItem == "CURRENT") {
                HW_CONF_bits = HW_CONF_bits & 0xFFFFFFF7;
            }
            else {
                HW_CONF_bits = HW_CONF_bits | 0x00000008;
            }
            uint value = HW_CONF_bits;
            byte[] HW_CONF_bits_a = BitConverter.GetBytes(value);
            TX_DataBuffer[2] = (byte)HW_CONF_bits_a[3];//MSB
            TX_DataBuffer[3] = (byte)HW_CONF_bits_a[2];
            TX_DataBuffer[4] = (byte)HW_CONF_bits_a[1];
            TX_DataBuffer[5] = (byte)HW_CONF_bits_a[0];//LSB

            // A communication failure here returns before the gain, offset or unit text is sent.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }


            //AN3 Gain & Offset
            if ((string)comboMODE_AN3.SelectedItem == "CURRENT") {
                // The gain target depends on the mode just written: 6 for CURRENT and 7 otherwise,
                // each with byte 1 set to 0.
                TX_DataBuffer[0] = 6;
            }
            else {
                TX_DataBuffer[0] = 7;
            }
            TX_DataBuffer[1] = 0;
            // Gain and offset were parsed with the current culture before any write, so the
            // decimal separator depends on Windows settings.
            float var = gain;
            // The float's IEEE 754 bytes go out most significant byte first. For example, a gain
            // of 1.5 is 0x3FC00000 and is sent as 3F C0 00 00.
            byte[] HW_CONF_bits_a2 = BitConverter.GetBytes(var);
            TX_DataBuffer[2] = (byte)HW_CONF_bits_a2[3];//MSB
            TX_DataBuffer[3] = (byte)HW_CONF_bits_a2[2];
            TX_DataBuffer[4] = (byte)HW_CONF_bits_a2[1];
            TX_DataBuffer[5] = (byte)HW_CONF_bits_a2[0];//LSB

            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            // The offset target also follows the combo, 16 for CURRENT and 17 otherwise, so gain
            // and offset always go to the same mode's pair.
            if ((string)comboMODE_AN3.SelectedItem == "CURRENT") {
                TX_DataBuffer[0] = 16;
            }
            else {
                TX_DataBuffer[0] = 17;
            }

            TX_DataBuffer[1] = 0;
            var = offset;
            // The same array is reused for the offset bytes. For example, an offset of -2 is
            // 0xC0000000 and is sent as C0 00 00 00.
            HW_CONF_bits_a2 = BitConverter.GetBytes(var);
            TX_DataBuffer[2] = (byte)HW_CONF_bits_a2[3];//MSB
            TX_DataBuffer[3] = (byte)HW_CONF_bits_a2[2];
            TX_DataBuffer[4] = (byte)HW_CONF_bits_a2[1];
            TX_DataBuffer[5] = (byte)HW_CONF_bits_a2[0];//LSB

            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }


            //AN3 Units
            TX_DataBuffer[0] = 5;
            // The unit text goes to setting 5/110, the same target switchAN3_enable_Click uses.
            TX_DataBuffer[1] = 110;
            string Unit = textMU_AN3.Text;
            // Padding makes short text four characters long. For example, "V" becomes "V   ". Text
            // longer than four characters is cut to its first four, since only c[0] to c[3] are
            // used, and an empty box sends four spaces.
            Unit = Unit.PadRight(4, ' ');
            char[] c = Unit.ToCharArray();
            // Reversed so buffer[5] holds the first character, matching the layout of the switch
            // handler. For "V   ", buffer[5] is 'V' and bytes 2 to 4 are spaces.
            TX_DataBuffer[2] = (byte)(c[3]);
            TX_DataBuffer[3] = (byte)(c[2]);
            TX_DataBuffer[4] = (byte)(c[1]);
            TX_DataBuffer[5] = (byte)(c[0]);

            // If this last send fails, the mode bit, gain and offset have already been written;
            // only the unit text is missing.
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, TX_DataBuffer, true, 1) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0) {
                if (CommResult != SerialCommStates.COMM_OK) {
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    //Conectar las variables monitorizadas
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    ParentForm.Enabled = true;
                    return;
                }
            }

            //Conectar las variables monitorizadas
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            //Refrescar después de 1 segundo
            Thread.Sleep(1000);
            // Reloads the analog group so the screen shows the mode, gain, offset and unit as the
            // unit now reports them.
            RefreshAnaSettings();

            ParentForm.Enabled = true;
        }
    }
}

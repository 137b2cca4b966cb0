/*
 * Writes analog input settings for AN1 and AN2, and the PT100 and PT1000 switch states, to the
 * unit selected in UnitSelection through AuroraComm. Each click handler first waits for
 * RefreshMonitoring_Thread to reach Stopped. It then puts the unit into service mode, fills
 * indices 0 to 5 of the shared AuroraComm.TX_DataBuffer, sends it with SendAuroraMessage, checks
 * CommResult and RX_Buffer[0], and finally leaves service mode. The two Set handlers send four
 * messages in a row and share HW_CONF_bits, where AN1 uses bit 0 and AN2 uses bit 1. The
 * TextChanged handler copies values from the read-back boxes into the editable boxes, so a change
 * to a read box replaces what the user typed.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using CallaVio.Controls;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces{
    public partial class Workspace_Partner_ServiceBoard : UserControl{

        /// <summary>
        /// Writes AN2's settings as four service-mode messages in a fixed order: hardware config
        /// word, gain, offset, then measurement unit. A communication failure or an unreadable
        /// gain or offset stops the sequence early. Every early exit turns service mode off and re-enables the parent form
        /// before returning.
        /// </summary>
        private void butAN2_Set_Click(object sender, EventArgs e){
            // Pumps UI messages until RefreshMonitoring_Thread reports Stopped, so the handler
            // goes on only after that thread has ended. Other UI events can run during this wait.
            // A null thread skips the wait.
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            // Answering No returns before service mode or the parent form is touched, so there is
            // nothing to undo.
            if(MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.No){return;}
            ParentForm.Enabled = false;
            // Turns service mode on for the unit with the row's Address and SN. Every later return
            // path turns it off with the same pair of values.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            // The pair 0x0C, 0x0A heads the config-word message. butAN1_Set_Click sends the same
            // pair with its own bit applied.
            AuroraComm.TX_DataBuffer[0] = 0x0C;
            AuroraComm.TX_DataBuffer[1] = 0x0A;
            if(comboMODE_AN2.SelectedItem as string=="CURRENT"){
                // AN2 uses bit 1. CURRENT clears it, and any other selection sets it, including no
                // selection, because the as-cast then yields null. Example: 0x00000003 with
                // CURRENT becomes 0x00000001. The field is changed before the send, so it keeps
                // the new bit even if the send fails.
                HW_CONF_bits&=0xFFFFFFFD;
            }else{
                HW_CONF_bits|=0x00000002;
            }
            uint temp=HW_CONF_bits;
            Byte[] temp_bytes = BitConverter.GetBytes(temp);
            // Bytes are copied from index 3 down to 0. On a little-endian machine this puts the
            // most significant byte first, so 0x00000001 becomes 00 00 00 01 in
            // TX_DataBuffer[2..5].
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            // The outer test also trips on a nonzero reply code, but only a CommResult other than
            // COMM_OK takes the early exit. A nonzero RX_Buffer[0] together with COMM_OK lets the
            // sequence go on to the next message.
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // The combo's mode picks the first byte: 0x02 for CURRENT, 0x03 otherwise. The gain is
            // therefore sent under a different code for each mode; the offset step below does the
            // same with 0x0C and 0x0D.
            if(comboMODE_AN2.SelectedItem as string=="CURRENT"){AuroraComm.TX_DataBuffer[0] = 0x02;}else{AuroraComm.TX_DataBuffer[0] = 0x03;}
            AuroraComm.TX_DataBuffer[1] = 0x00;
            // Parsed with the current culture. Empty or non-numeric text ends the sequence early.
            float temp_f;
            // If parsing fails here, the config word from the first message has already been
            // written to the unit and stays there.
            if(!float.TryParse(textGAIN_AN2.Text, out temp_f)){
                MessageBox.Show("Invalid value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                ParentForm.Enabled = true;
                return;
            }
            // The float's four bytes go out in the same reversed order as the config word. On a
            // little-endian machine 1.5f (0x3FC00000) is sent as 3F C0 00 00.
            temp_bytes = BitConverter.GetBytes(temp_f);
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            if(comboMODE_AN2.SelectedItem as string=="CURRENT"){AuroraComm.TX_DataBuffer[0] = 0x0C;}else{AuroraComm.TX_DataBuffer[0] = 0x0D;}
            AuroraComm.TX_DataBuffer[1] = 0x00;
            // By this point the config word and gain have already been sent. An unreadable offset
            // stops before the offset and unit messages.
            if(!float.TryParse(textOFFSET_AN2.Text, out temp_f)){
                MessageBox.Show("Invalid value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                ParentForm.Enabled = true;
                return;
            }
            temp_bytes = BitConverter.GetBytes(temp_f);
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // The unit message starts with 0x03, 0x6E, the same two bytes switchAN2_enable_Click
            // writes for AN2.
            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = 0x6E;
            string temp_s=textMU_AN2.Text;
            // PadRight only lengthens the text. Shorter text gets trailing spaces, empty text
            // becomes four spaces, and any character past the fourth is never sent.
            temp_s=temp_s.PadRight(4,' ');
            char[] temp_c=temp_s.ToCharArray();
            // Characters go out reversed, and the byte cast keeps only the low 8 bits of each.
            // Example: "mV" pads to "mV  ", giving TX_DataBuffer[2..5] = ' ', ' ', 'V', 'm'.
            AuroraComm.TX_DataBuffer[2] = (byte)temp_c[3];
            AuroraComm.TX_DataBuffer[3] = (byte)temp_c[2];
            AuroraComm.TX_DataBuffer[4] = (byte)temp_c[1];
            AuroraComm.TX_DataBuffer[5] = (byte)temp_c[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // On success, service mode is turned off first. The one-second sleep then blocks the
            // UI thread before RefreshAnaSettings runs. The parent form stays disabled until that
            // call returns.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
            Thread.Sleep(1000);
            RefreshAnaSettings();
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Runs the same four-message sequence as butAN2_Set_Click, but for AN1: it uses bit 0 of
        /// HW_CONF_bits, gain codes 0x00/0x01, offset codes 0x0A/0x0B and unit code 0x02. Its early
        /// exits likewise turn service mode off and re-enable the parent form.
        /// </summary>
        private void butAN1_Set_Click(object sender, EventArgs e){
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            if(MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation", MessageBoxButtons.YesNo, MessageBoxIcon.Warning)==DialogResult.No){return;}
            ParentForm.Enabled = false;
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            AuroraComm.TX_DataBuffer[0] = 0x0C;
            AuroraComm.TX_DataBuffer[1] = 0x0A;
            if(comboMODE_AN1.SelectedItem as string=="CURRENT"){
                // Only bit 0 changes, so the AN2 bit left by butAN2_Set_Click is carried along in
                // the word sent. Example: 0x00000002 with a non-CURRENT mode becomes 0x00000003.
                HW_CONF_bits&=0xFFFFFFFE;
            }else{
                HW_CONF_bits|=0x00000001;
            }
            uint temp=HW_CONF_bits;
            Byte[] temp_bytes = BitConverter.GetBytes(temp);
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            // As in the AN2 handler, a nonzero reply code with COMM_OK does not stop the sequence;
            // only a failed CommResult does.
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            if(comboMODE_AN1.SelectedItem as string=="CURRENT"){AuroraComm.TX_DataBuffer[0] = 0x00;}else{AuroraComm.TX_DataBuffer[0] = 0x01;}
            AuroraComm.TX_DataBuffer[1] = 0x00;
            float temp_f;
            // Parsed with the current culture. On failure, the config word already sent stays on
            // the unit and nothing further is sent.
            if(!float.TryParse(textGAIN_AN1.Text, out temp_f)){
                MessageBox.Show("Invalid value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                ParentForm.Enabled = true;
                return;
            }
            temp_bytes = BitConverter.GetBytes(temp_f);
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // CURRENT selects 0x0A, any other selection 0x0B, so the offset code follows the same
            // mode rule as the gain code.
            if(comboMODE_AN1.SelectedItem as string=="CURRENT"){AuroraComm.TX_DataBuffer[0] = 0x0A;}else{AuroraComm.TX_DataBuffer[0] = 0x0B;}
            AuroraComm.TX_DataBuffer[1] = 0x00;
            if(!float.TryParse(textOFFSET_AN1.Text, out temp_f)){
                MessageBox.Show("Invalid value.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                ParentForm.Enabled = true;
                return;
            }
            temp_bytes = BitConverter.GetBytes(temp_f);
            AuroraComm.TX_DataBuffer[2] = temp_bytes[3];
            AuroraComm.TX_DataBuffer[3] = temp_bytes[2];
            AuroraComm.TX_DataBuffer[4] = temp_bytes[1];
            AuroraComm.TX_DataBuffer[5] = temp_bytes[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // The pair 0x02, 0x6E is the same one switchAN1_enable_Click sends, so both paths send
            // the same first two bytes for AN1's unit.
            AuroraComm.TX_DataBuffer[0] = 0x02;
            AuroraComm.TX_DataBuffer[1] = 0x6E;
            string temp_s=textMU_AN1.Text;
            // The four-character rule is the same as for AN2: pad with spaces and drop characters
            // past the fourth, then send in reverse order.
            temp_s=temp_s.PadRight(4,' ');
            char[] temp_c=temp_s.ToCharArray();
            AuroraComm.TX_DataBuffer[2] = (byte)temp_c[3];
            AuroraComm.TX_DataBuffer[3] = (byte)temp_c[2];
            AuroraComm.TX_DataBuffer[4] = (byte)temp_c[1];
            AuroraComm.TX_DataBuffer[5] = (byte)temp_c[0];
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK||AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // Leaving service mode, the pause and the refresh happen only when all four messages
            // went through without a communication failure.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
            Thread.Sleep(1000);
            RefreshAnaSettings();
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// One TextChanged handler serves twelve read-back boxes, matched by reference. Each copies
        /// its text into the editable box for the same input and setting, so any change to a read
        /// box overwrites what the user typed there. A sender that is not a TextBox throws at the
        /// cast, and an unmatched box changes nothing.
        /// </summary>
        private void textAnalogicInputs_ReadValue_TextChanged(object sender, EventArgs e){
            TextBox box=(TextBox)sender;
            if(box==textGAIN_AN1_Read){textGAIN_AN1.Text=box.Text;;}
            if(box==textOFFSET_AN1_Read){textOFFSET_AN1.Text=box.Text;;}
            if(box==textMU_AN1_Read){textMU_AN1.Text=box.Text;;}
            if(box==textGAIN_AN2_Read){textGAIN_AN2.Text=box.Text;;}
            if(box==textOFFSET_AN2_Read){textOFFSET_AN2.Text=box.Text;;}
            if(box==textMU_AN2_Read){textMU_AN2.Text=box.Text;;}
            if(box==textGAIN_AN3_Read){textGAIN_AN3.Text=box.Text;;}
            if(box==textOFFSET_AN3_Read){textOFFSET_AN3.Text=box.Text;;}
            if(box==textMU_AN3_Read){textMU_AN3.Text=box.Text;;}
            if(box==textGAIN_AN4_Read){textGAIN_AN4.Text=box.Text;;}
            if(box==textOFFSET_AN4_Read){textOFFSET_AN4.Text=box.Text;;}
            if(box==textMU_AN4_Read){textMU_AN4.Text=box.Text;;}
        }

        private void switchAN1_enable_Click(object sender, EventArgs e){
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            // Visibility of groupAN1 follows the switch before anything is sent, so it changes
            // even when the send below fails.
            groupAN1.Visible=switchAN1_enable.Value;
            // Unlike the Set handlers, there is no confirmation and the parent form is not
            // disabled during this exchange.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            AuroraComm.TX_DataBuffer[0] = 0x02;
            AuroraComm.TX_DataBuffer[1] = 0x6E;
            // unit starts as "----" and is replaced only when the switch is on. Both MU boxes
            // receive it only after a successful send.
            string unit="----";
            if(switchAN1_enable.Value){AuroraComm.TX_DataBuffer[5] = 0x57; AuroraComm.TX_DataBuffer[4] = 0x2F; AuroraComm.TX_DataBuffer[3] = 0x6D; AuroraComm.TX_DataBuffer[2] = 0x71; unit="W/mq";}
            else{AuroraComm.TX_DataBuffer[5] = 0x2D; AuroraComm.TX_DataBuffer[4] = 0x2D; AuroraComm.TX_DataBuffer[3] = 0x2D; AuroraComm.TX_DataBuffer[2] = 0x2D;}
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0]!=0){
                // A failed send shows one message, chosen by checking CommResult first, then reply
                // code 56, then 52. Any other nonzero reply code shows nothing but still leaves
                // service mode and returns.
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 56){MessageBox.Show("Parameter not available error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 52){MessageBox.Show("Undefined parameter error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);}
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false); 
                return;
            }
            // The MU boxes change only after COMM_OK and a zero reply code.
            textMU_AN1_Read.Text=unit;
            textMU_AN1.Text=unit;
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
        }

        /// <summary>
        /// Mirrors switchAN1_enable_Click for AN2: it uses groupAN2, first byte 0x03 and its own
        /// fixed four bytes when the switch is on.
        /// </summary>
        private void switchAN2_enable_Click(object sender, EventArgs e){
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            groupAN2.Visible=switchAN2_enable.Value;
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = 0x6E;
            string unit="----";
            if(switchAN2_enable.Value){AuroraComm.TX_DataBuffer[5] = 0x20; AuroraComm.TX_DataBuffer[4] = 0xB0; AuroraComm.TX_DataBuffer[3] = 0x43; AuroraComm.TX_DataBuffer[2] = 0x20; unit=" °C ";}
            else{AuroraComm.TX_DataBuffer[5] = 0x2D; AuroraComm.TX_DataBuffer[4] = 0x2D; AuroraComm.TX_DataBuffer[3] = 0x2D; AuroraComm.TX_DataBuffer[2] = 0x2D;}
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 56){MessageBox.Show("Parameter not available error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 52){MessageBox.Show("Undefined parameter error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);}
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false); 
                return;
            }
            textMU_AN2_Read.Text=unit;
            textMU_AN2.Text=unit;
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
        }

        private void switchPT100_enable_Click(object sender, EventArgs e){
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            // Follows the same pattern with first byte 0x04 and groupPTC, driven by
            // switchPTC_enable. It keeps no unit string and updates no text box.
            groupPTC.Visible=switchPTC_enable.Value;
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            AuroraComm.TX_DataBuffer[0] = 0x04;
            AuroraComm.TX_DataBuffer[1] = 0x6E;
            if(switchPTC_enable.Value){AuroraComm.TX_DataBuffer[5] = 0x20; AuroraComm.TX_DataBuffer[4] = 0xB0; AuroraComm.TX_DataBuffer[3] = 0x43; AuroraComm.TX_DataBuffer[2] = 0x20;}
            else{AuroraComm.TX_DataBuffer[5] = 0x2D; AuroraComm.TX_DataBuffer[4] = 0x2D; AuroraComm.TX_DataBuffer[3] = 0x2D; AuroraComm.TX_DataBuffer[2] = 0x2D;}
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x7F, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0]!=0){
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 56){MessageBox.Show("Parameter not available error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }else if (AuroraComm.RX_Buffer[0] == 52){MessageBox.Show("Undefined parameter error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);}
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false); 
                return;
            }
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
        }

        private void switchPT1000_enable_Click(object sender, EventArgs e){
            if(RefreshMonitoring_Thread!=null){while(RefreshMonitoring_Thread.ThreadState!=ThreadState.Stopped){Application.DoEvents();}}
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), true);
            // Unlike the other switches, byte 0 comes from MyPartnerData.StructID with 0x06 in
            // byte 1, and the message goes to 0x76 instead of 0x7F.
            AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
            AuroraComm.TX_DataBuffer[1] = 0x06;
            // Bytes 2 to 5 are filled in ascending index order here, and their values depend on
            // switchPTC_enable.
            if(switchPTC_enable.Value){AuroraComm.TX_DataBuffer[2] = 0xB0; AuroraComm.TX_DataBuffer[3] = 0x43; AuroraComm.TX_DataBuffer[4] = 0x20; AuroraComm.TX_DataBuffer[5] = 0x20;}
            else{AuroraComm.TX_DataBuffer[2] = 0x2D; AuroraComm.TX_DataBuffer[3] = 0x2D; AuroraComm.TX_DataBuffer[4] = 0x2D; AuroraComm.TX_DataBuffer[5] = 0x2D;}
            if(AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), (byte)0x76, AuroraComm.TX_DataBuffer, true, 1)!=AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0]!=0x00){
                // On failure, service mode is turned off and AuroraLog.WaitForm is hidden before
                // any message box appears. Only a failed CommResult or reply code 56 produces a
                // message, and its wording differs from the other handlers.
                AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
                AuroraLog.WaitForm.Hide();
                if(AuroraComm.CommResult!=AuroraComm.SerialCommStates.COMM_OK){
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);  
                }else if (AuroraComm.RX_Buffer[0] == 56){
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                return;
            }
            // The success path only leaves service mode; no control is updated.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), Convert.ToString(UnitSelection.UnitRow["SN"]), false);
        }
    }
}

/*
 * Writes fuse and current-check parameters to the unit selected in UnitSelection.UnitRow over the
 * serial link, and keeps the related text boxes in a fixed numeric format. Each write handler
 * disables MainForm, waits for RefreshMonitoring_Thread to reach Stopped, and asks for
 * confirmation where there is a Set button. It then puts the unit into service mode, fills the
 * shared AuroraComm.TX_DataBuffer, calls SendAuroraMessage, and takes the unit out of service mode
 * on both the success and failure paths. Most writes use command 0x76 with a payload of byte 0x03,
 * a parameter index, and a 4-byte float. Failures are judged from both the returned comm state and
 * AuroraComm.RX_Buffer[0].
 */
using System;
using System.Windows.Forms;
using NationalInstruments.UI;
using RenviLin.Aurora;
using SetValues = RenviLin.Aurora.AuroraComm.SetValues;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl : UserControl
    {
        /// <summary>
        /// Handles all ten per-string current-check switches (1A–1E, 2A–2E). Each switch has its
        /// own parameter index, and its tolerance box, label and Set button are shown or hidden to
        /// match its Value. The new state is written as a float flag, 1 for on and 0 for off. This
        /// handler shows no confirmation dialog, unlike the Set buttons.
        /// </summary>
        private void switchCurrentCheck_Click(object sender, EventArgs e)
        {
            // Blocks user input for the whole exchange. Every exit path below sets Enabled back to
            // true.
            MainForm.Enabled = false;

            // Default group. It is replaced by the branch below that matches the sender.
            byte group = 0x40;

            // The switches map in order to consecutive groups: 1A→0x40, 1B→0x41 … 1E→0x44, 2A→0x45
            // … 2E→0x49.
            if (sender == switchCurrentCheck_1A)
            {
                group = 0x40;
                // The tolerance box, its label and the Set button are visible only while the
                // switch is on, so a tolerance can only be sent for a string whose check is
                // enabled.
                textCurrentTolerance_1A.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_1A.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but1A_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_1B)
            {
                group = 0x41;
                textCurrentTolerance_1B.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_1B.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but1B_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_1C)
            {
                group = 0x42;
                textCurrentTolerance_1C.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_1C.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but1C_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_1D)
            {
                group = 0x43;
                textCurrentTolerance_1D.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_1D.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but1D_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_1E)
            {
                group = 0x44;
                textCurrentTolerance_1E.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_1E.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but1E_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_2A)
            {
                group = 0x45;
                textCurrentTolerance_2A.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_2A.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but2A_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_2B)
            {
                group = 0x46;
                textCurrentTolerance_2B.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_2B.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but2B_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_2C)
            {
                group = 0x47;
                textCurrentTolerance_2C.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_2C.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but2C_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_2D)
            {
                group = 0x48;
                textCurrentTolerance_2D.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_2D.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but2D_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            if (sender == switchCurrentCheck_2E)
            {
                group = 0x49;
                textCurrentTolerance_2E.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                labelCurrentTolerance_2E.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
                but2E_Set.Visible = (sender as NationalInstruments.UI.WindowsForms.Switch).Value;
            }

            //Disable Refresh Monitoring Thread
            if (RefreshMonitoring_Thread != null)
            {
                // This loop does not stop the thread itself. It spins until ThreadState reports
                // Stopped, so that monitoring traffic cannot mix with this write on the shared
                // buffers.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    // Pumps the message queue so the window keeps painting while MainForm is
                    // disabled and the loop waits.
                    Application.DoEvents();
                }
            }

            //Active Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       true);

            // Payload layout used by every 0x76 write in this file: [0] = 0x03, [1] = parameter
            // index, [2..5] = the float value with its most significant byte first.
            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = group;  //Choose 30IN local parameter group
            // The flag is sent as a float, so "on" goes out as 1.0f rather than as an integer 1.
            float setFlag = 0;

            if ((sender as NationalInstruments.UI.WindowsForms.Switch).Value == true)
            { 
                setFlag = 1 ;
            }

            // The bytes are reversed into [2..5]. On a little-endian host, 1.0f gives GetBytes
            // {00,00,80,3F}, and the buffer then holds 3F 80 00 00 at indexes 2 to 5.
            byte[] setValue = BitConverter.GetBytes(setFlag);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            // The write counts as failed if the transport does not return COMM_OK, or if the first
            // reply byte is anything other than 0.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                // The message is chosen in this order. A nonzero CommResult shows the RS485 error.
                // Otherwise a reply byte of 0x38 shows the CAN intercom error. Any other nonzero
                // reply byte leaves service mode without showing a message.
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                // Input is restored before the early return, so a failed write leaves the form
                // usable.
                MainForm.Enabled = true;
                return;
            }
            //Deactive Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       false);

            // The switch visibility set above stays as it is whether the write succeeded or
            // failed.
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Sends the current tolerance typed for one string. The Set button that was clicked
        /// selects both the text box to read and the parameter index. The user must confirm before
        /// the unit is put into service mode.
        /// </summary>
        private void butCurrentToleranceSet_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            System.Windows.Forms.Button Button = (System.Windows.Forms.Button)sender;
            System.Windows.Forms.TextBox TextToneranceBox = null;

            // Offset 0–9 from the first tolerance parameter, in the same string order as the
            // switches: 1A–1E are 0–4 and 2A–2E are 5–9.
            byte i = 0;

            if (sender == but1A_Set)
            {
                i = 0;
                TextToneranceBox = textCurrentTolerance_1A;
            }

            if (sender == but1B_Set)
            {
                i = 1;
                TextToneranceBox = textCurrentTolerance_1B;
            }

            if (sender == but1C_Set)
            {
                i = 2;
                TextToneranceBox = textCurrentTolerance_1C;
            }

            if (sender == but1D_Set)
            {
                i = 3;
                TextToneranceBox = textCurrentTolerance_1D;
            }

            if (sender == but1E_Set)
            {
                i = 4;
                TextToneranceBox = textCurrentTolerance_1E;
            }

            if (sender == but2A_Set)
            {
                i = 5;
                TextToneranceBox = textCurrentTolerance_2A;
            }

            if (sender == but2B_Set)
            {
                i = 6;
                TextToneranceBox = textCurrentTolerance_2B;
            }

            if (sender == but2C_Set)
            {
                i = 7;
                TextToneranceBox = textCurrentTolerance_2C;
            }

            if (sender == but2D_Set)
            {
                i = 8;
                TextToneranceBox = textCurrentTolerance_2D;
            }

            if (sender == but2E_Set)
            {
                i = 9;
                TextToneranceBox = textCurrentTolerance_2E;
            }

            //Disable Refresh Monitoring Thread
            if (RefreshMonitoring_Thread != null)
            {
                // The wait comes before the confirmation dialog, so even a "No" answer first waits
                // for monitoring to stop.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //Confirm!!!
            DialogResult result = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Declining returns before service mode is entered, so nothing is sent to the unit.
            if (result == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }


            //Active Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       true);

            AuroraComm.TX_DataBuffer[0] = 0x03;
            // Index = 0x36 + offset. For example, 1A → 0x36, 2A → 0x36 + 5 = 0x3B, and 2E → 0x3F.
            AuroraComm.TX_DataBuffer[1] = (byte)(0x36 + i);  //Choose 30IN 54 current tolerance string 1
            // Uses the current culture to parse the box text, which the textFloat3 handlers keep
            // in "0.000" form. For example, "2.500" parses to 2.5f and is then reversed into
            // [2..5] as below.
            float setValueFloat = Convert.ToSingle(TextToneranceBox.Text);
            byte[] setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            // Same failure test and error selection as the switch handler: a bad transport state,
            // or a first reply byte that is not 0.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);

                // CommResult is tested before the reply byte, so a transport error always shows
                // the RS485 message even if RX_Buffer[0] also holds 0x38.
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Deactive Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       false);

            // Success path. Service mode has already been left, so only the form needs
            // re-enabling.
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Sends the current weight for one string. It follows the same flow as the tolerance
        /// handler, but uses the weight text boxes and a lower block of parameter indexes.
        /// </summary>
        private void butCurrentWeightSet_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            System.Windows.Forms.Button Button = (System.Windows.Forms.Button)sender;
            System.Windows.Forms.TextBox WeightBox = null;

            byte i = 0;

            if (sender == but1A_Weight_Set)
            {
                i = 0;
                WeightBox = textCurrentWeight_1A;
            }

            if (sender == but1B_Weight_Set)
            {
                i = 1;
                WeightBox = textCurrentWeight_1B;
            }

            if (sender == but1C_Weight_Set)
            {
                i = 2;
                WeightBox = textCurrentWeight_1C;
            }

            if (sender == but1D_Weight_Set)
            {
                i = 3;
                WeightBox = textCurrentWeight_1D;
            }

            if (sender == but1E_Weight_Set)
            {
                i = 4;
                WeightBox = textCurrentWeight_1E;
            }

            if (sender == but2A_Weight_Set)
            {
                i = 5;
                WeightBox = textCurrentWeight_2A;
            }

            if (sender == but2B_Weight_Set)
            {
                i = 6;
                WeightBox = textCurrentWeight_2B;
            }

            if (sender == but2C_Weight_Set)
            {
                i = 7;
                WeightBox = textCurrentWeight_2C;
            }

            if (sender == but2D_Weight_Set)
            {
                i = 8;
                WeightBox = textCurrentWeight_2D;
            }

            if (sender == but2E_Weight_Set)
            {
                i = 9;
                WeightBox = textCurrentWeight_2E;
            }

            //Disable Refresh Monitoring Thread
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //Confirm!!!
            DialogResult result = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (result == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }


            //Active Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       true);

            AuroraComm.TX_DataBuffer[0] = 0x03;
            // Index = 0x2C + offset. For example, 1A → 0x2C, 2A → 0x31, and 2E → 0x35. This block
            // ends just before the tolerance block, which starts at 0x36.
            AuroraComm.TX_DataBuffer[1] = (byte)(0x2C + i);
            float setValueFloat = Convert.ToSingle(WeightBox.Text);
            byte[] setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            // A reply byte of 0 is the only result treated as success.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Deactive Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       false);

            MainForm.Enabled = true;
        }


        #region Interaction_Method
        /// <summary>
        /// Reformats a box to three decimals when Enter is pressed. Other keys pass through
        /// unchanged.
        /// </summary>
        private void textFloat3_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            // Character 13 is carriage return, which is what the Enter key produces in KeyPress.
            if (e.KeyChar == (char)13)
            {
                try
                {
                    float TempFloat = Convert.ToSingle(senderBox.Text);
                    // For example, "2.5" becomes "2.500" and "7" becomes "7.000".
                    senderBox.Text = TempFloat.ToString("0.000");
                }

                catch
                {
                    // Any text that cannot be parsed, including an empty box, is replaced with
                    // "0.000" rather than rejected.
                    senderBox.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Applies the same three-decimal formatting when focus leaves the box, so a value typed
        /// without pressing Enter is still normalized.
        /// </summary>
        private void textFloat3_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            try
            {
                float TempFloat = Convert.ToSingle(senderBox.Text);
                senderBox.Text = TempFloat.ToString("0.000");
            }

            catch
            {
                senderBox.Text = "0.000";
            }
        }

        /// <summary>
        /// Like textFloat3_KeyPress, but for the LITE and INSTALLER access levels it does not allow
        /// negative values.
        /// </summary>
        private void textFloat3_USER_LIMITED_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            if (e.KeyChar == (char)13)
            {
                try
                {
                    float TempFloat = Convert.ToSingle(senderBox.Text);

                    // Only LITE and INSTALLER are restricted. Every other access level keeps
                    // negative values as typed.
                    switch (AccessLevel.UnitWorkspace_AccessLevel)
                    {
                        case AccessLevel.AccessLevel_Type.LITE:
                        case AccessLevel.AccessLevel_Type.INSTALLER:
                            {
                                if (TempFloat < 0.0)
                                {
                                    // A negative entry is replaced with 1.0, not clamped to 0. For
                                    // example, "-2" becomes "1.000" at these levels, and "0" stays
                                    // "0.000".
                                    TempFloat = 1.0f;
                                }
                            }
                            break;

                        default:
                            break;
                    }

                    senderBox.Text = TempFloat.ToString("0.000");
                }

                catch
                {
                    senderBox.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Applies the same access-level rule as the KeyPress version when focus leaves the box.
        /// </summary>
        private void textFloat3_USER_LIMITED_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            try
            {
                float TempFloat = Convert.ToSingle(senderBox.Text);

                switch (AccessLevel.UnitWorkspace_AccessLevel)
                {
                    case AccessLevel.AccessLevel_Type.LITE:
                    case AccessLevel.AccessLevel_Type.INSTALLER:
                        {
                            if (TempFloat < 0.0)
                            {
                                TempFloat = 1.0f;
                            }
                        }
                        break;

                    default:
                        break;
                }
                senderBox.Text = TempFloat.ToString("0.000");
            }

            catch
            {
                senderBox.Text = "0.000";
            }
        }

        /// <summary>
        /// Integer-display counterpart of the textFloat3 handlers. It still parses the text as a
        /// float, then shows it with no decimals.
        /// </summary>
        private void textFloat0_KeyPress(object sender, KeyPressEventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            if (e.KeyChar == (char)13)
            {
                try
                {
                    float TempFloat = Convert.ToSingle(senderBox.Text);
                    // The "0" format rounds rather than truncates. For example, "2.6" is shown as
                    // "3".
                    senderBox.Text = TempFloat.ToString("0");
                }

                catch
                {
                    senderBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Applies the same whole-number formatting when focus leaves the box. Unparsable text
        /// becomes "0".
        /// </summary>
        private void textFloat0_Leave(object sender, EventArgs e)
        {
            System.Windows.Forms.TextBox senderBox = (System.Windows.Forms.TextBox)sender;

            try
            {
                float TempFloat = Convert.ToSingle(senderBox.Text);
                senderBox.Text = TempFloat.ToString("0");
            }

            catch
            {
                senderBox.Text = "0";
            }
        }
        #endregion

        /// <summary>
        /// Writes the five global settings in sequence within one service-mode session, after a
        /// single confirmation. The settings are the current-check thresholds for CH1 and CH2, the
        /// overcurrent thresholds for CH1 and CH2, and the current-check trip time.
        /// </summary>
        private void butGlobal_Set_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            //Disable Refresh Monitoring Thread
            if (RefreshMonitoring_Thread != null)
            {
                // Waits for the monitoring thread before the confirmation dialog, the same way the
                // per-string handlers do.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

            //Confirm!!!
            DialogResult result = MessageBox.Show("Do you really want to change the inner settings?", "Confirm Operation",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            // Declining re-enables the form and returns before any value is sent.
            if (result == DialogResult.No)
            {
                MainForm.Enabled = true;
                return;
            }

            //Active Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       true);

            //Current check threshold for CH1
            AuroraComm.TX_DataBuffer[0] = 0x03;
            // The five global parameters use indexes 0x4A, 0x4B, 0x4D, 0x4E and 0x51, in that
            // order.
            AuroraComm.TX_DataBuffer[1] = (byte)(0x4A);
            float setValueFloat = Convert.ToSingle(textCurrentCheckTHR_CH1.Text);
            byte[] setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            // Each write is checked before the next one is sent. A failure here leaves service
            // mode and returns, so the later settings are not sent, and any earlier ones that
            // succeeded stay applied on the unit.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Current check threshold for CH2
            AuroraComm.TX_DataBuffer[0] = 0x03;
            // Payload bytes [0] and [1] are rewritten for each setting, because all five writes
            // share the same buffer.
            AuroraComm.TX_DataBuffer[1] = (byte)(0x4B);
            setValueFloat = Convert.ToSingle(textCurrentCheckTHR_CH2.Text);
            setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Overcurrent threshold for CH1
            AuroraComm.TX_DataBuffer[0] = 0x03;
            // Same float encoding as before. For example, 1.0f from the box goes out as 3F 80 00
            // 00 in [2..5].
            AuroraComm.TX_DataBuffer[1] = (byte)(0x4D);
            setValueFloat = Convert.ToSingle(textOC_THR_CH1.Text);
            setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Overcurrent threshold for CH2
            AuroraComm.TX_DataBuffer[0] = 0x03;
            AuroraComm.TX_DataBuffer[1] = (byte)(0x4E);
            setValueFloat = Convert.ToSingle(textOC_THR_CH2.Text);
            setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Current check cycle time
            AuroraComm.TX_DataBuffer[0] = 0x03;
            // The trip time is parsed as a float like the thresholds, so its box text must also be
            // numeric in the current culture.
            AuroraComm.TX_DataBuffer[1] = (byte)(0x51);
            setValueFloat = Convert.ToSingle(textCurrentCheckTripTime.Text);
            setValue = BitConverter.GetBytes(setValueFloat);
            //Byte Order
            AuroraComm.TX_DataBuffer[5] = setValue[0];
            AuroraComm.TX_DataBuffer[4] = setValue[1];
            AuroraComm.TX_DataBuffer[3] = setValue[2];
            AuroraComm.TX_DataBuffer[2] = setValue[3];

            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x76, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                if (AuroraComm.CommResult != 0)
                {
                    MessageBox.Show("RS485 comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    MessageBox.Show("CAN intercom comm. error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }


            //Deactive Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       false);

            // Blocks the UI thread for 2.5 seconds after service mode is left and before
            // RefreshGlobalSettings is called.
            System.Threading.Thread.Sleep(2500);

            // Only reached when all five writes succeeded. Every failure path returns before this
            // point.
            RefreshGlobalSettings();
        }

        /// <summary>
        /// Turns the DC strings self-test on or off. This handler uses its own frame format, not
        /// the 0x76 float write, and has neither a confirmation dialog nor a wait for the
        /// monitoring thread.
        /// </summary>
        private void switchDcStringsSelfTest_Set_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;

            // The flag is 16 bits wide here and is sent as an integer, unlike the float flag in
            // switchCurrentCheck_Click.
            ushort setFlag = 0;
            if (switchDcStringsSelfTest_Set.Value)
            {
                setFlag = 1;
            }

            //Active Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       true);

            // Layout: [0] = 0xE6, then the flag with its high byte first. For example, on gives
            // [1] = 0x00 and [2] = 0x01.
            AuroraComm.TX_DataBuffer[0] = 0xE6;
            AuroraComm.TX_DataBuffer[1] = (byte)(setFlag >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)setFlag;

            // Sent with message code 0x37 and a final argument of 3, instead of the 0x76 and 1
            // used by the float writes. Success still requires COMM_OK and a first reply byte of
            // 0.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
            {
                //Deactive Service Mode
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                           (string)UnitSelection.UnitRow["SN"],
                                           false);
                // The messages are chosen differently from the other handlers. With no transport
                // error and any reply byte other than 0x35, the value is reported as out of range.
                // A transport error, or a reply byte of exactly 0x35, is reported as a
                // communication error.
                if ((AuroraComm.CommResult == 0) && (AuroraComm.RX_Buffer[0] != 0x35))
                {
                    MessageBox.Show("Parameter value is out of range.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                MainForm.Enabled = true;
                return;
            }

            //Deactive Service Mode
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                       (string)UnitSelection.UnitRow["SN"],
                                       false);

            MainForm.Enabled = true;
        }

        /// <summary>
        /// Copies each read-back box into its matching editable box, for all five global settings.
        /// Whenever a read-back value changes, it overwrites whatever the user had typed in the
        /// matching edit box.
        /// </summary>
        private void textGlobalSettings_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox senderBox = (TextBox)sender;

            if (sender == textCurrentCheckTHR_CH1_Read)
            {
                // The pairs are matched by sender, so a box that is not one of the five read-back
                // boxes changes nothing.
                textCurrentCheckTHR_CH1.Text = senderBox.Text;
            }

            if (sender == textOC_THR_CH1_Read)
            {
                textOC_THR_CH1.Text = senderBox.Text;
            }

            if (sender == textCurrentCheckTHR_CH2_Read)
            {
                textCurrentCheckTHR_CH2.Text = senderBox.Text;
            }

            if (sender == textOC_THR_CH2_Read)
            {
                textOC_THR_CH2.Text = senderBox.Text;
            }

            if (sender == textCurrentCheckTripTime_Read)
            {
                textCurrentCheckTripTime.Text = senderBox.Text;
            }
        }
    }
}

/*
 * Runs the service commands for the selected unit on the grid-tied workspace. One click handler
 * serves every command button: it pauses live monitoring, waits for the inverter polling thread to
 * stop, and puts the unit into service mode. It then compares the sender with each button and, for
 * the match, fills the shared AuroraComm.TX_DataBuffer before each SendAuroraMessage call and
 * reads the status byte from the shared AuroraComm.RX_Buffer. The unit address and serial number
 * are read from UnitSelection.UnitRow at every use. A finally block leaves service mode and
 * restarts monitoring, so that step runs after the command code whether it returns normally or
 * throws.
 */
using System;
using System.Drawing.Printing;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;
using ClosedXML;
using ClosedXML.Excel;
using Microsoft.VisualBasic;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {

       
        /// <summary>
        /// Shared Click handler for all service buttons. The buttons are told apart by reference
        /// against the sender, and each matching branch sends its frames, shows a message box when
        /// a frame fails, and returns to the common cleanup. The branches are separate ifs, not
        /// else-ifs, but each compares the same sender with a different button field, so one click
        /// runs at most one branch. A sender that matches no button still goes through the
        /// service-mode entry and the cleanup.
        /// </summary>
        void Button_managing_states_core_click(System.Object sender, System.EventArgs e)
        {
          
            // Monitoring is stopped in this order: progress bar, then the workspace timer, then
            // the logger timers. The finally block restarts them in reverse order, so any new
            // monitoring component should be added symmetrically in both places.
            MonitoringBar.Stop();
            // Resetting Perc to 0 makes the bar start empty when MonitoringBar.Start runs again in
            // the finally block.
            MonitoringBar.Perc = 0;
            timerMonitoring.Stop();
            MyMonitor.AuroraDataLogger.FreezeMonitoringTimers();
            // The wait is skipped when no polling thread was ever created. Otherwise the handler
            // blocks here until the thread reports exactly ThreadState.Stopped, so no polling
            // exchange can overlap the service frames on the same shared buffers.
            if (AuroraComm.GetValues.GetInverterData_Thread != null)
            {
                while (AuroraComm.GetValues.GetInverterData_Thread.ThreadState != ThreadState.Stopped)
                {
                    // The main form is disabled on each loop pass so the user cannot start another
                    // action during the wait. Application.DoEvents keeps the UI message loop
                    // running in the meantime, which also means other queued UI events can run
                    // here.
                    MainForm.Enabled = false;
                    Application.DoEvents();
                }
            }
            // Service mode is entered before the try. If this call throws, the finally below does
            // not run and monitoring stays stopped. Convert.ToByte on the Address column throws
            // OverflowException for values outside 0 to 255, and every send in this handler
            // converts the address in the same way.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), UnitSelection.UnitRow["SN"].ToString(), true);
            try
            {
            // The cast sits inside the try. A sender that is not a Button throws
            // InvalidCastException, and the finally block still leaves service mode and restarts
            // monitoring.
            Button c = (Button)sender;
            // The wait panel is shown before any frame goes out. The DoEvents call after it lets
            // the panel and its progress bar paint before the handler blocks on serial exchanges.
            // The panel is hidden only in the finally block.
            AuroraLog.WaitForm.DisplayWaitPanel(0, 0, 1, "Send Command...");
            AuroraLog.WaitForm.SetProgressBar(1);
            Application.DoEvents();
            if (c == button_SetDuty) 
            {
                // Only bytes 0 to 5 of the shared TX buffer are set here. The send call for
                // command 129 is given this buffer together with the address, so the bytes must be
                // written before each send. They are not cleared between commands.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(110);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(6);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(66);
                // The check uses the non-short-circuit | operator, so RX_Buffer[0] is read
                // whatever the send returned. The error branch is taken either when the send state
                // is not COMM_OK or when the reply's first byte is nonzero. For example, a COMM_OK
                // send with RX_Buffer[0] = 56 still shows an error, and the code then moves on to
                // the next frame.
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    // A nonzero status byte picks a specific message: 51 and 56 have their own
                    // texts, and any other nonzero value falls back to the generic communication
                    // error. When the status byte is 0 but the send failed, the else branch below
                    // shows the same generic text.
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            // The status codes 51 and 56 map to fixed message texts. The same
                            // mapping is repeated after every send in this handler, so a change to
                            // one message should be made in every copy.
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The second frame is sent even when the first one reported an error.
                // Convert.ToSingle parses with the current culture and throws on empty or
                // non-numeric text. When that happens the first frame has already gone out, and the
                // code at the end of this handler still runs before the exception propagates.
                byte[] tempByte = new byte[4];
                tempByte = AuroraUtility.GetBytesSingle(Convert.ToSingle(textBox_duty_Core.Text));
                // The four bytes from GetBytesSingle are written in reverse index order:
                // tempByte[3] goes into TX byte 2 and tempByte[0] into TX byte 5. The set-voltage
                // frame below uses the same reversal. Bytes 0 and 1 carry the fixed 1 and 111 of
                // this second frame.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(111);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(tempByte[3]);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(tempByte[2]);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(tempByte[1]);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(tempByte[0]);
                // The result of this second exchange is only reported. Neither frame's outcome
                // changes the text box or any button state.
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            // The AI on and AI off branches differ only in TX byte 1 (1 for on, 0 for off). Both
            // are sent as command 102 with byte 0 set to 9.
            if (c == button_AI_ON)
            {
                // Only bytes 0 and 1 are written for command 102 here. Bytes 2 to 5 keep whatever
                // the previous command in this or another handler left in the shared buffer.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(9);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(1);
                // Errors use the same status-byte mapping as the duty frames. No UI state changes
                // on success, so the only feedback on a good exchange is that no message box
                // appears.
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (c == button_AI_OFF)
            {
                // Same frame as AI on, with byte 1 cleared to 0.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(9);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(0);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Reading the reference takes two exchanges. The first frame (bytes 1, 100, 6, 0, 4,
            // 66) is sent with command 129, and the second (0, 101, 0, 0, 0, 0) returns the value.
            // The displayed value comes only from the reply to the second frame.
            if (c == button_ReadVoltageRef)
            {
                // The first frame's outcome is reported but does not stop the second frame from
                // being sent.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(100);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(6);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(4);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(66);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // All six bytes are rewritten here, so nothing from the first frame carries into
                // this one.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(101);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(0);
                // Only when this exchange returns COMM_OK with a zero status byte does the else
                // branch write the reply into textBox_VoltageRef. It reads four bytes from
                // RX_Buffer starting at index 2 as a float and formats it with "0", which rounds
                // to a whole number: 229.6 shows as "230". On any error the box keeps its old
                // text.
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                    textBox_VoltageRef.Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
            }
            // The set path sends a single command 102 frame with byte 0 = 3 and byte 1 = 0,
            // followed by the four encoded bytes. It is the counterpart of the read above, which
            // also shows whole numbers.
            if (c == button_SetVoltageRef)
            {
                byte[] tempByte = new byte[4];
                // The text is parsed as an integer and then widened to a single for encoding. A
                // value such as "230.5" or an empty box makes Convert.ToInt32 throw before any
                // frame is sent, while the unit is already in service mode; the code at the end of
                // this handler still runs before the exception propagates.
                tempByte = AuroraUtility.GetBytesSingle(Convert.ToInt32(textBox_VoltageRef.Text));
                // Encoding matches the duty frame: TX bytes 2 to 5 receive tempByte[3] down to
                // tempByte[0]. For example, the text "230" becomes the integer 230, which is
                // widened to 230.0f before its bytes are taken.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(3);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(tempByte[3]);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(tempByte[2]);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(tempByte[1]);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(tempByte[0]);
                // On success nothing is read back. The box keeps the text the user typed, and the
                // read button must be used to see the value the unit reports.
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The stop and resume branches send command 102 with byte 0 = 2 and differ only in
            // byte 1: 1 in the stop branch, 0 in the resume branch.
            if (c == button_mppt_stop)
            {
                // Bytes 2 to 5 are not written and keep the previous command's values.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(2);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(1);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The frame is identical to the stop branch except that byte 1 is 0.
            if (c == button_mppt_resume)
            {
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(2);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(0);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The scan frame sets byte 0 to 5 and byte 1 to 0, sent as command 102. Completion is
            // not awaited. The handler returns after the single reply check, and the finally block
            // then leaves service mode.
            if (c == button_MpptScan)
            {
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(5);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(0);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The remote on and off branches share byte 0 = 1 on command 102. The on branch sends
            // byte 1 = 0 and the off branch sends byte 1 = 1, so the polarity is the reverse of
            // the AI pair above.
            if (c == button_RemoteOn)
            {
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(0);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Same frame as remote on, with byte 1 set to 1.
            if (c == button_RemoteOff)
            {
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(1);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            if (c == button_Autoexclusionreset)
            {
                // Only byte 0 is written for this command, so bytes 1 to 5 go out with whatever
                // the shared buffer already holds.
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(8);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 102, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // The reset sends two command 129 frames in sequence and tracks them with a local
            // flag. button_ResetSW is disabled only when neither reply carried a nonzero status
            // byte.
            if (c == button_ResetSW)
            {
                bool attention = false;
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(100);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(8);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(17);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(252);
                // The first frame writes all six bytes (1, 100, 8, 0, 17, 252).
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        // The flag is set only in the nonzero-status branch. A failed send whose
                        // status byte is 0 shows the generic error without setting it, so in that
                        // case the button is still disabled. For example, a first send that is not
                        // COMM_OK with RX_Buffer[0] = 0, followed by a clean second frame, leaves
                        // attention false.
                        attention = true;
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Byte 0 is not rewritten, so this second frame reuses the 1 set for the first
                // frame. Bytes 1 to 5 become 101, 0, 0, 0, 0.
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(101);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(0);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        attention = true;
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // The button stays disabled for the life of this control unless other code
                // re-enables it. A second click is therefore possible only after one of the frames
                // returned a nonzero status byte.
                if (attention == false)
                    button_ResetSW.Enabled = false;
            }
            // This branch follows the same two-frame pattern and flag rule as the software reset.
            // It differs in its first frame (1, 100, 2, 0, 2, 252) and in the second frame's last
            // byte.
            if (c == button_invstart)
            {
                bool attention = false;
                AuroraComm.TX_DataBuffer[0] = Convert.ToByte(1);
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(100);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(2);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(2);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(252);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        attention = true;
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // As with the reset, byte 0 keeps the 1 from the first frame. Bytes 1 to 5 become
                // 101, 0, 0, 0, 1.
                AuroraComm.TX_DataBuffer[1] = Convert.ToByte(101);
                AuroraComm.TX_DataBuffer[2] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[3] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[4] = Convert.ToByte(0);
                AuroraComm.TX_DataBuffer[5] = Convert.ToByte(1);
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 129, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK | AuroraComm.RX_Buffer[0] != 0)
                {
                    if (AuroraComm.RX_Buffer[0] != 0)
                    {
                        attention = true;
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 51:
                                {
                                    MessageBox.Show("Operation not available error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            case 56:
                                {
                                    MessageBox.Show("Cannot execute operation at this moment on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }

                            default:
                                {
                                    MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                }
                        }
                    }
                    else
                        MessageBox.Show("Communication error on address " + UnitSelection.UnitRow["Address"].ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // When neither reply carried a nonzero status byte, button_invstart is disabled,
                // with the same behaviour as button_ResetSW above.
                if (attention == false)
                {
                    button_invstart.Enabled = false;
                }
            }
            // This branch writes no TX bytes. The frame for command 13 carries whatever the shared
            // buffer holds from the last command, and it passes 1 rather than 3 as the last
            // argument. The result of the send is not checked, so no error message can appear
            // here.
            if (c == button_sup_sw_reset)
            {
                AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 13, AuroraComm.TX_DataBuffer, true, 1);
                // The UI thread sleeps for 500 ms before the finally block runs. Leaving service
                // mode and restarting monitoring therefore happen only after that pause.
                Thread.Sleep(500);
            }
            }
            finally
            {
            // This runs after any branch, after no branch, and after an exception inside the try.
            // It reads Address and SN from UnitRow again, so the unit selection must not change
            // while the handler runs, or a different unit would be taken out of service mode.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), UnitSelection.UnitRow["SN"].ToString(), false);
            // The timer is started before its handler is called directly. Passing null for both
            // sender and args makes the tick body run once right away instead of after the first
            // interval, so that handler must accept null arguments.
            timerMonitoring.Start();
            timerMonitoring_Tick(null, null);
            // The logger timers and the progress bar restart after the first tick, mirroring the
            // order in which they were stopped.
            MyMonitor.AuroraDataLogger.StartMonitoringTimers();
            MonitoringBar.Start();
            // The wait panel is hidden last, after monitoring has resumed. Any message box raised
            // above will already have been dismissed by then, since MessageBox.Show blocks until
            // the user closes it.
            AuroraLog.WaitForm.Hide();
            }
        }


    }
}

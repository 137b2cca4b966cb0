/*
 * Sends and reads per-row calibration factors in the CH_K and CH_Q grid columns to and from the
 * selected unit, normalises edited values in two grid columns, and writes one set of threshold
 * parameters to every inverter in the rack. Every frame is built in the shared
 * AuroraComm.TX_DataBuffer, and replies are read from AuroraComm.RX_Buffer. For that reason, each
 * method that talks to a unit first waits for RefreshMonitoring_Thread to reach Stopped. Both
 * write paths put the unit into service mode before sending and take it out afterwards. Floats and
 * integers are packed most significant byte first into buffer bytes 2 to 5, and an AuroraLog wait
 * panel shows progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Threading;
using System.Data.OleDb;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        #region Built-in methods

        /// <summary>
        /// Writes the K and then the Q factor of one calibration row to the selected unit, using
        /// message code 127 once for each. The monitoring timer is stopped first and the monitoring
        /// thread is drained, so no monitoring traffic overlaps these frames. On every exit path,
        /// the method switches service mode off, hides the wait panel and restarts the timer. After
        /// a failed write, the user can answer Yes to carry on to the next write or No to abort.
        /// Progress goes from 0 to 2, one step per factor.
        /// </summary>
        private void Send_Q_K_Factors(int index)
        {
            //
            timerMonitoring.Stop();
            
            //
            if (RefreshMonitoring_Thread != null)
            {
                // Busy-waits while pumping window messages with DoEvents, so the form keeps
                // repainting until the monitoring thread reports Stopped. This is polling: no
                // timeout is applied here.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();
            }
                        
            //
            AuroraLog.WaitForm.DisplayWaitPanel(0, 
                                                2, 
                                                0, 
                                                "Writing parameters...");

            //
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                 (string)UnitSelection.UnitRow["SN"],
                                                 true);

            //
            int row_idx = 99999;
            int k_idx = 9999999;
            int q_idx = 9999999;
            // Searches Calibration_Pars for the entry whose row_index equals the requested index.
            // The loop breaks on the first hit, so a later entry with the same row_index is never
            // used.
            for (int i = 0; i < Calibration_Pars.Count; i++)
            {
                if (Calibration_Pars[i].row_index == index)
                {
                    // After a match, row_idx equals index itself, while k_idx and q_idx are the
                    // unit-side parameter numbers that go into byte 0 of each frame.
                    row_idx = Calibration_Pars[i].row_index;
                    k_idx = Calibration_Pars[i].index_k;
                    q_idx = Calibration_Pars[i].index_q;
                    break;
                }
            }
            
            //
            AuroraLog.WaitForm.SetProgressBar(1);
            // Lets the wait panel repaint after the progress update, because the sends below block
            // the UI thread.
            Application.DoEvents();
            
            //
            AuroraComm.TX_DataBuffer[0] = (byte)k_idx;
            // Byte 0 carries the K parameter number cast to byte, so values above 255 keep only
            // their low 8 bits. Byte 1 is the type selector that the switch reads, and setting it
            // to 0 here makes the value go out as a 4-byte float.
            AuroraComm.TX_DataBuffer[1] = 0;
            switch (AuroraComm.TX_DataBuffer[1])
            {
                // F4
                case 0:
                    // The grid cell holds text. Convert.ToSingle parses it with the current
                    // culture and throws on text that isn't a number.
                    float k_float_value = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value);
                    byte[] tmp_F4_bytes = BitConverter.GetBytes(k_float_value);
                    // BitConverter returns the host byte order, which is little-endian on x86, so
                    // copying indices 3, 2, 1, 0 sends the value big-endian. For example, 1.0f
                    // gives {00,00,80,3F} and fills bytes 2 to 5 with 3F 80 00 00.
                    AuroraComm.TX_DataBuffer[2] = tmp_F4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_F4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_F4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_F4_bytes[0];
                    break;
                // C4
                case 110:
                    string k_string_value = (string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value;
                    // Pad the string or trim it
                    if (k_string_value.Length > 4)
                        k_string_value = k_string_value.Remove(4);
                    else if (k_string_value.Length < 4)
                        k_string_value = k_string_value.PadRight(4);

                    // The text has been forced to exactly 4 characters: "ab" becomes "ab  " and
                    // "abcdef" becomes "abcd". Each char is cast to byte, which keeps only its low
                    // 8 bits, and the characters are written last to first, so "abcd" fills bytes
                    // 2 to 5 with d, c, b, a.
                    char[] string_value_chars = k_string_value.ToCharArray();
                    AuroraComm.TX_DataBuffer[2] = (byte)string_value_chars[3];
                    AuroraComm.TX_DataBuffer[3] = (byte)string_value_chars[2];
                    AuroraComm.TX_DataBuffer[4] = (byte)string_value_chars[1];
                    AuroraComm.TX_DataBuffer[5] = (byte)string_value_chars[0];
                    break;
                // I4
                case 100:
                    int k_int32_value = Convert.ToInt32((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value);
                    byte[] tmp_I4_bytes = BitConverter.GetBytes(k_int32_value);
                    // Same reversal as the float case, applied to a signed 32-bit integer. For
                    // example, 258 gives {02,01,00,00}, which is sent as 00 00 01 02.
                    AuroraComm.TX_DataBuffer[2] = tmp_I4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_I4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_I4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_I4_bytes[0];
                    break;
                // I2
                case 101:
                    Int16 k_int16_value = Convert.ToInt16((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value);
                    byte[] tmp_I2_bytes = BitConverter.GetBytes(k_int16_value);
                    // A 16-bit value fills only bytes 4 and 5, and bytes 2 and 3 are zeroed. For
                    // example, 300 (0x012C) gives {2C,01}, so the payload is 00 00 01 2C.
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                    AuroraComm.TX_DataBuffer[4] = tmp_I2_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_I2_bytes[0];
                    break;
                // I1
                case 102:
                    // Convert.ToByte accepts 0 to 255 and throws outside that range. The single
                    // byte lands in byte 5, and bytes 2 to 4 are zero.
                    byte k_byte_value = Convert.ToByte((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value);
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                    AuroraComm.TX_DataBuffer[4] = 0x00;
                    AuroraComm.TX_DataBuffer[5] = k_byte_value;
                    break;
                // U4
                case 10:
                default:
                    // Unsigned 32-bit packing, also reversed to big-endian. The case 10 label
                    // falls into default, so any selector value not listed above is handled here.
                    uint k_UInt32_value = Convert.ToUInt32((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_K"].Value);
                    byte[] tmp_U4_bytes = BitConverter.GetBytes(k_UInt32_value);
                    AuroraComm.TX_DataBuffer[2] = tmp_U4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_U4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_U4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_U4_bytes[0];
                    break;
            }
            // A write counts as failed when the call does not return COMM_OK, or when the unit
            // answers with a nonzero first reply byte, which is treated here as an error code.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                  127,
                                                  AuroraComm.TX_DataBuffer,
                                                  true,
                                                  1) != AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                string message = "";
                // Link errors are reported first, using CommResult. Otherwise, reply code 56 maps
                // to the value-not-available text, 52 maps to the undefined-parameter text, and
                // any other nonzero code gets the generic communication text. The parameter name
                // is taken from column 0 of the same row.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    message = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else
                {
                    if (AuroraComm.RX_Buffer[0] == 56)
                        message = "Value not available error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 52)
                        message = "Undefined parameter error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else
                        message = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                }
                // Yes falls through to the Q write. No undoes everything this method set up
                // (service mode, wait panel and timer) before returning, so the unit is not left
                // in service mode.
                if (MessageBox.Show(message,
                                    "ERROR",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    //
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                         (string)UnitSelection.UnitRow["SN"],
                                                         false);
                    //
                    AuroraLog.WaitForm.Hide();
                    //
                    timerMonitoring.Start();
                    
                    //
                    return;
                }
            }

            //
            AuroraLog.WaitForm.SetProgressBar(2);
            // Progress reaches 2 of 2 before the Q write, so the bar is full while that frame is
            // in flight.
            Application.DoEvents();
            
            //
            AuroraComm.TX_DataBuffer[0] = (byte)q_idx;
            // Builds the Q frame exactly like the K frame, but uses q_idx in byte 0 and reads the
            // CH_Q cell of the same row. With byte 1 set to 0, this is again a 4-byte float.
            AuroraComm.TX_DataBuffer[1] = 0;
            switch (AuroraComm.TX_DataBuffer[1])
            {
                // F4
                case 0:
                    // Same culture-dependent parse as the K value. Malformed text throws here,
                    // after the K write has already been sent.
                    float q_float_value = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value);
                    byte[] tmp_F4_bytes = BitConverter.GetBytes(q_float_value);
                    AuroraComm.TX_DataBuffer[2] = tmp_F4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_F4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_F4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_F4_bytes[0];
                    break;
                // C4
                case 110:
                    string q_string_value = (string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value;
                    // Pad the string or trim it
                    if (q_string_value.Length > 4)
                        q_string_value = q_string_value.Remove(4);
                    else if (q_string_value.Length < 4)
                        q_string_value = q_string_value.PadRight(4);

                    char[] string_value_chars = q_string_value.ToCharArray();
                    AuroraComm.TX_DataBuffer[2] = (byte)string_value_chars[3];
                    AuroraComm.TX_DataBuffer[3] = (byte)string_value_chars[2];
                    AuroraComm.TX_DataBuffer[4] = (byte)string_value_chars[1];
                    AuroraComm.TX_DataBuffer[5] = (byte)string_value_chars[0];
                    break;
                // I4
                case 100:
                    int q_int32_value = Convert.ToInt32((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value);
                    byte[] tmp_I4_bytes = BitConverter.GetBytes(q_int32_value);
                    AuroraComm.TX_DataBuffer[2] = tmp_I4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_I4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_I4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_I4_bytes[0];
                    break;
                // I2
                case 101:
                    Int16 q_int16_value = Convert.ToInt16((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value);
                    byte[] tmp_I2_bytes = BitConverter.GetBytes(q_int16_value);
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                    AuroraComm.TX_DataBuffer[4] = tmp_I2_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_I2_bytes[0];
                    break;
                // I1
                case 102:
                    byte q_byte_value = Convert.ToByte((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value);
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                    AuroraComm.TX_DataBuffer[4] = 0x00;
                    AuroraComm.TX_DataBuffer[5] = q_byte_value;
                    break;
                // U4
                case 10:
                default:
                    uint q_UInt32_value = Convert.ToUInt32((string)dataGridView_calibrationFuse.Rows[row_idx].Cells["CH_Q"].Value);
                    byte[] tmp_U4_bytes = BitConverter.GetBytes(q_UInt32_value);
                    AuroraComm.TX_DataBuffer[2] = tmp_U4_bytes[3];
                    AuroraComm.TX_DataBuffer[3] = tmp_U4_bytes[2];
                    AuroraComm.TX_DataBuffer[4] = tmp_U4_bytes[1];
                    AuroraComm.TX_DataBuffer[5] = tmp_U4_bytes[0];
                    break;
            }
            // Same success test as the K write: the call must return COMM_OK and the reply's first
            // byte must be 0.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                  127,
                                                  AuroraComm.TX_DataBuffer,
                                                  true,
                                                  1) != AuroraComm.SerialCommStates.COMM_OK ||
                AuroraComm.RX_Buffer[0] != 0)
            {
                string message = "";
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    message = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                else
                {
                    // Error text is chosen with the same mapping as the K write: 56 means value
                    // not available, 52 means undefined parameter, and anything else is reported
                    // as a communication error.
                    if (AuroraComm.RX_Buffer[0] == 56)
                        message = "Value not available error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 52)
                        message = "Undefined parameter error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else
                        message = "Communication error when writing par. (" + (string)dataGridView_calibrationFuse.Rows[row_idx].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                }
                // Answering No aborts with the same cleanup as the normal end. Answering Yes
                // continues to that normal cleanup, because Q is the last write.
                if (MessageBox.Show(message,
                                    "ERROR",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Warning) == DialogResult.No)
                {
                    //
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                         (string)UnitSelection.UnitRow["SN"],
                                                         false);

                    //
                    AuroraLog.WaitForm.Hide();

                    //
                    timerMonitoring.Start();

                    //
                    return;
                }
            }
                        
            //
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                 (string)UnitSelection.UnitRow["SN"],
                                                 false);

            //
            AuroraLog.WaitForm.Hide();

            //
            timerMonitoring.Start();
        }

        /// <summary>
        /// Reads a K factor from the unit with message code 117 for each row of the calibration
        /// grid, and writes each value back into the row's CH_K cell as text with three decimals.
        /// It uses no service mode and does not touch the monitoring timer; it only waits for the
        /// monitoring thread to stop. A failed read leaves that row's cell unchanged, and answering
        /// No ends the loop early.
        /// </summary>
        private void Refresh_K_Factors()
        {
            //
            if (RefreshMonitoring_Thread != null)
            {
                // Polls with DoEvents until the monitoring thread is Stopped, so it does not build
                // frames in the shared buffers at the same time as this read.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();
            }
            
            //
            AuroraLog.WaitForm.DisplayWaitPanel(0,
                                                dataGridView_calibrationFuse.Rows.Count,
                                                0,
                                                "Reading k factors...");

            //
            for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
            {
                //
                AuroraLog.WaitForm.SetProgressBar(i);
                // Pumps messages once per row, so the wait panel shows progress i out of the row
                // count.
                Application.DoEvents();

                //
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                // The request layout depends on MyPartnerData.StructID. When it is 100, byte 1 is
                // the row's index_k from Calibration_Pars and bytes 2 and 3 are zeroed. Otherwise,
                // byte 1 is simply the grid row number.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    // Calibration_Pars is indexed by grid row position here, so it must hold at
                    // least as many entries as the grid has rows, in the same order.
                    AuroraComm.TX_DataBuffer[1] = (byte)Calibration_Pars[i].index_k;
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                }
                else
                    AuroraComm.TX_DataBuffer[1] = (byte)i;

                // The read fails when the transfer is not COMM_OK or the reply's first byte is
                // nonzero. On success, the float is taken from reply bytes 2 to 5.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                       117,
                                                       AuroraComm.TX_DataBuffer,
                                                       true,
                                                       3) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                {
                    string message = "";
                    // The row name for the message is read from column 0 of gridPars at the same
                    // row number i, not from the calibration grid.
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        message = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else
                    {
                        // Only codes 56 and 52 get their own text here. Any other nonzero code
                        // leaves message as the empty string.
                        if (AuroraComm.RX_Buffer[0] == 56)
                            message = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        else if (AuroraComm.RX_Buffer[0] == 52)
                            message = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    // No stops reading the remaining rows, and the wait panel is still hidden
                    // after the loop. Yes skips this row and moves on.
                    if (MessageBox.Show(message,
                                        "ERROR",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.No)
                        break;
                }
                else
                {
                    // Converts a floating point value in a single precision format.
                    // FLOAT32: 4-Byte Format Big endian
                    float tmp_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    
                    // Updates the relevant elements.
                    dataGridView_calibrationFuse.Rows[i].Cells["CH_K"].Value = tmp_float.ToString("0.000");
                }
            }

            //
            AuroraLog.WaitForm.Hide();
        }
        
        /// <summary>
        /// Reads the Q factor of each calibration row, mirroring Refresh_K_Factors: the same code
        /// 117 request and the same error handling, but index_q replaces index_k and the result
        /// goes to the CH_Q cell. The big-endian float in reply bytes 2 to 5 is stored rounded to
        /// three decimals, so 1.23456 is shown as "1.235".
        /// </summary>
        private void Refresh_Q_Factors()
        {
            //
            if (RefreshMonitoring_Thread != null)
            {
                // Same drain of the monitoring thread as the K read, so both refreshes can be
                // called one after the other without overlapping it.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();
            }
            
            //
            AuroraLog.WaitForm.DisplayWaitPanel(0,
                                                dataGridView_calibrationFuse.Rows.Count,
                                                0,
                                                "Reading Q factors...");

            //
            for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
            {
                //
                AuroraLog.WaitForm.SetProgressBar(i);
                // One message pump per row keeps the wait panel current while each blocking
                // request runs.
                Application.DoEvents();

                //
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                // When StructID is 100, the Q parameter number from Calibration_Pars goes in byte
                // 1 and bytes 2 and 3 are zeroed. With any other StructID, the grid row number
                // goes in byte 1 instead.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = (byte)Calibration_Pars[i].index_q;
                    AuroraComm.TX_DataBuffer[2] = 0x00;
                    AuroraComm.TX_DataBuffer[3] = 0x00;
                }
                else
                    AuroraComm.TX_DataBuffer[1] = (byte)i;
                // Success requires COMM_OK and a zero first reply byte. Otherwise, the row keeps
                // its previous CH_Q text.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                       117,
                                                       AuroraComm.TX_DataBuffer,
                                                       true,
                                                       3) != AuroraComm.SerialCommStates.COMM_OK) ||
                     AuroraComm.RX_Buffer[0] != 0)
                {
                    string message = "";
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        message = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else
                    {
                        // Reply codes 56 and 52 select specific texts, and any other nonzero code
                        // leaves the message empty.
                        if (AuroraComm.RX_Buffer[0] == 56)
                            message = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        else if (AuroraComm.RX_Buffer[0] == 52)
                            message = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    // No breaks out of the loop, leaving the later rows unread.
                    if (MessageBox.Show(message,
                                        "ERROR",
                                        MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Warning) == DialogResult.No)
                        break;
                }
                else
                {
                    // Converts a floating point value in a single precision format.
                    // FLOAT32: 4-Byte Format Big endian
                    float tmp_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                    
                    // Updates the relevant elements.
                    dataGridView_calibrationFuse.Rows[i].Cells["CH_Q"].Value = tmp_float.ToString("0.000");
                }
            }

            //
            AuroraLog.WaitForm.Hide();
        }


        /// <summary>
        /// Normalises a just-edited value in grid column 3 or 5 to a number with three decimals, so
        /// "1.5" becomes "1.500". When the fixed-value box is checked, an edit in rows 0 to 12 is
        /// copied to that column in all 13 of those rows. Any exception during the parse or cast
        /// cancels the edit and writes "0.000" into the cell.
        /// </summary>
        private void dataGridView_calibrationFuse_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only column indices 3 and 5 are handled here. Edits in every other column are left
            // exactly as typed.
            if (e.ColumnIndex == 3 || e.ColumnIndex == 5)
            {
                try
                {
                    if (!check_usemeasfixedvalue.Checked)
                    {
                        // The cell value is cast to string before parsing, so a non-string value
                        // raises an exception here and ends up in the catch block.
                        float tmp_flt = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tmp_flt.ToString("0.000");
                    }
                    else
                    {
                        float tmp_flt = Convert.ToSingle((string)dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        // Rows 0 to 12 form one block that shares a value while the checkbox is
                        // set. For example, typing 2 in row 7 writes "2.000" to rows 0 to 12,
                        // while an edit in row 13 or later changes only that row.
                        if (e.RowIndex <= 12)
                        {
                            for (int i = 0; i <= 12; i++)
                                dataGridView_calibrationFuse.Rows[i].Cells[e.ColumnIndex].Value = tmp_flt.ToString("0.000");
                        }
                        else
                            dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tmp_flt.ToString("0.000");
                    }
                }
                catch
                {
                    // CancelEdit drops the pending edit, and the cell is then reset to "0.000", so
                    // a bad entry never stays in the grid as raw text.
                    dataGridView_calibrationFuse.CancelEdit();
                    dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = "0.000";
                }
            }
        }




        /// <summary>
        /// After confirmation, writes five threshold parameters taken from text boxes to every
        /// inverter row in the rack's Inverters table, one unit at a time. For each unit, it enters
        /// service mode and calls FindIntercomNodeIds, then sends five code-127 writes and leaves
        /// service mode, then sleeps 2.5 s. A failed write shows an error naming the unit's SN and
        /// moves on, so one bad unit does not stop the others. The global settings are refreshed at
        /// the end.
        /// </summary>
        private void butGlobal_SetAllUnit_Click(object sender, EventArgs e)
        {
            //
            MainForm.Enabled = false;

            //
            if (RefreshMonitoring_Thread != null)
            {
                // Waits, pumping messages, until the monitoring thread is Stopped, because the
                // frames below reuse the shared TX and RX buffers.
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                    Application.DoEvents();
            }

            //
            if (MessageBox.Show("Do you really want to change the inner settings on all connected units?",
                                "Confirm Operation",
                                MessageBoxButtons.YesNo,
                                MessageBoxIcon.Exclamation) == DialogResult.No)
            {
                // Cancelling re-enables the main form that was disabled at the start, so the UI is
                // not left locked.
                MainForm.Enabled = true;
                return;
            }
            
            //
            float chk_float;
            Int16 chk_int16;
            // Every box is validated before any unit is touched, using the same current-culture
            // parsing that Convert uses later. chk_float and chk_int16 are only scratch outputs,
            // and only the success of each parse matters. The trip time must fit Int16, from
            // -32768 to 32767.
            if (!float.TryParse(textCurrentCheckTHR_G1.Text, out chk_float) ||
                !float.TryParse(textcurrent_tolerance.Text, out chk_float) ||
                !float.TryParse(textOC_THR_G1.Text, out chk_float) ||
                !Int16.TryParse(textCurrentCheckTripTime.Text, out chk_int16) ||
                !float.TryParse(textOV_THR_G1.Text, out chk_float))
            {
                MessageBox.Show("Invalid threshold value.",
                                "ERROR",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Hand);
                // A failed check returns before the wait panel is shown or any unit is put into
                // service mode.
                MainForm.Enabled = true;
                return;
            }

            // The units come from the Inverters table stored in the first row of rackTable. Its
            // row count sets both the loop length and the wait panel range.
            DataTable TempTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            
            //
            AuroraLog.WaitForm.DisplayWaitPanel(0,
                                                TempTable.Rows.Count,
                                                0,
                                                "PARS WRITE");
            
            //
            bool dummy_var = false;

            //
            for (int i = 0; i < TempTable.Rows.Count; i++)
            {
                //
                AuroraLog.WaitForm.SetProgressBar(i);

                //
                UnitRows[0] = TempTable.Rows[i];

                //
                AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"],
                                                     (string)UnitRows[0]["SN"],
                                                     true);

                //
                AuroraComm.SetValues.FindIntercomNodeIds((byte)UnitRows[0]["Address"], ref dummy_var);

                // Imax_thr_G1
                AuroraComm.TX_DataBuffer[0] = (byte)144;
                // UnitRows[0] has just been overwritten with the current inverter row, so every
                // address and SN below refers to that unit. After the loop, UnitRows[0] still
                // holds the last inverter row.
                AuroraComm.TX_DataBuffer[1] = 0;
                // The texts are checked before the loop, so these conversions do not throw.
                // Each box is parsed again for every unit.
                float f_value = Convert.ToSingle(textCurrentCheckTHR_G1.Text);
                // Packing is the same as in Send_Q_K_Factors: the float's bytes are written in
                // reverse host order into bytes 2 to 5, so on x86, 10.0f (0x41200000) becomes 41
                // 20 00 00.
                byte[] tmp_value = BitConverter.GetBytes(f_value);
                // Byte 0 is the parameter number 144, and byte 1 is set to 0 before the payload is
                // written.
                AuroraComm.TX_DataBuffer[2] = tmp_value[3];
                AuroraComm.TX_DataBuffer[3] = tmp_value[2];
                AuroraComm.TX_DataBuffer[4] = tmp_value[1];
                AuroraComm.TX_DataBuffer[5] = tmp_value[0];
                //
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"],
                                                        127,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter on Unit with SN : " + UnitRows[0]["SN"].ToString(),
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);


                // Imax_trptime_G1
                AuroraComm.TX_DataBuffer[0] = (byte)156;
                // The next frame reuses the same buffer. Byte 0 becomes 156 and byte 1 is 0, and
                // the value from textcurrent_tolerance replaces the earlier payload.
                AuroraComm.TX_DataBuffer[1] = 0;
                // f_value and tmp_value are reused for each float parameter, so each one must be
                // rebuilt completely before its send.
                f_value = Convert.ToSingle(textcurrent_tolerance.Text);
                tmp_value = BitConverter.GetBytes(f_value);
                AuroraComm.TX_DataBuffer[2] = tmp_value[3];
                AuroraComm.TX_DataBuffer[3] = tmp_value[2];
                AuroraComm.TX_DataBuffer[4] = tmp_value[1];
                AuroraComm.TX_DataBuffer[5] = tmp_value[0];
                //
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"],
                                                        127,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter on Unit with SN : " + UnitRows[0]["SN"].ToString(),
                                    "ERROR",
                                    MessageBoxButtons.OK, MessageBoxIcon.Hand);

                
                // Ioc_thr_G1
                AuroraComm.TX_DataBuffer[0] = (byte)152;
                // Parameter 152 carries the value from textOC_THR_G1 and uses the same float
                // packing.
                AuroraComm.TX_DataBuffer[1] = 0;
                f_value = Convert.ToSingle(textOC_THR_G1.Text);
                tmp_value = BitConverter.GetBytes(f_value);
                AuroraComm.TX_DataBuffer[2] = tmp_value[3];
                AuroraComm.TX_DataBuffer[3] = tmp_value[2];
                AuroraComm.TX_DataBuffer[4] = tmp_value[1];
                AuroraComm.TX_DataBuffer[5] = tmp_value[0];
                //
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"],
                                                        127,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter on Unit with SN : " + UnitRows[0]["SN"].ToString(),
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);

                // Ioc_trptime_G1
                AuroraComm.TX_DataBuffer[0] = (byte)195;
                // For this parameter, byte 1 is 0x0b instead of 0, and the payload is a 16-bit
                // integer.
                AuroraComm.TX_DataBuffer[1] = 0x0b;
                // The Int16 occupies only bytes 4 and 5, and bytes 2 and 3 are zero. For example,
                // a trip time of 500 (0x01F4) is sent as 00 00 01 F4.
                Int16 int16_value = Convert.ToInt16(textCurrentCheckTripTime.Text);
                tmp_value = BitConverter.GetBytes(int16_value);
                AuroraComm.TX_DataBuffer[2] = 0x00;
                AuroraComm.TX_DataBuffer[3] = 0x00;
                AuroraComm.TX_DataBuffer[4] = tmp_value[1];
                AuroraComm.TX_DataBuffer[5] = tmp_value[0];
                // Same success test as the float writes: COMM_OK and a zero first reply byte. The
                // error box is informational only, and the loop continues to the next parameter.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"],
                                                       127,
                                                       AuroraComm.TX_DataBuffer,
                                                       true,
                                                       1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter on Unit with SN : " + UnitRows[0]["SN"].ToString(),
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);



                // Vmax_thr_G1
                AuroraComm.TX_DataBuffer[0] = (byte)148;
                // Last of the five writes for each unit: parameter 148 from textOV_THR_G1. After
                // it, service mode is switched off and the UI thread sleeps 2500 ms without
                // pumping messages. With 8 units, that adds 20 s of blocked UI in total.
                AuroraComm.TX_DataBuffer[1] = 0;
                f_value = Convert.ToSingle(textOV_THR_G1.Text);
                tmp_value = BitConverter.GetBytes(f_value);
                AuroraComm.TX_DataBuffer[2] = tmp_value[3];
                AuroraComm.TX_DataBuffer[3] = tmp_value[2];
                AuroraComm.TX_DataBuffer[4] = tmp_value[1];
                AuroraComm.TX_DataBuffer[5] = tmp_value[0];
                //
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitRows[0]["Address"],
                                                        127,
                                                        AuroraComm.TX_DataBuffer,
                                                        true,
                                                        1) != AuroraComm.SerialCommStates.COMM_OK) ||
                    AuroraComm.RX_Buffer[0] != 0)
                    MessageBox.Show("Error Setting Parameter on Unit with SN : " + UnitRows[0]["SN"].ToString(),
                                    "ERROR",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Hand);



                //
                AuroraComm.SetValues.UnitServiceMode((byte)UnitRows[0]["Address"],
                                                     (string)UnitRows[0]["SN"],
                                                     false);

                //
                System.Threading.Thread.Sleep(2500);
            }
            
            //
            RefreshGlobalSettings();
            
            //
            AuroraLog.WaitForm.Hide();
        }

        #endregion
    }
}

/*
 * Reads and writes a unit's parameters one grid row at a time over the AuroraComm link, and keeps
 * the grid cells and some text boxes in a form that those routines can convert. Each row of
 * gridPars holds a name in column 0, value text in column 1, a write-mark checkbox in column 2, a
 * parameter number in column 3 and a type name in column 4; the type name selects both the wire
 * type code and the byte packing. Reading and writing each wait for RefreshMonitoring_Thread to
 * stop, then send one message per row and inspect AuroraComm.RX_Buffer, asking the user whether to
 * continue after any failure. Writing is bracketed by switching the unit's service mode on and
 * then off again, and it can be limited to rows marked through the checkbox column.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using System.Threading;




using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_ServiceBoard : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Fills column 1 of every row with the value read from the selected unit, using message
        /// 117. Rows are handled in order, and each reply is decoded according to the row's type
        /// name in column 4. If a row fails and the user answers No, the wait panel closes and the
        /// remaining rows are left unread. If the user answers Yes, the failed row keeps its old
        /// text and the loop moves to the next row.
        /// </summary>
        private void butReadVARS_Click(System.Object sender, EventArgs e)
        {
            // A null thread means monitoring was never started, so there is nothing to wait for.
            if ((RefreshMonitoring_Thread != null))
            {
                // This busy-waits until the thread has stopped. The DoEvents call keeps the window
                // painting and handling input meanwhile, so the read loop only starts once the
                // monitoring thread has finished.
                while ((RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped))
                {
                    Application.DoEvents();
                }
            }

            // The progress range runs from 0 to the row count, and the loop reports each row index
            // in turn.
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Reading parameters...");

            for (int i = 0; i <= (gridPars.Rows.Count - 1); i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Byte 0 holds the partner structure ID. Only the value 100 uses the addressed
                // request layout below; any other ID sends just the row's position.
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                if ((AuroraComm.TX_DataBuffer[0] == 100))
                {
                    // Column 3 holds the parameter number as text, for example "25", which becomes
                    // byte 25. Text outside 0 to 255, or text that is not a number, makes
                    // Convert.ToByte throw, and this method has no handler for that.
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[i].Cells[3].Value);

                    // The type name is matched as an exact string. The codes chosen here are the
                    // same ones the write routine puts in TX_DataBuffer[1], so both directions
                    // agree on each type.
                    if (((string)gridPars.Rows[i].Cells[4].Value == "Float"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 0;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt32"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 10;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt16"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 11;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt8"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 12;
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int32"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 100;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int16"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 101;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int8"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 102;
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Date/Time"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 20;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "IP address"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 30;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "String"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 110;
                    }
                    if (((string)gridPars.Rows[i].Cells[4].Value == "Bool"))
                    {
                        AuroraComm.TX_DataBuffer[2] = 120;
                    }
                    // Byte 3 is always sent as zero in this request layout.
                    AuroraComm.TX_DataBuffer[3] = 0;
                }
                else
                {
                    // With any structure ID other than 100, the unit is addressed by row position,
                    // so row 0 asks for entry 0. This makes the grid's row order significant for
                    // such units.
                    AuroraComm.TX_DataBuffer[1] = (byte)i;
                }

                // A row is treated as failed if the send does not return COMM_OK, or if the
                // reply's status byte RX_Buffer[0] is not zero. The value bytes are decoded only
                // when both checks pass.
                if (
                    (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 117,
                        AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK)
                    || (AuroraComm.RX_Buffer[0] != 0))
                {
                    string error_message = "";

                    // CommResult, not the send's return value, decides which message is shown. A
                    // nonzero status byte with a good link falls through to the status-specific
                    // texts below.
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        error_message = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else
                    {
                        // A status of 56 is reported as "value not available" and 52 as "undefined
                        // parameter". Any other nonzero status uses the generic communication
                        // text.
                        if ((AuroraComm.RX_Buffer[0] == 56))
                        {
                            error_message = "Value not available error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        else if ((AuroraComm.RX_Buffer[0] == 52))
                        {
                            error_message = "Undefined parameter error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        else
                        {
                            error_message = "Communication error when reading par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                    }
                    if ((MessageBox.Show(error_message, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
                else
                {
                    // On success the value bytes start at RX_Buffer[2]. The four-byte types are
                    // decoded from offset 2 by the big-endian helpers, so the most significant
                    // byte comes first.
                    if (((string)gridPars.Rows[i].Cells[4].Value == "Float"))
                    {
                        float tFloat = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                        // Floats are always shown with three decimals, so 2.5 appears as "2.500".
                        // This matches the format that gridPars_CellEndEdit enforces on user
                        // edits.
                        gridPars.Rows[i].Cells[1].Value = (tFloat.ToString("0.000"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt32"))
                    {
                        uint tInt = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        gridPars.Rows[i].Cells[1].Value = (tInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt16"))
                    {
                        // A 16-bit value sits in the last two value bytes, with byte 4 high and
                        // byte 5 low. For example, byte 4 = 0x01 and byte 5 = 0x2C gives 0x012C,
                        // which is 300.
                        ushort tUInt = AuroraComm.RX_Buffer[5];
                        tUInt = (ushort)(tUInt | (ushort)(AuroraComm.RX_Buffer[4] << 8));
                        gridPars.Rows[i].Cells[1].Value = (tUInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "UInt8"))
                    {
                        // Only byte 5 carries an 8-bit value, and it is shown as a decimal number.
                        byte tByte = AuroraComm.RX_Buffer[5];
                        gridPars.Rows[i].Cells[1].Value = (tByte.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int32"))
                    {
                        int tInt = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2);
                        gridPars.Rows[i].Cells[1].Value = (tInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int16"))
                    {
                        // This is the same high/low combination as UInt16, but into a short. A
                        // high byte of 0xFF therefore yields a negative number, for example
                        // 0xFF,0xFE gives -2.
                        short tInt = AuroraComm.RX_Buffer[5];
                        tInt = (short)(tInt | (short)(AuroraComm.RX_Buffer[4] << 8));
                        gridPars.Rows[i].Cells[1].Value = (tInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Int8"))
                    {
                        // An Int8 value is displayed as the character whose code is byte 5, not as
                        // a number. The write routine and CellEndEdit treat this column as a
                        // single character in the same way.
                        char tChar = (char)AuroraComm.RX_Buffer[5];
                        gridPars.Rows[i].Cells[1].Value = (tChar.ToString());
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Date/Time"))
                    {
                        // Date/Time and IP address are both shown as a raw unsigned 32-bit
                        // decimal. The write routine parses the same decimal form, so a value read
                        // here can be written back unchanged.
                        uint tInt = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        gridPars.Rows[i].Cells[1].Value = (tInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "IP address"))
                    {
                        uint tInt = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        gridPars.Rows[i].Cells[1].Value = (tInt.ToString("0"));
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "String"))
                    {
                        // The four text bytes are read from byte 5 down to byte 2. This is the
                        // reverse of how the write routine places characters 0 to 3 into bytes 5
                        // down to 2, so a round trip keeps the original order.
                        gridPars.Rows[i].Cells[1].Value =
                            ((char)AuroraComm.RX_Buffer[5]).ToString() + ((char)AuroraComm.RX_Buffer[4]).ToString() + ((char)AuroraComm.RX_Buffer[3]).ToString() + ((char)AuroraComm.RX_Buffer[2]).ToString();
                    }

                    if (((string)gridPars.Rows[i].Cells[4].Value == "Bool"))
                    {
                        // Any nonzero byte 5 is shown as "true", and only zero is shown as
                        // "false". These lowercase strings are the exact forms the write routine
                        // compares against.
                        if ((AuroraComm.RX_Buffer[5] == 0))
                        {
                            gridPars.Rows[i].Cells[1].Value = "false";
                        }
                        else
                        {
                            gridPars.Rows[i].Cells[1].Value = "true";
                        }
                    }
                }
            }

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Sends the value of each eligible row to the selected unit with message 127, packing the
        /// text in column 1 according to the type name in column 4. Rows whose value cell is
        /// read-only are never sent. If checkWriteMarked is ticked, only rows whose value cell has
        /// a red background are sent; gridPars_CellContentClick sets that colour.
        /// </summary>
        private void butWriteVARS_Click(System.Object sender, EventArgs e)
        {
            // This is the same wait as in the read routine, so writing does not start while the
            // monitoring thread is still running.
            if ((RefreshMonitoring_Thread != null))
            {
                while ((RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped))
                {
                    Application.DoEvents();
                }
            }

            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");

            // Service mode is turned on before any write. An exception inside the loop, such as a
            // failed conversion, is shown and the write ends as normal, leaving it.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            
            try
            {
            // The try block wraps the whole loop. A single bad value, for example "abc" in a Float
            // row, therefore ends the entire pass at that row, and no later rows are sent.
            for (int i = 0; i <= (gridPars.Rows.Count - 1); i++)
            {
                if (!gridPars.Rows[i].Cells[1].ReadOnly)
                {
                    // With checkWriteMarked cleared, every editable row is sent. With it ticked,
                    // the red background acts as the per-row selection flag.
                    if ((!checkWriteMarked.Checked || (gridPars.Rows[i].Cells[1].Style.BackColor == Color.Red)))
                    {
                        // Progress advances only for rows that are actually sent, so skipped rows
                        // leave the bar where it was.
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        // In this layout byte 0 is the parameter number from column 3 and byte 1
                        // is the type code. This differs from the read request, where byte 0 is
                        // the structure ID.
                        AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[i].Cells[3].Value);

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Float"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 0;
                            // Convert.ToSingle parses using the current culture, so the decimal
                            // separator must be the one that culture expects.
                            float tFloat = Convert.ToSingle((string)gridPars.Rows[i].Cells[1].Value);
                            // BitConverter returns the least significant byte first on
                            // little-endian machines. Copying elements 3 down to 0 into bytes 2 to
                            // 5 therefore sends the most significant byte first, matching the
                            // big-endian decoding on read.
                            byte[] tByteArray = BitConverter.GetBytes(tFloat);
                            AuroraComm.TX_DataBuffer[2] = tByteArray[3];
                            AuroraComm.TX_DataBuffer[3] = tByteArray[2];
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "UInt32"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 10;
                            // For example, 258 = 0x00000102 gives the array {02,01,00,00}, which
                            // is sent as bytes 2 to 5 = 00 00 01 02.
                            uint tInt = Convert.ToUInt32((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tInt);
                            AuroraComm.TX_DataBuffer[2] = tByteArray[3];
                            AuroraComm.TX_DataBuffer[3] = tByteArray[2];
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "UInt16"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 11;
                            ushort tUInt = Convert.ToUInt16((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tUInt);
                            // The 16-bit types zero bytes 2 and 3 and put the high byte in 4 and
                            // the low byte in 5. This is the same position the read routine
                            // decodes them from.
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "UInt8"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 12;
                            byte tByte = Convert.ToByte((string)gridPars.Rows[i].Cells[1].Value);
                            // Widening the byte to a short and taking element 0 yields the byte
                            // itself on a little-endian machine. For example, 200 is sent in byte
                            // 5 with bytes 2 to 4 set to zero.
                            byte[] tByteArray = BitConverter.GetBytes((short)tByte);
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Int32"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 100;
                            int tInt = Convert.ToInt32((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tInt);
                            AuroraComm.TX_DataBuffer[2] = tByteArray[3];
                            AuroraComm.TX_DataBuffer[3] = tByteArray[2];
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Int16"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 101;
                            short tInt = Convert.ToInt16((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tInt);
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Int8"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 102;
                            // Convert.ToChar accepts only a one-character string, and its
                            // character code goes into byte 5. For example, "A" sends 0x41.
                            char tChar = Convert.ToChar((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tChar);
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Date/Time"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 20;
                            uint tInt = Convert.ToUInt32((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tInt);
                            AuroraComm.TX_DataBuffer[2] = tByteArray[3];
                            AuroraComm.TX_DataBuffer[3] = tByteArray[2];
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "IP address"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 30;
                            uint tInt = Convert.ToUInt32((string)gridPars.Rows[i].Cells[1].Value);
                            byte[] tByteArray = BitConverter.GetBytes(tInt);
                            AuroraComm.TX_DataBuffer[2] = tByteArray[3];
                            AuroraComm.TX_DataBuffer[3] = tByteArray[2];
                            AuroraComm.TX_DataBuffer[4] = tByteArray[1];
                            AuroraComm.TX_DataBuffer[5] = tByteArray[0];
                        }
                        if (((string)gridPars.Rows[i].Cells[4].Value == "String"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 110;
                            string tString = (string)gridPars.Rows[i].Cells[1].Value;
                            // The text is forced to exactly four characters. "ABCDEF" becomes
                            // "ABCD" and "AB" becomes "AB  ". The same rule is applied when the
                            // cell is edited.
                            if ((tString.Length > 4))
                            {
                                tString = tString.Remove(4);
                            }
                            else if ((tString.Length < 4))
                            {
                                tString = tString.PadRight(4, ' ');
                            }
                            // Each char is cast to a byte, so only the low eight bits of each
                            // character code are sent.
                            char[] tCharArray = tString.ToCharArray();
                            AuroraComm.TX_DataBuffer[2] = (byte)tCharArray[3];
                            AuroraComm.TX_DataBuffer[3] = (byte)tCharArray[2];
                            AuroraComm.TX_DataBuffer[4] = (byte)tCharArray[1];
                            AuroraComm.TX_DataBuffer[5] = (byte)tCharArray[0];
                        }

                        if (((string)gridPars.Rows[i].Cells[4].Value == "Bool"))
                        {
                            AuroraComm.TX_DataBuffer[1] = 120;
                            // Only the exact lowercase string "true" sends 1. Any other text,
                            // including "True", sends 0.
                            if (((string)gridPars.Rows[i].Cells[1].Value == "true"))
                            {
                                AuroraComm.TX_DataBuffer[5] = 1;
                            }
                            else
                            {
                                AuroraComm.TX_DataBuffer[5] = 0;
                            }
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                        }

                        // A failure is detected with the same two checks as in the read routine: a
                        // send result other than COMM_OK, or a nonzero status in RX_Buffer[0].
                        if (
                            (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK)
                            || (AuroraComm.RX_Buffer[0] != 0))
                        {
                            string error_message = "";
                            // Status 56 and 52 get their specific texts, exactly as in the read
                            // routine.
                            if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                            {
                                error_message = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                            }
                            else
                            {
                                if ((AuroraComm.RX_Buffer[0] == 56))
                                {
                                    error_message = "Value not available error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else if ((AuroraComm.RX_Buffer[0] == 52))
                                {
                                    error_message = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else
                                {
                                    error_message = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                            }
                            if ((MessageBox.Show(error_message, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No))
                            {
                                // On No, service mode is switched off before returning, so an
                                // abandoned write does not leave the unit in service mode.
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                AuroraLog.WaitForm.Hide();
                                return;
                            }
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // After the message, execution continues to the closing calls below, which switch
                // service mode off and hide the wait panel.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // This runs both after a completed loop and after a caught exception. Only the No
            // answer returns earlier, and it does the same cleanup itself.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Normalises the value a user typed into column 1 according to the row's type name. Valid
        /// text is reformatted, and text that fails to convert is replaced with a type default.
        /// This keeps the value cells in a form the write routine can parse.
        /// </summary>
        private void gridPars_CellEndEdit(System.Object sender, DataGridViewCellEventArgs e)
        {
            // Only the value column is checked. Edits to any other column pass through unchanged.
            if ((e.ColumnIndex == 1))
            {
                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Float"))
                {
                    try
                    {
                        // Convert.ToSingle returns 0 for a null string without throwing, so an
                        // emptied cell becomes "0.000". Text such as "abc" throws and takes the
                        // catch path instead.
                        float tFloat = Convert.ToSingle((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tFloat.ToString("0.000"));
                    }
                    catch
                    {
                        // The edit is cancelled and the cell is then set to the type's default.
                        // For integer types that default is "0", and here it is "0.000".
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt32"))
                {
                    try
                    {
                        // Values outside the type's range throw OverflowException and fall back to
                        // "0". For example, "70000" in a UInt16 row becomes "0".
                        uint tInt = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt16"))
                {
                    try
                    {
                        ushort tUInt = Convert.ToUInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tUInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt8"))
                {
                    try
                    {
                        byte tByte = Convert.ToByte((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tByte.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int32"))
                {
                    try
                    {
                        int tInt = Convert.ToInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int16"))
                {
                    try
                    {
                        short tInt = Convert.ToInt16((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Int8"))
                {
                    try
                    {
                        // Only a one-character entry is accepted. Anything longer or empty makes
                        // Convert.ToChar throw, and the cell becomes the character "0".
                        char tChar = Convert.ToChar((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tChar.ToString());
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Date/Time"))
                {
                    try
                    {
                        uint tInt = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "IP address"))
                {
                    try
                    {
                        uint tInt = Convert.ToUInt32((string)gridPars.Rows[e.RowIndex].Cells[1].Value);
                        gridPars.Rows[e.RowIndex].Cells[1].Value = (tInt.ToString("0"));
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "String"))
                {
                    try
                    {
                        // A null value makes the Length check throw, which is caught and replaced
                        // with "----". Any other text is cut or space-padded to four characters.
                        string tString = (string)gridPars.Rows[e.RowIndex].Cells[1].Value;
                        if ((tString.Length > 4))
                        {
                            tString = tString.Remove(4);
                        }
                        else if ((tString.Length < 4))
                        {
                            tString = tString.PadRight(4, ' ');
                        }
                        gridPars.Rows[e.RowIndex].Cells[1].Value = tString;
                    }
                    catch
                    {
                        gridPars.CancelEdit();
                        gridPars.Rows[e.RowIndex].Cells[1].Value = "----";
                    }
                }

                if (((string)gridPars.Rows[e.RowIndex].Cells[4].Value == "Bool"))
                {
                    // Bool cells accept only the exact strings "true" and "false". Anything else,
                    // including "TRUE", is replaced with "false", which matches what the write
                    // routine would send for it.
                    if ((((string)gridPars.Rows[e.RowIndex].Cells[1].Value != "true")
                                && ((string)gridPars.Rows[e.RowIndex].Cells[1].Value != "false")))
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Value = ("false");
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the write-mark checkbox in column 2 by hand and, while checkWriteMarked is
        /// ticked, colours the row's value cell. Red means the row will be sent by
        /// butWriteVARS_Click, and white means it will be skipped.
        /// </summary>
        private void gridPars_CellContentClick(System.Object sender, DataGridViewCellEventArgs e)
        {
            if ((e.ColumnIndex == 2))
            {
                DataGridViewCheckBoxCell chkCell;
                // The cast assumes column 2 holds a DataGridViewCheckBoxCell. Any other cell type
                // there would throw InvalidCastException.
                chkCell = (DataGridViewCheckBoxCell)gridPars.Rows[e.RowIndex].Cells[2];
                if (!chkCell.ReadOnly)
                {
                    // The value is compared against the cell's own FalseValue and TrueValue
                    // objects. Whether a tick turns on or off therefore depends on which of those
                    // objects the cell currently holds.
                    if ((chkCell.Value == chkCell.FalseValue))
                    {
                        chkCell.Value = chkCell.TrueValue;
                    }
                    else
                    {
                        chkCell.Value = chkCell.FalseValue;
                    }
                    // When checkWriteMarked is not ticked, the checkbox still toggles but the
                    // colour is left as it was. Marks made in that state do not select rows for a
                    // later marked write.
                    if (((chkCell.Value == chkCell.FalseValue)
                                && checkWriteMarked.Checked))
                    {
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else if (((chkCell.Value == chkCell.TrueValue)
                                && checkWriteMarked.Checked))
                    {
                        // SelectionBackColor is set as well, so the cell stays red while it is
                        // selected. The write routine tests only BackColor.
                        gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Stops both monitoring timers and the monitoring bar whenever the control is moved to a
        /// different parent or removed from one.
        /// </summary>
        private void Workspace_Partner_CommBoard_ParentChanged(System.Object sender, EventArgs e)
        {
            timerMonitoring_Measures.Stop();
            timerMonitoring_Measures.Enabled = false;
            timerMonitoring_States.Stop();
            timerMonitoring_States.Enabled = false;
            MonitoringBar.Stop();
        }

        /// <summary>
        /// Stops the same timers and bar when focus leaves the control, so monitoring does not keep
        /// running while the user works elsewhere.
        /// </summary>
        private void Workspace_Partner_CommBoard_Leave(System.Object sender, EventArgs e)
        {
            timerMonitoring_Measures.Stop();
            timerMonitoring_Measures.Enabled = false;
            timerMonitoring_States.Stop();
            timerMonitoring_States.Enabled = false;
            MonitoringBar.Stop();
        }

        /// <summary>
        /// When Enter is pressed, reformats the box's text as a three-decimal float. Text that
        /// cannot be parsed resets to "0.000"; for example, "1.23456" becomes "1.235".
        /// </summary>
        private void textFloat3_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            TextBox myTextbox = (TextBox)sender;
            if ((e.KeyChar == '\r'))
            {
                try
                {
                    float tDbl = Convert.ToSingle(myTextbox.Text);
                    myTextbox.Text = tDbl.ToString("0.000");
                }
                catch
                {
                    myTextbox.Text = "0.000";
                }
            }
        }

        /// <summary>
        /// Applies the same float normalisation when focus leaves the box, so the text is tidied
        /// even if Enter was never pressed.
        /// </summary>
        private void textFloat3_Leave(System.Object sender, EventArgs e)
        {
            TextBox myTextbox = (TextBox)sender;
            try
            {
                float tDbl = Convert.ToSingle(myTextbox.Text);
                myTextbox.Text = tDbl.ToString("0.000");
            }
            catch
            {
                myTextbox.Text = "0.000";
            }
        }

        /// <summary>
        /// When Enter is pressed, keeps the text only if it parses as a byte from 0 to 255. For
        /// example, "300" overflows and "x" fails to parse, and both become "0".
        /// </summary>
        private void textByte_KeyPress(System.Object sender, KeyPressEventArgs e)
        {
            TextBox myTextbox = (TextBox)sender;
            if ((e.KeyChar == '\r'))
            {
                try
                {
                    byte tByte = Convert.ToByte(myTextbox.Text);
                    myTextbox.Text = tByte.ToString("0");
                }
                catch
                {
                    myTextbox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Applies the same byte normalisation when the text box loses focus.
        /// </summary>
        private void textByte_Leave(System.Object sender, EventArgs e)
        {
            TextBox myTextbox = (TextBox)sender;
            try
            {
                byte tByte = Convert.ToByte(myTextbox.Text);
                myTextbox.Text = tByte.ToString("0");
            }
            catch
            {
                myTextbox.Text = "0";
            }
        }

    }
}

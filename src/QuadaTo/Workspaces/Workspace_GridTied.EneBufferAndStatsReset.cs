/*
 * Reads and writes the selected unit's 366-entry daily energy buffer over the Aurora serial
 * protocol, resets its statistics fully or by field, and initializes energy counters on one unit
 * or on a whole plant. Most exchanges fill the shared AuroraComm.TX_DataBuffer, send one command
 * to the address in UnitSelection.UnitRow, and check the result of SendAuroraMessage and then
 * RX_Buffer[0], which the code treats as success when zero. The write, reset and init handlers
 * turn service mode on before their commands and off after them. The wait form shows progress, and
 * Application.DoEvents keeps the window painted during the long loops. The check box and text
 * handlers enable or show the inputs these operations read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using RenviLin;
using RenviLin.Aurora;


namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Workspace with Grid-Tied oriented contents
    /// </summary>
    public partial class Workspace_GridTied : UserControl
    {
        #region METHODS

        /// <summary>
        /// Read the energy buffer
        /// </summary>
        void butENE_BufferRead_Click(object sender, EventArgs e)
        {
            // i indexes the listENE_Buffer rows and is also sent as the buffer index, so the list
            // must hold at least 366 rows, one for each entry from 0 to 365.
            UInt16 i;
            byte tipo;
            int k;

            // Clears the red mark that a previous read left on the pointer row before the rows are
            // loaded again.
            foreach (ListViewItem item in listENE_Buffer.Items)
            {
                item.BackColor = Color.White;
                item.SubItems[1].BackColor = Color.White;
                item.SubItems[2].BackColor = Color.White;
            }
            // Cursor 1 stays hidden until the pointer has been read and the graph refreshed.
            graphENE_Buffer.Graph.Cursors[1].Visible = false;

            AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0, "Reading ENERGY buffer...");
            for (i = 0; i < 366; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // DoEvents lets the progress bar and the window repaint while this loop holds the
                // UI thread; other user input can also be handled in the middle of the read.
                Application.DoEvents();

                // Read BUFFER ENERGY...
                AuroraComm.TX_DataBuffer[1] = (byte)i;
                // The 16-bit entry index is sent high byte first: entry 300 (0x012C) gives byte 0
                // = 0x01 and byte 1 = 0x2C.
                AuroraComm.TX_DataBuffer[0] = (byte)(i >> 8);
                // tipo stays 0, the float type, when the combo's text matches no
                // STATISTICS_DAILY_Buffer name, for example when nothing is selected.
                tipo = 0;
                string[] mystring = Enum.GetNames(typeof(STATISTICS_DAILY_Buffer));
                Array myvalues = Enum.GetValues(typeof(STATISTICS_DAILY_Buffer));
                for (k = 0; k < mystring.Length; k++)
                {
                    // The combo items are compared as strings against the enum names, so they must
                    // be spelled exactly like those names.
                    if (mystring[k] == (string)comboStatistics_Buffer_Selection.SelectedItem)
                    {
                        tipo = (byte)myvalues.GetValue(k);
                        break;
                    }
                }
                // For reads the type goes in its own byte. The write instead packs the type into
                // the high byte of the index.
                AuroraComm.TX_DataBuffer[2] = tipo;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                      (byte)Aurora_Command.COMMAND_111_ENERGIE_DAILY_READ,
                                                      AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // A zero status byte means success. The 4-byte value starts at RX_Buffer[2] in
                    // big-endian order.
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        // Type 0 is decoded as a float and every other type as a 32-bit integer.
                        // ToString("0") rounds the float to a whole number, so fractions are not
                        // displayed.
                        if (tipo == 0)
                            // Converts in FLOAT....
                            listENE_Buffer.Items[i].SubItems[2].Text =
                                AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                        else
                        {
                            // The sign check box decides how the same four bytes are shown:
                            // 0xFFFFFFFF displays as 4294967295 when unchecked and as -1 when
                            // checked.
                            if (!checkStatistics_DailyBuffer_ENE_Sign.Checked)
                                // Converts in UINT32...
                                listENE_Buffer.Items[i].SubItems[2].Text =
                                    AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                            else
                                // Converts in INT32...
                                listENE_Buffer.Items[i].SubItems[2].Text =
                                    AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                        }
                    }
                    else
                    {
                        // Any failure ends the method at once. Rows read so far keep their new
                        // text, later rows keep the old text, cursor 1 stays hidden, and the
                        // pointer read and graph refresh are skipped.
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Read POINTER TO ENERGY BUFFER...
            k = 1524;
            // Address 1524 (0x05F4) is sent high byte first, as 0x05 then 0xF4, using COMMAND_79
            // rather than the buffer read command.
            AuroraComm.TX_DataBuffer[1] = (byte)k;
            AuroraComm.TX_DataBuffer[0] = (byte)(k >> 8);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                  (byte)Aurora_Command.COMMAND_79_MEMORY_READ,
                                                  AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
            {
                if (AuroraComm.RX_Buffer[0] == 0)
                {
                    // Converts pointer....
                    UInt16 pointer;
                    // Unlike the big-endian values, the pointer arrives low byte first:
                    // RX_Buffer[2] = 0x2C and RX_Buffer[3] = 0x01 give row 300.
                    pointer = AuroraComm.RX_Buffer[3];
                    pointer <<= 8;
                    pointer |= AuroraComm.RX_Buffer[2];

                    // The row at the pointer index is painted red in all three columns. The index
                    // is used as received, so it must fall within the list's rows.
                    listENE_Buffer.Items[pointer].BackColor = Color.Red;
                    listENE_Buffer.Items[pointer].SubItems[1].BackColor = Color.Red;
                    listENE_Buffer.Items[pointer].SubItems[2].BackColor = Color.Red;
                }
                else
                    MessageBox.Show("Cannot read ENE buffer pointer......", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show("Cannot read ENE buffer pointer......", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

            // Reached after both pointer outcomes, so a failed pointer read still shows the cursor
            // and refreshes the graph with the values already loaded.
            graphENE_Buffer.Graph.Cursors[1].Visible = true;

            AuroraLog.WaitForm.Hide();
            RefreshENE_BufferGraph();
        }

        /// <summary>
        /// Write the energy buffer
        /// </summary>
        void butENE_BufferWrite_Click(object sender, EventArgs e)
        {
            UInt16 i;
            byte tipo;
            int k;
            byte[] buffer_4byte = new byte[4];
            float myfloat;
            UInt32 myuint32;
            Int32 myint32;

            // Writes happen with the unit in service mode. Every exit path turns service mode
            // off again.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                 (string)UnitSelection.UnitRow["SN"], true);

            // Write BUFFER ENERGY...
            AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0, "Writing ENERGY buffer...");
            // Each entry is sent as its own command, in order from 0 to 365. A failure stops the
            // loop, leaving earlier entries written on the unit and later ones unchanged.
            for (i = 0; i < 366; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                AuroraComm.TX_DataBuffer[1] = (byte)i;
                AuroraComm.TX_DataBuffer[0] = (byte)(i >> 8);
                // Same lookup as in the read: an unmatched or empty selection sends type 0, the
                // float type.
                tipo = 0;
                string[] mystring = Enum.GetNames(typeof(STATISTICS_DAILY_Buffer));
                Array myvalues = Enum.GetValues(typeof(STATISTICS_DAILY_Buffer));
                for (k = 0; k < mystring.Length; k++)
                {
                    if (mystring[k] == (string)comboStatistics_Buffer_Selection.SelectedItem)
                    {
                        tipo = (byte)myvalues.GetValue(k);
                        break;
                    }
                }
                // For writes the type shares the high byte of the index. The mask keeps bits 0-1
                // for the index (365 is 0x016D, so that byte is 0 or 1), and the type goes into
                // bits 2-7. Entry 300 with type 1 gives byte 0 = 0x01 | 0x04 = 0x05 and byte 1 =
                // 0x2C.
                AuroraComm.TX_DataBuffer[0] &= 0x03;
                AuroraComm.TX_DataBuffer[0] |= (byte)(tipo << 2);

                // Only the conversion that matches the type and the sign option runs, so each
                // row's text must parse as that one type.
                myfloat = (tipo == 0) ? Convert.ToSingle(listENE_Buffer.Items[i].Text) : 0.0F;
                // Values come from each row's own Text, the first column, which
                // butENE_BufferCopyFixedVals_Click fills; the read fills SubItems[2] instead.
                // Convert throws on text that is not a number of the chosen type, such as "-1" for
                // UInt32.
                myuint32 = (tipo != 0 && !checkStatistics_DailyBuffer_ENE_Sign.Checked) ? Convert.ToUInt32(listENE_Buffer.Items[i].Text) : 0;
                myint32 = (tipo != 0 && checkStatistics_DailyBuffer_ENE_Sign.Checked) ? Convert.ToInt32(listENE_Buffer.Items[i].Text) : 0;
                // BitConverter.GetBytes returns the bytes in machine order, which is low byte
                // first on a little-endian machine.
                if (tipo == 0)
                    buffer_4byte = BitConverter.GetBytes(myfloat);
                else
                {
                    if (!checkStatistics_DailyBuffer_ENE_Sign.Checked)
                        buffer_4byte = BitConverter.GetBytes(myuint32);
                    else
                        buffer_4byte = BitConverter.GetBytes(myint32);
                }
                // The bytes are copied in reverse into TX_DataBuffer[2..5] so the value is sent
                // big-endian, as the read decodes it. On a little-endian machine 1000 (0x000003E8)
                // gives {E8,03,00,00} and is sent as 00 00 03 E8.
                AuroraComm.TX_DataBuffer[2] = buffer_4byte[3];
                AuroraComm.TX_DataBuffer[3] = buffer_4byte[2];
                AuroraComm.TX_DataBuffer[4] = buffer_4byte[1];
                AuroraComm.TX_DataBuffer[5] = buffer_4byte[0];
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                      (byte)Aurora_Command.COMMAND_112_ENERGIE_DAILY_WRITE,
                                                      AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // Success needs a zero status in RX_Buffer[0] and also a zero result in
                    // RX_Buffer[2]. If either is non-zero, the entry counts as a write error.
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                        if (AuroraComm.RX_Buffer[2] != 0)
                        {
                            // Service mode is turned off before the dialog appears, so the unit
                            // does not stay in service mode while the message waits for the user.
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                                 (string)UnitSelection.UnitRow["SN"], false);
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    else
                    {
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                             (string)UnitSelection.UnitRow["SN"], false);
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                else
                {
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                         (string)UnitSelection.UnitRow["SN"], false);
                    AuroraLog.WaitForm.Hide();
                    MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // Reached only after all 366 entries were accepted. Unlike the read, the graph is not
            // refreshed here.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                 (string)UnitSelection.UnitRow["SN"], false);

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Key pressing on fixed values
        /// </summary>
        void textFixedVals_KeyPress(object sender, KeyPressEventArgs e)
        {
            UInt32 n;
            // Only Enter ('\x0D') triggers the check. Other keys are accepted as typed and are
            // checked again when focus leaves the box.
            if (e.KeyChar == '\x0D')
            {
                try
                {
                    // n is never used; the conversion only tests that the text is an unsigned
                    // 32-bit number. Empty text, "-5", "1.5" or anything above 4294967295 throws
                    // and is replaced by "0".
                    n = Convert.ToUInt32(textFixedVals.Text);
                    return;
                }
                catch
                {
                    textFixedVals.Text = "0";
                    return;
                }
            }
        }

        /// <summary>
        /// Leaving the fixed values textbox
        /// </summary>
        void textFixedVals_Leave(object sender, EventArgs e)
        {
            // Same test as on Enter, so on leaving, the box holds either a valid UInt32 or "0".
            UInt32 n;
            try
            {
                n = Convert.ToUInt32(textFixedVals.Text);
                return;
            }
            catch
            {
                textFixedVals.Text = "0";
                return;
            }
        }

        /// <summary>
        /// Copy the fixed values
        /// </summary>
        void butENE_BufferCopyFixedVals_Click(object sender, EventArgs e)
        {
            // Every row gets the same text in its first column, which is the column the write
            // sends. Only the list and the graph change; nothing reaches the unit until the write
            // button is used.
            for (int i = 0; i < listENE_Buffer.Items.Count; i++)
            {
                listENE_Buffer.Items[i].Text = textFixedVals.Text;
            }
            RefreshENE_BufferGraph();
        }
        /// <summary>
        /// Statistics Full Reset event
        /// </summary>
        void butStatsFullReset_Click(object sender, EventArgs e)
        {
            DialogResult dlgResult;
            dlgResult = MessageBox.Show("Do you wish to proceed with reset?", "WARNING", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation);
            if (dlgResult == DialogResult.Yes)
            {
                // resetCompleted becomes true only when the reset command was accepted.
                // clockSetOutOfThisFunction becomes true only when the clock was set after a
                // restart. Together they decide the final warning.
                bool clockSetOutOfThisFunction = false;
                bool resetCompleted = false;

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                     (string)UnitSelection.UnitRow["SN"], true);


                // The full reset payload is zero in bytes 0 and 1 and 0xFF in all four data bytes,
                // sent with COMMAND_33. The field reset uses the same command with zero data for
                // each entry.
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[0] = 0;
                AuroraComm.TX_DataBuffer[2] = 0xFF;
                AuroraComm.TX_DataBuffer[3] = 0xFF;
                AuroraComm.TX_DataBuffer[4] = 0xFF;
                AuroraComm.TX_DataBuffer[5] = 0xFF;

                // The || short-circuits, so RX_Buffer[0] is checked only after a COMM_OK send.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                      (byte)Aurora_Command.COMMAND_33_ENERGIE_MANAGEMENT,
                                                      AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                    AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Reset error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    resetCompleted = true;
                    // Without the restart option the method skips straight to turning service mode
                    // off, and then shows the restart-and-clock warning.
                    if (checkStats_RestartUnitAfterReset.Checked)
                    {
                        // Restart unit
                        Thread.Sleep(200);
                        // The panel counts the 40 one-second waits below, so the UI is held for
                        // about 40 seconds apart from the DoEvents calls.
                        AuroraLog.WaitForm.DisplayWaitPanel(0, 40, 0, "WAITING UNIT RESTART");
                        Application.DoEvents();

                        // The result of the restart command is not checked. TX_DataBuffer still
                        // holds the reset payload when it is sent.
                        AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                          (byte)Aurora_Command.COMMAND_13_RESTART,
                                                          AuroraComm.TX_DataBuffer, true, 1);
                        for (int i = 0; i < 40; i++)
                        {
                            Thread.Sleep(1000);
                            AuroraLog.WaitForm.SetProgressBar(i + 1);
                            Application.DoEvents();
                        }
                        // Now write CORRECT MEMORY-STATE
                        AuroraComm.TX_DataBuffer[0] = 104;
                        // Only byte 0 is set to 104 for COMMAND_83; the rest of TX_DataBuffer
                        // still carries the earlier payload.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                              (byte)Aurora_Command.COMMAND_83_MEMORY_STATE,
                                                              AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Memory-state check - Comm. error.", "ERROR", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        else if (AuroraComm.RX_Buffer[2] != 0)
                        {
                            // A non-zero RX_Buffer[2] in an otherwise good reply is reported as a
                            // memory fault, and the clock is not set.
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Memory-state check - MEMORY FAULT.", "ERROR", MessageBoxButtons.OK,
                                            MessageBoxIcon.Error);
                        }
                        else
                        {
                            // The clock can be set only on this path, after a good memory-state
                            // reply. SetUnitClock returns whether it succeeded, and only success
                            // suppresses the final warning.
                            if (checkSetClockAfterRest.Checked)
                            {
                                // Set inner clock
                                if (AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, DateTime.Now))
                                    clockSetOutOfThisFunction = true;
                                else
                                    MessageBox.Show("Inner clock setting error!", "ERROR", MessageBoxButtons.OK,
                                                    MessageBoxIcon.Error);
                            }

                            AuroraLog.WaitForm.Hide();
                        }
                    }
                }

                // Runs on every path after the confirmation, including a failed reset.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                     (string)UnitSelection.UnitRow["SN"], false);

                // The warning appears when the reset worked but the clock was not set here. That
                // happens when the restart option is off, the memory-state check failed, the clock
                // option is off, or the clock setting failed.
                if (resetCompleted && clockSetOutOfThisFunction == false)
                    MessageBox.Show("Please restart the unit and set the inner clock.", "SET THE INNER CLOCK",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Statistics FIELD-Reset event
        /// </summary>
        void butStatsFieldReset_Click(object sender, EventArgs e)
        {
            int i;
            UInt32 myuint;
            float myfloat;
            byte[] myfloat_bytes;
            DialogResult dlgResult;
            dlgResult = MessageBox.Show("Do you wish to proceed with reset?", "WARNING", MessageBoxButtons.YesNo,
                                        MessageBoxIcon.Exclamation);
            if (dlgResult == DialogResult.Yes)
            {
                // The 0..366 range belongs to the per-entry energy loop; the earlier steps leave
                // the bar at 0.
                AuroraLog.WaitForm.DisplayWaitPanel(0, 366, 0, "Performing FIELD reset...");

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                     (string)UnitSelection.UnitRow["SN"], true);

                // The finally block runs on every return and on any exception inside, so the
                // closing 0x13 operation and the service-mode-off call are sent once the reset has
                // started.
                try
                {
                    // Reset PPEAK Loop read index
                    AuroraComm.TX_DataBuffer[1] = 0x01;
                    AuroraComm.TX_DataBuffer[5] = 0;
                    AuroraComm.TX_DataBuffer[4] = 0;
                    AuroraComm.TX_DataBuffer[3] = 0;
                    AuroraComm.TX_DataBuffer[2] = 0;
                    // COMMAND_108 takes the operation in byte 0 and a value big-endian in bytes
                    // 2-5. Byte 1 is set to 0x01 once here, and later steps rely on it staying
                    // 0x01 until the energy loop overwrites it. This opening 0x13 with value 0
                    // pairs with the 0x13 and 3600 sent in the finally block.
                    AuroraComm.TX_DataBuffer[0] = 0x13;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                          (byte)Aurora_Command.
                                                              COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                          AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                    {
                        // A failure of this first step skips every reset step without returning,
                        // and the finally block still runs.
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        // Reset TOTAL ENERGY...
                        if (!checkKeepTotalEnergy.Checked || (checkKeepTotalEnergy.Checked && checkReinit_Ene_TOT.Checked))
                        {
                            // The condition reduces to "keep unticked or re-init ticked". The
                            // counter is skipped only when keep is ticked and re-init is not, and
                            // it is written as 0 unless both are ticked.
                            AuroraComm.TX_DataBuffer[0] = 0x04;
                            myuint = 0;
                            // The re-init text goes through Convert.ToUInt32 unchecked, so bad
                            // text throws and the method ends through the finally block.
                            if (checkKeepTotalEnergy.Checked && checkReinit_Ene_TOT.Checked)
                                myuint = Convert.ToUInt32(textRenit_Ene_TOT.Text);
                            // The shifts place the value big-endian in bytes 2-5: 123456
                            // (0x0001E240) is sent as 00 01 E2 40.
                            AuroraComm.TX_DataBuffer[5] = (byte)(myuint);
                            AuroraComm.TX_DataBuffer[4] = (byte)(myuint >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(myuint >> 16);
                            AuroraComm.TX_DataBuffer[2] = (byte)(myuint >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                  (byte)Aurora_Command.
                                                                      COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                                  AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Reset PARTIAL ENERGY...
                        if (!checkKeepPartialEnergy.Checked ||
                            (checkKeepPartialEnergy.Checked && checkReinit_Ene_PAR.Checked))
                        {
                            // Same keep and re-init rule for the partial counter, with operation
                            // 0x05.
                            AuroraComm.TX_DataBuffer[0] = 0x05;
                            myuint = 0;
                            if (checkKeepPartialEnergy.Checked && checkReinit_Ene_PAR.Checked)
                                myuint = Convert.ToUInt32(textRenit_Ene_PAR.Text);
                            AuroraComm.TX_DataBuffer[5] = (byte)(myuint);
                            AuroraComm.TX_DataBuffer[4] = (byte)(myuint >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(myuint >> 16);
                            AuroraComm.TX_DataBuffer[2] = (byte)(myuint >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                  (byte)Aurora_Command.
                                                                      COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                                  AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Reset PPEAK ABS...
                        if (!checkKeepPPeakAbs.Checked || (checkKeepPPeakAbs.Checked && checkReinit_PPeak_ABS.Checked))
                        {
                            // Peak values are floats. GetBytes gives the low byte first on a
                            // little-endian machine, so the reversed copy sends 1.0 (0x3F800000)
                            // as 3F 80 00 00.
                            AuroraComm.TX_DataBuffer[0] = 0x06;
                            myfloat = 0.0F;
                            if (checkKeepPPeakAbs.Checked && checkReinit_PPeak_ABS.Checked)
                                myfloat = Convert.ToSingle(textRenit_PPeak_ABS.Text);
                            myfloat_bytes = BitConverter.GetBytes(myfloat);
                            AuroraComm.TX_DataBuffer[5] = myfloat_bytes[0];
                            AuroraComm.TX_DataBuffer[4] = myfloat_bytes[1];
                            AuroraComm.TX_DataBuffer[3] = myfloat_bytes[2];
                            AuroraComm.TX_DataBuffer[2] = myfloat_bytes[3];
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                  (byte)Aurora_Command.
                                                                      COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                                  AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Reset PPEAK ToD...
                        if (!checkKeepPPeakTod.Checked || (checkKeepPPeakTod.Checked && checkReinit_PPeak_TOD.Checked))
                        {
                            // Same rule and byte order as the ABS peak, with operation 0x07.
                            AuroraComm.TX_DataBuffer[0] = 0x07;
                            myfloat = 0.0F;
                            if (checkKeepPPeakTod.Checked && checkReinit_PPeak_TOD.Checked)
                                myfloat = Convert.ToSingle(textRenit_PPeak_TOD.Text);
                            myfloat_bytes = BitConverter.GetBytes(myfloat);
                            AuroraComm.TX_DataBuffer[5] = myfloat_bytes[0];
                            AuroraComm.TX_DataBuffer[4] = myfloat_bytes[1];
                            AuroraComm.TX_DataBuffer[3] = myfloat_bytes[2];
                            AuroraComm.TX_DataBuffer[2] = myfloat_bytes[3];
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                  (byte)Aurora_Command.
                                                                      COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                                  AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                return;
                            }
                        }

                        // Reset PPEAK ToD BUFFER...
                        AuroraComm.TX_DataBuffer[0] = 0x11;
                        // Operation 0x11 with zero data always runs; no keep option applies to it.
                        AuroraComm.TX_DataBuffer[5] = 0;
                        AuroraComm.TX_DataBuffer[4] = 0;
                        AuroraComm.TX_DataBuffer[3] = 0;
                        AuroraComm.TX_DataBuffer[2] = 0;
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                              (byte)Aurora_Command.
                                                                  COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                              AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            // A failure here, or at operation 0x00 below, shows the message but
                            // does not return; the finally block still runs.
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        else
                        {
                            // Operation 0x00 with a zero value runs only after 0x11 succeeded.
                            // Byte 1 is still 0x01 at this point.
                            AuroraComm.TX_DataBuffer[0] = 0x00;
                            myuint = 0;
                            AuroraComm.TX_DataBuffer[5] = (byte)(myuint);
                            AuroraComm.TX_DataBuffer[4] = (byte)(myuint >> 8);
                            AuroraComm.TX_DataBuffer[3] = (byte)(myuint >> 16);
                            AuroraComm.TX_DataBuffer[2] = (byte)(myuint >> 24);
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                  (byte)Aurora_Command.
                                                                      COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                                  AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                            else
                            {
                                // Reset Energy...
                                for (i = 0; i < 366; i++)
                                {
                                    AuroraLog.WaitForm.SetProgressBar(i);
                                    Application.DoEvents();

                                    int address;
                                    // Entry i is written at address 4 + 4*i, so entry 0 maps to 4
                                    // and entry 365 to 1464 (0x05B8, sent as 0x05 then 0xB8). Each
                                    // entry gets four zero bytes through COMMAND_33.
                                    address = 4 + i * 4;
                                    // This overwrites byte 1, which is why the finally block sets
                                    // it back to 0x01 before the closing operation.
                                    AuroraComm.TX_DataBuffer[1] = (byte)address;
                                    AuroraComm.TX_DataBuffer[0] = (byte)(address >> 8);
                                    AuroraComm.TX_DataBuffer[2] = 0;
                                    AuroraComm.TX_DataBuffer[3] = 0;
                                    AuroraComm.TX_DataBuffer[4] = 0;
                                    AuroraComm.TX_DataBuffer[5] = 0;
                                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                                          (byte)Aurora_Command.
                                                                              COMMAND_33_ENERGIE_MANAGEMENT,
                                                                          AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                        AuroraComm.RX_Buffer[0] != 0)
                                    {
                                        AuroraLog.WaitForm.Hide();
                                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        return;
                                    }
                                }

                                // Reinit DAILY BUFFER POINTER...
                                AuroraComm.SetValues.SetUnitClock(UnitSelection.UnitRow, DateTime.Now);
                            }
                        }
                    }
                }
                finally
                {
                    // Closing operation 0x13 with value 3600 (0x00000E10, sent as 00 00 0E 10).
                    // Its result is not checked.
                    AuroraComm.TX_DataBuffer[0] = 0x13;
                    AuroraComm.TX_DataBuffer[1] = 0x01;
                    myuint = 3600;
                    AuroraComm.TX_DataBuffer[5] = (byte)(myuint);
                    AuroraComm.TX_DataBuffer[4] = (byte)(myuint >> 8);
                    AuroraComm.TX_DataBuffer[3] = (byte)(myuint >> 16);
                    AuroraComm.TX_DataBuffer[2] = (byte)(myuint >> 24);
                    AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                      (byte)Aurora_Command.COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP,
                                                      AuroraComm.TX_DataBuffer, true, 3);


                    AuroraLog.WaitForm.Hide();

                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"],
                                                         (string)UnitSelection.UnitRow["SN"], false);
                }
            }
        }
        #endregion

        /// <summary>
        /// Initializes the total and/or partial energy counters of the selected slot to the typed
        /// values (COMMAND_108 manual operations 0x04 and 0x05, framed by operation 0x13 as in the
        /// field reset). With the ParsMode switch on, every unit of the plant (same model only,
        /// if so restricted) is initialized.
        /// </summary>
        private void butInitEnergy_Click(object sender, EventArgs e)
        {
            // Nothing happens unless at least one counter is ticked and the user confirms.
            if (!checkInitEnergy_TOT.Checked && !checkInitEnergy_PAR.Checked) return;
            if (MessageBox.Show("Do you wish to proceed with energy initialization?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes) return;

            UInt32 EneTot = 0;
            UInt32 EnePar = 0;
            try
            {
                // A parse failure, whether from empty, negative, decimal or over-range text, ends
                // the method before any unit is contacted.
                if (checkInitEnergy_TOT.Checked) EneTot = Convert.ToUInt32(textInitEnergy_TOT.Text);
                if (checkInitEnergy_PAR.Checked) EnePar = Convert.ToUInt32(textInitEnergy_PAR.Text);
            }
            catch
            {
                MessageBox.Show("Bad energy value!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Slot offset of the selected counters slot (0 when nothing matches)
            byte slotOffset = 0;
            // The combo's text is matched against the STATISTICS_COUNTERS_Cmd_108 names. The
            // matched value is added to operations 0x04 and 0x05, so a slot value of 0x10 turns
            // them into 0x14 and 0x15.
            string[] slotNames = Enum.GetNames(typeof(STATISTICS_COUNTERS_Cmd_108));
            Array slotValues = Enum.GetValues(typeof(STATISTICS_COUNTERS_Cmd_108));
            for (int i = 0; i < slotNames.Length; i++)
            {
                if (slotNames[i] == (string)comboStatistics_InitializeEnergy_SlotSelection.SelectedItem)
                {
                    slotOffset = (byte)slotValues.GetValue(i);
                    break;
                }
            }

            List<DataRow> Units = new List<DataRow>();
            // With the ParsMode switch on, units come from the Inverters table in the first row of
            // AuroraData.rackTable; otherwise only the selected unit is used.
            if (switchInitEnergy_ParsMode.Value)
            {
                DataTable InvTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                foreach (DataRow Row in InvTable.Rows)
                {
                    // A row is taken when the restriction is unticked, or when its TypeChar equals
                    // the selected unit's. The restriction box's value counts only in this branch.
                    if ((byte)Row["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkInitEnergy_RestrictSetupOnlyToSameModels.Checked == false)
                        Units.Add(Row);
                }
            }
            else
            {
                Units.Add(UnitSelection.UnitRow);
            }

            // The bar counts units and is set to u+1 as each unit starts.
            AuroraLog.WaitForm.DisplayWaitPanel(0, Units.Count, 0, "Initializing energy...");
            bool InitOk = true;
            // InitOk ends the unit loop after the first failure. Units already done keep their new
            // values, and later units are not contacted.
            for (int u = 0; u < Units.Count && InitOk; u++)
            {
                byte Address = (byte)Units[u]["Address"];
                AuroraLog.WaitForm.SetProgressBar(u + 1);
                Application.DoEvents();

                AuroraComm.SetValues.UnitServiceMode(Address, (string)Units[u]["SN"], true);

                // Byte 1 is set once per unit, since the operation loop below never changes it.
                AuroraComm.TX_DataBuffer[1] = 0x01;
                List<byte> Ops = new List<byte>();
                List<UInt32> Vals = new List<UInt32>();
                // Each unit gets 0x13 with 0, then the ticked counters, then 0x13 with 3600, as in
                // the field reset. With both counters ticked and slot 0, that is 0x13, 0x04, 0x05,
                // 0x13 with values 0, EneTot, EnePar, 3600.
                Ops.Add(0x13); Vals.Add(0);
                if (checkInitEnergy_TOT.Checked) { Ops.Add((byte)(0x04 + slotOffset)); Vals.Add(EneTot); }
                if (checkInitEnergy_PAR.Checked) { Ops.Add((byte)(0x05 + slotOffset)); Vals.Add(EnePar); }
                Ops.Add(0x13); Vals.Add(3600);

                for (int k = 0; k < Ops.Count; k++)
                {
                    AuroraComm.TX_DataBuffer[0] = Ops[k];
                    // Same big-endian layout in bytes 2-5 as the field reset.
                    AuroraComm.TX_DataBuffer[5] = (byte)(Vals[k]);
                    AuroraComm.TX_DataBuffer[4] = (byte)(Vals[k] >> 8);
                    AuroraComm.TX_DataBuffer[3] = (byte)(Vals[k] >> 16);
                    AuroraComm.TX_DataBuffer[2] = (byte)(Vals[k] >> 24);
                    if (AuroraComm.TXRX.SendAuroraMessage(Address, (byte)Aurora_Command.COMMAND_108_STATISTICS_ADVANCED_MANUAL_OP, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                    {
                        // Breaking here skips the rest of this unit's sequence, including the
                        // closing 0x13 with 3600. Service mode is still turned off for this unit
                        // just after the loop.
                        InitOk = false;
                        break;
                    }
                }

                AuroraComm.SetValues.UnitServiceMode(Address, (string)Units[u]["SN"], false);
            }
            AuroraLog.WaitForm.Hide();

            if (InitOk)
                MessageBox.Show("Energy initialized.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Each energy value box is usable only while its check box is ticked.
        /// </summary>
        private void checkInitEnergy_TOT_CheckedChanged(object sender, EventArgs e)
        {
            textInitEnergy_TOT.Enabled = checkInitEnergy_TOT.Checked;
            // Here the button follows only the check boxes; the text check lives in
            // textInitEnergy_TOT_TextChanged. Ticking a box can therefore enable the button with
            // an empty value, which the click's parse then rejects.
            butInitEnergy.Enabled = checkInitEnergy_TOT.Checked || checkInitEnergy_PAR.Checked;
        }

        /// <summary>
        /// Mirrors the handler above for the partial counter.
        /// </summary>
        private void checkInitEnergy_PAR_CheckedChanged(object sender, EventArgs e)
        {
            textInitEnergy_PAR.Enabled = checkInitEnergy_PAR.Checked;
            butInitEnergy.Enabled = checkInitEnergy_TOT.Checked || checkInitEnergy_PAR.Checked;
        }

        /// <summary>
        /// An empty energy box cannot be sent: the button is enabled only while every ticked box
        /// holds a value.
        /// </summary>
        private void textInitEnergy_TOT_TextChanged(object sender, EventArgs e)
        {
            // Example: TOT ticked with "500" and PAR ticked but empty gives false. With neither
            // box ticked the expression is true, and the click then returns early.
            butInitEnergy.Enabled = !(checkInitEnergy_TOT.Checked && textInitEnergy_TOT.Text == "") && !(checkInitEnergy_PAR.Checked && textInitEnergy_PAR.Text == "");
        }

        /// <summary>
        /// Both text boxes share one rule because the rule reads both texts.
        /// </summary>
        private void textInitEnergy_PAR_TextChanged(object sender, EventArgs e)
        {
            textInitEnergy_TOT_TextChanged(sender, e);
        }

        /// <summary>
        /// The same-model restriction is shown only while the ParsMode switch is on.
        /// </summary>
        private void switchInitEnergy_ParsMode_Click(object sender, EventArgs e)
        {
            // Only visibility changes. The box keeps its Checked value, which butInitEnergy_Click
            // reads only while the switch is on.
            checkInitEnergy_RestrictSetupOnlyToSameModels.Visible = switchInitEnergy_ParsMode.Value;
        }

        /// <summary>
        /// Ticking "keep" on a field-reset counter opens its re-init panel; the re-init value is
        /// usable only while its own check box is ticked.
        /// </summary>
        private void checkKeepTotalEnergy_CheckedChanged(object sender, EventArgs e)
        {
            // Hiding the panel does not change the re-init check box. The field reset reads that
            // box only together with the keep box, so it counts only while keep is ticked.
            panelInit_Ene_TOT.Visible = checkKeepTotalEnergy.Checked;
        }

        /// <summary>
        /// Same panel rule for the partial energy counter.
        /// </summary>
        private void checkKeepPartialEnergy_CheckedChanged(object sender, EventArgs e)
        {
            panelInit_Ene_PAR.Visible = checkKeepPartialEnergy.Checked;
        }

        private void checkKeepPPeakAbs_CheckedChanged(object sender, EventArgs e)
        {
            panelInit_PPeak_ABS.Visible = checkKeepPPeakAbs.Checked;
        }

        private void checkKeepPPeakTod_CheckedChanged(object sender, EventArgs e)
        {
            panelInit_PPeak_TOD.Visible = checkKeepPPeakTod.Checked;
        }

        /// <summary>
        /// Disabling the text box does not clear it. The field reset reads the text only when keep
        /// and re-init are both ticked.
        /// </summary>
        private void checkReinit_Ene_TOT_CheckedChanged(object sender, EventArgs e)
        {
            textRenit_Ene_TOT.Enabled = checkReinit_Ene_TOT.Checked;
        }

        private void checkReinit_Ene_PAR_CheckedChanged(object sender, EventArgs e)
        {
            textRenit_Ene_PAR.Enabled = checkReinit_Ene_PAR.Checked;
        }

        private void checkReinit_PPeak_ABS_CheckedChanged(object sender, EventArgs e)
        {
            textRenit_PPeak_ABS.Enabled = checkReinit_PPeak_ABS.Checked;
        }

        private void checkReinit_PPeak_TOD_CheckedChanged(object sender, EventArgs e)
        {
            textRenit_PPeak_TOD.Enabled = checkReinit_PPeak_TOD.Checked;
        }
    }
}

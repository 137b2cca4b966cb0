/*
 * Runs two maintenance actions on the selected unit, both through TXRX.SendAuroraMessage with the
 * unit's bus address and serial number from UnitSelection.UnitRow, and both sharing the form-wide
 * TX_DataBuffer and RX_Buffer. The field reset handler puts the unit in service mode, sends a
 * fixed run of command-108 steps and then a run of command-0x21 addresses, with some of each
 * skipped by the Keep check boxes, and leaves service mode in a finally block. The inner record
 * handler reads a record count and a pointer under service mode, then walks a circular area of
 * 24-byte slots with command 0x4F, filling InnerRecord_Time and InnerRecord_Val and plotting them.
 * Every request is judged the same way: the send must return OK and RX_Buffer[0] must be zero,
 * otherwise the handler hides the wait panel, shows an error box and stops at that step.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;

namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : Form
    {
        #region ADVANCED

        #region IMBALANCE
        
        #region FIELD RESET METHODS
        /// <summary>
        /// Asks for confirmation, then sends the reset steps one at a time in a fixed order,
        /// aborting at the first request that fails; steps already accepted by the unit are not
        /// undone.
        /// </summary>
        private void butStatsFieldReset_Click(object sender, EventArgs e)
        {
            // Holds each 16-bit address sent with command 0x21 before it is split into two bytes.
            int value;

            DialogResult dr = MessageBox.Show("Do you wish to proceed with reset?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
            if (dr == DialogResult.Yes)
            {
                // The progress range 0..366 matches the 366 passes of the address loop at the end,
                // the only part that moves the bar.
                WaitForm.DisplayWaitPanel(0, 366, 0, "Performing FIELD reset...");

                // Service mode is switched on before the try block, so the finally below switches
                // it off on every return from the sequence, including each write-error return.
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                try
                {
                    //if the unit does not accept the field writing, the reset cannot be performed, so show the write error message
                    TX_DataBuffer[1] = 0x01;
                    // Bytes 2 to 5 are zeroed once and byte 1 stays 0x01 for every command-108
                    // step, because each later step only rewrites byte 0 before sending.
                    TX_DataBuffer[5] = 0x00;
                    TX_DataBuffer[4] = 0x00;
                    TX_DataBuffer[3] = 0x00;
                    TX_DataBuffer[2] = 0x00;
                    TX_DataBuffer[0] = 0x13;
                    //START FIELD RESET PROCEDURE (VALUE 0X13 ADDR 0X6C)
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // From here each command-108 step changes only the step code in
                    // TX_DataBuffer[0], so the payload is identical apart from that byte.
                    TX_DataBuffer[0] = 0x00;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x01;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x02;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x03;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Each Keep box left unchecked adds one extra step (0x04 to 0x07 in this
                    // order), so with all four checked the sequence goes straight from 0x03 to
                    // 0x09.
                    if (!checkKeepTotalEnergy.Checked)
                    {
                        TX_DataBuffer[0] = 0x04;
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                   108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPartialEnergy.Checked)
                    {
                        TX_DataBuffer[0] = 0x05;
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                   108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPPeakAbs.Checked)
                    {
                        TX_DataBuffer[0] = 0x06;
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                   108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPPeakTod.Checked)
                    {
                        TX_DataBuffer[0] = 0x07;
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                   108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // These three steps and 0x11 below are sent whatever the check boxes say.
                    TX_DataBuffer[0] = 0x09;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x0B;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x0C;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    TX_DataBuffer[0] = 0x11;
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               108, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Addresses go high byte first: 0x05BC puts 0x05 in TX_DataBuffer[0] and 0xBC
                    // in TX_DataBuffer[1]; bytes 2 to 5 are still zero from the setup above.
                    value = 0x05BC; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05C0; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05C4; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05C8; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // The same four Keep boxes as in the command-108 steps decide whether 0x05CC,
                    // 0x05D0, 0x05D4 and 0x05D8 are sent, in that order, so a box governs one step
                    // of each run.
                    if (!checkKeepTotalEnergy.Checked)
                    {
                        value = 0x05CC; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                            0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPartialEnergy.Checked)
                    {
                        value = 0x05D0; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                            0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPPeakAbs.Checked)
                    {
                        value = 0x05D4; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                            0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    if (!checkKeepPPeakTod.Checked)
                    {
                        value = 0x05D8; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                            0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // 0x05DC, 0x05E0 and 0x05E4 follow on in steps of four, then the sequence
                    // jumps to 0x05F0.
                    value = 0x05DC; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05E0; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05E4; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    value = 0x05F0; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                        RX_Buffer[0] != 0)
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Sends addresses 0x0004 + 4*i for i = 0..365: i = 0 gives 0x0004 and i = 365
                    // gives 4 + 1460 = 1464 = 0x05B8, the address just below 0x05BC sent earlier.
                    for (int i = 0; i < 366; i++)
                    {
                        WaitForm.SetProgressBar(i);
                        // Lets the form repaint the progress bar between requests, since the whole
                        // loop runs on the UI thread.
                        Application.DoEvents();
                        value = 0x04 + (i * 4); TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                            0x21, TX_DataBuffer, true, 3) != TXRX.SEND_ERROR_RETURN.OK ||
                            RX_Buffer[0] != 0)
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }
                    // Reached only when every request succeeded; each failure branch hides the
                    // panel itself before returning.
                    WaitForm.Hide();
                }
                finally
                {
                    // Runs on success, on each early return and on an exception from inside the
                    // try block.
                    SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                }
            }
        }
        #endregion
        
        #endregion

        #region INNER RECORD

        /// <summary>
        /// Reads the count and pointer of the unit's inner record, shows them, and if the user
        /// agrees, reads every stored record, converts its timestamp and plots each value series
        /// against time.
        /// </summary>
        private void butReadInnerRecord_Click(object sender, EventArgs e)
        {
            int value;
            // item_count and inner_record_pointer come from the unit; inner_record_address is the
            // slot being read and moves through the circular area.
            uint temp_32, item_count, inner_record_address, inner_record_pointer;

            byte[] temp_8 = new byte[4];
            DateTime EpochTime;
            TimeSpan EpochDiff;

            double double_temp;

            // EpochDiff is the span from 1 January of year 1 to 1 January 2000; adding its seconds
            // turns a count of seconds since 2000 into seconds since year 1.
            EpochTime = new DateTime(2000, 1, 1, 0, 0, 0); EpochDiff = EpochTime - new DateTime(1, 1, 1, 0, 0, 0);

            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Byte 1 is cleared so the count request and the pointer request that follows differ
            // only in byte 0.
            TX_DataBuffer[1] = 0x00; TX_DataBuffer[0] = 0x1E; //INNER RECORD RECORDS NUM
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                       108, TX_DataBuffer, true, 3) == TXRX.SEND_ERROR_RETURN.OK && RX_Buffer[0] == 0)
            {
                // Both replies carry a 4-byte big-endian unsigned value starting at RX_Buffer[2].
                item_count = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);
                textInnerRecordsNum.Text = item_count.ToString();
            }
            else
            {
                // Each failed read switches service mode off itself before returning, as there is
                // no finally block here.
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }
            TX_DataBuffer[0] = 0x1F; //INNER RECORD POINTER
            if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                       108, TX_DataBuffer, true, 3) == TXRX.SEND_ERROR_RETURN.OK && RX_Buffer[0] == 0)
            {
                inner_record_pointer = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);
                textInnerRecordPointer.Text = inner_record_pointer.ToString();
            }
            else
            {
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            // Service mode covers only the two command-108 reads; the record reads below use
            // command 0x4F without it.
            SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // With no items there is nothing to read, so the user sees a message and the series
            // and the graph stay as they were.
            if (item_count == 0)
            {
                MessageBox.Show("The inner record contains 0 items.", "INNER RECORD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            DialogResult dr = MessageBox.Show("The inner record contains " + item_count + " items.\r\nDo you wish to read stored values?", "INNER RECORD", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
            if (dr == DialogResult.Yes)
            {
                // The progress range is the item count, one step per record read.
                WaitForm.DisplayWaitPanel(0, (int)item_count, 0, "Reading INNER RECORD values...");

                // Old data is dropped and each series gets a fresh list, so the lists built below
                // hold exactly item_count entries when all reads succeed.
                InnerRecord_Time.Clear();
                for(int i = 0; i < InnerRecord_Val.Length; i++)
                {
                    InnerRecord_Val[i] = new List<double>();
                }

                // Slots start at 0x0648 and are 24 bytes apart; 0x0648 + 1297*24 = 0x7FE0, the
                // wrap address below, so the area holds 1298 slots indexed 0..1297. With fewer
                // than 1298 items, or with the pointer on the last slot 1297 (0x511), reading
                // starts at the first slot.
                if (item_count < 1298 || inner_record_pointer == 0x511)
                {
                    inner_record_address = 0x0648;
                }
                else
                {
                    // Otherwise reading starts at the slot after the pointer, wrapping round to it
                    // last; for example, pointer 10 gives 0x0648 + 11*24 = 1608 + 264 = 1872 =
                    // 0x0750.
                    inner_record_address = 0x0648 + (inner_record_pointer + 1) * 24;
                }

                // Each pass reads one timestamp and one value per series from the current slot,
                // then moves to the next slot.
                for (int i = 0; i < item_count; i++)
                {
                    WaitForm.SetProgressBar(i);

                    Application.DoEvents();

                    // The slot address is sent high byte first in TX_DataBuffer[0] and low byte in
                    // TX_DataBuffer[1].
                    value = (int)inner_record_address; TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                    if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                               0x4F, TX_DataBuffer, true, 3) == TXRX.SEND_ERROR_RETURN.OK && RX_Buffer[0] == 0)
                    {
                        // Reversing bytes 2 to 5 before the big-endian conversion makes the result
                        // read the reply as a little-endian value.
                        temp_8[0] = RX_Buffer[2]; temp_8[1] = RX_Buffer[3]; temp_8[2] = RX_Buffer[4]; temp_8[3] = RX_Buffer[5];
                        RX_Buffer[2] = temp_8[3]; RX_Buffer[3] = temp_8[2]; RX_Buffer[4] = temp_8[1]; RX_Buffer[5] = temp_8[0];

                        temp_32 = AuroraUtility.Convert4ByteBigEndianInUInt32(RX_Buffer, 2);
                        double_temp = temp_32;

                        // Stored timestamps are seconds since 1 January 2000; after this shift
                        // they count seconds from year 1.
                        double_temp += EpochDiff.TotalSeconds;

                        InnerRecord_Time.Add(double_temp);
                    }
                    else
                    {
                        WaitForm.Hide();
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Value j of a slot sits at slot address + 4 + 4*j, after the 4-byte
                    // timestamp; for example, j = 2 in the slot at 0x0648 reads 0x0648 + 4 + 8 =
                    // 0x0654.
                    for (int j = 0; j < InnerRecord_Val.Length; j++)
                    {
                        value = (int)(inner_record_address + 0x04 + (0x04 * j)); TX_DataBuffer[1] = (byte)value; TX_DataBuffer[0] = (byte)(value >> 8);
                        if (TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"],
                                                   0x4F, TX_DataBuffer, true, 3) == TXRX.SEND_ERROR_RETURN.OK && RX_Buffer[0] == 0)
                        {
                            temp_8[0] = RX_Buffer[2]; temp_8[1] = RX_Buffer[3]; temp_8[2] = RX_Buffer[4]; temp_8[3] = RX_Buffer[5];
                            // The same byte reversal as for the timestamp, here before reading the
                            // 4 bytes as a float.
                            RX_Buffer[2] = temp_8[3]; RX_Buffer[3] = temp_8[2]; RX_Buffer[4] = temp_8[1]; RX_Buffer[5] = temp_8[0];

                            InnerRecord_Val[j].Add((double)AuroraUtility.Convert4ByteBigEndianInFloat(RX_Buffer, 2));
                        }
                        else
                        {
                            WaitForm.Hide();
                            MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // After the last slot at 0x7FE0 reading continues at 0x0648, so a start in the
                    // middle of the area still visits item_count consecutive slots in ring order.
                    if (inner_record_address == 0x7FE0)
                    {
                        inner_record_address = 0x0648;
                    }
                    else
                    {
                        inner_record_address += 0x18;
                    }
                }

                // Expects the graph to have at least one plot per series; series i is drawn on
                // plot i with the shared timestamp array as X.
                for (int i = 0; i < InnerRecord_Val.Length; i++)
                {
                    graphInnerRecord.Graph.Plots[i].ClearData();
                    graphInnerRecord.Graph.Plots[i].PlotXY(InnerRecord_Time.ToArray(), InnerRecord_Val[i].ToArray());
                }

                // Reached only after every record was read; each read failure hides the panel and
                // returns before anything is plotted, leaving the partly filled lists in place.
                WaitForm.Hide();
            }
        }

        #endregion

        #endregion
    }
}

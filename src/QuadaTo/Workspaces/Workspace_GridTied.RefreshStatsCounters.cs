/*
 * Reads the statistics counters of the unit chosen in UnitSelection and fills listStatsCounters,
 * one request per cell, while the unit is held in service mode. Column 2 comes from command 108
 * requests, indexed by the selected slot's offset plus 0 to 7 or by a fixed number. When
 * checkStatsCounters_ReadEEPROM is checked, column 3 comes from address reads that depend on the
 * unit's ParametersMode. All requests share AuroraComm.TX_DataBuffer and AuroraComm.RX_Buffer, so
 * each reply is decoded before the next send. The monitoring timer is paused first and restored
 * last, and most failed reads end the readout early.
 */
using System;
using System.Windows.Forms;
using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{   
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Takes no arguments. It reads its inputs from controls and from UnitSelection.UnitRow
        /// ("Address", "SN" and "ParametersMode"), and writes only to listStatsCounters, the
        /// RestoreStatsMonitoringTimer field and timerStatsCountersMonitoring. The steps run one
        /// after another: each reply is taken from RX_Buffer and turned into text before the next
        /// request is prepared in TX_DataBuffer. A later send overwrites the shared buffers, so no
        /// reply is read after the next send.
        /// </summary>
        private void RefreshStatsCounters()
        {
            // Rows of the statistics counters list
            const int ROW_ENE_TODAY = 0;
            // The row constants are ListView item indexes, so listStatsCounters must already hold
            // at least 18 items, 0 to 17, in this order. If it holds fewer, the Items indexer
            // throws ArgumentOutOfRangeException on the first write to a missing row.
            const int ROW_ENE_YESTERDAY = 1;
            const int ROW_ENE_THIS_WEEK = 2;
            const int ROW_ENE_LAST_WEEK = 3;
            const int ROW_ENE_THIS_MONTH = 4;
            const int ROW_ENE_LAST_MONTH = 5;
            const int ROW_ENE_THIS_YEAR = 6;
            const int ROW_ENE_LAST_YEAR = 7;
            // Rows 8, 9 and 10 are skipped entirely by the error handlers of the per-period
            // address reads further down. This keeps their column 3 values from this call when a
            // later read fails.
            const int ROW_ENERGY_DAILY_PRODUCTION = 8;
            const int ROW_ENERGY_WEEKLY_AVG_PROD = 9;
            const int ROW_GRID_AVERAGE_FREQUENCY_MIN = 10;
            const int ROW_GRID_AVERAGE_FREQUENCY_MAX = 11;
            const int ROW_EVENTS_SUMMARY = 12;
            // In the code below these two rows show the time counters read with statistics indexes
            // 15 and 16. Every error handler keeps column 2 of the SDMC row, so that row keeps its
            // last good time after a failure.
            const int ROW_FR_MSTR_SLV_SYNC_MDSC = 13;
            const int ROW_FR_MSTR_SLV_SYNC_SDMC = 14;
            // Row 15 gets its column 2 from statistics index 17 and its column 3 from the last
            // address read. Its column 2 is preserved by every error handler.
            const int ROW_ERR_PACKETS_RX_BAD_CRC = 15;
            // Rows 16 and 17 are written only in column 3, and only in generic parameters mode
            // from bytes 4 and 5 of the last address read. In North America mode they keep
            // whatever text they had.
            const int ROW_ERR_PACKETS_RX_BAD_CRC_COUNTER_IN_STS = 16;
            const int ROW_LAST_RTC_ERROR_CODE = 17;

            // Parameters modes of the unit
            const byte PARAMS_GENERIC_GRID_TIED = 0;
            // Both values are compared against UnitRow["ParametersMode"] unboxed as a byte, so
            // that column must hold a byte value or every cast below throws InvalidCastException.
            // Only these two modes have branches.
            const byte PARAMS_NORTHAMERICA_GRID_TIED = 1;

            // Message codes
            const byte CMD_GET_OPERATING_PARAMETERS = 24;
            // In the column 3 reads, command 79 is tried first. Command 24 serves only as the
            // second try for the daily production, weekly average and events summary rows.
            const byte CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS = 79;
            const byte CMD_GET_STATISTICS_COUNTERS = 108;

            // myCounter and myTime are reused by all three time-counter displays. Each display
            // rebuilds myTime from the fixed base date, so no value carries over from one display
            // to the next.
            uint myCounter;
            DateTime myTime = new DateTime();
            // Scratch space used to reverse RX_Buffer[2..5] in place before each column 3 value is
            // decoded.
            byte[] temp = new byte[4];

            // Cleared on every call. A true left over from an earlier call would otherwise restart
            // a timer that was off when this readout began.
            RestoreStatsMonitoringTimer = false;
            // Stop monitoring timer if enabled
            if (timerStatsCountersMonitoring.Enabled == true)
            {
                // The readout calls Application.DoEvents many times. With the timer disabled, its
                // Tick is not raised while this readout is using the shared AuroraComm buffers.
                timerStatsCountersMonitoring.Enabled = false;
                // Records that the timer was running, so the code after the readout loop switches
                // it back on whichever way the loop was left.
                RestoreStatsMonitoringTimer = true;
            }

            // Both offsets start at 0 and stay 0 when the combo text matches no enum name. A null
            // SelectedItem casts to a null string, which equals no name. A non-string SelectedItem
            // makes the cast throw InvalidCastException.
            byte offcet = 0;
            int offcetEeprom = 0;
            string[] arrayNm;
            Array arrayVl;
            // One loop index is shared by both name lookups below. Each loop resets it to 0, so
            // the first search leaves nothing behind for the second.
            int i;

            // Get offcet of the selected slot for statistics counters readout
            arrayNm = Enum.GetNames(typeof(STATISTICS_COUNTERS_Cmd_108));
            // Enum.GetNames and Enum.GetValues both list members in the same order, sorted by
            // value. Position i in arrayNm therefore names the value at position i in arrayVl, and
            // the name match below yields that member's value.
            arrayVl = Enum.GetValues(typeof(STATISTICS_COUNTERS_Cmd_108));
            for (i = 0; i < arrayNm.Length; i++)
            {
                // The match is an exact, case-sensitive comparison between the member name and the
                // combo's selected text. The first member that matches wins, and break stops the
                // search.
                if (arrayNm[i] == (string)comboStatistics_Counters_SlotSelection.SelectedItem)
                {
                    // Unboxing to byte only works if STATISTICS_COUNTERS_Cmd_108 has byte as its
                    // underlying type. This value is added to statistics indexes 0 to 7 and, in
                    // generic mode, to the per-period addresses.
                    offcet = (byte)arrayVl.GetValue(i);
                    break;
                }
            }

            // Get offcet of the selected slot for EEPROM readout
            arrayNm = Enum.GetNames(typeof(STATISTICS_COUNTERS_Cmd_79));
            // The same combo text is looked up in a second enum. A slot gets both offsets only
            // when both enums have a member with that exact name. Otherwise offcetEeprom stays 0
            // while offcet may not.
            arrayVl = Enum.GetValues(typeof(STATISTICS_COUNTERS_Cmd_79));
            for (i = 0; i < arrayNm.Length; i++)
            {
                if (arrayNm[i] == (string)comboStatistics_Counters_SlotSelection.SelectedItem)
                {
                    // Unboxing to int requires STATISTICS_COUNTERS_Cmd_79 to have int as its
                    // underlying type. offcetEeprom is used only by the North America addresses
                    // below.
                    offcetEeprom = (int)arrayVl.GetValue(i);
                    break;
                }
            }

            // Directly set unit into full service mode
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // The statistics requests below rewrite only byte 0 of the buffer. Setting byte 1 to
            // zero here fixes its value for every one of them until the address reads start
            // writing both bytes.
            AuroraComm.TX_DataBuffer[1] = 0x00;
            // Lets the window repaint and handle pending input after the service-mode request and
            // before the burst of statistics requests.
            Application.DoEvents();

            // Runs only once. Each "break" below ends the readout at the first communication error
            // and jumps straight to leaving service mode, the timer restore and column resize.
            do
            {
                // Energy measurement (TODAY)
                AuroraComm.TX_DataBuffer[0] = offcet;
                // A read counts as good only when the send returns COMM_OK and the reply's status
                // byte RX_Buffer[0] is 0. The && skips the status check when the send itself
                // failed. The 32-bit value starts at RX_Buffer[2]. With offcet 0 the index sent is
                // 0.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    // The checkbox only picks the decoder for the same four bytes: unsigned when
                    // clear, signed when checked. Only the four weekly, monthly and daily energy
                    // rows offer this choice. The year rows and all other rows use fixed decoders.
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_TODAY].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_TODAY].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        // Column 2 becomes "comm. error" in every row except 14 and 15. Column 3
                        // becomes "comm. error" in every row except 12. Values already written
                        // during this call are overwritten too, so after a failure the list shows
                        // no mix of new and missing data.
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    // Leaves the do-while at once. The remaining statistics reads, the first
                    // column resize and the whole address section are skipped. Leaving service
                    // mode, restoring the timer and the final resize still run.
                    break;
                }
                // Pumps pending window messages between requests so the view updates row by row.
                // Other UI event handlers can also run at this point, while service mode is on.
                Application.DoEvents();

                // Energy measurement (YESTERDAY)
                AuroraComm.TX_DataBuffer[0] = (byte)(1 + offcet);
                // The index byte is 1 + offcet. The cast to byte keeps only the low 8 bits, so an
                // offset of 255 would wrap 256 to 0. With offcet 0 this asks for index 1.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    // Same signed/unsigned choice as the TODAY row, decoded from the four bytes at
                    // RX_Buffer[2].
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_YESTERDAY].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_YESTERDAY].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                // The eight energy requests differ only in the number added to offcet (0 to 7) and
                // the row they fill. The weekly, monthly and daily rows share one decoding rule
                // and the two year rows share another.
                Application.DoEvents();

                // Energy measurement (THIS WEEK)
                AuroraComm.TX_DataBuffer[0] = (byte)(2 + offcet);
                // Index 2 + offcet. With offcet 16 this would send 18.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_THIS_WEEK].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_THIS_WEEK].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Energy measurement (LAST WEEK)
                AuroraComm.TX_DataBuffer[0] = (byte)(3 + offcet);
                // Index 3 + offcet. Filling row 3 means rows 0 to 2 of column 2 were already
                // refreshed in this call.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_LAST_WEEK].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_LAST_WEEK].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Energy measurement (THIS MONTH)
                AuroraComm.TX_DataBuffer[0] = (byte)(4 + offcet);
                // Index 4 + offcet. A failure here still marks rows 0 to 3 as "comm. error", even
                // though their values were read moments earlier.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_THIS_MONTH].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_THIS_MONTH].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Energy measurement (LAST MONTH)
                AuroraComm.TX_DataBuffer[0] = (byte)(5 + offcet);
                // Index 5 + offcet. This is the last of the energy rows whose decoding follows
                // checkStatistics_Counters_ENE_Sign.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    if (!checkStatistics_Counters_ENE_Sign.Checked)
                        listStatsCounters.Items[ROW_ENE_LAST_MONTH].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString();
                    else
                        listStatsCounters.Items[ROW_ENE_LAST_MONTH].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInInt32(AuroraComm.RX_Buffer, 2).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Energy measurement (THIS YEAR)
                AuroraComm.TX_DataBuffer[0] = (byte)(6 + offcet);
                // Index 6 + offcet. From here the year rows ignore the sign checkbox and always
                // decode a float.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    // ToString("0") rounds the float to a whole number with no decimals. For
                    // example, 1234.6 shows as "1235".
                    listStatsCounters.Items[ROW_ENE_THIS_YEAR].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Energy measurement (LAST YEAR)
                AuroraComm.TX_DataBuffer[0] = (byte)(7 + offcet);
                // Index 7 + offcet, the highest addition. A slot offset therefore reserves eight
                // consecutive indexes, offcet to offcet + 7.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    // Same float decoding and rounding as the THIS YEAR row.
                    listStatsCounters.Items[ROW_ENE_LAST_YEAR].SubItems[2].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // From here the indexes are fixed and do not depend on the slot chosen in the
                // combo. Index 9 always fills the daily production row.
                AuroraComm.TX_DataBuffer[0] = 9;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    // Convert.ToUInt32 on a value that is already a uint returns it unchanged, so
                    // the text is the plain unsigned 32-bit number.
                    listStatsCounters.Items[ROW_ENERGY_DAILY_PRODUCTION].SubItems[2].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Fixed index 11 fills the weekly average row, unsigned and with no slot offset.
                AuroraComm.TX_DataBuffer[0] = 11;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    listStatsCounters.Items[ROW_ENERGY_WEEKLY_AVG_PROD].SubItems[2].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Fixed index 43. Unlike the reads before it, a rejected reply here does not end
                // the readout.
                AuroraComm.TX_DataBuffer[0] = 43;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MIN].SubItems[2].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                else
                {
                    // Handle communication error
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                        listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MIN].SubItems[2].Text = "not available";
                    else
                    {
                        // Communications error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // Skip these rows as they need to keep showing the old information
                            if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                lvi.SubItems[2].Text = "comm. error";
                            if (lvi.Index != ROW_EVENTS_SUMMARY)
                                lvi.SubItems[3].Text = "comm. error";
                        }
                        // Only a real communication failure, with CommResult not COMM_OK, clears
                        // the list and ends the readout.
                        break;
                    }
                }
                Application.DoEvents();

                // Fixed index 44 follows the same three-way outcome as index 43: a value, "not
                // available", or an abort.
                AuroraComm.TX_DataBuffer[0] = 44;
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MAX].SubItems[2].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                else
                {
                    // Handle communication error
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                        listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MAX].SubItems[2].Text = "not available";
                    else
                    {
                        // Communications error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // Skip these rows as they need to keep showing the old information
                            if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                lvi.SubItems[2].Text = "comm. error";
                            if (lvi.Index != ROW_EVENTS_SUMMARY)
                                lvi.SubItems[3].Text = "comm. error";
                        }
                        break;
                    }
                }
                Application.DoEvents();

                // Display events summary
                AuroraComm.TX_DataBuffer[0] = 12;
                // Fixed index 12 fills the events summary row. Every error handler skips column 3
                // of this row, so its column 3 text is never replaced by "comm. error".
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    listStatsCounters.Items[ROW_EVENTS_SUMMARY].SubItems[2].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Time counter, seconds since 1 January 2000
                AuroraComm.TX_DataBuffer[0] = 15;
                // Fixed index 15. The reply's four bytes at RX_Buffer[2] are an unsigned count of
                // seconds.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    myCounter = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2));
                    myTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                    // Adds the count to midnight of 1 January 2000. For example, 86400 gives 2
                    // January 2000 00:00:00 and 3661 gives 1 January 2000 01:01:01.
                    myTime = myTime.AddSeconds(myCounter);
                    // The text is the raw count, a dash, the short date in the current culture's
                    // format, then the time as two-digit hours, minutes and seconds. For 3661 the
                    // time part reads 01:01:01.
                    listStatsCounters.Items[ROW_FR_MSTR_SLV_SYNC_MDSC].SubItems[2].Text = myCounter.ToString() + " - " + myTime.ToShortDateString() + " " + myTime.Hour.ToString("00") + ":" + myTime.Minute.ToString("00") + ":" + myTime.Second.ToString("00");
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Time counter, seconds since 1 January 2000
                AuroraComm.TX_DataBuffer[0] = 16;
                // Fixed index 16. It is decoded exactly like index 15 but written to the SDMC row,
                // which the error handlers preserve.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    myCounter = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2));
                    myTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                    myTime = myTime.AddSeconds(myCounter);
                    listStatsCounters.Items[ROW_FR_MSTR_SLV_SYNC_SDMC].SubItems[2].Text = myCounter.ToString() + " - " + myTime.ToShortDateString() + " " + myTime.Hour.ToString("00") + ":" + myTime.Minute.ToString("00") + ":" + myTime.Second.ToString("00");
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }
                Application.DoEvents();

                // Wrong packets total counter
                AuroraComm.TX_DataBuffer[0] = 17;
                // Fixed index 17. Only RX_Buffer[4] and RX_Buffer[5] are used, as a 16-bit value
                // with the high byte first. Bytes 2 and 3 of the reply are ignored.
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_STATISTICS_COUNTERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                {
                    Int32 tempInt;
                    // Worked example: RX_Buffer[4] = 0x01 and RX_Buffer[5] = 0x02 give (1 << 8) |
                    // 2 = 258. The result always lies between 0 and 65535.
                    tempInt = (AuroraComm.RX_Buffer[4] << 8);
                    tempInt |= AuroraComm.RX_Buffer[5];
                    listStatsCounters.Items[ROW_ERR_PACKETS_RX_BAD_CRC].SubItems[2].Text = tempInt.ToString();
                }
                else
                {
                    // Handle communication error
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // Skip these rows as they need to keep showing the old information
                        if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                            && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                            lvi.SubItems[2].Text = "comm. error";
                        if (lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "comm. error";
                    }
                    break;
                }

                // Resize list view columns
                ResizeListViewColumns(listStatsCounters);

                // Read EEPROM values if checkbox is selected
                if (checkStatsCounters_ReadEEPROM.Checked)
                {
                    // This point is reached only if every statistics read above succeeded or, for
                    // indexes 43 and 44, was merely rejected. The columns were resized just
                    // before, so later column 3 text may be wider than that first resize allowed
                    // for. param keeps the last address sent. If ParametersMode matches neither
                    // case in a switch, the request goes out with that earlier value, which is 0
                    // for this first read.
                    UInt16 param = 0x00;

                    // Read EEPROM addresses
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic mode's address for the column 3 daily production value. It
                            // is a fixed 16-bit value with no slot offset.
                            param = 0x05E0;
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America mode's fixed address for the same row.
                            param = 0x6E84;
                            break;
                    }
                    // The 16-bit address is sent high byte first. 0x05E0 becomes TX[0] = 0x05 and
                    // TX[1] = 0xE0, and 0x6E84 becomes 0x6E and 0x84. This overwrites the zero
                    // that byte 1 held during the statistics reads.
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    // The address read uses the same success test as before: a COMM_OK result and
                    // a zero status byte. Its data also starts at RX_Buffer[2].
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        // The four data bytes are reversed in place. A reply of 10 00 00 00 at
                        // indexes 2 to 5 becomes 00 00 00 10, which read most significant byte
                        // first is 16. temp holds the originals, so no byte is lost during the
                        // swap.
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view            
                        listStatsCounters.Items[ROW_ENERGY_DAILY_PRODUCTION].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                    }
                    else
                    {
                        // Second try for the same row: command 24 with the fixed value 0x7FDD,
                        // sent as 0x7F then 0xDD. It is used whether command 79 failed to
                        // communicate or only returned a nonzero status.
                        param = 0x7FDD;
                        AuroraComm.TX_DataBuffer[1] = (byte)param;
                        AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                        // On success the same reversal and unsigned decoding fill column 3 of the
                        // daily production row, so the user cannot tell which command supplied the
                        // value.
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            // Invert order of first 4 bytes in read data to ensure correct byte order
                            temp[0] = AuroraComm.RX_Buffer[2];
                            temp[1] = AuroraComm.RX_Buffer[3];
                            temp[2] = AuroraComm.RX_Buffer[4];
                            temp[3] = AuroraComm.RX_Buffer[5];
                            AuroraComm.RX_Buffer[2] = temp[3];
                            AuroraComm.RX_Buffer[3] = temp[2];
                            AuroraComm.RX_Buffer[4] = temp[1];
                            AuroraComm.RX_Buffer[5] = temp[0];

                            // Show the data in the list view            
                            listStatsCounters.Items[ROW_ENERGY_DAILY_PRODUCTION].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                        }
                        else
                        {
                            // Handle communication error
                            foreach (ListViewItem lvi in listStatsCounters.Items)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                            // Only the failure of the second try clears the list and ends the
                            // readout. A failed first try alone never does.
                            break;
                        }
                    }

                    // Read EEPROM addresses
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic address for the column 3 weekly average value. It sits 4
                            // above the daily production address 0x05E0.
                            param = 0x05E4;
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America address for the same row, also 4 above its daily
                            // production address 0x6E84.
                            param = 0x6E88;
                            break;
                    }
                    // 0x05E4 is sent as 0x05 and 0xE4, and 0x6E88 as 0x6E and 0x88.
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view            
                        listStatsCounters.Items[ROW_ENERGY_WEEKLY_AVG_PROD].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                    }
                    else
                    {
                        // Second try for the weekly average row: command 24 with 0x7FE1, which is
                        // 4 above the value used for daily production.
                        param = 0x7FE1;
                        AuroraComm.TX_DataBuffer[1] = (byte)param;
                        AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            // Invert order of first 4 bytes in read data to ensure correct byte order
                            temp[0] = AuroraComm.RX_Buffer[2];
                            temp[1] = AuroraComm.RX_Buffer[3];
                            temp[2] = AuroraComm.RX_Buffer[4];
                            temp[3] = AuroraComm.RX_Buffer[5];
                            AuroraComm.RX_Buffer[2] = temp[3];
                            AuroraComm.RX_Buffer[3] = temp[2];
                            AuroraComm.RX_Buffer[4] = temp[1];
                            AuroraComm.RX_Buffer[5] = temp[0];

                            // Show the data in the list view            
                            listStatsCounters.Items[ROW_ENERGY_WEEKLY_AVG_PROD].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                        }
                        else
                        {
                            // Handle communication error
                            foreach (ListViewItem lvi in listStatsCounters.Items)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                            // As for daily production, the readout ends only when both commands
                            // fail for this row.
                            break;
                        }
                    }

                    // Not available in generic parameters mode
                    Application.DoEvents();
                    Application.DoEvents();
                    // Shared by the minimum and maximum frequency reads. When the second switch is
                    // reached it is still false, because a true value already ended the readout at
                    // the first check.
                    bool commError = false;
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic mode sends no request for this cell and writes the text
                            // straight away.
                            listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MIN].SubItems[3].Text = "not available";
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America mode reads the minimum value from 0x6E8C, sent as 0x6E
                            // and 0x8C.
                            param = 0x6E8C;
                            AuroraComm.TX_DataBuffer[1] = (byte)param;
                            AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                            // A rejected reply that still came back as COMM_OK sets neither the
                            // value nor commError, so column 3 keeps its previous text. Only a
                            // failed exchange sets commError.
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                            {
                                // Invert order of first 4 bytes in read data to ensure correct byte order
                                temp[0] = AuroraComm.RX_Buffer[2];
                                temp[1] = AuroraComm.RX_Buffer[3];
                                temp[2] = AuroraComm.RX_Buffer[4];
                                temp[3] = AuroraComm.RX_Buffer[5];
                                AuroraComm.RX_Buffer[2] = temp[3];
                                AuroraComm.RX_Buffer[3] = temp[2];
                                AuroraComm.RX_Buffer[4] = temp[1];
                                AuroraComm.RX_Buffer[5] = temp[0];

                                // Show the data in the list view            
                                listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MIN].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                            }
                            else if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                                commError = true;
                            break;
                    }
                    // The list is cleared here, outside the switch. A break inside the switch
                    // would only leave the switch, while this one leaves the do-while.
                    if (commError)
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // Skip these rows as they need to keep showing the old information
                            if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                lvi.SubItems[2].Text = "comm. error";
                            if (lvi.Index != ROW_EVENTS_SUMMARY)
                                lvi.SubItems[3].Text = "comm. error";
                        }
                        break;
                    }

                    // Not available in generic parameters mode
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // As for the minimum, generic mode writes the text and sends nothing.
                            listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MAX].SubItems[3].Text = "not available";
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America reads the maximum from 0x6E90, 4 above the minimum's
                            // 0x6E8C.
                            param = 0x6E90;
                            AuroraComm.TX_DataBuffer[1] = (byte)param;
                            AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                            {
                                // Invert order of first 4 bytes in read data to ensure correct byte order
                                temp[0] = AuroraComm.RX_Buffer[2];
                                temp[1] = AuroraComm.RX_Buffer[3];
                                temp[2] = AuroraComm.RX_Buffer[4];
                                temp[3] = AuroraComm.RX_Buffer[5];
                                AuroraComm.RX_Buffer[2] = temp[3];
                                AuroraComm.RX_Buffer[3] = temp[2];
                                AuroraComm.RX_Buffer[4] = temp[1];
                                AuroraComm.RX_Buffer[5] = temp[0];

                                // Show the data in the list view            
                                listStatsCounters.Items[ROW_GRID_AVERAGE_FREQUENCY_MAX].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                            }
                            else if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                                commError = true;
                            break;
                    }
                    // Reached with commError true only from the maximum read, since a true value
                    // from the minimum read had already ended the readout.
                    if (commError)
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // Skip these rows as they need to keep showing the old information
                            if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                lvi.SubItems[2].Text = "comm. error";
                            if (lvi.Index != ROW_EVENTS_SUMMARY)
                                lvi.SubItems[3].Text = "comm. error";
                        }
                        break;
                    }

                    // Read EEPROM addresses
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic address for the column 3 events summary value, sent as 0x05
                            // and 0xE8.
                            param = 0x05E8;
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America address for the same row, sent as 0x6E and 0x80.
                            param = 0x6E80;
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view            
                        listStatsCounters.Items[ROW_EVENTS_SUMMARY].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                    }
                    else
                    {
                        // Second try for the events summary row: command 24 with 0x7FD9, sent as
                        // 0x7F and 0xD9.
                        param = 0x7FD9;
                        AuroraComm.TX_DataBuffer[1] = (byte)param;
                        AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            // Invert order of first 4 bytes in read data to ensure correct byte order
                            temp[0] = AuroraComm.RX_Buffer[2];
                            temp[1] = AuroraComm.RX_Buffer[3];
                            temp[2] = AuroraComm.RX_Buffer[4];
                            temp[3] = AuroraComm.RX_Buffer[5];
                            AuroraComm.RX_Buffer[2] = temp[3];
                            AuroraComm.RX_Buffer[3] = temp[2];
                            AuroraComm.RX_Buffer[4] = temp[1];
                            AuroraComm.RX_Buffer[5] = temp[0];

                            // Show the data in the list view            
                            listStatsCounters.Items[ROW_EVENTS_SUMMARY].SubItems[3].Text = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2)).ToString();
                        }
                        else
                        {
                            // Handle communication error
                            foreach (ListViewItem lvi in listStatsCounters.Items)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                            // Ends the readout only when both tries for the events summary fail.
                            break;
                        }
                    }

                    // Read EEPROM addresses (TODAY)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic mode adds the byte offcet from the statistics enum to a base
                            // address. With offcet 0 the request sends 0x05 and 0xBC. With offcet
                            // 4 it would send 0x05 and 0xC0.
                            param = (UInt16)(0x05BC + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America mode adds offcetEeprom from the second enum to 0x6F10.
                            // With offcetEeprom 0 the request sends 0x6F and 0x10.
                            param = (UInt16)(0x6F10 + offcetEeprom);
                            break;
                    }
                    // The (UInt16) casts above keep the low 16 bits, and only those two bytes are
                    // sent.
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view            
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            // Generic mode decodes the reversed bytes as a float rounded to a
                            // whole number. North America mode decodes them as an unsigned 32-bit
                            // integer, which "0" prints as plain digits.
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_TODAY].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_TODAY].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // The error handlers from here on also leave rows 8, 9 and 10 alone,
                            // keeping their column 3 values from this call. Column 2 of the other
                            // rows is still overwritten, although those statistics reads
                            // succeeded. A single command is tried here, with no second try.
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (YESTERDAY)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05C0 + offcet, 4 above TODAY. With offcet 0 this
                            // sends 0x05 and 0xC0.
                            param = (UInt16)(0x05C0 + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America base 0x6F14 + offcetEeprom, 4 above TODAY's 0x6F10.
                            param = (UInt16)(0x6F14 + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view  
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_YESTERDAY].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                // Same decoding split as the TODAY row: float in generic mode,
                                // unsigned integer in North America mode.
                                listStatsCounters.Items[ROW_ENE_YESTERDAY].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            // Same preserving rules as the TODAY handler. A failure here
                            // overwrites the column 3 TODAY value read just before.
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (THIS WEEK)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05C8 + offcet. This step from 0x05C0 is 8, not 4.
                            param = (UInt16)(0x05C8 + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America base 0x6F18 + offcetEeprom, 4 above YESTERDAY.
                            param = (UInt16)(0x6F18 + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_THIS_WEEK].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_THIS_WEEK].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (LAST WEEK)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05CC + offcet, sent as 0x05 and 0xCC when offcet is
                            // 0.
                            param = (UInt16)(0x05CC + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America base 0x6F1C + offcetEeprom, sent as 0x6F and 0x1C when
                            // the offset is 0.
                            param = (UInt16)(0x6F1C + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_LAST_WEEK].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_LAST_WEEK].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (THIS MONTH)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05D0 + offcet for THIS MONTH.
                            param = (UInt16)(0x05D0 + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America base 0x6F20 + offcetEeprom for THIS MONTH.
                            param = (UInt16)(0x6F20 + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_THIS_MONTH].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_THIS_MONTH].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (LAST MONTH)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05D4 + offcet for LAST MONTH.
                            param = (UInt16)(0x05D4 + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America base 0x6F24 + offcetEeprom for LAST MONTH.
                            param = (UInt16)(0x6F24 + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                        {
                            case PARAMS_GENERIC_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_LAST_MONTH].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;

                            case PARAMS_NORTHAMERICA_GRID_TIED:
                                listStatsCounters.Items[ROW_ENE_LAST_MONTH].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2).ToString("0");
                                break;
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (THIS YEAR)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05D8 + offcet for THIS YEAR.
                            param = (UInt16)(0x05D8 + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America uses 0x6F2C + offcetEeprom for THIS YEAR and 0x6F28
                            // for LAST YEAR. This is the only pair whose addresses fall in the
                            // opposite order to their rows.
                            param = (UInt16)(0x6F2C + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        // Unlike the earlier period rows, both year rows decode a float in either
                        // mode. So the mode affects only the address, not how the value is shown.
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        listStatsCounters.Items[ROW_ENE_THIS_YEAR].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses (LAST YEAR)
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic base 0x05DC + offcet for LAST YEAR, the last of the offset
                            // addresses.
                            param = (UInt16)(0x05DC + offcet);
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America uses 0x6F28 + offcetEeprom for LAST YEAR.
                            param = (UInt16)(0x6F28 + offcetEeprom);
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        listStatsCounters.Items[ROW_ENE_LAST_YEAR].SubItems[3].Text = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2).ToString("0");
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses
                    Application.DoEvents();
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic fixed address 0x05EC for the column 3 time counter, sent as
                            // 0x05 and 0xEC.
                            param = 0x05EC;
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America fixed address 0x0010, sent as 0x00 and 0x10.
                            param = 0x0010;
                            break;
                    }
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Invert order of first 4 bytes in read data to ensure correct byte order
                        temp[0] = AuroraComm.RX_Buffer[2];
                        temp[1] = AuroraComm.RX_Buffer[3];
                        temp[2] = AuroraComm.RX_Buffer[4];
                        temp[3] = AuroraComm.RX_Buffer[5];
                        AuroraComm.RX_Buffer[2] = temp[3];
                        AuroraComm.RX_Buffer[3] = temp[2];
                        AuroraComm.RX_Buffer[4] = temp[1];
                        AuroraComm.RX_Buffer[5] = temp[0];

                        // Show the data in the list view
                        myCounter = Convert.ToUInt32(AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2));
                        myTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                        // The same base date and seconds count as the column 2 time rows. After
                        // the byte reversal, a value of 60 would show as 00:01:00 on 1 January
                        // 2000.
                        myTime = myTime.AddSeconds(myCounter);
                        // Written to column 3 of row 13 only. The SDMC row has no column 3
                        // counterpart in this section.
                        listStatsCounters.Items[ROW_FR_MSTR_SLV_SYNC_MDSC].SubItems[3].Text = myCounter.ToString() + " - " + myTime.ToShortDateString() + " " + myTime.Hour.ToString("00") + ":" + myTime.Minute.ToString("00") + ":" + myTime.Second.ToString("00");
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        break;
                    }

                    // Read EEPROM addresses
                    switch ((byte)UnitSelection.UnitRow["ParametersMode"])
                    {
                        case PARAMS_GENERIC_GRID_TIED:
                            // Generic fixed address 0x05F4. Its reply carries the wrong packets
                            // counter, the status counter and the clock code.
                            param = 0x05F4;
                            break;

                        case PARAMS_NORTHAMERICA_GRID_TIED:
                            // North America fixed address 0x0004. Only the wrong packets counter
                            // is taken from its reply.
                            param = 0x0004;
                            break;
                    }
                    Application.DoEvents();
                    AuroraComm.TX_DataBuffer[1] = (byte)param;
                    AuroraComm.TX_DataBuffer[0] = (byte)(param >> 8);
                    if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], CMD_GET_EXTENDED_LEGACY_OPERATING_PARAMETERS, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                    {
                        // Bytes 2 and 3 hold the wrong packets counter (low byte first)
                        Int32 tempInt;
                        // This reply is not reversed and is read low byte first. RX_Buffer[2] =
                        // 0x02 and RX_Buffer[3] = 0x01 give (1 << 8) | 2 = 258, the reverse of the
                        // column 2 read.
                        tempInt = (AuroraComm.RX_Buffer[3] << 8);
                        tempInt |= AuroraComm.RX_Buffer[2];
                        listStatsCounters.Items[ROW_ERR_PACKETS_RX_BAD_CRC].SubItems[3].Text = tempInt.ToString();

                        // The two extra bytes are decoded only in generic mode. In North America
                        // mode rows 16 and 17 keep their earlier text.
                        if ((byte)UnitSelection.UnitRow["ParametersMode"] == PARAMS_GENERIC_GRID_TIED)
                        {
                            // Byte 4 holds the wrong packets counter in status
                            listStatsCounters.Items[ROW_ERR_PACKETS_RX_BAD_CRC_COUNTER_IN_STS].SubItems[3].Text = AuroraComm.RX_Buffer[4].ToString();
                            // Byte 5 holds the last real time clock error code
                            switch (AuroraComm.RX_Buffer[5])
                            {
                                // Codes 0 to 5 map to fixed texts. Any other value falls to the
                                // default and shows "UNKNOWN ERROR".
                                case 0:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "CLOCK OK";
                                    break;
                                case 1:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "CLOCK NOT SET";
                                    break;
                                case 2:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "RTC COMM. FAULT";
                                    break;
                                case 3:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "LOW BATTERY";
                                    break;
                                case 4:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "QUARTZ FAULT";
                                    break;
                                case 5:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "RTC STOPPED";
                                    break;
                                default:
                                    listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text = "UNKNOWN ERROR";
                                    break;
                            }
                            // The raw code is appended in brackets. A byte of 3 shows "LOW BATTERY
                            // (3)" and a byte of 9 shows "UNKNOWN ERROR (9)".
                            listStatsCounters.Items[ROW_LAST_RTC_ERROR_CODE].SubItems[3].Text += 
                              " (" + AuroraComm.RX_Buffer[5].ToString() + ")";
                        }
                    }
                    else
                    {
                        // Handle communication error
                        foreach (ListViewItem lvi in listStatsCounters.Items)
                        {
                            if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                                && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                                && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN)
                            {
                                // Skip these rows as they need to keep showing the old information
                                if (lvi.Index != ROW_FR_MSTR_SLV_SYNC_SDMC
                                    && lvi.Index != ROW_ERR_PACKETS_RX_BAD_CRC)
                                    lvi.SubItems[2].Text = "comm. error";
                                if (lvi.Index != ROW_EVENTS_SUMMARY)
                                    lvi.SubItems[3].Text = "comm. error";
                            }
                        }
                        // The last break of the address section. Falling past it means every
                        // requested value was read.
                        break;
                    }
                }
                else
                {
                    // Show EEPROM data as 'not needed...'
                    foreach (ListViewItem lvi in listStatsCounters.Items)
                    {
                        // With the checkbox clear, column 3 of rows 8, 9, 10 and 12 keeps its
                        // earlier text. Every other row is marked "not needed".
                        if (lvi.Index != ROW_ENERGY_DAILY_PRODUCTION
                            && lvi.Index != ROW_ENERGY_WEEKLY_AVG_PROD
                            && lvi.Index != ROW_GRID_AVERAGE_FREQUENCY_MIN
                            && lvi.Index != ROW_EVENTS_SUMMARY)
                            lvi.SubItems[3].Text = "not needed";
                    }
                }
            } while (false);

            // Service mode is switched off here, after the last read, on every path out of the
            // readout above.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            // Restart monitoring if needed
            if (RestoreStatsMonitoringTimer)
                timerStatsCountersMonitoring.Enabled = true;

            // Runs on every path out of the loop, so the columns are sized for the final text even
            // after a failure that skipped the first resize.
            ResizeListViewColumns(listStatsCounters);
        }
    }
}

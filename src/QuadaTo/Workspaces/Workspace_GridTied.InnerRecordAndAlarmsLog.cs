/*
 * Reads two kinds of device data over the Aurora serial link and shows them: a ring-buffered inner
 * record of timestamped float values, plotted as one graph curve per channel, and the 100-entry
 * alarm and warning logs of one or all inverters, decoded into list rows. A button handler also
 * writes the record count, the record pointer and a fixed value of 600 back to the unit. Reads and
 * writes of parameters 30 and 31 (command 108) are done with the selected unit in service mode,
 * which each path that finishes or fails switches off again. Record memory is then read 4 bytes at
 * a time with command 79, and log memory with command 24. Text box handlers keep the two write
 * fields parseable as unsigned integers.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

using NationalInstruments.UI;

using ClosedXML.Excel;

using RenviLin;
using RenviLin.Aurora;
using RenviLin.FileIni;

using WaitForm = RenviLin.Aurora.AuroraLog.WaitForm;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        //LOG MEMORY
        public const int ALARM_LOG_START_ADDR = 3072;
        /// <summary>
        /// Warning entries start 1200 bytes after alarm entries (3072 + 100 × 12 = 4272), so each
        /// log region holds 100 entries of 12 bytes.
        /// </summary>
        public const int WARNING_LOG_START_ADDR = 4272;
        /// <summary>
        /// The 4 bytes read here hold the start index and entry count of both logs: bytes 2–3 of
        /// the reply for alarms, bytes 4–5 for warnings.
        /// </summary>
        public const int ALARM_LOG_INDEX_ADDR = 6172;
        /// <summary>
        /// X values for the graph, in seconds since 0001-01-01. They are filled by the read handler
        /// in step with each channel list.
        /// </summary>
        private List<double> InnerRecord_Time;
        /// <summary>
        /// One list per recorded channel, each in step with InnerRecord_Time. Index k is plotted on
        /// graph plot k. The read handler replaces each list with a new empty one.
        /// </summary>
        private List<double>[] InnerRecord_Val;
        /// <summary>
        /// Reads the record count and pointer, then, if the user agrees, walks the ring buffer from
        /// its oldest slot. Each slot is 24 bytes: a 4-byte time followed by 4-byte floats, one per
        /// channel. The results are plotted.
        /// </summary>
        private void butReadInnerRecord_Click(object sender, EventArgs e)
        {
            uint RecordElementsAddr;
            uint RecordPointerAddr;
            byte[] fpArray = new byte[4];
            uint RecordElements;
            uint RecordPointer;

            double fpTime;
            // Device times count seconds from 2000-01-01. Adding this span shifts them so they
            // count from 0001-01-01.
            TimeSpan ts = new DateTime(2000, 1, 1, 0, 0, 0) - new DateTime(1, 1, 1, 0, 0, 0);

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Byte 1 is 0 for these parameter reads, while the write handler sends 1 with the same
            // parameter numbers. Byte 0 selects the parameter.
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[0] = 30;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
            {
                // The value is taken big-endian from reply bytes 2–5. Reply byte 0 must be 0 for
                // the read to count as good.
                RecordElements = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                this.textInnerRecordsNum.Text = RecordElements.ToString();
            }
            else
            {
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            // Byte 1 is still 0 from the previous request, so only the parameter number changes.
            AuroraComm.TX_DataBuffer[0] = 31;
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
            {
                RecordPointer = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                this.textInnerRecordPointer.Text = RecordPointer.ToString();
            }
            else
            {
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            // Service mode is switched off before the long memory read. The command 79 reads below
            // run without it.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            if (RecordElements == 0)
            {
                MessageBox.Show("The inner record contains 0 items.", "INNER RECORD", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            else
            {
                DialogResult dr = MessageBox.Show("The inner record contains " + RecordElements.ToString() + " items.\r\nDo you wish to read stored values?", "INNER RECORD", MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (dr == DialogResult.Yes)
                {
                    WaitForm.DisplayWaitPanel(0, (int)RecordElements, 0, "Reading INNER RECORD values...");

                    // The time list is cleared, but each channel list is replaced, so an aborted
                    // earlier read leaves nothing behind.
                    this.InnerRecord_Time.Clear();
                    for (int i = 0; i < this.InnerRecord_Val.Length; i++)
                        this.InnerRecord_Val[i] = new List<double>();

                    // A partly filled buffer, or a pointer on the last slot (1297), starts at the
                    // first slot, 1608. Otherwise the oldest entry is the slot after the pointer.
                    // Example: pointer 10 gives 1608 + 11 × 24 = 1872.
                    if ((RecordElements < 1298) || ( RecordPointer == 1297 ))
                        RecordPointerAddr = 1608;
                    else
                        RecordPointerAddr = 1608 + (RecordPointer + 1) * 24;

                    // Each pass reads one slot and then advances the address, so the entries come
                    // out oldest first.
                    for (int i = 0; i < RecordElements; i++)
                    {
                        WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        // The memory address goes big-endian into request bytes 0–1. The highest
                        // address, 32736, still fits in 16 bits.
                        AuroraComm.TX_DataBuffer[1] = (byte)RecordPointerAddr;
                        AuroraComm.TX_DataBuffer[0] = (byte)((RecordPointerAddr) >> 8);
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 79, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            // The four reply bytes are reversed in place before the big-endian
                            // converter runs, so the stored value is read as little-endian.
                            fpArray[0] = AuroraComm.RX_Buffer[2];
                            fpArray[1] = AuroraComm.RX_Buffer[3];
                            fpArray[2] = AuroraComm.RX_Buffer[4];
                            fpArray[3] = AuroraComm.RX_Buffer[5];
                            AuroraComm.RX_Buffer[2] = fpArray[3];
                            AuroraComm.RX_Buffer[3] = fpArray[2];
                            AuroraComm.RX_Buffer[4] = fpArray[1];
                            AuroraComm.RX_Buffer[5] = fpArray[0];
                            fpTime = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            fpTime += ts.TotalSeconds;
                            InnerRecord_Time.Add(fpTime);
                        }
                        else
                        {
                            // A failed read leaves the lists partly filled and skips the plotting.
                            // Service mode was already switched off above.
                            WaitForm.Hide();
                            MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            return;
                        }

                        for (uint k = 0; k < InnerRecord_Val.Length; k++)
                        {
                            // Channel k sits at offset 4 + 4k in the slot, after the 4-byte time.
                            // Example: k = 2 at slot 1608 reads address 1620.
                            RecordElementsAddr = RecordPointerAddr + 4 + 4 * k;
                            AuroraComm.TX_DataBuffer[1] = (byte)RecordElementsAddr;
                            AuroraComm.TX_DataBuffer[0] = (byte)((RecordElementsAddr) >> 8);
                            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 79, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                            {
                                fpArray[0] = AuroraComm.RX_Buffer[2];
                                fpArray[1] = AuroraComm.RX_Buffer[3];
                                fpArray[2] = AuroraComm.RX_Buffer[4];
                                fpArray[3] = AuroraComm.RX_Buffer[5];
                                AuroraComm.RX_Buffer[2] = fpArray[3];
                                AuroraComm.RX_Buffer[3] = fpArray[2];
                                AuroraComm.RX_Buffer[4] = fpArray[1];
                                AuroraComm.RX_Buffer[5] = fpArray[0];
                                this.InnerRecord_Val[k].Add(AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2));
                            }
                            else
                            {
                                WaitForm.Hide();
                                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                return;
                            }
                        }

                        // 32736 = 1608 + 1297 × 24 is the last slot, so the address wraps back to
                        // the first slot there.
                        if (RecordPointerAddr == 32736)
                            RecordPointerAddr = 1608;
                        else
                            RecordPointerAddr = RecordPointerAddr + 24;
                    }

                    // Plot i must exist for every channel index, or the Plots indexer fails.
                    for (int i = 0; i < this.InnerRecord_Val.Length; i++)
                    {
                        graphInnerRecord.Graph.Plots[i].ClearData();
                        graphInnerRecord.Graph.Plots[i].PlotXY(this.InnerRecord_Time.ToArray(), this.InnerRecord_Val[i].ToArray());
                    }

                    // The cursor is put at the centre of the current axis ranges, so it stays
                    // inside the newly plotted data.
                    graphInnerRecord.Graph.Cursors[0].XPosition = (graphInnerRecord.Graph.XAxes[0].Range.Maximum - graphInnerRecord.Graph.XAxes[0].Range.Minimum) / 2 + graphInnerRecord.Graph.XAxes[0].Range.Minimum;
                    graphInnerRecord.Graph.Cursors[0].YPosition = (graphInnerRecord.Graph.YAxes[0].Range.Maximum - graphInnerRecord.Graph.YAxes[0].Range.Minimum) / 2 + graphInnerRecord.Graph.YAxes[0].Range.Minimum;

                    WaitForm.Hide();
                }
            }
        }
        /// <summary>
        /// Shared handler for the five plot checkboxes. It syncs each plot's visibility, rescales
        /// the Y axis, and re-centres the cursor.
        /// </summary>
        private void checkGraphRecordVal_CheckedChanged(object sender, EventArgs e)
        {
            graphInnerRecord.Graph.Plots[0].Visible = checkGraphRecord0.Checked;
            graphInnerRecord.Graph.Plots[1].Visible = checkGraphRecord1.Checked;
            graphInnerRecord.Graph.Plots[2].Visible = checkGraphRecord2.Checked;
            graphInnerRecord.Graph.Plots[3].Visible = checkGraphRecord3.Checked;
            graphInnerRecord.Graph.Plots[4].Visible = checkGraphRecord4.Checked;

            // The Y axis mode is switched to loose and back to exact, with DoEvents in between so
            // the graph handles each change. The exact range is then worked out again for the
            // plots now shown.
            graphInnerRecord.Graph.YAxes[0].Mode = AxisMode.AutoScaleLoose;
            Application.DoEvents();
            graphInnerRecord.Graph.YAxes[0].Mode = AxisMode.AutoScaleExact;
            graphInnerRecord.Graph.Cursors[0].XPosition = (graphInnerRecord.Graph.XAxes[0].Range.Maximum - graphInnerRecord.Graph.XAxes[0].Range.Minimum) / 2 + graphInnerRecord.Graph.XAxes[0].Range.Minimum;
            graphInnerRecord.Graph.Cursors[0].YPosition = (graphInnerRecord.Graph.YAxes[0].Range.Maximum - graphInnerRecord.Graph.YAxes[0].Range.Minimum) / 2 + graphInnerRecord.Graph.YAxes[0].Range.Minimum;
        }
        /// <summary>
        /// On Enter (char 13), text that Convert.ToUInt32 rejects is reset to "0". This covers
        /// non-numeric, negative and overflowing input. The parsed value itself is discarded.
        /// </summary>
        private void textInnerRecordsNumToWrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
                }
                catch
                {
                    textInnerRecordsNumToWrite.Text = "0";
                }
            }
        }
        /// <summary>
        /// Does the same check as the Enter handler when focus leaves, so the write button finds a
        /// parseable count.
        /// </summary>
        private void textInnerRecordsNumToWrite_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
            }
            catch
            {
                textInnerRecordsNumToWrite.Text = "0";
            }
        }
        /// <summary>
        /// Resets an unparseable pointer text to "0" when focus leaves the field.
        /// </summary>
        private void textInnerRecordPointerToWrite_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
            }
            catch
            {
                textInnerRecordPointerToWrite.Text = "0";
            }
        }
        /// <summary>
        /// On Enter, resets an unparseable pointer text to "0".
        /// </summary>
        private void textInnerRecordPointerToWrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                try
                {
                    Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
                }
                catch
                {
                    textInnerRecordPointerToWrite.Text = "0";
                }
            }
        }
        /// <summary>
        /// Writes parameters 30, 31 and 32 in that order, stopping at the first failure. Earlier
        /// writes are kept, and service mode is switched off on every exit.
        /// </summary>
        private void butWriteInnerRecordVars_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Byte 1 is set to 1 once and reused for all three writes. Only byte 0, the parameter
            // number, changes between them.
            AuroraComm.TX_DataBuffer[1] = 1;
            AuroraComm.TX_DataBuffer[0] = 30;
            // Convert.ToUInt32 throws on text it cannot parse. The field handlers reset bad text
            // to "0" on Enter or when focus leaves.
            uint varToWrite = Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
            // The value is packed big-endian into bytes 2–5. Example: 600 (0x258) gives 00 00 02
            // 58.
            AuroraComm.TX_DataBuffer[5] = (byte)(varToWrite);
            AuroraComm.TX_DataBuffer[4] = (byte)((varToWrite) >> 8);
            AuroraComm.TX_DataBuffer[3] = (byte)((varToWrite) >> 16);
            AuroraComm.TX_DataBuffer[2] = (byte)((varToWrite) >> 24);
            if (!((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0)))
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 31;
            varToWrite = Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
            AuroraComm.TX_DataBuffer[5] = (byte)(varToWrite);
            AuroraComm.TX_DataBuffer[4] = (byte)((varToWrite) >> 8);
            AuroraComm.TX_DataBuffer[3] = (byte)((varToWrite) >> 16);
            AuroraComm.TX_DataBuffer[2] = (byte)((varToWrite) >> 24);
            if (!((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0)))
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            AuroraComm.TX_DataBuffer[0] = 32;
            // Parameter 32 always gets the fixed value 600, whatever the text fields hold.
            varToWrite = 600;
            AuroraComm.TX_DataBuffer[5] = (byte)(varToWrite);
            AuroraComm.TX_DataBuffer[4] = (byte)((varToWrite) >> 8);
            AuroraComm.TX_DataBuffer[3] = (byte)((varToWrite) >> 16);
            AuroraComm.TX_DataBuffer[2] = (byte)((varToWrite) >> 24);
            if (!((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0)))
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);

            MessageBox.Show("Write operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// For each inverter chosen by the mode switch and the model filter, reads that log's
        /// index, then its entries from oldest to newest. Each 12-byte entry is decoded into a row:
        /// serial number, alarm index, time, code, value and an INI-built description.
        /// </summary>
        private void butReadAlarmsLog_Click(object sender, EventArgs e)
        {
            int u = 0, i, v, w;
            DataTable PacksBaseTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            listAlarmsLog.Items.Clear();

            foreach (DataRow nameValue in PacksBaseTable.Rows)
            {
                // The switch turned on takes every inverter in the rack table. Turned off, it
                // takes only the one whose address matches the selected unit.
                if ((switchEventLog_Mode.Value == true) || (((byte)nameValue["Address"] == (byte)UnitSelection.UnitRow["Address"]) && (switchEventLog_Mode.Value == false)))
                {
                    // With the restriction box checked, only inverters with the selected unit's
                    // TypeChar are read.
                    if (((byte)nameValue["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"]) || (checkEventLog_RestrictSetupOnlyToSameModels.Checked == false))
                    {
                        i = ALARM_LOG_INDEX_ADDR;
                        AuroraComm.TX_DataBuffer[1] = (byte)i;
                        AuroraComm.TX_DataBuffer[0] = (byte)(i >> 8);
                        // A failed index read skips only this inverter. The loop goes on with the
                        // next one.
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)nameValue["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                        {
                            if (this.radioReadAlarms.Checked == true)
                            {
                                // u is the slot where reading starts, and v is the number of
                                // stored entries.
                                u = AuroraComm.RX_Buffer[2];
                                v = AuroraComm.RX_Buffer[3];
                            }
                            else
                            {
                                u = AuroraComm.RX_Buffer[4];
                                v = AuroraComm.RX_Buffer[5];
                            }
                        }
                        else
                        {
                            MessageBox.Show(((string)nameValue["SN"]) + "- Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                            continue;
                        }
                        // A value of 255 in either byte, or a count of 0, marks the log as empty.
                        if ((u == 255) || (v == 255) || (v == 0))
                        {
                            MessageBox.Show(((string)nameValue["SN"]) + "- The log-buffer does not contain any item.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            continue;
                        }

                        WaitForm.DisplayWaitPanel(0, v, 0, ((string)nameValue["SN"]) + "- Reading LOG items...");

                        byte[] LogItemBuffer = new byte[12];
                        // Below 100 entries the ring has not wrapped yet, so reading starts at
                        // slot 0. With 100 entries, the slot held in u is taken as the oldest.
                        // Example: u = 37, v = 100 reads slots 37…99, then 0…36.
                        if (v < 100)
                            w = 0;
                        else
                            w = u;
                        // u is reused as the read address here and as a bit mask further down. It
                        // is set again before each entry's reads, so no value carries from one
                        // entry to the next.
                        for (int item = 0; item < v; item++)
                        {
                            WaitForm.SetProgressBar(item);
                            Application.DoEvents();

                            if (this.radioReadAlarms.Checked == true)
                                u = ALARM_LOG_START_ADDR + (w * 12);
                            else
                                u = WARNING_LOG_START_ADDR + (w * 12);

                            // Each entry is fetched in three 4-byte reads at consecutive
                            // addresses. The reply bytes are copied into LogItemBuffer in order.
                            for (int part = 0; part < 3; part++)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)u;
                                AuroraComm.TX_DataBuffer[0] = (byte)(u >> 8);
                                u = u + 4;
                                if ((AuroraComm.TXRX.SendAuroraMessage((byte)nameValue["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] == 0))
                                {
                                    LogItemBuffer[part*4 + 0] = AuroraComm.RX_Buffer[2];
                                    LogItemBuffer[part*4 + 1] = AuroraComm.RX_Buffer[3];
                                    LogItemBuffer[part*4 + 2] = AuroraComm.RX_Buffer[4];
                                    LogItemBuffer[part*4 + 3] = AuroraComm.RX_Buffer[5];
                                }
                                else
                                {
                                    // A failed entry read ends the whole handler. Remaining
                                    // inverters are skipped, and the column resize is not done.
                                    WaitForm.Hide();
                                    MessageBox.Show(((string)nameValue["SN"]) + "- Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                    return;
                                }
                            }
                            ListViewItem LogItem = listAlarmsLog.Items.Add((string)nameValue["SN"]);
                            LogItem.SubItems.Add(LogItemBuffer[0].ToString());
                            LogItem.UseItemStyleForSubItems = false;
                            // Bytes 1–4 are a little-endian count of seconds since 2000-01-01.
                            // Example: 86400 gives 2000-01-02 00:00:00.
                            i = LogItemBuffer[1];
                            i |= LogItemBuffer[2] << 8;
                            i |= LogItemBuffer[3] << 16;
                            i |= LogItemBuffer[4] << 24;
                            DateTime dt = new DateTime(2000, 1, 1, 0, 0, 0);
                            dt = dt.AddSeconds(i);
                            LogItem.SubItems.Add(dt.ToShortDateString() + " " + dt.Hour.ToString("00") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00"));
                            // The code is read little-endian from bytes 5–6.
                            int code = LogItemBuffer[5];
                            code |= LogItemBuffer[6] << 8;
                            LogItem.SubItems.Add(code.ToString());
                            // Bytes 8–11 are passed in reverse order, so the big-endian converter
                            // reads the float as little-endian.
                            float fp = AuroraUtility.Convert4ByteBigEndianInFloat(new byte[] { LogItemBuffer[11], LogItemBuffer[10], LogItemBuffer[9], LogItemBuffer[8], }, 0);
                            LogItem.SubItems.Add(fp.ToString("0.00"));

                            string fault = "";
                            string faultsub = "";
                            FileIniClass.AlarmListLabel.Find(AL => AL.AlarmIndex == LogItemBuffer[0]);
                            // Every INI entry with this alarm index adds to the description. The
                            // first one's Label is the base text. An entry whose Value is "*"
                            // stores its SubLabel in faultsub.
                            foreach (FileIni_AlarmList_Class AL in FileIniClass.AlarmListLabel)
                            {
                                if (AL.AlarmIndex == LogItemBuffer[0])
                                {
                                    if (fault == "")
                                        fault = AL.Label;
                                    if (AL.Value == "*")
                                        faultsub = AL.SubLabel;
                                    // For "bit" entries, Value is a hex mask tested against the
                                    // value's integer part. Example: Value "4" with fp 6.0 gives 4
                                    // & 6 = 4, so the SubLabel is appended. Once faultsub is set,
                                    // later entries append their SubLabel whether or not the mask
                                    // matches.
                                    if (AL.TypeValue == "bit")
                                    {
                                        u = AuroraUtility.ConvertHexStringToInt(AL.Value);
                                        if ((u & (int)fp) != 0)
                                            fault += " :" + AL.SubLabel;
                                        else if (faultsub != "")
                                            fault += " :" + AL.SubLabel;
                                    }
                                    else if (AL.TypeValue == "int")
                                    {
                                        u = Convert.ToInt32(AL.Value);
                                        if (u == (int)fp)
                                            fault += " :" + AL.SubLabel;
                                        else if (faultsub != "")
                                            fault += " :" + AL.SubLabel;
                                    }
                                    else if (AL.TypeValue == "date")
                                    {
                                        // For index 76, the value is read as seconds since
                                        // 2000-01-01. Only its time of day is shown, with the date
                                        // taken from the entry's own timestamp. Example: fp 3600
                                        // shows 01:00 on the entry's date.
                                        if (AL.AlarmIndex == 76)
                                        {
                                            uint uit = (uint)fp;
                                            DateTime valueTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                                            valueTime = valueTime.AddSeconds(uit);
                                            fault += " (" + dt.ToShortDateString() + " " + valueTime.ToShortTimeString() + ")";
                                        }
                                    }
                                }
                            }
                            LogItem.SubItems.Add(fault);
                            // The slot wraps after 99, so reading stops right before the slot it
                            // started from once the ring is full.
                            if (w >= 99)
                                w = 0;
                            else
                                w++;
                        }
                        WaitForm.Hide();
                    }
                }
            }
            // Columns are fitted once, after all selected inverters have been read.
            this.ResizeListViewColumns(this.listAlarmsLog);
        }

        private void listAlarmsLog_Resize(object sender, EventArgs e)
        {
        }
    }
}

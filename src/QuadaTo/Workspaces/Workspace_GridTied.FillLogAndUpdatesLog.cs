 /*
  * Drives the grid-tied workspace controls that talk to units over the Aurora serial link. These
  * controls write a hand-filled alarm or warning log into the selected unit, read and reset the
  * updates log of one or several inverters, and run debug actions for alarm simulation,
  * external-flash programming and firmware-update polling. Most exchanges fill the shared
  * AuroraComm.TX_DataBuffer, call TXRX.SendAuroraMessage and count it a success only when the call
  * returns COMM_OK and RX_Buffer[0] is zero. Several actions wrap their commands between
  * UnitServiceMode(..., true) and UnitServiceMode(..., false), and the fill and read loops disable
  * the form, drive the wait panel and pump messages with Application.DoEvents. The single target
  * comes from UnitSelection.UnitRow, while the multi-unit actions walk the Inverters table held in
  * the first row of AuroraData.rackTable.
  */
 using System;
 using System.Windows.Forms;
 using RenviLin.Aurora;
 using RenviLin.FileIni;
using System.Threading;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region "Private methods"
        /// <summary>
        /// Writes the grid rows into the unit in three stages, each run only if the previous one
        /// succeeded. First comes command 0x62 with a sub-code chosen by the radio button, then two
        /// 0x35 writes that store the last row index and the row count at the index addresses, then
        /// one 12-byte record per row. After the nested stages, service mode is switched off, the
        /// form re-enabled and the wait panel hidden, whichever stage stopped.
        /// </summary>
        private void butFill_Log_Click(object sender, EventArgs e)
        {
            this.ParentForm.Enabled = false;
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            if (radioFill_Log_ALARMS.Checked == true)
            {
                // Sub-code 0x0A goes out for the alarm log and 0x0B for the other log; the same
                // radio button also picks the index and start addresses used below.
                AuroraComm.TX_DataBuffer[0] = 0x0A;
            }
            else
            {
                AuroraComm.TX_DataBuffer[0] = 0x0B;
            }

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x62, AuroraComm.TX_DataBuffer, true) == AuroraComm.SerialCommStates.COMM_OK
                && AuroraComm.RX_Buffer[0] == 0x00)
            {
                // An address travels as a 16-bit value, high byte in TX_DataBuffer[0] and low byte
                // in [1], with the value to store in [2]. This first write stores the last row
                // index at offset 0 (alarms) or 2 (warnings); the next write stores the row count
                // at offset 1 or 3.
                int TX_Address;
                if (radioFill_Log_ALARMS.Checked)
                {
                    TX_Address = ALARM_LOG_INDEX_ADDR;
                }
                else
                {
                    TX_Address = ALARM_LOG_INDEX_ADDR + 0x02;
                }
                AuroraComm.TX_DataBuffer[1] = (byte)TX_Address;
                AuroraComm.TX_DataBuffer[0] = (byte)(TX_Address >> 8);

                // cur_pos is the last row index cut to a byte: 5 rows give 4, while an empty grid
                // gives -1, which the cast turns into 0xFF.
                byte cur_pos = (byte)(gridFill_Log.Rows.Count - 1);
                AuroraComm.TX_DataBuffer[2] = cur_pos;

                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x35, AuroraComm.TX_DataBuffer, true) == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == 0x00)
                {
                    //Modifico l'indice totale del LOG
                    if (radioFill_Log_ALARMS.Checked)
                    {
                        TX_Address = ALARM_LOG_INDEX_ADDR + 0x01;
                    }
                    else
                    {
                        TX_Address = ALARM_LOG_INDEX_ADDR + 0x03;
                    }

                    AuroraComm.TX_DataBuffer[1] = (byte)TX_Address;
                    AuroraComm.TX_DataBuffer[0] = (byte)(TX_Address >> 8);

                    // len is the row count cut to a byte, so 5 rows give 5, while 300 rows would
                    // give 44 (300 - 256).
                    byte len = (byte)gridFill_Log.Rows.Count;
                    AuroraComm.TX_DataBuffer[2] = len;

                    // Records are written only if this write succeeded and both bytes are in
                    // range. An empty grid (cur_pos 0xFF, len 0) stops here, as do 255 rows (len
                    // 0xFF), although both index writes above have already gone out.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x35, AuroraComm.TX_DataBuffer, true) == AuroraComm.SerialCommStates.COMM_OK
                        && AuroraComm.RX_Buffer[0] == 0x00 && cur_pos != 0xFF && len != 0xFF && len != 0x00)
                    {
                        //Riempio il LOG
                        AuroraLog.WaitForm.DisplayWaitPanel(0, len, 0, "Writing LOG items...");
                        // One record is 12 bytes: byte 0 from column 0, bytes 1–4 the seconds
                        // value, bytes 5–6 the column 3 value, byte 7 zero, and bytes 8–11 the
                        // column 4 single-precision value.
                        byte[] b = new byte[(4 * 3)];
                        byte LOG_block;
                        // The record slot starts at 0 when fewer than 100 rows are written and at
                        // cur_pos otherwise. Each record's address is the start address plus 12
                        // bytes per slot, so slot 3 begins at offset 36.
                        if (len < 100)
                        {
                            LOG_block = 0;
                        }
                        else
                        {
                            LOG_block = cur_pos;
                        }
                        for (int x = 0; x < len; x++)
                        {
                            AuroraLog.WaitForm.SetProgressBar(x);
                            // DoEvents lets the wait panel repaint its progress between rows,
                            // while the disabled parent form keeps user clicks out in the
                            // meantime.
                            Application.DoEvents();

                            if (radioFill_Log_ALARMS.Checked)
                            {
                                TX_Address = ALARM_LOG_START_ADDR + (LOG_block * 12);
                            }
                            else
                            {
                                TX_Address = WARNING_LOG_START_ADDR + (LOG_block * 12);
                            }

                            b[0] = Convert.ToByte(gridFill_Log.Rows[x].Cells[0].Value); //I byte
                            DateTime Dtm = Convert.ToDateTime(gridFill_Log.Rows[x].Cells[2].Value);
                            // Time is stored as whole seconds since the start of the year 2000,
                            // with any fraction cut off by the cast. For example, one day after
                            // that epoch is 86400 = 0x00015180, which BitConverter on a
                            // little-endian machine lays out as 80 51 01 00 in bytes 1–4.
                            int Secs = (int)(Dtm.Subtract(new DateTime(2000, 01, 01, 0, 0, 0, 0)).TotalSeconds);
                            byte[] SecsBuff = BitConverter.GetBytes(Secs);
                            b[1] = SecsBuff[0];
                            b[2] = SecsBuff[1];
                            b[3] = SecsBuff[2];
                            b[4] = SecsBuff[3];
                            
                            // The column 3 value is kept as two bytes in the same BitConverter
                            // order, and byte 7 pads the record to 12.
                            ushort TargetType = Convert.ToUInt16(gridFill_Log.Rows[x].Cells[3].Value);
                            byte[] TargetTypeBuff = BitConverter.GetBytes(TargetType);
                            b[5] = TargetTypeBuff[0];
                            b[6] = TargetTypeBuff[1];
                            b[7] = 0x00;
                            
                            // Column 4 is stored as its four IEEE 754 single-precision bytes; for
                            // example, 1.0 gives 00 00 80 3F on a little-endian machine.
                            float Dat = Convert.ToSingle(gridFill_Log.Rows[x].Cells[4].Value);
                            byte[] DatBuff = BitConverter.GetBytes(Dat);
                            b[8] = DatBuff[0];
                            b[9] = DatBuff[1];
                            b[10] = DatBuff[2];
                            b[11] = DatBuff[3];

                            bool bWriteFailed = false;
                            // Each record goes out as three 0x17 writes of four bytes, each one to
                            // an address 4 higher than the last, so slot 3 at start+36 receives
                            // writes at +36, +40 and +44. A failed write stops this record, and
                            // the check below also stops the remaining rows; records already
                            // written stay in the unit.
                            for (int y = 0; y < 3; y++)
                            {
                                AuroraComm.TX_DataBuffer[1] = (byte)TX_Address;
                                AuroraComm.TX_DataBuffer[0] = (byte)(TX_Address >> 8);
                                AuroraComm.TX_DataBuffer[2] = b[y * 4];
                                AuroraComm.TX_DataBuffer[3] = b[y * 4 + 1];
                                AuroraComm.TX_DataBuffer[4] = b[y * 4 + 2];
                                AuroraComm.TX_DataBuffer[5] = b[y * 4 + 3];
                                TX_Address = TX_Address + 0x04;
                                                        
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x17, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                               || AuroraComm.RX_Buffer[0] != 0x00)
                                {
                                    bWriteFailed = true;
                                    break;
                                }

                            }
                            if (bWriteFailed)
                            {
                                break;
                            }
                            // Slots run up to 99 and then wrap to 0, so slot 99 or any higher slot
                            // is followed by slot 0; 5 rows, for example, use slots 0–4.
                            if (LOG_block >= 99)
                            {
                                LOG_block = 0;
                            }
                            else
                            {
                                LOG_block += 0x01;
                            }
                        }
                    }
                }
            }
            // Reached whether the stages above succeeded or stopped early, so service mode is
            // switched off and the form re-enabled after a normal run; Hide is called even when
            // the wait panel was never shown.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            this.ParentForm.Enabled = true;
            AuroraLog.WaitForm.Hide();
        }
        /// <summary>
        /// Fills column 1 with the label whose AlarmIndex matches the byte typed in column 0.
        /// Changes to other columns, including the column 1 write this handler makes itself, fall
        /// outside the switch and do nothing.
        /// </summary>
        private void gridFill_Log_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            FileIni_AlarmList_Class AlarmItem;
            switch (e.ColumnIndex)
            {
                case 0x0000:
                    // The empty catch covers both a value that is not a byte and an index with no
                    // label, where Find returns null and reading Label throws; either way column 1
                    // keeps its old value.
                    try
                    {
                        byte MyVal = Convert.ToByte(gridFill_Log.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                        AlarmItem = FileIniClass.AlarmListLabel.Find((FileIni_AlarmList_Class AL) => AL.AlarmIndex == MyVal);
                        gridFill_Log.Rows[e.RowIndex].Cells[0x0001].Value = AlarmItem.Label;

                    }
                    catch
                    {
                    }
                    break;
            }
        }
        /// <summary>
        /// Renumbers column 5 of every row with its zero-based position after rows are added. The
        /// removal handler below does the same, so the numbers stay contiguous: removing row 1 of
        /// three turns the old row 2 into "1".
        /// </summary>
        private void gridFill_Log_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            for (int x = 0; x < gridFill_Log.Rows.Count; x++)
            {
                gridFill_Log.Rows[x].Cells[0x0005].Value = x.ToString();
            }
        }
        private void gridFill_Log_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            for (int x = 0; x < gridFill_Log.Rows.Count; x++)
            {
                gridFill_Log.Rows[x].Cells[0x0005].Value = x.ToString();
            }
        }
        private void butFill_Log_Clear_Click(object sender, EventArgs e)
        {
            gridFill_Log.Rows.Clear();
        }

        /// <summary>
        /// Toggles the two groups between a taller and a shorter pair of heights, using
        /// groupIleak's current height as the state. Only the exact shorter height switches to the
        /// tall pair, and any other height switches back. The button image swaps to match, and
        /// BringToFront puts groupIleak above any overlapping sibling controls.
        /// </summary>
        private void butGF_TRIO_8_Show_Click(object sender, EventArgs e)
        {
            if (groupIleak.Height == 158)
            {
                groupIleak.Height = 221;
                groupGF.Height = 197;
                butGF_TRIO_8_Show.BackgroundImage = QuadaTo.Properties.Resources.cancel;
            }
            else
            {
                groupIleak.Height = 158;
                groupGF.Height = 130;
                butGF_TRIO_8_Show.BackgroundImage = QuadaTo.Properties.Resources.maximize;
            }
            groupIleak.BringToFront();
        }
        /// <summary>
        /// Rebuilds listUpdatesLog from the updates log of each inverter that passes the filters.
        /// All inverters are read when switchEventLog_Mode is on, otherwise only the selected
        /// address, and only the selected unit's TypeChar unless the restriction checkbox is
        /// cleared. Items are read one by one by index until a request fails.
        /// </summary>
        private void butReadUpdatesLog_Click(object sender, EventArgs e)
        {
            this.ParentForm.Enabled = false;

            // The list is cleared once here and not per unit, so entries from every inverter read
            // build up together.
            listUpdatesLog.Items.Clear();

            
            System.Data.DataTable UnitsToProgram = (System.Data.DataTable)RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"];
            AuroraLog.WaitForm.DisplayWaitPanel(0, UnitsToProgram.Rows.Count, 0, "READING UPDATES LOG");
            for (int x = 0; x < UnitsToProgram.Rows.Count; x++)
            {
                AuroraLog.WaitForm.SetProgressBar(x);
                Application.DoEvents();

                if (switchEventLog_Mode.Value == true || (byte)UnitsToProgram.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                {
                    if ((byte)UnitsToProgram.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        // cnt is the item index sent in each request; it starts at 0 for each
                        // inverter and grows by one per decoded item.
                        byte cnt = 0;
                        bool bComm_OK;
                        bool bCommFail = false;
                        byte[] LogItemPart = new byte[16];
                        // Despite its name, bComm_OK set to true ends reading for this inverter;
                        // bCommFail is set only for a reported communication error.
                        do
                        {
                            #region "Read single log item"
                            bComm_OK = false;
                            // One item is 16 bytes, fetched as four 0x83 requests of 4 bytes each.
                            // TX_DataBuffer[1] carries the item index and [3] the byte offset 0,
                            // 4, 8 or 12, and reply bytes 2–5 fill the matching four bytes of
                            // LogItemPart.
                            for (int y = 0; y < 4; y++)
                            {
                                AuroraComm.TX_DataBuffer[0] = 0;
                                AuroraComm.TX_DataBuffer[1] = cnt;
                                AuroraComm.TX_DataBuffer[2] = 4;
                                AuroraComm.TX_DataBuffer[3] = (byte)(y * 4);

                                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitsToProgram.Rows[x]["Address"], 0x83, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                                || AuroraComm.RX_Buffer[0] != 0x00) 
                                {
                                    bComm_OK = true;
                                    // A delivered reply with status 0x35 ends this inverter's log
                                    // without a message, while any other failure shows an error
                                    // for this serial number and sets bCommFail. In both cases the
                                    // partly read item is dropped, because the decode below is
                                    // skipped.
                                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x35)
                                    {
                                        break;
                                    }
                                    else
                                    {
                                        MessageBox.Show("SN" + UnitsToProgram.Rows[x]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        bCommFail = true;
                                        break;
                                    }
                                }
                                else
                                {
                                    LogItemPart[(y * 4)] = AuroraComm.RX_Buffer[2];
                                    LogItemPart[(y * 4) + 1] = AuroraComm.RX_Buffer[3];
                                    LogItemPart[(y * 4) + 2] = AuroraComm.RX_Buffer[4];
                                    LogItemPart[(y * 4) + 3] = AuroraComm.RX_Buffer[5];
                                }
                            }
                            #endregion
                            if (bComm_OK)
                            {
                                break;
                            }
                            #region "Decode single log item"
                            // Each item becomes one row: the serial number, the board from byte 0,
                            // the timestamp from bytes 1–4, the result from byte 5, the previous
                            // version from bytes 6–9 and the new version from bytes 10–13. Bytes
                            // 14 and 15 are not shown.
                            ListViewItem Itm = new ListViewItem();
                            Itm.Text = (string)UnitsToProgram.Rows[x]["SN"];

                            String s;
                            // Byte 0 is compared against ASCII letters; any letter not listed
                            // gives "Unknown".
                            switch (LogItemPart[0x00])
                            {
                                default:
                                    s = "Unknown";
                                    break;
                                case (byte)'X':
                                    s = "Ext. flash";
                                    break;
                                case (byte)'A':
                                    s = "Booster";
                                    break;
                                case (byte)'B':
                                    s = "Inverter";
                                    break;
                                case (byte)'Y':
                                    s = "Safety";
                                    break;
                                case (byte)'H':
                                    s = "Charger";
                                    break;
                                case (byte)'C':
                                    s = "Supervisor";
                                    break;
                                case (byte)'D':
                                    s = "Display";
                                    break;
                                case (byte)'E':
                                    s = "Communication board";
                                    break;
                                case (byte)'F':
                                    s = "Fuse-control board";
                                    break;
                                case (byte)'S':
                                    s = "Service board";
                                    break;
                                case (byte)'e':
                                    s = "Ethernet board";
                                    break;
                                case (byte)'W':
                                    s = "Wi-Fi board";
                                    break;
                                case (byte)'P':
                                    s = "Protocol adapter board";
                                    break;
                                case (byte)'Z':
                                    s = "Ext. Flash";
                                    break;
                                case (byte)'K':
                                    s = "Lang Flash";
                                    break;
                                case (byte)'Q':
                                    s = "Networking board";
                                    break;
                            }
                            Itm.SubItems.Add(s);

                            // Bytes 1–4 are put together little-endian into seconds since the
                            // start of 2000, the same layout the fill log writes, so 80 51 01 00
                            // gives 86400, one day after the epoch. As an int, a top byte of 0x80
                            // or more makes the count negative and moves the date before 2000.
                            int SecsSince = ((LogItemPart[0x01] | LogItemPart[0x02] << 8) | (LogItemPart[0x03] << 16) | (LogItemPart[0x04] << 24));
                            DateTime DateAndTime = new DateTime(2000, 1, 1, 0, 0, 0);
                            DateAndTime = DateAndTime.AddSeconds(SecsSince);
                            // Only the date part follows the current culture; the time is always
                            // 24-hour with two digits per field, e.g. 13:05:09.
                            Itm.SubItems.Add(DateAndTime.ToShortDateString() + " " + DateAndTime.Hour.ToString("00") + ":" + DateAndTime.Minute.ToString("00") + ":" + DateAndTime.Second.ToString("00"));

                            String Result;
                            switch (LogItemPart[0x05])
                            {
                                case 0x00:
                                    Result = "OK";
                                    break;
                                default:
                                    // Zero means success, and any other value is shown in decimal,
                                    // so 0x12 gives "FAILED - (code : 18)".
                                    Result = "FAILED - (code : " + LogItemPart[0x05].ToString() + ")";
                                    break;
                            }
                            Itm.SubItems.Add(Result);

                            // Each version is four raw bytes cast to characters, so bytes 41 31 30
                            // 32 read as "A102".
                            String PreviousVer = (char)LogItemPart[0x06] + "" + (char)LogItemPart[0x07] + "" + (char)LogItemPart[0x08] + "" + (char)LogItemPart[0x09];
                            Itm.SubItems.Add(PreviousVer);

                            String NewVer = (char)LogItemPart[0x0A] + "" + (char)LogItemPart[0x0B] + "" + (char)LogItemPart[0x0C] + "" + (char)LogItemPart[0x0D];
                            Itm.SubItems.Add(NewVer);

                            listUpdatesLog.Items.Add(Itm);
                            #endregion

                            // The next pass of the loop requests the following index.
                            cnt = (byte)(cnt + 0x01);
                        }
                        while (bComm_OK == false);


                        // Because the list holds entries from all inverters read so far, this
                        // warning appears only when no unit has added any entry yet and this unit
                        // ended without a communication error.
                        if (bCommFail == false && listUpdatesLog.Items.Count == 0x00)
                        {
                            MessageBox.Show("SN" + UnitsToProgram.Rows[x]["SN"] + "- The log is empty.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
            AuroraLog.WaitForm.Hide();
            // Column widths are fitted again after the list is filled, since
            // listUpdatesLog_ColumnWidthChanging blocks dragging them by hand.
            ResizeListViewColumns(listUpdatesLog);
            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// After confirmation, sends command 0x62 with sub-code 0x14 to each inverter that passes
        /// the same filters as the read, each inside its own service-mode window. On either
        /// outcome, service mode is switched off before the message box appears, and a success
        /// clears the whole list.
        /// </summary>
        private void butResetUpdatesLog_Click(object sender, EventArgs e)
        {

            DialogResult dlgRes = MessageBox.Show("Do you really want to reset UPDATES log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (dlgRes == System.Windows.Forms.DialogResult.Yes)
            {
                System.Data.DataTable Inverters = (System.Data.DataTable)RenviLin.Aurora.AuroraData.rackTable.Rows[0]["Inverters"];
                AuroraLog.WaitForm.DisplayWaitPanel(0, Inverters.Rows.Count, 0, "RESETTING UPDATES LOG");
                for (int x = 0; x < Inverters.Rows.Count; x++)
                {
                    AuroraLog.WaitForm.SetProgressBar(x);
                    Application.DoEvents();

                    if (switchEventLog_Mode.Value == true || (byte)Inverters.Rows[x]["Address"] == (byte)UnitSelection.UnitRow["Address"])
                    {
                        if ((byte)Inverters.Rows[x]["TypeChar"] == (byte)UnitSelection.UnitRow["TypeChar"] || checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            AuroraComm.SetValues.UnitServiceMode((byte)Inverters.Rows[x]["Address"], (String)Inverters.Rows[x]["SN"], true);
                            AuroraComm.TX_DataBuffer[0] = 0x14;
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)Inverters.Rows[x]["Address"], 0x62, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                            || AuroraComm.RX_Buffer[0] != 0x00)
                            {
                                MessageBox.Show("SN" + Inverters.Rows[x]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                AuroraComm.SetValues.UnitServiceMode((byte)Inverters.Rows[x]["Address"], (String)Inverters.Rows[x]["SN"], false);
                            }
                            else
                            {
                                AuroraComm.SetValues.UnitServiceMode((byte)Inverters.Rows[x]["Address"], (String)Inverters.Rows[x]["SN"], false);
                                MessageBox.Show("SN" + Inverters.Rows[x]["SN"] + "- Operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                listUpdatesLog.Items.Clear();
                            }
                        }
                    }
                }
                AuroraLog.WaitForm.Hide();
            }
            // Runs even when the user answers No, fitting the unchanged list again.
            ResizeListViewColumns(listUpdatesLog);
        }

        /// <summary>
        /// Cancelling the change and restoring the current width stops users from resizing columns
        /// through the header; widths are set by ResizeListViewColumns instead.
        /// </summary>
        private void listUpdatesLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView LV = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = LV.Columns[e.ColumnIndex].Width;
        }
        private void listUpdatesLog_Resize(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Pumps messages until the monitoring thread, if one exists, reaches Stopped. It then
        /// stops timerDebug_FwUpdate and MonitoringBar around a single command 0x53 with bytes 0x5C
        /// and 'e' sent in service mode. The reply is not checked, and service mode is switched off
        /// and both are restarted whatever the outcome.
        /// </summary>
        private void butDebug_SD_Update_ResetUpdate_Click(object sender, EventArgs e)
        {
            if (Debug_SD_Update_Monitoring_Thread != null)
            {
                while (Debug_SD_Update_Monitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            timerDebug_FwUpdate.Stop();
            MonitoringBar.Stop();

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 0x5C;
            AuroraComm.TX_DataBuffer[1] = (byte)'e';
            AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true);
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            timerDebug_FwUpdate.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// On Enter, rewrites the alarm code text as a byte and shows the matching label: "007"
        /// becomes "7", while "300" or "abc" becomes "0". Other keys pass through untouched.
        /// </summary>
        private void textDebug_SimulateAlarm_Code_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TB = (TextBox)sender;
            byte bVal = 0;
            switch (e.KeyChar)
            {
                case (char)0x0D:
                    try
                    {
                        bVal = Convert.ToByte(TB.Text);
                        TB.Text = bVal.ToString();
                    }
                    catch
                    {
                        bVal = 0x00;
                        TB.Text = "0";
                    }
                    // Find returns null when no label has this index, and the label is then left
                    // empty.
                    FileIni_AlarmList_Class AlarmItem = FileIniClass.AlarmListLabel.Find((FileIni_AlarmList_Class AL) => AL.AlarmIndex == bVal);
                    textDebug_SimulateAlarm_Label.Text = (AlarmItem != null) ? AlarmItem.Label : "";
                    break;
            }
        }
        /// <summary>
        /// Applies the same rewrite when focus leaves the box, so the text is a valid byte once the
        /// user moves on, and refreshes the label to match.
        /// </summary>
        private void textDebug_SimulateAlarm_Code_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            byte bVal = 0;
            try
            {
                bVal = Convert.ToByte(TB.Text);
                TB.Text = bVal.ToString();
            }
            catch
            {
                bVal = 0x00;
                TB.Text = "0";
            }
            FileIni_AlarmList_Class AlarmItem = FileIniClass.AlarmListLabel.Find((FileIni_AlarmList_Class AL) => AL.AlarmIndex == bVal);
            textDebug_SimulateAlarm_Label.Text = (AlarmItem != null) ? AlarmItem.Label : "";
        }

        /// <summary>
        /// Asks the selected unit to raise the typed alarm code with command 0x53 and sub-code 0xCE
        /// inside a service-mode window, keeping the whole main form disabled meanwhile.
        /// </summary>
        private void butDebug_SimulateAlarm_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 0xCE;
            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(textDebug_SimulateAlarm_Code.Text);
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                ||AuroraComm.RX_Buffer[0] != 0x00)
            {
                // A delivered reply with status '4' (0x34) is reported as a code out of range; any
                // other failure is reported as a communication error.
                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK
                    && AuroraComm.RX_Buffer[0] == '4')
                {
                    MessageBox.Show("Alarm code out of range!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }

            }
            else if (AuroraComm.RX_Buffer[0x02] == 0x00)
            { 
                // Reached when the command succeeded but reply byte 2 is zero, meaning the unit
                // accepted the request without raising the alarm.
                MessageBox.Show("Cannot simulate the alarm event!\r\n\r\nPossible error causes are:\r\n- Another alarm event is already pending\r\n- Simulation is not enabled for this alarm (in this case the event will be logged only)", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            // Service mode and the main form are restored on every outcome of the command.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MainForm.Enabled = true;
        }

        /// <summary>
        /// Writes a chosen binary file into the selected unit's external flash at a hex address
        /// typed by the user. On success it can then send 'Z' with command 0x53, followed by
        /// command 0x0D with an extra argument of 1 in service mode. timerDebug_FwUpdate is stopped
        /// for the whole operation and restarted on each return path.
        /// </summary>
        private void butDebug_ProgramTIB_Start_Click(object sender, EventArgs e)
        {

            timerDebug_FwUpdate.Stop();
            timerDebug_FwUpdate.Enabled = false;
            if (openTibFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                textDebug_ProgramTIB_FilePath.Text = openTibFileDialog.FileName;

                uint FlashAddr;
                try
                {
                    // The address is read as hexadecimal, so "1A000" gives 0x1A000 = 106496; on a
                    // bad entry the timer is restarted before the exception is rethrown to the
                    // caller.
                    FlashAddr = Convert.ToUInt32(textDebug_ProgramTIB_FlashAddress.Text, 16);
                }
                catch
                {
                    timerDebug_FwUpdate.Enabled = true;
                    timerDebug_FwUpdate.Start();
                    throw;
                }

                AuroraBoot.FwUpdateResult Res = RenviLin.Aurora.AuroraBoot.WriteExtFlash_FromBinaryFile(openTibFileDialog.FileName, (byte)UnitSelection.UnitRow["Address"], FlashAddr, false, true);
                // A failed write shows its result string and ends here; only a successful write
                // offers to launch the update.
                if (!Res.IsOk)
                {
                    MessageBox.Show(Res.ResultStr, "COMPLETED", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                else
                {
                    if (MessageBox.Show("Do you wish to launch update?", "COMPLETED", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == System.Windows.Forms.DialogResult.Yes)
                    {
                        //Invio comando per avviare l'aggiornamento
                        AuroraComm.TX_DataBuffer[0] = (byte)'Z';
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0x00)
                        {
                            MessageBox.Show("Cannot launch update.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerDebug_FwUpdate.Enabled = true;
                            timerDebug_FwUpdate.Start();
                            return;
                        }

                        //Blocco la scheda e aggiorno la versione firmware del DISPLAY
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x0D, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0x00)
                        {
                            MessageBox.Show("Cannot launch update.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            timerDebug_FwUpdate.Enabled = true;
                            timerDebug_FwUpdate.Start();
                            return;
                        }
                        //Non sblocco la scheda in quanto andrà in reset
                    }
                }

            }
            timerDebug_FwUpdate.Enabled = true;
            timerDebug_FwUpdate.Start();
        }
        /// <summary>
        /// Sends only the 'Z' request of the launch sequence, with no flash write and no 0x0D
        /// command, pausing timerDebug_FwUpdate around it and restarting it on both outcomes.
        /// </summary>
        private void butDebug_ProgramTIB_RestoreUpdate_Click(object sender, EventArgs e)
        {
            timerDebug_FwUpdate.Stop();
            timerDebug_FwUpdate.Enabled = false;

            AuroraComm.TX_DataBuffer[0] = (byte)'Z';
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
            || AuroraComm.RX_Buffer[0] != 0x00)
            {
                MessageBox.Show("Cannot restore update.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                timerDebug_FwUpdate.Enabled = true;
                timerDebug_FwUpdate.Start();
                return;
            }

            timerDebug_FwUpdate.Enabled = true;
            timerDebug_FwUpdate.Start();
        }
        /// <summary>
        /// Sends 0x53 with sub-code 0x5B; unlike the handlers around it, it leaves the timer
        /// running and uses no service mode, and only a failure is reported.
        /// </summary>
        private void butDebug_ProgramTIB_StartUpdate_Click(object sender, EventArgs e)
        {
            AuroraComm.TX_DataBuffer[0] = 0x5B;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0x00)
            {
                MessageBox.Show("Cannot start update.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// On each tick, selects the 'e' node as intercom target, then queries it with 0x53 and
        /// sub-code 0xD4. It shows reply byte 4 as the state, byte 3 as available updates, byte 2
        /// as completed updates and byte 5 as the target letter, and a failed query puts "???" in
        /// all four fields.
        /// </summary>
        private void timerDebug_FwUpdateOnEthernetBoard_Tick(object sender, EventArgs e)
        {
            Application.DoEvents();
            Debug_FwUpdateOnEthernetBoard_SelectNode();

            AuroraComm.TX_DataBuffer[0] = (byte)0xD4;
            AuroraComm.TX_DataBuffer[1] = (byte)0x00;
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 0x53, AuroraComm.TX_DataBuffer, true) != AuroraComm.SerialCommStates.COMM_OK
                        || AuroraComm.RX_Buffer[0] != 0x00)
            {
                textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "???";
                textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates.Text = "???";
                textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates.Text = "???";
                textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "???";
            }
            else
            {
                byte UPDATE_STATE = AuroraComm.RX_Buffer[0x04];
                // State values above 5 match no case and leave the previous state text on screen.
                switch (UPDATE_STATE)
                {
                    case 0x00:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Idle";
                        break;
                    case 0x01:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Running";
                        break;
                    case 0x02:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Completed";
                        break;
                    case 0x03:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Refused";
                        break;
                    case 0x04:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Failed";
                        break;
                    case 0x05:
                        textDebug_FwUpdateOnEthernetBoard_Info_UpdateState.Text = "Completed (already shown)";
                        break;
                }
                textDebug_FwUpdateOnEthernetBoard_Info_AvailableUpdates.Text = AuroraComm.RX_Buffer[0x03].ToString();
                textDebug_FwUpdateOnEthernetBoard_Info_CompletedUpdates.Text = AuroraComm.RX_Buffer[0x02].ToString();

                // Only the letters listed here are named; others, such as 'Y', which the updates
                // log decodes, show "Unknown".
                switch (AuroraComm.RX_Buffer[0x05])
                {
                    default:
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Unknown";
                        break;
                    case (byte)'C':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Supervisor";
                        break;
                    case (byte)'A':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Booster";
                        break;
                    case (byte)'B':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Inverter";
                        break;
                    case (byte)'X':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Ext. flash";
                        break;
                    case (byte)'D':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Display";
                        break;
                    case (byte)'S':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Service board";
                        break;
                    case (byte)'e':
                        textDebug_FwUpdateOnEthernetBoard_Info_TargetDevice.Text = "Ethernet";
                        break;
                }
            }
        }


        /// <summary>
        /// Passes the selected unit's address and 'e' to ucFindNewIntercomNode_and_SetAsTarget; the
        /// flag it returns through b is not used.
        /// </summary>
        private void Debug_FwUpdateOnEthernetBoard_SelectNode()
        {
            bool b = false;
            AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], (char)'e', ref b);
        }
        #endregion
    }
}

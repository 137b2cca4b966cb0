/*
 * Handles the service-page controls that read, clear, export and import the unit's alarm, warning
 * and variable logs, and that write three inner-record settings over the Aurora link. Every device
 * exchange goes through AuroraComm.TXRX.SendAuroraMessage using the shared
 * AuroraComm.TX_DataBuffer, and a call counts as successful only when it returns TRCV_OK and
 * RX_Buffer[0] is zero. Writes and resets switch UnitServiceMode on before their messages and off
 * again on every exit path. Log reads first fetch a header holding a ring index and an item count,
 * then fetch each item four bytes at a time and decode it into a ListView row. The XML handlers
 * save those rows as plain text columns and load them back, and the column-resize handlers keep
 * list widths fixed.
 */
#region USING_DIRECTIVES

using System;
using System.IO;
using System.Data;
using System.Xml;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using RenviLin.Aurora;
using RenviLin.FileIni;

#endregion


namespace QuadaTo.Workspaces_FormLike
{
    public partial class frmWorkspace_GridTied : Form
    {
        #region EVENT_HANDLER

        /// <summary>
        /// Sets all five plot visibilities from the five checkboxes on every call, so it does not
        /// matter which checkbox raised the event; plot index n follows checkGraphRecordn.
        /// </summary>
        private void checkGraphRecordVal_CheckedChanged(object sender, EventArgs e)
        {
            graphInnerRecord.Graph.Plots[0].Visible = checkGraphRecord0.Checked;
            graphInnerRecord.Graph.Plots[1].Visible = checkGraphRecord1.Checked;
            graphInnerRecord.Graph.Plots[2].Visible = checkGraphRecord2.Checked;
            graphInnerRecord.Graph.Plots[3].Visible = checkGraphRecord3.Checked;
            graphInnerRecord.Graph.Plots[4].Visible = checkGraphRecord4.Checked;
        }

        private void textInnerRecordsNumToWrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only the Enter key (carriage return) triggers validation; other keystrokes pass
            // through untouched.
            if (e.KeyChar == '\r')
            {
                try
                {
                    // The converted value is discarded, because the call only tests that the text
                    // parses as an unsigned 32-bit number. Text such as "-5", "abc", "" or
                    // "5000000000" throws and is replaced by "0".
                    System.Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
                }
                catch
                {
                    textInnerRecordsNumToWrite.Text = "0";
                }
            }
        }
        /// <summary>
        /// Runs the same check as the Enter-key handler when focus leaves the box, so the write
        /// button finds text it can convert.
        /// </summary>
        private void textInnerRecordsNumToWrite_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
            }
            catch
            {
                textInnerRecordsNumToWrite.Text = "0";
            }
        }

        /// <summary>
        /// Applies the same unsigned 32-bit parse check to the pointer box on focus loss.
        /// </summary>
        private void textInnerRecordPointerToWrite_Leave(object sender, EventArgs e)
        {
            try
            {
                System.Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
            }
            catch
            {
                textInnerRecordPointerToWrite.Text = "0";
            }
        }

        /// <summary>
        /// Enter-key counterpart of the pointer box's Leave check.
        /// </summary>
        private void textInnerRecordPointerToWrite_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    System.Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
                }
                catch
                {
                    textInnerRecordPointerToWrite.Text = "0";
                }
            }
        }
        /// <summary>
        /// Sends three writes with command 108, each carrying a selector in TX_DataBuffer[0] (30,
        /// 31, then 32) and a 32-bit value in bytes 2..5, and stops at the first failure. The unit
        /// is put in service mode first and taken out again after any failure and after success.
        /// </summary>
        private void butWriteInnerRecordVars_Click(object sender, EventArgs e)
        {
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // [0] = 30
            AuroraComm.TX_DataBuffer[1] = 1;
            // TX_DataBuffer[1] is set to 1 just above and never reset, so the same value is also
            // sent with the 31 and 32 messages.
            AuroraComm.TX_DataBuffer[0] = 30;
            // If the text still fails to parse, ToUInt32 throws here, after service mode was
            // switched on and before any message is sent.
            uint g = System.Convert.ToUInt32(textInnerRecordsNumToWrite.Text);
            // Packs the value big-endian into bytes 2..5: for 300 (0x12C), [2]=0x00, [3]=0x00,
            // [4]=0x01 and [5]=0x2C. The unchecked casts keep the truncation from throwing in a
            // checked build.
            AuroraComm.TX_DataBuffer[5] = unchecked((byte)g);
            AuroraComm.TX_DataBuffer[4] = unchecked((byte)(g >> 8));
            AuroraComm.TX_DataBuffer[3] = unchecked((byte)(g >> 16));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)(g >> 24));
            // A transport code other than TRCV_OK or a nonzero first reply byte counts as a failed
            // write; because || short-circuits, RX_Buffer[0] is only inspected when the transport
            // succeeded.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) != TxRxCodes.TRCV_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Leaves service mode before returning, so the unit is not left in it after a
                // failed step.
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            // [0] = 31
            AuroraComm.TX_DataBuffer[0] = 31;
            // Reuses the shared buffer: only byte 0 and the value bytes change, and byte 1 still
            // holds 1.
            g = System.Convert.ToUInt32(textInnerRecordPointerToWrite.Text);
            AuroraComm.TX_DataBuffer[5] = unchecked((byte)g);
            AuroraComm.TX_DataBuffer[4] = unchecked((byte)(g >> 8));
            AuroraComm.TX_DataBuffer[3] = unchecked((byte)(g >> 16));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)(g >> 24));
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) != TxRxCodes.TRCV_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }

            // [0] = 32
            AuroraComm.TX_DataBuffer[0] = 32;
            // The third selector always sends the fixed value 600, packed as bytes 00 00 02 58,
            // and uses nothing from the form.
            g = 600;
            AuroraComm.TX_DataBuffer[5] = unchecked((byte)g);
            AuroraComm.TX_DataBuffer[4] = unchecked((byte)(g >> 8));
            AuroraComm.TX_DataBuffer[3] = unchecked((byte)(g >> 16));
            AuroraComm.TX_DataBuffer[2] = unchecked((byte)(g >> 24));
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 108, AuroraComm.TX_DataBuffer, true, 3) != TxRxCodes.TRCV_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                return;
            }


            // Reached only when all three writes succeeded.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            MessageBox.Show("Write operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
       

        /// <summary>
        /// Reads either the alarm or the warning ring log, chosen by radioReadAlarms, into
        /// listAlarmsLog. Both logs share one header address: the alarm index and count are in
        /// reply bytes 2..3 and the warning pair in bytes 4..5.
        /// </summary>
        private void butReadAlarmsLog_Click(object sender, EventArgs e)
        {
            {
                // The header address is split high byte first: TX[0] gets bits 8..15 and TX[1]
                // bits 0..7, so 0x1234 becomes 0x12, 0x34.
                int Addr = ALARM_LOG_INDEX_ADDR;
                AuroraComm.TX_DataBuffer[1] = unchecked((byte)Addr);
                AuroraComm.TX_DataBuffer[0] = unchecked((byte)(Addr >> 8));
                int CompleteItemsIdx;//0..99
                int NumItems;//0..100
                // Command 24 is used for every read in this file, and the code takes its four data
                // bytes from RX_Buffer[2..5].
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == TxRxCodes.TRCV_OK && AuroraComm.RX_Buffer[0] == 0)
                {
                    if (radioReadAlarms.Checked)
                    {
                        CompleteItemsIdx = AuroraComm.RX_Buffer[2];//Index (from 0 to 99) in a 100 items round robin buffer
                        NumItems = AuroraComm.RX_Buffer[3];//Represents the number of items in the log-buffer
                    }
                    else
                    {
                        CompleteItemsIdx = AuroraComm.RX_Buffer[4];//Index (from 0 to 99) in a 100 items round robin buffer
                        NumItems = AuroraComm.RX_Buffer[5];//Represents the number of items in the log-buffer
                    }
                }
                else
                {
                    MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }


                // A value of 255 in either header byte, or a count of zero, is treated as an empty
                // log. The single | evaluates all three tests, which changes nothing here because
                // they have no side effects.
                if (CompleteItemsIdx == 255 | NumItems == 255 | NumItems == 0)
                {
                    MessageBox.Show("The log-buffer does not contain any item.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }


                // The wait panel's range is 0..NumItems, and the loop sets it to the item index
                // before each item's reads.
                RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, NumItems, 0, "Reading LOG items...");

                // One alarm or warning item is 12 bytes, filled by three 4-byte reads.
                System.Byte[] LogItemBuffer = new byte[12];

                int NextItemsIdx;
                // With fewer than 100 items the ring has not wrapped, so reading starts at slot 0.
                // With a full ring it starts at CompleteItemsIdx and wraps; for example, 100 items
                // with index 37 reads slots 37..99 and then 0..36.
                if (NumItems < 100)
                {
                    NextItemsIdx = 0;
                }
                else
                {
                    NextItemsIdx = CompleteItemsIdx;
                }

                // The list is cleared only after the header read succeeded and showed items, so a
                // failed or empty header keeps the previous list.
                listAlarmsLog.Items.Clear();
                int ItemIdx;
                int i;
                for (ItemIdx = 0; ItemIdx < NumItems; ItemIdx++)
                {
                    RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(ItemIdx);
                    // DoEvents lets the wait panel repaint between the blocking message exchanges.
                    Application.DoEvents();

                    if (radioReadAlarms.Checked)
                    {
                        // Slots are 12 bytes apart from the log base, so slot 5 of the alarm log
                        // is at ALARM_LOG_START_ADDR + 60.
                        Addr = ALARM_LOG_START_ADDR + NextItemsIdx * 12;
                    }
                    else
                    {
                        Addr = WARNING_LOG_START_ADDR + NextItemsIdx * 12;
                    }
                    // Three reads at Addr, Addr+4 and Addr+8 fill LogItemBuffer[0..3], [4..7] and
                    // [8..11]. Addr is advanced only after it is loaded into TX, so each message
                    // uses the address from before the increment.
                    for (i = 0; i <= 2; i++)
                    {
                        AuroraComm.TX_DataBuffer[1] = unchecked((byte)Addr);
                        AuroraComm.TX_DataBuffer[0] = unchecked((byte)(Addr >> 8));
                        Addr = Addr + 4;
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == TxRxCodes.TRCV_OK && AuroraComm.RX_Buffer[0] == 0)
                        {
                            LogItemBuffer[i * 4] = (byte)AuroraComm.RX_Buffer[2];
                            LogItemBuffer[i * 4 + 1] = (byte)AuroraComm.RX_Buffer[3];
                            LogItemBuffer[i * 4 + 2] = (byte)AuroraComm.RX_Buffer[4];
                            LogItemBuffer[i * 4 + 3] = (byte)AuroraComm.RX_Buffer[5];
                        }
                        else
                        {
                            // Hides the wait panel before showing the error box so it is not left
                            // on screen; items already added stay in the list.
                            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                    }

                    // Byte 0 becomes the first column, shown in decimal, and is also the key
                    // looked up in AlarmListLabel below.
                    System.Windows.Forms.ListViewItem x = listAlarmsLog.Items.Add(LogItemBuffer[0].ToString());
                    // Lets each subitem keep its own style instead of following the item's style.
                    x.UseItemStyleForSubItems = false;

                    // Bytes 1..4 are a little-endian count of seconds added to the epoch built
                    // below; bytes 80 51 01 00 give 86400, one day past it. Because y is an int, a
                    // top byte of 0x80 or more makes it negative and moves the time before the
                    // epoch.
                    int y = LogItemBuffer[1];
                    y = y | (LogItemBuffer[2] << 8);
                    y = y | (LogItemBuffer[3] << 16);
                    y = y | (LogItemBuffer[4] << 24);
                    System.DateTime z = new System.DateTime(2000, 1, 1, 0, 0, 0);
                    z = z.AddSeconds(y);
                    // Shows the current culture's short date followed by a zero-padded 24-hour
                    // hh:mm:ss.
                    x.SubItems.Add(z.ToShortDateString() + " " + z.Hour.ToString("00") + ":" + z.Minute.ToString("00") + ":" + z.Second.ToString("00"));

                    // Bytes 5..6 are a little-endian 16-bit count, which the XML export saves
                    // under the Wakeup_Num column.
                    int aa = LogItemBuffer[5];
                    aa = aa | (LogItemBuffer[6] << 8);
                    x.SubItems.Add(aa.ToString());

                    
                    // Bytes 8..11 are reversed into bb so the big-endian converter can read them,
                    // because the item stores the float with its low byte at index 8.
                    byte[] bb = new byte[4];
                    bb[0] = LogItemBuffer[11];
                    bb[1] = LogItemBuffer[10];
                    bb[2] = LogItemBuffer[9];
                    bb[3] = LogItemBuffer[8];
                    float bbb = AuroraUtility.Convert4ByteBigEndianInFloat(bb, 0);

                    // Rounded to two decimals for display; this rounded text is also what the XML
                    // export keeps.
                    x.SubItems.Add(bbb.ToString("0.00"));

                    // The label comes from an AlarmListLabel entry whose AlarmIndex equals byte 0,
                    // and a null result leaves the label column empty.
                    FileIni_AlarmList_Class cc = 
                        
                        FileIniClass.AlarmListLabel.Find(AL => AL.AlarmIndex == LogItemBuffer[0]);
                    
                    x.SubItems.Add(cc != null ? cc.Label : "");

                    
                    

                    // Advances the ring slot, wrapping from 99 back to 0 for the 100-slot buffer.
                    if (NextItemsIdx >= 99)
                    {
                        NextItemsIdx = 0;
                    }
                    else
                    {
                        NextItemsIdx = NextItemsIdx + 1;
                    }
                }
            }

            // Reached after the loop finishes; each early return inside the loop hides the panel
            // itself.
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }
       

        /// <summary>
        /// Reads the variables ring log into listVarsLog with the same header-then-items pattern as
        /// the alarm reader. It uses its own header address, with the index and count in reply
        /// bytes 2 and 3.
        /// </summary>
        private void butReadVarsLog_Click(object sender, EventArgs e)
        {
            int Addr = VAR_LOG_INDEX_ADDR;
            AuroraComm.TX_DataBuffer[1] = unchecked((byte)Addr);
            AuroraComm.TX_DataBuffer[0] = unchecked((byte)(Addr >> 8));
            int CompleteItemsIdx;//0..99
            int NumItems;//0..100
            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == TxRxCodes.TRCV_OK && AuroraComm.RX_Buffer[0] == 0)
            {
                CompleteItemsIdx = AuroraComm.RX_Buffer[2];
                NumItems = AuroraComm.RX_Buffer[3];
            }
            else
            {
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }


            if (CompleteItemsIdx == 255 | NumItems == 255 | NumItems == 0)
            {
                MessageBox.Show("The log-buffer does not contain any item.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, NumItems, 0, "Reading LOG items...");

            // A variables item is read as two 4-byte chunks into 8 bytes.
            System.Byte[] LogItemBuffer = new byte[8];

            int NextItemsIdx;
            if (NumItems < 100)
            {
                NextItemsIdx = 0;
            }
            else
            {
                NextItemsIdx = CompleteItemsIdx;
            }

            listVarsLog.Items.Clear();
            for (int ItemIdx = 0; ItemIdx < NumItems; ItemIdx++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(ItemIdx);
                Application.DoEvents();

                // Slots here are spaced 7 bytes apart, while the two reads fetch 8 bytes from the
                // slot address; slot 3 is read at VAR_LOG_START_ADDR + 21 and then + 25.
                Addr = VAR_LOG_START_ADDR + NextItemsIdx * 7;
                for (int i = 0; i <= 1; i++)
                {
                    AuroraComm.TX_DataBuffer[1] = unchecked((byte)Addr);
                    AuroraComm.TX_DataBuffer[0] = unchecked((byte)(Addr >> 8));
                    Addr = Addr + 4;
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 24, AuroraComm.TX_DataBuffer, true, 3) == TxRxCodes.TRCV_OK && AuroraComm.RX_Buffer[0] == 0)
                    {
                        LogItemBuffer[i * 4] = (byte)AuroraComm.RX_Buffer[2];
                        LogItemBuffer[i * 4 + 1] = (byte)AuroraComm.RX_Buffer[3];
                        LogItemBuffer[i * 4 + 2] = (byte)AuroraComm.RX_Buffer[4];
                        LogItemBuffer[i * 4 + 3] = (byte)AuroraComm.RX_Buffer[5];
                    }
                    else
                    {
                        RenviLin.Aurora.AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }

                // Byte 0 is the variable number and fills the first column.
                System.Windows.Forms.ListViewItem x = listVarsLog.Items.Add(LogItemBuffer[0].ToString());
                x.UseItemStyleForSubItems = false;

                // Bytes 3..6 are the little-endian seconds count from the same epoch as the alarm
                // log. In this layout the value bytes come before the time, unlike alarm items,
                // where the time follows the code directly.
                int y = LogItemBuffer[3];
                y = y | (LogItemBuffer[4] << 8);
                y = y | (LogItemBuffer[5] << 16);
                y = y | (LogItemBuffer[6] << 24);
                System.DateTime z = new System.DateTime(2000, 1, 1, 0, 0, 0);
                z = z.AddSeconds(y);
                x.SubItems.Add(z.ToShortDateString() + " " + z.Hour.ToString("00") + ":" + z.Minute.ToString("00") + ":" + z.Second.ToString("00"));

                // Bytes 1..2 hold a little-endian 16-bit value, so bytes 0x34, 0x12 read as 4660.
                int a = LogItemBuffer[1];
                a = a | (LogItemBuffer[2] << 8);
                x.SubItems.Add(a.ToString());

                // Wraps the ring slot after 99, as in the alarm reader.
                if (NextItemsIdx >= 99)
                {
                    NextItemsIdx = 0;
                }
                else
                {
                    NextItemsIdx = NextItemsIdx + 1;
                }
            }

            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }

        

        /// <summary>
        /// Asks for confirmation naming the log selected by radioReadAlarms. On Yes, it sends
        /// command 98 with 10 for alarms or 11 for warnings, between switching service mode on and
        /// off.
        /// </summary>
        private void butResetAlarmsLog_Click(object sender, EventArgs e)
        {
            DialogResult X;

            if (radioReadAlarms.Checked)
            {
                X = MessageBox.Show("Do you really want to reset ALARM log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                X = MessageBox.Show("Do you really want to reset WARNING log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            
            if (X == DialogResult.Yes)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                if (radioReadAlarms.Checked)
                {
                    AuroraComm.TX_DataBuffer[0] = 10;
                }
                else
                {
                    AuroraComm.TX_DataBuffer[0] = 11;
                }
                // Uses the same failure test as the writes: any transport error or nonzero status
                // shows the error and leaves service mode.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 98, AuroraComm.TX_DataBuffer, true, 3) != TxRxCodes.TRCV_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    return;
                }
                
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Reset complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Clears the variables log with command 98 and selector 12, using the same confirmation
        /// and service-mode steps as the alarm reset.
        /// </summary>
        private void butResetVarsLog_Click(object sender, EventArgs e)
        {
            DialogResult X = MessageBox.Show("Do you really want to reset VARIABLES log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (X == DialogResult.Yes)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                AuroraComm.TX_DataBuffer[0] = 12;
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 98, AuroraComm.TX_DataBuffer, true, 3) != TxRxCodes.TRCV_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                    return;
                }

                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MessageBox.Show("Reset complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        

        /// <summary>
        /// Exports the list as currently displayed, not fresh device data, as a DataTable named
        /// ALARMS with five string columns; each row copies the five subitem texts in column order.
        /// </summary>
        private void butSaveAlarmsLogToXml_Click(object sender, EventArgs e)
        {
            System.Data.DataTable myTable = new System.Data.DataTable("ALARMS");
            DataColumn myDataColumn_KEY = myTable.Columns.Add("Alarm_Code", typeof(string));
            DataColumn myDataColumn_COL1 = myTable.Columns.Add("Time_String", typeof(string));
            DataColumn myDataColumn_COL2 = myTable.Columns.Add("Wakeup_Num", typeof(string));
            DataColumn myDataColumn_COL3 = myTable.Columns.Add("Associated_Value", typeof(string));
            DataColumn myDataColumn_COL4 = myTable.Columns.Add("Alarm_Label", typeof(string));

            DataRow myDataRow;
            foreach (ListViewItem i in listAlarmsLog.Items)
            {
                myDataRow = myTable.NewRow();
                myDataRow["Alarm_Code"] = i.SubItems[0].Text;
                myDataRow["Time_String"] = i.SubItems[1].Text;
                myDataRow["Wakeup_Num"] = i.SubItems[2].Text;
                myDataRow["Associated_Value"] = i.SubItems[3].Text;
                myDataRow["Alarm_Label"] = i.SubItems[4].Text;
                myTable.Rows.Add(myDataRow);
            }


            // The suggested file name is built from the unit serial, so serial 123 gives
            // SN123_ALARMS.xml. The file is written only when the dialog returns OK.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_ALARMS.xml";
            System.Windows.Forms.DialogResult myDialogResult = saveFileDialog.ShowDialog();
            if (myDialogResult == DialogResult.OK)
            {
                // WriteXml writes the table's rows to the chosen path, replacing any existing
                // file.
                myTable.WriteXml(saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Reloads an alarm list saved by the export. The table is rebuilt with the same name and
        /// columns so that ReadXml maps the saved elements onto them.
        /// </summary>
        private void butLoadAlarmsLogFromXml_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult myDialogResult = openFileDialog.ShowDialog();
            if (myDialogResult == DialogResult.OK)
            {
                try
                {
                    System.Data.DataTable myTable = new System.Data.DataTable("ALARMS");
                    DataColumn myDataColumn_KEY = myTable.Columns.Add("Alarm_Code", typeof(string));
                    DataColumn myDataColumn_COL1 = myTable.Columns.Add("Time_String", typeof(string));
                    DataColumn myDataColumn_COL2 = myTable.Columns.Add("Wakeup_Num", typeof(string));
                    DataColumn myDataColumn_COL3 = myTable.Columns.Add("Associated_Value", typeof(string));
                    DataColumn myDataColumn_COL4 = myTable.Columns.Add("Alarm_Label", typeof(string));

                    XmlReaderSettings mySettings = new XmlReaderSettings();
                    // DTDs are rejected and no resolver is set, so the reader fetches no external
                    // entities or documents while parsing.
                    mySettings.DtdProcessing = DtdProcessing.Prohibit;
                    mySettings.XmlResolver = null;
                    using (XmlReader myReader = XmlReader.Create(openFileDialog.FileName, mySettings))
                    {
                        myTable.ReadXml(myReader);
                    }
                    ListViewItem myItem;

                    // The list is cleared only after ReadXml succeeded, so a file that fails to
                    // parse leaves the current list intact.
                    listAlarmsLog.Items.Clear();
                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        // A row with a missing column holds DBNull, and the string cast then
                        // throws into the catch, leaving the rows added so far in the list.
                        myItem = listAlarmsLog.Items.Add((string)myTable.Rows[i]["Alarm_Code"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Time_String"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Wakeup_Num"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Associated_Value"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Alarm_Label"]);
                    }
                }
                catch
                {
                    // Any exception, whether from opening, parsing or converting, ends in this one
                    // message.
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        /// <summary>
        /// Exports listVarsLog the same way with three columns. Its table name ALARMS must match
        /// the one in butLoadVarsLogFromXml_Click, or ReadXml will not match the saved rows.
        /// </summary>
        private void butSaveVarsLogToXml_Click(object sender, EventArgs e)
        {
            System.Data.DataTable myTable = new System.Data.DataTable("ALARMS");
            DataColumn myDataColumn_KEY = myTable.Columns.Add("Var_Num", typeof(string));
            DataColumn myDataColumn_COL1 = myTable.Columns.Add("Time_String", typeof(string));
            DataColumn myDataColumn_COL2 = myTable.Columns.Add("Var_Value", typeof(string));

            DataRow myDataRow;
            foreach (ListViewItem i in listVarsLog.Items)
            {
                myDataRow = myTable.NewRow();
                myDataRow["Var_Num"] = i.SubItems[0].Text;
                myDataRow["Time_String"] = i.SubItems[1].Text;
                myDataRow["Var_Value"] = i.SubItems[2].Text;
                myTable.Rows.Add(myDataRow);
            }


            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARIABLES.xml";
            System.Windows.Forms.DialogResult myDialogResult = saveFileDialog.ShowDialog();
            if (myDialogResult == DialogResult.OK)
            {
                myTable.WriteXml(saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Counterpart of the variables export, using the same DTD-free reader and the same
        /// catch-all error.
        /// </summary>
        private void butLoadVarsLogFromXml_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.DialogResult myDialogResult = openFileDialog.ShowDialog();
            if (myDialogResult == DialogResult.OK)
            {
                try
                {
                    System.Data.DataTable myTable = new System.Data.DataTable("ALARMS");
                    DataColumn myDataColumn_KEY = myTable.Columns.Add("Var_Num", typeof(string));
                    DataColumn myDataColumn_COL1 = myTable.Columns.Add("Time_String", typeof(string));
                    DataColumn myDataColumn_COL2 = myTable.Columns.Add("Var_Value", typeof(string));

                    XmlReaderSettings mySettings = new XmlReaderSettings();
                    mySettings.DtdProcessing = DtdProcessing.Prohibit;
                    mySettings.XmlResolver = null;
                    using (XmlReader myReader = XmlReader.Create(openFileDialog.FileName, mySettings))
                    {
                        myTable.ReadXml(myReader);
                    }
                    ListViewItem myItem;

                    // Cleared only after a successful parse, as in the alarm loader.
                    listVarsLog.Items.Clear();
                    for (int i = 0; i < myTable.Rows.Count; i++)
                    {
                        myItem = listVarsLog.Items.Add((string)myTable.Rows[i]["Var_Num"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Time_String"]);
                        myItem.SubItems.Add((string)myTable.Rows[i]["Var_Value"]);
                    }
                }
                catch
                {
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
        

        /// <summary>
        /// Cancels every column resize and sets NewWidth back to the current width, so the columns
        /// of this list cannot be dragged.
        /// </summary>
        private void listStatsCounters_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        /// <summary>
        /// Applies the same column-width lock to listENE_Buffer.
        /// </summary>
        private void listENE_Buffer_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        /// <summary>
        /// Applies the same column-width lock to listAlarmsLog.
        /// </summary>
        private void listAlarmsLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        /// <summary>
        /// Applies the same column-width lock to listVarsLog.
        /// </summary>
        private void listVarsLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        /// <summary>
        /// Applies the same column-width lock to listVARS.
        /// </summary>
        private void listVARS_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        /// <summary>
        /// Applies the same column-width lock to listDebugParEEPROM.
        /// </summary>
        private void listDebugParEEPROM_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView myListView = (ListView)sender;
            e.Cancel = true;//Cancel resizing
            e.NewWidth = myListView.Columns[e.ColumnIndex].Width;//Set original
        }
        
        #endregion



        /// <summary>
        /// Disposes the components container only on an explicit Dispose (disposing true), then
        /// lets the base Form release its own resources.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }

            
            base.Dispose( disposing );
        }
    }
}

/*
 * Reads the alarm or warning event log from one or all inverters of the first rack row over the
 * serial link and fills listProblemsLog with one decoded row per log record, or asks those units
 * to cancel that log. Both click handlers walk the same inverter table with the same two filters.
 * The event-log mode switch picks either every unit or only the selected unit's address. The
 * same-model checkbox can also keep only units whose TypeChar matches the selected unit. Reading
 * fetches each record as five 4-byte chunks with command 0x83 until a request fails, then decodes
 * time, counter, value, ini advice text and parameter details; resetting sends command 0x62 inside
 * a service-mode on/off pair.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Collections.Generic;

using RenviLin.FileIni;

using RenviLin.Aurora;

using System.Windows.Forms.DataVisualization.Charting;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Rebuilds listProblemsLog from scratch for the log kind chosen by
        /// radioReadProblems_Alarm. Rows from all qualifying units pile up in one list in
        /// inverter-table order.
        /// </summary>
        private void butReadProblemsLog_Click(object sender, EventArgs e)
        {
            // Application.DoEvents runs inside the loop below, so disabling the parent form keeps
            // clicks, including a second press of this button, from re-entering the handler while
            // reads are under way; the form is enabled again at the end.
            this.ParentForm.Enabled = false;

            // Clearing first also matters for the empty-log warning further down, which tests the
            // total item count of this list.
            this.listProblemsLog.Items.Clear();

            // msgType becomes the first data byte of every chunk request and picks the log kind;
            // WaitFormTitle only labels the wait panel.
            byte msgType = 0;
            string WaitFormTitle = "";

            if (this.radioReadProblems_Alarm.Checked)
            {
                // Alarm log requests use message type 2.
                msgType = 2;
                WaitFormTitle = "READING ALARMS LOG";
            }
            else
            {
                // Any state other than the alarm radio button being checked reads the warnings log
                // with message type 3.
                msgType = 3;
                WaitFormTitle = "READING WARNINGS LOG";
            }

            // Only the Inverters table of the first rack row is scanned; each of its rows supplies
            // the Address, TypeChar and SN used below.
            DataTable inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

            //Show wait form
            AuroraLog.WaitForm.DisplayWaitPanel(0, inverterTable.Rows.Count, 0, WaitFormTitle);


            // Progress is set to i before a unit is handled and to i + 1 after, so the bar runs
            // over the 0 to Rows.Count range given to DisplayWaitPanel.
            for (int i = 0; i < inverterTable.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                // Pumps pending window messages so the wait panel repaints between the blocking
                // serial exchanges.
                Application.DoEvents();

                // Unit filter: with the event-log mode switch on, every row qualifies; with it
                // off, only the row whose Address equals the selected unit's Address. The switch
                // is cast to the NationalInstruments Boolean control to read its Value.
                if (((NationalInstruments.UI.WindowsForms.Boolean)this.switchEventLog_Mode).Value
                    || (byte)inverterTable.Rows[i]["Address"] == (byte)Workspace_GridTied.UnitSelection.UnitRow["Address"])
                {
                    // Model filter: with the restrict checkbox ticked a row must share the
                    // selected unit's TypeChar; with it unticked the TypeChar test is ignored.
                    if ((byte)inverterTable.Rows[i]["TypeChar"] == (byte)Workspace_GridTied.UnitSelection.UnitRow["TypeChar"] || this.checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                    {
                        // item is the record index sent in each request; it starts at 0 for every
                        // unit and goes up by one per decoded record. log_read marks that reading
                        // for this unit must stop, and comm_error records whether that stop was an
                        // error.
                        byte item = 0;
                        bool log_read = false;
                        bool comm_error = false;
                        do
                        {
                            // A fresh 20-byte buffer per record; a row is built only if all five
                            // chunk requests succeed, otherwise the record is dropped.
                            byte[] ReadBuffer = new byte[20];
                            log_read = false;

                            // Despite its name, retry is the chunk number 0 to 4 rather than a
                            // retry count. Its byte offset retry * 4 (0, 4, 8, 12, 16) is both
                            // sent in TX byte 3 and used to place the reply in ReadBuffer, so five
                            // passes fill all 20 bytes.
                            for (int retry = 0; retry < 5; retry++)
                            {
                                // The shared TX_DataBuffer is overwritten before every send with
                                // the log kind, the record index and the chunk offset.
                                AuroraComm.TX_DataBuffer[0] = msgType;
                                AuroraComm.TX_DataBuffer[1] = item;
                                AuroraComm.TX_DataBuffer[2] = 4;
                                AuroraComm.TX_DataBuffer[3] = (byte)(retry * 4);

                                // Sends command 0x83 to this row's address. A comm state other
                                // than COMM_OK or a non-zero status byte in RX_Buffer[0] ends
                                // reading for this unit.
                                if (AuroraComm.TXRX.SendAuroraMessage((byte)inverterTable.Rows[i]["Address"], 0x83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                {
                                    // Setting log_read breaks the chunk loop here and the record
                                    // loop at the check after it, so any chunks already copied for
                                    // this record are discarded.
                                    log_read = true;
                                    // A 0x35 status on an otherwise good exchange stops quietly
                                    // without setting comm_error; it is the only way the record
                                    // loop ends without an error message. If it comes at item 0,
                                    // no row is added and the empty-log warning below can show.
                                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK && AuroraComm.RX_Buffer[0] == 0x35)   //if log is empty
                                        break;
                                    else
                                    {
                                        // Any other failure is reported for this unit and sets
                                        // comm_error, which suppresses the empty-log warning; the
                                        // outer loop then goes on to the next inverter.
                                        MessageBox.Show("SN" + (string)inverterTable.Rows[i]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        comm_error = true;
                                        break;
                                    }
                                }

                                // The data bytes of each reply sit at RX_Buffer[2..5] and are
                                // copied to ReadBuffer[retry*4 .. retry*4+3].
                                ReadBuffer[retry * 4] = AuroraComm.RX_Buffer[2];
                                ReadBuffer[retry * 4 + 1] = AuroraComm.RX_Buffer[3];
                                ReadBuffer[retry * 4 + 2] = AuroraComm.RX_Buffer[4];
                                ReadBuffer[retry * 4 + 3] = AuroraComm.RX_Buffer[5];
                            }

                            // Leaves the record loop before a list row is built, so a partial
                            // record never reaches the list.
                            if (log_read)
                                break;

                            // Row columns in order: SN, alarm index, timestamp, counter, value
                            // (SubItems[4], overwritten below for some ini types), advice text,
                            // parameter value, object type, the ReadBuffer[16] text, data type
                            // name and parameter label.
                            ListViewItem LV = new ListViewItem();
                            LV.Text = (string)inverterTable.Rows[i]["SN"];
                            LV.SubItems.Add(ReadBuffer[0].ToString()); //We want the same representation of this field as in the Aurora Vision: index in decimal.
                            LV.UseItemStyleForSubItems = false;

                            // Bytes 1 to 4 are a little-endian count of seconds after 2000-01-01
                            // 00:00:00. For example, bytes 10 0E 00 00 give 0x0E10 = 3600, shown
                            // as "01/01/2000 01:00:00".
                            int ts;
                            ts = ReadBuffer[1];
                            ts |= ReadBuffer[2] << 8;
                            ts |= ReadBuffer[3] << 16;
                            ts |= ReadBuffer[4] << 24;
                            DateTime time = new DateTime(2000, 1, 1, 0, 0, 0);
                            time = time.AddSeconds(ts);
                            // Built by hand as dd/MM/yyyy HH:mm:ss; the "00" format on the year
                            // still prints all four digits.
                            LV.SubItems.Add(time.Day.ToString("00") + "/" + time.Month.ToString("00") + "/" + time.Year.ToString("00") + " " + time.Hour.ToString("00") + ":" + time.Minute.ToString("00") + ":" + time.Second.ToString("00"));

                            // Bytes 5 and 6 form a little-endian 16-bit counter; for example, 2C
                            // 01 gives 0x012C = 300.
                            int counter;
                            counter = ReadBuffer[5];
                            counter |= ReadBuffer[6] << 8;
                            LV.SubItems.Add(counter.ToString());

                            // The value is built from ReadBuffer starting at offset 8 and is read
                            // below as _Float, _UInt32 or _ByteArray, depending on alarm index and
                            // ini type.
                            Alarm_Associated_Value_GET value = new Alarm_Associated_Value_GET(ReadBuffer, 8);

                            // For every alarm index except 160 the value is first shown as a float
                            // with three decimals, so 12.3456 shows as 12.346. For index 160 its
                            // first three bytes are shown as a data-type code and two source
                            // characters instead.
                            if (ReadBuffer[0] != 160)
                            {
                                LV.SubItems.Add(value._Float.ToString("0.000"));
                            }
                            else
                            {
                                // Codes 0, 1 and 2 map to SN, PN and WY; any other code leaves the
                                // text after "DataType: " empty.
                                string data_type_code = value._ByteArray[0].ToString();
                                string data_type_str = "";
                                if (data_type_code == "0")
                                    data_type_str = "SN";
                                else if (data_type_code == "1")
                                    data_type_str = "PN";
                                else if (data_type_code == "2")
                                    data_type_str = "WY";

                                char data_set_source_type = (char)value._ByteArray[1];
                                char data_set_source_ident = (char)value._ByteArray[2];
                                // The two source bytes are cast straight to char, so they appear
                                // as single characters rather than numbers.
                                LV.SubItems.Add("DataType: " + data_type_str + "; DataSetSourceType: " + data_set_source_type + "; DataSetSourceIdentifier: " + data_set_source_ident);
                            }

                            // first_data_advice collects the advice text from the ini alarm list.
                            // second_data_advice holds a fallback sub-label from a "*" entry, used
                            // by later entries of the same alarm whose condition fails.
                            string first_data_advice = "";
                            string second_data_advice = "";

                            // The list depends on the selected unit's TypeChar, not on the row
                            // being read: AlarmListLabel unless the selected unit is a system
                            // controller, otherwise AlarmListLabel_Sys. Both branches apply the
                            // same merge rules.
                            if ((byte)Workspace_GridTied.UnitSelection.UnitRow["TypeChar"] != AuroraComm.AuroraCommands.VersionReadingParameters.PVI_SYSTEM_CONTROLLER)
                            {
                                //search of alram name string + value
                                FileIni_AlarmList_Class t = FileIniClass.AlarmListLabel.Find(AL => AL.AlarmIndex == ReadBuffer[0]);

                                // Every entry with this alarm index is applied in list order, so
                                // later entries can extend or replace the text built by earlier
                                // ones.
                                foreach (FileIni_AlarmList_Class item_v in FileIniClass.AlarmListLabel)
                                {
                                    if (item_v.AlarmIndex == ReadBuffer[0])	//if it is correct alarm
                                    {
                                        //prepare first data string
                                        if (first_data_advice == "")     //if it is first label - as example: "Alarm"
                                        {
                                            // The first matching entry seeds the text: "Label: "
                                            // when it has a Value to test, bare Label when it
                                            // doesn't. That same entry then still runs its type
                                            // test below.
                                            if (item_v.Value != "")
                                                first_data_advice = item_v.Label + ": ";
                                            else
                                                first_data_advice = item_v.Label;
                                        }
                                        else if ((item_v.Value != "") && (item_v.Op == "append"))		//if the next label - as example: "Underfrequency"
                                        {
                                            // A ", " separator is added only when the text doesn't
                                            // already end in ": " or ", ", so none follows the
                                            // seed label and none doubles after an entry that
                                            // matched nothing. Because || short-circuits, the
                                            // second-to-last character is read only when the last
                                            // one is a space.
                                            if ((first_data_advice[first_data_advice.Length - 1] != ' ') || (first_data_advice[first_data_advice.Length - 2] != ':'))
                                            {
                                                if ((first_data_advice[first_data_advice.Length - 1] != ' ') || (first_data_advice[first_data_advice.Length - 2] != ','))
                                                    first_data_advice += ", ";
                                            }
                                        }

                                        // A "*" entry has no condition of its own; it stores its
                                        // SubLabel as the fallback for the entries after it.
                                        if (item_v.Value == "*")
                                            second_data_advice = item_v.SubLabel;

                                        //calculate advices (byte and int are done now)
                                        if (item_v.TypeValue == "bit")
                                        {
                                            // bit: column 4 is replaced by the UInt32 value in
                                            // hex, and Value is a hex mask where any shared set
                                            // bit counts as a match. On a match "append" adds
                                            // SubLabel, any other Op replaces the text with
                                            // "Label: SubLabel". On no match the fallback is used
                                            // the same way if set; otherwise the text is
                                            // unchanged. Trace: two append entries with masks 0x01
                                            // and 0x02 and value 1 give "Alarm: ", then "Alarm:
                                            // Underfrequency", then "Alarm: Underfrequency, ".
                                            LV.SubItems[4].Text = "UInt32 = 0x" + value._UInt32.ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & value._UInt32) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "bit_float")
                                        {
                                            // bit_float: same rule as bit, but the mask is tested
                                            // against the float value cut to UInt32, so 5.9 is
                                            // tested as 5 (0x00000005).
                                            LV.SubItems[4].Text = "UInt32 = 0x" + ((UInt32)value._Float).ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & (UInt32)value._Float) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "bit_UInt32")
                                        {
                                            // bit_UInt32 follows the bit rule exactly.
                                            LV.SubItems[4].Text = "UInt32 = 0x" + value._UInt32.ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & value._UInt32) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "int")
                                        {
                                            // int: Value must be decimal text, since
                                            // Convert.ToInt32 throws on anything else. It matches
                                            // when equal to the float value cut to Int32, and
                                            // column 4 keeps its float text.
                                            if (item_v.Value != "*")
                                            {
                                                Int32 alarm_value = Convert.ToInt32(item_v.Value);
                                                if (alarm_value == (Int32)value._Float)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "byte")
                                        {
                                            // byte: column 4 shows the first value byte and the
                                            // whole UInt32 in hex. Value goes through
                                            // Convert.ToByte and must equal that first byte.
                                            LV.SubItems[4].Text = "Byte = 0x" + value._ByteArray[0].ToString("X2") + " (UInt32 = 0x" + value._UInt32.ToString("X8") + ")";
                                            if (item_v.Value != "*")
                                            {
                                                byte alarm_value = Convert.ToByte(item_v.Value);
                                                if (alarm_value == value._ByteArray[0])
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if ((item_v.TypeValue == "date") && (item_v.AlarmIndex == 76))
                                        {
                                            // Only a "date" entry on alarm index 76 is handled. It
                                            // appends the value's _UInt32 as seconds after
                                            // 2000-01-01, formatted like the record timestamp and
                                            // wrapped in " ( ... ) ".
                                            DateTime shedule_time = new DateTime(2000, 1, 1, 0, 0, 0);
                                            shedule_time = shedule_time.AddSeconds(value._UInt32);

                                            first_data_advice += " ( " + shedule_time.Day.ToString("00") + "/" + shedule_time.Month.ToString("00") + "/" + shedule_time.Year.ToString("00") + " " + shedule_time.Hour.ToString("00") + ":" + shedule_time.Minute.ToString("00") + ":" + shedule_time.Second.ToString("00") + " ) ";
                                        }
                                    }
                                }

                                // Strips a trailing ", " left when the last appended entry added a
                                // separator but neither matched nor had a fallback. The length
                                // check keeps both index reads in range.
                                if ((first_data_advice.Length >= 2) && (first_data_advice[first_data_advice.Length - 1] == ' ') && (first_data_advice[first_data_advice.Length - 2] == ','))
                                    first_data_advice = first_data_advice.Remove(first_data_advice.Length - 2);	//colon and space removing

                                // Becomes the advice column; an alarm index with no ini entries
                                // gives an empty string here.
                                LV.SubItems.Add(first_data_advice);
                            }
                            else
                            {
                                //search of alram name string + value
                                FileIni_AlarmList_Class t = FileIniClass.AlarmListLabel_Sys.Find(AL => AL.AlarmIndex == ReadBuffer[0]);

                                // Same merge as the branch above, run over the system-controller
                                // list.
                                foreach (FileIni_AlarmList_Class item_v in FileIniClass.AlarmListLabel_Sys)
                                {
                                    if (item_v.AlarmIndex == ReadBuffer[0])	//if it is correct alarm
                                    {
                                        //prepare first data string
                                        if (first_data_advice == "")     //if it is first label - as example: "Alarm"
                                        {
                                            if (item_v.Value != "")
                                                first_data_advice = item_v.Label + ": ";
                                            else
                                                first_data_advice = item_v.Label;
                                        }
                                        else if ((item_v.Value != "") && (item_v.Op == "append"))		//if the next label - as example: "Underfrequency"
                                        {
                                            if ((first_data_advice[first_data_advice.Length - 1] != ' ') || (first_data_advice[first_data_advice.Length - 2] != ':'))
                                            {
                                                if ((first_data_advice[first_data_advice.Length - 1] != ' ') || (first_data_advice[first_data_advice.Length - 2] != ','))
                                                    first_data_advice += ", ";
                                            }
                                        }

                                        // As above, a "*" entry only sets the fallback sub-label
                                        // for later entries.
                                        if (item_v.Value == "*")
                                            second_data_advice = item_v.SubLabel;

                                        //calculate advices (byte and int are done now)
                                        if (item_v.TypeValue == "bit")
                                        {
                                            LV.SubItems[4].Text = "UInt32 = 0x" + value._UInt32.ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & value._UInt32) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "bit_float")
                                        {
                                            LV.SubItems[4].Text = "UInt32 = 0x" + ((UInt32)value._Float).ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & (UInt32)value._Float) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "bit_UInt32")
                                        {
                                            LV.SubItems[4].Text = "UInt32 = 0x" + value._UInt32.ToString("X8");
                                            if (item_v.Value != "*")
                                            {
                                                UInt32 alarm_mask = AuroraUtility.ConvertHexStringToUInt32(item_v.Value);
                                                if ((alarm_mask & value._UInt32) != 0)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "int")
                                        {
                                            if (item_v.Value != "*")
                                            {
                                                Int32 alarm_value = Convert.ToInt32(item_v.Value);
                                                if (alarm_value == (Int32)value._Float)
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if (item_v.TypeValue == "byte")
                                        {
                                            LV.SubItems[4].Text = "Byte = 0x" + value._ByteArray[0].ToString("X2") + " (UInt32 = 0x" + value._UInt32.ToString("X8") + ")";
                                            if (item_v.Value != "*")
                                            {
                                                byte alarm_value = Convert.ToByte(item_v.Value);
                                                if (alarm_value == value._ByteArray[0])
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += item_v.SubLabel;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + item_v.SubLabel;
                                                }
                                                else if (second_data_advice != "")
                                                {
                                                    if (item_v.Op == "append")
                                                        first_data_advice += second_data_advice;
                                                    else
                                                        first_data_advice = item_v.Label + ": " + second_data_advice;
                                                }
                                            }
                                        }
                                        else if ((item_v.TypeValue == "date") && (item_v.AlarmIndex == 76))
                                        {
                                            DateTime shedule_time = new DateTime(2000, 1, 1, 0, 0, 0);
                                            shedule_time = shedule_time.AddSeconds(value._UInt32);

                                            first_data_advice += " ( " + shedule_time.Day.ToString("00") + "/" + shedule_time.Month.ToString("00") + "/" + shedule_time.Year.ToString("00") + " " + shedule_time.Hour.ToString("00") + ":" + shedule_time.Minute.ToString("00") + ":" + shedule_time.Second.ToString("00") + " ) ";
                                        }
                                    }
                                }

                                // Same trailing-separator trim as in the other branch.
                                if ((first_data_advice.Length >= 2) && (first_data_advice[first_data_advice.Length - 1] == ' ') && (first_data_advice[first_data_advice.Length - 2] == ','))
                                    first_data_advice = first_data_advice.Remove(first_data_advice.Length - 2);	//colon and space removing

                                LV.SubItems.Add(first_data_advice);
                            }

                            // Bytes 12 to 15 are copied in reverse order before going to the
                            // big-endian converters. tmp is the parameter value shown in the value
                            // column and passed to Get_Label.
                            byte[] SerialNumber = new byte[4];
                            SerialNumber[0] = ReadBuffer[15];
                            SerialNumber[1] = ReadBuffer[14];
                            SerialNumber[2] = ReadBuffer[13];
                            SerialNumber[3] = ReadBuffer[12];
                            float StringRevision = AuroraUtility.Convert4ByteBigEndianInFloat(SerialNumber, 0);

                            UInt32 tmp = AuroraUtility.Convert4ByteBigEndianInUInt32(SerialNumber, 0);
                            byte Year = SerialNumber[3];


                            //Converting object type
                            string object_type_str = "";
                            // ReadBuffer[7] is read as an ASCII object-type letter; both 'C' and
                            // 'c' map to Supervisor. Unmapped bytes show as "Unknown ( n )" with
                            // the decimal value, for example "Unknown ( 90 )".
                            switch (Convert.ToChar(ReadBuffer[7]))
                            {
                                case 'A':
                                    object_type_str = "Booster";
                                    break;
                                case 'B':
                                    object_type_str = "Inverter";
                                    break;
                                case 'C':
                                    object_type_str = "Supervisor";
                                    break;
                                case 'D':
                                    object_type_str = "Display";
                                    break;
                                case 'H':
                                    object_type_str = "Battery Charger";
                                    break;
                                case 'E':
                                    object_type_str = "System Controller";
                                    break;
                                case 'F':
                                    object_type_str = "Fuse Board";
                                    break;
                                case 'P':
                                    object_type_str = "Protocol Adapter";
                                    break;
                                case 'W':
                                    object_type_str = "Wi-Fi";
                                    break;
                                case 'Y':
                                    object_type_str = "Safety";
                                    break;
                                case 'c':
                                    object_type_str = "Supervisor";
                                    break;
                                case 'e':
                                    object_type_str = "Ethernet";
                                    break;
                                default:
                                    object_type_str = "Unknown ( " + ReadBuffer[7].ToString() + " )";
                                    break;
                            }


                            // ReadBuffer[16] is shown further down as Powercom for 0, Intercom for
                            // 128, N/A for 255 and as its decimal value otherwise.
                            int number = ReadBuffer[16];
                            int data_type_int = ReadBuffer[17];
                            string data_type = "";

                            // ReadBuffer[17] names the data type and also decides below how tmp is
                            // shown. Unlisted codes fall back to their decimal text, so 255
                            // becomes "255" and later shows as N/A.
                            switch (ReadBuffer[17])
                            {
                                case 0x00:
                                    data_type = "Uint8";
                                    break;
                                case 0x01:
                                    data_type = "Int8";
                                    break;
                                case 0x02:
                                    data_type = "Uint16";
                                    break;
                                case 0x03:
                                    data_type = "Uint8";
                                    break;
                                case 0x04:
                                    data_type = "Uint32";
                                    break;
                                case 0x05:
                                    data_type = "Int32";
                                    break;
                                case 0x06:
                                    data_type = "Float";
                                    break;
                                case 0x07:
                                    data_type = "String";
                                    break;
                                case 0x08:
                                    data_type = "Flags";
                                    break;
                                case 0x0A:
                                    data_type = "AlarmConf";
                                    break;
                                case 0X14:
                                    data_type = "DateTime";
                                    break;
                                default:
                                    data_type = ReadBuffer[17].ToString();
                                    break;
                            }


                            string data_advice = "";

                            //Unit parameter
                            int param_code = ReadBuffer[18];
                            // Bytes 18 and 19 form a little-endian parameter code; for example, 10
                            // 02 gives 0x0210 = 528.
                            param_code = param_code | (ReadBuffer[19] << 8);
                            string parameter = "";

                            // After this call the code reads File_Ini_extended_value's Label,
                            // SubLabel and SubLabelBit, and it clears them again once the row is
                            // added.
                            AuroraAlarmLabels.Labels.Get_Label(param_code, (byte)data_type_int, ReadBuffer[7], tmp);

                            // For every type except 8 (Flags) the value column shows SubLabel if
                            // set. Otherwise type 0x14 shows tmp as a date counted in seconds from
                            // 2000-01-01, and any other type shows tmp in decimal.
                            if (data_type_int != 8)
                            {
                                if (File_Ini_extended_value.SubLabel != null)
                                    LV.SubItems.Add(File_Ini_extended_value.SubLabel);
                                else if (data_type_int == 0x14)
                                {
                                    DateTime foreseen_time = new DateTime(2000, 1, 1, 0, 0, 0);
                                    foreseen_time = foreseen_time.AddSeconds(tmp);

                                    data_advice = " ( " + foreseen_time.Day.ToString("00") + "/" + foreseen_time.Month.ToString("00") + "/" + foreseen_time.Year.ToString("00") + " " + foreseen_time.Hour.ToString("00") + ":" + foreseen_time.Minute.ToString("00") + ":" + foreseen_time.Second.ToString("00") + " ) ";
                                    LV.SubItems.Add(data_advice);
                                }
                                else
                                    LV.SubItems.Add(tmp.ToString("0"));
                            }
                            else
                            {
                                // Flags: each SubLabelBit entry is followed by a comma, so ["A",
                                // "B"] gives "A,B,". With no entries the raw tmp is shown instead.
                                for (int SubBit = 0; SubBit < File_Ini_extended_value.SubLabelBit.Count; SubBit++)
                                    parameter += File_Ini_extended_value.SubLabelBit[SubBit] + ',';

                                if (parameter != "")
                                    LV.SubItems.Add(parameter);
                                else
                                    LV.SubItems.Add(tmp.ToString("0"));
                            }

                            // Object type text from the ReadBuffer[7] switch above.
                            LV.SubItems.Add(object_type_str);

                            if (number != 255)
                            {
                                if (number == 0)
                                    LV.SubItems.Add("Powercom");
                                else if (number == 128)
                                    LV.SubItems.Add("Intercom");
                                else
                                    LV.SubItems.Add(number.ToString());
                            }
                            else
                                LV.SubItems.Add("N/A");

                            // data_type can be "255" only through the default case for byte 255.
                            if (data_type != "255")
                                LV.SubItems.Add(data_type);
                            else
                                LV.SubItems.Add("N/A");

                            // Parameter label column: the ini label if set, otherwise the numeric
                            // code. A code equal to SPI_EEPROM_TOTAL_SIZE shows N/A.
                            if (File_Ini_extended_value.Label != null)
                                LV.SubItems.Add(File_Ini_extended_value.Label);
                            else if (param_code != SPI_EEPROM_TOTAL_SIZE)
                                LV.SubItems.Add(param_code.ToString());
                            else
                                LV.SubItems.Add("N/A");


                            // The row is added only after every column is filled, so all rows have
                            // the same column count.
                            this.listProblemsLog.Items.Add(LV);

                            // File_Ini_extended_value lives outside this method, and the checks
                            // above treat null as "no label". Clearing it keeps one record's
                            // labels from showing on the next.
                            File_Ini_extended_value.Label = null;
                            File_Ini_extended_value.SubLabel = null;
                            File_Ini_extended_value.SubLabelBit = null;

                            // The next request asks for the following record index; the loop ends
                            // only through the breaks above.
                            item++;
                        } while (!log_read);

                        // The count covers the whole list, so the warning shows only when this
                        // unit gave no rows and no earlier unit added any either.
                        if (!comm_error && this.listProblemsLog.Items.Count == 0)
                        {
                            MessageBox.Show("SN" + (string)inverterTable.Rows[i]["SN"] + "- The log is empty.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }

                // Marks this unit as done even when it was skipped by the filters.
                AuroraLog.WaitForm.SetProgressBar(i + 1);
                Application.DoEvents();
            }

            //Hide wait form
            AuroraLog.WaitForm.Hide();

            // Column widths are refit once, after all units' rows are in.
            ResizeListViewColumns(this.listProblemsLog);

            this.ParentForm.Enabled = true;
        }

        /// <summary>
        /// Asks for confirmation, then for each unit passing the same two filters as the read
        /// handler sends command 0x62 with the cancel code inside a service-mode session. Unlike
        /// the read handler, this one leaves the parent form enabled.
        /// </summary>
        private void butResetProblemsLog_Click(object sender, EventArgs e)
        {
            DialogResult result;
            byte msgType = 0;
            string ask_str = "";

            //* Request the cancel the log   	//0x0A - Event Log Alarms - "Request the cancel the log"
            //* Request the cancel the log   	//0x0B - Event Log Warning - "Request the cancel the log"
            if (this.radioReadProblems_Alarm.Checked)
            {
                // The codes pair with the read handler's log kinds: 0x0A with alarms (type 2) and
                // 0x0B with warnings (type 3).
                msgType = 0x0A;
                ask_str = "Do you really want to reset ALARMS log?";
            }
            else
            {
                msgType = 0x0B;
                ask_str = "Do you really want to reset WARNINGS log?";
            }

            result = MessageBox.Show(ask_str, "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            // Choosing No skips all communication; the columns are still refit at the end.
            if (result == DialogResult.Yes)
            {
                // Same unit source as the read handler: the Inverters table of the first rack row.
                DataTable inverterTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];

                //Show wait form
                AuroraLog.WaitForm.DisplayWaitPanel(0, inverterTable.Rows.Count, 0, "RESETTING PROBLEMS LOG");


                for (int i = 0; i < inverterTable.Rows.Count; i++)
                {
                    AuroraLog.WaitForm.SetProgressBar(i);
                    // Lets the wait panel repaint before each unit's exchanges.
                    Application.DoEvents();

                    if (((NationalInstruments.UI.WindowsForms.Boolean)this.switchEventLog_Mode).Value
                        || (byte)inverterTable.Rows[i]["Address"] == (byte)Workspace_GridTied.UnitSelection.UnitRow["Address"])
                    {
                        if ((byte)inverterTable.Rows[i]["TypeChar"] == (byte)Workspace_GridTied.UnitSelection.UnitRow["TypeChar"] || this.checkEventLog_RestrictSetupOnlyToSameModels.Checked == false)
                        {
                            // Service mode is turned on before the cancel request and turned off
                            // again in both outcomes below.
                            AuroraComm.SetValues.UnitServiceMode((byte)inverterTable.Rows[i]["Address"], (string)inverterTable.Rows[i]["SN"], true);

                            AuroraComm.TX_DataBuffer[0] = msgType; //For cancelling that log

                            // Failure uses the same test as reading: a comm state other than
                            // COMM_OK or a non-zero status byte.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)inverterTable.Rows[i]["Address"], 0x62, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                // No comm
                                MessageBox.Show("SN" + (string)inverterTable.Rows[i]["SN"] + "- Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                AuroraComm.SetValues.UnitServiceMode((byte)inverterTable.Rows[i]["Address"], (string)inverterTable.Rows[i]["SN"], false);
                            }
                            else
                            {
                                // Service mode is ended before the success message, so the unit
                                // leaves it without waiting for the dialog to close.
                                AuroraComm.SetValues.UnitServiceMode((byte)inverterTable.Rows[i]["Address"], (string)inverterTable.Rows[i]["SN"], false);
                                MessageBox.Show("SN" + (string)inverterTable.Rows[i]["SN"] + "- Operation complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);

                                // The shown rows came from a log that was just cancelled, so the
                                // list is emptied; this runs after each unit that succeeds.
                                this.listProblemsLog.Items.Clear();
                            }
                        }
                    }
                }

                //Hide wait form
                AuroraLog.WaitForm.Hide();
            }

            // Runs whether or not the reset was confirmed.
            ResizeListViewColumns(this.listProblemsLog);
        }
    }
}

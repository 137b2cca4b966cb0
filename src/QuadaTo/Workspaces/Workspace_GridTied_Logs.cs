/*
 * Reads, resets, exports and imports inverter logs, and dumps the parameter EEPROM, for the
 * grid-tied workspace. For the variables log, each rack unit that passes the mode-switch and
 * same-model filters is queried with memory reads, and each log slot is decoded into a ListView
 * row. The reset handlers send a log-reset command to each unit between turning service mode on
 * and off. The save and load handlers move ListView rows to and from XML through DataTables whose
 * columns follow the subitem order. Every serial exchange shares TX_DataBuffer and RX_Buffer, so
 * each reply is used before the next send. The EEPROM dump switches the unit to programming mode
 * at 115200 bps, reads 128-byte blocks, and restores normal mode at 19200 bps before offering to
 * save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.IO;
using RenviLin.Aurora;
using static RenviLin.Aurora.Aurora_EventsLog.LOG_Variables;
using static RenviLin.Aurora.AuroraComm;
using static RenviLin.Aurora.AuroraLog;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied
    {
        /// <summary>
        /// Indexed by the variable number stored in byte 0 of each log entry. This instance field
        /// initializer takes whatever array FileIniClass.VarListLabel holds when this object is
        /// constructed.
        /// </summary>
        string[] VarLabels = RenviLin.FileIni.FileIniClass.VarListLabel;

        #region VARIABLES LOG

        /// <summary>
        /// Fills listVarsLog with the variables-log entries of every selected unit. Per unit it
        /// reads the index record, where reply byte 2 is the last index and byte 3 is the entry
        /// count. Then, for each entry, it reads 8 value/time bytes and 8 source/password bytes,
        /// each as two 4-byte memory reads, and adds one row. When a unit fails a read, an error is
        /// shown and the loop moves on to the next unit, and rows already added for that unit stay.
        /// </summary>
        private void butReadVarsLog_Click(object sender, EventArgs e)
        {
            int i;
            int _lastIdx;
            ListViewItem Item;
            DateTime _time;

            // The rack's units live in a nested DataTable held in the "Inverters" cell of the
            // first rackTable row; each of its rows supplies Address, TypeChar and SN.
            DataTable RackTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
            // The list is cleared once per click, so rows from every unit read in this click
            // accumulate together.
            listVarsLog.Items.Clear();

            for (Int32 k = 0; k < RackTable.Rows.Count; k++)
            {
                // With the mode switch on, every unit in the rack is read; with it off, only the
                // row whose address equals the selected unit's address is read.
                if (((Boolean)switchEventLog_Mode.Value) || (Byte)RackTable.Rows[k]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                {
                    // A unit of a different model is still read when the restrict check box is
                    // unchecked.
                    if ((Byte)RackTable.Rows[k]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                    {
                        // Memory addresses go big-endian into the first two transmit bytes, so
                        // 0x1234 becomes [0]=0x12 and [1]=0x34, and only the low 16 bits are sent.
                        int VarsLogAddress = VAR_LOG_INDEX_ADDR;
                        TX_DataBuffer[1] = (Byte)VarsLogAddress;
                        TX_DataBuffer[0] = (Byte)(VarsLogAddress >> 8);

                        // A reply counts as good only when the link reports COMM_OK and status
                        // byte RX_Buffer[0] is zero; the data starts at RX_Buffer[2].
                        if (TXRX.SendAuroraMessage((Byte)RackTable.Rows[k]["Address"], (Byte)Aurora_Command.COMMAND_79_MEMORY_READ, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK && RX_Buffer[0] == 0)
                        {
                            _lastIdx = RX_Buffer[2];
                            i = RX_Buffer[3];
                        }
                        else
                        {
                            MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }

                        // A count of zero, or 0xFF in either index byte, is taken as an empty log,
                        // and nothing is read for that unit.
                        if (_lastIdx == 0xFF || i == 0xFF || i == 0x00)
                        {
                            MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- The log-buffer does not contain any item.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // The progress range is 0 to the entry count, advanced once per entry.
                            WaitForm.DisplayWaitPanel(0, i, 0, (String)RackTable.Rows[k]["SN"] + "- Reading LOG items...");

                            Byte[] _time_bytes = new byte[8];
                            Byte[] psw_bytes = new byte[8];
                            int _idx;
                            // Entries sit in a ring of 100 slots whose index wraps after 99. Below
                            // 100 entries reading starts at slot 0; otherwise it starts at
                            // _lastIdx and wraps, so i=100 with _lastIdx=37 reads slots 37 to 99,
                            // then 0 to 36.
                            if (i < 100) _idx = 0;
                            else _idx = _lastIdx;
                            Boolean _readError = false;

                            for (int n = 0; n < i; n++)
                            {
                                WaitForm.SetProgressBar(n);
                                // Lets the wait panel repaint, because the serial exchanges run on
                                // the UI thread.
                                Application.DoEvents();

                                // Each slot is 7 bytes wide, so slot 3 starts at
                                // VAR_LOG_START_ADDR + 21. The two 4-byte reads fetch 8 bytes, and
                                // the eighth byte is never used.
                                VarsLogAddress = VAR_LOG_START_ADDR + _idx * 7;

                                for (int j = 0; j < 2; j++)
                                {
                                    TX_DataBuffer[1] = (Byte)VarsLogAddress;
                                    TX_DataBuffer[0] = (Byte)(VarsLogAddress >> 8);
                                    // Advancing by 4 makes the second read start where the first
                                    // one ended.
                                    VarsLogAddress += 4;

                                    if (TXRX.SendAuroraMessage((Byte)RackTable.Rows[k]["Address"], (Byte)Aurora_Command.COMMAND_79_MEMORY_READ, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK
                                        && RX_Buffer[0] == 0)
                                    {
                                        // Reply bytes 2 to 5 carry the four data bytes: pass j=0
                                        // fills _time_bytes[0..3] and pass j=1 fills [4..7].
                                        _time_bytes[j * 4] = RX_Buffer[2];
                                        _time_bytes[j * 4 + 1] = RX_Buffer[3];
                                        _time_bytes[j * 4 + 2] = RX_Buffer[4];
                                        _time_bytes[j * 4 + 3] = RX_Buffer[5];
                                    }
                                    else
                                    {
                                        // The wait panel is hidden before the error box. The flag
                                        // ends the entry loop and stops the final Hide from
                                        // running a second time.
                                        WaitForm.Hide();
                                        MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        _readError = true;
                                        break;
                                    }
                                }
                                // Ends reading this unit only; the outer loop goes on with the
                                // next rack row.
                                if (_readError) break;

                                // The source/password area uses the same 7-byte slot index, so
                                // both reads describe the same entry.
                                int VarsPswlogAddress = VAR_LOG_PSW_START_ADDR + _idx * 7;

                                for (int j = 0; j < 2; j++)
                                {
                                    TX_DataBuffer[1] = (Byte)((Int32)VarsPswlogAddress);
                                    TX_DataBuffer[0] = (Byte)((Int32)VarsPswlogAddress >> 8);
                                    VarsPswlogAddress += 4;

                                    if (TXRX.SendAuroraMessage((Byte)RackTable.Rows[k]["Address"], (Byte)Aurora_Command.COMMAND_79_MEMORY_READ, TX_DataBuffer, true, 3) == SerialCommStates.COMM_OK
                                        && RX_Buffer[0] == 0)
                                    {
                                        psw_bytes[j * 4] = RX_Buffer[2];
                                        psw_bytes[j * 4 + 1] = RX_Buffer[3];
                                        psw_bytes[j * 4 + 2] = RX_Buffer[4];
                                        psw_bytes[j * 4 + 3] = RX_Buffer[5];
                                    }
                                    else
                                    {
                                        WaitForm.Hide();
                                        MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        _readError = true;
                                        break;
                                    }
                                }
                                if (_readError) break;

                                // Row layout: the item text is the SN, then subitems for variable
                                // number, time, raw value, converted value, label, source and
                                // password. butSaveVarsLogToXml reads them back by these
                                // positions.
                                Item = listVarsLog.Items.Add((String)RackTable.Rows[k]["SN"]);
                                Item.SubItems.Add(_time_bytes[0].ToString());
                                // Turned off so that individual subitems can carry their own
                                // style.
                                Item.UseItemStyleForSubItems = false;

                                // Bytes 3 to 6 form a little-endian count of seconds. For example,
                                // 0x80, 0x51, 0x01, 0x00 gives 0x15180 = 86400, which is added to
                                // 2000-01-01 00:00:00 and gives 01/02/2000 00:00:00.
                                Int32 _counter = _time_bytes[3];
                                _counter |= (Int32)((Int32)_time_bytes[4] << 8);
                                _counter |= (Int32)((Int32)_time_bytes[5] << 16);
                                _counter |= (Int32)((Int32)_time_bytes[6] << 24);

                                _time = new DateTime(2000, 1, 1, 0, 0, 0);
                                _time = _time.AddSeconds(_counter);

                                // In a .NET custom format, "/" is replaced by the current
                                // culture's date separator.
                                Item.SubItems.Add(_time.ToString("MM/dd/yyyy HH:mm:ss"));

                                Int32 _iValue;
                                // Bytes 1 and 2 form a little-endian unsigned 16-bit raw value, so
                                // 0xE8, 0x03 shows as 1000.
                                _iValue = _time_bytes[1];
                                _iValue |= (Int32)((Int32)_time_bytes[2] << 8);
                                Item.SubItems.Add(_iValue.ToString());

                                //--- Convert variable value
                                float _realValue = GetRealVarFromConv(_time_bytes[0], (Int16)_iValue, (Byte)RackTable.Rows[k]["TypeChar"]);
                                // The conversion receives the raw value cast to Int16, so a raw
                                // 65535 shown in the previous column arrives as -1. The result is
                                // shown with three decimals.
                                Item.SubItems.Add(_realValue.ToString("0.000"));

                                // The variable number is used directly as an index, so it must lie
                                // within VarLabels.
                                Item.SubItems.Add(VarLabels[_time_bytes[0]]);

                                // 0xFF in any of bytes 0 to 6 marks the source/password record as
                                // absent. Both columns then get N/A, so every row keeps the same
                                // number of subitems.
                                if (psw_bytes[0] == 0xFF || psw_bytes[1] == 0xFF || psw_bytes[2] == 0xFF || psw_bytes[3] == 0xFF || psw_bytes[4] == 0xFF || psw_bytes[5] == 0xFF || psw_bytes[6] == 0xFF)
                                { Item.SubItems.Add("N/A"); Item.SubItems.Add("N/A"); }
                                else
                                {
                                    //__ Write PSW source
                                    switch ((Byte)psw_bytes[6])
                                    {
                                        // Byte 6 holds the change-source code; any code not listed
                                        // below shows as N/A.
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.Internal:
                                            Item.SubItems.Add("Internal");
                                            break;
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.External:
                                            Item.SubItems.Add("External");
                                            break;
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.Power_Management:
                                            Item.SubItems.Add("PM");
                                            break;
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.Display:
                                            Item.SubItems.Add("Display");
                                            break;
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.Service_Board:
                                            Item.SubItems.Add("Service board");
                                            break;
                                        case (byte)Aurora_EventsLog.LOG_Variables_ChangeSource.Ethernet_Board:
                                            Item.SubItems.Add("Ethernet board");
                                            break;
                                        default:
                                            Item.SubItems.Add("N/A");
                                            break;
                                    }

                                    //__ Write Password
                                    string _password = "";
                                    // Bytes 0 to 5 each become one character, so the text always
                                    // has six characters and byte 6 is not part of it.
                                    for (int j = 0; j < 6; j++)
                                    {
                                        _password += (char)psw_bytes[j];
                                    }
                                    Item.SubItems.Add(_password);
                                }

                                //--- Next index
                                if (_idx >= 99) _idx = 0;
                                else _idx++;
                            }

                            //--- Hide the wait form
                            if (!_readError) WaitForm.Hide();
                        }
                    }
                }
            }

            // Runs even when no unit was read.
            ResizeListViewColumns(listVarsLog);
        }
        /// <summary>
        /// Asks for confirmation and then resets either the alarm or the warning log, as the radio
        /// button picks, on each filtered unit. Each unit is put into service mode, sent RESET_LOG,
        /// and taken out of service mode again, whether or not the reset succeeded.
        /// </summary>
        private void butResetAlarmsLog_Click(object sender, EventArgs e)
        {
            DialogResult result;

            // The same radio button chooses both the prompt text and the log code sent below.
            if (radioReadAlarms.Checked)
            {
                result = MessageBox.Show("Do you really want to reset ALARM log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }
            else
            {
                result = MessageBox.Show("Do you really want to reset WARNING log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            }

            if (result == DialogResult.Yes)
            {
                DataTable RackTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                // The progress range counts every rack row, including rows the filters skip.
                WaitForm.DisplayWaitPanel(0, RackTable.Rows.Count, 0, "Resetting Log Events...");

                for (Int32 k = 0; k < RackTable.Rows.Count; k++)
                {
                    WaitForm.SetProgressBar(k);
                    Application.DoEvents();

                    // Same unit filters as the variables-log read.
                    if (((Boolean)switchEventLog_Mode.Value) || (Byte)RackTable.Rows[k]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                    {
                        if ((Byte)RackTable.Rows[k]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                        {
                            // Service mode is turned on before the reset command, and both outcome
                            // branches turn it off again.
                            SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], true);

                            if (radioReadAlarms.Checked)
                            {
                                // The first data byte of RESET_LOG picks the log: 10 when the
                                // alarm radio is checked, 11 otherwise.
                                TX_DataBuffer[0] = 10;
                            }
                            else
                            {
                                TX_DataBuffer[0] = 11;
                            }

                            // The reset counts as failed when the link is not COMM_OK or the reply
                            // status byte is non-zero.
                            if (TXRX.SendAuroraMessage((Byte)RackTable.Rows[k]["Address"], AuroraCommands.RESET_LOG, TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK
                                || RX_Buffer[0] != 0)
                            {
                                MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], false);
                                continue;
                            }
                            else
                            {
                                SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], false);
                                MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Reset complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                // The list is cleared after each successful reset, so the list is
                                // empty once any unit has been reset.
                                listAlarmsLog.Items.Clear();
                            }
                        }
                    }
                }
                WaitForm.Hide();
            }

            // Runs even when the user answers No.
            ResizeListViewColumns(listAlarmsLog);
        }
        /// <summary>
        /// Same flow as the alarm/warning reset, but it always sends log code 12 and clears
        /// listVarsLog on success.
        /// </summary>
        private void butResetVarsLog_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you really want to reset VARIABLES log?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

            if (result == DialogResult.Yes)
            {
                DataTable RackTable = (DataTable)AuroraData.rackTable.Rows[0]["Inverters"];
                // The progress range counts every rack row, including rows the filters skip.
                WaitForm.DisplayWaitPanel(0, RackTable.Rows.Count, 0, "Resetting Log Vars...");

                for (Int32 k = 0; k < RackTable.Rows.Count; k++)
                {
                    WaitForm.SetProgressBar(k);
                    Application.DoEvents();

                    if (((Boolean)switchEventLog_Mode.Value) || (Byte)RackTable.Rows[k]["Address"] == (Byte)UnitSelection.UnitRow["Address"])
                    {
                        if ((Byte)RackTable.Rows[k]["TypeChar"] == (Byte)UnitSelection.UnitRow["TypeChar"] || !checkEventLog_RestrictSetupOnlyToSameModels.Checked)
                        {
                            SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], true);

                            TX_DataBuffer[0] = (Byte)12;

                            // Failure means the link is not COMM_OK or the reply status byte is
                            // non-zero; service mode is turned off on both paths.
                            if (TXRX.SendAuroraMessage((Byte)RackTable.Rows[k]["Address"], AuroraCommands.RESET_LOG, TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                            {
                                MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Write error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], false);
                                continue;
                            }
                            else
                            {
                                SetValues.UnitServiceMode((Byte)RackTable.Rows[k]["Address"], (String)RackTable.Rows[k]["SN"], false);
                                MessageBox.Show((String)RackTable.Rows[k]["SN"] + "- Reset complete.", "OK", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                listVarsLog.Items.Clear();
                            }
                        }
                    }
                }
                WaitForm.Hide();
            }

            // Runs even when the user answers No.
            ResizeListViewColumns(listVarsLog);
        }
        /// <summary>
        /// Copies each listAlarmsLog row into a six-column DataTable named ALARMS and writes it to
        /// XML. Subitem 0, the SN, goes to Unit_SN and subitems 1 to 5 fill the other columns, so
        /// every item needs at least six subitems. The table is built before the dialog opens and
        /// is discarded on Cancel.
        /// </summary>
        private void butSaveAlarmsLogToXml_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("ALARMS");
            dt.Columns.Add("Alarm_Code", typeof(System.String));
            dt.Columns.Add("Time_String", typeof(System.String));
            dt.Columns.Add("Wakeup_Num", typeof(System.String));
            dt.Columns.Add("Associated_Value", typeof(System.String));
            dt.Columns.Add("Alarm_Label", typeof(System.String));
            dt.Columns.Add("Unit_SN", typeof(System.String));
            DataRow dr;

            foreach (ListViewItem _item in listAlarmsLog.Items)
            {
                dr = dt.NewRow();
                dr["Alarm_Code"] = _item.SubItems[1].Text;
                dr["Time_String"] = _item.SubItems[2].Text;
                dr["Wakeup_Num"] = _item.SubItems[3].Text;
                dr["Associated_Value"] = _item.SubItems[4].Text;
                dr["Alarm_Label"] = _item.SubItems[5].Text;
                dr["Unit_SN"] = _item.SubItems[0].Text;

                dt.Rows.Add(dr);
            }

            if (radioReadAlarms.Checked)
            {
                // The default file name comes from the selected unit's SN and the radio button; an
                // SN of 123456 gives SN123456_ALARMS.xml.
                saveFileDialog.FileName = "SN" + (String)UnitSelection.UnitRow["SN"] + "_ALARMS.xml";
            }
            else
            {
                saveFileDialog.FileName = "SN" + (String)UnitSelection.UnitRow["SN"] + "_WARNINGS.xml";
            }

            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                // DataTable.WriteXml(string) writes the data without a schema, so the load
                // handlers define the columns before calling ReadXml.
                dt.WriteXml(saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Loads an alarm XML file into listAlarmsLog, with the columns defined in advance so
        /// ReadXml fills matching elements. If any column other than Unit_SN is missing from a row,
        /// its DBNull cast throws, the catch shows the error, and rows added so far stay in the
        /// list.
        /// </summary>
        private void butLoadAlarmsLogFromXml_Click(object sender, EventArgs e)
        {
            DataTable dt;
            ListViewItem _item;

            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    dt = new DataTable("ALARMS");
                    dt.Columns.Add("Alarm_Code", typeof(System.String));
                    dt.Columns.Add("Time_String", typeof(System.String));
                    dt.Columns.Add("Wakeup_Num", typeof(System.String));
                    dt.Columns.Add("Associated_Value", typeof(System.String));
                    dt.Columns.Add("Alarm_Label", typeof(System.String));
                    dt.Columns.Add("Unit_SN", typeof(System.String));

                    dt.ReadXml(openFileDialog.FileName);

                    // The list is cleared only after ReadXml succeeds, so an unreadable file
                    // leaves the current rows in place.
                    listAlarmsLog.Items.Clear();
                    for (Int32 k = 0; k < dt.Rows.Count; k++)
                    {
                        // A row without a unit SN shows "000000" in the first column.
                        if (dt.Rows[k]["Unit_SN"] == System.DBNull.Value)
                        {
                            _item = listAlarmsLog.Items.Add("000000");
                        }
                        else
                        {
                            _item = listAlarmsLog.Items.Add((String)dt.Rows[k]["Unit_SN"]);
                        }
                        _item.SubItems.Add((String)dt.Rows[k]["Alarm_Code"]);
                        _item.SubItems.Add((String)dt.Rows[k]["Time_String"]);
                        _item.SubItems.Add((String)dt.Rows[k]["Wakeup_Num"]);
                        _item.SubItems.Add((String)dt.Rows[k]["Associated_Value"]);
                        _item.SubItems.Add((String)dt.Rows[k]["Alarm_Label"]);
                    }
                }
                catch
                {
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs even when the dialog is cancelled.
            ResizeListViewColumns(listAlarmsLog);
        }
        /// <summary>
        /// Writes listVarsLog to an eight-column VARIABLES XML table in the same order as the read
        /// handler's row layout. Each item needs subitems 0 to 2; the count checks save missing
        /// later subitems as empty strings.
        /// </summary>
        private void butSaveVarsLogToXml_Click(object sender, EventArgs e)
        {
            DataTable dt = new DataTable("VARIABLES");
            dt.Columns.Add("Var_Num", typeof(System.String));
            dt.Columns.Add("Time_String", typeof(System.String));
            dt.Columns.Add("Var_Value", typeof(System.String));
            dt.Columns.Add("Var_Value_CONV", typeof(System.String));
            dt.Columns.Add("Var_Descriptor", typeof(System.String));
            dt.Columns.Add("Var_Source", typeof(System.String));
            dt.Columns.Add("Var_PSW", typeof(System.String));
            dt.Columns.Add("Unit_SN", typeof(System.String));
            DataRow dr;

            foreach (ListViewItem _item in listVarsLog.Items)
            {
                dr = dt.NewRow();
                dr["Var_Num"] = _item.SubItems[1].Text;
                dr["Time_String"] = _item.SubItems[2].Text;
                dr["Var_Value"] = _item.SubItems.Count > 3 ? _item.SubItems[3].Text : "";
                dr["Var_Value_CONV"] = _item.SubItems.Count > 4 ? _item.SubItems[4].Text : "";
                dr["Var_Descriptor"] = _item.SubItems.Count > 5 ? _item.SubItems[5].Text : "";
                dr["Var_Source"] = _item.SubItems.Count > 6 ? _item.SubItems[6].Text : "";
                dr["Var_PSW"] = _item.SubItems.Count > 7 ? _item.SubItems[7].Text : "";
                dr["Unit_SN"] = _item.SubItems[0].Text;

                dt.Rows.Add(dr);
            }

            // The default name is built from the selected unit's SN, for example
            // SN123456_VARIABLES.xml.
            saveFileDialog.FileName = "SN" + (String)UnitSelection.UnitRow["SN"] + "_VARIABLES.xml";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                dt.WriteXml(saveFileDialog.FileName);
            }
        }
        /// <summary>
        /// Loads a variables XML file in two tries. It first reads into a three-column table named
        /// ALARMS; if that yields rows, each list row shows Var_Num as the item text, followed by
        /// time and value, with no SN. If it yields no rows, the file is read again into an
        /// eight-column VARIABLES table and shown in the full layout with the SN first.
        /// </summary>
        private void butLoadVarsLogFromXml_Click(object sender, EventArgs e)
        {
            DataTable dt;
            ListViewItem _item;

            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    dt = new DataTable("ALARMS");
                    dt.Columns.Add("Var_Num", typeof(System.String));
                    dt.Columns.Add("Time_String", typeof(System.String));
                    dt.Columns.Add("Var_Value", typeof(System.String));

                    dt.ReadXml(openFileDialog.FileName);

                    // Which layout is used depends only on whether this first read returned rows.
                    if (dt.Rows.Count > 0)
                    {
                        // The list is cleared only once rows are known to exist.
                        listVarsLog.Items.Clear();
                        for (Int32 k = 0; k < dt.Rows.Count; k++)
                        {
                            _item = listVarsLog.Items.Add((String)dt.Rows[k]["Var_Num"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Time_String"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_Value"]);
                        }
                    }
                    else
                    {
                        dt = new DataTable("VARIABLES");
                        dt.Columns.Add("Var_Num", typeof(System.String));
                        dt.Columns.Add("Time_String", typeof(System.String));
                        dt.Columns.Add("Var_Value", typeof(System.String));
                        dt.Columns.Add("Var_Value_CONV", typeof(System.String));
                        dt.Columns.Add("Var_Descriptor", typeof(System.String));
                        dt.Columns.Add("Var_Source", typeof(System.String));
                        dt.Columns.Add("Var_PSW", typeof(System.String));
                        dt.Columns.Add("Unit_SN", typeof(System.String));

                        // Any error in either read, or a DBNull in a cast column, lands in the
                        // catch below.
                        dt.ReadXml(openFileDialog.FileName);

                        listVarsLog.Items.Clear();
                        for (Int32 k = 0; k < dt.Rows.Count; k++)
                        {
                            // A row without a unit SN shows "000000" in the first column.
                            if (dt.Rows[k]["Unit_SN"] == System.DBNull.Value)
                            {
                                _item = listVarsLog.Items.Add("000000");
                            }
                            else
                            {
                                _item = listVarsLog.Items.Add((String)dt.Rows[k]["Unit_SN"]);
                            }

                            _item.SubItems.Add((String)dt.Rows[k]["Var_Num"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Time_String"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_Value"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_Value_CONV"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_Descriptor"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_Source"]);
                            _item.SubItems.Add((String)dt.Rows[k]["Var_PSW"]);
                        }
                    }

                }
                catch
                {
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }

            // Runs even when the dialog is cancelled.
            ResizeListViewColumns(listVarsLog);
        }
        #endregion

        #region LIST RESIZE areas
        /// <summary>
        /// Avoid to user to resize the list columns
        /// </summary>
        private void listStatsCounters_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            // The sender is the ListView whose column is being dragged.
            ListView lv = (ListView)sender;

            // Cancelling the change and also setting NewWidth to the current width keeps the
            // column exactly as it was.
            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
        /// <summary>
        /// Same lock on column widths, applied to its own list.
        /// </summary>
        private void listENE_Buffer_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }

        private void listAlarmsLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
        /// <summary>
        /// Same width lock for the variables log, whose columns ResizeListViewColumns sets in code.
        /// </summary>
        private void listVarsLog_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
        private void listVARS_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
        private void listDebugParEEPROM_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView lv = (ListView)sender;

            e.Cancel = true;
            e.NewWidth = lv.Columns[e.ColumnIndex].Width;
        }
        #endregion

        #region EXPERT Area
        /// <summary>
        /// Dumps the selected unit's parameter EEPROM to a binary file. It reads the size, puts the
        /// unit in programming mode at 115200 bps, reads 128-byte blocks, then returns the unit to
        /// normal mode at 19200 bps. Only after all of that, and only if every block was read, does
        /// it offer to save the bytes.
        /// </summary>
        private void butEEPROM_Pars_Download_Click(object sender, EventArgs e)
        {
            Int32 _iEEPROM_ = 0;
            List<Byte> binBuffer = new List<byte>();
            Boolean _goOut_ = false;
            Boolean _readError = false;

            //=== CHECK EEPROM SIZE
            TX_DataBuffer[0] = (Byte)VAR.CODE_EEPROM_SIZE;

            // The size query sends VAR.CODE_EEPROM_SIZE with EEPROM_READ_INFO. Reply bytes 2 to 5
            // are a little-endian 32-bit size, so 00 80 00 00 gives 32768 bytes, which is 256
            // blocks.
            if (TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], AuroraCommands.EEPROM_READ_INFO, TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
            {
                MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else
            {
                _iEEPROM_ = (Int32)RX_Buffer[5] << 24;
                _iEEPROM_ |= (Int32)RX_Buffer[4] << 16;
                _iEEPROM_ |= (Int32)RX_Buffer[3] << 8;
                _iEEPROM_ |= (Int32)RX_Buffer[2];
            }
            // The progress range is in bytes, and the loop passes byte offsets to SetProgressBar.
            WaitForm.DisplayWaitPanel(0, _iEEPROM_, 0, "READING EEPROM");

            //--------------------------------
            // Init programming mode on inverter
            TX_DataBuffer[0] = 1;
            // Mode value 1 is sent before the baud change; its reply is not checked.
            TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 3);

            //--------------------------------
            //--- Change baudrate to 115200bps
            if (radioUseAuroraConverter.Checked)
            {
                // With the converter option, SetConverter performs the switch. If it fails, the
                // wait panel is hidden and the method returns.
                if (false == AuroraConverter.SetConverter(UART_SETUPS.SET_115200, AuroraPort.BaudRate, 115200, SerialModes.PROGRAMMING))
                {
                    WaitForm.Hide();
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Without the converter, the port speed and serial mode are changed directly and
                // the status bar shows the new speed.
                AuroraPort.BaudRate = 115200;
                PortConf.ChangeSerialMode(SerialModes.PROGRAMMING);
                StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }

            //--------------------------------
            for (int i = 0; i < _iEEPROM_; i += 128)
            {
                // Lets the wait panel repaint, because the serial exchanges run on the UI thread.
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Byte 0 is zero and bytes 1 to 4 hold the offset little-endian, unlike the
                // big-endian memory reads above, so offset 0x1080 is sent as 80 10 00 00.
                TX_DataBuffer[0] = 0x00;

                TX_DataBuffer[1] = (Byte)(i & 0xFF);
                TX_DataBuffer[2] = (Byte)(i >> 8);
                TX_DataBuffer[3] = (Byte)(i >> 16);
                TX_DataBuffer[4] = (Byte)(i >> 24);

                if (TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], AuroraCommands.EEPROM_DOWNLOAD, TX_DataBuffer, true, 3) != SerialCommStates.COMM_OK || RX_Buffer[0] != 0)
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    _readError = true;
                    break;
                }

                // Each good block adds reply bytes 2 to 129 whatever size remains, so a reported
                // size of 200 reads two blocks and yields 256 bytes.
                for (int j = 0; j < 128; j++)
                {
                    binBuffer.Add(RX_Buffer[2 + j]);
                }
            }
            // The save step is offered only when every block was read.
            _goOut_ = !_readError;

            // Hidden before normal mode is restored, because the steps below can show their own
            // error box.
            WaitForm.Hide();

            //--------------------------------
            //--- Return to normal mode...
            TX_DataBuffer[0] = 0;
            // Mode value 0 is sent whether or not the read failed, and it is sent before the port
            // returns to 19200 bps.
            TXRX.SendAuroraMessage((Byte)UnitSelection.UnitRow["Address"], AuroraCommands.CHANGE_RS485_MODE, TX_DataBuffer, true, 3);

            //--- Change baudrate to 19200bps
            if (radioUseAuroraConverter.Checked)
            {
                // If the converter cannot switch back, the method returns before the save step,
                // and the bytes read are dropped.
                if (
                    false == AuroraConverter.SetConverter(UART_SETUPS.SET_19200, AuroraPort.BaudRate, 19200, SerialModes.NORMAL))
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            else
            {
                // Without the converter, the port returns directly to 19200 bps in normal mode and
                // the status bar is updated.
                AuroraPort.BaudRate = 19200;
                PortConf.ChangeSerialMode(SerialModes.NORMAL);
                StatusLabel.Text = "Working on " + AuroraPort.PortName + " at " + AuroraPort.BaudRate.ToString() + "bps...";
            }
            //--------------------------------

            if (_goOut_)
            {
                // The default name is built from the selected unit's SN, for example
                // SN123456_Parameters_EEPROM.bin.
                saveFileDialog_BIN.FileName = "SN" + (String)UnitSelection.UnitRow["SN"] + "_Parameters_EEPROM.bin";
                if (saveFileDialog_BIN.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // File.Create replaces any existing file, and the whole buffer is written
                        // at once; any exception is shown in a message box.
                        FileStream sw = File.Create(saveFileDialog_BIN.FileName);
                        sw.Write(binBuffer.ToArray(), 0, binBuffer.Count);
                        sw.Close();
                    }
                    catch (Exception exc)
                    {
                        MessageBox.Show(exc.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
        }
        #endregion
    }
}

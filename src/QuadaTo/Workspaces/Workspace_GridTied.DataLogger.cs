/*
 * Runs the grid-tied workspace's data logger, plus a set of debug, display and graph controls.
 * Starting a session opens a text or spreadsheet output. Each timer tick, or a back-to-back repeat
 * loop, then walks the grid rows and sends one message per ticked row through the shared
 * AuroraComm transmit and receive buffers. The reply is decoded into the row's value and time
 * cells, and the sample is appended to the output. The flag
 * b_DataLogger_IsThereADataLoggingSessionActive links start, tick and stop, and stopping closes
 * the output, which is when a spreadsheet is written to disk. The other handlers clamp text box
 * input, send single debug settings to the selected unit and place cursors on the derating graphs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using RenviLin.Aurora;
using RenviLin.Registry;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        #region gridDataLogger

        /// <summary>
        /// Columns 1 to 8 and 12 must hold a byte. These are the command, address, six data bytes
        /// and buffer offset that timerDataLogger_Tick reads back with Convert.ToByte and
        /// Convert.ToInt32.
        /// </summary>
        public void gridDataLogger_CellEndEdit(Object sender, DataGridViewCellEventArgs e)
        {
            //Verifica se è una cella valida e cerca di convertire il valore in byte
            //se fallisce setta il valore precedente (copiato in un backup quando si verifica il cellclick) nella cella e cancella tutte le modifiche
            //in qualsiasi caso effettua il salvataggio del file delle Logger Variables
            if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7 || e.ColumnIndex == 8 || e.ColumnIndex == 12)
            {
                try
                {
                    // Parsing and writing the value back also normalises it. For example, "007"
                    // becomes "7", while "256" or "abc" throws and falls into the catch.
                    byte tmpval = Convert.ToByte((string)gridDataLogger.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
                    gridDataLogger.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = tmpval.ToString();
                }
                catch
                {
                    gridDataLogger.CancelEdit();
                    gridDataLogger.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = DataLogger_CellByteVal_backup.ToString();
                }
            }
            // The save runs for every column, including ones that are not checked as bytes.
            buttonDataLogger_Save_Click(null, null);
        }

        /// <summary>
        /// Column 9 is the SelectedForLogging checkbox that timerDataLogger_Tick tests to decide
        /// whether a row is sent at all.
        /// </summary>
        private void gridDataLogger_CellContentClick(Object sender, DataGridViewCellEventArgs e)
        {
            //In caso si cambi il valore della checkbox della cella di SelectedForLogging gridDataLogger.Rows[e.RowIndex].Cells[9]
            //cambia il valore da true a false o viceversa nella variabile
            if (e.ColumnIndex == 9)
            {
                try
                {
                    DataGridViewCheckBoxCell chkBox = (DataGridViewCheckBoxCell)gridDataLogger.Rows[e.RowIndex].Cells[9];
                    // The comparison casts both values to string. If the checkbox values are not
                    // strings, the cast throws, the empty catch leaves the box unchanged, and the
                    // save below still runs.
                    if ((string)chkBox.Value == (string)chkBox.TrueValue)
                    {
                        chkBox.Value = chkBox.FalseValue;
                    }
                    else
                    {
                        chkBox.Value = chkBox.TrueValue;
                    }
                }
                catch
                {
                }
             
                buttonDataLogger_Save_Click(null, null);
            }
        }

        #endregion

        #region timerDataLogger
        /// <summary>
        /// Does nothing but stop the timers unless a session is active. For that reason,
        /// buttonDataLogger_StartStopLogging_Click must set the flag before its first call here.
        /// </summary>
        private void timerDataLogger_Tick(Object sender, EventArgs e)
        {
            if (b_DataLogger_IsThereADataLoggingSessionActive)
            {
                bool IsCommError;
                DateTime tmpDateTime = DateTime.Now;
                // The comm stopwatch reading and the wall-clock time are taken once per tick. Each
                // row's time is then the tick's start time plus the stopwatch milliseconds elapsed
                // since this point, so rows read later in the same tick show later times.
                long sw = AuroraComm.TXRX.Stop_Watch.ElapsedMilliseconds;
                // Milliseconds since midnight. For example, 12:34:56.789 gives 12*3600000 +
                // 34*60000 + 56*1000 + 789 = 45296789.
                int baseTimeInMs = tmpDateTime.Hour * 3600000 + tmpDateTime.Minute * 60000 + tmpDateTime.Second * 1000 + tmpDateTime.Millisecond;
                textDataLogger_TimeStamp.Text = tmpDateTime.Day.ToString("00") + "/" + tmpDateTime.Month.ToString("00") + "/" + tmpDateTime.Year.ToString("0000") + " - " + tmpDateTime.Hour.ToString("00") + ":" + tmpDateTime.Minute.ToString("00") + ":" + tmpDateTime.Second.ToString("00") + ":" + tmpDateTime.Millisecond.ToString("000");
                LoggingSampleNum++;
                labelDataLogger_LoggingSamples.Text = "( " + LoggingSampleNum.ToString() + " samples )";

                // Every grid row is visited on every tick. Unticked rows still get their value
                // cell rewritten, as "----" or the raw buffer.
                for (int i = 0; i < gridDataLogger.Rows.Count; i++)
                {
                    IsCommError = false;

                    string byte0 = (string)gridDataLogger.Rows[i].Cells[3].Value;
                    string byte1 = (string)gridDataLogger.Rows[i].Cells[4].Value;
                    string byte2 = (string)gridDataLogger.Rows[i].Cells[5].Value;
                    string byte3 = (string)gridDataLogger.Rows[i].Cells[6].Value;
                    string byte4 = (string)gridDataLogger.Rows[i].Cells[7].Value;
                    string byte5 = (string)gridDataLogger.Rows[i].Cells[8].Value;
                    byte Add = Convert.ToByte(gridDataLogger.Rows[i].Cells[2].Value);
                    byte Cmd = Convert.ToByte(gridDataLogger.Rows[i].Cells[1].Value);
                    DataGridViewCheckBoxCell chkBox = (DataGridViewCheckBoxCell)gridDataLogger.Rows[i].Cells[9];
                    try
                    {
                        // The checkbox value and TrueValue are compared as lower-case text, so
                        // "True" and "true" both count as ticked.
                        if (String.Compare(chkBox.Value.ToString().ToLower(), chkBox.TrueValue.ToString().ToLower()) == 0)
                        {
                            // The six data byte cells fill TX_DataBuffer[0..5] in order before the
                            // message is sent with the row's command and address.
                            AuroraComm.TX_DataBuffer[0] = Convert.ToByte(byte0);
                            AuroraComm.TX_DataBuffer[1] = Convert.ToByte(byte1);
                            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(byte2);
                            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(byte3);
                            AuroraComm.TX_DataBuffer[4] = Convert.ToByte(byte4);
                            AuroraComm.TX_DataBuffer[5] = Convert.ToByte(byte5);
                            // A row counts as failed when the send does not return COMM_OK or when
                            // the first reply byte is non-zero. In either case the decoding below
                            // is skipped.
                            if (AuroraComm.TXRX.SendAuroraMessage(Cmd, Add, RenviLin.Aurora.AuroraComm.TX_DataBuffer, true, 0) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                                IsCommError = true;

                            // Splits the millisecond count into clock fields. With 45296789, hour
                            // is 12, sec is 34, ms is 56 and the remainder is 789, giving
                            // "12:34:56:789". The % 24 wraps a count that passes midnight back to
                            // 00.
                            int tmpTime = (int)(AuroraComm.TXRX.Stop_Watch.ElapsedMilliseconds - sw) + baseTimeInMs;
                            int ms = ((tmpTime / 1000) % 60);
                            int sec = ((tmpTime / 1000 / 60) % 60);
                            int hour = ((tmpTime / 1000 / 60 / 60) % 24);
                            tmpTime = tmpTime % 1000;
                            gridDataLogger.Rows[i].Cells[11].Value = hour.ToString("00") + ":" + sec.ToString("00") + ":" + ms.ToString("00") + ":" + tmpTime.ToString("000");

                            if (!IsCommError)
                            {
                                bool bBigEndianType;
                                Aurora_GlobalSettings.Parameter_Value_Get get_Value;
                                // Only the exact text "LittleEndian" selects little-endian
                                // decoding. Any other text in column 14 decodes as big-endian.
                                if (gridDataLogger.Rows[i].Cells[14].Value.ToString() == "LittleEndian")
                                    bBigEndianType = false;
                                else
                                    bBigEndianType = true;
                                // Column 12 is passed as an offset into RX_Buffer, and column 13
                                // names the type to pull from it. A type text not listed in the
                                // switch leaves the value cell unchanged.
                                get_Value = new Aurora_GlobalSettings.Parameter_Value_Get(AuroraComm.RX_Buffer, Convert.ToInt32(gridDataLogger.Rows[i].Cells[12].Value), bBigEndianType);
                                switch ((string)gridDataLogger.Rows[i].Cells[13].Value)
                                {
                                    case "Float": gridDataLogger.Rows[i].Cells[10].Value = get_Value.Float.ToString("0.000");
                                        break;
                                    case "UInt8": gridDataLogger.Rows[i].Cells[10].Value = get_Value.UI8.ToString();
                                        break;
                                    case "Int8": gridDataLogger.Rows[i].Cells[10].Value = get_Value.I8.ToString();
                                        break;
                                    case "UInt16": gridDataLogger.Rows[i].Cells[10].Value = get_Value.UI16.ToString();
                                        break;
                                    case "Int16": gridDataLogger.Rows[i].Cells[10].Value = get_Value.I16.ToString();
                                        break;
                                    case "UInt32":
                                    case "Flag":
                                        gridDataLogger.Rows[i].Cells[10].Value = get_Value.UI32.ToString();
                                        break;
                                    case "Int32": gridDataLogger.Rows[i].Cells[10].Value = get_Value.I32.ToString();
                                        break;
                                    case "DateTime":
                                        // The reply is read as a count of seconds and added to the
                                        // fixed epoch built on the next line. The cell receives a
                                        // DateTime object, not formatted text.
                                        uint RTC_In_Seconds = (uint)get_Value.UI32;
                                        DateTime Firmware_definedDateTime = new DateTime(2000, 1, 1, 0, 0, 0, 0);
                                        Firmware_definedDateTime = Firmware_definedDateTime.AddSeconds(((double)RTC_In_Seconds));
                                        gridDataLogger.Rows[i].Cells[10].Value = Firmware_definedDateTime;
                                        break;
                                    // "AllBuffer" shows the first six reply bytes as decimal
                                    // numbers separated by spaces, with no decoding.
                                    case "AllBuffer": gridDataLogger.Rows[i].Cells[10].Value = AuroraComm.RX_Buffer[0].ToString() + " " + AuroraComm.RX_Buffer[1].ToString() + " " + AuroraComm.RX_Buffer[2].ToString() + " " + AuroraComm.RX_Buffer[3].ToString() + " " + AuroraComm.RX_Buffer[4].ToString() + " " + AuroraComm.RX_Buffer[5].ToString();
                                        break;
                                    default: break;
                                }
                            }
                            else
                            {
                                // On a failed exchange, only "AllBuffer" rows still show the
                                // buffer. Every other type shows "----".
                                switch ((string)gridDataLogger.Rows[i].Cells[13].Value)
                                {
                                    case "AllBuffer": gridDataLogger.Rows[i].Cells[10].Value = AuroraComm.RX_Buffer[0].ToString() + " " + AuroraComm.RX_Buffer[1].ToString() + " " + AuroraComm.RX_Buffer[2].ToString() + " " + AuroraComm.RX_Buffer[3].ToString() + " " + AuroraComm.RX_Buffer[4].ToString() + " " + AuroraComm.RX_Buffer[5].ToString();
                                        break;
                                    default: gridDataLogger.Rows[i].Cells[10].Value = "----";
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // For unticked rows, "AllBuffer" shows whatever RX_Buffer holds from
                            // the last exchange made by any caller, because nothing is sent for
                            // this row.
                            switch ((string)gridDataLogger.Rows[i].Cells[13].Value)
                            {
                                case "AllBuffer": gridDataLogger.Rows[i].Cells[10].Value = AuroraComm.RX_Buffer[0].ToString() + " " + AuroraComm.RX_Buffer[1].ToString() + " " + AuroraComm.RX_Buffer[2].ToString() + " " + AuroraComm.RX_Buffer[3].ToString() + " " + AuroraComm.RX_Buffer[4].ToString() + " " + AuroraComm.RX_Buffer[5].ToString();
                                    break;
                                default: gridDataLogger.Rows[i].Cells[10].Value = "----";
                                    break;
                            }
                        }
                    }
                    catch (Exception exc)
                    {
                        // Any exception in a row stops the session and unlocks the settings and
                        // grid, just as the stop button does. The loop still goes on with the
                        // remaining rows, and this tick's line is still written below.
                        b_DataLogger_IsThereADataLoggingSessionActive = false;
                        timerDataLogger.Enabled = false;
                        timerDataLogger.Stop();
                        MonitoringBar.Stop();
                        groupDataLogger_Settings.Enabled = true;
                        gridDataLogger.Enabled = true;
                        labelDataLogger_TimeStamp.Visible = false;
                        textDataLogger_TimeStamp.Visible = false;
                        labelDataLogger_LoggingSamples.Visible = false;
                        buttonDataLogger_StartStopLogging.BackgroundImage = QuadaTo.Properties.Resources.monitoring_play;
                        System.Windows.Forms.MessageBox.Show(exc.Message, "Bad Table format", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    }
                }
                // The choice between text and spreadsheet output follows the chosen file's
                // extension. Anything without "txt" in it goes to the spreadsheet path.
                if (DataLogger_File.Extension.Contains("txt"))
                {
                    //save as TXT
                    string tmp = gridDataLogger.Rows[0].Cells[10].Value.ToString() + ";";
                    // Row 0 is written before the loop and rows 1 onward inside it. Two rows give
                    // a line such as "1.500;12:00:00:010;7;12:00:00:025;", which ends with a
                    // semicolon.
                    tmp += gridDataLogger.Rows[0].Cells[11].Value.ToString() + ";";
                    for (int i = 1; i < gridDataLogger.Rows.Count; i++)
                    {
                        tmp += gridDataLogger.Rows[i].Cells[10].Value.ToString() + ";";
                        tmp += gridDataLogger.Rows[i].Cells[11].Value.ToString() + ";";
                    }
                    AddLogFileTxtLine(tmp);
                }
                else
                {
                    //save to XLS manually
                    List<string> rowValues = new List<string>();

                    for (int i = 0; i < gridDataLogger.Rows.Count; i++)
                    {
                        // Convert.ToString turns a null cell into an empty string, so every row
                        // adds exactly two entries. These line up with the value and time header
                        // columns written by OpenLogFile.
                        rowValues.Add(Convert.ToString(gridDataLogger.Rows[i].Cells[10].Value));
                        rowValues.Add(Convert.ToString(gridDataLogger.Rows[i].Cells[11].Value));
                    }

                    AddLogFileXlsLine(rowValues.ToArray());
                }

                // The count is compared after the sample has been written. With a maximum of 5,
                // the fifth tick writes its line and then stops the session.
                if (checkDataLogger_MaxSamples.Checked)
                {
                    // The box text is parsed on every tick. Its Enter and Leave handlers keep it
                    // at 1 or above.
                    int maxSamples = Convert.ToInt32(textDataLogger_SamplesNum.Text);
                    if (LoggingSampleNum >= maxSamples)
                        buttonDataLogger_StartStopLogging_Click(null, null);
                }
            }
            else
            {
                // This branch stops the timer when a tick fires after the flag was cleared
                // elsewhere.
                timerDataLogger.Enabled = false;
                timerDataLogger.Stop();
                MonitoringBar.Stop();
            }
        }

        private void buttonDataLogger_StartStopLogging_Click(Object sender, EventArgs e)
        {
            if (!b_DataLogger_IsThereADataLoggingSessionActive)
            {
                // The output is opened before the flag is set, so the first tick already has a
                // file or workbook to write to.
                OpenLogFile();
                LoggingSampleNum = 0;
                labelDataLogger_LoggingSamples.Text = "( 0 samples )";
                groupDataLogger_Settings.Enabled = false;
                gridDataLogger.Enabled = false;
                labelDataLogger_TimeStamp.Visible = true;
                textDataLogger_TimeStamp.Visible = true;
                labelDataLogger_LoggingSamples.Visible = true;
                buttonDataLogger_StartStopLogging.BackgroundImage = QuadaTo.Properties.Resources.monitoring_pause;
                // A simulated Enter key press runs the period validation, so
                // timerDataLogger.Interval is clamped and set before the timer starts.
                KeyPressEventArgs e2 = new KeyPressEventArgs((char)13);
                textDataLogger_Period_KeyPress(null, e2);
                b_DataLogger_IsThereADataLoggingSessionActive = true;

                // In repeat mode, ticks run back to back, ignoring the period.
                // Application.DoEvents lets the stop click or the sample limit clear the flag,
                // which ends the loop. The method then returns without starting the timer.
                if (checkDataLogger_RepeatSequence.Checked)
                {
                    MonitoringBar.Start();
                    do
                    {
                        timerDataLogger_Tick(null, null);
                        Application.DoEvents();
                    }
                    while (b_DataLogger_IsThereADataLoggingSessionActive);
                    return;
                }
                // Outside repeat mode, the first sample is taken immediately. Later samples follow
                // at the timer interval.
                timerDataLogger_Tick(null, null);
                timerDataLogger.Enabled = true;
                timerDataLogger.Start();
                MonitoringBar.Start();
            }
            else
            {
                timerDataLogger.Enabled = false;
                timerDataLogger.Stop();
                MonitoringBar.Stop();
                // CloseLogFile is where a spreadsheet session is actually saved. Skipping it would
                // lose every row added since OpenLogFile.
                CloseLogFile();
                groupDataLogger_Settings.Enabled = true;
                gridDataLogger.Enabled = true;
                labelDataLogger_TimeStamp.Visible = false;
                textDataLogger_TimeStamp.Visible = false;
                labelDataLogger_LoggingSamples.Visible = false;
                buttonDataLogger_StartStopLogging.BackgroundImage = QuadaTo.Properties.Resources.monitoring_play;
                // The flag is cleared last. Any tick still queued then takes its else branch and
                // only stops the timers.
                b_DataLogger_IsThereADataLoggingSessionActive = false;
            }
        }

        /// <summary>
        /// Writes one line only when OpenLogFile created a stream. Write errors are swallowed, so a
        /// failing file does not interrupt the session.
        /// </summary>
        private void AddLogFileTxtLine(string NewLine)
        {
            try
            {
                // newfile is set by OpenLogFile and cleared here on the first line of a session.
                if (newfile)
                {
                    newfile = !newfile;
                }
                if (DataLogger_TxtFile_SW != null)
                {
                    DataLogger_TxtFile_SW.WriteLine(NewLine);
                }
            }
            catch
            {
            }
        }

        #endregion

        #region TextBox of logging

        /// <summary>
        /// Acts only on Enter (character 13). buttonDataLogger_StartStopLogging_Click fakes this
        /// key to apply the period.
        /// </summary>
        private void textDataLogger_Period_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (13 == e.KeyChar)
            {
                try
                {
                    // Text that is too large for an int, such as "3000000000", throws in
                    // Convert.ToInt32. It is therefore reset to the minimum by the catch, not to
                    // the 2000000000 cap.
                    int tmpVal = Convert.ToInt32(textDataLogger_Period.Text);
                    if (tmpVal < s32_DataLogger_MinimumLoggingPeriod)
                        textDataLogger_Period.Text = s32_DataLogger_MinimumLoggingPeriod.ToString();
                    else if (tmpVal > 2000000000)
                        textDataLogger_Period.Text = "2000000000";
                }
                catch
                {
                    textDataLogger_Period.Text = s32_DataLogger_MinimumLoggingPeriod.ToString();
                }
                // The interval is read back from the corrected text, so it is always at least the
                // minimum and at most 2000000000.
                timerDataLogger.Interval = Convert.ToInt32(textDataLogger_Period.Text);
            }
        }

        /// <summary>
        /// Does the same clamping as the Enter handler, so the period is also applied when focus
        /// leaves the box.
        /// </summary>
        private void textDataLogger_Period_Leave(Object sender, EventArgs e)
        {
            try
            {
                int tmpVal = Convert.ToInt32(textDataLogger_Period.Text);
                if (tmpVal < s32_DataLogger_MinimumLoggingPeriod)
                    textDataLogger_Period.Text = s32_DataLogger_MinimumLoggingPeriod.ToString();
                else if (tmpVal > 2000000000)
                    textDataLogger_Period.Text = "2000000000";
            }
            catch
            {
                textDataLogger_Period.Text = s32_DataLogger_MinimumLoggingPeriod.ToString();
            }
            timerDataLogger.Interval = Convert.ToInt32(textDataLogger_Period.Text);
        }

        private void checkDataLogger_MaxSamples_CheckedChanged(object sender, EventArgs e)
        {
            textDataLogger_SamplesNum.Visible = checkDataLogger_MaxSamples.Checked;
        }

        /// <summary>
        /// The period box is disabled in repeat mode because that mode runs ticks in a loop and
        /// never uses the timer interval.
        /// </summary>
        private void checkDataLogger_RepeatSequence_CheckedChanged(object sender, EventArgs e)
        {
            if (checkDataLogger_RepeatSequence.Checked)
            {
                textDataLogger_Period.Enabled = false;
                labelDataLogger_Period.Enabled = false;
            }
            else
            {
                textDataLogger_Period.Enabled = true;
                labelDataLogger_Period.Enabled = true;
            }
        }

        /// <summary>
        /// Keeps the sample limit at 1 or more. Non-numeric text is reset to "1", and there is no
        /// upper bound.
        /// </summary>
        private void textDataLogger_SamplesNum_KeyPress(Object sender, KeyPressEventArgs e)
        {
            if (13 == e.KeyChar)
            {
                try
                {
                    int tmpVal = Convert.ToInt32(textDataLogger_SamplesNum.Text);
                    if (tmpVal < 1)
                    {
                        textDataLogger_SamplesNum.Text = "1";
                    }
                }
                catch
                {
                    textDataLogger_SamplesNum.Text = "1";
                }
            }
        }

        private void textDataLogger_SamplesNum_Leave(Object sender, EventArgs e)
        {
            try
            {
                int tmpVal = Convert.ToInt32(textDataLogger_SamplesNum.Text);
                if (tmpVal < 1)
                {
                    textDataLogger_SamplesNum.Text = "1";
                }
            }
            catch
            {
                textDataLogger_SamplesNum.Text = "1";
            }
        }

        #endregion

        #region textboxes - T_Offset & Vbulk boost DELTA
        /// <summary>
        /// Works on whichever TextBox raised the event. Values outside -200 to 200 are reset to
        /// "0.0" rather than clamped to the range edge.
        /// </summary>
        private void textT_Offset_KeyPress(Object sender, KeyPressEventArgs e)
        {
            TextBox textT_Offset = (TextBox)sender;
            if (13 == e.KeyChar)
            {
                try
                {
                    // Convert.ToSingle parses with the current culture. In-range input is
                    // reformatted to one decimal place, so "12.34" becomes "12.3".
                    float tmpVal = Convert.ToSingle(textT_Offset.Text);

                    if (tmpVal < -200 || tmpVal > 200)
                    {
                        textT_Offset.Text = "0.0";
                    }
                    else
                    {
                        textT_Offset.Text = tmpVal.ToString("0.0");
                    }
                }
                catch
                {
                    textT_Offset.Text = "0.0";
                }
            }
        }

        private void textT_Offset_Leave(Object sender, EventArgs e)
        {
            TextBox textT_Offset = (TextBox)sender;
            try
            {
                float tmpVal = Convert.ToSingle(textT_Offset.Text);

                if (tmpVal < -200 || tmpVal > 200)
                {
                    textT_Offset.Text = "0.0";
                }
                else
                {
                    textT_Offset.Text = tmpVal.ToString("0.0");
                }
            }
            catch
            {
                textT_Offset.Text = "0.0";
            }
        }

        /// <summary>
        /// Same pattern as the offset boxes, but the range is 0 to 40. A value outside it, or text
        /// that is not a number, becomes "0.0".
        /// </summary>
        private void textVbulk_booster_DELTA_KeyPress(Object sender, KeyPressEventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            if (13 == e.KeyChar)
            {
                try
                {
                    float tmpVal = Convert.ToSingle(textBox.Text);

                    if (tmpVal < 0 || tmpVal > 40)
                    {
                        textBox.Text = "0.0";
                    }
                    else
                    {
                        textBox.Text = tmpVal.ToString("0.0");
                    }
                }
                catch
                {
                    textBox.Text = "0.0";
                }
            }
        }

        private void textVbulk_booster_DELTA_Leave(Object sender, EventArgs e)
        {
            TextBox textBox = (TextBox)sender;
            try
            {
                float tmpVal = Convert.ToSingle(textBox.Text);

                if (tmpVal < 0 || tmpVal > 40)
                {
                    textBox.Text = "0.0";
                }
                else
                {
                    textBox.Text = tmpVal.ToString("0.0");
                }
            }
            catch
            {
                textBox.Text = "0.0";
            }
        }
        #endregion

        #region buttons - Debug
        /// <summary>
        /// Sends a two-byte setting with message code 83 and a retry argument of 3. Byte 1 carries
        /// the checkbox as 1 or 0, and the reply's first byte must be 0 for success.
        /// </summary>
        private void butDebug_SetRonconiCorrection_Click(Object sender, EventArgs e)
        {
            AuroraComm.TX_DataBuffer[0] = 0;
            if (!checkRonconiPinCorrection.Checked)
                AuroraComm.TX_DataBuffer[1] = 0;
            else
                AuroraComm.TX_DataBuffer[1] = 1;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
                System.Windows.Forms.MessageBox.Show("Debug parameter was set on unit.", "OK", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// The derating refresh timer and the monitoring bar are stopped for the duration of this
        /// exchange. Both the error path and the success path start them again.
        /// </summary>
        private void butDebug_SetT1_Offset_Click(Object sender, EventArgs e)
        {
            // Timers OFF
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 0;
            // The text is parsed with Convert.ToSingle, so the box's Leave and Enter handlers are
            // what keep it in range.
            float tmpFloat = Convert.ToSingle(textT1_Offset.Text);
            byte[] tmpval = BitConverter.GetBytes(tmpFloat);
            // The float's bytes go into buffer positions 5 down to 2. On a little-endian machine,
            // 1.0f gives 00 00 80 3F, which lands as 3F 80 00 00 in TX_DataBuffer[2..5].
            for (int i = 0; i < 4; i++)
                AuroraComm.TX_DataBuffer[5 - i] = tmpval[i];

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                // Timers ON
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();
                return;
            }

            // Timers ON
            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Same exchange as the T1 handler. The only difference is byte 1 set to 1 instead of 0,
        /// and the float is read from textT2_Offset.
        /// </summary>
        private void butDebug_SetT2_Offset_Click(Object sender, EventArgs e)
        {
            // Timers OFF
            timerTemperatureDeratingGraphs_Refresh.Stop();
            MonitoringBar.Stop();

            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 1;
            float tmpFloat = Convert.ToSingle(textT2_Offset.Text);
            byte[] tmpval = BitConverter.GetBytes(tmpFloat);
            for (int i = 0; i < 4; i++)
                AuroraComm.TX_DataBuffer[5 - i] = tmpval[i];

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);

                // Timers On
                timerTemperatureDeratingGraphs_Refresh.Start();
                MonitoringBar.Start();
                return;
            }

            // Timers On
            timerTemperatureDeratingGraphs_Refresh.Start();
            MonitoringBar.Start();
        }

        /// <summary>
        /// Only byte 0 and the float in bytes 2..5 are written here. The reply is checked the same
        /// way as the other debug sends.
        /// </summary>
        private void butDebug_setVbulk_booster_DELTA_Click(Object sender, EventArgs e)
        {
            AuroraComm.TX_DataBuffer[0] = 3;
            float tmpFloat = Convert.ToSingle(textVbulk_booster_DELTA.Text);
            byte[] tmpval = BitConverter.GetBytes(tmpFloat);
            for (int i = 0; i < 4; i++)
                AuroraComm.TX_DataBuffer[5 - i] = tmpval[i];

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 83, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            else
                System.Windows.Forms.MessageBox.Show("Debug parameter was set on unit.", "OK", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
        }

        /// <summary>
        /// The unit is put into service mode before sending message code 55. Service mode is
        /// switched off again on both the error and the success path, before the message box is
        /// shown.
        /// </summary>
        private void butDebug_CutoffChannelEnableSending_Click(Object sender, EventArgs e)
        {
            //viene impostato l'inverter nella servicemode
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 224;
            AuroraComm.TX_DataBuffer[1] = 0;
            // Byte 2 carries the checkbox as 0x01 or 0x00.
            if (checkDC_ChannelCutOff_Enable.Checked)
                AuroraComm.TX_DataBuffer[2] = 0x01;
            else
                AuroraComm.TX_DataBuffer[2] = 0x00;

            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                System.Windows.Forms.MessageBox.Show("Comm. error!", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else
            {
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                System.Windows.Forms.MessageBox.Show("Var. 224 was set on unit.", "OK", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
            }
        }
        #endregion

        #region checkDisplayBothChannels
        /// <summary>
        /// One checkbox drives the visibility of both input channels' value boxes and labels
        /// together.
        /// </summary>
        private void checkDisplayBothChannels_CheckedChanged(Object sender, EventArgs e)
        {
            Vin1.Visible = checkDisplayBothChannels.Checked;
            Iin1.Visible = checkDisplayBothChannels.Checked;
            Pin1.Visible = checkDisplayBothChannels.Checked;
            labelVin1.Visible = checkDisplayBothChannels.Checked;
            labelIin1.Visible = checkDisplayBothChannels.Checked;
            labelPin1.Visible = checkDisplayBothChannels.Checked;

            Vin2.Visible = checkDisplayBothChannels.Checked;
            Iin2.Visible = checkDisplayBothChannels.Checked;
            Pin2.Visible = checkDisplayBothChannels.Checked;
            labelVin2.Visible = checkDisplayBothChannels.Checked;
            labelIin2.Visible = checkDisplayBothChannels.Checked;
            labelPin2.Visible = checkDisplayBothChannels.Checked;
        }
        #endregion

        #region Temperature Derating Graphs
        private void butTemperatureDerating_GraphRefresh_Click(Object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Reads four float values from the selected unit and takes the larger of each pair. For
        /// example, 350 and 420 give 420. The results place one cursor on each derating graph at
        /// that X value and at Y 0.
        /// </summary>
        private void RefreshTemperatureDeratingValuesOnGraphs()
        {
            float tmpDIo_at_max_OvrTmp = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)23, (byte)0);
            float tmpVOpt2 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)26, (byte)0);
            float tmpMaxV;
            if (tmpVOpt2 > tmpDIo_at_max_OvrTmp)
                tmpMaxV = tmpVOpt2;
            else
                tmpMaxV = tmpDIo_at_max_OvrTmp;

            float tmpPOpt1 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)22, (byte)0);
            float tmpPOpt2 = AuroraComm.GetValues.RequestFloatValue((byte)UnitSelection.UnitRow["Address"], (byte)59, (byte)21, (byte)0);
            float tmpMaxP;
            if (tmpPOpt2 > tmpPOpt1)
                tmpMaxP = tmpPOpt2;
            else
                tmpMaxP = tmpPOpt1;

            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Range.Graph).Cursors[4].XPosition = tmpMaxV;
            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Range.Graph).Cursors[4].YPosition = 0f;
            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Range.Graph).Cursors[4].Visible = true;
            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Power.Graph).Cursors[3].XPosition = tmpMaxP;
            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Power.Graph).Cursors[3].YPosition = 0f;
            ((NationalInstruments.UI.WindowsForms.XYGraph)graphTemperatureDerating_Power.Graph).Cursors[3].Visible = true;
        }
        #endregion

        /// <summary>
        /// Picks the data logger output file; the radio buttons choose a text or a spreadsheet
        /// file. The path is kept in the registry, like the "no saving" choice of ClearFile.
        /// </summary>
        private void buttonDataLogger_SelectFile_Click(object sender, EventArgs e)
        {
            // The radio button picks both the dialog and its filter. That choice fixes the
            // extension that OpenLogFile later uses to choose text or spreadsheet output.
            SaveFileDialog FileDialog = radioDataLogger_TxtFile.Checked ? saveFileDialog : saveFileDialog_XLS;
            FileDialog.Filter = radioDataLogger_TxtFile.Checked ? "Text files (*.txt)|*.txt" : "Excel files (*.xlsx)|*.xlsx";
            // No overwrite prompt is needed because an existing file is not replaced. A text file
            // is appended to, and an existing workbook gains a new sheet.
            FileDialog.OverwritePrompt = false;
            if (FileDialog.ShowDialog() != DialogResult.OK) return;

            Registry.Write("Settings", "DATA_LOGGER.FilePath", FileDialog.FileName);
            // DataLogger_File is rebuilt from the value just stored in the registry, so it matches
            // what later sessions will read.
            DataLogger_File = new FileInfo(Registry.Read("Settings", "DATA_LOGGER.FilePath", "..."));
            labelDataLogger_File.Text = DataLogger_File.FullName;
        }

        /// <summary>
        /// Opens the logging output at session start: a text file is appended to line by line, a
        /// spreadsheet gets a new sheet whose first row holds the grid row names (value and time
        /// column for each). With no file chosen ("...") nothing is saved.
        /// </summary>
        private void OpenLogFile()
        {
            // Both handles are cleared first. If no file is chosen or opening fails, the tick's
            // write calls then find null and skip saving.
            newfile = true;
            DataLogger_TxtFile_SW = null;
            DataLogger_XlsWorkbook = null;
            if (DataLogger_File == null || labelDataLogger_File.Text == "...") return;

            try
            {
                if (DataLogger_File.Extension.Contains("txt"))
                {
                    // The text file is opened in append mode with AutoFlush on, so each sample
                    // line reaches the file as soon as it is written.
                    DataLogger_TxtFile_SW = new StreamWriter(DataLogger_File.FullName, true);
                    DataLogger_TxtFile_SW.AutoFlush = true;
                }
                else
                {
                    DataLogger_XlsWorkbook = DataLogger_File.Exists ? new XLWorkbook(DataLogger_File.FullName) : new XLWorkbook();
                    // Each session adds a sheet named after its start time, so earlier logs in the
                    // same workbook are kept.
                    IXLWorksheet ws = DataLogger_XlsWorkbook.Worksheets.Add("Log " + DateTime.Now.ToString("yyyyMMdd HHmmss"));
                    for (int i = 0; i < gridDataLogger.Rows.Count; i++)
                    {
                        // Each grid row takes two columns. With rows "Vin" and "Pin", the header
                        // is Vin, Time, Pin, Time in columns A to D.
                        ws.Cell(1, 2 * i + 1).Value = Convert.ToString(gridDataLogger.Rows[i].Cells[0].Value);
                        ws.Cell(1, 2 * i + 2).Value = "Time";
                    }
                    // Samples start on row 2, under the header. AddLogFileXlsLine advances this
                    // counter after each line.
                    DataLogger_XlsRow = 2;
                }
            }
            catch (Exception ex)
            {
                DataLogger_TxtFile_SW = null;
                DataLogger_XlsWorkbook = null;
                MessageBox.Show("Cannot open the log file.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds one sample line (value, time pairs in grid row order) to the open spreadsheet.
        /// </summary>
        private void AddLogFileXlsLine(string[] Values)
        {
            if (DataLogger_XlsWorkbook == null) return;
            // Writes to the last worksheet, which is the one OpenLogFile added for this session.
            IXLWorksheet ws = DataLogger_XlsWorkbook.Worksheet(DataLogger_XlsWorkbook.Worksheets.Count);
            for (int i = 0; i < Values.Length; i++)
            {
                // Values are written as text, starting at column 1, in the same order as the
                // header pairs.
                ws.Cell(DataLogger_XlsRow, i + 1).Value = Values[i];
            }
            DataLogger_XlsRow++;
        }

        /// <summary>
        /// Closes the logging output at session stop; the spreadsheet is written to disk here.
        /// </summary>
        private void CloseLogFile()
        {
            try
            {
                if (DataLogger_TxtFile_SW != null)
                {
                    DataLogger_TxtFile_SW.Close();
                }
                if (DataLogger_XlsWorkbook != null)
                {
                    // The workbook exists only in memory until this point. SaveAs writes it back
                    // to the same path with all its sheets, including the new one.
                    DataLogger_XlsWorkbook.SaveAs(DataLogger_File.FullName);
                    DataLogger_XlsWorkbook.Dispose();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Cannot save the log file.\r\n" + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // The handles are cleared even when closing or saving failed, so the next session
            // starts from OpenLogFile with no stale output.
            DataLogger_TxtFile_SW = null;
            DataLogger_XlsWorkbook = null;
        }
    }
}

/*
 * Event handlers on the grid-tied workspace that talk to the selected unit over the Aurora link
 * and move alarm profiles and logs between the unit, the grids and files. Each device command
 * fills the shared static AuroraComm.TX_DataBuffer, sends it with SendAuroraMessage to the address
 * in UnitSelection.UnitRow, and treats RX_Buffer[0] == 0 as a good reply. Bytes a handler does not
 * set keep whatever an earlier command left there. Alarm profiles take three steps in order: pick
 * a workbook to fill Alarm_Num, read one grid row per alarm from the unit, then write the rows
 * into a copy of the workbook. Parameter-change and update logs are saved and reloaded as XML
 * through DataTables built with matching columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraBoot;
using System.Windows.Forms;
using System.Data;
using System.Xml.Serialization;
using System.Xml;
using VersionReadingParameters = RenviLin.Aurora.AuroraComm.AuroraCommands.VersionReadingParameters;
using Application = System.Windows.Forms.Application;
using MessageBox = System.Windows.Forms.MessageBox;
using System.IO;

using ClosedXML;
using ClosedXML.Excel;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied : UserControl
    {
        /// <summary>
        /// Alarm numbers in sheet order. Index i matches row i of dataGridView_AlarmProfiles and
        /// sheet row i + 2, and the read and write handlers both rely on that match.
        /// </summary>
        private List<int> Alarm_Num = new List<int>();

        private void buttondebug_removelatch_Click(object sender, EventArgs e)
        {
            //Remove Global latch
            this.Parent.Enabled = false;

            // Only the first byte is non-zero. The reply is not checked, so a failed send gives no
            // message.
            AuroraComm.TX_DataBuffer[0] = 59;
            AuroraComm.TX_DataBuffer[1] = 0;
            AuroraComm.TX_DataBuffer[2] = 0;
            AuroraComm.TX_DataBuffer[3] = 0;
            AuroraComm.TX_DataBuffer[4] = 0;
            AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 83, AuroraComm.TX_DataBuffer, true, 1);

            // Blocks the UI thread for 500 ms before the parent is enabled again.
            System.Threading.Thread.Sleep(500);

            this.Parent.Enabled = true;
        }

        /// <summary>
        /// Highlights the requested days in dataGridViewStatisticDebug, then asks the unit for one
        /// statistic and returns it as text. It returns "0" after showing an error if the reply
        /// status is not zero.
        /// </summary>
        private string SndCommandStatistics_Group(byte Buffer_Selection, int offset, int NDays)
        {

            // Clears the previous highlight on rows 0 to 365. The grid must hold at least 366
            // rows, or the indexer throws.
            for (int i = 0; i < 366; i++)
                dataGridViewStatisticDebug.Rows[i].DefaultCellStyle.BackColor = Color.White;

            byte[] buf = new byte[4];

            int day_offset = 0;
            int start_day = 0;

            int Byte6789;
            // A non-zero counter already shown in row 15 of listStatsCounters is used as the
            // current day. Only a zero value makes the method ask the unit.
            if (Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text) != 0)
            {
                day_offset = Convert.ToInt32(listStatsCounters.Items[15].SubItems[2].Text);
                start_day = day_offset;
            }
            else
            {
                AuroraComm.TX_DataBuffer[1] = 0;
                AuroraComm.TX_DataBuffer[2] = 0;
                AuroraComm.TX_DataBuffer[3] = 0;
                AuroraComm.TX_DataBuffer[4] = 0;
                AuroraComm.TX_DataBuffer[5] = 0;

                AuroraComm.TX_DataBuffer[0] = 17; // Global statistics, type of request
                //Read day offset
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 108, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK &&
                    AuroraComm.RX_Buffer[0] == 0)
                {
                    // The day offset is a 16-bit value sent MSB first. For example, RX_Buffer[4] =
                    // 0x01 and RX_Buffer[5] = 0x2C give 256 + 44 = 300.
                    Byte6789 = AuroraComm.RX_Buffer[4];  // Data_Hex_MSB
                    Byte6789 = Byte6789 << 8;
                    Byte6789 = Byte6789 | AuroraComm.RX_Buffer[5]; // LSB

                    day_offset = Convert.ToInt32(Byte6789.ToString());
                    start_day = day_offset;
                }
            }

            // A positive offset moves the window back in time. With day 300 and offset 10, the
            // highlighted range ends at day 290.
            if (offset >= 1)
                start_day = start_day - offset;
            int actual_day = 0;
            int offset_NDay = 0;
            try
            {
                // Walks NDays days backwards from start_day and wraps negative days onto the end
                // of the year with 365 + i + 1. With start_day = 2 and NDays = 5 the rows are 2,
                // 1, 0, 365 and 364.
                for (int i = start_day; i > start_day - NDays; i--)
                {
                    actual_day = i;
                    if (i < 0)
                    {
                        actual_day = 365 + i + 1;
                    }
                    if (offset_NDay >= NDays)
                        break;
                    dataGridViewStatisticDebug.Rows[actual_day].DefaultCellStyle.BackColor = Color.Orange;
                    offset_NDay += 1;

                }
            }
            catch
            {

            }
            // The progress bar is set to NDays in one step, since only a single request follows.
            AuroraLog.WaitForm.SetProgressBar(NDays);
            Application.DoEvents();

            
            AuroraComm.TX_DataBuffer[0] = 255; // Global statistics, type of request

            Enum.GetNames(typeof(STATISTICS_Selection));
            Enum.GetValues(typeof(STATISTICS_Selection));

            int rret;
            int rret_1;
            // The count does not fit in one byte, so it is sent as a page flag plus a remainder:
            // below VARS_NUM it goes as (0, NDays), otherwise as (1, NDays - VARS_NUM). A
            // remainder above 255 or below zero makes Convert.ToByte throw.
            if (NDays < VARS_NUM) 
            {
                rret = NDays;
                rret_1 = 0;
            }
            else
            {
                rret = NDays - VARS_NUM;
                rret_1 = 1;
            }

            int offset_ret;
            int offset_ret_1;
            // The offset is split the same way as the day count. For example, offset = VARS_NUM +
            // 3 is sent as (1, 3).
            if (offset < VARS_NUM) 
            {
                offset_ret = offset;
                offset_ret_1 = 0;
            }
            else
            {
                offset_ret = offset - VARS_NUM;
                offset_ret_1 = 1;
            }

            AuroraComm.TX_DataBuffer[1] = Buffer_Selection;

            AuroraComm.TX_DataBuffer[2] = Convert.ToByte(rret_1);
            AuroraComm.TX_DataBuffer[3] = Convert.ToByte(rret);
            AuroraComm.TX_DataBuffer[4] = Convert.ToByte(offset_ret_1);
            AuroraComm.TX_DataBuffer[5] = Convert.ToByte(offset_ret);
            AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 83, AuroraComm.TX_DataBuffer, true, 5);

            // RX_Buffer is read even when SendAuroraMessage did not report COMM_OK, so the status
            // byte decides alone.
            if (AuroraComm.RX_Buffer[0] == 0)
            {
                // The four reply bytes arrive most significant first. They are reversed so that
                // BitConverter.ToSingle, which uses the machine's little-endian order on common
                // PCs, rebuilds the float.
                buf[0] = AuroraComm.RX_Buffer[5];
                buf[1] = AuroraComm.RX_Buffer[4];
                buf[2] = AuroraComm.RX_Buffer[3];
                buf[3] = AuroraComm.RX_Buffer[2];
            }
            else
            {
                AuroraLog.WaitForm.Hide();
                MessageBox.Show("Read error...", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "0";
            }
            return Convert.ToString(BitConverter.ToSingle(buf, 0));
        }

        private void butDebug_RemoteCtrl_Freeze_Launch_Click(object sender, EventArgs e)
        {
            // Service mode is switched on before the command and off after it, outside the try, so
            // it is turned off even when parsing or sending throws.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], true);

            try
            {
                Byte[] Bytes = new Byte[2];

                AuroraComm.TX_DataBuffer[0] = 40;
                // The selected index of comboDebug_RemoteControl_Freeze is sent as is, so the
                // combo item order must match what the unit expects.
                AuroraComm.TX_DataBuffer[1] = (Byte)comboDebug_RemoteControl_Freeze.SelectedIndex;
                // Convert.ToUInt16 throws on empty, non-numeric, negative or over-65535 text. The
                // empty catch then skips the send without a message.
                UInt16 freeze_timeout = Convert.ToUInt16(textDebug_RemoteCtrl_Freeze_Timeout.Text);
                // BitConverter gives the machine's byte order, so on little-endian PCs byte 2
                // carries the low byte of the timeout. For example, 300 is sent as 0x2C, 0x01.
                Bytes = BitConverter.GetBytes(freeze_timeout);
                AuroraComm.TX_DataBuffer[2] = Bytes[0];
                AuroraComm.TX_DataBuffer[3] = Bytes[1];
                if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 83, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK)
                {
                    // A good or bad reply status leads to the same result, since nothing is done
                    // either way.
                    if (AuroraComm.RX_Buffer[0] == 0)
                    {
                    }
                }
            }
            catch { }

            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], false);
        }

        /// <summary>
        /// Loads the alarm numbers from column 1 of the "Alarm List" sheet, starting at row 2 under
        /// the header. The loop reads every row up to and including the last used row.
        /// </summary>
        private void button_selectfileal_Click(object sender, EventArgs e)
        {

            // Emptied first, so choosing a second file replaces the list rather than appending to
            // it.
            Alarm_Num.Clear();
            openFileDialog_getalarmprofiles.DefaultExt = "xlsx";
            openFileDialog_getalarmprofiles.Filter = "Excel files (*.xlsx)|*.xlsx";
            openFileDialog_getalarmprofiles.FileName = "AlarmList_Common.xlsx";
            if (openFileDialog_getalarmprofiles.ShowDialog() == DialogResult.OK)
            {

                AlarmProfiles_File = new FileInfo(openFileDialog_getalarmprofiles.FileName);
                label_AlarmProfiles.Text = AlarmProfiles_File.Name;

                var workbook = new XLWorkbook(AlarmProfiles_File.FullName);
                var worksheet = workbook.Worksheet("Alarm List");

                // Row_Num and Col_Num are stored for later. Col_Num decides how many columns
                // button_writealarmprofilesonfile_Click visits.
                var Row_Used = worksheet.LastRowUsed();
                Row_Num = Convert.ToInt16(Row_Used.RowNumber());

                var Col_Used = worksheet.LastColumnUsed();
                Col_Num = Convert.ToInt16(Col_Used.ColumnNumber());

                int alarm_num;
                for (int i = 2; i <= Row_Num; i++)
                {
                    try
                    {
                        Int32.TryParse(worksheet.Cell(i, 1).Value.ToString(), out alarm_num);
                        // Convert.ToInt16 throws on a blank cell, on text or on a value outside
                        // the Int16 range. The catch then keeps the numbers read so far and ends
                        // the load, so loading stops at the first such row.
                        alarm_num = Convert.ToInt16(worksheet.Cell(i, 1).Value.ToString());
                    }
                    catch
                    {
                        button_getalarmprofile.Enabled = true;
                        return;
                    }
                    // Numbers are added in sheet row order, so entry i comes from sheet row i + 2.
                    Alarm_Num.Add(alarm_num);
                    
                }
            }
            label_AlarmProfiles.Text = "...";
            Application.DoEvents();
        }

        private void button_getalarmprofile_Click(object sender, EventArgs e)
        {
            dataGridView_AlarmProfiles.Rows.Clear();
            Application.DoEvents();
            // The progress range is the alarm count, and the bar advances once per alarm.
            AuroraLog.WaitForm.DisplayWaitPanel(0, Alarm_Num.Count, 0, "Reading alarm profiles...");
            Application.DoEvents();

            for (int i = 0; i < Alarm_Num.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();
                dataGridView_AlarmProfiles.Rows.Add();

                // Column 0 holds the alarm number, so one request is made for every other grid
                // column, with j running from 0 to Columns.Count - 2.
                for (int j = 0; j < dataGridView_AlarmProfiles.Columns.Count-1; j++)
                {
                    AuroraComm.TX_DataBuffer[0] = 241;
                    AuroraComm.TX_DataBuffer[1] = 0;
                    // The cast keeps only the low 8 bits. Alarm 300, for example, is requested as
                    // 44.
                    AuroraComm.TX_DataBuffer[2] = (byte)Alarm_Num[i];
                    AuroraComm.TX_DataBuffer[3] = (byte)j;

                    if (AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 83, AuroraComm.TX_DataBuffer, true, 3) == AuroraComm.SerialCommStates.COMM_OK &&
                        AuroraComm.RX_Buffer[0] == 0)
                    {
                        // The two bytes at RX_Buffer[2] are read in machine byte order,
                        // little-endian on common PCs. They land in grid column j + 1.
                        UInt16 value = BitConverter.ToUInt16(AuroraComm.RX_Buffer, 2);

                        dataGridView_AlarmProfiles.Rows[i].Cells[j + 1].Value = value.ToString();

                        Application.DoEvents();
                    }
                    else
                    {
                        // One failed column paints the whole row red. The write handler later
                        // takes red as the sign to fill that sheet row with "NOT IMPLEMENTED".
                        dataGridView_AlarmProfiles.Rows[i].DefaultCellStyle.BackColor = Color.Red;
                        Application.DoEvents();
                    }
                }
                dataGridView_AlarmProfiles.Rows[i].Cells[0].Value = Alarm_Num[i];

                dataGridView_AlarmProfiles.Refresh();
            }

            dataGridView_AlarmProfiles.Refresh();
            Application.DoEvents();
            AuroraLog.WaitForm.Hide();
            dataGridView_AlarmProfiles.PerformLayout();

            // Writing is enabled only after a full read, because the writer indexes grid rows by
            // alarm position.
            button_writealarmprofilesonfile.Enabled = true;
        }

        private void button_writealarmprofilesonfile_Click(object sender, EventArgs e)
        {

            // The workbook is reopened from the file chosen in button_selectfileal_Click, which
            // must have run first. The changes are saved to a separate file, not to this one.
            var workbook = new XLWorkbook(AlarmProfiles_File.FullName);
            var worksheet = workbook.Worksheet("Alarm List");

            int PowerSystem_type_col = 0;

            char ch_al = '0';
            string al_num = "";

            AuroraLog.WaitForm.DisplayWaitPanel(0, Alarm_Num.Count, 0, "Writing profiles...");

            for (int i = 0; i < Alarm_Num.Count; i++)
            {
                AuroraLog.WaitForm.InsertAdviceTextLine("Write Alarm " + i);
                Application.DoEvents();

                // Counts the Accent5 cells already written in the current row. The first one gets
                // the combined code and later ones take values from successive grid columns.
                PowerSystem_type_col = 0;

                if (dataGridView_AlarmProfiles.Rows[i].DefaultCellStyle.BackColor != Color.Red)
                {
                    for (int j = 0; j < Col_Num; j++)
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();

                        try
                        {
                            // Only cells from sheet column 4 onwards whose fill uses theme colour
                            // Accent5 receive values. Every other cell is left unchanged.
                            if (worksheet.Cell(i + 2, j + 4).Style.Fill.BackgroundColor.ThemeColor == XLThemeColor.Accent5)
                            {
                                if (PowerSystem_type_col == 0)
                                {
                                    // The first marked cell joins grid column 1, read as a
                                    // character code (0 becomes '0'), with grid column 2 padded to
                                    // three digits. For example, 69 and 7 give "E007".
                                    int ch = Convert.ToInt32(dataGridView_AlarmProfiles.Rows[i].Cells[1].Value);
                                    if (ch != 0)
                                    {
                                        ch_al = Convert.ToChar(ch);
                                    }
                                    else
                                    {
                                        ch_al = '0';
                                    }
                                    al_num = Convert.ToInt32(dataGridView_AlarmProfiles.Rows[i].Cells[2].Value).ToString("000");
                                    string tmp = ch_al.ToString() + al_num;
                                    worksheet.Cell(i + 2, j + 4).Value = tmp;
                                }
                                else
                                {
                                    // The second marked cell takes grid column 3, the third takes
                                    // column 4, and so on. An index past the last grid column
                                    // throws, and the catch skips only that cell.
                                    worksheet.Cell(i + 2, j + 4).Value = dataGridView_AlarmProfiles.Rows[i].Cells[PowerSystem_type_col + 2].Value.ToString();
                                }
                                PowerSystem_type_col++;
                            }
                        }
                        catch { }
                    }
                }
                else
                {
                    // For a row that failed to read, Col_Num - 3 cells are filled starting at
                    // column 4, which covers columns 4 through Col_Num. With Col_Num = 10 that is
                    // columns 4 to 10.
                    for (int j = 0; j < Col_Num - 3; j++)
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();
                        try
                        {
                            worksheet.Cell(i + 2, j + 4).Value = "NOT IMPLEMENTED";
                        }
                        catch { }

                    }
                }
            }
            // Saved as Alarm_List.xlsx in the application folder, overwriting any earlier output
            // there.
            workbook.SaveAs(Application.StartupPath + "\\Alarm_List.xlsx");
            Application.DoEvents();
            AuroraLog.WaitForm.Hide();
        }

        private void button_refresh_Click(object sender, EventArgs e)
        {
            dataGridView_AlarmProfiles.Refresh();
            dataGridView_AlarmProfiles.PerformLayout();
            dataGridView_AlarmProfiles.ResumeLayout();
        }

        private void textBox_Ndays_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // On Enter, a number above 366 is reset to "0". Text that does not parse is left as it
            // is.
            if (e.KeyChar == (char)13)
            {
                int days;
                if (Int32.TryParse(tb.Text, out days) && days > 366)
                {
                    tb.Text = "0";
                }
                return;
            }

            // Keys other than those IsNumeric accepts and Backspace (8) are dropped. Pasted text
            // bypasses this filter, which is why Leave checks again.
            if ((!IsNumeric(e.KeyChar.ToString())) && (e.KeyChar != (char)8))
            {
                e.Handled = true;
                return;
            }
        }

        private void textBox_Ndays_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            int days;
            // The same 366 limit as on Enter, applied when focus leaves the box. For example,
            // "400" becomes "0" and "366" stays.
            if (Int32.TryParse(tb.Text, out days) && days > 366)
            {
                tb.Text = "0";
            }
        }

        private void textBox_offser_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            // Both calculation buttons need a non-empty offset and a non-empty day count. The
            // Ndays handler mirrors this check, so editing either box updates the buttons.
            if ((tb.Text != "") && (textBox_Ndays.Text != ""))
            {
                button_calc_sc.Enabled = true;
                button_calc_ss.Enabled = true;

            }
            else
            {
                button_calc_sc.Enabled = false;
                button_calc_ss.Enabled = false;
            }
        }

        private void textBox_Ndays_TextChanged(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;

            if ((tb.Text != "") && (textBox_offset.Text != ""))
            {
                button_calc_sc.Enabled = true;
                button_calc_ss.Enabled = true;
            }
            else
            {
                button_calc_sc.Enabled = false;
                button_calc_ss.Enabled = false;
            }
        }

        private void butDebug_TimeProfile_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless window, and the field keeps a reference only to the
            // latest one.
            Utility_TimeProfile_GUI = new frmUtility_TimeProfile(UnitSelection);
            Utility_TimeProfile_GUI.Show();

        }

        private void switch_normalrampup_Click(object sender, EventArgs e)
        {
            Single temp_float = Convert.ToSingle(textNormalRampUp_SlewRate_Read.Text);
            // The displayed slew rate for variable 205 is converted to its raw integer for the
            // unit's TypeChar, so flag bits can be changed directly.
            Int16 temp_int = GetConvVarFromReal(205, temp_float, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));

            if (switch_normalrampup.Value == false)
            {
                // Sets bit 0 and hides the slew-rate fields. For example, 0x0010 becomes 0x0011.
                temp_int |= 0x0001;

                label_actualnormalrampup.Visible = false;
                label_newnormalrampup.Visible = false;
                label_normalrampup.Visible = false;
                textNormalRampUp_SlewRate.Visible = false;
                textNormalRampUp_SlewRate_Read.Visible = false;
            }
            else
            {
                // The mask 0x7ffe clears both bit 0 and bit 15. For example, 0x8011 becomes
                // 0x0010.
                temp_int &= 0x7ffe;

                label_actualnormalrampup.Visible = true;
                label_newnormalrampup.Visible = true;
                label_normalrampup.Visible = true;
                textNormalRampUp_SlewRate.Visible = true;
                textNormalRampUp_SlewRate_Read.Visible = true;
            }

            // Converted back to a real value because SetVar takes the real form of the variable.
            temp_float = GetRealVarFromConv(205, temp_int, Convert.ToByte(UnitSelection.UnitRow["TypeChar"]));

            VarSetup RES = SetVar(205, temp_float, false, switchSetup_ParsMode.Value, checkSetup_RestrictSetupOnlyToSameModels.Checked);
            // Only COMM_ERROR and VAL_OUT_OF_RANGE show a message. Any other failed result is
            // passed over silently.
            if (RES.Result != VarSetupResult.OK)
            {
                switch (RES.Result)
                {
                    case VarSetupResult.COMM_ERROR:
                        MessageBox.Show("Communication error on address " + RES.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                    case VarSetupResult.VAL_OUT_OF_RANGE:
                        MessageBox.Show("Value out of range error on address " + RES.LastAccessedAddr.ToString() + ".", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        break;
                }
            }
            // Refreshes the AC-side grid-connection view whether or not the write succeeded.
            Setup_RefreshAcSide_GridConn();
        }

        private void button14_Click_1(object sender, EventArgs e)
        {
            // The fixed six-byte payload is sent between service mode on and off. The reply is not
            // checked.
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], true);
            AuroraComm.TX_DataBuffer[0] = 1;
            AuroraComm.TX_DataBuffer[1] = 0x00;
            AuroraComm.TX_DataBuffer[2] = 1;
            AuroraComm.TX_DataBuffer[3] = 0x00;
            AuroraComm.TX_DataBuffer[4] = 1;
            AuroraComm.TX_DataBuffer[5] = 0x61;


            AuroraComm.TXRX.SendAuroraMessage(Convert.ToByte(UnitSelection.UnitRow["Address"]), 121, AuroraComm.TX_DataBuffer, true,3);
            AuroraComm.SetValues.UnitServiceMode(Convert.ToByte(UnitSelection.UnitRow["Address"]), (string)UnitSelection.UnitRow["SN"], false);

        }

        private void butSaveVariablesLogToXmlNew_Click(object sender, EventArgs e)
        {
            DataTable variablesLog = new DataTable("VARIABLES");

            // This table name and these columns match those in
            // butLoadVariablesLofFromXmlNew_Click, so ReadXml there maps the saved elements back.
            variablesLog.Columns.Add("Var_Num", typeof(string));
            variablesLog.Columns.Add("Time_String", typeof(string));
            variablesLog.Columns.Add("Var_Value", typeof(string));
            variablesLog.Columns.Add("Var_Descriptor", typeof(string));
            variablesLog.Columns.Add("Var_Source", typeof(string));
            variablesLog.Columns.Add("Var_PSW", typeof(string));
            variablesLog.Columns.Add("Unit_SN", typeof(string));

            DataRow newDataRow;

            foreach (ListViewItem item in listParameterChangesLog.Items)
            {
                newDataRow = variablesLog.NewRow();
                // List sub-item 5 is not saved. The loader puts "---" in that position, so its
                // content is lost across a save and reload. Every item needs at least eight
                // sub-items, or the indexer throws.
                newDataRow["Var_Num"] = item.SubItems[2].Text;
                newDataRow["Time_String"] = item.SubItems[1].Text;
                newDataRow["Var_Value"] = item.SubItems[4].Text;
                newDataRow["Var_Descriptor"] = item.SubItems[3].Text;
                newDataRow["Var_Source"] = item.SubItems[6].Text;
                newDataRow["Var_PSW"] = item.SubItems[7].Text;
                newDataRow["Unit_SN"] = item.SubItems[0].Text;

                variablesLog.Rows.Add(newDataRow);
            }

            // The suggested name is built from the unit's serial number, as
            // SN<serial>_VARIABLES.xml.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_VARIABLES.xml";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) variablesLog.WriteXml(saveFileDialog.FileName);

        }

        private void butLoadVariablesLofFromXmlNew_Click(object sender, EventArgs e)
        {
            DialogResult Result = openFileDialog.ShowDialog();

            if (Result == DialogResult.OK)
            {
                try
                {
                    //Load file from Xml
                    DataTable variablesLog = new DataTable("VARIABLES");
                    variablesLog.Columns.Add("Var_Num", typeof(string));
                    variablesLog.Columns.Add("Time_String", typeof(string));
                    variablesLog.Columns.Add("Var_Value", typeof(string));
                    variablesLog.Columns.Add("Var_Descriptor", typeof(string));
                    variablesLog.Columns.Add("Var_Source", typeof(string));
                    variablesLog.Columns.Add("Var_PSW", typeof(string));
                    variablesLog.Columns.Add("Unit_SN", typeof(string));
                    // DTD processing is prohibited and no resolver is set, so the file cannot pull
                    // in external content while it is read.
                    using (XmlReader reader = XmlReader.Create(openFileDialog.FileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        variablesLog.ReadXml(reader);
                    }
                    //Refresh GUI
                    listParameterChangesLog.Items.Clear();
                    ListViewItem listItem;
                    for (int i = 0; i < variablesLog.Rows.Count; i++)
                    {
                        // A missing serial number is shown as "000000". A missing value in any
                        // other column is DBNull, and the string cast throws into the catch below.
                        if (variablesLog.Rows[i]["Unit_SN"] == System.DBNull.Value)
                            listItem = listParameterChangesLog.Items.Add("000000");
                        else
                            listItem = listParameterChangesLog.Items.Add((string)variablesLog.Rows[i]["Unit_SN"]);

                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Time_String"]);
                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Var_Num"]);
                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Var_Descriptor"]);
                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Var_Value"]);
                        listItem.SubItems.Add("---");
                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Var_Source"]);
                        listItem.SubItems.Add((string)variablesLog.Rows[i]["Var_PSW"]);
                    }

                }
                catch
                {
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            // Columns are resized even when the dialog was cancelled.
            ResizeListViewColumns(listParameterChangesLog);
        }

        private void butLoadUpdatesLogFromXmlNew_Click(object sender, EventArgs e)
        {
            DialogResult Result = openFileDialog.ShowDialog();

            if (Result == DialogResult.OK)
            {
                try
                {
                    //Load file from Xml
                    DataTable updatesLog = new DataTable("UPDATES");
                    updatesLog.Columns.Add("Unit_SN", typeof(string));
                    updatesLog.Columns.Add("Target_Device", typeof(string));
                    updatesLog.Columns.Add("Time_Stamp", typeof(string));
                    updatesLog.Columns.Add("Update_Result", typeof(string));
                    updatesLog.Columns.Add("Previous_Version", typeof(string));
                    updatesLog.Columns.Add("New_Version", typeof(string));
                    using (XmlReader reader = XmlReader.Create(openFileDialog.FileName, new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null }))
                    {
                        updatesLog.ReadXml(reader);
                    }
                    //Refresh GUI
                    listUpdatesLog.Items.Clear();
                    ListViewItem listItem;
                    for (int i = 0; i < updatesLog.Rows.Count; i++)
                    {
                        // A missing serial number is shown as "000000". Any other missing column
                        // throws into the catch, as in the variables loader.
                        if (updatesLog.Rows[i]["Unit_SN"] == System.DBNull.Value)
                            listItem = listUpdatesLog.Items.Add("000000");
                        else listItem = listUpdatesLog.Items.Add((string)updatesLog.Rows[i]["Unit_SN"]);
                        listItem.SubItems.Add((string)updatesLog.Rows[i]["Target_Device"]);
                        listItem.SubItems.Add((string)updatesLog.Rows[i]["Time_Stamp"]);
                        listItem.SubItems.Add((string)updatesLog.Rows[i]["Update_Result"]);
                        listItem.SubItems.Add((string)updatesLog.Rows[i]["Previous_Version"]);
                        listItem.SubItems.Add((string)updatesLog.Rows[i]["New_Version"]);
                    }

                }
                catch
                {
                    MessageBox.Show("Cannot read log items from this file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            ResizeListViewColumns(listUpdatesLog);
        }

        private void butSaveUpdatesLogToXmlNew_Click(object sender, EventArgs e)
        {
            DataTable updatesLog = new DataTable("UPDATES");

            // The columns follow list sub-items 0 to 5 in order and match the loader's table, so a
            // saved file loads back into the same layout.
            updatesLog.Columns.Add("Unit_SN", typeof(string));
            updatesLog.Columns.Add("Target_Device", typeof(string));
            updatesLog.Columns.Add("Time_Stamp", typeof(string));
            updatesLog.Columns.Add("Update_Result", typeof(string));
            updatesLog.Columns.Add("Previous_Version", typeof(string));
            updatesLog.Columns.Add("New_Version", typeof(string));

            DataRow newDataRow;

            foreach (ListViewItem item in listUpdatesLog.Items)
            {
                newDataRow = updatesLog.NewRow();
                newDataRow["Unit_SN"] = item.SubItems[0].Text;
                newDataRow["Target_Device"] = item.SubItems[1].Text;
                newDataRow["Time_Stamp"] = item.SubItems[2].Text;
                newDataRow["Update_Result"] = item.SubItems[3].Text;
                newDataRow["Previous_Version"] = item.SubItems[4].Text;
                newDataRow["New_Version"] = item.SubItems[5].Text;

                updatesLog.Rows.Add(newDataRow);
            }


            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_UPDATES.xml";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK) updatesLog.WriteXml(saveFileDialog.FileName);
        }

        private bool IsNotTrio50()
        {
            // Returns true only when TypeChar differs from all seven listed types. The (Byte)
            // unbox throws if the row stores the type as any other numeric type.
            if ((Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_TRIO_50 &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_TRIO_50_US &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_TRIO_50_JP &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_TRIO_60 &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_TRIO_60_US &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_THREE_PHASE &&
                (Byte)UnitSelection.UnitRow["TypeChar"] != VersionReadingParameters.PVI_THREE_PHASE_DVT)

                return true;

            return false;
        }
        #region ILEAK read variables

        private void button_ILEAK_ext_Click(object sender, EventArgs e)
        {
            if (!groupBox_ILEAK.Visible)
            {
                groupBox_ILEAK.Visible = true;
            }
            else
            {
                groupBox_ILEAK.Visible = false;
            }
            // The group is brought to the front first and the button after it, so the button stays
            // clickable on top of the group when they overlap.
            groupBox_ILEAK.BringToFront();
            button_ILEAK_ext.BringToFront();
        }

        #endregion
    }
}

/*
 * Loads semicolon-separated data lists into three grids, lets the user edit and mark parameter
 * values, and reads and writes those values on a unit over the shared AuroraComm transmit and
 * receive buffers. The loaders fill gridMeasures, gridPars and the calibration grid, and the
 * gridPars columns they fill drive everything else: column 0 is the name used in error messages, 1
 * the value, 2 the mark checkbox, 3 the parameter index, 4 a type name and 5 a numeric type code.
 * The read and write buttons first wait for RefreshMonitoring_Thread to stop, then send one
 * message per row and decode or encode 32-bit big-endian values by type code. Writes and the
 * self-test switch run between a service-mode-on call and a service-mode-off call.
 */
namespace QuadaTo.Workspaces
{
    using RenviLin.Aurora;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    public partial class Workspace_Partner_FuseControl_100Kw : UserControl
    {
        /// <summary>
        /// Sends the self-test switch state to the selected unit as one command, with service mode
        /// turned on before it and off again on both the failure path and the success path.
        /// </summary>
        private void switchDcStringsSelfTest_Set_Click(object sender, EventArgs e)
        {
            // The main form stays disabled for the whole exchange, so no other command can start
            // meanwhile; both exit paths enable it again.
            this.MainForm.Enabled = false;
            // The switch maps to 1 when on and 0 when off; any other value is never sent.
            ushort selfTestValue = 0;
            if (this.switchDcStringsSelfTest_Set.Value)
            {
                selfTestValue = 1;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            // Byte 0 is a fixed selector and bytes 1 and 2 hold the 16-bit value, high byte first,
            // so "on" goes out as 0x00, 0x01.
            AuroraComm.TX_DataBuffer[0] = 230;
            AuroraComm.TX_DataBuffer[1] = (byte)(selfTestValue >> 8);
            AuroraComm.TX_DataBuffer[2] = (byte)selfTestValue;
            // The command counts as failed if the transport does not report COMM_OK or if the
            // first reply byte is not zero; zero is the only status treated as success.
            if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x37, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                // Service mode is left before any dialog appears, so the unit does not stay in it
                // while the user reads the error.
                AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                // When the transport worked but the reply code is anything other than 0x35, the
                // range message appears; a transport failure or a reply of 0x35 both give the
                // communication message.
                if ((AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK) && (AuroraComm.RX_Buffer[0] != 0x35))
                {
                    MessageBox.Show("Parameter value is out of range.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                else
                {
                    MessageBox.Show("Communication error!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
                this.MainForm.Enabled = true;
                return;
            }
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            this.MainForm.Enabled = true;
        }

        /// <summary>
        /// Shared TextChanged handler for the read-only "_Read" boxes; it copies the new text into
        /// the matching editable box, so every value read from the unit also becomes the starting
        /// point for editing. Matching is by object reference, and a sender not in this list
        /// changes nothing.
        /// </summary>
        private void textGlobalSettings_ReadValue_TextChanged(object sender, EventArgs e)
        {
            TextBox box = (TextBox) sender;
            if (box == this.textCurrentCheckTHR_G1_Read)
            {
                this.textCurrentCheckTHR_G1.Text = box.Text;
            }
            if (box == this.textOC_THR_G1_Read)
            {
                this.textOC_THR_G1.Text = box.Text;
            }
            if (box == this.textCurrentCheckTHR_G2_Read)
            {
                this.textCurrentCheckTHR_G2.Text = box.Text;
            }
            if (box == this.textOC_THR_G2_Read)
            {
                this.textOC_THR_G2.Text = box.Text;
            }
            if (box == this.textCurrentCheckTHR_G3_Read)
            {
                this.textCurrentCheckTHR_G3.Text = box.Text;
            }
            if (box == this.textOC_THR_G3_Read)
            {
                this.textOC_THR_G3.Text = box.Text;
            }
            if (box == this.textCurrentCheckTHR_G4_Read)
            {
                this.textCurrentCheckTHR_G4.Text = box.Text;
            }
            if (box == this.textOC_THR_G4_Read)
            {
                this.textOC_THR_G4.Text = box.Text;
            }
            if (box == this.textCurrentCheckTripTime_Read)
            {
                this.textCurrentCheckTripTime.Text = box.Text;
            }
            if (box == this.textcurrent_tolerance_read)
            {
                this.textcurrent_tolerance.Text = box.Text;
            }
        }

        /// <summary>
        /// The whole file is read into memory and closed before the grid is touched, so a file that
        /// cannot be opened throws before Clear and the grid keeps its old rows.
        /// </summary>
        private void gridDListLoad_Measures(string fileName)
        {
            try
            {
                List<string> list = new List<string>();
                string rowItem;
                StreamReader reader = new StreamReader(fileName);
                do
                {
                    rowItem = "";
                    rowItem = reader.ReadLine();
                    if (rowItem != null)
                    {
                        list.Add(rowItem);
                    }
                }
                while (rowItem != null);
                reader.Close();
                // Clearing happens only after the file has been read in full; rows are then
                // rebuilt from scratch rather than merged.
                this.gridMeasures.Rows.Clear();
                char[] separator = new char[] { ';' };
                foreach (string line in list.ToArray())
                {
                    // Only lines that begin with "//" are skipped; a blank line still splits into
                    // one empty field and throws on fields[1] when the grid has more than one
                    // column, which ends the load through the catch below.
                    if (!line.StartsWith("//"))
                    {
                        // Fields are assigned to columns by position; extra fields are ignored,
                        // and too few fields throw IndexOutOfRangeException, leaving the rows
                        // added so far in place, including a partly filled last row.
                        string[] fields = line.Split(separator);
                        this.gridMeasures.Rows.Add(1);
                        for (int i = 0; i < this.gridMeasures.Columns.Count; i++)
                        {
                            // The row just added is addressed as the last row, Rows.Count - 1,
                            // while its cells are filled.
                            this.gridMeasures.Rows[this.gridMeasures.Rows.Count - 1].Cells[i].Value = fields[i];
                        }
                    }
                    // DoEvents keeps the window painting during a long load, but it also lets
                    // other UI events run while the grid is half filled.
                    Application.DoEvents();
                }
            }
            catch (Exception exception)
            {
                // Any failure, including a missing file or a short line, is reported once with the
                // exception text, and loading stops at that line.
                MessageBox.Show(exception.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Same loading steps as the measures loader but for gridPars, whose columns are later read
        /// by the parameter read, write and edit handlers; a short line stops the load the same
        /// way.
        /// </summary>
        private void gridDListLoad_Pars(string fileName)
        {
            try
            {
                List<string> list = new List<string>();
                string rowItem;
                StreamReader reader = new StreamReader(fileName);
                do
                {
                    rowItem = "";
                    rowItem = reader.ReadLine();
                    if (rowItem != null)
                    {
                        list.Add(rowItem);
                    }
                }
                while (rowItem != null);
                reader.Close();
                this.gridPars.Rows.Clear();
                char[] separator = new char[] { ';' };
                foreach (string line in list.ToArray())
                {
                    if (!line.StartsWith("//"))
                    {
                        string[] fields = line.Split(separator);
                        this.gridPars.Rows.Add(1);
                        for (int i = 0; i < this.gridPars.Columns.Count; i++)
                        {
                            this.gridPars.Rows[this.gridPars.Rows.Count - 1].Cells[i].Value = fields[i];
                        }
                        // Column 2 must be a checkbox column or the cast throws; whatever the file
                        // had in that field is overwritten so every loaded row starts unmarked.
                        DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)this.gridPars.Rows[this.gridPars.Rows.Count - 1].Cells[2];
                        cell.Value = cell.FalseValue;
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Rebuilds both Calibration_Pars and the calibration grid from the file, keeping only
        /// lines whose sixth field is not "0". Each kept entry stores its grid row in row_index so
        /// the list and the grid stay in step; for lines "A;..;0" and "B;..;1" only B is kept, at
        /// row 0 with row_index 0.
        /// </summary>
        private void gridDListLoad_Calibration(string fileName)
        {
            CalibrationPar item;
            // The list is cleared before the try block, so after any failure it holds only the
            // entries parsed before the error.
            this.Calibration_Pars.Clear();
            try
            {
                List<string> list = new List<string>();
                string rowItem;
                StreamReader reader = new StreamReader(fileName);
                do
                {
                    rowItem = "";
                    rowItem = reader.ReadLine();
                    if (rowItem != null)
                    {
                        list.Add(rowItem);
                    }
                }
                while (rowItem != null);
                reader.Close();
                // Rows are later addressed as Rows[index], which relies on the grid being empty at
                // this point.
                this.dataGridView_calibrationFuse.Rows.Clear();
                char[] separator = new char[] { ';' };
                int index = 0;
                foreach (string line in list.ToArray())
                {
                    if (!line.StartsWith("//"))
                    {
                        string[] fields = line.Split(separator);
                        item = new CalibrationPar();
                        // The test compares text, so only the exact string "0" drops a line; a
                        // line with fewer than six fields throws here and ends the load.
                        if (fields[5] != "0")
                        {
                            item.descriptor = fields[0];
                            // Fields 1 to 4 must be integers; Convert.ToInt32 throws
                            // FormatException or OverflowException otherwise, and the catch below
                            // reports it.
                            item.index = Convert.ToInt32(fields[1]);
                            item.datatype = Convert.ToInt32(fields[2]);
                            item.index_k = Convert.ToInt32(fields[3]);
                            item.index_q = Convert.ToInt32(fields[4]);
                            item.row_index = index;
                            this.Calibration_Pars.Add(item);
                            this.dataGridView_calibrationFuse.Rows.Add(1);
                            this.dataGridView_calibrationFuse.Rows[index].Cells[0].Value = item.descriptor;
                            // index counts kept lines only, so skipped lines leave no gaps in grid
                            // row numbers or in row_index.
                            index++;
                        }
                    }
                    Application.DoEvents();
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Loads the three data lists from the Factory folder under the start-up directory. Each
        /// file has its own try block and existence check, so a missing or broken file affects only
        /// its own grid and a missing file leaves that grid as it was; errors inside the loaders
        /// are already reported by them.
        /// </summary>
        private void LoadDataList()
        {
            FileInfo info;
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Factory\DataList_Measures_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Measures(info.FullName);
                }
            }
            catch
            {
            }
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Factory\DataList_Parameters_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Pars(info.FullName);
                }
            }
            catch
            {
            }
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Factory\DataList_CalibrationParameters_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Calibration(info.FullName);
                    // The grid is sized to one row height more than its data rows: with 4 rows and
                    // a 22-pixel template the height becomes 110 pixels.
                    this.dataGridView_calibrationFuse.Height = this.dataGridView_calibrationFuse.RowTemplate.Height * (this.dataGridView_calibrationFuse.Rows.Count + 1);
                    for (int index = 0; index < this.dataGridView_calibrationFuse.Rows.Count; index++)
                    {
                        // Colours go on each existing row's cell style, so columns 2 and 3 become
                        // yellow and 4 and 5 lime only for rows present now; rows added later keep
                        // the default colour.
                        this.dataGridView_calibrationFuse.Rows[index].Cells[2].Style.BackColor = Color.Yellow;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[3].Style.BackColor = Color.Yellow;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[4].Style.BackColor = Color.Lime;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[5].Style.BackColor = Color.Lime;
                    }
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same steps as LoadDataList but reading from the Lite folder; the two differ only in that
        /// folder name, so a change to one likely needs the same change in the other.
        /// </summary>
        private void LoadDataList_Lite()
        {
            FileInfo info;
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Lite\DataList_Measures_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Measures(info.FullName);
                }
            }
            catch
            {
            }
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Lite\DataList_Parameters_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Pars(info.FullName);
                }
            }
            catch
            {
            }
            try
            {
                info = new FileInfo(Application.StartupPath + @"\CONF_files\INTERCOM\String_Control\Lite\DataList_CalibrationParameters_String.ini");
                if (info.Exists)
                {
                    this.gridDListLoad_Calibration(info.FullName);
                    this.dataGridView_calibrationFuse.Height = this.dataGridView_calibrationFuse.RowTemplate.Height * (this.dataGridView_calibrationFuse.Rows.Count + 1);
                    for (int index = 0; index < this.dataGridView_calibrationFuse.Rows.Count; index++)
                    {
                        this.dataGridView_calibrationFuse.Rows[index].Cells[2].Style.BackColor = Color.Yellow;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[3].Style.BackColor = Color.Yellow;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[4].Style.BackColor = Color.Lime;
                        this.dataGridView_calibrationFuse.Rows[index].Cells[5].Style.BackColor = Color.Lime;
                    }
                    Application.DoEvents();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles clicks on the mark checkbox in column 2, ignoring the header row (RowIndex -1)
        /// and read-only cells. While checkWriteMarked is checked, the value cell in column 1 turns
        /// red when marked and white when unmarked; the write handler uses that red background as
        /// its test for "marked".
        /// </summary>
        private void gridPars_CellContentClick_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)this.gridPars.Rows[e.RowIndex].Cells[2];
                if (!cell.ReadOnly)
                {
                    // The value flips between the cell's own TrueValue and FalseValue objects; any
                    // other value, such as null, counts as not false and becomes FalseValue.
                    if (cell.Value == cell.FalseValue)
                    {
                        cell.Value = cell.TrueValue;
                    }
                    else
                    {
                        cell.Value = cell.FalseValue;
                    }
                    // With checkWriteMarked unchecked the colour is left as it was, so toggling
                    // then does not change which rows a marked-only write would pick.
                    if ((cell.Value == cell.FalseValue) && this.checkWriteMarked.Checked)
                    {
                        this.gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        this.gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }
                    else if ((cell.Value == cell.TrueValue) && this.checkWriteMarked.Checked)
                    {
                        this.gridPars.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        this.gridPars.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Normalises the text typed into the value column according to the type name in column 4.
        /// Text that parses is rewritten in a fixed format; text that does not, including
        /// out-of-range numbers, cancels the edit and resets the cell to a zero default. For
        /// example, Float "2.5" becomes "2.500" and UInt16 "70000" overflows and becomes "0".
        /// </summary>
        private void gridPars_CellEndEdit_1(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Float")
                {
                    try
                    {
                        // Convert.ToSingle uses the current culture, so the decimal separator it
                        // accepts follows the machine settings.
                        float floatValue = Convert.ToSingle((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = floatValue.ToString("0.000");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0.000";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt32")
                {
                    try
                    {
                        uint uint32Value = Convert.ToUInt32((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = uint32Value.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt16")
                {
                    try
                    {
                        ushort uint16Value = Convert.ToUInt16((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = uint16Value.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "UInt8")
                {
                    try
                    {
                        byte uint8Value = Convert.ToByte((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = uint8Value.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Int32")
                {
                    try
                    {
                        int int32Value = Convert.ToInt32((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = int32Value.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Int16")
                {
                    try
                    {
                        short int16Value = Convert.ToInt16((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = int16Value.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                // Convert.ToByte accepts 0 to 255, so "-1" in an Int8 row fails and becomes "0".
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Int8")
                {
                    try
                    {
                        byte int8Value = Convert.ToByte((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = string.Concat(int8Value);
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Date/Time")
                {
                    try
                    {
                        uint dateTimeValue = Convert.ToUInt32((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = dateTimeValue.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "IP address")
                {
                    try
                    {
                        uint ipValue = Convert.ToUInt32((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value);
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = ipValue.ToString("0");
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "0";
                    }
                }
                // An empty cell has a null value, so str.Length throws and the catch shows four
                // dashes.
                if ((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "String")
                {
                    try
                    {
                        string str = (string)this.gridPars.Rows[e.RowIndex].Cells[1].Value;
                        if (str.Length > 4)
                        {
                            str = str.Remove(4);
                        }
                        else if (str.Length < 4)
                        {
                            str = str.PadRight(4, ' ');
                        }
                    }
                    catch
                    {
                        this.gridPars.CancelEdit();
                        this.gridPars.Rows[e.RowIndex].Cells[1].Value = "----";
                    }
                }
                // Only the exact lowercase strings "true" and "false" are kept; "True" or "1"
                // becomes "false".
                if (((string)this.gridPars.Rows[e.RowIndex].Cells[4].Value == "Bool") && ((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value != "true") && ((string)this.gridPars.Rows[e.RowIndex].Cells[1].Value != "false"))
                {
                    this.gridPars.Rows[e.RowIndex].Cells[1].Value = "false";
                }
            }
        }

        /// <summary>
        /// Reads every gridPars row from the unit with one request per row, writes each decoded
        /// value into column 1, and advances the progress panel. The request layout depends on
        /// StructID; on any failed row the user chooses to go on or stop, and stopping leaves rows
        /// already read updated.
        /// </summary>
        private void butReadVARS_Click_1(object sender, EventArgs e)
        {
            if (this.RefreshMonitoring_Thread != null)
            {
                // The loop starts only after the refresh thread reports Stopped; DoEvents keeps
                // the UI alive while waiting, and a thread that never stops keeps execution here.
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            AuroraLog.WaitForm.DisplayWaitPanel(0, this.gridPars.Rows.Count, 0, "Reading parameters...");
            for (int i = 0; i < this.gridPars.Rows.Count; i++)
            {
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();
                AuroraComm.TX_DataBuffer[0] = this.MyPartnerData.StructID;
                // With StructID 100 the request names the parameter by its index and type code
                // from columns 3 and 5; otherwise byte 1 is the row position, cast to byte, so row
                // 256 would be sent as 0.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)this.gridPars.Rows[i].Cells[3].Value);
                    AuroraComm.TX_DataBuffer[2] = Convert.ToByte((string)this.gridPars.Rows[i].Cells[5].Value);
                    AuroraComm.TX_DataBuffer[3] = 0;
                }
                else
                {
                    AuroraComm.TX_DataBuffer[1] = (byte) i;
                }
                // A reply counts as good only when the transport reports COMM_OK and status byte 0
                // is zero; the value then sits in RX_Buffer[2..5].
                if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x75, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    string message = "";
                    // Transport failure is checked first; among reply codes, 0x38 and 0x34 get
                    // their own wording and every other code is reported as a communication error.
                    if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                    {
                        message = "Communication error when reading par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x38)
                    {
                        message = "Value not available error when reading par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else if (AuroraComm.RX_Buffer[0] == 0x34)
                    {
                        message = "Undefined parameter error when reading par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    else
                    {
                        message = "Communication error when reading par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }
                    if (MessageBox.Show(message, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
                else
                {
                    // The type code in column 5 picks the decoding; a code not listed leaves the
                    // cell unchanged.
                    byte dataType = Convert.ToByte((string)this.gridPars.Rows[i].Cells[5].Value);
                    switch (dataType)
                    {
                        case 0:
                        {
                            // Code 0 decodes a big-endian 32-bit float starting at index 2 and
                            // shows three decimals.
                            float floatValue = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = floatValue.ToString("0.000");
                            break;
                        }
                        case 110:
                            // The four characters sit in RX_Buffer[2..5] and are read from index 5
                            // down to 2, so the first displayed character comes from the last
                            // byte. The write path puts asciiChars[0] into TX_DataBuffer[5] to match.
                            this.gridPars.Rows[i].Cells[1].Value = Convert.ToChar(AuroraComm.RX_Buffer[5]).ToString() + Convert.ToChar(AuroraComm.RX_Buffer[4]).ToString() + Convert.ToChar(AuroraComm.RX_Buffer[3]).ToString() + Convert.ToChar(AuroraComm.RX_Buffer[2]).ToString();
                            break;
                        // Codes 10, 20 and 30 are all shown as unsigned 32-bit decimals.
                        case 10:
                        case 20:
                        case 30:
                        {
                            uint uint32Value = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = uint32Value.ToString("0");
                            break;
                        }
                        case 11:
                        {
                            // Narrow types decode all 32 bits and keep only the low ones through
                            // the cast: 0x00010005 read as code 11 is shown as 5.
                            ushort uint16Value = (ushort) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = uint16Value.ToString("0");
                            break;
                        }
                        case 12:
                        {
                            byte uint8Value = (byte) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = uint8Value.ToString("0");
                            break;
                        }
                        case 100:
                        {
                            // The cast reinterprets the bits in the default unchecked context, so
                            // 0xFFFFFFFE appears as -2.
                            int int32Value = (int) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = int32Value.ToString("0");
                            break;
                        }
                        case 101:
                        {
                            // Code 101 keeps the low 16 bits as signed, so the 00 00 FF FF sent by
                            // the write path reads back as -1.
                            short int16Value = (short) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = int16Value.ToString("0");
                            break;
                        }
                        case 102:
                        {
                            // Code 102 is shown as a byte, 0 to 255, the same range the cell
                            // editor and the write path use.
                            byte int8Value = (byte) AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                            this.gridPars.Rows[i].Cells[1].Value = int8Value.ToString("0");
                            break;
                        }
                    }
                }
            }
            // Reached after the last row; the early return on No hides the panel itself.
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Writes each eligible gridPars row to the unit inside service mode. A request carries the
        /// parameter index from column 3 in byte 0, the type code from column 5 in byte 1 and the
        /// value in bytes 2 to 5, high byte first. Service mode is turned off on every way out:
        /// user abort, exception, or normal end.
        /// </summary>
        private void butWriteVARS_Click_1(object sender, EventArgs e)
        {
            byte[] valueBytes;
            if (this.RefreshMonitoring_Thread != null)
            {
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }
            AuroraLog.WaitForm.DisplayWaitPanel(0, this.gridPars.Rows.Count, 0, "Writing parameters...");
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], true);
            try
            {
            for (int i = 0; i < this.gridPars.Rows.Count; i++)
            {
                // A row is written only when its value cell is editable and, while
                // checkWriteMarked is checked, only when that cell is red, meaning it was marked
                // by the click handler.
                if ((!this.gridPars.Rows[i].Cells[1].ReadOnly && (!this.checkWriteMarked.Checked || (this.gridPars.Rows[i].Cells[1].Style.BackColor == Color.Red))))
                {
                    AuroraLog.WaitForm.SetProgressBar(i);
                    Application.DoEvents();
                    AuroraComm.TX_DataBuffer[0] = Convert.ToByte(this.gridPars.Rows[i].Cells[3].Value);
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)this.gridPars.Rows[i].Cells[5].Value);
                    // The switch reads back the type code just placed in byte 1, so the two always
                    // agree.
                    switch (AuroraComm.TX_DataBuffer[1])
                    {
                        case 0:
                        {
                            float floatValue = Convert.ToSingle((string)this.gridPars.Rows[i].Cells[1].Value);
                            // BitConverter returns the machine's byte order; copying index 3 down
                            // to 0 into bytes 2 to 5 sends big-endian on little-endian hardware,
                            // so 1.0f (0x3F800000) goes out as 3F 80 00 00.
                            valueBytes = BitConverter.GetBytes(floatValue);
                            AuroraComm.TX_DataBuffer[2] = valueBytes[3];
                            AuroraComm.TX_DataBuffer[3] = valueBytes[2];
                            AuroraComm.TX_DataBuffer[4] = valueBytes[1];
                            AuroraComm.TX_DataBuffer[5] = valueBytes[0];
                            break;
                        }
                        case 110:
                        {
                            string str = (string)this.gridPars.Rows[i].Cells[1].Value;
                            // The unit stores exactly four characters. Longer text is cut to the
                            // first four and shorter text is padded on the right with spaces, so
                            // asciiChars always has indices 0 to 3.
                            if (str.Length > 4)
                            {
                                str = str.Remove(4);
                            }
                            else if (str.Length < 4)
                            {
                                str = str.PadRight(4, ' ');
                            }
                            char[] asciiChars = str.ToCharArray();
                            AuroraComm.TX_DataBuffer[2] = (byte) asciiChars[3];
                            AuroraComm.TX_DataBuffer[3] = (byte) asciiChars[2];
                            AuroraComm.TX_DataBuffer[4] = (byte) asciiChars[1];
                            AuroraComm.TX_DataBuffer[5] = (byte) asciiChars[0];
                            break;
                        }
                        case 100:
                        {
                            // -2 goes out as FF FF FF FE, which the read path's code 100 turns
                            // back into -2.
                            int int32Value = Convert.ToInt32((string)this.gridPars.Rows[i].Cells[1].Value);
                            valueBytes = BitConverter.GetBytes(int32Value);
                            AuroraComm.TX_DataBuffer[2] = valueBytes[3];
                            AuroraComm.TX_DataBuffer[3] = valueBytes[2];
                            AuroraComm.TX_DataBuffer[4] = valueBytes[1];
                            AuroraComm.TX_DataBuffer[5] = valueBytes[0];
                            break;
                        }
                        case 0x65:
                        {
                            short int16Value = Convert.ToInt16((string)this.gridPars.Rows[i].Cells[1].Value);
                            valueBytes = BitConverter.GetBytes(int16Value);
                            // The upper two bytes are zero even for negatives, so -1 goes out as
                            // 00 00 FF FF; the read path recovers -1 by keeping only the low 16
                            // bits.
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = valueBytes[1];
                            AuroraComm.TX_DataBuffer[5] = valueBytes[0];
                            break;
                        }
                        case 0x66:
                        {
                            byte int8Value = Convert.ToByte((string)this.gridPars.Rows[i].Cells[1].Value);
                            // Only byte 5 carries the value. Convert.ToByte accepts 0 to 255, the
                            // range the read shows and the cell editor keeps.
                            AuroraComm.TX_DataBuffer[2] = 0;
                            AuroraComm.TX_DataBuffer[3] = 0;
                            AuroraComm.TX_DataBuffer[4] = 0;
                            AuroraComm.TX_DataBuffer[5] = int8Value;
                            break;
                        }
                        // Every other code, including 10, 11, 12, 20 and 30, is sent as unsigned
                        // 32-bit: 300 goes out as 00 00 01 2C.
                        default:
                        {
                            uint tx;
                            tx = Convert.ToUInt32((string)this.gridPars.Rows[i].Cells[1].Value);
                            valueBytes = BitConverter.GetBytes(tx);
                            AuroraComm.TX_DataBuffer[2] = valueBytes[3];
                            AuroraComm.TX_DataBuffer[3] = valueBytes[2];
                            AuroraComm.TX_DataBuffer[4] = valueBytes[1];
                            AuroraComm.TX_DataBuffer[5] = valueBytes[0];
                            break;
                        }
                    }
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)this.UnitSelection.UnitRow["Address"], 0x7f, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                    {
                        string message = "";
                        // Same choice of wording as the read handler: transport failure first,
                        // then reply codes 0x38 and 0x34, then any other code.
                        if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                        {
                            message = "Communication error when writing par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        else if (AuroraComm.RX_Buffer[0] == 0x38)
                        {
                            message = "Value not available error when writing par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        else if (AuroraComm.RX_Buffer[0] == 0x34)
                        {
                            message = "Undefined parameter error when writing par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        else
                        {
                            message = "Communication error when writing par. (" + (string)this.gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                        }
                        if (MessageBox.Show(message, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
                        {
                            // On No, service mode is left and the panel hidden before returning,
                            // since the code after the catch is skipped.
                            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
                            AuroraLog.WaitForm.Hide();
                            return;
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                // Any conversion failure, such as "abc" in a Float row, ends the whole loop here;
                // rows written before it stay written and later rows are not sent.
                MessageBox.Show("Error when writing parameters: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Reached after a normal finish or after the catch, so service mode is always turned
            // off here unless the user already stopped.
            AuroraComm.SetValues.UnitServiceMode((byte)this.UnitSelection.UnitRow["Address"], (string)this.UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Unmarks every row. Background colours are reset to white only while checkWriteMarked is
        /// checked; with it unchecked, any red value cell keeps its colour and would still count as
        /// marked if the option is later turned on.
        /// </summary>
        private void butClearWRITE_Marked_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridPars.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell = (DataGridViewCheckBoxCell)this.gridPars.Rows[i].Cells[2];
                cell.Value = cell.FalseValue;
                if (this.checkWriteMarked.Checked)
                {
                    this.gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                    this.gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }
    }
}

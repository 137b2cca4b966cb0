/*
 * Edits, saves and loads four data grids (parameters, measures, state variables and IO pins), and
 * reads and writes IO pin values on the selected unit over the Aurora link. Insert handlers build
 * a row from the input boxes once no existing row has the same key. Save handlers write a grid as
 * one line per row with each field ended by ';'. Load handlers read that format back, skip lines
 * starting with "//" and record the chosen path in ProtocolAdapterFiles. A timer starts a
 * background refresh thread for the States tab, and the IO read and write handlers wait for that
 * thread to stop before sending their own messages. When checkWriteMarked is on, clicking a write
 * flag colours an IO value cell red, and the write handler then sends only those rows.
 */
namespace QuadaTo.Workspaces
{
    #region Using directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Globalization;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using RenviLin.Aurora;
    using RenviLin.FileIni;

    #endregion

    public partial class Workspace_Partner_BMS : UserControl
    {
        #region PARAMETERS

        /// <summary>
        /// Adds one parameter row. Columns: 0 name, 1 value, 2 write flag, 3 ParID, 4 data type
        /// text, 5 encoding code, 6 tag. A row is rejected only when both its ParID and its
        /// encoding code match an existing row, so the same ParID may appear once per data type.
        /// </summary>
        private void butPars_InsertData_Click(object sender, EventArgs e)
        {
            // Non-numeric text, or a number above 255, makes Convert.ToByte throw; nothing here
            // catches it and no row is added.
            byte parID = Convert.ToByte(textDataIndex_Pars.Text);
            string data_type_string = (string)comboDataType_Pars.SelectedItem;
            // The combo index is mapped through DataTypeCodes_FromComboBoxIndexes, so the code
            // stored in column 5 need not equal the list position.
            byte data_type_byte = (byte)comboDataType_Pars.SelectedIndex;
            data_type_byte = this.DataTypeCodes_FromComboBoxIndexes[data_type_byte];

            foreach (DataGridViewRow row in gridPars.Rows)
            {
                // Compares against the decimal text kept in columns 3 and 5, which both insert and
                // load store as strings.
                if (Convert.ToByte((string)row.Cells[3].Value) == parID && Convert.ToByte((string)row.Cells[5].Value) == data_type_byte)
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            // The new row is always the last one, so every cell below is addressed through
            // Rows.Count - 1.
            gridPars.Rows.Add(1);

            DataGridViewCheckBoxCell cell_flag_write = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
            cell_flag_write.Value = cell_flag_write.FalseValue;  // "write" flag not marked

            // The ParID and data type columns are greyed, marking the two columns that form the
            // row's key.
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.BackColor = Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.SelectionBackColor = Color.LightGray;

            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.BackColor = Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.SelectionBackColor = Color.LightGray;

            // Encoding 0 starts with a three-decimal text; every other encoding starts with an
            // integer text.
            switch (data_type_byte)
            {
                case 0: gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0.000"; break;
                default: gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0"; break;         // all other encodings
            }

            gridPars.Rows[gridPars.Rows.Count - 1].Cells[0].Value = textDataName_Pars.Text;     // name
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Value = parID.ToString();           // ParID
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Value = data_type_string;           // Data type
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[5].Value = data_type_byte.ToString();  // Data type encoding
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[6].Value = textDataTag_Pars.Text;     // tag
        }

        /// <summary>
        /// Removes only the first selected row of gridMeasures; with nothing selected it does
        /// nothing.
        /// </summary>
        private void deleteSelectedRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (gridMeasures.SelectedRows.Count > 0)
            {
                gridMeasures.Rows.Remove(gridMeasures.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Greys out the delete item while the measures grid is empty, so the menu never offers a
        /// removal with no rows.
        /// </summary>
        private void contextMenu_Measures_Opening(object sender, CancelEventArgs e)
        {
            if (gridMeasures.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_Measures.Enabled = false;
                return;
            }

            deleteSelectedRowToolStripMenuItem_Measures.Enabled = true;
        }

        /// <summary>
        /// Same rule as the measures menu, applied to the parameters grid.
        /// </summary>
        private void contextMenu_Pars_Opening(object sender, CancelEventArgs e)
        {
            if (gridPars.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_Pars.Enabled = false;
                return;
            }

            deleteSelectedRowToolStripMenuItem_Pars.Enabled = true;
        }

        /// <summary>
        /// Removes only the first selected parameter row; with nothing selected it does nothing.
        /// </summary>
        private void deleteSelectedRowToolStripMenuItem_Pars_Click(object sender, EventArgs e)
        {
            if (gridPars.SelectedRows.Count > 0)
            {
                gridPars.Rows.Remove(gridPars.SelectedRows[0]);
            }
        }

        #endregion

        #region DATA MESURES

        /// <summary>
        /// Builds the whole file in memory, one CRLF-ended line per row, with each cell's text
        /// followed by ';'. A row with cells A, 1.5 and an empty cell becomes "A;1.5;;", because
        /// every field, the last one included, carries its own ';'. An empty cell adds only its
        /// separator.
        /// </summary>
        private void butDListSave_Measures_Click(object sender, EventArgs e)
        {
            string writeToFile = "";
            int j;

            foreach (DataGridViewRow row in gridMeasures.Rows)
            {
                for (j = 0; j < row.Cells.Count; j++)
                {
                    writeToFile += (string)row.Cells[j].Value;
                    writeToFile += ";";
                }

                writeToFile += "\r\n";
            }

            // The text is built before the dialog opens, so Cancel discards it and no file is
            // touched; an existing file at the chosen path is overwritten.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter logger = new StreamWriter(saveFileDialog.FileName);
                logger.Write(writeToFile);
                logger.Close();
            }
        }

        private void butDListLoad_Measures_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is recorded before loading, so it is kept even if the file then fails
                // to parse.
                ProtocolAdapterFiles.pathFileMeasure = openFileDialog.FileName;

                this.gridDListLoad_Measures(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Reads the whole file into memory and closes it, then replaces the grid rows. Each line
        /// that does not start with "//" is split on ';', and its first Columns.Count fields fill a
        /// new row. The empty field after the last ';' written by the save handler is ignored.
        /// Example with 3 columns: "A;1.5;x;" splits into A, 1.5, x and an empty fourth field,
        /// which is dropped.
        /// </summary>
        private void gridDListLoad_Measures(string fileName)
        {
            try
            {
                List<string> lines = new List<string>();
                string line;
                StreamReader reader = new StreamReader(fileName);

                do
                {
                    line = "";
                    line = reader.ReadLine();

                    if (line != null)
                    {
                        lines.Add(line);
                    }
                }
                while (line != null);

                reader.Close();

                // The grid is cleared only after the file was read, so a file that cannot be
                // opened leaves the old rows in place.
                this.gridMeasures.Rows.Clear();
                char[] lineDelimiter = new char[] { ';' };
                string[] splitedText;
                int j;

                foreach (string row in lines.ToArray())
                {
                    if (!row.StartsWith("//"))
                    {
                        splitedText = row.Split(lineDelimiter);

                        this.gridMeasures.Rows.Add(1);

                        for (j = 0; j < this.gridMeasures.Columns.Count; j++)
                        {
                            // A line with fewer fields than the grid has columns throws here, and
                            // an empty line does too when there is more than one column. The catch
                            // reports this as a bad format, and the rows added before it stay in
                            // the grid.
                            this.gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[j].Value = splitedText[j];
                        }
                    }

                    // Lets the UI repaint between rows while a long file loads.
                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Writes the parameters grid in the same ';'-terminated, one-line-per-row format as the
        /// measures save.
        /// </summary>
        private void butDListSave_Pars_Click(object sender, EventArgs e)
        {
            string writeToFile = "";
            int j;

            foreach (DataGridViewRow row in gridPars.Rows)
            {
                for (j = 0; j < row.Cells.Count; j++)
                {
                    writeToFile += (string)row.Cells[j].Value;
                    writeToFile += ";";
                }

                writeToFile += "\r\n";
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter logger = new StreamWriter(this.saveFileDialog.FileName);
                logger.Write(writeToFile);
                logger.Close();
            }
        }

        private void butDListLoad_Pars_Click(object sender, EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is stored before parsing, so it is kept even when the load then fails.
                ProtocolAdapterFiles.pathFileParameters = openFileDialog.FileName;

                this.gridDListLoad_Pars(this.openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Uses the same reading and splitting as the measures load, with two extra steps for
        /// parameter rows.
        /// </summary>
        private void gridDListLoad_Pars(string fileName)
        {
            try
            {
                List<string> lines = new List<string>();
                string line;
                StreamReader reader = new StreamReader(fileName);

                do
                {
                    line = "";
                    line = reader.ReadLine();

                    if (line != null)
                    {
                        lines.Add(line);
                    }
                }
                while (line != null);

                reader.Close();

                this.gridPars.Rows.Clear();
                char[] lineDelimiter = new char[] { ';' };
                string[] splitedText;
                int j;
                DataGridViewCheckBoxCell cell_flag_write;

                foreach (string row in lines.ToArray())
                {
                    if (!row.StartsWith("//"))
                    {
                        splitedText = row.Split(lineDelimiter);

                        this.gridPars.Rows.Add(1);

                        for (j = 0; j < this.gridPars.Columns.Count; j++)
                        {
                            this.gridPars.Rows[gridPars.Rows.Count - 1].Cells[j].Value = splitedText[j];
                        }

                        // Whatever text the file held in column 2, the write checkbox of a loaded
                        // row starts unmarked.
                        cell_flag_write = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
                        cell_flag_write.Value = cell_flag_write.FalseValue;  // "write" flag not marked
                    }

                    Application.DoEvents();
                }

                // Runs once after all rows are in, and only when every line parsed, since an
                // exception skips it.
                PAR_IDs_Get_FromParsGrid();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// A new refresh thread is created only while the States tab is shown and no refresh still
        /// runs. Otherwise the previous thread object is started again, which throws; the empty
        /// catch swallows that.
        /// </summary>
        private void timerMonitoring_States_Tick(object sender, EventArgs e)
        {
            // Does nothing while the control is not placed in a parent.
            if (this.Parent != null)
            {
                try
                {
                    if (this.tabMain.SelectedTab == this.tabStates && (this.RefreshMonitoring_Thread == null || !this.RefreshMonitoring_Thread.IsAlive))
                    {
                        this.RefreshMonitoring_Thread = new Thread(RefreshMonitoring_States);
                    }

                    // The refresh thread formats and parses numbers by en-US rules, for example
                    // '.' as the decimal separator, whatever the machine's culture.
                    this.RefreshMonitoring_Thread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");
                    this.RefreshMonitoring_Thread.Start();
                }
                catch
                {
                }
            }
        }

        #endregion

        #region State Variables

        /// <summary>
        /// Writes the states grid in the same ';'-terminated format the load handler reads back.
        /// </summary>
        private void butDListSave_States_Click(object sender, EventArgs e)
        {
            string writeToFile = "";
            int j;

            foreach (DataGridViewRow row in gridStates.Rows)
            {
                for (j = 0; j < row.Cells.Count; j++)
                {
                    writeToFile += (string)row.Cells[j].Value;
                    writeToFile += ";";
                }

                writeToFile += "\r\n";
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter logger = new StreamWriter(this.saveFileDialog.FileName);
                logger.Write(writeToFile);
                logger.Close();
            }
        }

        /// <summary>
        /// Adds one state row. Columns: 0 name, 1 value, 2 data index, 3 state type, 4 data type
        /// text, 5 encoding code. The duplicate key is index, type and encoding together, so one
        /// index may be added once for each combination of type and data type. Unlike parameter and
        /// IO rows, no write flag is set.
        /// </summary>
        private void butStates_InsertData_Click(object sender, EventArgs e)
        {
            // Non-numeric text or a value above 255 makes Convert.ToByte throw, and nothing here
            // catches it.
            byte dataIndex = Convert.ToByte(this.textDataIndex_States.Text);
            string type = (string)this.comboType_States.SelectedItem;
            string data_type_string = (string)this.comboDataType_StateSlots.SelectedItem;
            byte data_type_byte = (byte)this.comboDataType_StateSlots.SelectedIndex;
            // Same mapping from list position to encoding code as the parameter insert.
            data_type_byte = this.DataTypeCodes_FromComboBoxIndexes[data_type_byte];

            foreach (DataGridViewRow row in gridStates.Rows)
            {
                if (Convert.ToByte((string)row.Cells[2].Value) == dataIndex && (string)row.Cells[3].Value == type && Convert.ToByte((string)row.Cells[5].Value) == data_type_byte)
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            gridStates.Rows.Add(1);

            switch (data_type_byte)
            {
                case 0: gridStates.Rows[gridStates.Rows.Count - 1].Cells[1].Value = "0.000"; break;
                default: gridStates.Rows[gridStates.Rows.Count - 1].Cells[1].Value = "0"; break;     // all other encodings
            }

            gridStates.Rows[gridStates.Rows.Count - 1].Cells[0].Value = this.textDataName_States.Text;   // name
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[2].Value = dataIndex.ToString();            // DataState Index
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[3].Value = type;                            // State or AlarmState?
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[4].Value = data_type_string;                // Data type
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[5].Value = data_type_byte.ToString();       // Data type encoding
        }

        private void butDListLoad_States_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is recorded before parsing, so it survives a failed load.
                ProtocolAdapterFiles.pathFileState = openFileDialog.FileName;

                this.gridDListLoad_States(openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Same reading, "//" skipping and splitting as the measures load; a short line ends the
        /// load with the rows added so far.
        /// </summary>
        private void gridDListLoad_States(string fileName)
        {
            try
            {
                List<string> lines = new List<string>();
                string line;
                StreamReader reader = new StreamReader(fileName);

                do
                {
                    line = "";
                    line = reader.ReadLine();

                    if (line != null)
                    {
                        lines.Add(line);
                    }
                }
                while (line != null);

                reader.Close();

                gridStates.Rows.Clear();
                char[] lineDelimiter = new char[] { ';' };
                string[] splitedText;
                int j;

                foreach (string row in lines.ToArray())
                {
                    if (!row.StartsWith("//"))
                    {
                        splitedText = row.Split(lineDelimiter);

                        this.gridStates.Rows.Add(1);

                        for (j = 0; j < this.gridStates.Columns.Count; j++)
                        {
                            this.gridStates.Rows[this.gridStates.Rows.Count - 1].Cells[j].Value = splitedText[j];
                        }
                    }

                    Application.DoEvents();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same empty-grid rule as the other context menus, applied to the states grid.
        /// </summary>
        private void contextMenu_States_Opening(object sender, CancelEventArgs e)
        {
            if (gridStates.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_States.Enabled = false;
                return;
            }

            deleteSelectedRowToolStripMenuItem_States.Enabled = true;
        }

        private void deleteSelectedRowToolStripMenuItem_States_Click(object sender, EventArgs e)
        {
            if (gridStates.SelectedRows.Count > 0)
            {
                gridStates.Rows.Remove(gridStates.SelectedRows[0]);
            }
        }

        #endregion

        #region IO Controls

        /// <summary>
        /// Same empty-grid rule, applied to the IO grid.
        /// </summary>
        private void contextMenu_IO_Opening(object sender, CancelEventArgs e)
        {
            if (gridIO.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_IO.Enabled = false;
                return;
            }

            deleteSelectedRowToolStripMenuItem_IO.Enabled = true;
        }

        private void deleteSelectedRowToolStripMenuItem_IO_Click(object sender, EventArgs e)
        {
            if (gridIO.SelectedRows.Count > 0)
            {
                gridIO.Rows.Remove(gridIO.SelectedRows[0]);
            }
        }

        /// <summary>
        /// Unmarks the write flag of every IO row. Value cells are reset to white only while
        /// checkWriteMarked is on; with it off, any red left from earlier stays.
        /// </summary>
        private void butClearWRITE_Marked_IO_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridIO.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cell_flag_write = (DataGridViewCheckBoxCell)this.gridIO.Rows[i].Cells[2];
                cell_flag_write.Value = cell_flag_write.FalseValue;  // "write" flag not marked

                if (checkWriteMarked.Checked)
                {
                    gridIO.Rows[i].Cells[1].Style.BackColor = Color.White;
                    gridIO.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Reads every IO row from the selected unit, one request per row, while a progress panel
        /// shows the row count. Input rows ask for a 32-pin port word and pick one bit from it;
        /// output rows ask for a single pin. On an error the user may skip the row, leaving its
        /// value unchanged, or stop the whole read.
        /// </summary>
        private void butRead_IO_Click(object sender, EventArgs e)
        {
            // Waits, pumping UI messages, until the monitoring refresh thread has stopped, so its
            // work and these reads do not overlap.
            if (this.RefreshMonitoring_Thread != null)
            {
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

        	AuroraLog.WaitForm.DisplayWaitPanel(0, gridIO.Rows.Count, 0, "Reading IO controls...");

        	for (int i=0 ; i<gridIO.Rows.Count ; i++)
        	{
                AuroraLog.WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // Column 4 holds the pin type text that selects the request and how the reply is
                // shown.
                string Type = (string)gridIO.Rows[i].Cells[4].Value;

                // Input pins are grouped 32 to a port: pin 37 asks for port 37 / 32 = 1, and bit
                // 37 % 32 = 5 is taken from the reply below.
                if (Type.Contains("Input"))
                {
                    AuroraComm.TX_DataBuffer[0] = 0;
                    AuroraComm.TX_DataBuffer[1] = (byte)(Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value) / 32);  // port ID
                }

                // Matches both "Output" and "Output (relay)"; both send command 10 with the pin
                // number itself.
                if (Type.Contains("Output"))
                {
                    AuroraComm.TX_DataBuffer[0] = 10;
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value);             // pin ID
                }

                byte txlen = 3;
                // Each request goes as message 145 to the address in UnitSelection.UnitRow; a
                // nonzero first reply byte is handled as a device error code.
                AuroraComm.SerialCommStates RetVal = AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 145, AuroraComm.TX_DataBuffer, true, txlen);

                if (RetVal != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    string msg = "";

                    // CommResult, not RetVal, decides whether the failure is shown as a device
                    // error code or as a communication error.
                    if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                    {
                        switch (AuroraComm.RX_Buffer[0])
                        {
                            case 0x38: msg = "Value not available error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?"; break;
                            case 0x34: msg = "Undefined parameter error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?"; break;
                        }
                    }
                    else
                    {
                        msg = "Communication error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    }

                    // Yes moves on to the next row; No hides the wait panel and ends the read
                    // there.
                    if (MessageBox.Show(msg, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        AuroraLog.WaitForm.Hide();
                        return;
                    }
                }
                else
                {
                    // Input (32bits) read value
                    if (Type == "Input")
                    {
                        // The port word comes from reply bytes 2 to 5 in the machine's byte order.
                        // For pin 37 the mask is 1 << 5 = 0x20, so the pin reads HIGH when that
                        // bit of the word is set.
                        UInt32 value = BitConverter.ToUInt32(AuroraComm.RX_Buffer, 2);
                        UInt32 mask = 1U << (Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value) % 32);

                        if ((value & mask) == 0)
                        {
                            gridIO.Rows[i].Cells[1].Value = "LOW";
                        }
                        else
                        {
                            gridIO.Rows[i].Cells[1].Value = "HIGH";
                        }
                    }

                    // Output (MCU on-chip processor) read value
                    if (Type == "Output")
                    {
                        // Output rows get one state byte at reply index 2: zero shows LOW, any
                        // other value shows HIGH.
                        if (AuroraComm.RX_Buffer[2] == 0)
                        {
                            gridIO.Rows[i].Cells[1].Value = "LOW";
                        }
                        else
                        {
                            gridIO.Rows[i].Cells[1].Value = "HIGH";
                        }
                    }

                    // Output (relay) read value
                    if (Type == "Output (relay)")
                    {
                        // Relay rows use the same byte, shown as OPEN for zero and CLOSED
                        // otherwise.
                        if (AuroraComm.RX_Buffer[2] == 0)
                        {
                            gridIO.Rows[i].Cells[1].Value = "OPEN";
                        }
                        else
                        {
                            gridIO.Rows[i].Cells[1].Value = "CLOSED";
                        }
                    }
                }
            }

            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Writes the value column of editable IO rows to the selected unit. The unit is put into
        /// service mode first and taken out again on each exit: after the last row, when the user
        /// stops at an error, and after an exception, because the catch falls through to the
        /// closing calls.
        /// </summary>
        private void butWrite_IO_Click(object sender, EventArgs e)
        {
            if (this.RefreshMonitoring_Thread != null)
            {
                while (this.RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped)
                {
                    Application.DoEvents();
                }
            }

        	AuroraLog.WaitForm.DisplayWaitPanel(0, gridIO.Rows.Count, 0, "Writing IO controls...");
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            
            try
            {
            for (int i=0 ; i<gridIO.Rows.Count ; i++)
            {
                // Input rows get a read-only value cell from the insert handler, so only output
                // and relay rows pass this test.
                if (!gridIO.Rows[i].Cells[1].ReadOnly)
                {
                    string Type = (string)gridIO.Rows[i].Cells[4].Value;

                    // With checkWriteMarked on, only rows whose value cell a write flag click
                    // coloured red are sent; with it off, every editable row is sent.
                    if (!checkWriteMarked.Checked || gridIO.Rows[i].Cells[1].Style.BackColor == Color.Red)
                    {
                        // Output (MCU on-chip processor) write value
                        if (Type.Contains("Output"))
                        {
                            AuroraLog.WaitForm.SetProgressBar(i);
                            Application.DoEvents();

                            AuroraComm.TX_DataBuffer[0] = 11;
                            AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value);	//Pin_ID

                            // The value text maps to one byte: LOW or OPEN sends 0, and any other
                            // text, for example HIGH or CLOSED, sends 1.
                            if (Type == "Output")
                            {
                                if ((string)gridIO.Rows[i].Cells[1].Value == "LOW")
                                {
                                    AuroraComm.TX_DataBuffer[2] = 0;
                                }
                                else
                                {
                                    AuroraComm.TX_DataBuffer[2] = 1;
                                }
                            }

                            if (Type == "Output (relay)")
                            {
                                if ((string)gridIO.Rows[i].Cells[1].Value == "OPEN")
                                {
                                    AuroraComm.TX_DataBuffer[2] = 0;
                                }
                                else
                                {
                                    AuroraComm.TX_DataBuffer[2] = 1;
                                }
                            }

                            // Command 11 carries the pin and its new state and goes as message 145
                            // to the same unit address as the read.
                            byte txlen = 1;
                            AuroraComm.SerialCommStates RetVal = AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 145, AuroraComm.TX_DataBuffer, true, txlen);

                            if (RetVal != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                            {
                                string msg = "";

                                // Unlike the read, a device code other than the two known ones
                                // also gets a message, worded as a communication error.
                                if (AuroraComm.CommResult == AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    switch (AuroraComm.RX_Buffer[0])
                                    {
                                        case 0x38: msg = "Value not available error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?"; break;
                                        case 0x34: msg = "Undefined parameter error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?"; break;
                                        default: msg = "Communication error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?"; break;
                                    }
                                }
                                else
                                {
                                    msg = "Communication error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }

                                // No leaves service mode and hides the panel before returning; Yes
                                // goes on to the next row.
                                if (MessageBox.Show(msg, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                    AuroraLog.WaitForm.Hide();
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Keeps the value column to the texts the read and write handlers use: OPEN or CLOSED on
        /// relay rows, LOW or HIGH on all others. Any other entry is dropped and the cell is set to
        /// OPEN or LOW.
        /// </summary>
        private void gridIO_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                string Type = (string)gridIO.Rows[e.RowIndex].Cells[4].Value;

                if (Type == "Output (relay)")
                {
                    if ((string)gridIO.Rows[e.RowIndex].Cells[1].Value != "OPEN" && (string)gridIO.Rows[e.RowIndex].Cells[1].Value != "CLOSED")
                    {
                        gridIO.CancelEdit();
                        gridIO.Rows[e.RowIndex].Cells[1].Value = "OPEN";
                    }
                }
                else
                {
                    if ((string)gridIO.Rows[e.RowIndex].Cells[1].Value != "LOW" && (string)gridIO.Rows[e.RowIndex].Cells[1].Value != "HIGH")
                    {
                        gridIO.CancelEdit();
                        gridIO.Rows[e.RowIndex].Cells[1].Value = "LOW";
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the write flag by hand on each click of a writable flag cell. When
        /// checkWriteMarked is on, the value cell turns red for a marked row and white for an
        /// unmarked one, and the write handler then sends only the red rows.
        /// </summary>
        private void gridIO_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell cell_flag_write = (DataGridViewCheckBoxCell)gridIO.Rows[e.RowIndex].Cells[2];

                if (!cell_flag_write.ReadOnly)
                {
                    if (cell_flag_write.Value == cell_flag_write.FalseValue)
                    {
                        cell_flag_write.Value = cell_flag_write.TrueValue;
                    }
                    else
                    {
                        cell_flag_write.Value = cell_flag_write.FalseValue;
                    }

                    if (cell_flag_write.Value == cell_flag_write.FalseValue && checkWriteMarked.Checked)
                    {
                        gridIO.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        gridIO.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                    }

                    if (cell_flag_write.Value == cell_flag_write.TrueValue && checkWriteMarked.Checked)
                    {
                        gridIO.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridIO.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }

        /// <summary>
        /// Writes the IO grid in the same ';'-terminated format as the other save handlers.
        /// </summary>
        private void butDListSave_IO_Click(object sender, EventArgs e)
        {
            string writeToFile = "";
            int j;

            foreach (DataGridViewRow row in gridIO.Rows)
            {
                for (j = 0; j < row.Cells.Count; j++)
                {
                    writeToFile += (string)row.Cells[j].Value;
                    writeToFile += ";";
                }

                writeToFile += "\r\n";
            }

            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter logger = new StreamWriter(saveFileDialog.FileName);
                logger.Write(writeToFile);
                logger.Close();
            }
        }

        /// <summary>
        /// Adds one IO row. Columns: 0 name, 1 value, 2 write flag, 3 pin ID, 4 pin type. A pin ID
        /// may appear once per pin type. Input rows get a read-only, grey value and flag, so they
        /// can only be read; output and relay rows stay editable and white. Start values are LOW,
        /// or OPEN for relays.
        /// </summary>
        private void butIO_InsertData_Click(object sender, EventArgs e)
        {
            // Non-numeric text or a value above 255 makes Convert.ToByte throw, and nothing here
            // catches it.
            byte pinID = Convert.ToByte(textDataIndex_IO.Text);
            string pinType = (string)comboPinType_IO.SelectedItem;

            foreach (DataGridViewRow row in gridIO.Rows)
            {
                if (Convert.ToByte((string)row.Cells[3].Value) == pinID && (string)row.Cells[4].Value == pinType)
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            gridIO.Rows.Add(1);

            DataGridViewCheckBoxCell cell_flag_write = (DataGridViewCheckBoxCell)gridIO.Rows[gridIO.Rows.Count - 1].Cells[2];
            cell_flag_write.Value = cell_flag_write.FalseValue;  // "write" flag not marked

            // The pin ID and type columns are greyed as the row's key columns.
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Style.BackColor = Color.LightGray;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Style.SelectionBackColor = Color.LightGray;

            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Style.BackColor = Color.LightGray;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Style.SelectionBackColor = Color.LightGray;

            if (pinType == "Input")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "LOW";

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = true;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.LightGray;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.LightGray;

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = true;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGray;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.LightGray;
            }

            if (pinType == "Output")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "LOW";

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
            }

            if (pinType == "Output (relay)")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "OPEN";

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;

                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
            }

            gridIO.Rows[gridIO.Rows.Count - 1].Cells[0].Value = textDataName_IO.Text;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Value = pinID.ToString();
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value = pinType;
        }

        private void butDListLoad_IO_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                // The path is recorded before gridDListLoad_IO runs, so it is kept whatever the
                // load does.
                ProtocolAdapterFiles.pathFileInOut = openFileDialog.FileName;

                this.gridDListLoad_IO(openFileDialog.FileName);
            }
        }

        #endregion

    }
}

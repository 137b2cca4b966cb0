/*
 * Manages two editing grids of a WinForms user control that talks to a unit through AuroraComm.
 * The States grid gets rows from manual entry or from ';'-separated files, with a duplicate check
 * and row deletion. The IO grid lists pins by index and type, and its rows can be added, loaded,
 * saved, marked, read from the unit and, for outputs, written back. Each pin is one message 145
 * request to the address held in UnitSelection. Reading and writing first wait for
 * RefreshMonitoring_Thread to stop and show progress in WaitForm, and writing keeps the unit in
 * service mode for its whole run. LoadDataList fills the grids from fixed .ini files.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;


using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.AuroraData;                                               // Necessário para fazer load na base de dados.

using NationalInstruments.UI.WindowsForms;
using NationalInstruments.UI;



namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_INTERCOM_STD : System.Windows.Forms.UserControl 
    {
        #region INTERCOM - STATES



        /// <summary>
        /// Adds one row to gridStates from the index box and the two combo boxes. A row whose
        /// index, type and data type code all match an existing row is refused. The index text must
        /// parse as 0–255, otherwise Convert.ToByte throws before anything is added.
        /// </summary>
        private void butStates_InsertData_Click(object sender, EventArgs e)
        {
            byte        Index       = Convert.ToByte(textDataIndex_States.Text);                //Getting the index
            string      DataType    = (string)comboType_States.SelectedItem;                    //Getting the data type (MEZZ)
            string      DataType2   = (string)comboDataType_StateSlots.SelectedItem;            //Getting the data type (Unsigned, etc)
            byte        DataType2_  = (byte)comboDataType_StateSlots.SelectedIndex;       //Getting the data type (Unsigned, etc)
            // The combo position is turned into the stored data type code through
            // DataTypeCodes_FromComboBoxIndexes. The duplicate check and column 5 use this code,
            // not the combo position.
            DataType2_ = DataTypeCodes_FromComboBoxIndexes[DataType2_];

            //Checking if the choosen data already exists on the datagrid. If yes, then cannot add to the table
            for (int i = 0; i < gridStates.Rows.Count; i++)
            {
                // Cells hold strings, so the index and the code are parsed back before comparing.
                // A row with the same index but a different type or code is still accepted.
                if ((Convert.ToByte((string)gridStates.Rows[i].Cells[2].Value) == Index) && ((string)gridStates.Rows[i].Cells[3].Value == DataType) && (Convert.ToByte((string)gridStates.Rows[i].Cells[5].Value) == DataType2_))
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Processing the insertion of a new row
            gridStates.Rows.Add(1);                                                 //Adds a row
            // Code 0 starts with a three-decimal placeholder and every other code with an integer
            // zero, so the value column starts in the format of its data type.
            switch (DataType2_)
            {
                case 0: gridStates.Rows[gridStates.Rows.Count - 1].Cells[1].Value = "0.000"; break;                             //Original value
                default: gridStates.Rows[gridStates.Rows.Count - 1].Cells[1].Value = "0"; break;                             //Original value
            }


            // Column layout of gridStates is 0 name, 1 value, 2 index, 3 type, 4 data type text
            // and 5 data type code. The duplicate check above reads columns 2, 3 and 5 by these
            // positions.
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[0].Value = textDataName_States.Text;       //Other information
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[2].Value = Index.ToString();               //Other information
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[3].Value = DataType;                       //Other information
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[4].Value = DataType2;                      //Other information
            gridStates.Rows[gridStates.Rows.Count - 1].Cells[5].Value = DataType2_.ToString();          //Other information

            
        }
        private void butDListLoad_States_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
                gridDListLoad_States(openFileDialog.FileName);
        }
        /// <summary>
        /// Replaces gridStates with the contents of a ';'-separated text file, one row per line.
        /// Only the first Columns.Count fields of each line are used and extra fields are ignored.
        /// The whole file is read and closed before the grid is cleared, so a file that cannot be
        /// opened leaves the grid untouched.
        /// </summary>
        private void gridDListLoad_States(string fileName)
        {
            try
            {
                List<string> datalines = new List<string>();
                string dataL = "";
                StreamReader sr = new StreamReader(fileName);
                do
                {
                    dataL = "";
                    dataL = sr.ReadLine();
                    if (dataL != null)
                        datalines.Add(dataL);

                } while (dataL != null);
                sr.Close();

                // From here on, a line with too few fields throws IndexOutOfRangeException. The
                // catch reports it, but the grid keeps the rows added so far, including the partly
                // filled last one.
                gridStates.Rows.Clear();   //Clears the datagrid before loading new data
                char[] delimiter = { ';' };
                string[] parts;
                foreach (string dataline in datalines.ToArray())
                {
                    parts = dataline.Split(delimiter);
                    gridStates.Rows.Add(1);

                    //filling each cell of the datagrid
                    for (int i = 0; i < gridStates.Columns.Count; i++)
                        gridStates.Rows[gridStates.Rows.Count - 1].Cells[i].Value = parts[i];

                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Enables the delete item only when the grid has rows. The state is set again on every
        /// opening, so it always follows the current row count.
        /// </summary>
        private void contextMenu_States_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gridStates.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_States.Enabled = false;
                return;
            }
            deleteSelectedRowToolStripMenuItem_States.Enabled = true;
        }
        /// <summary>
        /// Removes only the first selected row, even when several are selected. With nothing
        /// selected it does nothing.
        /// </summary>
        private void deleteSelectedRowToolStripMenuItem_States_Click(object sender, System.EventArgs e)
        {
            //Removing the selected row
            if (gridStates.SelectedRows.Count > 0)
            {
                gridStates.Rows.Remove(gridStates.SelectedRows[0]);
            }
        }

        #endregion


        #region IO


        /// <summary>
        /// Same rule as the States menu, applied to gridIO.
        /// </summary>
        private void contextMenu_IO_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (gridIO.Rows.Count == 0)
            {
                deleteSelectedRowToolStripMenuItem_IO.Enabled = false;
                return;
            }
            deleteSelectedRowToolStripMenuItem_IO.Enabled = true;
        }
        private void deleteSelectedRowToolStripMenuItem_IO_Click(object sender, System.EventArgs e)
        {
            //Removing the selected row
            if (gridIO.SelectedRows.Count > 0)
            {
                gridIO.Rows.Remove(gridIO.SelectedRows[0]);
            }
        }
        /// <summary>
        /// Unticks the mark box on every IO row. In marked-write mode it also clears the red
        /// marking on the value cells, so the next write sends no rows until some are marked again.
        /// </summary>
        private void butClearWRITE_Marked_IO_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < gridIO.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cellCheck = (DataGridViewCheckBoxCell)gridIO.Rows[i].Cells[2];
                cellCheck.Value = cellCheck.FalseValue;

                if (checkWriteMarked.Checked)
                {
                    gridIO.Rows[i].Cells[1].Style.BackColor = Color.White;
                    gridIO.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// Polls every row of gridIO from the unit and puts the result into the value column as
        /// LOW/HIGH or OPEN/CLOSED. Each row is a separate request. When a request fails, the user
        /// chooses whether to skip that row or stop the whole read.
        /// </summary>
        private void butRead_IO_Click(object sender, EventArgs e)
        {
            //Waiting for the refresh monitoring to stop
            if (RefreshMonitoring_Thread != null)
            {
                // Spins until the monitoring thread has ended, pumping UI messages with DoEvents
                // so the form stays responsive. Reading only starts after that.
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    Application.DoEvents();
            }

            //Display waiting panel
            WaitForm.DisplayWaitPanel(0, gridIO.Rows.Count, 0, "Reading IO controls...");

            // The row number also drives the progress bar, which was sized to the row count above.
            for (int i = 0; i < gridIO.Rows.Count; i++)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                // The two tests below use Contains, so "Output (relay)" also takes the Output
                // request path.
                string PinType      = (string)gridIO.Rows[i].Cells[4].Value;                //Input/Output/Output (Relay)

                if (PinType.Contains("Input"))
                {
                    //FIELD_POINT IO
                    AuroraComm.TX_DataBuffer[0] = 0;                                    //Status = Reading
                    // Inputs are fetched as 32-bit words, and the pin index divided by 32 selects
                    // the word. For example, pin 37 asks for word 1.
                    AuroraComm.TX_DataBuffer[1] = (byte)(Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value) / 32);           //Index = 0, 1, 2, 3
                }
                if (PinType.Contains("Output"))
                {
                    //STATUS IO
                    AuroraComm.TX_DataBuffer[0] = 10;                                    //Status = Reading
                    // Outputs are requested one pin at a time by their own index, with request
                    // code 10 instead of 0.
                    AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value);       //Index of the IO
                }


                // A request fails when the send does not report COMM_OK or when the first reply
                // byte, the unit's status, is nonzero. Reply bytes from index 2 onward are read
                // only after success.
                if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 145, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK
                     || AuroraComm.RX_Buffer[0] != 0)
                {
                    string tst = "";
                    // CommResult separates a transport fault from a status code in the reply. 0x38
                    // and 0x34 are the two status codes that get their own message text.
                    if (AuroraComm.CommResult != 0)
                        tst = "Communication error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x38)
                        tst = "Value not available error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                    else if (AuroraComm.RX_Buffer[0] == 0x34)
                        tst = "Undefined parameter error when reading pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";

                    // Answering Yes leaves this row's value unchanged and moves on to the next
                    // row.
                    if (MessageBox.Show(tst, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                    {
                        WaitForm.Hide();
                        return;
                    }
                }
                else
                {

                    // These are exact comparisons, unlike the Contains tests above, so each pin
                    // type is decoded only in its own branch.
                    if (PinType == "Input")
                    {
                        //*********FIELD POINT Reading
                        uint tmpRead = BitConverter.ToUInt32(AuroraComm.RX_Buffer, 2);
                        // The % operator binds tighter than the shift, so the mask is 1 << (index
                        // % 32). Pin 37 gives bit 5 and mask 0x20, which is tested against the
                        // word read from reply bytes 2 to 5.
                        uint valueToRead = (uint)1 << Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value) % 32;

                        if ((tmpRead & valueToRead) == 0)                //LOW ('0');
                            gridIO.Rows[i].Cells[1].Value = "LOW";
                        else                                            //HIGH ('!0');
                            gridIO.Rows[i].Cells[1].Value = "HIGH";

                    }
                    // Reply byte 2 holds the output state: zero shows LOW and any other value
                    // shows HIGH.
                    if (PinType == "Output")
                    {
                        //*********Status Reading                        
                        switch (AuroraComm.RX_Buffer[2])
                        {
                            case 0:
                                gridIO.Rows[i].Cells[1].Value = "LOW";
                                break;
                            default:
                                gridIO.Rows[i].Cells[1].Value = "HIGH";
                                break;
                        }

                    }

                    // Relays use the same byte, shown as OPEN for zero and CLOSED otherwise.
                    if (PinType == "Output (relay)")
                    {
                        //*********Status Reading                        
                        switch (AuroraComm.RX_Buffer[2])
                        {
                            case 0:
                                gridIO.Rows[i].Cells[1].Value = "OPEN";
                                break;
                            default:
                                gridIO.Rows[i].Cells[1].Value = "CLOSED";
                                break;
                        }

                    }

                }//Communication Fine

            }//Reading Inputs

            WaitForm.Hide();

        }
        /// <summary>
        /// Sends the value column of output rows to the unit with request code 11, one row per
        /// request. When a request fails, the user can skip the row or stop.
        /// </summary>
        private void butWrite_IO_Click(object sender, EventArgs e)
        {
            //Waiting for the refresh monitoring to stop
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped)
                    Application.DoEvents();
            }

            //Display waiting panel
            WaitForm.DisplayWaitPanel(0, gridIO.Rows.Count, 0, "Writing IO controls...");

            // Outputs are written only with the unit in service mode. Every way out of the loop,
            // the abort below, an exception and the normal end, switches it off again. Any new
            // early return must do the same.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {
            for (int i = 0; i < gridIO.Rows.Count; i++)
            {

                // Input rows have a read-only value cell, so only outputs pass this test. When
                // checkWriteMarked is on, only rows whose value cell was painted red by the mark
                // box are written; otherwise every editable row is written.
                if (gridIO.Rows[i].Cells[1].ReadOnly == false)
                    if (!checkWriteMarked.Checked || gridIO.Rows[i].Cells[1].Style.BackColor == Color.Red)
                    {

                        string PinType = (string)gridIO.Rows[i].Cells[4].Value;                //Input/Output
                        // The relay type text also contains "Output", so both output kinds enter
                        // here.
                        if (PinType.Contains("Output"))
                        {
                            WaitForm.SetProgressBar(i);
                            Application.DoEvents();

                            //STATUS IO
                            AuroraComm.TX_DataBuffer[0] = 11;                                    //Status = Writing
                            AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value);       //Index of the IO 
                            // Request byte 2 is the target state: LOW sends 0 and any other text
                            // sends 1. CellEndEdit keeps this text to LOW or HIGH.
                            if (PinType == "Output")
                            {
                                switch ((string)gridIO.Rows[i].Cells[1].Value)
                                {
                                    case "LOW":
                                        AuroraComm.TX_DataBuffer[2] = 0;        //Low
                                        break;
                                    default:
                                        AuroraComm.TX_DataBuffer[2] = 1;        //High
                                        break;
                                }
                            }
                            // Relays map OPEN to 0 and any other text, normally CLOSED, to 1.
                            if (PinType == "Output (relay)")
                            {
                                switch ((string)gridIO.Rows[i].Cells[1].Value)
                                {
                                    case "OPEN":
                                        AuroraComm.TX_DataBuffer[2] = 0;        //Low
                                        break;
                                    default:
                                        AuroraComm.TX_DataBuffer[2] = 1;        //High
                                        break;
                                }
                            }






                            // The failure test matches the read: either the transport result is
                            // not COMM_OK or the reply's status byte is nonzero.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 145, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK
                                 || AuroraComm.RX_Buffer[0] != 0)
                            {
                                string tst = "";
                                // Unlike the read, any other status code falls back to the generic
                                // communication message.
                                if (AuroraComm.CommResult != 0)
                                    tst = "Communication error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                else if (AuroraComm.RX_Buffer[0] == 0x38)
                                    tst = "Value not available error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                else if (AuroraComm.RX_Buffer[0] == 0x34)
                                    tst = "Undefined parameter error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                else
                                    tst = "Communication error when writing pin. (" + (string)gridIO.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";

                                // This return skips the code after the catch, so service mode is
                                // switched off and the panel hidden here first.
                                if (MessageBox.Show(tst, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                                {
                                    AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                    WaitForm.Hide();
                                    return;
                                }
                            }

                        }//Writing Outputs
                    }
            }//IO grid cycle
            }
            catch (Exception ex)
            {
                // An exception, for example from Convert.ToByte on a bad index cell, ends the
                // loop. Execution then carries on below, so the unit still leaves service mode.
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            WaitForm.Hide();

        }
        /// <summary>
        /// Keeps the value column to the two words allowed for each pin type, since the write step
        /// treats any text other than LOW or OPEN as 1. Invalid text is replaced by OPEN for relays
        /// and by LOW for every other type.
        /// </summary>
        private void gridIO_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {

            //Validating the value of the IO
            if (e.ColumnIndex == 1)
            {
                string PinType      = (string)gridIO.Rows[e.RowIndex].Cells[4].Value;                //Input/Output


                //If the cell value is not a valid state the edit is canceled and the cell is reset
                if (PinType == "Output (relay)")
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
        /// Toggles the mark box by hand on a content click, but only for editable boxes, because
        /// input boxes are read-only. With checkWriteMarked on, it colours the row's value cell red
        /// when ticked and white when cleared. butWrite_IO_Click checks that red colour, not the
        /// box itself.
        /// </summary>
        private void gridIO_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {


            // RowIndex is -1 for the header row, which has no mark box to toggle.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
            {
                DataGridViewCheckBoxCell cellCheck = (DataGridViewCheckBoxCell)gridIO.Rows[e.RowIndex].Cells[2];



                if (!cellCheck.ReadOnly)
                {
                    //Toggling the check
                    if (cellCheck.Value == cellCheck.FalseValue) cellCheck.Value = cellCheck.TrueValue;
                    else cellCheck.Value = cellCheck.FalseValue;



                    if (cellCheck.Value == cellCheck.FalseValue && checkWriteMarked.Checked)
                    {
                        gridIO.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.White;
                        gridIO.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.White;
                        return;
                    }

                    if (cellCheck.Value == cellCheck.TrueValue && checkWriteMarked.Checked)
                    {
                        gridIO.Rows[e.RowIndex].Cells[1].Style.BackColor = Color.Red;
                        gridIO.Rows[e.RowIndex].Cells[1].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
        }
        /// <summary>
        /// Writes every row of gridIO as its cell values, each followed by ';', with one
        /// CRLF-terminated line per row. The trailing ';' adds one empty field per line, which the
        /// loader ignores because it reads only Columns.Count fields.
        /// </summary>
        private void butDListSave_IO_Click(object sender, EventArgs e)
        {
            string textOut = "";
            foreach (DataGridViewRow row in gridIO.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    textOut += (string)row.Cells[i].Value;
                    textOut += ";";
                }
                textOut += "\r\n";
            }



            // The text is built before the dialog opens, so cancelling simply discards it.
            // StreamWriter overwrites an existing file.
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
                sw.Write(textOut);
                sw.Close();
            }
        }
        /// <summary>
        /// Adds one IO row from the index box and the pin type combo, refusing a pin with the same
        /// index and type. Index and type cells are shaded grey. Inputs get a grey, read-only value
        /// and mark box; outputs and relays get white, editable ones.
        /// </summary>
        private void butIO_InsertData_Click(object sender, EventArgs e)
        {

            byte        Index       = Convert.ToByte(textDataIndex_IO.Text);                //Getting the index
            string      PinType     = (string)comboPinType_IO.SelectedItem;               //Getting value of the data to insert

            //Checking if the choosen data already exists on the datagrid. If yes, then cannot add to the table
            for (int i = 0; i < gridIO.Rows.Count; i++)
            {
                // The same index may appear once per pin type, so input 3 and output 3 can both
                // exist.
                if ((Convert.ToByte((string)gridIO.Rows[i].Cells[3].Value) == Index) && ((string)gridIO.Rows[i].Cells[4].Value == PinType))
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }

            //Processing the insertion of a new row
            gridIO.Rows.Add(1);                                                 //Adds a row

            //Writing info on the cells
            DataGridViewCheckBoxCell cellCheck = (DataGridViewCheckBoxCell)gridIO.Rows[gridIO.Rows.Count - 1].Cells[2];
            // New rows start unmarked, so in marked-write mode they are not written until ticked.
            cellCheck.Value = cellCheck.FalseValue;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Style.BackColor = Color.LightGray;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Style.SelectionBackColor = Color.LightGray;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Style.BackColor = Color.LightGray;
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Style.SelectionBackColor = Color.LightGray;

            if (PinType == "Input")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "LOW";
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = true;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.LightGray;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.LightGray;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = true;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGray;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.LightGray;
            }
            if (PinType == "Output")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "LOW";
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
            }
            if (PinType == "Output (relay)")
            {
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Value = "OPEN";
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
            }

            // Columns of gridIO are 0 name, 1 value, 2 mark box, 3 index and 4 pin type. The read,
            // write and save code address cells by these positions.
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[0].Value = textDataName_IO.Text;       //Other information
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[3].Value = Index.ToString();               //Other information
            gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value = PinType;                      //Other information

        }
        private void butDListLoad_IO_Click(object sender, EventArgs e)
        {

            if (openFileDialog.ShowDialog() == DialogResult.OK)
                gridDListLoad_IO(openFileDialog.FileName);




        }

        /// <summary>
        /// Uses the same file reading and failure handling as the States loader, but for gridIO.
        /// After a row is filled, the mark box is reset and the cells are styled and locked by pin
        /// type. Rows of types other than Input and Output keep the grid's default style.
        /// </summary>
        private void gridDListLoad_IO(string fileName)
        {
            try
            {
                List<string> datalines = new List<string>();
                string dataL = "";
                StreamReader sr = new StreamReader(fileName);
                do
                {
                    dataL = "";
                    dataL = sr.ReadLine();
                    if (dataL != null)
                        datalines.Add(dataL);

                } while (dataL != null);
                sr.Close();

                gridIO.Rows.Clear();   //Clears the datagrid before loading new data
                char[] delimiter = { ';' };
                string[] parts;
                foreach (string dataline in datalines.ToArray())
                {
                    parts = dataline.Split(delimiter);
                    gridIO.Rows.Add(1);

                    //filling each cell of the datagrid
                    for (int i = 0; i < gridIO.Columns.Count; i++)
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[i].Value = parts[i];


                    //Changing the chcek cell on an input to read only
                    DataGridViewCheckBoxCell cellCheck = (DataGridViewCheckBoxCell)gridIO.Rows[gridIO.Rows.Count - 1].Cells[2];
                    // Overrides whatever the file held for the mark, so a loaded list never starts
                    // with rows marked.
                    cellCheck.Value = cellCheck.FalseValue;
                    if ((string)gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value == "Input")
                    {
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = true;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.LightGray;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.LightGray;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = true;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.LightGray;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.LightGray;
                    }
                    if ((string)gridIO.Rows[gridIO.Rows.Count - 1].Cells[4].Value == "Output")
                    {
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].ReadOnly = false;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.BackColor = Color.White;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[2].Style.SelectionBackColor = Color.White;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].ReadOnly = false;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.BackColor = Color.White;
                        gridIO.Rows[gridIO.Rows.Count - 1].Cells[1].Style.SelectionBackColor = Color.White;
                    }



                }
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message, "Bad file format", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Fills the States, Measures, IO and Parameters grids from fixed .ini files under
        /// CONF_files\INTERCOM\Protocol_Adapter beside the executable. Each file has its own try
        /// block, so a missing or failing file is skipped without stopping the others.
        /// </summary>
        private void LoadDataList()
        {
            try
            {
                FileInfo FILE_DataListCFG = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_States.ini");
                if (FILE_DataListCFG.Exists)
                {
                    gridDListLoad_States(FILE_DataListCFG.FullName);
                }
            }
            catch
            {
                //do nothing
            }

            try
            {
                FileInfo FILE_DataListCFG = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Measures.ini");
                if (FILE_DataListCFG.Exists)
                    gridDListLoad_Measures(FILE_DataListCFG.FullName);
            }
            catch
            {
                //do nothing
            }

            try
            {

                FileInfo FILE_DataListCFG = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_IO.ini");
                if (FILE_DataListCFG.Exists)
                {
                    gridDListLoad_IO(FILE_DataListCFG.FullName);
                }
            }
            catch
            {
                //do nothing
            }

            try
            {

                FileInfo FILE_DataListCFG = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Parameters.ini");
                if (FILE_DataListCFG.Exists)
                {
                    gridDListLoad_Pars(FILE_DataListCFG.FullName);
                }
            }
            catch
            {
                //do nothing
            }

        }

        /// <summary>
        /// Gives the value cell's text editor an autocomplete list of the two words that
        /// CellEndEdit accepts for this row's pin type. Other columns keep their editor unchanged.
        /// </summary>
        private void gridIO_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            if (gridIO.CurrentCell.ColumnIndex == 1)
            {
                TextBox txt = e.Control as TextBox;
                if (txt != null)
                {
                    AutoCompleteStringCollection Options = new AutoCompleteStringCollection();

                    string PinType      = (string)gridIO.Rows[gridIO.CurrentCell.RowIndex].Cells[4].Value;                //Input/Output
                    if (PinType=="Output (relay)")
                    {
                        Options.Add("OPEN");
                        Options.Add("CLOSED");
                    }
                    else
                    {
                        Options.Add("LOW");
                        Options.Add("HIGH");
                    }

                    //set the appropriate autocomplete values
                    txt.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
                    txt.AutoCompleteCustomSource = Options;
                    txt.AutoCompleteSource = AutoCompleteSource.CustomSource;
                }
            }
        }
        #endregion


        /// <summary>
        /// Asks the user where parameter values come from. Yes loads the default Parameters .ini,
        /// and No hands over to the Parameters load button handler with a null sender and null
        /// args.
        /// </summary>
        private void butPars_LoadValues_Click(object sender, EventArgs e)
        {
            switch (MessageBox.Show("Do you want to load the DEFAULT values (Y) or the ones stored on an external .ini file (N)?", "PARAMETERS", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                case System.Windows.Forms.DialogResult.None:
                    break;
                case System.Windows.Forms.DialogResult.Yes:
                    try
                    {
                        FileInfo FILE_DataListCFG = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Parameters.ini");
                        if (FILE_DataListCFG.Exists)
                        {
                            gridDListLoad_Pars(FILE_DataListCFG.FullName);
                        }
                    }
                    catch
                    {
                        //do nothing
                    }
    

                    break;
                case System.Windows.Forms.DialogResult.No:
                    butDListLoad_Pars_Click(null, null);
                    break;
            }

        }

        /// <summary>
        /// Disposes the designer's component container, if there is one, before disposing the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

/*
 * Event handlers and helpers for a workspace control that edits a parameter grid (gridPars) and a
 * measure grid (gridMeasures), writes parameter values to the selected unit, loads and saves those
 * grids as semicolon-separated text, toggles the current-check group flags, polls calibration
 * values and computes two-point K and Q calibration factors. Every exchange with the unit follows
 * the same pattern: fill AuroraComm.TX_DataBuffer, call SendAuroraMessage with the unit address
 * taken from UnitSelection.UnitRow, then read the reply status from RX_Buffer[0] and any data from
 * RX_Buffer starting at index 2. Writes are wrapped between UnitServiceMode(true) and
 * UnitServiceMode(false) calls. The bulk write and the calibration click first wait for
 * RefreshMonitoring_Thread to reach Stopped before they touch the shared buffers.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using RenviLin.Aurora;
using NationalInstruments.UI.WindowsForms;
using System.IO;
using System.Data;
using System.Drawing;
using System.Threading;
namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_50Kw : UserControl
    {
        /// <summary>
        /// Sends every eligible parameter row to the unit, one message per row, and lets the user
        /// choose whether to go on after each failed row.
        /// </summary>
        private void butWriteVARS_Click_1(object sender, EventArgs e)
        {
            // The UI thread pumps messages until the monitoring thread has stopped, so the loop
            // below is the only user of TX_DataBuffer and RX_Buffer.
            if (RefreshMonitoring_Thread != null)
            {
                while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) Application.DoEvents();
            }
            // The progress bar spans the row count, and each row that is written sets it to that
            // row's index.
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridPars.Rows.Count, 0, "Writing parameters...");
            // Service mode is switched off again on every exit: the "No" answer path returns after
            // doing so, and both normal completion and a caught exception reach the shutdown
            // below.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            try
            {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                // Value cells marked read-only are never written.
                if (gridPars.Rows[i].Cells[1].ReadOnly == false)
                {
                    // With checkWriteMarked unchecked, every editable row is written; with it
                    // checked, only rows whose value cell is painted red are written.
                    if ((checkWriteMarked.Checked == false) || (gridPars.Rows[i].Cells[1].Style.BackColor == Color.Red)) //se da scrivere
                    {
                        AuroraLog.WaitForm.SetProgressBar(i);
                        Application.DoEvents();
                        // Message layout: byte 0 is the data index (column 3), byte 1 is the data
                        // type code (column 5), and bytes 2 to 5 hold the value with the most
                        // significant byte first.
                        AuroraComm.TX_DataBuffer[0] = Convert.ToByte(gridPars.Rows[i].Cells[3].Value);
                        AuroraComm.TX_DataBuffer[1] = Convert.ToByte((string)gridPars.Rows[i].Cells[5].Value);//DataType
                        // On a little-endian machine BitConverter yields the least significant
                        // byte first, so each case copies the bytes in reverse. For example, int32
                        // 1000 (0x000003E8) is sent as 00 00 03 E8.
                        switch (AuroraComm.TX_DataBuffer[1])
                        {
                            case 0:  //dato float
                                {
                                    // Convert.ToSingle parses with the current culture. For
                                    // example, 1.5 is 0x3FC00000 and goes out as 3F C0 00 00.
                                    float flt = Convert.ToSingle((string)gridPars.Rows[i].Cells[1].Value);
                                    Byte[] flt_bytes = BitConverter.GetBytes(flt);
                                    AuroraComm.TX_DataBuffer[2] = flt_bytes[3];
                                    AuroraComm.TX_DataBuffer[3] = flt_bytes[2];
                                    AuroraComm.TX_DataBuffer[4] = flt_bytes[1];
                                    AuroraComm.TX_DataBuffer[5] = flt_bytes[0];
                                }
                                break;
                            case 110: //data_type:ascii
                                {
                                    // The text is cut or space-padded to exactly 4 characters and
                                    // sent last character first. For example, "AB" becomes "AB  "
                                    // and goes out as ' ', ' ', 'B', 'A'. A null cell throws here,
                                    // and the outer catch then ends the whole write.
                                    string ascii = (string)gridPars.Rows[i].Cells[1].Value;
                                    if (ascii.Length > 4)
                                    {
                                        ascii = ascii.Remove(4);
                                    }
                                    else if (ascii.Length < 4)
                                    {
                                        ascii = ascii.PadRight(4, ' ');
                                    }
                                    char[] ascii_chars = ascii.ToCharArray();
                                    // Casting char to byte keeps only the low 8 bits of each
                                    // character.
                                    AuroraComm.TX_DataBuffer[2] = (byte)ascii_chars[3];
                                    AuroraComm.TX_DataBuffer[3] = (byte)ascii_chars[2];
                                    AuroraComm.TX_DataBuffer[4] = (byte)ascii_chars[1];
                                    AuroraComm.TX_DataBuffer[5] = (byte)ascii_chars[0];
                                }
                                break;
                            case 100:  //dato int32
                                {
                                    Int32 int32 = Convert.ToInt32((string)gridPars.Rows[i].Cells[1].Value);
                                    Byte[] int32_bytes = BitConverter.GetBytes(int32);
                                    AuroraComm.TX_DataBuffer[2] = int32_bytes[3];
                                    AuroraComm.TX_DataBuffer[3] = int32_bytes[2];
                                    AuroraComm.TX_DataBuffer[4] = int32_bytes[1];
                                    AuroraComm.TX_DataBuffer[5] = int32_bytes[0];
                                }
                                break;
                            case 101:
                                {
                                    // The int16 fills only the low two bytes and the upper two are
                                    // zero, so -1 is sent as 00 00 FF FF, not FF FF FF FF.
                                    Int16 int16 = Convert.ToInt16((string)gridPars.Rows[i].Cells[1].Value);
                                    Byte[] int16_bytes = BitConverter.GetBytes(int16);
                                    AuroraComm.TX_DataBuffer[2] = 0x00;
                                    AuroraComm.TX_DataBuffer[3] = 0x00;
                                    AuroraComm.TX_DataBuffer[4] = int16_bytes[1];
                                    AuroraComm.TX_DataBuffer[5] = int16_bytes[0];
                                }
                                break;
                            case 102:
                                {
                                    // Only text from 0 to 255 parses; anything else throws and is
                                    // handled by the outer catch.
                                    Byte bbyte = Convert.ToByte((string)gridPars.Rows[i].Cells[1].Value);
                                    AuroraComm.TX_DataBuffer[2] = 0x00;
                                    AuroraComm.TX_DataBuffer[3] = 0x00;
                                    AuroraComm.TX_DataBuffer[4] = 0x00;
                                    AuroraComm.TX_DataBuffer[5] = bbyte;
                                }
                                break;
                            // Code 10 and any unrecognised type code are both parsed as UInt32, so
                            // negative text throws an OverflowException.
                            case 10:  //dato uint32
                            default:
                                {
                                    UInt32 uint32 = Convert.ToUInt32((string)gridPars.Rows[i].Cells[1].Value);
                                    Byte[] uint32_bytes = BitConverter.GetBytes(uint32);
                                    AuroraComm.TX_DataBuffer[2] = uint32_bytes[3];
                                    AuroraComm.TX_DataBuffer[3] = uint32_bytes[2];
                                    AuroraComm.TX_DataBuffer[4] = uint32_bytes[1];
                                    AuroraComm.TX_DataBuffer[5] = uint32_bytes[0];
                                }
                                break;
                        }
                        // A row fails when the transport result is not COMM_OK or when the unit
                        // answers with a non-zero status in RX_Buffer[0].
                        if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1))
                        != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                        {
                            {
                                string message;
                                // The message text is chosen from CommResult first, then from
                                // status 56 or 52; any other status reuses the communication-error
                                // text.
                                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                                {
                                    message = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else if (AuroraComm.RX_Buffer[0] == 56)
                                {
                                    message = "Value not available error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else if (AuroraComm.RX_Buffer[0] == 52)
                                {
                                    message = "Undefined parameter error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                else
                                {
                                    message = "Communication error when writing par. (" + (string)gridPars.Rows[i].Cells[0].Value + ").\r\n\r\nDo you wish to continue the operation?";
                                }
                                // "Yes" moves on to the next row. "No" restores normal mode, hides
                                // the wait panel and skips the rest of the rows.
                                if (MessageBox.Show(message, "ERROR", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.No)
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
                // Any exception, such as a parse failure or a bad cast of a cell, abandons the
                // remaining rows; cleanup still runs below.
                MessageBox.Show("Error when writing parameters: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }
        /// <summary>
        /// Unchecks the checkbox in column 2 of every row. The red write marks in column 1 are
        /// reset to white only while checkWriteMarked is checked.
        /// </summary>
        private void butClearWRITE_Marked_Click_1(object sender, EventArgs e)
        {
            for (int i = 0; i < gridPars.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell cellSel = (DataGridViewCheckBoxCell)gridPars.Rows[i].Cells[2];
                cellSel.Value = cellSel.FalseValue; //marked
                if (checkWriteMarked.Checked == true)
                {
                    gridPars.Rows[i].Cells[1].Style.BackColor = Color.White;
                    gridPars.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                }
            }
        }
        /// <summary>
        /// "Yes" loads the default list from a fixed path under the startup folder; a missing file
        /// or any error is silently ignored, and the grid is left as it is.
        /// </summary>
        private void butPars_LoadValues_Click(object sender, EventArgs e)
        {
            switch (MessageBox.Show("Do you want to load the DEFAULT values (Y) or the ones stored on an external .ini file (N)?", "PARAMETERS", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                case System.Windows.Forms.DialogResult.Yes:
                    {
                        try
                        {
                            FileInfo fi = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Parameters.ini");
                            if (fi.Exists == true)
                            {
                                gridDListLoad_Pars(fi.FullName);
                            }
                        }
                        catch
                        {
                        }
                    }
                    break;
                case System.Windows.Forms.DialogResult.No:
                    {
                        // Passing null is harmless because that handler uses neither argument.
                        butDListLoad_Pars_Click(null, null);
                    }
                    break;
            }
        }
        /// <summary>
        /// Builds one text line per row in which each cell value, cast to string, is followed by
        /// ';', the last cell included. A null value adds nothing, so a row holding "A", "1.5" and
        /// an empty cell becomes "A;1.5;;".
        /// </summary>
        private void butDListSave_Pars_Click(object sender, EventArgs e)
        {
            string str = "";
            foreach (DataGridViewRow row in gridPars.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    str += (string)row.Cells[i].Value;
                    str += ";";
                }
                str += "\r\n";
            }
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // StreamWriter replaces any existing file at the chosen path, and exceptions
                    // raised here are not caught.
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
                    sw.Write(str);
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// The grid is changed only when the dialog is confirmed with OK.
        /// </summary>
        private void butDListLoad_Pars_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridDListLoad_Pars(openFileDialog.FileName);
            }
        }
        private void butPars_InsertData_Click(object sender, EventArgs e)
        {
            // Text that is not a number from 0 to 255, or no selected type, stops the insert.
            byte dataindex;
            if (!byte.TryParse(textDataIndex_Pars.Text, out dataindex) || comboDataType_Pars.SelectedIndex < 0)
            {
                MessageBox.Show("Please insert all data", "Warning");
                return;
            }
            // The combo text is kept for display in column 4, while the combo index is mapped
            // through DataTypeCodes_FromComboBoxIndexes to the protocol code stored in column 5.
            string datatype_text = (string)comboDataType_Pars.SelectedItem;
            byte datatype = (byte)comboDataType_Pars.SelectedIndex;
            datatype = DataTypeCodes_FromComboBoxIndexes[datatype];
            // A row is a duplicate only when both index and type code match, so the same index may
            // appear once per type. Convert.ToByte turns a null string into 0, so such rows count
            // as index 0.
            foreach (DataGridViewRow row in gridPars.Rows)
            {
                if ((Convert.ToByte((string)row.Cells[3].Value) == dataindex) && (Convert.ToByte((string)row.Cells[5].Value) == datatype))
                {
                    MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
            }
            // The new row is appended at the end; its index and type columns are greyed out and
            // its checkbox starts unchecked.
            gridPars.Rows.Add(1);
            DataGridViewCheckBoxCell cellSel = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
            cellSel.Value = cellSel.FalseValue; //marked
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.BackColor = Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.SelectionBackColor = Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.BackColor = Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.SelectionBackColor = Color.LightGray;
            // The starting value depends on the type: "0.000" for float (code 0) and "0" for every
            // other type.
            switch (datatype)
            {
                case 0:
                    gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0.000";
                    break;
                default:
                    gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0";
                    break;
            }
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[0].Value = textDataName_Pars.Text;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Value = dataindex.ToString();
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Value = datatype_text;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[5].Value = datatype.ToString();
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[6].Value = textDataTag_Pars.Text;
        }
        /// <summary>
        /// On Enter, normalises the box to a whole number from 0 to 255, so "007" becomes "7",
        /// while "300", "" or "x" become "0".
        /// </summary>
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox tb = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte bbyte = Convert.ToByte(tb.Text);
                    tb.Text = bbyte.ToString("0");
                }
                catch
                {
                    tb.Text = "0";
                }
            }
        }
        /// <summary>
        /// Applies the same 0 to 255 normalisation when focus leaves the box, so the value is kept
        /// even if Enter was never pressed.
        /// </summary>
        private void textByte_Leave(object sender, EventArgs e)
        {
            TextBox tb = (TextBox)sender;
            try
            {
                byte bbyte = Convert.ToByte(tb.Text);
                tb.Text = bbyte.ToString("0");
            }
            catch
            {
                tb.Text = "0";
            }
        }
        private void butDListLoad_Measures_Click(object sender, EventArgs e)
        {
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridDListLoad_Measures(openFileDialog.FileName);
            }
        }
        /// <summary>
        /// Adds a row to gridMeasures with the columns name, value, index, type text and type code.
        /// It stores its inputs in the class fields DataIndex, DataType_Text and DataType, so if a
        /// step throws partway, those fields are left partly updated.
        /// </summary>
        private void butMeasures_InsertData_Click(object sender, EventArgs e)
        {
            try
            {
                DataIndex = Convert.ToByte(textDataIndex_Measures.Text);
                DataType_Text = (string)comboDataType_Measures.SelectedItem;
                // Any exception from the parse, the cast or the code lookup is reported as missing
                // data.
                DataType = (byte)comboDataType_Measures.SelectedIndex;
                DataType = DataTypeCodes_FromComboBoxIndexes[DataType];
            }
            catch
            {
                MessageBox.Show("Please insert all data", "Warning");
                Application.DoEvents();
                return;
            }
            {
                // Uses the same duplicate rule as the parameter grid: a row matches only when both
                // the index and the type code are equal.
                foreach (DataGridViewRow row in gridMeasures.Rows)
                {
                    if ((Convert.ToByte((string)row.Cells[2].Value) == DataIndex) && (Convert.ToByte((string)row.Cells[4].Value) == DataType))
                    {
                        MessageBox.Show("The selected data already exists in the table.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
            }
            {
                // Unlike the parameter insert, no style, checkbox or tag is set on the new measure
                // row.
                gridMeasures.Rows.Add(1);
                switch (DataType)
                {
                    case 0:
                        gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
                        break;
                    default:
                        gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0";
                        break;
                }
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = textDataName_Measures.Text;
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = DataIndex.ToString();
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = DataType_Text;
                gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = DataType.ToString();
            }
            Application.DoEvents();
        }
        /// <summary>
        /// Saves the measure grid in the same line format as the parameter save: every cell, cast
        /// to string, is followed by ';' and each row ends with CRLF.
        /// </summary>
        private void butDListSave_Measures_Click(object sender, EventArgs e)
        {
            string str = "";
            foreach (DataGridViewRow row in gridMeasures.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    str += (string)row.Cells[i].Value;
                    str += ";";
                }
                str += "\r\n";
            }
            {
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
                    sw.Write(str);
                    sw.Close();
                }
            }
        }
        /// <summary>
        /// Sets or clears one bit of the current-check flag word according to which switch was
        /// clicked, then sends the whole word to the unit. The main form stays disabled for the
        /// whole exchange.
        /// </summary>
        private void switchCurrentCheckGroup_Click(object sender, EventArgs e)
        {
            MainForm.Enabled = false;
            Switch theSw = (Switch)sender;
            uint group = 0;
            uint intvalue = 0xFFFFFFFF;
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);
            // G1 to G4 map to bits 1, 2, 4 and 8. Any other sender leaves group at 0, so the flags
            // stay unchanged but are still sent.
            if (theSw == switchCurrentCheck_G1) group = (1);
            if (theSw == switchCurrentCheck_G2) group = (2);
            if (theSw == switchCurrentCheck_G3) group = (4);
            if (theSw == switchCurrentCheck_G4) group = (8);

            // The inverted mask clears only the chosen bit. For example, with group 2 the mask is
            // 0xFFFFFFFD.
            intvalue = ~group;

            UInt32 flags = 0;

            // The text box holds the current flag word in decimal and is the source of truth here.
            // Text that is not a number stops the write.
            if (!UInt32.TryParse(textGroupCurrentCheckFlags.Text, out flags))
            {
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                MainForm.Enabled = true;
                return;
            }

            // Turning a switch on ORs its bit in, and turning it off ANDs it out. For example,
            // from flags 5, G2 on gives 7, and G1 off gives 4.
            if (theSw.Value == true)
            {
                flags = (UInt32)(flags | group);
            }
            else
            {
                flags = (UInt32)(flags & intvalue);
            }

            // The text box keeps the new word even if the send below fails.
            textGroupCurrentCheckFlags.Text = flags.ToString();

            AuroraComm.TX_DataBuffer[0] = 0xA1;
            AuroraComm.TX_DataBuffer[1] = 0x0C;

            // The word is read back from the text box just updated, so it equals flags, and it is
            // then sent most significant byte first.
            UInt32 bit_f_flags = Convert.ToUInt32(textGroupCurrentCheckFlags.Text);
            Byte[] aBytes = BitConverter.GetBytes(bit_f_flags);
            AuroraComm.TX_DataBuffer[2] = aBytes[3];
            AuroraComm.TX_DataBuffer[3] = aBytes[2];
            AuroraComm.TX_DataBuffer[4] = aBytes[1];
            AuroraComm.TX_DataBuffer[5] = aBytes[0];
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1)) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
            {
                MessageBox.Show("Error Setting Parameter.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // The current settings are refreshed from the unit after service mode is switched off,
            // whether or not the send succeeded.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RefreshStringCurrentSettings();
            MainForm.Enabled = true;
        }
        /// <summary>
        /// Reads one value for each row of the calibration grid from the unit and writes it,
        /// decoded, into column 1 of that row. Calibration_Pars must hold at least as many entries
        /// as the grid has rows.
        /// </summary>
        private void RefreshMonitoring_Measures_Calibration()
        {
            int offset;
            bool routing_dev_found = true;
            // Sets the routing target to the node found for the unit address with 'F' before the
            // loop sends any request.
            AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], 'F', ref routing_dev_found);
            for (int i = 0; i < dataGridView_calibrationFuse.Rows.Count; i++)
            {
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = 0x03;
                // When StructID is 100, a value is addressed by its index and data type. Otherwise
                // it is addressed by a byte offset of i*4, written big-endian into bytes 2 and 3,
                // and byte 4 keeps whatever it already held.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[2] = (byte)Calibration_Pars[i].index;
                    AuroraComm.TX_DataBuffer[3] = (byte)Calibration_Pars[i].datatype;
                    AuroraComm.TX_DataBuffer[4] = 0;
                }
                else
                {
                    // For example, row 70 gives offset 280 (0x0118), so byte 2 is 0x01 and byte 3
                    // is 0x18.
                    offset = i * 4;
                    AuroraComm.TX_DataBuffer[3] = (byte)offset;
                    AuroraComm.TX_DataBuffer[2] = (byte)(offset >> 8);
                }
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1)) != AuroraComm.SerialCommStates.COMM_OK || AuroraComm.RX_Buffer[0] != 0)
                {
                    // A failed request shows "error" in the row, and the loop goes on to the next
                    // row.
                    dataGridView_calibrationFuse.Rows[i].Cells[1].Value = "error";
                }
                else
                {
                    // Decoding follows the data type of the row, in both addressing modes.
                    switch ((byte)Calibration_Pars[i].datatype)
                    {
                        case 0:
                            {
                                float floatP = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = floatP.ToString("0.000");
                                break;
                            }
                        case 10:
                        case 20:
                        case 30:
                        case 110:
                            {
                                uint uint32 = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = uint32.ToString("0");
                                break;
                            }
                        // Narrower types keep only the low bits of the 32-bit big-endian word read
                        // from RX_Buffer[2..5]. For example, 0x0000FFFF prints as 65535 for code
                        // 11 but as -1 for code 101.
                        case 11:
                            {
                                UInt16 uint16 = (UInt16)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = uint16.ToString("0");
                                break;
                            }
                        case 12:
                        case 120:
                            {
                                byte bit8 = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = bit8.ToString("0");
                                break;
                            }
                        case 100:
                            {
                                int int32 = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = int32.ToString("0");
                                break;
                            }
                        case 101:
                            {
                                Int16 int16 = (Int16)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = int16.ToString("0");
                                break;
                            }
                        case 102:
                            {
                                sbyte bit8_c = (sbyte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                                dataGridView_calibrationFuse.Rows[i].Cells[1].Value = bit8_c.ToString("0");
                                break;
                            }
                    }
                }
            }
        }
        /// <summary>
        /// A click in column 2 or 4 copies the current reading (column 1) into that column. A click
        /// in column 8 computes, sends and refreshes the K and Q factors for that row.
        /// </summary>
        private void dataGridView_calibrationFuse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 2 || e.ColumnIndex == 4)
            {
                // Rows 0 to 12 are copied together as one block, and a header click (row -1) also
                // falls into this branch. The grid therefore needs at least 13 rows.
                if (e.RowIndex <= 12)
                {
                    for(int x = 0; x <= 12;x++)
                    {
                        dataGridView_calibrationFuse.Rows[x].Cells[e.ColumnIndex].Value = dataGridView_calibrationFuse.Rows[x].Cells[1].Value;
                    }
                }
                else
                {
                    dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[1].Value;
                }
            }
            // Calibration runs only when all four min and max cells of the clicked row are
            // non-null.
            if (e.ColumnIndex == 8 && e.RowIndex >= 0)
            {
                if ((dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Read_min"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Read_max"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Meas_min"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Meas_max"].Value != null))
                {
                    // The timer is stopped and the monitoring thread is waited out so no refresh
                    // runs while the factors are sent. The timer restarts only after both refresh
                    // calls have finished.
                    timerMonitoring.Stop();
                    if (RefreshMonitoring_Thread != null)
                    {
                        while (RefreshMonitoring_Thread.ThreadState != ThreadState.Stopped) { Application.DoEvents(); };
                    }
                    Calc_Fuse_K_Q(e.RowIndex);
                    Send_Q_K_Factors(e.RowIndex);
                    Refresh_K_Factors();
                    Refresh_Q_Factors();
                    timerMonitoring.Start();
                }
            }
        }
        /// <summary>
        /// Fits a two-point line through (read min, measured min) and (read max, measured max) in
        /// the form measured = K·(read + Q). For example, reads 100 and 200 with measured 10 and 30
        /// give K = 20/100 = 0.2 and Q = 30/0.2 - 200 = -50, and this Q reproduces 0.2·(100 - 50) =
        /// 10.
        /// </summary>
        private void Calc_Fuse_K_Q(int index)
        {
            // Convert.ToSingle parses string cell values with the current culture, and a null
            // value becomes 0.
            float xr0 = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Read_min"].Value);
            float xr1 = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Read_max"].Value);
            float yl0 = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Meas_min"].Value);
            float yl1 = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Meas_max"].Value);
            float m_K = 1;
            // Equal read points would divide by zero, so K then stays at 1.
            if (xr1 != xr0)
            {
                m_K = ((yl1 - yl0) / (xr1 - xr0));
            }
            float m_Q = 0;
            // If K is 0, that is if the measured points are equal, Q stays 0 instead of dividing
            // by zero.
            if (m_K != 0)
            {
                m_Q = ((yl1 / (m_K) - xr1));
            }
            // Both factors are stored in the grid as strings rounded to three decimals.
            dataGridView_calibrationFuse.Rows[index].Cells["CH_K"].Value = m_K.ToString("0.000");
            dataGridView_calibrationFuse.Rows[index].Cells["CH_Q"].Value = m_Q.ToString("0.000");
        }
    }
}

/*
 * Event handlers and helpers for a Windows Forms user control that edits two data lists, toggles a
 * set of current-check flags on a unit, and calibrates fuse channels. The parameter and measure
 * grids can be loaded from a file, saved as semicolon-separated text, and extended with rows that
 * are checked for a duplicate index and type-code pair. Each of 24 switches sets or clears one bit
 * of a 32-bit flag word kept as decimal text in a text box. The handler then puts the unit into
 * service mode, sends the word and returns the unit to normal mode. Calibration rows are read from
 * the unit one by one and decoded by data type; clicking a cell in column 8 computes K and Q,
 * sends them and reloads the stored values while monitoring is paused. All unit traffic goes
 * through the shared AuroraComm transmit and receive buffers, addressed by UnitSelection.UnitRow.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Threading;
using System.Resources;
using RenviLin.Aurora;
using static QuadaTo.Workspaces.Workspace_GridTied;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Partner_FuseControl_100Kw : System.Windows.Forms.UserControl
    {
        // ##########################################################
        #region "PARAMETERS"

        private void butPars_LoadValues_Click(object sender, EventArgs e)
        {
            // Yes loads a fixed file under the application's startup folder; No hands over to the
            // open-file handler, so the user picks the file.
            var answer = System.Windows.Forms.MessageBox.Show("Do you want to load the DEFAULT values (Y) or the ones stored on an external .ini file (N)?", "PARAMETERS", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question);
            switch (answer)
            {
                case DialogResult.Yes:
                    try
                    {
                        // If the default file is missing, nothing is loaded and no message is
                        // shown; any exception while loading is swallowed too.
                        FileInfo dlFileInfo = new FileInfo(Application.StartupPath + "\\CONF_files\\INTERCOM\\Protocol_Adapter\\DataList_Parameters.ini");
                        if (dlFileInfo.Exists == true)
                        {
                            gridDListLoad_Pars(dlFileInfo.FullName);
                        }
                    }
                    catch (Exception)
                    {
                    }
                    break;
                case DialogResult.No:
                    // Null sender and arguments are passed on; that handler uses neither of them.
                    butDListLoad_Pars_Click(null, null);
                    break;
            }
        }        

        private void butDListSave_Pars_Click(object sender, System.EventArgs e)
        {
            // Every cell of every row is written, followed by ';', and each row ends with CRLF.
            // For example, a row "Vout", "0", empty, "3" becomes "Vout;0;;3;\r\n". An empty cell
            // adds nothing, but its separator keeps the later columns in place. Each value is cast
            // to string, so only string or null cell values can be written.
            string txt = "";
            string rowdata;
            foreach (DataGridViewRow row in gridPars.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    rowdata = (string)(row.Cells[i].Value);
                    txt += rowdata;
                    txt += ";";
                }
                txt += "\r\n";
            }

            // The text is built before the dialog opens, so cancelling simply discards it.
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                // An existing file with the chosen name is overwritten.
                StreamWriter dlFileStream = new StreamWriter(this.saveFileDialog.FileName);
                dlFileStream.Write(txt);
                dlFileStream.Close();
            }
        }

        private void butDListLoad_Pars_Click(object sender, System.EventArgs e)
        {
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridDListLoad_Pars(this.openFileDialog.FileName);
            }
        }

        private void butPars_InsertData_Click(object sender, System.EventArgs e)
        {
            byte dataIndex;
            string datatype_text;
            byte datatype;
            try
            {
                // Convert.ToByte throws on text that is not a number from 0 to 255. An exception
                // here, in the cast or in the table lookup is reported as missing input, and no
                // row is added.
                dataIndex = Convert.ToByte(textDataIndex_Pars.Text);
                datatype_text = (string)comboDataType_Pars.SelectedItem;
                datatype = (byte)comboDataType_Pars.SelectedIndex;
                // The combo box position is mapped through the lookup table to a protocol type
                // code. The code, not the position, is stored in column 5 and used in the
                // duplicate check.
                datatype = DataTypeCodes_FromComboBoxIndexes[datatype];
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Please insert all data", "Warning");
                return;
            }

            // A row is a duplicate when both its index (column 3) and its type code (column 5)
            // match; the name and the tag are ignored. Convert.ToByte of a null string gives 0, so
            // an empty row counts as index 0, code 0.
            foreach (DataGridViewRow row in gridPars.Rows)
            {
                if ((Convert.ToByte((string)row.Cells[3].Value) == dataIndex) &&
                    (Convert.ToByte((string)row.Cells[5].Value) == datatype))
                {
                    System.Windows.Forms.MessageBox.Show("The selected data already exists in the table.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            // One row is appended, and every write below targets it as the last row, Rows.Count -
            // 1.
            gridPars.Rows.Add(1);

            // Column 2 is a check box cell and starts unchecked.
            DataGridViewCheckBoxCell chk = (DataGridViewCheckBoxCell)gridPars.Rows[gridPars.Rows.Count - 1].Cells[2];
            chk.Value = chk.FalseValue;
            // Index and type columns are greyed, with the same colour when selected so that
            // highlighting does not change them.
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.BackColor = System.Drawing.Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Style.SelectionBackColor = System.Drawing.Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.BackColor = System.Drawing.Color.LightGray;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Style.SelectionBackColor = System.Drawing.Color.LightGray;

            // Float entries start as "0.000" so the value shows three decimals; all other types
            // start as "0".
            switch ((byte)datatype)
            {
                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
                    gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0.000";
                    break;

                default:
                    gridPars.Rows[gridPars.Rows.Count - 1].Cells[1].Value = "0";
                    break;
            }

            // Column layout: 0 name, 1 value, 3 index, 4 type text, 5 type code, 6 tag.
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[0].Value = textDataName_Pars.Text;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[3].Value = dataIndex.ToString();
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[4].Value = datatype_text;
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[5].Value = datatype.ToString();
            gridPars.Rows[gridPars.Rows.Count - 1].Cells[6].Value = textDataTag_Pars.Text;
        }

        /// <summary>
        /// Shared by several byte text boxes through the sender. On Enter the text is normalised:
        /// "007" becomes "7", and "300", "-1" or letters become "0".
        /// </summary>
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            if (e.KeyChar == '\r') // ENTER
            {
                try
                {
                    byte value = Convert.ToByte(textbox.Text);
                    textbox.Text = value.ToString("0");
                }
                catch (Exception)
                {
                    textbox.Text = "0";
                }
            }
        }

        /// <summary>
        /// The same normalisation runs when the box loses focus, so a value left without pressing
        /// Enter is also forced into 0–255.
        /// </summary>
        private void textByte_Leave(object sender, System.EventArgs e)
        {
            TextBox textbox = (TextBox)sender;
            try
            {
                byte value = Convert.ToByte(textbox.Text);
                textbox.Text = value.ToString("0");
            }
            catch (Exception)
            {
                textbox.Text = "0";
            }
        }
        #endregion

        // ##########################################################
        #region "MEASURES"


        private void butDListLoad_Measures_Click(object sender, System.EventArgs e)
        {
            // The chosen file is loaded into the measures grid; cancelling leaves the grid
            // unchanged.
            if (this.openFileDialog.ShowDialog() == DialogResult.OK)
            {
                gridDListLoad_Measures(this.openFileDialog.FileName);
            }
        }

        /// <summary>
        /// Works like the parameter insert, but the index, type text and type code go into class
        /// fields rather than locals, so they keep the last accepted values after the handler
        /// returns.
        /// </summary>
        private void butMeasures_InsertData_Click(object sender, System.EventArgs e)
        {
            try
            {
                DataIndex = Convert.ToByte(textDataIndex_Measures.Text);
                DataType_Text = (string)comboDataType_Measures.SelectedItem;
                DataType = (byte)comboDataType_Measures.SelectedIndex;
                DataType = DataTypeCodes_FromComboBoxIndexes[DataType];
            }
            catch (Exception)
            {
                System.Windows.Forms.MessageBox.Show("Please insert all data", "Warning");
                // DoEvents lets pending UI messages run before returning.
                System.Windows.Forms.Application.DoEvents();
                return;
            }

            // Measures have no check box column, so the index is in column 2 and the type code in
            // column 4. The duplicate rule is the same as for parameters.
            foreach (DataGridViewRow row in gridMeasures.Rows)
            {
                if ((Convert.ToByte((string)row.Cells[2].Value) == DataIndex) &&
                    (Convert.ToByte((string)row.Cells[4].Value) == DataType))
                {
                    System.Windows.Forms.MessageBox.Show("The selected data already exists in the table.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                    return;
                }
            }
            // The new row is the last one, and all the writes below use Rows.Count - 1.
            gridMeasures.Rows.Add(1);
           
            switch (DataType)
            {
                case (byte)Aurora_Intercom.DataType.DATA_TYPE_Float:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0.000";
                    break;

                default:
                    gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[1].Value = "0";
                    break;
            }

            // Column layout: 0 name, 1 value, 2 index, 3 type text, 4 type code.
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[0].Value = textDataName_Measures.Text;
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[2].Value = DataIndex.ToString();
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[3].Value = DataType_Text;
            gridMeasures.Rows[gridMeasures.Rows.Count - 1].Cells[4].Value = DataType.ToString();

			System.Windows.Forms.Application.DoEvents();
        }

        private void butDListSave_Measures_Click(object sender, System.EventArgs e)
        {


            // Same format as the parameter save: every cell is cast to string and followed by ';',
            // and each row ends with CRLF.
            string txt = "";
            string rowdata;
            foreach (DataGridViewRow row in gridMeasures.Rows)
            {
                for (int i = 0; i < row.Cells.Count; i++)
                {
                    rowdata = (string)(row.Cells[i].Value);
                    txt += rowdata;
                    txt += ";";
                }
                txt += "\r\n";
            }

            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                StreamWriter dlFileStream = new StreamWriter(this.saveFileDialog.FileName);
                dlFileStream.Write(txt);
                dlFileStream.Close();
            }
        }
        #endregion

        private void switchCurrentCheck_Click(object sender, EventArgs e)
        {
            // The main form stays disabled for the whole exchange; the finally block enables it
            // again on every path.
            MainForm.Enabled = false;
            try
            {
            NationalInstruments.UI.WindowsForms.Switch thisSwitch = (NationalInstruments.UI.WindowsForms.Switch)sender;

            // Switch N maps to bit N-1; for example, switch 5 gives 0x10. If the sender matches
            // none of the switches, the mask stays 0, and both setting and clearing leave the word
            // unchanged.
            uint mask_thisSwitch = 0x00000000;
            uint mask_negTarget = 0xFFFFFFFF;
            uint groupFlag_Dec_value = 0;

            byte serviceMode_struct_ID = 160;


            if (thisSwitch == switchCurrentCheck1) { mask_thisSwitch = 0x00000001; }
            if (thisSwitch == switchCurrentCheck2) { mask_thisSwitch = 0x00000002; }
            if (thisSwitch == switchCurrentCheck3) { mask_thisSwitch = 0x00000004; }
            if (thisSwitch == switchCurrentCheck4) { mask_thisSwitch = 0x00000008; }
            if (thisSwitch == switchCurrentCheck5) { mask_thisSwitch = 0x00000010; }
            if (thisSwitch == switchCurrentCheck6) { mask_thisSwitch = 0x00000020; }
            if (thisSwitch == switchCurrentCheck7) { mask_thisSwitch = 0x00000040; }
            if (thisSwitch == switchCurrentCheck8) { mask_thisSwitch = 0x00000080; }
            if (thisSwitch == switchCurrentCheck9) { mask_thisSwitch = 0x00000100; }
            if (thisSwitch == switchCurrentCheck10) { mask_thisSwitch = 0x00000200; }
            if (thisSwitch == switchCurrentCheck11) { mask_thisSwitch = 0x00000400; }
            if (thisSwitch == switchCurrentCheck12) { mask_thisSwitch = 0x00000800; }
            if (thisSwitch == switchCurrentCheck13) { mask_thisSwitch = 0x00001000; }
            if (thisSwitch == switchCurrentCheck14) { mask_thisSwitch = 0x00002000; }
            if (thisSwitch == switchCurrentCheck15) { mask_thisSwitch = 0x00004000; }
            if (thisSwitch == switchCurrentCheck16) { mask_thisSwitch = 0x00008000; }
            if (thisSwitch == switchCurrentCheck17) { mask_thisSwitch = 0x00010000; }
            if (thisSwitch == switchCurrentCheck18) { mask_thisSwitch = 0x00020000; }
            if (thisSwitch == switchCurrentCheck19) { mask_thisSwitch = 0x00040000; }
            if (thisSwitch == switchCurrentCheck20) { mask_thisSwitch = 0x00080000; }
            if (thisSwitch == switchCurrentCheck21) { mask_thisSwitch = 0x00100000; }
            if (thisSwitch == switchCurrentCheck22) { mask_thisSwitch = 0x00200000; }
            if (thisSwitch == switchCurrentCheck23) { mask_thisSwitch = 0x00400000; }
            if (thisSwitch == switchCurrentCheck24) { mask_thisSwitch = 0x00800000; }

            mask_negTarget = ~mask_thisSwitch;
            // The current word is parsed from the decimal text box. Text that is not a valid
            // UInt32 throws into the catch below, before the unit is contacted.
            groupFlag_Dec_value = Convert.ToUInt32(textGroupCurrentCheckFlags.Text);

            // For example, with text "5" (bits 0 and 2), turning switch 2 on gives 5 | 2 = 7; then
            // turning switch 1 off gives 7 & ~1 = 6.
            if (thisSwitch.Value == true)
            {
                groupFlag_Dec_value = groupFlag_Dec_value | mask_thisSwitch;
            }
            else
            {
                groupFlag_Dec_value = groupFlag_Dec_value & mask_negTarget;
            }
            textGroupCurrentCheckFlags.Text = groupFlag_Dec_value.ToString();

            // ----------------------------------
            // Select service mode
            if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) { System.Windows.Forms.Application.DoEvents(); } }
            // The wait above spins, pumping UI messages, until any monitoring thread has stopped,
            // so its traffic cannot interleave with this exchange. Only then is the unit put into
            // service mode.
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), true);

            // Universal data write
            AuroraComm.TX_DataBuffer[0] = serviceMode_struct_ID;
            // Byte 0 is the structure ID and byte 1 a fixed value; the flag word follows in bytes
            // 2 to 5.
            AuroraComm.TX_DataBuffer[1] = (byte)((byte)10);

            // The word is read back from the text box just written. BitConverter returns bytes in
            // machine order, and they are copied in reverse. On a little-endian machine this sends
            // the word most significant byte first; for example, 6 goes out as 00 00 00 06.
            uint _groupFlag_Dec_value = Convert.ToUInt32(textGroupCurrentCheckFlags.Text);
            byte[] _groupFlag_Hex_value = BitConverter.GetBytes(_groupFlag_Dec_value);
            AuroraComm.TX_DataBuffer[2] = _groupFlag_Hex_value[3];
            AuroraComm.TX_DataBuffer[3] = _groupFlag_Hex_value[2];
            AuroraComm.TX_DataBuffer[4] = _groupFlag_Hex_value[1];
            AuroraComm.TX_DataBuffer[5] = _groupFlag_Hex_value[0];

            // The write fails if the link reports an error or the first reply byte is nonzero.
            // Either way the unit leaves service mode before any message is shown.
            if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 127, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != (byte)0))
            {
                AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
                // Only a link error or reply code 0x38 gets a message; any other nonzero reply
                // code returns without one.
                if (AuroraComm.CommResult != AuroraComm.SerialCommStates.COMM_OK)
                {
                    System.Windows.Forms.MessageBox.Show("RS485 comm. error.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }
                else if (AuroraComm.RX_Buffer[0] == 0x38)
                {
                    System.Windows.Forms.MessageBox.Show("CAN intercom comm. error.", "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                }

                MainForm.Enabled = true;
                return;
            }

            // Return into normal mode
            AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);

            // On success the tolerance panel is refreshed; the failure paths return before
            // reaching it.
            MainForm.Enabled = true;
			RefreshStringCurrentTolerancePanel();
            }
            catch (Exception ex)
            {
                // Exit the Unit Service Mode (only a logout when it was not entered yet) and show the error.
                AuroraComm.SetValues.UnitServiceMode((byte)(UnitSelection.UnitRow["Address"]), (string)(UnitSelection.UnitRow["SN"]), false);
                // Any exception, for example a bad flag text or a failed cast of the unit address
                // or serial number, takes the unit out of service mode and shows the exception
                // text.
                System.Windows.Forms.MessageBox.Show(ex.Message, "ERROR", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            finally
            {
                MainForm.Enabled = true;
            }
        }

        /// <summary>
        /// Reads one value per calibration row with command 116 and writes the decoded value to
        /// column 1, or "error" if that row's exchange fails.
        /// </summary>
        private void RefreshMonitoring_Measures_Calibration()
        {
            int structIndex;
            bool Force_ResetCommLinkStatus_Flag = true;
 
            // The unit address, 'F' and a flag set to true are passed on; the flag goes by
            // reference, so the call can change it.
            AuroraComm.SetValues.ucFindNewIntercomNode_and_SetAsTarget((byte)UnitSelection.UnitRow["Address"], 'F', ref Force_ResetCommLinkStatus_Flag);

            for (int r = 0; r < dataGridView_calibrationFuse.Rows.Count; r++)
            {
                // READ FROM MASTER - DEFINED POSITION
                AuroraComm.TX_DataBuffer[0] = MyPartnerData.StructID;
                AuroraComm.TX_DataBuffer[1] = (byte)3;
                // With structure ID 100, a value is addressed by the row's index and data type
                // from Calibration_Pars. Otherwise it is addressed by a 16-bit offset of four
                // bytes per row, written high byte first; for example, row 70 gives 280 = 0x0118,
                // so byte 2 = 0x01 and byte 3 = 0x18.
                if (AuroraComm.TX_DataBuffer[0] == 100)
                {
                    AuroraComm.TX_DataBuffer[2] = (byte)Calibration_Pars[r].index;
                    AuroraComm.TX_DataBuffer[3] = (byte)Calibration_Pars[r].datatype;
                    AuroraComm.TX_DataBuffer[4] = 0;
                }
                else
                {
                    structIndex = r * 4;
                    AuroraComm.TX_DataBuffer[3] = (byte)(structIndex);
                    AuroraComm.TX_DataBuffer[2] = (byte)(structIndex >> 8);
                }

                // LIMIT TO MASTER
                if ((AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 116, AuroraComm.TX_DataBuffer, true, 1) != AuroraComm.SerialCommStates.COMM_OK) || (AuroraComm.RX_Buffer[0] != 0))
                {
                    // A failed row is marked and skipped, and the loop goes on to the next row.
                    dataGridView_calibrationFuse.Rows[r].Cells[1].Value = "error";
                    continue;
                }

                // The reply is decoded according to the data type of the row, in both addressing
                // modes.
                switch ((byte)Calibration_Pars[r].datatype)
                {
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_Float):
                        // The value always starts at reply byte 2 and is read as four big-endian
                        // bytes.
                        float reading_float = AuroraUtility.Convert4ByteBigEndianInFloat(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_float.ToString("0.000");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_UInt32):
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_DateTimeSecs):
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_IP_Addr):
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_TextStr):
                        // Date-time, IP address and text entries are shown as their raw 32-bit
                        // unsigned number.
                        uint reading_u32 = AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_u32.ToString("0");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_UInt16):
                        // Narrower types keep only the low bits of the 32-bit reading; for
                        // example, 0x0001FFFF becomes 65535 here.
                        UInt16 reading_u16 = (UInt16)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_u16.ToString("0");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_UInt8):
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_Bool):
                        byte reading_u8 = (byte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_u8.ToString("0");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_Int32):
                        // The signed casts reinterpret the low bits, so 0xFFFFFFFF becomes -1, and
                        // 0x0000FFFF becomes -1 as Int16.
                        int reading_s32 = (int)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_s32.ToString("0");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_Int16):
                        Int16 reading_s16 = (Int16)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_s16.ToString("0");
                        break;
                    case ((byte)Aurora_Intercom.DataType.DATA_TYPE_Int8):
                        sbyte reading_s8 = (sbyte)AuroraUtility.Convert4ByteBigEndianInUInt32(AuroraComm.RX_Buffer, 2);
                        dataGridView_calibrationFuse.Rows[r].Cells[1].Value = reading_s8.ToString("0");
                        break;

                    // An unlisted data type leaves the cell with its previous text.
                    default:
                        break;
                }

            }

        }

        /// <summary>
        /// Clicking column 2 or 4 copies each reading in column 1 into that column. A click at row
        /// 12 or above, including a header click with row -1, copies all of rows 0 to 12, so the
        /// grid needs at least 13 rows; a click below row 12 copies only its own row.
        /// </summary>
        private void dataGridView_calibrationFuse_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // TIE READ DATA TO INDEX AND/OR DATATYPE
            if ((e.ColumnIndex == 2) || (e.ColumnIndex == 4))
            {
                if (e.RowIndex <= 12)
                {
                    for (int r = 0; r <= 12; r++)
                    {
                        dataGridView_calibrationFuse.Rows[r].Cells[e.ColumnIndex].Value = dataGridView_calibrationFuse.Rows[r].Cells[1].Value;
                    }
                }
                else
                {
                    dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[e.ColumnIndex].Value = dataGridView_calibrationFuse.Rows[e.RowIndex].Cells[1].Value;
                }
            }

            // REFRESH K VALUE
            if ((e.ColumnIndex == 8) && (e.RowIndex >= 0) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Read_min"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Read_max"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Meas_min"].Value != null) && (dataGridView_calibrationFuse.Rows[e.RowIndex].Cells["CH_Meas_max"].Value == null ) == false)
            {
                // The monitoring timer is stopped, and the loop below waits for the monitoring
                // thread to finish, so that the calibration exchange cannot overlap with polling.
                timerMonitoring.Enabled = false;

                // STOP MONITOR THREAD
                if (RefreshMonitoring_Thread != null) { while (RefreshMonitoring_Thread.ThreadState != System.Threading.ThreadState.Stopped) { System.Windows.Forms.Application.DoEvents(); } }


                // CALCULATE K and Q FACTORS
                Calc_Fuse_K_Q(e.RowIndex);


                // Send Q and K SETTING   Q =->   Driver mV = ((Read - Value) * K) + Meas.


                Send_Q_K_Factors(e.RowIndex);

                // ACQUIRE K AND Q STORED   Meas. Value =<- Driver mV / K + Read Value
                Refresh_K_Factors();
                // The stored factors are read back so the grid shows what the unit now holds; then
                // monitoring restarts.
                Refresh_Q_Factors();

                timerMonitoring.Enabled = true;
            }

            return;
        }

        /// <summary>
        /// Fits a line through the two points (Read_Min, Meas_Min) and (Read_Max, Meas_Max): K is
        /// the slope, and Q is an offset in read units, chosen so that (Read_Max + Q) * K =
        /// Meas_Max.
        /// </summary>
        private void Calc_Fuse_K_Q(int index)
        {
            float Read_Min, Read_Max, Meas_Min, Meas_Max, K_Factor, Q_Factor;

            // Convert.ToSingle parses the cell text with the current culture's number format.
            Read_Min = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Read_min"].Value);
            Read_Max = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Read_max"].Value);
            Meas_Min = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Meas_min"].Value);
            Meas_Max = Convert.ToSingle(dataGridView_calibrationFuse.Rows[index].Cells["CH_Meas_max"].Value);

            // Calculate K
            K_Factor = 1f;
            // Equal reads would divide by zero, so K falls back to 1. For example, reads 100 and
            // 1100 with measures 0 and 500 give K = 500 / 1000 = 0.5.
            if (Read_Max != Read_Min)
            {
                K_Factor = (Meas_Max - Meas_Min) / (Read_Max - Read_Min);
            }

            // Calculate Q
            Q_Factor = 0f;
            if (K_Factor != 0)
            {
                // Continuing that example, Q = 500 / 0.5 - 1100 = -100. If K is 0, because both
                // measures are equal, Q stays 0.
                Q_Factor = (Meas_Max / K_Factor) - Read_Max;
            }

            // Both factors are written rounded to three decimals, "0.500" and "-100.000" in the
            // example.
            dataGridView_calibrationFuse.Rows[index].Cells["CH_K"].Value = K_Factor.ToString("0.000");
            dataGridView_calibrationFuse.Rows[index].Cells["CH_Q"].Value = Q_Factor.ToString("0.000");
        }

    }
}

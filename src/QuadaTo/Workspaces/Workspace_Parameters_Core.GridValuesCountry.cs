/*
 * Event handlers of the parameter workspace control. They keep write and read marks on the
 * `gridVARS` rows and colour each row's value cells to match, depending on the highlight check
 * boxes. They show a parameter's configuration read from the unit, and keep the numeric text boxes
 * in range. They also remember which grid columns are shown, save read values to XML and load them
 * back as values to write, and download the index and country table from the unit. Grid rows are
 * matched to `PARS_LIST` by position. Unit access uses the address and SN from
 * `UnitSelection.UnitRow`, and downloads fill the `INDEX` and `COUNTRY_TABLE` fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using RenviLin.Registry;
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraLog;
using System.Data;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters_Core : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Recolours the `CH_W_REAL` cell of every row when the write-highlight box is toggled.
        /// Gray cells are never changed here.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox _CheckBox = (CheckBox)sender;

            // With highlighting off, every non-gray write cell turns red, whatever its row's write
            // mark says.
            if (_CheckBox.Checked == false)
            {
                for (int v_Col = 0; v_Col < gridVARS.Rows.Count; v_Col++)
                {
                    if (gridVARS.Rows[v_Col].Cells["CH_W_REAL"].Style.BackColor != Color.Gray)
                    {
                        gridVARS.Rows[v_Col].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                        gridVARS.Rows[v_Col].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
            else
            {
                // With highlighting on, the colour follows the row's `CH_W_VAR` mark: red when
                // marked, white when not. A mark that matches neither `TrueValue` nor `FalseValue`
                // leaves the cell as it is.
                for (int v_Row = 0; v_Row < gridVARS.Rows.Count; v_Row++)
                {
                    DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[v_Row].Cells["CH_W_VAR"];

                    // Gray write cells are skipped, so they keep their colour in both modes.
                    if (gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor != Color.Gray && _DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.TrueValue)
                    {
                        for (int v_Col = 3; v_Col < 12; v_Col++)
                        {
                            gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                            gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else if (gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor != Color.Gray && _DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.FalseValue)
                    {
                        for (int v_Col = 3; v_Col < 12; v_Col++)
                        {
                            gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor = Color.White;
                            gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.White;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Does for the read side what `checkWriteMarked_CheckedChanged` does for the write side:
        /// the `CH_READ` cells follow the `CH_R_VAR` marks, with yellow in place of red.
        /// </summary>
        private void checkReadMarked_CheckedChanged(object sender, System.EventArgs e)
        {
            CheckBox _CheckBox = (CheckBox)sender;

            // With highlighting off, every non-gray read cell turns yellow, whatever its mark
            // says.
            if (_CheckBox.Checked == false)
            {
                for (int v_Col = 0; v_Col < gridVARS.Rows.Count; v_Col++)
                {
                    if (gridVARS.Rows[v_Col].Cells["CH_READ"].Style.BackColor != Color.Gray)
                    {
                        gridVARS.Rows[v_Col].Cells["CH_READ"].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[v_Col].Cells["CH_READ"].Style.SelectionBackColor = Color.Yellow;
                    }
                }
            }
            else
            {
                // With highlighting on, a marked row's read cell is yellow and an unmarked one is
                // white. Gray cells and marks matching neither value are left alone.
                for (int v_Row = 0; v_Row < gridVARS.Rows.Count; v_Row++)
                {
                    DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[v_Row].Cells["CH_R_VAR"];

                    if (gridVARS.Rows[v_Row].Cells["CH_READ"].Style.BackColor != Color.Gray && _DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.TrueValue)
                    {
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.SelectionBackColor = Color.Yellow;
                    }
                    else if (gridVARS.Rows[v_Row].Cells["CH_READ"].Style.BackColor != Color.Gray && _DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.FalseValue)
                    {
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.BackColor = Color.White;
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        private void gridVARS_CellEndEdit(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Column 13 is the edited value column. After the edit, the value in column 13 is
            // passed through GS_AdjustParValStr_ByParId with code 0x03 and written back.
            if (e.ColumnIndex == 13)
            {
                try
                {
                    // `e.RowIndex` also indexes `PARS_LIST`, so grid row n must hold the parameter
                    // stored at `PARS_LIST[n]`.
                    String _Val_Node = (String)gridVARS.Rows[e.RowIndex].Cells[13].Value;

                    Aurora_GlobalSettings.GS_AdjustParValStr_ByParId(PARS_LIST[e.RowIndex]._ID.ID, 0x03, ref _Val_Node);

                    // The pending edit is cancelled before the adjusted string is written back
                    // into the cell. If any step throws, the catch skips the remaining steps and
                    // leaves the cell as it was.
                    gridVARS.CancelEdit();
                    gridVARS.Rows[e.RowIndex].Cells[13].Value = _Val_Node;
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Handles clicks in the mark columns (1 and 2) and the info column (7) of `gridVARS`.
        /// </summary>
        private void gridVARS_CellContentClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Clicks on the header row report a negative row index and are ignored, since every
            // branch below indexes a row.
            if (e.RowIndex < 0)
                return;

            // Column 1 is the write mark. The click toggles it by hand, then recolours cell 13 if
            // write highlighting is on.
            if (e.ColumnIndex == 1)
            {
                DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[1];

                // Read-only marks are neither toggled nor recoloured.
                if (_DataGridViewCheckBoxCell.ReadOnly == false)
                {
                    // Only a value equal to `FalseValue` becomes `TrueValue`. Any other value,
                    // null included, becomes `FalseValue`.
                    if (_DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.FalseValue)
                    {
                        _DataGridViewCheckBoxCell.Value = _DataGridViewCheckBoxCell.TrueValue;
                    }
                    else
                    {
                        _DataGridViewCheckBoxCell.Value = _DataGridViewCheckBoxCell.FalseValue;
                    }

                    // Recolouring only happens while `checkWriteMarked` is checked, and gray cells
                    // are left alone. Unmarked turns the cell white, marked turns it red, matching
                    // the colours `checkWriteMarked_CheckedChanged` uses.
                    if (_DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.FalseValue && checkWriteMarked.Checked == true)
                    {
                        if (gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor = Color.White;
                            gridVARS.Rows[e.RowIndex].Cells[13].Style.SelectionBackColor = Color.White;
                        }
                    }
                    else if (_DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.TrueValue && checkWriteMarked.Checked == true)
                    {
                        if (gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor = Color.Red;
                            gridVARS.Rows[e.RowIndex].Cells[13].Style.SelectionBackColor = Color.Red;
                        }
                    }
                }
            }

            // Column 2 is the read mark. It is handled like column 1, but it recolours cell 12 in
            // yellow or white, and only while `checkReadChecked` is checked.
            if (e.ColumnIndex == 2)
            {
                DataGridViewCheckBoxCell _DataGridViewCheckBoxCell_CHECK = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[2];

                if (_DataGridViewCheckBoxCell_CHECK.ReadOnly == false)
                {
                    if (_DataGridViewCheckBoxCell_CHECK.Value == _DataGridViewCheckBoxCell_CHECK.FalseValue)
                    {
                        _DataGridViewCheckBoxCell_CHECK.Value = _DataGridViewCheckBoxCell_CHECK.TrueValue;
                    }
                    else
                    {
                        _DataGridViewCheckBoxCell_CHECK.Value = _DataGridViewCheckBoxCell_CHECK.FalseValue;
                    }

                    if (_DataGridViewCheckBoxCell_CHECK.Value == _DataGridViewCheckBoxCell_CHECK.FalseValue && checkReadChecked.Checked == true)
                    {
                        if (gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor = Color.White;
                            gridVARS.Rows[e.RowIndex].Cells[12].Style.SelectionBackColor = Color.White;
                        }
                    }
                    else if (_DataGridViewCheckBoxCell_CHECK.Value == _DataGridViewCheckBoxCell_CHECK.TrueValue && checkReadChecked.Checked == true)
                    {
                        if (gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[12].Style.SelectionBackColor = Color.Yellow;
                        }
                    }
                }
            }

            // Column 7 downloads this row's parameter-list entry from the unit and shows its
            // configuration in a message box.
            if (e.ColumnIndex == 7)
            {
            // A retry jumps back here and starts the entry again from a fresh zeroed buffer, so a
            // partial earlier read leaves nothing behind.
            RETRY:
                byte[] _Data = new byte[PARS_LIST_Item_SIZE];

                // Reads the entry in 4-byte packets at offsets 5, 9, 13, 17, 21 and 25 inside the
                // entry. The offset sent to the unit adds `PARS_LIST_Item_SIZE × row`; for row 2,
                // the first read asks for 5 + 2 × `PARS_LIST_Item_SIZE`. Bytes 0 to 4 of `_Data`
                // stay zero, and `_Data` must be at least 28 bytes long.
                for (int v_Reader = 5; v_Reader < 28; v_Reader += 4)
                {
                    byte[] _Packet_Data = new byte[4];


                    // A non-zero result from the header-section read counts as a failure.
                    if ((byte)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.Aurora_GlobalSettings.Header_Section.PARS_LIST, (ushort)(v_Reader + PARS_LIST_Item_SIZE * e.RowIndex), ref _Packet_Data, 0) != 0)
                    {
                        // Yes restarts the entry download from the top. No leaves the handler
                        // without showing anything.
                        if (MessageBox.Show("Error during the download process.\r\n\r\nDo you want to repeat the operation?", "PARS LIST", MessageBoxButtons.YesNo, MessageBoxIcon.Error) == DialogResult.Yes)
                        {
                            goto RETRY;
                        }
                        else
                        {
                            return;
                        }
                    }

                    // The last packet starts at 25 and would run to byte 28. The `< 28` test drops
                    // that byte, so only bytes 5 to 27 are filled.
                    for (int v_Reader_Packet = 0; v_Reader_Packet < 4; v_Reader_Packet++)
                    {
                        if ((v_Reader + v_Reader_Packet) < 28)
                        {
                            _Data[v_Reader + v_Reader_Packet] = _Packet_Data[v_Reader_Packet];
                        }
                    }
                }


                //Init.
                Aurora_GlobalSettings.ParameterList_Item.Configuration _ParameterList_Item = new Aurora_GlobalSettings.ParameterList_Item.Configuration(_Data, 5, PARS_LIST[e.RowIndex]._ID.ID, PARS_LIST.ToArray(), (byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);


                //Show Info Message.
                String _Info_Str = "";

                //Show ID.
                _Info_Str += "PARAMETER ID:" + System.Environment.NewLine;

                // The ID part of the message comes from the local `PARS_LIST` entry, not from the
                // downloaded bytes.
                _Info_Str += "- Index: " + PARS_LIST[e.RowIndex]._ID.ID.Index.ToString() + System.Environment.NewLine;
                _Info_Str += "- Data-type: " + Aurora_GlobalSettings.GS_GetStr_FromDataType(PARS_LIST[e.RowIndex]._ID.ID) + System.Environment.NewLine;
                _Info_Str += "- Owner device ID: " + PARS_LIST[e.RowIndex]._ID.ID._Owner._Node_ID.ToString() + System.Environment.NewLine;

                _Info_Str += "\r\n";
                _Info_Str += "\r\n";

                // The configuration is parsed from offset 5 of `_Data`. A mode matching none of
                // the four cases leaves the message with only the ID section.
                switch (_ParameterList_Item._Mode)
                {
                    case Aurora_GlobalSettings.Parameter_Mode.Free:
                        {
                            _Info_Str += "PARAMETER MODE: Free";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "The parameter value is freely adjustable without limitations.";
                            break;
                        }
                    case Aurora_GlobalSettings.Parameter_Mode.MinMax:
                        {
                            _Info_Str += "PARAMETER MODE: MIN/MAX range";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "The parameter value is adjustable in the range specified by the MIN/MAX values:";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "- MIN " + _ParameterList_Item._Range.MIN_Form_String;
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "- MAX " + _ParameterList_Item._Range.MAX_Form_String;
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";

                            if (_ParameterList_Item._IsRangeToBeChecked == true)
                            {
                                _Info_Str += "- Range will be checked when parameter value is set";
                                _Info_Str += "\r\n";
                                _Info_Str += "\r\n";
                            }

                            // Auto-limitation is tested first. If it is enabled, the auto-reset
                            // line is not shown even when that flag is set too.
                            if (_ParameterList_Item._IsAutoValueLimitationEnabled == true)
                            {
                                _Info_Str += "- Parameter value will be automatically set to the nearest MIN/MAX limit if found out of range";
                                _Info_Str += "\r\n";
                                _Info_Str += "\r\n";
                            }
                            else if (_ParameterList_Item._IsAutoValueResetEnabled == true)
                            {
                                _Info_Str += "- Parameter value will be automatically reset to the default value if found out of range";
                                _Info_Str += "\r\n";
                                _Info_Str += "\r\n";
                            }
                            break;
                        }
                    case Aurora_GlobalSettings.Parameter_Mode.Form:
                        {
                            _Info_Str += "PARAMETER MODE: Fixed by form";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "The parameter value is not adjustable and will be calculated using the specified form:";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "- VAL " + _ParameterList_Item._Value.VAL_Form_String;
                            break;
                        }
                    // `Form_Req` shows the same "Fixed by form" heading as `Form`. Only the
                    // sentence below it tells the two modes apart.
                    case Aurora_GlobalSettings.Parameter_Mode.Form_Req:
                        {
                            _Info_Str += "PARAMETER MODE: Fixed by form";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "The parameter value will be calculated using the specified form on request:";
                            _Info_Str += "\r\n";
                            _Info_Str += "\r\n";
                            _Info_Str += "- VAL " + _ParameterList_Item._Value.VAL_Form_String;
                            break;
                        }
                }

                MessageBox.Show(_Info_Str, "PARAMETER CONFIGURATION", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Clears the write mark of every row whose mark cell is not read-only.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, System.EventArgs e)
        {
            for (int v_Row = 0; v_Row < gridVARS.Rows.Count; v_Row++)
            {
                DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[v_Row].Cells["CH_W_VAR"];

                // Read-only marks keep their value and their colour.
                if (_DataGridViewCheckBoxCell.ReadOnly == false)
                {
                    _DataGridViewCheckBoxCell.Value = _DataGridViewCheckBoxCell.FalseValue;

                    // Only while highlighting is on are cleared rows' write cells set to white.
                    // This runs without the gray check the other handlers use, so gray cells turn
                    // white too.
                    if (checkWriteMarked.Checked == true)
                    {
                        gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor = Color.White;
                        gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// Clears the read marks like `butClearWRITE_Marked_Click`, whitening `CH_READ` cells while
        /// `checkReadChecked` is checked.
        /// </summary>
        private void butClearREAD_Marked_Click(object sender, System.EventArgs e)
        {
            for (int v_Row = 0; v_Row < gridVARS.Rows.Count; v_Row++)
            {
                DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[v_Row].Cells["CH_R_VAR"];

                if (_DataGridViewCheckBoxCell.ReadOnly == false)
                {
                    _DataGridViewCheckBoxCell.Value = _DataGridViewCheckBoxCell.FalseValue;

                    if (checkReadChecked.Checked == true)
                    {
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.BackColor = Color.White;
                        gridVARS.Rows[v_Row].Cells["CH_READ"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        /// <summary>
        /// On Enter, rewrites the text as a two-digit uppercase hex byte. Other keys pass through
        /// unchanged.
        /// </summary>
        private void textByte_HEX_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            if (e.KeyChar == '\r') //is enter key pressed
            {
                try
                {
                    // The text is parsed as base 16 into a byte. For example, "a" becomes "0A" and
                    // "ff" becomes "FF", while "1FF" overflows.
                    byte v_Byte = Convert.ToByte(_textBox.Text, 16);

                    _textBox.Text = v_Byte.ToString("X2");
                }
                catch
                {
                    // Any text that fails to parse or does not fit in a byte resets the box to
                    // "00".
                    _textBox.Text = "00";
                }
            }
        }

        /// <summary>
        /// Applies the same hex byte normalisation whenever focus leaves the box, so the text is
        /// corrected even without Enter.
        /// </summary>
        private void textByte_HEX_Leave(object sender, System.EventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            try
            {
                byte v_Byte = Convert.ToByte(_textBox.Text, 16);

                _textBox.Text = v_Byte.ToString("X2");
            }
            catch
            {
                _textBox.Text = "00";
            }
        }

        /// <summary>
        /// On Enter, rewrites the text as a decimal byte in the range 0 to 255.
        /// </summary>
        private void textByte_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            if (e.KeyChar == '\r') //is enter key pressed
            {
                try
                {
                    // Leading zeros are lost, so "007" becomes "7". Values such as "256" or "-1"
                    // throw and reset the box to "0".
                    byte v_Byte = Convert.ToByte(_textBox.Text);

                    _textBox.Text = v_Byte.ToString();
                }
                catch
                {
                    _textBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Applies the same decimal byte normalisation when focus leaves the box.
        /// </summary>
        private void textByte_Leave(object sender, System.EventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            try
            {
                byte v_Byte = Convert.ToByte(_textBox.Text);

                _textBox.Text = v_Byte.ToString();
            }
            catch
            {
                _textBox.Text = "0";
            }
        }

        /// <summary>
        /// On Enter, rewrites the text as a decimal 16-bit unsigned value, 0 to 65535. Anything
        /// else becomes "0", for example "70000".
        /// </summary>
        private void textUInt16_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            if (e.KeyChar == '\r') //is enter key pressed
            {
                try
                {
                    ushort v_Byte = Convert.ToUInt16(_textBox.Text);

                    _textBox.Text = v_Byte.ToString();
                }
                catch
                {
                    _textBox.Text = "0";
                }
            }
        }

        /// <summary>
        /// Applies the same 16-bit normalisation when focus leaves the box.
        /// </summary>
        private void textUInt16_Leave(object sender, System.EventArgs e)
        {
            TextBox _textBox = (TextBox)sender;

            try
            {
                ushort v_Byte = Convert.ToUInt16(_textBox.Text);

                _textBox.Text = v_Byte.ToString();
            }
            catch
            {
                _textBox.Text = "0";
            }
        }

        /// <summary>
        /// Refreshing reruns the tab-entry routine.
        /// </summary>
        private void butGS_Refresh_Click(object sender, System.EventArgs e)
        {
            EnterInTabpage();
        }

        /// <summary>
        /// Sets the visibility of the two optional value columns from the "Settings" registry
        /// section, under the same keys `SaveWorkspaceSettings` writes.
        /// </summary>
        private void LoadWorkspaceSettings()
        {
            String _Str = "";

            //Col.
            _Str = Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_CNF", "false");

            // Only the exact string "false" hides the column. Any other stored text, "False"
            // included, shows it.
            if (_Str == "false")
            {
                gridVARS.Columns["CH_VAL_NODE_CONF"].Visible = false;
            }
            else
            {
                gridVARS.Columns["CH_VAL_NODE_CONF"].Visible = true;
            }

            //Col.
            _Str = Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_RUN", "false");

            if (_Str == "false")
            {
                gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible = false;
            }
            else
            {
                gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible = true;
            }
        }

        /// <summary>
        /// Stores the visibility of the two optional value columns as "true" or "false" strings,
        /// for `LoadWorkspaceSettings` to read back.
        /// </summary>
        private void SaveWorkspaceSettings()
        {
            String _Str = "";

            // Any failure while writing is swallowed, so the settings can go unsaved without
            // notice.
            try
            {
                //Col.
                _Str = "true";
                if (gridVARS.Columns["CH_VAL_NODE_CONF"].Visible == false)
                {
                    _Str = "false";
                }
                Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_CNF", _Str);

                //Col.
                _Str = "true";
                if (gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible == false)
                {
                    _Str = "false";
                }
                Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_RUN", _Str);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs when the control's parent changes.
        /// </summary>
        private void Workspace_Parameters_ParentChanged(object sender, System.EventArgs e)
        {
            //Stop derating monitor.
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                // Calls the monitor button's own click handler with null arguments to stop a
                // running derating monitor, found by the "STOP" button caption, before the
                // settings are saved.
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            SaveWorkspaceSettings();
        }

        /// <summary>
        /// Writes the index, data type, owner ID and read value of each listed parameter to an XML
        /// file the user picks.
        /// </summary>
        private void butValues_Save_Click(object sender, EventArgs e)
        {
            // The proposed file name is built from the unit's serial number, as "SN" + serial + "
            // - Parameters".
            saveFileDialog_XML.FileName = "SN" + (String)UnitSelection.UnitRow["SN"] + " - " + "Parameters";

            if (saveFileDialog_XML.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Create a new DataTable.
                    DataTable _Data_Xml = new DataTable("Parameters_Values");


                    // Add a columns to the table.
                    _Data_Xml.Columns.Add("Index_Str", typeof(String));
                    _Data_Xml.Columns.Add("Data_Type_Str", typeof(String));
                    _Data_Xml.Columns.Add("Owner_ID_Str", typeof(String));
                    _Data_Xml.Columns.Add("Value_Str", typeof(String));

                    foreach (DataGridViewRow _DataGridViewRow in gridVARS.Rows)
                    {
                        // Rows whose first cell reads "N/A" are never saved.
                        if (((String)_DataGridViewRow.Cells[0].Value) != "N/A")
                        {
                            // When the save is limited to read-marked values, a row counts as
                            // read-marked through its read mark (CH_R_VAR), whatever the colour
                            // of its read cell.
                            DataGridViewCheckBoxCell _DataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)_DataGridViewRow.Cells["CH_R_VAR"];
                            // With `checkSaveOnlyReadMarkedValues` unchecked, every row that
                            // passed the "N/A" test is saved.
                            if (_DataGridViewCheckBoxCell.Value == _DataGridViewCheckBoxCell.TrueValue || checkSaveOnlyReadMarkedValues.Checked == false)
                            {
                                DataRow _WSParameters_Data_Work = _Data_Xml.NewRow();

                                _WSParameters_Data_Work["Index_Str"] = (String)_DataGridViewRow.Cells["CH_PAR_ID_Index"].Value;
                                _WSParameters_Data_Work["Data_Type_Str"] = (String)_DataGridViewRow.Cells["CH_PAR_ID_DataType"].Value;
                                _WSParameters_Data_Work["Owner_ID_Str"] = (String)_DataGridViewRow.Cells["CH_PAR_ID_OwnerId"].Value;
                                // The saved value is the text of the `CH_READ` cell, and the ID
                                // columns are saved as display strings. `butValues_Load_Click`
                                // matches on those same strings.
                                _WSParameters_Data_Work["Value_Str"] = (String)_DataGridViewRow.Cells["CH_READ"].Value;

                                _Data_Xml.Rows.Add(_WSParameters_Data_Work);
                            }
                        }
                    }

                    // Finally write out the DataTable as Xml
                    _Data_Xml.WriteXml(saveFileDialog_XML.FileName);

                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Loads an XML file of saved values and queues each one as a value to write on the grid
        /// row with the same ID.
        /// </summary>
        private void butValues_Load_Click(object sender, EventArgs e)
        {
            if (openFileDialog_XML.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The result of this call is not checked. The loop below reads
                    // `SAVE_Values.ID_VAL_LIST` after it.
                    Aurora_GlobalSettings.SAVE_Values.IsOk_Get_ID_VAL_LIST_Core_FromXmlFile(openFileDialog_XML.FileName);

                    // Iterates over a copy of `ID_VAL_LIST`, taken as an array and wrapped in a
                    // new list.
                    foreach (Aurora_GlobalSettings.SAVE_Values.Parameter_ID_Value_Str _Parameter_ID_Value_Str_Single in new List<Aurora_GlobalSettings.SAVE_Values.Parameter_ID_Value_Str>(Aurora_GlobalSettings.SAVE_Values.ID_VAL_LIST.ToArray()))
                    {
                        // Walks the first `PARS_LIST.Count` grid rows, so the grid must have at
                        // least that many rows.
                        for (int v_Row = 0; v_Row < PARS_LIST.Count; v_Row++)
                        {
                            // A row matches only when its index, data-type and owner-ID strings
                            // all equal the file entry's strings exactly. If several file entries
                            // match one row, the last one wins.
                            if ((String)gridVARS.Rows[v_Row].Cells["CH_PAR_ID_Index"].Value == _Parameter_ID_Value_Str_Single._Index_Str &&
                                (String)gridVARS.Rows[v_Row].Cells["CH_PAR_ID_DataType"].Value == _Parameter_ID_Value_Str_Single._DataType_Str &&
                                (String)gridVARS.Rows[v_Row].Cells["CH_PAR_ID_OwnerId"].Value == _Parameter_ID_Value_Str_Single._Owner_ID_Str
                                )
                            {
                                // The value goes into the write cell, which is coloured red and
                                // write-marked, so the row is flagged for writing.
                                gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Value = _Parameter_ID_Value_Str_Single._Value_Str;
                                gridVARS.Rows[v_Row].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                                gridVARS.Rows[v_Row].Cells["CH_W_VAR"].Value = true;
                            }
                        }


                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Parses the selected entry, in the "&lt;XX, YY&gt; - description" form built by the index
        /// download, into the GRID ID text boxes.
        /// </summary>
        private void comboGRID_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboGRID_Objects.SelectedItem != null)
            {
                // For "<1A, 02> - text", replacing '<' gives " 1A, 02> - text". Cutting at '>'
                // keeps " 1A, 02", and splitting at ',' gives " 1A" and " 02".
                String[] _Strs = ((String)comboGRID_Objects.SelectedItem).Replace('<', ' ').Split('>')[0].Split(',');

                // Drops the leading space from each part, leaving "1A" and "02".
                _Strs[0] = _Strs[0].Remove(0, 1);
                _Strs[1] = _Strs[1].Remove(0, 1);

                // The first pair is the low byte and the second the high byte, so the example
                // shows 1A as low and 02 as high.
                byte _ByteH = Convert.ToByte(_Strs[1], 16);
                byte _ByteL = Convert.ToByte(_Strs[0], 16);

                textGRID_ID_Low.Text = _ByteL.ToString("X2");
                textGRID_ID_High.Text = _ByteH.ToString("X2");
            }
        }

        /// <summary>
        /// Parses the MODEL selection into the MODEL ID text boxes in the same way, with the first
        /// pair as the low byte.
        /// </summary>
        private void comboMODEL_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboMODEL_Objects.SelectedItem != null)
            {
                String[] _Strs = ((String)comboMODEL_Objects.SelectedItem).Replace('<', ' ').Split('>')[0].Split(',');

                _Strs[0] = _Strs[0].Remove(0, 1);
                _Strs[1] = _Strs[1].Remove(0, 1);

                byte _ByteH = Convert.ToByte(_Strs[1], 16);
                byte _ByteL = Convert.ToByte(_Strs[0], 16);

                textMODEL_ID_Low.Text = _ByteL.ToString("X2");
                textMODEL_ID_High.Text = _ByteH.ToString("X2");
            }
        }

        /// <summary>
        /// Downloads the index from the unit and rebuilds the GRID and MODEL selection lists from
        /// it.
        /// </summary>
        private void butINDEX_Get_Objects_Click(object sender, EventArgs e)
        {
            // The parent form stays disabled during the download, and both exit paths re-enable it
            // at `END_SUB`.
            ParentForm.Enabled = false;
            WaitForm.DisplayWaitPanel(0, INDEX_SIZE, 0, "INDEX DOWNLOAD");

            byte[] _Data = new byte[INDEX_SIZE];

            // Reads the index in 4-byte packets at offsets 0, 4, 8 and so on. When `INDEX_SIZE` is
            // not a multiple of 4, the extra bytes of the last packet are dropped by the test
            // below.
            for (int v_Reader = 0; v_Reader < INDEX_SIZE; v_Reader += 4)
            {
                WaitForm.SetProgressBar(v_Reader);
                // Lets the wait panel repaint between packets.
                Application.DoEvents();

                byte[] _Packet_Data = new byte[4];

                // On a failed packet, the error is shown and the jump skips the parsing, so
                // `INDEX` and both lists keep their earlier content.
                if ((byte)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.Aurora_GlobalSettings.Header_Section.Index, (ushort)v_Reader, ref _Packet_Data, 0) != 0)
                {
                    MessageBox.Show("Error during the download process.", "INDEX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto END_SUB;
                }

                for (int v_Reader_Packet = 0; v_Reader_Packet < 4; v_Reader_Packet++)
                {
                    if ((v_Reader + v_Reader_Packet) < INDEX_SIZE)
                    {
                        _Data[v_Reader + v_Reader_Packet] = _Packet_Data[v_Reader_Packet];
                    }
                }
            }

            // `INDEX` is replaced only after every packet has arrived.
            INDEX = new Aurora_GlobalSettings.GS_Index(_Data, 0);


            comboGRID_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record _GRID_Record in INDEX.GRID_Records.ToArray())
            {
                String _StrGRID = "";

                // Builds "<B0, B1> - description" with the ID bytes in stored order. This is the
                // form `comboGRID_Objects_SelectedIndexChanged` parses.
                _StrGRID += "<" + _GRID_Record._ID.Bytes[0].ToString("X2") + ", " + _GRID_Record._ID.Bytes[1].ToString("X2") + ">" + " - " + _GRID_Record.Descriptor;
                comboGRID_Objects.Items.Add(_StrGRID);

                // A record counts as the unit's current GRID when its bytes match `ID_Actual` with
                // the two bytes swapped.
                if (GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") == _GRID_Record._ID.Bytes[0].ToString("X2") && GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2") == _GRID_Record._ID.Bytes[1].ToString("X2"))
                {
                    labelGRID_actual_ID.Visible = true;
                    // The descriptor is appended to the label's existing text, which is not reset
                    // first.
                    labelGRID_actual_ID.Text += " - " + _GRID_Record.Descriptor;
                }
            }
            if (comboGRID_Objects.Items.Count > 0)
            {
                // Selecting the first entry after the list is cleared raises
                // `SelectedIndexChanged`, which fills the ID text boxes.
                comboGRID_Objects.SelectedIndex = 0;
            }

            // The MODEL list is rebuilt the same way, including the swapped-byte test for the
            // current MODEL.
            comboMODEL_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_MODEL_Record _MODEL_Record in INDEX.MODEL_Records.ToArray())
            {
                String _StrMODEL = "";

                _StrMODEL += "<" + _MODEL_Record._ID.Bytes[0].ToString("X2") + ", " + _MODEL_Record._ID.Bytes[1].ToString("X2") + ">" + " - " + _MODEL_Record.Descriptor;
                comboMODEL_Objects.Items.Add(_StrMODEL);

                if (GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2") == _MODEL_Record._ID.Bytes[0].ToString("X2") && GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2") == _MODEL_Record._ID.Bytes[1].ToString("X2"))
                {
                    labelMODEL_actual_ID.Visible = true;
                    labelMODEL_actual_ID.Text += " - " + _MODEL_Record.Descriptor;
                }
            }
            if (comboMODEL_Objects.Items.Count > 0)
            {
                comboMODEL_Objects.SelectedIndex = 0;
            }

        // Both the success path and the error path end here, hiding the wait panel and re-enabling
        // the form.
        END_SUB:
            WaitForm.Hide();
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// Downloads the index, rebuilds the GRID list from it, then downloads the country table
        /// and fills `gridCountryTable`. It does not touch the MODEL list.
        /// </summary>
        private void butCOUNTRY_Get_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;
            WaitForm.DisplayWaitPanel(0, INDEX_SIZE, 0, "INDEX DOWNLOAD");

            byte[] _Data = new byte[INDEX_SIZE];

            for (int v_Reader = 0; v_Reader < INDEX_SIZE; v_Reader += 4)
            {
                WaitForm.SetProgressBar(v_Reader);
                Application.DoEvents();

                byte[] _Packet_Data = new byte[4];

                if ((byte)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.Aurora_GlobalSettings.Header_Section.Index, (ushort)v_Reader, ref _Packet_Data, 0) != 0)
                {
                    MessageBox.Show("Error during the download process.", "INDEX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // An index error skips both the country table download and the list rebuild.
                    goto END_ALL;
                }

                for (int v_Reader_Packet = 0; v_Reader_Packet < 4; v_Reader_Packet++)
                {
                    if ((v_Reader + v_Reader_Packet) < INDEX_SIZE)
                    {
                        _Data[v_Reader + v_Reader_Packet] = _Packet_Data[v_Reader_Packet];
                    }
                }
            }

            // The fresh index is parsed before the country table so the table rows can be labelled
            // with GRID descriptors.
            INDEX = new Aurora_GlobalSettings.GS_Index(_Data, 0);


            comboGRID_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record _GRID_Record in INDEX.GRID_Records.ToArray())
            {
                String _StrGRID = "";

                _StrGRID += "<" + _GRID_Record._ID.Bytes[0].ToString("X2") + ", " + _GRID_Record._ID.Bytes[1].ToString("X2") + ">" + " - " + _GRID_Record.Descriptor;
                comboGRID_Objects.Items.Add(_StrGRID);

                if (GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") == _GRID_Record._ID.Bytes[0].ToString("X2") && GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2") == _GRID_Record._ID.Bytes[1].ToString("X2"))
                {
                    labelGRID_actual_ID.Visible = true;
                    labelGRID_actual_ID.Text += " - " + _GRID_Record.Descriptor;
                }
            }
            if (comboGRID_Objects.Items.Count > 0)
            {
                comboGRID_Objects.SelectedIndex = 0;
            }

            // The index wait panel is hidden and a second one is shown, sized to the country
            // table.
            WaitForm.Hide();

            WaitForm.DisplayWaitPanel(0, COUNTRY_TABLE_SIZE, 0, "COUNTRY TABLE");

            {
                byte[] v_Data = new byte[COUNTRY_TABLE_SIZE];

                // Reads the country table in the same 4-byte packets, dropping any bytes of the
                // last packet beyond `COUNTRY_TABLE_SIZE`.
                for (int v_Reader = 0; v_Reader < COUNTRY_TABLE_SIZE; v_Reader += 4)
                {
                    WaitForm.SetProgressBar(v_Reader);
                    Application.DoEvents();

                    byte[] v_Packet_Data = new byte[4];

                    if ((byte)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.Aurora_GlobalSettings.Header_Section.CountryTable, (ushort)v_Reader, ref v_Packet_Data, 0) != 0)
                    {
                        MessageBox.Show("Error during the download process.", "COUNTRY TABLE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        goto END_ALL;
                    }

                    for (int v_Reader_Packet = 0; v_Reader_Packet < 4; v_Reader_Packet++)
                    {
                        if ((v_Reader + v_Reader_Packet) < COUNTRY_TABLE_SIZE)
                        {
                            v_Data[v_Reader + v_Reader_Packet] = v_Packet_Data[v_Reader_Packet];
                        }
                    }
                }

                // `COUNTRY_TABLE` is replaced only after a complete download.
                COUNTRY_TABLE = new Aurora_GlobalSettings.GS_Country_Table(v_Data, 0);

                // Writes each table item into the existing grid row with the same position. The
                // grid must already have at least `Table_Items.Count` rows.
                for (int v0 = 0; v0 < COUNTRY_TABLE.Table_Items.Count; v0++)
                {
                    gridCountryTable.Rows[v0].Cells[1].Value = "<" + COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[0].ToString("X2") + ", " + COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[1].ToString("X2") + ">";
                    gridCountryTable.Rows[v0].Cells[2].Value = COUNTRY_TABLE.Table_Items[v0]._LANG_ID.ToString("X2");

                    // Both cells are reset to white first, so a row that was gray before turns
                    // white again unless its ID is FF, FF.
                    gridCountryTable.Rows[v0].Cells[1].Style.BackColor = Color.White;
                    gridCountryTable.Rows[v0].Cells[1].Style.SelectionBackColor = Color.White;
                    gridCountryTable.Rows[v0].Cells[2].Style.BackColor = Color.White;
                    gridCountryTable.Rows[v0].Cells[2].Style.SelectionBackColor = Color.White;

                    // The GRID descriptor is appended when the item's ID bytes match a GRID record
                    // in the same order, unlike the swapped comparison used for the current GRID.
                    foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record _GRID_Record in INDEX.GRID_Records)
                    {
                        if (COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[0].ToString("X2") == _GRID_Record._ID.Bytes[0].ToString("X2") && COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[1].ToString("X2") == _GRID_Record._ID.Bytes[1].ToString("X2"))
                        {
                            gridCountryTable.Rows[v0].Cells[1].Value += " - " + _GRID_Record.Descriptor;
                        }
                    }

                    // Items whose ID bytes are both 0xFF get both cells shaded gray.
                    if (COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[0] == 0xFF && COUNTRY_TABLE.Table_Items[v0]._ID.Bytes[1] == 0xFF)
                    {
                        gridCountryTable.Rows[v0].Cells[1].Style.BackColor = Color.Gray;
                        gridCountryTable.Rows[v0].Cells[1].Style.SelectionBackColor = Color.Gray;
                        gridCountryTable.Rows[v0].Cells[2].Style.BackColor = Color.Gray;
                        gridCountryTable.Rows[v0].Cells[2].Style.SelectionBackColor = Color.Gray;
                    }
                }
            }

        // Every exit path hides the wait panel and re-enables the parent form.
        END_ALL:
            WaitForm.Hide();
            ParentForm.Enabled = true;
        }
    }
}

/*
 * Event handlers for the parameter grid of this workspace. They write marked parameters to the
 * unit or to a chosen target node, mark rows for writing and reading, show one parameter's
 * configuration, tidy numeric text boxes, keep column visibility in the registry and export grid
 * values to XML. Cell background colours carry the grid state: Red in the write cell and Yellow in
 * the read cell mark rows picked for those operations, the mark handlers skip Gray cells, and
 * Tomato and Gold flag missing or differing values after a read-back. The write handler acts only
 * on rows whose write cell is Red, so it depends on the colouring set by the mark handlers. Grid
 * row i, PARS_LIST_GUI.Parameter_GUI_List[i] and PARS_LIST[i] are treated as the same parameter
 * throughout.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Parameters : UserControl
    {
        //---------------------------------------------------------------------
        // PARAMETER LIST - CONTROL AND INTERACTION EVENTS
        //---------------------------------------------------------------------

        // "Set Values" button
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            // Writes every grid row whose CH_W_REAL cell is Red, and can read each value back.
            // When checkAccessTargetNode is clear it writes through Set_UserValue_Single; when it
            // is ticked it writes to the node chosen in comboTargetNodeId through
            // Set_RunTimeValue_Single. Every write and read shares the one error struct, and
            // IsBlocking_Check_Errors is consulted after each call to decide whether the batch
            // must stop.
            RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct error;
            RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions options;
            RenviLin.Aurora.Aurora_GlobalSettings.GS_OBJECT_ID object_id;

            // Check if WRITE parameters for target node
            if (checkAccessTargetNode.Checked == true)
            {
                // Only the target node path asks for confirmation. Answering No returns before the
                // wait panel is shown or service mode is set, so nothing needs to be undone.
                DialogResult result;
                
                // Display warning to ask confirmation to proceed with the parameter write operations
                result = MessageBox.Show("Write operations on <selected> parameters will be performed on the target: " + (string)comboTargetNodeId.SelectedItem + "\r\n\r\nDo you want to proceed?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // Check if user does not confirm on the displayed warning
                if (result == DialogResult.No)
                {
                    return;
                }
            }

            // The struct is created once per click, not once per row, so each call reports into
            // the same instance.
            error = new RenviLin.Aurora.Aurora_GlobalSettings.Parameters_GUI.EVENT_Struct();

            // The progress range is the parameter count, matching SetProgressBar(i) below, which
            // runs from 0 to Count - 1.
            RenviLin.Aurora.AuroraLog.WaitForm.DisplayWaitPanel(0, PARS_LIST_GUI.Parameter_GUI_List.Count, 0, "PARS WRITE");
            // Service mode is switched on for the unit's address and serial number before any
            // write, and switched off again after the loop. A break out of the loop still reaches
            // the call that switches it off.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            // Index i addresses both Parameter_GUI_List and gridVARS.Rows. The grid must therefore
            // have at least as many rows as the list, in the same order.
            for (int i = 0; i < PARS_LIST_GUI.Parameter_GUI_List.Count; i++)
            {
                RenviLin.Aurora.AuroraLog.WaitForm.SetProgressBar(i);
                // Lets the wait panel repaint and the window handle pending messages between
                // writes that block the UI thread.
                Application.DoEvents();

                // Red in CH_W_REAL is the write selection left by the mark handlers. Rows of any
                // other colour, Gray included, are skipped without any call to the unit.
                if (this.gridVARS.Rows[i].Cells["CH_W_REAL"].Style.BackColor == Color.Red)
                {
                    // Check if WRITE parameters for PCOM
                    if (checkAccessTargetNode.Checked == false)
                    {
                        // Options are reset to None for every row, and switched to form
                        // calculation of related parameters only while that box is ticked.
                        options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.None;
                        // Check if WRITE parameters with form calculation of related parameters 
                        if (checkUpdateRelatedParsByForm.Checked == true)
                        {
                            options = RenviLin.Aurora.Aurora_GlobalSettings.Op_Access_TargetParameter_FormOptions.CalculateFormValueForRelatedPars;
                        }

                        PARS_LIST_GUI.Set_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false,
                                                           options);

                        // Check write result
                        if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            // Ends the whole batch, not just this row, so later marked rows are
                            // not written.
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            // The object id is rebuilt for every read-back from the two hex text
                            // boxes, low byte first. Convert.ToByte with base 16 turns "1A" into
                            // 26 but throws on text that is not a hex byte.
                            object_id = new RenviLin.Aurora.Aurora_GlobalSettings.GS_OBJECT_ID(Convert.ToByte(this.textObjectId_L.Text, 16),
                                                                                               Convert.ToByte(this.textObjectId_H.Text, 16));

                            // The ticked read options choose which of the configured, run-time,
                            // default and default-by-object values are fetched. This PCOM
                            // read-back passes 255 and 0 where the target branch passes the target
                            // node id and module index.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               checkReadAlsoDefValue.Checked,
                                                               checkReadAlsoDefByObjectValue.Checked,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)comboObjectType.SelectedIndex,
                                                               object_id,
                                                               255, 0);

                            // Check read result
                            if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                            {
                                break;
                            }

                            // Update state in grid for VAL NODE CONF column
                            if ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Value) == "N/A")
                            {
                                // A configured-value cell whose text reads "N/A" after the
                                // read-back turns Tomato. Any other text resets it to White, which
                                // clears colour left by an earlier write.
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.Tomato;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Style.SelectionBackColor = Color.White;
                            }

                            // Update state in grid for VAL NODE RUN column
                            if ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value) == "N/A")
                            {
                                // The same Tomato or White rule applies to the run-time cell.
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Tomato;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Tomato;
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.White;
                            }

                            // Check if need to check EEPROM EERPOM value VS OBJ2 value to determine a backup
                            if (checkReadAlsoRunTimeValue.Checked == true && checkCompareEEpromValueWithRunTimeValue.Checked == true)
                            {
                                // This runs after the Tomato/White step, so Gold can replace
                                // White, and the "N/A" test keeps a Tomato cell Tomato. The test
                                // is an exact string comparison: CH_READ "10" against run-time
                                // "12" turns the cell Gold, and so does "1.0" against "1".
                                if ((string)this.gridVARS.Rows[i].Cells["CH_READ"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                    ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value) != "N/A"))
                                {
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                    this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                }
                            }

                            // Check if need to check OBJ2 value VS DEFAULT value to determine a change by user
                            if (checkCompareRunTimeValueWithDefaultValue.Checked == true && checkReadAlsoRunTimeValue.Checked == true && checkReadAlsoDefValue.Checked == true &&
                                (string)this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)this.gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value &&
                                ((string)(this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value) != "N/A"))
                            {
                                // Gold needs all three boxes ticked, a default other than "N/A"
                                // and a default whose text differs from the run-time text. In
                                // every other case the default cell is set back to White, even
                                // when this comparison is switched off.
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                                this.gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                            }

                        }
                    }
                    // Manage WRITE parameters for target node
                    else
                    {
                        // Write parameter
                        PARS_LIST_GUI.Set_RunTimeValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i], false, (byte)Target_NodeId);
                        
                        // Check write result
                        if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                        {
                            // As in the PCOM branch, a blocking write error ends the batch.
                            break;
                        }

                        // Check if need to read back the value just written
                        if (checkReadBackAfterWrite.Checked == true)
                        {
                            object_id = new RenviLin.Aurora.Aurora_GlobalSettings.GS_OBJECT_ID(Convert.ToByte(this.textObjectId_L.Text, 16),
                                                                                               Convert.ToByte(this.textObjectId_H.Text, 16));

                            // The target read-back addresses the chosen node and module. Unlike
                            // the PCOM branch, it recolours no cells afterwards.
                            PARS_LIST_GUI.Get_UserValue_Single(ref error, 0, PARS_LIST_GUI.Parameter_GUI_List[i],
                                                               checkReadAlsoConfValue.Checked,
                                                               checkReadAlsoRunTimeValue.Checked,
                                                               checkReadAlsoDefValue.Checked,
                                                               checkReadAlsoDefByObjectValue.Checked,
                                                               (RenviLin.Aurora.Aurora_GlobalSettings.GS_Object_Type)comboObjectType.SelectedIndex,
                                                               object_id,
                                                               (byte)Target_NodeId, Target_ModuleIndex);

                            // Check read result
                            if (IsBlocking_Check_Errors(error, PARS_LIST_GUI.Parameter_GUI_List[i]._ID) == true)
                            {
                                // A blocking read error also stops every row after this one.
                                break;
                            }
                        }
                    }
                }
            }

            // Runs both after normal completion and after any break, so the unit leaves service
            // mode before the wait panel is hidden.
            RenviLin.Aurora.AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            RenviLin.Aurora.AuroraLog.WaitForm.Hide();
        }

        // ----------------------- Check boxes ---------------------------

        // Check Write selection on entire grid
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the CH_W_REAL colour of every non-Gray row. Unticking the box makes all of them
            // Red, so the next write sends every such row whatever its own mark. Ticking it makes
            // Red only the rows whose CH_W_VAR check box holds TrueValue, and White those holding
            // FalseValue.
            CheckBox check;
            Int32 counter;
            Int32 index;

            check = (CheckBox)sender;
            if (check.Checked == false)
            {
                for (counter = 0; counter < gridVARS.Rows.Count; counter++)
                {
                    if (this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor != Color.Gray)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                        this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
            else
            {
                for (counter = 0; counter < gridVARS.Rows.Count; counter++)
                {
                    DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[counter].Cells["CH_W_VAR"];

                    // A check value equal to neither TrueValue nor FalseValue matches neither
                    // branch and leaves the row's colour unchanged.
                    if (this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor != Color.Gray && my_check.Value == my_check.TrueValue)
                    {
                        for (index = 3; index < 12; index++)
                        {
                            this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                            this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.Red;
                        }
                    }
                    else if (this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor != Color.Gray && my_check.Value == my_check.FalseValue)
                    {
                        for (index = 3; index < 12; index++)
                        {
                            this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor = Color.White;
                            this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.White;
                        }
                    }
                }
            }
        }

        // Check Read selection on entire grid
        private void checkReadMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Read counterpart of the write marking. When the box is unticked, CH_READ turns
            // Yellow on every non-Gray row. When it is ticked, each row follows its CH_R_VAR mark:
            // Yellow for TrueValue, White for FalseValue.
            CheckBox check;
            Int32 counter;

            check = (CheckBox)sender;
            if (check.Checked == false)
            {
                for (counter = 0; counter < gridVARS.Rows.Count; counter++)
                {
                    if (this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor != Color.Gray)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor = Color.Yellow;
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.SelectionBackColor = Color.Yellow;
                    }
                }
            }
            else
            {
                for (counter = 0; counter < gridVARS.Rows.Count; counter++)
                {
                    DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[counter].Cells["CH_R_VAR"];

                    if (this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor != Color.Gray && my_check.Value == my_check.TrueValue)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor = Color.Yellow;
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.SelectionBackColor = Color.Yellow;
                    }
                    else if (this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor != Color.Gray && my_check.Value == my_check.FalseValue)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor = Color.White;
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        // ----------------------- Grid control events ---------------------------

        // Handling for VarW edit 
        private void gridVARS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string parValue;

            // An edit in column 13 makes the value in column 13 be re-formatted through
            // GS_AdjustParValStr_ByParId, using mode 3 and this row's parameter id.
            if (e.ColumnIndex == 13) // VarW
            {
                try
                {
                    // A cell value that is not a string makes the cast throw. The empty catch then
                    // leaves the cell holding whatever the user typed.
                    parValue = (string)gridVARS.Rows[e.RowIndex].Cells[13].Value;

                    // The grid row index doubles as the PARS_LIST index that supplies the
                    // parameter id.
                    RenviLin.Aurora.Aurora_GlobalSettings.GS_AdjustParValStr_ByParId(PARS_LIST[e.RowIndex]._ID.ID,
                                                                          3,
                                                                          ref parValue);

                    // The adjusted text replaces the cell value only after the pending edit is
                    // cancelled.
                    gridVARS.CancelEdit();
                    gridVARS.Rows[e.RowIndex].Cells[13].Value = parValue;
                }
                catch { }
            }
        }

        // Handling for check box edit on the grid
        private void gridVARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks arrive with row index -1 and would fail the row lookups below.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == 1)
            {
                // Column 1 is toggled by hand between FalseValue and TrueValue, and read-only
                // cells are left alone. Column 13 is recoloured only while checkWriteMarked is
                // ticked; with it unticked, the cell keeps the colour set when the box was
                // cleared.
                DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[1];

                if (my_check.ReadOnly == false)
                {
                    // Any value other than FalseValue, including an unset one, flips to
                    // FalseValue.
                    if (my_check.Value == my_check.FalseValue)
                        my_check.Value = my_check.TrueValue;
                    else
                        my_check.Value = my_check.FalseValue;

                    if (my_check.Value == my_check.FalseValue && checkWriteMarked.Checked == true)
                    {
                        if (this.gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor != Color.Gray)
                        {
                            this.gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor = Color.White;
                            this.gridVARS.Rows[e.RowIndex].Cells[13].Style.SelectionBackColor = Color.White;
                        }
                    }
                    else if (my_check.Value == my_check.TrueValue && checkWriteMarked.Checked == true)
                    {
                        if (this.gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor != Color.Gray)
                        {
                            this.gridVARS.Rows[e.RowIndex].Cells[13].Style.BackColor = Color.Red;
                            this.gridVARS.Rows[e.RowIndex].Cells[13].Style.SelectionBackColor = Color.Red;
                        }
                    }
                }
            }

            if (e.ColumnIndex == 2)
            {
                // Column 2 gets the same toggling for the read mark. Column 12 is coloured Yellow
                // or White, gated on checkReadChecked.
                DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[2];

                if (my_check.ReadOnly == false)
                {
                    if (my_check.Value == my_check.FalseValue)
                        my_check.Value = my_check.TrueValue;
                    else
                        my_check.Value = my_check.FalseValue;

                    if (my_check.Value == my_check.FalseValue && checkReadChecked.Checked == true)
                    {
                        if (this.gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor != Color.Gray)
                        {
                            this.gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor = Color.White;
                            this.gridVARS.Rows[e.RowIndex].Cells[12].Style.SelectionBackColor = Color.White;
                        }
                    }
                    else if (my_check.Value == my_check.TrueValue && checkReadChecked.Checked == true)
                    {
                        if (this.gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor != Color.Gray)
                        {
                            this.gridVARS.Rows[e.RowIndex].Cells[12].Style.BackColor = Color.Yellow;
                            this.gridVARS.Rows[e.RowIndex].Cells[12].Style.SelectionBackColor = Color.Yellow;
                        }
                    }
                }
            }

            if (e.ColumnIndex == 7) // Details
            {
                Byte[] BufRead;
                bool retry;

                // Downloads this row's entry from the PARS_LIST header section four bytes at a
                // time, at offset j + PARS_LIST_Item_SIZE * row. With j = 5, 9, 13, 17, 21 and 25,
                // the chunks cover item bytes 5 to 28. The copy below drops byte 28, so BufRead
                // holds bytes 5 to 27 and must be at least 28 bytes long.
                do
                {
                    retry = false;
                    // A fresh buffer on every attempt means a retry never mixes bytes from a
                    // failed pass.
                    BufRead = new Byte[PARS_LIST_Item_SIZE];

                    for (int j = 5; j < 28; j = j + 4)
                    {
                        var tempBufRead = new byte[4];
                        Byte result = (Byte)RenviLin.Aurora.Aurora_GlobalSettings.GS_Get_HeaderSection_Data((Byte)UnitSelection.UnitRow["Address"], RenviLin.Aurora.Aurora_GlobalSettings.Header_Section.PARS_LIST, (UInt16)(j + (PARS_LIST_Item_SIZE * e.RowIndex)), ref tempBufRead, 0);
                        
                        if (result != 0)
                        {
                            // Yes breaks out of the chunk loop and restarts the whole item from j
                            // = 5. No returns without showing any configuration.
                            DialogResult ret = MessageBox.Show("Error during the download process.\r\n\r\nDo you want to repeat the operation?", "PARS LIST", MessageBoxButtons.YesNo, MessageBoxIcon.Stop);
                            if (ret == System.Windows.Forms.DialogResult.Yes)
                            {
                                retry = true;
                                break;
                            }
                            return;
                        }

                        // Example: for j = 25 the bytes land at 25, 26 and 27, and the fourth, at
                        // 28, is discarded by the j + x < 28 test.
                        for (int x = 0; x < 4; x++)
                            if (j + x < 28) BufRead[j + x] = tempBufRead[x];
                    }
                } while (retry == true);

                // The entry is decoded from BufRead together with 5, the first downloaded offset,
                // the full PARS_LIST array and the unit's address and serial number.
                RenviLin.Aurora.Aurora_GlobalSettings.ParameterList_Item.Configuration my_PARS_LIST_Item = new RenviLin.Aurora.Aurora_GlobalSettings.ParameterList_Item.Configuration(BufRead, 5, PARS_LIST[e.RowIndex]._ID.ID, PARS_LIST.ToArray(), (Byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

                String info_str=""; 

                // The identity section comes from the PARS_LIST entry in memory, not from the
                // downloaded bytes, so it is shown for every mode.
                info_str += "PARAMETER ID:\r\n";
                info_str += "- Index: " + PARS_LIST[e.RowIndex]._ID.ID.Index.ToString() + "\r\n";
                info_str += "- Data-type: " +  RenviLin.Aurora.Aurora_GlobalSettings.GS_GetStr_FromDataType(PARS_LIST[e.RowIndex]._ID.ID) + "\r\n";
                info_str += "- Owner device ID: " + PARS_LIST[e.RowIndex]._ID.ID._Owner._Node_ID.ToString() + "\r\n";
                info_str += "\r\n\r\n";

                // A mode outside the four handled cases adds nothing, so the dialog then shows
                // only the identity section.
                switch (my_PARS_LIST_Item._Mode)
                {
                    case RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Mode.Free:
                        info_str += "PARAMETER MODE: Free";
                        info_str += "\r\n\r\n";
                        info_str += "The parameter value is freely adjustable without limitations.";
                        break;
                    case RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Mode.MinMax:
                        {
                            String min_string = "N/A";
                            String max_string = "N/A";
                            // A conversion failure keeps "N/A" as the expected value instead of
                            // aborting the dialog, and the form string is still shown.
                            try
                            {
                                min_string = RenviLin.Aurora.Aurora_GlobalSettings.GS_GetText_FromParValue(PARS_LIST[e.RowIndex]._ID.ID, my_PARS_LIST_Item._Range.MIN_Form_Process_Value, 3);
                            }
                            catch { }

                            try
                            {
                                max_string = RenviLin.Aurora.Aurora_GlobalSettings.GS_GetText_FromParValue(PARS_LIST[e.RowIndex]._ID.ID, my_PARS_LIST_Item._Range.MAX_Form_Process_Value, 3);
                            }
                            catch { }

                            info_str += "PARAMETER MODE: MIN/MAX range" ;
                            info_str += "\r\n\r\n";
                            info_str += "The parameter value is adjustable in the range specified by the MIN/MAX values:" ;
                            info_str += "\r\n\r\n";
                            info_str += "- MIN " + my_PARS_LIST_Item._Range.MIN_Form_String + " - <Expected value = " + min_string + ">";
                            info_str += "\r\n\r\n";
                            info_str += "- MAX " + my_PARS_LIST_Item._Range.MAX_Form_String + " - <Expected value = " + max_string + ">";
                            info_str += "\r\n";
                            info_str += "\r\n";

                            // These extra lines depend only on the decoded flags, not on the
                            // current parameter value.
                            if (my_PARS_LIST_Item._IsRangeToBeChecked == true)
                            {
                                info_str += "- Range will be checked when parameter value is set\r\n";
                                info_str += "\r\n";
                            }

                            // Automatic limitation is tested first, so when both flags are set
                            // only the limitation line appears.
                            if (my_PARS_LIST_Item._IsAutoValueLimitationEnabled == true)
                            {
                                info_str += "- Parameter value will be automatically set to the nearest MIN/MAX limit if found out of range\r\n";
                                info_str += "\r\n";
                            }
                            else if (my_PARS_LIST_Item._IsAutoValueResetEnabled == true)
                            {
                                info_str += "- Parameter value will be automatically reset to the default value if found out of range\r\n";
                                info_str += "\r\n";
                            }
                            break;                    
                        }
                    case RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Mode.Form:
                        {
                            String val_string = "N/A";

                            try
                            {
                                // The expected value is the processed form value, converted with
                                // the same mode 3 used for the MIN and MAX texts.
                                val_string = RenviLin.Aurora.Aurora_GlobalSettings.GS_GetText_FromParValue(PARS_LIST[e.RowIndex]._ID.ID, my_PARS_LIST_Item._Value.VAL_Form_Process_Value, 3);
                            }
                            catch { }

                            info_str += "PARAMETER MODE: Fixed by form";
                            info_str += "\r\n\r\n";
                            info_str += "The parameter value is not adjustable and will be calculated using the specified form:";
                            info_str += "\r\n\r\n";
                            info_str += "- VAL " + my_PARS_LIST_Item._Value.VAL_Form_String + " - <Expected value = " + val_string + ">";
                            break;
                        }
                    case RenviLin.Aurora.Aurora_GlobalSettings.Parameter_Mode.Form_Req:
                        {
                            String val_string = "N/A";
                        
                            try
                            {
                                val_string = RenviLin.Aurora.Aurora_GlobalSettings.GS_GetText_FromParValue(PARS_LIST[e.RowIndex]._ID.ID, my_PARS_LIST_Item._Value.VAL_Form_Process_Value, 3);
                            }
                            catch { }

                            // Form_Req uses the same heading as Form and differs only in saying
                            // the value is calculated on request.
                            info_str += "PARAMETER MODE: Fixed by form";
                            info_str += "\r\n\r\n";
                            info_str += "The parameter value will be calculated using the specified form on request:" ;
                            info_str += "\r\n\r\n";
                            info_str += "- VAL " + my_PARS_LIST_Item._Value.VAL_Form_String + " - <Expected value = " + val_string + ">";
                            break;
                        }
                    default:
                        {
                            break;
                        }
                }

                // A single message box shows the whole text, whichever mode was decoded.
                MessageBox.Show(info_str, "PARAMETER CONFIGURATION", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        // Clear tag write marked on all grid
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            // Unticks every editable CH_W_VAR mark and keeps read-only ones. The colour goes back
            // to White only while checkWriteMarked is ticked, because with it unticked the write
            // colour does not follow the marks.
            Int32 counter;

            for (counter = 0; counter < gridVARS.Rows.Count; counter++)
            {
                DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[counter].Cells["CH_W_VAR"];

                if (my_check.ReadOnly == false)
                {
                    my_check.Value = my_check.FalseValue;
                    if (checkWriteMarked.Checked == true)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.BackColor = Color.White;
                        this.gridVARS.Rows[counter].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        // Clear tag read marked on all grid
        private void butClearREAD_Marked_Click(object sender, EventArgs e)
        {
            // Same clearing for CH_R_VAR marks, with CH_READ set back to White only while
            // checkReadChecked is ticked.
            Int32 counter;

            for (counter = 0; counter < gridVARS.Rows.Count; counter++)
            {
                DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)gridVARS.Rows[counter].Cells["CH_R_VAR"];

                if (my_check.ReadOnly == false)
                {
                    my_check.Value = my_check.FalseValue;
                    if (checkReadChecked.Checked == true)
                    {
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.BackColor = Color.White;
                        this.gridVARS.Rows[counter].Cells["CH_READ"].Style.SelectionBackColor = Color.White;
                    }
                }
            }
        }

        // ------------------ Used for data input checks on GS setup - Begin -------------------

        // Text (Byte, Hex)
        private void textByte_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, rewrites the box as a two-digit upper-case hex byte. For example, "a"
            // becomes "0A", while "1FF" overflows a byte and "zz" is not hex, so both become "00".
            // Other keys pass through unchanged.
            TextBox this_textbox;

            this_textbox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Byte val_byte = Convert.ToByte(this_textbox.Text, 16);

                    this_textbox.Text = val_byte.ToString("X2");
                }
                catch
                {
                    this_textbox.Text = "00";
                }
            }
        }

        // Text (Byte, Hex)
        private void textByte_HEX_Leave(object sender, EventArgs e)
        {
            // Applies the same hex normalisation when focus leaves the box, so text never
            // confirmed with Enter is corrected as well.
            TextBox this_textbox;

            this_textbox = (TextBox)sender;

            try
            {
                Byte val_byte = Convert.ToByte(this_textbox.Text, 16);
                
                this_textbox.Text = val_byte.ToString("X2");
            }
            catch
            {
                this_textbox.Text = "00";
            }
        }

        // Text (Byte)
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal byte version. On Enter, "007" becomes "7", and "300", being above 255,
            // becomes "0".
            TextBox this_textbox;

            this_textbox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    Byte val_byte = Convert.ToByte(this_textbox.Text);

                    this_textbox.Text = val_byte.ToString();
                }
                catch
                {
                    this_textbox.Text = "0";
                }
            }
        }

        // Text (Byte)
        private void textByte_Leave(object sender, EventArgs e)
        {
            // Runs the same decimal byte check when focus leaves the box.
            TextBox this_textbox;

            this_textbox = (TextBox)sender;
            
            try
            {
                Byte val_byte = Convert.ToByte(this_textbox.Text);
                
                this_textbox.Text = val_byte.ToString();
            }
            catch
            {
                this_textbox.Text = "0";
            }
        }

        // Text (UInt16)
        private void textUInt16_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Accepts 0 to 65535. On Enter, "70000" overflows and "-1" is rejected by
            // Convert.ToUInt16, and both become "0".
            TextBox this_textbox;

            this_textbox = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    UInt16 val_UInt16 = Convert.ToUInt16(this_textbox.Text);

                    this_textbox.Text = val_UInt16.ToString();
                }
                catch
                {
                    this_textbox.Text = "0";
                }
            }
        }

        // Text (UInt16)
        private void textUInt16_Leave(object sender, EventArgs e)
        {
            // Runs the same UInt16 check when focus leaves the box.
            TextBox this_textbox;

            this_textbox = (TextBox)sender;

            try
            {
                UInt16 val_UInt16 = Convert.ToUInt16(this_textbox.Text);
                
                this_textbox.Text = val_UInt16.ToString();
            }
            catch
            {
                this_textbox.Text = "0";
            }
        }

        /// <summary>
        /// The refresh is handed entirely to EnterInTabpage.
        /// </summary>
        private void butGS_Refresh_Click(object sender, EventArgs e)
        {
            this.EnterInTabpage();
        }

        // Load Workspace settings
        private void LoadWorkspaceSettings()
        {
            // Each of the four value columns is hidden only when its registry text is exactly
            // "false", which is also the fallback passed to Registry.Read. Any other text, even
            // "False", shows the column. SaveWorkspaceSettings writes these same four keys.
            String read_string = "";

            // ---------------- GridView VAL_NODE_CONF ---------------------

            read_string = RenviLin.Registry.Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_CNF", "false");

            if (read_string == "false")
            {
                this.gridVARS.Columns["CH_VAL_NODE_CONF"].Visible = false;
            }
            else
            {
                this.gridVARS.Columns["CH_VAL_NODE_CONF"].Visible = true;
            }

            // ---------------- GridView VAL_NODE_RUN_TIME ---------------------

            read_string = RenviLin.Registry.Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_RUN", "false");

            if (read_string == "false")
            {
                this.gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible = false;
            }
            else
            {
                this.gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible = true;
            }

            // ---------------- GridView VAL_DEFAULT ---------------------

            read_string = RenviLin.Registry.Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_DEF", "false");

            if (read_string == "false")
            {
                this.gridVARS.Columns["CH_VAL_DEFAULT"].Visible = false;
            }
            else
            {
                this.gridVARS.Columns["CH_VAL_DEFAULT"].Visible = true;
            }

            // ---------------- GridView VAL_DEFAULT_BY_OBJ---------------------

            read_string = RenviLin.Registry.Registry.Read("Settings", "Workspace_Parameters.GridView.Column_Value_DEF_BY_OBJ", "false");

            if (read_string == "false")
            {
                this.gridVARS.Columns["CH_VAL_DEFAULT_BY_OBJ"].Visible = false;
            }
            else
            {
                this.gridVARS.Columns["CH_VAL_DEFAULT_BY_OBJ"].Visible = true;
            }
        }

        // Save GS settings
        private void SaveWorkspaceSettings()
        {
            // Writes "true" or "false" for each column under the keys that LoadWorkspaceSettings
            // reads. Any exception is swallowed, so a failure part way leaves the earlier keys
            // saved and the later ones as they were.
            String write_string = "";

            try
            { 
                // ---------------- GridView VAL_NODE_CONF ---------------------

                write_string = "true";
                if (this.gridVARS.Columns["CH_VAL_NODE_CONF"].Visible == false)
                {
                    write_string = "false";
                }

                RenviLin.Registry.Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_CNF", write_string);

                // ---------------- GridView VAL_NODE_RUN_TIME ---------------------

                write_string = "true";
                if (this.gridVARS.Columns["CH_VAL_NODE_RUN_TIME"].Visible == false)
                {
                    write_string = "false";
                }

                RenviLin.Registry.Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_RUN", write_string);

                // ---------------- GridView VAL_DEFAULT ---------------------

                write_string = "true";
                if (this.gridVARS.Columns["CH_VAL_DEFAULT"].Visible == false)
                {
                    write_string = "false";
                }

                RenviLin.Registry.Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_DEF", write_string);

                // ---------------- GridView VAL_DEFAULT_BY_OBJ ---------------------

                write_string = "true";
                if (this.gridVARS.Columns["CH_VAL_DEFAULT_BY_OBJ"].Visible == false)
                {
                    write_string = "false";
                }

                RenviLin.Registry.Registry.Write("Settings", "Workspace_Parameters.GridView.Column_Value_DEF_BY_OBJ", write_string);
            }
            catch { }
        }

        // ------------------ Used for data input checks on GS setup - End -------------------

        // Dock change event
        private void Workspace_Parameters_ParentChanged(object sender, EventArgs e)
        {
            // While the button reads "STOP", its click handler is called with null sender and
            // arguments, so that handler must accept nulls. The settings are saved on every parent
            // change, whether or not the monitor is running.
            if (butDeratingSlot_Graph_Monitor.Text == "STOP")
            {
                butDeratingSlot_Graph_Monitor_Click(null, null);
            }

            this.SaveWorkspaceSettings();
        }

        private void butValues_Save_Click(object sender, EventArgs e)
        {
            // The suggested file name starts with "SN" followed by the unit's serial number, so
            // serial 1234 gives "SN1234 - Parameters".
            saveFileDialog_XML.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + " - Parameters";
            if (saveFileDialog_XML.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Every column is a string copied from grid cell text, so the export holds
                    // exactly what the grid shows.
                    DataTable MYDATATABLE = new DataTable("Parameters_Values");

                    MYDATATABLE.Columns.Add("Index_Str", typeof(System.String));
                    MYDATATABLE.Columns.Add("ID_Str", typeof(System.String));
                    MYDATATABLE.Columns.Add("Data_Type_Str", typeof(System.String));
                    MYDATATABLE.Columns.Add("Owner_ID_Str", typeof(System.String));
                    MYDATATABLE.Columns.Add("Value_Str", typeof(System.String));
                    MYDATATABLE.Columns.Add("Value_Str_CONF", typeof(System.String));
                    MYDATATABLE.Columns.Add("Value_Str_RUN", typeof(System.String));

                    foreach (DataGridViewRow row in this.gridVARS.Rows)
                    {
                        // Rows whose first cell is "N/A" are never exported. The remaining filters
                        // must all pass: the row is read-marked (CH_R_VAR) or the option for
                        // read-marked rows only is off; the row is invalid or gold, or the option
                        // for invalid values only is off; and the owner is a PCOM node, or the
                        // PCOM-only option is off.
                        if ((string)row.Cells[0].Value != "N/A")
                        {
                            DataGridViewCheckBoxCell my_check = (DataGridViewCheckBoxCell)row.Cells["CH_R_VAR"];
                            if ((my_check.Value == my_check.TrueValue) || (this.checkSaveOnlyReadMarkedValues.Checked == false))
                            {
                                if ((this.checkSaveRunValues_Invalidonly.Checked == false) || ((string)row.Cells["CH_VAL_NODE_CONF"].Value == "N/A") || ((string)row.Cells["CH_VAL_NODE_RUN_TIME"].Value == "N/A" || row.Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor == Color.Gold))
                                {
                                    // PARS_LIST[row.Index] assumes grid rows follow PARS_LIST
                                    // order. The PCOM test accepts owner group 0, except a
                                    // POW_Supervisor owner whose sharing mask is 0.
                                    if ((this.checkSaveRunValues_PcomNodesOnly.Checked == false) || (((Byte)PARS_LIST[row.Index]._ID.ID._Owner._Group == 0) && (!(PARS_LIST[row.Index]._ID.ID._Owner._Node_ID == RenviLin.Aurora.Aurora_GlobalSettings.Node_ID.POW_Supervisor && PARS_LIST[row.Index]._ID.ID._Owner._SharingMask == 0))))
                                    {
                                        DataRow MYDATAROW = MYDATATABLE.NewRow();

                                        MYDATAROW["Index_Str"] = (string)row.Cells["CH_PAR_ID_Index"].Value;
                                        MYDATAROW["ID_Str"] = (string)row.Cells["CH_DESC"].Value;
                                        MYDATAROW["Data_Type_Str"] = (string)row.Cells["CH_PAR_ID_DataType"].Value;
                                        MYDATAROW["Owner_ID_Str"] = (string)row.Cells["CH_PAR_ID_OwnerId"].Value;

                                        MYDATAROW["Value_Str"] = (string)row.Cells["CH_READ"].Value;
                                        MYDATAROW["Value_Str_CONF"] = (string)row.Cells["CH_VAL_NODE_CONF"].Value;
                                        MYDATAROW["Value_Str_RUN"] = (string)row.Cells["CH_VAL_NODE_RUN_TIME"].Value;

                                        MYDATATABLE.Rows.Add(MYDATAROW);
                                    }
                                }
                            }
                        }
                    }

                    // The file is written only after every row has been processed, so an exception
                    // in any row means no file is written and its message is shown instead.
                    MYDATATABLE.WriteXml(saveFileDialog_XML.FileName);
                }
                catch (System.Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }


            }
        }
    }
}

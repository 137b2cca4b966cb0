/*
 * Loads saved parameter values from an XML file into the parameter grid, and downloads the unit's
 * index and country table to fill the GRID, MODEL and country selectors. The index and country
 * table are read from the selected unit in 4-byte chunks and parsed into GS_Index and
 * GS_Country_Table objects. The parsed index is kept in the INDEX field, and the country download
 * reads that field to label its rows. Choosing an entry in a GRID or MODEL combo writes its two
 * hex ID bytes into text boxes, which the load buttons later parse to build the object ID sent to
 * the unit. Any successful COUNTRY, MODEL or GRID change, or a country reset, waits for the unit
 * to restart and then refreshes the plant view.
 */
using RenviLin.Aurora;
using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace QuadaTo.Workspaces
{
    /// <summary>
    /// Contains the user control for the management of the Plant Parameters
    /// </summary>
    public partial class Workspace_Parameters : UserControl
    {
        #region Events

        #region VARIABLES

        /// <summary>
        /// Reads the XML file chosen by the user and copies each saved value onto every grid row
        /// whose index, data type and owner ID strings all match, then colours and marks those
        /// rows. The nested loop tests every saved item against the first PARS_LIST.Count rows, so
        /// an item matching no row is skipped silently. Any exception from the file read or from a
        /// cell access is caught below and shown as a plain message box.
        /// </summary>
        private void butValues_Load_Click(object sender, EventArgs e)
        {
            if (openFileDialog_XML.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Fills SAVE_Values.ID_VAL_LIST, which the loop below reads.
                    Aurora_GlobalSettings.SAVE_Values.IsOk_Get_ID_VAL_LIST_FromXmlFile(openFileDialog_XML.FileName);

                    // The list is enumerated through a ToArray snapshot rather than directly.
                    foreach (Aurora_GlobalSettings.SAVE_Values.Parameter_ID_Value_Str Item_ID_Value in Aurora_GlobalSettings.SAVE_Values.ID_VAL_LIST.ToArray())
                    {
                        for (int i = 0; i < PARS_LIST.Count; i++)
                        {
                            // All three key columns must match as exact, case-sensitive strings; a
                            // row whose cells hold null or differently formatted text is not
                            // matched.
                            if ((string)gridVARS.Rows[i].Cells["CH_PAR_ID_Index"].Value == Item_ID_Value._Index_Str &&
                                (string)gridVARS.Rows[i].Cells["CH_PAR_ID_DataType"].Value == Item_ID_Value._DataType_Str &&
                                (string)gridVARS.Rows[i].Cells["CH_PAR_ID_OwnerId"].Value == Item_ID_Value._Owner_ID_Str)
                            {
                                // The file value goes into the write column, while the
                                // configuration and run-time values go into their own display
                                // columns.
                                gridVARS.Rows[i].Cells["CH_W_REAL"].Value = Item_ID_Value._Value_Str;

                                gridVARS.Rows[i].Cells["CH_VAL_NODE_CONF"].Value = Item_ID_Value._Value_Str_CONF;
                                gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value = Item_ID_Value._Value_Str_RUN;

                                // Both cells were just set from the file, so this compares the
                                // saved value with the saved run-time value. For example, a value
                                // of "10" and a run-time value of "12" turn the run-time cell gold
                                // when the check box is ticked, and "10" against "10" resets it to
                                // white.
                                if (checkCompareEEpromValueWithRunTimeValue.Checked &&
                                    (string)gridVARS.Rows[i].Cells["CH_W_REAL"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value)
                                {
                                    gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.Gold;
                                    gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.Gold;
                                }
                                else
                                {
                                    // The white branch also runs when the compare option is off,
                                    // which clears gold left over from an earlier load.
                                    gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.BackColor = Color.White;
                                    gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Style.SelectionBackColor = Color.White;
                                }

                                // The default column is not touched by the load, so its existing
                                // text is compared with the run-time value that came from the
                                // file.
                                if (checkCompareRunTimeValueWithDefaultValue.Checked &&
                                    (string)gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Value != (string)gridVARS.Rows[i].Cells["CH_VAL_NODE_RUN_TIME"].Value)
                                {
                                    gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.Gold;
                                    gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.Gold;
                                }
                                else
                                {
                                    gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.BackColor = Color.White;
                                    gridVARS.Rows[i].Cells["CH_VAL_DEFAULT"].Style.SelectionBackColor = Color.White;
                                }

                                // Every matched row is ticked for writing; the cast assumes the
                                // column holds check box cells.
                                DataGridViewCheckBoxCell CheckCellWrite = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells["CH_W_VAR"];
                                CheckCellWrite.Value = CheckCellWrite.TrueValue;
                                // A write cell already painted gray keeps that colour, so the red
                                // marking only applies to cells not grayed out.
                                if (checkWriteMarked.Checked && gridVARS.Rows[i].Cells["CH_W_REAL"].Style.BackColor != Color.Gray)
                                {
                                    gridVARS.Rows[i].Cells["CH_W_REAL"].Style.BackColor = Color.Red;
                                    gridVARS.Rows[i].Cells["CH_W_REAL"].Style.SelectionBackColor = Color.Red;
                                }
                                // Every matched row is also ticked for reading, and its read cell
                                // turns yellow under the same gray rule.
                                DataGridViewCheckBoxCell CheckCellRead = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells["CH_R_VAR"];
                                CheckCellRead.Value = CheckCellRead.TrueValue;
                                if (checkReadChecked.Checked && gridVARS.Rows[i].Cells["CH_READ"].Style.BackColor != Color.Gray)
                                {
                                    gridVARS.Rows[i].Cells["CH_READ"].Style.BackColor = Color.Yellow;
                                    gridVARS.Rows[i].Cells["CH_READ"].Style.SelectionBackColor = Color.Yellow;
                                }

                                // Each match scrolls the grid to that row, so after the loop the
                                // view rests on the last matched row.
                                gridVARS.FirstDisplayedScrollingRowIndex = i;
                                gridVARS.Rows[i].Selected = true;
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Only the exception text is shown; rows updated before the failure keep their
                    // new values.
                    MessageBox.Show(ex.Message);
                }
            }
        }

        #endregion

        #region GRID

        /// <summary>
        /// Recovers the two ID bytes from a combo entry built as "&lt;LL, HH&gt; - Descriptor" and
        /// shows them as two-digit hex in the GRID ID text boxes used by the GRID load.
        /// </summary>
        private void comboGRID_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboGRID_Objects.SelectedItem != null)
            {
                string Obj = (string)comboGRID_Objects.SelectedItem;
                // Worked example: "<1A, 2B> - Name" becomes " 1A, 2B> - Name". Splitting on '>'
                // gives " 1A, 2B", and splitting that on ',' gives " 1A" and " 2B". Removing the
                // first character of each leaves "1A" and "2B", which parse as 0x1A and 0x2B.
                Obj = Obj.Replace('<', ' ');
                string[] Splitted = Obj.Split('>');
                Splitted = Splitted[0].Split(',');
                Splitted[0] = Splitted[0].Remove(0, 1);
                Splitted[1] = Splitted[1].Remove(0, 1);
                // Convert.ToByte with base 16 throws on text that is not valid hex or is larger
                // than 0xFF; this handler has no catch.
                byte ID_L = Convert.ToByte(Splitted[0], 16);
                byte ID_H = Convert.ToByte(Splitted[1], 16);
                textGRID_ID_Low.Text = ID_L.ToString("X2");
                textGRID_ID_High.Text = ID_H.ToString("X2");
            }
        }

        /// <summary>
        /// Same parsing as the GRID combo handler, but the result goes to the MODEL ID text boxes
        /// that the MODEL load reads.
        /// </summary>
        private void comboMODEL_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboMODEL_Objects.SelectedItem != null)
            {
                string Obj = (string)comboMODEL_Objects.SelectedItem;
                Obj = Obj.Replace('<', ' ');
                string[] Splitted = Obj.Split('>');
                Splitted = Splitted[0].Split(',');
                Splitted[0] = Splitted[0].Remove(0, 1);
                Splitted[1] = Splitted[1].Remove(0, 1);
                byte ID_L = Convert.ToByte(Splitted[0], 16);
                byte ID_H = Convert.ToByte(Splitted[1], 16);
                textMODEL_ID_Low.Text = ID_L.ToString("X2");
                textMODEL_ID_High.Text = ID_H.ToString("X2");
            }
        }

        /// <summary>
        /// Downloads the whole index header section of the selected unit, rebuilds INDEX, and
        /// refills the GRID and MODEL combos from its records.
        /// </summary>
        private void butINDEX_Get_Objects_Click(object sender, EventArgs e)
        {
            // The parent form is disabled because Application.DoEvents inside the loop keeps
            // processing window messages, and otherwise the user could click other controls while
            // the download runs.
            ParentForm.Enabled = false;
            WaitForm.DisplayWaitPanel(0, INDEX_SIZE, 0, "INDEX DOWNLOAD");
            byte[] INDEX_DATA = new byte[INDEX_SIZE];
            // The section is requested 4 bytes at a time at offset i. If INDEX_SIZE is not a
            // multiple of 4, the bound test drops the excess bytes of the last chunk. For example,
            // with a size of 10 the offsets are 0, 4 and 8, and at offset 8 only two bytes are
            // copied.
            for (int i = 0; i < INDEX_SIZE; i += 4)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();
                byte[] Data = new byte[4];
                if ((Op_Result)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"],
                                                                                Aurora_GlobalSettings.Header_Section.Index,
                                                                                (UInt16)i, ref Data) == Op_Result.Ok)
                {
                    for (int j = 0; j < 4; j++)
                        if ((i + j) < INDEX_SIZE) INDEX_DATA[i + j] = Data[j];
                }
                else
                {
                    // On the first failed chunk the wait panel is hidden and the form re-enabled
                    // before returning; skipping this would leave the window locked. INDEX and the
                    // combos keep their previous contents.
                    MessageBox.Show("Error during the download process.", "INDEX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WaitForm.Hide();
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // INDEX is replaced only after every chunk has arrived.
            this.INDEX = new Aurora_GlobalSettings.GS_Index(INDEX_DATA);

            // Clearing first keeps repeated downloads from duplicating entries. The text format
            // written here is the one the SelectedIndexChanged handlers parse back.
            comboGRID_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record Item in INDEX.GRID_Records.ToArray())
            {
                string text = "";
                text += "<" + Item._ID.Bytes[0].ToString("X2") + ", " + Item._ID.Bytes[1].ToString("X2") + "> - " + Item.Descriptor;
                comboGRID_Objects.Items.Add(text);
                // The unit's current ID is compared with its bytes in swapped order: its second
                // byte against the record's first, and its first against the record's second.
                if (GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") == Item._ID.Bytes[0].ToString("X2") && GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2") == Item._ID.Bytes[1].ToString("X2"))
                {
                    labelGRID_actual_ID.Visible = true;
                    labelGRID_actual_ID.Text = labelGRID_actual_ID.Text + " - " + Item.Descriptor;
                }
            }
            if (comboGRID_Objects.Items.Count > 0)
            {
                // After Clear the selection is -1, so choosing index 0 raises
                // SelectedIndexChanged, which fills the GRID ID text boxes from the first entry.
                comboGRID_Objects.SelectedIndex = 0;
            }

            // The MODEL combo is rebuilt in the same way, with the same swapped-byte comparison
            // against the current MODEL ID.
            comboMODEL_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_MODEL_Record Item in INDEX.MODEL_Records.ToArray())
            {
                string text = "";
                text += "<" + Item._ID.Bytes[0].ToString("X2") + ", " + Item._ID.Bytes[1].ToString("X2") + "> - " + Item.Descriptor;
                comboMODEL_Objects.Items.Add(text);
                if (GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2") == Item._ID.Bytes[0].ToString("X2") && GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2") == Item._ID.Bytes[1].ToString("X2"))
                {
                    labelMODEL_actual_ID.Visible = true;
                    labelMODEL_actual_ID.Text = labelMODEL_actual_ID.Text + " - " + Item.Descriptor;
                }
            }
            if (comboMODEL_Objects.Items.Count > 0)
            {
                comboMODEL_Objects.SelectedIndex = 0;
            }
            WaitForm.Hide();
            ParentForm.Enabled = true;
        }

        #endregion

        #region COUNTRY

        /// <summary>
        /// Repeats the index download and GRID combo refill, then downloads the country table and
        /// lists each entry in gridCountryTable. INDEX must be rebuilt first because the table rows
        /// are labelled from its GRID records.
        /// </summary>
        private void butCOUNTRY_Get_Click(object sender, EventArgs e)
        {
            ParentForm.Enabled = false;
            WaitForm.DisplayWaitPanel(0, INDEX_SIZE, 0, "INDEX DOWNLOAD");
            byte[] INDEX_DATA = new byte[INDEX_SIZE];
            for (int i = 0; i < INDEX_SIZE; i += 4)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();
                byte[] Data = new byte[4];
                // This loop tests for failure first and copies afterwards; the chunking and the
                // truncation of the last chunk match the index download above.
                if ((Op_Result)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"],
                                                                                Aurora_GlobalSettings.Header_Section.Index,
                                                                                (UInt16)i, ref Data) != Op_Result.Ok)
                {
                    MessageBox.Show("Error during the download process.", "INDEX", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WaitForm.Hide();
                    ParentForm.Enabled = true;
                    return;
                }
                for (int j = 0; j < 4; j++)
                    if ((i + j) < INDEX_SIZE) INDEX_DATA[i + j] = Data[j];
            }
            this.INDEX = new Aurora_GlobalSettings.GS_Index(INDEX_DATA);

            comboGRID_Objects.Items.Clear();
            foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record Item in INDEX.GRID_Records.ToArray())
            {
                string text = "";
                text += "<" + Item._ID.Bytes[0].ToString("X2") + ", " + Item._ID.Bytes[1].ToString("X2") + "> - " + Item.Descriptor;
                comboGRID_Objects.Items.Add(text);
                if (GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2") == Item._ID.Bytes[0].ToString("X2") && GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2") == Item._ID.Bytes[1].ToString("X2"))
                {
                    labelGRID_actual_ID.Visible = true;
                    labelGRID_actual_ID.Text = labelGRID_actual_ID.Text + " - " + Item.Descriptor;
                }
            }
            if (comboGRID_Objects.Items.Count > 0)
            {
                comboGRID_Objects.SelectedIndex = 0;
            }

            // The first wait panel is hidden and a new one is opened with the country table size
            // as its range.
            WaitForm.Hide();
            WaitForm.DisplayWaitPanel(0, COUNTRY_TABLE_SIZE, 0, "COUNTRY TABLE");
            byte[] COUNTRY_DATA = new byte[COUNTRY_TABLE_SIZE];
            for (int i = 0; i < COUNTRY_TABLE_SIZE; i += 4)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();
                byte[] Data = new byte[4];
                if ((Op_Result)Aurora_GlobalSettings.GS_Get_HeaderSection_Data((byte)UnitSelection.UnitRow["Address"],
                                                                                Aurora_GlobalSettings.Header_Section.CountryTable,
                                                                                (UInt16)i, ref Data) == Op_Result.Ok)
                {
                    for (int j = 0; j < 4; j++)
                        if ((i + j) < COUNTRY_TABLE_SIZE) COUNTRY_DATA[i + j] = Data[j];
                }
                else
                {
                    MessageBox.Show("Error during the download process.", "COUNTRY TABLE", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    WaitForm.Hide();
                    ParentForm.Enabled = true;
                    return;
                }
            }
            // Rows are addressed by table position, so gridCountryTable must already have at least
            // as many rows as Table_Items has entries. Cells[0] is expected to hold the row's
            // index value.
            COUNTRY_TABLE = new Aurora_GlobalSettings.GS_Country_Table(COUNTRY_DATA);
            for (int i = 0; i < COUNTRY_TABLE.Table_Items.Count; i++)
            {
                gridCountryTable.Rows[i].Cells[1].Value = "<" + COUNTRY_TABLE.Table_Items[i]._ID.Bytes[0].ToString("X2") + ", " + COUNTRY_TABLE.Table_Items[i]._ID.Bytes[1].ToString("X2") + ">";
                gridCountryTable.Rows[i].Cells[2].Value = COUNTRY_TABLE.Table_Items[i]._LANG_ID.ToString("X2");
                // Both value cells are reset to white first, so rows grayed by an earlier download
                // are repainted.
                gridCountryTable.Rows[i].Cells[1].Style.BackColor = Color.White;
                gridCountryTable.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                gridCountryTable.Rows[i].Cells[2].Style.BackColor = Color.White;
                gridCountryTable.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                foreach (Aurora_GlobalSettings.GS_Index.GS_GRID_Record Item in INDEX.GRID_Records.ToArray())
                {
                    // Here the country entry's ID bytes are compared with the GRID record's bytes
                    // in the same order, unlike the swapped comparison against the current ID.
                    if (COUNTRY_TABLE.Table_Items[i]._ID.Bytes[0].ToString("X2") == Item._ID.Bytes[0].ToString("X2") && COUNTRY_TABLE.Table_Items[i]._ID.Bytes[1].ToString("X2") == Item._ID.Bytes[1].ToString("X2"))
                    {
                        gridCountryTable.Rows[i].Cells[1].Value = gridCountryTable.Rows[i].Cells[1].Value + " - " + Item.Descriptor;
                        // Each matching entry adds "Descriptor <Index : n>" to the country combo,
                        // and the first entry is reselected after each addition.
                        comboBox_indexcountry.Items.Add(Item.Descriptor.Trim() + " <Index : " + gridCountryTable.Rows[i].Cells[0].Value.ToString() + ">");
                        comboBox_indexcountry.SelectedIndex = 0;
                        Application.DoEvents();
                    }
                }
                // Entries whose two ID bytes are both 0xFF are painted gray and their rows hidden.
                if (COUNTRY_TABLE.Table_Items[i]._ID.Bytes[0] == 0xff && COUNTRY_TABLE.Table_Items[i]._ID.Bytes[1] == 0xff)
                {
                    gridCountryTable.Rows[i].Cells[1].Style.BackColor = Color.Gray;
                    gridCountryTable.Rows[i].Cells[1].Style.SelectionBackColor = Color.Gray;
                    gridCountryTable.Rows[i].Cells[2].Style.BackColor = Color.Gray;
                    gridCountryTable.Rows[i].Cells[2].Style.SelectionBackColor = Color.Gray;
                    gridCountryTable.Rows[i].Visible = false;
                    gridCountryTable.PerformLayout();
                }
            }
            WaitForm.Hide();
            ParentForm.Enabled = true;
        }

        /// <summary>
        /// After two confirmations, sends the country index typed in textCOUNTRY_Index to the unit,
        /// together with the chosen policy, the freeze flag and the factory MODEL choice.
        /// </summary>
        private void butCOUNTRY_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the current COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            bool LoadMODEL = false;
            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) LoadMODEL = true;

            byte policy = 0;
            // Combo positions 0 to 2 pass through as the same byte, and position 3 maps to 0xFF.
            // Any other index, including -1 when nothing is selected, leaves the default 0.
            switch (comboCOUNTRY_Load_Policy.SelectedIndex)
            {
                case 0:
                    policy = 0;
                    break;
                case 1:
                    policy = 1;
                    break;
                case 2:
                    policy = 2;
                    break;
                case 3:
                    policy = 0xff;
                    break;
            }
            // The index text is parsed as hex, so "0A" sends 10. Invalid text throws from
            // Convert.ToByte before anything is sent.
            switch (Aurora_GlobalSettings.GS_Set_COUNTRY((byte)UnitSelection.UnitRow["Address"],
                                                         (string)UnitSelection.UnitRow["SN"],
                                                         Convert.ToByte(textCOUNTRY_Index.Text, 16),
                                                         policy,
                                                         checkCOUNTRY_Freeze.Checked,
                                                         LoadMODEL))
            {
                case Aurora_GlobalSettings.Op_Result.Ok:
                    // Only a successful change waits for the unit to restart and then runs the
                    // main form's refresh handler directly with null arguments.
                    UNIT_RESTART_Wait();
                    ParentWorkspace.MainForm.cmdRefreshPlant_Click(null, null);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Selection not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked. Please press the Reset button and repeat the selection of the new country code’ ", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // Error_TargetParNotSet and any unlisted result close the operation without a
                // message.
                case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// After confirmation, asks the unit to clear its country selection. The blocked-selection
        /// message from the COUNTRY load tells the user to press this button before trying again.
        /// </summary>
        private void butCOUNTRY_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to reset the COUNTRY selection?", "COUNTRY SELECTION", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            // The result is cast to Op_Result and only Ok counts as success; every other value
            // shows the same generic error.
            if ((Op_Result)Aurora_GlobalSettings.GS_Reset_COUNTRY((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"]) != Op_Result.Ok)
            {
                MessageBox.Show("Operation error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                UNIT_RESTART_Wait();
                ParentWorkspace.MainForm.cmdRefreshPlant_Click(null, null);
            }
        }

        #endregion

        #region MODEL

        /// <summary>
        /// Sends the MODEL ID held in the two MODEL text boxes to the unit. The policy and factory
        /// MODEL options work as in the COUNTRY load, but there is no freeze flag.
        /// </summary>
        private void butMODEL_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to load MODEL object?", "MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            bool LoadMODEL = false;
            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) LoadMODEL = true;

            byte policy = 0;
            switch (comboMODEL_Load_Policy.SelectedIndex)
            {
                case 0:
                    policy = 0;
                    break;
                case 1:
                    policy = 1;
                    break;
                case 2:
                    policy = 2;
                    break;
                case 3:
                    policy = 0xff;
                    break;
            }
            // The low and high bytes are read as hex from the text boxes, which the MODEL combo
            // fills but which the user can also edit. Invalid text throws here.
            Aurora_GlobalSettings.GS_OBJECT_ID MODELID = new Aurora_GlobalSettings.GS_OBJECT_ID(Convert.ToByte(textMODEL_ID_Low.Text, 16), Convert.ToByte(textMODEL_ID_High.Text, 16));
            switch (Aurora_GlobalSettings.GS_Set_MODEL((byte)UnitSelection.UnitRow["Address"],
                                                        (string)UnitSelection.UnitRow["SN"],
                                                        MODELID,
                                                        policy,
                                                        LoadMODEL))
            {
                case Aurora_GlobalSettings.Op_Result.Ok:
                    UNIT_RESTART_Wait();
                    ParentWorkspace.MainForm.cmdRefreshPlant_Click(null, null);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Model not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                    break;
                default:
                    break;
            }
        }

        #endregion

        /// <summary>
        /// Sends the GRID ID from the GRID text boxes with the policy, freeze and factory MODEL
        /// options. Two confirmations are needed, the first being a warning.
        /// </summary>
        private void butGRID_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(" This option is provided for FW debug purposes only and an inappropriate use can cause unexpected behavior on the unit. Do you want to proceed anyway? ", "GRID LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
            if (MessageBox.Show("Do you really want to load GRID object?", "GRID LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;

            bool LoadMODEL = false;
            if (MessageBox.Show("Do you want to load also FACTORY MODEL with this object?", "FACTORY MODEL LOAD", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes) LoadMODEL = true;

            byte policy = 0;
            switch (comboGRID_Load_Policy.SelectedIndex)
            {
                case 0:
                    policy = 0;
                    break;
                case 1:
                    policy = 1;
                    break;
                case 2:
                    policy = 2;
                    break;
                case 3:
                    policy = 0xff;
                    break;
            }
            // The ID is built from the text boxes filled by the GRID combo handler, both parsed as
            // hex.
            Aurora_GlobalSettings.GS_OBJECT_ID GRIDID = new Aurora_GlobalSettings.GS_OBJECT_ID(Convert.ToByte(textGRID_ID_Low.Text, 16), Convert.ToByte(textGRID_ID_High.Text, 16));
            switch (Aurora_GlobalSettings.GS_Set_GRID((byte)UnitSelection.UnitRow["Address"],
                                                        (string)UnitSelection.UnitRow["SN"],
                                                        GRIDID,
                                                        policy,
                                                        checkGRID_Freeze.Checked,
                                                        LoadMODEL))
            {
                case Aurora_GlobalSettings.Op_Result.Ok:
                    UNIT_RESTART_Wait();
                    ParentWorkspace.MainForm.cmdRefreshPlant_Click(null, null);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_ParOutOfRange:
                    MessageBox.Show("Grid not valid.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                // The same blocked result is reported with a hint to reset before selecting a new
                // grid code.
                case Aurora_GlobalSettings.Op_Result.Error_CountryBlocked:
                    MessageBox.Show("Selection is blocked. Please press the Reset button and repeat the selection of the new grid code’ ", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Memory:
                    MessageBox.Show("Memory access error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_Communication:
                    MessageBox.Show("Communication error.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    break;
                case Aurora_GlobalSettings.Op_Result.Error_TargetParNotSet:
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Shared by several float text boxes through sender. Pressing Enter rewrites the text with
        /// three decimals, and boxes whose name contains "Derating" also redraw the derating
        /// profile.
        /// </summary>
        private void textFloat_KeyPress(object sender, KeyPressEventArgs e)
        {
            TextBox TB = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Convert.ToSingle uses the current culture, so "2.5" becomes "2.500" where
                    // '.' is the decimal separator. Text that fails to parse becomes "0.000".
                    float val = Convert.ToSingle(TB.Text);
                    TB.Text = val.ToString("0.000");
                }
                catch
                {
                    TB.Text = "0.000";
                }
                if (TB.Name.Contains("Derating"))
                {
                    DeratingSlot_Graph_RefreshProfile();
                }
            }
        }

        /// <summary>
        /// Applies the same three-decimal formatting and derating refresh when focus leaves the
        /// box, so values edited without pressing Enter are normalised too.
        /// </summary>
        private void textFloat_Leave(object sender, EventArgs e)
        {
            TextBox TB = (TextBox)sender;
            try
            {
                float val = Convert.ToSingle(TB.Text);
                TB.Text = val.ToString("0.000");
            }
            catch
            {
                TB.Text = "0.000";
            }
            if (TB.Name.Contains("Derating"))
            {
                DeratingSlot_Graph_RefreshProfile();
            }
        }
        #endregion
    }
}

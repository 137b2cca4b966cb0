/*
 * Handles New, Save and Load for an external FLASH made of grid, language and model objects. Each
 * object lives in one of three lists (listGRID_OBJECT, listLANG_OBJECT, listMODEL_OBJECT) and has
 * a tree node under treeExtFlash.Nodes[0], [1] or [2], and the object holds that node in MyNode.
 * New and Load clear both the lists and the tree branches and reset the editor controls. Save
 * walks the tree branches, finds each node's object by node Name, and writes one DataTable per
 * object, plus ID and COUNTRY_TABLE tables, into an XML DataSet. Load reads that DataSet back,
 * tells the table kinds apart by their first column, and rebuilds each object's identity from its
 * table name, so the name formats in Save and the parsing in Load must stay in step.
 */
using System;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        /// <summary>
        /// Asks for confirmation, offers a save if there is unsaved content, then clears every
        /// object and resets the grid, language, model and country-table editors. On "No" at the
        /// first prompt nothing changes.
        /// </summary>
        private void butFLASH_New_Click(object sender, EventArgs e)
        {
            DialogResult MyDialogResult;
            int i;

            MyDialogResult = MessageBox.Show("Do you wish to create a new FLASH?", "NEW FLASH", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (MyDialogResult == DialogResult.Yes)
            {
                // The save offer appears for an unsaved FLASH that holds any object, and the
                // reset below goes ahead whatever the answer.
                if (DataSaved == false)
                    if ((listGRID_OBJECT.Count > 0) || (listLANG_OBJECT.Count > 0) || (listMODEL_OBJECT.Count > 0))
                        if (MessageBox.Show("The current FLASH is not saved!\r\nDo you wish to save before opening new object?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                            butDataSave_Click(null, null);

                // "..." in the path box means no file is linked to the current FLASH.
                textCurrentFilePath.Text = "...";
                // Save builds its proposed file name from textFLASH_SetVersion, so that field
                // starts out equal to the displayed version.
                textFLASH_SetVersion.Text = textFLASH_Version.Text;

                // Lists and tree branches are cleared together. Save finds each tree node's object
                // by Name in these lists, so a node left without its object would make that lookup
                // run past the end of the list.
                listGRID_OBJECT.Clear();
                listLANG_OBJECT.Clear();
                listMODEL_OBJECT.Clear();

                treeExtFlash.Nodes[0].Nodes.Clear();
                treeExtFlash.Nodes[1].Nodes.Clear();
                treeExtFlash.Nodes[2].Nodes.Clear();

                #region INIT GRID

                // A fresh object is assigned to the editing field; the tree's root icon and the
                // labels go back to their placeholder values.
                MyGRID_OBJECT = new GRID_OBJECT();
                treeGRID_Selection.Nodes[0].ImageIndex = 2;
                treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
                textGRID_Character.Text = "?";
                textGRID_Label.Text = "---";
                textGRID_DisplayLabel.Text = "";
                comboGRID_Family.SelectedIndex = (int)0;

                // Only rows whose checkbox cell in column 1 is editable are reset, and read-only
                // rows keep their values. Reset means a white background on columns 2 to 5, an
                // unchecked box, "0.00000" in column 2, and a zero in column 3 written as "0x0000"
                // in hex mode or "0" otherwise.
                for (i = 0; i < gridVARS.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell MyDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells[1];
                    if (MyDataGridViewCheckBoxCell.ReadOnly == false)
                    {
                        gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                        MyDataGridViewCheckBoxCell.Value = MyDataGridViewCheckBoxCell.FalseValue;
                        gridVARS.Rows[i].Cells[2].Value = "0.00000";
                        if (radioHEX.Checked == true)
                            gridVARS.Rows[i].Cells[3].Value = "0x0000";
                        else
                            gridVARS.Rows[i].Cells[3].Value = "0";
                    }

                }
                // The variables grid is hidden and the copy controls are disabled, with their
                // items and text cleared.
                gridVARS.Visible = false;
                comboCopyVARS.Items.Clear();
                comboCopyVARS.ResetText();
                comboCopyVARS.Enabled = false;
                butCopyVARS.Enabled = false;
                checkCopyAlsoUsedSettings.Enabled = false;

                #endregion

                #region INIT LANG

                MyLANG_OBJECT = new LANG_OBJECT();
                treeLANG_Selection.Nodes[0].ImageIndex = 2;
                treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                textLANG_Label.Text = "---";

                // Each language entry's first subitem text is overwritten with a run of spaces,
                // and the list is disabled.
                for (i = 0; i < listLANGS.Items.Count; i++)
                    listLANGS.Items[i].SubItems[0].Text = "                ";

                listLANGS.Enabled = false;

                #endregion

                #region INIT MODEL

                MyMODEL_OBJECT = new MODEL_OBJECT();
                treeMODEL_Selection.Nodes[0].ImageIndex = 1;
                treeMODEL_Selection.Nodes[0].SelectedImageIndex = 1;
                textMODEL_Number.Text = "0";
                textMODEL_ASCII_Char.Text = "?";
                textMODEL_Name.Text = "---";

                // Model parameter values in editable rows go to "0.000", then the grid is hidden.
                for (i = 0; i < gridMODEL_PARS.Rows.Count; i++)
                {
                    if (gridMODEL_PARS.Rows[i].Cells[1].ReadOnly == false)
                        gridMODEL_PARS.Rows[i].Cells[1].Value = "0.000";
                }
                gridMODEL_PARS.Visible = false;

                // Same reset as gridVARS, but it touches only columns 2 and 3, and the value
                // column gets "0.000".
                for (i = 0; i < gridMODEL_VARS.Rows.Count; i++)
                {
                    DataGridViewCheckBoxCell MyDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridMODEL_VARS.Rows[i].Cells[1];
                    if (MyDataGridViewCheckBoxCell.ReadOnly == false)
                    {
                        gridMODEL_VARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        gridMODEL_VARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        MyDataGridViewCheckBoxCell.Value = MyDataGridViewCheckBoxCell.FalseValue;
                        gridMODEL_VARS.Rows[i].Cells[2].Value = "0.000";
                        if (radioHEX.Checked == true)
                            gridMODEL_VARS.Rows[i].Cells[3].Value = "0x0000";
                        else
                            gridMODEL_VARS.Rows[i].Cells[3].Value = "0";
                    }
                }
                gridMODEL_VARS.Visible = false;
                comboCopyMODEL_Values.Items.Clear();
                comboCopyMODEL_Values.ResetText();
                comboCopyMODEL_Values.Enabled = false;
                butCopyMODEL_Values.Enabled = false;
                checkMODEL_CopyAlsoUsedSettings.Enabled = false;

                #endregion

                #region INIT COUNTRY TABLE

                // Every country-table row is reset to "0"/"0" with no read-only check. Save later
                // casts these cells to string, so they must hold strings.
                for (i = 0; i < gridCountryTable.Rows.Count; i++)
                {
                    gridCountryTable.Rows[i].Cells[1].Value = "0";
                    gridCountryTable.Rows[i].Cells[2].Value = "0";
                }

                #endregion

                // A new FLASH counts as unsaved even when empty, so the save button shows the
                // warning image.
                DataSaved = false;
                butDataSave.BackgroundImage = QuadaTo.Properties.Resources.warning_32;
                labelDataState.Text = "FLASH NOT SAVED!";
            }
        }
        /// <summary>
        /// Proposes "&lt;set version&gt;_FLASH.xml". If writing fails, the error is shown and the
        /// saved state and path stay as they were. Only a completed write records the path and
        /// marks the FLASH up to date.
        /// </summary>
        private void butFLASH_Save_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = textFLASH_SetVersion.Text + "_FLASH.xml";
            DialogResult MyDialogResult = saveFileDialog.ShowDialog();

            if (MyDialogResult == DialogResult.OK)
            {
                try
                {
                    SaveGridLangOnFile(saveFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                textCurrentFilePath.Text = saveFileDialog.FileName;
                DataSaved = true;
                butDataSave.BackgroundImage = QuadaTo.Properties.Resources.ok_32;
                labelDataState.Text = "FLASH IS UP TO DATE";
            }
        }
        /// <summary>
        /// Builds a DataSet named "FLASH_" plus the set version. The ID table, however, stores
        /// textFLASH_Version, and Load copies that into both version boxes. Table order in the file
        /// follows tree order: ID, grids, languages, models, country table.
        /// </summary>
        private void SaveGridLangOnFile(string FileName)
        {
            DataSet MyDataSet = new DataSet("FLASH_" + textFLASH_SetVersion.Text);

            Int32 index;
            Int32 i;

            #region ID

            {
                DataTable IDTable = new DataTable("ID");
                DataColumn IDTableColumn;
                IDTableColumn = IDTable.Columns.Add("ID_String", typeof(string));
                IDTable.Columns.Add("VERSION_String", typeof(string));
                IDTable.PrimaryKey = new DataColumn[] { IDTableColumn };
                DataRow NewRow = IDTable.NewRow();
                NewRow["ID_String"] = textFLASH_ID.Text;
                NewRow["VERSION_String"] = textFLASH_Version.Text;
                IDTable.Rows.Add(NewRow);
                MyDataSet.Tables.Add(IDTable);
            }
            #endregion

            #region GRID

            // Walks nodes in tree order and searches the list by node Name, taking the first
            // match. If no object has that Name, index ends equal to Count and the indexer below
            // throws, which butFLASH_Save_Click shows as an error.
            foreach (TreeNode myNode in treeExtFlash.Nodes[0].Nodes)
            {
                index = 0;
                while (index < listGRID_OBJECT.Count)
                {
                    if (listGRID_OBJECT[index].MyNode.Name == myNode.Name)
                        break;
                    else
                        index++;
                }

                // This local shadows the MyGRID_OBJECT field, so the object being edited is not
                // affected.
                GRID_OBJECT MyGRID_OBJECT = listGRID_OBJECT[index];

                // The table name carries the object's identity, for example char 'A', label "EU",
                // display label "Euro", family 3 gives "GRID_A_EU@@@Euro###3". Load reads the char
                // at position 5 and the label from position 7, so the prefix and the single
                // separator characters must not change.
                DataTable GRIDTable = new DataTable("GRID_" + MyGRID_OBJECT.MyID_Char.ToString() + "_" + MyGRID_OBJECT.MyID_Label + "@@@" + MyGRID_OBJECT.MyID_DisplayLabel + "###" + MyGRID_OBJECT.MyID_Family.ToString());
                DataColumn GRIDTableColumn;

                // VAR_Number is the first column, and Load uses that first column to recognise a
                // grid table. It also serves as the primary key, which stays unique because each
                // row takes its loop index.
                GRIDTableColumn = GRIDTable.Columns.Add("VAR_Number", typeof(string));
                GRIDTable.Columns.Add("VAR_Value", typeof(string));
                GRIDTable.Columns.Add("VAR_Used", typeof(System.Boolean));
                GRIDTable.PrimaryKey = new DataColumn[] { GRIDTableColumn };

                // One row per VARS slot, numbered "0", "1", and so on. Load reads the rows back by
                // position, not by this number.
                for (i = 0; i < MyGRID_OBJECT.VARS.Length; i++)
                {
                    DataRow NewRow = GRIDTable.NewRow();

                    NewRow["VAR_Number"] = i.ToString();
                    NewRow["VAR_Value"] = MyGRID_OBJECT.VARS[i].Val;
                    NewRow["VAR_Used"] = MyGRID_OBJECT.VARS[i].Used;
                    GRIDTable.Rows.Add(NewRow);
                }

                MyDataSet.Tables.Add(GRIDTable);
            }

            #endregion

            #region LANG

            // The lookup is the same as for grids, but the found list position is also written
            // into the table name. The third list entry with label "ENG" gives "LANG_2_ENG". Load
            // keeps only what follows the first underscore after "LANG_".
            foreach (TreeNode myNode in treeExtFlash.Nodes[1].Nodes)
            {
                index = 0;
                while (index < listLANG_OBJECT.Count)
                {
                    if (listLANG_OBJECT[index].MyNode.Name == myNode.Name)
                        break;
                    else
                        index++;
                }

                DataTable LANGTable = new DataTable("LANG_" + index.ToString() + "_" + listLANG_OBJECT[index].MyID_Label);
                DataColumn LANGTableColumn;

                LANGTableColumn = LANGTable.Columns.Add("MSG_Number", typeof(string));
                LANGTable.Columns.Add("MSG_String", typeof(string));
                LANGTable.PrimaryKey = new DataColumn[] { LANGTableColumn };

                // One row per message slot, with the slot index as the key.
                for (i = 0; i < listLANG_OBJECT[index].MESSAGES.Length; i++)
                {
                    DataRow NewRow = LANGTable.NewRow();

                    NewRow["MSG_Number"] = i.ToString();
                    NewRow["MSG_String"] = listLANG_OBJECT[index].MESSAGES[i];
                    LANGTable.Rows.Add(NewRow);
                }

                MyDataSet.Tables.Add(LANGTable);
            }

            #endregion

            #region MODEL

            // Model tables are named "MODEL_<number>_<char>_<label>", so number 12, char 'B',
            // label "X1" gives "MODEL_12_B_X1". Load reads the digits up to the next underscore,
            // then the char, then the label two positions after that underscore.
            foreach (TreeNode myNode in treeExtFlash.Nodes[2].Nodes)
            {
                index = 0;
                while (index < listMODEL_OBJECT.Count)
                {
                    if (listMODEL_OBJECT[index].MyNode.Name == myNode.Name)
                        break;
                    else
                        index++;
                }

                MODEL_OBJECT MyMODEL_OBJECT = listMODEL_OBJECT[index];

                DataTable MODELTable = new DataTable("MODEL_" + MyMODEL_OBJECT.MyID_Number.ToString() + "_" + MyMODEL_OBJECT.MyID_Char.ToString() + "_" + MyMODEL_OBJECT.MyID_Label);
                DataColumn MODELTableColumn;

                MODELTableColumn = MODELTable.Columns.Add("MODEL_VAR_Number", typeof(string));
                MODELTable.Columns.Add("MODEL_VAR_Value", typeof(string));
                MODELTable.Columns.Add("MODEL_VAR_Used", typeof(System.Boolean));
                // MODEL_PAR_Value shares the rows of the variables. Only the first PARS.Length
                // rows get a value, and the rest stay empty.
                MODELTable.Columns.Add("MODEL_PAR_Value", typeof(string));

                MODELTable.PrimaryKey = new DataColumn[] { MODELTableColumn };

                for (i = 0; i < MyMODEL_OBJECT.VARS.Length; i++)
                {
                    DataRow NewRow = MODELTable.NewRow();

                    NewRow["MODEL_VAR_Number"] = i.ToString();
                    NewRow["MODEL_VAR_Value"] = MyMODEL_OBJECT.VARS[i].Val;
                    NewRow["MODEL_VAR_Used"] = MyMODEL_OBJECT.VARS[i].Used;
                    // The row is already in the table when the parameter is set, and the change
                    // goes to that same row object.
                    MODELTable.Rows.Add(NewRow);
                    if (i < MyMODEL_OBJECT.PARS.Length)
                        NewRow["MODEL_PAR_Value"] = MyMODEL_OBJECT.PARS[i].ToString("0.000");
                }

                MyDataSet.Tables.Add(MODELTable);
            }

            #endregion

            #region COUNTRY TABLE

            {
                // One row per country-grid row. The string casts need the cells to hold strings or
                // null, and New and Load put strings there.
                DataTable COUNTRYTable = new DataTable("COUNTRY_TABLE");
                DataColumn COUNTRYTableColumn;

                COUNTRYTableColumn = COUNTRYTable.Columns.Add("INDEX", typeof(string));
                COUNTRYTable.Columns.Add("GRID_ID", typeof(string));
                COUNTRYTable.Columns.Add("LANG_CODE", typeof(string));
                COUNTRYTable.PrimaryKey = new DataColumn[] { COUNTRYTableColumn };

                for (i = 0; i < gridCountryTable.Rows.Count; i++)
                {
                    DataRow NewRow = COUNTRYTable.NewRow();

                    NewRow["INDEX"] = i.ToString();
                    NewRow["GRID_ID"] = (string)gridCountryTable.Rows[i].Cells[1].Value;
                    NewRow["LANG_CODE"] = (string)gridCountryTable.Rows[i].Cells[2].Value;
                    COUNTRYTable.Rows.Add(NewRow);
                }

                MyDataSet.Tables.Add(COUNTRYTable);
            }
            #endregion

            #region SAVE ON FILE

            // WriteXml with a file name writes data without a schema. On reading, every column
            // therefore comes back as a string, which is why Load casts values to string and
            // compares the Used flag with "true".
            MyDataSet.WriteXml(FileName);

            #endregion //SAVE ON FILE
        }
        /// <summary>
        /// comboFlashType picks the source. Index 0 only records the chosen file path and reads
        /// nothing. Index 1 and any other index run the XML import.
        /// </summary>
        private void butFLASH_Load_Click(object sender, EventArgs e)
        {
            DataSet MyDataSet;
            DialogResult MyDialogResult;
            UInt32 i;

            switch (comboFlashType.SelectedIndex)
            {
                #region IMPORT FROM BIN
                case 0:
                    if (openFileDialog_XML_BIN.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                    {
                        textCurrentFilePath.Text = openFileDialog_XML_BIN.FileName;
                    }

                    break;
                #endregion

                #region IMPORT FROM XML
                case 1:
                default:
                    // A fresh DataSet, so no tables from an earlier load carry over.
                    MyDataSet = new DataSet();

                    MyDialogResult = openFileDialog_XML_BIN.ShowDialog();

                    if (MyDialogResult == DialogResult.OK)
                    {
                        if (DataSaved == false)
                        {
                            // The unsaved prompt appears when any grid or language exists. Model
                            // count is not checked here, unlike New.
                            if ((listGRID_OBJECT.Count > 0) || (listLANG_OBJECT.Count > 0))
                                if (MessageBox.Show("The current FLASH is not saved!\r\nDo you wish to save before loading new object?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                    butDataSave_Click(null, null);
                        }

                        // Any exception inside this block shows its message and stops the import.
                        // ReadXml runs before anything is cleared, so a file that cannot be read
                        // leaves the current objects in place, with only the path box showing
                        // "...".
                        try
                        {
                            #region INIT

                            // The path stays "..." if the import fails partway.
                            textCurrentFilePath.Text = "...";
                            MyDataSet.ReadXml(openFileDialog_XML_BIN.FileName);

                            listGRID_OBJECT.Clear();
                            listLANG_OBJECT.Clear();
                            listMODEL_OBJECT.Clear();

                            treeExtFlash.Nodes[0].Nodes.Clear();
                            treeExtFlash.Nodes[1].Nodes.Clear();
                            treeExtFlash.Nodes[2].Nodes.Clear();

                            #region INIT GRID

                            // This repeats New's editor reset, except that the country table and
                            // the saved state are set after parsing, from the file's contents.
                            MyGRID_OBJECT = new GRID_OBJECT();
                            treeGRID_Selection.Nodes[0].ImageIndex = 2;
                            treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
                            textGRID_Character.Text = "?";
                            textGRID_Label.Text = "---";
                            textGRID_DisplayLabel.Text = "";
                            comboGRID_Family.SelectedIndex = (int)0;

                            for (i = 0; i < gridVARS.Rows.Count; i++)
                            {
                                DataGridViewCheckBoxCell MyDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridVARS.Rows[(int)i].Cells[1];
                                if (MyDataGridViewCheckBoxCell.ReadOnly == false)
                                {
                                    gridVARS.Rows[(int)i].Cells[2].Style.BackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[2].Style.SelectionBackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[3].Style.BackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[3].Style.SelectionBackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[4].Style.BackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[4].Style.SelectionBackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[5].Style.BackColor = Color.White;
                                    gridVARS.Rows[(int)i].Cells[5].Style.SelectionBackColor = Color.White;
                                    MyDataGridViewCheckBoxCell.Value = MyDataGridViewCheckBoxCell.FalseValue;
                                    gridVARS.Rows[(int)i].Cells[2].Value = "0.00000";
                                    if (radioHEX.Checked == true)
                                        gridVARS.Rows[(int)i].Cells[3].Value = "0x0000";
                                    else
                                        gridVARS.Rows[(int)i].Cells[3].Value = "0";
                                }

                            }
                            gridVARS.Visible = false;
                            comboCopyVARS.Items.Clear();
                            comboCopyVARS.ResetText();
                            comboCopyVARS.Enabled = false;
                            butCopyVARS.Enabled = false;
                            checkCopyAlsoUsedSettings.Enabled = false;

                            #endregion

                            #region INIT LANG

                            MyLANG_OBJECT = new LANG_OBJECT();
                            treeLANG_Selection.Nodes[0].ImageIndex = 2;
                            treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                            textLANG_Label.Text = "---";

                            for (i = 0; i < listLANGS.Items.Count; i++)
                                listLANGS.Items[(int)i].SubItems[0].Text = "                ";

                            listLANGS.Enabled = false;

                            #endregion

                            #region INIT MODEL

                            MyMODEL_OBJECT = new MODEL_OBJECT();
                            treeMODEL_Selection.Nodes[0].ImageIndex = 1;
                            treeMODEL_Selection.Nodes[0].SelectedImageIndex = 1;
                            textMODEL_Number.Text = "0";
                            textMODEL_ASCII_Char.Text = "?";
                            textMODEL_Name.Text = "---";

                            for (i = 0; i < gridMODEL_PARS.Rows.Count; i++)
                            {
                                if (gridMODEL_PARS.Rows[(int)i].Cells[1].ReadOnly == false)
                                    gridMODEL_PARS.Rows[(int)i].Cells[1].Value = "0.000";
                            }
                            gridMODEL_PARS.Visible = false;

                            for (i = 0; i < gridMODEL_VARS.Rows.Count; i++)
                            {
                                DataGridViewCheckBoxCell MyDataGridViewCheckBoxCell = (DataGridViewCheckBoxCell)gridMODEL_VARS.Rows[(int)i].Cells[1];
                                if (MyDataGridViewCheckBoxCell.ReadOnly == false)
                                {
                                    gridMODEL_VARS.Rows[(int)i].Cells[2].Style.BackColor = Color.White;
                                    gridMODEL_VARS.Rows[(int)i].Cells[2].Style.SelectionBackColor = Color.White;
                                    gridMODEL_VARS.Rows[(int)i].Cells[3].Style.BackColor = Color.White;
                                    gridMODEL_VARS.Rows[(int)i].Cells[3].Style.SelectionBackColor = Color.White;
                                    MyDataGridViewCheckBoxCell.Value = MyDataGridViewCheckBoxCell.FalseValue;
                                    gridMODEL_VARS.Rows[(int)i].Cells[2].Value = "0.000";
                                    if (radioHEX.Checked == true)
                                        gridMODEL_VARS.Rows[(int)i].Cells[3].Value = "0x0000";
                                    else
                                        gridMODEL_VARS.Rows[(int)i].Cells[3].Value = "0";
                                }
                            }
                            gridMODEL_VARS.Visible = false;
                            comboCopyMODEL_Values.Items.Clear();
                            comboCopyMODEL_Values.ResetText();
                            comboCopyMODEL_Values.Enabled = false;
                            butCopyMODEL_Values.Enabled = false;
                            checkMODEL_CopyAlsoUsedSettings.Enabled = false;

                            #endregion

                            #endregion

                            // These temporary tables are used only to get the first-column
                            // captions "VAR_Number", "MSG_Number" and "MODEL_VAR_Number", which
                            // tell the loaded tables apart. A column's Caption defaults to its
                            // ColumnName.
                            DataTable TempGridVarsTable = new DataTable();
                            TempGridVarsTable.Columns.Add("VAR_Number", typeof(string));
                            TempGridVarsTable.Columns.Add("VAR_Value", typeof(int));
                            TempGridVarsTable.Columns.Add("VAR_Used", typeof(System.Boolean));
                            DataColumn[] TempGridVarsTablePrimaryKeys = new DataColumn[1];
                            TempGridVarsTablePrimaryKeys[0] = TempGridVarsTable.Columns["VAR_Number"];
                            TempGridVarsTable.PrimaryKey = TempGridVarsTablePrimaryKeys;

                            DataTable TempLangTable = new DataTable();
                            TempLangTable.Columns.Add("MSG_Number", typeof(string));
                            TempLangTable.Columns.Add("MSG_String", typeof(string));
                            DataColumn[] TempLangTablePrimaryKeys = new DataColumn[1];
                            TempLangTablePrimaryKeys[0] = TempLangTable.Columns["MSG_Number"];
                            TempLangTable.PrimaryKey = TempLangTablePrimaryKeys;

                            DataTable TempModelVarsTable = new DataTable();
                            TempModelVarsTable.Columns.Add("MODEL_VAR_Number", typeof(string));
                            TempModelVarsTable.Columns.Add("MODEL_VAR_Value", typeof(int));
                            TempModelVarsTable.Columns.Add("MODEL_VAR_Used", typeof(System.Boolean));
                            TempModelVarsTable.Columns.Add("MODEL_PAR_Value", typeof(string));
                            DataColumn[] TempModelVarsTablePrimaryKeys = new DataColumn[1];
                            TempModelVarsTablePrimaryKeys[0] = TempModelVarsTable.Columns["MODEL_VAR_Number"];
                            TempModelVarsTable.PrimaryKey = TempModelVarsTablePrimaryKeys;

                            // Each loaded table is sorted by its first column. ID and
                            // COUNTRY_TABLE match none of the three captions and are handled after
                            // the loop. File order sets list and tree order.
                            for (i = 0; i < MyDataSet.Tables.Count; i++)
                            {
                                if (MyDataSet.Tables[(int)i].Columns[0].Caption == TempGridVarsTable.Columns[0].Caption)
                                {
                                    // This local shadows the field, and each of the object's VARS
                                    // slots gets a new GRID_VAR before it is filled.
                                    GRID_OBJECT MyGRID_OBJECT = new GRID_OBJECT();
                                    for (UInt32 j = 0; j < MyGRID_OBJECT.VARS.Length; j++)
                                        MyGRID_OBJECT.VARS[(int)j] = new GRID_VAR();

                                    char[] name = MyDataSet.Tables[(int)i].TableName.ToCharArray();

                                    // Position 5 is the char that comes right after "GRID_".
                                    MyGRID_OBJECT.MyID_Char = name[5];
                                    MyGRID_OBJECT.MyID_Label = "";
                                    MyGRID_OBJECT.MyID_DisplayLabel = "";
                                    MyGRID_OBJECT.MyID_Family = 0;
                                    // With "@@@", the label runs from position 7 up to the marker,
                                    // and the display label runs from after the marker up to the
                                    // first '#'. So "GRID_A_EU@@@Euro###3" gives label "EU" and
                                    // display label "Euro".
                                    if (MyDataSet.Tables[(int)i].TableName.Contains("@@@"))
                                    {
                                        UInt32 start = (UInt32)MyDataSet.Tables[(int)i].TableName.IndexOf("@@@");
                                        for (UInt32 l = 7; l < start; l++)
                                            MyGRID_OBJECT.MyID_Label += name[(int)l];

                                        for (UInt32 l = start + 3; l < name.Length; l++)
                                        {
                                            if (name[(int)l] == '#')
                                                break;
                                            else
                                                MyGRID_OBJECT.MyID_DisplayLabel += name[(int)l];
                                        }
                                    }
                                    else
                                    {
                                        // Without "@@@", everything from position 7 to the end
                                        // becomes the label.
                                        for (UInt32 l = 7; l < name.Length; l++)
                                            MyGRID_OBJECT.MyID_Label += name[(int)l];
                                        MyGRID_OBJECT.MyID_DisplayLabel = "";
                                    }

                                    // The family is the text after "###". "3" gives 3, while "300"
                                    // or non-numeric text fails Convert.ToByte and gives 0xFF. A
                                    // name without "###" also gives 0xFF.
                                    if (MyDataSet.Tables[(int)i].TableName.Contains("###"))
                                    {
                                        string my = "";
                                        UInt32 start = (UInt32)MyDataSet.Tables[(int)i].TableName.IndexOf("###");
                                        for (UInt32 l = start + 3; l < name.Length; l++)
                                            my += name[(int)l];
                                        try
                                        {
                                            MyGRID_OBJECT.MyID_Family = Convert.ToByte(my);
                                        }
                                        catch
                                        {
                                            MyGRID_OBJECT.MyID_Family = (byte)0xFF;
                                        }
                                    }
                                    else
                                        MyGRID_OBJECT.MyID_Family = (byte)0xFF;


                                    // Rows are read by position for every VARS slot. A table with
                                    // fewer rows throws and aborts the whole load. A value that
                                    // does not parse as UInt16 leaves that slot's Val as the new
                                    // GRID_VAR holds it. Only the exact text "true" sets Used.
                                    for (UInt32 j = 0; j < MyGRID_OBJECT.VARS.Length; j++)
                                    {
                                        string valstring = (string)MyDataSet.Tables[(int)i].Rows[(int)j]["VAR_Value"];
                                        try
                                        {
                                            MyGRID_OBJECT.VARS[(int)j].Val = Convert.ToUInt16(valstring);
                                        }
                                        catch { }

                                        valstring = (string)MyDataSet.Tables[(int)i].Rows[(int)j]["VAR_Used"];
                                        if (valstring == "true")
                                            MyGRID_OBJECT.VARS[(int)j].Used = true;
                                        else
                                            MyGRID_OBJECT.VARS[(int)j].Used = false;
                                    }

                                    // The node Name "GRID_<char>" is the key Save searches for, so
                                    // two grids with the same char share a Name and Save takes the
                                    // first match for both. The node text shows the position, the
                                    // char and the label.
                                    TreeNode myNode = treeExtFlash.Nodes[0].Nodes.Add("");
                                    myNode.Name = "GRID_" + MyGRID_OBJECT.MyID_Char.ToString();
                                    myNode.Text = myNode.Index.ToString() + ". " + MyGRID_OBJECT.MyID_Char.ToString() + " (" + MyGRID_OBJECT.MyID_Label + ")";
                                    myNode.ImageIndex = 1;
                                    myNode.SelectedImageIndex = 1;
                                    myNode.EnsureVisible();
                                    MyGRID_OBJECT.MyNode = myNode;

                                    listGRID_OBJECT.Add(MyGRID_OBJECT);
                                }

                                if (MyDataSet.Tables[(int)i].Columns[0].Caption == TempLangTable.Columns[0].Caption)
                                {
                                    // The table name loses every "LANG_" occurrence, including any
                                    // inside the label. The label is then everything after the
                                    // first remaining underscore, so "2_ENG" gives "ENG" and later
                                    // underscores stay in the label.
                                    LANG_OBJECT MyLANG_OBJECT = new LANG_OBJECT();

                                    string langLabel = MyDataSet.Tables[(int)i].TableName;
                                    langLabel = langLabel.Replace("LANG_", "");

                                    char[] name = langLabel.ToCharArray();

                                    MyLANG_OBJECT.MyID_Label = "";

                                    bool noMore = false;
                                    for (int j = 0; j < name.Length; j++)
                                    {
                                        if (noMore) MyLANG_OBJECT.MyID_Label += name[j];
                                        if (name[j] == '_') noMore = true;
                                    }

                                    // One message per MESSAGES slot, taken by row position. Fewer
                                    // rows throws, and a missing MSG_String fails the string cast.
                                    for (Int32 j = 0; j < MyLANG_OBJECT.MESSAGES.Length; j++)
                                    {
                                        MyLANG_OBJECT.MESSAGES[j] = (string)MyDataSet.Tables[(int)i].Rows[(int)j]["MSG_String"];
                                    }

                                    // The node is named by its tree position, "LANG_0", "LANG_1",
                                    // and so on. Save matches on this Name and writes the list
                                    // position into the table name, and both positions agree
                                    // because nodes and list entries are added together.
                                    TreeNode myNode = treeExtFlash.Nodes[1].Nodes.Add("");
                                    myNode.Name = "LANG_" + myNode.Index.ToString();
                                    myNode.Text = myNode.Index.ToString() + ". (" + MyLANG_OBJECT.MyID_Label + ")";
                                    myNode.ImageIndex = 2;
                                    myNode.SelectedImageIndex = 2;
                                    myNode.EnsureVisible();
                                    MyLANG_OBJECT.MyNode = myNode;

                                    listLANG_OBJECT.Add(MyLANG_OBJECT);
                                }

                                if (MyDataSet.Tables[(int)i].Columns[0].Caption == TempModelVarsTable.Columns[0].Caption)
                                {
                                    MODEL_OBJECT MyMODEL_OBJECT = new MODEL_OBJECT();
                                    for (UInt32 j = 0; j < MyMODEL_OBJECT.VARS.Length; j++)
                                        MyMODEL_OBJECT.VARS[(int)j] = new GRID_VAR();

                                    // The scan starts at position 6, right after "MODEL_", and
                                    // collects characters up to the first underscore. If there is
                                    // none, start stays 0. Convert.ToByte is not guarded here, so
                                    // a number above 255 or non-digits abort the load.
                                    char[] name = MyDataSet.Tables[(int)i].TableName.ToCharArray();

                                    string scann = "";
                                    int start = 0;
                                    for (UInt32 j = 6; j < name.Length; j++)
                                    {
                                        if (name[(int)j] == '_')
                                        {
                                            start = (int)j;
                                            break;
                                        }
                                        scann += name[(int)j];
                                    }

                                    MyMODEL_OBJECT.MyID_Number = Convert.ToByte(scann);
                                    // The char sits just after the underscore, and the label
                                    // starts two positions after it, which skips the char and its
                                    // trailing underscore.
                                    MyMODEL_OBJECT.MyID_Char = name[(int)start + 1];
                                    MyMODEL_OBJECT.MyID_Label = "";
                                    for(Int32 j = (int)start + 3; j < name.Length; j++)
                                        MyMODEL_OBJECT.MyID_Label += name[(int)j];

                                    // Variables are read by row position as for grids. Parameters
                                    // fill the first PARS.Length rows with an unguarded
                                    // Convert.ToSingle, so an empty or malformed value aborts the
                                    // load.
                                    for (Int32 j = 0; j < MyMODEL_OBJECT.VARS.Length; j++)
                                    {
                                        string valstring = (string)MyDataSet.Tables[(int)i].Rows[(int)j]["MODEL_VAR_Value"];
                                        try
                                        {
                                            MyMODEL_OBJECT.VARS[j].Val = Convert.ToUInt16(valstring);
                                        }
                                        catch { }

                                        valstring = (string)MyDataSet.Tables[(int)i].Rows[(int)j]["MODEL_VAR_Used"];
                                        if (valstring == "true")
                                            MyMODEL_OBJECT.VARS[j].Used = true;
                                        else
                                            MyMODEL_OBJECT.VARS[j].Used = false;

                                        if(j < MyMODEL_OBJECT.PARS.Length)

                                            MyMODEL_OBJECT.PARS[j] = Convert.ToSingle((string)MyDataSet.Tables[(int)i].Rows[(int)j]["MODEL_PAR_Value"]);
                                    }

                                    // Node Name and key are "MODEL_<number>", the Name Save looks
                                    // up for this object.
                                    TreeNode myNode = treeExtFlash.Nodes[2].Nodes.Add("MODEL_" + MyMODEL_OBJECT.MyID_Number.ToString());
                                    myNode.Name = "MODEL_" + MyMODEL_OBJECT.MyID_Number.ToString();
                                    myNode.Text = "MODEL CODE (" + MyMODEL_OBJECT.MyID_Number.ToString() + ")";
                                    myNode.ImageIndex = 3;
                                    myNode.SelectedImageIndex = 3;
                                    myNode.EnsureVisible();
                                    MyMODEL_OBJECT.MyNode = myNode;

                                    listMODEL_OBJECT.Add(MyMODEL_OBJECT);
                                }
                            }

                            #region COUNTRY TABLE

                            // COUNTRY_TABLE first gets an empty table with the saved layout. It is
                            // replaced by the file's table when that table exists.
                            COUNTRY_TABLE = new DataTable("COUNTRY_TABLE");
                            DataColumn CountryTableColumn;

                            CountryTableColumn = COUNTRY_TABLE.Columns.Add("INDEX", typeof(string));
                            COUNTRY_TABLE.Columns.Add("GRID_ID", typeof(string));
                            COUNTRY_TABLE.Columns.Add("LANG_CODE", typeof(string));
                            COUNTRY_TABLE.PrimaryKey = new DataColumn[] { CountryTableColumn };

                            if (MyDataSet.Tables.Contains("COUNTRY_TABLE"))
                            {
                                COUNTRY_TABLE = MyDataSet.Tables["COUNTRY_TABLE"];

                                // File rows are copied onto grid rows by position, so a file with
                                // more rows than the grid throws. The grid is enabled only when
                                // the file carries a country table; otherwise it is zeroed and
                                // disabled.
                                for (i = 0; i < COUNTRY_TABLE.Rows.Count; i++)
                                {
                                    gridCountryTable.Rows[(int)i].Cells[1].Value = (string)COUNTRY_TABLE.Rows[(int)i]["GRID_ID"];
                                    gridCountryTable.Rows[(int)i].Cells[2].Value = (string)COUNTRY_TABLE.Rows[(int)i]["LANG_CODE"];
                                }
                                gridCountryTable.Enabled = true;
                            }
                            else
                            {
                                for (i = 0; i < gridCountryTable.Rows.Count; i++)
                                {
                                    gridCountryTable.Rows[(int)i].Cells[1].Value = "0";
                                    gridCountryTable.Rows[(int)i].Cells[2].Value = "0";
                                }
                                gridCountryTable.Enabled = false;
                            }
                            #endregion

                            #region ID

                            DataTable IDTable = new DataTable("ID");
                            DataColumn IDTableColumn;

                            IDTableColumn = IDTable.Columns.Add("ID_String", typeof(string));
                            IDTable.Columns.Add("VERSION_String", typeof(string));
                            IDTable.PrimaryKey = new DataColumn[] { IDTableColumn };

                            // Only the first ID row is read, and its version fills both the
                            // displayed and the set version. A file without an ID table shows
                            // "----" in all three boxes.
                            if (MyDataSet.Tables.Contains("ID"))
                            {
                                IDTable = MyDataSet.Tables["ID"];

                                textFLASH_Version.Text = (string)IDTable.Rows[0]["VERSION_String"];
                                textFLASH_SetVersion.Text = (string)IDTable.Rows[0]["VERSION_String"];
                                textFLASH_ID.Text = (string)IDTable.Rows[0]["ID_String"];
                            }
                            else
                            {
                                textFLASH_Version.Text = "----";
                                textFLASH_SetVersion.Text = "----";
                                textFLASH_ID.Text = "----";
                            }

                            #endregion

                            // Reached only when the whole import succeeded. The loaded file
                            // becomes the current path and the FLASH is marked up to date.
                            textCurrentFilePath.Text = openFileDialog_XML_BIN.FileName;
                            DataSaved = true;
                            butDataSave.BackgroundImage = QuadaTo.Properties.Resources.ok_32;
                            labelDataState.Text = "FLASH IS UP TO DATE";
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                    break;
                #endregion
            }
        }
    }
}

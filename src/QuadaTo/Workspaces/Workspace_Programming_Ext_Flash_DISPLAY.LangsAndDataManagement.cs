/*
 * Event handlers of the FLASH display workspace that edit language message sets, check the FLASH
 * ID and version fields, and move a whole FLASH between the on-screen controls and an XML file.
 * Grid and language objects are kept in listGRID_OBJECT and listLANG_OBJECT, and each is tied to a
 * node under treeExtFlash branch 0 (grids) or branch 1 (languages) through the node's Name.
 * MyLANG_OBJECT is the object that label and message edits write into; creating a language or
 * dropping its node on treeLANG_Selection sets it. Saving walks both tree branches in order, finds
 * each node's object and writes one DataTable per object, plus ID and COUNTRY_TABLE tables,
 * through DataSet.WriteXml. Loading parses the file first, then clears and rebuilds the lists,
 * tree nodes, country grid and ID fields, telling tables apart by their first column and taking
 * labels back out of the table names.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash_DISPLAY : UserControl
    {
        #region Control Events

        #region LANGs

        /// <summary>
        /// Creates a language object labelled with the current textLANG_Label text. It adds a node
        /// for it under branch 1 and makes the object current, so the message list and label box
        /// edit it from then on.
        /// </summary>
        void butLANG_New_Click(object sender, EventArgs e)
        {
            // Refuses the click when exactly 25 language objects exist, before any node is
            // created, so a refused click leaves the tree and list unchanged.
            if (listLANG_OBJECT.Count == 25)
            {
                MessageBox.Show("FLASH can contain 25 or less LANG objects!", "WARNING",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // The new node's number is its index at the end of the branch. Its name, the key that
            // finds its object, is "LANG_" with the first number from that index on that no other
            // node of the branch uses.
            TreeNode tempNode = treeExtFlash.Nodes[1].Nodes.Add("LANG_" + treeExtFlash.Nodes[1].Nodes.Count);
            int nameNumber = tempNode.Index;
            // For example, if the branch already holds names LANG_0 and LANG_2 at indexes 0 and 1,
            // the new node lands at index 2, finds LANG_2 taken and is named LANG_3.
            while (treeExtFlash.Nodes[1].Nodes.ContainsKey("LANG_" + nameNumber))
                nameNumber++;
            tempNode.Name = "LANG_" + nameNumber;
            // Display text is the position plus the label in brackets, e.g. "2. (English)"; the
            // name set above stays the lookup key even if the text changes later.
            tempNode.Text = tempNode.Index + ". (" + textLANG_Label.Text + ")";
            tempNode.ImageIndex = 2;
            tempNode.SelectedImageIndex = 2;
            tempNode.EnsureVisible();

            // Selecting the new node in the main tree keeps the tree selection in step with the
            // object made current below.
            treeExtFlash.SelectedNode = tempNode;

            LANG_OBJECT tempObj = new LANG_OBJECT();
            tempObj.MyNode = tempNode;
            tempObj.MyID_Label = textLANG_Label.Text;
            // Each message starts as 16 spaces, the fixed width that listLANGS_AfterLabelEdit
            // enforces on every edited message.
            for (int x = 0; x < tempObj.MESSAGES.Length; x++)
            {
                tempObj.MESSAGES[x] = "                ";
            }

            listLANG_OBJECT.Add(tempObj);
            // From here on the label box handlers and listLANGS_AfterLabelEdit write into this
            // object.
            MyLANG_OBJECT = tempObj;
            try
            {
                // Runs the shared change handler with null arguments; any exception it throws is
                // swallowed, so the object stays added and the control updates below still run.
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch
            {

            }

            // The selection tree's root takes the new node's name and image 0; the New and Load
            // paths set image 2 when nothing is selected.
            treeLANG_Selection.Nodes[0].Name = tempNode.Name;
            treeLANG_Selection.Nodes[0].ImageIndex = 0;
            treeLANG_Selection.Nodes[0].SelectedImageIndex = 0;
            // The list view shows the new object's blank messages, one row per message index,
            // matching the 16-space strings stored above.
            for (int x = 0; x < listLANGS.Items.Count; x++)
            {
                listLANGS.Items[x].SubItems[0].Text = "                ";
            }
            textLANG_Label.Text = textLANG_Label.Text;
            // Message editing and spreadsheet import stay disabled after a New or Load until a
            // language is created here or dropped on treeLANG_Selection.
            listLANGS.Enabled = true;
            butImportMessagesFromXls.Enabled = true;
        }

        /// <summary>
        /// Enter commits the label box into the current object and rewrites its node text as
        /// position and label, e.g. "2 (English)".
        /// </summary>
        void textLANG_Label_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The MyNode check keeps a label edit from being applied when the current object has
            // no tree node.
            if ((e.KeyChar == '\r') && (MyLANG_OBJECT != null && MyLANG_OBJECT.MyNode != null))
            {
                MyLANG_OBJECT.MyID_Label = textLANG_Label.Text;
                MyLANG_OBJECT.MyNode.Text = MyLANG_OBJECT.MyNode.Index + " (" + textLANG_Label.Text + ")";
                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Same commit as the Enter handler, run when focus leaves the label box, so a label typed
        /// without pressing Enter still reaches the object.
        /// </summary>
        void textLANG_Label_Leave(object sender, EventArgs e)
        {
            if (MyLANG_OBJECT != null && MyLANG_OBJECT.MyNode != null)
            {
                MyLANG_OBJECT.MyID_Label = textLANG_Label.Text;
                MyLANG_OBJECT.MyNode.Text = MyLANG_OBJECT.MyNode.Index + " (" + textLANG_Label.Text + ")";
                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Forces every edited message to exactly 16 characters before storing it at the edited
        /// item's index in the current object's MESSAGES.
        /// </summary>
        void listLANGS_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            string manageTemp = "";
            try
            {
                // Longer input keeps only its first 16 characters; e.g. a 20-character entry loses
                // its last 4.
                if (e.Label.Length > 16)
                {
                    // Cancelling stops the control from applying the user's raw text after this
                    // handler returns; the item text is then set to the adjusted string instead.
                    e.CancelEdit = true;
                    char[] temp = e.Label.ToCharArray();
                    for (int x = 0; x < 16; x++)
                    {
                        manageTemp += temp[x];
                    }
                    listLANGS.Items[e.Item].Text = manageTemp;
                }
                // Shorter input is padded with trailing spaces; e.g. "HELLO" (5 characters) gets
                // 11 spaces appended to reach 16.
                if (e.Label.Length < 16)
                {
                    e.CancelEdit = true;
                    manageTemp = e.Label;
                    for (int x = e.Label.Length; x < 16; x++)
                    {
                        manageTemp += " ";
                    }
                    listLANGS.Items[e.Item].Text = manageTemp;
                }
                // A 16-character entry is not cancelled, so the control applies it unchanged and
                // it is stored as typed.
                if (e.Label.Length == 16)
                {
                    manageTemp = e.Label;
                }

                // The list item index is used directly as the message index. A null Label (edit
                // cancelled by the user) or a missing current object throws, and the outer catch
                // drops the edit without storing anything.
                MyLANG_OBJECT.MESSAGES[e.Item] = manageTemp;
                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {

                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Double-clicking starts label editing on the first selected row, which leads to
        /// listLANGS_AfterLabelEdit when the edit ends.
        /// </summary>
        void listLANGS_DoubleClick(object sender, EventArgs e)
        {
            if (listLANGS.SelectedItems.Count > 0)
            {
                listLANGS.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// Dropping a language node from the main tree makes its object current and loads its label
        /// and messages into the editing controls.
        /// </summary>
        void treeLANG_Selection_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode tempNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            // Only a Copy effect is handled, and DragEnter sets Copy only for tree nodes whose
            // name contains "LANG".
            if (e.Effect == DragDropEffects.Copy && tempNode.Name.Contains("LANG"))
            {

                // Linear search of listLANG_OBJECT for the object whose node carries the dropped
                // node's name; count stops at the match.
                int count = 0;
                for (; count < listLANG_OBJECT.Count; count++)
                {
                    if (listLANG_OBJECT[count].MyNode.Name == tempNode.Name)
                    {
                        break;
                    }
                }

                MyLANG_OBJECT = listLANG_OBJECT[count];
                treeLANG_Selection.Nodes[0].Name = tempNode.Name;
                treeLANG_Selection.Nodes[0].ImageIndex = 0;
                treeLANG_Selection.Nodes[0].SelectedImageIndex = 0;

                // Copies the object's messages into the list rows by index, so the list must not
                // have more rows than MESSAGES has entries.
                for (count = 0; count < listLANGS.Items.Count; count++)
                {
                    listLANGS.Items[count].SubItems[0].Text = MyLANG_OBJECT.MESSAGES[count];
                }

                textLANG_Label.Text = MyLANG_OBJECT.MyID_Label;
                listLANGS.Enabled = true;
                butImportMessagesFromXls.Enabled = true;
                // Resets the yellow highlight set in DragEnter, since the drop ends the drag over
                // this control.
                treeLANG_Selection.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Accepts only TreeNode data whose name contains "LANG" and highlights the target in
        /// yellow while such a node hovers over it; anything else gets no drop effect.
        /// </summary>
        void treeLANG_Selection_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode tempNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                if (tempNode.Name.Contains("LANG"))
                {
                    treeLANG_Selection.BackColor = Color.Yellow;
                    e.Effect = DragDropEffects.Copy;
                }
                else
                    e.Effect = DragDropEffects.None;
            }
            else
                e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// Clears the highlight when the drag moves away without dropping.
        /// </summary>
        void treeLANG_Selection_DragLeave(object sender, EventArgs e)
        {
            treeLANG_Selection.BackColor = Color.White;
        }

        #endregion

        #region Extra

        /// <summary>
        /// Enter checks the FLASH ID length; only values shorter than 4 characters are rejected,
        /// and longer ones pass this check.
        /// </summary>
        void textFLASH_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (textFLASH_ID.Text.Length < 4)
                {
                    MessageBox.Show("The FLASH ID has to be 4 characters long!", "WARNING",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A rejected ID is replaced with the default "3L13".
                    textFLASH_ID.Text = "3L13";
                }
                else
                    textFLASH_SetVersion.Text = textFLASH_Version.Text;
            }
        }

        /// <summary>
        /// Runs the same length check as the Enter handler when focus leaves the ID box, so the ID
        /// is checked however the edit ends.
        /// </summary>
        void textFLASH_ID_Leave(object sender, EventArgs e)
        {
            if (textFLASH_ID.Text.Length < 4)
            {
                MessageBox.Show("The FLASH ID has to be 4 characters long!", "WARNING",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textFLASH_ID.Text = "3L13";
            }
            else
                textFLASH_SetVersion.Text = textFLASH_Version.Text;
        }

        /// <summary>
        /// Enter checks the FLASH version length. An accepted version is copied into
        /// textFLASH_SetVersion, which names the saved file and the DataSet root.
        /// </summary>
        void textFLASH_Version_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (textFLASH_Version.Text.Length < 4)
                {
                    MessageBox.Show("The FLASH version has to be 4 characters long!", "WARNING",
                                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A rejected version is replaced with "H000"; in that case
                    // textFLASH_SetVersion keeps its previous text.
                    textFLASH_Version.Text = "H000";
                }
                else
                    textFLASH_SetVersion.Text = textFLASH_Version.Text;
            }
        }

        /// <summary>
        /// Same version check as the Enter handler, run when focus leaves the box.
        /// </summary>
        void textFLASH_Version_Leave(object sender, EventArgs e)
        {
            if (textFLASH_Version.Text.Length < 4)
            {
                MessageBox.Show("The FLASH version has to be 4 characters long!", "WARNING",
                                MessageBoxButtons.OK, MessageBoxIcon.Warning);
                textFLASH_Version.Text = "H000";
            }
            else
                textFLASH_SetVersion.Text = textFLASH_Version.Text;
        }

        #endregion

        #region 2) Data Managment

        /// <summary>
        /// After confirmation, clears every grid and language object and resets the grid, language
        /// and country controls to an empty FLASH.
        /// </summary>
        void butFLASH_New_Click(object sender, EventArgs e)
        {
            DialogResult result = MessageBox.Show("Do you wish to create a new FLASH?", "NEW FLASH",
                                                  MessageBoxButtons.YesNo, MessageBoxIcon.Warning);
            if (result == DialogResult.Yes)
            {
                if (!DataSaved)
                {
                    // This check matches the one in the load path: any unsaved grid or language
                    // triggers the save prompt.
                    if (listGRID_OBJECT.Count > 0 || listLANG_OBJECT.Count > 0)
                    {
                        if (MessageBox.Show("The current FLASH is not saved!" +
                                            "\r\nDo you wish to save before opening new object?", "WARNING",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        {
                            // The save runs through butDataSave_Click. Whatever the answer to this
                            // prompt, the reset below continues and discards the current objects.
                            this.butDataSave_Click(null, null);
                        }
                    }
                }
                // "..." shows that no file backs the workspace.
                textCurrentFilePath.Text = "...";
                textFLASH_SetVersion.Text = textFLASH_Version.Text;

                listGRID_OBJECT.Clear();
                listLANG_OBJECT.Clear();

                #region GRIDs

                MyGRID_OBJECT = new GRID_OBJECT();
                // Branch 0 holds grid nodes and branch 1 language nodes; clearing both keeps them
                // in step with the cleared lists.
                treeExtFlash.Nodes[0].Nodes.Clear();
                treeExtFlash.Nodes[1].Nodes.Clear();
                treeGRID_Selection.Nodes[0].ImageIndex = 2;
                treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
                textGRID_Character.Text = "?";
                textGRID_Label.Text = "---";
                // Resets every row whose check box (column 1) is editable: white backgrounds in
                // columns 2 to 5, box unticked, column 2 "0.00000" and column 3 zero. Read-only
                // rows are left as they are.
                for (int x = 0; x < gridVARS.Rows.Count; x++)
                {
                    DataGridViewCheckBoxCell currentCell = (DataGridViewCheckBoxCell)gridVARS.Rows[x].Cells[1];
                    if (!currentCell.ReadOnly)
                    {
                        gridVARS.Rows[x].Cells[2].Style.BackColor = Color.White;
                        gridVARS.Rows[x].Cells[2].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[x].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[x].Cells[3].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[x].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[x].Cells[4].Style.SelectionBackColor = Color.White;

                        gridVARS.Rows[x].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[x].Cells[5].Style.SelectionBackColor = Color.White;

                        currentCell.Value = currentCell.FalseValue;
                        gridVARS.Rows[x].Cells[2].Value = "0.00000";
                        // Column 3's zero follows the number format chosen by radioHEX: "0x0000"
                        // in hex mode, "0" otherwise.
                        if (radioHEX.Checked)
                        {
                            gridVARS.Rows[x].Cells[3].Value = "0x0000";
                        }
                        else
                        {
                            gridVARS.Rows[x].Cells[3].Value = "0";
                        }
                    }
                }

                // The variable grid is hidden and the copy controls disabled until a grid is
                // selected again.
                gridVARS.Visible = false;
                comboCopyVARS.Items.Clear();
                comboCopyVARS.ResetText();
                comboCopyVARS.Enabled = false;
                butCopyVARS.Enabled = false;
                checkCopyAlsoUsedSettings.Enabled = false;

                #endregion

                #region LANGs
                // A fresh current object replaces the old one, so later label edits no longer
                // reach any object from the cleared list.
                MyLANG_OBJECT = new LANG_OBJECT();
                treeLANG_Selection.Nodes[0].ImageIndex = 2;
                treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                textLANG_Label.Text = "---";
                for (int x = 0; x < listLANGS.Items.Count; x++)
                {
                    listLANGS.Items[x].SubItems[0].Text = "                ";
                }
                // Message editing stays off until a language is created or dropped.
                listLANGS.Enabled = false;
                #endregion

                #region Country Table
                // Columns 1 and 2 of each country row (grid id and language code) go back to "0".
                for (int x = 0; x < gridCountryTable.Rows.Count; x++)
                {
                    gridCountryTable.Rows[x].Cells[1].Value = "0";
                    gridCountryTable.Rows[x].Cells[2].Value = "0";
                }
                #endregion

                // The empty FLASH counts as unsaved, but the New and Load prompts only ask to save
                // when at least one grid or language object exists.
                DataSaved = false;
                this.butDataSave.BackgroundImage = QuadaTo.Properties.Resources.warning_32;
                this.labelDataState.Text = "FLASH NOT SAVED!";
            }
        }

        /// <summary>
        /// Asks for a file name and writes the whole FLASH there; only a successful write marks the
        /// workspace as saved.
        /// </summary>
        void butFLASH_Save_Click(object sender, EventArgs e)
        {
            // Default name is the set version plus a suffix, e.g. "H000_FLASH.xml".
            saveFileDialog.FileName = textFLASH_SetVersion.Text + "_FLASH.xml";
            DialogResult result = saveFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                try
                {
                    // Any exception from building or writing the data lands in the catch below,
                    // leaving the path text and saved state unchanged.
                    SaveGridLangOnFile(saveFileDialog.FileName);
                    textCurrentFilePath.Text = saveFileDialog.FileName;
                    DataSaved = true;
                    this.butDataSave.BackgroundImage = QuadaTo.Properties.Resources.ok_32;
                    this.labelDataState.Text = "FLASH IS UP TO DATE";
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message, "ERROR",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Builds a DataSet whose tables are ID, one per grid node, one per language node and
        /// COUNTRY_TABLE, and writes it as XML; the Load handler parses this layout back.
        /// </summary>
        void SaveGridLangOnFile(string FileName)
        {
            // The DataSet name becomes the XML root element, e.g. "FLASH_H000"; the Load handler
            // never reads it.
            DataSet MyDataSet = new DataSet("FLASH_" + textFLASH_SetVersion.Text);

            #region ID

            int cntMain;
            // Single-row table holding the ID and version boxes; Load fills those boxes from row
            // 0.
            DataTable idTable = new DataTable("ID");
            DataColumn idColumn = idTable.Columns.Add("ID_String", typeof (String));
            DataColumn idVersion = idTable.Columns.Add("VERSION_String", typeof (String));
            idTable.PrimaryKey = new DataColumn[1] {idColumn};

            DataRow idRow = idTable.NewRow();
            idRow["ID_String"] = textFLASH_ID.Text;
            idRow["VERSION_String"] = textFLASH_Version.Text;
            idTable.Rows.Add(idRow);
            MyDataSet.Tables.Add(idTable);

            #endregion

            #region GRIDs

            // Grid tables follow the order of the nodes in branch 0, not the order of
            // listGRID_OBJECT.
            foreach (TreeNode tn in treeExtFlash.Nodes[0].Nodes)
            {
                // Finds the grid object whose node name matches; if none matches, cntMain equals
                // the list count and the indexing below throws.
                for (cntMain = 0; cntMain < listGRID_OBJECT.Count; cntMain++)
                {
                    if (listGRID_OBJECT[cntMain].MyNode.Name == tn.Name)
                        break;
                }

                GRID_OBJECT tempObj_Grid = listGRID_OBJECT[cntMain];

                // The table name carries the grid's character, label and display label, e.g.
                // "GRID_A_Main@@@Front": Load takes the character at position 5, the label from
                // position 7 up to "@@@", and the display label after it.
                DataTable gridTable = new DataTable("GRID_" + tempObj_Grid.MyID_Char + "_" +
                                                    tempObj_Grid.MyID_Label + "@@@" + tempObj_Grid.MyID_DisplayLabel);
                DataColumn gridNumber = gridTable.Columns.Add("VAR_Number", typeof (String));
                gridTable.Columns.Add("VAR_Value", typeof (String));
                gridTable.Columns.Add("VAR_Used", typeof (Boolean));

                gridTable.PrimaryKey = new DataColumn[1] {gridNumber};

                // One row per variable slot, keyed by its index as a string, holding the value and
                // the used flag.
                for (int cnt = 0; cnt < tempObj_Grid.VARS.Length; cnt++)
                {
                    DataRow gridRow = gridTable.NewRow();
                    gridRow["VAR_Number"] = cnt.ToString();
                    gridRow["VAR_Value"] = tempObj_Grid.VARS[cnt].Val;
                    gridRow["VAR_Used"] = tempObj_Grid.VARS[cnt].Used;
                    gridTable.Rows.Add(gridRow);
                }

                MyDataSet.Tables.Add(gridTable);
            }

            #endregion

            #region LANGs

            // Language tables follow the order of branch 1 nodes, looked up by node name the same
            // way as grids.
            foreach (TreeNode tn in treeExtFlash.Nodes[1].Nodes)
            {
                for (cntMain = 0; cntMain < listLANG_OBJECT.Count; cntMain++)
                {
                    if (listLANG_OBJECT[cntMain].MyNode.Name == tn.Name)
                        break;
                }

                LANG_OBJECT tempObj_LANG = listLANG_OBJECT[cntMain];

                // The number in the name is the object's position in listLANG_OBJECT, e.g.
                // "LANG_0_English". Load ignores it and keeps only the text after the first
                // underscore that remains once "LANG_" is removed.
                DataTable langTable = new DataTable("LANG_" + cntMain + "_" +
                                                    listLANG_OBJECT[cntMain].MyID_Label);
                DataColumn langNumber = langTable.Columns.Add("MSG_Number", typeof (String));
                langTable.Columns.Add("MSG_String", typeof (String));
                langTable.PrimaryKey = new DataColumn[1] {langNumber};

                // One row per message index, storing the 16-character message text.
                for (int cnt = 0; cnt < listLANG_OBJECT[cntMain].MESSAGES.Length; cnt++)
                {
                    DataRow langRow = langTable.NewRow();
                    langRow["MSG_Number"] = cnt.ToString();
                    langRow["MSG_String"] = listLANG_OBJECT[cntMain].MESSAGES[cnt];
                    langTable.Rows.Add(langRow);
                }

                MyDataSet.Tables.Add(langTable);
            }

            #endregion

            #region GRID_LANG Table

            // Copies each row of the country grid into COUNTRY_TABLE, using the row position as
            // INDEX.
            DataTable tableCountryTable = new DataTable("COUNTRY_TABLE");
            DataColumn colCountry_Index = tableCountryTable.Columns.Add("INDEX", typeof (String));
            tableCountryTable.Columns.Add("GRID_ID", typeof (String));
            tableCountryTable.Columns.Add("LANG_CODE", typeof (String));
            tableCountryTable.PrimaryKey = new DataColumn[1] {colCountry_Index};
            for (int x = 0; x < gridCountryTable.Rows.Count; x++)
            {
                DataRow gridRow = tableCountryTable.NewRow();
                gridRow["INDEX"] = x.ToString();
                // The cell values are cast to String, so each must hold a string or null, or the
                // cast throws and the save fails.
                gridRow["GRID_ID"] = (String) gridCountryTable.Rows[x].Cells[1].Value;
                gridRow["LANG_CODE"] = (String) gridCountryTable.Rows[x].Cells[2].Value;
                tableCountryTable.Rows.Add(gridRow);
            }
            MyDataSet.Tables.Add(tableCountryTable);

            #endregion
            
            // WriteXml with only a file name writes data without a schema, so reading the file
            // back infers every column as a string.
            MyDataSet.WriteXml(FileName);
        }

        /// <summary>
        /// Opens a FLASH file and rebuilds the workspace from it; type 2 only records the chosen
        /// file path.
        /// </summary>
        void butFLASH_Load_Click(object sender, EventArgs e)
        {
            // Indexes 0 and 1, and any other value except 2 (including no selection), take the XML
            // path.
            switch (comboFlashType.SelectedIndex)
            {
                case 0:
                case 1:
                default:
                    #region XML
                    DataSet MyDataSet = new DataSet();

                    DialogResult result = openFileDialog_XML_BIN.ShowDialog();
                    if (result == DialogResult.OK)
                    {
                        // The save prompt appears whenever a grid or language object exists. Only a
                        // workspace holding no object is replaced without asking.
                        if (!DataSaved)
                        {
                            if (listGRID_OBJECT.Count > 0 || listLANG_OBJECT.Count > 0)
                            {
                                if (MessageBox.Show("The current FLASH is not saved!" +
                                                    "\r\nDo you wish to save before loading new object?", "WARNING",
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                                {
                                    this.butDataSave_Click(null, null);
                                }
                            }
                        }

                        try
                        {
                            textCurrentFilePath.Text = "...";
                            // A file containing a DTD makes reading throw, which the catch below
                            // reports; with no resolver, no external resources are fetched.
                            XmlReaderSettings readerSettings = new XmlReaderSettings();
                            readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                            readerSettings.XmlResolver = null;
                            using (XmlReader reader = XmlReader.Create(openFileDialog_XML_BIN.FileName, readerSettings))
                            {
                                // Parsing happens before anything is cleared, so a file that fails
                                // to parse leaves the current objects in place; only the path text
                                // has already been reset.
                                MyDataSet.ReadXml(reader);
                            }

                            // From here the old objects are discarded. A failure later in this
                            // block leaves a partly rebuilt workspace, still marked with its
                            // previous saved state.
                            listGRID_OBJECT.Clear();
                            listLANG_OBJECT.Clear();

                            #region GRIDs

                            treeExtFlash.Nodes[0].Nodes.Clear();
                            treeExtFlash.Nodes[1].Nodes.Clear();

                            MyGRID_OBJECT = new GRID_OBJECT();
                            treeGRID_Selection.Nodes[0].ImageIndex = 2;
                            treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
                            textGRID_Character.Text = "?";
                            textGRID_Label.Text = "---";
                            // Same variable-grid reset as in butFLASH_New_Click: editable rows get
                            // white cells, an unticked box and zero values in the current number
                            // format.
                            for (int x = 0; x < gridVARS.Rows.Count; x++)
                            {
                                DataGridViewCheckBoxCell currentCell =
                                    (DataGridViewCheckBoxCell) gridVARS.Rows[x].Cells[1];
                                if (!currentCell.ReadOnly)
                                {
                                    gridVARS.Rows[x].Cells[2].Style.BackColor = Color.White;
                                    gridVARS.Rows[x].Cells[2].Style.SelectionBackColor = Color.White;

                                    gridVARS.Rows[x].Cells[3].Style.BackColor = Color.White;
                                    gridVARS.Rows[x].Cells[3].Style.SelectionBackColor = Color.White;

                                    gridVARS.Rows[x].Cells[4].Style.BackColor = Color.White;
                                    gridVARS.Rows[x].Cells[4].Style.SelectionBackColor = Color.White;

                                    gridVARS.Rows[x].Cells[5].Style.BackColor = Color.White;
                                    gridVARS.Rows[x].Cells[5].Style.SelectionBackColor = Color.White;

                                    currentCell.Value = currentCell.FalseValue;
                                    gridVARS.Rows[x].Cells[2].Value = "0.00000";
                                    if (radioHEX.Checked)
                                    {
                                        gridVARS.Rows[x].Cells[3].Value = "0x0000";
                                    }
                                    else
                                    {
                                        gridVARS.Rows[x].Cells[3].Value = "0";
                                    }
                                }
                            }

                            gridVARS.Visible = false;
                            comboCopyVARS.Items.Clear();
                            comboCopyVARS.ResetText();
                            comboCopyVARS.Enabled = false;
                            butCopyVARS.Enabled = false;
                            checkCopyAlsoUsedSettings.Enabled = false;

                            #endregion

                            #region LANGs

                            MyLANG_OBJECT = new LANG_OBJECT();
                            treeLANG_Selection.Nodes[0].ImageIndex = 2;
                            treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                            textLANG_Label.Text = "---";
                            for (int x = 0; x < listLANGS.Items.Count; x++)
                            {
                                listLANGS.Items[x].SubItems[0].Text = "                ";
                            }
                            listLANGS.Enabled = false;

                            #endregion

                            // Each table in the file is tested against two reference layouts; ID
                            // and COUNTRY_TABLE, whose first columns are ID_String and INDEX,
                            // match neither.
                            for (int cntMain = 0; cntMain < MyDataSet.Tables.Count; cntMain++)
                            {
                                DataTable testGrid = new DataTable();
                                DataColumn gridNumber = testGrid.Columns.Add("VAR_Number", typeof (String));
                                testGrid.Columns.Add("VAR_Value", typeof (Int32));
                                testGrid.Columns.Add("VAR_Used", typeof (Boolean));
                                testGrid.PrimaryKey = new DataColumn[1] {gridNumber};

                                DataTable testLANG = new DataTable();
                                DataColumn langNumber = testLANG.Columns.Add("MSG_Number", typeof (String));
                                testLANG.Columns.Add("MSG_String", typeof (String));
                                testLANG.PrimaryKey = new DataColumn[1] {langNumber};

                                // Tables are told apart only by their first column's caption:
                                // "VAR_Number" marks a grid and "MSG_Number" a language. testGrid
                                // and testLANG serve only to supply those captions.
                                if (MyDataSet.Tables[cntMain].Columns[0].Caption == testGrid.Columns[0].Caption)
                                {
                                    GRID_OBJECT tempObj_Grid = new GRID_OBJECT();
                                    for (int cnt = 0; cnt < tempObj_Grid.VARS.Length; cnt++)
                                    {
                                        tempObj_Grid.VARS[cnt] = new GRID_VAR();
                                    }
                                    // Position 5 is the character right after "GRID_", e.g. 'A' in
                                    // "GRID_A_Main@@@Front".
                                    char[] msg = MyDataSet.Tables[cntMain].TableName.ToCharArray();
                                    tempObj_Grid.MyID_Char = msg[5];
                                    tempObj_Grid.MyID_Label = "";
                                    tempObj_Grid.MyID_DisplayLabel = "";
                                    // With the marker, the label spans from position 7 to the
                                    // marker and the display label follows it:
                                    // "GRID_A_Main@@@Front" gives "Main" and "Front".
                                    if (MyDataSet.Tables[cntMain].TableName.Contains("@@@"))
                                    {
                                        int pos = MyDataSet.Tables[cntMain].TableName.IndexOf("@@@");
                                        for (int x = 7; x < pos; x++)
                                        {
                                            tempObj_Grid.MyID_Label += msg[x];
                                        }
                                        for (int x = pos + 3; x < msg.Length; x++)
                                        {
                                            tempObj_Grid.MyID_DisplayLabel += msg[x];
                                        }
                                    }
                                    else
                                    {
                                        // Without the marker, everything from position 7 on is the
                                        // label and the display label stays empty.
                                        for (int x = 7; x < msg.Length; x++)
                                        {
                                            tempObj_Grid.MyID_Label += msg[x];
                                        }
                                        tempObj_Grid.MyID_DisplayLabel = "";
                                    }
                                    // Reads one row per variable slot by row position, so the
                                    // table must hold at least VARS.Length rows or the load stops
                                    // with an exception.
                                    for (int cnt = 0; cnt < tempObj_Grid.VARS.Length; cnt++)
                                    {
                                        String value = (String) MyDataSet.Tables[cntMain].Rows[cnt]["VAR_Value"];
                                        try
                                        {
                                            // Values that do not convert to a number from 0 to
                                            // 65535 are skipped, and the slot keeps the value its
                                            // new GRID_VAR started with.
                                            tempObj_Grid.VARS[cnt].Val = Convert.ToUInt16(value);
                                        }
                                        catch
                                        {
                                        }

                                        // The inferred column is a string; WriteXml stores
                                        // booleans as "true" or "false", and anything other than
                                        // exactly "true" counts as unused.
                                        String used = (String) MyDataSet.Tables[cntMain].Rows[cnt]["VAR_Used"];
                                        if (used == "true")
                                            tempObj_Grid.VARS[cnt].Used = true;
                                        else
                                            tempObj_Grid.VARS[cnt].Used = false;
                                    }

                                    // Grid nodes are named "GRID_" plus the character, which is
                                    // the key later lookups by node name use.
                                    TreeNode gridNode = treeExtFlash.Nodes[0].Nodes.Add("");
                                    gridNode.Name = "GRID_" + tempObj_Grid.MyID_Char;
                                    gridNode.Text = gridNode.Index + ". " + tempObj_Grid.MyID_Char + " (" +
                                                    tempObj_Grid.MyID_Label + ")";
                                    gridNode.ImageIndex = 1;
                                    gridNode.SelectedImageIndex = 1;
                                    gridNode.EnsureVisible();
                                    tempObj_Grid.MyNode = gridNode;

                                    listGRID_OBJECT.Add(tempObj_Grid);
                                }
                                if (MyDataSet.Tables[cntMain].Columns[0].Caption == testLANG.Columns[0].Caption)
                                {
                                    LANG_OBJECT tempObj_LANG = new LANG_OBJECT();

                                    string temp = MyDataSet.Tables[cntMain].TableName;
                                    // Removing "LANG_" and keeping everything after the first
                                    // remaining underscore recovers the label: "LANG_0_UK_EN"
                                    // becomes "0_UK_EN" and then "UK_EN".
                                    temp = temp.Replace("LANG_", "");
                                    char[] msgL = temp.ToCharArray();

                                    tempObj_LANG.MyID_Label = "";
                                    bool begin = false;
                                    for (int cnt = 0; cnt < msgL.Length; cnt++)
                                    {
                                        if (begin)
                                        {
                                            tempObj_LANG.MyID_Label += msgL[cnt];
                                        }
                                        if (msgL[cnt] == '_')
                                            begin = true;
                                    }
                                    // Messages are read by row position, one per MESSAGES slot, so
                                    // the table needs at least that many rows.
                                    for (int cnt = 0; cnt < tempObj_LANG.MESSAGES.Length; cnt++)
                                    {
                                        tempObj_LANG.MESSAGES[cnt] =
                                            (String) MyDataSet.Tables[cntMain].Rows[cnt]["MSG_String"];
                                    }
                                    TreeNode langNode = treeExtFlash.Nodes[1].Nodes.Add("");
                                    // Loaded languages are named by their new position in branch
                                    // 1, so they are numbered 0, 1, 2… in file order whatever
                                    // number their table names carried.
                                    langNode.Name = "LANG_" + langNode.Index;
                                    langNode.Text = langNode.Index + ". (" + tempObj_LANG.MyID_Label + ")";
                                    langNode.ImageIndex = 2;
                                    langNode.SelectedImageIndex = 2;
                                    langNode.EnsureVisible();
                                    tempObj_LANG.MyNode = langNode;
                                    listLANG_OBJECT.Add(tempObj_LANG);
                                }
                            }

                            #region Set COUNTRY TABLE

                            // COUNTRY_TABLE starts as an empty table with the saved layout and is
                            // replaced by the file's table when one exists.
                            COUNTRY_TABLE = new DataTable("COUNTRY_TABLE");
                            DataColumn GCO_Index = COUNTRY_TABLE.Columns.Add("INDEX", typeof (String));
                            COUNTRY_TABLE.Columns.Add("GRID_ID", typeof (String));
                            COUNTRY_TABLE.Columns.Add("LANG_CODE", typeof (String));
                            COUNTRY_TABLE.PrimaryKey = new DataColumn[1] {GCO_Index};

                            if (MyDataSet.Tables.Contains("COUNTRY_TABLE"))
                            {
                                COUNTRY_TABLE = MyDataSet.Tables["COUNTRY_TABLE"];
                                // File rows fill the country grid by position, so the file must
                                // not hold more rows than the grid has.
                                for (int x = 0; x < COUNTRY_TABLE.Rows.Count; x++)
                                {
                                    gridCountryTable.Rows[x].Cells[1].Value = (String) COUNTRY_TABLE.Rows[x]
                                                                                                    ["GRID_ID"];
                                    gridCountryTable.Rows[x].Cells[2].Value = (String) COUNTRY_TABLE.Rows[x]
                                                                                                    ["LANG_CODE"];
                                }
                                this.gridCountryTable.Enabled = true;
                            }
                            else
                            {
                                // Files without a country table get zeros and a disabled country
                                // grid.
                                for (int x = 0; x < gridCountryTable.Rows.Count; x++)
                                {
                                    gridCountryTable.Rows[x].Cells[1].Value = "0";
                                    gridCountryTable.Rows[x].Cells[2].Value = "0";
                                }
                                this.gridCountryTable.Enabled = false;
                            }

                            #endregion

                            #region Get ID

                            DataTable idTable = new DataTable("ID");
                            DataColumn idColumn = idTable.Columns.Add("ID_String", typeof (String));
                            DataColumn idVersion = idTable.Columns.Add("VERSION_String", typeof (String));
                            idTable.PrimaryKey = new DataColumn[1] {idColumn};

                            // Version and ID come from row 0 of the file's ID table; without that
                            // table all three boxes show "----".
                            if (MyDataSet.Tables.Contains("ID"))
                            {
                                idTable = MyDataSet.Tables["ID"];
                                textFLASH_Version.Text = (String) idTable.Rows[0]["VERSION_String"];
                                textFLASH_SetVersion.Text = (String) idTable.Rows[0]["VERSION_String"];
                                textFLASH_ID.Text = (String) idTable.Rows[0]["ID_String"];
                            }
                            else
                            {
                                textFLASH_Version.Text = "----";
                                textFLASH_SetVersion.Text = "----";
                                textFLASH_ID.Text = "----";
                            }

                            #endregion

                            // Reaching this point means the whole file was applied, so the
                            // workspace is marked as matching it.
                            textCurrentFilePath.Text = openFileDialog_XML_BIN.FileName;
                            DataSaved = true;
                            this.butDataSave.BackgroundImage = QuadaTo.Properties.Resources.ok_32;
                            this.labelDataState.Text = "FLASH IS UP TO DATE";
                        }
                        catch (Exception err)
                        {
                            // Errors from parsing or rebuilding are only shown; nothing rolls back
                            // objects already cleared or added.
                            MessageBox.Show(err.Message, "ERROR",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }

                    #endregion
                    break;
                // The binary type records the chosen file path and reads no data from the file.
                case 2:
                    #region BIN

                    DialogResult resultBin = openFileDialog_XML_BIN.ShowDialog();
                    if (resultBin == DialogResult.OK)
                    {
                        textCurrentFilePath.Text = openFileDialog_XML_BIN.FileName;
                    }
                    #endregion
                    break;
            }
        }
        #endregion
        #endregion
    }
}

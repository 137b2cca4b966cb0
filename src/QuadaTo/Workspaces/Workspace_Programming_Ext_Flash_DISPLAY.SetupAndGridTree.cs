/*
 * Builds the editor surface for an external-flash image made of GRID and LANG objects, and handles
 * creating, selecting, renaming and removing GRID objects. The constructor fills the fixed-size
 * tables (256 variable rows, LANG_MSG_NUM message rows, 256 country rows) and the image lists that
 * tree nodes index into. Each GRID object exists twice: as a child node under
 * treeExtFlash.Nodes[0] and as an entry in listGRID_OBJECT, paired by the node Name, while
 * MyGRID_OBJECT is the one shown in gridVARS. Dragging a GRID node onto treeGRID_Selection makes
 * it current and copies its VARS into the grid. Every edit that changes the image calls the
 * GridLangChanged handler, which marks the flash as unsaved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using Microsoft.Win32;

using ICSharpCode.SharpZipLib.Zip;

using ClosedXML.Excel;

using RenviLin;
using RenviLin.Aurora;
using RenviLin.DragDrop;
using RenviLin.FileIni;

using System.Resources;

using QuadaTo.Properties;
using QuadaTo.Workspaces;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash_DISPLAY : System.Windows.Forms.UserControl
    {
        /// <summary>
        /// Icons for treeExtFlash: index 0 is the folder used by the two root nodes, 1 the GRID
        /// object and 2 the LANG object. Node ImageIndex values set below refer to this order.
        /// </summary>
        public ImageList FlashTreeMenuPicSet = new ImageList();
        /// <summary>
        /// The GRID object currently shown in gridVARS. A fresh instance with a null MyNode stands
        /// for "none selected", which RemoveObject_Click and the label handlers test for.
        /// </summary>
        private GRID_OBJECT MyGRID_OBJECT = new GRID_OBJECT();
        /// <summary>
        /// All GRID objects in the order they were added. Each entry's MyNode is a child of
        /// treeExtFlash.Nodes[0] and is matched to it by Name, not by position. butGRID_New_Click
        /// caps the count at 50.
        /// </summary>
        private List<GRID_OBJECT> listGRID_OBJECT = new List<GRID_OBJECT>();
        /// <summary>
        /// LANG counterpart of MyGRID_OBJECT. A null MyNode means no LANG object is current.
        /// </summary>
        private LANG_OBJECT MyLANG_OBJECT = new LANG_OBJECT();
        private List<LANG_OBJECT> listLANG_OBJECT = new List<LANG_OBJECT>();

        /// <summary>
        /// Drag image helper. Its list is filled in the constructor so that its indexes match the
        /// ImageIndex values of treeExtFlash nodes passed to StartDrag.
        /// </summary>
        private ImageListDrag MyImageListDrag = new ImageListDrag();

        /// <summary>
        /// Seeded with 0, so the numbers it yields are the same sequence on every run.
        /// </summary>
        private Random MyRand = new Random(0);

        private string MyColorString = "";

        
        /// <summary>
        /// Takes the status-bar progress bar and builds every fixed table. Nodes[0] and Nodes[1] of
        /// treeExtFlash and Nodes[0] of each selection tree are indexed directly, so they must
        /// already exist when InitializeComponent returns.
        /// </summary>
        public Workspace_Programming_Ext_Flash_DISPLAY(ToolStripProgressBar MyBar)
        {
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            MainProgressBar = MyBar;

            tooltipLoadGlobalSettings.SetToolTip(this.butOpenDefValXlsFile, "Load global-settings XLS workbook.");

            tooltipLoadGlobalSettings_Values.SetToolTip(this.butLoadDefVal, "Load parameter values from global-settings worksheet.");

            

            // Order matters: 0 folder, 1 GRID, 2 LANG. The root nodes below and new nodes in
            // butGRID_New_Click use these indexes.
            FlashTreeMenuPicSet.Images.Add(Resources.folder);
            FlashTreeMenuPicSet.Images.Add(Resources.grid_object);
            FlashTreeMenuPicSet.Images.Add(Resources.lang_object);
            
            this.treeExtFlash.ImageList = this.FlashTreeMenuPicSet;
            
            this.treeExtFlash.Nodes[0].ImageIndex = 0;
            this.treeExtFlash.Nodes[0].SelectedImageIndex = 0;
            this.treeExtFlash.Nodes[1].ImageIndex = 0;
            this.treeExtFlash.Nodes[1].SelectedImageIndex = 0;

            // The GRID selection target uses its own 32x32 list: 0 marks a loaded GRID, 1 a newly
            // created GRID, and 2 is a blank bitmap for an empty slot. butGRID_New_Click sets 1,
            // the drop handler 0 and RemoveObject_Click 2.
            this.treeGRID_Selection.ImageList = new ImageList();
            this.treeGRID_Selection.ImageList.ImageSize = new Size(32, 32);
            this.treeGRID_Selection.ImageList.Images.Add(Resources.grid_object_big);
            this.treeGRID_Selection.ImageList.Images.Add(Resources.grid_object_big_NEW);
            this.treeGRID_Selection.ImageList.Images.Add(new Bitmap(32, 32));
            
            this.treeGRID_Selection.Nodes[0].ImageIndex = 2;
            this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
            
            // The LANG selection list has two entries: 0 is the default LANG icon and 1 a blank
            // that marks no LANG object chosen.
            this.treeLANG_Selection.ImageList = new ImageList();
            this.treeLANG_Selection.ImageList.ImageSize = new Size(32, 32);
            this.treeLANG_Selection.ImageList.Images.Add(Resources.lang_object_big_DEF);
            this.treeLANG_Selection.ImageList.Images.Add(new Bitmap(32, 32));
            
            this.treeLANG_Selection.Nodes[0].ImageIndex = 1;
            this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 1;

            // Ordered to match treeExtFlash image indexes: slot 0 is blank (the folder index), 1
            // the big GRID icon, 2 the big LANG icon. StartDrag(MyTN.ImageIndex) therefore shows
            // the right picture.
            this.MyImageListDrag.Imagelist = new ImageList();
            this.MyImageListDrag.Imagelist.ImageSize = new Size(32, 32);
            this.MyImageListDrag.Imagelist.Images.Add(new Bitmap(32, 32));
            this.MyImageListDrag.Imagelist.Images.Add(Resources.grid_object_big);
            this.MyImageListDrag.Imagelist.Images.Add(Resources.lang_object_big_DEF);






            // Offers addresses 1 to 64 as text, so SelectedIndex 0 picks address 1.
            this.comboDeviceAddress.Items.Clear();

            for (byte i = 1; i <= 64; i++)
            {
                this.comboDeviceAddress.Items.Add(i.ToString());
            }

            this.comboDeviceAddress.SelectedIndex = 0;


            this.comboType.Items.Clear();
            
            AuroraUnitList.LoadDeviceListIntoComboBox(this.comboType, true, true);
            

            // Both the device and the flash-type combos start with no selection, so the user has
            // to choose each one explicitly.
            this.comboType.SelectedItem = null;
            AuroraUnitList.LoadFlashTypeListIntoComboBox(this.comboFlashType);
            this.comboFlashType.SelectedItem = null;






            // One row per variable index 0..255. The same index is used into GRID_OBJECT.VARS and
            // as the byte passed to GetRealVarFromConv. Column 0 holds the label, 1 the used
            // checkbox, 2 the converted value, 3 the raw value, and 4 and 5 text that starts as <
            // NONE >.
            this.gridVARS.Rows.Add(256);
            for (int iii = 0; iii < 256; iii++)
            {
                Color MyColor;

                // Label colour by index band: 0..99 gold, 100..199 yellow, 200..255 light green.
                // For example, row 150 is yellow.
                if (iii < 100)
                {
                    MyColor = Color.Gold;
                }
                else if (iii < 200)
                {
                    MyColor = Color.Yellow;
                }
                else
                {
                    MyColor = Color.LightGreen;
                }
                

                this.gridVARS.Rows[iii].Cells[0].Style.BackColor = MyColor;
                this.gridVARS.Rows[iii].Cells[0].Style.SelectionBackColor = MyColor;
                this.gridVARS.Rows[iii].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.gridVARS.Rows[iii].Cells[0].Value = "";

                
                // The checkbox column starts red and unchecked. FalseValue stores the cell's own
                // configured false value rather than a literal.
                this.gridVARS.Rows[iii].Cells[1].Style.BackColor = Color.Red;
                this.gridVARS.Rows[iii].Cells[1].Style.SelectionBackColor = Color.Red;
                ((DataGridViewCheckBoxCell)this.gridVARS.Rows[iii].Cells[1]).Value = ((DataGridViewCheckBoxCell)this.gridVARS.Rows[iii].Cells[1]).FalseValue;

                // The raw value starts in hex form, which matches radioHEX_PrvChecked = true.
                this.gridVARS.Rows[iii].Cells[2].Value = "0.00000";

                this.gridVARS.Rows[iii].Cells[3].Value = "0x0000";

                this.gridVARS.Rows[iii].Cells[4].Value = "< NONE >";
                this.gridVARS.Rows[iii].Cells[5].Value = "< NONE >";
            }

            // Labels come from FileIniClass.VarListLabel. Any exception, such as more than 256
            // labels or a null array, leaves the remaining labels empty and is swallowed.
            try
            {
                string[] c = FileIniClass.VarListLabel;

                for (int i = 0; i < c.Length; i++)
                {
                    // Embedded newlines are stripped so each label fits on one grid line.
                    string cc = c[i].Replace("\n", "");

                    this.gridVARS.Rows[i].Cells[0].Value = cc;

                    // A row whose label contains (undefined) is hidden in place: columns 1 to 3
                    // become white on white, and columns 1 and 2 become read-only. Later handlers
                    // use the read-only checkbox to recognise these rows and skip them.
                    if (cc.Contains("(undefined)"))
                    {
                        this.gridVARS.Rows[i].Cells[1].Style.BackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[1].Style.SelectionForeColor = Color.White;
                        this.gridVARS.Rows[i].Cells[1].Style.ForeColor = Color.White;
                        this.gridVARS.Rows[i].Cells[1].ReadOnly = true;

                        this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[2].Style.SelectionForeColor = Color.White;
                        this.gridVARS.Rows[i].Cells[2].Style.ForeColor = Color.White;
                        this.gridVARS.Rows[i].Cells[2].ReadOnly = true;

                        this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        this.gridVARS.Rows[i].Cells[3].Style.SelectionForeColor = Color.White;
                        this.gridVARS.Rows[i].Cells[3].Style.ForeColor = Color.White;
                    }






                }
            }
            catch
            {
            }







            // One list row per message index 0..LANG_MSG_NUM-1. Column 0 is a blank spacer that
            // later holds text, and column 1 shows the index. Indexes below STD_MSG_NUM are gold
            // and the rest light green. Only the first row of each band gets a third subitem
            // naming the band.
            for (int i = 0; i < LANG_MSG_NUM; i++)
            {
                ListViewItem MyLI = this.listLANGS.Items.Add("                ");

                // Without this, each subitem would inherit the item's style and lose its own
                // BackColor.
                MyLI.UseItemStyleForSubItems = false;

                ListViewItem.ListViewSubItem MySubLI = MyLI.SubItems.Add(i.ToString());

                if (i < STD_MSG_NUM)
                {
                    MySubLI.BackColor = Color.Gold;
                    
                    if (i == 0)
                    {
                        MySubLI = MyLI.SubItems.Add("Standard messages");

                        MySubLI.BackColor = Color.Gold;
                    }
                }
                else
                {
                    MySubLI.BackColor = Color.LightGreen;

                    if (i == STD_MSG_NUM)
                    {
                        MySubLI = MyLI.SubItems.Add("Alarm messages");

                        MySubLI.BackColor = Color.LightGreen;
                    }
                }
            }


            // Country table rows 0..255. Column 0 shows the index in bold, padded to three digits
            // (7 becomes "007"), and both value columns start at "0".
            this.gridCountryTable.Rows.Add(256);
            for (int i = 0; i < this.gridCountryTable.Rows.Count; i++)
            {
                this.gridCountryTable.Rows[i].Cells[0].Style.BackColor = Color.Gainsboro;
                this.gridCountryTable.Rows[i].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                this.gridCountryTable.Rows[i].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);

                this.gridCountryTable.Rows[i].Cells[0].Value = i.ToString("000");
                this.gridCountryTable.Rows[i].Cells[1].Value = "0";
                this.gridCountryTable.Rows[i].Cells[2].Value = "0";
            }

            // Attached after the initial fill, so the setup writes above do not reach
            // gridCountryTable_CellValueChanged.
            this.gridCountryTable.CellValueChanged += new DataGridViewCellEventHandler(gridCountryTable_CellValueChanged);

            // Edit handlers in this file call this handler directly to flag unsaved data.
            GridLangChanged += new EventHandler(Workspace_Programming_Ext_Flash_GridLangChanged);
            
            this.ActualPageRefresh();
        }

        public event EventHandler GridLangChanged;
        /// <summary>
        /// Marks the flash image as unsaved: it clears DataSaved, puts the warning icon on the save
        /// button and sets the state label. Callers pass null sender and args, which it does not
        /// read.
        /// </summary>
        private void Workspace_Programming_Ext_Flash_GridLangChanged(object sender, EventArgs e)
        {
            this.DataSaved = false;
            
            this.butDataSave.BackgroundImage = Resources.warning_32;
            this.labelDataState.Text = "FLASH NOT SAVED!";
        }

        private void ActualPageRefresh()
        {
        }

        private void Workspace_Programming_ParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unchecks every editable row and whitens columns 2 to 5, leaving the cell values in
        /// place. Rows with a read-only checkbox, the (undefined) rows, keep their white-on-white
        /// style.
        /// </summary>
        private void butClearChecked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridVARS.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];

                if (MyCell.ReadOnly == false)
                {
                    this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                    
                    MyCell.Value = MyCell.FalseValue;
                }
            }
        }

        /// <summary>
        /// Format shown in column 3 before the latest click: true means hex, which matches the
        /// constructor's "0x0000" values. It is compared with radioHEX.Checked to detect a real
        /// change.
        /// </summary>
        private bool radioHEX_PrvChecked = true;
        /// <summary>
        /// Handles clicks on both radio buttons and converts every column-3 value between hex and
        /// decimal text. Clicking the already active button returns at once, so values are never
        /// converted twice.
        /// </summary>
        private void radioHEX_DEC_Click(object sender, EventArgs e)
        {
            if (this.radioHEX.Checked == this.radioHEX_PrvChecked)
            {
                return;
            }


            // Every row is converted first. The grid and the saved state change only when all
            // rows convert, so a failed switch keeps the old format everywhere.
            string[] NewValues = new string[this.gridVARS.Rows.Count];
            try
            {
            // Hex to decimal: removing the x from "0x00FF" leaves "000FF", which parses base 16 to
            // 255. "0xFFFF" parses to the Int16 -1 and is shown as "-1".
            if (this.radioHEX.Checked == false)
            {
                for (int i = 0; i < this.gridVARS.Rows.Count; i++)
                {
                    string sss = (string)this.gridVARS.Rows[i].Cells[3].Value;

                    Int16 iii = Convert.ToInt16(sss.Replace("x", ""), 16);

                    NewValues[i] = iii.ToString();
                }
            }
            else
            {
                // Decimal to hex: "255" becomes "0x00FF", and "-1" becomes "0xFFFF" because X4
                // formats the two's-complement bits. Decimal text outside -32768..32767 throws and
                // is caught below.
                for (int i = 0; i < this.gridVARS.Rows.Count; i++)
                {
                    Int16 iii = Convert.ToInt16((string)this.gridVARS.Rows[i].Cells[3].Value);

                    NewValues[i] = "0x" + iii.ToString("X4");
                }
            }
            }
            catch (Exception)
            {
                // The click has already changed Checked, so the previous button is checked again
                // to match the unchanged grid before the warning is shown.
                if (this.radioHEX_PrvChecked) this.radioHEX.Checked = true; else this.radioDEC.Checked = true;
                System.Windows.Forms.MessageBox.Show("Every value must be a number that fits in 16 bits. Format not changed.", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                return;
            }
            for (int i = 0; i < NewValues.Length; i++)
            {
                this.gridVARS.Rows[i].Cells[3].Value = NewValues[i];
            }
            // Recorded only after every row is written, so the next click compares against the
            // format the grid actually holds.
            this.radioHEX_PrvChecked = this.radioHEX.Checked;
        }

        /// <summary>
        /// Creates a GRID object through the frmNewGridObject dialog, adds a tree node and a list
        /// entry for it, makes it current and resets the editable rows to defaults. The count check
        /// runs before the dialog, so no more than 50 objects can be created.
        /// </summary>
        private void butGRID_New_Click(object sender, EventArgs e)
        {
            if (this.listGRID_OBJECT.Count == 50)
            {
                System.Windows.Forms.MessageBox.Show("FLASH can contain 50 or less GRID objects!", "WARNING", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                
                return;
            }




            frmNewGridObject MyNewGridObjectForm = new frmNewGridObject(this.treeExtFlash);

            AnimateWindow(MyNewGridObjectForm.Handle, 250, 0x00000010);

            // Cancelling the dialog leaves the tree, the list and the grid unchanged.
            if (MyNewGridObjectForm.ShowDialog() != DialogResult.OK)
            {
                return;
            }





            // The node Name is "GRID_" plus the chosen character and is the key that pairs the
            // node with its list entry. Text shows the zero-based position, so a third child with
            // character A and label Main reads "2. A (Main)".
            TreeNode MyTN = this.treeExtFlash.Nodes[0].Nodes.Add("GRID_" + MyNewGridObjectForm.ID_Char);

            MyTN.Name = "GRID_" + MyNewGridObjectForm.ID_Char;
            MyTN.Text = MyTN.Index.ToString() + ". " + MyNewGridObjectForm.ID_Char + " (" + MyNewGridObjectForm.ID_Label + ")";

            MyTN.ImageIndex = 1;
            MyTN.SelectedImageIndex = 1;

            MyTN.EnsureVisible();
            this.treeExtFlash.SelectedNode = MyTN;



            // Every VARS slot gets a fresh GRID_VAR, so the drop handler can read Used and Val for
            // each row.
            GRID_OBJECT MyNewGRID_OBJECT = new GRID_OBJECT();
            
            MyNewGRID_OBJECT.MyNode = MyTN;
            MyNewGRID_OBJECT.MyID_Char = MyNewGridObjectForm.ID_Char;
            MyNewGRID_OBJECT.MyID_Label = MyNewGridObjectForm.ID_Label;
            
            for (int i = 0; i < MyNewGRID_OBJECT.VARS.Length; i++)
            {
                MyNewGRID_OBJECT.VARS[i] = new GRID_VAR();
            }

            // The list is added in the same order as the tree children. RemoveObject and the
            // renumbering loops pair list entries with nodes by Name.
            this.listGRID_OBJECT.Add(MyNewGRID_OBJECT);

            this.MyGRID_OBJECT = MyNewGRID_OBJECT;


            // Rebuilds the copy-source combo from the node text of every other GRID object. With
            // no other object, the copy button, combo and checkbox are disabled.
            this.comboCopyVARS.Items.Clear();
            this.comboCopyVARS.ResetText();
            
            for (int i = 0; i < this.listGRID_OBJECT.Count; i++)
            {
                if (this.listGRID_OBJECT[i].MyNode.Name != this.MyGRID_OBJECT.MyNode.Name)
                {
                    this.comboCopyVARS.Items.Add(this.listGRID_OBJECT[i].MyNode.Text);
                }
            }

            if (this.comboCopyVARS.Items.Count > 0)
            {
                this.comboCopyVARS.Enabled = true;
                this.butCopyVARS.Enabled = true;
                this.checkCopyAlsoUsedSettings.Enabled = true;
                
                this.comboCopyVARS.SelectedIndex = 0;
            }
            else
            {
                this.comboCopyVARS.Enabled = false;
                this.butCopyVARS.Enabled = false;
                this.checkCopyAlsoUsedSettings.Enabled = false;
            }

            try
            {
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch
            {
            }
            

            // The selection slot takes the new node's Name and the NEW icon, index 1 of its list.
            this.treeGRID_Selection.Nodes[0].Name = MyTN.Name;
            this.treeGRID_Selection.Nodes[0].ImageIndex = 1;
            this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 1;
            
            // Editable rows are reset to unchecked, white, "0.00000" and zero in the active
            // format, so the grid matches the fresh VARS. Read-only (undefined) rows are skipped.
            for (int i = 0; i < this.gridVARS.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];

                if (MyCell.ReadOnly == false)
                {
                    this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;

                    MyCell.Value = MyCell.FalseValue;

                    this.gridVARS.Rows[i].Cells[2].Value = "0.00000";
                    if (this.radioHEX.Checked == true)
                    {
                        this.gridVARS.Rows[i].Cells[3].Value = "0x0000";
                    }
                    else
                    {
                        this.gridVARS.Rows[i].Cells[3].Value = "0";
                    }
                }
            }

            this.textGRID_Character.Text = MyNewGridObjectForm.ID_Char.ToString();
            this.textGRID_Label.Text = MyNewGridObjectForm.ID_Label;
            
            // gridVARS is hidden while no GRID object is current, and a new current object shows
            // it again.
            this.gridVARS.Visible = true;


            // Runs the comparison with the global settings using null arguments, as the drop
            // handler does after loading.
            this.butCompareVARS_withGS_Click(null, null);
        }

        /// <summary>
        /// A TreeView does not select a node on right-click by default. This makes the clicked node
        /// the target of actions that read SelectedNode, such as RemoveObject_Click.
        /// </summary>
        private void treeExtFlash_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.treeExtFlash.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Removes the selected GRID or LANG object: it drops the list entry, clears the editor if
        /// that object was current, removes the node and renumbers the remaining siblings from
        /// their new Index. The branch is chosen by whether the node Name contains GRID or LANG,
        /// and a node matching neither is left alone.
        /// </summary>
        private void RemoveObject_Click(object sender, EventArgs e)
        {
            if (this.treeExtFlash.SelectedNode.Name.Contains("GRID"))
            {
                // Only the first entry with the selected node's Name is removed.
                for (int i = 0; i < this.listGRID_OBJECT.Count; i++)
                {
                    if (this.listGRID_OBJECT[i].MyNode.Name == this.treeExtFlash.SelectedNode.Name)
                    {
                        this.listGRID_OBJECT.RemoveAt(i);
                        break;
                    }
                }

                // If the removed object is the current one, MyGRID_OBJECT becomes an empty
                // instance with a null MyNode. The selection slot then shows the blank icon, the
                // text boxes show placeholders, editable rows are reset and the grid is hidden.
                if ((this.MyGRID_OBJECT.MyNode != null) && (this.MyGRID_OBJECT.MyNode.Name == this.treeExtFlash.SelectedNode.Name))
                {
                    this.MyGRID_OBJECT = new GRID_OBJECT();

                    this.treeGRID_Selection.Nodes[0].ImageIndex = 2;
                    this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;

                    this.textGRID_Character.Text = "?";
                    this.textGRID_Label.Text = "---";

                    for (int i = 0; i < this.gridVARS.Rows.Count; i++)
                    {
                        DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];

                        if (MyCell.ReadOnly == false)
                        {
                            this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;

                            MyCell.Value = MyCell.FalseValue;

                            this.gridVARS.Rows[i].Cells[2].Value = "0.00000";
                            if (this.radioHEX.Checked == true)
                            {
                                this.gridVARS.Rows[i].Cells[3].Value = "0x0000";
                            }
                            else
                            {
                                this.gridVARS.Rows[i].Cells[3].Value = "0";
                            }
                        }
                    }

                    this.gridVARS.Visible = false;
                }




                // The list entry is removed above and the tree node here. The renumbering below
                // pairs nodes with objects by Name, as the move handlers do.
                this.treeExtFlash.SelectedNode.Remove();
                
                // Text is rebuilt from Index, so after removing child 1 of three, the old "2. B
                // (x)" becomes "1. B (x)". The lookup by Name needs each remaining node to have a
                // list entry.
                foreach (TreeNode t in this.treeExtFlash.Nodes[0].Nodes)
                {
                    GRID_OBJECT o = this.listGRID_OBJECT.Find(g => g.MyNode.Name == t.Name);
                    t.Text = t.Index.ToString() + ". " + o.MyID_Char + " (" + o.MyID_Label + ")";
                }


                // With no current object there is nothing to copy into, so the copy controls are
                // disabled instead of refilled.
                this.comboCopyVARS.Items.Clear();
                this.comboCopyVARS.ResetText();

                if (this.MyGRID_OBJECT.MyNode != null)
                {
                    for (int i = 0; i < this.listGRID_OBJECT.Count; i++)
                    {
                        if (this.listGRID_OBJECT[i].MyNode.Name != this.MyGRID_OBJECT.MyNode.Name)
                        {
                            this.comboCopyVARS.Items.Add(this.listGRID_OBJECT[i].MyNode.Text);
                        }
                    }

                    if (this.comboCopyVARS.Items.Count > 0)
                    {
                        this.comboCopyVARS.Enabled = true;
                        this.butCopyVARS.Enabled = true;
                        this.checkCopyAlsoUsedSettings.Enabled = true;

                        this.comboCopyVARS.SelectedIndex = 0;
                    }
                    else
                    {
                        this.comboCopyVARS.Enabled = false;
                        this.butCopyVARS.Enabled = false;
                        this.checkCopyAlsoUsedSettings.Enabled = false;
                    }
                }
                else
                {
                    this.comboCopyVARS.Enabled = false;
                    this.butCopyVARS.Enabled = false;
                    this.checkCopyAlsoUsedSettings.Enabled = false;
                }

                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }

            // LANG objects are removed in the same way, using listLANG_OBJECT, the LANG selection
            // slot and the message list.
            if (this.treeExtFlash.SelectedNode.Name.Contains("LANG"))
            {
                for (int i = 0; i < this.listLANG_OBJECT.Count; i++)
                {
                    if (this.listLANG_OBJECT[i].MyNode.Name == this.treeExtFlash.SelectedNode.Name)
                    {
                        this.listLANG_OBJECT.RemoveAt(i);
                        break;
                    }
                }

                if ((this.MyLANG_OBJECT.MyNode != null) && (this.MyLANG_OBJECT.MyNode.Name == this.treeExtFlash.SelectedNode.Name))
                {
                    this.MyLANG_OBJECT = new LANG_OBJECT();

                    this.treeLANG_Selection.Nodes[0].ImageIndex = 2;
                    this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                    
                    this.textLANG_Label.Text = "---";

                    // When the current LANG object goes, column 0 of every message row returns to
                    // the spacer text and the list is disabled.
                    for (int i = 0; i < this.listLANGS.Items.Count; i++)
                    {
                        this.listLANGS.Items[i].SubItems[0].Text = "                ";
                    }

                    this.listLANGS.Enabled = false;
                }




                this.treeExtFlash.SelectedNode.Remove();

                // LANG node text holds only the index and the label, such as "0. (Default)".
                foreach (TreeNode t in this.treeExtFlash.Nodes[1].Nodes)
                {
                    t.Text = t.Index.ToString() + ". (" + this.listLANG_OBJECT.Find(o => o.MyNode.Name == t.Name).MyID_Label + ")";
                }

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
        /// Only GRID and LANG object nodes can be dragged, not the root folders. The drag image
        /// uses the node's ImageIndex, which lines up with MyImageListDrag. DoDragDrop returns only
        /// when the drag ends, so the reselect and CompleteDrag run after any drop handler.
        /// </summary>
        private void treeExtFlash_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode MyTN = (TreeNode)e.Item;

            if ((MyTN.Name.Contains("GRID")) || (MyTN.Name.Contains("LANG")))
            {
                this.MyImageListDrag.StartDrag(MyTN.ImageIndex, 0, 0);

                this.DoDragDrop((TreeNode)e.Item, DragDropEffects.Copy);

                this.treeExtFlash.SelectedNode = MyTN;

                this.MyImageListDrag.CompleteDrag();
            }
        }

        /// <summary>
        /// Loads a dropped GRID node as the current object. It finds the list entry by Name, shows
        /// the loaded icon (0) and fills every grid row from VARS.
        /// </summary>
        private void treeGRID_Selection_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode droppedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));
            
            if (e.Effect == DragDropEffects.Copy)
            {
                if (droppedNode.Name.Contains("GRID"))
                {
                    // index ends at the position of the first entry whose Name matches.
                    int index = 0;

                    for (; index < this.listGRID_OBJECT.Count; index++)
                    {
                        if (this.listGRID_OBJECT[index].MyNode.Name == droppedNode.Name)
                        {
                            break;
                        }
                    }

                    this.MyGRID_OBJECT = this.listGRID_OBJECT[index];

                    
                    this.treeGRID_Selection.Nodes[0].Name = droppedNode.Name;
                    this.treeGRID_Selection.Nodes[0].ImageIndex = 0;
                    this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 0;


                    for (int i = 0; i < this.gridVARS.Rows.Count; i++)
                    {
                        DataGridViewCheckBoxCell MyCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];

                        // Used rows get red value cells, tomato text cells and a checked box,
                        // while the others are white and unchecked. Unlike the reset loops, this
                        // loop also recolours the (undefined) rows.
                        if (this.MyGRID_OBJECT.VARS[i].Used == true)
                        {
                            this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.Red;
                            this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.Red;
                            this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.Red;
                            this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.Red;
                            
                            this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.Tomato;
                            this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.Tomato;
                            
                            this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.Tomato;
                            this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.Tomato;

                            MyCell.Value = MyCell.TrueValue;
                        }
                        else
                        {
                            this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                            this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;

                            MyCell.Value = MyCell.FalseValue;
                        }

                        
                        // Raw value in the active format: Val 255 shows as "0x00FF" in hex or
                        // "255" in decimal.
                        if (this.radioHEX.Checked == true)
                        {
                            this.gridVARS.Rows[i].Cells[3].Value = "0x" + this.MyGRID_OBJECT.VARS[i].Val.ToString("X4");
                        }
                        else
                        {
                            this.gridVARS.Rows[i].Cells[3].Value = this.MyGRID_OBJECT.VARS[i].Val.ToString();
                        }







                        // Column 2 is recomputed from the raw value through GetRealVarFromConv. It
                        // uses the row index as the variable number, the device type combo and the
                        // FS_ fields, and the result is shown with five decimals.
                        float MyValue = GetRealVarFromConv((byte)i, (short)this.MyGRID_OBJECT.VARS[i].Val, comboType, FS_I_EFF, FS_V_BULK, FS_V_EFF, FS_V_IN, FS_I_IN);

                        this.gridVARS.Rows[i].Cells[2].Value = MyValue.ToString("0.00000");
                    }






                    this.textGRID_Character.Text = this.MyGRID_OBJECT.MyID_Char.ToString();
                    this.textGRID_Label.Text = this.MyGRID_OBJECT.MyID_Label;






                    this.gridVARS.Visible = true;

                    // Clears the yellow highlight set in DragEnter, as DragLeave also does.
                    this.treeGRID_Selection.BackColor = Color.White;



                    this.comboCopyVARS.Items.Clear();
                    this.comboCopyVARS.ResetText();

                    for (int i = 0; i < this.listGRID_OBJECT.Count; i++)
                    {
                        if (this.listGRID_OBJECT[i].MyNode.Name != this.MyGRID_OBJECT.MyNode.Name)
                        {
                            this.comboCopyVARS.Items.Add(this.listGRID_OBJECT[i].MyNode.Text);
                        }
                    }

                    if (this.comboCopyVARS.Items.Count > 0)
                    {
                        this.comboCopyVARS.Enabled = true;
                        this.butCopyVARS.Enabled = true;
                        this.checkCopyAlsoUsedSettings.Enabled = true;

                        this.comboCopyVARS.SelectedIndex = 0;
                    }
                    else
                    {
                        this.comboCopyVARS.Enabled = false;
                        this.butCopyVARS.Enabled = false;
                        this.checkCopyAlsoUsedSettings.Enabled = false;
                    }

                }
            }

            // Runs after every drop, whatever its effect.
            this.butCompareVARS_withGS_Click(null, null);
        }

        /// <summary>
        /// Accepts only TreeNode data whose Name contains GRID and highlights the target yellow
        /// while such a node hovers. Anything else, including LANG nodes, gets the None effect.
        /// </summary>
        private void treeGRID_Selection_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode draggedNode = (TreeNode)e.Data.GetData(typeof(TreeNode));

                if (draggedNode.Name.Contains("GRID"))
                {
                    this.treeGRID_Selection.BackColor = Color.Yellow;
                    e.Effect = DragDropEffects.Copy;
                }
                else
                {
                    e.Effect = DragDropEffects.None;
                } 
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        private void treeGRID_Selection_DragLeave(object sender, EventArgs e)
        {
            this.treeGRID_Selection.BackColor = Color.White;
        }

        /// <summary>
        /// Enter commits the label: it updates the object and its node text in the same "index.
        /// char (label)" form and flags the flash as unsaved. Other keys pass through untouched.
        /// </summary>
        private void textGRID_Label_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.MyGRID_OBJECT != null && this.MyGRID_OBJECT.MyNode != null)
                {
                    this.MyGRID_OBJECT.MyID_Label = this.textGRID_Label.Text;
                    this.MyGRID_OBJECT.MyNode.Text = this.MyGRID_OBJECT.MyNode.Index.ToString() + ". " + this.MyGRID_OBJECT.MyID_Char + " (" + this.textGRID_Label.Text + ")";
                    
                    try
                    {
                        Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Leaving the box commits the label the same way as Enter. With no current object (null
        /// MyNode), nothing changes.
        /// </summary>
        private void textGRID_Label_Leave(object sender, EventArgs e)
        {
            if (this.MyGRID_OBJECT != null && this.MyGRID_OBJECT.MyNode != null)
            {
                this.MyGRID_OBJECT.MyID_Label = this.textGRID_Label.Text;
                this.MyGRID_OBJECT.MyNode.Text = this.MyGRID_OBJECT.MyNode.Index.ToString() + ". " + this.MyGRID_OBJECT.MyID_Char + " (" + this.textGRID_Label.Text + ")";

                try
                {
                    Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }
    }
}

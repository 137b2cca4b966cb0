/*
 * Sets up and runs a workspace control for editing an external flash image. The image is shown as
 * a tree of GRID, LANG and MODEL objects beside several editing grids. The constructor builds the
 * image lists, combo boxes and grids with default values and colour bands, then hides rows whose
 * labels read "(undefined)". Creating a GRID runs a dialog, adds a tree node, appends a new
 * GRID_OBJECT to listGRID_OBJECT and makes it the current MyGRID_OBJECT, then resets the variable
 * grid. The GridLangChanged handler marks the data as unsaved, and the HEX/DEC switch rewrites
 * column 3 of gridVARS only when every row converts.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;
using WSMBS;

using RenviLin;
using RenviLin.Aurora;


using System.Data.OleDb;
using RenviLin.FileIni;
using RenviLin.DragDrop;
using Microsoft.Win32;
using ClosedXML.Excel;
using System.Globalization;


namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        #region ACTUAL PAGE REFRESH: Refresh actual page


        /// <summary>
        /// The body is empty, and the constructor calls it as its final step. Anything added here
        /// therefore runs after all grids and combos are filled.
        /// </summary>
        private void ActualPageRefresh()
        {
        }
        #endregion


        #region FIELDS and OTHER

        /// <summary>
        /// Icon list for treeExtFlash. The constructor adds the images in order, so index 0 is the
        /// folder, 1 the grid, 2 the language and 3 the model icon. Top-level nodes use 0 and new
        /// GRID nodes use 1.
        /// </summary>
        public ImageList FlashTreeMenuPicSet = new ImageList();

        //-----------------------------------
        //------------- GRID OBJECT ---------
        //-----------------------------------
        GRID_OBJECT MyGRID_OBJECT = new GRID_OBJECT();
        /// <summary>
        /// butGRID_New_Click appends each GRID it creates, and refuses to create one once this list
        /// holds 50. MyGRID_OBJECT above refers to the most recently created entry.
        /// </summary>
        List<GRID_OBJECT> listGRID_OBJECT = new List<GRID_OBJECT>();

        //-----------------------------------
        //------------- MODEL OBJECT --------
        //-----------------------------------
        MODEL_OBJECT MyMODEL_OBJECT = new MODEL_OBJECT();
        List<MODEL_OBJECT> listMODEL_OBJECT = new List<MODEL_OBJECT>();

        //-----------------------------------
        //------------- LANG OBJECT ---------
        //-----------------------------------
        LANG_OBJECT MyLANG_OBJECT = new LANG_OBJECT();
        List<LANG_OBJECT> listLANG_OBJECT = new List<LANG_OBJECT>();

        //-----------------------------------
        //------------- DRAG-DROP  ----------
        //-----------------------------------        
        ImageListDrag MyImageListDrag = new ImageListDrag();

        /// <summary>
        /// Seeded with 0, so it yields the same sequence on every run.
        /// </summary>
        Random MyRand = new Random(0);
        string MyColorString = "";

        /// <summary>
        /// Records the format that column 3 of gridVARS actually holds. It starts true because the
        /// constructor writes "0x0000" there. radioHEX_DEC_Click compares against it to ignore
        /// clicks that change nothing, and restores the radio buttons from it when a conversion
        /// fails.
        /// </summary>
        bool radioHEX_PrvChecked = true;
        /// <summary>
        /// Starts true, matching the "0x0000" defaults the constructor writes into gridMODEL_VARS.
        /// </summary>
        bool radioHEX_MODEL_PrvChecked = true;


        #endregion


        #region WORKSPACE OPEN/CLOSE

        /// <summary>
        /// Every control is prepared in a fixed order, and later steps rely on earlier ones: the
        /// grids must have their rows before labels are written into them.
        /// </summary>
        public Workspace_Programming_Ext_Flash(ToolStripProgressBar MyBar)
        {
            // Must run first, because everything below indexes designer-created nodes such as
            // Nodes[0] and Nodes[1] and designer-defined grid columns.
            InitializeComponent();
            this.Dock = DockStyle.Fill;

            // Keeps the host's progress bar so other members of this class can report progress.
            MainProgressBar = MyBar;

            tooltipLoadGlobalSettings.SetToolTip(this.butOpenDefValXlsFile, "Load global-settings XLS workbook.");
            tooltipLoadGlobalSettings_Values.SetToolTip(this.butLoadDefVal, "Load parameter values from global-settings worksheet.");

            FlashTreeMenuPicSet.Images.Add(Properties.Resources.folder);
            FlashTreeMenuPicSet.Images.Add(Properties.Resources.grid_object);
            FlashTreeMenuPicSet.Images.Add(Properties.Resources.lang_object);
            FlashTreeMenuPicSet.Images.Add(Properties.Resources.model_object);
            //
            this.treeExtFlash.ImageList = FlashTreeMenuPicSet;
            //
            this.treeExtFlash.Nodes[0].ImageIndex = 0;
            this.treeExtFlash.Nodes[0].SelectedImageIndex = 0;
            // Both top-level nodes use folder index 0. New GRID nodes are later added under
            // Nodes[0].
            this.treeExtFlash.Nodes[1].ImageIndex = 0;
            this.treeExtFlash.Nodes[1].SelectedImageIndex = 0;


            //--------------------------------
            //--------------------------------
            this.treeGRID_Selection.ImageList = new ImageList();
            this.treeGRID_Selection.ImageList.ImageSize = new Size(32, 32);
            // Indices here are 0 grid icon, 1 new-grid icon and 2 blank bitmap. The placeholder
            // node starts blank and is switched to index 1 once a GRID is created.
            this.treeGRID_Selection.ImageList.Images.Add(Properties.Resources.grid_object_big);
            this.treeGRID_Selection.ImageList.Images.Add(Properties.Resources.grid_object_big_NEW);
            this.treeGRID_Selection.ImageList.Images.Add(new Bitmap(32, 32));                                    // --- 2 ---
            //--------------------------------
            this.treeGRID_Selection.Nodes[0].ImageIndex = 2;
            this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 2;
            //--------------------------------
            //--------------------------------
            this.treeLANG_Selection.ImageList = new ImageList();
            this.treeLANG_Selection.ImageList.ImageSize = new Size(32, 32);
            // Index 0 is the default language icon and index 1 is blank. The placeholder node
            // starts with the blank one.
            this.treeLANG_Selection.ImageList.Images.Add(Properties.Resources.lang_object_big_DEF);
            this.treeLANG_Selection.ImageList.Images.Add(new Bitmap(32, 32));                                    // --- 1 ---
            //--------------------------------
            this.treeLANG_Selection.Nodes[0].ImageIndex = 1;
            this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 1;
            //--------------------------------
            //--------------------------------
            this.treeMODEL_Selection.ImageList = new ImageList();
            this.treeMODEL_Selection.ImageList.ImageSize = new Size(32, 32);
            // Index 0 is the model icon and index 1 is blank, used for the placeholder node.
            this.treeMODEL_Selection.ImageList.Images.Add(Properties.Resources.model_object_big);
            this.treeMODEL_Selection.ImageList.Images.Add(new Bitmap(32, 32));                                    // --- 1 ---            
            //--------------------------------
            this.treeMODEL_Selection.Nodes[0].ImageIndex = 1;
            this.treeMODEL_Selection.Nodes[0].SelectedImageIndex = 1;

                       

            #region IMAGE LIST DRAG PARAMETERS

            //--------------------------------
            //--------------------------------
            MyImageListDrag.Imagelist = new ImageList();
            // Drag icons are 0 blank, 1 grid, 2 language and 3 model, kept at the same 32x32 size
            // as the selection trees.
            MyImageListDrag.Imagelist.ImageSize = new Size(32, 32);
            MyImageListDrag.Imagelist.Images.Add(new Bitmap(32, 32));
            MyImageListDrag.Imagelist.Images.Add(Properties.Resources.grid_object_big);
            MyImageListDrag.Imagelist.Images.Add(Properties.Resources.lang_object_big_DEF);
            MyImageListDrag.Imagelist.Images.Add(Properties.Resources.model_object_big);
            #endregion

            
            #region LOAD DEVICES, SELECT THE FIRST ADDRESS AND DEVICE TYPE

            // *** SHOW DEVICE ADDRESSES ***
            this.comboDeviceAddress.Items.Clear();
            // Addresses are offered as the text "1" to "64". SelectedIndex 0 picks "1".
            for (int i = 1; i <= 64; i++)
            {
                this.comboDeviceAddress.Items.Add(i.ToString());
            }
            this.comboDeviceAddress.SelectedIndex = 0;

            // Set device TYPE list
            this.comboType.Items.Clear();
            AuroraUnitList.LoadDeviceListIntoComboBox(this.comboType, true, true);
            // Clearing the selection leaves no device type chosen until the user picks one.
            this.comboType.SelectedItem = null;

            // Set device TYPE list (according to flash memory size)
            AuroraUnitList.LoadFlashTypeListIntoComboBox(this.comboFlashType);
            // Likewise leaves the flash type unselected.
            this.comboFlashType.SelectedItem = null;

            #endregion


            #region INITIALIZE gridVARS
            // Adds 256 variable rows in three colour bands: rows 0-99 gold, 100-199 yellow and
            // 200-255 light green, so row 150 is yellow. Column 3 starts in hex form to match
            // radioHEX_PrvChecked.
            this.gridVARS.Rows.Add(256);
            Color MyColor;
            for (int i = 0; i < 256; i++)
            {
                if (i < 100)
                {
                    MyColor = Color.Gold;
                }
                else if (i < 200)
                {
                    MyColor = Color.Yellow;
                }
                else
                {
                    MyColor = Color.LightGreen;
                }

                this.gridVARS.Rows[i].Cells[0].Style.BackColor = MyColor;
                // Selection colour equals the back colour, so selecting a row does not hide its
                // band.
                this.gridVARS.Rows[i].Cells[0].Style.SelectionBackColor = MyColor;
                this.gridVARS.Rows[i].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.gridVARS.Rows[i].Cells[0].Value = "";

                this.gridVARS.Rows[i].Cells[1].Style.BackColor = Color.Red;
                this.gridVARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                // The cast requires column 1 to be a checkbox column. The cell's own FalseValue is
                // used so the unchecked state matches the column's definition.
                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];
                CheckCell.Value = CheckCell.FalseValue;

                // Defaults: value with five decimals, raw word "0x0000", and "< NONE >" in the two
                // text columns.
                this.gridVARS.Rows[i].Cells[2].Value = "0.00000";
                this.gridVARS.Rows[i].Cells[3].Value = "0x0000";
                this.gridVARS.Rows[i].Cells[4].Value = "< NONE >";
                this.gridVARS.Rows[i].Cells[5].Value = "< NONE >";
            }

            #endregion


            #region LOAD DEFAULT GRID FAMILY

            // Casts 0, 1 and 2 to GRID_Family and adds their names, so combo index equals enum
            // value. butGRID_New_Click relies on this when it sets SelectedIndex from
            // ID_Family_Index. A number with no enum member would show as its digits.
            for (int i = 0; i < 3; i++)
            {
                this.comboGRID_Family.Items.Add(((GRID_Family)i).ToString());
            }
            #endregion

            #region REFRESH VARIABLE LABELS if some is undefined (but does not work bfor LOADING the MANAGER)
            // Any exception is swallowed, for example a null label array or one longer than 256
            // rows. Rows written before the failure keep their labels and the rest keep the
            // defaults.
            try
            {
                string[] VarLabelString = FileIniClass.VarListLabel;
                for (int i = 0; i < VarLabelString.Length; i++)
                {
                    // Newlines are removed so each label shows on one grid line.
                    string strTemp = VarLabelString[i].Replace("\n", "");
                    this.gridVARS.Rows[i].Cells[0].Value = strTemp;
                    // Undefined variables get white-on-white, read-only columns 1-3, so they look
                    // empty and cannot be edited. butClearChecked_Click uses the read-only
                    // checkbox to skip these rows.
                    if (strTemp.Contains("(undefined)"))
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
                        this.gridVARS.Rows[i].Cells[3].ReadOnly = true;
                                                
                    }
                }
            }
            catch
            {
            }
            #endregion

            #region INITIALIZE gridMESSAGES
            // This counter is reused by the language, country-table and model-parameter loops
            // below.
            int row_cnt;

            // One list row per message. Rows below STD_MSG_NUM are gold and the rest light green.
            // Only the first row of each section gets a heading sub-item. The first column is a
            // blank padding string.
            for (row_cnt = 0; row_cnt < LANG_MSG_NUM; row_cnt++)
            {
                ListViewItem item1 = this.listLANGS.Items.Add("                ");
                // Without this, the sub-item BackColor values set below would be ignored in favour
                // of the item's own style.
                item1.UseItemStyleForSubItems = false;
                ListViewItem.ListViewSubItem subItem;

                // The second column holds the message index.
                subItem = item1.SubItems.Add(row_cnt.ToString());
                if (row_cnt < STD_MSG_NUM)
                {
                    subItem.BackColor = Color.Gold;

                    if (row_cnt == 0)
                    {
                        subItem = item1.SubItems.Add("Standard messages");
                        subItem.BackColor = Color.Gold;
                    }
                }
                else
                {
                    subItem.BackColor = Color.LightGreen;

                    if (row_cnt == STD_MSG_NUM)
                    {
                        subItem = item1.SubItems.Add("Alarm messages");
                        subItem.BackColor = Color.LightGreen;
                    }
                }
            }

            #endregion


            #region INIT COUNTRY-TABLE GRID
            // 256 country rows. Column 0 shows the index padded to three digits, so row 7 reads
            // "007", in bold on grey. Both value columns start as "0".
            this.gridCountryTable.Rows.Add(256);
            for (row_cnt = 0; row_cnt < gridCountryTable.Rows.Count; row_cnt++)
            {
                this.gridCountryTable.Rows[row_cnt].Cells[0].Style.BackColor = Color.Gainsboro;
                this.gridCountryTable.Rows[row_cnt].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
                this.gridCountryTable.Rows[row_cnt].Cells[0].Style.Font = new Font(this.Font, FontStyle.Bold);
                this.gridCountryTable.Rows[row_cnt].Cells[0].Value = row_cnt.ToString("000");

                this.gridCountryTable.Rows[row_cnt].Cells[1].Value = "0";
                this.gridCountryTable.Rows[row_cnt].Cells[2].Value = "0";
            }

            // Attached only after the defaults are written, so those programmatic writes never
            // reach the handler.
            this.gridCountryTable.CellValueChanged += new DataGridViewCellEventHandler(gridCountryTable_CellValueChanged);

            #endregion


            #region INIT MODEL GRID

            #region MODEL PARAMETERS

            // 255 parameter rows, one per GlobalSettingListLabel index 0-254. This loop has no
            // try, so a label array shorter than 255 entries ends the constructor with an
            // exception.
            this.gridMODEL_PARS.Rows.Add(255);
            for (row_cnt = 0; row_cnt < 255; row_cnt++)
            {
                MyColor = Color.Gold;

                this.gridMODEL_PARS.Rows[row_cnt].Cells[0].Style.BackColor = MyColor;
                this.gridMODEL_PARS.Rows[row_cnt].Cells[0].Style.SelectionBackColor = MyColor;
                this.gridMODEL_PARS.Rows[row_cnt].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;

                // An undefined parameter shows only "(undefined)", with an empty, read-only value.
                // A defined one shows its label and an editable "0.000".
                if (FileIniClass.GlobalSettingListLabel[row_cnt].Contains("(undefined)"))
                {
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[0].Value = "(undefined)";
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[1].Value = "";
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[1].ReadOnly = true;
                }
                else
                {
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[0].Value = FileIniClass.GlobalSettingListLabel[row_cnt];
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[1].Value = "0.000";
                    this.gridMODEL_PARS.Rows[row_cnt].Cells[1].ReadOnly = false;
                }
            }

            #endregion


            #region DEVICE VARIABLES

            // Same 256-row colour bands as gridVARS, but values use three decimals and there are
            // no "< NONE >" columns.
            this.gridMODEL_VARS.Rows.Add(256);
            //
            for (int i = 0; i < 256; i++)
            {
                if (i < 100)
                {
                    MyColor = Color.Gold;
                }
                else if (i < 200)
                {
                    MyColor = Color.Yellow;
                }
                else
                {
                    MyColor = Color.LightGreen;
                }

                this.gridMODEL_VARS.Rows[i].Cells[0].Style.BackColor = MyColor;
                this.gridMODEL_VARS.Rows[i].Cells[0].Style.SelectionBackColor = MyColor;
                this.gridMODEL_VARS.Rows[i].Cells[0].Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                this.gridMODEL_VARS.Rows[i].Cells[0].Value = "";

                this.gridMODEL_VARS.Rows[i].Cells[1].Style.BackColor = Color.Red;
                this.gridMODEL_VARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)this.gridMODEL_VARS.Rows[i].Cells[1];
                CheckCell.Value = CheckCell.FalseValue;

                this.gridMODEL_VARS.Rows[i].Cells[2].Value = "0.000";
                this.gridMODEL_VARS.Rows[i].Cells[3].Value = "0x0000";
            }


            #region REFRESH VARIABLE LABELS if some is undefined (but does not work bfor LOADING the MANAGER)
            // Same undefined-label hiding as for gridVARS, applied to the model variable grid,
            // with failures swallowed in the same way.
            try
            {
                string[] VarLabelString = FileIniClass.VarListLabel;
                for (int i = 0; i < VarLabelString.Length; i++)
                {
                    string strTemp = VarLabelString[i].Replace("\n", "");
                    this.gridMODEL_VARS.Rows[i].Cells[0].Value = strTemp;
                    if (strTemp.Contains("(undefined)"))
                    {
                        this.gridMODEL_VARS.Rows[i].Cells[1].Style.BackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[1].Style.SelectionForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[1].Style.ForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[1].ReadOnly = true;

                        this.gridMODEL_VARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[2].Style.SelectionForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[2].Style.ForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[2].ReadOnly = true;

                        this.gridMODEL_VARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[3].Style.SelectionForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[3].Style.ForeColor = Color.White;
                        this.gridMODEL_VARS.Rows[i].Cells[3].ReadOnly = true;

                    }
                }
            }
            catch
            {
            }
            #endregion

            #endregion

            #endregion


            // Subscribes to its own event, so any code raising GridLangChanged marks the flash as
            // unsaved.
            this.GridLangChanged += new EventHandler(Workspace_Programming_Ext_Flash_GridLangChanged);

            ActualPageRefresh();
        }

        /// <summary>
        /// Ignores its arguments. butGRID_New_Click calls it directly with nulls. It flags the data
        /// unsaved and shows the warning icon and text.
        /// </summary>
        void Workspace_Programming_Ext_Flash_GridLangChanged(object sender, EventArgs e)
        {
            this.DataSaved = false;
            this.butDataSave.BackgroundImage = Properties.Resources.warning_32;
            this.labelDataState.Text = "FLASH NOT SAVED!";
        }

        /// <summary>
        /// Handler with an empty body.
        /// </summary>
        private void Workspace_Programming_ParentChanged(object sender, EventArgs e)
        {
        }
        #endregion


        /// <summary>
        /// Delegates...
        /// </summary>

        public event EventHandler GridLangChanged;


        #region COMMON ORGANIZATION

        /// <summary>
        /// Clears colouring and checks on every editable row. Rows whose checkbox is read-only
        /// (undefined labels) are skipped, so their white hiding style survives. Values in columns
        /// 2-5 are left as they are.
        /// </summary>
        private void butClearChecked_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < this.gridVARS.Rows.Count; i++)
            {
                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[i].Cells[1];

                // *** UNCHECk row ONLY if NOT readonly ***
                if (CheckCell.ReadOnly == false)
                {
                    this.gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                    this.gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                    //
                    CheckCell.Value = CheckCell.FalseValue;
                }
            }
        }

        /// <summary>
        /// Rewrites column 3 of gridVARS between hex text such as "0x00FF" and decimal text such as
        /// "255". Clicking the format that is already applied returns at once.
        /// </summary>
        private void radioHEX_DEC_Click(object sender, EventArgs e)
        {
            // *** CHANGED? ***
            if (this.radioHEX.Checked == this.radioHEX_PrvChecked) return;
            // Every row is converted into a buffer first. The grid and the saved state change
            // only when all rows convert, so a failed switch keeps the old format everywhere.
            string[] NewValues = new string[this.gridVARS.Rows.Count];
            // A null cell, bad digits or a value outside Int16 all throw here and land in the
            // catch. Nothing has been written to the grid at that point.
            try
            {


            // *** SWITCH TO **DEC** FORMAT ***
            if (this.radioHEX.Checked == false)
            {
                for (int GridRow = 0; GridRow < this.gridVARS.Rows.Count; GridRow++)
                {
                    // Removing "x" turns "0x00FF" into "000FF", which base-16 parsing reads as 255
                    // and stores as "255".
                    string StringHEX = (string)this.gridVARS.Rows[GridRow].Cells[3].Value;
                    //
                    short shortBufferHEX = Convert.ToInt16(StringHEX.Replace("x", ""), 16);
                    NewValues[GridRow] = shortBufferHEX.ToString();
                }
            }

            // *** SWITCH TO **HEX** FORMAT ***
            else
            {
                for (int GridRow = 0; GridRow < this.gridVARS.Rows.Count; GridRow++)
                {
                    // "255" parses to 255, and X4 pads it to four uppercase digits, giving
                    // "0x00FF". "40000" exceeds Int16 and throws.
                    string StringDEC = (string)this.gridVARS.Rows[GridRow].Cells[3].Value;
                    //
                    short shortBufferDEC = Convert.ToInt16(StringDEC);
                    NewValues[GridRow] = "0x" + shortBufferDEC.ToString("X4");
                }
            }
            }
            catch (Exception)
            {
                // - restore the previous format selection
                if (this.radioHEX_PrvChecked)
                {
                    // When hex was the applied format, re-checking radioHEX is enough. Otherwise
                    // radioHEX is unchecked and the first other RadioButton in the same container
                    // is checked.
                    this.radioHEX.Checked = true;
                }
                else
                {
                    this.radioHEX.Checked = false;
                    foreach (Control MyControl in this.radioHEX.Parent.Controls)
                    {
                        RadioButton MyRadio = MyControl as RadioButton;
                        if (MyRadio != null && MyRadio != this.radioHEX)
                        {
                            MyRadio.Checked = true;
                            break;
                        }
                    }
                }
                // The return leaves radioHEX_PrvChecked untouched, so it still matches the
                // unchanged grid contents.
                System.Windows.Forms.MessageBox.Show("Every value must be a number that fits in 16 bits. Format not changed.", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Reached only when every row converted. The grid is written and then the applied
            // format is recorded.
            for (int GridRow = 0; GridRow < NewValues.Length; GridRow++)
            {
                this.gridVARS.Rows[GridRow].Cells[3].Value = NewValues[GridRow];
            }
            this.radioHEX_PrvChecked = this.radioHEX.Checked;
        }
        #endregion


        #region TREEVIEW actions (drag, drop, copy, rename)

        #region GENERIC ADD/DEL FUNCTIONS

        /// <summary>
        /// Creates one GRID object from the dialog's answers and brings the tree, copy combo and
        /// variable grid into line with it. The limit check uses == 50, so this path never grows
        /// the list past 50.
        /// </summary>
        private void butGRID_New_Click(object sender, EventArgs e)
        {
            #region CHECK GRID NUMBER
            #region NEW GRID IS NOT ALLOWED IF 50 GRID ARE REACHED
            if (this.listGRID_OBJECT.Count == 50)
            {
                System.Windows.Forms.MessageBox.Show("FLASH can contain 50 or less GRID objects!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            #endregion
            #endregion

            // The tree node is added right after the dialog is confirmed, using the ID_Char and
            // ID_Label the form holds. A cancelled dialog adds nothing.
            frmNewGridObject fFormNew = new frmNewGridObject(this.treeExtFlash);

            // The animation is called on the dialog's handle before the modal dialog is shown.
            AnimateWindow(fFormNew.Handle, 250, uint.Parse("10", NumberStyles.HexNumber));
            // A cancelled dialog returns here, before any tree, list or grid change.
            if (fFormNew.ShowDialog() != DialogResult.OK) return;

            // *** UPDATE TREEVIEW SELECTION MENU ***
            TreeNodeCollection nodes = this.treeExtFlash.Nodes[0].Nodes;
            // Name is "GRID_" plus ID_Char. Text uses the index the node gets after Add, so the
            // first GRID with char A and label Main reads "0. A (Main)".
            TreeNode node = nodes.Add("GRID_" + fFormNew.ID_Char);
            node.Name = "GRID_" + fFormNew.ID_Char;
            node.Text = node.Index + ". " + fFormNew.ID_Char + " (" + fFormNew.ID_Label + ")";
            node.ImageIndex = 1;
            node.SelectedImageIndex = 1;
            // Makes the new node visible and selected in the tree.
            node.EnsureVisible();
            this.treeExtFlash.SelectedNode = node;


            //-----------------------------------
            //------------- GRID OBJECT ---------
            //-----------------------------------

            // *** CREATE NEW GRID ***
            MyGRID_OBJECT = new GRID_OBJECT();
            // Replaces the current object. The previous one stays reachable through
            // listGRID_OBJECT.
            MyGRID_OBJECT.MyNode = node;
            MyGRID_OBJECT.MyID_Char = fFormNew.ID_Char;
            MyGRID_OBJECT.MyID_Label = fFormNew.ID_Label;
            MyGRID_OBJECT.MyID_DisplayLabel = fFormNew.ID_DisplayLabel;
            MyGRID_OBJECT.MyID_Family = (byte)fFormNew.ID_Family_Index;

            // *** ADD VARS ***
            for (int i = 0; i < MyGRID_OBJECT.VARS.Length; i++)
            {
                // Fills every VARS slot with a fresh GRID_VAR so no entry is null. The array
                // length comes from GRID_OBJECT.
                MyGRID_OBJECT.VARS[i] = new GRID_VAR();
            }
            listGRID_OBJECT.Add(MyGRID_OBJECT);


            // *** RELOAD "COPY VARS" COMBO-BOX ***
            this.comboCopyVARS.Items.Clear();
            this.comboCopyVARS.ResetText();
            for (int i = 0; i < listGRID_OBJECT.Count; i++)
            {
                // Lists every other grid as a copy source, matching nodes by Name. Any grid whose
                // node name equals the new one's is left out as well.
                if (listGRID_OBJECT[i].MyNode.Name != MyGRID_OBJECT.MyNode.Name)
                {
                    this.comboCopyVARS.Items.Add(listGRID_OBJECT[i].MyNode.Text);
                }
            }
            //
            if (this.comboCopyVARS.Items.Count > 0)
            {
                // With at least one earlier grid, the copy controls are enabled and the first
                // listed grid is preselected. When the new grid is the only one, the combo is
                // empty and the controls stay disabled.
                this.comboCopyVARS.Enabled = true;
                this.butCopyVARS.Enabled = true;
                this.checkCopyAlsoUsedSettings.Enabled = true;

                // - select (offset0) the first available grid
                this.comboCopyVARS.SelectedIndex = 0;
            }
            else
            {
                // - disable 'copy variable' ctrls
                this.comboCopyVARS.Enabled = false;
                this.butCopyVARS.Enabled = false;
                this.checkCopyAlsoUsedSettings.Enabled = false;
            }

            // *** SET FLAG STATUS ***
            try
            {
                // Marks the flash as unsaved. Any exception from the handler is swallowed.
                Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
            }
            catch
            {
            }


            //-----------------------------------
            //------------- GUI updates ---------
            //-----------------------------------

            // *** AUTO-SELECT NODE ***
            this.treeGRID_Selection.Nodes[0].Name = node.Name;
            // The single selection-tree node takes the new node's name and the new-grid icon.
            this.treeGRID_Selection.Nodes[0].ImageIndex = 1;
            this.treeGRID_Selection.Nodes[0].SelectedImageIndex = 1;

            // - reset all GRID VARIABLES
            for (int GridRow = 0; GridRow < this.gridVARS.Rows.Count; GridRow++)
            {
                // Resets each editable row like butClearChecked_Click and also rewrites its
                // values. Column 3 follows the current radio choice, "0x0000" in hex or "0" in
                // decimal, so it stays consistent with radioHEX_PrvChecked. Read-only rows are
                // skipped.
                DataGridViewCheckBoxCell CheckCell = (DataGridViewCheckBoxCell)this.gridVARS.Rows[GridRow].Cells[1];

                // *** UNCHECk row ONLY if NOT readonly ***
                if (CheckCell.ReadOnly == false)
                {
                    this.gridVARS.Rows[GridRow].Cells[2].Style.BackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[2].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[3].Style.BackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[3].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[4].Style.BackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[4].Style.SelectionBackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[5].Style.BackColor = Color.White;
                    this.gridVARS.Rows[GridRow].Cells[5].Style.SelectionBackColor = Color.White;
                    //
                    CheckCell.Value = CheckCell.FalseValue;
                    //
                    this.gridVARS.Rows[GridRow].Cells[2].Value = "0.00000";
                    //
                    if (this.radioHEX.Checked == true)
                    {
                        this.gridVARS.Rows[GridRow].Cells[3].Value = "0x0000";
                    }
                    else
                    {
                        this.gridVARS.Rows[GridRow].Cells[3].Value = "0";
                    }
                }
            }

            // - summarize selection
            this.textGRID_Character.Text = fFormNew.ID_Char.ToString();
            this.textGRID_Label.Text = fFormNew.ID_Label;
            this.textGRID_DisplayLabel.Text = fFormNew.ID_DisplayLabel;
            // ID_Family_Index is used directly as the combo index, so it must fall in 0-2, the
            // three families added by the constructor.
            this.comboGRID_Family.SelectedIndex = fFormNew.ID_Family_Index;
            // The grid is shown, and then the comparison with the global-settings variables runs
            // as the last step, called with null sender and arguments.
            this.gridVARS.Visible = true;

            // *** COMARE VARS WITH GLOBAL-SETTINGS VARS
            butCompareVARS_withGS_Click(null, null);
        }
        #endregion


        //----------------------------
        //----------------------------
        private void treeExtFlash_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Right clicks do not select a node by default, so this selects it to make later
            // context actions act on the node under the mouse.
            if (e.Button == MouseButtons.Right)
            {
                this.treeExtFlash.SelectedNode = e.Node;
            }
        }
        #endregion

    }
}

/*
 * Edits a set of up to 15 language objects, each holding 0x7e0 fixed 16-character messages, and
 * writes the set as XML or as a binary .ben image. The objects live in listLANG_OBJECT and appear
 * as children of the first root node of treeLangFlash, and the two are paired by the node's Name.
 * Dragging such a node onto treeLANG_Selection makes its object current in MyLANG_OBJECT and fills
 * the listLANGS grid, whose edits write back into that object's MESSAGES. Every edit, move or
 * removal calls the dirty-state handler, and the save paths set DataSaved again.
 */
namespace QuadaTo.Workspaces
{
    using QuadaTo;
    using QuadaTo.Properties;
    using RenviLin;
    using RenviLin.Crc;
    using RenviLin.DragDrop;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using System.Xml;

    public partial class Workspace_Creation_Lang_Flash : UserControl
    {
        /// <summary>
        /// Tree icons by index: 0 folder, 1 grid, 2 language, 3 model. Language nodes use 2, and
        /// the drag list below keeps its big icons at the same indices.
        /// </summary>
        public ImageList FlashTreeMenuPicSet = new ImageList();
        /// <summary>
        /// Object currently shown in the grid. When nothing is selected it is a fresh LANG_OBJECT
        /// whose MyNode is null, which the label handlers and removal check before they touch the
        /// node.
        /// </summary>
        private LANG_OBJECT MyLANG_OBJECT = new LANG_OBJECT();
        /// <summary>
        /// All language objects. Export assigns slots by position in this list, while save walks
        /// the tree. Moving nodes changes only the tree order, and a reload rebuilds this list in
        /// the saved tree order.
        /// </summary>
        private List<LANG_OBJECT> listLANG_OBJECT = new List<LANG_OBJECT>();
        /// <summary>
        /// Drag images: index 0 is blank and 1 to 3 are the big grid, language and model icons, so
        /// a node's ImageIndex picks the matching big icon when a drag starts.
        /// </summary>
        private ImageListDrag MyImageListDrag = new ImageListDrag();
        /// <summary>
        /// Rows 0 to 0x6df (1760 rows) are standard messages, shown gold in the grid.
        /// </summary>
        public const int STD_MSG_NUM = 0x6e0;
        /// <summary>
        /// The 256 alarm rows follow the standard ones: 0x6e0 + 0x100 = 0x7e0, which is
        /// LANG_MSG_NUM.
        /// </summary>
        public const int ALARM_MSG_NUM = 0x100;
        /// <summary>
        /// Number of messages per object, and number of rows in listLANGS. Each message takes 0x20
        /// bytes in the export.
        /// </summary>
        public const int LANG_MSG_NUM = 0x7e0;
        /// <summary>
        /// File offset of the first object slot. The export body puts slot 0 at 0xe00, after the
        /// 0x200-byte header, which gives 0x1000.
        /// </summary>
        public const int LANG_OBJECTS_START = 0x1000;
        /// <summary>
        /// Cap enforced by butLANG_New_Click. It is also the number of presence flags written in
        /// the export body.
        /// </summary>
        public const int LANG_OBJECT_NUM = 15;
        /// <summary>
        /// Slot size in the export: 0x7e0 messages × 16 characters × 2 bytes = 2016 × 32 = 0xfc00.
        /// </summary>
        public const int LANG_OBJECT_SIZE = 0xfc00;
        /// <summary>
        /// Label given to a new object. An object that still carries it is left out of the export
        /// and gets presence flag 0.
        /// </summary>
        public const string LANG_OBJECT_LABEL_Empty = "<EMPTY>";
        public const int INDEX_START_FLASH_LangOnly = 0;
        private System.ComponentModel.IContainer components = null;
        private TabControl tabMain;
        private TabPage tabHandleLANG;
        private TextBox textCmdLog;
        private TabPage tabManage;
        private TreeView treeLangFlash;
        private ContextMenuStrip contextTreeMenu;
        private ToolStripMenuItem RemoveObject;
        private TreeView treeLANG_Selection;
        private Button butLANG_New;
        private Label label1;
        private TextBox textLANG_Label;
        private ListView listLANGS;
        private ColumnHeader String;
        private ColumnHeader Index;
        private Panel panelFLASH;
        private Label label3;
        private TextBox textFLASH_SetVersion;
        private Button butFLASH_New;
        private Label label4;
        private TextBox textFLASH_Version;
        private Button butFLASH_Save;
        private Button butFLASH_Load;
        private OpenFileDialog openFileDialog_XML_BIN;
        private SaveFileDialog saveFileDialog;
        private ColumnHeader Comments;
        private Panel panel1;
        private Label label22;
        private Button butImportMessagesFromXls;
        private TextBox textXlsRow;
        private Label label9;
        private Label label8;
        private TextBox textXlsColumn;
        private OpenFileDialog openXlsFileDialog;
        private TextBox textCurrentFilePath;
        private Label label10;
        private Panel panel2;
        private Label labelDataState;
        private Button butDataSave;
        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private Label label7;
        private TextBox textFLASH_ID;
        private SaveFileDialog saveFileDialog_BEN;
        private ToolTip tooltipLoadGlobalSettings;
        private ToolTip tooltipLoadGlobalSettings_Values;
        private Button butFLASH_Export_New;
        private Label label29;
        private Label label27;
        private TextBox textLANG_MemoryStart;
        private TextBox textLANG_MemoryOwnerId;
        private TextBox text_hwkey3;
        private TextBox text_hwkey2;
        private TextBox text_hwkey1;
        private TextBox text_hwkey0;
        private Label label2;
        private TextBox textBox_authkeyLow;
        public ToolStripProgressBar MainProgressBar;
        /// <summary>
        /// False after any edit. butDataSave_Click writes only while it is false.
        /// </summary>
        public bool DataSaved;
        public event EventHandler GridLangChanged;

        /// <summary>
        /// Builds the icon lists and fills listLANGS with one fixed row per message before any
        /// object exists, so later code only rewrites the first column of existing rows.
        /// </summary>
        public Workspace_Creation_Lang_Flash(ToolStripProgressBar MyBar)
        {
            this.InitializeComponent();
            this.Dock = DockStyle.Fill;
            this.MainProgressBar = MyBar;
            this.FlashTreeMenuPicSet.Images.Add(Resources.folder);
            this.FlashTreeMenuPicSet.Images.Add(Resources.grid_object);
            this.FlashTreeMenuPicSet.Images.Add(Resources.lang_object);
            this.FlashTreeMenuPicSet.Images.Add(Resources.model_object);
            this.treeLangFlash.ImageList = this.FlashTreeMenuPicSet;
            this.treeLangFlash.Nodes[0].ImageIndex = 0;
            this.treeLangFlash.Nodes[0].SelectedImageIndex = 0;
            // The selection tree shows image 1, a blank bitmap, until an object is dropped or
            // created. Then it switches to 0, the big language icon.
            this.treeLANG_Selection.ImageList = new ImageList();
            this.treeLANG_Selection.ImageList.ImageSize = new Size(0x20, 0x20);
            this.treeLANG_Selection.ImageList.Images.Add(Resources.lang_object_big_DEF);
            this.treeLANG_Selection.ImageList.Images.Add(new Bitmap(0x20, 0x20));
            this.treeLANG_Selection.Nodes[0].ImageIndex = 1;
            this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 1;
            this.MyImageListDrag.Imagelist = new ImageList();
            this.MyImageListDrag.Imagelist.ImageSize = new Size(0x20, 0x20);
            this.MyImageListDrag.Imagelist.Images.Add(new Bitmap(0x20, 0x20));
            this.MyImageListDrag.Imagelist.Images.Add(Resources.grid_object_big);
            this.MyImageListDrag.Imagelist.Images.Add(Resources.lang_object_big_DEF);
            this.MyImageListDrag.Imagelist.Images.Add(Resources.model_object_big);
            // Rows are never added or removed later, so row i is message i.
            // listLANGS_AfterLabelEdit relies on this when it uses e.Item as the message index.
            for (int i = 0; i < LANG_MSG_NUM; i++)
            {
                // Sixteen spaces stand for an empty 16-character message.
                ListViewItem item = this.listLANGS.Items.Add("                ");
                // Without this, the row style would override each sub-item's back color.
                item.UseItemStyleForSubItems = false;
                ListViewItem.ListViewSubItem subItem = item.SubItems.Add(i.ToString());
                // Index cells are colored by band, and only the first row of each band gets a
                // heading in the Comments column.
                if (i < 0x6e0)
                {
                    subItem.BackColor = Color.Gold;
                    if (i == 0)
                    {
                        subItem = item.SubItems.Add("Standard messages");
                        subItem.BackColor = Color.Gold;
                        continue;
                    }
                }
                else
                {
                    subItem.BackColor = Color.LightGreen;
                    if (i == 0x6e0)
                    {
                        subItem = item.SubItems.Add("Alarm messages");
                        subItem.BackColor = Color.LightGreen;
                    }
                }
            }
            // Ties the event to the handler that marks the data unsaved. The edit handlers in this
            // class call that method directly.
            this.GridLangChanged += new EventHandler(this.Workspace_Programming_Ext_Flash_GridLangChanged);
            this.ActualPageRefresh();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Marks the FLASH as unsaved: it clears DataSaved and switches the save button icon and
        /// the state label to the warning state. The save paths reverse all three.
        /// </summary>
        private void Workspace_Programming_Ext_Flash_GridLangChanged(object sender, EventArgs e)
        {
            this.DataSaved = false;
            this.butDataSave.BackgroundImage = Resources.warning_32;
            this.labelDataState.Text = "FLASH NOT SAVED!";
        }

        [DllImport("user32.dll")]
        private static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);
        private void ActualPageRefresh()
        {
            if (this.tabMain.SelectedTab == this.tabHandleLANG)
            {
            }
            if (this.tabMain.SelectedTab == this.tabManage)
            {
            }
        }

        /// <summary>
        /// Writes only while DataSaved is false. A path of "..." means no file is bound yet, so it
        /// falls through to the Save As dialog, which sets the saved state itself only if the user
        /// confirms.
        /// </summary>
        private void butDataSave_Click(object sender, EventArgs e)
        {
            if (!this.DataSaved)
            {
                if (this.textCurrentFilePath.Text == "...")
                {
                    this.butFLASH_Save_Click(null, null);
                }
                else
                {
                    this.SaveGridLangOnFile(this.textCurrentFilePath.Text);
                    this.DataSaved = true;
                    this.butDataSave.BackgroundImage = Resources.ok_32;
                    this.labelDataState.Text = "FLASH IS UP TO DATE";
                }
            }
        }

        private void butFLASH_Export_New_Click(object sender, EventArgs e)
        {
            // The export takes the first 4 characters of the set version, the ID and the version.
            if ((this.textFLASH_SetVersion.Text.Length < 4) || (this.textFLASH_ID.Text.Length < 4) || (this.textFLASH_Version.Text.Length < 4))
            {
                MessageBox.Show("The FLASH ID, version and set version have to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // Proposes a name built from the set version, e.g. K_H001_LANG_FLASH.ben for set
            // version H001.
            this.saveFileDialog_BEN.FileName = $"K_{this.textFLASH_SetVersion.Text}_LANG_FLASH.ben";
            if (this.saveFileDialog_BEN.ShowDialog() == DialogResult.OK)
            {
                this.Export_LANG_OnBEN(this.saveFileDialog_BEN.FileName);
            }
        }

        /// <summary>
        /// Replaces the whole editor state with the contents of an XML file in the layout
        /// SaveGridLangOnFile writes: one ID table and one table per language object, in tree
        /// order.
        /// </summary>
        private void butFLASH_Load_Click(object sender, EventArgs e)
        {
            DataSet set = new DataSet();
            if (this.openFileDialog_XML_BIN.ShowDialog() == DialogResult.OK)
            {
                // The prompt appears whenever at least one object exists, so only an unsaved FLASH
                // holding no object is replaced without asking.
                if ((!this.DataSaved && (this.listLANG_OBJECT.Count > 0)) && (MessageBox.Show("The current FLASH is not saved!\r\nDo you wish to save before loading new object?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes))
                {
                    // Cancelling a Save As dialog opened from here does not stop the load.
                    this.butDataSave_Click(null, null);
                }
                try
                {
                    DataTable langTable;
                    DataColumn column;
                    LANG_OBJECT langObject;
                    string tableName;
                    int index;
                    TreeNode node;
                    // Set first so that if reading fails part way, the editor is left unbound and
                    // a later save asks for a file name.
                    this.textCurrentFilePath.Text = "...";
                    XmlReaderSettings readerSettings = new XmlReaderSettings();
                    // The reader refuses DTDs and resolves no external entities, so only the
                    // document's own content is read.
                    readerSettings.DtdProcessing = DtdProcessing.Prohibit;
                    readerSettings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(this.openFileDialog_XML_BIN.FileName, readerSettings))
                    {
                        set.ReadXml(reader);
                    }
                    // The current objects and tree are discarded only after ReadXml succeeds, so a
                    // parse error leaves them as they were.
                    this.listLANG_OBJECT.Clear();
                    this.treeLangFlash.Nodes[0].Nodes.Clear();
                    this.MyLANG_OBJECT = new LANG_OBJECT();
                    this.treeLANG_Selection.Nodes[0].ImageIndex = 2;
                    this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                    this.textLANG_Label.Text = "---";
                    for (int i = 0; i < this.listLANGS.Items.Count; i++)
                    {
                        this.listLANGS.Items[i].SubItems[0].Text = "                ";
                    }
                    this.listLANGS.Enabled = false;
                    // Each table whose first column is MSG_Number becomes one object. The ID table
                    // starts with ID_String and is skipped. langTable only serves as the template
                    // whose caption is compared.
                    for (int j = 0; j < set.Tables.Count; j++)
                    {
                        langTable = new DataTable();
                        column = langTable.Columns.Add("MSG_Number", typeof(string));
                        langTable.Columns.Add("MSG_String", typeof(string));
                        langTable.PrimaryKey = new DataColumn[] { column };
                        if (set.Tables[j].Columns[0].Caption == langTable.Columns[0].Caption)
                        {
                            langObject = new LANG_OBJECT();
                            tableName = set.Tables[j].TableName;
                            // The label is everything after the first underscore once LANG_ is
                            // removed, e.g. LANG_3_Eng_UK → 3_Eng_UK → Eng_UK. The leading number
                            // is dropped, and the node is numbered by its tree position instead.
                            tableName = tableName.Replace("LANG_", "");
                            char[] tableNameChars = tableName.ToCharArray();
                            langObject.MyID_Label = "";
                            bool afterUnderscore = false;
                            for (index = 0; index < tableNameChars.Length; index++)
                            {
                                if (afterUnderscore)
                                {
                                    langObject.MyID_Label = langObject.MyID_Label + tableNameChars[index];
                                }
                                if (tableNameChars[index] == '_')
                                {
                                    afterUnderscore = true;
                                }
                            }
                            // Reads MESSAGES.Length rows by position, so a table with fewer than
                            // 0x7e0 rows throws. The catch below reports it and keeps the objects
                            // read so far. Strings are taken as stored, without padding to 16
                            // characters.
                            for (index = 0; index < langObject.MESSAGES.Length; index++)
                            {
                                langObject.MESSAGES[index] = (string)set.Tables[j].Rows[index]["MSG_String"];
                            }
                            node = this.treeLangFlash.Nodes[0].Nodes.Add("");
                            // Loaded nodes are named after their index, which gives the unique
                            // LANG_<number> names that butLANG_New_Click continues from.
                            node.Name = "LANG_" + node.Index.ToString();
                            node.Text = node.Index.ToString() + ". (" + langObject.MyID_Label + ")";
                            node.ImageIndex = 2;
                            node.SelectedImageIndex = 2;
                            node.EnsureVisible();
                            langObject.MyNode = node;
                            this.listLANG_OBJECT.Add(langObject);
                        }
                    }
                    // Built only as a default. The file's own ID table replaces it when one
                    // exists.
                    DataTable table = new DataTable("ID");
                    DataColumn idStringColumn = table.Columns.Add("ID_String", typeof(string));
                    table.Columns.Add("VERSION_String", typeof(string));
                    table.Columns.Add("Memory_Owner_ID", typeof(string));
                    table.Columns.Add("Memory_Start", typeof(string));
                    table.PrimaryKey = new DataColumn[] { idStringColumn };

                    if (set.Tables.Contains("ID"))
                    {
                        table = set.Tables["ID"];
                        textFLASH_Version.Text = (string)table.Rows[0]["VERSION_String"];
                        // The set version is taken from VERSION_String too, just as the ID and
                        // version key handlers copy the version into it.
                        textFLASH_SetVersion.Text = (string)table.Rows[0]["VERSION_String"];
                        textFLASH_ID.Text = (string)table.Rows[0]["ID_String"];
                        // Files without the two memory columns make the row indexer throw. The
                        // catch then fills defaults instead of failing the load.
                        try
                        {
                            textLANG_MemoryOwnerId.Text = (string)table.Rows[0]["Memory_Owner_ID"];
                            textLANG_MemoryStart.Text   = (string)table.Rows[0]["Memory_Start"];
                        }
                        catch
                        {
                            MessageBox.Show("Memory Owner ID and Memory Start Address are not present in xml file, DEFAULT values are used", "Info", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            textLANG_MemoryOwnerId.Text = "D";
                            textLANG_MemoryStart.Text = "00200000";
                        }
                    }
                    else
                    {
                        // Without an ID table these boxes get "----", and the memory boxes keep
                        // their previous values.
                        textFLASH_Version.Text = "----";
                        textFLASH_SetVersion.Text = "----";
                        textFLASH_ID.Text = "----";
                    }

                    // Only a complete load binds the file and marks the data saved.
                    this.textCurrentFilePath.Text = this.openFileDialog_XML_BIN.FileName;
                    this.DataSaved = true;
                    this.butDataSave.BackgroundImage = Resources.ok_32;
                    this.labelDataState.Text = "FLASH IS UP TO DATE";
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            }
        }

        /// <summary>
        /// Clears all objects, the tree and the grid, and binds no file. The new FLASH is left
        /// unsaved, so the next save asks for a name. The set version is reset from the version
        /// box, while the ID, version and memory fields are kept.
        /// </summary>
        private void butFLASH_New_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you wish to create a new FLASH?", "NEW FLASH", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
            {
                if ((!this.DataSaved && (this.listLANG_OBJECT.Count > 0)) && (MessageBox.Show("The current FLASH is not saved!\r\nDo you wish to save before opening new object?", "WARNING", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes))
                {
                    this.butDataSave_Click(null, null);
                }
                this.textCurrentFilePath.Text = "...";
                this.textFLASH_SetVersion.Text = this.textFLASH_Version.Text;
                this.listLANG_OBJECT.Clear();
                this.treeLangFlash.Nodes[0].Nodes.Clear();
                this.MyLANG_OBJECT = new LANG_OBJECT();
                this.treeLANG_Selection.Nodes[0].ImageIndex = 2;
                this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                this.textLANG_Label.Text = "---";
                for (int i = 0; i < this.listLANGS.Items.Count; i++)
                {
                    this.listLANGS.Items[i].SubItems[0].Text = "                ";
                }
                this.listLANGS.Enabled = false;
                this.DataSaved = false;
                this.butDataSave.BackgroundImage = Resources.warning_32;
                this.labelDataState.Text = "FLASH NOT SAVED!";
            }
        }

        /// <summary>
        /// Save As: proposes &lt;set version&gt;_FLASH.xml, writes through SaveGridLangOnFile and
        /// binds the chosen path so later saves go straight to it.
        /// </summary>
        private void butFLASH_Save_Click(object sender, EventArgs e)
        {
            saveFileDialog.FileName = $"{textFLASH_SetVersion.Text}_FLASH.xml";
            if (this.saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                this.SaveGridLangOnFile(this.saveFileDialog.FileName);
                this.textCurrentFilePath.Text = this.saveFileDialog.FileName;
                this.DataSaved = true;
                this.butDataSave.BackgroundImage = Resources.ok_32;
                this.labelDataState.Text = "FLASH IS UP TO DATE";
            }
        }

        /// <summary>
        /// Adds one object labelled &lt;EMPTY&gt; and makes it the current one, refused once 15
        /// exist.
        /// </summary>
        private void butLANG_New_Click(object sender, EventArgs e)
        {
            if (this.listLANG_OBJECT.Count == LANG_OBJECT_NUM)
            {
                MessageBox.Show("FLASH can contain " + LANG_OBJECT_NUM.ToString() + " or less LANG objects!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                this.textLANG_Label.Text = "<EMPTY>";
                // Add(text) sets only the text, so the new node has an empty Name and cannot match
                // itself in the ContainsKey search.
                TreeNode node = this.treeLangFlash.Nodes[0].Nodes.Add("LANG_" + this.treeLangFlash.Nodes[0].Nodes.Count.ToString());
                // The Name "LANG_<number>", unique within the tree, is the key that save and move
                // use to find a node's object.
                int nameNumber = node.Index;
                // Searches upward from the node's index for an unused name. With LANG_0 and LANG_2
                // left after a removal, the new node has index 2; LANG_2 is taken, so it becomes
                // LANG_3.
                while (this.treeLangFlash.Nodes[0].Nodes.ContainsKey("LANG_" + nameNumber.ToString()))
                {
                    nameNumber++;
                }
                node.Name = "LANG_" + nameNumber.ToString();
                node.Text = node.Index.ToString() + ". (" + this.textLANG_Label.Text + ")";
                node.ImageIndex = 2;
                node.SelectedImageIndex = 2;
                node.EnsureVisible();
                this.treeLangFlash.SelectedNode = node;
                LANG_OBJECT item = new LANG_OBJECT();
                item.MyNode = node;
                item.MyID_Label = this.textLANG_Label.Text;
                // Each message starts as 16 copies of U+00FF, which the export casts to 0xFF
                // bytes, the same value as unused space. The grid still shows blanks for these
                // messages until a row is edited.
                for (int i = 0; i < item.MESSAGES.Length; i++)
                {
                    String str = "";
                    for (int j = 0; j < 16; j++)
                    {
                        str += 'ÿ';
                    }
                    item.MESSAGES[i] = str;
                }
                this.listLANG_OBJECT.Add(item);
                this.MyLANG_OBJECT = item;
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
                // The selection tree takes the node's Name and the big language icon, as after a
                // drop.
                this.treeLANG_Selection.Nodes[0].Name = node.Name;
                this.treeLANG_Selection.Nodes[0].ImageIndex = 0;
                this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 0;
                for (int i = 0; i < this.listLANGS.Items.Count; i++)
                {
                    this.listLANGS.Items[i].SubItems[0].Text = "                ";
                }
                this.textLANG_Label.Text = this.textLANG_Label.Text;
                this.listLANGS.Enabled = true;
                this.butImportMessagesFromXls.Enabled = true;
            }
        }

        /// <summary>
        /// Brings the edited text of row e.Item to exactly 16 characters and stores it as message
        /// e.Item of the current object.
        /// </summary>
        private void listLANGS_AfterLabelEdit(object sender, LabelEditEventArgs e)
        {
            string str = "";
            // e.Label is null when the edit is cancelled. Its Length then throws, and the outer
            // catch ignores the event.
            try
            {
                int i;
                // Longer text is cut to its first 16 characters. The edit is cancelled so the
                // ListView does not apply the raw label, and the cut text is written into the row
                // directly.
                if (e.Label.Length > 0x10)
                {
                    e.CancelEdit = true;
                    char[] labelChars = e.Label.ToCharArray();
                    for (i = 0; i < 0x10; i++)
                    {
                        str = str + labelChars[i];
                    }
                    this.listLANGS.Items[e.Item].Text = str;
                }
                // Shorter text is padded with spaces, e.g. Hello (5 characters) gets 11 spaces.
                if (e.Label.Length < 0x10)
                {
                    e.CancelEdit = true;
                    str = e.Label;
                    for (i = e.Label.Length; i < 0x10; i++)
                    {
                        str = str + " ";
                    }
                    this.listLANGS.Items[e.Item].Text = str;
                }
                if (e.Label.Length == 0x10)
                {
                    str = e.Label;
                }
                // Runs for all three cases. Only a 16-character label is left for the ListView to
                // apply itself.
                this.MyLANG_OBJECT.MESSAGES[e.Item] = str;
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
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
        /// Cancels every column resize and keeps the current width, so the grid layout stays fixed.
        /// </summary>
        private void listLANGS_ColumnWidthChanging(object sender, ColumnWidthChangingEventArgs e)
        {
            ListView view = (ListView)sender;
            e.Cancel = true;
            e.NewWidth = view.Columns[e.ColumnIndex].Width;
        }

        /// <summary>
        /// Starts label editing of the selected row's first column, which holds the message text.
        /// </summary>
        private void listLANGS_DoubleClick(object sender, EventArgs e)
        {
            if (this.listLANGS.SelectedItems.Count > 0)
            {
                this.listLANGS.SelectedItems[0].BeginEdit();
            }
        }

        /// <summary>
        /// Moves the selected node one place down among its siblings. A clone carrying the same
        /// Name is inserted and the original removed, so lookups by Name still match.
        /// </summary>
        private void moveDownToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeLangFlash.SelectedNode.Index != (this.treeLangFlash.SelectedNode.Parent.Nodes.Count - 1))
            {
                TreeNode node = (TreeNode)this.treeLangFlash.SelectedNode.Clone();
                // The original is still in the collection, so Index + 2 lands after the next
                // sibling. From index 1 of 4, the clone goes in at 3 and ends at 2 once the
                // original is removed.
                this.treeLangFlash.SelectedNode.Parent.Nodes.Insert(this.treeLangFlash.SelectedNode.Index + 2, node);
                this.treeLangFlash.SelectedNode.Remove();
                this.treeLangFlash.SelectedNode = node;
                if (node.Name.Contains("LANG"))
                {
                    // Renumbers every language node by position, looking up its label through the
                    // Name pairing.
                    foreach (TreeNode langNode in this.treeLangFlash.Nodes[0].Nodes)
                    {
                        int objectIndex;
                        for (objectIndex = 0; objectIndex < this.listLANG_OBJECT.Count; objectIndex++)
                        {
                            if (this.listLANG_OBJECT[objectIndex].MyNode.Name == langNode.Name)
                            {
                                break;
                            }
                        }
                        langNode.Text = langNode.Index.ToString() + ". (" + this.listLANG_OBJECT[objectIndex].MyID_Label + ")";
                    }
                }
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Mirror of the move-down handler. Inserting at Index − 1 puts the clone before the
        /// previous sibling, and removing the original leaves it one place higher.
        /// </summary>
        private void moveUpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.treeLangFlash.SelectedNode.Index != 0)
            {
                TreeNode node = (TreeNode)this.treeLangFlash.SelectedNode.Clone();
                this.treeLangFlash.SelectedNode.Parent.Nodes.Insert(this.treeLangFlash.SelectedNode.Index - 1, node);
                this.treeLangFlash.SelectedNode.Remove();
                this.treeLangFlash.SelectedNode = node;
                if (node.Name.Contains("LANG"))
                {
                    foreach (TreeNode langNode in this.treeLangFlash.Nodes[0].Nodes)
                    {
                        int objectIndex;
                        for (objectIndex = 0; objectIndex < this.listLANG_OBJECT.Count; objectIndex++)
                        {
                            if (this.listLANG_OBJECT[objectIndex].MyNode.Name == langNode.Name)
                            {
                                break;
                            }
                        }
                        langNode.Text = langNode.Index.ToString() + ". (" + this.listLANG_OBJECT[objectIndex].MyID_Label + ")";
                    }
                }
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Deletes the selected language object. Its list entry is found by Name, the editor is
        /// reset if it was showing that object, then the node is removed and the remaining nodes
        /// are renumbered.
        /// </summary>
        private void RemoveObject_Click(object sender, EventArgs e)
        {
            if (this.treeLangFlash.SelectedNode.Name.Contains("LANG"))
            {
                for (int i = 0; i < this.listLANG_OBJECT.Count; i++)
                {
                    if (this.listLANG_OBJECT[i].MyNode.Name == this.treeLangFlash.SelectedNode.Name)
                    {
                        this.listLANG_OBJECT.RemoveAt(i);
                        break;
                    }
                }
                // MyNode is null when nothing has been selected, hence the check before comparing
                // names.
                if ((this.MyLANG_OBJECT.MyNode != null) && (this.MyLANG_OBJECT.MyNode.Name == this.treeLangFlash.SelectedNode.Name))
                {
                    this.MyLANG_OBJECT = new LANG_OBJECT();
                    this.treeLANG_Selection.Nodes[0].ImageIndex = 2;
                    this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 2;
                    this.textLANG_Label.Text = "---";
                    for (int j = 0; j < this.listLANGS.Items.Count; j++)
                    {
                        this.listLANGS.Items[j].SubItems[0].Text = "                ";
                    }
                    this.listLANGS.Enabled = false;
                }
                this.treeLangFlash.SelectedNode.Remove();
                foreach (TreeNode node in this.treeLangFlash.Nodes[0].Nodes)
                {
                    // Nodes are paired with objects by Name, as in the move handlers.
                    node.Text = node.Index.ToString() + ". (" + this.listLANG_OBJECT.Find(o => o.MyNode.Name == node.Name).MyID_Label + ")";
                }
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Builds the whole .ben image in memory and only then creates the file: a 0x200-byte
        /// header followed by a 0xefe00-byte body, 0xf0000 bytes in total.
        /// </summary>
        private void Export_LANG_OnBEN(string FilePath)
        {
            List<byte> ByteArray = new List<byte>();
            // Header bytes not set below stay 0xFF.
            byte[] FLASH_Programming_Dealer_Short_Form_Information = new byte[0x200];
            for (int i = 0; i < FLASH_Programming_Dealer_Short_Form_Information.Length; i++)
            {
                FLASH_Programming_Dealer_Short_Form_Information[i] = 0xff;
            }
            FLASH_Programming_Dealer_Short_Form_Information[0] = 1;
            // Characters are cast to byte, which keeps only their low 8 bits. Four characters are
            // read, and the click handler's length check provides them.
            char[] MyChar = this.textFLASH_SetVersion.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0x22] = (byte)MyChar[0];
            FLASH_Programming_Dealer_Short_Form_Information[0x23] = (byte)MyChar[1];
            FLASH_Programming_Dealer_Short_Form_Information[0x24] = (byte)MyChar[2];
            FLASH_Programming_Dealer_Short_Form_Information[0x25] = (byte)MyChar[3];
            FLASH_Programming_Dealer_Short_Form_Information[0x3f] = 7;
            FLASH_Programming_Dealer_Short_Form_Information[0x40] = 0x7f;

            /* Set authentication key Low register */
            try
            {
                // A key shorter than 4 characters throws part way. Bytes written before the throw
                // stay and the rest keep 0xFF; e.g. a 2-character key fills only 0x69 and 0x6a.
                MyChar = textBox_authkeyLow.Text.ToCharArray();
                FLASH_Programming_Dealer_Short_Form_Information[0x69] = (byte)MyChar[0];
                FLASH_Programming_Dealer_Short_Form_Information[0x6a] = (byte)MyChar[1];
                FLASH_Programming_Dealer_Short_Form_Information[0x6b] = (byte)MyChar[2];
                FLASH_Programming_Dealer_Short_Form_Information[0x6c] = (byte)MyChar[3];
            }
            catch
            {
            }

            // The export click has checked the ID, version and set version. There is no catch
            // here, so an empty owner ID throws out of the export. Nothing reaches the disk in
            // that case, because the file is created only after the whole image is built.
            MyChar = this.textFLASH_ID.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0x6d] = (byte)MyChar[0];
            FLASH_Programming_Dealer_Short_Form_Information[110] = (byte)MyChar[1];
            FLASH_Programming_Dealer_Short_Form_Information[0x6f] = (byte)MyChar[2];
            FLASH_Programming_Dealer_Short_Form_Information[0x70] = (byte)MyChar[3];
            FLASH_Programming_Dealer_Short_Form_Information[0x99] = 0x4b;
            FLASH_Programming_Dealer_Short_Form_Information[0xb5] = 0;
            FLASH_Programming_Dealer_Short_Form_Information[0xb6] = 2;
            FLASH_Programming_Dealer_Short_Form_Information[0xbc] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[0xbd] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[190] = 0x30;
            FLASH_Programming_Dealer_Short_Form_Information[0xbf] = 0x30;

            /* Set target owner */
            MyChar = this.textLANG_MemoryOwnerId.Text.ToCharArray();
            FLASH_Programming_Dealer_Short_Form_Information[0xc0] = (byte)MyChar[0];

            /* Set Target Address */
            uint targetAddress = Convert.ToUInt32(this.textLANG_MemoryStart.Text, 16);
            FLASH_Programming_Dealer_Short_Form_Information[0xc1] = (byte)targetAddress;
            FLASH_Programming_Dealer_Short_Form_Information[0xc2] = (byte)(targetAddress >> 8);
            FLASH_Programming_Dealer_Short_Form_Information[0xc3] = (byte)(targetAddress >> 0x10);
            FLASH_Programming_Dealer_Short_Form_Information[0xc4] = (byte)(targetAddress >> 0x18);

            ByteArray.AddRange(FLASH_Programming_Dealer_Short_Form_Information);
            // The body starts as all 0xFF. Message slots begin at body offset 0xe00 (file offset
            // 0x1000), with one 0xfc00-byte slot per list position.
            List<byte> body = new List<byte>();
            for (int j = 0; j < 0xefe00; j++)
            {
                body.Add(0xff);
            }
            for (int k = 0; k < this.listLANG_OBJECT.Count; k++)
            {
                // Objects still labelled <EMPTY> are skipped, so their slot stays 0xFF.
                if (this.listLANG_OBJECT[k].MyID_Label != LANG_OBJECT_LABEL_Empty)
                {
                    // Slot k follows the list position, not the tree order.
                    int slotStart = 0xe00 + (LANG_OBJECT_SIZE * k);
                    for (int m = 0; m < LANG_MSG_NUM; m++)
                    {
                        char[] message = this.listLANG_OBJECT[k].MESSAGES[m].ToCharArray();
                        // Each character takes two bytes: the character, then 0xFF. Example:
                        // object 1, message 3, character 5 lands at body offset 0xe00 + 0xfc00 +
                        // 0x60 + 10 = 0x10a6a, file offset 0x10c6a. A message shorter than 16
                        // characters throws here.
                        for (int n = 0; n < 0x10; n++)
                        {
                            body[slotStart + ((m * 0x20) + (n * 2))] = (byte)message[n];
                            body[(slotStart + ((m * 0x20) + (n * 2))) + 1] = 0xff;
                        }
                    }
                }
            }
            // Body bytes 0–3 take the FLASH ID and bytes 4–7 the version, in the space before the
            // first slot.
            char[] flashId = this.textFLASH_ID.Text.ToCharArray();
            body[0] = (byte)flashId[0];
            body[1] = (byte)flashId[1];
            body[2] = (byte)flashId[2];
            body[3] = (byte)flashId[3];
            char[] flashVersion = this.textFLASH_Version.Text.ToCharArray();
            body[4] = (byte)flashVersion[0];
            body[5] = (byte)flashVersion[1];
            body[6] = (byte)flashVersion[2];
            body[7] = (byte)flashVersion[3];
            // Bytes 8 to 57 are zeroed. From 0x3a (bytes 58 to 72) comes one presence flag per
            // slot.
            for (int offset = 0; offset < 50; offset++)
            {
                body[8 + offset] = 0;
            }
            for (int p = 0; p < LANG_OBJECT_NUM; p++)
            {
                // Slots past the number of objects, and slots whose object is still <EMPTY>, get
                // 0.
                if ((p < this.listLANG_OBJECT.Count) && (this.listLANG_OBJECT[p].MyID_Label != LANG_OBJECT_LABEL_Empty))
                {
                    body[0x3a + p] = 1;
                }
                else
                {
                    body[0x3a + p] = 0;
                }
            }
            ByteArray.AddRange(body.ToArray());
            byte lowByte;
            byte highByte;
            // The first checksum is called with the body length and 0x200, the body's size and its
            // start in the file. Its result goes into header bytes 0x97 and 0x98. The second is
            // computed only after that, with 510 and 0, and is stored in the last two header
            // bytes, so the array it reads already holds the first result.
            Crc16Static.CalcCrc16(ByteArray.ToArray(), body.Count, 0x200, out lowByte, out highByte, false);
            ByteArray[0x97] = lowByte;
            ByteArray[0x98] = highByte;
            Crc16Static.CalcCrc16(ByteArray.ToArray(), 510, 0, out lowByte, out highByte, false);
            ByteArray[510] = lowByte;
            ByteArray[0x1ff] = highByte;

            // File.Create overwrites an existing file. Bytes are written one at a time in list
            // order.
            FileStream stream = File.Create(FilePath);
            int byteIndex = 0;
            while (byteIndex < ByteArray.Count)
            {
                stream.WriteByte(ByteArray[byteIndex]);
                byteIndex++;
            }
            stream.Close();
        }

        /// <summary>
        /// Writes an XML DataSet named FLASH_&lt;set version&gt;. It holds an ID table with one row
        /// of ID, version, memory owner and memory start, then one table per tree node in tree
        /// order. Tables are named LANG_&lt;list index&gt;_&lt;label&gt;; butFLASH_Load_Click keeps
        /// only the label part and orders objects by table order.
        /// </summary>
        private void SaveGridLangOnFile(string FileName)
        {
            DataSet set = new DataSet("FLASH_" + this.textFLASH_SetVersion.Text);
            int objectIndex;
            int i;
            DataTable table = new DataTable("ID");
            DataColumn column = table.Columns.Add("ID_String", typeof(string));
            table.Columns.Add("VERSION_String", typeof(string));
            table.Columns.Add("Memory_Owner_ID", typeof(string));
            table.Columns.Add("Memory_Start", typeof(string));
            table.PrimaryKey = new DataColumn[] { column };
            DataRow row = table.NewRow();
            row["ID_String"] = this.textFLASH_ID.Text;
            row["VERSION_String"] = this.textFLASH_Version.Text;
            row["Memory_Owner_ID"] = this.textLANG_MemoryOwnerId.Text;
            row["Memory_Start"] = this.textLANG_MemoryStart.Text;
            table.Rows.Add(row);
            set.Tables.Add(table);
            // Each node's object is found by Name, as in the move and remove handlers.
            foreach (TreeNode node in this.treeLangFlash.Nodes[0].Nodes)
            {
                for (objectIndex = 0; objectIndex < this.listLANG_OBJECT.Count; objectIndex++)
                {
                    if (this.listLANG_OBJECT[objectIndex].MyNode.Name == node.Name)
                    {
                        break;
                    }
                }
                DataTable langTable = new DataTable("LANG_" + objectIndex.ToString() + "_" + this.listLANG_OBJECT[objectIndex].MyID_Label);
                DataColumn msgNumberColumn = langTable.Columns.Add("MSG_Number", typeof(string));
                langTable.Columns.Add("MSG_String", typeof(string));
                langTable.PrimaryKey = new DataColumn[] { msgNumberColumn };
                for (i = 0; i < this.listLANG_OBJECT[objectIndex].MESSAGES.Length; i++)
                {
                    DataRow row2 = langTable.NewRow();
                    row2["MSG_Number"] = i.ToString();
                    row2["MSG_String"] = this.listLANG_OBJECT[objectIndex].MESSAGES[i];
                    langTable.Rows.Add(row2);
                }
                set.Tables.Add(langTable);
            }
            set.WriteXml(FileName);
        }

        /// <summary>
        /// On Enter, reparses the box as a decimal byte and writes it back in normal form, e.g. 007
        /// → 7. Text outside 0–255 or not a number becomes 0.
        /// </summary>
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            byte result;
            TextBox box = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    result = Convert.ToByte(box.Text);
                    box.Text = result.ToString();
                }
                catch
                {
                    box.Text = "0";
                }
            }
        }

        /// <summary>
        /// Same normalisation as on Enter, applied whenever focus leaves the box.
        /// </summary>
        private void textByte_Leave(object sender, EventArgs e)
        {
            byte result;
            TextBox box = (TextBox)sender;
            try
            {
                result = Convert.ToByte(box.Text);
                box.Text = result.ToString();
            }
            catch
            {
                box.Text = "0";
            }
        }

        /// <summary>
        /// Keeps the caret at the end and scrolls to it so the newest log text stays visible.
        /// </summary>
        private void textCmdLog_TextChanged(object sender, EventArgs e)
        {
            this.textCmdLog.SelectionStart = this.textCmdLog.Text.Length;
            this.textCmdLog.ScrollToCaret();
        }

        /// <summary>
        /// On Enter, an ID shorter than 4 characters is replaced by 3L13 after a warning. Otherwise
        /// the version box is copied into the read-only set-version box.
        /// </summary>
        private void textFLASH_ID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.textFLASH_ID.Text.Length < 4)
                {
                    MessageBox.Show("The FLASH ID has to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textFLASH_ID.Text = "3L13";
                }
                else
                {
                    this.textFLASH_SetVersion.Text = this.textFLASH_Version.Text;
                }
            }
        }

        /// <summary>
        /// Same check as on Enter, run when focus leaves the box.
        /// </summary>
        private void textFLASH_ID_Leave(object sender, EventArgs e)
        {
            if (this.textFLASH_ID.Text.Length < 4)
            {
                MessageBox.Show("The FLASH ID has to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textFLASH_ID.Text = "3L13";
            }
            else
            {
                this.textFLASH_SetVersion.Text = this.textFLASH_Version.Text;
            }
        }

        /// <summary>
        /// Same pattern for the version: text shorter than 4 characters is reset to H000, otherwise
        /// the set version follows it.
        /// </summary>
        private void textFLASH_Version_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.textFLASH_Version.Text.Length < 4)
                {
                    MessageBox.Show("The FLASH version has to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    this.textFLASH_Version.Text = "H000";
                }
                else
                {
                    this.textFLASH_SetVersion.Text = this.textFLASH_Version.Text;
                }
            }
        }

        /// <summary>
        /// Same version check, run when focus leaves the box.
        /// </summary>
        private void textFLASH_Version_Leave(object sender, EventArgs e)
        {
            if (this.textFLASH_Version.Text.Length < 4)
            {
                MessageBox.Show("The FLASH version has to be 4 characters long!", "WARNING", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                this.textFLASH_Version.Text = "H000";
            }
            else
            {
                this.textFLASH_SetVersion.Text = this.textFLASH_Version.Text;
            }
        }

        /// <summary>
        /// On Enter, renames the current object and its node. The MyNode check skips the
        /// placeholder object that exists when nothing is selected.
        /// </summary>
        private void textLANG_Label_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                if (this.MyLANG_OBJECT != null && this.MyLANG_OBJECT.MyNode != null)
                {
                    this.MyLANG_OBJECT.MyID_Label = this.textLANG_Label.Text;
                    this.MyLANG_OBJECT.MyNode.Text = this.MyLANG_OBJECT.MyNode.Index.ToString() + " (" + this.textLANG_Label.Text + ")";
                    try
                    {
                        this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                    }
                    catch
                    {
                    }
                }
            }
        }

        /// <summary>
        /// Same rename on leaving the box, so a typed label is kept even without Enter. Leaving
        /// without a change still marks the data unsaved.
        /// </summary>
        private void textLANG_Label_Leave(object sender, EventArgs e)
        {
            if (this.MyLANG_OBJECT != null && this.MyLANG_OBJECT.MyNode != null)
            {
                this.MyLANG_OBJECT.MyID_Label = this.textLANG_Label.Text;
                this.MyLANG_OBJECT.MyNode.Text = this.MyLANG_OBJECT.MyNode.Index.ToString() + " (" + this.textLANG_Label.Text + ")";
                try
                {
                    this.Workspace_Programming_Ext_Flash_GridLangChanged(null, null);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// On Enter, parses the box as hexadecimal and rewrites it as eight upper-case digits, e.g.
        /// 1a → 0000001A. Text that does not parse or exceeds 32 bits becomes 00000000.
        /// </summary>
        private void textUInt32_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            uint value;
            TextBox box = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    value = Convert.ToUInt32(box.Text, 0x10);
                    box.Text = value.ToString("X8");
                }
                catch
                {
                    box.Text = "00000000";
                }
            }
        }

        /// <summary>
        /// Same normalisation on leaving the box, so the memory start field normally holds text the
        /// export can parse.
        /// </summary>
        private void textUInt32_HEX_Leave(object sender, EventArgs e)
        {
            uint value;
            TextBox box = (TextBox)sender;
            try
            {
                value = Convert.ToUInt32(box.Text, 0x10);
                box.Text = value.ToString("X8");
            }
            catch
            {
                box.Text = "00000000";
            }
        }

        private void tabMain_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.ActualPageRefresh();
        }

        /// <summary>
        /// Starts a drag only for nodes whose Name contains GRID, LANG or MODEL. DoDragDrop returns
        /// only after the drag ends, so the selection change and CompleteDrag run after the drop.
        /// </summary>
        private void treeExtFlash_ItemDrag(object sender, ItemDragEventArgs e)
        {
            TreeNode item = (TreeNode)e.Item;
            if (item.Name.Contains("GRID") || item.Name.Contains("LANG") || item.Name.Contains("MODEL"))
            {
                this.MyImageListDrag.StartDrag(item.ImageIndex, 0, 0);
                base.DoDragDrop(e.Item, DragDropEffects.Copy);
                this.treeLangFlash.SelectedNode = item;
                this.MyImageListDrag.CompleteDrag();
            }
        }

        /// <summary>
        /// A right click selects the node under the cursor, so the context menu actions work on
        /// that node rather than on the previous selection.
        /// </summary>
        private void treeExtFlash_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                this.treeLangFlash.SelectedNode = e.Node;
            }
        }

        /// <summary>
        /// Accepts only copy drops of language nodes. The object paired by Name becomes current,
        /// the grid gets its 0x7e0 messages row by row, and editing and import are enabled.
        /// </summary>
        private void treeLANG_Selection_DragDrop(object sender, DragEventArgs e)
        {
            TreeNode data = (TreeNode)e.Data.GetData(typeof(TreeNode));
            if ((e.Effect == DragDropEffects.Copy) && data.Name.Contains("LANG"))
            {
                int index = 0;
                while (index < this.listLANG_OBJECT.Count)
                {
                    if (this.listLANG_OBJECT[index].MyNode.Name == data.Name)
                    {
                        break;
                    }
                    index++;
                }
                // The dropped node is matched to its object by Name.
                this.MyLANG_OBJECT = this.listLANG_OBJECT[index];
                this.treeLANG_Selection.Nodes[0].Name = data.Name;
                this.treeLANG_Selection.Nodes[0].ImageIndex = 0;
                this.treeLANG_Selection.Nodes[0].SelectedImageIndex = 0;
                index = 0;
                while (index < this.listLANGS.Items.Count)
                {
                    this.listLANGS.Items[index].SubItems[0].Text = this.MyLANG_OBJECT.MESSAGES[index];
                    index++;
                }
                this.textLANG_Label.Text = this.MyLANG_OBJECT.MyID_Label;
                this.listLANGS.Enabled = true;
                this.butImportMessagesFromXls.Enabled = true;
                this.treeLANG_Selection.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Offers Copy and turns the box yellow only for a TreeNode whose Name contains LANG. Any
        /// other data is refused.
        /// </summary>
        private void treeLANG_Selection_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(TreeNode)))
            {
                TreeNode data = (TreeNode)e.Data.GetData(typeof(TreeNode));
                if (data.Name.Contains("LANG"))
                {
                    this.treeLANG_Selection.BackColor = Color.Yellow;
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

        /// <summary>
        /// Restores the background when a drag leaves without dropping. A drop restores it itself.
        /// </summary>
        private void treeLANG_Selection_DragLeave(object sender, EventArgs e)
        {
            this.treeLANG_Selection.BackColor = Color.White;
        }

        /// <summary>
        /// Forwards each feedback event of a drag started by this control to MyImageListDrag.
        /// </summary>
        private void Workspace_Programming_Ext_Flash_GiveFeedback(object sender, GiveFeedbackEventArgs e)
        {
            this.MyImageListDrag.DragDrop();
        }

        private void Workspace_Programming_ParentChanged(object sender, EventArgs e)
        {
            Control parent = this.Parent;
        }

        /// <summary>
        /// Designer layout. The handler wiring matters: the four text_hwkey boxes use the byte
        /// handlers, and textLANG_MemoryStart uses the hex handlers. textLANG_MemoryOwnerId has no
        /// validation handler, so the export takes whatever its first character is.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_Creation_Lang_Flash));
            this.tabMain = new System.Windows.Forms.TabControl();
            this.tabManage = new System.Windows.Forms.TabPage();
            this.textBox_authkeyLow = new System.Windows.Forms.TextBox();
            this.text_hwkey3 = new System.Windows.Forms.TextBox();
            this.text_hwkey2 = new System.Windows.Forms.TextBox();
            this.text_hwkey1 = new System.Windows.Forms.TextBox();
            this.text_hwkey0 = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textLANG_MemoryStart = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.butFLASH_Export_New = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.textLANG_MemoryOwnerId = new System.Windows.Forms.TextBox();
            this.textFLASH_ID = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textCurrentFilePath = new System.Windows.Forms.TextBox();
            this.butFLASH_Load = new System.Windows.Forms.Button();
            this.butFLASH_Save = new System.Windows.Forms.Button();
            this.butFLASH_New = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.textFLASH_Version = new System.Windows.Forms.TextBox();
            this.tabHandleLANG = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textXlsRow = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textXlsColumn = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.treeLANG_Selection = new System.Windows.Forms.TreeView();
            this.butLANG_New = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.textLANG_Label = new System.Windows.Forms.TextBox();
            this.listLANGS = new System.Windows.Forms.ListView();
            this.String = new System.Windows.Forms.ColumnHeader();
            this.Index = new System.Windows.Forms.ColumnHeader();
            this.Comments = new System.Windows.Forms.ColumnHeader();
            this.textCmdLog = new System.Windows.Forms.TextBox();
            this.treeLangFlash = new System.Windows.Forms.TreeView();
            this.contextTreeMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.RemoveObject = new System.Windows.Forms.ToolStripMenuItem();
            this.moveUpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.moveDownToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panelFLASH = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.textFLASH_SetVersion = new System.Windows.Forms.TextBox();
            this.openFileDialog_XML_BIN = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.openXlsFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.panel2 = new System.Windows.Forms.Panel();
            this.butDataSave = new System.Windows.Forms.Button();
            this.labelDataState = new System.Windows.Forms.Label();
            this.saveFileDialog_BEN = new System.Windows.Forms.SaveFileDialog();
            this.tooltipLoadGlobalSettings = new System.Windows.Forms.ToolTip(this.components);
            this.tooltipLoadGlobalSettings_Values = new System.Windows.Forms.ToolTip(this.components);
            this.butImportMessagesFromXls = new System.Windows.Forms.Button();
            this.tabMain.SuspendLayout();
            this.tabManage.SuspendLayout();
            this.tabHandleLANG.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextTreeMenu.SuspendLayout();
            this.panelFLASH.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabMain
            // 
            resources.ApplyResources(this.tabMain, "tabMain");
            this.tabMain.Controls.Add(this.tabManage);
            this.tabMain.Controls.Add(this.tabHandleLANG);
            this.tabMain.Name = "tabMain";
            this.tabMain.SelectedIndex = 0;
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.tabMain, resources.GetString("tabMain.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.tabMain, resources.GetString("tabMain.ToolTip1"));
            this.tabMain.SelectedIndexChanged += new System.EventHandler(this.tabMain_SelectedIndexChanged);
            // 
            // tabManage
            // 
            resources.ApplyResources(this.tabManage, "tabManage");
            this.tabManage.Controls.Add(this.textBox_authkeyLow);
            this.tabManage.Controls.Add(this.text_hwkey3);
            this.tabManage.Controls.Add(this.text_hwkey2);
            this.tabManage.Controls.Add(this.text_hwkey1);
            this.tabManage.Controls.Add(this.text_hwkey0);
            this.tabManage.Controls.Add(this.label2);
            this.tabManage.Controls.Add(this.textLANG_MemoryStart);
            this.tabManage.Controls.Add(this.label29);
            this.tabManage.Controls.Add(this.label27);
            this.tabManage.Controls.Add(this.butFLASH_Export_New);
            this.tabManage.Controls.Add(this.label7);
            this.tabManage.Controls.Add(this.textLANG_MemoryOwnerId);
            this.tabManage.Controls.Add(this.textFLASH_ID);
            this.tabManage.Controls.Add(this.label10);
            this.tabManage.Controls.Add(this.textCurrentFilePath);
            this.tabManage.Controls.Add(this.butFLASH_Load);
            this.tabManage.Controls.Add(this.butFLASH_Save);
            this.tabManage.Controls.Add(this.butFLASH_New);
            this.tabManage.Controls.Add(this.label4);
            this.tabManage.Controls.Add(this.textFLASH_Version);
            this.tabManage.Name = "tabManage";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.tabManage, resources.GetString("tabManage.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.tabManage, resources.GetString("tabManage.ToolTip1"));
            this.tabManage.UseVisualStyleBackColor = true;
            // 
            // textBox_authkeyLow
            // 
            resources.ApplyResources(this.textBox_authkeyLow, "textBox_authkeyLow");
            this.textBox_authkeyLow.Name = "textBox_authkeyLow";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textBox_authkeyLow, resources.GetString("textBox_authkeyLow.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textBox_authkeyLow, resources.GetString("textBox_authkeyLow.ToolTip1"));
            // 
            // text_hwkey3
            // 
            resources.ApplyResources(this.text_hwkey3, "text_hwkey3");
            this.text_hwkey3.Name = "text_hwkey3";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.text_hwkey3, resources.GetString("text_hwkey3.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.text_hwkey3, resources.GetString("text_hwkey3.ToolTip1"));
            this.text_hwkey3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.text_hwkey3.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // text_hwkey2
            // 
            resources.ApplyResources(this.text_hwkey2, "text_hwkey2");
            this.text_hwkey2.Name = "text_hwkey2";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.text_hwkey2, resources.GetString("text_hwkey2.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.text_hwkey2, resources.GetString("text_hwkey2.ToolTip1"));
            this.text_hwkey2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.text_hwkey2.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // text_hwkey1
            // 
            resources.ApplyResources(this.text_hwkey1, "text_hwkey1");
            this.text_hwkey1.Name = "text_hwkey1";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.text_hwkey1, resources.GetString("text_hwkey1.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.text_hwkey1, resources.GetString("text_hwkey1.ToolTip1"));
            this.text_hwkey1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.text_hwkey1.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // text_hwkey0
            // 
            resources.ApplyResources(this.text_hwkey0, "text_hwkey0");
            this.text_hwkey0.Name = "text_hwkey0";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.text_hwkey0, resources.GetString("text_hwkey0.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.text_hwkey0, resources.GetString("text_hwkey0.ToolTip1"));
            this.text_hwkey0.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_KeyPress);
            this.text_hwkey0.Leave += new System.EventHandler(this.textByte_Leave);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label2, resources.GetString("label2.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label2, resources.GetString("label2.ToolTip1"));
            // 
            // textLANG_MemoryStart
            // 
            resources.ApplyResources(this.textLANG_MemoryStart, "textLANG_MemoryStart");
            this.textLANG_MemoryStart.Name = "textLANG_MemoryStart";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textLANG_MemoryStart, resources.GetString("textLANG_MemoryStart.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textLANG_MemoryStart, resources.GetString("textLANG_MemoryStart.ToolTip1"));
            this.textLANG_MemoryStart.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textUInt32_HEX_KeyPress);
            this.textLANG_MemoryStart.Leave += new System.EventHandler(this.textUInt32_HEX_Leave);
            // 
            // label29
            // 
            resources.ApplyResources(this.label29, "label29");
            this.label29.Name = "label29";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label29, resources.GetString("label29.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label29, resources.GetString("label29.ToolTip1"));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label27, resources.GetString("label27.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label27, resources.GetString("label27.ToolTip1"));
            // 
            // butFLASH_Export_New
            // 
            resources.ApplyResources(this.butFLASH_Export_New, "butFLASH_Export_New");
            this.butFLASH_Export_New.BackColor = System.Drawing.Color.Tomato;
            this.butFLASH_Export_New.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFLASH_Export_New.Name = "butFLASH_Export_New";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butFLASH_Export_New, resources.GetString("butFLASH_Export_New.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butFLASH_Export_New, resources.GetString("butFLASH_Export_New.ToolTip1"));
            this.butFLASH_Export_New.UseVisualStyleBackColor = false;
            this.butFLASH_Export_New.Click += new System.EventHandler(this.butFLASH_Export_New_Click);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label7, resources.GetString("label7.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label7, resources.GetString("label7.ToolTip1"));
            // 
            // textLANG_MemoryOwnerId
            // 
            resources.ApplyResources(this.textLANG_MemoryOwnerId, "textLANG_MemoryOwnerId");
            this.textLANG_MemoryOwnerId.Name = "textLANG_MemoryOwnerId";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textLANG_MemoryOwnerId, resources.GetString("textLANG_MemoryOwnerId.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textLANG_MemoryOwnerId, resources.GetString("textLANG_MemoryOwnerId.ToolTip1"));
            // 
            // textFLASH_ID
            // 
            resources.ApplyResources(this.textFLASH_ID, "textFLASH_ID");
            this.textFLASH_ID.Name = "textFLASH_ID";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textFLASH_ID, resources.GetString("textFLASH_ID.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textFLASH_ID, resources.GetString("textFLASH_ID.ToolTip1"));
            this.textFLASH_ID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFLASH_ID_KeyPress);
            this.textFLASH_ID.Leave += new System.EventHandler(this.textFLASH_ID_Leave);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label10, resources.GetString("label10.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label10, resources.GetString("label10.ToolTip1"));
            // 
            // textCurrentFilePath
            // 
            resources.ApplyResources(this.textCurrentFilePath, "textCurrentFilePath");
            this.textCurrentFilePath.Name = "textCurrentFilePath";
            this.textCurrentFilePath.ReadOnly = true;
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textCurrentFilePath, resources.GetString("textCurrentFilePath.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textCurrentFilePath, resources.GetString("textCurrentFilePath.ToolTip1"));
            // 
            // butFLASH_Load
            // 
            resources.ApplyResources(this.butFLASH_Load, "butFLASH_Load");
            this.butFLASH_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFLASH_Load.Name = "butFLASH_Load";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butFLASH_Load, resources.GetString("butFLASH_Load.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butFLASH_Load, resources.GetString("butFLASH_Load.ToolTip1"));
            this.butFLASH_Load.UseVisualStyleBackColor = true;
            this.butFLASH_Load.Click += new System.EventHandler(this.butFLASH_Load_Click);
            // 
            // butFLASH_Save
            // 
            resources.ApplyResources(this.butFLASH_Save, "butFLASH_Save");
            this.butFLASH_Save.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFLASH_Save.Name = "butFLASH_Save";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butFLASH_Save, resources.GetString("butFLASH_Save.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butFLASH_Save, resources.GetString("butFLASH_Save.ToolTip1"));
            this.butFLASH_Save.UseVisualStyleBackColor = true;
            this.butFLASH_Save.Click += new System.EventHandler(this.butFLASH_Save_Click);
            // 
            // butFLASH_New
            // 
            resources.ApplyResources(this.butFLASH_New, "butFLASH_New");
            this.butFLASH_New.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butFLASH_New.Name = "butFLASH_New";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butFLASH_New, resources.GetString("butFLASH_New.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butFLASH_New, resources.GetString("butFLASH_New.ToolTip1"));
            this.butFLASH_New.UseVisualStyleBackColor = true;
            this.butFLASH_New.Click += new System.EventHandler(this.butFLASH_New_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label4, resources.GetString("label4.ToolTip1"));
            // 
            // textFLASH_Version
            // 
            resources.ApplyResources(this.textFLASH_Version, "textFLASH_Version");
            this.textFLASH_Version.Name = "textFLASH_Version";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textFLASH_Version, resources.GetString("textFLASH_Version.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textFLASH_Version, resources.GetString("textFLASH_Version.ToolTip1"));
            this.textFLASH_Version.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textFLASH_Version_KeyPress);
            this.textFLASH_Version.Leave += new System.EventHandler(this.textFLASH_Version_Leave);
            // 
            // tabHandleLANG
            // 
            resources.ApplyResources(this.tabHandleLANG, "tabHandleLANG");
            this.tabHandleLANG.Controls.Add(this.panel1);
            this.tabHandleLANG.Controls.Add(this.treeLANG_Selection);
            this.tabHandleLANG.Controls.Add(this.butLANG_New);
            this.tabHandleLANG.Controls.Add(this.label1);
            this.tabHandleLANG.Controls.Add(this.textLANG_Label);
            this.tabHandleLANG.Controls.Add(this.listLANGS);
            this.tabHandleLANG.Name = "tabHandleLANG";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.tabHandleLANG, resources.GetString("tabHandleLANG.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.tabHandleLANG, resources.GetString("tabHandleLANG.ToolTip1"));
            this.tabHandleLANG.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.textXlsRow);
            this.panel1.Controls.Add(this.label9);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.textXlsColumn);
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.butImportMessagesFromXls);
            this.panel1.Name = "panel1";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip1"));
            // 
            // textXlsRow
            // 
            resources.ApplyResources(this.textXlsRow, "textXlsRow");
            this.textXlsRow.Name = "textXlsRow";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textXlsRow, resources.GetString("textXlsRow.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textXlsRow, resources.GetString("textXlsRow.ToolTip1"));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label9, resources.GetString("label9.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label9, resources.GetString("label9.ToolTip1"));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label8, resources.GetString("label8.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label8, resources.GetString("label8.ToolTip1"));
            // 
            // textXlsColumn
            // 
            resources.ApplyResources(this.textXlsColumn, "textXlsColumn");
            this.textXlsColumn.Name = "textXlsColumn";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textXlsColumn, resources.GetString("textXlsColumn.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textXlsColumn, resources.GetString("textXlsColumn.ToolTip1"));
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label22, resources.GetString("label22.ToolTip1"));
            // 
            // treeLANG_Selection
            // 
            resources.ApplyResources(this.treeLANG_Selection, "treeLANG_Selection");
            this.treeLANG_Selection.AllowDrop = true;
            this.treeLANG_Selection.ItemHeight = 50;
            this.treeLANG_Selection.Name = "treeLANG_Selection";
            this.treeLANG_Selection.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeLANG_Selection.Nodes")))});
            this.treeLANG_Selection.Scrollable = false;
            this.treeLANG_Selection.ShowLines = false;
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.treeLANG_Selection, resources.GetString("treeLANG_Selection.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.treeLANG_Selection, resources.GetString("treeLANG_Selection.ToolTip1"));
            this.treeLANG_Selection.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeLANG_Selection_DragDrop);
            this.treeLANG_Selection.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeLANG_Selection_DragEnter);
            this.treeLANG_Selection.DragLeave += new System.EventHandler(this.treeLANG_Selection_DragLeave);
            // 
            // butLANG_New
            // 
            resources.ApplyResources(this.butLANG_New, "butLANG_New");
            this.butLANG_New.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butLANG_New.Name = "butLANG_New";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butLANG_New, resources.GetString("butLANG_New.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butLANG_New, resources.GetString("butLANG_New.ToolTip1"));
            this.butLANG_New.UseVisualStyleBackColor = true;
            this.butLANG_New.Click += new System.EventHandler(this.butLANG_New_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label1, resources.GetString("label1.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label1, resources.GetString("label1.ToolTip1"));
            // 
            // textLANG_Label
            // 
            resources.ApplyResources(this.textLANG_Label, "textLANG_Label");
            this.textLANG_Label.Name = "textLANG_Label";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textLANG_Label, resources.GetString("textLANG_Label.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textLANG_Label, resources.GetString("textLANG_Label.ToolTip1"));
            this.textLANG_Label.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textLANG_Label_KeyPress);
            this.textLANG_Label.Leave += new System.EventHandler(this.textLANG_Label_Leave);
            // 
            // listLANGS
            // 
            resources.ApplyResources(this.listLANGS, "listLANGS");
            this.listLANGS.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.String,
            this.Index,
            this.Comments});
            this.listLANGS.GridLines = true;
            this.listLANGS.LabelEdit = true;
            this.listLANGS.MultiSelect = false;
            this.listLANGS.Name = "listLANGS";
            this.tooltipLoadGlobalSettings.SetToolTip(this.listLANGS, resources.GetString("listLANGS.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.listLANGS, resources.GetString("listLANGS.ToolTip1"));
            this.listLANGS.UseCompatibleStateImageBehavior = false;
            this.listLANGS.View = System.Windows.Forms.View.Details;
            this.listLANGS.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.listLANGS_AfterLabelEdit);
            this.listLANGS.ColumnWidthChanging += new System.Windows.Forms.ColumnWidthChangingEventHandler(this.listLANGS_ColumnWidthChanging);
            this.listLANGS.DoubleClick += new System.EventHandler(this.listLANGS_DoubleClick);
            // 
            // String
            // 
            resources.ApplyResources(this.String, "String");
            // 
            // Index
            // 
            resources.ApplyResources(this.Index, "Index");
            // 
            // Comments
            // 
            resources.ApplyResources(this.Comments, "Comments");
            // 
            // textCmdLog
            // 
            resources.ApplyResources(this.textCmdLog, "textCmdLog");
            this.textCmdLog.BackColor = System.Drawing.Color.White;
            this.textCmdLog.Name = "textCmdLog";
            this.textCmdLog.ReadOnly = true;
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textCmdLog, resources.GetString("textCmdLog.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textCmdLog, resources.GetString("textCmdLog.ToolTip1"));
            this.textCmdLog.TextChanged += new System.EventHandler(this.textCmdLog_TextChanged);
            // 
            // treeLangFlash
            // 
            resources.ApplyResources(this.treeLangFlash, "treeLangFlash");
            this.treeLangFlash.AllowDrop = true;
            this.treeLangFlash.ContextMenuStrip = this.contextTreeMenu;
            this.treeLangFlash.HideSelection = false;
            this.treeLangFlash.ItemHeight = 30;
            this.treeLangFlash.Name = "treeLangFlash";
            this.treeLangFlash.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            ((System.Windows.Forms.TreeNode)(resources.GetObject("treeLangFlash.Nodes")))});
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.treeLangFlash, resources.GetString("treeLangFlash.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.treeLangFlash, resources.GetString("treeLangFlash.ToolTip1"));
            this.treeLangFlash.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeExtFlash_ItemDrag);
            this.treeLangFlash.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeExtFlash_NodeMouseClick);
            // 
            // contextTreeMenu
            // 
            resources.ApplyResources(this.contextTreeMenu, "contextTreeMenu");
            this.contextTreeMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RemoveObject,
            this.moveUpToolStripMenuItem,
            this.moveDownToolStripMenuItem});
            this.contextTreeMenu.Name = "contextTreeMenu";
            this.tooltipLoadGlobalSettings.SetToolTip(this.contextTreeMenu, resources.GetString("contextTreeMenu.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.contextTreeMenu, resources.GetString("contextTreeMenu.ToolTip1"));
            // 
            // RemoveObject
            // 
            resources.ApplyResources(this.RemoveObject, "RemoveObject");
            this.RemoveObject.Image = global::QuadaTo.Properties.Resources.cancel;
            this.RemoveObject.Name = "RemoveObject";
            this.RemoveObject.Click += new System.EventHandler(this.RemoveObject_Click);
            // 
            // moveUpToolStripMenuItem
            // 
            resources.ApplyResources(this.moveUpToolStripMenuItem, "moveUpToolStripMenuItem");
            this.moveUpToolStripMenuItem.Image = global::QuadaTo.Properties.Resources.up;
            this.moveUpToolStripMenuItem.Name = "moveUpToolStripMenuItem";
            this.moveUpToolStripMenuItem.Click += new System.EventHandler(this.moveUpToolStripMenuItem_Click);
            // 
            // moveDownToolStripMenuItem
            // 
            resources.ApplyResources(this.moveDownToolStripMenuItem, "moveDownToolStripMenuItem");
            this.moveDownToolStripMenuItem.Image = global::QuadaTo.Properties.Resources.down;
            this.moveDownToolStripMenuItem.Name = "moveDownToolStripMenuItem";
            this.moveDownToolStripMenuItem.Click += new System.EventHandler(this.moveDownToolStripMenuItem_Click);
            // 
            // panelFLASH
            // 
            resources.ApplyResources(this.panelFLASH, "panelFLASH");
            this.panelFLASH.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelFLASH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelFLASH.Controls.Add(this.label3);
            this.panelFLASH.Controls.Add(this.textFLASH_SetVersion);
            this.panelFLASH.Name = "panelFLASH";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.panelFLASH, resources.GetString("panelFLASH.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.panelFLASH, resources.GetString("panelFLASH.ToolTip1"));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            this.tooltipLoadGlobalSettings.SetToolTip(this.label3, resources.GetString("label3.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.label3, resources.GetString("label3.ToolTip1"));
            // 
            // textFLASH_SetVersion
            // 
            resources.ApplyResources(this.textFLASH_SetVersion, "textFLASH_SetVersion");
            this.textFLASH_SetVersion.Name = "textFLASH_SetVersion";
            this.textFLASH_SetVersion.ReadOnly = true;
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.textFLASH_SetVersion, resources.GetString("textFLASH_SetVersion.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.textFLASH_SetVersion, resources.GetString("textFLASH_SetVersion.ToolTip1"));
            // 
            // openFileDialog_XML_BIN
            // 
            this.openFileDialog_XML_BIN.DefaultExt = "xml";
            resources.ApplyResources(this.openFileDialog_XML_BIN, "openFileDialog_XML_BIN");
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            resources.ApplyResources(this.saveFileDialog, "saveFileDialog");
            // 
            // openXlsFileDialog
            // 
            this.openXlsFileDialog.DefaultExt = "xls";
            resources.ApplyResources(this.openXlsFileDialog, "openXlsFileDialog");
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.butDataSave);
            this.panel2.Controls.Add(this.labelDataState);
            this.panel2.Name = "panel2";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip1"));
            // 
            // butDataSave
            // 
            resources.ApplyResources(this.butDataSave, "butDataSave");
            this.butDataSave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butDataSave.Name = "butDataSave";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butDataSave, resources.GetString("butDataSave.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butDataSave, resources.GetString("butDataSave.ToolTip1"));
            this.butDataSave.UseVisualStyleBackColor = true;
            this.butDataSave.Click += new System.EventHandler(this.butDataSave_Click);
            // 
            // labelDataState
            // 
            resources.ApplyResources(this.labelDataState, "labelDataState");
            this.labelDataState.Name = "labelDataState";
            this.tooltipLoadGlobalSettings.SetToolTip(this.labelDataState, resources.GetString("labelDataState.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.labelDataState, resources.GetString("labelDataState.ToolTip1"));
            // 
            // saveFileDialog_BEN
            // 
            this.saveFileDialog_BEN.DefaultExt = "ben";
            resources.ApplyResources(this.saveFileDialog_BEN, "saveFileDialog_BEN");
            // 
            // butImportMessagesFromXls
            // 
            resources.ApplyResources(this.butImportMessagesFromXls, "butImportMessagesFromXls");
            this.butImportMessagesFromXls.BackgroundImage = global::QuadaTo.Properties.Resources.ms_excel_16;
            this.butImportMessagesFromXls.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butImportMessagesFromXls.Name = "butImportMessagesFromXls";
            this.tooltipLoadGlobalSettings.SetToolTip(this.butImportMessagesFromXls, resources.GetString("butImportMessagesFromXls.ToolTip"));
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this.butImportMessagesFromXls, resources.GetString("butImportMessagesFromXls.ToolTip1"));
            this.butImportMessagesFromXls.UseVisualStyleBackColor = true;
            this.butImportMessagesFromXls.Click += new System.EventHandler(this.butImportMessagesFromXls_Click);
            // 
            // Workspace_Creation_Lang_Flash
            // 
            resources.ApplyResources(this, "$this");
            this.AllowDrop = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelFLASH);
            this.Controls.Add(this.treeLangFlash);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.textCmdLog);
            this.Controls.Add(this.tabMain);
            this.DoubleBuffered = true;
            this.Name = "Workspace_Creation_Lang_Flash";
            this.tooltipLoadGlobalSettings_Values.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.tooltipLoadGlobalSettings.SetToolTip(this, resources.GetString("$this.ToolTip1"));
            this.GiveFeedback += new System.Windows.Forms.GiveFeedbackEventHandler(this.Workspace_Programming_Ext_Flash_GiveFeedback);
            this.tabMain.ResumeLayout(false);
            this.tabManage.ResumeLayout(false);
            this.tabManage.PerformLayout();
            this.tabHandleLANG.ResumeLayout(false);
            this.tabHandleLANG.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextTreeMenu.ResumeLayout(false);
            this.panelFLASH.ResumeLayout(false);
            this.panelFLASH.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// One language object: the tree node it is paired with, its label and its message texts.
        /// </summary>
        public class LANG_OBJECT
        {
            /// <summary>
            /// Lookups compare MyNode.Name with tree node Names rather than comparing node
            /// references.
            /// </summary>
            public TreeNode MyNode;
            public string MyID_Label;
            /// <summary>
            /// One entry per message, null until filled. New objects get 16 × U+00FF, loaded ones
            /// the stored strings, and grid edits store exactly 16 characters.
            /// </summary>
            public string[] MESSAGES = new string[LANG_MSG_NUM];

            public LANG_OBJECT()
            {
            }
        }
    }
}

/*
 * Declares part of a WinForms user control for editing external flash contents, holding the
 * constants that lay out that flash, the designer disposal hook, and the fields behind its grid,
 * language, model, country-table and management tabs. The constants are public and const, so other
 * code reads them as compile-time values through the class name. The control fields are only
 * declared here and stay null until assigned. Several public fields (a save flag, nominal power
 * and full-scale values) hold state that code outside the control can read or set directly.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing.Drawing2D;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ClosedXML;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_Ext_Flash : UserControl
    {
        #region Structures

        #region Constants
        // Memory map main constants:
        public const int VARS_NUM = 256;
        /// <summary>
        /// The three variable groups add up to the total: 100 inverter + 100 DC-DC + 56 MCU = 256,
        /// which equals VARS_NUM, so resizing one group without adjusting another group or VARS_NUM
        /// makes the sum stop matching.
        /// </summary>
        public const int INVERTER_VARS_NUM = 100;
        public const int DC_DC_VARS_NUM = 100;
        public const int MCU_VARS_NUM = 56;
        /// <summary>
        /// The standard and alarm counts together give 512 + 256 = 768, the same value as
        /// LANG_MSG_NUM.
        /// </summary>
        public const int STD_MSG_NUM = 512;								//512 string descriptors (standard strings)
        public const int ALARM_MSG_NUM = 256;							//256 standard alarm or event messages
        public const int LANG_MSG_NUM = 768;							//768 messages for user-language descriptors

        /// <summary>
        /// Written in decimal, unlike the hexadecimal byte offsets below; 640 is 0x280.
        /// </summary>
        public const int EXT_FLASH_FAT_START = 640;

        /// <summary>
        /// The object areas are in ascending byte order: grid from 0x1000 (4,096) up to 0x33000
        /// (208,896) leaves 0x32000 = 204,800 bytes before the language area, and the language area
        /// runs up to 0xE0000, i.e. 0xAD000 = 708,608 bytes; moving one start without keeping this
        /// order would make the areas overlap.
        /// </summary>
        public const int GRID_OBJECTS_START = 0x1000; //measured in bytes
        public const int LANG_OBJECTS_START = 0x33000;
        /// <summary>
        /// 0x100000 - 0x20000 = 0xE0000 = 917,504, so the model area is the top 131,072 bytes of a
        /// 1 MiB space.
        /// </summary>
        public const int MODEL_OBJECTS_START = 0xE0000; // bytes = 1M (0x100000) - 131.072 K (0x20000)
        //!!! flash.INDEX_START_FLASH_LangOnly must be 0 for PVI-CENTRAL, because there are no standard messages !!!
        public const int INDEX_START_FLASH_LangOnly = 0;
        public const int GRID_OBJECT_INFO_FamilyId_Offset = 0x0A;//10 bytes from end of metadata (Generator2 PIC compatibility)

        //Language objects addresses for PVI-ISOLATED
        public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_Isolated = 0;
        //Language objects addresses for PVI-TRIO-30kW
        public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30 = 0x300000;

        // End memory map
        #endregion
        #region Form related
        [DllImport("user32")]
        private static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);
        /// <summary>
        /// Holds designer-created components that need disposal; it starts as null, which is why
        /// Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        //required code to support the designer
        protected override void Dispose(bool disposing)
        {
            // Owned components are released only when disposing is true; on the finalizer path
            // (disposing false) other managed objects may already be finalized, so only the base
            // class runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Runs in every case, even when components is null, so the control still releases its
            // window handle and its child controls.
            base.Dispose(disposing);
        }
        #endregion

        // Tab GRID
        private TabControl tabMain;
        private TabPage tabHandleGRID;
        private TabPage tabHandleLANG;
        private TabPage tabManage;
        private TextBox textCmdLog;
        private TreeView treeExtFlash;
        private Panel panelListVARSmenu;
        private Label label16;
        private Button butGRID_ClearChecked;
        private RadioButton radioHEX;
        private RadioButton radioDEC;
        private Label label6;
        private TextBox textGRID_Character;
        private Label label2;
        private TextBox textGRID_Label;
        private Button butGRID_New;
        private TreeView treeGRID_Selection;
        private ContextMenuStrip contextTreeMenu;
        private ToolStripMenuItem RemoveObject;
        private TreeView treeLANG_Selection;
        private Button butLANG_New;
        private Label label1;
        private TextBox textLANG_Label;

        /// <summary>
        /// Shows language strings in the String, Index and Comments columns, the last of which is
        /// declared further down.
        /// </summary>
        private ListView listLANGS;
        private ColumnHeader String;
        private ColumnHeader Index;
        /// <summary>
        /// Public, so code outside the control can assign or update this progress bar.
        /// </summary>
        public ToolStripProgressBar MainProgressBar;
        private Panel panelFLASH;

        // Tab FLASH
        private Label label3;
        private TextBox textFLASH_SetVersion;
        private Button butFLASH_New;

        // Tab MANAGEMENT
        private Label label4;
        private TextBox textFLASH_Version;
        private Button butFLASH_Save;
        private Button butFLASH_Load;
        private OpenFileDialog openFileDialog_XML_BIN;
        private SaveFileDialog saveFileDialog;
        private CallaVio.Controls.Grouper groupSelectDevice;
        private Label label5;
        private ComboBox comboDeviceAddress;
        private CallaVio.Controls.Grouper groupReadWrite;
        private Button butFLASH_Write;
        private Button butFLASH_Read;
        /// <summary>
        /// Radio buttons in the same container are mutually exclusive in WinForms, so when these
        /// two share one, selecting either converter clears the other.
        /// </summary>
        private RadioButton radioUseOtherConverter;
        private RadioButton radioUseAuroraConverter;
        private PictureBox pictureBox1;
        private PictureBox pictureBox2;
        private ColumnHeader Comments;
        private Panel panel1;
        private OpenFileDialog openXlsFileDialog;
        private TextBox textCurrentFilePath;
        private Label label10;
        private Panel panel2;
        private Label labelDataState;
        private Button butDataSave;

        private ToolStripMenuItem moveUpToolStripMenuItem;
        private ToolStripMenuItem moveDownToolStripMenuItem;
        private Label label11;
        private Button butCopyVARS;
        private ComboBox comboCopyVARS;
        private Panel panelListVARSmenu_1;
        /// <summary>
        /// A bool field starts as false, so the data counts as not saved until code sets this flag.
        /// </summary>
        public bool DataSaved;
        private EventHandler be;
        private TabPage tabCountryTable;
        private DataGridView gridCountryTable;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn GRID_ID;
        private DataGridViewTextBoxColumn LANG_CODE;
        private Label label7;
        private TextBox textFLASH_ID;
        private DataGridView gridVARS;
        private ComboBox comboType;
        private Label label12;
        private CheckBox checkCopyAlsoUsedSettings;
        private Panel panelVARS_Bkg;
        private Label label13;
        private ComboBox comboFlashType;
        private Button butGetTypeFlash;
        private CheckBox checkJumpDataBackup;
        private Button butFLASH_Export;
        private SaveFileDialog saveFileDialog_BEN;
        private GroupBox groupDefValFile;

        private GroupBox groupDefValFileSettings;
        private Button butLoadDefVal;

        private Label label15;
        private Label label17;
        private TextBox textXlsColumn_GS;
        private TextBox textXlsRow_GS;
        private Label label18;

        private ComboBox comboWorksheet;

        private Label labelDefValFileName;
        private Button butOpenDefValXlsFile;
        /// <summary>
        /// These public fields start at 0 and 0f until assigned, so any computation that divides by
        /// a full-scale value gets a zero divisor before they are set.
        /// </summary>
        public uint NOM_POWER;
        public float FS_V_EFF;
        public float FS_I_EFF;
        public float FS_V_IN;
        public float FS_I_IN;
        public float FS_V_BULK;
        private ToolTip tooltipLoadGlobalSettings;
        private ToolTip tooltipLoadGlobalSettings_Values;
        private Panel panel3;
        private CheckBox checkSetCopiedValuesAsUsed;
        private Label label14;
        private Button butCopyVARS_fromGS;
        /// <summary>
        /// Null until a table is assigned; gridCountryTable with its GRID_ID and LANG_CODE columns
        /// is the control that shows country data.
        /// </summary>
        private DataTable COUNTRY_TABLE;
        private Label label19;
        private Button butCompareVARS_withGS;
        private CheckBox checkExtFlashUpdate_ReloadPars;
        private Label label20;
        private TextBox textGRID_DisplayLabel;
        private TabPage tabHandleMODEL;
        private Label label21;
        private TextBox textMODEL_ASCII_Char;
        private Panel panel4;
        private TreeView treeMODEL_Selection;
        private Button butMODEL_New;
        private Label label28;
        private TextBox textMODEL_Number;
        private Panel panel5;
        private CheckBox checkMODEL_CopyAlsoUsedSettings;
        private Label label32;
        private Button butCopyMODEL_Values;
        private ComboBox comboCopyMODEL_Values;
        private DataGridView gridMODEL_PARS;
        private Panel panel6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private Label label23;
        private Label label24;
        private Panel panel8;
        private Panel panel7;
        private TextBox textMODEL_Name;
        private Label label25;
        private Panel panel9;
        private Button butMODEL_ClearChecked;
        private Label label26;
        /// <summary>
        /// A second DEC/HEX pair separate from radioDEC and radioHEX; if the pairs sit in different
        /// containers, each pair toggles on its own.
        /// </summary>
        private RadioButton radioDEC_MODEL;
        private RadioButton radioHEX_MODEL;
        private DataGridView gridMODEL_VARS;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewCheckBoxColumn dataGridViewCheckBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private CheckBox checkCompareHexValues;
        private DataGridViewTextBoxColumn CH_DESC;
        private DataGridViewCheckBoxColumn CH_U_VAR;
        private DataGridViewTextBoxColumn CH_VAL_REAL;
        private DataGridViewTextBoxColumn CH_VAL_CONV;
        private DataGridViewTextBoxColumn CH_DEF_REAL;
        private DataGridViewTextBoxColumn CH_DEF_CONV;

        /// <summary>
        /// Null until assigned; a FileInfo caches file attributes on first access and needs Refresh
        /// to see changes made to the file afterwards.
        /// </summary>
        private FileInfo MyDefValXlsFile_Info;
        private Button butFLASH_Export_New;
        private CallaVio.Controls.Grouper grouper1;
        private Label label29;
        private Label label27;
        /// <summary>
        /// The memory start and owner id are entered as text, so comparing them with the uint
        /// EXT_FLASH_GRID_LANG_START_ADDR_* constants requires parsing them first.
        /// </summary>
        private TextBox textLANG_MemoryStart;
        private TextBox textLANG_MemoryOwnerId;
        private ComboBox comboGRID_Family;
        private Label label30;
        private Label label33;
        private Button butExportMessagesToXls;
        private Label label31;
        /// <summary>
        /// Spreadsheet row and column for message import and export arrive as strings, separate
        /// from the textXlsRow_GS and textXlsColumn_GS pair used for the default-value file.
        /// </summary>
        private TextBox textXlsRow;
        private Label label9;
        private Label label8;
        private TextBox textXlsColumn;
        private Label label22;
        private Button butImportMessagesFromXls;
        #endregion
    }
}

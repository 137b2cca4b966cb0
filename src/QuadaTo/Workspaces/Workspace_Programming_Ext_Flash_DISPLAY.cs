/*
 * Declares part of a Windows Forms user control for building and editing an external-flash data
 * image. It holds fixed sizes for the variable and message tables, two start addresses for the
 * grid and language area, the designer control fields, full-scale values, a saved-data flag and
 * the component cleanup. The constants and fields here carry no logic of their own; they are read
 * and written by the rest of the partial class. Dispose releases the designer components before
 * the base control disposes itself.
 */
namespace QuadaTo.Workspaces
{
  #region NameSpaces

  using System;
  using System.Runtime.InteropServices;
  using System.Windows.Forms;

  using WSMBS;
  using System.IO;
  using ClosedXML.Excel;
  using ClosedXML;

  #endregion

  using System.Data; // per i parametri


  /// <summary>
  /// Workspace for 'external flash' programming
  /// </summary>
  public partial class Workspace_Programming_Ext_Flash_DISPLAY : System.Windows.Forms.UserControl
  {
    // Definizioni varie
    public const int VARS_NUM = 256;
    /// <summary>
    /// The three per-block counts add up to VARS_NUM: 100 inverter plus 100 DC-DC plus 56 MCU gives
    /// 256, so changing one block's count alone makes the total no longer match VARS_NUM.
    /// </summary>
    public const int INVERTER_VARS_NUM = 100;
    public const int DC_DC_VARS_NUM = 100;
    public const int MCU_VARS_NUM = 56;
    public const int STD_MSG_NUM = 512;
    public const int ALARM_MSG_NUM = 256;
    /// <summary>
    /// The language message count is the sum of the standard and alarm counts, 512 + 256 = 768, so
    /// it follows either constant automatically when one of them changes.
    /// </summary>
    public const int LANG_MSG_NUM = (STD_MSG_NUM+ALARM_MSG_NUM);
    //
    public const int GRID_OBJECTS_START = 4096;
    /// <summary>
    /// GRID_OBJECTS_START is written in decimal and LANG_OBJECTS_START in hex, but both are plain
    /// int values, 0x1000 and 0x33000 when compared on the same base.
    /// </summary>
    public const int LANG_OBJECTS_START = 0x33000;

    // versione fissa per Isolati
    public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_Isolated = 0x000000;
    /// <summary>
    /// Declared uint, unlike the int object-start constants above; the isolated variant's area
    /// starts at zero and the TRIO_30 variant's at 0x300000.
    /// </summary>
    public const uint EXT_FLASH_GRID_LANG_START_ADDR_PVI_TRIO_30 = 0x300000;


    // Controlli
    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TabControl tabMain;
    private System.Windows.Forms.TabPage tabHandleGRID;
    private System.Windows.Forms.TabPage tabHandleLANG;
    private System.Windows.Forms.TextBox textCmdLog;
    private System.Windows.Forms.TabPage tabManage;
    private System.Windows.Forms.TreeView treeExtFlash;
    private System.Windows.Forms.Panel panelListVARSmenu;
    private System.Windows.Forms.Label label16;
    private System.Windows.Forms.Button butGRID_ClearChecked;
    private System.Windows.Forms.RadioButton radioHEX;
    private System.Windows.Forms.RadioButton radioDEC;
    private System.Windows.Forms.Label label6;
    private System.Windows.Forms.TextBox textGRID_Character;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.TextBox textGRID_Label;
    private System.Windows.Forms.Button butGRID_New;
    private System.Windows.Forms.TreeView treeGRID_Selection;
    private System.Windows.Forms.ContextMenuStrip contextTreeMenu;
    private System.Windows.Forms.ToolStripMenuItem RemoveObject;
    private System.Windows.Forms.TreeView treeLANG_Selection;
    private System.Windows.Forms.Button butLANG_New;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.TextBox textLANG_Label;
    private System.Windows.Forms.ListView listLANGS;
    private System.Windows.Forms.ColumnHeader String;
    private System.Windows.Forms.ColumnHeader Index;
    private System.Windows.Forms.Panel panelFLASH;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.TextBox textFLASH_SetVersion;
    private System.Windows.Forms.Button butFLASH_New;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.TextBox textFLASH_Version;
    private System.Windows.Forms.Button butFLASH_Save;
    private System.Windows.Forms.Button butFLASH_Load;
    private System.Windows.Forms.OpenFileDialog openFileDialog_XML_BIN;
    private System.Windows.Forms.SaveFileDialog saveFileDialog;
    private CallaVio.Controls.Grouper groupSelectDevice;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.ComboBox comboDeviceAddress;
    private CallaVio.Controls.Grouper groupReadWrite;
    private System.Windows.Forms.Button butFLASH_Write;
    private System.Windows.Forms.Button butFLASH_Read;
    private System.Windows.Forms.RadioButton radioUseOtherConverter;
    private System.Windows.Forms.RadioButton radioUseAuroraConverter;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    private System.Windows.Forms.ColumnHeader Comments;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Label label22;
    private System.Windows.Forms.Button butImportMessagesFromXls;
    private System.Windows.Forms.TextBox textXlsRow;
    private System.Windows.Forms.Label label9;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.TextBox textXlsColumn;
    private System.Windows.Forms.OpenFileDialog openXlsFileDialog;
    private System.Windows.Forms.TextBox textCurrentFilePath;
    private System.Windows.Forms.Label label10;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label labelDataState;
    private System.Windows.Forms.Button butDataSave;
    private System.Windows.Forms.ToolStripMenuItem moveUpToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem moveDownToolStripMenuItem;
    private System.Windows.Forms.Label label11;
    private System.Windows.Forms.Button butCopyVARS;
    private System.Windows.Forms.ComboBox comboCopyVARS;
    private System.Windows.Forms.Panel panelListVARSmenu_1;
    private System.Windows.Forms.TabPage tabCountryTable;
    private System.Windows.Forms.DataGridView gridCountryTable;
    private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
    private System.Windows.Forms.DataGridViewTextBoxColumn GRID_ID;
    private System.Windows.Forms.DataGridViewTextBoxColumn LANG_CODE;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.TextBox textFLASH_ID;
    private System.Windows.Forms.DataGridView gridVARS;
    private System.Windows.Forms.ComboBox comboType;
    private System.Windows.Forms.Label label12;
    private System.Windows.Forms.CheckBox checkCopyAlsoUsedSettings;
    private System.Windows.Forms.Panel panelVARS_Bkg;
    private System.Windows.Forms.Label label13;
    private System.Windows.Forms.ComboBox comboFlashType;
    private System.Windows.Forms.Button butGetTypeFlash;
    private System.Windows.Forms.CheckBox checkJumpDataBackup;
    private System.Windows.Forms.Button butFLASH_Export;
    private System.Windows.Forms.SaveFileDialog saveFileDialog_BEN;
    private System.Windows.Forms.GroupBox groupDefValFile;
    private System.Windows.Forms.GroupBox groupDefValFileSettings;
    private System.Windows.Forms.Button butLoadDefVal;
    private System.Windows.Forms.Label label15;
    private System.Windows.Forms.Label label17;
    private System.Windows.Forms.TextBox textXlsColumn_GS;
    private System.Windows.Forms.TextBox textXlsRow_GS;
    private System.Windows.Forms.Label label18;
    private System.Windows.Forms.ComboBox comboWorksheet;
    private System.Windows.Forms.Label labelDefValFileName;
    private System.Windows.Forms.Button butOpenDefValXlsFile;
    private System.Windows.Forms.ToolTip tooltipLoadGlobalSettings;
    private System.Windows.Forms.ToolTip tooltipLoadGlobalSettings_Values;
    private System.Windows.Forms.DataGridViewTextBoxColumn CH_DESC;
    private System.Windows.Forms.DataGridViewCheckBoxColumn CH_U_VAR;
    private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_REAL;
    private System.Windows.Forms.DataGridViewTextBoxColumn CH_VAL_CONV;
    private System.Windows.Forms.DataGridViewTextBoxColumn CH_DEF_REAL;
    private System.Windows.Forms.DataGridViewTextBoxColumn CH_DEF_CONV;
    private System.Windows.Forms.Panel panel3;
    private System.Windows.Forms.CheckBox checkSetCopiedValuesAsUsed;
    private System.Windows.Forms.Label label14;
    private System.Windows.Forms.Button butCopyVARS_fromGS;
    private System.Windows.Forms.Label label19;
    private System.Windows.Forms.Button butCompareVARS_withGS;
    private System.Windows.Forms.CheckBox checkExtFlashUpdate_ReloadPars;
    private System.Windows.Forms.Label label20;
    /// <summary>
    /// MainProgressBar is the only public control field, so code outside this control can reach and
    /// update it, while every other control above is private.
    /// </summary>
    public System.Windows.Forms.ToolStripProgressBar MainProgressBar;


    // Eventi Gestiti
    private System.EventHandler eventHandler;

    // Stato dati
    public bool DataSaved;

    // Fondo scala
    public uint NOM_POWER;
    /// <summary>
    /// The full-scale values for voltages and currents are floats, while NOM_POWER, declared just
    /// above them, is the only unsigned integer in the group.
    /// </summary>
    public float FS_V_EFF;
    public float FS_I_EFF;
    public float FS_V_IN;
    public float FS_I_IN;
    public float FS_V_BULK;

    /// <summary>
    /// No value is assigned to the country table here, so it stays null until set, and reading it
    /// before then throws.
    /// </summary>
    private DataTable COUNTRY_TABLE;
    /// <summary>
    /// Also starts as null, so any use of the default-values file information must come after it
    /// has been assigned.
    /// </summary>
    private FileInfo MyDefValXlsFile_Info;


    /// <summary>
    /// Imports the user32 AnimateWindow function, which shows or hides the window behind the given
    /// handle with an animation lasting dwTime milliseconds, in the style selected by dwFlags, and
    /// returns false when it fails.
    /// </summary>
    [DllImport("user32.dll", EntryPoint = "AnimateWindow")]
    private static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);


    /// <summary>
    /// Follows the standard dispose pattern: disposing is true for an explicit Dispose call and
    /// false when reached from finalization, when managed objects such as the components container
    /// must not be touched.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      // The container can be null when no designer component was created with one, so it is
      // checked before it is disposed.
      if (disposing && components != null)
      {
        // Disposing the container disposes every component that was added to it, such as the
        // tooltips, in one call.
        components.Dispose();
      }
      // Called whether or not disposing is true, so the base UserControl still releases its window
      // handle and child controls after the components above are gone.
      base.Dispose(disposing);
    }
  }
}

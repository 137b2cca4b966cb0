/*
 * Provides a WinForms panel that reads and drives one unit's global settings through the Aurora
 * helpers, always addressing the unit by the "Address" and "SN" columns of its UnitRow.
 * EnterInTabpage is the main entry: it fills the main, GRID, MODEL and COUNTRY state labels, then
 * downloads up to 2048 parameter items into gridVARS, stopping at a sentinel item, and binds each
 * filled row's WRITE and READ cells to a Parameters_GUI entry. The Read and Write buttons act only
 * on rows whose READ cell is yellow or red; the checkbox handlers and per-row R/W clicks set those
 * colours, and gray marks rows with no parameter. Other buttons download the index and country
 * table sections in 4-byte reads, and send GRID, MODEL or COUNTRY load and COUNTRY reset requests.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Drawing;

using static RenviLin.Aurora.AuroraData;
using static RenviLin.Aurora.AuroraLog;
using static RenviLin.Aurora.Aurora_GlobalSettings;
using static RenviLin.Aurora.AuroraComm;


namespace QuadaTo.Workspaces
{
    //************************************************************************
    // WORKSPACE - Global Settings
    //************************************************************************
    public class Workspace_GlobalSettings_Gym : UserControl
    {

        private Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// Source of UnitRow, whose "Address" (cast to byte) and "SN" (cast to string) columns
        /// identify the unit in every device call made by this control.
        /// </summary>
        private UnitSelection UnitSelection;
        /// <summary>
        /// Designer component container; Dispose releases it only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private RichTextBox rtextIDdata;
        private PictureBox pictureBox12;
        private DataGridView gridVARS;
        private PictureBox pictureBox11;
        /// <summary>
        /// When checked, only rows whose R box is ticked get the yellow read mark; when cleared,
        /// every row that holds a parameter is marked for reading.
        /// </summary>
        private CheckBox checkReadChecked;
        private Button butWriteVARS;
        private Panel panelListVARSmenu;
        private Button butClearREAD_Marked;
        private Button butClearWRITE_Marked;
        /// <summary>
        /// When checked, only rows whose W box is ticked get the red write mark; when cleared,
        /// every row that holds a parameter is marked for writing.
        /// </summary>
        private CheckBox checkWriteMarked;
        private Button butReadVARS;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog;
        private SaveFileDialog saveFileDialog_XLS;
        private OpenFileDialog openFileDialog_XLS;
        private Label label2;
        private Label label1;

        /// <summary>
        /// Byte length of the Index section. It is fetched in 4-byte reads, so 497 reads cover it
        /// and the last read's final two bytes are dropped, because 1984 + 4 = 1988 exceeds 1986.
        /// </summary>
        private const int INDEX_SIZE               = 1986;
        /// <summary>
        /// Byte length of the country table section; 768 is a multiple of 4, so all 192 reads are
        /// copied whole and nothing is dropped.
        /// </summary>
        private const int COUNTRY_TABLE_SIZE       = 768;
        private const int DecimalDigistParameters  = 4;   // enough to display numbers with 4 decimal digits
        /// <summary>
        /// Number of rows gridVARS_Init creates, and the upper bound on parameter items fetched in
        /// one download; the download loop stops earlier at the sentinel item.
        /// </summary>
        private const int PARS_LIST_Items_NUM      = 2048;
        /// <summary>
        /// Stride of one item in the PARS_LIST header section: the configuration view reads item n
        /// at section offset 45 * n plus the field offset.
        /// </summary>
        private const int PARS_LIST_Item_SIZE      = 45;
        /// <summary>
        /// Size of the buffer each parameter item is assembled in before decoding; the download
        /// fills only bytes 0 to 13 and the rest stay zero.
        /// </summary>
        private const int USER_PAR_Item_SIZE       = 24;

        // Column indexes of gridVARS and gridCountryTable, in the order InitializeComponent adds them.
        private enum Parameters_GridInd { DESC, CHECK_WRITE, CHECK_READ, PAR_ID_Index, PAR_ID_DataType, PAR_ID_OwnerId, PAR_ID_OwnerGroup,
                                          RANGE_Conf, RANGE_MIN, RANGE_MAX, RANGE_STEP, READ, W_REAL }
        /// <summary>
        /// Column indexes of gridCountryTable in designer order: the row number in hex, the GRID ID
        /// pair, and the language code.
        /// </summary>
        private enum GS_Country_Table_GridInd { INDEX, GRID_ID, LANG_CODE }

        /// <summary>
        /// Shared by EnterInTabpage and button_onlystate; it is refilled by reference each time the
        /// main states are queried and read back for the four state labels.
        /// </summary>
        private GS_States GS_States = new GS_States();
        /// <summary>
        /// Filled by reference from GS_Get_GRID_Info; its ID bytes and load policy code feed both
        /// the status labels and the GRID edit boxes and policy combo.
        /// </summary>
        private GS_OBJECT_Info      GS_GRID_Info;
        /// <summary>
        /// Filled by reference from GS_Get_MODEL_Info and used the same way as the GRID info, for
        /// the MODEL labels and edit controls.
        /// </summary>
        private GS_OBJECT_Info      GS_MODEL_Info;
        /// <summary>
        /// Filled by reference from GS_Get_COUNTRY_Info; only its index values and flags are
        /// displayed, nothing here writes it back.
        /// </summary>
        private GS_COUNTRY_Info     GS_COUNTRY_Info;
        /// <summary>
        /// Parsed index section, replaced after each complete download; its GRID and MODEL records
        /// populate the two object combo boxes.
        /// </summary>
        private GS_Index INDEX;
        /// <summary>
        /// Parsed country table from the last complete download; its items populate
        /// gridCountryTable row by row.
        /// </summary>
        private GS_Country_Table COUNTRY_TABLE;

        /// <summary>
        /// When true, entering the tab asks before downloading the parameter list again; while
        /// false the download runs without asking.
        /// </summary>
        private bool IsRefreshed_PARS_LIST;
        /// <summary>
        /// Downloaded parameter items in row order: item k belongs to gridVARS row k, which
        /// CellEndEdit and the configuration view rely on when they index by row.
        /// </summary>
        private List<UserParameter_Item>
                     PARS_LIST = new List<UserParameter_Item>();

        /// <summary>
        /// Single-element array holding the selected unit's row, handed to Parameters_GUI when it
        /// is constructed.
        /// </summary>
        private DataRow[] UnitRows = new DataRow[1];

        /// <summary>
        /// Holds one Parameter_GUI entry per downloaded item, bound to that row's cells; the Read
        /// and Write buttons index its list in step with gridVARS rows.
        /// </summary>
        private Parameters_GUI PARS_LIST_GUI;

        private PictureBox pictureBox1;
        private Panel panelGS_States;
        private Label label5;
        private Label label6;
        private Label label4;
        private Label label3;
        private Label labelUSER_State_Memory;
        private Label labelGS_State_Memory;
        private Label labelGS_State_Operative;
        private Label labelGS_State_Main;
        private Button butGS_States_Extend;
        private Label labelGRID_new_ID;
        private Label label10;
        private Label labelGRID_actual_ID;
        private Label label8;
        private Label labelMODEL_load_policy;
        private Label label14;
        private Label labelMODEL_new_ID;
        private Label label16;
        private Label labelMODEL_actual_ID;
        private Label label18;
        private Label labelGRID_load_policy;
        private Label label12;
        private Label labelCOUNTRY_conf;
        private Label label22;
        private Label labelCOUNTRY_index_actual;
        private Label label20;
        private Button butGRID_Load;
        private Panel panelGRID;
        private Panel panelMODEL;
        private Button butMODEL_Load;
        private Label label7;
        private TextBox textGRID_ID_Low;
        private Label label11;
        private Label label9;
        private TextBox textGRID_ID_High;
        private Label label13;
        private Label label17;
        private Label label15;
        private TextBox textMODEL_ID_Low;
        private TextBox textMODEL_ID_High;
        private Button butGRID_Extend;
        private Button butMODEL_Extend;
        private Button butGRID_Get_Objects;
        private ComboBox comboGRID_Objects;
        private Label label19;
        private ComboBox comboMODEL_Objects;
        private Label label21;
        private Button butMODEL_Get_Objects;
        private ComboBox comboGRID_Load_Policy;
        private ComboBox comboMODEL_Load_Policy;
        private DataGridView gridCountryTable;
        private Panel panelCOUNTRY;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn GRID_ID;
        private DataGridViewTextBoxColumn LANG_CODE;
        private Button butCOUNTRY_Get;
        private Panel panelGS;
        private Label label27;
        private Label label33;
        private Label labelGS_Version;
        private Label label26;
        private Label labelGS_ID;
        private Label label24;
        private DataGridViewTextBoxColumn CH_DESC;
        private DataGridViewCheckBoxColumn CH_W_VAR;
        private DataGridViewCheckBoxColumn CH_R_VAR;
        private DataGridViewTextBoxColumn CH_PAR_ID_Index;
        private DataGridViewTextBoxColumn CH_PAR_ID_DataType;
        private DataGridViewTextBoxColumn CH_PAR_ID_OwnerId;
        private DataGridViewTextBoxColumn CH_PAR_ID_OwnerGroup;
        private DataGridViewTextBoxColumn CH_RANGE_Conf;
        private DataGridViewTextBoxColumn CH_RANGE_MIN;
        private DataGridViewTextBoxColumn CH_RANGE_MAX;
        private DataGridViewTextBoxColumn CH_RANGE_STEP;
        private DataGridViewTextBoxColumn CH_READ;
        private DataGridViewTextBoxColumn CH_W_REAL;
        private ComboBox comboCOUNTRY_Load_Policy;
        private Label label23;
        private Button butCOUNTRY_Load;
        private Label label25;
        private TextBox textCOUNTRY_Index;
        private Label labelCOUNTRY_timer;
        private Label label28;
        private Button butGS_Refresh;
        /// <summary>
        /// When checked, each write is followed by a read of the same parameter, with its own
        /// continue-or-stop check on error.
        /// </summary>
        private CheckBox checkReadBackAfterWrite;
        private Label labelCOUNTRY_index_new;
        private Button butCOUNTRY_Reset;
        /// <summary>
        /// Passed as the freeze flag of GS_Set_COUNTRY when the COUNTRY selection is loaded.
        /// </summary>
        private CheckBox checkCOUNTRY_Freeze;
        /// <summary>
        /// Passed as the freeze flag of GS_Set_GRID; the MODEL load call takes no freeze flag.
        /// </summary>
        private CheckBox checkGRID_Freeze;
        private Label labelCOUNTRY_invalid;
        private Label label39;
        private Label labelCOUNTRY_timer_enable;
        private Label label37;
        private Label labelCOUNTRY_timed_out;
        private Label label35;
        private Label labelCOUNTRY_frozen;
        private Label label32;
        private Label labelCOUNTRY_blocked;
        private Label label30;
        /// <summary>
        /// Refreshes the state labels only, without touching the parameter list.
        /// </summary>
        private Button button_onlystate;

        //************************************************************************
        // Constructors
        //************************************************************************
        public Workspace_GlobalSettings_Gym(
            Workspace_GridTied MyParent,
            UnitSelection MySelection)
        {
            // This call is required by the Windows Form Designer.
            InitializeComponent();

            // Set screen position
            this.Dock = DockStyle.Fill;

            // Get parent information
            UnitSelection = MySelection;
            ParentWorkspace = MyParent;

            // Prepare Parameters_GUI
            UnitRows[0] = MySelection.UnitRow; 
            // Parameters_GUI is created once for this control and unit; its Parameter_GUI_List is
            // cleared and rebuilt on every parameter download.
            PARS_LIST_GUI = new Parameters_GUI(UnitRows);

            // Set error event
            PARS_LIST_GUI._EVENT_Op_Error
                = new Parameters_GUI.EVENT_Op_Error(EVENT_Op_Error);

            // Init
            foreach (string code_str in Enum.GetNames(typeof(GS_Load_Policy)))
            { 
                // Combo item i is the i-th name returned by Enum.GetNames, which lists names by
                // underlying value; the Load handlers map SelectedIndex back to a policy by that
                // position, while EnterInTabpage selects items by name.
                comboGRID_Load_Policy.Items.Add(code_str);
                comboMODEL_Load_Policy.Items.Add(code_str);
                comboCOUNTRY_Load_Policy.Items.Add(code_str);
            }

            // The country grid gets a fixed 256 rows, so rows 00 to FF exist with placeholder text
            // before any table is downloaded.
            gridCountryTable.Rows.Add(256);
            // Init country table grid
            int cnt = 0;
            foreach (DataGridViewRow row in gridCountryTable.Rows)
            {
                // INDEX shows the row number as two hex digits, e.g. row 26 shows "1A", the same
                // hex form typed into textCOUNTRY_Index.
                row.Cells[(int)GS_Country_Table_GridInd.INDEX].Value = cnt.ToString("X2");
                cnt++;
                row.Cells[(int)GS_Country_Table_GridInd.GRID_ID].Value = "<--, -->";
                row.Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Value = "--";
            }
        }

        //************************************************************************
        // PUBLIC methods
        //************************************************************************
        //------------------------------------------------------------------------
        public void gridVARS_Init()
        {
            int cnt = 0;
            // Rows are cleared and recreated so every call leaves the grid in the same blank
            // state: gray, N/A text, unticked boxes and a read-only WRITE column.
            gridVARS.Rows.Clear();
            gridVARS.Rows.Add(PARS_LIST_Items_NUM);
            foreach (DataGridViewRow row in gridVARS.Rows)
            {
                // The first column shows the row number in decimal, matching the index used when
                // the item for that row is downloaded.
                row.Cells[0].Value = cnt.ToString();
                cnt++;
                // Checkbox cells get the column's FalseValue object itself. Later tests compare
                // Value to TrueValue or FalseValue with ==, which on object compares references,
                // so values must always be assigned from these two properties for the tests to
                // match.
                DataGridViewCheckBoxCell Wcell = (DataGridViewCheckBoxCell)row.Cells[1];
                Wcell.Value = Wcell.FalseValue;
                DataGridViewCheckBoxCell Rcell = (DataGridViewCheckBoxCell)row.Cells[2];
                Rcell.Value = Rcell.FalseValue;
                row.Cells[(int)Parameters_GridInd.PAR_ID_Index].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.PAR_ID_DataType].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.PAR_ID_OwnerId].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.PAR_ID_OwnerGroup].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.RANGE_Conf].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.RANGE_MIN].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.RANGE_MAX].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.RANGE_STEP].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.READ].Value = "N/A";
                row.Cells[(int)Parameters_GridInd.W_REAL].Value = "N/A";
                // WRITE stays read-only until an item is downloaded for the row, which keeps
                // CellEndEdit from indexing PARS_LIST past its count.
                row.Cells[(int)Parameters_GridInd.W_REAL].ReadOnly = true;
                foreach (DataGridViewCell cell in row.Cells)
                {
                    // Gray is the marker for a row without a parameter: the mark handlers skip
                    // rows whose READ cell is gray, and the download paints each filled row white.
                    cell.Style.BackColor = Color.Gray;
                    cell.Style.SelectionBackColor = Color.Gray;
                }
            }
        }

        //------------------------------------------------------------------------
        public void EnterInTabpage()
        {
            GS_Load_Policy Policy;
            // Assigning Checked raises CheckedChanged only when the state actually changes; with
            // both boxes checked the colour marks follow the per-row R and W boxes.
            checkWriteMarked.Checked = true;
            checkReadChecked.Checked = true;

            //-------------------------
            // GS States labels
            //-------------------------
            if (GS_Get_MainStates(
                    (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                    (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                        ref GS_States) == Op_Result.Ok)
            {
                // Each state is shown with its ToString text; any non-Ok result replaces all four
                // labels with N/A.
                labelGS_State_Main.Text = GS_States.Main.ToString();
                labelGS_State_Operative.Text = GS_States.Operative.ToString();
                labelGS_State_Memory.Text = GS_States.GS_Memory.ToString();
                labelUSER_State_Memory.Text = GS_States.USER_Memory.ToString();
            }
            else
            {
                labelGS_State_Main.Text = "N/A";
                labelGS_State_Operative.Text = "N/A";
                labelGS_State_Memory.Text = "N/A";
                labelUSER_State_Memory.Text = "N/A";
            }

            //-----------------------
            // GRID labels
            //-----------------------
             if (GS_Get_GRID_Info(
                    (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                    (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                        ref GS_GRID_Info) == Op_Result.Ok)
            {
                // The actual and new IDs are shown as Bytes[1] then Bytes[0] in hex, e.g. bytes
                // {0x01, 0x2A} display as "2A, 01".
                labelGRID_actual_ID.Text =
                    GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2")
                        + ", " + GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
                labelGRID_new_ID.Text =
                    GS_GRID_Info.ID_New.Bytes[1].ToString("X2")
                        + ", " + GS_GRID_Info.ID_New.Bytes[0].ToString("X2");
                labelGRID_load_policy.Text = GS_GRID_Info.LoadPolicy_Code.ToString();
                // The edit boxes get High = Bytes[0] and Low = Bytes[1]; butGRID_Load_Click later
                // builds the ID as (Low, High) from these boxes.
                textGRID_ID_High.Text = GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
                textGRID_ID_Low.Text = GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2");
                // The numeric policy code is cast to GS_Load_Policy and selected by its name; a
                // code with no enum name turns into a numeric string instead of a name.
                Policy = (GS_Load_Policy)GS_GRID_Info.LoadPolicy_Code;
                comboGRID_Load_Policy.SelectedItem = Policy.ToString();

            }
            else
            {
                // On failure the ID boxes hold "N/A"; the hex Leave handler turns that into "00"
                // if focus passes through and leaves the box.
                labelGRID_actual_ID.Text = "N/A";
                labelGRID_new_ID.Text = "N/A";
                labelGRID_load_policy.Text = "N/A";
                textGRID_ID_High.Text = "N/A";
                textGRID_ID_Low.Text = "N/A";
            }
            //-----------------------
            // MODEL labels
            //-----------------------
            if (GS_Get_MODEL_Info(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                   (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                       ref GS_MODEL_Info) == Op_Result.Ok)
            {
                // MODEL IDs use the same Bytes[1], Bytes[0] display order as GRID.
                labelMODEL_actual_ID.Text =
                    GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2")
                        + ", " + GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
                labelMODEL_new_ID.Text =
                    GS_MODEL_Info.ID_New.Bytes[1].ToString("X2")
                        + ", " + GS_MODEL_Info.ID_New.Bytes[0].ToString("X2");
                labelMODEL_load_policy.Text = GS_MODEL_Info.LoadPolicy_Code.ToString();
                // Same mapping as GRID: High gets Bytes[0] and Low gets Bytes[1].
                textMODEL_ID_High.Text = GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
                textMODEL_ID_Low.Text = GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2");
                Policy = (GS_Load_Policy)GS_MODEL_Info.LoadPolicy_Code;
                comboMODEL_Load_Policy.SelectedItem = Policy.ToString();
  

            }
            else
            {
                labelMODEL_actual_ID.Text = "N/A";
                labelMODEL_new_ID.Text = "N/A";
                labelMODEL_load_policy.Text = "N/A";
                textMODEL_ID_High.Text = "N/A";
                textMODEL_ID_Low.Text = "N/A";
            }

            //--------------------------
            // COUNTRY labels
            //--------------------------
            if (GS_Get_COUNTRY_Info(
                  (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                  (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                      ref GS_COUNTRY_Info) == Op_Result.Ok)
            {
                // Index values are shown as two hex digits, e.g. 31 shows as "1F"; the
                // configuration and flags are shown as their ToString text.
                labelCOUNTRY_index_actual.Text =
                    GS_COUNTRY_Info.Selection_Index_Actual.ToString("X2");
                labelCOUNTRY_index_new.Text =
                    GS_COUNTRY_Info.Selection_Index_New.ToString("X2");
                labelCOUNTRY_conf.Text = 
                    GS_COUNTRY_Info.Selection_Conf.ToString();
                labelCOUNTRY_blocked.Text = GS_COUNTRY_Info.IsBlocked.ToString();
                labelCOUNTRY_frozen.Text = GS_COUNTRY_Info.IsFrozen.ToString();
                labelCOUNTRY_timed_out.Text 
                    = GS_COUNTRY_Info.IsTimedOut.ToString();
                labelCOUNTRY_timer_enable.Text 
                    = GS_COUNTRY_Info.IsTimerEnabled.ToString();
                labelCOUNTRY_invalid.Text 
                    = GS_COUNTRY_Info.IsSelectionInvalid.ToString();
            }
            else
            {
                labelCOUNTRY_index_actual.Text = "N/A";
                labelCOUNTRY_index_new.Text = "N/A";
                labelCOUNTRY_conf.Text = "N/A";
                labelCOUNTRY_blocked.Text = "N/A";
                labelCOUNTRY_frozen.Text = "N/A";
                labelCOUNTRY_timed_out.Text = "N/A";
                labelCOUNTRY_timer_enable.Text = "N/A";
                labelCOUNTRY_invalid.Text = "N/A";
            }

            // The timer comes from a separate call, so it can show N/A while the other COUNTRY
            // labels are filled, or the other way round.
            UInt32 COUNTRY_timer = 0;
            if (GS_Get_COUNTRY_Timer(
                  (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                  (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                      ref COUNTRY_timer) == Op_Result.Ok)
            {
                labelCOUNTRY_timer.Text = COUNTRY_timer.ToString();
            }
            else
            {
                labelCOUNTRY_timer.Text = "N/A";
            }

            //-----------------------------
            // Parameter List download page
            //-----------------------------
            PARS_LIST.Clear();
            // gridVARS_Init returns all 2048 rows to the gray N/A state; the download below
            // repaints only the rows it fills.
            gridVARS_Init();

            // Check for refresh only entering page first time
            bool IsRefreshRequested = true;
            // The question is asked only when IsRefreshed_PARS_LIST is true; otherwise
            // IsRefreshRequested stays true and the download runs.
            if (IsRefreshed_PARS_LIST)
            {
                if (MessageBox.Show(
                       "Do you want to refresh the PARS LIST?",
                        "PARS LIST",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question)
                            != DialogResult.Yes)
                {
                    IsRefreshRequested = false;
                }
            }

            if (IsRefreshRequested)
            {
            // Retry target: a failed read jumps back here, empties the list and restarts the whole
            // download from index 0.
            Start:
                PARS_LIST.Clear();
                // Required to avoid macro-operation interference
                this.ParentForm.Enabled = false;
                // The grid is hidden while rows are filled and shown again after
                // DownloadInterrupt, on both the normal path and the aborted one.
                gridVARS.Visible = false;
                // Wait panel
                WaitForm.DisplayWaitPanel(0,
                                  PARS_LIST_Items_NUM,
                                  0,
                                  "PARS LIST DOWNLOAD");
                int index, type;
                // Each item takes four section reads; the loop ends early at the sentinel item, so
                // PARS_LIST.Count is the number of real items.
                for (index = 0; index < PARS_LIST_Items_NUM; index++)
                {
                    // A fresh zeroed buffer per item, so bytes 14 to 23 are always zero when the
                    // item is decoded.
                    byte[] Pars_bytes = new byte[USER_PAR_Item_SIZE];
                    WaitForm.SetProgressBar(index);
                    // DoEvents lets the wait panel repaint between reads while the parent form is
                    // disabled.
                    Application.DoEvents();

                    // type steps through 0, 4, 8 and 12 as the byte offset within the item; it is
                    // passed as the offset, and index picks the item.
                    for (type = 0;
                         type < 14;
                         type += 4)
                    {
                        byte [] B_temp = new byte [4];
                        // Fetches four bytes at offset type of item index from the
                        // USER_PAR_Row_ByIndex section into B_temp.
                        if (GS_Get_HeaderSection_Data(
                                (Byte)UnitSelection.UnitRow["Address"],
                                Header_Section.USER_PAR_Row_ByIndex,
                                (UInt16)type,
                                ref B_temp,
                                (UInt16)index) != Op_Result.Ok)
                        {
                            // Yes restarts the whole download; No jumps to DownloadInterrupt,
                            // which keeps and binds the items gathered before the failure.
                            if (MessageBox.Show(
                                  "Error during the download process.\r\n\r\nDo you want to repeat the operation?",
                                  "PARS LIST",
                                  MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Error)
                                     == DialogResult.Yes)
                            {
                                goto Start;
                            }
                            goto DownloadInterrupt;
                        }

                        int b;           
                        for (b = 0; b < 4; b++)
                        {
                            // Only bytes 0 to 13 are kept: at type 12, b = 0 and 1 land in bytes
                            // 12 and 13 and b = 2 and 3 are dropped.
                            if ((type + b) < 14)
                            {
                                Pars_bytes[type + b] = B_temp[b];
                            }
                        }
                    }

                    // Decodes the item from the 24-byte buffer starting at offset 0.
                    UserParameter_Item PAR
                        = new UserParameter_Item(Pars_bytes, 0);

		            // Index 65535 together with data type 0xFF marks the end of the list; the
		            // sentinel is not added and its row stays gray.
		            if ((PAR._ID.ID.Index == 65535)
                     && (PAR._ID.ID.DataType == 0xFF))
                    {
			            break;
                    }
                    // Added before any grid write, keeping PARS_LIST[index] matched to gridVARS
                    // row index.
                    PARS_LIST.Add(PAR);

                    //----------------------------------
                    // Default Parameter_GUI properties
                    //----------------------------------
                    // ID
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.PAR_ID_Index].Value
                        = PAR._ID.ID.Index.ToString();
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.PAR_ID_DataType].Value
                        = GS_GetStr_FromDataType(PAR._ID.ID);
                    // The owner node ID is shown as the character with that byte code, e.g. 0x41
                    // shows as "A".
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.PAR_ID_OwnerId].Value
                        = ((char)((byte)PAR._ID.ID._Owner._Node_ID)).ToString();
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.PAR_ID_OwnerGroup].Value
                        = PAR._ID.ID._Owner._Group.ToString();

                    // Range
                    String Check_Str = "";
                    // Conf text is the range mode name followed by ", check-on" or ", check-off";
                    // a checked range also gets a tomato background on that cell.
                    Check_Str += PAR._Range._Mode.ToString();

                    if (PAR._Range._IsRangeToBeChecked == true)
                    {
                        Check_Str += ", check-on";

                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_Conf].Style.BackColor = System.Drawing.Color.Tomato;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_Conf].Style.SelectionBackColor = System.Drawing.Color.Tomato;
                    }
                    else
                    {
                        Check_Str += ", check-off"; ;

                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_Conf].Style.BackColor = System.Drawing.Color.White;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_Conf].Style.SelectionBackColor = System.Drawing.Color.White;
                    }

                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_Conf].Value
                        = Check_Str;

                    // MIN and MAX are turned into text according to the parameter's data type,
                    // with DecimalDigistParameters as the decimal digit count.
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_MIN].Value 
                        = GS_GetText_FromParValue(PAR._ID.ID,
                                                  PAR._Range._MIN,
                                                  DecimalDigistParameters);
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_MAX].Value 
                        = GS_GetText_FromParValue(PAR._ID.ID,
                                                  PAR._Range._MAX,
                                                  DecimalDigistParameters);

                    // Step
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.RANGE_STEP].Value
                        = "N/A";

                    // Value
                    Parameter_Value_Get VAL
                        = new Parameter_Value_Get(
                              new byte[4] {0, 0, 0, 0}, // only dummy data: value is 
                              0,                        // of no interest at this point
                              false);

                    // READ and WRITE start with the text of an all-zero value formatted for the
                    // data type, a typed placeholder until a read or an edit.
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.W_REAL].Value 
                        = GS_GetText_FromParValue(PAR._ID.ID,
                                                  VAL,
                                                  DecimalDigistParameters);
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Value 
                        = GS_GetText_FromParValue(PAR._ID.ID,
                                                  VAL,
                                                  DecimalDigistParameters);
                    // Cells default (force)
                    foreach (DataGridViewCell cell in gridVARS.Rows[index].Cells)
                    {
                        // Every cell except RANGE_Conf turns white, so RANGE_Conf keeps the tomato
                        // or white chosen above; a white READ cell also means the row has no read
                        // or write mark yet.
                        if (cell.ColumnIndex != (int)Parameters_GridInd.RANGE_Conf)
                        {
                            cell.Style.BackColor = System.Drawing.Color.White;
                            cell.Style.SelectionBackColor = System.Drawing.Color.White;
                        }
                    }
                    // Unlocking WRITE here is what lets the user type values only into rows that
                    // hold a downloaded item.
                    gridVARS.Rows[index].Cells[(int)Parameters_GridInd.W_REAL].ReadOnly = false;
                }

            // Reached after a full loop, a sentinel break or a declined retry; it hides the wait
            // panel, re-enables the parent form and shows the grid on each of these paths.
            DownloadInterrupt: ;
                WaitForm.Hide();
                this.ParentForm.Enabled = true;
                gridVARS.Visible = true;

                //----------------------------------
                // Parameter GUI list
                //----------------------------------
                PARS_LIST_GUI.Parameter_GUI_List.Clear();

                {
                    int cnt;
                    // Each GUI entry binds the row's WRITE cell as the source of values to send
                    // and the READ cell as the target of values received, both through their Value
                    // property.
                    for (cnt = 0; cnt < PARS_LIST.Count; cnt++)
                    {
                        Parameters_GUI.Parameter_GUI PAR
                            = new Parameters_GUI.Parameter_GUI(
                                  PARS_LIST[cnt]._ID.ID,
                                  DecimalDigistParameters, // decimal
                                  new Parameters_GUI.Parameter_GUI.IO_Object(
                                      gridVARS.Rows[cnt].Cells[(int)Parameters_GridInd.W_REAL],
                                      "Value"),
                                  new Parameters_GUI.Parameter_GUI.IO_Object(
                                      gridVARS.Rows[cnt].Cells[(int)Parameters_GridInd.READ],
                                      "Value"),
                                  null, null,   // no out-of-range saturation indicators 
                                  null, null);  // no parameter min/max indicators 
                        // The list is rebuilt from scratch in PARS_LIST order, so its indices
                        // equal PARS_LIST and grid row indices.
                        PARS_LIST_GUI.Parameter_GUI_List.Add(PAR);
                    }
                }
            }
        }

        //************************************************************************
        // PRIVATE methods
        //************************************************************************
        //------------------------------------------------------------------------
        // EVENT: Operation error
        //------------------------------------------------------------------------
        private void EVENT_Op_Error(ref Parameters_GUI.EVENT_Struct Event)
        {
            // Registered as the Parameters_GUI error callback: it flags a pending abort, the flag
            // IsBlocking_Check_Errors tests after each read or write, and asks for the user text
            // "error".
            Event._IsAbortPending = true;

            Event._IsUserTextToBeUsed = true;
            Event._UserText = "error";
        }

        //------------------------------------------------------------------------
        // Blocking check
        //------------------------------------------------------------------------
        private bool IsBlocking_Check_Errors(Parameters_GUI.EVENT_Struct EVENTS,
                                             Parameter_ID PAR_ID)
        {
            // Check errors
            if (EVENTS._IsAbortPending == true)
            {
                // Returns true only when an abort is pending and the user answers No; with no
                // pending abort it returns false without asking anything.
                string message = "";
                string caption = "";

                // The caption is chosen from the operation result; results other than the three
                // listed fall to UNKNOWN ERROR.
                switch (EVENTS._Op_Result)
                {
                    case Op_Result.Error_Communication:
                        {
                            caption = "COMMUNICATION ERROR";     // MBox caption
                            break;
                        }
                    case Op_Result.Error_ParOutOfRange:
                        {
                            caption = "PARAMETER OUT OF RANGE ERROR";     // MBox caption
                            break;
                        }
                    case Op_Result.Error_TargetParNotSet:
                        {
                            caption = "TARGET PARAMETER NOT SET ERROR";     // MBox caption
                            break;
                        }

                    default:
                        {
                            caption = "UNKNOWN ERROR";     // MBox caption
                            break;
                        }

                }

                message += "TARGET PARAMETER:";
                message += "\r\n";
                // The message lists the parameter index, its data-type text and the owner node ID
                // as a number.
                message += "- Index: " + PAR_ID.Index.ToString();
                message += "\r\n";
                message += "- Data-type: " + GS_GetStr_FromDataType(PAR_ID);
                message += "\r\n";
                message += "- Device ID: " + PAR_ID._Owner._Node_ID.ToString();
                message += "\r\n"; 
                message += "\r\n";   
                message += "Do you want to continue operation?";            

                if (MessageBox.Show(message,
                       caption, 
                       MessageBoxButtons.YesNo,
                       MessageBoxIcon.Error)
                        == DialogResult.Yes)
                {
                    // Yes clears the abort and user-text flags on EVENTS and the method returns
                    // false, so the caller goes on to the next row.
                    EVENTS._IsAbortPending = false;
                    EVENTS._IsUserTextToBeUsed = false;
                }
                else
                {
                    return true;
                }
            }
            return false;
        }


        //------------------------------------------------------------------------
        // Read
        //------------------------------------------------------------------------
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            // One EVENTS instance is passed by ref to every read in the loop.
            Parameters_GUI.EVENT_Struct EVENTS = new Parameters_GUI.EVENT_Struct();

            // Wait panel
            WaitForm.DisplayWaitPanel(0,
                              PARS_LIST_GUI.Parameter_GUI_List.Count,
                              0,
                              "PARS READ");
            int index;
            // Loops over the bound GUI entries only, so rows past PARS_LIST.Count are never read.
            for (index = 0; index < PARS_LIST_GUI.Parameter_GUI_List.Count; index++)
            { 
                WaitForm.SetProgressBar(index);
                Application.DoEvents();

                // A yellow READ cell is the read mark; red, white and gray rows are skipped.
                if (gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        == Color.Yellow)
                {
                    // Reads the value into the row's bound READ cell; the literal arguments are
                    // the same for every row.
                    PARS_LIST_GUI.Get_UserValue_Single(
                        ref EVENTS,
                        0,     //  Device manager index
                        PARS_LIST_GUI
                            .Parameter_GUI_List[index],
                        false,
                        false,
                        false,
                        false,
                        (GS_Object_Type)0,
                        null,
                        0xFF);

                    // Checked after every read; a No answer stops the loop, and the wait panel is
                    // hidden either way.
                    if (IsBlocking_Check_Errors(
                            EVENTS,
                            PARS_LIST_GUI.Parameter_GUI_List[index]._ID)
                                == true)
                    {
                        break;
                    }
                }    
            }
            WaitForm.Hide();
        }
 
        //------------------------------------------------------------------------
        // Write
        //------------------------------------------------------------------------
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            Parameters_GUI.EVENT_Struct EVENTS = new Parameters_GUI.EVENT_Struct();

            // Wait panel
            WaitForm.DisplayWaitPanel(0,
                              PARS_LIST_GUI.Parameter_GUI_List.Count,
                              0,
                              "PARS WRITE");

            // Service mode is switched on before the loop and off after it; break leaves the loop
            // normally, so the off call still runs after a stop.
            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                                      (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                                      true);

            int index;
            for (index = 0; index < PARS_LIST_GUI.Parameter_GUI_List.Count; index++)
            { 
                WaitForm.SetProgressBar(index);
                Application.DoEvents();

                // A red READ cell is the write mark; other colours are skipped.
                if (gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        == Color.Red)
                {
                    // Sends the value held in the row's bound WRITE cell.
                    PARS_LIST_GUI.Set_UserValue_Single(
                        ref EVENTS,
                        0,     //  Device manager index
                        PARS_LIST_GUI
                            .Parameter_GUI_List[index],
                        false,
                        Op_Access_TargetParameter_FormOptions.None);

                    if (IsBlocking_Check_Errors(
                            EVENTS,
                            PARS_LIST_GUI.Parameter_GUI_List[index]._ID)
                                == true)
                    {
                        break;
                    }
                    // The optional read-back refreshes the READ cell after the write, and its
                    // error gets the same continue-or-stop question.
                    if (checkReadBackAfterWrite.Checked == true)
                    { 
                        PARS_LIST_GUI.Get_UserValue_Single(
                            ref EVENTS,
                            0,     //  Device manager index
                            PARS_LIST_GUI
                                .Parameter_GUI_List[index],
                            false,
                            false,
                            false,
                            false,
                            (GS_Object_Type)0,
                            null,
                            0xFF);

                        if (IsBlocking_Check_Errors(
                                EVENTS,
                                PARS_LIST_GUI.Parameter_GUI_List[index]._ID)
                                    == true)
                        {
                            break;
                        }
                    }
                }   
            }
            SetValues.UnitServiceMode((Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                                      (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                                      false);
            WaitForm.Hide();
        }

        //------------------------------------------------------------------------
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked: every non-gray row gets the red write mark, so Write sends all downloaded
            // parameters. Red replaces any yellow read mark, since both marks live in the READ
            // cell colour.
            CheckBox Check = (CheckBox)sender;
            if (Check.Checked == false)
            {
                int index;
                for (index = 0; index < gridVARS.Rows.Count; index++)
                {
                    if (gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    {
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.Red;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.Red;
                    }
                }
            }
            else
            {
                int index;
                for (index = 0; index < gridVARS.Rows.Count; index++)
                {
                    // Checked: rows with W ticked turn red and rows with W cleared turn white;
                    // gray rows stay gray.
                    DataGridViewCheckBoxCell cell
                        = (DataGridViewCheckBoxCell)gridVARS.Rows[index].Cells[(int)Parameters_GridInd.CHECK_WRITE];
                    if ((gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    && (cell.Value == cell.TrueValue))
                    {
                        int j;
                        for (j = (int)Parameters_GridInd.PAR_ID_Index;
                             j < (int)Parameters_GridInd.W_REAL;
                             j++)
                        {
                            gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.Red;
                            gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.Red;
                        }
                    }

                    else if ((gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    && (cell.Value == cell.FalseValue))
                    {
                        int j;
                        for (j = (int)Parameters_GridInd.PAR_ID_Index;
                             j < (int)Parameters_GridInd.W_REAL;
                             j++)
                        {
                            gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.White;
                            gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.White;
                        }
                    }
                }
            }
        }

        //------------------------------------------------------------------------
        private void checkReadMarked_CheckedChanged(object sender, EventArgs e)
        {
            // Mirror of the write handler with yellow: unchecked marks every non-gray row for
            // reading, checked follows the R boxes.
            CheckBox Check = (CheckBox)sender;
            if (Check.Checked == false)
            {
                int index;
                for (index = 0; index < gridVARS.Rows.Count; index++)
                {
                    if (gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    {
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.Yellow;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.Yellow;
                    }
                }
            }
            else
            {
                int index;
                for (index = 0; index < gridVARS.Rows.Count; index++)
                {
                    // Rows with R ticked turn yellow and rows with R cleared turn white, which
                    // also removes a red write mark in that row.
                    DataGridViewCheckBoxCell cell 
                        = (DataGridViewCheckBoxCell)gridVARS.Rows[index].Cells[(int)Parameters_GridInd.CHECK_READ];
                    if ((gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    && (cell.Value == cell.TrueValue))
                    {
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.Yellow;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.Yellow;
                    }

                    else if ((gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                        != Color.Gray)
                    && (cell.Value == cell.FalseValue))
                    {
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.White;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.White;
                    }
                }
            }
        }

        //------------------------------------------------------------------------
        private void gridVARS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            // Only WRITE edits are adjusted: the text is passed with the row's parameter ID and
            // the literal 3 to GS_AdjustParValStr_ByParId, then the edit is cancelled and the
            // adjusted text stored in the cell.
            if (e.ColumnIndex == (int)Parameters_GridInd.W_REAL)
            { 
                // Any exception from the cast or the adjustment is swallowed, leaving the typed
                // text in place.
                try
                {
                    String VAL_str = (String)gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.W_REAL].Value;
                    GS_AdjustParValStr_ByParId(
				        PARS_LIST[e.RowIndex]._ID.ID,
				        3,
				        ref VAL_str);
                    gridVARS.CancelEdit();
                    gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.W_REAL].Value = VAL_str;
                }
                catch
                {
                }
            }
        }

        //------------------------------------------------------------------------
        private void gridVARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header clicks have RowIndex -1 and are ignored. This handler is wired to both the
            // content click and the content double-click events.
            if (e.RowIndex < 0)
                return;

            if (e.ColumnIndex == (int)Parameters_GridInd.CHECK_WRITE)
            {
                // The box is toggled in code here; the row's colour follows the new state only
                // while checkWriteMarked is checked.
                DataGridViewCheckBoxCell Check
                    = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.CHECK_WRITE];
                if (Check.ReadOnly != true)
                {
                    if (Check.Value == Check.FalseValue)
                    {
                        Check.Value = Check.TrueValue;
                    }
                    else
                    {
                        Check.Value = Check.FalseValue;
                    }
                    // Toggled off turns the READ cell white and toggled on turns it red, unless
                    // the row is gray.
                    if ((Check.Value == Check.FalseValue)
                    && (checkWriteMarked.Checked == true))
                    { 
                        if (gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.White;
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.White;
                        }
                    }

                    else if ((Check.Value == Check.TrueValue)
                    && (checkWriteMarked.Checked == true))
                    { 
                        if (gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.Red;
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.Red;
                        }
                    }
                }
            }

            // Same toggle for R, using yellow as the mark and checkReadChecked as the switch.
            if (e.ColumnIndex == (int)Parameters_GridInd.CHECK_READ)
            {
                DataGridViewCheckBoxCell Check
                    = (DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.CHECK_READ];
                if (Check.ReadOnly != true)
                {
                    if (Check.Value == Check.FalseValue)
                    {
                        Check.Value = Check.TrueValue;
                    }
                    else
                    {
                        Check.Value = Check.FalseValue;
                    }
                    if ((Check.Value == Check.FalseValue)
                    && (checkReadChecked.Checked == true))
                    { 
                        if (gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.White;
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.White;
                        }
                    }
                    else if ((Check.Value == Check.TrueValue)
                          && (checkReadChecked.Checked == true))
                    { 
                        if (gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                != Color.Gray)
                        {
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                                = Color.Yellow;
                            gridVARS.Rows[e.RowIndex].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                                = Color.Yellow;
                        }
                    }
                }
            }

            // Parameter config.
            if ((e.ColumnIndex == (int)Parameters_GridInd.RANGE_Conf)
             && (e.RowIndex >= 0)
             && (e.RowIndex < PARS_LIST.Count))
            {
                // A click in the Conf cell of a downloaded row fetches that item's configuration
                // from the PARS_LIST section and shows it in a message box.
                byte[] Pars_bytes;
            // Retry target: restarts the fetch from the first chunk with a new buffer.
            L_Retry:
                while (true)
                {
                    // The buffer has the full 45-byte item size so the offsets match the item
                    // layout and decoding can start at offset 5.
                    Pars_bytes = new byte[PARS_LIST_Item_SIZE];

                    int b;
                    // Reads at item offsets 5, 9, 13, 17, 21 and 25; bytes 5 to 27 are kept and
                    // the byte at 28 from the last read is dropped.
                    for (b = 5; b < 28; b += 4)
                    {
                        byte [] B_temp = new byte [4];
                        // The section offset is b plus 45 times the row, e.g. for row 2 the reads
                        // start at 95 and end at 115.
                        if (GS_Get_HeaderSection_Data(
                                (Byte)UnitSelection.UnitRow["Address"],
                                Header_Section.PARS_LIST,
                                (ushort)(b + PARS_LIST_Item_SIZE * e.RowIndex),
                                ref B_temp) != Op_Result.Ok)
                        {
                            // Yes retries the whole fetch; No returns without showing anything.
                            if (MessageBox.Show(
                                  "Error during the download process.\r\n\r\nDo you want to repeat the operation?",
                                  "PARS LIST",
                                  MessageBoxButtons.YesNo,
                                  MessageBoxIcon.Error)
                                     == DialogResult.Yes)
                            {
                                goto L_Retry;
                            }
                            return;
                        }

                        int i;
                        for (i = 0; i < 4; i++)
                        {
                            if ((b + i) < 28)
                            {
                                Pars_bytes[b + i] = B_temp[i];
                            }
                        }
                    }
                    // The while only hosts the retry label; it always completes in one pass.
                    break;
                }

                // Decodes from offset 5 of the buffer, and also receives the parameter ID, the
                // whole downloaded list, the unit Address and SN, and true.
                ParameterList_Item.Configuration PAR
                    = new ParameterList_Item.Configuration(
                          Pars_bytes,
                          5,
                          PARS_LIST[e.RowIndex]._ID.ID,
                          PARS_LIST.ToArray(),
                          (Byte)UnitSelection.UnitRow["Address"],
                          (String)UnitSelection.UnitRow["SN"],
                          true);

                String Conf_Str = "";
		
                Conf_Str += "PARAMETER ID:\r\n";
                Conf_Str += "- Index: "
                    + PARS_LIST[e.RowIndex]._ID.ID.Index + "\r\n";
                Conf_Str += "- Data-type: " + GS_GetStr_FromDataType(
                    PARS_LIST[e.RowIndex]._ID.ID) + "\r\n";
                Conf_Str += "- Owner device ID: "
                    + PARS_LIST[e.RowIndex]._ID.ID._Owner._Node_ID + "\r\n";
                Conf_Str += "\r\n";
                Conf_Str += "\r\n";

                // Text depends on the mode; a mode other than Free, MinMax or Form adds nothing
                // after the ID block.
                switch (PAR._Mode)
                {
                    case Parameter_Mode.Free:
                    {
		                Conf_Str += "PARAMETER MODE: Free";
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
                        Conf_Str +=
                            "The parameter value is freely adjustable without limitations.";
                        break;
                    }

                    case Parameter_Mode.MinMax:
                    {
		                Conf_Str += "PARAMETER MODE: MIN/MAX range";
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
			            Conf_Str += "The parameter value is adjustable in the range specified by the MIN/MAX values:";
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
                        Conf_Str += "- MIN " + PAR._Range.MIN_Form_String;
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
                        Conf_Str += "- MAX " + PAR._Range.MAX_Form_String;
			            Conf_Str += "\r\n";

			            // Check and limitation lines appear only for MinMax; auto limitation takes
			            // precedence over auto reset, so at most one of those two lines is added.
			            if (PAR._IsRangeToBeChecked == true)
                        {
				            Conf_Str += "- Range will be checked when parameter value is set\r\n";
                            Conf_Str += "\r\n";
                        }
			            if (PAR._IsAutoValueLimitationEnabled == true)
                        {
				            Conf_Str += "- Parameter value will be automatically set to the nearest MIN/MAX limit if found out of range\r\n";
                            Conf_Str += "\r\n";
                        }
			            else if (PAR._IsAutoValueResetEnabled == true)
                        {
				            Conf_Str += "- Parameter value will be automatically reset to the default value if found out of range\r\n";
                            Conf_Str += "\r\n";
                        }

                        break;
                    }

                    case Parameter_Mode.Form:
                    {
                        Conf_Str += "PARAMETER MODE: Fixed by form";
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
                        Conf_Str += "The parameter value is not adjustable and will be calculated using the specified form:";
                        Conf_Str += "\r\n";
                        Conf_Str += "\r\n";
                        // Form mode shows the value formula text instead of a range.
                        Conf_Str += "- VAL " + PAR._Value.VAL_Form_String;
                        break;
                    }
                }

                MessageBox.Show(
                    Conf_Str,
                    "PARAMETER CONFIGURATION",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
        }

        //------------------------------------------------------------------------
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            // Unticks every editable W box; with checkWriteMarked checked the READ cell also turns
            // white, which clears either mark in that row.
            int index;
            for (index = 0; index < gridVARS.Rows.Count; index++)
            {
                DataGridViewCheckBoxCell cell
                    = (DataGridViewCheckBoxCell)gridVARS.Rows[index].Cells[(int)Parameters_GridInd.CHECK_WRITE];
                if (cell.ReadOnly != true)
                {
                    cell.Value = cell.FalseValue;
                    if (checkWriteMarked.Checked == true)
                    { 
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.White;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.White;
                    }
                }
            }
        }
        //------------------------------------------------------------------------
        private void butClearREAD_Marked_Click(object sender, EventArgs e)
        {
            // Unticks every editable R box; with checkReadChecked checked the READ cell also turns
            // white, which clears either mark in that row.
            int index;
            for (index = 0; index < gridVARS.Rows.Count; index++)
            {
                DataGridViewCheckBoxCell cell
                    = (DataGridViewCheckBoxCell)gridVARS.Rows[index].Cells[(int)Parameters_GridInd.CHECK_READ];
                if (cell.ReadOnly != true)
                {
                    cell.Value = cell.FalseValue;
                    if (checkReadChecked.Checked == true)
                    { 
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.BackColor
                            = Color.White;
                        gridVARS.Rows[index].Cells[(int)Parameters_GridInd.READ].Style.SelectionBackColor
                            = Color.White;
                    }
                }
            }
        }

        //------------------------------------------------------------------------
        private void butGS_States_Extend_Click(object sender, EventArgs e)
        {
            // Toggles between the designer height of 44 px and 141 px (132 + 9), which shows all
            // status lines; any height other than 44 collapses to 44.
            Size size = this.panelGS_States.Size;
            if (size.Height == 44)
            { 
                this.panelGS_States.Size
                    = new Size(this.panelGS_States.Size.Width, 132 + 9);
            }
            else
            {
                this.panelGS_States.Size
                    = new Size(this.panelGS_States.Size.Width, 44);
            }
        }

        //------------------------------------------------------------------------
        private void textByte_HEX_KeyPress(object sender, KeyPressEventArgs e)
        {
            // On Enter, the text is parsed as a hex byte and rewritten with two digits, e.g. "a"
            // becomes "0A"; text that does not parse or is above FF becomes "00".
            TextBox Text = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
                try
                {
                    byte val = Convert.ToByte(Text.Text, 16);
                    Text.Text = val.ToString("X2");
                }
                catch
                {
                    Text.Text = "00";
                }
            }
        }
        //------------------------------------------------------------------------
        private void textByte_HEX_Leave(object sender, EventArgs e)
        {
            // Same hex normalisation when focus leaves, so the ID and index boxes hold a two-digit
            // hex byte before the Load click that follows.
            TextBox Text = (TextBox)sender;
            try
            {
                byte val = Convert.ToByte(Text.Text, 16);
                Text.Text = val.ToString("X2");
            }
            catch
            {
                Text.Text = "00";
            }
        }

        //------------------------------------------------------------------------
        private void textByte_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Decimal variant: on Enter, "007" becomes "7", and text that does not parse or is
            // above 255 becomes "0".
            TextBox Text = (TextBox)sender;
            if (e.KeyChar == '\r')
            {
            try
                {
                    byte val = Convert.ToByte(Text.Text);
                    Text.Text = val.ToString();
                }
                catch
                {
                    Text.Text = "0";
                }
            }
        }
        //------------------------------------------------------------------------
        private void textByte_Leave(object sender, EventArgs e)
        {
            // Same decimal normalisation when focus leaves the box.
            TextBox Text = (TextBox)sender;
            try
            {
                byte val = Convert.ToByte(Text.Text);
                Text.Text = val.ToString();
            }
            catch
            {
                Text.Text = "0";
            }
        }
       
        //------------------------------------------------------------------------
        private void butGRID_Load_Click(object sender, EventArgs e)
        {
            // A No answer jumps to L_abort, the method's single exit.
            if (MessageBox.Show("Do you really want to load GRID object?",
                                    "GRID LOAD",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
            {
                goto L_abort;
            }

            // TEMPORARY is kept when nothing is selected (SelectedIndex -1) or the index is above
            // 3.
            byte Policy = (byte)GS_Load_Policy.TEMPORARY;
            switch (comboGRID_Load_Policy.SelectedIndex)
            {
                case 0: Policy = (byte)GS_Load_Policy.TEMPORARY; break;
                case 1: Policy = (byte)GS_Load_Policy.PERMANENT; break;
                case 2: Policy = (byte)GS_Load_Policy.IN_OPERATION; break;
                case 3: Policy = (byte)GS_Load_Policy.TEMPORARY_LIVE_RECOVERY; break;
            }

            GS_OBJECT_ID GRID_ID;
            try
            {
                // The ID is built as (low, high) from the hex boxes; a parse failure shows an
                // error and stops.
                GRID_ID =  new GS_OBJECT_ID(
                    Convert.ToByte(textGRID_ID_Low.Text, 16),
                    Convert.ToByte(textGRID_ID_High.Text, 16));
            }
            catch
            {
                MessageBox.Show("Grid not valid.",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                goto L_abort;
            }

            // Sends the ID, policy, freeze flag and true for the selected unit.
            switch (GS_Set_GRID(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                   (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                   GRID_ID,
                   Policy,
                   checkGRID_Freeze.Checked, // freeze
                   true))
            {
                // Ok and Error_TargetParNotSet are both accepted silently; results not listed also
                // end without a message.
                case Op_Result.Ok:
                case Op_Result.Error_TargetParNotSet:
                { 
                     break;  // do nothing
                }
                case Op_Result.Error_ParOutOfRange:
                {
                    MessageBox.Show("Grid not valid.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_CountryBlocked:
                {
                    MessageBox.Show("Selection is blocked.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Memory:
                {
                    MessageBox.Show("Memory access error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Communication:
                {
                    MessageBox.Show("Communication error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
            }
           L_abort: ;
        }

        //------------------------------------------------------------------------
        private void butMODEL_Load_Click(object sender, EventArgs e)
        {
            // A No answer jumps to L_abort, the method's single exit.
            if (MessageBox.Show("Do you really want to load MODEL object?",
                                    "MODEL LOAD",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
            {
                goto L_abort;
            }

            // TEMPORARY is kept when nothing is selected or the index is above 3.
            byte Policy = (byte)GS_Load_Policy.TEMPORARY;
            switch (comboMODEL_Load_Policy.SelectedIndex)
            {
                case 0: Policy = (byte)GS_Load_Policy.TEMPORARY; break;
                case 1: Policy = (byte)GS_Load_Policy.PERMANENT; break;
                case 2: Policy = (byte)GS_Load_Policy.IN_OPERATION; break;
                case 3: Policy = (byte)GS_Load_Policy.TEMPORARY_LIVE_RECOVERY; break;
            }

            // Converts the hex boxes straight into a (low, high) ID; the Leave handlers keep them
            // in two-digit hex form.
            GS_OBJECT_ID MODEL_ID =  new GS_OBJECT_ID(
                Convert.ToByte(textMODEL_ID_Low.Text, 16),
                Convert.ToByte(textMODEL_ID_High.Text, 16));

            // Sends the ID, the policy and true; MODEL has no freeze option.
            switch (GS_Set_MODEL(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                   (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                   MODEL_ID,
                   Policy,
                   true))
            {
                // Ok and Error_TargetParNotSet are accepted silently; results not listed end
                // without a message.
                case Op_Result.Ok:
                case Op_Result.Error_TargetParNotSet:
                { 
                     break;  // do nothing
                }
                case Op_Result.Error_ParOutOfRange:
                {
                    MessageBox.Show("Model not valid.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_CountryBlocked:
                {
                    MessageBox.Show("Selection is blocked.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Memory:
                {
                    MessageBox.Show("Memory access error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Communication:
                {
                    MessageBox.Show("Communication error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
            }
           L_abort: ;
        }

        //------------------------------------------------------------------------
        private void butGRID_Extend_Click(object sender, EventArgs e)
        {
            // Toggles between 35 px (one row) and 76 px (which shows the object combo);
            // BringToFront keeps the expanded panel above the MODEL panel it then overlaps, since
            // 307 + 76 reaches past 348.
            Size size = this.panelGRID.Size;
            if (size.Height == 35)
            { 
                this.panelGRID.Size
                    = new Size(this.panelGRID.Size.Width, 76);
            }
            else
            {
                this.panelGRID.Size
                    = new Size(this.panelGRID.Size.Width, 35);
            }
            this.panelGRID.BringToFront();
        }

        //------------------------------------------------------------------------
        private void butMODEL_Extend_Click(object sender, EventArgs e)
        {
            // Expanded, the panel moves onto the GRID panel's position and comes to the front;
            // collapsed, it returns to GRID Y + 41, e.g. 307 + 41 = 348, its designer position.
            Size size = this.panelMODEL.Size;
            if (size.Height == 35)
            { 
                this.panelMODEL.Size
                    = new Size(this.panelMODEL.Size.Width, 76);
                this.panelMODEL.Location = 
                 new Point(this.panelGRID.Location.X, this.panelGRID.Location.Y);

            }
            else
            {
                this.panelMODEL.Size
                    = new Size(this.panelMODEL.Size.Width, 35);
                this.panelMODEL.Location = 
                 new Point(this.panelGRID.Location.X, this.panelGRID.Location.Y + 41);
            } 
            this.panelMODEL.BringToFront();
        }

        //------------------------------------------------------------------------
        private void butINDEX_Get_Objects_Click(object sender, EventArgs e)
        {
            // Required to avoid macro-operation interference
            this.ParentForm.Enabled = false;
            // Wait panel
            WaitForm.DisplayWaitPanel(0,
                              INDEX_SIZE,
                              0,
                              "INDEX DOWNLOAD");

            // Both Get buttons share this handler, so one download fills the GRID and the MODEL
            // combos together.
            byte[] Index_bytes = new byte[INDEX_SIZE];
            int i;
            // i runs 0, 4, ..., 1984, giving 497 reads; in the last one only bytes 1984 and 1985
            // are kept.
            for (i = 0; i < INDEX_SIZE; i += 4)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                byte [] B_temp = new byte [4];
                if (GS_Get_HeaderSection_Data(
                        (Byte)UnitSelection.UnitRow["Address"],
                        Header_Section.Index,
                        (ushort)i,
                        ref B_temp) != Op_Result.Ok)
                {
                    // On error the parsing and combo updates are skipped and INDEX keeps its
                    // previous value.
                    MessageBox.Show(
                      "Error during the download process.",
                      "INDEX",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                    goto L_Error;
                }

                int j;
                for (j = 0; j < 4; j++)
                {
                    if ((i + j) < INDEX_SIZE)
                    {
                        Index_bytes[i + j] = B_temp[j];
                    }
                }
            }

            // The index is decoded from the full byte array starting at offset 0.
            INDEX = new GS_Index(Index_bytes, 0);

            // Enable Objects
            comboGRID_Objects.Items.Clear();

            // Each record shows as "<b0, b1> - descriptor" in hex, e.g. "<0A, 01> - ..."; the
            // SelectedIndexChanged handlers parse this format back.
            foreach (GS_Index.GS_GRID_Record rec in INDEX.GRID_Records.ToArray())
            { 
                String text = "";
                text += "<" + rec._ID.Bytes[0].ToString("X2")
                 +  ", " + rec._ID.Bytes[1].ToString("X2")
                 +  "> - " + rec.Descriptor;
                comboGRID_Objects.Items.Add(text);
            }

            comboMODEL_Objects.Items.Clear();

            foreach (GS_Index.GS_MODEL_Record rec in INDEX.MODEL_Records.ToArray())
            { 
                String text = "";
                text += "<" + rec._ID.Bytes[0].ToString("X2")
                 +  ", " + rec._ID.Bytes[1].ToString("X2")
                 +  "> - " + rec.Descriptor;
                comboMODEL_Objects.Items.Add(text);
            }

            // panelGS, hidden in the designer, is shown after the first complete download.
            labelGS_ID.Text = INDEX.GS_ID;
            labelGS_Version.Text = INDEX.GS_Version;
            panelGS.Visible = true;

        L_Error: ;
            WaitForm.Hide();

            // Required to avoid macro-operation interference
            this.ParentForm.Enabled = true;
        }

        //------------------------------------------------------------------------
        private void comboGRID_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboGRID_Objects.SelectedItem != null)
            { 
                // Parses "<0A, 1B> - desc": '<' becomes a space, the text before the first '>' is
                // " 0A, 1B", splitting on ',' gives " 0A" and " 1B", and removing the leading
                // space gives "0A" and "1B".
                String str = (String) comboGRID_Objects.SelectedItem;
                str = str.Replace('<',' ');

                String [] strs = str.Split(new char [] { '>' });
                strs = strs[0].Split(new char [] { ',' });
                strs[0] = strs[0].Remove(0,1);
                strs[1] = strs[1].Remove(0, 1);

                // The first byte goes to Low and the second to High, the (low, high) order
                // butGRID_Load_Click uses.
                byte GRD_ID = System.Convert.ToByte(strs[0], 16);
                byte GRD_ID_High = System.Convert.ToByte(strs[1], 16);

                textGRID_ID_Low.Text = GRD_ID.ToString("X2");
                textGRID_ID_High.Text = GRD_ID_High.ToString("X2");
            }
        }

        //------------------------------------------------------------------------
        private void comboMODEL_Objects_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboMODEL_Objects.SelectedItem != null)
            { 
                // Same parsing as the GRID combo, filling the MODEL low and high boxes.
                String str = (String) comboMODEL_Objects.SelectedItem;
                str = str.Replace('<',' ');

                String [] strs = str.Split(new char [] { '>' });
                strs = strs[0].Split(new char [] { ',' });
                strs[0] = strs[0].Remove(0,1);
                strs[1] = strs[1].Remove(0, 1);

                byte MODEL_ID = System.Convert.ToByte(strs[0], 16);
                byte MODEL_ID_High = System.Convert.ToByte(strs[1], 16);

                textMODEL_ID_Low.Text = MODEL_ID.ToString("X2");
                textMODEL_ID_High.Text = MODEL_ID_High.ToString("X2");
            }
        }

        //------------------------------------------------------------------------
        private void butCOUNTRY_Get_Click(object sender, EventArgs e)
        {
            // Required to avoid macro-operation interference
            this.ParentForm.Enabled = false;
            // Wait panel
            WaitForm.DisplayWaitPanel(0,
                              COUNTRY_TABLE_SIZE,
                              0,
                              "COUNTRY TABLE");
            // Same chunked download as the index: 192 reads of 4 bytes.
            byte[] Country_Table_bytes = new byte[COUNTRY_TABLE_SIZE];
            int i;
            for (i = 0; i < COUNTRY_TABLE_SIZE; i += 4)
            {
                WaitForm.SetProgressBar(i);
                Application.DoEvents();

                byte [] B_temp = new byte [4];
                if (GS_Get_HeaderSection_Data(
                        (Byte)UnitSelection.UnitRow["Address"],
                        Header_Section.CountryTable,
                        (ushort)i,
                        ref B_temp) != Op_Result.Ok)
                {
                    MessageBox.Show(
                      "Error during the download process.",
                      "COUNTRY TABLE",
                      MessageBoxButtons.OK,
                      MessageBoxIcon.Error);
                    goto L_Error;
                }

                int j;
                for (j = 0; j < 4; j++)
                {
                    if ((i + j) < COUNTRY_TABLE_SIZE)
                    {
                        Country_Table_bytes[i + j] = B_temp[j];
                    }
                }
            }
            // The table is decoded from the full byte array starting at offset 0.
            COUNTRY_TABLE = new GS_Country_Table(Country_Table_bytes, 0);

            // Enable Objects
            {
                int j;
                // Fills rows 0 to Count - 1; rows past Count keep whatever text they already had.
                for (j = 0; 
                     j < COUNTRY_TABLE.Table_Items.Count;
                     j++)
                {
                    // GRID ID shows "<b0, b1>" in hex and the language code as two hex digits.
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.GRID_ID].Value 
                    = "<" + COUNTRY_TABLE.Table_Items[j]._ID.Bytes[0].ToString("X2")
                     +  ", " + COUNTRY_TABLE.Table_Items[j]._ID.Bytes[1].ToString("X2") + ">";
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Value 
                    = COUNTRY_TABLE.Table_Items[j]._LANG_ID.ToString("X2");
                    // Cells are reset to white first, so a row that was empty in an earlier table
                    // loses its gray.
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.GRID_ID].Style.BackColor
                        = Color.White;
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.GRID_ID].Style.SelectionBackColor
                        = Color.White;
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Style.BackColor
                        = Color.White;
                    gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Style.SelectionBackColor
                        = Color.White;

                    // ID bytes FF, FF mark an empty entry, which is grayed.
                    if ((COUNTRY_TABLE.Table_Items[j]._ID.Bytes[0] == 0xFF)
                     && (COUNTRY_TABLE.Table_Items[j]._ID.Bytes[1] == 0xFF))
                    {
                        gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.GRID_ID].Style.BackColor
                            = Color.Gray;
                        gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.GRID_ID].Style.SelectionBackColor
                            = Color.Gray;
                        gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Style.BackColor
                            = Color.Gray;
                        gridCountryTable.Rows[j].Cells[(int)GS_Country_Table_GridInd.LANG_CODE].Style.SelectionBackColor
                            = Color.Gray;
                    }
                }
            }
        // Reached after success or a failed read; the wait panel is hidden and the parent form
        // re-enabled on both paths.
        L_Error: ;
            WaitForm.Hide();

            // Required to avoid macro-operation interference
            this.ParentForm.Enabled = true;
        }

        //------------------------------------------------------------------------
        private void butCOUNTRY_Load_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to change the current COUNTRY selection?",
                                    "COUNTRY SELECTION",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
            {
                goto L_abort;
            }

            // TEMPORARY is kept when nothing is selected or the index is above 3.
            byte Policy = (byte)GS_Load_Policy.TEMPORARY;
            switch (comboCOUNTRY_Load_Policy.SelectedIndex)
            {
                case 0: Policy = (byte)GS_Load_Policy.TEMPORARY; break;
                case 1: Policy = (byte)GS_Load_Policy.PERMANENT; break;
                case 2: Policy = (byte)GS_Load_Policy.IN_OPERATION; break;
                case 3: Policy = (byte)GS_Load_Policy.TEMPORARY_LIVE_RECOVERY; break;
            }

            // The index is parsed from textCOUNTRY_Index as hex, e.g. "1F" gives 31, and sent with
            // the policy and freeze flag.
            switch (GS_Set_COUNTRY(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                   (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                   Convert.ToByte(textCOUNTRY_Index.Text, 16),
                   Policy,
                   checkCOUNTRY_Freeze.Checked, // freeze
                   true))
            {
                // Ok and Error_TargetParNotSet are accepted silently; results not listed end
                // without a message.
                case Op_Result.Ok:
                case Op_Result.Error_TargetParNotSet:
                { 
                     break;  // do nothing
                }
                case Op_Result.Error_ParOutOfRange:
                {
                    MessageBox.Show("Selection not valid.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_CountryBlocked:
                {
                    MessageBox.Show("Selection is blocked.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Memory:
                {
                    MessageBox.Show("Memory access error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
                case Op_Result.Error_Communication:
                {
                    MessageBox.Show("Communication error.",
                        "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    goto L_abort;
                }
            }
           L_abort: ;
        }

        //------------------------------------------------------------------------
        private void butGS_Refresh_Click(object sender, EventArgs e)
        {
            // Runs the whole EnterInTabpage, including the parameter download or its prompt;
            // button_onlystate refreshes the labels alone.
            EnterInTabpage();
        }

        //------------------------------------------------------------------------
        private void butCOUNTRY_Reset_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Do you really want to reset the COUNTRY selection?",
                                    "COUNTRY SELECTION",
                                    MessageBoxButtons.YesNo,
                                    MessageBoxIcon.Question) == DialogResult.No)
            {
                goto L_abort;
            }

            // Any result other than Ok gives one generic message, without telling the failure
            // kinds apart.
            if (GS_Reset_COUNTRY(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address 
                   (String)UnitSelection.UnitRow["SN"]) != Op_Result.Ok)       // Unit Serial Number
            {
                MessageBox.Show("Operation error.",
                    "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

           L_abort: ;
        }

        //------------------------------------------------------------------------
        private void button_onlystate_Click(object sender, EventArgs e)
        {
            // Repeats the label part of EnterInTabpage (states, GRID, MODEL, COUNTRY and timer)
            // without touching the parameter list or the mark checkboxes.
            if (GS_Get_MainStates(
                    (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                    (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                        ref GS_States) == Op_Result.Ok)
            {
                labelGS_State_Main.Text = GS_States.Main.ToString();
                labelGS_State_Operative.Text = GS_States.Operative.ToString();
                labelGS_State_Memory.Text = GS_States.GS_Memory.ToString();
                labelUSER_State_Memory.Text = GS_States.USER_Memory.ToString();
            }
            else
            {
                labelGS_State_Main.Text = "N/A";
                labelGS_State_Operative.Text = "N/A";
                labelGS_State_Memory.Text = "N/A";
                labelUSER_State_Memory.Text = "N/A";
            }

            //-----------------------
            // GRID labels
            //-----------------------
            GS_Load_Policy Policy;
             if (GS_Get_GRID_Info(
                    (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                    (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                        ref GS_GRID_Info) == Op_Result.Ok)
            {
                // Same Bytes[1], Bytes[0] display order as in EnterInTabpage.
                labelGRID_actual_ID.Text =
                    GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2")
                        + ", " + GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
                labelGRID_new_ID.Text =
                    GS_GRID_Info.ID_New.Bytes[1].ToString("X2")
                        + ", " + GS_GRID_Info.ID_New.Bytes[0].ToString("X2");
                labelGRID_load_policy.Text = GS_GRID_Info.LoadPolicy_Code.ToString();
                // High gets Bytes[0] and Low gets Bytes[1], as in EnterInTabpage.
                textGRID_ID_High.Text = GS_GRID_Info.ID_Actual.Bytes[0].ToString("X2");
                textGRID_ID_Low.Text = GS_GRID_Info.ID_Actual.Bytes[1].ToString("X2");

                Policy = (GS_Load_Policy)GS_GRID_Info.LoadPolicy_Code;
                comboGRID_Load_Policy.SelectedItem = Policy.ToString();
            }
            else
            {
                labelGRID_actual_ID.Text = "N/A";
                labelGRID_new_ID.Text = "N/A";
                labelGRID_load_policy.Text = "N/A";
                textGRID_ID_High.Text = "N/A";
                textGRID_ID_Low.Text = "N/A";
            }
            //-----------------------
            // MODEL labels
            //-----------------------

            if (GS_Get_MODEL_Info(
                   (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                   (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                       ref GS_MODEL_Info) == Op_Result.Ok)
            {
                labelMODEL_actual_ID.Text =
                    GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2")
                        + ", " + GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
                labelMODEL_new_ID.Text =
                    GS_MODEL_Info.ID_New.Bytes[1].ToString("X2")
                        + ", " + GS_MODEL_Info.ID_New.Bytes[0].ToString("X2");
                labelMODEL_load_policy.Text = GS_MODEL_Info.LoadPolicy_Code.ToString();
                textMODEL_ID_High.Text = GS_MODEL_Info.ID_Actual.Bytes[0].ToString("X2");
                textMODEL_ID_Low.Text = GS_MODEL_Info.ID_Actual.Bytes[1].ToString("X2");
                Policy = (GS_Load_Policy)GS_MODEL_Info.LoadPolicy_Code;
                comboMODEL_Load_Policy.SelectedItem = Policy.ToString();
            }
            else
            {
                labelMODEL_actual_ID.Text = "N/A";
                labelMODEL_new_ID.Text = "N/A";
                labelMODEL_load_policy.Text = "N/A";
                textMODEL_ID_High.Text = "N/A";
                textMODEL_ID_Low.Text = "N/A";
            }

            //--------------------------
            // COUNTRY labels
            //--------------------------
            if (GS_Get_COUNTRY_Info(
                  (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                  (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                      ref GS_COUNTRY_Info) == Op_Result.Ok)
            {
                labelCOUNTRY_index_actual.Text
                    = GS_COUNTRY_Info.Selection_Index_Actual.ToString("X2");
                labelCOUNTRY_index_new.Text
                    = GS_COUNTRY_Info.Selection_Index_New.ToString("X2");
                labelCOUNTRY_conf.Text = 
                    GS_COUNTRY_Info.Selection_Conf.ToString();
                labelCOUNTRY_blocked.Text = GS_COUNTRY_Info.IsBlocked.ToString();
                labelCOUNTRY_frozen.Text = GS_COUNTRY_Info.IsFrozen.ToString();
                labelCOUNTRY_timed_out.Text 
                    = GS_COUNTRY_Info.IsTimedOut.ToString();
                labelCOUNTRY_timer_enable.Text 
                    = GS_COUNTRY_Info.IsTimerEnabled.ToString();
                labelCOUNTRY_invalid.Text 
                    = GS_COUNTRY_Info.IsSelectionInvalid.ToString();
            }
            else
            {
                labelCOUNTRY_index_actual.Text = "N/A";
                labelCOUNTRY_index_new.Text = "N/A";
                labelCOUNTRY_conf.Text = "N/A";
                labelCOUNTRY_blocked.Text = "N/A";
                labelCOUNTRY_frozen.Text = "N/A";
                labelCOUNTRY_timed_out.Text = "N/A";
                labelCOUNTRY_timer_enable.Text = "N/A";
                labelCOUNTRY_invalid.Text = "N/A";
            }

            // The timer is fetched separately, so its label can differ in availability from the
            // other COUNTRY labels.
            UInt32 COUNTRY_timer = 0;
            if (GS_Get_COUNTRY_Timer(
                  (Byte)UnitSelection.UnitRow["Address"],    // Unit Item Address  
                  (String)UnitSelection.UnitRow["SN"],       // Unit Serial Number
                      ref COUNTRY_timer) == Op_Result.Ok)
            {
                labelCOUNTRY_timer.Text = COUNTRY_timer.ToString();
            }
            else
            {
                labelCOUNTRY_timer.Text = "N/A";
            }

        }

        //************************************************************************
        // Component Handling
        //************************************************************************
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container when disposing; base.Dispose then releases the
            // control and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        //************************************************************************
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Workspace_GlobalSettings_Gym));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.rtextIDdata = new System.Windows.Forms.RichTextBox();
            this.gridVARS = new System.Windows.Forms.DataGridView();
            this.CH_DESC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_R_VAR = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.CH_PAR_ID_Index = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_DataType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_OwnerId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_PAR_ID_OwnerGroup = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_Conf = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_MIN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_MAX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_RANGE_STEP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_READ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CH_W_REAL = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.checkReadChecked = new System.Windows.Forms.CheckBox();
            this.butWriteVARS = new System.Windows.Forms.Button();
            this.panelListVARSmenu = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.butClearREAD_Marked = new System.Windows.Forms.Button();
            this.butClearWRITE_Marked = new System.Windows.Forms.Button();
            this.checkWriteMarked = new System.Windows.Forms.CheckBox();
            this.butReadVARS = new System.Windows.Forms.Button();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.saveFileDialog_XLS = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog_XLS = new System.Windows.Forms.OpenFileDialog();
            this.panelGS_States = new System.Windows.Forms.Panel();
            this.labelCOUNTRY_invalid = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_timer_enable = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_timed_out = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_frozen = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_blocked = new System.Windows.Forms.Label();
            this.label30 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_index_new = new System.Windows.Forms.Label();
            this.butGS_Refresh = new System.Windows.Forms.Button();
            this.labelCOUNTRY_timer = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_conf = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.labelCOUNTRY_index_actual = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelMODEL_load_policy = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.labelMODEL_new_ID = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.labelMODEL_actual_ID = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.labelGRID_load_policy = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.labelGRID_new_ID = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.labelGRID_actual_ID = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.butGS_States_Extend = new System.Windows.Forms.Button();
            this.labelUSER_State_Memory = new System.Windows.Forms.Label();
            this.labelGS_State_Memory = new System.Windows.Forms.Label();
            this.labelGS_State_Operative = new System.Windows.Forms.Label();
            this.labelGS_State_Main = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.butGRID_Load = new System.Windows.Forms.Button();
            this.panelGRID = new System.Windows.Forms.Panel();
            this.checkGRID_Freeze = new System.Windows.Forms.CheckBox();
            this.comboGRID_Load_Policy = new System.Windows.Forms.ComboBox();
            this.comboGRID_Objects = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.butGRID_Get_Objects = new System.Windows.Forms.Button();
            this.butGRID_Extend = new System.Windows.Forms.Button();
            this.label11 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textGRID_ID_High = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textGRID_ID_Low = new System.Windows.Forms.TextBox();
            this.panelMODEL = new System.Windows.Forms.Panel();
            this.comboMODEL_Load_Policy = new System.Windows.Forms.ComboBox();
            this.comboMODEL_Objects = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.butMODEL_Get_Objects = new System.Windows.Forms.Button();
            this.butMODEL_Extend = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.butMODEL_Load = new System.Windows.Forms.Button();
            this.label17 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.textMODEL_ID_Low = new System.Windows.Forms.TextBox();
            this.textMODEL_ID_High = new System.Windows.Forms.TextBox();
            this.gridCountryTable = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.GRID_ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LANG_CODE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelCOUNTRY = new System.Windows.Forms.Panel();
            this.checkCOUNTRY_Freeze = new System.Windows.Forms.CheckBox();
            this.butCOUNTRY_Reset = new System.Windows.Forms.Button();
            this.label25 = new System.Windows.Forms.Label();
            this.textCOUNTRY_Index = new System.Windows.Forms.TextBox();
            this.comboCOUNTRY_Load_Policy = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.butCOUNTRY_Load = new System.Windows.Forms.Button();
            this.butCOUNTRY_Get = new System.Windows.Forms.Button();
            this.panelGS = new System.Windows.Forms.Panel();
            this.labelGS_Version = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.labelGS_ID = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.pictureBox12 = new System.Windows.Forms.PictureBox();
            this.pictureBox11 = new System.Windows.Forms.PictureBox();
            this.checkReadBackAfterWrite = new System.Windows.Forms.CheckBox();
            this.button_onlystate = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).BeginInit();
            this.panelListVARSmenu.SuspendLayout();
            this.panelGS_States.SuspendLayout();
            this.panelGRID.SuspendLayout();
            this.panelMODEL.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).BeginInit();
            this.panelCOUNTRY.SuspendLayout();
            this.panelGS.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).BeginInit();
            this.SuspendLayout();
            // 
            // rtextIDdata
            // 
            this.rtextIDdata.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rtextIDdata.BackColor = System.Drawing.Color.Gainsboro;
            this.rtextIDdata.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtextIDdata.Font = new System.Drawing.Font("Courier New", 9.0F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.rtextIDdata.Location = new System.Drawing.Point(23, 37);
            this.rtextIDdata.Name = "rtextIDdata";
            this.rtextIDdata.ReadOnly = true;
            this.rtextIDdata.Size = new System.Drawing.Size(597, 380);
            this.rtextIDdata.TabIndex = 0;
            this.rtextIDdata.Text = "";
            // 
            // gridVARS
            // 
            this.gridVARS.AllowUserToAddRows = false;
            this.gridVARS.AllowUserToDeleteRows = false;
            this.gridVARS.AllowUserToResizeColumns = false;
            this.gridVARS.AllowUserToResizeRows = false;
            this.gridVARS.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridVARS.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridVARS.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.gridVARS.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.gridVARS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.gridVARS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.CH_DESC,
            this.CH_W_VAR,
            this.CH_R_VAR,
            this.CH_PAR_ID_Index,
            this.CH_PAR_ID_DataType,
            this.CH_PAR_ID_OwnerId,
            this.CH_PAR_ID_OwnerGroup,
            this.CH_RANGE_Conf,
            this.CH_RANGE_MIN,
            this.CH_RANGE_MAX,
            this.CH_RANGE_STEP,
            this.CH_READ,
            this.CH_W_REAL});
            this.gridVARS.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridVARS.Location = new System.Drawing.Point(0, 175);
            this.gridVARS.MultiSelect = false;
            this.gridVARS.Name = "gridVARS";
            this.gridVARS.RowHeadersVisible = false;
            this.gridVARS.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.gridVARS.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.gridVARS.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridVARS.Size = new System.Drawing.Size(707, 127);
            this.gridVARS.TabIndex = 70;
            this.gridVARS.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            this.gridVARS.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellEndEdit);
            this.gridVARS.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.gridVARS_CellContentClick);
            // 
            // CH_DESC
            // 
            this.CH_DESC.FillWeight = 66.64026F;
            this.CH_DESC.HeaderText = "V";
            this.CH_DESC.Name = "CH_DESC";
            this.CH_DESC.ReadOnly = true;
            // 
            // CH_W_VAR
            // 
            this.CH_W_VAR.FalseValue = "false";
            this.CH_W_VAR.FillWeight = 42.82459F;
            this.CH_W_VAR.HeaderText = "W";
            this.CH_W_VAR.Name = "CH_W_VAR";
            this.CH_W_VAR.TrueValue = "true";
            // 
            // CH_R_VAR
            // 
            this.CH_R_VAR.FalseValue = "false";
            this.CH_R_VAR.FillWeight = 42.7158F;
            this.CH_R_VAR.HeaderText = "R";
            this.CH_R_VAR.Name = "CH_R_VAR";
            this.CH_R_VAR.TrueValue = "true";
            // 
            // CH_PAR_ID_Index
            // 
            this.CH_PAR_ID_Index.FillWeight = 119.0273F;
            this.CH_PAR_ID_Index.HeaderText = "ID : Index";
            this.CH_PAR_ID_Index.Name = "CH_PAR_ID_Index";
            this.CH_PAR_ID_Index.ReadOnly = true;
            // 
            // CH_PAR_ID_DataType
            // 
            this.CH_PAR_ID_DataType.FillWeight = 119.0273F;
            this.CH_PAR_ID_DataType.HeaderText = "ID : Type";
            this.CH_PAR_ID_DataType.Name = "CH_PAR_ID_DataType";
            this.CH_PAR_ID_DataType.ReadOnly = true;
            // 
            // CH_PAR_ID_OwnerId
            // 
            this.CH_PAR_ID_OwnerId.FillWeight = 119.0273F;
            this.CH_PAR_ID_OwnerId.HeaderText = "ID : Own ID";
            this.CH_PAR_ID_OwnerId.Name = "CH_PAR_ID_OwnerId";
            this.CH_PAR_ID_OwnerId.ReadOnly = true;
            // 
            // CH_PAR_ID_OwnerGroup
            // 
            this.CH_PAR_ID_OwnerGroup.FillWeight = 119.0273F;
            this.CH_PAR_ID_OwnerGroup.HeaderText = "ID : Own G";
            this.CH_PAR_ID_OwnerGroup.Name = "CH_PAR_ID_OwnerGroup";
            this.CH_PAR_ID_OwnerGroup.ReadOnly = true;
            // 
            // CH_RANGE_Conf
            // 
            this.CH_RANGE_Conf.FillWeight = 214.4525F;
            this.CH_RANGE_Conf.HeaderText = "R : Conf";
            this.CH_RANGE_Conf.Name = "CH_RANGE_Conf";
            this.CH_RANGE_Conf.ReadOnly = true;
            // 
            // CH_RANGE_MIN
            // 
            this.CH_RANGE_MIN.FillWeight = 119.0273F;
            this.CH_RANGE_MIN.HeaderText = "R : MIN";
            this.CH_RANGE_MIN.Name = "CH_RANGE_MIN";
            this.CH_RANGE_MIN.ReadOnly = true;
            // 
            // CH_RANGE_MAX
            // 
            this.CH_RANGE_MAX.FillWeight = 119.0273F;
            this.CH_RANGE_MAX.HeaderText = "R : MAX";
            this.CH_RANGE_MAX.Name = "CH_RANGE_MAX";
            this.CH_RANGE_MAX.ReadOnly = true;
            // 
            // CH_RANGE_STEP
            // 
            this.CH_RANGE_STEP.FillWeight = 119.0273F;
            this.CH_RANGE_STEP.HeaderText = "R : STEP";
            this.CH_RANGE_STEP.Name = "CH_RANGE_STEP";
            this.CH_RANGE_STEP.ReadOnly = true;
            // 
            // CH_READ
            // 
            this.CH_READ.FillWeight = 119.0273F;
            this.CH_READ.HeaderText = "READ";
            this.CH_READ.Name = "CH_READ";
            this.CH_READ.ReadOnly = true;
            // 
            // CH_W_REAL
            // 
            this.CH_W_REAL.FillWeight = 89.38682F;
            this.CH_W_REAL.HeaderText = "WRITE";
            this.CH_W_REAL.Name = "CH_W_REAL";
            // 
            // checkReadChecked
            // 
            this.checkReadChecked.AutoSize = true;
            this.checkReadChecked.Checked = true;
            this.checkReadChecked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadChecked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReadChecked.Location = new System.Drawing.Point(332, 111);
            this.checkReadChecked.Name = "checkReadChecked";
            this.checkReadChecked.Size = new System.Drawing.Size(173, 17);
            this.checkReadChecked.TabIndex = 66;
            this.checkReadChecked.Text = "Read marked (      ) values only";
            this.checkReadChecked.UseVisualStyleBackColor = true;
            this.checkReadChecked.CheckedChanged += new System.EventHandler(this.checkReadMarked_CheckedChanged);
            // 
            // butWriteVARS
            // 
            this.butWriteVARS.BackColor = System.Drawing.Color.Tomato;
            this.butWriteVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butWriteVARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butWriteVARS.Location = new System.Drawing.Point(81, 111);
            this.butWriteVARS.Name = "butWriteVARS";
            this.butWriteVARS.Size = new System.Drawing.Size(71, 30);
            this.butWriteVARS.TabIndex = 59;
            this.butWriteVARS.Text = "Write";
            this.butWriteVARS.UseVisualStyleBackColor = false;
            this.butWriteVARS.Click += new System.EventHandler(this.butWriteVARS_Click);
            // 
            // panelListVARSmenu
            // 
            this.panelListVARSmenu.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelListVARSmenu.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.panelListVARSmenu.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelListVARSmenu.Controls.Add(this.label2);
            this.panelListVARSmenu.Controls.Add(this.label1);
            this.panelListVARSmenu.Controls.Add(this.butClearREAD_Marked);
            this.panelListVARSmenu.Controls.Add(this.butClearWRITE_Marked);
            this.panelListVARSmenu.Location = new System.Drawing.Point(0, 147);
            this.panelListVARSmenu.Name = "panelListVARSmenu";
            this.panelListVARSmenu.Size = new System.Drawing.Size(707, 28);
            this.panelListVARSmenu.TabIndex = 64;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(196, 7);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(121, 13);
            this.label2.TabIndex = 53;
            this.label2.Text = "Uncheck all READ cells";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(33, 7);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(127, 13);
            this.label1.TabIndex = 52;
            this.label1.Text = "Uncheck all WRITE cells";
            // 
            // butClearREAD_Marked
            // 
            this.butClearREAD_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearREAD_Marked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butClearREAD_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearREAD_Marked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClearREAD_Marked.Location = new System.Drawing.Point(166, 1);
            this.butClearREAD_Marked.Name = "butClearREAD_Marked";
            this.butClearREAD_Marked.Size = new System.Drawing.Size(24, 24);
            this.butClearREAD_Marked.TabIndex = 51;
            this.butClearREAD_Marked.UseVisualStyleBackColor = true;
            this.butClearREAD_Marked.Click += new System.EventHandler(this.butClearREAD_Marked_Click);
            // 
            // butClearWRITE_Marked
            // 
            this.butClearWRITE_Marked.BackgroundImage = global::QuadaTo.Properties.Resources.cancel;
            this.butClearWRITE_Marked.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butClearWRITE_Marked.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butClearWRITE_Marked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butClearWRITE_Marked.Location = new System.Drawing.Point(3, 1);
            this.butClearWRITE_Marked.Name = "butClearWRITE_Marked";
            this.butClearWRITE_Marked.Size = new System.Drawing.Size(24, 24);
            this.butClearWRITE_Marked.TabIndex = 49;
            this.butClearWRITE_Marked.UseVisualStyleBackColor = true;
            this.butClearWRITE_Marked.Click += new System.EventHandler(this.butClearWRITE_Marked_Click);
            // 
            // checkWriteMarked
            // 
            this.checkWriteMarked.AutoSize = true;
            this.checkWriteMarked.Checked = true;
            this.checkWriteMarked.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkWriteMarked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkWriteMarked.Location = new System.Drawing.Point(158, 111);
            this.checkWriteMarked.Name = "checkWriteMarked";
            this.checkWriteMarked.Size = new System.Drawing.Size(172, 17);
            this.checkWriteMarked.TabIndex = 60;
            this.checkWriteMarked.Text = "Write marked (      ) values only";
            this.checkWriteMarked.UseVisualStyleBackColor = true;
            this.checkWriteMarked.CheckedChanged += new System.EventHandler(this.checkWriteMarked_CheckedChanged);
            // 
            // butReadVARS
            // 
            this.butReadVARS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butReadVARS.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butReadVARS.Location = new System.Drawing.Point(4, 111);
            this.butReadVARS.Name = "butReadVARS";
            this.butReadVARS.Size = new System.Drawing.Size(71, 30);
            this.butReadVARS.TabIndex = 58;
            this.butReadVARS.Text = "Read";
            this.butReadVARS.UseVisualStyleBackColor = true;
            this.butReadVARS.Click += new System.EventHandler(this.butReadVARS_Click);
            // 
            // openFileDialog
            // 
            this.openFileDialog.DefaultExt = "xml";
            this.openFileDialog.Filter = "XML files (*.xml)|*.xml";
            this.openFileDialog.Title = "Load VAR values";
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.DefaultExt = "xml";
            this.saveFileDialog.Filter = "XML files (*.xml)|*.xml";
            this.saveFileDialog.Title = "Save VAR values";
            // 
            // saveFileDialog_XLS
            // 
            this.saveFileDialog_XLS.DefaultExt = "xls";
            this.saveFileDialog_XLS.Filter = "XLS files (*.xls)|*.xls";
            this.saveFileDialog_XLS.Title = "Save VAR values";
            // 
            // openFileDialog_XLS
            // 
            this.openFileDialog_XLS.DefaultExt = "xls";
            this.openFileDialog_XLS.Filter = "XLS files (*.xls)|*.xls";
            this.openFileDialog_XLS.Title = "Load VAR values";
            // 
            // panelGS_States
            // 
            this.panelGS_States.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGS_States.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGS_States.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGS_States.Controls.Add(this.button_onlystate);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_invalid);
            this.panelGS_States.Controls.Add(this.label39);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_timer_enable);
            this.panelGS_States.Controls.Add(this.label37);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_timed_out);
            this.panelGS_States.Controls.Add(this.label35);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_frozen);
            this.panelGS_States.Controls.Add(this.label32);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_blocked);
            this.panelGS_States.Controls.Add(this.label30);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_index_new);
            this.panelGS_States.Controls.Add(this.butGS_Refresh);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_timer);
            this.panelGS_States.Controls.Add(this.label28);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_conf);
            this.panelGS_States.Controls.Add(this.label22);
            this.panelGS_States.Controls.Add(this.labelCOUNTRY_index_actual);
            this.panelGS_States.Controls.Add(this.label20);
            this.panelGS_States.Controls.Add(this.labelMODEL_load_policy);
            this.panelGS_States.Controls.Add(this.label14);
            this.panelGS_States.Controls.Add(this.labelMODEL_new_ID);
            this.panelGS_States.Controls.Add(this.label16);
            this.panelGS_States.Controls.Add(this.labelMODEL_actual_ID);
            this.panelGS_States.Controls.Add(this.label18);
            this.panelGS_States.Controls.Add(this.labelGRID_load_policy);
            this.panelGS_States.Controls.Add(this.label12);
            this.panelGS_States.Controls.Add(this.labelGRID_new_ID);
            this.panelGS_States.Controls.Add(this.label10);
            this.panelGS_States.Controls.Add(this.labelGRID_actual_ID);
            this.panelGS_States.Controls.Add(this.label8);
            this.panelGS_States.Controls.Add(this.butGS_States_Extend);
            this.panelGS_States.Controls.Add(this.labelUSER_State_Memory);
            this.panelGS_States.Controls.Add(this.labelGS_State_Memory);
            this.panelGS_States.Controls.Add(this.labelGS_State_Operative);
            this.panelGS_States.Controls.Add(this.labelGS_State_Main);
            this.panelGS_States.Controls.Add(this.label5);
            this.panelGS_States.Controls.Add(this.label6);
            this.panelGS_States.Controls.Add(this.label4);
            this.panelGS_States.Controls.Add(this.label3);
            this.panelGS_States.Location = new System.Drawing.Point(0, 3);
            this.panelGS_States.Name = "panelGS_States";
            this.panelGS_States.Size = new System.Drawing.Size(598, 44);
            this.panelGS_States.TabIndex = 73;
            // 
            // labelCOUNTRY_invalid
            // 
            this.labelCOUNTRY_invalid.AutoSize = true;
            this.labelCOUNTRY_invalid.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_invalid.Location = new System.Drawing.Point(572, 105);
            this.labelCOUNTRY_invalid.Name = "labelCOUNTRY_invalid";
            this.labelCOUNTRY_invalid.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_invalid.TabIndex = 84;
            this.labelCOUNTRY_invalid.Text = "...";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label39.Location = new System.Drawing.Point(454, 105);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(112, 13);
            this.label39.TabIndex = 83;
            this.label39.Text = "COUNTRY invalid:";
            // 
            // labelCOUNTRY_timer_enable
            // 
            this.labelCOUNTRY_timer_enable.AutoSize = true;
            this.labelCOUNTRY_timer_enable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_timer_enable.Location = new System.Drawing.Point(444, 124);
            this.labelCOUNTRY_timer_enable.Name = "labelCOUNTRY_timer_enable";
            this.labelCOUNTRY_timer_enable.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_timer_enable.TabIndex = 82;
            this.labelCOUNTRY_timer_enable.Text = "...";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label37.Location = new System.Drawing.Point(287, 124);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(151, 13);
            this.label37.TabIndex = 81;
            this.label37.Text = "COUNTRY timer enabled:";
            // 
            // labelCOUNTRY_timed_out
            // 
            this.labelCOUNTRY_timed_out.AutoSize = true;
            this.labelCOUNTRY_timed_out.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_timed_out.Location = new System.Drawing.Point(136, 124);
            this.labelCOUNTRY_timed_out.Name = "labelCOUNTRY_timed_out";
            this.labelCOUNTRY_timed_out.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_timed_out.TabIndex = 80;
            this.labelCOUNTRY_timed_out.Text = "...";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label35.Location = new System.Drawing.Point(3, 124);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(127, 13);
            this.label35.TabIndex = 79;
            this.label35.Text = "COUNTRY timed-out:";
            // 
            // labelCOUNTRY_frozen
            // 
            this.labelCOUNTRY_frozen.AutoSize = true;
            this.labelCOUNTRY_frozen.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_frozen.Location = new System.Drawing.Point(402, 105);
            this.labelCOUNTRY_frozen.Name = "labelCOUNTRY_frozen";
            this.labelCOUNTRY_frozen.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_frozen.TabIndex = 78;
            this.labelCOUNTRY_frozen.Text = "...";
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label32.Location = new System.Drawing.Point(286, 105);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(110, 13);
            this.label32.TabIndex = 77;
            this.label32.Text = "COUNTRY frozen:";
            // 
            // labelCOUNTRY_blocked
            // 
            this.labelCOUNTRY_blocked.AutoSize = true;
            this.labelCOUNTRY_blocked.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_blocked.Location = new System.Drawing.Point(129, 105);
            this.labelCOUNTRY_blocked.Name = "labelCOUNTRY_blocked";
            this.labelCOUNTRY_blocked.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_blocked.TabIndex = 76;
            this.labelCOUNTRY_blocked.Text = "...";
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label30.Location = new System.Drawing.Point(3, 105);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 13);
            this.label30.TabIndex = 75;
            this.label30.Text = "COUNTRY blocked:";
            // 
            // labelCOUNTRY_index_new
            // 
            this.labelCOUNTRY_index_new.AutoSize = true;
            this.labelCOUNTRY_index_new.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_index_new.Location = new System.Drawing.Point(227, 87);
            this.labelCOUNTRY_index_new.Name = "labelCOUNTRY_index_new";
            this.labelCOUNTRY_index_new.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_index_new.TabIndex = 74;
            this.labelCOUNTRY_index_new.Text = "...";
            // 
            // butGS_Refresh
            // 
            this.butGS_Refresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGS_Refresh.BackgroundImage = global::QuadaTo.Properties.Resources.refresh;
            this.butGS_Refresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butGS_Refresh.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGS_Refresh.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGS_Refresh.Location = new System.Drawing.Point(542, 0);
            this.butGS_Refresh.Name = "butGS_Refresh";
            this.butGS_Refresh.Size = new System.Drawing.Size(24, 24);
            this.butGS_Refresh.TabIndex = 73;
            this.butGS_Refresh.UseVisualStyleBackColor = true;
            this.butGS_Refresh.Click += new System.EventHandler(this.butGS_Refresh_Click);
            // 
            // labelCOUNTRY_timer
            // 
            this.labelCOUNTRY_timer.AutoSize = true;
            this.labelCOUNTRY_timer.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_timer.Location = new System.Drawing.Point(562, 86);
            this.labelCOUNTRY_timer.Name = "labelCOUNTRY_timer";
            this.labelCOUNTRY_timer.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_timer.TabIndex = 72;
            this.labelCOUNTRY_timer.Text = "...";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(454, 86);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(102, 13);
            this.label28.TabIndex = 71;
            this.label28.Text = "COUNTRY timer:";
            // 
            // labelCOUNTRY_conf
            // 
            this.labelCOUNTRY_conf.AutoSize = true;
            this.labelCOUNTRY_conf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_conf.Location = new System.Drawing.Point(392, 86);
            this.labelCOUNTRY_conf.Name = "labelCOUNTRY_conf";
            this.labelCOUNTRY_conf.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_conf.TabIndex = 70;
            this.labelCOUNTRY_conf.Text = "...";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(286, 86);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 69;
            this.label22.Text = "COUNTRY conf:";
            // 
            // labelCOUNTRY_index_actual
            // 
            this.labelCOUNTRY_index_actual.AutoSize = true;
            this.labelCOUNTRY_index_actual.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCOUNTRY_index_actual.Location = new System.Drawing.Point(198, 86);
            this.labelCOUNTRY_index_actual.Name = "labelCOUNTRY_index_actual";
            this.labelCOUNTRY_index_actual.Size = new System.Drawing.Size(16, 13);
            this.labelCOUNTRY_index_actual.TabIndex = 68;
            this.labelCOUNTRY_index_actual.Text = "...";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(3, 86);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(189, 13);
            this.label20.TabIndex = 67;
            this.label20.Text = "COUNTRY index (actual / new):";
            // 
            // labelMODEL_load_policy
            // 
            this.labelMODEL_load_policy.AutoSize = true;
            this.labelMODEL_load_policy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMODEL_load_policy.Location = new System.Drawing.Point(579, 65);
            this.labelMODEL_load_policy.Name = "labelMODEL_load_policy";
            this.labelMODEL_load_policy.Size = new System.Drawing.Size(16, 13);
            this.labelMODEL_load_policy.TabIndex = 66;
            this.labelMODEL_load_policy.Text = "...";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(454, 65);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(119, 13);
            this.label14.TabIndex = 65;
            this.label14.Text = "MODEL load policy:";
            // 
            // labelMODEL_new_ID
            // 
            this.labelMODEL_new_ID.AutoSize = true;
            this.labelMODEL_new_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMODEL_new_ID.Location = new System.Drawing.Point(390, 65);
            this.labelMODEL_new_ID.Name = "labelMODEL_new_ID";
            this.labelMODEL_new_ID.Size = new System.Drawing.Size(16, 13);
            this.labelMODEL_new_ID.TabIndex = 64;
            this.labelMODEL_new_ID.Text = "...";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(286, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(98, 13);
            this.label16.TabIndex = 63;
            this.label16.Text = "MODEL new ID:";
            // 
            // labelMODEL_actual_ID
            // 
            this.labelMODEL_actual_ID.AutoSize = true;
            this.labelMODEL_actual_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelMODEL_actual_ID.Location = new System.Drawing.Point(119, 65);
            this.labelMODEL_actual_ID.Name = "labelMODEL_actual_ID";
            this.labelMODEL_actual_ID.Size = new System.Drawing.Size(16, 13);
            this.labelMODEL_actual_ID.TabIndex = 62;
            this.labelMODEL_actual_ID.Text = "...";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(3, 65);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(110, 13);
            this.label18.TabIndex = 61;
            this.label18.Text = "MODEL actual ID:";
            // 
            // labelGRID_load_policy
            // 
            this.labelGRID_load_policy.AutoSize = true;
            this.labelGRID_load_policy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGRID_load_policy.Location = new System.Drawing.Point(567, 45);
            this.labelGRID_load_policy.Name = "labelGRID_load_policy";
            this.labelGRID_load_policy.Size = new System.Drawing.Size(16, 13);
            this.labelGRID_load_policy.TabIndex = 60;
            this.labelGRID_load_policy.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(454, 45);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 13);
            this.label12.TabIndex = 59;
            this.label12.Text = "GRID load policy:";
            // 
            // labelGRID_new_ID
            // 
            this.labelGRID_new_ID.AutoSize = true;
            this.labelGRID_new_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGRID_new_ID.Location = new System.Drawing.Point(378, 45);
            this.labelGRID_new_ID.Name = "labelGRID_new_ID";
            this.labelGRID_new_ID.Size = new System.Drawing.Size(16, 13);
            this.labelGRID_new_ID.TabIndex = 58;
            this.labelGRID_new_ID.Text = "...";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(286, 45);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(86, 13);
            this.label10.TabIndex = 57;
            this.label10.Text = "GRID new ID:";
            // 
            // labelGRID_actual_ID
            // 
            this.labelGRID_actual_ID.AutoSize = true;
            this.labelGRID_actual_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGRID_actual_ID.Location = new System.Drawing.Point(107, 45);
            this.labelGRID_actual_ID.Name = "labelGRID_actual_ID";
            this.labelGRID_actual_ID.Size = new System.Drawing.Size(16, 13);
            this.labelGRID_actual_ID.TabIndex = 56;
            this.labelGRID_actual_ID.Text = "...";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(3, 45);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(98, 13);
            this.label8.TabIndex = 55;
            this.label8.Text = "GRID actual ID:";
            // 
            // butGS_States_Extend
            // 
            this.butGS_States_Extend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGS_States_Extend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butGS_States_Extend.BackgroundImage")));
            this.butGS_States_Extend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butGS_States_Extend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGS_States_Extend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGS_States_Extend.Location = new System.Drawing.Point(572, 0);
            this.butGS_States_Extend.Name = "butGS_States_Extend";
            this.butGS_States_Extend.Size = new System.Drawing.Size(24, 24);
            this.butGS_States_Extend.TabIndex = 54;
            this.butGS_States_Extend.UseVisualStyleBackColor = true;
            this.butGS_States_Extend.Click += new System.EventHandler(this.butGS_States_Extend_Click);
            // 
            // labelUSER_State_Memory
            // 
            this.labelUSER_State_Memory.AutoSize = true;
            this.labelUSER_State_Memory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUSER_State_Memory.Location = new System.Drawing.Point(415, 24);
            this.labelUSER_State_Memory.Name = "labelUSER_State_Memory";
            this.labelUSER_State_Memory.Size = new System.Drawing.Size(16, 13);
            this.labelUSER_State_Memory.TabIndex = 7;
            this.labelUSER_State_Memory.Text = "...";
            // 
            // labelGS_State_Memory
            // 
            this.labelGS_State_Memory.AutoSize = true;
            this.labelGS_State_Memory.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGS_State_Memory.Location = new System.Drawing.Point(398, 5);
            this.labelGS_State_Memory.Name = "labelGS_State_Memory";
            this.labelGS_State_Memory.Size = new System.Drawing.Size(16, 13);
            this.labelGS_State_Memory.TabIndex = 6;
            this.labelGS_State_Memory.Text = "...";
            // 
            // labelGS_State_Operative
            // 
            this.labelGS_State_Operative.AutoSize = true;
            this.labelGS_State_Operative.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGS_State_Operative.Location = new System.Drawing.Point(126, 24);
            this.labelGS_State_Operative.Name = "labelGS_State_Operative";
            this.labelGS_State_Operative.Size = new System.Drawing.Size(16, 13);
            this.labelGS_State_Operative.TabIndex = 5;
            this.labelGS_State_Operative.Text = "...";
            // 
            // labelGS_State_Main
            // 
            this.labelGS_State_Main.AutoSize = true;
            this.labelGS_State_Main.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGS_State_Main.Location = new System.Drawing.Point(99, 5);
            this.labelGS_State_Main.Name = "labelGS_State_Main";
            this.labelGS_State_Main.Size = new System.Drawing.Size(16, 13);
            this.labelGS_State_Main.TabIndex = 4;
            this.labelGS_State_Main.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(286, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(123, 13);
            this.label5.TabIndex = 3;
            this.label5.Text = "USER memory state:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(286, 5);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(106, 13);
            this.label6.TabIndex = 2;
            this.label6.Text = "GS memory state:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(3, 24);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(117, 13);
            this.label4.TabIndex = 1;
            this.label4.Text = "GS operative state:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(3, 5);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "GS main state:";
            // 
            // butGRID_Load
            // 
            this.butGRID_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGRID_Load.BackColor = System.Drawing.Color.Tomato;
            this.butGRID_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGRID_Load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGRID_Load.Location = new System.Drawing.Point(587, 3);
            this.butGRID_Load.Name = "butGRID_Load";
            this.butGRID_Load.Size = new System.Drawing.Size(71, 28);
            this.butGRID_Load.TabIndex = 74;
            this.butGRID_Load.Text = "Load";
            this.butGRID_Load.UseVisualStyleBackColor = false;
            this.butGRID_Load.Click += new System.EventHandler(this.butGRID_Load_Click);
            // 
            // panelGRID
            // 
            this.panelGRID.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGRID.BackColor = System.Drawing.Color.Gainsboro;
            this.panelGRID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGRID.Controls.Add(this.checkGRID_Freeze);
            this.panelGRID.Controls.Add(this.comboGRID_Load_Policy);
            this.panelGRID.Controls.Add(this.comboGRID_Objects);
            this.panelGRID.Controls.Add(this.label19);
            this.panelGRID.Controls.Add(this.butGRID_Get_Objects);
            this.panelGRID.Controls.Add(this.butGRID_Extend);
            this.panelGRID.Controls.Add(this.label11);
            this.panelGRID.Controls.Add(this.label9);
            this.panelGRID.Controls.Add(this.textGRID_ID_High);
            this.panelGRID.Controls.Add(this.label7);
            this.panelGRID.Controls.Add(this.textGRID_ID_Low);
            this.panelGRID.Controls.Add(this.butGRID_Load);
            this.panelGRID.Location = new System.Drawing.Point(0, 307);
            this.panelGRID.Name = "panelGRID";
            this.panelGRID.Size = new System.Drawing.Size(707, 35);
            this.panelGRID.TabIndex = 75;
            // 
            // checkGRID_Freeze
            // 
            this.checkGRID_Freeze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkGRID_Freeze.AutoSize = true;
            this.checkGRID_Freeze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkGRID_Freeze.Location = new System.Drawing.Point(523, 10);
            this.checkGRID_Freeze.Name = "checkGRID_Freeze";
            this.checkGRID_Freeze.Size = new System.Drawing.Size(58, 17);
            this.checkGRID_Freeze.TabIndex = 92;
            this.checkGRID_Freeze.Text = "Freeze";
            this.checkGRID_Freeze.UseVisualStyleBackColor = true;
            // 
            // comboGRID_Load_Policy
            // 
            this.comboGRID_Load_Policy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboGRID_Load_Policy.FormattingEnabled = true;
            this.comboGRID_Load_Policy.Location = new System.Drawing.Point(411, 8);
            this.comboGRID_Load_Policy.Name = "comboGRID_Load_Policy";
            this.comboGRID_Load_Policy.Size = new System.Drawing.Size(106, 21);
            this.comboGRID_Load_Policy.TabIndex = 85;
            // 
            // comboGRID_Objects
            // 
            this.comboGRID_Objects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboGRID_Objects.Location = new System.Drawing.Point(173, 47);
            this.comboGRID_Objects.Name = "comboGRID_Objects";
            this.comboGRID_Objects.Size = new System.Drawing.Size(393, 21);
            this.comboGRID_Objects.TabIndex = 84;
            this.comboGRID_Objects.SelectedIndexChanged += new System.EventHandler(this.comboGRID_Objects_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(3, 51);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(164, 13);
            this.label19.TabIndex = 83;
            this.label19.Text = "GRID OBJECTS (available):";
            // 
            // butGRID_Get_Objects
            // 
            this.butGRID_Get_Objects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGRID_Get_Objects.BackColor = System.Drawing.Color.Transparent;
            this.butGRID_Get_Objects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGRID_Get_Objects.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGRID_Get_Objects.Location = new System.Drawing.Point(587, 42);
            this.butGRID_Get_Objects.Name = "butGRID_Get_Objects";
            this.butGRID_Get_Objects.Size = new System.Drawing.Size(71, 28);
            this.butGRID_Get_Objects.TabIndex = 82;
            this.butGRID_Get_Objects.Text = "Get";
            this.butGRID_Get_Objects.UseVisualStyleBackColor = false;
            this.butGRID_Get_Objects.Click += new System.EventHandler(this.butINDEX_Get_Objects_Click);
            // 
            // butGRID_Extend
            // 
            this.butGRID_Extend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butGRID_Extend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butGRID_Extend.BackgroundImage")));
            this.butGRID_Extend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butGRID_Extend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butGRID_Extend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butGRID_Extend.Location = new System.Drawing.Point(681, 0);
            this.butGRID_Extend.Name = "butGRID_Extend";
            this.butGRID_Extend.Size = new System.Drawing.Size(24, 24);
            this.butGRID_Extend.TabIndex = 81;
            this.butGRID_Extend.UseVisualStyleBackColor = true;
            this.butGRID_Extend.Click += new System.EventHandler(this.butGRID_Extend_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(298, 11);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(107, 13);
            this.label11.TabIndex = 80;
            this.label11.Text = "GRID load policy:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(148, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 78;
            this.label9.Text = "GRID ID (high):";
            // 
            // textGRID_ID_High
            // 
            this.textGRID_ID_High.Location = new System.Drawing.Point(249, 8);
            this.textGRID_ID_High.Name = "textGRID_ID_High";
            this.textGRID_ID_High.Size = new System.Drawing.Size(43, 20);
            this.textGRID_ID_High.TabIndex = 77;
            this.textGRID_ID_High.Text = "00";
            this.textGRID_ID_High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textGRID_ID_High.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textGRID_ID_High.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.Location = new System.Drawing.Point(3, 11);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 13);
            this.label7.TabIndex = 76;
            this.label7.Text = "GRID ID (low):";
            // 
            // textGRID_ID_Low
            // 
            this.textGRID_ID_Low.Location = new System.Drawing.Point(99, 8);
            this.textGRID_ID_Low.Name = "textGRID_ID_Low";
            this.textGRID_ID_Low.Size = new System.Drawing.Size(43, 20);
            this.textGRID_ID_Low.TabIndex = 75;
            this.textGRID_ID_Low.Text = "00";
            this.textGRID_ID_Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textGRID_ID_Low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textGRID_ID_Low.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // panelMODEL
            // 
            this.panelMODEL.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelMODEL.BackColor = System.Drawing.Color.Gainsboro;
            this.panelMODEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMODEL.Controls.Add(this.comboMODEL_Load_Policy);
            this.panelMODEL.Controls.Add(this.comboMODEL_Objects);
            this.panelMODEL.Controls.Add(this.label21);
            this.panelMODEL.Controls.Add(this.butMODEL_Get_Objects);
            this.panelMODEL.Controls.Add(this.butMODEL_Extend);
            this.panelMODEL.Controls.Add(this.label13);
            this.panelMODEL.Controls.Add(this.butMODEL_Load);
            this.panelMODEL.Controls.Add(this.label17);
            this.panelMODEL.Controls.Add(this.label15);
            this.panelMODEL.Controls.Add(this.textMODEL_ID_Low);
            this.panelMODEL.Controls.Add(this.textMODEL_ID_High);
            this.panelMODEL.Location = new System.Drawing.Point(0, 348);
            this.panelMODEL.Name = "panelMODEL";
            this.panelMODEL.Size = new System.Drawing.Size(707, 35);
            this.panelMODEL.TabIndex = 76;
            // 
            // comboMODEL_Load_Policy
            // 
            this.comboMODEL_Load_Policy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMODEL_Load_Policy.FormattingEnabled = true;
            this.comboMODEL_Load_Policy.Location = new System.Drawing.Point(447, 7);
            this.comboMODEL_Load_Policy.Name = "comboMODEL_Load_Policy";
            this.comboMODEL_Load_Policy.Size = new System.Drawing.Size(119, 21);
            this.comboMODEL_Load_Policy.TabIndex = 91;
            // 
            // comboMODEL_Objects
            // 
            this.comboMODEL_Objects.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboMODEL_Objects.Location = new System.Drawing.Point(184, 47);
            this.comboMODEL_Objects.Name = "comboMODEL_Objects";
            this.comboMODEL_Objects.Size = new System.Drawing.Size(382, 21);
            this.comboMODEL_Objects.TabIndex = 90;
            this.comboMODEL_Objects.SelectedIndexChanged += new System.EventHandler(this.comboMODEL_Objects_SelectedIndexChanged);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(2, 51);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(176, 13);
            this.label21.TabIndex = 89;
            this.label21.Text = "MODEL OBJECTS (available):";
            // 
            // butMODEL_Get_Objects
            // 
            this.butMODEL_Get_Objects.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMODEL_Get_Objects.BackColor = System.Drawing.Color.Transparent;
            this.butMODEL_Get_Objects.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMODEL_Get_Objects.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butMODEL_Get_Objects.Location = new System.Drawing.Point(587, 42);
            this.butMODEL_Get_Objects.Name = "butMODEL_Get_Objects";
            this.butMODEL_Get_Objects.Size = new System.Drawing.Size(71, 28);
            this.butMODEL_Get_Objects.TabIndex = 88;
            this.butMODEL_Get_Objects.Text = "Get";
            this.butMODEL_Get_Objects.UseVisualStyleBackColor = false;
            this.butMODEL_Get_Objects.Click += new System.EventHandler(this.butINDEX_Get_Objects_Click);
            // 
            // butMODEL_Extend
            // 
            this.butMODEL_Extend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMODEL_Extend.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("butMODEL_Extend.BackgroundImage")));
            this.butMODEL_Extend.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.butMODEL_Extend.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMODEL_Extend.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butMODEL_Extend.Location = new System.Drawing.Point(681, 0);
            this.butMODEL_Extend.Name = "butMODEL_Extend";
            this.butMODEL_Extend.Size = new System.Drawing.Size(24, 24);
            this.butMODEL_Extend.TabIndex = 87;
            this.butMODEL_Extend.UseVisualStyleBackColor = true;
            this.butMODEL_Extend.Click += new System.EventHandler(this.butMODEL_Extend_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(322, 11);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(119, 13);
            this.label13.TabIndex = 86;
            this.label13.Text = "MODEL load policy:";
            // 
            // butMODEL_Load
            // 
            this.butMODEL_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butMODEL_Load.BackColor = System.Drawing.Color.Tomato;
            this.butMODEL_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butMODEL_Load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butMODEL_Load.Location = new System.Drawing.Point(587, 3);
            this.butMODEL_Load.Name = "butMODEL_Load";
            this.butMODEL_Load.Size = new System.Drawing.Size(71, 28);
            this.butMODEL_Load.TabIndex = 74;
            this.butMODEL_Load.Text = "Load";
            this.butMODEL_Load.UseVisualStyleBackColor = false;
            this.butMODEL_Load.Click += new System.EventHandler(this.butMODEL_Load_Click);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(3, 11);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 13);
            this.label17.TabIndex = 82;
            this.label17.Text = "MODEL ID (low):";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(160, 11);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(107, 13);
            this.label15.TabIndex = 84;
            this.label15.Text = "MODEL ID (high):";
            // 
            // textMODEL_ID_Low
            // 
            this.textMODEL_ID_Low.Location = new System.Drawing.Point(111, 8);
            this.textMODEL_ID_Low.Name = "textMODEL_ID_Low";
            this.textMODEL_ID_Low.Size = new System.Drawing.Size(43, 20);
            this.textMODEL_ID_Low.TabIndex = 81;
            this.textMODEL_ID_Low.Text = "00";
            this.textMODEL_ID_Low.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMODEL_ID_Low.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textMODEL_ID_Low.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // textMODEL_ID_High
            // 
            this.textMODEL_ID_High.Location = new System.Drawing.Point(273, 8);
            this.textMODEL_ID_High.Name = "textMODEL_ID_High";
            this.textMODEL_ID_High.Size = new System.Drawing.Size(43, 20);
            this.textMODEL_ID_High.TabIndex = 83;
            this.textMODEL_ID_High.Text = "00";
            this.textMODEL_ID_High.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textMODEL_ID_High.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textMODEL_ID_High.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // gridCountryTable
            // 
            this.gridCountryTable.AllowUserToAddRows = false;
            this.gridCountryTable.AllowUserToDeleteRows = false;
            this.gridCountryTable.AllowUserToResizeColumns = false;
            this.gridCountryTable.AllowUserToResizeRows = false;
            this.gridCountryTable.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridCountryTable.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.gridCountryTable.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.gridCountryTable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.gridCountryTable.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn5,
            this.GRID_ID,
            this.LANG_CODE});
            this.gridCountryTable.GridColor = System.Drawing.SystemColors.ControlText;
            this.gridCountryTable.Location = new System.Drawing.Point(0, 387);
            this.gridCountryTable.MultiSelect = false;
            this.gridCountryTable.Name = "gridCountryTable";
            this.gridCountryTable.RowHeadersVisible = false;
            this.gridCountryTable.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.Black;
            this.gridCountryTable.RowsDefaultCellStyle = dataGridViewCellStyle5;
            this.gridCountryTable.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.gridCountryTable.Size = new System.Drawing.Size(707, 80);
            this.gridCountryTable.TabIndex = 77;
            // 
            // dataGridViewTextBoxColumn5
            // 
            this.dataGridViewTextBoxColumn5.FillWeight = 45.91718F;
            this.dataGridViewTextBoxColumn5.HeaderText = "INDEX";
            this.dataGridViewTextBoxColumn5.Name = "dataGridViewTextBoxColumn5";
            this.dataGridViewTextBoxColumn5.ReadOnly = true;
            this.dataGridViewTextBoxColumn5.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridViewTextBoxColumn5.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // GRID_ID
            // 
            this.GRID_ID.HeaderText = "Grid standard ID (1 char)";
            this.GRID_ID.MaxInputLength = 20;
            this.GRID_ID.Name = "GRID_ID";
            this.GRID_ID.ReadOnly = true;
            this.GRID_ID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.GRID_ID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // LANG_CODE
            // 
            this.LANG_CODE.HeaderText = "Language code (0-255)";
            this.LANG_CODE.MaxInputLength = 20;
            this.LANG_CODE.Name = "LANG_CODE";
            this.LANG_CODE.ReadOnly = true;
            this.LANG_CODE.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.LANG_CODE.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Programmatic;
            // 
            // panelCOUNTRY
            // 
            this.panelCOUNTRY.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelCOUNTRY.BackColor = System.Drawing.Color.Gainsboro;
            this.panelCOUNTRY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCOUNTRY.Controls.Add(this.checkCOUNTRY_Freeze);
            this.panelCOUNTRY.Controls.Add(this.butCOUNTRY_Reset);
            this.panelCOUNTRY.Controls.Add(this.label25);
            this.panelCOUNTRY.Controls.Add(this.textCOUNTRY_Index);
            this.panelCOUNTRY.Controls.Add(this.comboCOUNTRY_Load_Policy);
            this.panelCOUNTRY.Controls.Add(this.label23);
            this.panelCOUNTRY.Controls.Add(this.butCOUNTRY_Load);
            this.panelCOUNTRY.Controls.Add(this.butCOUNTRY_Get);
            this.panelCOUNTRY.Location = new System.Drawing.Point(0, 469);
            this.panelCOUNTRY.Name = "panelCOUNTRY";
            this.panelCOUNTRY.Size = new System.Drawing.Size(707, 35);
            this.panelCOUNTRY.TabIndex = 78;
            // 
            // checkCOUNTRY_Freeze
            // 
            this.checkCOUNTRY_Freeze.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.checkCOUNTRY_Freeze.AutoSize = true;
            this.checkCOUNTRY_Freeze.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkCOUNTRY_Freeze.Location = new System.Drawing.Point(534, 10);
            this.checkCOUNTRY_Freeze.Name = "checkCOUNTRY_Freeze";
            this.checkCOUNTRY_Freeze.Size = new System.Drawing.Size(58, 17);
            this.checkCOUNTRY_Freeze.TabIndex = 91;
            this.checkCOUNTRY_Freeze.Text = "Freeze";
            this.checkCOUNTRY_Freeze.UseVisualStyleBackColor = true;
            // 
            // butCOUNTRY_Reset
            // 
            this.butCOUNTRY_Reset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCOUNTRY_Reset.BackColor = System.Drawing.Color.Tomato;
            this.butCOUNTRY_Reset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCOUNTRY_Reset.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCOUNTRY_Reset.Location = new System.Drawing.Point(653, 3);
            this.butCOUNTRY_Reset.Name = "butCOUNTRY_Reset";
            this.butCOUNTRY_Reset.Size = new System.Drawing.Size(49, 28);
            this.butCOUNTRY_Reset.TabIndex = 90;
            this.butCOUNTRY_Reset.Text = "Reset";
            this.butCOUNTRY_Reset.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Reset.Click += new System.EventHandler(this.butCOUNTRY_Reset_Click);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(80, 11);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(105, 13);
            this.label25.TabIndex = 89;
            this.label25.Text = "COUNTRY index:";
            // 
            // textCOUNTRY_Index
            // 
            this.textCOUNTRY_Index.Location = new System.Drawing.Point(191, 8);
            this.textCOUNTRY_Index.Name = "textCOUNTRY_Index";
            this.textCOUNTRY_Index.Size = new System.Drawing.Size(43, 20);
            this.textCOUNTRY_Index.TabIndex = 88;
            this.textCOUNTRY_Index.Text = "00";
            this.textCOUNTRY_Index.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textCOUNTRY_Index.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textByte_HEX_KeyPress);
            this.textCOUNTRY_Index.Leave += new System.EventHandler(this.textByte_HEX_Leave);
            // 
            // comboCOUNTRY_Load_Policy
            // 
            this.comboCOUNTRY_Load_Policy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboCOUNTRY_Load_Policy.FormattingEnabled = true;
            this.comboCOUNTRY_Load_Policy.Location = new System.Drawing.Point(381, 8);
            this.comboCOUNTRY_Load_Policy.Name = "comboCOUNTRY_Load_Policy";
            this.comboCOUNTRY_Load_Policy.Size = new System.Drawing.Size(147, 21);
            this.comboCOUNTRY_Load_Policy.TabIndex = 87;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(240, 11);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(136, 13);
            this.label23.TabIndex = 86;
            this.label23.Text = "COUNTRY load policy:";
            // 
            // butCOUNTRY_Load
            // 
            this.butCOUNTRY_Load.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butCOUNTRY_Load.BackColor = System.Drawing.Color.Tomato;
            this.butCOUNTRY_Load.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCOUNTRY_Load.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCOUNTRY_Load.Location = new System.Drawing.Point(598, 3);
            this.butCOUNTRY_Load.Name = "butCOUNTRY_Load";
            this.butCOUNTRY_Load.Size = new System.Drawing.Size(49, 28);
            this.butCOUNTRY_Load.TabIndex = 76;
            this.butCOUNTRY_Load.Text = "Load";
            this.butCOUNTRY_Load.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Load.Click += new System.EventHandler(this.butCOUNTRY_Load_Click);
            // 
            // butCOUNTRY_Get
            // 
            this.butCOUNTRY_Get.BackColor = System.Drawing.Color.Transparent;
            this.butCOUNTRY_Get.Cursor = System.Windows.Forms.Cursors.Hand;
            this.butCOUNTRY_Get.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.butCOUNTRY_Get.Location = new System.Drawing.Point(3, 3);
            this.butCOUNTRY_Get.Name = "butCOUNTRY_Get";
            this.butCOUNTRY_Get.Size = new System.Drawing.Size(71, 28);
            this.butCOUNTRY_Get.TabIndex = 75;
            this.butCOUNTRY_Get.Text = "Get";
            this.butCOUNTRY_Get.UseVisualStyleBackColor = false;
            this.butCOUNTRY_Get.Click += new System.EventHandler(this.butCOUNTRY_Get_Click);
            // 
            // panelGS
            // 
            this.panelGS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGS.BackColor = System.Drawing.Color.Tomato;
            this.panelGS.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGS.Controls.Add(this.labelGS_Version);
            this.panelGS.Controls.Add(this.label26);
            this.panelGS.Controls.Add(this.labelGS_ID);
            this.panelGS.Controls.Add(this.label27);
            this.panelGS.Controls.Add(this.label24);
            this.panelGS.Controls.Add(this.label33);
            this.panelGS.Location = new System.Drawing.Point(0, 46);
            this.panelGS.Name = "panelGS";
            this.panelGS.Size = new System.Drawing.Size(598, 23);
            this.panelGS.TabIndex = 79;
            this.panelGS.Visible = false;
            // 
            // labelGS_Version
            // 
            this.labelGS_Version.AutoSize = true;
            this.labelGS_Version.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGS_Version.Location = new System.Drawing.Point(365, 3);
            this.labelGS_Version.Name = "labelGS_Version";
            this.labelGS_Version.Size = new System.Drawing.Size(16, 13);
            this.labelGS_Version.TabIndex = 74;
            this.labelGS_Version.Text = "...";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(286, 3);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 13);
            this.label26.TabIndex = 73;
            this.label26.Text = "GS version:";
            // 
            // labelGS_ID
            // 
            this.labelGS_ID.AutoSize = true;
            this.labelGS_ID.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelGS_ID.Location = new System.Drawing.Point(54, 3);
            this.labelGS_ID.Name = "labelGS_ID";
            this.labelGS_ID.Size = new System.Drawing.Size(16, 13);
            this.labelGS_ID.TabIndex = 72;
            this.labelGS_ID.Text = "...";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(579, 65);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(16, 13);
            this.label27.TabIndex = 66;
            this.label27.Text = "...";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(3, 3);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(45, 13);
            this.label24.TabIndex = 71;
            this.label24.Text = "GS ID:";
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label33.Location = new System.Drawing.Point(567, 45);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(16, 13);
            this.label33.TabIndex = 60;
            this.label33.Text = "...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox1.BackgroundImage = global::QuadaTo.Properties.Resources.gym;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBox1.Location = new System.Drawing.Point(604, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 138);
            this.pictureBox1.TabIndex = 72;
            this.pictureBox1.TabStop = false;
            // 
            // pictureBox12
            // 
            this.pictureBox12.BackColor = System.Drawing.Color.Yellow;
            this.pictureBox12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox12.Location = new System.Drawing.Point(423, 113);
            this.pictureBox12.Name = "pictureBox12";
            this.pictureBox12.Size = new System.Drawing.Size(15, 13);
            this.pictureBox12.TabIndex = 71;
            this.pictureBox12.TabStop = false;
            // 
            // pictureBox11
            // 
            this.pictureBox11.BackColor = System.Drawing.Color.Red;
            this.pictureBox11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox11.Location = new System.Drawing.Point(248, 113);
            this.pictureBox11.Name = "pictureBox11";
            this.pictureBox11.Size = new System.Drawing.Size(15, 13);
            this.pictureBox11.TabIndex = 67;
            this.pictureBox11.TabStop = false;
            // 
            // checkReadBackAfterWrite
            // 
            this.checkReadBackAfterWrite.AutoSize = true;
            this.checkReadBackAfterWrite.Checked = true;
            this.checkReadBackAfterWrite.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkReadBackAfterWrite.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.checkReadBackAfterWrite.Location = new System.Drawing.Point(158, 127);
            this.checkReadBackAfterWrite.Name = "checkReadBackAfterWrite";
            this.checkReadBackAfterWrite.Size = new System.Drawing.Size(157, 17);
            this.checkReadBackAfterWrite.TabIndex = 80;
            this.checkReadBackAfterWrite.Text = "Read back value after write";
            this.checkReadBackAfterWrite.UseVisualStyleBackColor = true;
            // 
            // button_onlystate
            // 
            this.button_onlystate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_onlystate.BackgroundImage = global::QuadaTo.Properties.Resources.refresh;
            this.button_onlystate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.button_onlystate.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_onlystate.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button_onlystate.Location = new System.Drawing.Point(511, 0);
            this.button_onlystate.Name = "button_onlystate";
            this.button_onlystate.Size = new System.Drawing.Size(24, 24);
            this.button_onlystate.TabIndex = 85;
            this.button_onlystate.UseVisualStyleBackColor = true;
            this.button_onlystate.Click += new System.EventHandler(this.button_onlystate_Click);
            // 
            // Workspace_GlobalSettings_Gym
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelGS_States);
            this.Controls.Add(this.panelGS);
            this.Controls.Add(this.panelCOUNTRY);
            this.Controls.Add(this.gridCountryTable);
            this.Controls.Add(this.panelMODEL);
            this.Controls.Add(this.panelGRID);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pictureBox12);
            this.Controls.Add(this.gridVARS);
            this.Controls.Add(this.pictureBox11);
            this.Controls.Add(this.checkReadChecked);
            this.Controls.Add(this.butWriteVARS);
            this.Controls.Add(this.panelListVARSmenu);
            this.Controls.Add(this.checkWriteMarked);
            this.Controls.Add(this.butReadVARS);
            this.Controls.Add(this.checkReadBackAfterWrite);
            this.DoubleBuffered = true;
            this.Name = "Workspace_GlobalSettings_Gym";
            this.Size = new System.Drawing.Size(707, 504);
            ((System.ComponentModel.ISupportInitialize)(this.gridVARS)).EndInit();
            this.panelListVARSmenu.ResumeLayout(false);
            this.panelListVARSmenu.PerformLayout();
            this.panelGS_States.ResumeLayout(false);
            this.panelGS_States.PerformLayout();
            this.panelGRID.ResumeLayout(false);
            this.panelGRID.PerformLayout();
            this.panelMODEL.ResumeLayout(false);
            this.panelMODEL.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCountryTable)).EndInit();
            this.panelCOUNTRY.ResumeLayout(false);
            this.panelCOUNTRY.PerformLayout();
            this.panelGS.ResumeLayout(false);
            this.panelGS.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox11)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    #endregion
    }
}

/*
 * Hosts the firmware-programming workspace for one device inside a larger form. The constructor
 * keeps the progress bar, command log, device address, APU and MCU DataRows and tree node handed
 * in by the host. It then lays out three two-column FAT grids: a bold header row, then one
 * read-only row per AuroraBoot.FAT_TABLE entry showing "???". It also scans AuroraWebApp.TempFwDir
 * for a file named after this device and offers it for loading. Loading a .ben file parses it with
 * AuroraBoot.LoadFW_FILE, rejects unreadable or oversized images, can dump the bytes into a hex
 * list, and fills the FAT grid only when the FAT checksum is good.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.IO;

using RenviLin.Aurora;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_Programming_INT_NEW : UserControl
    {
        #region ... Static Auxiliary Methods ...

        /// <summary>
        /// Win32 AnimateWindow from user32.dll: takes a window handle, an animation time in
        /// milliseconds and animation flags, and returns whether the call succeeded.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);

        #endregion

        #region ... Constant Members ...

        /// <summary>
        /// Start addresses of the two firmware areas. Area 2 begins 0x00100000 bytes (1MB) after
        /// area 1.
        /// </summary>
        public const int FW_AREA_1_START_ADDR = 0;
        public const int FW_AREA_2_START_ADDR = 0x00100000;

        /// <summary>
        /// Each area is 0x80000 bytes, so area 1 covers 0x00000000 to 0x0007FFFF and leaves a gap
        /// before area 2 starts at 0x00100000.
        /// </summary>
        public const int FW_AREA_1_SIZE = 0x80000; // 512KB
        public const int FW_AREA_2_SIZE = 0x80000; // 512KB

        /// <summary>
        /// Compared against COMPLETE_ByteStream.Count in butLoadFW_File_Click. A stream of exactly
        /// 1,048,576 bytes is accepted, and one byte more is rejected.
        /// </summary>
        public const int MAX_APP_LENGTH = 0x00100000; // 1MB

        #endregion

        #region ... Members ...

        /// <summary>
        /// Image parsed by butLoadFW_File_Click. It is reset to null only when no path has been
        /// chosen yet, and replaced on every confirmed dialog.
        /// </summary>
        private AuroraBoot.AuroraFW_FILE ACTUAL_FW_File;
        private AuroraBoot.AuroraFW_FILE AREA_1_FW_File;
        private AuroraBoot.AuroraFW_FILE AREA_2_FW_File;

        /// <summary>
        /// Progress bar owned by the host and passed in through the constructor.
        /// </summary>
        public ToolStripProgressBar MainProgressBar;
        /// <summary>
        /// Device address received in the constructor.
        /// </summary>
        private Byte MyAddr;

        private DataRow MyAPU_Row;

        /// <summary>
        /// MCU row of this device. The constructor reads its "Function", DEVICE_ID and DEVICE_NUM
        /// columns.
        /// </summary>
        private DataRow MyMCU_Row;

        /// <summary>
        /// Tree node of this device. The constructor casts the Tag of its parent to
        /// Workspace_Programming_Interface.TreeDevice, so Node must have a parent with such a Tag.
        /// </summary>
        private TreeNode MyNode;

        /// <summary>
        /// Log box shared with the host. The load handler clears it before the file dialog opens
        /// and appends the opened path.
        /// </summary>
        TextBox textCmdLog;

        RadioButton radioUseAuroraConverter;

        /// <summary>
        /// First file in AuroraWebApp.TempFwDir whose name matched this device when the control was
        /// built. It stays null if none matched.
        /// </summary>
        FileInfo WA_File;

        Boolean IsOk_ReadMyFAT;
        
        #endregion

        #region ... Controls ...

        private System.ComponentModel.IContainer components;
        private OpenFileDialog openFileDialog;
        private SaveFileDialog saveFileDialog_BEN;
        private OpenFileDialog openFileDialog_BEN;
        private SaveFileDialog saveFileDialog;
        private TabPage tabProgramDevice;
        private Label label1;
        private CheckBox checkShowByteStream;
        private Label labelWA_FileName;
        private Button butLoadWA_File;
        private TabControl tabProgramPages;
        private TabPage tabFwInfo;
        /// <summary>
        /// One row per 8 bytes of the firmware stream: address, eight hex byte columns, an ASCII
        /// column and a marker column.
        /// </summary>
        private ListView listFW_ByteStream;
        private ColumnHeader clhAddress;
        private ColumnHeader clhB0;
        private ColumnHeader clhB1;
        private ColumnHeader clhB2;
        private ColumnHeader clhB3;
        private ColumnHeader clhB4;
        private ColumnHeader clhB5;
        private ColumnHeader clhB6;
        private ColumnHeader clhB7;
        private ColumnHeader clhASCII;
        private ColumnHeader clhMarker;
        private TabPage tabProgramCmd;
        private Button butStartProgramming;
        private CallaVio.Controls.Grouper groupResult;
        private Label labelProgrammingAdvice;
        private Label labelProgrammingResult;
        private PictureBox picProgrammingResult;
        private Label labelFW_FilePath;
        private Button butLoadFW_File;
        private TabControl tabMain;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private Button butReadAppInfo;
        private Button butReadBootInfo;
        private Button butReadFlash;
        private DataGridView gridFAT_Read;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private ColumnHeader columnHeader9;
        private ColumnHeader columnHeader10;
        private DataGridView gridFAT;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private TabPage tabReadAppFwAreas;
        private GroupBox groupFW_1;
        private TextBox textFW_1_APP_name;
        private Label label2;
        private Button butFW_1_Show_FAT;
        private GroupBox groupFW_2;
        private Button butFW_2_Show_FAT;
        private TextBox textFW_2_APP_name;
        private Label label3;
        private Button butRead_FW;
        private DataGridView gridFAT_FW_1_2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private PictureBox pictureBox1;
        private TextBox textFAT_AREA;
        private CheckBox checkDownload_FW_2;
        private CheckBox checkDownload_FW_1;
        private Label labelFW_2_Crc;
        private PictureBox picFW_2_Crc;
        private Label labelFW_1_Crc;
        private PictureBox picFW_1_Crc;
        private CheckBox checkDownloadFatOnly;
        private CheckBox checkSaveFwOnBenFile;
        private TabPage tabReadMyFat;
        private TabPage tabReadBootInfo;
        private DataGridView gridMyFAT_Read;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private Button butReadMyFAT;
        private Label labelFW_My_Crc;
        private PictureBox picFW_My_Crc;
        private Button butReadMyBootInfo;
        private Label label4;
        private TextBox textBoot_FatType;
        private Label label7;
        private Label label6;
        private Label label5;
        private TextBox textBoot_SN;
        private TextBox textBoot_AuthKey;
        private TextBox textBoot_FW;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox textBoot_DeviceNUMBER;
        private TextBox textBoot_DeviceID;
        private TextBox textBoot_PlatformID;
        private Label label10;
        private TextBox textBoot_MaxMasterKeyIndex;
        private Label label9;
        private TextBox textBoot_HashTypes;
        private Label label8;
        private TextBox textBoot_CipherTypes;
        private CheckBox checkJumpFwBackup;
        private Button butJumpToBoot;
        private TextBox textReadMyFAT_Cycle_Attempts;
        private Button butReadMyFAT_Cycle;
        private TextBox textReadMyFAT_Cycle_Failures;
        private Button butReadMyFAT_Cycle_Abort;

        #endregion

        #region ... Implementation ...

        /// <summary>
        /// Builds the workspace for one device. Node.Parent.Tag is cast without a check, so a node
        /// without a parent, or with a Tag of another type, throws here.
        /// </summary>
        public Workspace_Programming_INT_NEW(ToolStripProgressBar MyBar, Byte DeviceAddr, DataRow APU_Row, DataRow MCU_Row, TextBox CmdLog, RadioButton UseAuroraConverter, TreeNode Node)
        {
            
            // Creates every control. All the grid, label and button accesses below depend on it
            // running first.
            InitializeComponent();

            // --------------------------------------------------------------------------

            this.Dock = DockStyle.Fill;

            // --------------------------------------------------------------------------

            MainProgressBar = MyBar;

            // The host's log and converter radio button are kept by reference, so text written
            // here appears in the host's own controls.
            textCmdLog = CmdLog;

            radioUseAuroraConverter = UseAuroraConverter;

            MyAddr = DeviceAddr;

            MyAPU_Row = APU_Row;
            MyMCU_Row = MCU_Row;

            MyNode = Node;

            // --------------------------------------------------------------------------

            tabProgramDevice.Text = "Program " + MCU_Row["Function"];

            // --------------------------------------------------------------------------

            gridFAT.Rows.Add(39);

            // Row 0 is styled as a header. As a result, FAT_TABLE entry i lands in grid row i + 1,
            // the offset the load handler relies on when it writes rows 1 to 38.
            gridFAT.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFAT.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFAT.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridFAT.Rows[0].Cells[0].Value = "FAT FIELD";

            gridFAT.Rows[0].Cells[1].Style.BackColor = Color.Gainsboro;
            gridFAT.Rows[0].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
            gridFAT.Rows[0].Cells[1].Style.Font = new Font(Font, FontStyle.Bold);
            gridFAT.Rows[0].Cells[1].Value = "VALUE";

            // --------------------------------------------------------------------------

            for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
            {
                // Label column from FAT_TABLE "LABEL", value column set to the "???" placeholder.
                // Both are read-only, so the grid is display-only.
                gridFAT.Rows[i + 1].Cells[0].Style.BackColor = Color.White;
                gridFAT.Rows[i + 1].Cells[0].Style.SelectionBackColor = Color.White;
                gridFAT.Rows[i + 1].Cells[0].Value = (String)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                gridFAT.Rows[i + 1].Cells[0].ReadOnly = true;

                gridFAT.Rows[i + 1].Cells[1].Style.BackColor = Color.White;
                gridFAT.Rows[i + 1].Cells[1].Style.SelectionBackColor = Color.White;
                gridFAT.Rows[i + 1].Cells[1].Value = "???";
                gridFAT.Rows[i + 1].Cells[1].ReadOnly = true;
            }

            // --------------------------------------------------------------------------
            
            gridFAT_FW_1_2.Rows.Add(39);

            // Same header layout for the grid used with firmware areas 1 and 2.
            gridFAT_FW_1_2.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridFAT_FW_1_2.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridFAT_FW_1_2.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridFAT_FW_1_2.Rows[0].Cells[0].Value = "FAT FIELD";

            gridFAT_FW_1_2.Rows[0].Cells[1].Style.BackColor = Color.Gainsboro;
            gridFAT_FW_1_2.Rows[0].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
            gridFAT_FW_1_2.Rows[0].Cells[1].Style.Font = new Font(Font, FontStyle.Bold);
            gridFAT_FW_1_2.Rows[0].Cells[1].Value = "VALUE";

            // --------------------------------------------------------------------------

            for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
            {
                // Same label and placeholder fill as gridFAT, one row per FAT_TABLE entry after
                // the header.
                gridFAT_FW_1_2.Rows[i + 1].Cells[0].Style.BackColor = Color.White;
                gridFAT_FW_1_2.Rows[i + 1].Cells[0].Style.SelectionBackColor = Color.White;
                gridFAT_FW_1_2.Rows[i + 1].Cells[0].Value = (String)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                gridFAT_FW_1_2.Rows[i + 1].Cells[0].ReadOnly = true;

                gridFAT_FW_1_2.Rows[i + 1].Cells[1].Style.BackColor = Color.White;
                gridFAT_FW_1_2.Rows[i + 1].Cells[1].Style.SelectionBackColor = Color.White;
                gridFAT_FW_1_2.Rows[i + 1].Cells[1].Value = "???";
                gridFAT_FW_1_2.Rows[i + 1].Cells[1].ReadOnly = true;
            }

            // --------------------------------------------------------------------------

            FileInfo[] AllFw = AuroraWebApp.TempFwDir.GetFiles();
            // An empty temp directory leaves WA_File null, and the WA load button and label keep
            // their designer state.
            if (AllFw.Length > 0)
            {
                foreach (FileInfo f in AllFw)
                {
                    // The search key is the DEVICE_ID value as a character followed by DEVICE_NUM
                    // as decimal text. For example, ID 'A' with number 3 gives "A3".
                    String DeviceNumName = "";
                    DeviceNumName = DeviceNumName + (char)MCU_Row["DEVICE_ID"];
                    DeviceNumName = DeviceNumName + (byte)MCU_Row["DEVICE_NUM"];

                    // Case-sensitive substring test, so "A3" also matches a name containing "A30".
                    // The first hit in GetFiles order wins, and that order is not guaranteed by
                    // the file system.
                    if (f.Name.Contains(DeviceNumName))
                    {
                        // Remembers the matching file and enables its load button and label. The
                        // break stops at this first match.
                        WA_File = f;

                        butLoadWA_File.Enabled = true;
                        labelWA_FileName.Text = f.Name;
                        labelWA_FileName.Enabled = true;

                        break;
                    }
                }
            }            

            // --------------------------------------------------------------------------


            // --------------------------------------------------------------------------

            gridMyFAT_Read.Rows.Add(39);

            // Third grid, for the FAT read back from the device itself, laid out the same way.
            gridMyFAT_Read.Rows[0].Cells[0].Style.BackColor = Color.Gainsboro;
            gridMyFAT_Read.Rows[0].Cells[0].Style.SelectionBackColor = Color.Gainsboro;
            gridMyFAT_Read.Rows[0].Cells[0].Style.Font = new Font(Font, FontStyle.Bold);
            gridMyFAT_Read.Rows[0].Cells[0].Value = "FAT FIELD";

            gridMyFAT_Read.Rows[0].Cells[1].Style.BackColor = Color.Gainsboro;
            gridMyFAT_Read.Rows[0].Cells[1].Style.SelectionBackColor = Color.Gainsboro;
            gridMyFAT_Read.Rows[0].Cells[1].Style.Font = new Font(Font, FontStyle.Bold);
            gridMyFAT_Read.Rows[0].Cells[1].Value = "VALUE";

            // --------------------------------------------------------------------------

            for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
            {
                // Label and placeholder rows for gridMyFAT_Read, offset by one for the header row.
                gridMyFAT_Read.Rows[i + 1].Cells[0].Style.BackColor = Color.White;
                gridMyFAT_Read.Rows[i + 1].Cells[0].Style.SelectionBackColor = Color.White;
                gridMyFAT_Read.Rows[i + 1].Cells[0].Value = (String)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                gridMyFAT_Read.Rows[i + 1].Cells[0].ReadOnly = true;

                gridMyFAT_Read.Rows[i + 1].Cells[1].Style.BackColor = Color.White;
                gridMyFAT_Read.Rows[i + 1].Cells[1].Style.SelectionBackColor = Color.White;
                gridMyFAT_Read.Rows[i + 1].Cells[1].Value = "???";
                gridMyFAT_Read.Rows[i + 1].Cells[1].ReadOnly = true;
            }

            // --------------------------------------------------------------------------

            Workspace_Programming_Interface.TreeDevice MyParent = (Workspace_Programming_Interface.TreeDevice)Node.Parent.Tag;

            ActualPageRefresh();

        }

        private void ActualPageRefresh()
        {
            TabPage ActPage = tabMain.SelectedTab;
        }

        #region ... Events ...

        private void Workspace_Programming_ParentChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Loads a .ben firmware image chosen by the user. It validates the image, optionally lists
        /// its bytes, shows its FAT fields in gridFAT, and enables butStartProgramming on success.
        /// </summary>
        private void butLoadFW_File_Click(object sender, EventArgs e)
        {
            // "..." is the label's text before any file has been chosen. In that case the image is
            // dropped and programming is disabled before the dialog, so cancelling leaves nothing
            // loadable.
            if (labelFW_FilePath.Text == "...")
            {
                ACTUAL_FW_File = null;
                butStartProgramming.Enabled = false;
            }

            // The log is cleared before the dialog, even if the user then cancels.
            textCmdLog.Clear();

            // The dialog always starts in the process's current directory, not in the folder of
            // the last file opened.
            openFileDialog_BEN.InitialDirectory = Environment.CurrentDirectory;

            DialogResult res;
            res = openFileDialog_BEN.ShowDialog();

            // Cancel returns early. If a file was loaded before, its image, path label and button
            // state stay as they were.
            if (res != DialogResult.OK)
                return;

            // The label shows the newly chosen path even when parsing below fails.
            labelFW_FilePath.Text = openFileDialog_BEN.FileName;

            textCmdLog.Text = textCmdLog.Text + "Opened file: " + openFileDialog_BEN.FileName + "\r\n\r\n";

            // --- FILL FAT + BYTE STREAM ---

            ACTUAL_FW_File = AuroraBoot.LoadFW_FILE(openFileDialog_BEN.FileName, AuroraBoot.FW_FileType.ben);

            // -------------------------------

            if (!ACTUAL_FW_File.FileGood)
            {
                // The file could not be parsed. Programming is disabled and the grid keeps its
                // previous contents.
                butStartProgramming.Enabled = false;

                MessageBox.Show("Failed to read the FW file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // The size limit is checked on COMPLETE_ByteStream, while the hex dump below walks
            // FW_ByteStream.
            if (ACTUAL_FW_File.COMPLETE_ByteStream.Count > MAX_APP_LENGTH)
            {
                butStartProgramming.Enabled = false;

                MessageBox.Show("FW file is too big (max. allowed size is " + (MAX_APP_LENGTH) + " bytes).", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }

            // -------------------------------

            Byte[] aByte = new Byte[1];

            // The byte dump is built only when the checkbox is ticked. Otherwise the list keeps
            // whatever it showed before.
            if (checkShowByteStream.Checked)
            {
                // The wait panel's progress range runs from 0 to the byte count, matching the byte
                // offset i passed to SetProgressBar below.
                AuroraLog.WaitForm.DisplayWaitPanel(0, ACTUAL_FW_File.FW_ByteStream.Count, 0, "LOADING BYTE STREAM\r\n");

                // The list is emptied and hidden while thousands of items are added, then shown
                // again after the loop.
                listFW_ByteStream.Items.Clear();
                listFW_ByteStream.Visible = false;

                // Lets the wait panel paint before the long loop starts.
                System.Windows.Forms.Application.DoEvents();

                // n1 counts bytes since the last progress update. It grows by 8 per row and
                // triggers an update at 128, i.e. every 16 rows: at i = 128, 256, 384 and so on.
                int n1 = 0;

                // One list row per 8 bytes. The final row may be partly empty when the length is
                // not a multiple of 8.
                for (int i = 0; i < ACTUAL_FW_File.FW_ByteStream.Count; i = i + 8)
                {
                    if (n1 == 128)
                    {
                        n1 = 0;

                        AuroraLog.WaitForm.SetProgressBar(i);
                        System.Windows.Forms.Application.DoEvents();
                    }

                    n1 = n1 + 8;

                    // --------------

                    ListViewItem LsItem;
                    // Address column is the byte offset in 8 hex digits. For example, the row for
                    // i = 520 reads "0x00000208".
                    LsItem = listFW_ByteStream.Items.Add("0x" + i.ToString("X8"));
                    // Needed so the per-cell BackColor and ForeColor set below take effect instead
                    // of the item's style.
                    LsItem.UseItemStyleForSubItems = false;

                    String aString = "";

                    for (int k = 0; k < 8; k++)
                    {
                        // Cells past the end are shown as ".". For example, with 1,003 bytes the
                        // last row starts at 1000, holds 3 real bytes and 5 dots.
                        if ((i + k) < ACTUAL_FW_File.FW_ByteStream.Count)
                        {
                            aByte[0] = ACTUAL_FW_File.FW_ByteStream[i + k];
                            ListViewItem.ListViewSubItem SubItem;
                            SubItem = LsItem.SubItems.Add(aByte[0].ToString("X2"));
                            // Offsets below 512 form the FAT region and are painted Gold. All
                            // later bytes stay LightGreen.
                            SubItem.BackColor = Color.LightGreen;

                            if ((i + k) < 512)
                            {
                                SubItem.BackColor = Color.Gold;
                            }

                            // Nonzero bytes are decoded with Encoding.ASCII, which turns values
                            // above 0x7F into '?'. Zero bytes are shown as "(-)" rather than a
                            // null character.
                            if (aByte[0] != 0)
                            {
                                try
                                {
                                    aString = aString + System.Text.Encoding.ASCII.GetString(aByte);
                                    aString = aString + " ";
                                }
                                catch
                                {
                                    // A decoding exception hides the wait panel but the loop
                                    // continues, so the list is still filled.
                                    AuroraLog.WaitForm.Hide();
                                }
                            }
                            else
                            {
                                aString = aString + "(-) ";
                            }
                        }
                        else
                        {
                            LsItem.SubItems.Add(".");
                            aString = aString + ". ";
                        }
                    }

                    // ASCII column: one character or marker per byte, each followed by a space.
                    ListViewItem.ListViewSubItem SubItem1;
                    SubItem1 = LsItem.SubItems.Add(aString);

                    // Marker column. Row 0 is labelled as the FAT start in red on Gold.
                    if (i == 0)
                    {
                        aString = " FAT start";
                        ListViewItem.ListViewSubItem SubItem2;
                        SubItem2 = LsItem.SubItems.Add(aString);
                        SubItem2.ForeColor = Color.Red;

                        SubItem1.BackColor = Color.Gold;
                        SubItem2.BackColor = Color.Gold;
                    }

                    // 512 is a multiple of 8, so the application marker always falls on a row
                    // start, provided the stream has more than 512 bytes.
                    if (i == 512)
                    {
                        aString = " APPLICATION start";
                        ListViewItem.ListViewSubItem SubItem2;
                        SubItem2 = LsItem.SubItems.Add(aString);
                        SubItem2.ForeColor = Color.Red;

                        SubItem1.BackColor = Color.LightGreen;
                        SubItem2.BackColor = Color.LightGreen;
                    }

                }

                // Closes the wait panel and shows the finished list.
                AuroraLog.WaitForm.Hide();

                listFW_ByteStream.Visible = true;
                System.Windows.Forms.Application.DoEvents();
            }


            // Parsed FAT fields are shown only when the FAT checksum matches. Otherwise the grid
            // is reset to placeholders.
            if (ACTUAL_FW_File.IsFatChecksumOk)
            {
                // --- DISPLAY INFO ---

                gridFAT.Rows[1].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.FAT_TYPE).ToString();
                gridFAT.Rows[2].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.PRIORITY).ToString();
                gridFAT.Rows[3].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_NAME);
                gridFAT.Rows[4].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_FW_VERSION);
                gridFAT.Rows[5].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.CLEAR_APP_HASH_TYPE).ToString();

                String aString = "";
                // The 20-byte clear hash is joined as comma-separated two-digit hex, for example
                // "0A,FF,...", with no comma after the last byte.
                for (int i = 0; i < 20; i++)
                {
                    aString = aString + ACTUAL_FW_File.FAT_Fields.CLEAR_APP_HASH[i].ToString("X2");
                    if (i < (20 - 1))
                        aString = aString + ",";
                }
                gridFAT.Rows[6].Cells[1].Value = aString;

                // Row 7 holds only the date, as dd/MM/yyyy. The time of the same APP_DATE_TIME
                // value goes to row 16.
                gridFAT.Rows[7].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Day.ToString("00")) + "/" +
                                                 (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Month.ToString("00")) + "/" +
                                                 (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Year.ToString("0000"));

                gridFAT.Rows[8].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.PAGE_COUNT).ToString();
                gridFAT.Rows[9].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.PRODUCT_LEVEL_CODE);
                gridFAT.Rows[10].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.ORACLE_PN);

                // The first four key bytes are shown as hex and the last four as characters.
                gridFAT.Rows[11].Cells[1].Value = ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[0].ToString("X2") + ", " +
                                                  ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[1].ToString("X2") + ", " +
                                                  ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[2].ToString("X2") + ", " +
                                                  ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[3].ToString("X2") + ", " +
                                                  (char)ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[4] + ", " +
                                                  (char)ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[5] + ", " +
                                                  (char)ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[6] + ", " +
                                                  (char)ACTUAL_FW_File.FAT_Fields.APP_HW_KEY[7];

                gridFAT.Rows[12].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.MASTER_KEY).ToString();

                aString = "";
                // RANDOM_NUM is formatted like the hash, but over 32 bytes.
                for (int i = 0; i < 32; i++)
                {
                    aString = aString + ACTUAL_FW_File.FAT_Fields.RANDOM_NUM[i].ToString("X2");
                    if (i < (32 - 1))
                        aString = aString + ",";
                }
                gridFAT.Rows[13].Cells[1].Value = aString;

                gridFAT.Rows[14].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.INTERNAL_STATUS).ToString();
                gridFAT.Rows[15].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.CYPHER_TYPE).ToString();
                // Time part of APP_DATE_TIME as HH:mm:ss, zero-padded.
                gridFAT.Rows[16].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Hour.ToString("00")) + ":" +
                                                  (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Minute.ToString("00")) + ":" +
                                                  (ACTUAL_FW_File.FAT_Fields.APP_DATE_TIME.Second.ToString("00"));
                gridFAT.Rows[17].Cells[1].Value = ACTUAL_FW_File.FAT_Fields.APP_CRC_16[0].ToString("X2") + ", " +
                                                  ACTUAL_FW_File.FAT_Fields.APP_CRC_16[1].ToString("X2");
                // TARGET_PLATFORM is shown as a character, like DEVICE_IMPLEMENTATION_ID below.
                gridFAT.Rows[18].Cells[1].Value = ((char)ACTUAL_FW_File.FAT_Fields.TARGET_PLATFORM).ToString();
                gridFAT.Rows[19].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.BOOT_SIZE_KB).ToString();
                // Addresses are shown as 8 hex digits without a prefix.
                gridFAT.Rows[20].Cells[1].Value = ACTUAL_FW_File.FAT_Fields.FAT_START_ADDR.ToString("X8");
                gridFAT.Rows[21].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_START_ADDR).ToString("X8");
                gridFAT.Rows[22].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.FAT_STOP_ADDR).ToString("X8");
                gridFAT.Rows[23].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.APP_STOP_ADDR).ToString("X8");
                gridFAT.Rows[24].Cells[1].Value = ((char)ACTUAL_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_ID).ToString();
                gridFAT.Rows[25].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.DEVICE_IMPLEMENTATION_NUM).ToString();
                // Cyphered hash fields go to rows 36 and 37, and the FAT CRC to row 38, the last
                // row after the header.
                gridFAT.Rows[36].Cells[1].Value = (ACTUAL_FW_File.FAT_Fields.CYPHERED_APP_HASH_TYPE).ToString();

                aString = "";
                for (int i = 0; i < 20; i++)
                {
                    aString = aString + ACTUAL_FW_File.FAT_Fields.CYPHERED_APP_HASH[i].ToString("X2");
                    if (i < (20 - 1))
                        aString = aString + ",";
                }
                gridFAT.Rows[37].Cells[1].Value = aString;

                gridFAT.Rows[38].Cells[1].Value = ACTUAL_FW_File.FAT_Fields.FAT_CRC_16[0].ToString("X2") + ", " +
                                                  ACTUAL_FW_File.FAT_Fields.FAT_CRC_16[1].ToString("X2");
            }
            else
            {
                // Restores labels and "???" values so fields from a previously loaded file do not
                // remain next to a bad one.
                for (int i = 0; i < AuroraBoot.FAT_TABLE.Rows.Count; i++)
                {
                    gridFAT.Rows[i + 1].Cells[0].Style.BackColor = Color.White;
                    gridFAT.Rows[i + 1].Cells[0].Style.SelectionBackColor = Color.White;
                    gridFAT.Rows[i + 1].Cells[0].Value = (String)AuroraBoot.FAT_TABLE.Rows[i]["LABEL"];
                    gridFAT.Rows[i + 1].Cells[0].ReadOnly = true;

                    gridFAT.Rows[i + 1].Cells[1].Style.BackColor = Color.White;
                    gridFAT.Rows[i + 1].Cells[1].Style.SelectionBackColor = Color.White;
                    gridFAT.Rows[i + 1].Cells[1].Value = "???";
                    gridFAT.Rows[i + 1].Cells[1].ReadOnly = true;
                }
                MessageBox.Show("Bad FAT checksum!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            // Reached after either branch of the checksum test. Programming is enabled whenever
            // the file parsed and fit within MAX_APP_LENGTH.
            butStartProgramming.Enabled = true;
        }

        #endregion

        #endregion

    }
}

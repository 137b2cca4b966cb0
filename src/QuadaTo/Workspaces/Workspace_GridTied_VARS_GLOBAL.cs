/*
 * Lets an operator view, edit, read and write a unit's numbered VAR settings in one grid, with one
 * row per label from FileIniClass.VarListLabel and the VAR number taken from the text before the
 * label's first colon. The constructor builds the rows and fills them with the unit's current
 * values. The read and write buttons then exchange single VARs with the unit through AuroraComm,
 * limited to rows whose flag in column 1 or 2 is set unless the matching "marked" box is cleared.
 * Values can be saved to and loaded from XML and .xlsx files, and defaults from the .ini list or
 * from a workbook fill columns 9 and 10 for comparison and copying. Cell back colours show which
 * rows the next write or read will touch, and several handlers assume that grid row n holds VAR n.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using RenviLin.Aurora;
using System.Data;
using System.IO;
using RenviLin.FileIni;
using System.Globalization;
using System.Drawing;
using System.Threading;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_GridTied_VARS_GLOBAL : UserControl
    {
        #region Class's Constants

        public const int INVERTER_VARS_NUM = 100;
        public const int DC_DC_VARS_NUM = 100;
        /// <summary>
        /// Passed as the message code for every read of a VAR's stored value in this class (56);
        /// the reads whose results go to columns 7 and 8 use message code 130 instead.
        /// </summary>
        public const int MCU_VARS_NUM = 56;

        #endregion

        #region Private Data

        private Workspace_GridTied ParentWorkspace;
        /// <summary>
        /// Holds the selected unit; its UnitRow must provide "Address", "SN" and "TypeChar", which
        /// every exchange and every raw/real conversion in this class reads.
        /// </summary>
        private AuroraData.UnitSelection UnitSelection;
        /// <summary>
        /// Set by butOpenDefValXLSFile_Click when a workbook opens; butLoadDefVal_Click later
        /// reopens the file from this path with ClosedXML.
        /// </summary>
        private FileInfo MyDefValXlsFile_Info;

        /// <summary>
        /// Last display mode applied to the raw columns; starts true to match radioHEX, which the
        /// designer checks. radioHEX_DEC_Click converts only when radioHEX differs from it.
        /// </summary>
        private bool radioHEX_PrvChecked = true;

        #endregion

        #region Control Functions

        /// <summary>
        /// Builds every row from the .ini label list and then asks the unit for each defined VAR's
        /// value, so opening this control already costs one or two serial exchanges per VAR.
        /// </summary>
        public Workspace_GridTied_VARS_GLOBAL(Workspace_GridTied MyParent, AuroraData.UnitSelection MySelection)
        {
            DataGridViewCheckBoxCell MyWrCheckCell = null;
            string[] tmpString = null;
            string tmpString_1 = "";
            char[] InfoSeparator = new char[] { ':' };
            ushort RxConvValue = 0;
            byte VarNum = 0;
            float VarReal = 0;

            // Must run first: it creates gridVARS and its thirteen columns, which the loop below
            // addresses only by index.
            InitializeComponent();

            this.Dock = DockStyle.Fill;

            UnitSelection = MySelection;
            ParentWorkspace = MyParent;

            // The whole build is in one try with an empty catch, so the first exception (a label
            // whose text before ':' is not a byte, a throwing conversion or exchange) stops
            // filling at that row and the control still opens with the rows after it left
            // unfilled.
            try
            {
                //import data from .ini file
                //import VAR description
                string[] VAR_Descriptions = FileIniClass.VarListLabel;
                // All rows are added at once, so row i shows label i. Column layout used
                // throughout: 0 label, 1 write flag, 2 read flag, 3 and 4 value to write as real
                // and raw, 5 and 6 value read with MCU_VARS_NUM, 7 and 8 value read with message
                // 130, 9 and 10 default as real and raw, 11 CH_SOURCE tag, 12 CH_PSW tag.
                gridVARS.Rows.Add(VAR_Descriptions.Length);
                for (int i = 0; i < VAR_Descriptions.Length; i++)
                {
                    // Removing '\n' keeps the label on one line. Split on ':' gives the VAR number
                    // first: "12: some text" yields tmpString[0] = "12" and VarNum 12; a number
                    // above 255 makes Convert.ToByte throw.
                    tmpString_1 = VAR_Descriptions[i].Replace("\n", "");
                    gridVARS.Rows[i].Cells[0].Value = tmpString_1;
                    tmpString = tmpString_1.Split(InfoSeparator);
                    VarNum = Convert.ToByte(tmpString[0]);

                    // VARs 28 and 110 are relabelled "(read-only)" through the row at index
                    // VarNum, which assumes row index equals VAR number. Later, the write, XML and
                    // xlsx load loops skip any label containing "read-only".
                    if (VarNum == 28 || VarNum == 110)
                        gridVARS.Rows[VarNum].Cells[0].Value = VarNum.ToString() + ": (read-only)";
                    //color for cell in columns 0

                    Color MyColor;
                    // Label colour bands by VAR number: 0–99 gold, 100–199 yellow, 200–255 light
                    // green (VarNum is a byte, so it never exceeds 255). The selection colour is
                    // set the same so a selected row keeps its band.
                    if (VarNum < 100)
                        MyColor = Color.Gold;
                    else if (VarNum < 200)
                        MyColor = Color.Yellow;
                    else
                        MyColor = Color.LightGreen;

                    gridVARS.Rows[i].Cells[0].Style.BackColor = MyColor;
                    gridVARS.Rows[i].Cells[0].Style.SelectionBackColor = MyColor;
                    gridVARS.Rows[i].Cells[0].Style.Alignment =
                        DataGridViewContentAlignment.MiddleLeft;

                    //colors for cells in columns 1 & 2
                    gridVARS.Rows[i].Cells[1].Style.BackColor = Color.Red;
                    gridVARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.Red;
                    MyWrCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells[1];
                    // Flags hold the FalseValue or TrueValue objects themselves. Every later test
                    // compares them with == on object, which is reference equality, so a test
                    // holds only while the cell keeps the very object taken from these properties.
                    MyWrCheckCell.Value = MyWrCheckCell.FalseValue;

                    gridVARS.Rows[i].Cells[2].Style.BackColor = Color.Yellow;
                    gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.Yellow;
                    MyWrCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells[2];
                    MyWrCheckCell.Value = MyWrCheckCell.FalseValue;

                    // Placeholders for a fresh row. "< NONE >" in columns 9 and 10 means no
                    // default is loaded, and the read and copy code tests for that exact text.
                    // "External" and "-NONE-" are the reset tags that the loaders restore and
                    // butCopyDEF_Click matches.
                    gridVARS.Rows[i].Cells[3].Value = "0.00000";
                    gridVARS.Rows[i].Cells[4].Value = "0x0000";
                    gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[5].Value = "0.00000";
                    gridVARS.Rows[i].Cells[6].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[6].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[6].Value = "0x0000";
                    gridVARS.Rows[i].Cells[7].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[7].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[7].Value = "0.00000";
                    gridVARS.Rows[i].Cells[8].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[8].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[8].Value = "0x0000";
                    gridVARS.Rows[i].Cells[9].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[9].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[9].Value = "< NONE >";
                    gridVARS.Rows[i].Cells[10].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[10].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[10].Value = "< NONE >";
                    gridVARS.Rows[i].Cells[11].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[11].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[11].Value = "External";
                    gridVARS.Rows[i].Cells[12].Style.BackColor = Color.White;
                    gridVARS.Rows[i].Cells[12].Style.SelectionBackColor = Color.White;
                    gridVARS.Rows[i].Cells[12].Value = "-NONE-";

                    //disable cells next to undefined (or read-only) VAR
                    if (tmpString_1.Contains("(undefined)") || tmpString_1.Contains("(read-only)"))
                    {
                        gridVARS.Rows[i].Cells[1].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[1].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[1].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[i].Cells[1].ReadOnly = true;
                        gridVARS.Rows[i].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[i].Cells[3].Value = "";
                        gridVARS.Rows[i].Cells[3].ReadOnly = true;
                        gridVARS.Rows[i].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Style.SelectionForeColor = Color.White;
                        gridVARS.Rows[i].Cells[4].Value = "";
                        gridVARS.Rows[i].Cells[4].ReadOnly = true;

                        // Undefined rows also lose the read flag and columns 5–8, while read-only
                        // rows keep them and can still be read. ReadOnly on cell 2 then marks
                        // non-readable rows for checkReadMarked_CheckedChanged and
                        // butClearREAD_Marked_Click.
                        if (tmpString_1.Contains("(undefined)"))
                        {
                            gridVARS.Rows[i].Cells[2].Style.BackColor = Color.White;
                            gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[i].Cells[2].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[i].Cells[2].ReadOnly = true;
                            gridVARS.Rows[i].Cells[5].Style.BackColor = Color.White;
                            gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[i].Cells[5].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[i].Cells[5].Value = "";
                            gridVARS.Rows[i].Cells[6].Style.BackColor = Color.White;
                            gridVARS.Rows[i].Cells[6].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[i].Cells[6].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[i].Cells[6].Value = "";
                            gridVARS.Rows[i].Cells[7].Style.BackColor = Color.White;
                            gridVARS.Rows[i].Cells[7].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[i].Cells[7].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[i].Cells[7].Value = "";
                            gridVARS.Rows[i].Cells[8].Style.BackColor = Color.White;
                            gridVARS.Rows[i].Cells[8].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[i].Cells[8].Style.SelectionForeColor = Color.White;
                            gridVARS.Rows[i].Cells[8].Value = "";
                        }
                    }
                    
                    //import VAR values
                    if (!tmpString_1.Contains("(undefined)"))
                    {
                        // The VAR number in byte 0 of the shared transmit buffer is the whole
                        // request. The reply is used only when the call returns COMM_OK and the
                        // status byte RX_Buffer[0] is 0; otherwise the row keeps its placeholders.
                        AuroraComm.TX_DataBuffer[0] = VarNum;
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK &&
                            AuroraComm.RX_Buffer[0] == 0)
                        {
                            // Reply bytes 2 (high) and 3 (low) form the 16-bit raw value:
                            // RX_Buffer[2] = 0x01 and RX_Buffer[3] = 0x2C give 0x012C = 300, shown
                            // as "0x012C" or "300".
                            RxConvValue = AuroraComm.RX_Buffer[2]; RxConvValue <<= 8; RxConvValue |= AuroraComm.RX_Buffer[3];
                            // The raw value goes to column 4 as well as 6, so the write columns
                            // start at the unit's current values and a write with no edits sends
                            // those same values back.
                            if (radioHEX.Checked)
                            {
                                gridVARS.Rows[i].Cells[6].Value = "0x" + RxConvValue.ToString("X4");

                                gridVARS.Rows[i].Cells[4].Value = "0x" + RxConvValue.ToString("X4");
                            }
                            else
                            {
                                gridVARS.Rows[i].Cells[6].Value = RxConvValue.ToString();
                                gridVARS.Rows[i].Cells[4].Value = RxConvValue.ToString();
                            }
                            // The cast to short turns raw values above 0x7FFF negative before
                            // conversion (0xFFFF becomes -1). GetRealVarFromConv, given the VAR
                            // number and the unit's TypeChar, yields the real value shown with
                            // five decimals in columns 5 and 3.
                            VarReal = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)RxConvValue, (byte)UnitSelection.UnitRow["TypeChar"]);
                            gridVARS.Rows[i].Cells[5].Value = VarReal.ToString("0.00000");
                            gridVARS.Rows[i].Cells[3].Value = VarReal.ToString("0.00000");

                            //import VAR from DSP
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 130, AuroraComm.TX_DataBuffer, true, 1) == AuroraComm.SerialCommStates.COMM_OK &&
                                AuroraComm.RX_Buffer[0] == 0)
                            {
                                // Message 130 goes out with the same buffer, still holding VarNum,
                                // and only after the first read succeeded; its reply fills columns
                                // 8 and 7 the same way.
                                RxConvValue = AuroraComm.RX_Buffer[2]; RxConvValue <<= 8; RxConvValue |= AuroraComm.RX_Buffer[3];
                                if (radioHEX.Checked)
                                    gridVARS.Rows[i].Cells[8].Value = "0x" + RxConvValue.ToString("X4");
                                else
                                    gridVARS.Rows[i].Cells[8].Value = RxConvValue.ToString();
                                VarReal = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)RxConvValue, (byte)UnitSelection.UnitRow["TypeChar"]);
                                gridVARS.Rows[i].Cells[7].Value = VarReal.ToString("0.00000");
                            }
                        }
                    }
                }
            }
            catch
            {
            }

            // Tooltips are set outside the try, so they are present even when the build stopped
            // early.
            GetDefValFromINIFile_ToolTip.SetToolTip(butGetDefValFromINIFile, "This button will load the default global settings from the grid_tied_var_list.ini file.");
            OpenDefValXLSFile_ToolTip.SetToolTip(butOpenDefValXLSFile, "This button will load global settings tables from Excel workbook.");
            LoadDefVal_ToolTip.SetToolTip(butLoadDefVal, "This button will load the default global settings from a table of the selected worksheet (starting from the selected cell).");

        }

        #region Gestione VARS

        /// <summary>
        /// Reads every row whose read flag is set (or every row when checkReadChecked is cleared)
        /// into columns 5 and 6 and, when checkReadFromDsp is set, into 7 and 8, then colours each
        /// value by its distance from the default. The first failed exchange ends the pass: rows
        /// already read keep their new values and later rows keep the old ones.
        /// </summary>
        private void butReadVARS_Click(object sender, EventArgs e)
        {
            string[] tmpString = null;
            char[] InfoSeparator = new char[] { ':' };
            byte VarNum = 0;
            DataGridViewCheckBoxCell MyRdCheckCell;

            // The progress bar runs from 0 to the row count; DoEvents between blocking exchanges
            // lets the wait panel repaint, and also lets other queued UI events run.
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Reading VAR values...");
            for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
            {
                AuroraLog.WaitForm.SetProgressBar(iRow);
                Application.DoEvents();

                string VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                MyRdCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[2];
                tmpString = VAR_Descr.Split(InfoSeparator);
                // VAR numbers come from the label text here, while the .ini lookups below are made
                // by row index.
                VarNum = Convert.ToByte(tmpString[0]);

                // With checkReadChecked cleared every row qualifies; otherwise only rows whose
                // flag is the TrueValue object, which is a reference test (see the constructor).
                if (checkReadChecked.Checked == false ||
                    MyRdCheckCell.Value == MyRdCheckCell.TrueValue)
                {
                    // Only labels containing "(undefined)" are skipped, so read-only rows such as
                    // 28 and 110 are still read.
                    if (VAR_Descr.Contains("(undefined)"))
                        continue;

                    //read VAR
                    AuroraComm.TX_DataBuffer[0] = VarNum;
                    // Any failure, whether a comm error or a nonzero status byte, hides the panel,
                    // names the VAR and abandons the rest of the pass.
                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Workspace_GridTied_VARS_GLOBAL.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                    {
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Cannot read VAR " + VarNum.ToString() + "!", "ERROR",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The same big-endian assembly as in the constructor: high byte in
                    // RX_Buffer[2], low byte in RX_Buffer[3].
                    ushort MyValue = AuroraComm.RX_Buffer[2];
                    MyValue <<= 8; MyValue |= AuroraComm.RX_Buffer[3];
                    if (radioHEX.Checked)
                        gridVARS.Rows[iRow].Cells[6].Value = "0x" + MyValue.ToString("X4");
                    else
                        gridVARS.Rows[iRow].Cells[6].Value = MyValue.ToString();
                    float realValue = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)MyValue, (byte)UnitSelection.UnitRow["TypeChar"]);
                    gridVARS.Rows[iRow].Cells[5].Value = realValue.ToString("0.00000");

                    //compare with default value
                    try
                    {
                        float tollerance;
                        float DEF_Value = 0;
                        // Two comparison modes. When the .ini type for this row is 0 or
                        // checkCompareWithDefHex is set, the raw value is compared with column 10;
                        // otherwise the real value is compared with column 9. Example: column 9
                        // "230.00000", tolerance 2, value read 233.5 gives a window of 228–232, so
                        // the row turns red.
                        tollerance = FileIniClass.IniVarList_Tollerance(iRow, (byte)Convert.ToChar((byte)UnitSelection.UnitRow["TypeChar"]));
                        if (FileIniClass.IniVarList_Type(iRow, (byte)Convert.ToChar((byte)UnitSelection.UnitRow["TypeChar"])) == 0 ||
                            checkCompareWithDefHex.Checked == true)
                        {
                            // Column 10 is parsed by AuroraUtility.ConvertHexStringToUInt16, and
                            // realValue is replaced by the raw value so that both sides of the
                            // test are raw numbers. With the hex box set, the tolerance becomes 0
                            // and only an exact match passes.
                            DEF_Value = AuroraUtility.ConvertHexStringToUInt16((string)gridVARS.Rows[iRow].Cells[10].Value);
                            if (checkCompareWithDefHex.Checked == true)
                                tollerance = 0.0F;
                            realValue = MyValue;
                        }
                        else
                            DEF_Value = Convert.ToSingle((string)gridVARS.Rows[iRow].Cells[9].Value);
                        // A negative tolerance from the .ini is made positive, so -2 and 2 give
                        // the same window.
                        if (tollerance < 0.0F) tollerance *= (-1.0F);
                        if (realValue < DEF_Value - tollerance ||
                            realValue > DEF_Value + tollerance)
                        {
                            // Out-of-window values turn red and bold only when a default exists
                            // (column 10 is not "< NONE >") and checkCompareWithDef is set.
                            // Otherwise they are reset to black regular, which also clears a red
                            // mark left by an earlier read.
                            if ((string)gridVARS.Rows[iRow].Cells[10].Value != "< NONE >" && checkCompareWithDef.Checked == true)
                            {
                                Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Bold);
                                gridVARS.Rows[iRow].Cells[5].Style.ForeColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[5].Style.SelectionForeColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[5].Style.Font = MyFont;
                                gridVARS.Rows[iRow].Cells[6].Style.ForeColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[6].Style.SelectionForeColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[6].Style.Font = MyFont;
                            }
                            else
                            {
                                Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                                gridVARS.Rows[iRow].Cells[5].Style.ForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[5].Style.SelectionForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[5].Style.Font = MyFont;
                                gridVARS.Rows[iRow].Cells[6].Style.ForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[6].Style.SelectionForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[6].Style.Font = MyFont;
                            }
                        }
                        else
                        {
                            Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                            gridVARS.Rows[iRow].Cells[5].Style.ForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[5].Style.SelectionForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[5].Style.Font = MyFont;
                            gridVARS.Rows[iRow].Cells[6].Style.ForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[6].Style.SelectionForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[6].Style.Font = MyFont;
                        }
                    }
                    catch
                    {
                        // Any failure in the comparison, such as "< NONE >" in column 9 failing
                        // Convert.ToSingle or an .ini lookup throwing, resets the cells to black
                        // regular, so rows without defaults never stay red.
                        Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                        gridVARS.Rows[iRow].Cells[5].Style.ForeColor = Color.Black;
                        gridVARS.Rows[iRow].Cells[5].Style.SelectionForeColor = Color.Black;
                        gridVARS.Rows[iRow].Cells[5].Style.Font = MyFont;
                        gridVARS.Rows[iRow].Cells[6].Style.ForeColor = Color.Black;
                        gridVARS.Rows[iRow].Cells[6].Style.SelectionForeColor = Color.Black;
                        gridVARS.Rows[iRow].Cells[6].Style.Font = MyFont;
                    }

                    //read DSP VAR
                    if (checkReadFromDsp.Checked == true)
                    {
                        // The second read repeats the request with message 130 (TX_DataBuffer
                        // still holds VarNum) and applies the same comparison to columns 7 and 8;
                        // a failure here also ends the whole pass.
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 130, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Cannot read VAR " + VarNum.ToString() + " on DSP!", "ERROR",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        MyValue = AuroraComm.RX_Buffer[2];
                        MyValue <<= 8; MyValue |= AuroraComm.RX_Buffer[3];
                        if (radioHEX.Checked)
                            gridVARS.Rows[iRow].Cells[8].Value = "0x" + MyValue.ToString("X4");
                        else
                            gridVARS.Rows[iRow].Cells[8].Value = MyValue.ToString();
                        realValue = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)MyValue, (byte)UnitSelection.UnitRow["TypeChar"]);
                        gridVARS.Rows[iRow].Cells[7].Value = realValue.ToString("0.00000");

                        //compare with default value
                        try
                        {
                            float tollerance;
                            float DEF_Value = 0;
                            tollerance = FileIniClass.IniVarList_Tollerance(iRow, (byte)Convert.ToChar((byte)UnitSelection.UnitRow["TypeChar"]));
                            if (FileIniClass.IniVarList_Type(iRow, (byte)Convert.ToChar((byte)UnitSelection.UnitRow["TypeChar"])) == 0 ||
                                checkCompareWithDefHex.Checked == true)
                            {
                                DEF_Value = AuroraUtility.ConvertHexStringToUInt16((string)gridVARS.Rows[iRow].Cells[10].Value);
                                if (checkCompareWithDefHex.Checked == true)
                                    tollerance = 0.0F;
                                realValue = MyValue;
                            }
                            else
                                DEF_Value = Convert.ToSingle((string)gridVARS.Rows[iRow].Cells[9].Value);
                            if (tollerance < 0.0F) tollerance *= (-1.0F);
                            if (realValue < DEF_Value - tollerance ||
                                realValue > DEF_Value + tollerance)
                            {
                                if ((string)gridVARS.Rows[iRow].Cells[10].Value != "< NONE >" && checkCompareWithDef.Checked == true)
                                {
                                    Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Bold);
                                    gridVARS.Rows[iRow].Cells[7].Style.ForeColor = Color.Red;
                                    gridVARS.Rows[iRow].Cells[7].Style.SelectionForeColor = Color.Red;
                                    gridVARS.Rows[iRow].Cells[7].Style.Font = MyFont;
                                    gridVARS.Rows[iRow].Cells[8].Style.ForeColor = Color.Red;
                                    gridVARS.Rows[iRow].Cells[8].Style.SelectionForeColor = Color.Red;
                                    gridVARS.Rows[iRow].Cells[8].Style.Font = MyFont;
                                }
                                else
                                {
                                    Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                                    gridVARS.Rows[iRow].Cells[7].Style.ForeColor = Color.Black;
                                    gridVARS.Rows[iRow].Cells[7].Style.SelectionForeColor = Color.Black;
                                    gridVARS.Rows[iRow].Cells[7].Style.Font = MyFont;
                                    gridVARS.Rows[iRow].Cells[8].Style.ForeColor = Color.Black;
                                    gridVARS.Rows[iRow].Cells[8].Style.SelectionForeColor = Color.Black;
                                    gridVARS.Rows[iRow].Cells[8].Style.Font = MyFont;
                                }
                            }
                            else
                            {
                                Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                                gridVARS.Rows[iRow].Cells[7].Style.ForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[7].Style.SelectionForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[7].Style.Font = MyFont;
                                gridVARS.Rows[iRow].Cells[8].Style.ForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[8].Style.SelectionForeColor = Color.Black;
                                gridVARS.Rows[iRow].Cells[8].Style.Font = MyFont;
                            }
                        }
                        catch
                        {
                            Font MyFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                            gridVARS.Rows[iRow].Cells[7].Style.ForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[7].Style.SelectionForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[7].Style.Font = MyFont;
                            gridVARS.Rows[iRow].Cells[8].Style.ForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[8].Style.SelectionForeColor = Color.Black;
                            gridVARS.Rows[iRow].Cells[8].Style.Font = MyFont;
                        }
                    }
                }
            }
            // Hides the panel on the normal end; each early return above hides it itself before
            // its message box.
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Sends the raw value in column 4 of each flagged row (or of every writable row when
        /// checkWriteMarked is cleared) to the unit, optionally reading it back into columns 5–8.
        /// The unit is put in service mode for the whole pass and taken out again on every exit.
        /// </summary>
        private void butWriteVARS_Click(object sender, EventArgs e)
        {
            string[] tmpString = null;
            char[] InfoSeparator = new char[] { ':' };
            byte VarNum = 0;
            DataGridViewCheckBoxCell MyWrCheckCell;

            // Service mode is switched on before the first write. Every return below and the
            // normal end switch it off with the same address and SN, so any new exit path must do
            // the same.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], true);

            AuroraLog.WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Writing VAR values...");
            for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
            {
                AuroraLog.WaitForm.SetProgressBar(iRow);
                Application.DoEvents();

                string VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                MyWrCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                tmpString = VAR_Descr.Split(InfoSeparator);
                VarNum = Convert.ToByte(tmpString[0]);

                if (checkWriteMarked.Checked == false ||
                    MyWrCheckCell.Value == MyWrCheckCell.TrueValue)
                {
                    // The bare words are matched here, so this skips undefined rows and the
                    // read-only VARs 28 and 110 relabelled by the constructor.
                    if (VAR_Descr.Contains("undefined") || VAR_Descr.Contains("read-only"))
                        continue;

                    ushort Val;
                    try
                    {
                        // Only column 4 is sent; column 3 is kept in step with it by
                        // gridVARS_CellEndEdit. Convert.ToUInt16 with base 16 accepts an optional
                        // "0x" prefix, so "0x012C" gives 300, and in decimal mode "300" gives 300.
                        // Text that does not parse or exceeds 65535 aborts the pass with "invalid
                        // value".
                        if (radioHEX.Checked)
                            Val = Convert.ToUInt16((string)gridVARS.Rows[iRow].Cells[4].Value, 16);
                        else
                            Val = Convert.ToUInt16((string)gridVARS.Rows[iRow].Cells[4].Value);
                    }
                    catch
                    {
                        AuroraLog.WaitForm.Hide();
                        MessageBox.Show("Cannot write VAR " + VarNum.ToString() + "! (invalid value)", "ERROR",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        return;
                    }

                    // The request is the VAR number followed by the value's high byte and then its
                    // low byte: 300 goes out as 0x01, 0x2C. It is sent with message code 55.
                    AuroraComm.TX_DataBuffer[0] = VarNum;
                    AuroraComm.TX_DataBuffer[1] = (byte)(Val >> 8);
                    AuroraComm.TX_DataBuffer[2] = (byte)(Val);

                    if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 55, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                        AuroraComm.RX_Buffer[0] != 0)
                    {
                        AuroraLog.WaitForm.Hide();
                        // A nonzero status byte is reported by value: 53 gets the out-of-range
                        // text and any other code the unknown-error text. A zero status byte with
                        // a failed call is reported as a comm error.
                        if (AuroraComm.RX_Buffer[0] != 0)
                        {
                            switch (AuroraComm.RX_Buffer[0])
                            {
                                case 53:
                                    MessageBox.Show("Cannot write VAR " + VarNum.ToString() + "! (new var. value is out of range)", "ERROR",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                                default:
                                    MessageBox.Show("Cannot write VAR " + VarNum.ToString() + "! (unknown error)", "ERROR",
                                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    break;
                            }
                        }
                        else
                            MessageBox.Show("Cannot write VAR " + VarNum.ToString() + "! (comm. error)", "ERROR",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                        return;
                    }

                    // Read-back waits 50 ms, then sends MCU_VARS_NUM with the buffer, which still
                    // begins with VarNum as a read request does. The reply updates columns 5 and
                    // 6, without the default-comparison colouring the read button applies.
                    if (checkReadBackValues.Checked)
                    {
                        Thread.Sleep(50);
                        if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], Workspace_GridTied_VARS_GLOBAL.MCU_VARS_NUM, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                            AuroraComm.RX_Buffer[0] != 0)
                        {
                            AuroraLog.WaitForm.Hide();
                            MessageBox.Show("Cannot read-back VAR " + VarNum.ToString() + "!", "ERROR",
                                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                            return;
                        }
                        Val = AuroraComm.RX_Buffer[2];
                        Val <<= 8; Val |= AuroraComm.RX_Buffer[3];
                        if (radioHEX.Checked)
                            gridVARS.Rows[iRow].Cells[6].Value = "0x" + Val.ToString("X4");
                        else
                            gridVARS.Rows[iRow].Cells[6].Value = Val.ToString();
                        float realValue = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                        gridVARS.Rows[iRow].Cells[5].Value = realValue.ToString("0.00000");

                        //read DSP VAR
                        if (checkReadFromDsp.Checked == true)
                        {
                            // The second read-back runs only when both checkReadBackValues and
                            // checkReadFromDsp are set, and it fills columns 7 and 8.
                            if (AuroraComm.TXRX.SendAuroraMessage((byte)UnitSelection.UnitRow["Address"], 130, AuroraComm.TX_DataBuffer, true, 3) != AuroraComm.SerialCommStates.COMM_OK ||
                                AuroraComm.RX_Buffer[0] != 0)
                            {
                                AuroraLog.WaitForm.Hide();
                                MessageBox.Show("Cannot read-back VAR " + VarNum.ToString() + "!", "ERROR",
                                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                                AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
                                return;
                            }
                            Val = AuroraComm.RX_Buffer[2];
                            Val <<= 8; Val |= AuroraComm.RX_Buffer[3];
                            if (radioHEX.Checked)
                                gridVARS.Rows[iRow].Cells[8].Value = "0x" + Val.ToString("X4");
                            else
                                gridVARS.Rows[iRow].Cells[8].Value = Val.ToString();
                            realValue = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                            gridVARS.Rows[iRow].Cells[7].Value = realValue.ToString("0.00000");
                        }
                    }
                }
            }
            // Normal end: service mode off, then the panel hidden.
            AuroraComm.SetValues.UnitServiceMode((byte)UnitSelection.UnitRow["Address"], (string)UnitSelection.UnitRow["SN"], false);
            AuroraLog.WaitForm.Hide();
        }

        /// <summary>
        /// Both radio buttons' Click events lead here, and clicking the button that is already
        /// selected is filtered out by the comparison with radioHEX_PrvChecked.
        /// </summary>
        private void radioHEX_DEC_Click(object sender, EventArgs e)
        {
            if (radioHEX.Checked == radioHEX_PrvChecked)
                return;

            radioHEX_PrvChecked = radioHEX.Checked;
            // Columns 4, 6 and 8 are rewritten in the new mode, and empty cells (blanked undefined
            // rows) are skipped. The default column 10 keeps the format it was written in.
            if (radioHEX.Checked == false)
            {
                //convert HEX to DEC
                ushort ColVal;

                for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    string sval = (string)gridVARS.Rows[iRow].Cells[4].Value;
                    if (sval != "")
                    {
                        // Removing every 'x' turns "0x012C" into "0012C", which parses in base 16
                        // to 300 and is shown as "300".
                        ColVal = Convert.ToUInt16(sval.Replace("x", ""), 16);
                        gridVARS.Rows[iRow].Cells[4].Value = ColVal.ToString();
                    }
                    sval = (string)gridVARS.Rows[iRow].Cells[6].Value;
                    if (sval != "")
                    {
                        ColVal = Convert.ToUInt16(sval.Replace("x", ""), 16);
                        gridVARS.Rows[iRow].Cells[6].Value = ColVal.ToString();
                    }
                    sval = (string)gridVARS.Rows[iRow].Cells[8].Value;
                    if (sval != "")
                    {
                        ColVal = Convert.ToUInt16(sval.Replace("x", ""), 16);
                        gridVARS.Rows[iRow].Cells[8].Value = ColVal.ToString();
                    }
                }
            }
            else
            {
                //convert DEC to HEX
                ushort ColVal;

                for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    string sval = (string)gridVARS.Rows[iRow].Cells[4].Value;
                    if (sval != "")
                    {
                        // Decimal to hex: "300" parses to 300 and is shown as "0x012C"; X4 pads to
                        // four digits, so 5 becomes "0x0005".
                        ColVal = Convert.ToUInt16(sval);
                        gridVARS.Rows[iRow].Cells[4].Value = "0x" + ColVal.ToString("X4");
                    }
                    sval = (string)gridVARS.Rows[iRow].Cells[6].Value;
                    if (sval != "")
                    {
                        ColVal = Convert.ToUInt16(sval);
                        gridVARS.Rows[iRow].Cells[6].Value = "0x" + ColVal.ToString("X4");
                    }
                    sval = (string)gridVARS.Rows[iRow].Cells[8].Value;
                    if (sval != "")
                    {
                        ColVal = Convert.ToUInt16(sval);
                        gridVARS.Rows[iRow].Cells[8].Value = "0x" + ColVal.ToString("X4");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one record per grid row: the row index, the read values from columns 5 and 6 (not
        /// the write columns), the read flag and the label. Number is the primary key, and row
        /// indices are unique, so Rows.Add never meets a duplicate.
        /// </summary>
        private void butSaveToXml_Click(object sender, EventArgs e)
        {
            DataTable WR_VAR_XML_Table = new DataTable("VAR");
            DataColumn MyColumn = WR_VAR_XML_Table.Columns.Add("Number", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_REAL", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_CONV", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_ReadFlag", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_Description", typeof(string));
            WR_VAR_XML_Table.PrimaryKey = new DataColumn[] { MyColumn };

            DataRow MyRow;
            foreach (DataGridViewRow MyDataGridRow in gridVARS.Rows)
            {
                MyRow = WR_VAR_XML_Table.NewRow();
                MyRow["Number"] = MyDataGridRow.Index.ToString();
                MyRow["Value_REAL"] = (string)MyDataGridRow.Cells[5].Value;
                MyRow["Value_CONV"] = (string)MyDataGridRow.Cells[6].Value;
                // The flag cell holds the TrueValue or FalseValue object, so the text "true" or
                // "false" is stored.
                MyRow["Value_ReadFlag"] = (string)MyDataGridRow.Cells[2].Value;
                MyRow["Value_Description"] = (string)MyDataGridRow.Cells[0].Value;
                WR_VAR_XML_Table.Rows.Add(MyRow);
            }

            // The suggested name contains "_VARS", which butLoadFromXml_Click needs in order to
            // pick the matching branch.
            saveFileDialog.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_GLOBAL_VARS.xml";
            DialogResult MyResult = saveFileDialog.ShowDialog();
            if (MyResult == System.Windows.Forms.DialogResult.OK)
            {
                // WriteXml is called without a schema; the loader declares the same columns itself
                // before ReadXml, so the element names must stay as declared here.
                WR_VAR_XML_Table.WriteXml(saveFileDialog.FileName);
            }
        }

        /// <summary>
        /// Loads values to write from one of two XML layouts, chosen by file name: a "_VARS" file
        /// written by butSaveToXml_Click, or a "_VARIABLES" file holding timestamped records per
        /// VAR for a serial number. Either way the loaded rows get their write columns filled,
        /// flagged and shown red, and their read columns zeroed. Any exception is shown as a
        /// message, and grid rows changed before it stay changed.
        /// </summary>
        private void butLoadFromXml_Click(object sender, EventArgs e)
        {
            DataRow row = null;
            DataGridViewCheckBoxCell MyCheckCell = null;
            string FileNameString = "";
            string VarNum = "";
            string VarDescr = "";
            string VarSource = "";
            string VarPsw = "";
            string VarSerNum = "";
            string tmpString = "";
            int iRow = 0;
            ushort CoversionValue = 0;
            byte VAR_Num = 0;

            // Both tables are declared before reading so that ReadXml maps the file's elements
            // onto these typed columns.
            DataTable WR_VAR_XML_Table = new DataTable("VAR");
            DataColumn MyColumn = WR_VAR_XML_Table.Columns.Add("Number", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_REAL", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_CONV", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_ReadFlag", typeof(string));
            WR_VAR_XML_Table.Columns.Add("Value_Description", typeof(string));
            WR_VAR_XML_Table.PrimaryKey = new DataColumn[] { MyColumn };

            DataTable WR_VARIABLES_XML_Table = new DataTable("VARIABLES");
            WR_VARIABLES_XML_Table.Columns.Add("Var_Num", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Time_String", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Var_Value", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Var_Value_CONV", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Var_Descriptor", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Var_Source", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Var_PSW", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Unit_SN", typeof(string));
            WR_VARIABLES_XML_Table.Columns.Add("Date_Time", typeof(DateTime));

            DialogResult MyResult = openFileDialog.ShowDialog();
            if (MyResult == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // The test is on the full path text, so a folder name containing "_VARS" also
                    // selects this branch.
                    if (openFileDialog.FileName.Contains("_VARS"))
                    {
                        FileNameString = ("SN" + (string)UnitSelection.UnitRow["SN"] + "_GLOBAL_VARS.xml");

                        WR_VAR_XML_Table.ReadXml(openFileDialog.FileName);

                        //clear VARS in memory
                        for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                        {
                            // Before loading, every writable row is unflagged, whitened and given
                            // the reset tags, so rows missing from the file are not written while
                            // checkWriteMarked is set.
                            string VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                            if (!VAR_Descr.Contains("undefined") && !VAR_Descr.Contains("read-only"))
                            {
                                MyCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                                MyCheckCell.Value = MyCheckCell.FalseValue;
                                gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[11].Value = "External";
                                gridVARS.Rows[iRow].Cells[12].Value = "-NONE-";
                            }
                        }

                        //take data from XML file
                        checkWriteMarked.Checked = true;
                        // checkWriteMarked was set just above, after the flags were cleared, so
                        // its handler paints from the cleared flags. Records are then placed by
                        // position: record k goes to grid row k whatever its Number. A file with
                        // more records than grid rows throws once it passes the last row, and that
                        // is caught below.
                        for (iRow = 0; iRow < WR_VAR_XML_Table.Rows.Count; iRow++)
                        {
                            row = WR_VAR_XML_Table.Rows[iRow];

                            string VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                            // Undefined and read-only rows take zero instead of the file value and
                            // are not flagged.
                            if (VAR_Descr.Contains("undefined") || VAR_Descr.Contains("read-only"))
                            {
                                gridVARS.Rows[iRow].Cells[3].Value = "0.00000";
                                if (radioHEX.Checked)
                                    gridVARS.Rows[iRow].Cells[4].Value = "0x0000";
                                else
                                    gridVARS.Rows[iRow].Cells[4].Value = "0";
                            }
                            else
                            {
                                // Value_REAL goes into column 3 as it is. Value_CONV is put in the
                                // current display mode: in hex mode "0x012C" stays, and "300"
                                // becomes "0x012C"; in decimal mode "0x012C" becomes "300".
                                gridVARS.Rows[iRow].Cells[3].Value = (string)row["Value_REAL"];
                                tmpString = (string)row["Value_CONV"];
                                if (radioHEX.Checked)
                                {
                                    if (tmpString.Contains("x"))
                                        gridVARS.Rows[iRow].Cells[4].Value = tmpString;
                                    else
                                    {
                                        CoversionValue = Convert.ToUInt16(tmpString);
                                        gridVARS.Rows[iRow].Cells[4].Value = "0x" + CoversionValue.ToString("X4");
                                    }
                                }
                                else if (tmpString.Contains("x"))
                                {
                                    CoversionValue = Convert.ToUInt16(tmpString.Replace("x", ""),16);
                                    gridVARS.Rows[iRow].Cells[4].Value = CoversionValue.ToString();
                                }
                                else
                                    gridVARS.Rows[iRow].Cells[4].Value = tmpString;

                                MyCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                                MyCheckCell.Value = MyCheckCell.TrueValue;
                                gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.Red;
                                gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.Red;
                            }
                            // Read columns are zeroed for every loaded row, so older read values
                            // are not shown beside values that came from the file.
                            gridVARS.Rows[iRow].Cells[5].Value = "0.00000";
                            gridVARS.Rows[iRow].Cells[7].Value = "0.00000";
                            if (radioHEX.Checked)
                            {
                                gridVARS.Rows[iRow].Cells[6].Value = "0x0000";
                                gridVARS.Rows[iRow].Cells[8].Value = "0x0000";
                            }
                            else
                            {
                                gridVARS.Rows[iRow].Cells[6].Value = "0";
                                gridVARS.Rows[iRow].Cells[8].Value = "0";
                            }
                        }
                    }
                    else if (openFileDialog.FileName.Contains("_VARIABLES"))
                    {
                        // Two name checks: the path must contain "SN" plus the selected unit's SN,
                        // then the full "SN<sn>_VARIABLES.xml"; either failure returns before the
                        // grid is touched.
                        FileNameString = "SN" + (string)UnitSelection.UnitRow["SN"];
                        if (!openFileDialog.FileName.Contains(FileNameString))
                        {
                            MessageBox.Show("Error on file loading: the SN contained in the file name is different from the selected device SN!", "ERROR",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        FileNameString = ("SN" + (string)UnitSelection.UnitRow["SN"] + "_VARIABLES.xml");
                        if (!openFileDialog.FileName.Contains(FileNameString))
                        {
                            MessageBox.Show("Error on file loading: wrong file name!", "ERROR",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }

                        WR_VARIABLES_XML_Table.ReadXml(openFileDialog.FileName);

                        for (iRow = 0; iRow < WR_VARIABLES_XML_Table.Rows.Count; iRow++)    //data need to be ordered in ascending order
                        {
                            // Time_String must match "MM/dd/yyyy HH:mm:ss" exactly, in the
                            // invariant culture; any other layout throws and aborts the load.
                            // After sorting, later records for the same VAR overwrite earlier
                            // ones, so the newest value wins.
                            DateTime entryTime = DateTime.ParseExact((string)WR_VARIABLES_XML_Table.Rows[iRow]["Time_String"], "MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
                            WR_VARIABLES_XML_Table.Rows[iRow]["Date_Time"] = entryTime;
                        }
                        WR_VARIABLES_XML_Table.DefaultView.Sort = "Date_Time ASC";
                        // ToTable copies the sorted view into a new table, so the loop below sees
                        // the records in time order.
                        WR_VARIABLES_XML_Table = WR_VARIABLES_XML_Table.DefaultView.ToTable();

                        //clear VARS in memory
                        for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                        {
                            string VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                            if (!VAR_Descr.Contains("undefined") && !VAR_Descr.Contains("read-only"))
                            {
                                MyCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                                MyCheckCell.Value = MyCheckCell.FalseValue;
                                gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.White;
                                gridVARS.Rows[iRow].Cells[11].Value = "External";
                                gridVARS.Rows[iRow].Cells[12].Value = "-NONE-";
                            }
                        }

                        checkWriteMarked.Checked = true;
                        // Records are placed by Var_Num used as a row index, which relies on row n
                        // holding VAR n; records whose Unit_SN differs from the selected unit are
                        // ignored.
                        for (iRow = 0; iRow < WR_VARIABLES_XML_Table.Rows.Count; iRow++)
                        {
                            row = WR_VARIABLES_XML_Table.Rows[iRow];
                            VarNum = (string)row["Var_Num"];
                            VAR_Num = Convert.ToByte(VarNum);
                            VarDescr = (string)row["Var_Descriptor"];
                            VarSource = (string)row["Var_Source"];
                            VarPsw = (string)row["Var_PSW"];
                            VarSerNum = (string)row["Unit_SN"];

                            if (VarSerNum == (string)UnitSelection.UnitRow["SN"])
                            {
                                // Rows that these filters exclude keep the cleared state and reset
                                // tags, but still get their read columns zeroed below.
                                if (VarDescr.Contains("undefined") || VarDescr.Contains("read-only"))
                                {
                                    gridVARS.Rows[VAR_Num].Cells[3].Value = "0.00000";
                                    if (radioHEX.Checked)
                                        gridVARS.Rows[VAR_Num].Cells[4].Value = "0x0000";
                                    else
                                        gridVARS.Rows[VAR_Num].Cells[4].Value = "0";
                                }
                                else if (!(VarSource == "External" && VarPsw == "TestP1") &&      //skip test VAR
                                    !(VarSource == "External" && VarPsw == "POWER1" && VAR_Num != 125 && VAR_Num != 130 && VAR_Num != 139 && VAR_Num != 211 && VAR_Num != 220 && VAR_Num != 221) &&  //skip MCU adjustment VAR (125, 130, 139, 211, 220, 221 are kept)
                                    !(VarSource == "Internal" && VarPsw == "1INT.-"))     //skip Internal VARS
                                {
                                    // Var_Value_CONV fills the real column 3 and Var_Value feeds
                                    // the raw column 4, put in the current display mode as in the
                                    // "_VARS" branch.
                                    gridVARS.Rows[VAR_Num].Cells[3].Value = (string)row["Var_Value_CONV"];
                                    tmpString = (string)row["Var_Value"];
                                    if (radioHEX.Checked)
                                    {
                                        if (tmpString.Contains("x"))
                                            gridVARS.Rows[VAR_Num].Cells[4].Value = tmpString;
                                        else
                                        {
                                            CoversionValue = Convert.ToUInt16(tmpString);
                                            gridVARS.Rows[VAR_Num].Cells[4].Value = "0x" + CoversionValue.ToString("X4");
                                        }
                                    }
                                    else if (tmpString.Contains("x"))
                                    {
                                        CoversionValue = Convert.ToUInt16(tmpString.Replace("x", ""), 16);
                                        gridVARS.Rows[VAR_Num].Cells[4].Value = CoversionValue.ToString();
                                    }
                                    else
                                        gridVARS.Rows[VAR_Num].Cells[4].Value = tmpString;

                                    MyCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[VAR_Num].Cells[1];
                                    MyCheckCell.Value = MyCheckCell.TrueValue;
                                    gridVARS.Rows[VAR_Num].Cells[3].Style.BackColor = Color.Red;
                                    gridVARS.Rows[VAR_Num].Cells[3].Style.SelectionBackColor = Color.Red;
                                    gridVARS.Rows[VAR_Num].Cells[4].Style.BackColor = Color.Red;
                                    gridVARS.Rows[VAR_Num].Cells[4].Style.SelectionBackColor = Color.Red;
                                    // The record's tags are kept in columns 11 and 12;
                                    // butCopyDEF_Click tests them to decide whether a default may
                                    // overwrite the row.
                                    gridVARS.Rows[VAR_Num].Cells[11].Value = VarSource;
                                    gridVARS.Rows[VAR_Num].Cells[12].Value = VarPsw;
                                }
                                gridVARS.Rows[VAR_Num].Cells[5].Value = "0.00000";
                                gridVARS.Rows[VAR_Num].Cells[7].Value = "0.00000";
                                if (radioHEX.Checked)
                                {
                                    gridVARS.Rows[VAR_Num].Cells[6].Value = "0x0000";
                                    gridVARS.Rows[VAR_Num].Cells[8].Value = "0x0000";
                                }
                                else
                                {
                                    gridVARS.Rows[VAR_Num].Cells[6].Value = "0";
                                    gridVARS.Rows[VAR_Num].Cells[8].Value = "0";
                                }
                            }
                        }
                    }
                    else
                    {
                        // Any other file name is rejected before the grid is changed.
                        MessageBox.Show("Error on file loading: wrong file name!", "ERROR",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Repaints columns 3 and 4 to show what the next write will send. Cleared: every writable
        /// row is red. Set: red where the flag is the TrueValue object and white where it is the
        /// FalseValue object. Rows whose cell 3 is ReadOnly are never recoloured, and a flag
        /// holding any other object leaves its row unchanged.
        /// </summary>
        private void checkWriteMarked_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox MyCheckBox = (CheckBox)sender;
            DataGridViewCheckBoxCell MyWrCheckCell = null;
            int iRow = 0;

            if (MyCheckBox.Checked == false)
            {
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    if (!gridVARS.Rows[iRow].Cells[3].ReadOnly)
                    {
                        gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
            else
            {
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    MyWrCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                    if (!gridVARS.Rows[iRow].Cells[3].ReadOnly)
                    {
                        if (MyWrCheckCell.Value == MyWrCheckCell.TrueValue)
                        {
                            gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                        else if (MyWrCheckCell.Value == MyWrCheckCell.FalseValue)
                        {
                            gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.White;
                        }

                    }
                }
            }
            // Mono repaints no cell for a change of its colours alone.
            gridVARS.Invalidate();
        }

        /// <summary>
        /// The read-side twin: columns 5–8 turn yellow for every readable row when cleared, or by
        /// flag when set. ReadOnly on cell 2 marks the undefined rows, which keep their colours.
        /// </summary>
        private void checkReadMarked_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox MyCheckBox = (CheckBox)sender;
            DataGridViewCheckBoxCell MyRdCheckCell = null;
            int iRow = 0;

            if (MyCheckBox.Checked == false)
            {
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    if (!gridVARS.Rows[iRow].Cells[2].ReadOnly)
                    {
                        gridVARS.Rows[iRow].Cells[5].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[5].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[6].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[6].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[7].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[7].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[8].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[iRow].Cells[8].Style.SelectionBackColor = Color.Yellow;
                    }
                }
            }
            else
            {
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    MyRdCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[2];
                    if (!gridVARS.Rows[iRow].Cells[2].ReadOnly)
                    {
                        if (MyRdCheckCell.Value == MyRdCheckCell.TrueValue)
                        {
                            gridVARS.Rows[iRow].Cells[5].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[5].Style.SelectionBackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[6].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[6].Style.SelectionBackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[7].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[7].Style.SelectionBackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[8].Style.BackColor = Color.Yellow;
                            gridVARS.Rows[iRow].Cells[8].Style.SelectionBackColor = Color.Yellow;
                        }
                        else if (MyRdCheckCell.Value == MyRdCheckCell.FalseValue)
                        {
                            gridVARS.Rows[iRow].Cells[5].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[5].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[6].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[6].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[7].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[7].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[8].Style.BackColor = Color.White;
                            gridVARS.Rows[iRow].Cells[8].Style.SelectionBackColor = Color.White;
                        }
                    }
                }
            }
            gridVARS.Invalidate();
        }

        /// <summary>
        /// Columns 7 and 8 are shown only while reads also send message 130, which is what fills
        /// them.
        /// </summary>
        private void checkReadFromDsp_CheckedChanged(object sender, EventArgs e)
        {
            gridVARS.Columns[7].Visible = checkReadFromDsp.Checked;
            gridVARS.Columns[8].Visible = checkReadFromDsp.Checked;
        }

        /// <summary>
        /// Keeps columns 3 and 4 in step after the user edits either one. Editing the real value
        /// recomputes the raw value through GetConvVarFromReal for the VAR named in the label, and
        /// editing the raw value recomputes the real value. Any exception skips the recompute, so
        /// the other column keeps its old text.
        /// </summary>
        private void gridVARS_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            string[] tmpString = null;
            string VarDescr = "";
            char[] InfoSeparator = new char[] { ':' };
            byte VarNum = 0;

            if (e.ColumnIndex == 3)
            {
                try
                {
                    VarDescr = (string)gridVARS.Rows[e.RowIndex].Cells[0].Value;
                    tmpString = VarDescr.Split(InfoSeparator);
                    VarNum = Convert.ToByte(tmpString[0]);

                    // Convert.ToSingle uses the current culture, like the ToString("0.00000")
                    // calls that write these cells, so the decimal separator follows the system
                    // settings.
                    float Val = Convert.ToSingle((string)gridVARS.Rows[e.RowIndex].Cells[3].Value);
                    ushort ConvValue = (ushort)Workspace_GridTied.GetConvVarFromReal(VarNum, Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                    gridVARS.CancelEdit();
                    // The entry is rewritten with five decimals, and column 4 in the current
                    // display mode.
                    gridVARS.Rows[e.RowIndex].Cells[3].Value = Val.ToString("0.00000");
                    if (radioHEX.Checked)
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = "0x" + ConvValue.ToString("X4");
                    else
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = ConvValue.ToString();
                }
                catch
                {
                    gridVARS.CancelEdit();
                }
            }

            if (e.ColumnIndex == 4)
            {
                try
                {
                    // In decimal mode "255" gives 255; "70000" overflows a ushort and throws, so
                    // the catch runs and column 3 is not updated.
                    ushort ConvValue = radioHEX.Checked ? AuroraUtility.ConvertHexStringToUInt16((string)gridVARS.Rows[e.RowIndex].Cells[4].Value) : Convert.ToUInt16((string)gridVARS.Rows[e.RowIndex].Cells[4].Value);
                    // Here the VAR number is the row index, while the column 3 branch parses it
                    // from the label; the two agree only while row n holds VAR n.
                    float realValue = Workspace_GridTied.GetRealVarFromConv((byte)e.RowIndex, (short)ConvValue, (byte)UnitSelection.UnitRow["TypeChar"]);
                    gridVARS.CancelEdit();
                    gridVARS.Rows[e.RowIndex].Cells[3].Value = realValue.ToString("0.00000");
                    if (radioHEX.Checked)
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = "0x" + ConvValue.ToString("X4");
                    else
                        gridVARS.Rows[e.RowIndex].Cells[4].Value = ConvValue.ToString();
                }
                catch
                {
                    gridVARS.CancelEdit();
                }
            }
        }

        /// <summary>
        /// Toggles a flag by hand and recolours its row. The handler is attached to
        /// CellContentDoubleClick as well as CellContentClick, so each of those events that reaches
        /// it toggles the flag once.
        /// </summary>
        private void gridVARS_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Clicks on the column header arrive with row index -1 and are ignored.
            if (e.RowIndex < 0)
                return;

            DataGridViewCheckBoxCell RowCell;

            // The check box cell has also entered edit with its own toggled state, which the grid
            // would store as a bool when the edit ends, replacing TrueValue or FalseValue set below.
            gridVARS.CancelEdit();

            //if we select the first column, we mark the cell
            if (e.ColumnIndex == 1)
            {
                RowCell = ((DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[1]);
                if (!RowCell.ReadOnly)
                {
                    // Any value other than the FalseValue object, including a bool, becomes
                    // FalseValue, which restores the reference rule the tests rely on.
                    if (RowCell.Value == RowCell.FalseValue)
                        RowCell.Value = RowCell.TrueValue;
                    else
                        RowCell.Value = RowCell.FalseValue;

                    // Colours change only when checkWriteMarked is set; when it is cleared, every
                    // writable row is already red and stays so.
                    if (RowCell.Value == RowCell.FalseValue && checkWriteMarked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.White;
                    }
                    else if (RowCell.Value == RowCell.TrueValue && checkWriteMarked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.BackColor = Color.Red;
                        gridVARS.Rows[e.RowIndex].Cells[4].Style.SelectionBackColor = Color.Red;
                    }
                }
            }

            if (e.ColumnIndex == 2)
            {
                RowCell = ((DataGridViewCheckBoxCell)gridVARS.Rows[e.RowIndex].Cells[2]);
                if (!RowCell.ReadOnly)
                {
                    if (RowCell.Value == RowCell.FalseValue)
                        RowCell.Value = RowCell.TrueValue;
                    else
                        RowCell.Value = RowCell.FalseValue;
                    // Same rule for reading: colours follow the flag only while checkReadChecked
                    // is set, otherwise the readable rows stay yellow.
                    if (RowCell.Value == RowCell.FalseValue && checkReadChecked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[7].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.White;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.SelectionBackColor = Color.White;
                    }
                    else if (RowCell.Value == RowCell.TrueValue && checkReadChecked.Checked == true)
                    {
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[5].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[6].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[7].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[7].Style.SelectionBackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.BackColor = Color.Yellow;
                        gridVARS.Rows[e.RowIndex].Cells[8].Style.SelectionBackColor = Color.Yellow;
                    }
                }
            }
        }

        /// <summary>
        /// Clears only the write flags that are set. When checkWriteMarked is set the row turns
        /// white; when it is cleared, the writable rows stay red because every writable row will be
        /// written.
        /// </summary>
        private void butClearWRITE_Marked_Click(object sender, EventArgs e)
        {
            for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
            {
                DataGridViewCheckBoxCell MyCell = ((DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1]);
                if (MyCell.Value == MyCell.TrueValue)
                {
                    MyCell.Value = MyCell.FalseValue;
                    if (checkWriteMarked.Checked)
                    {
                        gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.White;
                    }
                    else if(!gridVARS.Rows[iRow].Cells[3].ReadOnly)
                    {
                        gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.Red;
                        gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.Red;
                    }
                }
            }
            gridVARS.Invalidate();
        }

        /// <summary>
        /// Clears every readable row's read flag whether set or not, but whitens columns 5–8 only
        /// when checkReadChecked is set, since with it cleared every readable row is still read.
        /// </summary>
        private void butClearREAD_Marked_Click(object sender, EventArgs e)
        {
            for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
            {
                DataGridViewCheckBoxCell MyCell = ((DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[2]);
                if (!MyCell.ReadOnly)
                {
                    MyCell.Value = MyCell.FalseValue;
                    if (checkReadChecked.Checked)
                    {
                        gridVARS.Rows[iRow].Cells[5].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[5].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[6].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[6].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[7].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[7].Style.SelectionBackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[8].Style.BackColor = Color.White;
                        gridVARS.Rows[iRow].Cells[8].Style.SelectionBackColor = Color.White;
                    }
                }
            }
            gridVARS.Invalidate();
        }

        #endregion

        #region Default VARS

        /// <summary>
        /// Shows the workbook settings, lets the user pick a workbook and lists its worksheets in
        /// comboWorksheet. The settings group stays disabled unless that succeeds.
        /// </summary>
        private void butOpenDefValXLSFile_Click(object sender, EventArgs e)
        {
            comboWorksheet.Visible = true;
            labelSelectWorksheet.Visible = true;
            textXLSColumn.Visible = true;
            labelXLSColumn.Visible = true;
            textXLSRow.Visible = true;
            labelXLSRow.Visible = true;
            butLoadDefVal.Visible = true;
            butCopyDEF.Enabled = false;
            // Copying and the settings group are disabled until a workbook is read, so
            // butLoadDefVal and butCopyDEF cannot act on a missing file.
            groupDefValFileSettings.Enabled = false;

            if (this.openXLSFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Microsoft.Office.Interop.Excel.Workbook excelWorkbook = null;
                try
                {
                    MyDefValXlsFile_Info = new FileInfo(openXLSFileDialog.FileName);

                    // Excel is driven through interop with the third argument (ReadOnly) true,
                    // only to list the sheet names; the values themselves are read later with
                    // ClosedXML from MyDefValXlsFile_Info.
                    excelWorkbook = AuroraExcel.ExcelApp.Workbooks.Open(openXLSFileDialog.FileName, 0, true, 5, "", "",
                                                false, Microsoft.Office.Interop.Excel.XlPlatform.xlWindows, "", true,
                                                false, 0, true, false, false);
                    comboWorksheet.Items.Clear();
                    foreach (Microsoft.Office.Interop.Excel.Worksheet worksheet in excelWorkbook.Worksheets)
                        comboWorksheet.Items.Add(worksheet.Name);
                    // The first sheet is preselected, so comboWorksheet.SelectedItem holds a name
                    // when butLoadDefVal_Click runs.
                    comboWorksheet.SelectedIndex = 0;

                    labelDefValFileName.Text = MyDefValXlsFile_Info.Name;
                    groupDefValFileSettings.Enabled = true;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    if (ex.InnerException != null)
                        MessageBox.Show(ex.InnerException.Message, "Error");
                }
                // The workbook is closed without saving after both success and failure.
                if (excelWorkbook != null)
                    excelWorkbook.Close(false, "", false);
            }
        }

        /// <summary>
        /// Fills columns 9 and 10 from the .ini default list for the unit's TypeChar, hides the
        /// workbook controls and enables copying on success.
        /// </summary>
        private void butGetDefValFromINIFile_Click(object sender, EventArgs e)
        {
            string[] tmpString = null;
            string tmpS = "";
            string VAR_Descr = "";
            char[] InfoSeparator = new char[] { ':' };
            int iRow = 0;
            int jRow = 0;
            byte VarNum = 0;

            // The "..." text is the marker butCopyDEF_Click reads: defaults taken from the .ini
            // make the copy also set the write flags.
            labelDefValFileName.Text = "...";
            comboWorksheet.Visible = false;
            labelSelectWorksheet.Visible = false;
            textXLSColumn.Visible = false;
            labelXLSColumn.Visible = false;
            textXLSRow.Visible = false;
            labelXLSRow.Visible = false;
            butLoadDefVal.Visible = false;
            butCopyDEF.Enabled = false;
            groupDefValFileSettings.Enabled = false;

            AuroraLog.WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Reading DEF values from .ini file...");
            try
            {
                List<VAR> MyVAR_List = new List<VAR>();
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    AuroraLog.WaitForm.SetProgressBar(iRow+1);
                    Application.DoEvents();

                    // Defaults are looked up by row index; an empty string means no default.
                    // "0x00FF" loses its 'x' to become "000FF" and parses to 255, and a text that
                    // fails to parse is silently dropped.
                    tmpS = FileIniClass.IniVarList_DefaultValueString(iRow, (byte)Convert.ToChar((byte)UnitSelection.UnitRow["TypeChar"]));
                    if (tmpS != "")
                    {
                        try
                        {
                            VAR MyVAR = new VAR();
                            MyVAR.VarNum = (byte)iRow;
                            MyVAR.VarVal = Convert.ToUInt16(tmpS.Replace("x", ""), 16);
                            MyVAR_List.Add(MyVAR);
                        }
                        catch
                        {
                        }
                    }
                }

                // Both default columns are cleared first, so a VAR without a default shows "< NONE
                // >" rather than a value from an earlier load.
                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    gridVARS.Rows[iRow].Cells[9].Value = "< NONE >";
                    gridVARS.Rows[iRow].Cells[10].Value = "< NONE >";
                }

                for (iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                {
                    VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                    tmpString = VAR_Descr.Split(InfoSeparator);
                    VarNum = Convert.ToByte(tmpString[0]);
                    // Linear search for the first entry with this VAR number; jRow equal to the
                    // count means none was found. Entries were numbered by row index and are
                    // matched against label numbers, so they meet only when row n holds VAR n.
                    for (jRow = 0; jRow < MyVAR_List.Count; jRow++)
                    {
                        if (MyVAR_List[jRow].VarNum == VarNum)
                            break;
                    }
                    if (jRow != MyVAR_List.Count)
                    {
                        if (!VAR_Descr.Contains("(undefined)"))
                        {
                            if (radioHEX.Checked)
                                gridVARS.Rows[iRow].Cells[10].Value = "0x" + MyVAR_List[jRow].VarVal.ToString("X4");
                            else
                                gridVARS.Rows[iRow].Cells[10].Value = MyVAR_List[jRow].VarVal.ToString();
                            // Column 9 holds the real value, through the same short cast and
                            // conversion as the reads: raw 0xFFFF goes in as -1.
                            gridVARS.Rows[iRow].Cells[9].Value = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)MyVAR_List[jRow].VarVal, (byte)UnitSelection.UnitRow["TypeChar"]).ToString("0.00000");
                        }
                    }
                }
                // Reached only when no exception occurred, so copying is offered only after a
                // complete load.
                groupDefValFileSettings.Enabled = true;
                butCopyDEF.Enabled = true;
            }
            catch (Exception ex)
            {
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            AuroraLog.WaitForm.Hide();
        }

        //validate XLSRow textBox
        private void textXlsRow_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (character 13) normalises the start row: "007" becomes "7", while non-numbers
            // and negatives fall back to "4".
            if (e.KeyChar == Convert.ToChar(13))
            {
                try
                {
                    uint ConvValue = Convert.ToUInt32(textXLSRow.Text);
                    textXLSRow.Text = ConvValue.ToString();
                }
                catch
                {
                    textXLSRow.Text = "4";
                }
            }
        }

        /// <summary>
        /// The same normalisation runs when focus leaves the box, so butLoadDefVal_Click normally
        /// finds digits there.
        /// </summary>
        private void textXlsRow_Leave(object sender, EventArgs e)
        {
            try
            {
                uint ConvValue = Convert.ToUInt32(textXLSRow.Text);
                textXLSRow.Text = ConvValue.ToString();
            }
            catch
            {
                textXLSRow.Text = "4";
            }
        }

        /// <summary>
        /// Copies each default from columns 9 and 10 into the write columns 3 and 4 of writable
        /// rows that have one, but only where the tags in columns 11 and 12 allow it.
        /// </summary>
        private void butCopyDEF_Click(object sender, EventArgs e)
        {
            DataGridViewCheckBoxCell MyWrCheckCell = null;
            string[] tmpString = null;
            string VAR_Descr = "";
            char[] InfoSeparator = new char[] { ':' };
            byte VarNum = 0;
            bool ForceWr = false;

            // ForceWr is true only while the label still holds "...", the marker left by
            // butGetDefValFromINIFile_Click.
            if (labelDefValFileName.Text == "...")
                ForceWr = true;

            AuroraLog.WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Copy DEF values...");
            for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
            {
                AuroraLog.WaitForm.SetProgressBar(iRow);
                Application.DoEvents();

                VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                string cellValCell_11 = (string)gridVARS.Rows[iRow].Cells[11].Value;
                string cellValCell_12 = (string)gridVARS.Rows[iRow].Cells[12].Value;
                tmpString = VAR_Descr.Split(InfoSeparator);
                VarNum = Convert.ToByte(tmpString[0]);

                if (gridVARS.Rows[iRow].Cells[3].ReadOnly == false &&
                    (string)gridVARS.Rows[iRow].Cells[9].Value != "< NONE >")
                {
                    // These tag pairs are the reset state External/-NONE- plus the pairs that the
                    // "_VARIABLES" load skips. A row filled from a loaded "_VARIABLES" record
                    // therefore keeps its value, unless that record's tags were External and
                    // -NONE-.
                    if ((cellValCell_11 == "External" && cellValCell_12 == "-NONE-") ||
                        (cellValCell_11 == "External" && cellValCell_12 == "TestP1") ||
                        (cellValCell_11 == "External" && cellValCell_12 == "POWER1" && VarNum != 125 && VarNum != 130 && VarNum != 139 && VarNum != 211 && VarNum != 220 && VarNum != 221) ||
                        (cellValCell_11 == "Internal" && cellValCell_12 == "1INT.-"))
                    {
                        // Column 3 takes the text of column 9, and column 4 is recomputed from it;
                        // if that conversion throws, column 4 takes the text of column 10
                        // unchanged.
                        gridVARS.Rows[iRow].Cells[3].Value = gridVARS.Rows[iRow].Cells[9].Value;
                        try
                        {
                            float Val = Convert.ToSingle((string)gridVARS.Rows[iRow].Cells[9].Value);
                            ushort ConvValue = (ushort)Workspace_GridTied.GetConvVarFromReal(VarNum, Val, (byte)UnitSelection.UnitRow["TypeChar"]);
                            if (radioHEX.Checked)
                                gridVARS.Rows[iRow].Cells[4].Value = "0x" + ConvValue.ToString("X4");
                            else
                                gridVARS.Rows[iRow].Cells[4].Value = ConvValue.ToString();
                        }
                        catch
                        {
                            gridVARS.Rows[iRow].Cells[4].Value = gridVARS.Rows[iRow].Cells[10].Value;
                        }
                        //set checkmark and colors to red
                        if (ForceWr)
                        {
                            // Flags and red are set only for .ini defaults. Defaults copied from a
                            // workbook are not flagged, so while checkWriteMarked is set those
                            // rows are not written until flagged by hand.
                            MyWrCheckCell = (DataGridViewCheckBoxCell)gridVARS.Rows[iRow].Cells[1];
                            MyWrCheckCell.Value = MyWrCheckCell.TrueValue;
                            gridVARS.Rows[iRow].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[iRow].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                    }
                }
            }
            AuroraLog.WaitForm.Hide();
        }

        #endregion

        #region Internal Classes

        /// <summary>
        /// A pair of VAR number and raw value, collected by butGetDefValFromINIFile_Click before
        /// being placed in the grid.
        /// </summary>
        public class VAR
        {
            public byte VarNum;
            public ushort VarVal;
        }

        #endregion

        #endregion

        /// <summary>
        /// Same content as butSaveToXml_Click (read columns 5 and 6, read flag, label; one row per
        /// grid row), written as a worksheet whose first row holds the column names. The real
        /// values are kept as the text shown ("Infinity" is no number a workbook may hold).
        /// </summary>
        private void butSaveToXls_Click(object sender, EventArgs e)
        {
            // The names match the XML columns of butSaveToXml_Click, so both formats share one
            // layout.
            string[] ColNames = { "Number", "Value_REAL", "Value_CONV", "Value_ReadFlag", "Value_Description" };

            // The filter limits the dialog to .xlsx, matching the suggested file name.
            saveFileDialog_XLS.Filter = "Excel files (*.xlsx)|*.xlsx";
            saveFileDialog_XLS.FileName = "SN" + (string)UnitSelection.UnitRow["SN"] + "_GLOBAL_VARS.xlsx";
            if (saveFileDialog_XLS.ShowDialog() != DialogResult.OK) return;

            try
            {
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook())
                {
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheets.Add("VAR");
                    for (int c = 0; c < ColNames.Length; c++)
                        ws.Cell(1, c + 1).Value = ColNames[c];
                    foreach (DataGridViewRow row in gridVARS.Rows)
                    {
                        // Worksheet rows start at 1 and row 1 holds the names, so grid row r goes
                        // to sheet row r+2: row 0 lands in row 2.
                        ws.Cell(row.Index + 2, 1).Value = row.Index.ToString();
                        ws.Cell(row.Index + 2, 2).SetValue((string)row.Cells[5].Value);
                        ws.Cell(row.Index + 2, 3).Value = (string)row.Cells[6].Value;
                        ws.Cell(row.Index + 2, 4).Value = (string)row.Cells[2].Value;
                        ws.Cell(row.Index + 2, 5).Value = (string)row.Cells[0].Value;
                    }
                    wb.SaveAs(saveFileDialog_XLS.FileName);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads a worksheet written by butSaveToXls_Click the way butLoadFromXml_Click loads a
        /// "_VARS" file: write flags cleared, then each row (by position) put in the write columns,
        /// marked for writing and shown red; undefined and read-only rows get zero.
        /// </summary>
        private void butLoadFromXls_Click(object sender, EventArgs e)
        {
            openFileDialog_XLS.Filter = "Excel files (*.xlsx)|*.xlsx";
            if (openFileDialog_XLS.ShowDialog() != DialogResult.OK) return;

            try
            {
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(openFileDialog_XLS.FileName))
                {
                    // Only the first worksheet is read. The read flag in column 4 and the Number
                    // text are not used for placement.
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheet(1);
                    DataGridViewCheckBoxCell cb;
                    string ppp;
                    ushort myword;
                    int rr;

                    for (rr = 0; rr < gridVARS.Rows.Count; rr++)
                    {
                        ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                        if (!ppp.Contains("undefined") && !ppp.Contains("read-only"))
                        {
                            cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                            cb.Value = cb.FalseValue;
                            gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.White;
                            gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.White;
                            gridVARS.Rows[rr].Cells[11].Value = "External";
                            gridVARS.Rows[rr].Cells[12].Value = "-NONE-";
                        }
                    }
                    // As in the XML loader: flags are cleared first, then write-marked mode is
                    // set, so its handler paints from the cleared flags.
                    checkWriteMarked.Checked = true;

                    // The loop stops at the first empty Number cell or after the last grid row;
                    // sheet row r+2 goes to grid row r.
                    for (rr = 0; rr < gridVARS.Rows.Count && ws.Cell(rr + 2, 1).GetString() != ""; rr++)
                    {
                        ppp = (string)gridVARS.Rows[rr].Cells[0].Value;
                        if (ppp.Contains("undefined") || ppp.Contains("read-only"))
                        {
                            gridVARS.Rows[rr].Cells[3].Value = "0.00000";
                            gridVARS.Rows[rr].Cells[4].Value = radioHEX.Checked ? "0x0000" : "0";
                        }
                        else
                        {
                            gridVARS.Rows[rr].Cells[3].Value = ws.Cell(rr + 2, 2).GetString();
                            ppp = ws.Cell(rr + 2, 3).GetString();
                            // "0x012C" becomes "0012C" and parses in base 16 to 300, while "300"
                            // parses as decimal; any other text throws, ends the load with a
                            // message and keeps the rows already filled.
                            if (ppp.Contains("x"))
                                myword = Convert.ToUInt16(ppp.Replace("x", ""), 16);
                            else
                                myword = Convert.ToUInt16(ppp);
                            gridVARS.Rows[rr].Cells[4].Value = radioHEX.Checked ? "0x" + myword.ToString("X4") : myword.ToString();

                            cb = (DataGridViewCheckBoxCell)gridVARS.Rows[rr].Cells[1];
                            cb.Value = cb.TrueValue;
                            gridVARS.Rows[rr].Cells[3].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[3].Style.SelectionBackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.BackColor = Color.Red;
                            gridVARS.Rows[rr].Cells[4].Style.SelectionBackColor = Color.Red;
                        }
                        // Read columns are zeroed for every row reached, as in the XML loader.
                        gridVARS.Rows[rr].Cells[5].Value = "0.00000";
                        gridVARS.Rows[rr].Cells[7].Value = "0.00000";
                        gridVARS.Rows[rr].Cells[6].Value = radioHEX.Checked ? "0x0000" : "0";
                        gridVARS.Rows[rr].Cells[8].Value = radioHEX.Checked ? "0x0000" : "0";
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the default values from the opened workbook into columns 9 and 10, like
        /// butGetDefValFromINIFile_Click does from the .ini file: on the chosen worksheet, the
        /// value of VAR n is in the chosen column at the start row plus n (hex when it holds "x").
        /// </summary>
        private void butLoadDefVal_Click(object sender, EventArgs e)
        {
            string[] tmpString = null;
            string VAR_Descr = "";
            char[] InfoSeparator = new char[] { ':' };
            byte VarNum = 0;

            // Copying is disabled while loading and re-enabled only after a load with no
            // exception.
            butCopyDEF.Enabled = false;
            AuroraLog.WaitForm.DisplayWaitPanel(0, gridVARS.Rows.Count, 0, "Reading DEF values from .xls file...");
            try
            {
                // MyDefValXlsFile_Info is set by butOpenDefValXLSFile_Click; this button lives in
                // groupDefValFileSettings, which that handler enables only after the workbook
                // opened.
                using (ClosedXML.Excel.XLWorkbook wb = new ClosedXML.Excel.XLWorkbook(MyDefValXlsFile_Info.FullName))
                {
                    ClosedXML.Excel.IXLWorksheet ws = wb.Worksheet((string)comboWorksheet.SelectedItem);
                    // Text in textXLSRow that is not an integer throws here, and the load ends
                    // with a warning.
                    int StartRow = Convert.ToInt32(textXLSRow.Text);
                    string Column = textXLSColumn.Text.Trim().ToUpper();

                    for (int iRow = 0; iRow < gridVARS.Rows.Count; iRow++)
                    {
                        AuroraLog.WaitForm.SetProgressBar(iRow + 1);
                        Application.DoEvents();

                        gridVARS.Rows[iRow].Cells[9].Value = "< NONE >";
                        gridVARS.Rows[iRow].Cells[10].Value = "< NONE >";

                        VAR_Descr = (string)gridVARS.Rows[iRow].Cells[0].Value;
                        tmpString = VAR_Descr.Split(InfoSeparator);
                        VarNum = Convert.ToByte(tmpString[0]);
                        // The value of VAR n sits at the start row plus n: start row 4, VAR 12 and
                        // column "C" read cell C16. Empty cells and undefined VARs keep "< NONE
                        // >".
                        string tmpS = ws.Cell(StartRow + VarNum, Column).GetString().Trim();
                        if (tmpS == "" || VAR_Descr.Contains("(undefined)")) continue;

                        ushort VarVal;
                        try
                        {
                            // "0x00FF" loses "0x" and parses in base 16 to 255, while "255" parses
                            // as decimal; a text that fails leaves the row at "< NONE >".
                            if (tmpS.Contains("x"))
                                VarVal = Convert.ToUInt16(tmpS.Replace("0x", "").Replace("x", ""), 16);
                            else
                                VarVal = Convert.ToUInt16(tmpS);
                        }
                        catch
                        {
                            continue;
                        }

                        if (radioHEX.Checked)
                            gridVARS.Rows[iRow].Cells[10].Value = "0x" + VarVal.ToString("X4");
                        else
                            gridVARS.Rows[iRow].Cells[10].Value = VarVal.ToString();
                        // Column 9 gets the real value through GetRealVarFromConv with the unit's
                        // TypeChar, matching the .ini path.
                        gridVARS.Rows[iRow].Cells[9].Value = Workspace_GridTied.GetRealVarFromConv(VarNum, (short)VarVal, (byte)UnitSelection.UnitRow["TypeChar"]).ToString("0.00000");
                    }
                }
                butCopyDEF.Enabled = true;
            }
            catch (Exception ex)
            {
                AuroraLog.WaitForm.Hide();
                MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            AuroraLog.WaitForm.Hide();
        }
    }
}

/*
 * Backs the external-flash programming display: it lists the worksheets of a chosen default-value
 * Excel workbook and keeps a variable grid in step with "GS" values. In that grid, column 1 is the
 * used checkbox, 2 and 3 hold the real and hex UI values, 4 is read both as the row description
 * and as the GS real value, and 5 holds the GS hex value. Copying GS values writes columns 2 and 3
 * and the backing GRID_OBJECT, then always re-runs the comparison so the highlights match the new
 * values.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using System.IO;

using RenviLin.Aurora;
using Microsoft.Office.Interop.Excel;
using Font = System.Drawing.Font;

namespace QuadaTo.Workspaces
#region Workspace_Programming_Ext_Flash_DISPLAY_class
{
    public partial class Workspace_Programming_Ext_Flash_DISPLAY : UserControl
    {
        #region MyEnums
        public enum ExtFlashProg_DeviceType
        {
            PVI_Isolated_OrSimilar,
            PVI_TRIO_30_OrSimilar,
            PVI_ULTRA_OrSimilar,

            /// <summary>
            /// Being last, this member's value equals the count of members before it, which is 3.
            /// </summary>
            _LastVal_
        }
        #endregion MyEnums

        public class GRID_OBJECT
        {
            public TreeNode MyNode;
            public char MyID_Char;
            public string MyID_Label;
            public string MyID_DisplayLabel;
            /// <summary>
            /// One slot per grid row, filled by row index; the slots start out null until something
            /// assigns them.
            /// </summary>
            public GRID_VAR[] VARS = new GRID_VAR[256];

            public GRID_OBJECT()
            {
            }
        }
        public class GRID_VAR
        {
            public bool Used;
            public UInt16 Val;
        }
        public class LANG_OBJECT
        {
            public TreeNode MyNode;
            public string MyID_Label;
            /// <summary>
            /// Holds 256 * 3 = 768 strings.
            /// </summary>
            public string[] MESSAGES = new string[256 * 3];

            public LANG_OBJECT()
            {
            }
        }

        public class VAR
        {
            public byte VarNum;
            public short VarVal;
            public bool NotForFlash;

            public VAR()
            {

            }
        }
        #region MyProcedures
		void butOpenDefValXlsFile_Click(object sender, System.EventArgs e)
		{
			// The settings group stays disabled if the dialog is cancelled or opening fails; only
			// a successful listing turns it back on.
			groupDefValFileSettings.Enabled = false;
			DialogResult Result = openXlsFileDialog.ShowDialog();
			if (Result == DialogResult.OK)
			{
				Workbook MyWORKBOOK = null;
				try
				{
					MyDefValXlsFile_Info = new System.IO.FileInfo(openXlsFileDialog.FileName);
					// The workbook is opened read-only and is used here only to read its sheet
					// names.
					MyWORKBOOK = RenviLin.Aurora.AuroraExcel.ExcelApp.Workbooks.Open(openXlsFileDialog.FileName,
					0,
						true,
						5,
						"",
						"",
						false,
						Microsoft.Office.Interop.Excel.XlPlatform.xlWindows,
						"",
						true,
						false,
						0,
						true, false, false);

					comboWorksheet.Items.Clear();
					foreach (Worksheet tmpWork in MyWORKBOOK.Worksheets)
					{
						comboWorksheet.Items.Add(tmpWork.Name);
					}
					// Selects the first sheet so a worksheet is always chosen once a file loads.
					comboWorksheet.SelectedIndex = 0;
					labelDefValFileName.Text = MyDefValXlsFile_Info.Name;
					groupDefValFileSettings.Enabled = true;
				}
				catch (Exception ex)
				{
					MessageBox.Show(ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				}
				// This runs after the catch, so a workbook that opened but failed later is still
				// closed, without saving changes.
				if (MyWORKBOOK != null)
				{
					MyWORKBOOK.Close(false, "", false);
				}
			}
		}

		void gridVARS_VisibleChanged(object sender, System.EventArgs e)
		{
			// Loading defaults is only offered while the variable grid is shown.
			butLoadDefVal.Enabled = gridVARS.Visible;
		}

        void butCopyVARS_fromGS_Click(object sender, System.EventArgs e)
        {
            if (checkSetCopiedValuesAsUsed.Checked)
            {
                // Called before any row is marked, so the rows copied below are the only ones this
                // pass sets as used.
                butClearChecked_Click(null, null);
            }
            for (int i = 0; i < gridVARS.Rows.Count; i++)
            {
                string tmpDesc = "";
                // If the cast fails, tmpDesc stays empty and the row is handled as a flash
                // variable.
                try { tmpDesc = (string)gridVARS.Rows[i].Cells[4].Value; }
                catch { }
                if (tmpDesc != "< NONE >" && !tmpDesc.Contains("< NOT FOR FLASH >"))
                {
                    gridVARS.Rows[i].Cells[3].Value = gridVARS.Rows[i].Cells[5].Value;
                    string tmpValHex = (string)gridVARS.Rows[i].Cells[3].Value;
                    tmpValHex = tmpValHex.Replace("0x", "");
                    // Base-16 parsing gives a signed value, so "0xFFFF" becomes -1.
                    Int16 tmpValNum = Convert.ToInt16((string)gridVARS.Rows[i].Cells[3].Value, 16);
                    float tmpValReal = GetRealVarFromConv((byte)i, tmpValNum, comboType, FS_I_EFF, FS_V_BULK, FS_V_EFF, FS_V_IN, FS_I_IN);
                    gridVARS.Rows[i].Cells[2].Value = tmpValReal.ToString("0.00000");
                    // The cast keeps the bit pattern, so -1 is stored as 65535.
                    MyGRID_OBJECT.VARS[i].Val = (UInt16)tmpValNum;
                    if (checkSetCopiedValuesAsUsed.Checked)
                    {
                        // Copied rows get red value cells and tomato GS cells, and are ticked as
                        // used.
                        DataGridViewCheckBoxCell tmpCell = (DataGridViewCheckBoxCell)gridVARS.Rows[i].Cells[1];
                        gridVARS.Rows[i].Cells[2].Style.BackColor = Color.Red;
                        gridVARS.Rows[i].Cells[2].Style.SelectionBackColor = Color.Red;
                        gridVARS.Rows[i].Cells[3].Style.BackColor = Color.Red;
                        gridVARS.Rows[i].Cells[3].Style.SelectionBackColor = Color.Red;

                        gridVARS.Rows[i].Cells[4].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[4].Style.SelectionBackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[5].Style.BackColor = Color.Tomato;
                        gridVARS.Rows[i].Cells[5].Style.SelectionBackColor = Color.Tomato;

                        tmpCell.Value = tmpCell.TrueValue;
                        if (MyGRID_OBJECT.VARS[i] != null)
                        {
                            MyGRID_OBJECT.VARS[i].Used = true;
                        }
                    }
                }
            }
            // Refreshes the mismatch highlighting against the values just copied.
            butCompareVARS_withGS_Click(null, null);
        }

        void butCompareVARS_withGS_Click(object sender, System.EventArgs e)
        {
            CompareVARS_withGS(gridVARS);
        }

        // Shared with Workspace_Programming_Ext_Flash, which passes its own grid.
        internal static void CompareVARS_withGS(DataGridView gridVARS)
        {
            for (int i = 0; i < gridVARS.Rows.Count; i++)
            {
                // Each row is first reset to black regular text, so a row that now matches loses
                // any earlier highlight.
                Font tmpFont
                    = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Regular);
                gridVARS.Rows[i].Cells[2].Style.ForeColor = Color.Black;
                gridVARS.Rows[i].Cells[3].Style.ForeColor = Color.Black;
                gridVARS.Rows[i].Cells[2].Style.Font = tmpFont;
                gridVARS.Rows[i].Cells[3].Style.Font = tmpFont;

                string tmpDesc = "";
                try { tmpDesc = (string)gridVARS.Rows[i].Cells[4].Value; }
                catch { }
                if (tmpDesc != "< NONE >" && !tmpDesc.Contains("< NOT FOR FLASH >"))
                {
                    float UI_RealVal = Convert.ToSingle((string)gridVARS.Rows[i].Cells[2].Value);
                    float GS_RealVal = (float)gridVARS.Rows[i].Cells[4].Value;
                    try
                    {
                        // The tolerance is |GS| / 5000, that is 0.02 %. For GS = 12.5 it is
                        // 0.0025, so a UI value of 12.51 is flagged while 12.502 is not. A GS of 0
                        // gives zero tolerance, so any difference is flagged.
                        float tmpPercent = (GS_RealVal / 5000);
                        if (tmpPercent < 0) { tmpPercent *= -1f; }
                        if (UI_RealVal < (GS_RealVal - (tmpPercent)) || UI_RealVal > (GS_RealVal + (tmpPercent)))
                        {
                            // A value out of tolerance shows bold dark-goldenrod text in both the
                            // real and hex cells.
                            tmpFont = new Font(gridVARS.RowsDefaultCellStyle.Font, FontStyle.Bold);
                            gridVARS.Rows[i].Cells[2].Style.ForeColor = Color.DarkGoldenrod;
                            gridVARS.Rows[i].Cells[3].Style.ForeColor = Color.DarkGoldenrod;
                            gridVARS.Rows[i].Cells[2].Style.Font = tmpFont;
                            gridVARS.Rows[i].Cells[3].Style.Font = tmpFont;
                        }
                    }
                    catch
                    {
                    }
                }
            }
        }

        #endregion MyProcedures
    }
}
#endregion Workspace_Programming_Ext_Flash_DISPLAY_class

/*
 * Provides the helpers and event handlers behind the black-box chart view: key filters that limit
 * text boxes to numeric keys and tint them once edited, byte packing for little-endian words, the
 * cursor context menu, hover detection over the chart, channel scaling, CSV export and import, and
 * the trigger level editor. The cursor menu handlers and chart1_MouseMove share u8_SelectedCursor,
 * the Checked state of the four cursor menu items and the f64_Cursor* positions. Redraws repaint
 * chart1 first and then call DrawCursor. CSV save and load share one fixed line layout, and load
 * reads it purely by line position, so any change to the save order must be matched in load. Both
 * work on c_BbHeaderDownload, pf32_ChartGain/pf32_ChartOffs and f64_DataBuff as the state of the
 * record being shown.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using RenviLin.Aurora;
using QuadaTo.Forms;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_BlackBox : System.Windows.Forms.UserControl
    {
        #region Definitions

        /// <summary>
        /// Holds static handlers that can be attached to the KeyDown and change events of any
        /// control; the handlers use only their sender and share no instance state.
        /// </summary>
        public class Utility
        {
            /// <summary>
            /// Shared switch for the handlers below: while it is true, ChangeBackColor,
            /// FloatKeyDown and SignedKeyDown return at once. Values can then be written into
            /// controls from code without the controls being filtered or tinted.
            /// </summary>
            public static bool b_DisableEvent = false;

            /// <summary>
            /// Marks the sender with the fixed colour (255, 151, 151), so an edited field stands
            /// out; it works on any Control passed as sender.
            /// </summary>
            public static void ChangeBackColor(object sender, EventArgs e)
            {
                if (b_DisableEvent == true) return;
                ((Control)sender).BackColor = Color.FromArgb(0xFF, 0x97, 0x97);
            }

            public static void FloatKeyDown(object sender, KeyEventArgs e)
            {
                if (b_DisableEvent == true) return;
                // Accepts digits from the number row and the keypad, the decimal point in both
                // forms, minus in both forms, Left, Right, Delete and Backspace. Any other key is
                // swallowed through SuppressKeyPress and leaves the colour unchanged.
                if (!((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)) &&
                    !((e.KeyCode >= Keys.D0) && (e.KeyData <= Keys.D9)) &&
                    (e.KeyCode != Keys.Decimal) && (e.KeyCode != Keys.OemPeriod) &&
                    (e.KeyCode != Keys.Subtract) && (e.KeyCode != Keys.OemMinus) &&
                    (e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right) &&
                    (e.KeyCode != Keys.Delete) && (e.KeyCode != Keys.Back))
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                // Only an accepted key reaches this call, so moving around with the arrow keys or
                // Delete also tints the field.
                ChangeBackColor(sender, e);
            }

            public static void SignedKeyDown(object sender, KeyEventArgs e)
            {
                if (b_DisableEvent == true) return;
                // Same filter as FloatKeyDown except that both decimal point keys are left out, so
                // only signed whole numbers can be typed.
                if (!((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)) &&
                    !((e.KeyCode >= Keys.D0) && (e.KeyData <= Keys.D9)) &&
                    (e.KeyCode != Keys.Subtract) && (e.KeyCode != Keys.OemMinus) &&
                    (e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right) &&
                    (e.KeyCode != Keys.Delete) && (e.KeyCode != Keys.Back))
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                ChangeBackColor(sender, e);
            }

            /// <summary>
            /// This handler does not check b_DisableEvent, so it filters keys and tints the field
            /// even while that flag is set.
            /// </summary>
            public static void UnsignedKeyDown(object sender, KeyEventArgs e)
            {
                // Allows digits, Left, Right, Delete and Backspace only; both minus keys and both
                // decimal keys are suppressed.
                if (!((e.KeyCode >= Keys.NumPad0) && (e.KeyCode <= Keys.NumPad9)) &&
                    !((e.KeyCode >= Keys.D0) && (e.KeyData <= Keys.D9)) &&
                    (e.KeyCode != Keys.Left) && (e.KeyCode != Keys.Right) &&
                    (e.KeyCode != Keys.Delete) && (e.KeyCode != Keys.Back))
                {
                    e.SuppressKeyPress = true;
                    return;
                }
                ChangeBackColor(sender, e);
            }
        }

        #endregion Definitions


        #region From CommDriver
        /// <summary>
        /// Joins two bytes into a 16-bit value, with b1 as the high byte and b0 as the low byte: b1
        /// = 0x12 and b0 = 0x34 give 0x1234.
        /// </summary>
        public static UInt16 ReadWord(Byte b1, Byte b0)
        {
            UInt16 Data;

            Data = (UInt16)b0;
            Data |= (UInt16)(((UInt16)b1) << 8);
            return Data;
        }

        /// <summary>
        /// Joins four bytes with b3 as the most significant byte: 0x12, 0x34, 0x56, 0x78 give
        /// 0x12345678.
        /// </summary>
        public static UInt32 ReadDWord(Byte b3, Byte b2, Byte b1, Byte b0)
        {
            UInt32 Data;

            Data = (UInt32)b0;
            Data |= (UInt32)((UInt32)b1 << 8);
            Data |= (UInt32)((UInt32)b2 << 16);
            Data |= (UInt32)((UInt32)b3 << 24);
            return Data;
        }

        public static float ReadFloat(Byte b3, Byte b2, Byte b1, Byte b0)
        {
            // BitConverter reads the array in host byte order, and the bytes are placed least
            // significant first. On a little-endian host, b3 therefore holds the sign and exponent
            // bits.
            return BitConverter.ToSingle(new Byte[] { b0, b1, b2, b3 }, 0);
        }

        /// <summary>
        /// Inverse of ReadWord: the result is low byte first, so 0x1234 becomes {0x34, 0x12}.
        /// </summary>
        public static Byte[] WriteWord(UInt16 Data)
        {
            Byte[] Buf = new Byte[2]; ;

            Buf[0] = (Byte)(Data & 0xFF);
            Buf[1] = (Byte)(Data >> 8);
            return Buf;
        }

        /// <summary>
        /// Inverse of ReadDWord, least significant byte first: 0x12345678 becomes {0x78, 0x56,
        /// 0x34, 0x12}.
        /// </summary>
        public static Byte[] WriteDWord(UInt32 Data)
        {
            Byte[] Buf = new Byte[4]; ;

            Buf[0] = (Byte)(Data & 0xFF);
            Buf[1] = (Byte)(Data >> 8);
            Buf[2] = (Byte)(Data >> 16);
            Buf[3] = (Byte)(Data >> 24);
            return Buf;
        }
        #endregion


        #region Mouse Events
        private void selectToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Switches the view into cursor mode before anything else, and radioButton_Click
            // applies that mode. When b_ValidMouseClick is false after that call, the handler
            // stops and the menu state stays unchanged.
            radioButtonCurs.Checked = true;
            radioButton_Click(null, null);
            if (b_ValidMouseClick == false) return;
            Boolean b_ForceDraw = false;
            // A redraw is forced only when the chosen cursor was not yet shown; an already checked
            // cursor just becomes the selected one.
            if (((sender == cursorX1ToolStripMenuItem) && (cursorX1ToolStripMenuItem.Checked == false)) ||
                ((sender == cursorX2ToolStripMenuItem) && (cursorX2ToolStripMenuItem.Checked == false)) ||
                ((sender == cursorY1ToolStripMenuItem) && (cursorY1ToolStripMenuItem.Checked == false)) ||
                ((sender == cursorY2ToolStripMenuItem) && (cursorY2ToolStripMenuItem.Checked == false)))
                b_ForceDraw = true;
            // The font of the plain delete item is the base font, so all four cursor items are
            // reset to regular weight first. Only the chosen item is then made bold.
            Font boldFont = deleteToolStripMenuItem.Font;
            cursorX1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorX2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorY1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorY2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            if (sender == cursorX1ToolStripMenuItem)
            {
                cursorX1ToolStripMenuItem.Checked = deleteX1ToolStripMenuItem.Enabled = deleteAllToolStripMenuItem.Enabled = true;
                cursorX1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                // u8_SelectedCursor uses one bit per cursor: 1 for X1, 2 for X2, 4 for Y1 and 8
                // for Y2.
                u8_SelectedCursor = 1;
            }
            if (sender == cursorX2ToolStripMenuItem)
            {
                cursorX2ToolStripMenuItem.Checked = deleteX2ToolStripMenuItem.Enabled = deleteAllToolStripMenuItem.Enabled = true;
                cursorX2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                u8_SelectedCursor = 2;
            }
            if (sender == cursorY1ToolStripMenuItem)
            {
                cursorY1ToolStripMenuItem.Checked = deleteY1ToolStripMenuItem.Enabled = deleteAllToolStripMenuItem.Enabled = true;
                cursorY1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                u8_SelectedCursor = 4;
            }
            if (sender == cursorY2ToolStripMenuItem)
            {
                cursorY2ToolStripMenuItem.Checked = deleteY2ToolStripMenuItem.Enabled = deleteAllToolStripMenuItem.Enabled = true;
                cursorY2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                u8_SelectedCursor = 8;
            }
            // Simulates a left click at the last stored mouse position s32_MouseX and s32_MouseY.
            // A newly shown cursor is therefore placed where the context menu was opened.
            if (b_ForceDraw == true)
                chart1_MouseDown(null, new MouseEventArgs(MouseButtons.Left, 1, s32_MouseX, s32_MouseY, 0));
        }

        private void deleteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Like selection, deletion first puts the view in cursor mode and clears the selection
            // to 0. The selection is rebuilt below from the cursors that remain.
            radioButtonCurs.Checked = true;
            radioButton_Click(null, null);
            u8_SelectedCursor = 0;
            Font boldFont = deleteToolStripMenuItem.Font;
            cursorX1ToolStripMenuItem.Font = deleteX1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorX2ToolStripMenuItem.Font = deleteX2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorY1ToolStripMenuItem.Font = deleteY1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            cursorY2ToolStripMenuItem.Font = deleteY2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Regular);
            // Delete-all unchecks and disables all four cursor pairs and the delete-all item; each
            // single delete item below clears only its own cursor.
            if (sender == deleteAllToolStripMenuItem)
            {
                deleteAllToolStripMenuItem.Enabled = false;
                cursorX1ToolStripMenuItem.Checked = deleteX1ToolStripMenuItem.Enabled = false;
                cursorX2ToolStripMenuItem.Checked = deleteX2ToolStripMenuItem.Enabled = false;
                cursorY1ToolStripMenuItem.Checked = deleteY1ToolStripMenuItem.Enabled = false;
                cursorY2ToolStripMenuItem.Checked = deleteY2ToolStripMenuItem.Enabled = false;
            }
            if (sender == deleteX1ToolStripMenuItem)
            {
                cursorX1ToolStripMenuItem.Checked = deleteX1ToolStripMenuItem.Enabled = false;
            }
            if (sender == deleteX2ToolStripMenuItem)
            {
                cursorX2ToolStripMenuItem.Checked = deleteX2ToolStripMenuItem.Enabled = false;
            }
            if (sender == deleteY1ToolStripMenuItem)
            {
                cursorY1ToolStripMenuItem.Checked = deleteY1ToolStripMenuItem.Enabled = false;
            }
            if (sender == deleteY2ToolStripMenuItem)
            {
                cursorY2ToolStripMenuItem.Checked = deleteY2ToolStripMenuItem.Enabled = false;
            }
            // Selects the first remaining cursor in the order X1, X2, Y1, Y2, bolds it and
            // re-enables its delete item. If no cursor is left checked, u8_SelectedCursor stays 0.
            // For example, after deleting X1 while X2 and Y2 are shown, X2 becomes selected with
            // value 2.
            if (cursorX1ToolStripMenuItem.Checked == true)
            {
                cursorX1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                deleteX1ToolStripMenuItem.Enabled = true;
                u8_SelectedCursor = 1;
            }
            else if (cursorX2ToolStripMenuItem.Checked == true)
            {
                cursorX2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                deleteX2ToolStripMenuItem.Enabled = true;
                u8_SelectedCursor = 2;
            }
            else if (cursorY1ToolStripMenuItem.Checked == true)
            {
                cursorY1ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                deleteY1ToolStripMenuItem.Enabled = true;
                u8_SelectedCursor = 4;
            }
            else if (cursorY2ToolStripMenuItem.Checked == true)
            {
                cursorY2ToolStripMenuItem.Font = new Font(boldFont, FontStyle.Bold);
                deleteY2ToolStripMenuItem.Enabled = true;
                u8_SelectedCursor = 8;
            }
            // Update forces the invalidated chart to repaint at once, so DrawCursor draws on top
            // of a fresh chart and is not wiped by a later paint.
            chart1.Invalidate();
            chart1.Update();
            DrawCursor();
        }
        #endregion Mouse Events

        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            // Repaints the chart and redraws the cursors whenever the tab page paints.
            chart1.Invalidate();
            chart1.Update();
            DrawCursor();
        }

        #region Cursor routines
        private void buttonScale_Click(object sender, EventArgs e)
        {
            // The row index comes from the last character of the button name: buttonScale2 gives
            // '2' - '0' = 2. This index must match the first dimension of the gain and offset
            // arrays.
            String StrName = ((Button)sender).Name;
            Byte Idx = (Byte)(StrName[(StrName.Length - 1)] - '0');
            QuadaTo.Forms.frmBlackBoxScale frmScaling = new Forms.frmBlackBoxScale();
            frmScaling.Init(Idx, pf32_ChartGain, pf32_ChartOffs);
            // The dialog receives the whole gain and offset tables. Only the 8 channel entries of
            // row Idx are copied back, and only when the dialog returns OK; cancelling leaves the
            // chart unchanged.
            if (frmScaling.ShowDialog() == DialogResult.OK)
            {
                for (Byte i = 0; i < 8; i++)
                {
                    pf32_ChartGain[Idx, i] = frmScaling.pf32_Gain[Idx, i];
                    pf32_ChartOffs[Idx, i] = frmScaling.pf32_Offs[Idx, i];
                }
                UpdateChart();
                DrawCursor();
            }
        }

        private void chart1_MouseMove(object sender, MouseEventArgs e)
        {
            // ChartArea positions are percentages. The area height and the inner plot height
            // multiply as two percentages, hence the factor 0.0001: a chart 1000 px high with
            // heights 90 and 80 gives 1000 * 0.0001 * 90 * 80 = 720 px.
            int TotHeight = (int)(chart1.Height * 0.0001 * chart1.ChartAreas["ChartArea1"].Position.Height * chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Height);
            int TotWidth = (int)(chart1.Width * 0.0001 * chart1.ChartAreas["ChartArea1"].Position.Width * chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Width);
            // The left edge adds the area X percentage and the inner plot X percentage, both
            // scaled by 0.01 to pixels, plus a fixed pixel margin. The top edge uses only half of
            // the inner plot Y percentage.
            int XStart = (int)(chart1.Location.X + chart1.Width * (chart1.ChartAreas["ChartArea1"].Position.X + chart1.ChartAreas["ChartArea1"].InnerPlotPosition.X) * 0.01) + 25;
            int XEnd = chart1.Location.X + XStart + TotWidth + 28;
            int YStart = (int)(chart1.Location.Y + chart1.Height * (chart1.ChartAreas["ChartArea1"].Position.Y + chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Y * 0.5) * 0.01) - 4;
            int YEnd = chart1.Location.Y + YStart + TotHeight - 12;

            // check that the mouse is into the chart area
            if ((e.X <= XEnd) && (e.X >= XStart) && (e.Y >= YStart) && (e.Y <= YEnd))
            {
                // Converts each cursor's axis value to a pixel so it can be compared with the
                // mouse position in the same coordinates.
                int PixPosX1 = (int)chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(f64_CursorX1);
                int PixPosX2 = (int)chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(f64_CursorX2);
                int PixPosY1 = (int)chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(f64_CursorY1);
                int PixPosY2 = (int)chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(f64_CursorY2);
                // A cursor is hit when the mouse is within 2 px of its line, because both
                // comparisons are strict. Vertical X cursors show VSplit and horizontal Y cursors
                // show HSplit. When lines overlap, the first hit in the order X1, X2, Y1, Y2 wins.
                if (cursorX1ToolStripMenuItem.Checked == true && (e.X < PixPosX1 + 3 && e.X > PixPosX1 - 3))
                    chart1.Cursor = Cursors.VSplit;
                else if (cursorX2ToolStripMenuItem.Checked == true && (e.X < PixPosX2 + 3 && e.X > PixPosX2 - 3))
                    chart1.Cursor = Cursors.VSplit;
                else if (cursorY1ToolStripMenuItem.Checked == true && (e.Y < PixPosY1 + 3 && e.Y > PixPosY1 - 3))
                    chart1.Cursor = Cursors.HSplit;
                else if (cursorY2ToolStripMenuItem.Checked == true && (e.Y < PixPosY2 + 3 && e.Y > PixPosY2 - 3))
                    chart1.Cursor = Cursors.HSplit;
                else
                    chart1.Cursor = Cursors.Default;
            }
            else
                chart1.Cursor = Cursors.Default;
            // Moving with the left button held is passed to chart1_MouseDown on every move event,
            // so a selected cursor follows a drag.
            if (e.Button == MouseButtons.Left) chart1_MouseDown(sender, e);
        }
        #endregion Cursor routines

        #region CSV Load/Save
        private void buttonCsvSave_Click(object sender, EventArgs e)
        {
            String Buffer = "";
            String ValueStr = "";
            SaveFileDialog FileDialog = new SaveFileDialog();
            FileDialog.Filter = "*.csv|*.csv";
            // The header of the record being exported is taken from c_BbHeader before the dialog
            // opens, so it changes even if the save is cancelled.
            c_BbHeaderDownload = c_BbHeader[u8_DownloadHeader];
            if (FileDialog.ShowDialog() == DialogResult.OK)
            {
                int TypeIdx;
                // The whole file is built in Buffer first and written in one WriteLine at the end,
                // which adds a final line break.
                StreamWriter File = new StreamWriter(FileDialog.FileName);
                // Header Info
                Buffer = Buffer + "Header Info\r\n";
                // Each field line starts with an empty first column, so the value lands in column
                // 2 after splitting on ';'. buttonCsvLoad_Click relies on this column.
                Buffer = Buffer + ";Header;" + u8_DownloadHeader.ToString() + "\r\n";
                Buffer = Buffer + ";Event;" + u8_DownloadEvent.ToString() + "\r\n";
                // Start time is read from grid column 2 and event time from column
                // u8_DownloadEvent + 3 of the header's row. Load writes them back to the same
                // cells.
                Buffer = Buffer + ";Start Time;" + dataGridView1[2, u8_DownloadHeader].Value + "\r\n";
                Buffer = Buffer + ";Event Time;" + dataGridView1[u8_DownloadEvent + 3, u8_DownloadHeader].Value + "\r\n";
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + "Window Info\r\n";
                Buffer = Buffer + ";Num Points;" + c_BbHeaderDownload.u16_TableSize.ToString() + "\r\n";
                // Substring strips a fixed-length enum name prefix, 12 characters here. The same
                // is done for type names with 10 characters (e_BB_TYPE_) and for data type names
                // with 14 characters (e_BB_DATATYPE_s16 becomes s16).
                Buffer = Buffer + ";Num Events;" + c_BbHeaderDownload.e_NumEvent.ToString().Substring(12) + "\r\n";
                Buffer = Buffer + ";Decimation;" + c_BbHeaderDownload.u16_Decim.ToString() + "\r\n";
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + "Trigger Info\r\n";
                Buffer = Buffer + ";Group;" + c_BbHeaderDownload.st_Trig.e_Type.ToString().Substring(10) + "\r\n";
                // TypeIdx is the position of the trigger type within its enum. Only positions
                // before the last name of e_BB_TYPE index into u16List_VarIndex and
                // strList_VarName. The variable's list position then gives its display name; any
                // other position writes "-".
                TypeIdx = Array.IndexOf(Enum.GetValues(c_BbHeaderDownload.st_Trig.e_Type.GetType()), c_BbHeaderDownload.st_Trig.e_Type);
                if ((TypeIdx >= 0) && (TypeIdx < (Enum.GetNames(typeof(e_BB_TYPE)).Length - 1)))
                {
                    int i_Idx = u16List_VarIndex[TypeIdx].IndexOf(c_BbHeaderDownload.st_Trig.u16_Idx);
                    Buffer = Buffer + ";Variable;" + strList_VarName[TypeIdx][i_Idx] + "\r\n";
                }
                else
                {
                    Buffer = Buffer + "-\r\n";
                }
                Buffer = Buffer + ";Type;" + c_BbHeaderDownload.st_Trig.e_DataType.ToString().Substring(14) + "\r\n";
                Buffer = Buffer + ";Mode;" + c_BbHeaderDownload.st_Trig.e_Mode.ToString().Substring(14) + "\r\n";
                Buffer = Buffer + ";Condition;" + c_BbHeaderDownload.st_Trig.e_Cond.ToString().Substring(14) + "\r\n";
                Buffer = Buffer + ";Pre-Trig;" + c_BbHeaderDownload.st_Trig.u16_PreTrig.ToString() + "\r\n";
                // The trigger level is stored as a union, so the view matching the data type is
                // printed. f32 and any unlisted type print as float with three decimals.
                switch (c_BbHeaderDownload.st_Trig.e_DataType)
                {
                    case (e_BB_DATATYPE.e_BB_DATATYPE_s16): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.s16_Byte0.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_s32): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.s32.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_s8): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.s8_Byte0.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_u16): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.u16_Byte0.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_u32): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.u32.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_u8): ValueStr = c_BbHeaderDownload.st_Trig.u_Level.u8_Byte0.ToString(); break;
                    case (e_BB_DATATYPE.e_BB_DATATYPE_f32):
                    default: ValueStr = c_BbHeaderDownload.st_Trig.u_Level.f32.ToString(".000"); break;
                }
                Buffer = Buffer + ";Trig-Level;" + ValueStr + "\r\n";
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + "Data Info\r\n";
                Buffer = Buffer + ";Group";
                // Every data info row has exactly 8 channel columns after its label. Load reads
                // columns 2 to 9 of these rows.
                for (Byte i = 0; i < 8; i++)
                {
                    Buffer += ";" + c_BbHeaderDownload.st_Value[i].e_Type.ToString().Substring(10);
                }
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + ";Variable";
                for (Byte i = 0; i < 8; i++)
                {
                    TypeIdx = Array.IndexOf(Enum.GetValues(c_BbHeaderDownload.st_Value[i].e_Type.GetType()), c_BbHeaderDownload.st_Value[i].e_Type);
                    if ((TypeIdx >= 0) && (TypeIdx < (Enum.GetNames(typeof(e_BB_TYPE)).Length - 1)))
                    {
                        int i_Idx = u16List_VarIndex[TypeIdx].IndexOf(c_BbHeaderDownload.st_Value[i].u16_Idx);
                        Buffer = Buffer + ";" + strList_VarName[TypeIdx][i_Idx];
                    }
                    else
                    {
                        Buffer = Buffer + ";-";
                    }
                }
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + ";Type";
                for (Byte i = 0; i < 8; i++)
                {
                    Buffer = Buffer + ";" + c_BbHeaderDownload.st_Value[i].e_DataType.ToString().Substring(14);
                }
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + ";Gain";
                for (Byte i = 0; i < 8; i++)
                {
                    // Gain and offset are written with six decimals for the exported header row,
                    // so a reload restores them close to the values shown.
                    Buffer = Buffer + ";" + pf32_ChartGain[u8_DownloadHeader, i].ToString("0.000000");
                }
                Buffer = Buffer + "\r\n";
                Buffer = Buffer + ";Offs";
                for (Byte i = 0; i < 8; i++)
                {
                    Buffer = Buffer + ";" + pf32_ChartOffs[u8_DownloadHeader, i].ToString("0.000000");
                }
                Buffer = Buffer + "\r\n";
                // Data rows begin at u16_DataRadIdx and wrap to 0 at the table size, so the file
                // starts with the oldest stored point. With table size 500 and start 480, the rows
                // use indices 480 to 499, then 0 onward. The row count comes from the X axis
                // maximum, not from the table size.
                UInt16 idx = u16_DataRadIdx;
                for (int x = 0; x < (int)chart1.ChartAreas["ChartArea1"].AxisX.Maximum; x++)
                {
                    Buffer = Buffer + ";" + x.ToString();
                    for (Byte i = 0; i < 8; i++)
                    {
                        // Channels of type EndOfArray write 0, so each data row always has 8 value
                        // columns.
                        if (c_BbHeaderDownload.st_Value[i].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                            Buffer = Buffer + ";" + f64_DataBuff[i, idx].ToString("0.000");
                        else
                            Buffer = Buffer + ";0";
                    }
                    Buffer = Buffer + "\r\n";
                    if (++idx >= c_BbHeaderDownload.u16_TableSize)
                        idx = 0;
                }
                File.WriteLine(Buffer);
                File.Close();
            }
        }

        private void buttonCsvLoad_Click(object sender, EventArgs e)
        {
            OpenFileDialog FileDialog = new OpenFileDialog();
            FileDialog.Filter = "*.csv|*.csv";
            // A blank header replaces the current one before the dialog opens, even if the user
            // cancels.
            c_BbHeaderDownload = new BbHeader();
            try
            {
                if (FileDialog.ShowDialog() == DialogResult.OK)
                {
                    StreamReader File = new StreamReader(FileDialog.FileName);
                    String[] ListDati;
                    // The first read discards the "Header Info" title line; the second read holds
                    // the header number.
                    ListDati = File.ReadLine().Split(';');
                    ListDati = File.ReadLine().Split(';');
                    u8_DownloadHeader = Convert.ToByte(ListDati[2]); // ";Header;n"
                    ListDati = File.ReadLine().Split(';');
                    u8_DownloadEvent = Convert.ToByte(ListDati[2]); // ";Event;n"
                    ListDati = File.ReadLine().Split(';');
                    dataGridView1.Rows[u8_DownloadHeader].Cells[2].Value = ListDati[2]; // ";Start Time;hh:mm:ss:mil"
                    ListDati = File.ReadLine().Split(';');
                    dataGridView1.Rows[u8_DownloadHeader].Cells[3 + u8_DownloadEvent].Value = ListDati[2]; // ";Event Time;hh:mm:ss:mil"
                    // These skip the blank line and the "Window Info" title.
                    File.ReadLine();
                    File.ReadLine();
                    ListDati = File.ReadLine().Split(';');
                    c_BbHeaderDownload.u16_TableSize = Convert.ToUInt16(ListDati[2]); // ";Num Points;n"
                    ListDati = File.ReadLine().Split(';');
                    c_BbHeaderDownload.e_NumEvent = (e_BB_NEVENT)Convert.ToByte(ListDati[2]); // ";Num Events;n"
                    ListDati = File.ReadLine().Split(';');
                    c_BbHeaderDownload.u16_Decim = Convert.ToUInt16(ListDati[2]); // ";Decimation;n"
                    // Skips the blank line, the "Trigger Info" title and the Group, Variable,
                    // Type, Mode and Condition lines. From the trigger block only Pre-Trig is read
                    // back.
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    ListDati = File.ReadLine().Split(';');
                    c_BbHeaderDownload.st_Trig.u16_PreTrig = Convert.ToUInt16(ListDati[2]); // ";Pre-Trig;n"
                    // Skips Trig-Level, the blank line and the "Data Info" title, which brings the
                    // reader to the channel Group row.
                    File.ReadLine();
                    File.ReadLine();
                    File.ReadLine();
                    ListDati = File.ReadLine().Split(';');
                    for (Byte i = 0; i < 8; i++)
                    {
                        // Channel types are rebuilt from their names in columns 2 to 9. The
                        // Variable and Type rows are skipped next, so those fields keep their
                        // new-header values.
                        c_BbHeaderDownload.st_Value[i].e_Type = BlackBox.e_GetType(ListDati[2 + i]); // ";Group";...";Type1";i=0..7
                    }
                    File.ReadLine();
                    File.ReadLine();
                    ListDati = File.ReadLine().Split(';');
                    for (Byte i = 0; i < 8; i++)
                    {
                        pf32_ChartGain[u8_DownloadHeader, i] = Convert.ToSingle(ListDati[2 + i]); // ";Gain;n;...;n"
                    }
                    ListDati = File.ReadLine().Split(';');
                    for (Byte i = 0; i < 8; i++)
                    {
                        pf32_ChartOffs[u8_DownloadHeader, i] = Convert.ToSingle(ListDati[2 + i]); // ";Offs;n;...;n"
                    }
                    // Exactly u16_TableSize data rows are read into positions 0 onward; column 1,
                    // the row number, is ignored. A file with fewer rows than Num Points fails
                    // through the null ReadLine result and ends in the error message.
                    for (UInt32 i = 0; i < c_BbHeaderDownload.u16_TableSize; i++)
                    {
                        ListDati = File.ReadLine().Split(';'); // ";idx;n;...;n"
                        f64_DataBuff[0, i] = Convert.ToDouble(ListDati[2]);
                        f64_DataBuff[1, i] = Convert.ToDouble(ListDati[3]);
                        f64_DataBuff[2, i] = Convert.ToDouble(ListDati[4]);
                        f64_DataBuff[3, i] = Convert.ToDouble(ListDati[5]);
                        f64_DataBuff[4, i] = Convert.ToDouble(ListDati[6]);
                        f64_DataBuff[5, i] = Convert.ToDouble(ListDati[7]);
                        f64_DataBuff[6, i] = Convert.ToDouble(ListDati[8]);
                        f64_DataBuff[7, i] = Convert.ToDouble(ListDati[9]);
                    }
                    u16_PointsCnt = c_BbHeaderDownload.u16_TableSize;
                    // Resetting the read index to 0 matches the storage order used here, in which
                    // the first data row sits at index 0.
                    u16_DataRadIdx = 0;
                    File.Close();
                    EnableChLabel();
                    UpdateChart();
                    // Only the scale button for the loaded header row stays enabled. It is found
                    // by name in panel2, so it must be named buttonScale plus the row number.
                    buttonScale0.Enabled = buttonScale1.Enabled = buttonScale2.Enabled = buttonScale3.Enabled = false;
                    (panel2.Controls["buttonScale" + u8_DownloadHeader.ToString()] as Button).Enabled = true;
                }
            }
            catch
            {
                // Any failure during reading or parsing, such as a missing line, a non-numeric
                // field or an index outside the grid, ends here with one generic message.
                MessageBox.Show("Bad file.", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion CSV Load/Save

        private void numericUpDownTrigLevel_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the value dialog; other buttons fall through to the normal
            // control behaviour.
            if (e.Button != MouseButtons.Right) return;
            frmSetValue frmSetTrigLevel = new frmSetValue();
            // The data type for the dialog is parsed from the trigger data type combo text. The
            // dialog is shown only when b_Init returns false, and only OK copies its value back.
            if (frmSetTrigLevel.b_Init(numericUpDownTrigLevel.Value, BlackBox.e_GetDataType(comboBoxTrigDataType.Text)) == false)
            {
                if (frmSetTrigLevel.ShowDialog() == DialogResult.OK)
                    numericUpDownTrigLevel.Value = frmSetTrigLevel.GetValue();
            }
        }

        // the target module-device selection applies only to modules with the 3P62 key
        private void SetTargetModuleDevice()
        {
            // Byte 7 of the transmit buffer becomes 1 only when this key is set and neither the
            // BST nor the INV radio button is checked. In every other case it is 0.
            if (MyAuthKey == "3P62")
            {
                if (radioButtonBST.Checked == true || radioButtonINV.Checked == true)
                    AuroraComm.TX_DataBuffer[7] = 0;
                else
                    AuroraComm.TX_DataBuffer[7] = 1;
            }
            else
                AuroraComm.TX_DataBuffer[7] = 0;
        }
    }
}

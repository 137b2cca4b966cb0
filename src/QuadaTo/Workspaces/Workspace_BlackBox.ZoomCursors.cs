/*
 * Handles mouse work on chart1: box zoom, a move mode, and four measurement cursors, which are two
 * vertical X lines and two horizontal Y lines, plus text readouts of their values.
 * chart1_MouseDown stores the click in pixels and in axis values and checks that it lies inside
 * the plot box. In cursor mode it then picks the cursor line near the click, moves it there and
 * redraws. chart1_MouseUp re-arms picking and, outside cursor mode, scrolls the axis views by the
 * press-to-release distance. DrawCursor paints the checked cursors and then calls
 * UpdateCursorInfo, which reads samples from f64_DataBuff and formats times, differences and
 * frequency; UpdateDataInfo builds per-channel statistics tooltips, and the radio and zoom buttons
 * switch modes and reset views.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using RenviLin.Aurora;

using NationalInstruments;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using ClosedXML.Excel;

namespace QuadaTo.Workspaces
{
    public partial class Workspace_BlackBox : System.Windows.Forms.UserControl
    {
        #region Code for Zoom & Cursors

        /// <summary>
        /// The order of steps matters: the old cursor positions are saved as zoom start before
        /// being overwritten with the clicked value, and the plot bounds are computed before any
        /// branch reads b_ValidMouseClick.
        /// </summary>
        private void chart1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            /* Mouse Coordinates */
            s32_MouseX = e.X;
            s32_MouseY = e.Y;

            /* for box zoom saves axis view position*/
            f64_ZoomXstart = this.chart1.ChartAreas["ChartArea1"].CursorX.Position;
            // The start values are saved before the next two lines move the cursor, so they hold
            // where the cursor stood after the previous mouse event; chart1_MouseUp subtracts its
            // end values from them.
            f64_ZoomYstart = this.chart1.ChartAreas["ChartArea1"].CursorY.Position;

            /* X Cursors Position in cursor axis values,not positively arranged!!!  */
            this.chart1.ChartAreas["ChartArea1"].CursorX.Position = this.chart1.ChartAreas["ChartArea1"].AxisX.PixelPositionToValue(s32_MouseX);
            // Position and InnerPlotPosition are percentages, so the sizes in the block below
            // multiply by 0.0001; e.g. a 600-pixel chart with Position.Height 90 and
            // InnerPlotPosition.Height 80 gives 600*0.0001*90*80 = 432 pixels. The edges add
            // chart1.Location and fixed pixel offsets, and b_ValidMouseClick is true only when the
            // click lies within all four inclusive edges.
            this.chart1.ChartAreas["ChartArea1"].CursorY.Position = this.chart1.ChartAreas["ChartArea1"].AxisY.PixelPositionToValue(s32_MouseY);

            /* Chart height in pixel */
            int s32_ChartHeightPix = (int)(this.chart1.Height * 0.0001 *
                                                this.chart1.ChartAreas["ChartArea1"].Position.Height *
                                                this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Height);
            /* Chart width in pixel */
            int s32_ChartWidthPix = (int)(this.chart1.Width * 0.0001 *
                                                this.chart1.ChartAreas["ChartArea1"].Position.Width *
                                                this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Width);

            /* left Side of Chart in pixel counted from Top left(0,0) of parent*/
            int s32_ChartLeftPix = (int)(this.chart1.Location.X +
                                            this.chart1.Width *
                                            (this.chart1.ChartAreas["ChartArea1"].Position.X + this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.X) * 0.01) + 25;
            /* right Side of Chart in pixel */
            int s32_ChartRightPix = this.chart1.Location.X + s32_ChartLeftPix + s32_ChartWidthPix + 28;

            /* top Side of Chart in pixel counted from Top left(0,0) of parent */
            int s32_ChartTopPix = (int)(this.chart1.Location.Y +
                                            this.chart1.Height *
                                            (this.chart1.ChartAreas["ChartArea1"].Position.Y + this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Y * 0.5) * 0.01) - 4;

            /* buttom side of Chart in pixel */
            int s32_ChartBottomPix = this.chart1.Location.Y + s32_ChartTopPix + s32_ChartHeightPix - 12;

            /* TRUE if valid Mouse Click (Cursor) inside Chart area */
            b_ValidMouseClick = (s32_MouseX <= s32_ChartRightPix 
                                    && s32_MouseX >= s32_ChartLeftPix 
                                    && s32_MouseY >= s32_ChartTopPix 
                                    && s32_MouseY <= s32_ChartBottomPix);

            // Any button other than left only redraws and leaves the stored cursor fields
            // unchanged; this check runs before the mode check, so it acts in every mode.
            if (e.Button != MouseButtons.Left) // if not left mouse button then cursor position
            { 
                DrawCursor();
                return;
            }

            // Zoom and move modes stop here, and their work is finished in chart1_MouseUp.
            if (!this.radioButtonCurs.Checked) // Cursor Selection
                return;

            // A click outside the computed plot box moves no cursor, but the cursors are still
            // redrawn at the end.
            if (b_ValidMouseClick)
            {
                // b_EnableSel is cleared when a cursor is picked and set back only in
                // chart1_MouseUp, so the pick made on this press stays fixed until release.
                if (b_EnableSel) // re-enabled on mouse up
                {
                    /* Mark Selected Cursor in bold font */   

                    System.Drawing.Font font = this.deleteToolStripMenuItem.Font;
                    // A checked cursor is picked when the click lies strictly less than 3 pixels
                    // from its line, tested in the order X1, X2, Y1, Y2 so the first match wins;
                    // e.g. X1 at pixel 200 accepts clicks from just above 197 to just below 203.
                    // If no line matches, u8_SelectedCursor keeps its earlier value, so the cursor
                    // picked before jumps to this click below.
                    if (cursorX1ToolStripMenuItem.Checked
                        && (this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorX.Position)
                                < this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.f64_CursorX1) + 3)
                        && (this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorX.Position)
                                > this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.f64_CursorX1) - 3))
                    {
                        b_EnableSel = false;
                        // The codes 1, 2, 4 and 8 stand for X1, X2, Y1 and Y2 and are compared
                        // with ==, so at most one cursor is active at a time.
                        u8_SelectedCursor = 1;

                        // The picked cursor's menu item is shown bold and the other three regular,
                        // each font built from the delete item's font.
                        this.cursorX1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Bold);
                        this.cursorX2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                    }
                    else if (cursorX2ToolStripMenuItem.Checked
                        && (this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorX.Position)
                                < this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.f64_CursorX2) + 3)
                        && (this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorX.Position)
                                > this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(this.f64_CursorX2) - 3))
                    {
                        b_EnableSel = false;
                        u8_SelectedCursor = 2;

                        this.cursorX1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorX2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Bold);
                        this.cursorY1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                    }
                    else if (cursorY1ToolStripMenuItem.Checked
                        && (this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorY.Position)
                                < this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY1) + 3)
                        && (this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorY.Position)
                                > this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY1) - 3))
                    {
                        b_EnableSel = false;
                        // Y cursors compare vertical pixel positions from AxisY instead of AxisX.
                        u8_SelectedCursor = 4;

                        this.cursorX1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorX2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Bold);
                        this.cursorY2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                    }
                    else if (cursorY2ToolStripMenuItem.Checked
                        && (this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorY.Position)
                                < this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY2) + 3)
                        && (this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.chart1.ChartAreas["ChartArea1"].CursorY.Position)
                                > this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY2) - 3))
                    {
                        b_EnableSel = false;
                        u8_SelectedCursor = 8;

                        this.cursorX1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorX2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY1ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Regular);
                        this.cursorY2ToolStripMenuItem.Font = new System.Drawing.Font(font, FontStyle.Bold);
                    }
                }

                /* Update Coordinates from Cursors if selceted*/
                if (u8_SelectedCursor == 1)
                    f64_CursorX1 = this.chart1.ChartAreas["ChartArea1"].CursorX.Position;

                // As with X1, the selected cursor takes the click's value on its own axis; this
                // runs even when no line was hit on this press.
                if (u8_SelectedCursor == 2)
                    f64_CursorX2 = this.chart1.ChartAreas["ChartArea1"].CursorX.Position;

                if (u8_SelectedCursor == 4)
                    f64_CursorY1 = this.chart1.ChartAreas["ChartArea1"].CursorY.Position;

                if (u8_SelectedCursor == 8)
                    f64_CursorY2 = this.chart1.ChartAreas["ChartArea1"].CursorY.Position;
            }
            // The redraw follows every left click in cursor mode, valid or not, so the labels and
            // readouts follow the stored values.
            DrawCursor();
        }

        private void chart1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {

            // This is set before the button check, so the release of any button re-arms cursor
            // picking for the next left click.
            b_EnableSel = true; // re-enable selection for right click

            // Only a left release finishes a zoom or move.
            if (e.Button != MouseButtons.Left)
                return;

            /*If Zoom Box Mode: get End of Box-Zoom and Scale to new view */

            if (!this.radioButtonCurs.Checked)
            {
                // The end of the drag is taken from the cursor positions at release.
                this.f64_ZoomXend = this.chart1.ChartAreas["ChartArea1"].CursorX.Position;
                this.f64_ZoomYend = this.chart1.ChartAreas["ChartArea1"].CursorY.Position;

                // The X view is scrolled by one small increment whose size is start minus end;
                // e.g. start 120 and end 100 give a step of 20 axis units.
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.SmallScrollSize = this.f64_ZoomXstart - this.f64_ZoomXend;
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Scroll(ScrollType.SmallIncrement);

                // The same step is done for Y, from the Y positions saved at press and at release.
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.SmallScrollSize = this.f64_ZoomYstart - this.f64_ZoomYend;
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Scroll(ScrollType.SmallIncrement);

            }



        }
        /// <summary>
        /// Draw Cursors to Chart 1
        /// Cursor Line Lenght & Pos. are in Chart1 view in pixel
        /// </summary>
        public void DrawCursor()
        {

            /* Chart height in pixel */
            int s32_ChartHeight_win = (int)(this.chart1.Height * 0.0001 *
                                        this.chart1.ChartAreas["ChartArea1"].Position.Height *
                                        this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Height);
            /* Chart width in pixel */
            int s32_ChartWidth_win = (int)(this.chart1.Width * 0.0001 *
                                        this.chart1.ChartAreas["ChartArea1"].Position.Width *
                                        this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Width);

            /* left Side of Chart counted from Top left(0,0) of parent*/
            int s32_ChartLeft_win = (int)(this.chart1.Width *
                                            (this.chart1.ChartAreas["ChartArea1"].Position.X +
                                             this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.X) * 0.01) - 5;
            /* right Side of Chart counted from Left(0,0) of parent*/
            int s32_ChartRight_win = s32_ChartLeft_win + s32_ChartWidth_win;

            /* top Side of Chart counted from Top left(0,0) of parent */
            int s32_ChartTop_win = (int)(this.chart1.Height *
                                            (this.chart1.ChartAreas["ChartArea1"].Position.Y +
                                             this.chart1.ChartAreas["ChartArea1"].InnerPlotPosition.Y * 0.5) * 0.01) + 5;
            /* buttom side of Chart counted from Top left(0,0) of parent*/
            int s32_ChartBottom_win = s32_ChartTop_win + s32_ChartHeight_win;


            // Defines a new pen cursor of dotted style
            Pen penCursor = new Pen(Color.DodgerBlue, 1)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.Dash
            };

            // Cursor 2 lines use a dash-dot-dot pen and cursor 1 lines a plain dash, so the two
            // can be told apart. The bounds above leave out chart1.Location, unlike
            // chart1_MouseDown, because they are used on the chart's own drawing surface.
            Pen penCursorCh1 = new Pen(Color.DodgerBlue, 1)
            {
                DashStyle = System.Drawing.Drawing2D.DashStyle.DashDotDot
            };

            // WinForms keeps nothing drawn through CreateGraphics, so any repaint of chart1 erases
            // these lines and DrawCursor has to run again, as the zoom and mode handlers do.
            Graphics graf = this.chart1.CreateGraphics();

            /* X Cursor 1*/
            if (cursorX1ToolStripMenuItem.Checked)
            {
                /* get pixel value of x value selected */
                int s32_CursorX1PixValue = (int)this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(f64_CursorX1);

                // draw line from top to bottom 
                graf.DrawLine(penCursor, new Point(s32_CursorX1PixValue, s32_ChartTop_win), new Point(s32_CursorX1PixValue, s32_ChartBottom_win));

                /* update pos of label Cursor 1 */
                this.labelX1.Location = new Point(s32_CursorX1PixValue - this.labelX1.Width-20, s32_ChartTop_win-10);

                // A checked cursor shows its label; the else branch hides it, so a cursor turned
                // off in the menu leaves no label behind.
                this.labelX1.Visible = true;
            }
            else
                this.labelX1.Visible = false;

            /* X Cursor 2*/
            if (cursorX2ToolStripMenuItem.Checked)
            {
                // This works like X1 but from f64_CursorX2; the label sits its own width plus 20
                // pixels left of the line and 10 pixels above the plot top.
                int s32_CursorX2PixValue = (int)this.chart1.ChartAreas["ChartArea1"].AxisX.ValueToPixelPosition(f64_CursorX2);
                graf.DrawLine(penCursorCh1, new Point(s32_CursorX2PixValue, s32_ChartTop_win), new Point(s32_CursorX2PixValue, s32_ChartBottom_win));

                this.labelX2.Location = new Point(s32_CursorX2PixValue - this.labelX2.Width-20, s32_ChartTop_win-10);
                this.labelX2.Visible = true;
            }
            else
                this.labelX2.Visible = false;

            /* Y Cursor 1 */
            if (cursorY1ToolStripMenuItem.Checked)
            {
                // Horizontal cursors span the computed left to right plot edges at the pixel
                // height of the stored Y value, with the label 30 pixels left of the right edge.
                int s32_CursorY1PixValue = (int)this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY1);

                // draw line  from left to right 
                graf.DrawLine(penCursor,
                        new Point(s32_ChartLeft_win,s32_CursorY1PixValue),
                        new Point(s32_ChartRight_win, s32_CursorY1PixValue));

                /* update pos of Label Cursor T1 */
                this.labelY1.Location = new Point(s32_ChartRight_win - 30, s32_CursorY1PixValue);

                this.labelY1.Visible = true;
            }
            else
                this.labelY1.Visible = false;

            /* Y Cursor 2 */
            if (cursorY2ToolStripMenuItem.Checked)
            {
                int s32_CursorY2PixValue = (int)this.chart1.ChartAreas["ChartArea1"].AxisY.ValueToPixelPosition(this.f64_CursorY2);

                /*     draw line  from left to right */
                graf.DrawLine(penCursorCh1,
                        new Point(s32_ChartLeft_win, s32_CursorY2PixValue),
                        new Point(s32_ChartRight_win, s32_CursorY2PixValue));
                /* updat pos of Label Cursor T2 */
                this.labelY2.Location = new Point(s32_ChartRight_win - 30, s32_CursorY2PixValue);
                this.labelY2.Visible = true;
            }
            else
                this.labelY2.Visible = false;

            // The readouts are refreshed after each draw, so every path that calls DrawCursor also
            // updates the text boxes.
            UpdateCursorInfo();
        }

        /// <summary>
        /// get cursor value at Chart X Position
        /// show in the cursor RichTextBoxes
        /// </summary>
        private void UpdateCursorInfo()
        {
            // Cursor X values act as sample positions; adding u16_DataRadIdx shifts them into
            // f64_DataBuff, and a sum at or past AxisX.Maximum is wrapped by one subtraction. E.g.
            // Maximum 1000, cursor 800 and u16_DataRadIdx 300 give 1100, read as index 100. The
            // cast truncates, so 12.7 reads sample 12, and one subtraction lands in range only for
            // sums below twice the maximum.
            int s32_DataIdxX1 = (int)this.f64_CursorX1 + this.u16_DataRadIdx;
            int s32_DataIdxX2 = (int)this.f64_CursorX2 + this.u16_DataRadIdx;

            /* check sample too big & correct */
            if (s32_DataIdxX1 >= (int)chart1.ChartAreas["ChartArea1"].AxisX.Maximum)
                s32_DataIdxX1 -= (int)chart1.ChartAreas["ChartArea1"].AxisX.Maximum;

            // Each of the eight channel boxes below shows two lines: the channel's sample at the
            // X1 index and at the X2 index, scaled by BlackBox.GetIQscale for its data type and
            // printed with six decimals. A line shows "-" when that cursor is unchecked or the
            // header slot's type is e_BB_TYPE_EndOfArray, and rows 0 to 7 go to
            // richTextBoxCursorCH1 to CH8.
            if (s32_DataIdxX2 >= (int)chart1.ChartAreas["ChartArea1"].AxisX.Maximum)
                s32_DataIdxX2 -= (int)chart1.ChartAreas["ChartArea1"].AxisX.Maximum;

            /* Channel 1 */
            this.richTextBoxCursorCH1.Text =
                (((this.c_BbHeaderDownload.st_Value[0].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[0, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[0].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[0].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[0, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[0].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 2 */
            this.richTextBoxCursorCH2.Text =
                (((this.c_BbHeaderDownload.st_Value[1].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[1, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[1].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[1].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[1, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[1].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 3 */
            this.richTextBoxCursorCH3.Text =
                (((this.c_BbHeaderDownload.st_Value[2].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[2, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[2].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[2].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[2, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[2].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 4 */
            this.richTextBoxCursorCH4.Text =
                (((this.c_BbHeaderDownload.st_Value[3].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[3, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[3].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[3].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[3, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[3].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 5 */
            this.richTextBoxCursorCH5.Text =
                (((this.c_BbHeaderDownload.st_Value[4].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[4, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[4].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[4].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[4, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[4].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 6 */
            this.richTextBoxCursorCH6.Text =
                (((this.c_BbHeaderDownload.st_Value[5].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[5, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[5].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[5].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[5, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[5].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 7 */
            this.richTextBoxCursorCH7.Text =
                (((this.c_BbHeaderDownload.st_Value[6].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[6, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[6].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[6].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[6, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[6].e_DataType)).ToString("0.000000")
                    : "-");

            /* Channel 8  */
            this.richTextBoxCursorCH8.Text =
                (((this.c_BbHeaderDownload.st_Value[7].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX1ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[7, s32_DataIdxX1] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[7].e_DataType)).ToString("0.000000")
                    : "-")
                + "\n" +
                (((this.c_BbHeaderDownload.st_Value[7].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                        && (this.cursorX2ToolStripMenuItem.Checked == true))
                    ? (this.f64_DataBuff[7, s32_DataIdxX2] *
                            BlackBox.GetIQscale(this.c_BbHeaderDownload.st_Value[7].e_DataType)).ToString("0.000000")
                    : "-");


            /* Cursor time */
            float f32_CursorX1Pos = (float)this.f64_CursorX1 * (float)numericUpDownDecim.Value / 5000;
            // Both cursor positions become times by multiplying by numericUpDownDecim.Value and
            // dividing by 5000; e.g. cursor 2500 with a value of 2 gives 1.0 s.
            float f32_CursorX2Pos = (float)this.f64_CursorX2 * ((float)numericUpDownDecim.Value) / 5000;
            // The difference keeps its sign, so X2 left of X1 gives a negative time.
            float f32_DiffX = f32_CursorX2Pos - f32_CursorX1Pos;
            // The frequency is taken from the difference in seconds, before the unit scaling below
            // changes f32_DiffX; with both cursors at the same spot, float division by zero gives
            // infinity instead of an exception.
            float f32_Freq = 1 / f32_DiffX;

            // Each value picks its unit on its own: below 0.001 in magnitude it is shown in
            // microseconds, below 1 in milliseconds, otherwise in seconds; e.g. 0.0004 s becomes
            // 400 us and 0.25 s becomes 250 ms.
            string s_UnitX1 = " s";
            /* Select best Unit */
            if (Math.Abs(f32_CursorX1Pos) < 0.001)
            {
                f32_CursorX1Pos = f32_CursorX1Pos * 1e6f;
                s_UnitX1 = " us";
            }
            else if (Math.Abs(f32_CursorX1Pos) < 1)
            {
                f32_CursorX1Pos = f32_CursorX1Pos * 1e3f;
                s_UnitX1 = " ms";
            }

            /* Select best Unit */
            string s_UnitX2 = " s";
            if (Math.Abs(f32_CursorX2Pos) < 0.001)
            {
                f32_CursorX2Pos = f32_CursorX2Pos * 1e6f;
                s_UnitX2 = " us";
            }
            else if (Math.Abs(f32_CursorX2Pos) < 1)
            {
                f32_CursorX2Pos = f32_CursorX2Pos * 1e3f;
                s_UnitX2 = " ms";
            }

            /* Select best Unit */
            string s_UnitDiffX = " s";
            // The difference uses the same thresholds on its own magnitude, so its unit can differ
            // from those of both positions.
            if (Math.Abs(f32_DiffX) < 0.001)
            {
                f32_DiffX = f32_DiffX * 1e6f;
                s_UnitDiffX = " us";
            }
            else if (Math.Abs(f32_DiffX) < 1)
            {
                f32_DiffX = f32_DiffX * 1e3f;
                s_UnitDiffX = " ms";
            }

            /* Select best Unit */
            string s_UnitFreq = " Hz";
            // Frequencies of 1000 Hz or more in magnitude are shown in kHz; e.g. a 0.5 ms
            // difference gives 2000 Hz, shown as 2.000 kHz. In the X box below, the difference and
            // the absolute frequency appear only when both X cursors are checked, so the shown
            // frequency is positive even when X2 lies left of X1.
            if (Math.Abs(f32_Freq) >= 1000)
            {
                f32_Freq = f32_Freq / 1000;
                s_UnitFreq = " kHz";
            }

            /* Update Label info of cursor ! if Checkbox checked */
            richTextBoxCursorX.Text =
                    ((cursorX1ToolStripMenuItem.Checked == true) ? f32_CursorX1Pos.ToString("0.000") + s_UnitX1 : "-") + "\n" + 
                    ((cursorX2ToolStripMenuItem.Checked == true) ? f32_CursorX2Pos.ToString("0.000") + s_UnitX2 : "-") + "\n" + 
                    ((cursorX1ToolStripMenuItem.Checked == true && cursorX2ToolStripMenuItem.Checked == true)
                        ? f32_DiffX.ToString("0.000") + s_UnitDiffX + "\n" +
                          Math.Abs(f32_Freq).ToString("0.000") + s_UnitFreq
                        : "-\n-");


            try
            {
                // The Y box lists the raw Y axis values with four decimals, and Y2 minus Y1 only
                // when both Y cursors are checked; no channel scale is applied here.
                double f64_DiffY = f64_CursorY2 - f64_CursorY1;
                richTextBoxCursorY.Text =
                    ((cursorY1ToolStripMenuItem.Checked == true) ? f64_CursorY1.ToString("0.0000") : "-") + "\n" +
                    ((cursorY2ToolStripMenuItem.Checked == true) ? f64_CursorY2.ToString("0.0000") : "-") + "\n" +
                    ((cursorY1ToolStripMenuItem.Checked == true && cursorY2ToolStripMenuItem.Checked == true)
                        ? f64_DiffY.ToString("0.0000") : "-");
            }
            catch { }
        }




        /// <summary>
        /// Update Tooltip Information to RichTextBox of Channels
        /// Updateted during new Data Download
        /// </summary>
        /// 
        private void UpdateDataInfo()
        {
            // Every tooltip is reset to "-" first; the loop then sets each one to "NA" for an
            // unused slot or to its statistics.
            toolTipCh[0].SetToolTip(richTextBoxCursorCH1, "-");
            toolTipCh[1].SetToolTip(richTextBoxCursorCH2, "-");
            toolTipCh[2].SetToolTip(richTextBoxCursorCH3, "-");
            toolTipCh[3].SetToolTip(richTextBoxCursorCH4, "-");
            toolTipCh[4].SetToolTip(richTextBoxCursorCH5, "-");
            toolTipCh[5].SetToolTip(richTextBoxCursorCH6, "-");
            toolTipCh[6].SetToolTip(richTextBoxCursorCH7, "-");
            toolTipCh[7].SetToolTip(richTextBoxCursorCH8, "-");


            // The statistics cover samples 0 through u16_TableSize - 1 of each row.
            int s16_TableSize = c_BbHeaderDownload.u16_TableSize;

            for (byte u8_ChannelIndex = 0; u8_ChannelIndex < 8; u8_ChannelIndex++)
            {
                double f64_Max = 0, f64_Min = 0, f64_Average = 0, f64_Rms = 0, f64_Sample = 0;
                e_BB_DATATYPE e_Datatype;
                double f64_Multiplicator;

                string s_Tooltip = "NA";

                // Slots typed e_BB_TYPE_EndOfArray are unused and keep the "NA" tooltip.
                if (c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_Type != e_BB_TYPE.e_BB_TYPE_EndOfArray)
                {

                    // Max and min start from sample 0 rather than from zero, so an all-negative
                    // channel still reports its true maximum.
                    f64_Max = f64_DataBuff[u8_ChannelIndex, 0];
                    f64_Min = f64_DataBuff[u8_ChannelIndex, 0];
                    int k;
                    // With u16_TableSize 0 the loop is skipped and both divisions after it are
                    // 0/0, which gives NaN.
                    for (k = 0; k < s16_TableSize; k++)
                    {
                        f64_Sample = f64_DataBuff[u8_ChannelIndex, k];
                        // The sums of squares and of values feed RMS and average after the loop;
                        // e.g. samples 3 and -4 give a sum of squares of 25, RMS sqrt(25/2) ≈ 3.54
                        // and average -0.5.
                        f64_Rms += f64_Sample * f64_Sample;
                        f64_Average += f64_Sample;

                        if (f64_Sample > f64_Max)
                            f64_Max = f64_Sample;

                        if (f64_Sample < f64_Min)
                            f64_Min = f64_Sample;

                    }

                    /* calc RMS */
                    f64_Rms = Math.Sqrt(f64_Rms / (double)s16_TableSize);

                    /* Calc Average Value */
                    f64_Average = f64_Average / (double)(s16_TableSize);

                    // e_Typ is the position of the channel's type within Enum.GetValues, which
                    // lists the members sorted by value; it selects the group's lists in
                    // u16List_VarIndex and strList_VarName.
                    int e_Typ = System.Array.IndexOf((Array)Enum.GetValues(c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_Type.GetType()), (e_BB_TYPE)c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_Type);
                    // The variable name is found by locating the channel's u16_Idx in the group's
                    // index list and reading strList_VarName at the same position, so both lists
                    // must keep the same order; an index missing from the list gives -1.
                    int s32_IndexPosition = u16List_VarIndex[e_Typ].IndexOf(c_BbHeaderDownload.st_Value[u8_ChannelIndex].u16_Idx);

                    // Substring(10) and Substring(14) below drop the first 10 and 14 characters of
                    // the enum names, the lengths of the e_BB_TYPE_ and e_BB_DATATYPE_ prefixes,
                    // so e_BB_TYPE_EndOfArray would read EndOfArray.
                    e_Datatype = c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_DataType;
                    // The statistics are gathered on raw samples and multiplied by this factor
                    // only when formatted, which for a positive factor gives the same max, min and
                    // average as scaling each sample first.
                    f64_Multiplicator = BlackBox.GetIQscale(e_Datatype);

                    /* create Tooltip string*/
                    s_Tooltip = "Group:\t" + Enum.GetName(typeof(e_BB_TYPE), c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_Type).Substring(10)
                        + "\nVariable:\t" + strList_VarName[e_Typ][s32_IndexPosition]
                        + "\nType:\t" + Enum.GetName(typeof(e_BB_DATATYPE), c_BbHeaderDownload.st_Value[u8_ChannelIndex].e_DataType).Substring(14)
                        + "\nMax: " + (f64_Max * f64_Multiplicator).ToString("0.000000")
                        + "\nMin: " + (f64_Min * f64_Multiplicator).ToString("0.000000")
                        + "\nRms: " + (f64_Rms * f64_Multiplicator).ToString("0.000000")
                        + "\nAvg: " + (f64_Average * f64_Multiplicator).ToString("0.000000");

                }

                /* set Tooltip */
                switch (u8_ChannelIndex)
                {
                    // The switch maps channel index 0 to 7 to its text box, paired with the
                    // toolTipCh entry at the same index.
                    case 0:
                        toolTipCh[0].SetToolTip(richTextBoxCursorCH1, s_Tooltip);
                        break;
                    case 1:
                        toolTipCh[1].SetToolTip(richTextBoxCursorCH2, s_Tooltip);
                        break;
                    case 2:
                        toolTipCh[2].SetToolTip(richTextBoxCursorCH3, s_Tooltip);
                        break;
                    case 3:
                        toolTipCh[3].SetToolTip(richTextBoxCursorCH4, s_Tooltip);
                        break;
                    case 4:
                        toolTipCh[4].SetToolTip(richTextBoxCursorCH5, s_Tooltip);
                        break;
                    case 5:
                        toolTipCh[5].SetToolTip(richTextBoxCursorCH6, s_Tooltip);
                        break;
                    case 6:
                        toolTipCh[6].SetToolTip(richTextBoxCursorCH7, s_Tooltip);
                        break;
                    case 7:
                        toolTipCh[7].SetToolTip(richTextBoxCursorCH8, s_Tooltip);
                        break;
                }
            }

        }


        /// <summary>
        /// This click handler is shared by the mode radio buttons. It first sets the mouse cursor
        /// shape, the MouseMove hookup and the zoom flags from the checked button, then redraws in
        /// cursor mode and finally chooses which axes allow user selection in the zoom modes.
        /// Detaching a handler that is not attached has no effect.
        /// </summary>
        private void radioButton_Click(object sender, EventArgs e)
        {
            /* Disable cursor label in Cursor select mode & hide all labels */
            this.labelX1.Visible = this.labelX2.Visible = 
            this.labelY1.Visible = this.labelY2.Visible = false;


            /* Draw Move cursor */
            if (this.radioButtonMove.Checked == true)
                this.chart1.Cursor = Cursors.NoMove2D;
            else
                this.chart1.Cursor = Cursors.Default;


            /* Enable or disable Cursor mode */
            if (this.radioButtonCurs.Checked == true)
                this.chart1.MouseMove += new MouseEventHandler(chart1_MouseMove);
            else
                this.chart1.MouseMove -= new MouseEventHandler(chart1_MouseMove);


            /* if Zoom/Cursor Radio Button pressed, disable Zoom & Cursor Selection  */
            if (this.radioButtonCurs.Checked == true)
            {
                // Cursor mode turns off zooming and selection on both axes and makes the selection
                // band transparent, so a drag draws no zoom box.
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = false;
                this.chart1.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.Transparent;
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = false;
                this.chart1.ChartAreas["ChartArea1"].CursorY.SelectionColor = Color.Transparent;

                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = false;
                this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = false;
            }
            else if (this.radioButtonMove.Checked == true)
            {
                // Move mode disables zooming and hides the band but leaves IsUserSelectionEnabled
                // as the previous mode set it.
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = false;
                this.chart1.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.Transparent;
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = false;
                this.chart1.ChartAreas["ChartArea1"].CursorY.SelectionColor = Color.Transparent;
            }
            else
            {
                // All zoom modes share this branch; which axes may be dragged is set by the checks
                // below.
                this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.Zoomable = true;
                this.chart1.ChartAreas["ChartArea1"].CursorX.SelectionColor = Color.DarkGray;
                this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.Zoomable = true;
                this.chart1.ChartAreas["ChartArea1"].CursorY.SelectionColor = Color.DarkGray;
            }

            /* Redraw cursors if another radio button pressed */
            if (this.radioButtonCurs.Checked == true && this.u8_SelectedCursor != 0)
                DrawCursor();

            // Selection is set per axis: ZoomXY enables both, ZoomX only X and ZoomY only Y, and
            // the other modes skip all three blocks.
            if (this.radioButtonZoomXY.Checked == true)
            {
                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
                this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = true;
            }

            if (this.radioButtonZoomX.Checked == true)
            {
                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = true;
                this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = false;
            }

            if (this.radioButtonZoomY.Checked == true)
            {
                this.chart1.ChartAreas["ChartArea1"].CursorX.IsUserSelectionEnabled = false;
                this.chart1.ChartAreas["ChartArea1"].CursorY.IsUserSelectionEnabled = true;
            }
        }

        /// <summary>
        /// ZoomReset(0) clears every stored zoom level on both axes and returns to the full view;
        /// the cursors are redrawn because their pixel positions change with the view.
        /// </summary>
        private void buttonZoomReset_Click(object sender, EventArgs e)
        {
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset(0);
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset(0);
            // The redraw is skipped outside cursor mode and when no cursor has been picked yet,
            // that is when u8_SelectedCursor is 0.
            if (this.radioButtonCurs.Checked == true && this.u8_SelectedCursor != 0)
                DrawCursor();
        }

        /// <summary>
        /// ZoomReset with no argument undoes only the most recent zoom step on each axis, so
        /// repeated clicks step back through the zoom history.
        /// </summary>
        private void buttonZoomOut_Click(object sender, EventArgs e)
        {
            this.chart1.ChartAreas["ChartArea1"].AxisX.ScaleView.ZoomReset();
            this.chart1.ChartAreas["ChartArea1"].AxisY.ScaleView.ZoomReset();
            if (this.radioButtonCurs.Checked == true && this.u8_SelectedCursor != 0)
                DrawCursor();
        }

        #endregion //end Zoom-Cursor Sub-Code

    }
}

/*
 * Hosts a NationalInstruments WaveformGraph with 32 plots, all on one X axis and one Y axis, plus
 * a toolbar that drives it. Toolbar clicks change the graph's mouse interaction mode, undo zoom
 * and pan, toggle the grid, and open an about dialog. The cursor drop-down items all act on the
 * graph's only cursor, Cursors[0]. Their check marks are set by hand in each handler, so the menu
 * mirrors the cursor's state. Public properties expose the first axes' captions and visibility,
 * and hand out the inner graph and toolbar so callers can feed data and add buttons.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using System.Drawing;
using System.Runtime.InteropServices;
using QuadaTo;

namespace RenviLin
{
    public partial class RenviLin_WaweFormGraph : UserControl
    {
        #region Animate Form Opening

        /// <summary>
        /// Imported from user32 so the about dialog can be animated as it opens.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);

        #endregion

        /// <summary>
        /// Replaced with a new form on every click of the info button; earlier instances are not
        /// kept or reused.
        /// </summary>
        private frmAboutGraphs MyFrmAboutGraphs;

        public RenviLin_WaweFormGraph()
        {
            InitializeComponent();
        }

        private void toolNoControl_Click(object sender, EventArgs e)
        {
            // Turns off panning and restores the pan button's normal background. The button's
            // DimGray colour is the only sign that pan mode is on.
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.None;
            toolPan.BackColor = System.Drawing.Color.Transparent;
        }

        private void toolUndoZoomPan_Click(object sender, EventArgs e)
        {
            graphMain.ResetZoomPan();
        }

        private void toolPan_Click(object sender, EventArgs e)
        {
            // Mouse drags now pan the plot area. DimGray on the button marks the mode as active
            // until toolNoControl resets it.
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.Pan;
            toolPan.BackColor = System.Drawing.Color.DimGray;
        }

        private void toolToggleGrid_Click(object sender, EventArgs e)
        {
            // Only the X axis minor grid is read as the on/off state, and the other three grid
            // flags follow it. This holds while all four start out equal, as they do in
            // InitializeComponent. Code that sets them separately would leave the toggle out of
            // step.
            if (graphMain.XAxes[0].MinorDivisions.GridVisible == true)
            {
                graphMain.XAxes[0].MajorDivisions.GridVisible = false;
                graphMain.XAxes[0].MinorDivisions.GridVisible = false;

                graphMain.YAxes[0].MajorDivisions.GridVisible = false;
                graphMain.YAxes[0].MinorDivisions.GridVisible = false;
                this.toolToggleGrid.BackColor = System.Drawing.Color.Transparent;
            }
            else
            {
                graphMain.XAxes[0].MajorDivisions.GridVisible = true;
                graphMain.XAxes[0].MinorDivisions.GridVisible = true;

                graphMain.YAxes[0].MajorDivisions.GridVisible = true;
                graphMain.YAxes[0].MinorDivisions.GridVisible = true;
                this.toolToggleGrid.BackColor = System.Drawing.Color.DimGray;
            }        
        }

        [Category("Xlabel"), Description("X axis label.")]
        public string Xlabel
        {
            // XAxes[0] is the graph's only X axis, so this caption ("Time [ms]" at start) labels
            // every plot.
            get { return graphMain.XAxes[0].Caption; }
            set { graphMain.XAxes[0].Caption = value; }
        }

        [Category("Ylabel"), Description("Y axis label.")]
        public string Ylabel
        {
            get { return graphMain.YAxes[0].Caption; }
            set { graphMain.YAxes[0].Caption = value; }
        }

        private void toolGraphInfo_Click(object sender, EventArgs e)
        {
            #region show frmAboutGraphs
            // Reading Handle creates the window handle before ShowDialog, so AnimateWindow has a
            // window to act on. The string "10" is parsed as hexadecimal, giving 16.
            MyFrmAboutGraphs = new frmAboutGraphs();
            AnimateWindow(MyFrmAboutGraphs.Handle, 250, uint.Parse("10", System.Globalization.NumberStyles.HexNumber));
            MyFrmAboutGraphs.ShowDialog();
            #endregion
        }

        private void graphMain_VisibleChanged(object sender, EventArgs e)
        {
        }

        private void noCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Hiding the cursor keeps its position and snap mode, so picking a cursor mode again
            // starts from the values that handler assigns.
            graphMain.Cursors[0].Visible = false;
            noCursorToolStripMenuItem.Checked = true;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void floatingCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The cursor is placed at the right edge of the X range and halfway up the Y range.
            // For a Y range of -4 to 6, that is (6 - -4)/2 + -4 = 1. It must be made visible here
            // because it starts hidden.
            graphMain.Cursors[0].XPosition = graphMain.XAxes[0].Range.Maximum;
            graphMain.Cursors[0].YPosition = ((graphMain.YAxes[0].Range.Maximum - graphMain.YAxes[0].Range.Minimum) / 2) + graphMain.YAxes[0].Range.Minimum;
            graphMain.Cursors[0].Visible = true;
            // Floating lets the cursor sit anywhere in the plot area, not tied to plot data.
            graphMain.Cursors[0].SnapMode = CursorSnapMode.Floating;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = true;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void snapToPlotCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The same start position as the floating mode. ToPlot then ties the cursor to its
            // assigned plot, waveformPlot1 at start.
            graphMain.Cursors[0].XPosition = graphMain.XAxes[0].Range.Maximum;
            graphMain.Cursors[0].YPosition = ((graphMain.YAxes[0].Range.Maximum - graphMain.YAxes[0].Range.Minimum) / 2) + graphMain.YAxes[0].Range.Minimum;
            graphMain.Cursors[0].Visible = true;
            graphMain.Cursors[0].SnapMode = CursorSnapMode.ToPlot;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = true;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void snapToPointCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].XPosition = graphMain.XAxes[0].Range.Maximum;
            graphMain.Cursors[0].YPosition = ((graphMain.YAxes[0].Range.Maximum - graphMain.YAxes[0].Range.Minimum) / 2) + graphMain.YAxes[0].Range.Minimum;
            graphMain.Cursors[0].Visible = true;
            // NearestPoint moves the cursor to the closest data point of its plot. With
            // HistoryCapacity 1, each plot keeps only its latest data.
            graphMain.Cursors[0].SnapMode = CursorSnapMode.NearestPoint;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = true;
        }

        private void noCrossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Both crosshair directions change together, and the three crosshair menu items act as
            // one exclusive group.
            graphMain.Cursors[0].HorizontalCrosshairMode = CursorCrosshairMode.None;
            graphMain.Cursors[0].VerticalCrosshairMode = CursorCrosshairMode.None;
            noCrossToolStripMenuItem.Checked = true;
            shortCrosshairsToolStripMenuItem.Checked = false;
            fullCrosshairsToolStripMenuItem.Checked = false;
        }

        private void shortCrosshairsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This matches the ShortTarget mode that InitializeComponent sets, which is why this
            // item starts checked.
            graphMain.Cursors[0].HorizontalCrosshairMode = CursorCrosshairMode.ShortTarget;
            graphMain.Cursors[0].VerticalCrosshairMode = CursorCrosshairMode.ShortTarget;
            noCrossToolStripMenuItem.Checked = false;
            shortCrosshairsToolStripMenuItem.Checked = true;
            fullCrosshairsToolStripMenuItem.Checked = false;
        }

        private void fullCrosshairsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].HorizontalCrosshairMode = CursorCrosshairMode.Full;
            graphMain.Cursors[0].VerticalCrosshairMode = CursorCrosshairMode.Full;
            noCrossToolStripMenuItem.Checked = false;
            shortCrosshairsToolStripMenuItem.Checked = false;
            fullCrosshairsToolStripMenuItem.Checked = true;
        }

        private void visibleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The label shows X in the h:mm:ss tt time format and Y as 0.#, as set for xyCursor1.
            graphMain.Cursors[0].LabelVisible = true;
            visibleToolStripMenuItem.Checked = true;
            hiddenToolStripMenuItem.Checked = false;
        }

        private void hiddenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].LabelVisible = false;
            visibleToolStripMenuItem.Checked = false;
            hiddenToolStripMenuItem.Checked = true;
        }

        [Category("Toolbar"), Description("Toolbar handle.")]
        public ToolStrip Toolbar
        {
            // Returns the inner ToolStrip itself, so callers can add or change items on the live
            // toolbar.
            get { return this.toolGraphControls; }
            set { }
        }

        [Category("Graph"), Description("Graph handle.")]
        public WaveformGraph Graph
        {
            // Returns the inner WaveformGraph itself; callers plot data and change plots through
            // it.
            get { return this.graphMain; }
            set { }
        }

        [Category("XAxisVisible"), Description("X axis Visible.")]
        public bool XAxisVisible
        {
            // Hides or shows only the first X axis, which is also the axis whose grid the toggle
            // button switches.
            get { return graphMain.XAxes[0].Visible; }
            set { graphMain.XAxes[0].Visible = value; }
        }

        [Category("YAxisVisible"), Description("Y axis Visible.")]
        public bool YAxisVisible
        {
            get { return graphMain.YAxes[0].Visible; }
            set { graphMain.YAxes[0].Visible = value; }
        }

    }
}

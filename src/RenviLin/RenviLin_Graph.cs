/*
 * A user control that pairs a scatter graph with a toolbar of graph tools, both built in the
 * designer part with one X axis, one Y axis, 32 plots, 21 hidden point annotations and one cursor.
 * The mode buttons set the graph's default mouse interaction and mark the chosen button by
 * painting it DimGray, setting the other three to Transparent. The cursor menu items reconfigure
 * Cursors[0] and keep their check marks mutually exclusive by hand. The public properties forward
 * to the first X and Y axis, and the graph's X range event is re-raised to the control's own
 * subscribers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using NationalInstruments.UI;
using NationalInstruments.UI.WindowsForms;
using QuadaTo;

namespace RenviLin
{
    public partial class RenviLin_Graph : UserControl
    {
        /// <summary>
        /// Win32 import used to animate the about window before it is shown; the second argument is
        /// the duration in milliseconds.
        /// </summary>
        [DllImport("user32.dll")] static extern bool AnimateWindow(IntPtr hwnd, uint dwTime, uint dwFlags);

        public RenviLin_Graph()
        {
            // Every property and handler below dereferences graphMain, XAxes[0], YAxes[0] or
            // Cursors[0], so nothing may touch them before this runs.
            InitializeComponent();
        }


        private void toolNoControl_Click(object sender, EventArgs e)
        {
            // Returns the mouse to plain behaviour and clears the highlight of all four mode
            // buttons; the grid button is left alone because its colour tracks grid visibility,
            // not the mode.
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.None;
            // Remember to set BackColor back to vanilla
            toolZoomIn.BackColor = Color.Transparent;
            toolZoomOut.BackColor = Color.Transparent;
            toolZoomSelection.BackColor = Color.Transparent;
            toolPan.BackColor = Color.Transparent;
        }

        private void toolZoomIn_Click(object sender, EventArgs e)
        {
            // Zoom in and zoom out share this mode, so ZoomFactor is the only thing that tells
            // them apart and must be set in both handlers.
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.ZoomAroundPoint;
            // A factor of 2 zooms in at the clicked point; zoom out uses 0.5 for the opposite
            // step.
            graphMain.ZoomFactor = 2;
            // Highlight active tool...
            toolZoomIn.BackColor = Color.DimGray;
            // ...remember to set BackColor back to vanilla for the rest of the tools on this toolbar
            toolZoomOut.BackColor = Color.Transparent;
            toolZoomSelection.BackColor = Color.Transparent;
            toolPan.BackColor = Color.Transparent;
        }

        private void toolZoomOut_Click(object sender, EventArgs e)
        {
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.ZoomAroundPoint;
            graphMain.ZoomFactor = 0.5f;
            // Highlight active tool...
            toolZoomOut.BackColor = Color.DimGray;
            // ...remember to set BackColor back to vanilla for the rest of the tools on this toolbar
            toolZoomIn.BackColor = Color.Transparent;
            toolZoomSelection.BackColor = Color.Transparent;
            toolPan.BackColor = Color.Transparent;
        }

        private void toolZoomSelection_Click(object sender, EventArgs e)
        {
            // Lets the user drag a rectangle to zoom both axes.
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.ZoomXY;
            // Highlight active tool...
            toolZoomSelection.BackColor = Color.DimGray;
            // ...remember to set BackColor back to vanilla for the rest of the tools on this toolbar
            toolZoomIn.BackColor = Color.Transparent;
            toolZoomOut.BackColor = Color.Transparent;
            toolPan.BackColor = Color.Transparent;
        }

        private void toolUndoZoomPan_Click(object sender, EventArgs e)
        {
            // Only restores the axis ranges; the active tool and its highlight stay as they are.
            graphMain.ResetZoomPan();
        }

        private void toolPan_Click(object sender, EventArgs e)
        {
            graphMain.InteractionModeDefault = GraphDefaultInteractionMode.PanXY;
            // Highlight active tool...
            toolPan.BackColor = Color.DimGray;
            // ...remember to set BackColor back to vanilla for the rest of the tools on this toolbar
            toolZoomIn.BackColor = Color.Transparent;
            toolZoomOut.BackColor = Color.Transparent;
            toolZoomSelection.BackColor = Color.Transparent;
        }

        private void toolToggleGrid_Click(object sender, EventArgs e)
        {
            // The X axis minor grid alone decides the state for all four grids. The designer
            // starts every grid visible and the button DimGray, so the first click hides them. If
            // the grids were changed separately through the Graph property, one click still sets
            // all four to the same value.
            if(graphMain.XAxes[0].MinorDivisions.GridVisible == true)
            {
                graphMain.XAxes[0].MajorDivisions.GridVisible = false;
                graphMain.XAxes[0].MinorDivisions.GridVisible = false;
                graphMain.YAxes[0].MajorDivisions.GridVisible = false;
                graphMain.YAxes[0].MinorDivisions.GridVisible = false;
                toolToggleGrid.BackColor = Color.Transparent;
            }
            else
            {
                graphMain.XAxes[0].MajorDivisions.GridVisible = true;
                graphMain.XAxes[0].MinorDivisions.GridVisible = true;
                graphMain.YAxes[0].MajorDivisions.GridVisible = true;
                graphMain.YAxes[0].MinorDivisions.GridVisible = true;
                toolToggleGrid.BackColor = Color.DimGray;
            }
        }

        /// <summary>
        /// Holds only the most recently opened about window.
        /// </summary>
        private frmAboutGraphs MyFrmAboutGraphs;
        private void toolGraphInfo_Click(object sender, EventArgs e)
        {
            // A new form is created on every click.
            MyFrmAboutGraphs = new frmAboutGraphs();
            // Reading Handle creates the native window so it can be animated for 250 ms;
            // ShowDialog then blocks until the user closes it.
            AnimateWindow(MyFrmAboutGraphs.Handle, 250, 0x00000010);
            MyFrmAboutGraphs.ShowDialog();            
        }

        private void noCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cursors[0] is the designer's xyCursor, which starts hidden with this item checked.
            // Menu items have no radio grouping, so each cursor handler resets the other three
            // checks itself.
            graphMain.Cursors[0].Visible = false;
            noCursorToolStripMenuItem.Checked = true;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void floatingCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].Visible = true;
            graphMain.Cursors[0].SnapMode = CursorSnapMode.Floating;
            // Centres the cursor in the visible range, for example an X range of 20 to 60 gives
            // (60 - 20) / 2 + 20 = 40. Floating mode does not follow the data, so it needs a
            // starting point on screen.
            graphMain.Cursors[0].XPosition = (graphMain.XAxes[0].Range.Maximum - graphMain.XAxes[0].Range.Minimum) / 2 + graphMain.XAxes[0].Range.Minimum;
            graphMain.Cursors[0].YPosition = (graphMain.YAxes[0].Range.Maximum - graphMain.YAxes[0].Range.Minimum) / 2 + graphMain.YAxes[0].Range.Minimum;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = true;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void snapToPlotCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].Visible = true;
            // The cursor is tied to scatterPlot1 in the designer, so both snap modes follow that
            // plot.
            graphMain.Cursors[0].SnapMode = CursorSnapMode.ToPlot;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = true;
            snapToPointCursorToolStripMenuItem.Checked = false;
        }

        private void snapToPointCursorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].Visible = true;
            // Moves the cursor to the nearest data point of its plot instead of anywhere along the
            // line.
            graphMain.Cursors[0].SnapMode = CursorSnapMode.NearestPoint;
            noCursorToolStripMenuItem.Checked = false;
            floatingCursorToolStripMenuItem.Checked = false;
            snapToPlotCursorToolStripMenuItem.Checked = false;
            snapToPointCursorToolStripMenuItem.Checked = true;
        }

        private void noCrossToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sets both crosshair directions together; the designer starts with Partial, which
            // matches the initially checked Short Crosshairs item.
            graphMain.Cursors[0].HorizontalCrosshairMode = CursorCrosshairMode.None;
            graphMain.Cursors[0].VerticalCrosshairMode = CursorCrosshairMode.None;
            noCrossToolStripMenuItem.Checked = true;
            shortCrosshairsToolStripMenuItem.Checked = false;
            fullCrosshairsToolStripMenuItem.Checked = false;
        }

        private void shortCrosshairsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            graphMain.Cursors[0].HorizontalCrosshairMode = CursorCrosshairMode.Partial;
            graphMain.Cursors[0].VerticalCrosshairMode = CursorCrosshairMode.Partial;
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
            // Shows or hides the cursor's coordinate label, which the designer formats as "0.##"
            // for both X and Y.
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

        
        private void graphMain_XAxisRangeChanged(object sender, XAxisEventArgs e)
        {
            // Re-raises the graph's range change with this control as sender. If no handler is
            // attached, invoking the null event throws. The empty catch absorbs that exception and
            // any exception thrown by a subscriber.
            try
            {
                XAxisRangeChanged(this, e);
            }
            catch { }
        }

        /// <summary>
        /// Raised after the graph's X axis range changes, for example by zoom, pan or undo.
        /// </summary>
        public event XAxisEventHandler XAxisRangeChanged;


        /// <summary>
        /// The Category and Description attributes only group and describe the property in the
        /// designer's property grid; the value lives in the axis itself.
        /// </summary>
        [global::System.ComponentModel.Category("Xlabel")]
        [global::System.ComponentModel.Description("X axis label.")]
        public string Xlabel
        {
            get { return graphMain.XAxes[0].Caption; }
            set { graphMain.XAxes[0].Caption = value; }
        }
        [global::System.ComponentModel.Description("Y axis label.")]
        [global::System.ComponentModel.Category("Ylabel")]
        public string Ylabel
        {
            get { return graphMain.YAxes[0].Caption; }
            set { graphMain.YAxes[0].Caption = value; }
        }

        /// <summary>
        /// Sets the colour of the X axis major division labels; the Y version below does the same
        /// for the Y axis.
        /// </summary>
        [global::System.ComponentModel.Category("XaxisMajorDivisionsForeColor")]
        [global::System.ComponentModel.Description("XaxisMajorDivisionsForeColor")]
        public Color XaxisMajorDivisionsForeColor
        {
            get { return graphMain.XAxes[0].MajorDivisions.LabelForeColor; }
            set { graphMain.XAxes[0].MajorDivisions.LabelForeColor = value; }
        }
        [global::System.ComponentModel.Description("YaxisMajorDivisionsForeColor")]
        [global::System.ComponentModel.Category("YaxisMajorDivisionsForeColor")]
        public Color YaxisMajorDivisionsForeColor
        {
            get { return graphMain.YAxes[0].MajorDivisions.LabelForeColor;}
            set { graphMain.YAxes[0].MajorDivisions.LabelForeColor = value;}
        }

        [global::System.ComponentModel.Description("Toolbar handle.")]
        [global::System.ComponentModel.Category("Toolbar")]
        public ToolStrip Toolbar
        {
            // Returns the live toolbar so callers can add or change items; the empty setter
            // silently ignores any assignment.
            get { return toolGraphControls; }
            set { }
        }

        [global::System.ComponentModel.Description("Graph handle.")]
        [global::System.ComponentModel.Category("Graph")]
        public ScatterGraph Graph
        {
            // Exposes the live graph for direct changes to its plots, cursor and annotations; the
            // empty setter silently ignores any assignment.
            get { return graphMain; }
            set { }
        }

        [global::System.ComponentModel.Description("X axis Visible.")]
        [global::System.ComponentModel.Category("XAxisVisible")]
        public bool XAxisVisible
        {
            // Shows or hides the whole first X axis; the next property does the same for the Y
            // axis.
            get { return graphMain.XAxes[0].Visible; }
            set { graphMain.XAxes[0].Visible = value; }
        }
        [global::System.ComponentModel.Description("Y axis Visible.")]
        [global::System.ComponentModel.Category("YAxisVisible")]
        public bool YAxisVisible
        {
            get { return graphMain.YAxes[0].Visible; }
            set { graphMain.YAxes[0].Visible = value; }
        }
    }                    
}

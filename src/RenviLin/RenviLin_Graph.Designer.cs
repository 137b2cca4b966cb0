namespace RenviLin
{
    partial class RenviLin_Graph
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenviLin_Graph));
            this.toolGraphControls = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolNoControl = new System.Windows.Forms.ToolStripButton();
            this.toolZoomIn = new System.Windows.Forms.ToolStripButton();
            this.toolZoomOut = new System.Windows.Forms.ToolStripButton();
            this.toolZoomSelection = new System.Windows.Forms.ToolStripButton();
            this.toolPan = new System.Windows.Forms.ToolStripButton();
            this.toolUndoZoomPan = new System.Windows.Forms.ToolStripButton();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.noCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.floatingCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapToPlotCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.snapToPointCursorToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.crosshairOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.noCrossToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.shortCrosshairsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.fullCrosshairsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.xYLabelToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.visibleToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hiddenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolToggleGrid = new System.Windows.Forms.ToolStripButton();
            this.toolGraphInfo = new System.Windows.Forms.ToolStripButton();
            this.graphMain = new NationalInstruments.UI.WindowsForms.ScatterGraph();
            this.xyPointAnnotation1 = new NationalInstruments.UI.XYPointAnnotation();
            this.xAxis1 = new NationalInstruments.UI.XAxis();
            this.yAxis1 = new NationalInstruments.UI.YAxis();
            this.xyPointAnnotation2 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation3 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation4 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation5 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation6 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation7 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation8 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation9 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation10 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation11 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation12 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation13 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation14 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation15 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation16 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation17 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation18 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation19 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation20 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyPointAnnotation21 = new NationalInstruments.UI.XYPointAnnotation();
            this.xyCursor = new NationalInstruments.UI.XYCursor();
            this.scatterPlot1 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot2 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot3 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot4 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot5 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot6 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot7 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot8 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot9 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot11 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot10 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot12 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot13 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot14 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot15 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot16 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot17 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot18 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot19 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot20 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot21 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot22 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot23 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot24 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot25 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot26 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot27 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot28 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot29 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot30 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot31 = new NationalInstruments.UI.ScatterPlot();
            this.scatterPlot32 = new NationalInstruments.UI.ScatterPlot();
            this.toolGraphControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor)).BeginInit();
            this.SuspendLayout();
            // 
            // toolGraphControls
            // 
            this.toolGraphControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolNoControl,
            this.toolZoomIn,
            this.toolZoomOut,
            this.toolZoomSelection,
            this.toolPan,
            this.toolUndoZoomPan,
            this.toolStripDropDownButton1,
            this.toolToggleGrid,
            this.toolGraphInfo});
            this.toolGraphControls.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolGraphControls.Location = new System.Drawing.Point(0, 0);
            this.toolGraphControls.Name = "toolGraphControls";
            this.toolGraphControls.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolGraphControls.Size = new System.Drawing.Size(621, 25);
            this.toolGraphControls.Stretch = true;
            this.toolGraphControls.TabIndex = 2;
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(115, 22);
            this.toolStripLabel1.Text = "Graph Controls: ";
            // 
            // toolNoControl
            // 
            this.toolNoControl.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolNoControl.Image = ((System.Drawing.Image)(resources.GetObject("toolNoControl.Image")));
            this.toolNoControl.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolNoControl.Name = "toolNoControl";
            this.toolNoControl.Size = new System.Drawing.Size(23, 22);
            this.toolNoControl.Text = "Disable selected tool...";
            this.toolNoControl.Click += new System.EventHandler(this.toolNoControl_Click);
            // 
            // toolZoomIn
            // 
            this.toolZoomIn.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomIn.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomIn.Image")));
            this.toolZoomIn.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomIn.Name = "toolZoomIn";
            this.toolZoomIn.Size = new System.Drawing.Size(23, 22);
            this.toolZoomIn.Text = "toolStripButton1";
            this.toolZoomIn.ToolTipText = "Zoom-In tool";
            this.toolZoomIn.Click += new System.EventHandler(this.toolZoomIn_Click);
            // 
            // toolZoomOut
            // 
            this.toolZoomOut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomOut.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomOut.Image")));
            this.toolZoomOut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomOut.Name = "toolZoomOut";
            this.toolZoomOut.Size = new System.Drawing.Size(23, 22);
            this.toolZoomOut.Text = "toolStripButton1";
            this.toolZoomOut.ToolTipText = "Zoom-Out tool";
            this.toolZoomOut.Click += new System.EventHandler(this.toolZoomOut_Click);
            // 
            // toolZoomSelection
            // 
            this.toolZoomSelection.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolZoomSelection.Image = ((System.Drawing.Image)(resources.GetObject("toolZoomSelection.Image")));
            this.toolZoomSelection.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolZoomSelection.Name = "toolZoomSelection";
            this.toolZoomSelection.Size = new System.Drawing.Size(23, 22);
            this.toolZoomSelection.Text = "toolStripButton1";
            this.toolZoomSelection.ToolTipText = "Zoom on selection tool";
            this.toolZoomSelection.Click += new System.EventHandler(this.toolZoomSelection_Click);
            // 
            // toolPan
            // 
            this.toolPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolPan.Image = ((System.Drawing.Image)(resources.GetObject("toolPan.Image")));
            this.toolPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolPan.Name = "toolPan";
            this.toolPan.Size = new System.Drawing.Size(23, 22);
            this.toolPan.Text = "toolStripButton1";
            this.toolPan.ToolTipText = "Pan graph tool";
            this.toolPan.Click += new System.EventHandler(this.toolPan_Click);
            // 
            // toolUndoZoomPan
            // 
            this.toolUndoZoomPan.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolUndoZoomPan.Image = ((System.Drawing.Image)(resources.GetObject("toolUndoZoomPan.Image")));
            this.toolUndoZoomPan.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolUndoZoomPan.Name = "toolUndoZoomPan";
            this.toolUndoZoomPan.Size = new System.Drawing.Size(23, 22);
            this.toolUndoZoomPan.Text = "Undo zoom and pan actions";
            this.toolUndoZoomPan.Click += new System.EventHandler(this.toolUndoZoomPan_Click);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noCursorToolStripMenuItem,
            this.toolStripSeparator2,
            this.floatingCursorToolStripMenuItem,
            this.snapToPlotCursorToolStripMenuItem,
            this.snapToPointCursorToolStripMenuItem,
            this.toolStripSeparator1,
            this.crosshairOptionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.xYLabelToolStripMenuItem});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 22);
            this.toolStripDropDownButton1.Text = "S";
            this.toolStripDropDownButton1.ToolTipText = "Cursor options...";
            // 
            // noCursorToolStripMenuItem
            // 
            this.noCursorToolStripMenuItem.Checked = true;
            this.noCursorToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.noCursorToolStripMenuItem.Name = "noCursorToolStripMenuItem";
            this.noCursorToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.noCursorToolStripMenuItem.Text = "No Cursor";
            this.noCursorToolStripMenuItem.Click += new System.EventHandler(this.noCursorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(210, 6);
            // 
            // floatingCursorToolStripMenuItem
            // 
            this.floatingCursorToolStripMenuItem.Name = "floatingCursorToolStripMenuItem";
            this.floatingCursorToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.floatingCursorToolStripMenuItem.Text = "Floating Cursor";
            this.floatingCursorToolStripMenuItem.Click += new System.EventHandler(this.floatingCursorToolStripMenuItem_Click);
            // 
            // snapToPlotCursorToolStripMenuItem
            // 
            this.snapToPlotCursorToolStripMenuItem.Name = "snapToPlotCursorToolStripMenuItem";
            this.snapToPlotCursorToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.snapToPlotCursorToolStripMenuItem.Text = "Snap to Plot Cursor";
            this.snapToPlotCursorToolStripMenuItem.Click += new System.EventHandler(this.snapToPlotCursorToolStripMenuItem_Click);
            // 
            // snapToPointCursorToolStripMenuItem
            // 
            this.snapToPointCursorToolStripMenuItem.Name = "snapToPointCursorToolStripMenuItem";
            this.snapToPointCursorToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.snapToPointCursorToolStripMenuItem.Text = "Snap to Point Cursor";
            this.snapToPointCursorToolStripMenuItem.Click += new System.EventHandler(this.snapToPointCursorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(210, 6);
            // 
            // crosshairOptionsToolStripMenuItem
            // 
            this.crosshairOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noCrossToolStripMenuItem,
            this.shortCrosshairsToolStripMenuItem,
            this.fullCrosshairsToolStripMenuItem});
            this.crosshairOptionsToolStripMenuItem.Name = "crosshairOptionsToolStripMenuItem";
            this.crosshairOptionsToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.crosshairOptionsToolStripMenuItem.Text = "Crosshairs Options";
            // 
            // noCrossToolStripMenuItem
            // 
            this.noCrossToolStripMenuItem.Name = "noCrossToolStripMenuItem";
            this.noCrossToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.noCrossToolStripMenuItem.Text = "No Crosshairs";
            this.noCrossToolStripMenuItem.Click += new System.EventHandler(this.noCrossToolStripMenuItem_Click);
            // 
            // shortCrosshairsToolStripMenuItem
            // 
            this.shortCrosshairsToolStripMenuItem.Checked = true;
            this.shortCrosshairsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shortCrosshairsToolStripMenuItem.Name = "shortCrosshairsToolStripMenuItem";
            this.shortCrosshairsToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.shortCrosshairsToolStripMenuItem.Text = "Short Crosshairs";
            this.shortCrosshairsToolStripMenuItem.Click += new System.EventHandler(this.shortCrosshairsToolStripMenuItem_Click);
            // 
            // fullCrosshairsToolStripMenuItem
            // 
            this.fullCrosshairsToolStripMenuItem.Name = "fullCrosshairsToolStripMenuItem";
            this.fullCrosshairsToolStripMenuItem.Size = new System.Drawing.Size(183, 24);
            this.fullCrosshairsToolStripMenuItem.Text = "Full Crosshairs";
            this.fullCrosshairsToolStripMenuItem.Click += new System.EventHandler(this.fullCrosshairsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(210, 6);
            // 
            // xYLabelToolStripMenuItem
            // 
            this.xYLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visibleToolStripMenuItem,
            this.hiddenToolStripMenuItem});
            this.xYLabelToolStripMenuItem.Name = "xYLabelToolStripMenuItem";
            this.xYLabelToolStripMenuItem.Size = new System.Drawing.Size(213, 24);
            this.xYLabelToolStripMenuItem.Text = "XY Label";
            // 
            // visibleToolStripMenuItem
            // 
            this.visibleToolStripMenuItem.Checked = true;
            this.visibleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.visibleToolStripMenuItem.Name = "visibleToolStripMenuItem";
            this.visibleToolStripMenuItem.Size = new System.Drawing.Size(127, 24);
            this.visibleToolStripMenuItem.Text = "Visible";
            this.visibleToolStripMenuItem.Click += new System.EventHandler(this.visibleToolStripMenuItem_Click);
            // 
            // hiddenToolStripMenuItem
            // 
            this.hiddenToolStripMenuItem.Name = "hiddenToolStripMenuItem";
            this.hiddenToolStripMenuItem.Size = new System.Drawing.Size(127, 24);
            this.hiddenToolStripMenuItem.Text = "Hidden";
            this.hiddenToolStripMenuItem.Click += new System.EventHandler(this.hiddenToolStripMenuItem_Click);
            // 
            // toolToggleGrid
            // 
            this.toolToggleGrid.BackColor = System.Drawing.Color.DimGray;
            this.toolToggleGrid.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolToggleGrid.Image = ((System.Drawing.Image)(resources.GetObject("toolToggleGrid.Image")));
            this.toolToggleGrid.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolToggleGrid.Name = "toolToggleGrid";
            this.toolToggleGrid.Size = new System.Drawing.Size(23, 22);
            this.toolToggleGrid.Text = "toolStripButton1";
            this.toolToggleGrid.ToolTipText = "Toggle graph grid";
            this.toolToggleGrid.Click += new System.EventHandler(this.toolToggleGrid_Click);
            // 
            // toolGraphInfo
            // 
            this.toolGraphInfo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolGraphInfo.Image = ((System.Drawing.Image)(resources.GetObject("toolGraphInfo.Image")));
            this.toolGraphInfo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolGraphInfo.Name = "toolGraphInfo";
            this.toolGraphInfo.Size = new System.Drawing.Size(23, 22);
            this.toolGraphInfo.Text = "toolStripButton1";
            this.toolGraphInfo.ToolTipText = "About graphs...";
            this.toolGraphInfo.Click += new System.EventHandler(this.toolGraphInfo_Click);
            // 
            // graphMain
            // 
            this.graphMain.Annotations.AddRange(new NationalInstruments.UI.XYAnnotation[] {
            this.xyPointAnnotation1,
            this.xyPointAnnotation2,
            this.xyPointAnnotation3,
            this.xyPointAnnotation4,
            this.xyPointAnnotation5,
            this.xyPointAnnotation6,
            this.xyPointAnnotation7,
            this.xyPointAnnotation8,
            this.xyPointAnnotation9,
            this.xyPointAnnotation10,
            this.xyPointAnnotation11,
            this.xyPointAnnotation12,
            this.xyPointAnnotation13,
            this.xyPointAnnotation14,
            this.xyPointAnnotation15,
            this.xyPointAnnotation16,
            this.xyPointAnnotation17,
            this.xyPointAnnotation18,
            this.xyPointAnnotation19,
            this.xyPointAnnotation20,
            this.xyPointAnnotation21});
            this.graphMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.graphMain.Cursor = System.Windows.Forms.Cursors.Cross;
            this.graphMain.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor});
            this.graphMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.graphMain.ImmediateUpdates = true;
            this.graphMain.Location = new System.Drawing.Point(0, 25);
            this.graphMain.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.graphMain.Name = "graphMain";
            this.graphMain.Plots.AddRange(new NationalInstruments.UI.ScatterPlot[] {
            this.scatterPlot1,
            this.scatterPlot2,
            this.scatterPlot3,
            this.scatterPlot4,
            this.scatterPlot5,
            this.scatterPlot6,
            this.scatterPlot7,
            this.scatterPlot8,
            this.scatterPlot9,
            this.scatterPlot11,
            this.scatterPlot10,
            this.scatterPlot12,
            this.scatterPlot13,
            this.scatterPlot14,
            this.scatterPlot15,
            this.scatterPlot16,
            this.scatterPlot17,
            this.scatterPlot18,
            this.scatterPlot19,
            this.scatterPlot20,
            this.scatterPlot21,
            this.scatterPlot22,
            this.scatterPlot23,
            this.scatterPlot24,
            this.scatterPlot25,
            this.scatterPlot26,
            this.scatterPlot27,
            this.scatterPlot28,
            this.scatterPlot29,
            this.scatterPlot30,
            this.scatterPlot31,
            this.scatterPlot32});
            this.graphMain.Size = new System.Drawing.Size(621, 386);
            this.graphMain.TabIndex = 3;
            this.graphMain.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis1});
            this.graphMain.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis1});
            this.graphMain.XAxisRangeChanged += new NationalInstruments.UI.XAxisEventHandler(this.graphMain_XAxisRangeChanged);
            // 
            // xyPointAnnotation1
            // 
            this.xyPointAnnotation1.ArrowVisible = false;
            this.xyPointAnnotation1.Caption = "NONE";
            this.xyPointAnnotation1.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation1.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation1.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation1.ShapeVisible = false;
            this.xyPointAnnotation1.Visible = false;
            this.xyPointAnnotation1.XAxis = this.xAxis1;
            this.xyPointAnnotation1.XPosition = 1D;
            this.xyPointAnnotation1.YAxis = this.yAxis1;
            this.xyPointAnnotation1.YPosition = 9D;
            // 
            // xAxis1
            // 
            this.xAxis1.Caption = "Time [ms]";
            this.xAxis1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.EditRangeDateTimeFormatMode = NationalInstruments.UI.DateTimeFormatMode.CreateLongTimeMode();
            this.xAxis1.EditRangeNumericFormatMode = NationalInstruments.UI.NumericFormatMode.CreateGenericMode("F0");
            this.xAxis1.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.MajorDivisions.GridVisible = true;
            this.xAxis1.MajorDivisions.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis1.MinorDivisions.Base = 10D;
            this.xAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis1.MinorDivisions.GridVisible = true;
            // 
            // yAxis1
            // 
            this.yAxis1.Caption = "Measure [...]";
            this.yAxis1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.MajorDivisions.GridVisible = true;
            this.yAxis1.MajorDivisions.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis1.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis1.MinorDivisions.GridVisible = true;
            // 
            // xyPointAnnotation2
            // 
            this.xyPointAnnotation2.ArrowVisible = false;
            this.xyPointAnnotation2.Caption = "NONE";
            this.xyPointAnnotation2.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation2.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation2.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation2.ShapeVisible = false;
            this.xyPointAnnotation2.Visible = false;
            this.xyPointAnnotation2.XAxis = this.xAxis1;
            this.xyPointAnnotation2.XPosition = 1D;
            this.xyPointAnnotation2.YAxis = this.yAxis1;
            this.xyPointAnnotation2.YPosition = 9D;
            // 
            // xyPointAnnotation3
            // 
            this.xyPointAnnotation3.ArrowVisible = false;
            this.xyPointAnnotation3.Caption = "NONE";
            this.xyPointAnnotation3.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation3.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation3.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation3.ShapeVisible = false;
            this.xyPointAnnotation3.Visible = false;
            this.xyPointAnnotation3.XAxis = this.xAxis1;
            this.xyPointAnnotation3.XPosition = 1D;
            this.xyPointAnnotation3.YAxis = this.yAxis1;
            this.xyPointAnnotation3.YPosition = 9D;
            // 
            // xyPointAnnotation4
            // 
            this.xyPointAnnotation4.ArrowVisible = false;
            this.xyPointAnnotation4.Caption = "NONE";
            this.xyPointAnnotation4.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation4.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation4.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation4.ShapeVisible = false;
            this.xyPointAnnotation4.Visible = false;
            this.xyPointAnnotation4.XAxis = this.xAxis1;
            this.xyPointAnnotation4.XPosition = 1D;
            this.xyPointAnnotation4.YAxis = this.yAxis1;
            this.xyPointAnnotation4.YPosition = 9D;
            // 
            // xyPointAnnotation5
            // 
            this.xyPointAnnotation5.ArrowVisible = false;
            this.xyPointAnnotation5.Caption = "NONE";
            this.xyPointAnnotation5.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation5.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation5.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation5.ShapeVisible = false;
            this.xyPointAnnotation5.Visible = false;
            this.xyPointAnnotation5.XAxis = this.xAxis1;
            this.xyPointAnnotation5.XPosition = 1D;
            this.xyPointAnnotation5.YAxis = this.yAxis1;
            this.xyPointAnnotation5.YPosition = 9D;
            // 
            // xyPointAnnotation6
            // 
            this.xyPointAnnotation6.ArrowVisible = false;
            this.xyPointAnnotation6.Caption = "NONE";
            this.xyPointAnnotation6.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation6.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation6.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation6.ShapeVisible = false;
            this.xyPointAnnotation6.Visible = false;
            this.xyPointAnnotation6.XAxis = this.xAxis1;
            this.xyPointAnnotation6.XPosition = 1D;
            this.xyPointAnnotation6.YAxis = this.yAxis1;
            this.xyPointAnnotation6.YPosition = 9D;
            // 
            // xyPointAnnotation7
            // 
            this.xyPointAnnotation7.ArrowVisible = false;
            this.xyPointAnnotation7.Caption = "NONE";
            this.xyPointAnnotation7.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation7.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation7.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation7.ShapeVisible = false;
            this.xyPointAnnotation7.Visible = false;
            this.xyPointAnnotation7.XAxis = this.xAxis1;
            this.xyPointAnnotation7.XPosition = 1D;
            this.xyPointAnnotation7.YAxis = this.yAxis1;
            this.xyPointAnnotation7.YPosition = 9D;
            // 
            // xyPointAnnotation8
            // 
            this.xyPointAnnotation8.ArrowVisible = false;
            this.xyPointAnnotation8.Caption = "NONE";
            this.xyPointAnnotation8.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation8.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation8.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation8.ShapeVisible = false;
            this.xyPointAnnotation8.Visible = false;
            this.xyPointAnnotation8.XAxis = this.xAxis1;
            this.xyPointAnnotation8.XPosition = 1D;
            this.xyPointAnnotation8.YAxis = this.yAxis1;
            this.xyPointAnnotation8.YPosition = 9D;
            // 
            // xyPointAnnotation9
            // 
            this.xyPointAnnotation9.ArrowVisible = false;
            this.xyPointAnnotation9.Caption = "NONE";
            this.xyPointAnnotation9.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation9.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation9.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation9.ShapeVisible = false;
            this.xyPointAnnotation9.Visible = false;
            this.xyPointAnnotation9.XAxis = this.xAxis1;
            this.xyPointAnnotation9.XPosition = 1D;
            this.xyPointAnnotation9.YAxis = this.yAxis1;
            this.xyPointAnnotation9.YPosition = 9D;
            // 
            // xyPointAnnotation10
            // 
            this.xyPointAnnotation10.ArrowVisible = false;
            this.xyPointAnnotation10.Caption = "NONE";
            this.xyPointAnnotation10.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, -15F);
            this.xyPointAnnotation10.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation10.ShapeSize = new System.Drawing.Size(5, 5);
            this.xyPointAnnotation10.ShapeVisible = false;
            this.xyPointAnnotation10.Visible = false;
            this.xyPointAnnotation10.XAxis = this.xAxis1;
            this.xyPointAnnotation10.XPosition = 1D;
            this.xyPointAnnotation10.YAxis = this.yAxis1;
            this.xyPointAnnotation10.YPosition = 9D;
            // 
            // xyPointAnnotation11
            // 
            this.xyPointAnnotation11.ArrowVisible = false;
            this.xyPointAnnotation11.Caption = "NONE";
            this.xyPointAnnotation11.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation11.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation11.ShapeVisible = false;
            this.xyPointAnnotation11.Visible = false;
            this.xyPointAnnotation11.XAxis = this.xAxis1;
            this.xyPointAnnotation11.XPosition = 1D;
            this.xyPointAnnotation11.YAxis = this.yAxis1;
            this.xyPointAnnotation11.YPosition = 9D;
            // 
            // xyPointAnnotation12
            // 
            this.xyPointAnnotation12.Caption = "NONE";
            this.xyPointAnnotation12.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation12.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation12.ShapeVisible = false;
            this.xyPointAnnotation12.Visible = false;
            this.xyPointAnnotation12.XAxis = this.xAxis1;
            this.xyPointAnnotation12.XPosition = 1D;
            this.xyPointAnnotation12.YAxis = this.yAxis1;
            this.xyPointAnnotation12.YPosition = 9D;
            // 
            // xyPointAnnotation13
            // 
            this.xyPointAnnotation13.ArrowVisible = false;
            this.xyPointAnnotation13.Caption = "NONE";
            this.xyPointAnnotation13.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation13.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation13.ShapeVisible = false;
            this.xyPointAnnotation13.Visible = false;
            this.xyPointAnnotation13.XAxis = this.xAxis1;
            this.xyPointAnnotation13.XPosition = 1D;
            this.xyPointAnnotation13.YAxis = this.yAxis1;
            this.xyPointAnnotation13.YPosition = 9D;
            // 
            // xyPointAnnotation14
            // 
            this.xyPointAnnotation14.ArrowVisible = false;
            this.xyPointAnnotation14.Caption = "NONE";
            this.xyPointAnnotation14.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation14.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation14.ShapeVisible = false;
            this.xyPointAnnotation14.Visible = false;
            this.xyPointAnnotation14.XAxis = this.xAxis1;
            this.xyPointAnnotation14.XPosition = 1D;
            this.xyPointAnnotation14.YAxis = this.yAxis1;
            this.xyPointAnnotation14.YPosition = 9D;
            // 
            // xyPointAnnotation15
            // 
            this.xyPointAnnotation15.ArrowVisible = false;
            this.xyPointAnnotation15.Caption = "NONE";
            this.xyPointAnnotation15.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation15.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation15.ShapeVisible = false;
            this.xyPointAnnotation15.Visible = false;
            this.xyPointAnnotation15.XAxis = this.xAxis1;
            this.xyPointAnnotation15.XPosition = 1D;
            this.xyPointAnnotation15.YAxis = this.yAxis1;
            this.xyPointAnnotation15.YPosition = 9D;
            // 
            // xyPointAnnotation16
            // 
            this.xyPointAnnotation16.ArrowVisible = false;
            this.xyPointAnnotation16.Caption = "NONE";
            this.xyPointAnnotation16.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation16.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation16.ShapeVisible = false;
            this.xyPointAnnotation16.Visible = false;
            this.xyPointAnnotation16.XAxis = this.xAxis1;
            this.xyPointAnnotation16.XPosition = 1D;
            this.xyPointAnnotation16.YAxis = this.yAxis1;
            this.xyPointAnnotation16.YPosition = 9D;
            // 
            // xyPointAnnotation17
            // 
            this.xyPointAnnotation17.ArrowVisible = false;
            this.xyPointAnnotation17.Caption = "NONE";
            this.xyPointAnnotation17.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation17.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation17.ShapeVisible = false;
            this.xyPointAnnotation17.Visible = false;
            this.xyPointAnnotation17.XAxis = this.xAxis1;
            this.xyPointAnnotation17.XPosition = 1D;
            this.xyPointAnnotation17.YAxis = this.yAxis1;
            this.xyPointAnnotation17.YPosition = 9D;
            // 
            // xyPointAnnotation18
            // 
            this.xyPointAnnotation18.ArrowVisible = false;
            this.xyPointAnnotation18.Caption = "NONE";
            this.xyPointAnnotation18.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation18.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation18.ShapeVisible = false;
            this.xyPointAnnotation18.Visible = false;
            this.xyPointAnnotation18.XAxis = this.xAxis1;
            this.xyPointAnnotation18.XPosition = 1D;
            this.xyPointAnnotation18.YAxis = this.yAxis1;
            this.xyPointAnnotation18.YPosition = 9D;
            // 
            // xyPointAnnotation19
            // 
            this.xyPointAnnotation19.ArrowVisible = false;
            this.xyPointAnnotation19.Caption = "NONE";
            this.xyPointAnnotation19.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation19.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation19.ShapeVisible = false;
            this.xyPointAnnotation19.Visible = false;
            this.xyPointAnnotation19.XAxis = this.xAxis1;
            this.xyPointAnnotation19.XPosition = 1D;
            this.xyPointAnnotation19.YAxis = this.yAxis1;
            this.xyPointAnnotation19.YPosition = 9D;
            // 
            // xyPointAnnotation20
            // 
            this.xyPointAnnotation20.ArrowVisible = false;
            this.xyPointAnnotation20.Caption = "NONE";
            this.xyPointAnnotation20.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation20.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation20.ShapeVisible = false;
            this.xyPointAnnotation20.Visible = false;
            this.xyPointAnnotation20.XAxis = this.xAxis1;
            this.xyPointAnnotation20.XPosition = 1D;
            this.xyPointAnnotation20.YAxis = this.yAxis1;
            this.xyPointAnnotation20.YPosition = 9D;
            // 
            // xyPointAnnotation21
            // 
            this.xyPointAnnotation21.ArrowVisible = false;
            this.xyPointAnnotation21.Caption = "NONE";
            this.xyPointAnnotation21.CaptionAlignment = new NationalInstruments.UI.AnnotationCaptionAlignment(NationalInstruments.UI.BoundsAlignment.None, 0F, 25F);
            this.xyPointAnnotation21.InteractionMode = NationalInstruments.UI.AnnotationInteractionMode.None;
            this.xyPointAnnotation21.ShapeVisible = false;
            this.xyPointAnnotation21.Visible = false;
            this.xyPointAnnotation21.XAxis = this.xAxis1;
            this.xyPointAnnotation21.XPosition = 1D;
            this.xyPointAnnotation21.YAxis = this.yAxis1;
            this.xyPointAnnotation21.YPosition = 9D;
            // 
            // xyCursor
            // 
            this.xyCursor.Color = System.Drawing.Color.White;
            this.xyCursor.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Partial;
            this.xyCursor.LabelVisible = true;
            this.xyCursor.LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.##");
            this.xyCursor.LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.##");
            this.xyCursor.Plot = this.scatterPlot1;
            this.xyCursor.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.Partial;
            this.xyCursor.Visible = false;
            this.xyCursor.XPosition = 1D;
            this.xyCursor.YPosition = 1D;
            // 
            // scatterPlot1
            // 
            this.scatterPlot1.XAxis = this.xAxis1;
            this.scatterPlot1.YAxis = this.yAxis1;
            // 
            // scatterPlot2
            // 
            this.scatterPlot2.XAxis = this.xAxis1;
            this.scatterPlot2.YAxis = this.yAxis1;
            // 
            // scatterPlot3
            // 
            this.scatterPlot3.XAxis = this.xAxis1;
            this.scatterPlot3.YAxis = this.yAxis1;
            // 
            // scatterPlot4
            // 
            this.scatterPlot4.XAxis = this.xAxis1;
            this.scatterPlot4.YAxis = this.yAxis1;
            // 
            // scatterPlot5
            // 
            this.scatterPlot5.XAxis = this.xAxis1;
            this.scatterPlot5.YAxis = this.yAxis1;
            // 
            // scatterPlot6
            // 
            this.scatterPlot6.XAxis = this.xAxis1;
            this.scatterPlot6.YAxis = this.yAxis1;
            // 
            // scatterPlot7
            // 
            this.scatterPlot7.XAxis = this.xAxis1;
            this.scatterPlot7.YAxis = this.yAxis1;
            // 
            // scatterPlot8
            // 
            this.scatterPlot8.XAxis = this.xAxis1;
            this.scatterPlot8.YAxis = this.yAxis1;
            // 
            // scatterPlot9
            // 
            this.scatterPlot9.XAxis = this.xAxis1;
            this.scatterPlot9.YAxis = this.yAxis1;
            // 
            // scatterPlot11
            // 
            this.scatterPlot11.XAxis = this.xAxis1;
            this.scatterPlot11.YAxis = this.yAxis1;
            // 
            // scatterPlot10
            // 
            this.scatterPlot10.XAxis = this.xAxis1;
            this.scatterPlot10.YAxis = this.yAxis1;
            // 
            // scatterPlot12
            // 
            this.scatterPlot12.XAxis = this.xAxis1;
            this.scatterPlot12.YAxis = this.yAxis1;
            // 
            // scatterPlot13
            // 
            this.scatterPlot13.XAxis = this.xAxis1;
            this.scatterPlot13.YAxis = this.yAxis1;
            // 
            // scatterPlot14
            // 
            this.scatterPlot14.XAxis = this.xAxis1;
            this.scatterPlot14.YAxis = this.yAxis1;
            // 
            // scatterPlot15
            // 
            this.scatterPlot15.XAxis = this.xAxis1;
            this.scatterPlot15.YAxis = this.yAxis1;
            // 
            // scatterPlot16
            // 
            this.scatterPlot16.XAxis = this.xAxis1;
            this.scatterPlot16.YAxis = this.yAxis1;
            // 
            // scatterPlot17
            // 
            this.scatterPlot17.XAxis = this.xAxis1;
            this.scatterPlot17.YAxis = this.yAxis1;
            // 
            // scatterPlot18
            // 
            this.scatterPlot18.XAxis = this.xAxis1;
            this.scatterPlot18.YAxis = this.yAxis1;
            // 
            // scatterPlot19
            // 
            this.scatterPlot19.XAxis = this.xAxis1;
            this.scatterPlot19.YAxis = this.yAxis1;
            // 
            // scatterPlot20
            // 
            this.scatterPlot20.XAxis = this.xAxis1;
            this.scatterPlot20.YAxis = this.yAxis1;
            // 
            // scatterPlot21
            // 
            this.scatterPlot21.XAxis = this.xAxis1;
            this.scatterPlot21.YAxis = this.yAxis1;
            // 
            // scatterPlot22
            // 
            this.scatterPlot22.XAxis = this.xAxis1;
            this.scatterPlot22.YAxis = this.yAxis1;
            // 
            // scatterPlot23
            // 
            this.scatterPlot23.XAxis = this.xAxis1;
            this.scatterPlot23.YAxis = this.yAxis1;
            // 
            // scatterPlot24
            // 
            this.scatterPlot24.XAxis = this.xAxis1;
            this.scatterPlot24.YAxis = this.yAxis1;
            // 
            // scatterPlot25
            // 
            this.scatterPlot25.XAxis = this.xAxis1;
            this.scatterPlot25.YAxis = this.yAxis1;
            // 
            // scatterPlot26
            // 
            this.scatterPlot26.XAxis = this.xAxis1;
            this.scatterPlot26.YAxis = this.yAxis1;
            // 
            // scatterPlot27
            // 
            this.scatterPlot27.XAxis = this.xAxis1;
            this.scatterPlot27.YAxis = this.yAxis1;
            // 
            // scatterPlot28
            // 
            this.scatterPlot28.XAxis = this.xAxis1;
            this.scatterPlot28.YAxis = this.yAxis1;
            // 
            // scatterPlot29
            // 
            this.scatterPlot29.XAxis = this.xAxis1;
            this.scatterPlot29.YAxis = this.yAxis1;
            // 
            // scatterPlot30
            // 
            this.scatterPlot30.XAxis = this.xAxis1;
            this.scatterPlot30.YAxis = this.yAxis1;
            // 
            // scatterPlot31
            // 
            this.scatterPlot31.XAxis = this.xAxis1;
            this.scatterPlot31.YAxis = this.yAxis1;
            // 
            // scatterPlot32
            // 
            this.scatterPlot32.XAxis = this.xAxis1;
            this.scatterPlot32.YAxis = this.yAxis1;
            // 
            // RenviLin_Graph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graphMain);
            this.Controls.Add(this.toolGraphControls);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "RenviLin_Graph";
            this.Size = new System.Drawing.Size(621, 411);
            this.toolGraphControls.ResumeLayout(false);
            this.toolGraphControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolGraphControls;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolNoControl;
        private System.Windows.Forms.ToolStripButton toolZoomIn;
        private System.Windows.Forms.ToolStripButton toolZoomOut;
        private System.Windows.Forms.ToolStripButton toolZoomSelection;
        private System.Windows.Forms.ToolStripButton toolUndoZoomPan;
        private System.Windows.Forms.ToolStripButton toolPan;
        private System.Windows.Forms.ToolStripButton toolGraphInfo;
        private NationalInstruments.UI.WindowsForms.ScatterGraph graphMain;
        private NationalInstruments.UI.XAxis xAxis1;
        private NationalInstruments.UI.YAxis yAxis1;
        private System.Windows.Forms.ToolStripButton toolToggleGrid;
        private NationalInstruments.UI.XYCursor xyCursor;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem noCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem crosshairOptionsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem noCrossToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem shortCrosshairsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem fullCrosshairsToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem floatingCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snapToPlotCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem snapToPointCursorToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem xYLabelToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem visibleToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hiddenToolStripMenuItem;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation1;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation2;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation3;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation4;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation5;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation6;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation7;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation8;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation9;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation10;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation11;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation12;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation13;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation14;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation15;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation16;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation17;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation18;
        private NationalInstruments.UI.ScatterPlot scatterPlot1;
        private NationalInstruments.UI.ScatterPlot scatterPlot2;
        private NationalInstruments.UI.ScatterPlot scatterPlot3;
        private NationalInstruments.UI.ScatterPlot scatterPlot4;
        private NationalInstruments.UI.ScatterPlot scatterPlot5;
        private NationalInstruments.UI.ScatterPlot scatterPlot6;
        private NationalInstruments.UI.ScatterPlot scatterPlot7;
        private NationalInstruments.UI.ScatterPlot scatterPlot8;
        private NationalInstruments.UI.ScatterPlot scatterPlot9;
        private NationalInstruments.UI.ScatterPlot scatterPlot11;
        private NationalInstruments.UI.ScatterPlot scatterPlot10;
        private NationalInstruments.UI.ScatterPlot scatterPlot12;
        private NationalInstruments.UI.ScatterPlot scatterPlot13;
        private NationalInstruments.UI.ScatterPlot scatterPlot14;
        private NationalInstruments.UI.ScatterPlot scatterPlot15;
        private NationalInstruments.UI.ScatterPlot scatterPlot16;
        private NationalInstruments.UI.ScatterPlot scatterPlot17;
        private NationalInstruments.UI.ScatterPlot scatterPlot18;
        private NationalInstruments.UI.ScatterPlot scatterPlot19;
        private NationalInstruments.UI.ScatterPlot scatterPlot20;
        private NationalInstruments.UI.ScatterPlot scatterPlot21;
        private NationalInstruments.UI.ScatterPlot scatterPlot22;
        private NationalInstruments.UI.ScatterPlot scatterPlot23;
        private NationalInstruments.UI.ScatterPlot scatterPlot24;
        private NationalInstruments.UI.ScatterPlot scatterPlot25;
        private NationalInstruments.UI.ScatterPlot scatterPlot26;
        private NationalInstruments.UI.ScatterPlot scatterPlot27;
        private NationalInstruments.UI.ScatterPlot scatterPlot28;
        private NationalInstruments.UI.ScatterPlot scatterPlot29;
        private NationalInstruments.UI.ScatterPlot scatterPlot30;
        private NationalInstruments.UI.ScatterPlot scatterPlot31;
        private NationalInstruments.UI.ScatterPlot scatterPlot32;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation19;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation20;
        private NationalInstruments.UI.XYPointAnnotation xyPointAnnotation21;
    }
}

namespace RenviLin
{
    partial class RenviLin_WaweFormGraph
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RenviLin_WaweFormGraph));
            this.toolGraphControls = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolNoControl = new System.Windows.Forms.ToolStripButton();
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
            this.graphMain = new NationalInstruments.UI.WindowsForms.WaveformGraph();
            this.xyCursor1 = new NationalInstruments.UI.XYCursor();
            this.waveformPlot1 = new NationalInstruments.UI.WaveformPlot();
            this.xAxis2 = new NationalInstruments.UI.XAxis();
            this.yAxis2 = new NationalInstruments.UI.YAxis();
            this.waveformPlot2 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot3 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot4 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot5 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot6 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot7 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot8 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot9 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot10 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot11 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot12 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot13 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot14 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot15 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot16 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot17 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot18 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot19 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot20 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot21 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot22 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot23 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot24 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot25 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot26 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot27 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot28 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot29 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot30 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot31 = new NationalInstruments.UI.WaveformPlot();
            this.waveformPlot32 = new NationalInstruments.UI.WaveformPlot();
            this.toolGraphControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).BeginInit();
            this.SuspendLayout();
            // 
            // toolGraphControls
            // 
            this.toolGraphControls.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolGraphControls.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel2,
            this.toolStripLabel1,
            this.toolNoControl,
            this.toolPan,
            this.toolUndoZoomPan,
            this.toolStripDropDownButton1,
            this.toolToggleGrid,
            this.toolGraphInfo});
            this.toolGraphControls.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolGraphControls.Location = new System.Drawing.Point(0, 0);
            this.toolGraphControls.Name = "toolGraphControls";
            this.toolGraphControls.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolGraphControls.Size = new System.Drawing.Size(466, 25);
            this.toolGraphControls.Stretch = true;
            this.toolGraphControls.TabIndex = 2;
            // 
            // toolStripLabel2
            // 
            this.toolStripLabel2.Name = "toolStripLabel2";
            this.toolStripLabel2.Size = new System.Drawing.Size(16, 22);
            this.toolStripLabel2.Text = "   ";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(86, 22);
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
            this.noCursorToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.noCursorToolStripMenuItem.Text = "No Cursor";
            this.noCursorToolStripMenuItem.Click += new System.EventHandler(this.noCursorToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(181, 6);
            // 
            // floatingCursorToolStripMenuItem
            // 
            this.floatingCursorToolStripMenuItem.Name = "floatingCursorToolStripMenuItem";
            this.floatingCursorToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.floatingCursorToolStripMenuItem.Text = "Floating Cursor";
            this.floatingCursorToolStripMenuItem.Click += new System.EventHandler(this.floatingCursorToolStripMenuItem_Click);
            // 
            // snapToPlotCursorToolStripMenuItem
            // 
            this.snapToPlotCursorToolStripMenuItem.Name = "snapToPlotCursorToolStripMenuItem";
            this.snapToPlotCursorToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.snapToPlotCursorToolStripMenuItem.Text = "Snap to Plot Cursor";
            this.snapToPlotCursorToolStripMenuItem.Click += new System.EventHandler(this.snapToPlotCursorToolStripMenuItem_Click);
            // 
            // snapToPointCursorToolStripMenuItem
            // 
            this.snapToPointCursorToolStripMenuItem.Name = "snapToPointCursorToolStripMenuItem";
            this.snapToPointCursorToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.snapToPointCursorToolStripMenuItem.Text = "Snap to Point Cursor";
            this.snapToPointCursorToolStripMenuItem.Click += new System.EventHandler(this.snapToPointCursorToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // crosshairOptionsToolStripMenuItem
            // 
            this.crosshairOptionsToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.noCrossToolStripMenuItem,
            this.shortCrosshairsToolStripMenuItem,
            this.fullCrosshairsToolStripMenuItem});
            this.crosshairOptionsToolStripMenuItem.Name = "crosshairOptionsToolStripMenuItem";
            this.crosshairOptionsToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.crosshairOptionsToolStripMenuItem.Text = "Crosshairs Options";
            // 
            // noCrossToolStripMenuItem
            // 
            this.noCrossToolStripMenuItem.Name = "noCrossToolStripMenuItem";
            this.noCrossToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.noCrossToolStripMenuItem.Text = "No Crosshairs";
            this.noCrossToolStripMenuItem.Click += new System.EventHandler(this.noCrossToolStripMenuItem_Click);
            // 
            // shortCrosshairsToolStripMenuItem
            // 
            this.shortCrosshairsToolStripMenuItem.Checked = true;
            this.shortCrosshairsToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.shortCrosshairsToolStripMenuItem.Name = "shortCrosshairsToolStripMenuItem";
            this.shortCrosshairsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.shortCrosshairsToolStripMenuItem.Text = "Short Crosshairs";
            this.shortCrosshairsToolStripMenuItem.Click += new System.EventHandler(this.shortCrosshairsToolStripMenuItem_Click);
            // 
            // fullCrosshairsToolStripMenuItem
            // 
            this.fullCrosshairsToolStripMenuItem.Name = "fullCrosshairsToolStripMenuItem";
            this.fullCrosshairsToolStripMenuItem.Size = new System.Drawing.Size(164, 22);
            this.fullCrosshairsToolStripMenuItem.Text = "Full Crosshairs";
            this.fullCrosshairsToolStripMenuItem.Click += new System.EventHandler(this.fullCrosshairsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(181, 6);
            // 
            // xYLabelToolStripMenuItem
            // 
            this.xYLabelToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.visibleToolStripMenuItem,
            this.hiddenToolStripMenuItem});
            this.xYLabelToolStripMenuItem.Name = "xYLabelToolStripMenuItem";
            this.xYLabelToolStripMenuItem.Size = new System.Drawing.Size(184, 22);
            this.xYLabelToolStripMenuItem.Text = "XY Label";
            // 
            // visibleToolStripMenuItem
            // 
            this.visibleToolStripMenuItem.Checked = true;
            this.visibleToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.visibleToolStripMenuItem.Name = "visibleToolStripMenuItem";
            this.visibleToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
            this.visibleToolStripMenuItem.Text = "Visible";
            this.visibleToolStripMenuItem.Click += new System.EventHandler(this.visibleToolStripMenuItem_Click);
            // 
            // hiddenToolStripMenuItem
            // 
            this.hiddenToolStripMenuItem.Name = "hiddenToolStripMenuItem";
            this.hiddenToolStripMenuItem.Size = new System.Drawing.Size(118, 22);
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
            this.graphMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graphMain.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.graphMain.BindingMethod = NationalInstruments.UI.BindableWaveformGraphMethod.PlotYMultiple;
            this.graphMain.Cursors.AddRange(new NationalInstruments.UI.XYCursor[] {
            this.xyCursor1});
            this.graphMain.Location = new System.Drawing.Point(3, 28);
            this.graphMain.Name = "graphMain";
            this.graphMain.Plots.AddRange(new NationalInstruments.UI.WaveformPlot[] {
            this.waveformPlot1,
            this.waveformPlot2,
            this.waveformPlot3,
            this.waveformPlot4,
            this.waveformPlot5,
            this.waveformPlot6,
            this.waveformPlot7,
            this.waveformPlot8,
            this.waveformPlot9,
            this.waveformPlot10,
            this.waveformPlot11,
            this.waveformPlot12,
            this.waveformPlot13,
            this.waveformPlot14,
            this.waveformPlot15,
            this.waveformPlot16,
            this.waveformPlot17,
            this.waveformPlot18,
            this.waveformPlot19,
            this.waveformPlot20,
            this.waveformPlot21,
            this.waveformPlot22,
            this.waveformPlot23,
            this.waveformPlot24,
            this.waveformPlot25,
            this.waveformPlot26,
            this.waveformPlot27,
            this.waveformPlot28,
            this.waveformPlot29,
            this.waveformPlot30,
            this.waveformPlot31,
            this.waveformPlot32});
            this.graphMain.Size = new System.Drawing.Size(460, 303);
            this.graphMain.TabIndex = 4;
            this.graphMain.XAxes.AddRange(new NationalInstruments.UI.XAxis[] {
            this.xAxis2});
            this.graphMain.YAxes.AddRange(new NationalInstruments.UI.YAxis[] {
            this.yAxis2});
            // 
            // xyCursor1
            // 
            this.xyCursor1.Color = System.Drawing.Color.White;
            this.xyCursor1.HorizontalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.ShortTarget;
            this.xyCursor1.LabelVisible = true;
            this.xyCursor1.LabelXFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "h:mm:ss tt");
            this.xyCursor1.LabelYFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.Numeric, "0.#");
            this.xyCursor1.Plot = this.waveformPlot1;
            this.xyCursor1.VerticalCrosshairMode = NationalInstruments.UI.CursorCrosshairMode.ShortTarget;
            this.xyCursor1.Visible = false;
            // 
            // waveformPlot1
            // 
            this.waveformPlot1.HistoryCapacity = 1;
            this.waveformPlot1.LineColor = System.Drawing.Color.Red;
            this.waveformPlot1.XAxis = this.xAxis2;
            this.waveformPlot1.YAxis = this.yAxis2;
            // 
            // xAxis2
            // 
            this.xAxis2.Caption = "Time [ms]";
            this.xAxis2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis2.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2.MajorDivisions.GridVisible = true;
            this.xAxis2.MajorDivisions.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xAxis2.MajorDivisions.LabelFormat = new NationalInstruments.UI.FormatString(NationalInstruments.UI.FormatStringMode.DateTime, "h:mm:ss tt");
            this.xAxis2.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.xAxis2.MinorDivisions.GridVisible = true;
            this.xAxis2.Mode = NationalInstruments.UI.AxisMode.StripChart;
            // 
            // yAxis2
            // 
            this.yAxis2.Caption = "Measure [...]";
            this.yAxis2.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis2.MajorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2.MajorDivisions.GridVisible = true;
            this.yAxis2.MajorDivisions.LabelFont = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yAxis2.MinorDivisions.GridLineStyle = NationalInstruments.UI.LineStyle.Dot;
            this.yAxis2.MinorDivisions.GridVisible = true;
            // 
            // waveformPlot2
            // 
            this.waveformPlot2.HistoryCapacity = 1;
            this.waveformPlot2.LineColor = System.Drawing.Color.Yellow;
            this.waveformPlot2.XAxis = this.xAxis2;
            this.waveformPlot2.YAxis = this.yAxis2;
            // 
            // waveformPlot3
            // 
            this.waveformPlot3.HistoryCapacity = 1;
            this.waveformPlot3.LineColor = System.Drawing.Color.Red;
            this.waveformPlot3.XAxis = this.xAxis2;
            this.waveformPlot3.YAxis = this.yAxis2;
            // 
            // waveformPlot4
            // 
            this.waveformPlot4.HistoryCapacity = 1;
            this.waveformPlot4.XAxis = this.xAxis2;
            this.waveformPlot4.YAxis = this.yAxis2;
            // 
            // waveformPlot5
            // 
            this.waveformPlot5.HistoryCapacity = 1;
            this.waveformPlot5.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.waveformPlot5.XAxis = this.xAxis2;
            this.waveformPlot5.YAxis = this.yAxis2;
            // 
            // waveformPlot6
            // 
            this.waveformPlot6.HistoryCapacity = 1;
            this.waveformPlot6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.waveformPlot6.XAxis = this.xAxis2;
            this.waveformPlot6.YAxis = this.yAxis2;
            // 
            // waveformPlot7
            // 
            this.waveformPlot7.HistoryCapacity = 1;
            this.waveformPlot7.LineColor = System.Drawing.Color.Silver;
            this.waveformPlot7.XAxis = this.xAxis2;
            this.waveformPlot7.YAxis = this.yAxis2;
            // 
            // waveformPlot8
            // 
            this.waveformPlot8.HistoryCapacity = 1;
            this.waveformPlot8.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.waveformPlot8.XAxis = this.xAxis2;
            this.waveformPlot8.YAxis = this.yAxis2;
            // 
            // waveformPlot9
            // 
            this.waveformPlot9.HistoryCapacity = 1;
            this.waveformPlot9.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.waveformPlot9.XAxis = this.xAxis2;
            this.waveformPlot9.YAxis = this.yAxis2;
            // 
            // waveformPlot10
            // 
            this.waveformPlot10.HistoryCapacity = 1;
            this.waveformPlot10.LineColor = System.Drawing.Color.Green;
            this.waveformPlot10.XAxis = this.xAxis2;
            this.waveformPlot10.YAxis = this.yAxis2;
            // 
            // waveformPlot11
            // 
            this.waveformPlot11.HistoryCapacity = 1;
            this.waveformPlot11.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.waveformPlot11.XAxis = this.xAxis2;
            this.waveformPlot11.YAxis = this.yAxis2;
            // 
            // waveformPlot12
            // 
            this.waveformPlot12.HistoryCapacity = 1;
            this.waveformPlot12.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.waveformPlot12.XAxis = this.xAxis2;
            this.waveformPlot12.YAxis = this.yAxis2;
            // 
            // waveformPlot13
            // 
            this.waveformPlot13.HistoryCapacity = 1;
            this.waveformPlot13.LineColor = System.Drawing.Color.Fuchsia;
            this.waveformPlot13.XAxis = this.xAxis2;
            this.waveformPlot13.YAxis = this.yAxis2;
            // 
            // waveformPlot14
            // 
            this.waveformPlot14.HistoryCapacity = 1;
            this.waveformPlot14.LineColor = System.Drawing.Color.Blue;
            this.waveformPlot14.XAxis = this.xAxis2;
            this.waveformPlot14.YAxis = this.yAxis2;
            // 
            // waveformPlot15
            // 
            this.waveformPlot15.HistoryCapacity = 1;
            this.waveformPlot15.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.waveformPlot15.XAxis = this.xAxis2;
            this.waveformPlot15.YAxis = this.yAxis2;
            // 
            // waveformPlot16
            // 
            this.waveformPlot16.HistoryCapacity = 1;
            this.waveformPlot16.LineColor = System.Drawing.Color.Purple;
            this.waveformPlot16.XAxis = this.xAxis2;
            this.waveformPlot16.YAxis = this.yAxis2;
            // 
            // waveformPlot17
            // 
            this.waveformPlot17.HistoryCapacity = 1;
            this.waveformPlot17.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.waveformPlot17.XAxis = this.xAxis2;
            this.waveformPlot17.YAxis = this.yAxis2;
            // 
            // waveformPlot18
            // 
            this.waveformPlot18.HistoryCapacity = 1;
            this.waveformPlot18.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            this.waveformPlot18.XAxis = this.xAxis2;
            this.waveformPlot18.YAxis = this.yAxis2;
            // 
            // waveformPlot19
            // 
            this.waveformPlot19.HistoryCapacity = 1;
            this.waveformPlot19.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.waveformPlot19.XAxis = this.xAxis2;
            this.waveformPlot19.YAxis = this.yAxis2;
            // 
            // waveformPlot20
            // 
            this.waveformPlot20.HistoryCapacity = 1;
            this.waveformPlot20.XAxis = this.xAxis2;
            this.waveformPlot20.YAxis = this.yAxis2;
            // 
            // waveformPlot21
            // 
            this.waveformPlot21.HistoryCapacity = 1;
            this.waveformPlot21.XAxis = this.xAxis2;
            this.waveformPlot21.YAxis = this.yAxis2;
            // 
            // waveformPlot22
            // 
            this.waveformPlot22.HistoryCapacity = 1;
            this.waveformPlot22.XAxis = this.xAxis2;
            this.waveformPlot22.YAxis = this.yAxis2;
            // 
            // waveformPlot23
            // 
            this.waveformPlot23.HistoryCapacity = 1;
            this.waveformPlot23.XAxis = this.xAxis2;
            this.waveformPlot23.YAxis = this.yAxis2;
            // 
            // waveformPlot24
            // 
            this.waveformPlot24.HistoryCapacity = 1;
            this.waveformPlot24.XAxis = this.xAxis2;
            this.waveformPlot24.YAxis = this.yAxis2;
            // 
            // waveformPlot25
            // 
            this.waveformPlot25.HistoryCapacity = 1;
            this.waveformPlot25.XAxis = this.xAxis2;
            this.waveformPlot25.YAxis = this.yAxis2;
            // 
            // waveformPlot26
            // 
            this.waveformPlot26.HistoryCapacity = 1;
            this.waveformPlot26.XAxis = this.xAxis2;
            this.waveformPlot26.YAxis = this.yAxis2;
            // 
            // waveformPlot27
            // 
            this.waveformPlot27.HistoryCapacity = 1;
            this.waveformPlot27.XAxis = this.xAxis2;
            this.waveformPlot27.YAxis = this.yAxis2;
            // 
            // waveformPlot28
            // 
            this.waveformPlot28.HistoryCapacity = 1;
            this.waveformPlot28.XAxis = this.xAxis2;
            this.waveformPlot28.YAxis = this.yAxis2;
            // 
            // waveformPlot29
            // 
            this.waveformPlot29.HistoryCapacity = 1;
            this.waveformPlot29.XAxis = this.xAxis2;
            this.waveformPlot29.YAxis = this.yAxis2;
            // 
            // waveformPlot30
            // 
            this.waveformPlot30.HistoryCapacity = 1;
            this.waveformPlot30.XAxis = this.xAxis2;
            this.waveformPlot30.YAxis = this.yAxis2;
            // 
            // waveformPlot31
            // 
            this.waveformPlot31.HistoryCapacity = 1;
            this.waveformPlot31.XAxis = this.xAxis2;
            this.waveformPlot31.YAxis = this.yAxis2;
            // 
            // waveformPlot32
            // 
            this.waveformPlot32.HistoryCapacity = 1;
            this.waveformPlot32.XAxis = this.xAxis2;
            this.waveformPlot32.YAxis = this.yAxis2;
            // 
            // RenviLin_WaweFormGraph
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.graphMain);
            this.Controls.Add(this.toolGraphControls);
            this.DoubleBuffered = true;
            this.Name = "RenviLin_WaweFormGraph";
            this.Size = new System.Drawing.Size(466, 334);
            this.toolGraphControls.ResumeLayout(false);
            this.toolGraphControls.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graphMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xyCursor1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.ToolStrip toolGraphControls;
        private System.Windows.Forms.ToolStripLabel toolStripLabel1;
        private System.Windows.Forms.ToolStripButton toolNoControl;
        private System.Windows.Forms.ToolStripButton toolUndoZoomPan;
        private System.Windows.Forms.ToolStripButton toolPan;
        private System.Windows.Forms.ToolStripButton toolGraphInfo;
        private System.Windows.Forms.ToolStripButton toolToggleGrid;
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
        private NationalInstruments.UI.WindowsForms.WaveformGraph graphMain;
        private NationalInstruments.UI.WaveformPlot waveformPlot1;
        private NationalInstruments.UI.XAxis xAxis2;
        private NationalInstruments.UI.YAxis yAxis2;
        private NationalInstruments.UI.XYCursor xyCursor1;
        private NationalInstruments.UI.WaveformPlot waveformPlot2;
        private NationalInstruments.UI.WaveformPlot waveformPlot3;
        private NationalInstruments.UI.WaveformPlot waveformPlot4;
        private NationalInstruments.UI.WaveformPlot waveformPlot5;
        private NationalInstruments.UI.WaveformPlot waveformPlot6;
        private NationalInstruments.UI.WaveformPlot waveformPlot7;
        private NationalInstruments.UI.WaveformPlot waveformPlot8;
        private NationalInstruments.UI.WaveformPlot waveformPlot9;
        private NationalInstruments.UI.WaveformPlot waveformPlot10;
        private NationalInstruments.UI.WaveformPlot waveformPlot11;
        private NationalInstruments.UI.WaveformPlot waveformPlot12;
        private NationalInstruments.UI.WaveformPlot waveformPlot13;
        private NationalInstruments.UI.WaveformPlot waveformPlot14;
        private NationalInstruments.UI.WaveformPlot waveformPlot15;
        private NationalInstruments.UI.WaveformPlot waveformPlot16;
        private NationalInstruments.UI.WaveformPlot waveformPlot17;
        private NationalInstruments.UI.WaveformPlot waveformPlot18;
        private NationalInstruments.UI.WaveformPlot waveformPlot19;
        private NationalInstruments.UI.WaveformPlot waveformPlot20;
        private NationalInstruments.UI.WaveformPlot waveformPlot21;
        private NationalInstruments.UI.WaveformPlot waveformPlot22;
        private NationalInstruments.UI.WaveformPlot waveformPlot23;
        private NationalInstruments.UI.WaveformPlot waveformPlot24;
        private NationalInstruments.UI.WaveformPlot waveformPlot25;
        private NationalInstruments.UI.WaveformPlot waveformPlot26;
        private NationalInstruments.UI.WaveformPlot waveformPlot27;
        private NationalInstruments.UI.WaveformPlot waveformPlot28;
        private NationalInstruments.UI.WaveformPlot waveformPlot29;
        private NationalInstruments.UI.WaveformPlot waveformPlot30;
        private NationalInstruments.UI.WaveformPlot waveformPlot31;
        private NationalInstruments.UI.WaveformPlot waveformPlot32;
        private System.Windows.Forms.ToolStripLabel toolStripLabel2;
    }
}

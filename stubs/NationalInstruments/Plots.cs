// Stand-in for the NationalInstruments Measurement Studio graph parts (NationalInstruments.UI):
// axes with ranges and divisions, scatter and waveform plots holding their data, cursors and
// point annotations. The owning graph (Graphs.cs) draws them and repaints when they change.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using NationalInstruments.UI.WindowsForms;

namespace NationalInstruments.UI
{
    /// <summary>Major division settings of an axis: grid lines and labels.</summary>
    public class MajorDivisions
    {
        internal Action Changed = delegate { };
        private bool _gridVisible;
        private Color _labelForeColor = Color.Black;
        private FormatString _labelFormat;
        public LineStyle GridLineStyle { get; set; }
        public bool GridVisible { get { return _gridVisible; } set { _gridVisible = value; Changed(); } }
        public Font LabelFont { get; set; }
        public Color LabelForeColor { get { return _labelForeColor; } set { _labelForeColor = value; Changed(); } }
        public FormatString LabelFormat { get { return _labelFormat; } set { _labelFormat = value; Changed(); } }
    }

    /// <summary>Minor division settings of an axis: grid lines between the major ones.</summary>
    public class MinorDivisions
    {
        internal Action Changed = delegate { };
        private bool _gridVisible;
        public LineStyle GridLineStyle { get; set; }
        public bool GridVisible { get { return _gridVisible; } set { _gridVisible = value; Changed(); } }
        public double Base { get; set; }
    }

    /// <summary>An axis: Range shown, how it follows the data (Mode), caption and divisions.</summary>
    public class Scale
    {
        internal XYGraph Graph;
        private Range _range = new Range(0, 10);
        private AxisMode _mode = AxisMode.AutoScaleLoose;
        private bool _visible = true;
        private string _caption = "";
        private readonly MajorDivisions _major = new MajorDivisions();
        private readonly MinorDivisions _minor = new MinorDivisions();

        protected Scale()
        {
            _major.Changed = Repaint;
            _minor.Changed = Repaint;
        }

        public Range Range
        {
            get { return _range; }
            set { _range = value; if (Graph != null) Graph.OnRangeChanged(this); }
        }
        public AxisMode Mode { get { return _mode; } set { _mode = value; if (Graph != null) Graph.Rescale(); } }
        public bool Visible { get { return _visible; } set { _visible = value; Repaint(); } }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Repaint(); } }
        public Font CaptionFont { get; set; }
        public MajorDivisions MajorDivisions { get { return _major; } }
        public MinorDivisions MinorDivisions { get { return _minor; } }
        public NumericFormatMode EditRangeNumericFormatMode { get; set; }
        public DateTimeFormatMode EditRangeDateTimeFormatMode { get; set; }

        private void Repaint() { if (Graph != null) Graph.Repaint(); }
    }

    public class XAxis : Scale { }
    public class YAxis : Scale { }

    /// <summary>A plot: its data points and how they are drawn against its X and Y axes.</summary>
    public abstract class XYPlot : ILegendItemSource
    {
        internal XYGraph Graph;
        private protected readonly List<double> Xs = new List<double>();
        private protected readonly List<double> Ys = new List<double>();
        private bool _visible = true;

        public Color LineColor { get; set; }
        public LineStyle LineStyle { get; set; }
        public float LineWidth { get; set; }
        public Color LineToBaseColor { get; set; }
        public LineStyle LineToBaseStyle { get; set; }
        public float LineToBaseWidth { get; set; }
        public PlotFillMode FillMode { get; set; }
        public XYPlotFillBase FillBase { get; set; }
        public PointStyle PointStyle { get; set; }
        public Color PointColor { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; DataChanged(); } }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }

        protected XYPlot()
        {
            LineColor = Color.White;
            PointColor = Color.White;
            LineToBaseColor = Color.White;
            LineStyle = LineStyle.Solid;
            LineWidth = 1;
            LineToBaseWidth = 1;
            LineToBaseStyle = LineStyle.None;
        }

        public void ClearData() { lock (Xs) { Xs.Clear(); Ys.Clear(); } DataChanged(); }

        internal void DataChanged() { if (Graph != null) Graph.Rescale(); }

        /// <summary>A copy of the data, taken under the lock the plot methods hold (code may plot from worker threads).</summary>
        internal void Snapshot(out double[] xs, out double[] ys) { lock (Xs) { xs = Xs.ToArray(); ys = Ys.ToArray(); } }
    }

    /// <summary>A plot of (x, y) pairs.</summary>
    public class ScatterPlot : XYPlot
    {
        /// <summary>Replaces the data with the pairs (xData[i], yData[i]).</summary>
        public void PlotXY(double[] xData, double[] yData)
        {
            lock (Xs)
            {
                Xs.Clear(); Ys.Clear();
                int n = Math.Min(xData.Length, yData.Length);
                for (int i = 0; i < n; i++) { Xs.Add(xData[i]); Ys.Add(yData[i]); }
            }
            DataChanged();
        }
    }

    /// <summary>A plot of y samples at evenly spaced times; appended samples are kept up to HistoryCapacity.</summary>
    public class WaveformPlot : XYPlot
    {
        private int _historyCapacity = 1000;

        public int HistoryCapacity { get { return _historyCapacity; } set { _historyCapacity = Math.Max(1, value); } }

        /// <summary>Replaces the data with yData, the first sample at start and each next one increment later.</summary>
        public void PlotY(double[] yData, DateTime start, TimeSpan increment)
        {
            double x0 = FormatString.FromDateTime(start), dx = increment.TotalSeconds;
            lock (Xs)
            {
                Xs.Clear(); Ys.Clear();
                for (int i = 0; i < yData.Length; i++) { Xs.Add(x0 + i * dx); Ys.Add(yData[i]); }
            }
            DataChanged();
        }

        /// <summary>Adds one sample increment after the last one, dropping the oldest beyond HistoryCapacity.</summary>
        public void PlotYAppend(double yValue, TimeSpan increment)
        {
            lock (Xs)
            {
                double x = Xs.Count > 0 ? Xs[Xs.Count - 1] + increment.TotalSeconds : FormatString.FromDateTime(DateTime.Now);
                Xs.Add(x); Ys.Add(yValue);
                int extra = Xs.Count - _historyCapacity;
                if (extra > 0) { Xs.RemoveRange(0, extra); Ys.RemoveRange(0, extra); }
            }
            DataChanged();
        }
    }

    /// <summary>A cursor: a point (XPosition, YPosition) with crosshairs and a label; the user drags it,
    /// snapping to plot data unless SnapMode is Floating.</summary>
    public class XYCursor : ISupportInitialize, ILegendItemSource
    {
        internal XYGraph Graph;
        private double _x, _y;
        private bool _visible = true;

        public XYCursor()
        {
            Color = Color.White;
            LineWidth = 1;
            PointSize = new Size(7, 7);
            LabelVisible = false;
            HorizontalCrosshairMode = CursorCrosshairMode.Full;
            VerticalCrosshairMode = CursorCrosshairMode.Full;
            SnapMode = CursorSnapMode.ToPlot;
        }

        public Color Color { get; set; }
        public CursorCrosshairMode HorizontalCrosshairMode { get; set; }
        public CursorCrosshairMode VerticalCrosshairMode { get; set; }
        public XYCursorLabelDisplay LabelDisplay { get; set; }
        public PointAlignment LabelAlignment { get; set; }
        public bool LabelVisible { get; set; }
        public FormatString LabelXFormat { get; set; }
        public FormatString LabelYFormat { get; set; }
        public float LineWidth { get; set; }
        public XYPlot Plot { get; set; }
        public Size PointSize { get; set; }
        public PointStyle PointStyle { get; set; }
        public CursorSnapMode SnapMode { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Repaint(); } }
        public double XPosition { get { return _x; } set { _x = value; Repaint(); } }
        public double YPosition { get { return _y; } set { _y = value; Repaint(); } }

        private void Repaint() { if (Graph != null) Graph.Repaint(); }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Repaint(); }
    }

    /// <summary>Base of the graph annotations.</summary>
    public abstract class XYAnnotation
    {
        internal XYGraph Graph;
    }

    /// <summary>A caption (and optional shape and arrow) pinned to a data point.</summary>
    public class XYPointAnnotation : XYAnnotation
    {
        private bool _visible = true;
        private string _caption = "";
        private double _x, _y;

        public XYPointAnnotation()
        {
            ArrowVisible = true;
            ShapeVisible = true;
            ShapeSize = new Size(5, 5);
            CaptionAlignment = new AnnotationCaptionAlignment(BoundsAlignment.None, 0F, -15F);
        }

        public bool ArrowVisible { get; set; }
        public string Caption { get { return _caption; } set { _caption = value ?? ""; Repaint(); } }
        public AnnotationCaptionAlignment CaptionAlignment { get; set; }
        public AnnotationInteractionMode InteractionMode { get; set; }
        public Size ShapeSize { get; set; }
        public bool ShapeVisible { get; set; }
        public bool Visible { get { return _visible; } set { _visible = value; Repaint(); } }
        public XAxis XAxis { get; set; }
        public YAxis YAxis { get; set; }
        public double XPosition { get { return _x; } set { _x = value; Repaint(); } }
        public double YPosition { get { return _y; } set { _y = value; Repaint(); } }

        private void Repaint() { if (Graph != null) Graph.Repaint(); }
    }
}

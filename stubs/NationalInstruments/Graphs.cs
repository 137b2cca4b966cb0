// Stand-in for the NationalInstruments Measurement Studio graphs (ScatterGraph, WaveformGraph):
// a Windows Forms control painting its plots, axes (fixed, auto-scaled or strip chart per Mode),
// grids, cursors and annotations with GDI+; zoom, pan and cursor dragging by mouse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>Common graph control: axes, cursors, annotations, interaction; subclasses hold the plots.</summary>
    public abstract class XYGraph : Control, ISupportInitialize
    {
        private readonly ItemCollection<XYCursor> _cursors = new ItemCollection<XYCursor>();
        private readonly ItemCollection<XAxis> _xAxes = new ItemCollection<XAxis>();
        private readonly ItemCollection<YAxis> _yAxes = new ItemCollection<YAxis>();
        private readonly ItemCollection<XYAnnotation> _annotations = new ItemCollection<XYAnnotation>();
        private readonly XAxis _defaultX = new XAxis();
        private readonly YAxis _defaultY = new YAxis();
        private bool _initializing;
        // Axis mode and range as they were before the first zoom or pan, for ResetZoomPan.
        private readonly Dictionary<Scale, KeyValuePair<AxisMode, Range>> _beforeZoom = new Dictionary<Scale, KeyValuePair<AxisMode, Range>>();
        private XYCursor _dragCursor;
        private Point _dragStart, _dragNow;
        private bool _dragging;

        protected XYGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            Size = new Size(300, 200);
            ZoomFactor = 2;
            _defaultX.Graph = this;
            _defaultY.Graph = this;
            _cursors.Changed = delegate { foreach (XYCursor c in _cursors) c.Graph = this; Repaint(); };
            _xAxes.Changed = delegate { foreach (XAxis a in _xAxes) a.Graph = this; Rescale(); };
            _yAxes.Changed = delegate { foreach (YAxis a in _yAxes) a.Graph = this; Rescale(); };
            _annotations.Changed = delegate { foreach (XYAnnotation a in _annotations) a.Graph = this; Repaint(); };
        }

        public ItemCollection<XYCursor> Cursors { get { return _cursors; } }
        public ItemCollection<XAxis> XAxes { get { return _xAxes; } }
        public ItemCollection<YAxis> YAxes { get { return _yAxes; } }
        public ItemCollection<XYAnnotation> Annotations { get { return _annotations; } }
        public GraphDefaultInteractionMode InteractionModeDefault { get; set; }
        /// <summary>Zoom step of ZoomAroundPoint: above 1 zooms in, below 1 zooms out.</summary>
        public float ZoomFactor { get; set; }
        /// <summary>Repaint at once after each data change instead of at the next paint message.</summary>
        public bool ImmediateUpdates { get; set; }

        /// <summary>Raised when the range of an X axis changes (by code, auto-scaling, strip chart, zoom or pan).</summary>
        public event XAxisEventHandler XAxisRangeChanged;

        internal abstract IEnumerable<XYPlot> AllPlots { get; }

        internal XAxis XOf(XYPlot p) { return p.XAxis ?? (_xAxes.Count > 0 ? _xAxes[0] : _defaultX); }
        internal YAxis YOf(XYPlot p) { return p.YAxis ?? (_yAxes.Count > 0 ? _yAxes[0] : _defaultY); }
        private XAxis XOf(XYCursor c) { return c.Plot != null ? XOf(c.Plot) : (_xAxes.Count > 0 ? _xAxes[0] : _defaultX); }
        private YAxis YOf(XYCursor c) { return c.Plot != null ? YOf(c.Plot) : (_yAxes.Count > 0 ? _yAxes[0] : _defaultY); }

        /// <summary>Sets the plots' owner (called by the plot collections).</summary>
        internal void Adopt(IEnumerable<XYPlot> plots) { foreach (XYPlot p in plots) p.Graph = this; Rescale(); }

        internal void Repaint()
        {
            if (IsHandleCreated && InvokeRequired) { BeginInvoke((MethodInvoker)Repaint); return; }
            Invalidate();
            if (ImmediateUpdates && IsHandleCreated) Update();
        }

        internal void OnRangeChanged(Scale axis)
        {
            if (axis is XAxis && !_initializing && XAxisRangeChanged != null) XAxisRangeChanged(this, new XAxisEventArgs());
            Repaint();
        }

        /// <summary>Fits the auto-scaled axes to the visible plots' data and moves strip-chart X axes to the newest point.</summary>
        internal void Rescale()
        {
            List<Scale> axes = new List<Scale>();
            axes.AddRange(_xAxes.Count > 0 ? (IEnumerable<Scale>)_xAxes : new Scale[] { _defaultX });
            axes.AddRange(_yAxes.Count > 0 ? (IEnumerable<Scale>)_yAxes : new Scale[] { _defaultY });
            foreach (Scale axis in axes)
            {
                if (axis.Mode == AxisMode.Fixed) continue;
                double min = double.MaxValue, max = double.MinValue;
                foreach (XYPlot p in AllPlots)
                {
                    if (!p.Visible) continue;
                    if (axis is XAxis ? XOf(p) != axis : YOf(p) != axis) continue;
                    double[] xs, ys;
                    p.Snapshot(out xs, out ys);
                    double[] data = axis is XAxis ? xs : ys;
                    foreach (double v in data) if (!double.IsNaN(v) && !double.IsInfinity(v)) { min = Math.Min(min, v); max = Math.Max(max, v); }
                }
                if (min > max) continue;
                Range r;
                if (axis.Mode == AxisMode.StripChart)
                {
                    if (max <= axis.Range.Maximum) continue;
                    r = new Range(max - axis.Range.Interval, max);
                }
                else if (axis.Mode == AxisMode.AutoScaleExact)
                    r = min == max ? new Range(min - 1, max + 1) : new Range(min, max);
                else
                {
                    if (min == max) { min -= 1; max += 1; }
                    double step = NiceStep((max - min) / 5);
                    r = new Range(Math.Floor(min / step) * step, Math.Ceiling(max / step) * step);
                }
                if (r.Minimum != axis.Range.Minimum || r.Maximum != axis.Range.Maximum) axis.Range = r;
            }
            Repaint();
        }

        private static double NiceStep(double raw)
        {
            if (raw <= 0 || double.IsNaN(raw) || double.IsInfinity(raw)) return 1;
            double mag = Math.Pow(10, Math.Floor(Math.Log10(raw)));
            double n = raw / mag;
            return (n < 1.5 ? 1 : n < 3 ? 2 : n < 7 ? 5 : 10) * mag;
        }

        /// <summary>Puts every zoomed or panned axis back to the mode and range it had before.</summary>
        public void ResetZoomPan()
        {
            foreach (KeyValuePair<Scale, KeyValuePair<AxisMode, Range>> saved in _beforeZoom)
            {
                saved.Key.Range = saved.Value.Value;
                saved.Key.Mode = saved.Value.Key;
            }
            _beforeZoom.Clear();
            Rescale();
        }

        // ---- geometry ----

        private Rectangle PlotArea
        {
            get
            {
                int left = 58, bottom = 38;
                return new Rectangle(left, 10, Math.Max(1, ClientSize.Width - left - 14), Math.Max(1, ClientSize.Height - 10 - bottom));
            }
        }

        private static float Map(double v, Range r, float from, float length)
        {
            double span = r.Interval == 0 ? 1 : r.Interval;
            double p = from + (v - r.Minimum) / span * length;
            return (float)Math.Max(-1e6, Math.Min(1e6, p));
        }
        private float PixelX(double v, Scale a) { Rectangle pa = PlotArea; return Map(v, a.Range, pa.Left, pa.Width); }
        private float PixelY(double v, Scale a) { Rectangle pa = PlotArea; return Map(v, a.Range, pa.Bottom, -pa.Height); }
        private double ValueX(float px, Scale a) { Rectangle pa = PlotArea; return a.Range.Minimum + (px - pa.Left) / (double)pa.Width * a.Range.Interval; }
        private double ValueY(float py, Scale a) { Rectangle pa = PlotArea; return a.Range.Minimum + (pa.Bottom - py) / (double)pa.Height * a.Range.Interval; }

        private static DashStyle Dash(LineStyle s) { return s == LineStyle.Dot ? DashStyle.Dot : s == LineStyle.Dash ? DashStyle.Dash : DashStyle.Solid; }

        // ---- painting ----

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle pa = PlotArea;
            g.FillRectangle(Brushes.Black, pa);
            XAxis xAxis = _xAxes.Count > 0 ? _xAxes[0] : _defaultX;
            YAxis yAxis = _yAxes.Count > 0 ? _yAxes[0] : _defaultY;
            DrawScale(g, xAxis, true);
            DrawScale(g, yAxis, false);
            g.SetClip(pa);
            g.SmoothingMode = SmoothingMode.AntiAlias;
            foreach (XYPlot p in AllPlots) if (p.Visible) DrawPlot(g, p);
            foreach (XYAnnotation a in _annotations)
            {
                XYPointAnnotation pt = a as XYPointAnnotation;
                if (pt != null && pt.Visible) DrawAnnotation(g, pt);
            }
            foreach (XYCursor c in _cursors) if (c.Visible) DrawCursor(g, c);
            g.ResetClip();
            if (_dragging && _dragCursor == null && InteractionModeDefault == GraphDefaultInteractionMode.ZoomXY)
                using (Pen p = new Pen(Color.White) { DashStyle = DashStyle.Dash })
                    g.DrawRectangle(p, Math.Min(_dragStart.X, _dragNow.X), Math.Min(_dragStart.Y, _dragNow.Y),
                        Math.Abs(_dragNow.X - _dragStart.X), Math.Abs(_dragNow.Y - _dragStart.Y));
        }

        private void DrawScale(Graphics g, Scale axis, bool isX)
        {
            Rectangle pa = PlotArea;
            Range r = axis.Range;
            int pixels = isX ? pa.Width : pa.Height;
            double step = NiceStep(r.Interval / Math.Max(2, pixels / (isX ? 90 : 40)));
            Font labelFont = axis.MajorDivisions.LabelFont ?? Font;
            using (Pen major = new Pen(Color.DimGray) { DashStyle = Dash(axis.MajorDivisions.GridLineStyle) })
            using (Pen minor = new Pen(Color.FromArgb(60, 60, 60)) { DashStyle = Dash(axis.MinorDivisions.GridLineStyle) })
            using (Brush labelBrush = new SolidBrush(axis.MajorDivisions.LabelForeColor))
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = isX ? StringAlignment.Center : StringAlignment.Far;
                sf.LineAlignment = isX ? StringAlignment.Near : StringAlignment.Center;
                double first = Math.Ceiling(r.Minimum / step) * step;
                for (int i = -1; r.Interval > 0 && i < 1000; i++)
                {
                    double v = first + i * step;
                    if (v > r.Maximum + step * 1e-9) break;
                    if (axis.MinorDivisions.GridVisible)
                        for (int k = 1; k < 5; k++)
                        {
                            double mv = v + k * step / 5;
                            if (mv < r.Minimum || mv > r.Maximum) continue;
                            if (isX) g.DrawLine(minor, PixelX(mv, axis), pa.Top, PixelX(mv, axis), pa.Bottom);
                            else g.DrawLine(minor, pa.Left, PixelY(mv, axis), pa.Right, PixelY(mv, axis));
                        }
                    if (v < r.Minimum - step * 1e-9) continue;
                    float px = isX ? PixelX(v, axis) : PixelY(v, axis);
                    if (axis.MajorDivisions.GridVisible)
                    {
                        if (isX) g.DrawLine(major, px, pa.Top, px, pa.Bottom);
                        else g.DrawLine(major, pa.Left, px, pa.Right, px);
                    }
                    if (!axis.Visible) continue;
                    string text = axis.MajorDivisions.LabelFormat != null ? axis.MajorDivisions.LabelFormat.FormatValue(v) : v.ToString("G6");
                    if (isX) { g.DrawLine(Pens.Black, px, pa.Bottom, px, pa.Bottom + 4); g.DrawString(text, labelFont, labelBrush, px, pa.Bottom + 5, sf); }
                    else { g.DrawLine(Pens.Black, pa.Left - 4, px, pa.Left, px); g.DrawString(text, labelFont, labelBrush, pa.Left - 5, px, sf); }
                }
            }
            if (!axis.Visible || axis.Caption.Length == 0) return;
            Font captionFont = axis.CaptionFont ?? Font;
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Far })
            {
                if (isX) g.DrawString(axis.Caption, captionFont, Brushes.Black, pa.Left + pa.Width / 2f, ClientSize.Height - 2, sf);
                else
                {
                    GraphicsState state = g.Save();
                    g.TranslateTransform(2, pa.Top + pa.Height / 2f);
                    g.RotateTransform(-90);
                    sf.LineAlignment = StringAlignment.Near;
                    g.DrawString(axis.Caption, captionFont, Brushes.Black, 0, 0, sf);
                    g.Restore(state);
                }
            }
        }

        private void DrawPlot(Graphics g, XYPlot p)
        {
            XAxis xa = XOf(p); YAxis ya = YOf(p);
            double[] xs, ys;
            p.Snapshot(out xs, out ys);
            int n = xs.Length;
            if (n == 0) return;
            PointF[] pts = new PointF[n];
            for (int i = 0; i < n; i++) pts[i] = new PointF(PixelX(xs[i], xa), PixelY(ys[i], ya));
            // Base of the fill and of the lines to base: the value zero, or the bottom of the Y axis.
            float baseY = p.FillBase == XYPlotFillBase.Y ? PlotArea.Bottom : PixelY(0, ya);
            if (p.FillMode == PlotFillMode.ToBase && n > 1)
            {
                PointF[] poly = new PointF[n + 2];
                Array.Copy(pts, poly, n);
                poly[n] = new PointF(pts[n - 1].X, baseY);
                poly[n + 1] = new PointF(pts[0].X, baseY);
                using (Brush b = new SolidBrush(Color.FromArgb(90, p.LineColor))) g.FillPolygon(b, poly);
            }
            if (p.LineToBaseStyle != LineStyle.None)
                using (Pen pen = new Pen(p.LineToBaseColor, p.LineToBaseWidth) { DashStyle = Dash(p.LineToBaseStyle) })
                    foreach (PointF pt in pts) g.DrawLine(pen, pt.X, pt.Y, pt.X, baseY);
            if (p.LineStyle != LineStyle.None && n > 1)
                using (Pen pen = new Pen(p.LineColor, Math.Max(1, p.LineWidth)) { DashStyle = Dash(p.LineStyle) })
                    g.DrawLines(pen, pts);
            if (p.PointStyle != PointStyle.None)
                foreach (PointF pt in pts) XYGraphPainter.DrawPoint(g, p.PointStyle, p.PointColor, pt, 5);
        }

        private void DrawCursor(Graphics g, XYCursor c)
        {
            Rectangle pa = PlotArea;
            XAxis xa = XOf(c); YAxis ya = YOf(c);
            float x = PixelX(c.XPosition, xa), y = PixelY(c.YPosition, ya);
            using (Pen pen = new Pen(c.Color, Math.Max(1, c.LineWidth)))
            {
                DrawHair(g, pen, c.HorizontalCrosshairMode, true, x, y, pa);
                DrawHair(g, pen, c.VerticalCrosshairMode, false, x, y, pa);
            }
            if (c.PointStyle != PointStyle.None)
                XYGraphPainter.DrawPoint(g, c.PointStyle, c.Color, new PointF(x, y), Math.Max(c.PointSize.Width, 3));
            if (!c.LabelVisible) return;
            string xs = c.LabelXFormat != null ? c.LabelXFormat.FormatValue(c.XPosition) : c.XPosition.ToString("G5");
            string ys = c.LabelYFormat != null ? c.LabelYFormat.FormatValue(c.YPosition) : c.YPosition.ToString("G5");
            string text = c.LabelDisplay == XYCursorLabelDisplay.ShowX ? xs : xs + ", " + ys;
            SizeF size = g.MeasureString(text, Font);
            // Auto alignment: above right of the point, flipped inside when it would leave the plot area.
            float lx = x + 6 + size.Width > pa.Right ? x - 6 - size.Width : x + 6;
            float ly = y - 6 - size.Height < pa.Top ? y + 6 : y - 6 - size.Height;
            using (Brush b = new SolidBrush(c.Color)) g.DrawString(text, Font, b, lx, ly);
        }

        private static void DrawHair(Graphics g, Pen pen, CursorCrosshairMode mode, bool horizontal, float x, float y, Rectangle pa)
        {
            if (mode == CursorCrosshairMode.Full)
            {
                if (horizontal) g.DrawLine(pen, pa.Left, y, pa.Right, y); else g.DrawLine(pen, x, pa.Top, x, pa.Bottom);
            }
            else if (mode == CursorCrosshairMode.Partial || mode == CursorCrosshairMode.ShortTarget)
            {
                // Short hairs around the point, leaving a gap at the point itself.
                if (horizontal) { g.DrawLine(pen, x - 15, y, x - 4, y); g.DrawLine(pen, x + 4, y, x + 15, y); }
                else { g.DrawLine(pen, x, y - 15, x, y - 4); g.DrawLine(pen, x, y + 4, x, y + 15); }
            }
        }

        private void DrawAnnotation(Graphics g, XYPointAnnotation a)
        {
            XAxis xa = a.XAxis ?? (_xAxes.Count > 0 ? _xAxes[0] : _defaultX);
            YAxis ya = a.YAxis ?? (_yAxes.Count > 0 ? _yAxes[0] : _defaultY);
            float x = PixelX(a.XPosition, xa), y = PixelY(a.YPosition, ya);
            if (a.ShapeVisible)
                g.DrawEllipse(Pens.White, x - a.ShapeSize.Width / 2f, y - a.ShapeSize.Height / 2f, a.ShapeSize.Width, a.ShapeSize.Height);
            float cx = x + a.CaptionAlignment.XOffset, cy = y + a.CaptionAlignment.YOffset;
            if (a.ArrowVisible) g.DrawLine(Pens.White, cx, cy, x, y);
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                g.DrawString(a.Caption, Font, Brushes.White, cx, cy, sf);
        }

        // ---- interaction ----

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left || !PlotArea.Contains(e.Location)) return;
            _dragCursor = null;
            foreach (XYCursor c in _cursors)
                if (c.Visible && Math.Abs(PixelX(c.XPosition, XOf(c)) - e.X) <= 6 && Math.Abs(PixelY(c.YPosition, YOf(c)) - e.Y) <= 6
                    || c.Visible && c.VerticalCrosshairMode == CursorCrosshairMode.Full && Math.Abs(PixelX(c.XPosition, XOf(c)) - e.X) <= 4)
                { _dragCursor = c; break; }
            _dragStart = _dragNow = e.Location;
            _dragging = true;
            if (_dragCursor == null && InteractionModeDefault == GraphDefaultInteractionMode.ZoomAroundPoint)
            {
                float f = ZoomFactor <= 0 ? 2 : ZoomFactor;
                ZoomAxes(e.X, e.Y, e.X, e.Y, f);
                _dragging = false;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!_dragging) return;
            Point last = _dragNow;
            _dragNow = e.Location;
            if (_dragCursor != null) MoveCursor(_dragCursor, e.X, e.Y);
            else if (InteractionModeDefault == GraphDefaultInteractionMode.Pan || InteractionModeDefault == GraphDefaultInteractionMode.PanXY)
                PanAxes(e.X - last.X, e.Y - last.Y);
            else if (InteractionModeDefault == GraphDefaultInteractionMode.ZoomXY) Invalidate();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_dragging && _dragCursor == null && InteractionModeDefault == GraphDefaultInteractionMode.ZoomXY
                && Math.Abs(e.X - _dragStart.X) > 3 && Math.Abs(e.Y - _dragStart.Y) > 3)
                ZoomAxes(_dragStart.X, _dragStart.Y, e.X, e.Y, 0);
            _dragging = false;
            _dragCursor = null;
            Invalidate();
        }

        private void MoveCursor(XYCursor c, int px, int py)
        {
            XAxis xa = XOf(c); YAxis ya = YOf(c);
            if (c.SnapMode == CursorSnapMode.Floating) { c.XPosition = ValueX(px, xa); c.YPosition = ValueY(py, ya); return; }
            // Snapping: go to the data point nearest the mouse, on the cursor's plot or (no plot / any-plot modes) on any visible plot.
            double best = double.MaxValue; double bx = 0, by = 0;
            foreach (XYPlot p in AllPlots)
            {
                if (c.Plot != null && c.SnapMode != CursorSnapMode.SnapToAnyPlot && p != c.Plot) continue;
                if (!p.Visible && p != c.Plot) continue;
                double[] xs, ys;
                p.Snapshot(out xs, out ys);
                for (int i = 0; i < xs.Length; i++)
                {
                    float dx = PixelX(xs[i], XOf(p)) - px, dy = PixelY(ys[i], YOf(p)) - py;
                    // Snapping along X alone (ToPlot, XAllPlots) follows the mouse's X; the other modes use distance.
                    double d = c.SnapMode == CursorSnapMode.ToPlot || c.SnapMode == CursorSnapMode.XAllPlots ? Math.Abs(dx) : dx * dx + dy * dy;
                    if (d < best) { best = d; bx = xs[i]; by = ys[i]; }
                }
            }
            if (best == double.MaxValue) { c.XPosition = ValueX(px, xa); c.YPosition = ValueY(py, ya); return; }
            c.XPosition = bx;
            c.YPosition = by;
        }

        private IEnumerable<Scale> AllAxes()
        {
            foreach (XAxis a in _xAxes.Count > 0 ? (IEnumerable<XAxis>)_xAxes : new[] { _defaultX }) yield return a;
            foreach (YAxis a in _yAxes.Count > 0 ? (IEnumerable<YAxis>)_yAxes : new[] { _defaultY }) yield return a;
        }

        private void SaveForReset(Scale a)
        {
            if (!_beforeZoom.ContainsKey(a)) _beforeZoom[a] = new KeyValuePair<AxisMode, Range>(a.Mode, a.Range);
            a.Mode = AxisMode.Fixed;
        }

        /// <summary>Zooms to the pixel rectangle (x1,y1)-(x2,y2), or by factor around (x1,y1) when factor is not 0.</summary>
        private void ZoomAxes(int x1, int y1, int x2, int y2, float factor)
        {
            foreach (Scale a in new List<Scale>(AllAxes()))
            {
                bool isX = a is XAxis;
                double v1 = isX ? ValueX(x1, a) : ValueY(y1, a), v2 = isX ? ValueX(x2, a) : ValueY(y2, a);
                SaveForReset(a);
                if (factor != 0)
                {
                    double half = a.Range.Interval / factor / 2;
                    a.Range = new Range(v1 - half, v1 + half);
                }
                else a.Range = new Range(Math.Min(v1, v2), Math.Max(v1, v2));
            }
        }

        private void PanAxes(int dxPixels, int dyPixels)
        {
            Rectangle pa = PlotArea;
            foreach (Scale a in new List<Scale>(AllAxes()))
            {
                double shift = a is XAxis ? -dxPixels * a.Range.Interval / pa.Width : dyPixels * a.Range.Interval / pa.Height;
                if (shift == 0) continue;
                SaveForReset(a);
                a.Range = new Range(a.Range.Minimum + shift, a.Range.Maximum + shift);
            }
        }

        void ISupportInitialize.BeginInit() { _initializing = true; }
        void ISupportInitialize.EndInit() { _initializing = false; Rescale(); }
    }

    /// <summary>Graph of ScatterPlots, each plotted from (x, y) arrays.</summary>
    public class ScatterGraph : XYGraph
    {
        private readonly ItemCollection<ScatterPlot> _plots = new ItemCollection<ScatterPlot>();
        public ScatterGraph() { _plots.Changed = delegate { Adopt(_plots); }; }
        public ItemCollection<ScatterPlot> Plots { get { return _plots; } }
        internal override IEnumerable<XYPlot> AllPlots { get { foreach (ScatterPlot p in _plots) yield return p; } }
    }

    /// <summary>Graph of WaveformPlots, each plotted from y samples at evenly spaced times.</summary>
    public class WaveformGraph : XYGraph
    {
        private readonly ItemCollection<WaveformPlot> _plots = new ItemCollection<WaveformPlot>();
        public WaveformGraph() { _plots.Changed = delegate { Adopt(_plots); }; }
        public ItemCollection<WaveformPlot> Plots { get { return _plots; } }
        public BindableWaveformGraphMethod BindingMethod { get; set; }
        internal override IEnumerable<XYPlot> AllPlots { get { foreach (WaveformPlot p in _plots) yield return p; } }
    }

    /// <summary>Draws point markers for graphs and legends.</summary>
    internal static class XYGraphPainter
    {
        internal static void DrawPoint(Graphics g, PointStyle style, Color color, PointF c, float size)
        {
            float h = size / 2;
            PointF[] diamond = { new PointF(c.X, c.Y - h), new PointF(c.X + h, c.Y), new PointF(c.X, c.Y + h), new PointF(c.X - h, c.Y) };
            using (Pen pen = new Pen(color))
            using (Brush b = new SolidBrush(color))
            {
                if (style == PointStyle.EmptyCircle) g.DrawEllipse(pen, c.X - h, c.Y - h, size, size);
                else if (style == PointStyle.SolidDiamond) g.FillPolygon(b, diamond);
                else if (style == PointStyle.EmptyDiamond) g.DrawPolygon(pen, diamond);
            }
        }
    }
}

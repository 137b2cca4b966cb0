// Stand-in for the chart of System.Windows.Forms.DataVisualization: the members the program uses,
// drawn plainly (axes, grid, one line or point set per series, the cursor selection, the zoomed view).
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;

namespace System.Windows.Forms.DataVisualization.Charting
{
    public enum ChartDashStyle { NotSet, Dash, DashDot, DashDotDot, Dot, Solid }
    public enum MarkerStyle { None, Square, Circle, Diamond, Triangle, Cross, Star4, Star5, Star6, Star10 }
    public enum SeriesChartType { Point, FastPoint, Bubble, Line, Spline, StepLine, FastLine }
    public enum ScrollType { SmallDecrement, SmallIncrement, LargeDecrement, LargeIncrement, First, Last }

    /// <summary>A position in percent of the chart (Position) or of the area (InnerPlotPosition).</summary>
    public class ElementPosition
    {
        public float X, Y, Width, Height;
        public ElementPosition(float x, float y, float width, float height) { X = x; Y = y; Width = width; Height = height; }
    }

    public class Grid { public Color LineColor = Color.Black; public ChartDashStyle LineDashStyle = ChartDashStyle.Solid; public double Interval; }
    public class TickMark : Grid { }
    public class LabelStyle { public Color ForeColor = Color.Black; public double Interval; }
    public class AxisScrollBar { public bool Enabled = true; }

    public class AxisScaleView
    {
        public bool Zoomable = true;
        public double SmallScrollSize = double.NaN, SmallScrollMinSize = 1;
        /// <summary>The shown range; NaN: the whole axis.</summary>
        public double Position = double.NaN, Size = double.NaN;
        internal Chart Owner;
        public bool IsZoomed { get { return !double.IsNaN(Size); } }
        public void Zoom(double From, double To)
        {
            if (!Zoomable || From == To) return;
            Position = Math.Min(From, To); Size = Math.Abs(To - From);
            if (Owner != null) Owner.Invalidate();
        }
        public void ZoomReset() { ZoomReset(1); }
        public void ZoomReset(int NumberOfViews) { Position = Size = double.NaN; if (Owner != null) Owner.Invalidate(); }
        public void Scroll(ScrollType Type)
        {
            if (!IsZoomed || double.IsNaN(SmallScrollSize)) return;
            Position += Type == ScrollType.SmallDecrement ? -SmallScrollSize : SmallScrollSize;
            if (Owner != null) Owner.Invalidate();
        }
    }

    public class Axis
    {
        public double Minimum = double.NaN, Maximum = double.NaN;
        public string Title = "";
        public Font TitleFont = new Font(FontFamily.GenericSansSerif, 8f);
        public Color TitleForeColor = Color.Black, LineColor = Color.Black;
        public Grid MajorGrid = new Grid();
        public TickMark MajorTickMark = new TickMark();
        public LabelStyle LabelStyle = new LabelStyle();
        public AxisScrollBar ScrollBar = new AxisScrollBar();
        public AxisScaleView ScaleView = new AxisScaleView();
        internal ChartArea Area;
        internal bool IsX;

        /// <summary>The shown range: the zoomed view, else the set limits, else the data's.</summary>
        internal void Range(out double Min, out double Max)
        {
            if (ScaleView.IsZoomed) { Min = ScaleView.Position; Max = ScaleView.Position + ScaleView.Size; return; }
            var Values = Area.Owner == null ? new double[0] : Area.Owner.Series.Where(s => s.Enabled && s.ChartArea == Area.Name)
                .SelectMany(s => s.Points.Select(p => IsX ? p.XValue : p.YValues[0])).ToArray();
            Min = !double.IsNaN(Minimum) ? Minimum : Values.Length > 0 ? Values.Min() : 0;
            Max = !double.IsNaN(Maximum) ? Maximum : Values.Length > 0 ? Values.Max() : 1;
            if (Max <= Min) Max = Min + 1;
        }

        public double ValueToPixelPosition(double Value)
        {
            double Min, Max; Range(out Min, out Max);
            RectangleF Plot = Area.PlotRectangle();
            return IsX ? Plot.Left + (Value - Min) / (Max - Min) * Plot.Width : Plot.Bottom - (Value - Min) / (Max - Min) * Plot.Height;
        }

        public double PixelPositionToValue(double Position)
        {
            double Min, Max; Range(out Min, out Max);
            RectangleF Plot = Area.PlotRectangle();
            return IsX ? Min + (Position - Plot.Left) / Plot.Width * (Max - Min) : Min + (Plot.Bottom - Position) / Plot.Height * (Max - Min);
        }
    }

    public class Cursor
    {
        public Color LineColor = Color.Red, SelectionColor = Color.LightGray;
        public ChartDashStyle LineDashStyle = ChartDashStyle.Solid;
        public bool IsUserEnabled, IsUserSelectionEnabled;
        public double Interval = 1, Position = double.NaN, SelectionStart = double.NaN, SelectionEnd = double.NaN;
    }

    public class ChartArea
    {
        public string Name;
        public Axis AxisX = new Axis { IsX = true }, AxisY = new Axis();
        public Cursor CursorX = new Cursor(), CursorY = new Cursor();
        public Color BackColor = Color.Transparent, BorderColor = Color.Black;
        public ChartDashStyle BorderDashStyle = ChartDashStyle.NotSet;
        public ElementPosition Position = new ElementPosition(2, 2, 96, 94);
        public ElementPosition InnerPlotPosition = new ElementPosition(7, 3, 91, 88);
        internal Chart Owner;

        public ChartArea() { AxisX.Area = AxisY.Area = this; }
        public ChartArea(string name) : this() { Name = name; }

        internal RectangleF PlotRectangle()
        {
            float W = Owner == null ? 100 : Owner.Width, H = Owner == null ? 100 : Owner.Height;
            RectangleF Area = new RectangleF(Position.X * W / 100, Position.Y * H / 100, Position.Width * W / 100, Position.Height * H / 100);
            return new RectangleF(Area.X + InnerPlotPosition.X * Area.Width / 100, Area.Y + InnerPlotPosition.Y * Area.Height / 100,
                                  InnerPlotPosition.Width * Area.Width / 100, InnerPlotPosition.Height * Area.Height / 100);
        }
    }

    public class DataPoint
    {
        public double XValue;
        public double[] YValues;
        public MarkerStyle MarkerStyle;
        public DataPoint(double x, double y) { XValue = x; YValues = new[] { y }; }
    }

    public class DataPointCollection : Collection<DataPoint>
    {
        public int AddXY(double X, double Y) { Add(new DataPoint(X, Y)); return Count - 1; }
    }

    public class Series
    {
        public string Name, ChartArea = "";
        public SeriesChartType ChartType = SeriesChartType.Line;
        public Color Color = Color.Empty;
        public bool Enabled = true;
        public DataPointCollection Points = new DataPointCollection();
        public Series() { }
        public Series(string name) { Name = name; }
    }

    /// <summary>Elements found by index or by name.</summary>
    public class NamedCollection<T> : Collection<T>
    {
        private readonly Func<T, string> NameOf;
        private readonly Action<T> Adopt;
        internal NamedCollection(Func<T, string> nameOf, Action<T> adopt) { NameOf = nameOf; Adopt = adopt; }
        public T this[string name]
        {
            get
            {
                foreach (T Item in this) if (NameOf(Item) == name) return Item;
                throw new ArgumentException("no chart element named '" + name + "'");
            }
        }
        protected override void InsertItem(int index, T item) { Adopt(item); base.InsertItem(index, item); }
    }

    public class Chart : Control, ISupportInitialize
    {
        public NamedCollection<ChartArea> ChartAreas { get; private set; }
        public NamedCollection<Series> Series { get; private set; }
        private static readonly Color[] Palette = { Color.Yellow, Color.Cyan, Color.Magenta, Color.Lime, Color.Orange, Color.DeepSkyBlue, Color.Red, Color.White };
        private Point? SelectFrom;

        public Chart()
        {
            ChartAreas = new NamedCollection<ChartArea>(a => a.Name, a => { a.Owner = this; a.AxisX.ScaleView.Owner = a.AxisY.ScaleView.Owner = this; });
            Series = new NamedCollection<Series>(s => s.Name, s => { });
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public void BeginInit() { }
        public void EndInit() { }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            ChartArea A = ChartAreas.FirstOrDefault();
            if (A != null && A.PlotRectangle().Contains(e.Location))
            {
                if (A.CursorX.IsUserEnabled) A.CursorX.Position = A.AxisX.PixelPositionToValue(e.X);
                if (A.CursorY.IsUserEnabled) A.CursorY.Position = A.AxisY.PixelPositionToValue(e.Y);
                SelectFrom = e.Location;
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            ChartArea A = ChartAreas.FirstOrDefault();
            if (A != null && SelectFrom.HasValue)
            {
                // a dragged selection zooms the axes that allow it
                if (A.CursorX.IsUserSelectionEnabled && Math.Abs(e.X - SelectFrom.Value.X) > 3)
                    A.AxisX.ScaleView.Zoom(A.AxisX.PixelPositionToValue(SelectFrom.Value.X), A.AxisX.PixelPositionToValue(e.X));
                if (A.CursorY.IsUserSelectionEnabled && Math.Abs(e.Y - SelectFrom.Value.Y) > 3)
                    A.AxisY.ScaleView.Zoom(A.AxisY.PixelPositionToValue(SelectFrom.Value.Y), A.AxisY.PixelPositionToValue(e.Y));
            }
            SelectFrom = null;
            base.OnMouseUp(e);
        }

        private static DashStyle Dash(ChartDashStyle s)
        {
            switch (s) { case ChartDashStyle.Dash: return DashStyle.Dash; case ChartDashStyle.Dot: return DashStyle.Dot; case ChartDashStyle.DashDot: return DashStyle.DashDot; case ChartDashStyle.DashDotDot: return DashStyle.DashDotDot; default: return DashStyle.Solid; }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics G = e.Graphics;
            G.Clear(BackColor);
            foreach (ChartArea A in ChartAreas)
            {
                RectangleF P = A.PlotRectangle();
                if (P.Width < 2 || P.Height < 2) continue;
                using (Brush B = new SolidBrush(A.BackColor)) G.FillRectangle(B, P);
                double X0, X1, Y0, Y1;
                A.AxisX.Range(out X0, out X1); A.AxisY.Range(out Y0, out Y1);
                // grid and labels
                foreach (Axis Ax in new[] { A.AxisX, A.AxisY })
                {
                    double Min = Ax.IsX ? X0 : Y0, Max = Ax.IsX ? X1 : Y1;
                    double Step = Ax.MajorGrid.Interval > 0 && !Ax.ScaleView.IsZoomed ? Ax.MajorGrid.Interval : (Max - Min) / 4;
                    using (Pen Gp = new Pen(Ax.MajorGrid.LineColor) { DashStyle = Dash(Ax.MajorGrid.LineDashStyle) })
                    using (Brush Lb = new SolidBrush(Ax.LabelStyle.ForeColor))
                        for (double v = Min; v <= Max + Step / 1000 && Step > 0; v += Step)
                        {
                            float p = (float)Ax.ValueToPixelPosition(v);
                            if (Ax.IsX) { G.DrawLine(Gp, p, P.Top, p, P.Bottom); G.DrawString(v.ToString("0.###"), Font, Lb, p - 10, P.Bottom + 2); }
                            else { G.DrawLine(Gp, P.Left, p, P.Right, p); G.DrawString(v.ToString("0.###"), Font, Lb, 0, p - 6); }
                        }
                }
                using (Brush Tb = new SolidBrush(A.AxisX.TitleForeColor))
                    G.DrawString(A.AxisX.Title, A.AxisX.TitleFont, Tb, P.Left + P.Width / 2 - G.MeasureString(A.AxisX.Title, A.AxisX.TitleFont).Width / 2, P.Bottom + 16);
                using (Pen Bp = new Pen(A.BorderColor) { DashStyle = Dash(A.BorderDashStyle) }) G.DrawRectangle(Bp, P.X, P.Y, P.Width, P.Height);
                // the series, clipped to the plot
                G.SetClip(P);
                int n = 0;
                foreach (Series S in Series.Where(s => s.ChartArea == A.Name))
                {
                    Color C = S.Color.IsEmpty ? Palette[n % Palette.Length] : S.Color; n++;
                    if (!S.Enabled || S.Points.Count == 0 || C.A == 0) continue;
                    PointF[] Pts = S.Points.Select(p => new PointF((float)A.AxisX.ValueToPixelPosition(p.XValue), (float)A.AxisY.ValueToPixelPosition(p.YValues[0]))).ToArray();
                    using (Pen Sp = new Pen(C))
                    using (Brush Sb = new SolidBrush(C))
                    {
                        if (S.ChartType == SeriesChartType.Point || S.ChartType == SeriesChartType.FastPoint || Pts.Length == 1)
                            foreach (PointF Pt in Pts) G.FillRectangle(Sb, Pt.X - 1, Pt.Y - 1, 3, 3);
                        else G.DrawLines(Sp, Pts);
                        for (int i = 0; i < Pts.Length; i++)
                            if (S.Points[i].MarkerStyle != MarkerStyle.None) G.DrawEllipse(Sp, Pts[i].X - 4, Pts[i].Y - 4, 8, 8);
                    }
                }
                G.ResetClip();
            }
            base.OnPaint(e);
        }
    }
}

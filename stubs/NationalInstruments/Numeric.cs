// Stand-in for the NationalInstruments Measurement Studio numeric controls (Knob, Tank):
// plain Windows Forms controls that show a double Value within their Range.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>Base of the numeric controls: a Value kept within a Range.</summary>
    public abstract class NumericPointer : Control, ISupportInitialize
    {
        private Range _range = new Range(0, 10);
        private double _value;

        protected NumericPointer()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
        }

        public Range Range { get { return _range; } set { _range = value; Value = _value; Invalidate(); } }
        public double Value { get { return _value; } set { _value = CoerceValue(value); Invalidate(); } }
        public NumericFormatMode EditRangeNumericFormatMode { get; set; }

        protected virtual double CoerceValue(double v) { return Math.Max(_range.Minimum, Math.Min(_range.Maximum, v)); }

        /// <summary>Value's place in the range, 0..1.</summary>
        protected double Fraction
        {
            get { return _range.Interval == 0 ? 0 : Math.Max(0, Math.Min(1, (_value - _range.Minimum) / _range.Interval)); }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }
    }

    /// <summary>A rotary knob: a dial with a pointer over ScaleArc; dragging it sets Value, coerced to the nearest division.</summary>
    public class Knob : NumericPointer
    {
        private readonly ItemCollection<ScaleCustomDivision> _divisions = new ItemCollection<ScaleCustomDivision>();
        private Arc _arc = new Arc(225F, -270F);

        public Knob()
        {
            Size = new Size(120, 120);
            DialColor = Color.Silver;
            PointerColor = Color.Black;
            _divisions.Changed = Invalidate;
        }

        public Border Border { get; set; }
        public NumericCoercionMode CoercionMode { get; set; }
        public ItemCollection<ScaleCustomDivision> CustomDivisions { get { return _divisions; } }
        public Color DialColor { get; set; }
        public Color PointerColor { get; set; }
        public KnobStyle KnobStyle { get; set; }
        public Arc ScaleArc { get { return _arc; } set { _arc = value; Invalidate(); } }

        protected override double CoerceValue(double v)
        {
            v = base.CoerceValue(v);
            // ToDivisions: snap to the nearest custom division value, or to a whole number when none are set.
            if (_divisions.Count == 0) return Math.Round(v);
            double best = v, dist = double.MaxValue;
            foreach (ScaleCustomDivision d in _divisions)
                if (Math.Abs(d.Value - v) < dist) { dist = Math.Abs(d.Value - v); best = d.Value; }
            return best;
        }

        private RectangleF Dial
        {
            get
            {
                float d = Math.Min(ClientSize.Width, ClientSize.Height) * 0.6f;
                return new RectangleF((ClientSize.Width - d) / 2, (ClientSize.Height - d) / 2, d, d);
            }
        }

        private PointF AtAngle(double fraction, float radius)
        {
            // Angles count counter-clockwise from 3 o'clock, as the designer's Arc(90, -335) expects.
            double a = (_arc.StartAngle + _arc.SweepAngle * fraction) * Math.PI / 180;
            return new PointF(ClientSize.Width / 2f + (float)(radius * Math.Cos(a)), ClientSize.Height / 2f - (float)(radius * Math.Sin(a)));
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            if (Border == Border.SolidBlack) g.DrawRectangle(Pens.Black, 0, 0, ClientSize.Width - 1, ClientSize.Height - 1);
            else ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Etched);
            RectangleF dial = Dial;
            if (dial.Width < 4) return;
            using (Brush b = new LinearGradientBrush(dial, ControlPaint.Light(DialColor), ControlPaint.Dark(DialColor), 45f))
                g.FillEllipse(b, dial);
            g.DrawEllipse(Pens.DimGray, dial);
            float r = dial.Width / 2;
            double span = Range.Interval == 0 ? 1 : Range.Interval;
            using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center })
                foreach (ScaleCustomDivision d in CustomDivisions)
                {
                    double f = (d.Value - Range.Minimum) / span;
                    g.DrawLine(Pens.Black, AtAngle(f, r + 2), AtAngle(f, r + 6));
                    string text = d.LabelFormat != null ? d.LabelFormat.FormatValue(d.Value) : d.Value.ToString();
                    g.DrawString(text, d.LabelFont ?? Font, Brushes.Black, AtAngle(f, r + 14), sf);
                }
            using (Pen p = new Pen(PointerColor, 2))
                g.DrawLine(p, AtAngle(Fraction, r * 0.15f), AtAngle(Fraction, r * 0.9f));
        }

        protected override void OnMouseDown(MouseEventArgs e) { base.OnMouseDown(e); SetFromPoint(e.Location); }
        protected override void OnMouseMove(MouseEventArgs e) { base.OnMouseMove(e); if (e.Button == MouseButtons.Left) SetFromPoint(e.Location); }

        private void SetFromPoint(Point p)
        {
            if (!Enabled || _arc.SweepAngle == 0) return;
            double a = Math.Atan2(ClientSize.Height / 2f - p.Y, p.X - ClientSize.Width / 2f) * 180 / Math.PI;
            // Distance along the sweep from the start angle, in the sweep's own direction.
            double along = (a - _arc.StartAngle) * Math.Sign(_arc.SweepAngle);
            along = ((along % 360) + 360) % 360;
            double f = along / Math.Abs(_arc.SweepAngle);
            if (f > 1) f = (along - Math.Abs(_arc.SweepAngle)) < (360 - along) ? 1 : 0;
            Value = Range.Minimum + f * Range.Interval;
        }
    }

    /// <summary>A tank gauge: FillColor rises over FillBackColor from the range's minimum to Value, with a scale beside it.</summary>
    public class Tank : NumericPointer
    {
        private Color _fill = Color.DodgerBlue, _fillBack = Color.White;
        private readonly ToolTip _toolTip = new ToolTip();

        public Tank() { Size = new Size(80, 160); }

        public Font CaptionFont { get; set; }
        public Color FillColor { get { return _fill; } set { _fill = value; Invalidate(); } }
        public Color FillBackColor { get { return _fillBack; } set { _fillBack = value; Invalidate(); } }
        public NumericOutOfRangeMode OutOfRangeMode { get; set; }
        public NumericScalePosition ScalePosition { get; set; }
        public FormatString ToolTipFormat { get; set; }
        public bool ToolTipsEnabled { get; set; }

        // Coerce clamps the stored value into the range; Clip keeps it and only the drawing is clipped.
        protected override double CoerceValue(double v) { return OutOfRangeMode == NumericOutOfRangeMode.Coerce ? base.CoerceValue(v) : v; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            const int scaleWidth = 40;
            bool left = ScalePosition == NumericScalePosition.Left;
            Rectangle body = new Rectangle(left ? scaleWidth : 4, 6, ClientSize.Width - scaleWidth - 8, ClientSize.Height - 12);
            if (body.Width < 4 || body.Height < 4) return;
            using (Brush b = new SolidBrush(FillBackColor)) g.FillRectangle(b, body);
            int h = (int)Math.Round(body.Height * Fraction);
            using (Brush b = new SolidBrush(FillColor)) g.FillRectangle(b, body.Left, body.Bottom - h, body.Width, h);
            g.DrawRectangle(Pens.DimGray, body);
            using (StringFormat sf = new StringFormat { Alignment = left ? StringAlignment.Far : StringAlignment.Near, LineAlignment = StringAlignment.Center })
                for (int i = 0; i <= 5; i++)
                {
                    int y = body.Bottom - body.Height * i / 5;
                    int x = left ? body.Left : body.Right;
                    g.DrawLine(Pens.Black, x, y, left ? x - 4 : x + 4, y);
                    string text = (Range.Minimum + Range.Interval * i / 5).ToString("G4");
                    g.DrawString(text, Font, Brushes.Black, new RectangleF(left ? 0 : x + 5, y - 8, scaleWidth - 6, 16), sf);
                }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            string tip = ToolTipsEnabled ? (ToolTipFormat != null ? ToolTipFormat.FormatValue(Value) : Value.ToString()) : null;
            if (_toolTip.GetToolTip(this) != (tip ?? "")) _toolTip.SetToolTip(this, tip);
        }
    }
}

// Stand-in for the NationalInstruments Measurement Studio Boolean controls (Switch, Led):
// plain Windows Forms controls holding a bool Value; a Switch toggles it on click, a Led shows it.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>Base of the on/off controls: Value, its two colours and StateChanged.</summary>
    public abstract class Boolean : Control, ISupportInitialize
    {
        private bool _value;
        private Color _onColor = Color.Lime, _offColor = Color.DarkGreen;
        private bool _initializing;

        protected Boolean()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw
                | ControlStyles.UserPaint | ControlStyles.SupportsTransparentBackColor, true);
        }

        /// <summary>Raised whenever Value changes (by a click or by code), except while the designer initializes.</summary>
        public event ActionEventHandler StateChanged;

        public bool Value
        {
            get { return _value; }
            set
            {
                if (_value == value) return;
                _value = value;
                Invalidate();
                if (!_initializing && StateChanged != null) StateChanged(this, new ActionEventArgs());
            }
        }
        public Color OnColor { get { return _onColor; } set { _onColor = value; Invalidate(); } }
        public Color OffColor { get { return _offColor; } set { _offColor = value; Invalidate(); } }

        void ISupportInitialize.BeginInit() { _initializing = true; }
        void ISupportInitialize.EndInit() { _initializing = false; Invalidate(); }
    }

    /// <summary>A toggle switch: a click flips Value (before Click handlers run, so they read the new state).</summary>
    public class Switch : Boolean
    {
        private Border _border = Border.Etched;

        public Switch()
        {
            Size = new Size(64, 32);
            // Every click toggles, also quick second clicks that Windows Forms would report as a double click.
            SetStyle(ControlStyles.StandardDoubleClick, false);
        }

        public Border Border { get { return _border; } set { _border = value; Invalidate(); } }
        public Color CaptionBackColor { get; set; }
        public Font CaptionFont { get; set; }
        public Color CaptionForeColor { get; set; }
        public SwitchStyle SwitchStyle { get; set; }
        public bool ImmediateUpdates { get; set; }
        public BooleanInteractionMode InteractionMode { get; set; }

        protected override void OnClick(EventArgs e)
        {
            Value = !Value;
            if (ImmediateUpdates) Update();
            base.OnClick(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            Rectangle r = ClientRectangle;
            if (_border == Border.SolidBlack)
                g.DrawRectangle(Pens.Black, 0, 0, r.Width - 1, r.Height - 1);
            else
                ControlPaint.DrawBorder3D(g, r, Border3DStyle.Etched);
            r.Inflate(-4, -4);
            if (r.Width <= 4 || r.Height <= 4) return;
            // Horizontal toggle: the track takes the state colour, the lever sits left (off) or right (on).
            Color track = Enabled ? (Value ? OnColor : OffColor) : SystemColors.ControlDark;
            using (Brush b = new SolidBrush(track)) g.FillRectangle(b, r);
            g.DrawRectangle(Pens.DimGray, r);
            int w = Math.Max(6, r.Width / 2);
            Rectangle lever = new Rectangle(Value ? r.Right - w : r.Left, r.Top, w, r.Height);
            using (Brush b = new LinearGradientBrush(lever, Color.WhiteSmoke, Color.DarkGray, LinearGradientMode.Vertical))
                g.FillRectangle(b, lever);
            g.DrawRectangle(Pens.Gray, lever);
        }
    }

    /// <summary>An indicator lamp: a round 3D light in OnColor when Value is true, else OffColor.</summary>
    public class Led : Boolean
    {
        public Led() { Size = new Size(32, 32); }

        public LedStyle LedStyle { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            int d = Math.Min(ClientSize.Width, ClientSize.Height) - 3;
            if (d <= 2) return;
            Rectangle r = new Rectangle((ClientSize.Width - d) / 2, (ClientSize.Height - d) / 2, d, d);
            Color c = Value ? OnColor : OffColor;
            using (GraphicsPath p = new GraphicsPath())
            {
                p.AddEllipse(r);
                using (PathGradientBrush b = new PathGradientBrush(p))
                {
                    b.CenterPoint = new PointF(r.Left + d / 3f, r.Top + d / 3f);
                    b.CenterColor = ControlPaint.Light(c);
                    b.SurroundColors = new[] { ControlPaint.Dark(c) };
                    g.FillPath(b, p);
                }
            }
            g.DrawEllipse(Pens.DimGray, r);
        }
    }
}

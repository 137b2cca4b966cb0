// Stand-in for the NationalInstruments Measurement Studio Legend and ToolStripPropertyEditor:
// a control listing items (symbol of their cursor or plot + text), and a menu item that edits one
// bool property of an object.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using NationalInstruments.UI;

namespace NationalInstruments.UI
{
    /// <summary>Something a legend item can show the symbol of (cursors and plots).</summary>
    public interface ILegendItemSource { }

    /// <summary>One legend row: the symbol of Source and a Text.</summary>
    public class LegendItem
    {
        internal Action Changed;
        private ILegendItemSource _source;
        private string _text = "";
        public ILegendItemSource Source { get { return _source; } set { _source = value; if (Changed != null) Changed(); } }
        public string Text { get { return _text; } set { _text = value; if (Changed != null) Changed(); } }
    }
}

namespace NationalInstruments.UI.WindowsForms
{
    /// <summary>Lists its items top to bottom, each as the source's symbol followed by its text.</summary>
    public class Legend : Control, ISupportInitialize
    {
        private readonly ItemCollection<LegendItem> _items = new ItemCollection<LegendItem>();

        public Legend()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            _items.Changed = Invalidate;
        }

        public Font CaptionFont { get; set; }
        public ItemCollection<LegendItem> Items { get { return _items; } }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            int y = 2, rowHeight = Font.Height + 4;
            foreach (LegendItem item in _items)
            {
                item.Changed = Invalidate;
                Rectangle symbol = new Rectangle(4, y + 2, 24, rowHeight - 4);
                XYCursor cursor = item.Source as XYCursor;
                XYPlot plot = item.Source as XYPlot;
                if (cursor != null)
                    XYGraphPainter.DrawPoint(g, cursor.PointStyle == PointStyle.None ? PointStyle.EmptyCircle : cursor.PointStyle, cursor.Color,
                        new PointF(symbol.Left + symbol.Width / 2f, symbol.Top + symbol.Height / 2f), symbol.Height);
                else if (plot != null)
                    using (Pen p = new Pen(plot.LineColor, plot.LineWidth))
                        g.DrawLine(p, symbol.Left, symbol.Top + symbol.Height / 2, symbol.Right, symbol.Top + symbol.Height / 2);
                using (Brush b = new SolidBrush(ForeColor))
                    g.DrawString(item.Text, Font, b, symbol.Right + 4, y + 2);
                y += rowHeight;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { Invalidate(); }
    }

    /// <summary>A menu item with a check box bound to one bool property of a source object
    /// (e.g. a grid column's Visible); changing it sets the property and raises SourceValueChanged.</summary>
    public class ToolStripPropertyEditor : ToolStripControlHost
    {
        private readonly object _source;
        private readonly PropertyDescriptor _property;

        public ToolStripPropertyEditor(object source, string propertyName) : base(new CheckBox())
        {
            _source = source;
            _property = TypeDescriptor.GetProperties(source)[propertyName];
            CheckBox box = (CheckBox)Control;
            box.Text = propertyName;
            box.BackColor = Color.Transparent;
            box.Checked = (bool)_property.GetValue(source);
            box.CheckedChanged += delegate
            {
                _property.SetValue(_source, box.Checked);
                if (SourceValueChanged != null) SourceValueChanged(this, EventArgs.Empty);
            };
        }

        public event EventHandler SourceValueChanged;
    }
}

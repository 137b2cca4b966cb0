// Stand-in for the NationalInstruments Measurement Studio UI library (NationalInstruments.UI):
// the enums, value types, format helpers and event types the program's controls use.
using System;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Globalization;

namespace NationalInstruments.UI
{
    public enum Border { Etched, SolidBlack }
    public enum SwitchStyle { HorizontalToggle }
    public enum BooleanInteractionMode { SwitchWhenReleased }
    public enum LedStyle { Round3D }
    public enum KnobStyle { RaisedWithThinNeedle3D }
    public enum NumericCoercionMode { ToDivisions }
    public enum NumericScalePosition { Left, Right }
    public enum NumericOutOfRangeMode { Clip, Coerce }
    public enum AxisMode { Fixed, AutoScaleLoose, AutoScaleExact, StripChart }
    public enum LineStyle { None, Solid, Dot, Dash }
    public enum PointStyle { None, EmptyCircle, SolidDiamond, EmptyDiamond }
    public enum PlotFillMode { None, ToBase }
    public enum XYPlotFillBase { Zero, Y, ZeroLine }
    public enum CursorCrosshairMode { None, Never, NoCrosshair, Partial, Full, ShortTarget }
    public enum CursorSnapMode { Floating, SnapToAnyPlot, XAllPlots, ToPlot, ToData, NearestPoint }
    public enum XYCursorLabelDisplay { XY, ShowX, Over, Point, Axes }
    public enum PointAlignment { Auto }
    public enum BoundsAlignment { None }
    public enum AnnotationInteractionMode { None }
    public enum CustomDivisionDisplayStyle { Text, ShowTextOnly }
    public enum FormatStringMode { Numeric, DateTime, Generic, Custom }
    public enum GraphDefaultInteractionMode { None, Pan, PanXY, ZoomXY, ZoomAroundPoint }
    public enum BindableWaveformGraphMethod { PlotYMultiple }

    /// <summary>An immutable span of values; date/time values are held as seconds since 01/01/0001.</summary>
    public class Range
    {
        public Range(double minimum, double maximum) { Minimum = minimum; Maximum = maximum; }
        public Range(DateTime minimum, DateTime maximum) : this(FormatString.FromDateTime(minimum), FormatString.FromDateTime(maximum)) { }
        public double Minimum { get; private set; }
        public double Maximum { get; private set; }
        public double Interval { get { return Maximum - Minimum; } }
    }

    /// <summary>The sweep of a knob scale: start angle and sweep in degrees (counter-clockwise positive).</summary>
    public struct Arc
    {
        public Arc(float startAngle, float sweepAngle) { StartAngle = startAngle; SweepAngle = sweepAngle; }
        public float StartAngle { get; private set; }
        public float SweepAngle { get; private set; }
    }

    /// <summary>How a value is written as text: a .NET numeric or date/time format string.</summary>
    public class FormatString
    {
        public FormatString(FormatStringMode mode, string format) { Mode = mode; Format = format; }
        internal FormatStringMode Mode;
        internal string Format;

        internal static double FromDateTime(DateTime t) { return t.Ticks / (double)TimeSpan.TicksPerSecond; }
        internal static DateTime ToDateTime(double v)
        {
            long ticks = (long)(v * TimeSpan.TicksPerSecond);
            return new DateTime(Math.Max(DateTime.MinValue.Ticks, Math.Min(DateTime.MaxValue.Ticks, ticks)));
        }
        internal string FormatValue(double value)
        {
            if (Mode == FormatStringMode.DateTime) return ToDateTime(value).ToString(Format, CultureInfo.CurrentCulture);
            // Hexadecimal formats ("X1", "x2") apply to whole numbers only.
            if (Format != null && Format.Length > 0 && (Format[0] == 'X' || Format[0] == 'x'))
                return ((long)Math.Round(value)).ToString(Format, CultureInfo.CurrentCulture);
            return value.ToString(Format, CultureInfo.CurrentCulture);
        }
    }

    /// <summary>Format used when a numeric range is edited or shown.</summary>
    public class NumericFormatMode
    {
        internal FormatString Format;
        public static NumericFormatMode CreateGenericMode(string format)
        {
            return new NumericFormatMode { Format = new FormatString(FormatStringMode.Numeric, format) };
        }
        public static NumericFormatMode CreateHexadecimalMode(int digits, bool upperCase)
        {
            return new NumericFormatMode { Format = new FormatString(FormatStringMode.Numeric, (upperCase ? "X" : "x") + digits) };
        }
    }

    /// <summary>Format used when a date/time range is edited or shown.</summary>
    public class DateTimeFormatMode
    {
        internal FormatString Format;
        public static DateTimeFormatMode CreateLongTimeMode()
        {
            return new DateTimeFormatMode { Format = new FormatString(FormatStringMode.DateTime, "T") };
        }
    }

    /// <summary>Where an annotation caption sits relative to its point (offset in pixels).</summary>
    public struct AnnotationCaptionAlignment
    {
        public AnnotationCaptionAlignment(BoundsAlignment alignment, float xOffset, float yOffset)
        { Alignment = alignment; XOffset = xOffset; YOffset = yOffset; }
        internal BoundsAlignment Alignment;
        internal float XOffset;
        internal float YOffset;
    }

    /// <summary>A labelled tick placed at a chosen value of a knob scale.</summary>
    public class ScaleCustomDivision
    {
        public double Value { get; set; }
        public CustomDivisionDisplayStyle DisplayStyle { get; set; }
        public Font LabelFont { get; set; }
        public FormatString LabelFormat { get; set; }
    }

    /// <summary>A list the controls own; AddRange adds designer arrays; each change repaints the owner.</summary>
    public class ItemCollection<T> : Collection<T>
    {
        internal Action Changed;
        public void AddRange(T[] items) { foreach (T item in items) Add(item); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); if (Changed != null) Changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); if (Changed != null) Changed(); }
    }

    /// <summary>Raised when a Boolean control's Value changes.</summary>
    public class ActionEventArgs : EventArgs { }
    public delegate void ActionEventHandler(object sender, ActionEventArgs e);

    /// <summary>Raised when an X axis range changes (zoom, pan, strip chart or code).</summary>
    public class XAxisEventArgs : EventArgs { }
    public delegate void XAxisEventHandler(object sender, XAxisEventArgs e);
}

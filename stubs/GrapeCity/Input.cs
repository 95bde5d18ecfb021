// Stand-in for GrapeCity InputMan (GrapeCity.Win.Input): the setting types the designer code gives the input boxes.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GrapeCity.Win.Input
{
    public enum ButtonPosition { Right, Left, Inside, Disable }
    public enum Visibility { NotShown, Auto, Automatic, Exist }
    public enum HighlightText { Auto, Always }
    public enum LineStyle { Single, Solid }
    public enum AlignVertical { Top, Middle, Bottom }
    public enum AlignHorizontal { Left, Center, Right }
    public enum ScrollBarMode { None, Automatic }
    public enum MaskFormatType { Custom }

    /// <summary>A list item: what is shown (Content) and what the box's Value gives (Value).</summary>
    public class ComboItem
    {
        public ComboItem() { }
        public ComboItem(int imageIndex, Image image, string content, string description, object value,
            Color backColor, bool enabled, Color foreColor, object tag, bool visible)
        {
            // The imageIndex, image, backColor, foreColor and visible arguments are dropped in
            // this stub, unlike InputMan, whose ComboItem keeps them as its image, color and
            // visibility settings.
            Content = content; Description = description; Value = value; Enabled = enabled; Tag = tag;
        }
        public object Content { get; set; }
        public string Description { get; set; }
        public object Value { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() { return Content == null ? "" : Content.ToString(); }
    }

    /// <summary>Up/down stepping: Interval is added per Up/Down key unless Style is Disable.</summary>
    public class Spin
    {
        public Spin() { }
        public Spin(int increment, int interval, bool allowSpin, bool wrap, ButtonPosition style, bool spinOnKeys, Visibility visible, FlatStyle flatStyle)
        {
            // Only interval and style are kept here; increment, allowSpin, wrap, spinOnKeys,
            // visible and flatStyle are ignored in this stub, unlike InputMan, which keeps them as
            // spin settings.
            Interval = interval; Style = style;
        }
        public int Interval { get; set; } = 1;
        public ButtonPosition Style { get; set; } = ButtonPosition.Right;
    }

    public class DropDown
    {
        public DropDown() { }
        /// <summary>
        /// The autoDropDown, visible and flatStyle arguments are ignored in this stub, unlike
        /// InputMan, which keeps them.
        /// </summary>
        public DropDown(ButtonPosition style, bool autoDropDown, Visibility visible, FlatStyle flatStyle) { Style = style; }
        public ButtonPosition Style { get; set; }
    }

    /// <summary>How a number shows: DecimalsFormat is a .NET numeric format; NegativeSymbol replaces "-".</summary>
    public class NumberDisplayFormat
    {
        public NumberDisplayFormat() { }
        public NumberDisplayFormat(string decimalsFormat, string positivePrefix, string positiveSuffix, string negativeSymbol, string negativeSuffix, string zero, string nullText)
        {
            DecimalsFormat = decimalsFormat; PositivePrefix = positivePrefix; PositiveSuffix = positiveSuffix;
            NegativeSymbol = negativeSymbol; NegativeSuffix = negativeSuffix; Zero = zero; Null = nullText;
        }
        public string DecimalsFormat { get; set; } = "";
        public string PositivePrefix { get; set; } = "";
        public string PositiveSuffix { get; set; } = "";
        public string NegativeSymbol { get; set; } = "-";
        public string NegativeSuffix { get; set; } = "";
        public string Zero { get; set; } = "";
        public string Null { get; set; } = "";

        public string Format(decimal? value)
        {
            if (value == null) return Null ?? "";
            if (value.Value == 0 && !string.IsNullOrEmpty(Zero)) return Zero;
            string body = Math.Abs(value.Value).ToString(string.IsNullOrEmpty(DecimalsFormat) ? "G" : DecimalsFormat);
            return value.Value < 0 ? NegativeSymbol + body + NegativeSuffix : PositivePrefix + body + PositiveSuffix;
        }
    }

    /// <summary>How a date shows: FormatString is a .NET date format; PlaceHolder shows while empty.</summary>
    public class DateDisplayFormat
    {
        public DateDisplayFormat() { }
        public DateDisplayFormat(string formatString, string placeHolder, string text) { FormatString = formatString; PlaceHolder = placeHolder; Text = text; }
        public string FormatString { get; set; } = "yyyy/MM/dd";
        public string PlaceHolder { get; set; } = "";
        public string Text { get; set; } = "";
    }

    /// <summary>The input format: Custom is the .NET date format typed text is read with.</summary>
    public class DateFormat
    {
        public DateFormat() { }
        public DateFormat(string custom, string placeHolder, string text) { Custom = custom; }
        public string Custom { get; set; } = "yyyy/MM/dd";
        public MaskFormatType FormatType { get; set; }
    }

    public class DateTimeEx
    {
        public DateTimeEx(DateTime value) { Value = value; }
        public DateTime Value { get; }
    }

    public class DropDownCalendar
    {
        public DateTimeEx FocusDate { get; set; }
        public DateTimeEx SelectedDate { get; set; }
        public Size Size { get; set; }
    }

    /// <summary>A frame line around the box.</summary>
    public class Line
    {
        public Line(LineStyle style, Color color) { Style = style; Color = color; }
        public LineStyle Style { get; }
        public Color Color { get; }
    }
}

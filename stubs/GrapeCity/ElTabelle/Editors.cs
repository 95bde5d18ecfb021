// Stand-in for GrapeCity ElTabelle cell editors (GrapeCity.Win.ElTabelle.Editors). An editor decides a cell's value type,
// how it shows and whether it can be typed in; one editor may serve many cells.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace GrapeCity.Win.ElTabelle.Editors
{
    public abstract class GridEditor
    {
        private bool _readOnly;
        /// <summary>Read-only for every cell this editor serves.</summary>
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; OnChanged(); } }
        internal event EventHandler Changed;
        internal void OnChanged() { Changed?.Invoke(this, EventArgs.Empty); }
        /// <summary>Text shown for a stored value.</summary>
        internal abstract object ToDisplay(object value);
        /// <summary>Stored value for what the user entered; false when the entry is not valid.</summary>
        internal abstract bool TryParse(object entered, out object value);
    }

    /// <summary>Free text; an empty entry is null.</summary>
    public class TextEditor : GridEditor
    {
        public int MaxLength { get; set; }
        internal override object ToDisplay(object value) { return value as string ?? (value == null ? "" : value.ToString()); }
        internal override bool TryParse(object entered, out object value)
        {
            string s = entered as string ?? (entered == null ? null : entered.ToString());
            if (string.IsNullOrEmpty(s)) s = null;
            else if (MaxLength > 0 && s.Length > MaxLength) s = s.Substring(0, MaxLength);
            value = s;
            return true;
        }
    }

    /// <summary>Decimal numbers shown by DisplayFormat; an empty entry is null.</summary>
    public class NumberEditor : GridEditor
    {
        private NumberFormat _displayFormat = new NumberFormat("", "", "", "-", "", "", "");
        public NumberFormat DisplayFormat { get { return _displayFormat; } set { _displayFormat = value; OnChanged(); } }
        internal override object ToDisplay(object value) { return _displayFormat.ToText(value as decimal?); }
        internal override bool TryParse(object entered, out object value)
        {
            string s = (entered == null ? "" : entered.ToString()).Trim();
            value = null;
            if (s.Length == 0 || s == _displayFormat.Null) return true;
            foreach (string part in new[] { _displayFormat.PositivePrefix, _displayFormat.PositiveSuffix, _displayFormat.NegativeSuffix, "," })
                if (part.Length > 0) s = s.Replace(part, "");
            bool negative = _displayFormat.NegativePrefix.Length > 0 && _displayFormat.NegativePrefix != "-" && s.StartsWith(_displayFormat.NegativePrefix);
            if (negative) s = s.Substring(_displayFormat.NegativePrefix.Length);
            decimal d;
            if (!decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) return false;
            value = negative ? -d : d;
            return true;
        }
    }

    /// <summary>A check box cell: the value is int 1 (checked) or 0.</summary>
    public class CheckBoxEditor : GridEditor
    {
        internal override object ToDisplay(object value) { return value is int && (int)value != 0; }
        internal override bool TryParse(object entered, out object value)
        {
            value = (entered is bool && (bool)entered) ? 1 : 0;
            return true;
        }
    }

    /// <summary>A date cell shown and read with Format; an empty entry is null.</summary>
    public class DateEditor : GridEditor
    {
        public string Format { get; set; } = "yyyy/MM/dd";
        internal override object ToDisplay(object value) { return value is DateTime ? ((DateTime)value).ToString(Format) : ""; }
        internal override bool TryParse(object entered, out object value)
        {
            string s = (entered == null ? "" : entered.ToString()).Trim();
            value = null;
            if (s.Length == 0) return true;
            DateTime d;
            if (DateTime.TryParseExact(s, Format, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d))
            {
                value = d;
                return true;
            }
            return false;
        }
    }

    /// <summary>A list cell that also takes typed text: the value is the chosen item's Content as a string.</summary>
    public class SuperiorComboEditor : GridEditor
    {
        public ComboItemCollection Items { get; }
        public SuperiorComboEditor() { Items = new ComboItemCollection(this); }
        internal override object ToDisplay(object value) { return value == null ? "" : value.ToString(); }
        internal override bool TryParse(object entered, out object value)
        {
            string s = entered == null ? null : entered.ToString();
            value = string.IsNullOrEmpty(s) ? null : s;
            return true;
        }
    }

    /// <summary>An action cell (a button): clicking it, or Space/Enter on it, raises the sheet's CellNotify.</summary>
    public class ButtonEditor : GridEditor
    {
        public string Text { get; set; } = "";
        internal override object ToDisplay(object value) { return Text; }
        internal override bool TryParse(object entered, out object value) { value = null; return false; }
    }

    public class ComboItem
    {
        public object Content { get; set; }
        public string Description { get; set; }
        public override string ToString() { return Content == null ? "" : Content.ToString(); }
    }

    public class ComboItemCollection : List<ComboItem>
    {
        private readonly GridEditor _owner;
        internal ComboItemCollection(GridEditor owner) { _owner = owner; }
        public new void Add(ComboItem item) { base.Add(item); _owner.OnChanged(); }
        public new void Clear() { base.Clear(); _owner.OnChanged(); }
    }
}

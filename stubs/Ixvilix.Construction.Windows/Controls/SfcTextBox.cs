// Stand-in for the maker's input boxes SfcTextBox, SfcNumberBox and SfcDateBox (Ixvilix.Construction.Windows.Controls),
// on a Windows Forms TextBox: typed Value (null when empty), ValueModified on the user's edits only.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GrapeCity.Win.Input;

namespace Ixvilix.Construction.Windows.Controls
{
    public abstract class SfcInputBox : TextBox, ISupportInitialize
    {
        private readonly DisabledColors _disabled;
        private int _byCode;

        protected SfcInputBox() { _disabled = new DisabledColors(this); }

        public Color DisabledBackColor { get { return _disabled.BackColor; } set { _disabled.BackColor = value; _disabled.Apply(); } }
        public Color DisabledForeColor { get { return _disabled.ForeColor; } set { _disabled.ForeColor = value; _disabled.Apply(); } }
        /// <summary>Whether the user's edits mark the form or frame as changed.</summary>
        public bool SetFormModified { get; set; } = true;
        public bool AcceptsNull { get; set; } = true;
        public int InputLength { get { return MaxLength == 32767 ? 0 : MaxLength; } set { MaxLength = value > 0 ? value : 32767; } }
        public AlignHorizontal TextHAlign
        {
            get { return TextAlign == HorizontalAlignment.Right ? AlignHorizontal.Right : TextAlign == HorizontalAlignment.Center ? AlignHorizontal.Center : AlignHorizontal.Left; }
            set { TextAlign = value == AlignHorizontal.Right ? HorizontalAlignment.Right : value == AlignHorizontal.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left; }
        }

        public event EventHandler ValueModified;

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Shows text set by code (no ValueModified).</summary>
        protected void ShowText(string text)
        {
            _byCode++;
            try { Text = text ?? ""; } finally { _byCode--; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_byCode == 0 && TextChangedByUser()) RaiseValueModified();
        }

        /// <summary>Takes up the user's text; false when the value did not change.</summary>
        protected virtual bool TextChangedByUser() { return true; }

        protected void RaiseValueModified()
        {
            if (SetFormModified) FormModified.Mark(this);
            ValueModified?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SfcTextBox : SfcInputBox
    {
        private InvalidCharsType _invalidChars = InvalidCharsType.Validation;
        private static readonly Encoding ShiftJis = GetShiftJis();

        private static Encoding GetShiftJis()
        {
            try { return Encoding.GetEncoding(932, EncoderFallback.ExceptionFallback, DecoderFallback.ExceptionFallback); }
            catch (Exception) { return null; }
        }

        /// <summary>The text; null when the box is empty.</summary>
        public string Value
        {
            get { return Text.Length == 0 ? null : Text; }
            set { ShowText(value); }
        }

        public int InputLineCount { get; set; }
        public Line GridLine { get; set; }
        public AlignVertical TextVAlign { get; set; }
        public InvalidCharsType InvalidCharsType { get { return _invalidChars; } set { _invalidChars = value; } }

        /// <summary>Refuses characters the InvalidCharsType excludes: control characters always, file-name characters, or those outside Shift-JIS.</summary>
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c))
            {
                if (_invalidChars == InvalidCharsType.FileName && Path.GetInvalidFileNameChars().Contains(c)) e.Handled = true;
                if (_invalidChars == InvalidCharsType.SJisOnly && ShiftJis != null)
                {
                    try { ShiftJis.GetBytes(new[] { c }); } catch (EncoderFallbackException) { e.Handled = true; }
                }
            }
            base.OnKeyPress(e);
        }
    }

    public class SfcNumberBox : SfcInputBox
    {
        private decimal? _value;

        public SfcNumberBox() { TextAlign = HorizontalAlignment.Right; }

        public NumberDisplayFormat DisplayFormat { get; set; } = new NumberDisplayFormat();
        public GrapeCity.Win.Input.DropDown DropDown { get; set; } = new GrapeCity.Win.Input.DropDown();
        public Spin Spin { get; set; } = new Spin();

        /// <summary>The number; null when the box is empty.</summary>
        public decimal? Value
        {
            get { return _value; }
            set { _value = value; ShowText(Focused ? Raw(value) : DisplayFormat.Format(value)); }
        }

        private static string Raw(decimal? value) { return value == null ? "" : value.Value.ToString(CultureInfo.CurrentCulture); }

        protected override bool TextChangedByUser()
        {
            decimal? old = _value;
            string s = Text.Trim();
            decimal d;
            if (s.Length == 0) _value = null;
            else if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.CurrentCulture, out d)) _value = d;
            return _value != old;
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ShowText(Raw(_value)); SelectAll(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowText(DisplayFormat.Format(_value)); }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            char c = e.KeyChar;
            if (!char.IsControl(c) && !char.IsDigit(c) && c != '.' && c != '-' && c != ',') e.Handled = true;
            base.OnKeyPress(e);
        }

        /// <summary>Up/Down add or take Spin.Interval.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !ReadOnly && Spin != null && Spin.Style != ButtonPosition.Disable)
            {
                _value = (_value ?? 0) + (e.KeyCode == Keys.Up ? Spin.Interval : -Spin.Interval);
                ShowText(Raw(_value));
                RaiseValueModified();
                e.Handled = true;
            }
        }
    }

    public class SfcDateBox : SfcInputBox
    {
        private DateTime? _value;

        public DateDisplayFormat DisplayFormat { get; set; } = new DateDisplayFormat();
        public DateFormat Format { get; set; } = new DateFormat();
        public GrapeCity.Win.Input.DropDownCalendar DropDownCalendar { get; } = new GrapeCity.Win.Input.DropDownCalendar();
        public Spin Spin { get; set; } = new Spin();

        /// <summary>The date; null when the box is empty.</summary>
        public DateTime? Value
        {
            get { return _value; }
            set { _value = value; ShowText(Focused ? EditText() : ShownText()); }
        }

        private string ShownText()
        {
            return _value == null ? DisplayFormat.PlaceHolder ?? "" : _value.Value.ToString(DisplayFormat.FormatString);
        }

        private string EditText() { return _value == null ? "" : _value.Value.ToString(Format.Custom); }

        protected override bool TextChangedByUser()
        {
            DateTime? old = _value;
            string s = Text.Trim();
            DateTime d;
            if (s.Length == 0) _value = null;
            else if (DateTime.TryParseExact(s, Format.Custom, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, out d)) _value = d;
            return _value != old;
        }

        protected override void OnEnter(EventArgs e) { base.OnEnter(e); ShowText(EditText()); SelectAll(); }
        protected override void OnLeave(EventArgs e) { base.OnLeave(e); ShowText(ShownText()); }

        /// <summary>Up/Down step the date by Spin.Interval days.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if ((e.KeyCode == Keys.Up || e.KeyCode == Keys.Down) && !ReadOnly && Spin != null && Spin.Style != ButtonPosition.Disable)
            {
                _value = (_value ?? DateTime.Today).AddDays(e.KeyCode == Keys.Up ? Spin.Interval : -Spin.Interval);
                ShowText(EditText());
                RaiseValueModified();
                e.Handled = true;
            }
        }
    }
}

// Stand-in for the maker's SfcComboBox, SfcCheckBox and SfcRadioGroup (Ixvilix.Construction.Windows.Controls):
// choice inputs with a typed Value and ValueModified on the user's choices only.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.Input;

namespace Ixvilix.Construction.Windows.Controls
{
    public class SfcComboBox : ComboBox, ISupportInitialize
    {
        private readonly DisabledColors _disabled;
        private int _byCode;
        private bool _initializing, _pending;
        private object _pendingValue;
        private string _text = "";
        private InvalidCharsType _invalidChars = InvalidCharsType.Validation;

        public SfcComboBox() { _disabled = new DisabledColors(this); }

        public Color DisabledBackColor { get { return _disabled.BackColor; } set { _disabled.BackColor = value; _disabled.Apply(); } }
        public Color DisabledForeColor { get { return _disabled.ForeColor; } set { _disabled.ForeColor = value; _disabled.Apply(); } }
        public bool SetFormModified { get; set; } = true;
        public Spin Spin { get; set; } = new Spin();
        public ScrollBarMode ScrollBarMode { get; set; }
        public GrapeCity.Win.Input.HighlightText HighlightText { get; set; }
        public bool DescriptionAutoFit { get; set; }
        public int InputLength { get { return MaxLength; } set { MaxLength = value; } }
        public InvalidCharsType InvalidCharsType { get { return _invalidChars; } set { _invalidChars = value; } }

        public event EventHandler ValueModified;

        /// <summary>The chosen item (matched by Value, or by Content where it has none).</summary>
        public new ComboItem SelectedItem
        {
            get { return base.SelectedItem as ComboItem; }
            set
            {
                ComboItem match = value == null ? null : Items.OfType<ComboItem>().FirstOrDefault(i => ReferenceEquals(i, value) || (value.Value != null ? Equals(i.Value, value.Value) : Equals(i.Content, value.Content)));
                ByCode(() => base.SelectedItem = match);
            }
        }

        /// <summary>In a list-only box the chosen item's Value; in an editable box the text (null when empty).</summary>
        public object Value
        {
            get
            {
                if (_initializing && _pending) return _pendingValue;
                if (DropDownStyle == ComboBoxStyle.DropDownList) { var item = base.SelectedItem as ComboItem; return item == null ? null : item.Value; }
                return Text.Length == 0 ? null : Text;
            }
            set
            {
                if (_initializing) { _pending = true; _pendingValue = value; return; }
                ByCode(() =>
                {
                    if (DropDownStyle == ComboBoxStyle.DropDownList)
                    {
                        var item = Items.OfType<ComboItem>().FirstOrDefault(i => Equals(i.Value, value) || (i.Value != null && value != null && i.Value.ToString() == value.ToString() && !(value is Enum)));
                        SelectedIndex = item == null ? -1 : Items.IndexOf(item);
                    }
                    else Text = value == null ? "" : value.ToString();
                });
            }
        }

        /// <summary>Converts every item's Value to T.</summary>
        public void InitializeComboItems<T>()
        {
            Type t = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            foreach (var item in Items.OfType<ComboItem>())
                if (item.Value != null && !(item.Value is T)) item.Value = t.IsEnum ? Enum.Parse(t, item.Value.ToString()) : Convert.ChangeType(item.Value, t);
        }

        public void BeginInit() { _initializing = true; }
        public void EndInit()
        {
            _initializing = false;
            if (_pending) { _pending = false; Value = _pendingValue; }
        }

        private void ByCode(Action action)
        {
            _byCode++;
            try { action(); } finally { _byCode--; _text = Text; }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            // Mono raises no TextChanged when a refilled editable box is given back the text it showed before.
            if (_byCode == 0 && !_initializing && (DropDownStyle == ComboBoxStyle.DropDownList || Text != _text)) Raise();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            if (_byCode == 0 && !_initializing && DropDownStyle != ComboBoxStyle.DropDownList && Text != _text) Raise();
        }

        private void Raise()
        {
            _text = Text;
            if (SetFormModified) FormModified.Mark(this);
            ValueModified?.Invoke(this, EventArgs.Empty);
        }
    }

    public class SfcCheckBox : CheckBox
    {
        private readonly DisabledColors _disabled;
        private int _byCode;
        private BorderStyle _borderStyle;

        public SfcCheckBox() { _disabled = new DisabledColors(this); }

        public Color DisabledBackColor { get { return _disabled.BackColor; } set { _disabled.BackColor = value; _disabled.Apply(); } }
        public Color DisabledForeColor { get { return _disabled.ForeColor; } set { _disabled.ForeColor = value; _disabled.Apply(); } }
        public bool SetFormModified { get; set; } = true;
        public BorderStyle BorderStyle { get { return _borderStyle; } set { _borderStyle = value; Invalidate(); } }

        /// <summary>1 checked, 0 not; null sets it unchecked.</summary>
        public int? Value
        {
            get { return Checked ? 1 : 0; }
            set { _byCode++; try { Checked = value == 1; } finally { _byCode--; } }
        }

        public event EventHandler ValueModified;

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (_byCode > 0) return;
            if (SetFormModified) FormModified.Mark(this);
            ValueModified?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (_borderStyle != BorderStyle.None)
                ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, _borderStyle == BorderStyle.Fixed3D ? ButtonBorderStyle.Inset : ButtonBorderStyle.Solid);
        }
    }

    /// <summary>A row or column of radio buttons, one per item; Value is the checked item's Value, null for none.</summary>
    public class SfcRadioGroup : FlowLayoutPanel
    {
        public class RadioItem
        {
            internal RadioButton Button;
            private string _text = "";
            private bool _enabled = true;
            private Color _checkedBackColor = Color.Empty;
            public string Text { get { return _text; } set { _text = value; if (Button != null) Button.Text = value; } }
            public int Value { get; set; }
            public bool Enabled { get { return _enabled; } set { _enabled = value; if (Button != null) Button.Enabled = value; } }
            public Color CheckedBackColor { get { return _checkedBackColor; } set { _checkedBackColor = value; Button?.Invalidate(); } }
        }

        public class RadioItemCollection : Collection<RadioItem>
        {
            private readonly SfcRadioGroup _owner;
            internal RadioItemCollection(SfcRadioGroup owner) { _owner = owner; }
            protected override void InsertItem(int index, RadioItem item) { base.InsertItem(index, item); _owner.AddButton(item, index); }
            protected override void RemoveItem(int index) { _owner.Controls.Remove(this[index].Button); base.RemoveItem(index); }
        }

        private readonly DisabledColors _disabled;
        private int _byCode;
        private Appearance _appearance = Appearance.Normal;
        private bool _itemAutoSize = true;
        private Padding _itemMargin = new Padding(3);
        private Size _itemSize = new Size(80, 24);
        private ContentAlignment _textAlign = ContentAlignment.MiddleLeft;

        public SfcRadioGroup()
        {
            _disabled = new DisabledColors(this);
            Items = new RadioItemCollection(this);
        }

        public RadioItemCollection Items { get; }
        public Color DisabledBackColor { get { return _disabled.BackColor; } set { _disabled.BackColor = value; _disabled.Apply(); } }
        public Color DisabledForeColor { get { return _disabled.ForeColor; } set { _disabled.ForeColor = value; _disabled.Apply(); } }
        public bool SetFormModified { get; set; } = true;
        public Appearance Appearance { get { return _appearance; } set { _appearance = value; Relayout(); } }
        public bool ItemAutoSize { get { return _itemAutoSize; } set { _itemAutoSize = value; Relayout(); } }
        public Padding ItemMargin { get { return _itemMargin; } set { _itemMargin = value; Relayout(); } }
        public Size ItemSize { get { return _itemSize; } set { _itemSize = value; Relayout(); } }
        public ContentAlignment TextAlign { get { return _textAlign; } set { _textAlign = value; Relayout(); } }

        public event EventHandler ValueModified;

        public int? Value
        {
            get { var item = Items.FirstOrDefault(i => i.Button.Checked); return item == null ? (int?)null : item.Value; }
            set
            {
                _byCode++;
                try { foreach (var item in Items) item.Button.Checked = value != null && item.Value == value.Value; }
                finally { _byCode--; }
            }
        }

        private void AddButton(RadioItem item, int index)
        {
            var button = new RadioButton { Text = item.Text, Enabled = item.Enabled, AutoCheck = true };
            item.Button = button;
            button.CheckedChanged += (s, e) =>
            {
                button.BackColor = button.Checked && item.CheckedBackColor != Color.Empty ? item.CheckedBackColor : Color.Transparent;
                if (!button.Checked || _byCode > 0) return;
                if (SetFormModified) FormModified.Mark(this);
                ValueModified?.Invoke(this, EventArgs.Empty);
            };
            Controls.Add(button);
            Controls.SetChildIndex(button, index);
            Relayout();
        }

        private void Relayout()
        {
            foreach (var item in Items)
            {
                var b = item.Button;
                b.Appearance = _appearance;
                b.Margin = _itemMargin;
                b.TextAlign = _textAlign;
                b.AutoSize = _itemAutoSize;
                if (!_itemAutoSize) b.Size = _itemSize;
            }
        }
    }
}

// Stand-in for the maker's plain controls (Ixvilix.Construction.Windows.Controls): label, button, panel, group box,
// tab control, progress bar, and the colours every input shows while disabled.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    public enum InvalidCharsType { Validation, SJisOnly, FileName }

    /// <summary>Swaps a control's colours for its Disabled* colours while it is disabled.</summary>
    internal sealed class DisabledColors
    {
        private readonly Control _control;
        private Color _back, _fore;
        private bool _swapped;
        public Color BackColor = SystemColors.Control, ForeColor = SystemColors.GrayText;

        public DisabledColors(Control control)
        {
            _control = control;
            control.EnabledChanged += (s, e) => Apply();
        }

        public void Apply()
        {
            if (!_control.Enabled && !_swapped)
            {
                // A colour only inherited from the parent is kept as Empty, so that it is inherited again when enabled.
                Control parent = _control.Parent;
                _back = parent != null && _control.BackColor == parent.BackColor ? Color.Empty : _control.BackColor;
                _fore = parent != null && _control.ForeColor == parent.ForeColor ? Color.Empty : _control.ForeColor;
                _swapped = true;
                _control.BackColor = BackColor; _control.ForeColor = ForeColor;
            }
            else if (_control.Enabled && _swapped)
            {
                _swapped = false;
                _control.BackColor = _back; _control.ForeColor = _fore;
            }
        }
    }

    public class SfcLabel : Label
    {
        private readonly DisabledColors _disabled;
        public SfcLabel() { _disabled = new DisabledColors(this); }
        /// <summary>The text shown.</summary>
        public string Value { get { return Text; } set { Text = value ?? ""; } }
        public Color DisabledBackColor { get { return _disabled.BackColor; } set { _disabled.BackColor = value; _disabled.Apply(); } }
        public Color DisabledForeColor { get { return _disabled.ForeColor; } set { _disabled.ForeColor = value; _disabled.Apply(); } }
    }

    public class SfcButton : Button { }
    public class SfcPanel : Panel { }
    public class SfcGroupBox : GroupBox { }
    public class SfcTabControl : TabControl { }
    public class SfcProgressBar : ProgressBar { }
}

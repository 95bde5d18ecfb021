// Stand-in for the maker's SfcForm and SfcFrame (Ixvilix.Construction.Windows.Controls): a dialog/form and an embedded
// frame that know whether the user changed their inputs.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvilix.Construction.Windows.Controls
{
    internal interface IModifiedHolder
    {
        bool ControlsModified { get; set; }
    }

    internal static class FormModified
    {
        /// <summary>Marks the nearest frame or form around the control as changed by the user.</summary>
        public static void Mark(Control control)
        {
            for (Control c = control.Parent; c != null; c = c.Parent)
            {
                var holder = c as IModifiedHolder;
                if (holder != null) { holder.ControlsModified = true; return; }
            }
        }
    }

    public class SfcForm : Form, IModifiedHolder
    {
        private bool _modified;

        /// <summary>True once the user has changed an input of this form (or code says so).</summary>
        public bool ControlsModified
        {
            get { return _modified; }
            set { _modified = value; if (value) FormModified.Mark(this); }
        }

        /// <summary>Shrinks the form to the screen's working area where it is larger (the form scrolls then).</summary>
        protected void AdjustFormSize()
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            Size = new Size(Math.Min(Width, area.Width), Math.Min(Height, area.Height));
        }
    }

    public class SfcFrame : UserControl, IModifiedHolder
    {
        private bool _modified;

        public SfcFrame() { IsClosed = true; }

        /// <summary>True once the user has changed an input of this frame; also marks the frame or form around it.</summary>
        public bool ControlsModified
        {
            get { return _modified; }
            set { _modified = value; if (value) FormModified.Mark(this); }
        }

        public bool IsClosed { get; private set; }

        public event CancelEventHandler Closing;
        public event EventHandler Closed;

        /// <summary>Shows the frame inside the parent (the caller moves the focus where it wants it).</summary>
        public void Open(Control parent)
        {
            parent.Controls.Add(this);
            BringToFront();
            IsClosed = false;
        }

        public void Close() { Close(false); }

        /// <summary>Asks the Closing handlers, then takes the frame off its parent. With force, a handler's Cancel is not obeyed.</summary>
        public void Close(bool force)
        {
            if (IsClosed) return;
            var e = new CancelEventArgs();
            Closing?.Invoke(this, e);
            if (e.Cancel && !force) return;
            Parent?.Controls.Remove(this);
            IsClosed = true;
            Closed?.Invoke(this, EventArgs.Empty);
        }
    }
}

using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace MaterialDM.Tests
{
    /// <summary>
    /// Answers modal forms as a user would. Steps run in order, each on the topmost modal form once that form is another
    /// than the one the step before acted on (so a step after a message box acts on the dialog beneath it again).
    /// </summary>
    public static class DialogAnswer
    {
        private static readonly Queue<Action<Form>> Steps = new Queue<Action<Form>>();
        private static Form _last;
        private static Timer _timer;

        /// <summary>The label texts of every form a step acted on, in order.</summary>
        public static readonly List<string> Texts = new List<string>();

        /// <summary>Clicks the button that gives this result (or sets it, where the form has no such button).</summary>
        public static void Next(DialogResult result) { Next(form => Click(form, result)); }

        public static void Next(Action<Form> step)
        {
            // An exception inside a modal loop fails the test rather than waiting in an error window.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
            Steps.Enqueue(step);
            if (_timer == null) _timer = NewTimer();
            _timer.Start();
        }

        /// <summary>Forgets the steps not taken and the texts seen.</summary>
        public static void Reset()
        {
            Steps.Clear();
            Texts.Clear();
            _last = null;
        }

        public static int Pending { get { return Steps.Count; } }

        public static void Click(Form form, DialogResult result)
        {
            var button = Controls(form).OfType<Button>().FirstOrDefault(b => b.DialogResult == result && b.Enabled && b.Visible);
            if (button != null) button.PerformClick();
            else form.DialogResult = result;
        }

        private static Timer NewTimer()
        {
            var timer = new Timer { Interval = 30 };
            timer.Tick += (s, e) => Tick((Timer)s);
            return timer;
        }

        private static void Tick(Timer timer)
        {
            if (Steps.Count == 0) { timer.Stop(); return; }
            var open = Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible && !f.IsDisposed).ToList();
            // A form still modal but no longer open has not returned from ShowDialog: the code after that call has not run.
            if (_last != null && _last.Modal && !_last.IsDisposed && !open.Contains(_last)) return;
            Form top = open.LastOrDefault();
            if (top == null || top == _last) return;
            _last = top;
            Texts.Add(string.Join("\n", Controls(top).OfType<Label>().Where(l => l.Visible).Select(l => l.Text)));
            // A timer does not tick again while its Tick runs, and a step may open a modal box inside it: a fresh timer
            // takes over the steps after this one.
            timer.Stop();
            _timer = NewTimer();
            _timer.Start();
            Steps.Dequeue()(top);
            timer.Dispose();
        }

        private static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var inner in Controls(c)) yield return inner;
            }
        }
    }
}

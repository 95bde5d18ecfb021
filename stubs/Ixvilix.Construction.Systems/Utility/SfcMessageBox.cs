// Stand-in for the maker's SfcMessageBox and SfcMessageBoxStyle (Ixvilix.Construction.Systems.Utility): a modal message box
// whose style gives its buttons, icon and modality.
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ixvilix.Construction.Systems.Utility
{
    /// <summary>Buttons (low bits), icon and modality, OR-ed together; the named members are the combinations the program uses.</summary>
    [Flags]
    public enum SfcMessageBoxStyle
    {
        // Unnamed bits: 0x02 OK/キャンセル, 0x04 はい/いいえ answered as OK/Cancel, 0x200 the second button is the default.
        OK = 0x01,
        YesNoCancel = 0x08,
        Error = 0x10,
        IconWarning = 0x20,
        Question = 0x40,
        Information = 0x80,
        Modal = 0x100,

        Default = OK,
        OKError = OK | Error,
        OK_Password_Error = OK | Error,
        ErrorModal = OK | Error | Modal,
        ExclamationOK = OK | IconWarning,
        OKWarning = OK | IconWarning,
        WarningModal = OK | IconWarning | Modal,
        OKInformation = OK | Information,
        OK_Info = OK | Information,
        OKCancelWarning = 0x02 | IconWarning,
        OKCancelQuestion = 0x02 | Question,
        QuestionOKCancelModal = 0x02 | Question | Modal,
        KeepCancelYesNo = YesNoCancel | Question,
        YesNo_Info_2Button = 0x04 | Information | 0x200,
    }

    public static class SfcMessageBox
    {
        public static DialogResult Show(string text, SfcMessageBoxStyle style)
        {
            var buttons =
                style.HasFlag(SfcMessageBoxStyle.YesNoCancel) ? new[] { Tuple.Create("はい(&Y)", DialogResult.Yes), Tuple.Create("いいえ(&N)", DialogResult.No), Tuple.Create("キャンセル", DialogResult.Cancel) }
                : ((int)style & 0x04) != 0 ? new[] { Tuple.Create("はい(&Y)", DialogResult.OK), Tuple.Create("いいえ(&N)", DialogResult.Cancel) }
                : ((int)style & 0x02) != 0 ? new[] { Tuple.Create("OK", DialogResult.OK), Tuple.Create("キャンセル", DialogResult.Cancel) }
                : new[] { Tuple.Create("OK", DialogResult.OK) };
            Icon icon = style.HasFlag(SfcMessageBoxStyle.Error) ? SystemIcons.Error
                : style.HasFlag(SfcMessageBoxStyle.IconWarning) ? SystemIcons.Warning
                : style.HasFlag(SfcMessageBoxStyle.Question) ? SystemIcons.Question
                : style.HasFlag(SfcMessageBoxStyle.Information) ? SystemIcons.Information : null;
            bool modal = style.HasFlag(SfcMessageBoxStyle.Modal);

            string title;
            try { title = SfcAssemblyInfo.EntryAssembly.ProductName; } catch (Exception) { title = ""; }
            using (var form = new Form
            {
                Text = title, FormBorderStyle = FormBorderStyle.FixedDialog, MaximizeBox = false, MinimizeBox = false,
                ShowInTaskbar = modal, TopMost = modal, StartPosition = modal ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent,
                AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, Padding = new Padding(12),
            })
            {
                int left = 12;
                if (icon != null)
                {
                    form.Controls.Add(new PictureBox { Image = icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
                    left = 56;
                }
                var label = new Label { Text = text, AutoSize = true, MaximumSize = new Size(480, 0), Location = new Point(left, 18) };
                form.Controls.Add(label);
                int top = Math.Max(56, 18 + label.PreferredHeight + 16), x = left;
                Button[] made = buttons.Select(b => new Button { Text = b.Item1, DialogResult = b.Item2, Size = new Size(96, 28) }).ToArray();
                foreach (var button in made) { button.Location = new Point(x, top); x += 104; form.Controls.Add(button); }
                form.AcceptButton = made[((int)style & 0x200) != 0 && made.Length > 1 ? 1 : 0];
                form.CancelButton = made.FirstOrDefault(b => b.DialogResult == DialogResult.Cancel) ?? made[made.Length - 1];
                form.Shown += (s, e) => ((Button)form.AcceptButton).Focus();
                DialogResult result = modal || Form.ActiveForm == null ? form.ShowDialog() : form.ShowDialog(Form.ActiveForm);
                if (!made.Any(b => b.DialogResult == result)) result = ((Button)form.CancelButton).DialogResult;
                return result;
            }
        }
    }
}

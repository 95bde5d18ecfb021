// Stand-in for the maker's updater (Ixvilix.Construction.Systems.Updater.SfcUpdaterForm): there is no update server here,
// so it shows the installed version and that no newer one can be found, and returns Cancel.
using System.Drawing;
using System.Windows.Forms;
using Ixvilix.Construction.Systems.Utility;

namespace Ixvilix.Construction.Systems.Updater
{
    public class SfcUpdaterForm : Form
    {
        public SfcUpdaterForm(string projectCode, SfcAssemblyInfo assemblyInfo)
        {
            Text = "最新バージョンの確認";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new Size(360, 120);
            var label = new Label
            {
                Name = "lblMessage",
                Location = new Point(12, 12),
                Size = new Size(336, 60),
                Text = assemblyInfo.ProductName + " " + projectCode + "\nインストールされているバージョン: " + assemblyInfo.FileVersion
                    + "\n新しいバージョンは見つかりませんでした。",
            };
            var button = new Button { Text = "閉じる", DialogResult = DialogResult.Cancel, Location = new Point(268, 84) };
            Controls.Add(label);
            Controls.Add(button);
            CancelButton = button;
        }
    }
}

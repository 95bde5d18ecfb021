/*
 * Builds a white borderless splash window or a fixed-border version dialog that shows the entry
 * assembly's product name, description and file version plus the license text from the app
 * settings, as four labels stacked at fixed top offsets. ShowSplash shows the splash without
 * blocking and closes and disposes it from a Windows Forms timer after 2000 ms, so the caller
 * keeps running meanwhile. The dialog form adds an OK button that ends it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Ixvilix.Construction.Windows.Controls;
using Ixvilix.Construction.Systems.Utility;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace Ixvilix.Construction.MaterialDM
{
    /// <summary>
    /// 起動時のスプラッシュ画面、およびバージョン情報画面
    /// </summary>
    public class SplashScreen : SfcForm
    {
        /// <summary>
        /// スプラッシュ画面を表示し、一定時間後に自動で閉じる
        /// </summary>
        public static void ShowSplash()
        {
            SplashScreen splash = new SplashScreen(false);
            splash.Show();
            // Show alone leaves painting to the message loop, so Refresh paints the labels at once
            // even if startup work keeps the loop busy.
            splash.Refresh();

            Timer timer = new Timer();
            timer.Interval = 2000;
            timer.Tick += (sender, e) =>
            {
                // Disposing the timer in its own Tick stops it, so the form is closed once only.
                timer.Dispose();
                splash.Close();
                splash.Dispose();
            };
            timer.Start();
        }

        /// <param name="isVersionDialog">true: バージョン情報画面、false: スプラッシュ画面</param>
        public SplashScreen(bool isVersionDialog)
        {
            SfcAssemblyInfo entryAssembly = SfcAssemblyInfo.EntryAssembly;

            this.FormBorderStyle = isVersionDialog ? FormBorderStyle.FixedDialog : FormBorderStyle.None;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ShowInTaskbar = isVersionDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            // The dialog is 40 px taller to hold the OK button, which spans y 166 to 194 within
            // the 210 px client area.
            this.ClientSize = new Size(420, isVersionDialog ? 210 : 170);
            this.BackColor = Color.White;
            this.Text = "バージョン情報";

            string licenseInfo = AppSettings.License.SoftwareInfomation;
            AddLabel("lblProductName", entryAssembly.ProductName, new Font(this.Font.FontFamily, 18F, FontStyle.Bold), 16);
            AddLabel("lblDescription", entryAssembly.Description, this.Font, 64);
            AddLabel("lblVersion", "Version " + entryAssembly.FileVersion.ToString(), this.Font, 92);
            // A null or empty license text shows the placeholder message instead.
            AddLabel("lblLicense", "ライセンス情報：" + (string.IsNullOrEmpty(licenseInfo) ? "ライセンス情報がありません" : licenseInfo), this.Font, 120);

            if (isVersionDialog)
            {
                SfcButton btnOK = new SfcButton();
                btnOK.Name = "btnOK";
                btnOK.Text = "OK";
                btnOK.DialogResult = DialogResult.OK;
                btnOK.Location = new Point(324, 166);
                btnOK.Size = new Size(80, 28);
                this.Controls.Add(btnOK);
                // With the same button as accept and cancel button, both Enter and Esc close the
                // dialog with DialogResult.OK.
                this.AcceptButton = btnOK;
                this.CancelButton = btnOK;
            }
        }

        private void AddLabel(string name, string text, Font font, int top)
        {
            SfcLabel label = new SfcLabel();
            label.Name = name;
            label.Font = font;
            label.Location = new Point(16, top);
            // The height follows the font, so the 18 pt title label is taller than the others, and
            // the next label starts at 64.
            label.Size = new Size(388, font.Height + 8);
            label.Value = text;
            this.Controls.Add(label);
        }
    }
}

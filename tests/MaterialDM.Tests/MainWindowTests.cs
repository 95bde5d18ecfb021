/*
 * Exercises the main form's buttons through the statically imported ProgramTests helpers that
 * start, drive and exit the application. Chain runs a list of steps against a modal dialog that
 * stays open while the main form's click is blocked in it, answers any message box raised in
 * between, and collects that box's label texts. After each dialog closes, the tests check the
 * database through AppDataContext, the stored settings and profile, and the form's controls. Some
 * tests restart with Start after SaveProFile and LoadProFile to check what survives a restart.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Xunit;
using static MaterialDM.Tests.ProgramTests;

namespace MaterialDM.Tests
{
    /// <summary>The main window's jobs, behind the licence.</summary>
    public class MainWindowTests
    {
        /// <summary>A user's choice in a combo box or radio group.</summary>
        private static void Choose(Control box, string text)
        {
            // A combo is set by exact text, which raises its selection change; any other control
            // is treated as a radio group and the matching button is clicked. DoEvents lets the
            // handlers finish before the next assertion.
            var combo = box as ComboBox;
            if (combo != null) combo.SelectedIndex = combo.FindStringExact(text);
            else box.Controls.OfType<RadioButton>().Single(b => b.Text == text).PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Runs the actions one by one on a dialog that stays open between them, each once the dialog is on top again;
        /// message boxes in between are answered OK and their texts kept.
        /// </summary>
        private static List<string> Chain(string button, AppMainForm form, params Action<Form>[] actions)
        {
            var texts = new List<string>();
            var steps = new Queue<Action<Form>>(actions);
            Form dialog = null;
            bool busy = false;
            var answered = new HashSet<Form>();
            // A WinForms timer ticks inside the modal message loop that the Click below enters, so
            // it can act while the dialog is open.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // Takes the most recently opened visible modal form; the first one seen is taken
                // as the dialog the button opened.
                Form top = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible && !f.IsDisposed);
                if (top == null) return;
                if (dialog == null) dialog = top;
                if (top != dialog)
                {
                    // Each other modal form is answered only once: its labels are stored and OK is
                    // posted, and the set blocks a second answer while the posted one is still
                    // pending.
                    if (!answered.Add(top)) return;
                    texts.Add(string.Join("\n", top.Controls.OfType<Label>().Select(l => l.Text)));
                    top.BeginInvoke((Action)(() => DialogAnswer.Click(top, DialogResult.OK)));
                }
                else if (steps.Count > 0 && !busy)
                {
                    // Outside the tick, so that the timer ticks again in the message boxes the step brings.
                    busy = true;
                    var step = steps.Dequeue();
                    top.BeginInvoke((Action)(() => { step(top); busy = false; }));
                }
            };
            timer.Start();
            // Returns only when the dialog closes; any step not yet dequeued by then fails the
            // Assert.Empty below.
            Click(form, button);
            timer.Dispose();
            Assert.Empty(steps);
            return texts;
        }

        /// <summary>
        /// Row count of the file-list sheet, taken as the number of files the current filter shows.
        /// </summary>
        private static int Rows(AppMainForm form) { return Get<MultiRowSheet>(form, "sheFileList").MaxMRows; }

        [Fact]
        public void FileListFilteredByCategoryAndGroupKeptInProfile()
        {
            AppMainForm form = StartFresh();
            NewFile(form, "F1", "C1", "G1");
            NewFile(form, "F2", "C1", "G2");
            NewFile(form, "F3", "C2", "G3");
            var category = Get<ComboBox>(form, "cboCategoryName");
            var group = Get<ComboBox>(form, "cboGroupName");
            // C1 holds F1 and F2, so two rows, and the group list is narrowed to the groups of C1.
            Choose(category, "C1");
            Assert.Equal(2, Rows(form));
            Assert.Equal(new[] { "G1", "G2" }, group.Items.Cast<object>().Select(i => group.GetItemText(i)).ToArray());
            Choose(group, "G2");
            Assert.Equal(1, Rows(form));
            // The group box shows G2 again after the lists are refilled (Mono then raises no TextChanged).
            Choose(category, "C2");
            Choose(category, "C1");
            Choose(group, "G2");
            Assert.Equal(1, Rows(form));
            // F4 lies outside the C1/G2 filter, yet two rows are expected until btnRefreshFileList
            // brings the count back to one.
            NewFile(form, "F4", "C2", "G3");
            Assert.Equal(2, Rows(form));
            Click(form, "btnRefreshFileList");
            Assert.Equal(1, Rows(form));
            // The filter is expected to persist through the profile: after the restart the startup
            // message names G2, the one queued OK answers it, and the list is filtered again.
            Exit(form);
            AppSettings.SaveProFile();
            AppSettings.LoadProFile();
            DialogAnswer.Reset();
            DialogAnswer.Next(DialogResult.OK);
            form = Start();
            Assert.Equal("現在選択されているグループは、\n「G2」です。", DialogAnswer.Texts.Single());
            Assert.Equal("C1", Get<ComboBox>(form, "cboCategoryName").Text);
            Assert.Equal(1, Rows(form));
            Exit(form);
        }

        [Fact]
        public void FileNewCopyDeleteAndEmptyName()
        {
            AppMainForm form = StartFresh();
            AppSettings.SetSysSettingsValue("DefaultValue", "CompanyName", "ABC");
            // The first step accepts with an empty name, which raises the message checked below;
            // the second step enters F1.
            var texts = Chain("btnFileNew", form,
                dialog => DialogAnswer.Click(dialog, DialogResult.OK),
                dialog => { Get<Control>(dialog, "txtNewFileName").Text = "F1"; DialogAnswer.Click(dialog, DialogResult.OK); });
            Assert.Equal("ファイル名が設定されていません。", texts.Single().Trim());
            // The copy is expected as FileID 2 with the company name and with the same TrnMtr0310
            // row count as its source.
            Chain("btnFileCopy", form, dialog => { Get<Control>(dialog, "txtNewFileName").Text = "F1b"; DialogAnswer.Click(dialog, DialogResult.OK); });
            Assert.Equal(2, Rows(form));
            using (var ctx = new AppDataContext())
            {
                var copy = ctx.Table.TrnMtrFile.Single(f => f.FileName == "F1b");
                Assert.Equal(2, copy.FileID);
                Assert.Equal("ABC", copy.CompanyName);
                Assert.Equal(2, ctx.Table.TrnMtr0110.Count(r => r.FileID == 2));
                Assert.Equal(ctx.Table.TrnMtr0310.Count(r => r.FileID == 1), ctx.Table.TrnMtr0310.Count(r => r.FileID == 2));
            }
            DialogAnswer.Reset();
            DialogAnswer.Next(DialogResult.OK);
            // Delete asks for confirmation, answered OK; the copy goes together with its page row,
            // which leaves F1 and one page.
            Click(form, "btnFileDelete");
            Assert.Contains("データファイルを削除します。よろしいですか？", DialogAnswer.Texts.Single());
            Assert.Equal(1, Rows(form));
            using (var ctx = new AppDataContext())
            {
                Assert.Equal("F1", ctx.Table.TrnMtrFile.Single().FileName);
                Assert.Equal(1, ctx.Table.TrnMtrPage.Count());
            }
            Exit(form);
        }
    
        [Fact]
        public void FolderManagerCreatesRenamesDeletesAndSwitches()
        {
            AppMainForm form = StartFresh();
            NewFile(form, "F1");
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.InsertOnSubmit(new MstMaterial { FolderID = 1, MaterialID = "A001", MaterialName = "砂" });
                ctx.SubmitChanges();
            }
            // Each step selects the function, optionally the creation mode, the folder-list row
            // and the name, then presses OK.
            Action<Form, string, string, int, string> step = (dialog, function, mode, row, name) =>
            {
                Choose(Get<Control>(dialog, "rdoFunction"), function);
                if (mode != null) Choose(Get<Control>(dialog, "rdoCreateMode"), mode);
                Get<MultiRowSheet>(dialog, "sheFolderList").ActiveMRowIndex = row;
                if (name != null) Get<Control>(dialog, "txtFolderName").Text = name;
                DialogAnswer.Click(dialog, DialogResult.OK);
            };
            // Of the nine steps, the first (empty name), second (a name already used) and seventh
            // (deleting row 0) raise error messages, and deleting row 2 and switching to row 1 ask
            // for confirmation, which gives the five texts below.
            var texts = Chain("btnFolderManager", form,
                d => step(d, "フォルダ新規作成", null, 0, ""),
                d => step(d, "フォルダ新規作成", null, 0, "データフォルダ"),
                d => step(d, "フォルダ新規作成", null, 0, "B"),
                d => step(d, "フォルダ新規作成", "既存フォルダからマスタをコピーして作成", 0, "C"),
                d => step(d, "フォルダ新規作成", "既存フォルダからマスタとデータをコピーして作成", 0, "D"),
                d => step(d, "フォルダ名の編集", null, 3, "D2"),
                d => step(d, "フォルダの削除", null, 0, null),
                d => step(d, "フォルダの削除", null, 2, null),
                d => step(d, "処理フォルダ切替", null, 1, null));
            Assert.Equal(new[] { "フォルダ名が設定されていません。", "フォルダ名が重複しています。", "現在の処理対象フォルダは削除できません。",
                "選択されているフォルダを削除します。よろしいですか？", "選択されているフォルダに切り替えます。よろしいですか？" }, texts.Select(t => t.Trim()));
            using (var ctx = new AppDataContext())
            {
                Assert.Equal(new[] { "マスターフォルダ", "データフォルダ", "B", "D2" }, ctx.Table.SysFolder.OrderBy(f => f.FolderID).Select(f => f.FolderName));
                Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { 1, 2, 3, 4 }.Select(id => ctx.Table.MstMaterial.Count(m => m.FolderID == id)));
                Assert.Equal(new[] { 1, 0, 0, 1 }, new[] { 1, 2, 3, 4 }.Select(id => ctx.Table.TrnMtrFile.Count(f => f.FolderID == id)));
            }
            // The switch to row 1 leaves the profile on folder 2, shown as B on the main form with
            // an empty file list.
            Assert.Equal(2, AppSettings.ProFile.Database.TargetFolderID);
            Assert.Equal("B", Get<Control>(form, "txtFolderName").Text);
            Assert.Equal(0, Rows(form));
            Exit(form);
        }
    
        [Fact]
        public void SettingOptionSavesOnOkNotOnCancel()
        {
            AppMainForm form = StartFresh();
            Chain("btnSettingDefault", form, dialog =>
            {
                // btnSettingDefault opens on the default-value tab, and OK must store CompanyName,
                // which is read back after LoadSysSettings.
                Assert.Equal("tabPageDefaultValue", Get<TabControl>(dialog, "sfcTabControl").SelectedTab.Name);
                Assert.Equal("4.1.0.0", Get<Control>(dialog, "txtDBVersion").Text);
                Get<Control>(dialog, "txtCompanyName").Text = "ABC";
                DialogAnswer.Click(dialog, DialogResult.OK);
            });
            AppSettings.LoadSysSettings();
            Assert.Equal("ABC", AppSettings.GetSysSettingsValue<string>("DefaultValue", "CompanyName"));
            Chain("btnSettingOption", form, dialog =>
            {
                // No database tab is offered here; a remote instance name is typed while backup
                // mode stays disabled at NonBackup, and Cancel must leave the profile's
                // QueryBackup and local instance untouched.
                Assert.DoesNotContain(Get<TabControl>(dialog, "sfcTabControl").TabPages.Cast<TabPage>(), t => t.Name == "tabPageDatabase");
                var mode = Get<Control>(dialog, "cboDatabaseBackupMode");
                Get<Control>(dialog, "txtInstanceName").Text = @"server\SQL";
                Assert.False(mode.Enabled);
                Assert.Equal(DatabaseBackupMode.NonBackup, ((dynamic)mode).Value);
                DialogAnswer.Click(dialog, DialogResult.Cancel);
            });
            Assert.Equal(DatabaseBackupMode.QueryBackup, AppSettings.ProFile.Database.BackupMode);
            Assert.StartsWith("(local)", AppSettings.ProFile.Database.InstanceName);
            Exit(form);
        }

        [Fact]
        public void VersionInfoUpdaterAndFaq()
        {
            AppMainForm form = StartFresh();
            Form shown = null;
            string[] texts = null;
            // The version dialog is a SplashScreen, and its control texts are read in order before
            // it is closed.
            Chain("btnVersionInfo", form, dialog => { shown = dialog; texts = dialog.Controls.Cast<Control>().Select(c => c.Text).ToArray(); DialogAnswer.Click(dialog, DialogResult.OK); });
            Assert.IsType<SplashScreen>(shown);
            Assert.Equal(new[] { "MaterialDM", "建設材料試験データ管理", "Version 4.1.0.0", "ライセンス情報：ライセンス情報がありません", "OK" }, texts);
            Chain("btnCheckVersion", form, dialog => { shown = dialog; DialogAnswer.Click(dialog, DialogResult.Cancel); });
            Assert.Equal("最新バージョンの確認", shown.Text);
            DialogAnswer.Reset();
            // The one queued OK answers any message box btnFaq raises; the test then expects
            // Failure to stay null and the form to remain undisposed.
            DialogAnswer.Next(DialogResult.OK);
            Click(form, "btnFaq");
            DialogAnswer.Reset();
            Assert.Null(Failure);
            Assert.False(form.IsDisposed);
            Exit(form);
        }

        private static void ClickTitle(AppMainForm form)
        {
            // Invokes the protected OnClick by reflection, so the title's Click handlers run
            // without a mouse event while the modifier keys come from the display.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(form, "lblUnitTitle"), new object[] { EventArgs.Empty });
        }

        [Fact]
        public void ReverseModeByShiftClickOnTheTitle()
        {
            AppMainForm form = StartFresh();
            var exitRevCalc = Get<Control>(form, "btnExitRevCalc");
            var title = Get<Control>(form, "lblUnitTitle");
            Chain("btnSettingDefault", form, dialog => DialogAnswer.Click(dialog, DialogResult.Cancel));
            // Without Shift held, a click on the title leaves the mode Normal.
            ClickTitle(form);
            Assert.Equal(CalculationMode.Normal, AppSettings.CalculationMode);
            // xdotool holds Shift on the X display so the application sees it pressed; the finally
            // releases it even when an assertion fails, so Shift is not left held for later tests.
            Process.Start("xdotool", "keydown shift").WaitForExit();
            try
            {
                Application.DoEvents();
                // DisableRevCalc 1 must block the switch even with Shift held; with 0 the next
                // click enters Reverse mode.
                AppSettings.SetSysSettingsValue("RevCalc", "DisableRevCalc", 1);
                ClickTitle(form);
                Assert.Equal(CalculationMode.Normal, AppSettings.CalculationMode);
                AppSettings.SetSysSettingsValue("RevCalc", "DisableRevCalc", 0);
                ClickTitle(form);
            }
            finally { Process.Start("xdotool", "keyup shift").WaitForExit(); }
            Assert.Equal(CalculationMode.Reverse, AppSettings.CalculationMode);
            Assert.Equal(AppColors.RevCalc, Get<Control>(form, "pnlTitleBar").BackColor);
            Assert.Equal(AppColors.RevCalc, title.BackColor);
            Assert.True(exitRevCalc.Visible);
            // Leaving Reverse mode restores Navy on the title and hides the exit button again.
            Click(form, "btnExitRevCalc");
            Assert.Equal(CalculationMode.Normal, AppSettings.CalculationMode);
            Assert.Equal(System.Drawing.Color.Navy, title.BackColor);
            Assert.False(exitRevCalc.Visible);
            Exit(form);
        }

        [Fact]
        public void WindowPlaceAndSizeKeptForTheNextStart()
        {
            AppMainForm form = StartFresh();
            form.Location = new System.Drawing.Point(30, 40);
            form.Size = new System.Drawing.Size(900, 700);
            Exit(form);
            AppSettings.SaveProFile();
            AppSettings.LoadProFile();
            form = Start();
            // The bounds set before Exit come back on the next Start through the saved profile.
            Assert.Equal(new System.Drawing.Rectangle(30, 40, 900, 700), form.Bounds);
            Exit(form);
        }
    }
}

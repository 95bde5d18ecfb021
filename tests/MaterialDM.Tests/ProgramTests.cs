using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.MaterialDM.MtdUnit1010;
using Ixvilix.Construction.MaterialDM.MtdUnit3010;
using Ixvilix.Construction.Systems.Utility;
using GrapeCity.Win.ElTabelle;
using Xunit;

namespace MaterialDM.Tests
{
    /// <summary>Program's steps after the licence check, and the main window they open.</summary>
    public class ProgramTests
    {
        /// <summary>An exception the program's handlers met (Windows Forms hands them to Application.ThreadException).</summary>
        public static Exception Failure;

        static ProgramTests()
        {
            // Registered once for all tests. Start clears Failure so each start reports only its
            // own exceptions.
            Application.ThreadException += (s, e) => Failure = e.Exception;
        }

        /// <summary>Main's steps after the licence check: the database version, its upgrade, then the main window shown.</summary>
        public static AppMainForm Start()
        {
            Failure = null;
            // Main cannot run here because of the licence check. Its private steps are called by
            // reflection in the same order: version read, upgrade, then the window.
            Type program = typeof(AppMainForm).Assembly.GetType("Ixvilix.Construction.MaterialDM.Program");
            string dbVersion = (string)program.GetMethod("GetDatabaseVersion", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            program.GetMethod("UpdateDatabase", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { dbVersion });
            var form = new AppMainForm();
            form.Show();
            Assert.Null(Failure);
            Application.DoEvents();
            return form;
        }

        internal static T Get<T>(object form, string name)
        {
            // GetField gives null for a wrong name, which ends in a NullReferenceException here.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        /// <summary>A first start on a fresh data folder and database server: the main window behind the licence.</summary>
        public static AppMainForm StartFresh()
        {
            string folder = TestEnvironment.NewDataFolder();
            Environment.SetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA", Path.Combine(folder, "SqlServer"));
            return Start();
        }

        /// <summary>A database of the shipped scripts with one folder "A", set as the target, then changed by the given SQL.</summary>
        private static void DatabaseWithFolder(string sql)
        {
            TestDatabase.Create();
            using (var ctx = new AppDataContext())
                ctx.ExecuteCommand("INSERT INTO dbo.SysFolder (FolderName) VALUES (N'A') " + sql);
            AppSettings.ProFile.Database.TargetFolderID = 1;
        }

        /// <summary>システム終了, answering the exit backup question with No.</summary>
        internal static void Exit(AppMainForm form)
        {
            DialogAnswer.Reset();
            // Closing the main menu asks whether to back up. No keeps the test from running a
            // backup.
            DialogAnswer.Next(DialogResult.No);
            Click(form, "btnUnitClose");
            Assert.Equal("データベースのバックアップを実行しますか？", DialogAnswer.Texts.Single());
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void FirstStartCreatesDatabaseAndDataFolder()
        {
            AppMainForm form = StartFresh();
            using (var ctx = new AppDataContext())
                Assert.Equal(new[] { "マスターフォルダ", "データフォルダ" }, ctx.Table.SysFolder.OrderBy(f => f.FolderID).Select(f => f.FolderName).ToArray());
            Assert.Equal(1, AppSettings.ProFile.Database.TargetFolderID);
            Assert.Equal("データフォルダ", Get<Control>(form, "txtFolderName").Text);
            Assert.Equal(0, Get<MultiRowSheet>(form, "sheFileList").MaxMRows);
            Assert.False(Get<Button>(form, "btnFileEdit").Enabled);
            Exit(form);
        }

        [Fact]
        public void OlderDatabaseIsUpgradedFirst()
        {
            DatabaseWithFolder("");
            TestDatabase.AsVersion40();
            AppMainForm form = Start();
            Assert.Equal("4.1.0.0", AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
            using (var ctx = new AppDataContext())
                Assert.Equal(0, ctx.Table.TrnMtr0300.Count());
            Assert.Equal("A", Get<Control>(form, "txtFolderName").Text);
            Exit(form);
        }

        [Fact]
        public void NewerDatabaseGivesMessageAndUpdaterAndEnds()
        {
            // A newer database version gives a message box answered OK, then the updater's check
            // answered Cancel. The window ends disposed and the version is left as found.
            DatabaseWithFolder("UPDATE dbo.SysSettings SET KeyValue = N'4.2.0.0' WHERE KeyName = N'DBVersion'");
            DialogAnswer.Reset();
            DialogAnswer.Next(DialogResult.OK);
            DialogAnswer.Next(DialogResult.Cancel);
            AppMainForm form = Start();
            Assert.StartsWith("データベースのバージョンが新しくなっています。", DialogAnswer.Texts[0]);
            Assert.Contains("新しいバージョンは見つかりませんでした。", DialogAnswer.Texts[1]);
            Assert.True(form.IsDisposed);
            Assert.Equal("4.2.0.0", AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
        }

        /// <summary>新規作成 through FileHandlerDialog, typing the names a user would.</summary>
        internal static void NewFile(AppMainForm form, string name, string category = null, string group = null)
        {
            // Queued before the click, because the click blocks in the modal dialog. A null
            // category or group leaves that box empty.
            DialogAnswer.Next(dialog =>
            {
                Get<Control>(dialog, "txtNewFileName").Text = name;
                Get<Control>(dialog, "cboNewCategoryName").Text = category;
                Get<Control>(dialog, "cboNewGroupName").Text = group;
                DialogAnswer.Click(dialog, DialogResult.OK);
            });
            Click(form, "btnFileNew");
        }

        [Fact]
        public void EditOpensUnit1010AndMastersUnit3010AndCloseReturns()
        {
            AppMainForm form = StartFresh();
            NewFile(form, "F1");
            NewFile(form, "F2");
            var sheet = Get<MultiRowSheet>(form, "sheFileList");
            Assert.Equal(2, sheet.MaxMRows);
            sheet.ActiveMRowIndex = 0;
            string opened = null;
            // Edit first shows 基本設定. Cancelling it still opens the unit.
            DialogAnswer.Next(dialog => { opened = dialog.Text; DialogAnswer.Click(dialog, DialogResult.Cancel); });
            Click(form, "btnFileEdit");
            Assert.Equal("基本設定", opened);
            var unit = Get<Control>(form, "_unitFrame");
            Assert.IsType<AppUnitFrame1010>(unit);
            Assert.Equal("F1", ((SfcCapsular<TrnMtrFile>)typeof(AppUnitFrame1010).GetField("_targetFile", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(unit)).Value.FileName);
            Assert.Equal("閉じる", Get<Button>(form, "btnUnitClose").Text);
            Assert.False(Get<Control>(form, "pnlMainMenu").Visible);
            // While a unit is open, btnUnitClose reads 閉じる and closes the unit. Otherwise it reads
            // システム終了 and ends the program.
            Click(form, "btnUnitClose");
            Assert.Null(Get<Control>(form, "_unitFrame"));
            Assert.True(unit.IsDisposed);
            Assert.Equal("システム終了", Get<Button>(form, "btnUnitClose").Text);
            Click(form, "btnUnitOpen3010");
            Assert.IsType<AppUnitFrame3010>(Get<Control>(form, "_unitFrame"));
            Click(form, "btnUnitClose");
            Assert.True(Get<Control>(form, "pnlMainMenu").Visible);
            Exit(form);
        }
    }
}

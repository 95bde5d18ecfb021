using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;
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
            Application.ThreadException += (s, e) => Failure = e.Exception;
        }

        /// <summary>Main's steps after the licence check: the database version, its upgrade, then the main window shown.</summary>
        public static AppMainForm Start()
        {
            Failure = null;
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
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        internal static void Click(object form, string button)
        {
            Get<Button>(form, button).PerformClick();
            Application.DoEvents();
        }

        [Fact]
        public void FirstStartCreatesDatabaseAndDataFolder()
        {
            string folder = TestEnvironment.NewDataFolder();
            Environment.SetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA", Path.Combine(folder, "SqlServer"));
            AppMainForm form = Start();
            using (var ctx = new AppDataContext())
                Assert.Equal(new[] { "マスターフォルダ", "データフォルダ" }, ctx.Table.SysFolder.OrderBy(f => f.FolderID).Select(f => f.FolderName).ToArray());
            Assert.Equal("データフォルダ", Get<Control>(form, "txtFolderName").Text);
            Assert.Equal(0, Get<GrapeCity.Win.ElTabelle.MultiRowSheet>(form, "sheFileList").MaxMRows);
            DialogAnswer.Reset();
            DialogAnswer.Next(DialogResult.No);
            Click(form, "btnUnitClose");
            Assert.Equal("データベースのバックアップを実行しますか？", DialogAnswer.Texts.Single());
            Assert.True(form.IsDisposed);
        }
    }
}

/*
 * Drives the main window's database buttons end to end: each test opens AppMainForm on a fresh
 * test database, queues answers for the modal forms with DialogAnswer, clicks a button, then
 * checks the label texts seen, the files written and the rows left. Answers are queued before each
 * click, and afterwards no queued answer may be left over. Because DialogAnswer is static, the
 * constructor and Dispose both reset it so steps and texts never carry from one test to the next.
 * Dispose also sets the backup mode to NonBackup before closing the window, so closing it raises
 * no exit prompt that nothing would answer.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Xunit;

namespace MaterialDM.Tests
{
    /// <summary>DBManagerDialog's four modes from the main window's buttons, and the backup on exit.</summary>
    public class DBManagerTests : IDisposable
    {
        /// <summary>
        /// Folder returned by TestDatabase.Create; extracted archives, chosen backup paths and the
        /// share folder are put under it.
        /// </summary>
        private readonly string _folder;
        /// <summary>
        /// Stays null until OpenMain runs; Dispose skips the teardown while it is null, and
        /// BackupOnExitByMode nulls it after closing the window itself.
        /// </summary>
        private AppMainForm _main;
        /// <summary>
        /// Read afresh on every access, so assignments made by the tests change the same settings
        /// object the application reads.
        /// </summary>
        private static AppProFile.DatabaseCategory Db { get { return AppSettings.ProFile.Database; } }

        public DBManagerTests()
        {
            _folder = TestDatabase.Create();
            DialogAnswer.Reset();
        }

        public void Dispose()
        {
            DialogAnswer.Reset();
            if (_main == null) return;
            Db.BackupMode = DatabaseBackupMode.NonBackup;
            _main.Close();
            _main.Dispose();
            _main = null;
        }

        /// <summary>The main window as Program.Main opens it after the licence check; a saved folder that is gone makes it create "データフォルダ" (1).</summary>
        private AppMainForm OpenMain()
        {
            // 99 names a folder the fresh database does not have, which drives the window into
            // creating folder 1.
            if (Db.TargetFolderID == -1) Db.TargetFolderID = 99;
            _main = new AppMainForm();
            _main.Show();
            // Lets the messages queued by Show run before controls are looked up and clicked.
            Application.DoEvents();
            return _main;
        }

        /// <summary>A master and a file with its first page in the target folder.</summary>
        private static void AddData(string materialID, string fileName)
        {
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.InsertOnSubmit(QueryMstMaterial.New(materialID));
                ctx.Table.MstMaking.InsertOnSubmit(QueryMstMaking.New(materialID));
                // The row lands in whichever folder Db.TargetFolderID names at the time of the
                // call, which ExportFolderAndImportIntoAnother switches between its calls.
                var file = new TrnMtrFile { FolderID = Db.TargetFolderID, FileID = 1, FileName = fileName, SettingStatus = 0, SieveTestOutputStyle = 0, DensityDecimalLength = 2 };
                ctx.Table.TrnMtrFile.InsertOnSubmit(file);
                var page = new StoreTrnMtrPage(1, 1);
                TestDatabase.InsertPage(ctx, page);
                // A single SubmitChanges commits the master, the making row, the file and its page
                // together.
                ctx.SubmitChanges();
            }
        }

        /// <summary>
        /// Returns the folder's material IDs followed by its file names, for example ["M1", "f1"];
        /// each query runs on its own and is then concatenated in that order.
        /// </summary>
        private static string[] Names(AppDataContext ctx, int folderID)
        {
            return ctx.Table.MstMaterial.Where(m => m.FolderID == folderID).Select(m => m.MaterialID).ToList()
                .Concat(ctx.Table.TrnMtrFile.Where(f => f.FolderID == folderID).Select(f => f.FileName).ToList()).ToArray();
        }

        /// <summary>
        /// Single throws unless exactly one control in the subtree has that name, so a misspelt or
        /// duplicated name fails the test.
        /// </summary>
        private static Control Find(Control parent, string name) { return parent.Controls.Find(name, true).Single(); }

        /// <summary>
        /// Clicks a main-window button; each step answers the next form (DBManagerDialog, message boxes, file dialogs).
        /// A step runs after DialogAnswer's timer tick, because a click may open the next modal form (Mono closes a
        /// dialog, running its FormClosing, while DialogResult is set).
        /// </summary>
        private void Press(string button, params object[] steps)
        {
            // PerformClick returns only after the modal forms it opens have closed, so the answers
            // have to be queued before the click.
            Answer(steps);
            ((Button)Find(_main, button)).PerformClick();
            // A leftover step means a form the test expected never appeared.
            Assert.Equal(0, DialogAnswer.Pending);
        }

        private static void Answer(params object[] steps)
        {
            foreach (object step in steps)
            {
                // A DialogResult step becomes a click on the matching button; any other step has
                // to be an Action<Form>, or the cast throws.
                Action<Form> act = step is DialogResult ? (f => DialogAnswer.Click(f, (DialogResult)step)) : (Action<Form>)step;
                // Posting with BeginInvoke defers the action until the tick handler has returned.
                DialogAnswer.Next(f => f.BeginInvoke(act, f));
            }
        }

        /// <summary>変更 on DBManagerDialog, then the path typed into the file dialog's file-name box and its Save/Open button.</summary>
        private static object[] ChoosePath(string path)
        {
            return new object[]
            {
                (Action<Form>)(f => ((Button)Find(f, "btnFilePath")).PerformClick()),
                (Action<Form>)(f =>
                {
                    // The editable combo box that is not a DirComboBox is taken as the file-name
                    // box.
                    f.Controls.OfType<ComboBox>().Single(c => c.DropDownStyle == ComboBoxStyle.DropDown && !(c.GetType().Name == "DirComboBox")).Text = path;
                    // Save or Open is taken to be the first button that carries no DialogResult
                    // and is not Help.
                    f.Controls.OfType<Button>().First(b => b.DialogResult == DialogResult.None && b.Text != "Help").PerformClick();
                }),
            };
        }

        /// <summary>
        /// Boxed once as object so it can sit in object[] step arrays next to actions.
        /// </summary>
        private static readonly object Ok = DialogResult.OK;
        /// <summary>実行, OK to the confirmation, OK to the completion message.</summary>
        private static readonly object[] Run = { Ok, Ok, Ok };

        /// <summary>
        /// Said(0) is the label text of the last form acted on and Said(1) the one before it; after
        /// Run, these are the completion message and the confirmation.
        /// </summary>
        private static string Said(int fromEnd) { return DialogAnswer.Texts[DialogAnswer.Texts.Count - 1 - fromEnd]; }

        [Fact]
        public void BackupToDefaultAndChosenPath()
        {
            OpenMain();
            // With no path chosen, the backup is written here.
            string path = Path.Combine(Db.BackupFolderPath, "MaterialDM_DB.zdb");
            Press("btnDBBackup", Run);
            Assert.Equal("データベースのバックアップを実行します。よろしいですか？", Said(1));
            Assert.Equal("データベースのバックアップが完了しました。", Said(0));
            string extracted = Directory.CreateDirectory(Path.Combine(_folder, "x")).FullName;
            Ixvilix.Construction.Systems.IO.SfcZip.Extract(path, extracted);
            // The archive has to hold exactly these three entries, compared after sorting by name.
            Assert.Equal(new[] { "Database.bak", "Database.xml", "Settings.xml" }, Directory.GetFiles(extracted).Select(Path.GetFileName).OrderBy(n => n));

            string chosen = Path.Combine(_folder, "other.zdb");
            // The two path steps act on the dialog and the file dialog before Run's three OKs.
            Press("btnDBBackup", ChoosePath(chosen).Concat(Run).ToArray());
            Assert.True(File.Exists(chosen));
        }

        [Fact]
        public void RestoreBringsBackupBackAndRefusesOthers()
        {
            OpenMain();
            AddData("M1", "f1");
            // No backup file exists yet, so after the OKs the dialog stays open and Cancel closes
            // it; Said(1) is the message shown before that.
            Press("btnDBRestore", Ok, Ok, Ok, DialogResult.Cancel);
            Assert.Equal("バックアップファイルが存在しません。", Said(1));
            Press("btnDBBackup", Run);
            using (var ctx = new AppDataContext())
            {
                // After the default backup, the test deletes the file row and changes the DBName
                // setting, so a restore that brings f1 back is visible.
                ctx.Table.TrnMtrFile.DeleteOnSubmit(ctx.Table.TrnMtrFile.Single());
                ctx.Table.SysSettings.Single(s => s.KeyName == "DBName").KeyValue = "OtherDB";
                ctx.SubmitChanges();
            }
            string other = Path.Combine(_folder, "other.zdb"), export = Path.Combine(Db.OutputFolderPath, "データフォルダ.zdb");
            // This backup carries the changed DBName, and restore is expected to refuse it just as
            // it refuses the folder export.
            Press("btnDBBackup", ChoosePath(other).Concat(Run).ToArray());
            Press("btnFolderExport", Run);
            foreach (string path in new[] { other, export })
            {
                Press("btnDBRestore", ChoosePath(path).Concat(new[] { Ok, Ok, Ok, (object)DialogResult.Cancel }).ToArray());
                Assert.Equal("このファイルは本システム用のバックアップファイルではありません。", Said(1));
                Assert.StartsWith("対象のデータベース", Said(0));
            }
            // With no path chosen, the restore reads the default backup made before the changes.
            Press("btnDBRestore", Run);
            Assert.Equal("データベースのリストアが完了しました。", Said(0));
            using (var ctx = new AppDataContext())
                Assert.Equal(new[] { "M1", "f1" }, Names(ctx, 1));
            // After the restore, the file list grid shows the single restored file.
            Assert.Equal(1, ((GrapeCity.Win.ElTabelle.MultiRowSheet)Find(_main, "sheFileList")).MaxMRows);
        }

        /// <summary>Export writes folder 1 alone through the temp database; Import into folder 2 replaces its masters and files, renumbered.</summary>
        [Fact]
        public void ExportFolderAndImportIntoAnother()
        {
            OpenMain();
            AddData("M1", "f1");
            // Folder "B" becomes folder 2 (asserted later), and making it the target sends M2 and
            // f2 there.
            Db.TargetFolderID = DBManagerDialog.CreateFolder("B", 0, false).FolderID;
            AddData("M2", "f2");
            Db.TargetFolderID = 1;
            Press("btnFolderExport", Run);
            Assert.Equal("データフォルダのエクスポートが完了しました。", Said(0));
            // The temporary database used by the export is gone once the export finishes.
            Assert.False(SqlServerStandIn.SqlServerConnection.DatabaseExists(Db.ConnectionStringTmp));
            string export = Path.Combine(Db.OutputFolderPath, "データフォルダ.zdb"), backup = Path.Combine(Db.BackupFolderPath, "MaterialDM_DB.zdb");

            Db.TargetFolderID = 2;
            Press("btnDBBackup", Run);
            // A full database backup is refused as an import source.
            Press("btnFolderImport", ChoosePath(backup).Concat(new[] { Ok, Ok, Ok, (object)DialogResult.Cancel }).ToArray());
            Assert.Equal("このファイルは本システム用のデータファイルではありません。", Said(1));
            Press("btnFolderImport", ChoosePath(export).Concat(Run).ToArray());
            Assert.Equal("データフォルダのインポートが完了しました。", Said(0));
            using (var ctx = new AppDataContext())
            {
                Assert.Equal(new[] { "M1", "f1" }, Names(ctx, 1));
                // Importing into folder 2 replaces M2 and f2 with copies of folder 1's rows.
                Assert.Equal(new[] { "M1", "f1" }, Names(ctx, 2));
                Assert.Equal(1, ctx.Table.MstMaking.Count(m => m.FolderID == 2));
                // Three TrnMtr0310 rows, the count a file's first page carries.
                Assert.Equal(3, ctx.Table.TrnMtr0310.Count(r => r.FolderID == 2));
                // The import keeps the name of the folder it imports into.
                Assert.Equal("B", ctx.Table.SysFolder.Single(f => f.FolderID == 2).FolderName);
            }
        }

        [Fact]
        public void RestoreUpgradesOlderBackup()
        {
            OpenMain();
            AddData("M1", "f1");
            // The database is marked as 4.0 before the backup, so the restore has to bring it up
            // to 4.1.
            TestDatabase.AsVersion40();
            Press("btnDBBackup", Run);
            Press("btnDBRestore", Run);
            Assert.Equal("データベースのリストアが完了しました。", Said(0));
            using (var ctx = new AppDataContext())
            {
                Assert.Equal("4.1.0.0", ctx.Table.SysSettings.Single(x => x.KeyName == "DBVersion").KeyValue);
                Assert.Equal(3, ctx.Table.TrnMtr0310.Count(r => r.FolderID == 1));
            }
        }

        /// <summary>A remote instance: without the client share path nothing runs; with both, backup and restore go through the share.</summary>
        [Fact]
        public void RemoteInstanceNeedsSharePaths()
        {
            // A remote instance name, with the database created under it before the window opens.
            Db.InstanceName = "server\\SFCSQL2008";
            DBManagerDialog.CreateDatabase();
            OpenMain();
            Assert.All(new[] { "btnDBBackup", "btnDBRestore", "btnFolderExport", "btnFolderImport" }, b => Assert.False(Find(_main, b).Enabled));
            Answer(Ok, Ok, DialogResult.Cancel);
            // Shown directly because the disabled buttons cannot be clicked; the message is
            // answered, then Cancel closes the dialog.
            using (var dialog = new DBManagerDialog(DBManageMode.Backup)) dialog.ShowDialog(_main);
            Assert.Equal("リモートデータベースに対して実行することはできません。", Said(1));
            // Nothing was written, not even the backup folder.
            Assert.False(Directory.Exists(Db.BackupFolderPath));

            string share = Directory.CreateDirectory(Path.Combine(_folder, "share")).FullName;
            Db.IoShareFolderPathOfServer = share;
            Db.IoShareFolderPathOfClient = Path.Combine(_folder, "share-client");
            // The client path is made a symbolic link to the server share, so both paths name the
            // same directory; this relies on the ln command being available.
            System.Diagnostics.Process.Start("ln", "-s " + share + " " + Db.IoShareFolderPathOfClient).WaitForExit();
            // Closes the window and resets the answers, so that a new window opens with the share
            // paths set.
            Dispose();
            OpenMain();
            AddData("M1", "f1");
            Press("btnDBBackup", Run);
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.DeleteOnSubmit(ctx.Table.MstMaterial.Single(m => m.FolderID == 1));
                ctx.SubmitChanges();
            }
            Press("btnDBRestore", Run);
            using (var ctx = new AppDataContext())
                Assert.Equal(new[] { "M1", "f1" }, Names(ctx, 1));
            // Nothing is left behind in the share after the backup and the restore.
            Assert.Empty(Directory.GetFiles(share));
        }

        [Fact]
        public void BackupOnExitByMode()
        {
            string folder = Directory.CreateDirectory(Db.BackupFolderPath).FullName;
            // Path of the automatic backup from d days ago, dated yyyyMMdd.
            Func<int, string> auto = d => Path.Combine(folder, "MaterialDM_DB_" + DateTime.Today.AddDays(-d).ToString("yyyyMMdd") + "_Auto.zdb");
            // Eleven older automatic backups, for days 1 to 11.
            for (int d = 1; d <= 11; d++) File.WriteAllText(auto(d), "");
            var cases = new[]
            {
                Tuple.Create(DatabaseBackupMode.NonBackup, (string)null, false),
                Tuple.Create(DatabaseBackupMode.QueryBackup, "いいえ", false),
                Tuple.Create(DatabaseBackupMode.QueryBackup, "はい", true),
                Tuple.Create(DatabaseBackupMode.AlwaysBackup, (string)null, true),
            };
            foreach (var c in cases)
            {
                // Each case starts without today's backup.
                File.Delete(auto(0));
                OpenMain();
                Db.BackupMode = c.Item1;
                // The yes/no prompt is answered by clicking the button whose text starts with the
                // given word.
                if (c.Item2 != null) Answer((Action<Form>)(f => f.Controls.OfType<Button>().Single(b => b.Text.StartsWith(c.Item2)).PerformClick()));
                _main.Close();
                // Nulled so that Dispose does not close this window again.
                _main = null;
                Assert.Equal(0, DialogAnswer.Pending);
                Assert.Equal(c.Item3, File.Exists(auto(0)));
                // The newest ten are kept: in the first backing-up case, 11 old files plus today's
                // make 12 and the two oldest go; in the last case, deleting today's leaves 9 and
                // the new one makes 10.
                Assert.Equal(c.Item3 ? 10 : 11, Directory.GetFiles(folder).Length);
            }
            // The last text recorded comes from the prompt case, since the AlwaysBackup case shows
            // no form.
            Assert.Equal("データベースのバックアップを実行しますか？", Said(0));
            Assert.True(File.Exists(auto(9)));
            Assert.False(File.Exists(auto(10)));
        }
    }
}

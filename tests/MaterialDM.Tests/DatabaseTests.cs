/*
 * Tests the data layer against a database freshly built by TestDatabase.Create: the scripts,
 * system settings, master and file queries, page editing through StoreTrnMtrFile, concurrency
 * conflicts, folder copying and the version update. NewTargetFolder and NewFile insert rows the
 * way the application does and point AppSettings at the target folder that later queries filter
 * by. Tests that call NewFile load the system settings first, since it reads its defaults from
 * them.
 */
using System;
using System.Data.Linq;
using System.IO;
using System.Linq;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Ixvilix.Construction.Systems.DB;
using Xunit;

namespace MaterialDM.Tests
{
    public class DatabaseTests
    {
        /// <summary>A user folder (FolderID 1 after the master folder 0) made the target, as AppMainForm does.</summary>
        private static int NewTargetFolder(string name)
        {
            // FolderID is filled in by SubmitChanges; in a fresh database the first user folder
            // gets 1.
            var folder = new SysFolder { FolderName = name };
            using (var ctx = new AppDataContext())
            {
                ctx.Table.SysFolder.InsertOnSubmit(folder);
                ctx.SubmitChanges();
            }
            // Later queries and NewFile filter by this target folder.
            AppSettings.ProFile.Database.TargetFolderID = folder.FolderID;
            return folder.FolderID;
        }

        /// <summary>As FileHandlerDialog.CreateFile: the file row with its first page, in one SubmitChanges.</summary>
        private static TrnMtrFile NewFile(string fileName, string category, string group)
        {
            using (var ctx = new AppDataContext())
            {
                var file = new TrnMtrFile { FolderID = AppSettings.ProFile.Database.TargetFolderID, FileName = fileName, CategoryName = category, GroupName = group, SettingStatus = 0 };
                var ids = ctx.Table.TrnMtrFile.Where(item => item.FolderID == AppSettings.ProFile.Database.TargetFolderID).Select(item => item.FileID);
                // Gives the next ID within the target folder, or 1 when the folder is empty; for
                // example, f2, f1 and f3 get 1, 2 and 3.
                file.FileID = ids.Any() ? ids.Max() + 1 : 1;
                // Reads the loaded system settings, so LoadSysSettings has to have run.
                file.SieveTestOutputStyle = AppSettings.GetSysSettingsValue<int>("DefaultValue", "SieveTestOutputStyle");
                file.DensityDecimalLength = AppSettings.GetSysSettingsValue<int>("DefaultValue", "DensityDecimalLength");
                ctx.Table.TrnMtrFile.InsertOnSubmit(file);
                var page = new StoreTrnMtrPage(file.FileID, 1);
                TestDatabase.InsertPage(ctx, page);
                ctx.SubmitChanges();
                return file;
            }
        }

        [Fact]
        public void NewDatabaseFromScripts()
        {
            TestDatabase.Create();
            using (var ctx = new AppDataContext())
            {
                Assert.True(ctx.DatabaseExists);
                Assert.Equal("マスターフォルダ", ctx.Table.SysFolder.Single(f => f.FolderID == 0).FolderName);
                // The script seeds 41 WaterDensity rows.
                Assert.Equal(41, ctx.Table.SysSettings.Count(s => s.SectionName == "WaterDensity"));
            }
            // Program.GetDatabaseVersion reads the version the program's file version must match.
            Assert.Equal(new Version(4, 1, 0, 0), new Version(new AppDataContext().Table.SysSettings.Single(s => s.SectionName == "Database" && s.KeyName == "DBVersion").KeyValue));
            // The first user folder gets ID 1.
            Assert.Equal(1, NewTargetFolder("データフォルダ"));
        }

        [Fact]
        public void SysSettingsLoadSetSave()
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            Assert.Equal(20m, AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "WaterTemp"));
            Assert.Equal(2, AppSettings.GetSysSettingsValue<int>("DefaultValue", "DensityDecimalLength"));
            AppSettings.SetSysSettingsValue("DefaultValue", "TesterName", "山田");
            // Setting a value in a section that does not exist yet adds it.
            AppSettings.SetSysSettingsValue("Extra", "NewKey", 7);
            // Saving and then reloading shows that the values reached the database rather than
            // only the memory copy.
            AppSettings.SaveSysSettings();
            AppSettings.LoadSysSettings();
            Assert.Equal("山田", AppSettings.GetSysSettingsValue<string>("DefaultValue", "TesterName"));
            Assert.Equal(7, AppSettings.GetSysSettingsValue<int>("Extra", "NewKey"));
            // A missing key gives null for a nullable type.
            Assert.Null(AppSettings.GetSysSettingsValue<decimal?>("WaterDensity", "Temp99"));
        }

        [Fact]
        public void MasterAndFileQueries()
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            NewTargetFolder("A");
            using (var ctx = new AppDataContext())
            {
                var b = QueryMstMaterial.New("B-01");
                b.GradingMax106000 = 100.5m;
                ctx.Table.MstMaterial.InsertOnSubmit(b);
                ctx.Table.MstMaterial.InsertOnSubmit(QueryMstMaterial.New("A-01"));
                var making = QueryMstMaking.New("B-01");
                making.Rnd0200_ApparentDensityMin = 2.5m;
                ctx.Table.MstMaking.InsertOnSubmit(making);
                ctx.SubmitChanges();
            }
            // A-01 comes first even though B-01 was inserted first.
            Assert.Equal(new[] { "A-01", "B-01" }, QueryMstMaterial.ToList().Select(m => m.MaterialID));
            // The lookup also matches "b-01", and the value comes back with eight decimal places:
            // 100.5 reads "100.50000000".
            Assert.Equal("100.50000000", QueryMstMaterial.Single("b-01").GradingMax106000.Value.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // An unknown ID gives null.
            Assert.Null(QueryMstMaterial.Single("C-01"));
            Assert.Equal(2.5m, QueryMstMaking.Single("B-01").Rnd0200_ApparentDensityMin);

            // FileIDs are 1 for f2, 2 for f1 and 3 for f3, in insertion order.
            NewFile("f2", "Cat-B", "G2");
            NewFile("f1", "Cat-B", "G1");
            NewFile("f3", "Cat-A", null);
            Assert.Equal(new[] { "f1", "f2" }, QueryTrnMtrFile.ToList("Cat-B", null).Select(f => f.FileName));
            // Cat-A comes before Cat-B, and within Cat-B f1 comes before f2 although f2 was
            // inserted first.
            Assert.Equal(new[] { "f3", "f1", "f2" }, QueryTrnMtrFile.ToList(null, null).Select(f => f.FileName));
            Assert.Equal("f1", QueryTrnMtrFile.ToList("Cat-B", "G1").Single().FileName);
            Assert.Equal("f3", QueryTrnMtrFile.Single(3).FileName);
            Assert.Null(QueryTrnMtrFile.Single(9));
            Assert.Equal(new[] { "Cat-A", "Cat-B" }, QueryTrnMtrFile.GetCategoryNameList());
            // With a null category, the groups of all files are listed, and f3's null group is
            // left out.
            Assert.Equal(new[] { "G1", "G2" }, QueryTrnMtrFile.GetGroupNameList(null));
            Assert.Empty(QueryTrnMtrFile.GetGroupNameList("Cat-A"));
            // File 1 has the one page NewFile made.
            Assert.Single(QueryTrnMtrFile.GetPageList(1));
        }

        [Fact]
        public void StoreFileEditPagesAndSave()
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            NewTargetFolder("A");
            int fileID = NewFile("f1", null, null).FileID;
            using (var store = new StoreTrnMtrFile(fileID))
            {
                store.LoadFile();
                // A new page starts with these defaults: water density 0.9982 and three TrnMtr0310
                // rows.
                Assert.Equal(0.9982m, store.Pages[0].TrnMtr0200.WaterDensity);
                Assert.Equal(3, store.Pages[0].TrnMtr0310.Count);
                store.Pages[0].TrnMtr0100.AggregateSize = 20m;
                store.TrnMtrFile.Memo = "メモ";
                store.BeginPageEdit();
                StoreTrnMtrPage added = store.CreatePage();
                // Inserting at index 0 moves the original page to index 1, which the next line
                // deletes.
                store.InsertEditPage(added, 0);
                store.DeleteEditPage(store.EditPages[1]);
                // The edit only reaches Pages once it is committed; SavedFile then writes it to
                // the database.
                store.CommitPageEdit();
                store.SavedFile();
                // Page IDs 1 and 2 have been used, so the next page gets 3.
                Assert.Equal(3, store.CreatePage().TrnMtrPage.PageID);
            }
            using (var store = new StoreTrnMtrFile(fileID))
            {
                store.LoadFile();
                Assert.Equal("メモ", store.TrnMtrFile.Memo);
                // Only the page added during the edit, ID 2, is left.
                Assert.Equal(2, store.Pages.Single().TrnMtrPage.PageID);
                Assert.Equal(2, store.Pages[0].TrnMtr0110.Count);
            }
            // The deleted page's test rows went with it.
            using (var ctx = new AppDataContext())
            {
                Assert.Equal(0, ctx.Table.TrnMtr0110.Count(r => r.PageID == 1));
                Assert.Equal(0, ctx.Table.TrnMtr0300.Count(r => r.PageID == 1));
                // The AggregateSize set on page 1 went with that page; page 2 still has null.
                Assert.Null(ctx.Table.TrnMtr0100.Single(r => r.PageID == 2).AggregateSize);
            }
        }

        [Fact]
        public void ChangedByOtherContextConflicts()
        {
            TestDatabase.Create();
            NewTargetFolder("A");
            using (var first = new AppDataContext())
            using (var second = new AppDataContext())
            {
                first.Table.SysFolder.Single(f => f.FolderID == 1).FolderName = "B";
                second.Table.SysFolder.Single(f => f.FolderID == 1).FolderName = "C";
                first.SubmitChanges();
                // Both contexts read the same row; once the first commits, the second's stale
                // update is rejected as a LINQ to SQL change conflict.
                Assert.Throws<ChangeConflictException>(() => second.SubmitChanges());
            }
            // TargetFolderName shows the value the first context committed.
            Assert.Equal("B", AppSettings.ProFile.Database.TargetFolderName);
        }

        /// <summary>DBManagerDialog.CreateFolder(name, 1, true): folder 1 copied to a new folder through the temp database.</summary>
        [Fact]
        public void FolderCopyThroughTempDatabase()
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            NewTargetFolder("A");
            using (var ctx = new AppDataContext())
            {
                ctx.Table.MstMaterial.InsertOnSubmit(QueryMstMaterial.New("M1"));
                ctx.Table.MstMaking.InsertOnSubmit(QueryMstMaking.New("M1"));
                ctx.SubmitChanges();
            }
            int fileID = NewFile("f1", null, null).FileID;
            AppProFile.DatabaseCategory db = AppSettings.ProFile.Database;

            // Folder 1 is copied into a new folder "B", which becomes folder 2.
            SysFolder folder = DBManagerDialog.CreateFolder("B", 1, true);
            // The temporary database has been dropped once the copy finishes.
            Assert.False(SqlServerStandIn.SqlServerConnection.DatabaseExists(db.ConnectionStringTmp));

            Assert.Equal(2, folder.FolderID);
            AppSettings.ProFile.Database.TargetFolderID = 2;
            Assert.Equal("M1", QueryMstMaking.Single("M1").MaterialID);
            // The copied file keeps its FileID within the new folder.
            Assert.Equal("f1", QueryTrnMtrFile.Single(fileID).FileName);
            using (var store = new StoreTrnMtrFile(fileID))
            {
                store.LoadFile();
                Assert.Equal(3, store.Pages.Single().TrnMtr0310.Count);
            }
        }

        /// <summary>DBManagerDialog.UpdateDatabase on a 4.0 database: the v4.1 script.</summary>
        [Fact]
        public void UpdateDatabaseFrom40()
        {
            TestDatabase.Create();
            AppSettings.LoadSysSettings();
            NewTargetFolder("A");
            int fileID = NewFile("f1", null, null).FileID;
            AppProFile.DatabaseCategory db = AppSettings.ProFile.Database;
            TestDatabase.AsVersion40();
            using (var ctx = new AppDataContext())
                ctx.ExecuteCommand("DELETE FROM dbo.SysSettings WHERE KeyName = N'BallMass'");
            // The update runs from the version given, 4.0.0.0.
            DBManagerDialog.UpdateDatabase(db.DatabaseName, "4.0.0.0");

            AppSettings.LoadSysSettings();
            Assert.Equal("4.1.0.0", AppSettings.GetSysSettingsValue<string>("Database", "DBVersion"));
            Assert.Equal(5000m, AppSettings.GetSysSettingsValue<decimal?>("DefaultValue", "BallMass"));
            using (var store = new StoreTrnMtrFile(fileID))
            {
                store.LoadFile();
                Assert.Equal(3, store.Pages.Single().TrnMtr0310.Count);
                Assert.True(store.AnyPage_Using0100());
                Assert.Equal(2, store.TrnMtrFile.DensityDecimalLength);
            }
        }

        [Fact]
        public void MissingDatabase()
        {
            TestEnvironment.NewDataFolder();
            // Points the SQL Server data setting at a new, empty folder, so no database exists
            // there.
            Environment.SetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA", Path.Combine(Path.GetTempPath(), "MaterialDM.Tests", Guid.NewGuid().ToString("N")));
            using (var ctx = new AppDataContext())
                Assert.False(ctx.DatabaseExists);
            // CheckExists throws a DbException when the database is missing.
            Assert.ThrowsAny<System.Data.Common.DbException>(() => SfcDataContext<MaterialDM_DBDataContext>.CheckExists(AppSettings.ProFile.Database.ConnectionString, 0));
        }
    }
}

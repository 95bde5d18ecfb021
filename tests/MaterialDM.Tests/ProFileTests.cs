/*
 * Checks the profile and its Database section without the main form: a new data folder yields a
 * written profile, and the Database section builds connection strings and SQL text from the
 * instance, database name and data-folder paths. The licence check uses a non-public
 * AppLicenseInfo built by reflection.
 */
using System.IO;
using System.Reflection;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Xunit;

namespace MaterialDM.Tests
{
    public class ProFileTests
    {
        [Fact]
        public void FirstStartWritesProfileAndNextStartReadsIt()
        {
            string folder = TestEnvironment.NewDataFolder();
            Assert.True(File.Exists(AppSettings.ProFilePath));
            // After a save and load the target folder survives, an unset server share path becomes
            // a SQLFileIO folder beside the data folder, and the client path comes back null.
            AppSettings.ProFile.Database.TargetFolderID = 7;
            AppSettings.ProFile.Database.IoShareFolderPathOfServer = null;
            AppSettings.ProFile.Database.IoShareFolderPathOfClient = @"\\server\io";
            AppSettings.SaveProFile();
            AppSettings.LoadProFile();
            Assert.Equal(7, AppSettings.ProFile.Database.TargetFolderID);
            Assert.Equal(Path.Combine(Path.GetDirectoryName(folder), "SQLFileIO"), AppSettings.ProFile.Database.IoShareFolderPathOfServer);
            Assert.Null(AppSettings.ProFile.Database.IoShareFolderPathOfClient);
        }

        [Fact]
        public void ConnectionStringsNameMainTmpAndMasterWithCredentials()
        {
            TestEnvironment.NewDataFolder();
            var database = AppSettings.ProFile.Database;
            Assert.Equal(@"Data Source=(local)\SFCSQL2008;Initial Catalog=MaterialDM_DB;Integrated Security=True", database.ConnectionString);
            Assert.Contains("Initial Catalog=MaterialDM_DBTmp;", database.ConnectionStringTmp);
            Assert.Contains("Initial Catalog=master;", database.ConnectionStringMaster);
            Assert.True(database.IntegratedSecurity);
            Assert.Equal("", database.UserID);

            // %InstanceName% and %DatabaseName% are filled for each database; credentials in the
            // string turn IntegratedSecurity off and are exposed as UserID and Password, although
            // the string still says Integrated Security=SSPI.
            database.BaseConnectionString = "Data Source=%InstanceName%;Initial Catalog=%DatabaseName%;Integrated Security=SSPI;User ID=sa;Password=pw";
            Assert.False(database.IntegratedSecurity);
            Assert.Equal("sa", database.UserID);
            Assert.Equal("pw", database.Password);
        }

        [Fact]
        public void BackupRestoreAndCreateStringsQuoteTheirPaths()
        {
            string folder = TestEnvironment.NewDataFolder();
            var database = AppSettings.ProFile.Database;
            // A quote in the path is doubled inside the N'...' literal, so C:\b'k.bak becomes
            // N'C:\b''k.bak'.
            Assert.Equal("BACKUP DATABASE MaterialDM_DB TO DISK = N'C:\\b''k.bak' WITH INIT, SKIP", database.GetBackupSqlString("C:\\b'k.bak"));
            Assert.StartsWith("BACKUP DATABASE MaterialDM_DBTmp TO DISK = N'x.bak'", database.GetBackupSqlStringTmp("x.bak"));
            // Restore moves both logical files to .mdf and _log.ldf files in the data folder; the
            // Tmp variant keeps the logical name MaterialDM_DB but targets MaterialDM_DBTmp.mdf.
            Assert.Equal("RESTORE DATABASE MaterialDM_DB FROM DISK = N'x.bak' WITH MOVE N'MaterialDM_DB' TO N'" + Path.Combine(folder, "MaterialDM_DB.mdf")
                + "', MOVE N'MaterialDM_DB_log' TO N'" + Path.Combine(folder, "MaterialDM_DB_log.ldf") + "', REPLACE", database.GetRestoreSqlString("x.bak"));
            Assert.Contains("MOVE N'MaterialDM_DB' TO N'" + Path.Combine(folder, "MaterialDM_DBTmp.mdf") + "'", database.GetRestoreSqlStringTmp("x.bak"));
            // The create strings substitute %DatabaseName%, %LogicalFileName%, %PhysicalFilePath%
            // and %PhysicalLogFilePath% into the template passed in.
            Assert.Equal("CREATE DATABASE MaterialDM_DBTmp ON N'MaterialDM_DB' N'" + Path.Combine(folder, "MaterialDM_DBTmp_log.ldf") + "'",
                database.GetCreateSqlStringTmp("CREATE DATABASE %DatabaseName% ON %LogicalFileName% %PhysicalLogFilePath%"));
            Assert.Equal("CREATE DATABASE MaterialDM_DB ON N'" + Path.Combine(folder, "MaterialDM_DB.mdf") + "'",
                database.GetCreateSqlString("CREATE DATABASE %DatabaseName% ON %PhysicalFilePath%"));
            Assert.Equal("DROP DATABASE [MaterialDM_DBTmp]", database.GetDeleteSqlStringTmp());
        }

        [Fact]
        public void FileIOIsAllowedLocallyAndRemotelyOnlyWithBothSharePaths()
        {
            TestEnvironment.NewDataFolder();
            var database = AppSettings.ProFile.Database;
            // The default local instance allows file I/O; a remote instance also needs the client
            // share path, and the server path is already set by the profile.
            Assert.True(database.IsLocalInstance);
            Assert.True(database.AllowFileIO);
            database.InstanceName = @"server\SQL";
            database.IoShareFolderPathOfClient = null;
            Assert.False(database.IsLocalInstance);
            Assert.False(database.AllowFileIO);
            database.IoShareFolderPathOfClient = @"\\server\io";
            Assert.True(database.AllowFileIO);
        }

        [Fact]
        public void LicenceCodeEnablesWindows10OnlyOnExactMatch()
        {
            // The parameterless constructor is non-public, so it is fetched by reflection.
            var license = (AppLicenseInfo)typeof(AppLicenseInfo).GetConstructor(BindingFlags.NonPublic | BindingFlags.Instance, null, new System.Type[0], null).Invoke(null);
            // The tokens must match exactly: a space after the comma, or null information, leaves
            // EnabledWindows10 false.
            license.SoftwareInfomation = "[Basic],[EnabledWindows10]";
            Assert.True(license.EnabledWindows10);
            license.SoftwareInfomation = "[Basic], [EnabledWindows10]";
            Assert.False(license.EnabledWindows10);
            license.SoftwareInfomation = null;
            Assert.False(license.EnabledWindows10);
        }
    }
}

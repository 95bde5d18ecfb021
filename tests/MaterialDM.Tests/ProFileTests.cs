using System.IO;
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
            AppSettings.ProFile.Database.TargetFolderID = 7;
            AppSettings.ProFile.Database.IoShareFolderPathOfServer = null;
            AppSettings.SaveProFile();
            AppSettings.LoadProFile();
            Assert.Equal(7, AppSettings.ProFile.Database.TargetFolderID);
            Assert.Equal(Path.Combine(Path.GetDirectoryName(folder), "SQLFileIO"), AppSettings.ProFile.Database.IoShareFolderPathOfServer);
        }
    }
}

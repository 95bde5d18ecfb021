using System.Linq;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Xunit;

namespace MaterialDM.Tests
{
    public class DatabaseTests
    {
        [Fact]
        public void NewDatabaseFromScripts()
        {
            TestDatabase.Create();
            using (var ctx = new AppDataContext())
            {
                Assert.True(ctx.DatabaseExists);
                Assert.Equal("マスターフォルダ", ctx.Table.SysFolder.Single(f => f.FolderID == 0).FolderName);
                Assert.Equal("4.1.0.0", ctx.Table.SysSettings.Single(s => s.SectionName == "Database" && s.KeyName == "DBVersion").KeyValue);
            }
        }
    }
}

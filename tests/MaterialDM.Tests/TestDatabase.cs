using System;
using System.IO;
using Ixvilix.Construction.MaterialDM;
using Ixvilix.Construction.MaterialDM.MtdCommon;

namespace MaterialDM.Tests
{
    /// <summary>A fresh MaterialDM_DB made from the shipped scripts by DBManagerDialog.CreateDatabase, in a temporary SQL Server stand-in folder.</summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string folder = TestEnvironment.NewDataFolder();
            Environment.SetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA", Path.Combine(folder, "SqlServer"));
            DBManagerDialog.CreateDatabase();
            return folder;
        }

        /// <summary>Turns the current database back into what version 4.0 had: no abrasion tables, no 4.1 columns, DBVersion 4.0.0.0.</summary>
        public static void AsVersion40()
        {
            using (var ctx = new AppDataContext())
            {
                ctx.ExecuteCommand("DROP TABLE dbo.TrnMtr0310 DROP TABLE dbo.TrnMtr0300 ");
                foreach (string column in new[] { "CompanyName", "PlantName", "SieveTestOutputStyle", "UsingSieve009500", "UsingSieve001180", "DensityDecimalLength" })
                    ctx.ExecuteCommand("ALTER TABLE dbo.TrnMtrFile DROP COLUMN " + column);
                foreach (string column in new[] { "UsingFlag0100", "UsingFlag0200", "UsingFlag0300" })
                    ctx.ExecuteCommand("ALTER TABLE dbo.TrnMtrPage DROP COLUMN " + column);
                ctx.ExecuteCommand("UPDATE dbo.SysSettings SET KeyValue = N'4.0.0.0' WHERE KeyName = N'DBVersion'");
            }
        }

        /// <summary>A page with its test rows, inserted as FileHandlerDialog.CreateFile inserts a file's first page.</summary>
        public static void InsertPage(AppDataContext ctx, StoreTrnMtrPage page)
        {
            ctx.Table.TrnMtrPage.InsertOnSubmit(page.TrnMtrPage);
            ctx.Table.TrnMtr0010.InsertOnSubmit(page.TrnMtr0010);
            ctx.Table.TrnMtr0100.InsertOnSubmit(page.TrnMtr0100);
            ctx.Table.TrnMtr0110.InsertAllOnSubmit(page.TrnMtr0110);
            ctx.Table.TrnMtr0200.InsertOnSubmit(page.TrnMtr0200);
            ctx.Table.TrnMtr0210.InsertAllOnSubmit(page.TrnMtr0210);
            ctx.Table.TrnMtr0300.InsertOnSubmit(page.TrnMtr0300);
            ctx.Table.TrnMtr0310.InsertAllOnSubmit(page.TrnMtr0310);
        }
    }
}

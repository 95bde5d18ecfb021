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

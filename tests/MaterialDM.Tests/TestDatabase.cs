using System;
using System.IO;
using Ixvilix.Construction.MaterialDM;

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
    }
}

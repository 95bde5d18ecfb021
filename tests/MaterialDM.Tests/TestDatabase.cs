using System;
using System.IO;
using System.Text;
using Ixvilix.Construction.MaterialDM.MtdCommon;
using Microsoft.SqlServer.Management.Common;
using Microsoft.SqlServer.Management.Smo;

namespace MaterialDM.Tests
{
    /// <summary>A fresh MaterialDM_DB made from the shipped scripts, in a temporary SQL Server stand-in folder.</summary>
    public static class TestDatabase
    {
        public static string Create()
        {
            string folder = TestEnvironment.NewDataFolder();
            Environment.SetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA", Path.Combine(folder, "SqlServer"));
            AppProFile.DatabaseCategory db = AppSettings.ProFile.Database;
            // The calls of DBManagerDialog.CreateDatabase.
            Server smoServer = NewSmoServer();
            smoServer.ConnectionContext.Connect();
            AppDataContext.ClearPool();
            Database database = new Database(smoServer, db.DatabaseNameMaster);
            database.ExecuteNonQuery(db.GetCreateSqlString(Script("MaterialDM_CreateDatabase.sql")));
            AppDataContext.CheckExists();
            database = new Database(smoServer, db.DatabaseName);
            database.ExecuteNonQuery(Script("MaterialDM_CreateTable.sql"));
            database.ExecuteNonQuery(Script("MaterialDM_InsertInitializeData.sql"));
            smoServer.ConnectionContext.Disconnect();
            return folder;
        }

        /// <summary>As DBManagerDialog.GetNewSmoServer.</summary>
        public static Server NewSmoServer()
        {
            Server smoServer = new Server(AppSettings.ProFile.Database.InstanceName);
            smoServer.ConnectionContext.AutoDisconnectMode = AutoDisconnectMode.NoAutoDisconnect;
            smoServer.ConnectionContext.NonPooledConnection = true;
            smoServer.ConnectionContext.LoginSecure = AppSettings.ProFile.Database.IntegratedSecurity;
            if (smoServer.ConnectionContext.LoginSecure == false)
            {
                smoServer.ConnectionContext.Login = AppSettings.ProFile.Database.UserID;
                smoServer.ConnectionContext.Password = AppSettings.ProFile.Database.Password;
            }
            return smoServer;
        }

        public static string Script(string fileName)
        {
            return File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DBScript", fileName), Encoding.UTF8);
        }
    }
}

// Stand-in for SQL Server's ADO.NET connection (System.Data.SqlClient.SqlConnection/SqlTransaction/SqlException):
// takes the program's SQL Server connection strings and hands the work on to SQLite through Mono.Data.Sqlite.
// Each database of an instance is one SQLite file: $MATERIALDM_SQLSERVER_DATA/<instance>/<database>.sqlite
// (default folder: LocalApplicationData/MaterialDM-SqlServer); master is the list of those files.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Linq;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServerException : DbException
    {
        public SqlServerException(string message) : base(message) { }
    }

    public class SqlServerConnection : DbConnection
    {
        public const string MasterName = "master";
        private string _connectionString;
        private string _instance;
        private string _database;
        private ConnectionState _state = ConnectionState.Closed;

        internal SqliteConnection Inner { get; private set; }
        internal SqlServerTransaction Transaction { get; set; }
        /// <summary>Table (upper case) -> { table, identity column, seed } for IDENTITY seeds other than 1.</summary>
        internal Dictionary<string, string[]> Seeds { get; private set; }

        public SqlServerConnection() { }
        public SqlServerConnection(string connectionString) { ConnectionString = connectionString; }

        public static string DataFolder
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MATERIALDM_SQLSERVER_DATA");
                return string.IsNullOrEmpty(folder)
                    ? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "MaterialDM-SqlServer") : folder;
            }
        }

        public static string InstanceFolder(string instance)
        {
            string name = new string((instance ?? "").Select(c => Path.GetInvalidFileNameChars().Contains(c) || c == '\\' || c == '/' || c == ':' ? '_' : c).ToArray());
            return Path.Combine(DataFolder, name);
        }

        public static string DatabaseFile(string instance, string database)
        {
            return Path.Combine(InstanceFolder(instance), database + ".sqlite");
        }

        public static bool DatabaseExists(string connectionString)
        {
            var connection = new SqlServerConnection(connectionString);
            return connection.IsMaster || File.Exists(DatabaseFile(connection._instance, connection._database));
        }

        /// <summary>The databases of an instance: master and one per file.</summary>
        public static List<string> Databases(string instance)
        {
            var names = new List<string> { MasterName };
            string folder = InstanceFolder(instance);
            if (Directory.Exists(folder))
                names.AddRange(Directory.GetFiles(folder, "*.sqlite").Select(Path.GetFileNameWithoutExtension).OrderBy(n => n));
            return names;
        }

        /// <summary>No connection is pooled here; SQLite's own pool is emptied.</summary>
        public static void ClearPool(string connectionString)
        {
            // The argument is ignored and every SQLite pool is cleared, while
            // SqlConnection.ClearPool clears only the pool of the given connection.
            SqliteConnection.ClearAllPools();
        }

        private bool IsMaster { get { return string.Equals(_database, MasterName, StringComparison.OrdinalIgnoreCase); } }

        public override string ConnectionString
        {
            get { return _connectionString; }
            set
            {
                // Only the server and database keywords are read. Credentials and other options
                // are accepted and ignored, no login is checked, and an unknown keyword raises no
                // ArgumentException as it would in SqlConnection.
                var builder = new DbConnectionStringBuilder { ConnectionString = value };
                object instance, database;
                _instance = builder.TryGetValue("Data Source", out instance) || builder.TryGetValue("Server", out instance) ? (string)instance : "(local)";
                _database = builder.TryGetValue("Initial Catalog", out database) || builder.TryGetValue("Database", out database) ? (string)database : MasterName;
                _connectionString = value;
            }
        }

        public override string Database { get { return _database; } }
        public override string DataSource { get { return _instance; } }
        // An 8.0 server makes LINQ to SQL use its SQL Server 2000 forms (no APPLY, which SQLite lacks).
        public override string ServerVersion { get { return "08.00.2039"; } }
        public override ConnectionState State { get { return _state; } }

        public override void Open()
        {
            if (_state == ConnectionState.Open) throw new InvalidOperationException("The connection is already open.");
            string file = DatabaseFile(_instance, _database);
            if (!IsMaster && !File.Exists(file))
                throw new SqlServerException("ログインで要求されたデータベース \"" + _database + "\" を開けません。ログインに失敗しました。");
            Directory.CreateDirectory(InstanceFolder(_instance));
            Inner = new SqliteConnection("Data Source=" + (IsMaster ? ":memory:" : file) + ";Version=3;Pooling=False;Enlist=False");
            Inner.Open();
            Seeds = new Dictionary<string, string[]>();
            if (IsMaster)
            {
                // master is a fresh in-memory database at each Open. Only [sys].[databases] with
                // name and database_id exists, numbered from the sorted file list, and nothing
                // written to master outlives the connection, unlike SQL Server's master.
                Run("ATTACH DATABASE ':memory:' AS [sys]; CREATE TABLE [sys].[databases] ([name] TEXT COLLATE NOCASE, [database_id] INTEGER)");
                List<string> names = Databases(_instance);
                for (int i = 0; i < names.Count; i++) Run("INSERT INTO [sys].[databases] VALUES (@p0, @p1)", names[i], i + 1);
            }
            else
            {
                Run("PRAGMA foreign_keys = ON");
                // Every other database of the instance is reachable by its name, as in Db.dbo.Table.
                foreach (string name in Databases(_instance).Skip(1).Where(n => !string.Equals(n, _database, StringComparison.OrdinalIgnoreCase)))
                    Run("ATTACH DATABASE @p0 AS [" + name.Replace("]", "]]") + "]", DatabaseFile(_instance, name));
                using (var command = new SqliteCommand("SELECT name FROM sqlite_master WHERE name = '__identity_seed'", Inner))
                    if (command.ExecuteScalar() != null)
                        using (var command2 = new SqliteCommand("SELECT name, col, seed FROM __identity_seed", Inner))
                        using (var reader = command2.ExecuteReader())
                            while (reader.Read()) Seeds[reader.GetString(0).ToUpperInvariant()] = new[] { reader.GetString(0), reader.GetString(1), reader.GetValue(2).ToString() };
            }
            _state = ConnectionState.Open;
        }

        internal int Run(string sql, params object[] values)
        {
            using (var command = new SqliteCommand(sql, Inner))
            {
                if (Transaction != null) command.Transaction = Transaction.Inner;
                for (int i = 0; i < values.Length; i++) command.Parameters.Add(new SqliteParameter("@p" + i, values[i]));
                return command.ExecuteNonQuery();
            }
        }

        public override void Close()
        {
            if (_state == ConnectionState.Closed) return;
            if (Transaction != null) Transaction.Rollback();
            Inner.Dispose();
            Inner = null;
            _state = ConnectionState.Closed;
        }

        public override void ChangeDatabase(string databaseName)
        {
            // On a closed connection this only sets the database for the next Open, where
            // SqlConnection.ChangeDatabase throws InvalidOperationException. On an open one, Close
            // rolls back a pending transaction before the file is reopened.
            bool open = _state == ConnectionState.Open;
            Close();
            _database = databaseName;
            if (open) Open();
        }

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            if (_state != ConnectionState.Open) throw new InvalidOperationException("The connection is not open.");
            if (Transaction != null) throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            // Mono.Data.Sqlite takes only these two: BEGIN (deferred) and BEGIN IMMEDIATE.
            var inner = Inner.BeginTransaction(isolationLevel == IsolationLevel.ReadCommitted ? IsolationLevel.ReadCommitted : IsolationLevel.Serializable);
            Transaction = new SqlServerTransaction(this, inner, isolationLevel);
            return Transaction;
        }

        protected override DbCommand CreateDbCommand() { return new SqlServerCommand { Connection = this }; }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        /// <summary>CREATE DATABASE, DROP DATABASE, BACKUP DATABASE … TO DISK, RESTORE DATABASE … FROM DISK. False for any other statement.</summary>
        internal bool RunServerStatement(List<string> t)
        {
            string verb = TSql.Bare(t[0]);
            if (t.Count < 3 || TSql.Bare(t[1]) != "DATABASE" || !(verb == "CREATE" || verb == "DROP" || verb == "BACKUP" || verb == "RESTORE")) return false;
            string name = TSql.Name(t[2]);
            string file = DatabaseFile(_instance, name);
            bool exists = File.Exists(file);
            if ((verb == "DROP" || verb == "BACKUP") && !exists) throw new SqlServerException("データベース '" + name + "' は存在しません。名前を確認してください。");
            if (verb == "CREATE" && exists) throw new SqlServerException("データベース '" + name + "' は既に存在します。別のデータベース名を選択してください。");
            // CREATE writes a zero-length file, which SQLite opens as an empty database. BACKUP
            // and RESTORE copy the SQLite file itself, so the backup is not one SQL Server could
            // restore, and options after the DISK path are ignored.
            if (verb == "CREATE")
            {
                Directory.CreateDirectory(Path.GetDirectoryName(file));
                File.WriteAllBytes(file, new byte[0]);
            }
            else if (verb == "DROP")
            {
                if (string.Equals(name, _database, StringComparison.OrdinalIgnoreCase)) throw new SqlServerException("データベース '" + name + "' は現在使用中なので削除できません。");
                SqliteConnection.ClearAllPools();
                File.Delete(file);
            }
            else
            {
                int disk = t.FindIndex(x => TSql.Bare(x) == "DISK");
                string path = t[disk + 2].Substring(1, t[disk + 2].Length - 2).Replace("''", "'");
                if (verb == "BACKUP") File.Copy(file, path, true);
                else File.Copy(path, file, true);
            }
            return true;
        }
    }

    public class SqlServerTransaction : DbTransaction
    {
        private readonly SqlServerConnection _connection;
        private readonly IsolationLevel _isolationLevel;
        internal SqliteTransaction Inner { get; private set; }

        internal SqlServerTransaction(SqlServerConnection connection, SqliteTransaction inner, IsolationLevel isolationLevel)
        {
            _connection = connection;
            Inner = inner;
            _isolationLevel = isolationLevel;
        }

        protected override DbConnection DbConnection { get { return Inner == null ? null : _connection; } }
        public override IsolationLevel IsolationLevel { get { return _isolationLevel; } }

        public override void Commit() { End(true); }
        public override void Rollback() { End(false); }

        private void End(bool commit)
        {
            if (Inner == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            if (commit) Inner.Commit(); else Inner.Rollback();
            Inner.Dispose();
            Inner = null;
            _connection.Transaction = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && Inner != null) Rollback();
            base.Dispose(disposing);
        }
    }
}

// Stand-in for the maker's SfcDataContext<T> (Ixvilix.Construction.Systems.DB): a LINQ to SQL context T on a
// SQL Server connection (here the SQL Server stand-in), with its raw commands and one transaction for both.
using System;
using System.Data.Common;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Reflection;
using System.Threading;
using SqlServerStandIn;

namespace Ixvilix.Construction.Systems.DB
{
    public abstract class SfcDataContext<T> : IDisposable where T : DataContext
    {
        private readonly SqlServerConnection _connection;
        private readonly T _dataContext;
        private DbTransaction _transaction;

        protected SfcDataContext(string connectionString)
        {
            _connection = new SqlServerConnection(connectionString);
            _dataContext = (T)Activator.CreateInstance(typeof(T), new object[] { (System.Data.IDbConnection)_connection });
            Table = Attach(CreateDbEntityTable());
            View = Attach(CreateDbEntityView());
            Procedure = Attach(CreateDbEntityProcedure());
            Function = Attach(CreateDbEntityFunction());
        }

        private SfcDbEntity<T> Attach(SfcDbEntity<T> entity)
        {
            entity.DataContext = _dataContext;
            return entity;
        }

        protected abstract SfcDbEntity<T> CreateDbEntityTable();
        protected abstract SfcDbEntity<T> CreateDbEntityView();
        protected abstract SfcDbEntity<T> CreateDbEntityProcedure();
        protected abstract SfcDbEntity<T> CreateDbEntityFunction();

        public SfcDbEntity<T> Table { get; private set; }
        public SfcDbEntity<T> View { get; private set; }
        public SfcDbEntity<T> Procedure { get; private set; }
        public SfcDbEntity<T> Function { get; private set; }

        /// <summary>Seconds, for LINQ's queries and the raw commands.</summary>
        public int CommandTimeout
        {
            get { return _dataContext.CommandTimeout; }
            set { _dataContext.CommandTimeout = value; }
        }

        public bool DatabaseExists
        {
            get { return SqlServerConnection.DatabaseExists(_connection.ConnectionString); }
        }

        public int ExecuteCommand(string command)
        {
            bool opened = _connection.State != System.Data.ConnectionState.Open;
            if (opened) _connection.Open();
            try
            {
                using (DbCommand dbCommand = _connection.CreateCommand())
                {
                    dbCommand.CommandText = command;
                    dbCommand.CommandTimeout = CommandTimeout;
                    dbCommand.Transaction = _transaction;
                    return dbCommand.ExecuteNonQuery();
                }
            }
            finally
            {
                if (opened) _connection.Close();
            }
        }

        public void SubmitChanges()
        {
            _dataContext.SubmitChanges();
        }

        public void BeginTransaction()
        {
            if (_connection.State != System.Data.ConnectionState.Open) _connection.Open();
            _transaction = _connection.BeginTransaction();
            _dataContext.Transaction = _transaction;
        }

        public void CommitTransaction()
        {
            _transaction.Commit();
            EndTransaction();
        }

        private void EndTransaction()
        {
            _transaction.Dispose();
            _transaction = null;
            _dataContext.Transaction = null;
            _connection.Close();
        }

        /// <summary>A transaction not committed is rolled back.</summary>
        public void Dispose()
        {
            if (_transaction != null) EndTransaction();
            _dataContext.Dispose();
            _connection.Dispose();
        }

        public static void ClearPool(string connectionString)
        {
            SqlServerConnection.ClearPool(connectionString);
        }

        public static void CheckExists(string connectionString) { CheckExists(connectionString, 15); }

        /// <summary>Waits up to timeoutSeconds for the database; throws when it is not there by then.</summary>
        public static void CheckExists(string connectionString, int timeoutSeconds)
        {
            DateTime limit = DateTime.Now.AddSeconds(timeoutSeconds);
            while (!SqlServerConnection.DatabaseExists(connectionString))
            {
                if (DateTime.Now >= limit)
                    throw new SqlServerException("データベースに接続できません。データベースが存在しません。（" + connectionString + "）");
                Thread.Sleep(200);
            }
        }

        public static void CopyEntity<TE>(TE source, TE destination) { CopyEntity(source, destination, new string[0]); }

        /// <summary>Copies the mapped column values, except the named ones; associations stay as they are.</summary>
        public static void CopyEntity<TE>(TE source, TE destination, string[] exclude)
        {
            foreach (PropertyInfo property in typeof(TE).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (!property.IsDefined(typeof(ColumnAttribute), true) || !property.CanWrite) continue;
                if (exclude != null && exclude.Contains(property.Name)) continue;
                property.SetValue(destination, property.GetValue(source, null), null);
            }
        }
    }
}

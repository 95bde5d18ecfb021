// Stand-in for the maker's SfcDataContext<T> (Ixvilix.Construction.Systems.DB).
// The database side arrives with the issue "SQL Server stand-in, SMO, database scripts, and the data layer on them".
using System;
using System.Collections.Generic;
using System.Data.Linq;

namespace Ixvilix.Construction.Systems.DB
{
    public abstract class SfcDataContext<T> : IDisposable where T : DataContext
    {
        private const string Pending = "Needs the issue \"SQL Server stand-in, SMO, database scripts, and the data layer on them\".";

        protected SfcDataContext(string connectionString) { throw new NotSupportedException(Pending); }

        protected abstract SfcDbEntity<T> CreateDbEntityTable();
        protected abstract SfcDbEntity<T> CreateDbEntityView();
        protected abstract SfcDbEntity<T> CreateDbEntityProcedure();
        protected abstract SfcDbEntity<T> CreateDbEntityFunction();

        public SfcDbEntity<T> Table { get; private set; }
        public SfcDbEntity<T> View { get; private set; }
        public SfcDbEntity<T> Procedure { get; private set; }
        public SfcDbEntity<T> Function { get; private set; }

        public int CommandTimeout { get; set; }
        public bool DatabaseExists { get { throw new NotSupportedException(Pending); } }
        public int ExecuteCommand(string command) { throw new NotSupportedException(Pending); }
        public void SubmitChanges() { throw new NotSupportedException(Pending); }
        public void BeginTransaction() { throw new NotSupportedException(Pending); }
        public void CommitTransaction() { throw new NotSupportedException(Pending); }
        public void Dispose() { }

        public static void ClearPool(string connectionString) { throw new NotSupportedException(Pending); }
        public static void CheckExists(string connectionString) { CheckExists(connectionString, 15); }
        public static void CheckExists(string connectionString, int timeoutSeconds) { throw new NotSupportedException(Pending); }
        public static void CopyEntity<TE>(TE source, TE destination) { CopyEntity(source, destination, new string[0]); }
        public static void CopyEntity<TE>(TE source, TE destination, string[] exclude) { throw new NotSupportedException(Pending); }
    }
}

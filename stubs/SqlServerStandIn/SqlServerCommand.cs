// Stand-in for SQL Server's ADO.NET command and data reader (System.Data.SqlClient.SqlCommand/SqlDataReader):
// runs a T-SQL batch statement by statement on SQLite, and reads values back as SQL Server types them.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public class SqlServerCommand : DbCommand
    {
        // Holds the parameters; it runs the rewritten SQL too.
        private readonly SqliteCommand _inner = new SqliteCommand();
        private SqlServerConnection _connection;

        public override string CommandText { get; set; }
        public override int CommandTimeout { get { return _inner.CommandTimeout; } set { _inner.CommandTimeout = value; } }
        public override CommandType CommandType { get; set; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get { return _connection; } set { _connection = (SqlServerConnection)value; } }
        protected override DbParameterCollection DbParameterCollection { get { return _inner.Parameters; } }
        protected override DbTransaction DbTransaction { get; set; }

        /// <summary>
        /// Cancel and Prepare do nothing in this stub. SqlCommand.Cancel asks the server to stop a
        /// running command, and Prepare creates a prepared version of the command on the server.
        /// </summary>
        public override void Cancel() { }
        public override void Prepare() { }
        protected override DbParameter CreateDbParameter() { return new SqliteParameter(); }

        public override int ExecuteNonQuery()
        {
            int count;
            using (var reader = Execute(out count))
                if (reader != null) { while (reader.Read()) { } count += Math.Max(reader.RecordsAffected, 0); }
            // A batch with no INSERT, UPDATE or DELETE gives 0 here, while
            // SqlCommand.ExecuteNonQuery returns -1 for it.
            return count;
        }

        public override object ExecuteScalar()
        {
            int count;
            using (var reader = Execute(out count))
                return reader != null && reader.Read() ? new SqlServerReader(reader).GetValue(0) : null;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            int count;
            // behavior is ignored, so CommandBehavior.CloseConnection, SingleRow and the like have
            // no effect, unlike with SqlCommand.ExecuteReader.
            var reader = Execute(out count);
            return new SqlServerReader(reader);
        }

        /// <summary>Server statements and IF run here one by one; the rest goes to SQLite together, the last of it as a reader.</summary>
        private SqliteDataReader Execute(out int count)
        {
            if (_connection == null || _connection.State != ConnectionState.Open) throw new InvalidOperationException("ExecuteReader requires an open and available Connection.");
            var transaction = (SqlServerTransaction)DbTransaction;
            if (transaction != _connection.Transaction)
                throw new InvalidOperationException("ExecuteReader requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.");
            count = 0;
            var pending = new List<string>();
            foreach (List<string> statement in TSql.Split(TSql.Tokenize(CommandText ?? "")))
            {
                List<string> t = statement;
                string first = TSql.Bare(t[0]);
                // SET and USE are dropped, so they change neither session options nor the current
                // database as they would on SQL Server. GO is a client-side separator that SQL
                // Server itself rejects as syntax, and it is skipped too.
                if (first == "SET" || first == "USE" || first == "GO") continue;
                if (first == "IF")
                {
                    count += Flush(pending);
                    int conditionEnd = t.FindIndex(1, x => x == "(");
                    conditionEnd = TSql.Close(t, conditionEnd);
                    var condition = new List<string> { "SELECT", "CASE", "WHEN" };
                    condition.AddRange(t.GetRange(1, conditionEnd));
                    condition.AddRange(new[] { "THEN", "1", "ELSE", "0", "END" });
                    if (Convert.ToInt32(RunReader(new List<string> { Sql(condition) }, true).Item2) == 0) continue;
                    t = t.GetRange(conditionEnd + 1, t.Count - conditionEnd - 1);
                    first = TSql.Bare(t[0]);
                }
                if (_connection.RunServerStatement(t)) { count += Flush(pending); continue; }
                pending.Add(Sql(t));
            }
            if (pending.Count == 0) return null;
            return RunReader(pending, false).Item1;
        }

        private string Sql(List<string> statement)
        {
            string[] identity;
            List<string> t = TSql.Rewrite(statement, _connection.Database, out identity);
            t = TSql.ApplySeed(t, _connection.Seeds);
            string sql = TSql.Join(t);
            if (identity != null && identity[2] != "1")
            {
                _connection.Seeds[identity[0].ToUpperInvariant()] = identity;
                sql += ";CREATE TABLE IF NOT EXISTS __identity_seed (name TEXT PRIMARY KEY, col TEXT, seed INTEGER)"
                    + ";INSERT OR REPLACE INTO __identity_seed VALUES ('" + identity[0] + "', '" + identity[1] + "', " + identity[2] + ")";
            }
            return sql;
        }

        private int Flush(List<string> pending)
        {
            if (pending.Count == 0) return 0;
            int count;
            using (var reader = RunReader(pending, false).Item1) { while (reader.Read()) { } count = Math.Max(reader.RecordsAffected, 0); }
            return count;
        }

        private Tuple<SqliteDataReader, object> RunReader(List<string> statements, bool scalar)
        {
            _inner.Connection = _connection.Inner;
            _inner.Transaction = _connection.Transaction == null ? null : _connection.Transaction.Inner;
            _inner.CommandText = string.Join(";\n", statements);
            statements.Clear();
            return scalar ? Tuple.Create((SqliteDataReader)null, _inner.ExecuteScalar()) : Tuple.Create(_inner.ExecuteReader(), (object)null);
        }
    }

    public class SqlServerReader : DbDataReader
    {
        private readonly SqliteDataReader _inner;

        internal SqlServerReader(SqliteDataReader inner) { _inner = inner; }

        public override int Depth { get { return 0; } }
        public override int FieldCount { get { return _inner == null ? 0 : _inner.FieldCount; } }
        public override bool HasRows { get { return _inner != null && _inner.HasRows; } }
        public override bool IsClosed { get { return _inner == null || _inner.IsClosed; } }
        public override int RecordsAffected { get { return _inner == null ? 0 : _inner.RecordsAffected; } }
        public override object this[int ordinal] { get { return GetValue(ordinal); } }
        public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }

        public override bool Read() { return _inner != null && _inner.Read(); }
        public override bool NextResult() { return _inner != null && _inner.NextResult(); }
        public override void Close() { if (_inner != null) _inner.Close(); }
        public override string GetName(int ordinal) { return _inner.GetName(ordinal); }
        public override int GetOrdinal(string name) { return _inner.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return _inner.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return _inner.GetFieldType(ordinal); }
        public override bool IsDBNull(int ordinal) { return _inner.IsDBNull(ordinal); }
        public override IEnumerator GetEnumerator() { return new DbEnumerator(this); }

        private object Raw(int ordinal) { return _inner.IsDBNull(ordinal) ? DBNull.Value : _inner.GetValue(ordinal); }

        public override object GetValue(int ordinal)
        {
            if (_inner.IsDBNull(ordinal)) return DBNull.Value;
            string type = (GetDataTypeName(ordinal) ?? "").ToUpperInvariant();
            if (type.StartsWith("DECIMAL") || type.StartsWith("NUMERIC")) return GetDecimal(ordinal);
            if (type.StartsWith("DATETIME")) return GetDateTime(ordinal);
            if (type.StartsWith("INT") || type == "BIT") return GetInt32(ordinal);
            return Raw(ordinal);
        }

        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }

        private object Number(int ordinal)
        {
            object value = Raw(ordinal);
            return value is string ? decimal.Parse((string)value, NumberStyles.Float, CultureInfo.InvariantCulture) : value;
        }

        // SQL Server truncates a fractional value read as an integer.
        public override int GetInt32(int ordinal) { return Convert.ToInt32(Math.Truncate(Convert.ToDecimal(Number(ordinal)))); }
        /// <summary>
        /// SqlDataReader's typed getters do no conversion and throw InvalidCastException for a
        /// column of another type. These getters instead convert whatever SQLite stored.
        /// </summary>
        public override long GetInt64(int ordinal) { return Convert.ToInt64(Math.Truncate(Convert.ToDecimal(Number(ordinal)))); }
        public override short GetInt16(int ordinal) { return (short)GetInt32(ordinal); }
        public override byte GetByte(int ordinal) { return (byte)GetInt32(ordinal); }
        public override bool GetBoolean(int ordinal) { return GetInt32(ordinal) != 0; }
        public override double GetDouble(int ordinal) { return Convert.ToDouble(Number(ordinal), CultureInfo.InvariantCulture); }
        public override float GetFloat(int ordinal) { return (float)GetDouble(ordinal); }
        public override string GetString(int ordinal) { return Convert.ToString(Raw(ordinal), CultureInfo.InvariantCulture); }
        /// <summary>
        /// SqlDataReader.GetChar throws NotSupportedException. This one returns the first
        /// character, and throws IndexOutOfRangeException on an empty string.
        /// </summary>
        public override char GetChar(int ordinal) { return GetString(ordinal)[0]; }
        public override Guid GetGuid(int ordinal) { return _inner.GetGuid(ordinal); }

        /// <summary>With the scale of the declared type, as SQL Server returns it (DECIMAL(19,8): 2.5 -> 2.50000000).</summary>
        public override decimal GetDecimal(int ordinal)
        {
            decimal value = Convert.ToDecimal(Number(ordinal), CultureInfo.InvariantCulture);
            Match match = Regex.Match(GetDataTypeName(ordinal) ?? "", @",\s*(\d+)\s*\)");
            if (!match.Success) return value;
            int scale = int.Parse(match.Groups[1].Value, CultureInfo.InvariantCulture);
            return decimal.Round(value, scale) + new decimal(0, 0, 0, false, (byte)scale);
        }

        public override DateTime GetDateTime(int ordinal)
        {
            object value = Raw(ordinal);
            return value is string ? DateTime.Parse((string)value, CultureInfo.InvariantCulture, DateTimeStyles.None) : Convert.ToDateTime(value);
        }

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
    }
}

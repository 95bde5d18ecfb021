// Stand-in for SQL Server Management Objects (Microsoft.SqlServer.Management.Smo/.Common): the members the
// program calls — a server's connection context and running a script batch by batch (GO) on one database.
using System;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SqlServerStandIn;

namespace Microsoft.SqlServer.Management.Common
{
    public enum AutoDisconnectMode
    {
        DisconnectIfPooled,
        NoAutoDisconnect
    }

    public class ServerConnection
    {
        private SqlServerConnection _connection;

        public ServerConnection(string serverInstance)
        {
            ServerInstance = serverInstance;
            LoginSecure = true;
            AutoDisconnectMode = AutoDisconnectMode.DisconnectIfPooled;
        }

        public string ServerInstance { get; private set; }
        public AutoDisconnectMode AutoDisconnectMode { get; set; }
        /// <summary>
        /// NonPooledConnection and AutoDisconnectMode are only stored here. In SMO's
        /// ServerConnection they decide pooling and when the connection closes, but nothing in this
        /// stub reads them.
        /// </summary>
        public bool NonPooledConnection { get; set; }
        public bool LoginSecure { get; set; }
        public string Login { get; set; }
        public string Password { get; set; }
        public bool IsOpen { get { return _connection != null; } }

        public string GetConnectionString(string database)
        {
            string security = LoginSecure ? "Integrated Security=True" : "User ID=" + Login + ";Password=" + Password;
            return "Data Source=" + ServerInstance + ";Initial Catalog=" + database + ";" + security;
        }

        public void Connect()
        {
            if (_connection != null) return;
            _connection = new SqlServerConnection(GetConnectionString(SqlServerConnection.MasterName));
            _connection.Open();
        }

        public void Disconnect()
        {
            if (_connection == null) return;
            _connection.Dispose();
            _connection = null;
        }
    }
}

namespace Microsoft.SqlServer.Management.Smo
{
    using Microsoft.SqlServer.Management.Common;

    public class Server
    {
        public Server(string name)
        {
            Name = name;
            ConnectionContext = new ServerConnection(name);
        }

        public string Name { get; private set; }
        public ServerConnection ConnectionContext { get; private set; }
    }

    public class Database
    {
        public Database(Server server, string name)
        {
            Parent = server;
            Name = name;
        }

        public Server Parent { get; private set; }
        public string Name { get; private set; }

        /// <summary>Runs the script on this database, one batch per GO separator.</summary>
        public void ExecuteNonQuery(string sqlCommand)
        {
            Parent.ConnectionContext.Connect();
            // Each call opens its own connection to this database, where SMO runs the script over
            // ConnectionContext, so the master connection opened above carries none of the
            // batches.
            using (var connection = new SqlServerConnection(Parent.ConnectionContext.GetConnectionString(Name)))
            {
                connection.Open();
                foreach (string batch in Regex.Split(sqlCommand, @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                {
                    if (batch.Trim().Length == 0) continue;
                    using (var command = connection.CreateCommand())
                    {
                        command.CommandText = batch;
                        command.ExecuteNonQuery();
                    }
                }
            }
        }
    }
}

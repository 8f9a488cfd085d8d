// Stand-in for System.Data.SqlClient.SqlConnection talking to a SQL Server LocalDB instance.
// The LocalDB database files (AttachDbFilename=...mdf) are SQLite files opened through
// Mono.Data.Sqlite; a connection without a file talks to the instance's catalog (LocalDbServer).
using System;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlConnection : IDisposable
    {
        private string connectionString = "";
        private ConnectionState state = ConnectionState.Closed;
        private SqliteConnection sqlite;
        private string instanceName;
        internal SqlTransaction PendingTransaction;

        public SqlConnection()
        {
        }

        public SqlConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        /// <summary>
        /// This stub has only a setter, while SqlClient's ConnectionString can also be read.
        /// </summary>
        public string ConnectionString
        {
            set
            {
                if (state != ConnectionState.Closed) throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                connectionString = value ?? "";
            }
        }

        /// <summary>Connections here are not pooled, so there is nothing to clear.</summary>
        public static void ClearPool(SqlConnection connection)
        {
        }

        /// <summary>
        /// State is internal in this stub, while SqlClient's is public, so code outside this
        /// assembly cannot read it.
        /// </summary>
        internal ConnectionState State
        {
            get { return state; }
        }

        /// <summary>The SQLite connection of the current database; null while on the instance itself.</summary>
        internal SqliteConnection Sqlite
        {
            get { return sqlite; }
        }

        internal string InstanceName
        {
            get { return instanceName; }
        }

        public void Open()
        {
            if (state != ConnectionState.Closed) throw new InvalidOperationException("The connection was not closed. The connection's current state is open.");
            string dataSource = null;
            string attachFile = null;
            foreach (string part in connectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0) continue;
                StringBuilder key = new StringBuilder();
                foreach (char c in part.Substring(0, eq))
                {
                    if (!char.IsWhiteSpace(c)) key.Append(char.ToLowerInvariant(c));
                }
                string value = part.Substring(eq + 1).Trim().Trim('\'', '"').Trim();
                // Only the Data Source and AttachDbFilename keys are read; SqlClient also accepts
                // synonyms such as Server and honours Initial Catalog or Database, which this stub
                // ignores, so such strings fail or stay on the instance.
                if (key.ToString() == "datasource") dataSource = value;
                else if (key.ToString() == "attachdbfilename") attachFile = value;
            }
            const string prefix = "(localdb)\\";
            if (dataSource == null || !dataSource.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) || dataSource.Length == prefix.Length)
            {
                // SqlClient raises a SqlException for this case rather than
                // InvalidOperationException.
                throw new InvalidOperationException("A network-related or instance-specific error occurred while establishing a connection to SQL Server. The server was not found or was not accessible. (Only (LocalDB)\\<instance> data sources are available.)");
            }
            instanceName = dataSource.Substring(prefix.Length).Trim();
            SqliteTurkish.Register();
            LocalDbServer.Instance(instanceName).EnsureCreated();
            if (!string.IsNullOrEmpty(attachFile)) sqlite = OpenFile(attachFile);
            state = ConnectionState.Open;
        }

        /// <summary>Opens the SQLite file that stands at a LocalDB .mdf path.</summary>
        internal static SqliteConnection OpenFile(string path)
        {
            string file = LocalDbServer.LocalPath(path);
            if (!File.Exists(file))
            {
                throw new InvalidOperationException("An attempt to attach an auto-named database for file " + path + " failed. A database with the same name exists, or specified file cannot be opened, or it is located on UNC share.");
            }
            // WAL lets readers go on while one connection writes; the busy timeout makes a second
            // writer wait as SQL Server's lock would.
            SqliteConnection c = new SqliteConnection("Data Source=" + file + ";Version=3;FailIfMissing=True;Journal Mode=WAL;Synchronous=Normal;Default Timeout=30;Pooling=False");
            c.Open();
            return c;
        }

        /// <summary>USE [name]: the connection continues in another database of the instance.</summary>
        internal void ChangeDatabase(string name)
        {
            LocalDbDatabase db = LocalDbServer.Instance(instanceName).Find(name);
            if (db == null) throw new InvalidOperationException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
            if (PendingTransaction != null) throw new InvalidOperationException("Cannot change the database while a transaction is pending.");
            SqliteConnection next = OpenFile(db.DataPhysical);
            if (sqlite != null) sqlite.Dispose();
            sqlite = next;
        }

        public SqlTransaction BeginTransaction()
        {
            if (state != ConnectionState.Open) throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            if (PendingTransaction != null) throw new InvalidOperationException("SqlConnection does not support parallel transactions.");
            if (sqlite == null) throw new InvalidOperationException("A transaction needs a database; this connection is on the instance only.");
            PendingTransaction = new SqlTransaction(this, sqlite.BeginTransaction());
            return PendingTransaction;
        }

        public void Close()
        {
            if (PendingTransaction != null) PendingTransaction.Dispose();
            if (sqlite != null)
            {
                sqlite.Dispose();
                sqlite = null;
            }
            state = ConnectionState.Closed;
        }

        public void Dispose()
        {
            Close();
        }
    }
}

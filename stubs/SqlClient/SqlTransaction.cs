// Stand-in for System.Data.SqlClient.SqlTransaction over a SQLite transaction. As with SQL
// Server, disposing a transaction that was not committed rolls it back.
using System;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlTransaction : IDisposable
    {
        private SqlConnection connection;
        private SqliteTransaction sqlite;

        internal SqlTransaction(SqlConnection connection, SqliteTransaction sqlite)
        {
            this.connection = connection;
            this.sqlite = sqlite;
        }

        /// <summary>The connection; null once the transaction has been committed or rolled back.</summary>
        internal SqlConnection Connection
        {
            get { return connection; }
        }

        public void Commit()
        {
            if (connection == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            sqlite.Commit();
            Complete();
        }

        /// <summary>Marks a savepoint that Rollback(name) returns to; the transaction goes on.</summary>
        public void Save(string savePointName)
        {
            Execute("SAVEPOINT \"" + savePointName + "\"");
        }

        /// <summary>Undoes what was done since the savepoint of that name; the transaction goes on.</summary>
        public void Rollback(string savePointName)
        {
            Execute("ROLLBACK TO \"" + savePointName + "\"");
        }

        private void Execute(string sql)
        {
            if (connection == null) throw new InvalidOperationException("This SqlTransaction has completed; it is no longer usable.");
            using (SqliteCommand c = new SqliteCommand(sql, connection.Sqlite)) c.ExecuteNonQuery();
        }

        private void Complete()
        {
            sqlite.Dispose();
            if (connection.PendingTransaction == this) connection.PendingTransaction = null;
            connection = null;
        }

        public void Dispose()
        {
            if (connection == null) return;
            try
            {
                sqlite.Rollback();
            }
            catch (SqliteException)
            {
            }
            Complete();
        }
    }
}

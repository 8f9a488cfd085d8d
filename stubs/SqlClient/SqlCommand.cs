// Stand-in for System.Data.SqlClient.SqlCommand. A command text is a T-SQL batch: it is split
// into statements, server-level statements go to LocalDbServer, the rest is rewritten into
// SQLite's dialect (TSqlDialect) and run on the connection's SQLite database.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public sealed class SqlCommand : IDisposable
    {
        private readonly SqlParameterCollection parameters = new SqlParameterCollection();

        public SqlCommand()
        {
        }

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            CommandText = cmdText;
            Connection = connection;
        }

        public SqlCommand(string cmdText, SqlConnection connection, SqlTransaction transaction)
            : this(cmdText, connection)
        {
            Transaction = transaction;
        }

        public SqlConnection Connection { get; set; }

        public string CommandText { get; set; }

        public SqlTransaction Transaction { get; set; }

        public SqlParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            DataTable unused;
            return Execute(false, out unused);
        }

        public object ExecuteScalar()
        {
            DataTable result;
            Execute(true, out result);
            if (result == null || result.Rows.Count == 0 || result.Columns.Count == 0) return null;
            return result.Rows[0][0];
        }

        public void Dispose()
        {
        }

        private void Validate(string method)
        {
            if (Connection == null) throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            if (Connection.State != ConnectionState.Open) throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            SqlTransaction t = Transaction;
            // A committed transaction left in the property counts as none, as in SqlClient.
            if (t != null && t.Connection == null) t = null;
            if (Connection.PendingTransaction != null && t == null)
            {
                throw new InvalidOperationException(method + " requires the command to have a transaction when the connection assigned to the command is in a pending local transaction.  The Transaction property of the command has not been initialized.");
            }
            if (t != null && t != Connection.PendingTransaction)
            {
                throw new InvalidOperationException("The transaction is either not associated with the current connection or has been completed.");
            }
        }

        /// <summary>Runs the batch; result is the first result set when wanted.</summary>
        internal int Execute(bool wantResult, out DataTable result)
        {
            Validate(wantResult ? "ExecuteScalar" : "ExecuteNonQuery");
            result = null;
            int affected = -1;
            // An empty or missing command text is split into no statements, so this stub returns
            // -1 without error, whereas SqlClient throws InvalidOperationException saying the
            // CommandText property has not been initialized.
            List<TSqlToken> tokens = TSqlLexer.Tokenize(CommandText ?? "");
            foreach (List<TSqlToken> statement in TSqlLexer.Split(tokens))
            {
                DataTable table;
                if (LocalDbServer.TryExecute(Connection, this, statement, out table))
                {
                    if (table != null && wantResult && result == null) result = table;
                    continue;
                }
                SqliteConnection sqlite = Connection.Sqlite;
                if (sqlite == null)
                {
                    throw new InvalidOperationException("This connection has no database (it is on the LocalDB instance itself); only server-level statements can run on it.");
                }
                List<TSqlToken> sig = TSqlLexer.Significant(statement);
                if (sig.Count > 4 && sig[0].IsWord("ALTER") && sig[1].IsWord("TABLE") && sig[3].IsWord("ALTER") && sig[4].IsWord("COLUMN"))
                {
                    AlterColumn(sqlite, sig);
                    continue;
                }
                // Errors from SQLite while a translated statement runs propagate as
                // SqliteException, whereas SqlClient reports errors from the server as
                // SqlException.
                foreach (string sql in Translate(sqlite, statement, sig))
                {
                    List<TSqlToken> translated = TSqlLexer.Tokenize(sql);
                    if (wantResult && result == null)
                    {
                        int count;
                        result = Run(sqlite, translated, parameters, true, out count);
                        if (count >= 0) affected = (affected < 0 ? 0 : affected) + count;
                    }
                    else
                    {
                        int count;
                        Run(sqlite, translated, parameters, false, out count);
                        if (count >= 0) affected = (affected < 0 ? 0 : affected) + count;
                    }
                }
            }
            return affected;
        }

        /// <summary>The SQLite statement(s) for one T-SQL statement.</summary>
        private static List<string> Translate(SqliteConnection sqlite, List<TSqlToken> statement, List<TSqlToken> sig)
        {
            List<string> result = new List<string>();
            if (sig.Count > 2 && sig[0].IsWord("CREATE") && sig[1].IsWord("TABLE"))
            {
                result.Add(TSqlDialect.CreateTable(sig));
            }
            else if (sig.Count > 2 && sig[0].IsWord("CREATE") && sig.FindIndex(t => t.IsWord("INDEX")) >= 1 && sig.FindIndex(t => t.IsWord("INDEX")) <= 3)
            {
                result.Add(TSqlDialect.CreateIndex(sig));
            }
            else if (sig.Count > 3 && sig[0].IsWord("ALTER") && sig[1].IsWord("TABLE") && sig[3].IsWord("ADD"))
            {
                result.AddRange(TSqlDialect.AlterTableAdd(sig));
            }
            else if (sig.Count > 5 && sig[0].IsWord("UPDATE"))
            {
                List<TSqlToken> rounded = TSqlDialect.RoundRunningTotals(statement, (table, column) => DecimalScale(sqlite, table, column));
                result.Add(TSqlLexer.Join(TSqlDialect.RewriteExpressions(rounded)));
            }
            else
            {
                result.Add(TSqlLexer.Join(TSqlDialect.RewriteExpressions(statement)));
            }
            return result;
        }

        /// <summary>The declared scale of a DECIMAL column, or -1 for other columns.</summary>
        private static int DecimalScale(SqliteConnection sqlite, string table, string column)
        {
            using (SqliteCommand q = new SqliteCommand("SELECT type FROM pragma_table_info(@t) WHERE name = @c COLLATE NOCASE", sqlite))
            {
                q.Parameters.Add(new SqliteParameter("@t", table));
                q.Parameters.Add(new SqliteParameter("@c", column));
                object type = q.ExecuteScalar();
                int scale;
                if (type == null || SqlValues.ColumnType(Convert.ToString(type, CultureInfo.InvariantCulture), out scale) != typeof(decimal)) return -1;
                return scale;
            }
        }

        /// <summary>
        /// ALTER TABLE t ALTER COLUMN c type: SQLite cannot change a column's type, so the table
        /// is rebuilt with the new definition (values are converted by the new type's affinity).
        /// </summary>
        private static void AlterColumn(SqliteConnection sqlite, List<TSqlToken> sig)
        {
            string table = sig[2].Name;
            string column = sig[5].Name;
            string createSql = null;
            List<string> indexes = new List<string>();
            using (SqliteCommand q = new SqliteCommand("SELECT type, sql FROM sqlite_master WHERE tbl_name = @t COLLATE NOCASE AND sql IS NOT NULL", sqlite))
            {
                q.Parameters.Add(new SqliteParameter("@t", table));
                using (SqliteDataReader r = q.ExecuteReader())
                {
                    while (r.Read())
                    {
                        if (r.GetString(0) == "table") createSql = r.GetString(1);
                        else if (r.GetString(0) == "index") indexes.Add(r.GetString(1));
                    }
                }
            }
            // This error and the invalid-column error below are InvalidOperationException in this
            // stub, whereas SQL Server errors reach SqlClient callers as SqlException.
            if (createSql == null) throw new InvalidOperationException("Cannot find the object \"" + table + "\" because it does not exist or you do not have permissions.");
            List<TSqlToken> tableSig = TSqlLexer.Significant(TSqlLexer.Tokenize(createSql));
            int open = tableSig.FindIndex(t => t.IsSymbol("("));
            List<string> definitions = new List<string>();
            bool found = false;
            foreach (List<TSqlToken> part in TSqlDialect.SplitTopLevel(tableSig, open + 1, tableSig.Count - 1))
            {
                if (part.Count > 0 && part[0].IsName && string.Equals(part[0].Name, column, StringComparison.OrdinalIgnoreCase))
                {
                    definitions.Add(TSqlDialect.AlteredColumn(part, sig, 6));
                    found = true;
                }
                else
                {
                    List<string> words = new List<string>();
                    foreach (TSqlToken t in part) words.Add(t.Text);
                    definitions.Add(string.Join(" ", words.ToArray()));
                }
            }
            if (!found) throw new InvalidOperationException("Invalid column name '" + column + "'.");
            string temp = TSqlDialect.Quote(table + "__alter");
            string quoted = TSqlDialect.Quote(table);
            List<string> steps = new List<string>();
            steps.Add("SAVEPOINT alter_column");
            steps.Add("CREATE TABLE " + temp + " (" + string.Join(", ", definitions.ToArray()) + ")");
            steps.Add("INSERT INTO " + temp + " SELECT * FROM " + quoted);
            steps.Add("DROP TABLE " + quoted);
            steps.Add("ALTER TABLE " + temp + " RENAME TO " + quoted);
            steps.AddRange(indexes);
            steps.Add("RELEASE alter_column");
            long sequence = -1;
            try
            {
                using (SqliteCommand s = new SqliteCommand("SELECT seq FROM sqlite_sequence WHERE name = @t", sqlite))
                {
                    s.Parameters.Add(new SqliteParameter("@t", table));
                    object seq = s.ExecuteScalar();
                    if (seq != null && !(seq is DBNull)) sequence = Convert.ToInt64(seq, CultureInfo.InvariantCulture);
                }
            }
            catch (SqliteException)
            {
            }
            try
            {
                foreach (string step in steps)
                {
                    using (SqliteCommand c = new SqliteCommand(step, sqlite)) c.ExecuteNonQuery();
                }
            }
            catch
            {
                using (SqliteCommand c = new SqliteCommand("ROLLBACK TO alter_column; RELEASE alter_column", sqlite)) c.ExecuteNonQuery();
                throw;
            }
            if (sequence >= 0)
            {
                // The identity seed carries over, so ids are not reused after the rebuild.
                using (SqliteCommand c = new SqliteCommand("UPDATE sqlite_sequence SET seq = @s WHERE name = @t AND seq < @s", sqlite))
                {
                    c.Parameters.Add(new SqliteParameter("@s", sequence));
                    c.Parameters.Add(new SqliteParameter("@t", table));
                    c.ExecuteNonQuery();
                }
            }
        }

        /// <summary>Binds the statement's @parameters from the collection.</summary>
        private static void Bind(SqliteCommand command, List<TSqlToken> tokens, SqlParameterCollection parameters)
        {
            HashSet<string> seen = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            foreach (TSqlToken t in tokens)
            {
                if (t.Kind != TSqlTokenKind.Parameter || !seen.Add(t.Text)) continue;
                SqlParameter p = parameters.Find(t.Text);
                // A variable used in the text but absent from the collection gives
                // InvalidOperationException in this stub, whereas SqlClient gives a SqlException
                // with this message from the server.
                if (p == null) throw new InvalidOperationException("Must declare the scalar variable \"" + t.Text + "\".");
                command.Parameters.Add(new SqliteParameter(t.Text, SqlValues.ToSqlite(p)));
            }
        }

        /// <summary>Runs one SQLite statement; returns its rows as a table when asked.</summary>
        private static DataTable Run(SqliteConnection sqlite, List<TSqlToken> tokens, SqlParameterCollection parameters, bool read, out int affected)
        {
            affected = -1;
            using (SqliteCommand command = new SqliteCommand(TSqlLexer.Join(tokens), sqlite))
            {
                Bind(command, tokens, parameters);
                bool changes = tokens.Count > 0 && (tokens[0].IsWord("INSERT") || tokens[0].IsWord("UPDATE") || tokens[0].IsWord("DELETE"));
                if (!read)
                {
                    int n = command.ExecuteNonQuery();
                    if (changes) affected = n;
                    return null;
                }
                using (SqliteDataReader reader = command.ExecuteReader())
                {
                    if (reader.FieldCount == 0)
                    {
                        if (changes) affected = reader.RecordsAffected;
                        return null;
                    }
                    return ReadTable(reader);
                }
            }
        }

        /// <summary>Runs a query on a SQLite connection and returns its rows (used for catalog views).</summary>
        internal static DataTable RunQuery(SqliteConnection sqlite, List<TSqlToken> tokens, SqlParameterCollection parameters)
        {
            int unused;
            return Run(sqlite, tokens, parameters, true, out unused);
        }

        /// <summary>
        /// Reads a result set into a table typed as SQL Server's provider would type it: from the
        /// declared column type, or for expressions from the values.
        /// </summary>
        private static DataTable ReadTable(SqliteDataReader reader)
        {
            int n = reader.FieldCount;
            Type[] types = new Type[n];
            int[] scales = new int[n];
            string[] names = new string[n];
            HashSet<string> used = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
            int unnamed = 0;
            for (int i = 0; i < n; i++)
            {
                types[i] = SqlValues.ColumnType(reader.GetDataTypeName(i), out scales[i]);
                // A name that starts with a digit or holds any character other than a letter,
                // digit, '_', '#', '$' or space becomes ColumnN here, so a bracketed alias such as
                // one containing a hyphen loses the name SqlClient would return.
                string name = reader.GetName(i);
                // An expression without an alias has no name in SQL Server; the adapter calls
                // such columns Column1, Column2, ...
                if (string.IsNullOrEmpty(name) || !IsPlainName(name)) name = "Column" + (++unnamed);
                string unique = name;
                for (int k = 1; !used.Add(unique); k++) unique = name + k;
                names[i] = unique;
            }
            List<object[]> rows = new List<object[]>();
            while (reader.Read())
            {
                object[] row = new object[n];
                for (int i = 0; i < n; i++)
                {
                    if (reader.IsDBNull(i))
                    {
                        row[i] = DBNull.Value;
                        continue;
                    }
                    object raw;
                    try
                    {
                        raw = reader.GetValue(i);
                    }
                    catch (Exception)
                    {
                        // Text the provider cannot read as the declared type (such as a date in
                        // another format) is read as text and converted here.
                        raw = reader.GetString(i);
                    }
                    row[i] = types[i] != null ? SqlValues.ToColumnType(raw, types[i], scales[i]) : raw;
                }
                rows.Add(row);
            }
            for (int i = 0; i < n; i++)
            {
                if (types[i] == null) InferType(rows, i, out types[i]);
            }
            DataTable table = new DataTable();
            for (int i = 0; i < n; i++) table.Columns.Add(names[i], types[i]);
            table.BeginLoadData();
            foreach (object[] row in rows) table.LoadDataRow(row, true);
            table.EndLoadData();
            return table;
        }

        private static bool IsPlainName(string name)
        {
            if (char.IsDigit(name[0])) return false;
            foreach (char c in name)
            {
                if (!(char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$' || c == ' ')) return false;
            }
            return true;
        }

        /// <summary>Types an expression column from its values: whole numbers as Int32, other numbers as Decimal.</summary>
        private static void InferType(List<object[]> rows, int i, out Type type)
        {
            bool anyText = false, anyReal = false, anyBlob = false, allDates = true, anyValue = false;
            foreach (object[] row in rows)
            {
                object v = row[i];
                if (v is DBNull) continue;
                anyValue = true;
                DateTime d;
                if (v is string)
                {
                    anyText = true;
                    if (!DateTime.TryParseExact((string)v, SqlValues.DateFormat, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) allDates = false;
                }
                else
                {
                    allDates = false;
                    if (v is double) anyReal = true;
                    else if (v is byte[]) anyBlob = true;
                }
            }
            if (!anyValue) type = typeof(string);
            else if (anyBlob) type = typeof(byte[]);
            else if (anyText && allDates) type = typeof(DateTime);
            else if (anyText) type = typeof(string);
            else if (anyReal) type = typeof(decimal);
            else
            {
                type = typeof(int);
                foreach (object[] row in rows)
                {
                    if (row[i] is long && ((long)row[i] > int.MaxValue || (long)row[i] < int.MinValue)) type = typeof(long);
                }
            }
            foreach (object[] row in rows)
            {
                if (!(row[i] is DBNull)) row[i] = SqlValues.ToColumnType(row[i], type, -1);
            }
        }
    }
}

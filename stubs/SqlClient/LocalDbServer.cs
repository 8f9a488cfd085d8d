// Stand-in for the SQL Server LocalDB instance itself (what sqllocaldb creates): a small
// per-instance catalog of databases and their files, and the server-level statements the
// program sends (CREATE/DROP/ALTER DATABASE, sp_detach_db, BACKUP, DBCC, sys.master_files,
// sys.databases). Database files are SQLite files at the .mdf paths the program names.
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal sealed class LocalDbDatabase
    {
        public string Name;
        public int Id;
        public string DataLogical;
        /// <summary>The path exactly as CREATE DATABASE or MODIFY FILE wrote it (as SQL Server keeps it).</summary>
        public string DataPhysical;
        public string LogLogical;
        public string LogPhysical;
    }

    internal sealed class LocalDbServer
    {
        private static readonly Dictionary<string, LocalDbServer> instances = new Dictionary<string, LocalDbServer>(StringComparer.OrdinalIgnoreCase);
        private static readonly object catalogLock = new object();
        private readonly string directory;
        private readonly string catalogFile;

        private LocalDbServer(string name)
        {
            string root = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "LocalDbStandIn");
            directory = Path.Combine(root, name.ToLowerInvariant());
            catalogFile = Path.Combine(directory, "catalog.tsv");
        }

        public static LocalDbServer Instance(string name)
        {
            lock (instances)
            {
                LocalDbServer s;
                if (!instances.TryGetValue(name, out s))
                {
                    s = new LocalDbServer(name);
                    instances[name] = s;
                }
                return s;
            }
        }

        /// <summary>A path as the program writes it (Windows separators) as a path on this system.</summary>
        public static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', '/');
        }

        public void EnsureCreated()
        {
            Directory.CreateDirectory(directory);
        }

        private List<LocalDbDatabase> Load()
        {
            List<LocalDbDatabase> list = new List<LocalDbDatabase>();
            if (!File.Exists(catalogFile)) return list;
            foreach (string line in File.ReadAllLines(catalogFile, Encoding.UTF8))
            {
                string[] f = line.Split('\t');
                if (f.Length < 6) continue;
                LocalDbDatabase d = new LocalDbDatabase();
                d.Name = f[0];
                d.Id = int.Parse(f[1]);
                d.DataLogical = f[2];
                d.DataPhysical = f[3];
                d.LogLogical = f[4];
                d.LogPhysical = f[5];
                list.Add(d);
            }
            return list;
        }

        private void Save(List<LocalDbDatabase> list)
        {
            EnsureCreated();
            StringBuilder sb = new StringBuilder();
            foreach (LocalDbDatabase d in list)
            {
                sb.Append(d.Name).Append('\t').Append(d.Id).Append('\t').Append(d.DataLogical).Append('\t').Append(d.DataPhysical).Append('\t').Append(d.LogLogical).Append('\t').Append(d.LogPhysical).Append('\n');
            }
            string temp = catalogFile + ".tmp";
            File.WriteAllText(temp, sb.ToString(), new UTF8Encoding(false));
            if (File.Exists(catalogFile)) File.Delete(catalogFile);
            File.Move(temp, catalogFile);
        }

        private static LocalDbDatabase Find(List<LocalDbDatabase> list, string name)
        {
            foreach (LocalDbDatabase d in list)
            {
                if (SqliteTurkish.Compare(d.Name, name) == 0) return d;
            }
            return null;
        }

        public LocalDbDatabase Find(string name)
        {
            lock (catalogLock)
            {
                return Find(Load(), name);
            }
        }

        private static Exception NoDatabase(string name)
        {
            return new InvalidOperationException("Database '" + name + "' does not exist. Make sure that the name is entered correctly.");
        }

        /// <summary>
        /// Runs a server-level statement. Returns false when the statement is not one; result is
        /// set for the catalog views.
        /// </summary>
        public static bool TryExecute(SqlConnection connection, SqlCommand command, List<TSqlToken> tokens, out DataTable result)
        {
            result = null;
            List<TSqlToken> sig = TSqlLexer.Significant(tokens);
            if (sig.Count == 0) return false;
            LocalDbServer server = Instance(connection.InstanceName);
            if (sig[0].IsWord("USE"))
            {
                connection.ChangeDatabase(sig[1].Name);
                return true;
            }
            // Every DBCC statement is accepted here and does nothing, whereas SQL Server runs the
            // requested check or command and can report errors or return rows.
            if (sig[0].IsWord("DBCC")) return true;
            if (sig.Count > 1 && sig[0].IsWord("CREATE") && sig[1].IsWord("DATABASE"))
            {
                server.CreateDatabase(sig, command);
                return true;
            }
            if (sig.Count > 1 && sig[0].IsWord("DROP") && sig[1].IsWord("DATABASE"))
            {
                for (int i = 2; i < sig.Count; i++)
                {
                    if (sig[i].IsName) server.DropDatabase(sig[i].Name);
                }
                return true;
            }
            if (sig.Count > 1 && sig[0].IsWord("ALTER") && sig[1].IsWord("DATABASE"))
            {
                server.AlterDatabase(sig, command);
                return true;
            }
            if ((sig[0].IsWord("EXEC") || sig[0].IsWord("EXECUTE")) && sig.Count > 2 && sig[1].IsWord("sp_detach_db"))
            {
                server.Detach(Value(sig[2], command));
                return true;
            }
            if (sig[0].IsWord("BACKUP") && sig.Count > 1 && sig[1].IsWord("DATABASE"))
            {
                int disk = sig.FindIndex(t => t.IsWord("DISK"));
                // The target file is deleted first and then replaced by a SQLite copy made with
                // VACUUM INTO, not a SQL Server backup set; SQL Server by default appends a new
                // backup set to an existing media file unless INIT or FORMAT is given.
                server.Backup(Value(sig[2], command), Value(sig[disk + 2], command));
                return true;
            }
            for (int i = 0; i + 2 < sig.Count; i++)
            {
                if (sig[i].IsWord("sys") && sig[i + 1].IsSymbol(".") && sig[i + 2].IsWord("master_files") || sig[i].IsWord("sys") && sig[i + 1].IsSymbol(".") && sig[i + 2].IsWord("databases"))
                {
                    result = server.QueryCatalog(tokens, command);
                    return true;
                }
            }
            return false;
        }

        /// <summary>A name, string literal or parameter as text.</summary>
        private static string Value(TSqlToken t, SqlCommand command)
        {
            if (t.Kind == TSqlTokenKind.Parameter)
            {
                SqlParameter p = command.Parameters.Find(t.Text);
                if (p == null || p.Value == null) throw new InvalidOperationException("Must declare the scalar variable \"" + t.Text + "\".");
                return Convert.ToString(p.Value);
            }
            if (t.Kind == TSqlTokenKind.String) return t.StringValue;
            return t.Name;
        }

        /// <summary>Reads NAME = x and FILENAME = 'p' from the file list starting at index i.</summary>
        private static void ReadFileSpec(List<TSqlToken> sig, int start, int end, SqlCommand command, out string logical, out string physical, out string newName)
        {
            logical = null;
            physical = null;
            newName = null;
            for (int i = start; i + 2 < end + 1 && i + 2 < sig.Count; i++)
            {
                if (!sig[i + 1].IsSymbol("=")) continue;
                if (sig[i].IsWord("NAME")) logical = Value(sig[i + 2], command);
                else if (sig[i].IsWord("FILENAME")) physical = Value(sig[i + 2], command);
                else if (sig[i].IsWord("NEWNAME")) newName = Value(sig[i + 2], command);
            }
        }

        private static string DirectoryOf(string path)
        {
            int cut = Math.Max(path.LastIndexOf('\\'), path.LastIndexOf('/'));
            return cut < 0 ? "" : path.Substring(0, cut + 1);
        }

        private void CreateDatabase(List<TSqlToken> sig, SqlCommand command)
        {
            string name = sig[2].Name;
            bool attach = sig.FindIndex(t => t.IsWord("ATTACH")) >= 0;
            int logOn = sig.FindIndex(t => t.IsWord("LOG"));
            int collate = sig.FindIndex(t => t.IsWord("COLLATE") || t.IsWord("FOR"));
            int dataEnd = logOn >= 0 ? logOn : (collate >= 0 ? collate : sig.Count);
            string dataLogical, dataPhysical, logLogical, logPhysical, unused;
            ReadFileSpec(sig, 3, dataEnd, command, out dataLogical, out dataPhysical, out unused);
            if (logOn >= 0) ReadFileSpec(sig, logOn, collate >= 0 && collate > logOn ? collate : sig.Count, command, out logLogical, out logPhysical, out unused);
            else
            {
                logLogical = null;
                logPhysical = null;
            }
            if (dataPhysical == null) dataPhysical = Path.Combine(directory, name + ".mdf");
            if (dataLogical == null) dataLogical = name;
            if (logLogical == null) logLogical = name + "_log";
            if (logPhysical == null) logPhysical = DirectoryOf(dataPhysical) + name + "_log.ldf";
            lock (catalogLock)
            {
                List<LocalDbDatabase> list = Load();
                if (Find(list, name) != null) throw new InvalidOperationException("Database '" + name + "' already exists. Choose a different database name.");
                string file = LocalPath(dataPhysical);
                if (attach)
                {
                    if (!File.Exists(file)) throw new InvalidOperationException("Unable to open the physical file \"" + dataPhysical + "\". Operating system error 2: \"2(The system cannot find the file specified.)\".");
                }
                else
                {
                    if (File.Exists(file)) throw new InvalidOperationException("Cannot create file '" + dataPhysical + "' because it already exists. Change the file path or the file name, and retry the operation.");
                    using (SqliteConnection c = new SqliteConnection("Data Source=" + file + ";Version=3;Journal Mode=WAL;Pooling=False"))
                    {
                        c.Open();
                        using (SqliteCommand cmd = new SqliteCommand("PRAGMA user_version = 1", c)) cmd.ExecuteNonQuery();
                    }
                }
                // The log file only marks the place SQL Server's log would have (the program
                // moves it when a company is renamed); SQLite keeps its log beside the data file.
                string logFile = LocalPath(logPhysical);
                if (!File.Exists(logFile)) File.WriteAllBytes(logFile, new byte[0]);
                LocalDbDatabase d = new LocalDbDatabase();
                d.Name = name;
                d.Id = 5;
                foreach (LocalDbDatabase other in list) d.Id = Math.Max(d.Id, other.Id + 1);
                d.DataLogical = dataLogical;
                d.DataPhysical = dataPhysical;
                d.LogLogical = logLogical;
                d.LogPhysical = logPhysical;
                list.Add(d);
                Save(list);
            }
        }

        private void Detach(string name)
        {
            lock (catalogLock)
            {
                List<LocalDbDatabase> list = Load();
                LocalDbDatabase d = Find(list, name);
                if (d == null) throw NoDatabase(name);
                list.Remove(d);
                Save(list);
            }
        }

        private void DropDatabase(string name)
        {
            lock (catalogLock)
            {
                List<LocalDbDatabase> list = Load();
                LocalDbDatabase d = Find(list, name);
                if (d == null) throw new InvalidOperationException("Cannot drop the database '" + name + "', because it does not exist or you do not have permission.");
                string file = LocalPath(d.DataPhysical);
                foreach (string f in new string[] { file, file + "-wal", file + "-shm", file + "-journal", LocalPath(d.LogPhysical) })
                {
                    if (File.Exists(f)) File.Delete(f);
                }
                list.Remove(d);
                Save(list);
            }
        }

        private void AlterDatabase(List<TSqlToken> sig, SqlCommand command)
        {
            string name = sig[2].Name;
            lock (catalogLock)
            {
                List<LocalDbDatabase> list = Load();
                LocalDbDatabase d = Find(list, name);
                if (d == null) throw NoDatabase(name);
                if (sig.Count > 4 && sig[3].IsWord("MODIFY") && sig[4].IsWord("NAME"))
                {
                    string newName = sig[6].Name;
                    if (Find(list, newName) != null) throw new InvalidOperationException("The database name '" + newName + "' is already in use. Choose a different name.");
                    d.Name = newName;
                }
                else if (sig.Count > 4 && sig[3].IsWord("MODIFY") && sig[4].IsWord("FILE"))
                {
                    string logical, physical, newName;
                    ReadFileSpec(sig, 5, sig.Count, command, out logical, out physical, out newName);
                    bool isLog = SqliteTurkish.Compare(d.LogLogical, logical) == 0;
                    if (!isLog && SqliteTurkish.Compare(d.DataLogical, logical) != 0)
                    {
                        throw new InvalidOperationException("MODIFY FILE failed. File '" + logical + "' does not exist.");
                    }
                    if (physical != null)
                    {
                        if (isLog) d.LogPhysical = physical;
                        else d.DataPhysical = physical;
                    }
                    if (newName != null)
                    {
                        if (isLog) d.LogLogical = newName;
                        else d.DataLogical = newName;
                    }
                }
                // SET SINGLE_USER / MULTI_USER / OFFLINE / ONLINE / RECOVERY ...: nothing to do
                // for SQLite files.
                Save(list);
            }
        }

        /// <summary>BACKUP DATABASE x TO DISK = path: a consistent SQLite copy of the database.</summary>
        private void Backup(string name, string disk)
        {
            LocalDbDatabase d = Find(name);
            if (d == null) throw NoDatabase(name);
            string target = LocalPath(disk);
            if (File.Exists(target)) File.Delete(target);
            using (SqliteConnection c = SqlConnection.OpenFile(d.DataPhysical))
            using (SqliteCommand cmd = new SqliteCommand("VACUUM INTO @path", c))
            {
                cmd.Parameters.Add(new SqliteParameter("@path", target));
                cmd.ExecuteNonQuery();
            }
        }

        private static long Pages(string path)
        {
            FileInfo f = new FileInfo(LocalPath(path));
            return f.Exists ? (f.Length + 8191) / 8192 : 0;
        }

        /// <summary>
        /// Answers a query on sys.master_files / sys.databases from the catalog: the views are
        /// filled into an in-memory SQLite database and the query runs there.
        /// </summary>
        private DataTable QueryCatalog(List<TSqlToken> tokens, SqlCommand command)
        {
            List<LocalDbDatabase> list;
            lock (catalogLock)
            {
                list = Load();
            }
            using (SqliteConnection c = new SqliteConnection("Data Source=:memory:;Version=3"))
            {
                c.Open();
                using (SqliteCommand create = new SqliteCommand(
                    "CREATE TABLE sys_master_files (database_id INT, file_id INT, type TINYINT, type_desc VARCHAR(60) COLLATE TRCI, name VARCHAR(128) COLLATE TRCI, physical_name VARCHAR(260) COLLATE TRCI, state TINYINT, state_desc VARCHAR(60) COLLATE TRCI, size INT);" +
                    "CREATE TABLE sys_databases (name VARCHAR(128) COLLATE TRCI, database_id INT, state TINYINT, state_desc VARCHAR(60) COLLATE TRCI, recovery_model_desc VARCHAR(60) COLLATE TRCI, collation_name VARCHAR(128) COLLATE TRCI);", c))
                {
                    create.ExecuteNonQuery();
                }
                foreach (LocalDbDatabase d in list)
                {
                    string logFile = LocalPath(d.DataPhysical) + "-wal";
                    Insert(c, "INSERT INTO sys_master_files VALUES (@id, 1, 0, 'ROWS', @name, @path, 0, 'ONLINE', @size)", d.Id, d.DataLogical, d.DataPhysical, Pages(d.DataPhysical));
                    // The log's size is that of SQLite's write-ahead log.
                    Insert(c, "INSERT INTO sys_master_files VALUES (@id, 2, 1, 'LOG', @name, @path, 0, 'ONLINE', @size)", d.Id, d.LogLogical, d.LogPhysical, Pages(logFile));
                    // Every database is listed with state ONLINE, recovery model FULL and
                    // collation Turkish_CI_AS, whereas SQL Server reports each database's own
                    // state, recovery model and collation.
                    Insert(c, "INSERT INTO sys_databases VALUES (@name, @id, 0, 'ONLINE', 'FULL', 'Turkish_CI_AS')", d.Id, d.Name, null, 0);
                }
                List<TSqlToken> rewritten = new List<TSqlToken>();
                for (int i = 0; i < tokens.Count; i++)
                {
                    if (tokens[i].IsWord("sys") && i + 2 < tokens.Count && tokens[i + 1].IsSymbol("."))
                    {
                        rewritten.Add(new TSqlToken(TSqlTokenKind.Word, "sys_" + tokens[i + 2].Text));
                        i += 2;
                    }
                    else rewritten.Add(tokens[i]);
                }
                return SqlCommand.RunQuery(c, TSqlDialect.RewriteExpressions(rewritten), command.Parameters);
            }
        }

        private static void Insert(SqliteConnection c, string sql, int id, string name, string path, long size)
        {
            using (SqliteCommand cmd = new SqliteCommand(sql, c))
            {
                cmd.Parameters.Add(new SqliteParameter("@id", (long)id));
                cmd.Parameters.Add(new SqliteParameter("@name", name));
                if (path != null) cmd.Parameters.Add(new SqliteParameter("@path", path));
                if (sql.Contains("@size")) cmd.Parameters.Add(new SqliteParameter("@size", size));
                cmd.ExecuteNonQuery();
            }
        }
    }
}

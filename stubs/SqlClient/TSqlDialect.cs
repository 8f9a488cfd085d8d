// Stand-in for part of Microsoft SQL Server LocalDB (reached through System.Data.SqlClient):
// rewrites the T-SQL the program uses into SQLite's dialect (identity keys, CONVERT style 104,
// @@IDENTITY, string '+', DDL forms SQLite lacks).
using System;
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlClient
{
    internal static class TSqlDialect
    {
        /// <summary>Collation that gives text columns Turkish_CI_AS behaviour (see SqliteTurkish).</summary>
        public const string TextCollation = "TRCI";

        /// <summary>Expression-level rewrites that every statement gets.</summary>
        public static List<TSqlToken> RewriteExpressions(List<TSqlToken> tokens)
        {
            // A '+' becomes '||' only when it stands next to a string literal, so two text columns
            // or parameters joined by '+' stay a numeric addition in SQLite, whereas T-SQL joins
            // them.
            List<TSqlToken> result = new List<TSqlToken>(tokens.Count);
            for (int i = 0; i < tokens.Count; i++)
            {
                TSqlToken t = tokens[i];
                if (t.Kind == TSqlTokenKind.Variable && string.Equals(t.Text, "@@IDENTITY", StringComparison.OrdinalIgnoreCase))
                {
                    // last_insert_rowid() gives the rowid of the last insert on the connection
                    // into any table, or 0 before any, whereas @@IDENTITY is NULL when no identity
                    // value was generated.
                    result.Add(new TSqlToken(TSqlTokenKind.Word, "last_insert_rowid()"));
                }
                else if (t.IsWord("CONVERT") && IsConvertCall(tokens, i))
                {
                    // CONVERT(type[(n)], x[, style]) -> tsql_convert('type', x[, style])
                    int j = NextSignificant(tokens, i);
                    int typeIndex = NextSignificant(tokens, j);
                    string type = tokens[typeIndex].Text.ToLowerInvariant();
                    int k = NextSignificant(tokens, typeIndex);
                    if (tokens[k].IsSymbol("("))
                    {
                        while (k < tokens.Count && !tokens[k].IsSymbol(")")) k++;
                        k = NextSignificant(tokens, k);
                    }
                    result.Add(new TSqlToken(TSqlTokenKind.Word, "tsql_convert"));
                    result.Add(new TSqlToken(TSqlTokenKind.Symbol, "("));
                    result.Add(new TSqlToken(TSqlTokenKind.String, "'" + type + "'"));
                    result.Add(new TSqlToken(TSqlTokenKind.Symbol, ","));
                    i = k;
                }
                else if (t.IsSymbol("+") && (PreviousKind(tokens, i) == TSqlTokenKind.String || NextKind(tokens, i) == TSqlTokenKind.String))
                {
                    // T-SQL joins text with '+'; SQLite would add the values as numbers.
                    result.Add(new TSqlToken(TSqlTokenKind.Symbol, "||"));
                }
                else if (t.IsWord("limit"))
                {
                    // A column named limit: a reserved word in SQLite.
                    result.Add(new TSqlToken(TSqlTokenKind.QuotedName, "\"" + t.Text + "\""));
                }
                else if (t.IsWord("DELETE"))
                {
                    result.Add(t);
                    int j = NextSignificant(tokens, i);
                    if (j < tokens.Count && tokens[j].IsName && !tokens[j].IsWord("FROM"))
                    {
                        result.Add(new TSqlToken(TSqlTokenKind.Space, " "));
                        result.Add(new TSqlToken(TSqlTokenKind.Word, "FROM"));
                    }
                }
                else
                {
                    result.Add(t);
                }
            }
            return result;
        }

        private static bool IsConvertCall(List<TSqlToken> tokens, int i)
        {
            int j = NextSignificant(tokens, i);
            if (j >= tokens.Count || !tokens[j].IsSymbol("(")) return false;
            int typeIndex = NextSignificant(tokens, j);
            return typeIndex < tokens.Count && tokens[typeIndex].Kind == TSqlTokenKind.Word;
        }

        private static int NextSignificant(List<TSqlToken> tokens, int i)
        {
            int j = i + 1;
            while (j < tokens.Count && tokens[j].Kind == TSqlTokenKind.Space) j++;
            return j;
        }

        private static TSqlTokenKind? PreviousKind(List<TSqlToken> tokens, int i)
        {
            for (int j = i - 1; j >= 0; j--)
            {
                if (tokens[j].Kind != TSqlTokenKind.Space) return tokens[j].Kind;
            }
            return null;
        }

        private static TSqlTokenKind? NextKind(List<TSqlToken> tokens, int i)
        {
            int j = NextSignificant(tokens, i);
            return j < tokens.Count ? tokens[j].Kind : (TSqlTokenKind?)null;
        }

        /// <summary>
        /// UPDATE t SET c = c + x: SQLite keeps DECIMAL values as binary floating point, so a
        /// running total is rounded to the column's declared scale after each change, as SQL
        /// Server's exact DECIMAL would hold it (a balance that returns to zero reads as zero).
        /// </summary>
        public static List<TSqlToken> RoundRunningTotals(List<TSqlToken> tokens, Func<string, string, int> decimalScale)
        {
            List<TSqlToken> sig = TSqlLexer.Significant(tokens);
            if (sig.Count < 6 || !sig[0].IsWord("UPDATE") || !sig[2].IsWord("SET")) return tokens;
            string table = sig[1].Name;
            int set = tokens.FindIndex(t => t.IsWord("SET"));
            List<TSqlToken> result = new List<TSqlToken>(tokens.GetRange(0, set + 1));
            List<TSqlToken> segment = new List<TSqlToken>();
            int depth = 0;
            for (int i = set + 1; i < tokens.Count; i++)
            {
                TSqlToken t = tokens[i];
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                if (depth == 0 && (t.IsSymbol(",") || t.IsWord("WHERE")))
                {
                    result.AddRange(RoundAssignment(segment, table, decimalScale));
                    segment = new List<TSqlToken>();
                    if (t.IsWord("WHERE"))
                    {
                        result.AddRange(tokens.GetRange(i, tokens.Count - i));
                        return result;
                    }
                    result.Add(t);
                }
                else segment.Add(t);
            }
            result.AddRange(RoundAssignment(segment, table, decimalScale));
            return result;
        }

        private static List<TSqlToken> RoundAssignment(List<TSqlToken> segment, string table, Func<string, string, int> decimalScale)
        {
            List<TSqlToken> sig = TSqlLexer.Significant(segment);
            // Only the form c = c + … or c = c - … on the same column is rounded; any other
            // DECIMAL assignment, such as c = x * y, keeps SQLite's floating-point result where
            // SQL Server would hold it exact.
            if (sig.Count < 5 || !sig[0].IsName || !sig[1].IsSymbol("=") || !sig[2].IsName || !(sig[3].IsSymbol("+") || sig[3].IsSymbol("-"))
                || !string.Equals(sig[0].Name, sig[2].Name, StringComparison.OrdinalIgnoreCase))
            {
                return segment;
            }
            int scale = decimalScale(table, sig[0].Name);
            if (scale < 0) return segment;
            int eq = segment.FindIndex(t => t.IsSymbol("="));
            List<TSqlToken> result = new List<TSqlToken>(segment.GetRange(0, eq + 1));
            result.Add(new TSqlToken(TSqlTokenKind.Space, " "));
            result.Add(new TSqlToken(TSqlTokenKind.Word, "round"));
            result.Add(new TSqlToken(TSqlTokenKind.Symbol, "("));
            result.AddRange(segment.GetRange(eq + 1, segment.Count - eq - 1));
            result.Add(new TSqlToken(TSqlTokenKind.Symbol, ","));
            result.Add(new TSqlToken(TSqlTokenKind.Number, scale.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            result.Add(new TSqlToken(TSqlTokenKind.Symbol, ")"));
            return result;
        }

        /// <summary>Splits significant tokens at commas outside parentheses.</summary>
        public static List<List<TSqlToken>> SplitTopLevel(List<TSqlToken> sig, int start, int end)
        {
            List<List<TSqlToken>> parts = new List<List<TSqlToken>>();
            List<TSqlToken> current = new List<TSqlToken>();
            int depth = 0;
            for (int i = start; i < end; i++)
            {
                TSqlToken t = sig[i];
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                if (depth == 0 && t.IsSymbol(","))
                {
                    parts.Add(current);
                    current = new List<TSqlToken>();
                    continue;
                }
                current.Add(t);
            }
            parts.Add(current);
            return parts;
        }

        private static string Text(List<TSqlToken> sig, int start)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = start; i < sig.Count; i++)
            {
                if (sb.Length > 0) sb.Append(' ');
                sb.Append(sig[i].Text);
            }
            return sb.ToString();
        }

        private static readonly string[] TextTypes = { "VARCHAR", "NVARCHAR", "CHAR", "NCHAR", "TEXT", "NTEXT" };

        private static bool IsTextType(string type)
        {
            foreach (string s in TextTypes)
            {
                if (type.StartsWith(s + "(", StringComparison.OrdinalIgnoreCase) || string.Equals(type, s, StringComparison.OrdinalIgnoreCase)) return true;
            }
            return false;
        }

        /// <summary>Reads "TYPE" or "TYPE(args)" from sig at index i, returning the SQLite form.</summary>
        private static string ReadType(List<TSqlToken> sig, ref int i)
        {
            if (i >= sig.Count) return "";
            string type = sig[i].Text.ToUpperInvariant();
            i++;
            if (i < sig.Count && sig[i].IsSymbol("("))
            {
                StringBuilder args = new StringBuilder();
                i++;
                while (i < sig.Count && !sig[i].IsSymbol(")"))
                {
                    args.Append(sig[i].Text);
                    i++;
                }
                i++;
                // Any type with MAX, VARBINARY(MAX) included, becomes TEXT here and so gets the
                // Turkish text collation as well.
                if (string.Equals(args.ToString(), "MAX", StringComparison.OrdinalIgnoreCase)) return "TEXT";
                type += "(" + args + ")";
            }
            return type;
        }

        /// <summary>
        /// Rewrites one column definition. An IDENTITY column becomes SQLite's auto-increment key
        /// (it never reuses an id, like IDENTITY); text columns get the Turkish collation.
        /// </summary>
        public static string ColumnDefinition(List<TSqlToken> sig, string extraDefault, out bool identity)
        {
            identity = false;
            int i = 1;
            string name = sig[0].Text;
            string type = ReadType(sig, ref i);
            List<string> rest = new List<string>();
            for (; i < sig.Count; i++)
            {
                TSqlToken t = sig[i];
                if (t.IsWord("IDENTITY"))
                {
                    identity = true;
                    if (i + 1 < sig.Count && sig[i + 1].IsSymbol("("))
                    {
                        while (i < sig.Count && !sig[i].IsSymbol(")")) i++;
                    }
                    continue;
                }
                // The named collation is dropped, so a column declared with a case-sensitive or
                // binary collation still compares case-insensitively through TRCI.
                if (t.IsWord("COLLATE"))
                {
                    // Turkish_CI_AS and the like: all text here compares the Turkish way.
                    i++;
                    continue;
                }
                rest.Add(t.Text);
            }
            if (identity)
            {
                // Seed and increment are skipped, so IDENTITY(100,5) numbers rows 1, 2, 3 here;
                // the declared type and any other clauses, such as NOT NULL, are dropped too.
                return name + " INTEGER PRIMARY KEY AUTOINCREMENT";
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(name).Append(' ').Append(type);
            // SQLite keeps a length such as VARCHAR(50) as part of the name only, so longer text
            // is stored whole, whereas SQL Server refuses it with a truncation error.
            if (IsTextType(type)) sb.Append(" COLLATE ").Append(TextCollation);
            foreach (string r in rest) sb.Append(' ').Append(r);
            if (extraDefault != null) sb.Append(" DEFAULT ").Append(extraDefault);
            return sb.ToString();
        }

        /// <summary>CREATE TABLE name ( defs ) in SQLite's form.</summary>
        public static string CreateTable(List<TSqlToken> sig)
        {
            int open = 0;
            while (open < sig.Count && !sig[open].IsSymbol("(")) open++;
            int close = sig.Count - 1;
            while (close > open && !sig[close].IsSymbol(")")) close--;
            string tableName = sig[open - 1].Text;
            List<string> defs = new List<string>();
            List<string> keys = new List<string>();
            string identityColumn = null;
            foreach (List<TSqlToken> part in SplitTopLevel(sig, open + 1, close))
            {
                if (part.Count == 0) continue;
                if (part[0].IsWord("PRIMARY") || (part[0].IsWord("CONSTRAINT") && part.Exists(t => t.IsWord("PRIMARY"))))
                {
                    int p = part.FindIndex(t => t.IsSymbol("("));
                    List<string> cols = new List<string>();
                    for (int k = p + 1; k < part.Count && !part[k].IsSymbol(")"); k++)
                    {
                        if (part[k].IsName) cols.Add(part[k].Name);
                    }
                    keys.Add(string.Join(",", cols.ToArray()) + "\u0001" + Text(part, 0));
                    continue;
                }
                bool identity;
                defs.Add(ColumnDefinition(part, null, out identity));
                if (identity) identityColumn = part[0].Name;
            }
            foreach (string key in keys)
            {
                string[] k = key.Split('\u0001');
                if (identityColumn != null && string.Equals(k[0], identityColumn, StringComparison.OrdinalIgnoreCase)) continue;
                defs.Add(k[1]);
            }
            return "CREATE TABLE " + tableName + " (" + Environment.NewLine + string.Join("," + Environment.NewLine, defs.ToArray()) + Environment.NewLine + ")";
        }

        /// <summary>
        /// CREATE INDEX: SQL Server names indexes per table, SQLite per database, so the table
        /// name is put in front of the index name.
        /// </summary>
        public static string CreateIndex(List<TSqlToken> sig)
        {
            int indexWord = sig.FindIndex(t => t.IsWord("INDEX"));
            int onWord = sig.FindIndex(t => t.IsWord("ON"));
            bool unique = sig.FindIndex(t => t.IsWord("UNIQUE")) >= 0 && sig.FindIndex(t => t.IsWord("UNIQUE")) < indexWord;
            string indexName = sig[indexWord + 1].Name;
            string table = sig[onWord + 1].Name;
            return "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + Quote(table + "_" + indexName) + " ON " + Quote(table) + " " + Text(sig, onWord + 2);
        }

        public static string Quote(string name)
        {
            return "[" + name.Replace("]", "]]") + "]";
        }

        /// <summary>ALTER TABLE t ADD c type[, CONSTRAINT n DEFAULT v FOR c][, ...]: one SQLite statement per column.</summary>
        public static List<string> AlterTableAdd(List<TSqlToken> sig)
        {
            int add = sig.FindIndex(t => t.IsWord("ADD"));
            string table = sig[2].Text;
            List<List<TSqlToken>> parts = SplitTopLevel(sig, add + 1, sig.Count);
            Dictionary<string, string> defaults = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (List<TSqlToken> part in parts)
            {
                if (part.Count > 0 && part[0].IsWord("CONSTRAINT"))
                {
                    int d = part.FindIndex(t => t.IsWord("DEFAULT"));
                    int f = part.FindIndex(t => t.IsWord("FOR"));
                    if (d < 0 || f < 0) throw new NotSupportedException("ALTER TABLE ADD CONSTRAINT other than DEFAULT ... FOR is not supported here.");
                    List<TSqlToken> value = part.GetRange(d + 1, f - d - 1);
                    defaults[part[f + 1].Name] = Text(value, 0);
                }
            }
            List<string> result = new List<string>();
            foreach (List<TSqlToken> part in parts)
            {
                if (part.Count == 0 || part[0].IsWord("CONSTRAINT")) continue;
                string extra;
                defaults.TryGetValue(part[0].Name, out extra);
                bool identity;
                // SQLite's ADD COLUMN refuses a PRIMARY KEY, so an IDENTITY column added this way
                // fails here, whereas SQL Server adds the column and numbers the existing rows.
                result.Add("ALTER TABLE " + table + " ADD COLUMN " + ColumnDefinition(part, extra, out identity));
            }
            return result;
        }

        /// <summary>
        /// The new definition of a column for ALTER TABLE t ALTER COLUMN c type [NULL|NOT NULL],
        /// given its current definition: the type changes, its default stays.
        /// </summary>
        public static string AlteredColumn(List<TSqlToken> oldDefinition, List<TSqlToken> alter, int typeStart)
        {
            int i = typeStart;
            string type = ReadType(alter, ref i);
            bool notNull = false;
            for (; i < alter.Count; i++)
            {
                if (alter[i].IsWord("NOT")) notNull = true;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append(oldDefinition[0].Text).Append(' ').Append(type);
            if (IsTextType(type)) sb.Append(" COLLATE ").Append(TextCollation);
            if (notNull) sb.Append(" NOT NULL");
            int d = oldDefinition.FindIndex(t => t.IsWord("DEFAULT"));
            if (d >= 0)
            {
                sb.Append(" DEFAULT");
                for (int k = d + 1; k < oldDefinition.Count; k++)
                {
                    if (oldDefinition[k].IsWord("NOT") || oldDefinition[k].IsWord("NULL") || oldDefinition[k].IsWord("COLLATE")) break;
                    sb.Append(' ').Append(oldDefinition[k].Text);
                }
            }
            return sb.ToString();
        }
    }
}

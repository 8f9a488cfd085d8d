// Stand-in for part of Microsoft SQL Server LocalDB (reached through System.Data.SqlClient):
// a small T-SQL tokenizer used by the SQLite-backed stand-in to split batches and rewrite the
// statements the program sends into SQLite's dialect.
using System;
using System.Collections.Generic;
using System.Text;

namespace System.Data.SqlClient
{
    /// <summary>
    /// Tokenize turns T-SQL text into tokens, folding whitespace and comments into Space tokens.
    /// Split cuts those tokens into statements, at a top-level semicolon or at a statement keyword
    /// that opens a new line. Significant drops the spaces so a statement's shape can be read. Join
    /// rebuilds text from the tokens.
    /// </summary>
    internal enum TSqlTokenKind { Space, Word, QuotedName, String, Number, Parameter, Variable, Symbol }

    internal sealed class TSqlToken
    {
        public TSqlTokenKind Kind;
        public string Text;

        public TSqlToken(TSqlTokenKind kind, string text)
        {
            Kind = kind;
            Text = text;
        }

        public bool IsWord(string word)
        {
            return Kind == TSqlTokenKind.Word && string.Equals(Text, word, StringComparison.OrdinalIgnoreCase);
        }

        public bool IsSymbol(string symbol)
        {
            return Kind == TSqlTokenKind.Symbol && Text == symbol;
        }

        public bool IsName
        {
            get { return Kind == TSqlTokenKind.Word || Kind == TSqlTokenKind.QuotedName; }
        }

        /// <summary>The identifier without [..] or ".." quoting.</summary>
        public string Name
        {
            get
            {
                if (Kind == TSqlTokenKind.QuotedName)
                {
                    string inner = Text.Substring(1, Text.Length - 2);
                    return Text[0] == '[' ? inner.Replace("]]", "]") : inner.Replace("\"\"", "\"");
                }
                return Text;
            }
        }

        /// <summary>The value of a string literal.</summary>
        public string StringValue
        {
            get { return Text.Substring(1, Text.Length - 2).Replace("''", "'"); }
        }

        public override string ToString()
        {
            return Text;
        }
    }

    internal static class TSqlLexer
    {
        public static List<TSqlToken> Tokenize(string sql)
        {
            List<TSqlToken> tokens = new List<TSqlToken>();
            int i = 0;
            int n = sql.Length;
            while (i < n)
            {
                char c = sql[i];
                int start = i;
                if (char.IsWhiteSpace(c))
                {
                    while (i < n && char.IsWhiteSpace(sql[i])) i++;
                    tokens.Add(new TSqlToken(TSqlTokenKind.Space, sql.Substring(start, i - start)));
                }
                else if (c == '-' && i + 1 < n && sql[i + 1] == '-')
                {
                    while (i < n && sql[i] != '\n') i++;
                    tokens.Add(new TSqlToken(TSqlTokenKind.Space, " "));
                }
                else if (c == '/' && i + 1 < n && sql[i + 1] == '*')
                {
                    int end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal);
                    i = end < 0 ? n : end + 2;
                    tokens.Add(new TSqlToken(TSqlTokenKind.Space, " "));
                }
                else if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\''))
                {
                    // N'..' becomes a plain literal: SQLite text is Unicode already.
                    if (c != '\'') { i++; start = i; }
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == '\'')
                        {
                            if (i + 1 < n && sql[i + 1] == '\'') { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    // An unclosed string throws InvalidOperationException in this stub, where SQL
                    // Server rejects the batch with error 105, which SqlClient raises as a
                    // SqlException.
                    if (i >= n) throw new InvalidOperationException("Unclosed quotation mark after the character string '" + sql.Substring(start) + "'.");
                    i++;
                    tokens.Add(new TSqlToken(TSqlTokenKind.String, sql.Substring(start, i - start)));
                }
                else if (c == '[' || c == '"')
                {
                    char close = c == '[' ? ']' : '"';
                    i++;
                    while (i < n)
                    {
                        if (sql[i] == close)
                        {
                            if (i + 1 < n && sql[i + 1] == close) { i += 2; continue; }
                            break;
                        }
                        i++;
                    }
                    if (i >= n) throw new InvalidOperationException("Unclosed quotation mark after the object name '" + sql.Substring(start) + "'.");
                    i++;
                    tokens.Add(new TSqlToken(TSqlTokenKind.QuotedName, sql.Substring(start, i - start)));
                }
                else if (c == '@')
                {
                    i++;
                    bool variable = i < n && sql[i] == '@';
                    if (variable) i++;
                    while (i < n && IsWordChar(sql[i])) i++;
                    tokens.Add(new TSqlToken(variable ? TSqlTokenKind.Variable : TSqlTokenKind.Parameter, sql.Substring(start, i - start)));
                }
                else if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
                {
                    while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                    if (i + 1 < n && (sql[i] == 'e' || sql[i] == 'E') && (char.IsDigit(sql[i + 1]) || ((sql[i + 1] == '+' || sql[i + 1] == '-') && i + 2 < n && char.IsDigit(sql[i + 2]))))
                    {
                        i += 2;
                        while (i < n && char.IsDigit(sql[i])) i++;
                    }
                    tokens.Add(new TSqlToken(TSqlTokenKind.Number, sql.Substring(start, i - start)));
                }
                else if (IsWordChar(c))
                {
                    while (i < n && IsWordChar(sql[i])) i++;
                    tokens.Add(new TSqlToken(TSqlTokenKind.Word, sql.Substring(start, i - start)));
                }
                else
                {
                    string two = i + 1 < n ? sql.Substring(i, 2) : "";
                    if (two == "<>" || two == "<=" || two == ">=" || two == "!=" || two == "||")
                    {
                        i += 2;
                        tokens.Add(new TSqlToken(TSqlTokenKind.Symbol, two));
                    }
                    else
                    {
                        i++;
                        tokens.Add(new TSqlToken(TSqlTokenKind.Symbol, c.ToString()));
                    }
                }
            }
            return tokens;
        }

        private static bool IsWordChar(char c)
        {
            return char.IsLetterOrDigit(c) || c == '_' || c == '#' || c == '$';
        }

        /// <summary>Joins tokens back into text; a number glued to a word gets a space.</summary>
        public static string Join(IList<TSqlToken> tokens)
        {
            StringBuilder sb = new StringBuilder();
            for (int i = 0; i < tokens.Count; i++)
            {
                if (i > 0 && tokens[i].Kind == TSqlTokenKind.Word && tokens[i - 1].Kind == TSqlTokenKind.Number) sb.Append(' ');
                sb.Append(tokens[i].Text);
            }
            return sb.ToString();
        }

        private static readonly string[] StatementStarts = { "CREATE", "INSERT", "UPDATE", "DELETE", "SELECT", "ALTER", "USE", "DROP", "EXEC", "EXECUTE", "DBCC", "BACKUP" };

        /// <summary>
        /// Splits a batch into statements: at ';' and, as SQL Server reads a batch without
        /// separators, before a statement keyword that starts a new line outside parentheses.
        /// </summary>
        public static List<List<TSqlToken>> Split(List<TSqlToken> tokens)
        {
            List<List<TSqlToken>> statements = new List<List<TSqlToken>>();
            List<TSqlToken> current = new List<TSqlToken>();
            int depth = 0;
            bool newLine = false;
            for (int i = 0; i < tokens.Count; i++)
            {
                TSqlToken t = tokens[i];
                if (t.Kind == TSqlTokenKind.Space)
                {
                    if (t.Text.IndexOf('\n') >= 0 || t.Text.IndexOf('\r') >= 0) newLine = true;
                    current.Add(t);
                    continue;
                }
                if (t.IsSymbol("(")) depth++;
                else if (t.IsSymbol(")")) depth--;
                if (depth <= 0 && t.IsSymbol(";"))
                {
                    AddStatement(statements, current);
                    current = new List<TSqlToken>();
                    newLine = false;
                    continue;
                }
                if (depth <= 0 && newLine && t.Kind == TSqlTokenKind.Word && IsStatementStart(t) && HasContent(current)
                    && !(t.IsWord("ALTER") && NextWord(tokens, i, "COLUMN")))
                {
                    AddStatement(statements, current);
                    current = new List<TSqlToken>();
                }
                newLine = false;
                current.Add(t);
            }
            AddStatement(statements, current);
            return statements;
        }

        private static bool IsStatementStart(TSqlToken t)
        {
            foreach (string s in StatementStarts)
            {
                if (t.IsWord(s)) return true;
            }
            return false;
        }

        private static bool NextWord(List<TSqlToken> tokens, int i, string word)
        {
            for (int j = i + 1; j < tokens.Count; j++)
            {
                if (tokens[j].Kind == TSqlTokenKind.Space) continue;
                return tokens[j].IsWord(word);
            }
            return false;
        }

        private static bool HasContent(List<TSqlToken> tokens)
        {
            foreach (TSqlToken t in tokens)
            {
                if (t.Kind != TSqlTokenKind.Space) return true;
            }
            return false;
        }

        private static void AddStatement(List<List<TSqlToken>> statements, List<TSqlToken> current)
        {
            if (!HasContent(current)) return;
            List<TSqlToken> trimmed = new List<TSqlToken>();
            foreach (TSqlToken t in current)
            {
                if (t.Kind == TSqlTokenKind.Space && trimmed.Count == 0) continue;
                trimmed.Add(t);
            }
            while (trimmed.Count > 0 && trimmed[trimmed.Count - 1].Kind == TSqlTokenKind.Space) trimmed.RemoveAt(trimmed.Count - 1);
            statements.Add(trimmed);
        }

        /// <summary>The statement's tokens without whitespace, for reading its shape.</summary>
        public static List<TSqlToken> Significant(List<TSqlToken> tokens)
        {
            List<TSqlToken> result = new List<TSqlToken>();
            foreach (TSqlToken t in tokens)
            {
                if (t.Kind != TSqlTokenKind.Space) result.Add(t);
            }
            return result;
        }
    }
}

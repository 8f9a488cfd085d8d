// Stand-in for part of Microsoft SQL Server LocalDB (reached through System.Data.SqlClient):
// the SQLite functions that give the stand-in SQL Server's behaviour: the Turkish_CI_AS
// collation, a Turkish case-insensitive LIKE and CONVERT(..., 104).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    internal static class SqliteTurkish
    {
        public static readonly CultureInfo Turkish = new CultureInfo("tr-TR");
        private static readonly object registerLock = new object();
        private static bool registered;

        /// <summary>Registers the functions once; SQLite connections opened afterwards get them.</summary>
        public static void Register()
        {
            lock (registerLock)
            {
                if (registered) return;
                SqliteFunction.RegisterFunction(typeof(TurkishCaseInsensitiveCollation));
                SqliteFunction.RegisterFunction(typeof(TurkishLike));
                SqliteFunction.RegisterFunction(typeof(TurkishLikeEscape));
                SqliteFunction.RegisterFunction(typeof(TSqlConvert2));
                SqliteFunction.RegisterFunction(typeof(TSqlConvert3));
                registered = true;
            }
        }

        /// <summary>
        /// Case folding as Turkish_CI_AS does it: i/İ and ı/I are the two case pairs. (Mono's
        /// CompareOptions.IgnoreCase does not pair them, so the text is upper-cased first.)
        /// </summary>
        public static string Fold(string s)
        {
            return s.ToUpper(Turkish);
        }

        public static int Compare(string a, string b)
        {
            // SQL Server ignores trailing blanks when it compares text.
            return Turkish.CompareInfo.Compare(Fold(a.TrimEnd(' ')), Fold(b.TrimEnd(' ')), CompareOptions.None);
        }

        private static readonly Dictionary<string, Regex> likeCache = new Dictionary<string, Regex>();

        public static bool Like(string pattern, string value, char? escape)
        {
            Regex regex;
            string key = (escape.HasValue ? escape.Value.ToString() : "") + "\u0001" + pattern;
            lock (likeCache)
            {
                if (!likeCache.TryGetValue(key, out regex))
                {
                    if (likeCache.Count > 2000) likeCache.Clear();
                    regex = new Regex(LikeToRegex(Fold(pattern), escape), RegexOptions.Singleline | RegexOptions.CultureInvariant);
                    likeCache[key] = regex;
                }
            }
            return regex.IsMatch(Fold(value));
        }

        /// <summary>T-SQL LIKE pattern: % any text, _ one character, [..] a character set.</summary>
        private static string LikeToRegex(string pattern, char? escape)
        {
            StringBuilder sb = new StringBuilder("^");
            for (int i = 0; i < pattern.Length; i++)
            {
                char c = pattern[i];
                if (escape.HasValue && c == escape.Value && i + 1 < pattern.Length)
                {
                    i++;
                    sb.Append(Regex.Escape(pattern[i].ToString()));
                }
                else if (c == '%') sb.Append(".*");
                else if (c == '_') sb.Append('.');
                else if (c == '[')
                {
                    int end = pattern.IndexOf(']', i + 1);
                    if (end < 0)
                    {
                        sb.Append("\\[");
                        continue;
                    }
                    string set = pattern.Substring(i + 1, end - i - 1);
                    sb.Append('[');
                    if (set.StartsWith("^"))
                    {
                        sb.Append('^');
                        set = set.Substring(1);
                    }
                    sb.Append(set.Replace("\\", "\\\\").Replace("[", "\\[")).Append(']');
                    i = end;
                }
                else sb.Append(Regex.Escape(c.ToString()));
            }
            return sb.Append('$').ToString();
        }

        private static string AsText(object value)
        {
            if (value == null || value is DBNull) return null;
            if (value is double) return ((double)value).ToString("R", CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public static object Like(object[] args)
        {
            string pattern = AsText(args[0]);
            string value = AsText(args[1]);
            if (pattern == null || value == null) return null;
            char? escape = null;
            if (args.Length > 2)
            {
                string e = AsText(args[2]);
                if (!string.IsNullOrEmpty(e)) escape = e[0];
            }
            return Like(pattern, value, escape) ? 1L : 0L;
        }

        /// <summary>CONVERT(type, value[, style]) for date and text conversions.</summary>
        public static object Convert104(object[] args)
        {
            string type = AsText(args[0]).ToLowerInvariant();
            object value = args[1];
            if (value == null || value is DBNull) return null;
            int style = args.Length > 2 && !(args[2] is DBNull) ? Convert.ToInt32(args[2], CultureInfo.InvariantCulture) : 0;
            switch (type)
            {
                case "datetime":
                case "smalldatetime":
                case "datetime2":
                case "date":
                    DateTime d;
                    // Text that does not read as a date gives NULL here, whereas SQL Server's
                    // CONVERT raises a conversion error.
                    if (!SqlValues.TryParseDate(AsText(value), style, out d)) return null;
                    if (type == "date") d = d.Date;
                    return SqlValues.FormatDate(d);
                // No length applies: SQL Server cuts CONVERT(varchar(n), x) to n characters, or to
                // 30 when no length is given, but here the text comes back whole.
                case "varchar":
                case "nvarchar":
                case "char":
                case "nchar":
                    DateTime v;
                    // Because dates are stored as text, any text that parses as a date is
                    // reformatted, for example '2020-01-05' gives 05.01.2020; SQL Server applies
                    // style 104 only to a date-typed value and returns text unchanged.
                    if (style == 104 && !(value is long) && !(value is double) && SqlValues.TryParseDate(AsText(value), 0, out v))
                    {
                        return v.ToString("dd.MM.yyyy", CultureInfo.InvariantCulture);
                    }
                    return AsText(value);
                case "int":
                case "smallint":
                case "tinyint":
                case "bigint":
                    // Convert.ToInt64 rounds half to even, so 2.7 gives 3 and 2.5 gives 2, whereas
                    // SQL Server truncates numeric to int (2.7 gives 2); smallint and tinyint also
                    // get no range check here.
                    return Convert.ToInt64(Convert.ToDecimal(value, CultureInfo.InvariantCulture));
                case "float":
                case "real":
                    return Convert.ToDouble(value, CultureInfo.InvariantCulture);
                default:
                    return value;
            }
        }
    }

    [SqliteFunction(Name = "TRCI", FuncType = FunctionType.Collation)]
    internal sealed class TurkishCaseInsensitiveCollation : SqliteFunction
    {
        public override int Compare(string param1, string param2)
        {
            return SqliteTurkish.Compare(param1, param2);
        }
    }

    [SqliteFunction(Name = "like", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class TurkishLike : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqliteTurkish.Like(args);
        }
    }

    [SqliteFunction(Name = "like", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class TurkishLikeEscape : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqliteTurkish.Like(args);
        }
    }

    [SqliteFunction(Name = "tsql_convert", Arguments = 2, FuncType = FunctionType.Scalar)]
    internal sealed class TSqlConvert2 : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqliteTurkish.Convert104(args);
        }
    }

    [SqliteFunction(Name = "tsql_convert", Arguments = 3, FuncType = FunctionType.Scalar)]
    internal sealed class TSqlConvert3 : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return SqliteTurkish.Convert104(args);
        }
    }
}

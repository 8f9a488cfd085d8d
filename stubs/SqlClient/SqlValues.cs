// Stand-in for part of Microsoft SQL Server LocalDB (reached through System.Data.SqlClient):
// value conversions between the program's parameters, SQLite storage and the .NET types SQL
// Server's provider returns (int as Int32, DECIMAL at its scale, datetime as DateTime, ...).
using System;
using System.Data;
using System.Globalization;

namespace System.Data.SqlClient
{
    internal static class SqlValues
    {
        /// <summary>Dates are stored as text in this one sortable form.</summary>
        public const string DateFormat = "yyyy-MM-dd HH:mm:ss.fff";

        private static readonly string[] storedFormats = { DateFormat, "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };
        private static readonly string[] style104Formats = { "dd.MM.yyyy", "d.M.yyyy", "dd.MM.yyyy HH:mm:ss", "d.M.yyyy H:mm:ss", "dd.MM.yyyy HH:mm", "dd.MM.yy" };

        public static string FormatDate(DateTime d)
        {
            return d.ToString(DateFormat, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The style argument is never read here, so every call tries the stored forms, then
        /// day.month.year forms, then the current and invariant cultures, whereas SQL Server reads
        /// a string by the given style.
        /// </summary>
        public static bool TryParseDate(string s, int style, out DateTime d)
        {
            if (s == null)
            {
                d = DateTime.MinValue;
                return false;
            }
            s = s.Trim();
            if (s.Length == 0)
            {
                // SQL Server turns '' into its base date.
                d = new DateTime(1900, 1, 1);
                return true;
            }
            if (DateTime.TryParseExact(s, storedFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            if (DateTime.TryParseExact(s, style104Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return true;
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return true;
            return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d);
        }

        /// <summary>The .NET type SQL Server's provider gives a column of this declared type.</summary>
        public static Type ColumnType(string declared, out int scale)
        {
            scale = -1;
            if (string.IsNullOrEmpty(declared)) return null;
            string d = declared.ToUpperInvariant().Trim();
            string baseType = d;
            int paren = d.IndexOf('(');
            if (paren >= 0)
            {
                baseType = d.Substring(0, paren).Trim();
                string[] args = d.Substring(paren + 1).TrimEnd(')', ' ').Split(',');
                if (args.Length > 1) int.TryParse(args[1].Trim(), out scale);
            }
            switch (baseType)
            {
                case "INT":
                case "INTEGER":
                    return typeof(int);
                case "SMALLINT":
                    return typeof(short);
                case "TINYINT":
                    return typeof(byte);
                case "BIGINT":
                    return typeof(long);
                case "BIT":
                    return typeof(bool);
                case "DECIMAL":
                case "NUMERIC":
                    if (scale < 0) scale = 0;
                    return typeof(decimal);
                case "MONEY":
                case "SMALLMONEY":
                    scale = 4;
                    return typeof(decimal);
                case "FLOAT":
                // REAL gives double here, while SqlClient returns a SQL Server real column as
                // float (Single).
                case "REAL":
                case "DOUBLE":
                    return typeof(double);
                case "DATETIME":
                case "DATE":
                case "SMALLDATETIME":
                case "DATETIME2":
                    return typeof(DateTime);
                case "VARCHAR":
                case "NVARCHAR":
                case "CHAR":
                case "NCHAR":
                case "TEXT":
                case "NTEXT":
                    return typeof(string);
                default:
                    return null;
            }
        }

        /// <summary>Converts a value read from SQLite to the column's SQL Server type.</summary>
        public static object ToColumnType(object raw, Type type, int scale)
        {
            if (raw == null || raw is DBNull) return DBNull.Value;
            if (type == null || raw.GetType() == type && type != typeof(decimal)) return raw;
            try
            {
                if (type == typeof(string))
                {
                    if (raw is double) return ((double)raw).ToString("R", CultureInfo.InvariantCulture);
                    if (raw is DateTime) return FormatDate((DateTime)raw);
                    if (raw is byte[]) return System.Text.Encoding.UTF8.GetString((byte[])raw);
                    return Convert.ToString(raw, CultureInfo.InvariantCulture);
                }
                if (type == typeof(DateTime))
                {
                    if (raw is DateTime) return raw;
                    DateTime d;
                    if (TryParseDate(Convert.ToString(raw, CultureInfo.InvariantCulture), 0, out d)) return d;
                    return DBNull.Value;
                }
                if (type == typeof(decimal))
                {
                    decimal m;
                    if (raw is string)
                    {
                        string s = ((string)raw).Trim();
                        if (s.Length == 0) m = 0m;
                        else m = decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                    }
                    else m = Convert.ToDecimal(raw, CultureInfo.InvariantCulture);
                    if (scale >= 0)
                    {
                        // Rounded and padded to the declared scale, so 12.5 in DECIMAL(18,2)
                        // reads back as 12.50 as it does from SQL Server.
                        m = Math.Round(m, scale, MidpointRounding.AwayFromZero);
                        m += new decimal(0, 0, 0, false, (byte)scale);
                    }
                    return m;
                }
                if (type == typeof(bool))
                {
                    if (raw is string) return ((string)raw).Trim() == "1" || string.Equals(((string)raw).Trim(), "true", StringComparison.OrdinalIgnoreCase);
                    return Convert.ToInt64(raw, CultureInfo.InvariantCulture) != 0;
                }
                if (raw is string)
                {
                    string s = ((string)raw).Trim();
                    if (s.Length == 0) raw = 0L;
                    else raw = decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
                }
                return Convert.ChangeType(raw, type, CultureInfo.InvariantCulture);
            }
            catch (FormatException)
            {
                return DBNull.Value;
            }
            catch (OverflowException)
            {
                return DBNull.Value;
            }
            catch (InvalidCastException)
            {
                return DBNull.Value;
            }
        }

        /// <summary>
        /// A parameter's value as SQLite stores it. A declared SqlDbType converts the value first,
        /// as SqlClient does (with the current culture).
        /// </summary>
        public static object ToSqlite(SqlParameter p)
        {
            object v = p.Value;
            // Here a null Value throws InvalidOperationException, whereas SqlClient leaves such a
            // parameter out and the server's refusal arrives as a SqlException.
            if (v == null) throw new InvalidOperationException("The parameterized query expects the parameter '" + p.ParameterName + "', which was not supplied.");
            if (v is DBNull) return DBNull.Value;
            if (p.HasDbType)
            {
                CultureInfo c = CultureInfo.CurrentCulture;
                switch (p.SqlDbType)
                {
                    case SqlDbType.VarChar:
                    case SqlDbType.NVarChar:
                    case SqlDbType.Char:
                    case SqlDbType.NChar:
                    case SqlDbType.Text:
                    case SqlDbType.NText:
                        if (v is DateTime) return FormatDate((DateTime)v);
                        return Convert.ToString(v, c);
                    case SqlDbType.Int:
                        return (long)Convert.ToInt32(v, c);
                    case SqlDbType.SmallInt:
                        return (long)Convert.ToInt16(v, c);
                    case SqlDbType.TinyInt:
                        return (long)Convert.ToByte(v, c);
                    case SqlDbType.BigInt:
                        return Convert.ToInt64(v, c);
                    case SqlDbType.Bit:
                        return Convert.ToBoolean(v, c) ? 1L : 0L;
                    case SqlDbType.Decimal:
                    case SqlDbType.Money:
                    case SqlDbType.SmallMoney:
                        // DECIMAL and MONEY values are stored as double, so SQL Server's exact
                        // decimal becomes binary floating point here; ToColumnType rounds back to
                        // the declared scale when the value is read.
                        return (double)Convert.ToDecimal(v, c);
                    case SqlDbType.Float:
                    case SqlDbType.Real:
                        return Convert.ToDouble(v, c);
                    case SqlDbType.Date:
                        return FormatDate(Convert.ToDateTime(v, c).Date);
                    // Milliseconds are kept for all three types here, whereas SQL Server rounds
                    // smalldatetime to the minute and datetime to steps of about 3 ms.
                    case SqlDbType.DateTime:
                    case SqlDbType.SmallDateTime:
                    case SqlDbType.DateTime2:
                        return FormatDate(Convert.ToDateTime(v, c));
                }
            }
            if (v is string || v is byte[] || v is long || v is double) return v;
            if (v is int || v is short || v is byte || v is sbyte || v is ushort || v is uint) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is ulong) return (double)(ulong)v;
            if (v is decimal) return (double)(decimal)v;
            if (v is float) return (double)(float)v;
            if (v is bool) return (bool)v ? 1L : 0L;
            if (v is DateTime) return FormatDate((DateTime)v);
            if (v is Enum) return Convert.ToInt64(v, CultureInfo.InvariantCulture);
            if (v is TimeSpan) return ((TimeSpan)v).ToString();
            return Convert.ToString(v, CultureInfo.CurrentCulture);
        }
    }
}

// Stand-in for System.Data.SqlClient.SqlParameter and SqlParameterCollection, with the members
// the program uses. Values are handed to SQLite by SqlValues.ToSqlite.
using System;
using System.Collections.Generic;
using System.Data;

namespace System.Data.SqlClient
{
    public sealed class SqlParameter
    {
        private SqlDbType sqlDbType = SqlDbType.NVarChar;
        internal bool HasDbType;

        public SqlParameter()
        {
        }

        internal SqlParameter(string parameterName, SqlDbType dbType)
        {
            ParameterName = parameterName;
            SqlDbType = dbType;
        }

        public string ParameterName { get; set; }

        public object Value { get; set; }

        /// <summary>
        /// Internal here but public in SqlClient, and setting Value never infers a type from the
        /// value as SqlClient does; with HasDbType false, ToSqlite converts by the value's own .NET
        /// type.
        /// </summary>
        internal SqlDbType SqlDbType
        {
            get { return sqlDbType; }
            set
            {
                sqlDbType = value;
                HasDbType = true;
            }
        }
    }

    public sealed class SqlParameterCollection
    {
        private readonly List<SqlParameter> items = new List<SqlParameter>();

        internal SqlParameterCollection()
        {
        }

        public SqlParameter this[string parameterName]
        {
            get
            {
                SqlParameter p = Find(parameterName);
                if (p == null) throw new IndexOutOfRangeException("An SqlParameter with ParameterName '" + parameterName + "' is not contained by this SqlParameterCollection.");
                return p;
            }
        }

        internal SqlParameter Find(string parameterName)
        {
            string wanted = Bare(parameterName);
            foreach (SqlParameter p in items)
            {
                if (string.Equals(Bare(p.ParameterName), wanted, StringComparison.OrdinalIgnoreCase)) return p;
            }
            return null;
        }

        private static string Bare(string name)
        {
            return name == null ? "" : name.TrimStart('@');
        }

        /// <summary>
        /// SqlClient throws for a null parameter or for one already in another collection, but here
        /// any value, null included, is simply appended.
        /// </summary>
        public SqlParameter Add(SqlParameter value)
        {
            items.Add(value);
            return value;
        }

        public SqlParameter Add(string parameterName, SqlDbType sqlDbType)
        {
            return Add(new SqlParameter(parameterName, sqlDbType));
        }

        public SqlParameter AddWithValue(string parameterName, object value)
        {
            SqlParameter p = new SqlParameter();
            p.ParameterName = parameterName;
            p.Value = value;
            return Add(p);
        }

        public void Clear()
        {
            items.Clear();
        }
    }
}

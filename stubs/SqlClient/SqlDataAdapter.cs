// Stand-in for System.Data.SqlClient.SqlDataAdapter: Fill(DataTable) through SqlCommand.
using System;
using System.Data;

namespace System.Data.SqlClient
{
    public sealed class SqlDataAdapter : IDisposable
    {
        public SqlDataAdapter()
        {
        }

        public SqlDataAdapter(string selectCommandText, SqlConnection selectConnection)
        {
            SelectCommand = new SqlCommand();
            SelectCommand.CommandText = selectCommandText;
            SelectCommand.Connection = selectConnection;
        }

        public SqlDataAdapter(SqlCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public SqlCommand SelectCommand { get; set; }

        /// <summary>Adds the rows of the first result set to the table (and any missing columns).</summary>
        public int Fill(DataTable dataTable)
        {
            if (SelectCommand == null) throw new InvalidOperationException("The SelectCommand property has not been initialized before calling 'Fill'.");
            SqlConnection connection = SelectCommand.Connection;
            bool opened = false;
            // With no connection, the error comes from the command's ExecuteScalar check, whereas
            // SqlClient's Fill throws its own message saying SelectCommand.Connection has not been
            // initialized.
            if (connection != null && connection.State == ConnectionState.Closed)
            {
                // Like SqlClient, Fill opens a closed connection and closes it again.
                connection.Open();
                opened = true;
            }
            try
            {
                DataTable result;
                SelectCommand.Execute(true, out result);
                if (result == null) return 0;
                int[] map = new int[result.Columns.Count];
                for (int i = 0; i < result.Columns.Count; i++)
                {
                    DataColumn column = result.Columns[i];
                    if (!dataTable.Columns.Contains(column.ColumnName)) dataTable.Columns.Add(column.ColumnName, column.DataType);
                    map[i] = dataTable.Columns.IndexOf(column.ColumnName);
                }
                dataTable.BeginLoadData();
                foreach (DataRow row in result.Rows)
                {
                    object[] values = new object[dataTable.Columns.Count];
                    for (int i = 0; i < map.Length; i++) values[map[i]] = row[i];
                    dataTable.LoadDataRow(values, true);
                }
                dataTable.EndLoadData();
                return result.Rows.Count;
            }
            finally
            {
                if (opened) connection.Close();
            }
        }

        public void Dispose()
        {
        }
    }
}

// Stand-in for the ComponentOne Excel library (C1.C1Excel, class XLSheet): a sheet's name and its
// cells by zero-based row and column.
using System;
using System.Collections.Generic;

namespace C1.C1Excel
{
    /// <summary>A sheet of a C1XLBook. Cells come into being when they are first asked for.</summary>
    public class XLSheet
    {
        private readonly List<List<XLCell>> rows = new List<List<XLCell>>();

        internal XLSheet(string name)
        {
            Name = name;
        }

        public string Name { get; internal set; }

        /// <summary>The cell at the zero-based row and column.</summary>
        public XLCell this[int row, int col]
        {
            get
            {
                if (row < 0) throw new ArgumentOutOfRangeException("row");
                if (col < 0) throw new ArgumentOutOfRangeException("col");
                while (rows.Count <= row) rows.Add(new List<XLCell>());
                List<XLCell> cells = rows[row];
                while (cells.Count <= col) cells.Add(new XLCell());
                return cells[col];
            }
        }

        internal int RowCount
        {
            get { return rows.Count; }
        }

        internal int ColumnCount(int row)
        {
            return rows[row].Count;
        }
    }
}

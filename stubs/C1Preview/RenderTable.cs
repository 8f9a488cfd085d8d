// Stand-in for ComponentOne C1.C1Preview tables: RenderTable with its cells, rows, columns and row groups.
// The table grows to the highest row and column index that is touched through Cells, Rows or Cols.
using System.Collections.Generic;

namespace C1.C1Preview
{
    /// <summary>A grid of cells; columns without a width share the width that is left.</summary>
    public class RenderTable : RenderObject
    {
        private readonly TableCellCollection _cells;
        private readonly TableRowCollection _rows;
        private readonly TableColCollection _cols;
        private readonly TableVectorGroupCollection _rowGroups;
        private readonly Style _cellStyle = new Style();
        internal int _rowCount, _colCount;

        public RenderTable()
        {
            _cells = new TableCellCollection(this);
            _rows = new TableRowCollection(this);
            _cols = new TableColCollection(this);
            _rowGroups = new TableVectorGroupCollection();
        }

        public TableCellCollection Cells
        {
            get { return _cells; }
        }

        public TableRowCollection Rows
        {
            get { return _rows; }
        }

        public TableColCollection Cols
        {
            get { return _cols; }
        }

        /// <summary>Groups of rows; a group marked PageHeader is repeated at the top of every page the table runs onto.</summary>
        public TableVectorGroupCollection RowGroups
        {
            get { return _rowGroups; }
        }

        /// <summary>Style applied to every cell of the table.</summary>
        public Style CellStyle
        {
            get { return _cellStyle; }
        }

        internal void Touch(int row, int col)
        {
            if (row >= _rowCount) _rowCount = row + 1;
            if (col >= _colCount) _colCount = col + 1;
        }

        internal TableCell FindCell(int row, int col)
        {
            return _cells.Find(row, col);
        }

        internal TableRow FindRow(int row)
        {
            return _rows.Find(row);
        }

        internal TableCol FindCol(int col)
        {
            return _cols.Find(col);
        }

        /// <summary>True when the row lies in a row group marked as page header.</summary>
        internal bool IsHeaderRow(int row)
        {
            foreach (TableVectorGroup g in _rowGroups.Items)
            {
                if (g.PageHeader && row >= g._first && row < g._first + g._count) return true;
            }
            return false;
        }
    }

    /// <summary>One cell: its content and its own style.</summary>
    public class TableCell
    {
        private readonly Style _style = new Style();

        public Style Style
        {
            get { return _style; }
        }

        public RenderObject RenderObject { get; set; }
    }

    public class TableCellCollection
    {
        private readonly RenderTable _table;
        private readonly Dictionary<long, TableCell> _cells = new Dictionary<long, TableCell>();

        internal TableCellCollection(RenderTable table)
        {
            _table = table;
        }

        public TableCell this[int row, int col]
        {
            get
            {
                _table.Touch(row, col);
                long key = ((long)row << 32) | (uint)col;
                TableCell cell;
                if (!_cells.TryGetValue(key, out cell))
                {
                    cell = new TableCell();
                    _cells[key] = cell;
                }
                return cell;
            }
        }

        internal TableCell Find(int row, int col)
        {
            TableCell cell;
            _cells.TryGetValue(((long)row << 32) | (uint)col, out cell);
            return cell;
        }
    }

    /// <summary>A row or a column of a table.</summary>
    public abstract class TableVector
    {
        private readonly Style _style = new Style();
        private readonly Style _cellStyle = new Style();

        /// <summary>Style of the row or column itself (borders are drawn along it; text settings pass to its cells).</summary>
        public Style Style
        {
            get { return _style; }
        }

        /// <summary>Style applied to each cell of the row or column.</summary>
        public Style CellStyle
        {
            get { return _cellStyle; }
        }
    }

    public class TableRow : TableVector
    {
    }

    public class TableCol : TableVector
    {
        /// <summary>Column width; Auto shares the width left by the fixed columns.</summary>
        public Unit Width { get; set; }
    }

    public class TableRowCollection
    {
        private readonly RenderTable _table;
        private readonly Dictionary<int, TableRow> _rows = new Dictionary<int, TableRow>();

        internal TableRowCollection(RenderTable table)
        {
            _table = table;
        }

        public TableRow this[int index]
        {
            get
            {
                _table.Touch(index, -1);
                TableRow row;
                if (!_rows.TryGetValue(index, out row))
                {
                    row = new TableRow();
                    _rows[index] = row;
                }
                return row;
            }
        }

        internal TableRow Find(int index)
        {
            TableRow row;
            _rows.TryGetValue(index, out row);
            return row;
        }
    }

    public class TableColCollection
    {
        private readonly RenderTable _table;
        private readonly Dictionary<int, TableCol> _cols = new Dictionary<int, TableCol>();

        internal TableColCollection(RenderTable table)
        {
            _table = table;
        }

        public TableCol this[int index]
        {
            get
            {
                _table.Touch(-1, index);
                TableCol col;
                if (!_cols.TryGetValue(index, out col))
                {
                    col = new TableCol();
                    _cols[index] = col;
                }
                return col;
            }
        }

        internal TableCol Find(int index)
        {
            TableCol col;
            _cols.TryGetValue(index, out col);
            return col;
        }
    }

    /// <summary>A run of rows starting at one index.</summary>
    public class TableVectorGroup
    {
        internal readonly int _first, _count;

        internal TableVectorGroup(int first, int count)
        {
            _first = first;
            _count = count;
        }

        /// <summary>When true, the rows of the group are repeated at the top of each page.</summary>
        public bool PageHeader { get; set; }
    }

    public class TableVectorGroupCollection
    {
        private readonly List<TableVectorGroup> _items = new List<TableVectorGroup>();

        /// <summary>The group of <paramref name="count"/> rows starting at <paramref name="first"/>.</summary>
        public TableVectorGroup this[int first, int count]
        {
            get
            {
                foreach (TableVectorGroup g in _items)
                {
                    if (g._first == first && g._count == count) return g;
                }
                TableVectorGroup group = new TableVectorGroup(first, count);
                _items.Add(group);
                return group;
            }
        }

        internal List<TableVectorGroup> Items
        {
            get { return _items; }
        }
    }
}

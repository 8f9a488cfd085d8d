// Stand-in for ComponentOne FlexGrid's rows, columns, their collections and CellRange
// (C1.Win.C1FlexGrid). The cells themselves live in the Row objects (or in the bound DataRow);
// a column names a slot in every row, so moving or sorting keeps the values with their cells.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>What rows and columns share: a style and a position in the grid.</summary>
    public abstract class RowCol
    {
        internal readonly C1FlexGridBase Grid;
        private CellStyle _style;

        internal RowCol(C1FlexGridBase grid)
        {
            Grid = grid;
        }

        /// <summary>The style of the whole row or column; null uses the grid's own.</summary>
        public CellStyle Style
        {
            get { return _style; }
            set { _style = value; Grid.Invalidate(); }
        }

        /// <summary>Aligns the text of the whole row or column, through a style of its own.</summary>
        public TextAlignEnum TextAlign
        {
            get { return _style != null ? _style.TextAlign : TextAlignEnum.LeftCenter; }
            set
            {
                if (_style == null) _style = new CellStyle(Grid, null);
                _style.TextAlign = value;
            }
        }

        /// <summary>Position in its collection, or -1 once removed.</summary>
        public abstract int Index { get; }
    }

    /// <summary>One grid row: its own values, or the DataRow it shows.</summary>
    public class Row : RowCol
    {
        internal DataRow DataRow;
        internal object[] Values = new object[0];
        internal Dictionary<Column, CellStyle> CellStyles;

        internal Row(C1FlexGridBase grid, DataRow dataRow) : base(grid)
        {
            DataRow = dataRow;
        }

        public override int Index
        {
            get { return Grid.RowList.IndexOf(this); }
        }

        /// <summary>The value of this row in the named column.</summary>
        public object this[string colName]
        {
            get { return Grid.GetCell(this, Grid.ColumnByName(colName, true)); }
            set { Grid.SetCell(this, Grid.ColumnByName(colName, true), value, false); }
        }
    }

    /// <summary>One grid column, found by Name or by position.</summary>
    public class Column : RowCol
    {
        internal readonly int Slot;
        internal string BoundName;
        private string _name = "";
        private string _caption = "";
        private int _width = -1;
        private bool _visible = true;
        private string _format;
        private Type _dataType;
        private bool _allowEditing = true;

        internal Column(C1FlexGridBase grid, int slot) : base(grid)
        {
            Slot = slot;
        }

        public override int Index
        {
            get { return Grid.ColList.IndexOf(this); }
        }

        /// <summary>The key the code finds the column by.</summary>
        public string Name
        {
            get { return _name; }
            set { _name = value ?? ""; }
        }

        /// <summary>Header text: the value of the fixed row 0 when there is one.</summary>
        public string Caption
        {
            get
            {
                if (Grid.RowList.Count > 0 && Grid.Rows.Fixed > 0)
                {
                    object v = Grid.GetCell(Grid.RowList[0], this);
                    return v == null ? "" : v.ToString();
                }
                return _caption;
            }
            set
            {
                _caption = value ?? "";
                if (Grid.RowList.Count > 0 && Grid.Rows.Fixed > 0) Grid.SetCell(Grid.RowList[0], this, _caption, false);
                Grid.Invalidate();
            }
        }

        /// <summary>Width in pixels; a negative value means the grid's default width.</summary>
        public int Width
        {
            get { return _width < 0 ? Grid.Cols.DefaultSize : _width; }
            set { _width = value; Grid.LayoutChanged(); }
        }

        public bool Visible
        {
            get { return _visible; }
            set { _visible = value; Grid.LayoutChanged(); }
        }

        /// <summary>.NET format string for the values shown (e.g. "N2").</summary>
        public string Format
        {
            get { return _format; }
            set { _format = value; Grid.Invalidate(); }
        }

        /// <summary>Type the values written to this column are converted to.</summary>
        public Type DataType
        {
            get { return _dataType; }
            set { _dataType = value; Grid.Invalidate(); }
        }

        public bool AllowEditing
        {
            get { return _allowEditing; }
            set { _allowEditing = value; }
        }

        /// <summary>Control used to edit this column's cells instead of the grid's editor.</summary>
        public Control Editor { get; set; }

        /// <summary>Direction used by Sort with SortFlags.UseColSort and by header clicks.</summary>
        public SortFlags Sort { get; set; }
    }

    /// <summary>What the row and column collections share.</summary>
    public abstract class RowColCollection
    {
        internal readonly C1FlexGridBase Grid;
        private int _defaultSize;
        private int _minSize;
        private int _maxSize;

        internal RowColCollection(C1FlexGridBase grid, int defaultSize)
        {
            Grid = grid;
            _defaultSize = defaultSize;
        }

        public abstract int Count { get; set; }

        /// <summary>Height of a row, or default width of a column, in pixels.</summary>
        public int DefaultSize
        {
            get { return _defaultSize; }
            set { _defaultSize = value; Grid.LayoutChanged(); }
        }

        public int MinSize
        {
            get { return _minSize; }
            set { _minSize = value; Grid.LayoutChanged(); }
        }

        /// <summary>Largest size; 0 means no limit.</summary>
        public int MaxSize
        {
            get { return _maxSize; }
            set { _maxSize = value; Grid.LayoutChanged(); }
        }
    }

    /// <summary>The grid's rows; row 0 is the header while Fixed is 1.</summary>
    public class RowCollection : RowColCollection
    {
        internal RowCollection(C1FlexGridBase grid) : base(grid, 19)
        {
        }

        public override int Count
        {
            get { return Grid.RowList.Count; }
            set { Grid.SetRowCount(value); }
        }

        /// <summary>How many leading rows are headers that do not scroll.</summary>
        public int Fixed
        {
            get { return Grid.FixedRows; }
            set { Grid.SetFixedRows(value); }
        }

        public Row this[int index]
        {
            get { return Grid.RowList[index]; }
        }

        /// <summary>Appends an empty row and returns its index.</summary>
        public int Add()
        {
            return Grid.AddRow();
        }

        public void Remove(int index)
        {
            Grid.RemoveRow(index);
        }
    }

    /// <summary>The grid's columns, by position or by Name.</summary>
    public class ColumnCollection : RowColCollection
    {
        internal ColumnCollection(C1FlexGridBase grid) : base(grid, 75)
        {
        }

        public override int Count
        {
            get { return Grid.ColList.Count; }
            set { Grid.SetColCount(value); }
        }

        public Column this[int index]
        {
            get { return Grid.ColList[index]; }
        }

        /// <summary>The column with this Name, or null.</summary>
        public Column this[string name]
        {
            get { return Grid.ColumnByName(name, false); }
        }

        /// <summary>Position of the column with this Name, or -1.</summary>
        public int IndexOf(string name)
        {
            Column c = Grid.ColumnByName(name, false);
            return c == null ? -1 : c.Index;
        }

        public void Move(int indexOld, int indexNew)
        {
            Grid.MoveCol(indexOld, indexNew);
        }
    }

    /// <summary>A block of cells from (r1, c1) to (r2, c2).</summary>
    public struct CellRange
    {
        private readonly C1FlexGridBase _grid;
        internal readonly int r1, c1, r2, c2;

        internal CellRange(C1FlexGridBase grid, int row1, int col1, int row2, int col2)
        {
            _grid = grid;
            r1 = Math.Min(row1, row2);
            r2 = Math.Max(row1, row2);
            c1 = Math.Min(col1, col2);
            c2 = Math.Max(col1, col2);
        }

        /// <summary>Style of the top-left cell; setting it gives every cell of the block that style.</summary>
        public CellStyle Style
        {
            get { return _grid == null ? null : _grid.GetCellStyle(r1, c1); }
            set
            {
                if (_grid == null) return;
                for (int r = r1; r <= r2; r++)
                    for (int c = c1; c <= c2; c++)
                        _grid.SetCellStyle(r, c, value);
            }
        }
    }
}

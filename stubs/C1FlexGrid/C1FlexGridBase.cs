// Stand-in for ComponentOne FlexGrid's grid control (C1.Win.C1FlexGrid.C1FlexGridBase):
// the cell store, named columns, row 0 as header, DataTable binding, styles and sorting.
// Drawing is in C1FlexGridBase.Paint.cs, mouse, keys and editing in C1FlexGridBase.Input.cs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    /// <summary>A grid of cells with a fixed header row, drawn by itself.</summary>
    public partial class C1FlexGridBase : Control, ISupportInitialize
    {
        internal readonly List<Row> RowList = new List<Row>();
        internal readonly List<Column> ColList = new List<Column>();
        internal int FixedRows = 1;
        internal int FixedCols;

        private readonly RowCollection _rows;
        private readonly ColumnCollection _cols;
        private readonly CellStyleCollection _styles;
        private int _nextSlot;
        private bool _initializing;

        private object _dataSource;
        private DataView _view;
        private readonly Dictionary<DataRow, Row> _rowMap = new Dictionary<DataRow, Row>();

        private int _row = -1;
        private int _col = -1;
        private int _rowSel = -1;
        private int _colSel = -1;
        private Column _sortCol;
        private SortFlags _sortDir;
        private string _columnInfo;

        public C1FlexGridBase()
        {
            _rows = new RowCollection(this);
            _cols = new ColumnCollection(this);
            _styles = new CellStyleCollection(this);
            AllowEditing = true;
            AllowSorting = AllowSortingEnum.SingleColumn;
            KeyActionEnter = KeyActionEnum.MoveDown;
            // Starts with one blank header row, no columns and no fixed column, since FixedCols
            // stays 0. A new C1FlexGrid instead starts with 50 rows, 10 columns, one fixed row and
            // one fixed column.
            RowList.Add(new Row(this, null));
            InitView();
        }

        // ---- collections and settings ----

        public RowCollection Rows
        {
            get { return _rows; }
        }

        public ColumnCollection Cols
        {
            get { return _cols; }
        }

        public CellStyleCollection Styles
        {
            get { return _styles; }
        }

        /// <summary>Whether cells may be edited at all (each column has its own AllowEditing too).</summary>
        public bool AllowEditing { get; set; }

        /// <summary>Whether a click on a header sorts by that column.</summary>
        public AllowSortingEnum AllowSorting { get; set; }

        /// <summary>Typing on a cell that is not edited moves to the next row starting with the typed text.</summary>
        public AutoSearchEnum AutoSearch { get; set; }

        public AllowFreezingEnum AllowFreezing { get; set; }

        public FocusRectEnum FocusRect { get; set; }

        /// <summary>Row, RowRange: whole rows are selected; otherwise cells.</summary>
        public SelectionModeEnum SelectionMode
        {
            get { return _selectionMode; }
            set { _selectionMode = value; Invalidate(); }
        }
        private SelectionModeEnum _selectionMode;

        public VisualStyle VisualStyle { get; set; }

        /// <summary>The last visible column stretches to the right edge.</summary>
        public bool ExtendLastCol
        {
            get { return _extendLastCol; }
            set { _extendLastCol = value; LayoutChanged(); }
        }
        private bool _extendLastCol;

        /// <summary>None leaves the Enter key to the form's own handlers; MoveDown moves to the next row.</summary>
        public KeyActionEnum KeyActionEnter { get; set; }

        public ShowButtonsEnum ShowButtons { get; set; }

        /// <summary>Editing options; EditOnRequest keeps typing from starting an edit.</summary>
        public EditFlags EditOptions { get; set; }

        /// <summary>Designer text "count,fixed,…,width,Columns:…": sets the column count, fixed columns and default width.</summary>
        public string ColumnInfo
        {
            get { return _columnInfo; }
            set
            {
                _columnInfo = value;
                if (string.IsNullOrEmpty(value)) return;
                int colon = value.IndexOf("Columns:", StringComparison.Ordinal);
                string[] parts = (colon >= 0 ? value.Substring(0, colon) : value).Split(',');
                int n;
                if (parts.Length > 0 && int.TryParse(parts[0], NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) SetColCount(n);
                if (parts.Length > 1 && int.TryParse(parts[1], NumberStyles.Integer, CultureInfo.InvariantCulture, out n)) FixedCols = Math.Max(0, n);
                if (parts.Length > 5 && int.TryParse(parts[5], NumberStyles.Integer, CultureInfo.InvariantCulture, out n) && n > 0) _cols.DefaultSize = n;
                LayoutChanged();
            }
        }

        /// <summary>Designer style text; kept as given (its source, the .resx, is not part of the program).</summary>
        public string StyleInfo { get; set; }

        /// <summary>Control used to edit the next cell; set it in StartEdit. It is cleared when that edit ends.</summary>
        public Control Editor { get; set; }

        /// <summary>Which scroll bars are showing now.</summary>
        public ScrollBars ScrollBarsVisible
        {
            get
            {
                bool v = _vbar.Visible, h = _hbar.Visible;
                if (v && h) return ScrollBars.Both;
                if (v) return ScrollBars.Vertical;
                if (h) return ScrollBars.Horizontal;
                return ScrollBars.None;
            }
        }

        // ---- events ----

        public event RowColEventHandler AfterResizeColumn;
        public event EventHandler SelChange;
        public event SortColEventHandler BeforeSort;
        public event SortColEventHandler AfterSort;
        public event DragRowColEventHandler BeforeDragColumn;
        public event DragRowColEventHandler AfterDragColumn;
        public event RowColEventHandler BeforeEdit;
        public event RowColEventHandler StartEdit;
        public event RowColEventHandler AfterEdit;
        public event KeyPressEditEventHandler KeyPressEdit;

        // ---- ISupportInitialize ----

        public void BeginInit()
        {
            _initializing = true;
        }

        public void EndInit()
        {
            _initializing = false;
            LayoutChanged();
        }

        // ---- cells ----

        /// <summary>The value of a cell; row 0 holds the header captions.</summary>
        public object this[int row, int col]
        {
            get { return GetCell(RowList[row], ColList[col]); }
            set { SetCell(RowList[row], ColList[col], value, false); }
        }

        /// <summary>The value of a cell in the named column.</summary>
        public object this[int row, string colName]
        {
            get { return GetCell(RowList[row], ColumnByName(colName, true)); }
            set { SetCell(RowList[row], ColumnByName(colName, true), value, false); }
        }

        internal Column ColumnByName(string name, bool mustExist)
        {
            if (name != null)
            {
                foreach (Column c in ColList)
                    if (c.Name == name) return c;
                foreach (Column c in ColList)
                    if (string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase)) return c;
            }
            if (mustExist) throw new ArgumentException("No column named '" + name + "'.", "colName");
            return null;
        }

        internal object GetCell(Row row, Column col)
        {
            if (row.DataRow != null && col.BoundName != null)
            {
                DataRow dr = row.DataRow;
                if (dr.RowState == DataRowState.Deleted || dr.RowState == DataRowState.Detached) return null;
                if (!dr.Table.Columns.Contains(col.BoundName)) return null;
                return dr[col.BoundName];
            }
            return col.Slot < row.Values.Length ? row.Values[col.Slot] : null;
        }

        internal void SetCell(Row row, Column col, object value, bool fromEditor)
        {
            if (row.DataRow != null && col.BoundName != null)
            {
                DataColumn dc = row.DataRow.Table.Columns[col.BoundName];
                bool ok;
                object v = ToType(value, dc.DataType, out ok);
                if (!ok) v = value;
                row.DataRow[dc] = v ?? DBNull.Value;
            }
            else
            {
                object v = value;
                if (col.DataType != null && !IsFixedRow(row))
                {
                    bool ok;
                    v = ToType(value, col.DataType, out ok);
                    if (!ok)
                    {
                        if (fromEditor) throw new FormatException("'" + value + "' is not a " + col.DataType.Name + ".");
                        v = value;
                    }
                }
                if (row.Values.Length <= col.Slot) Array.Resize(ref row.Values, _nextSlot);
                row.Values[col.Slot] = v;
            }
            Invalidate();
        }

        private bool IsFixedRow(Row row)
        {
            for (int i = 0; i < FixedRows && i < RowList.Count; i++)
                if (RowList[i] == row) return true;
            return false;
        }

        /// <summary>Converts a value for a column of the given type; null or blank text gives null.</summary>
        private static object ToType(object value, Type type, out bool ok)
        {
            ok = true;
            if (value == null || value is DBNull) return null;
            Type t = Nullable.GetUnderlyingType(type) ?? type;
            if (t.IsInstanceOfType(value) || t == typeof(object)) return value;
            if (t == typeof(string)) return Convert.ToString(value, CultureInfo.CurrentCulture);
            string s = value as string;
            if (s != null && s.Trim().Length == 0) return null;
            try
            {
                return Convert.ChangeType(value, t, CultureInfo.CurrentCulture);
            }
            catch (Exception)
            {
                ok = false;
                return null;
            }
        }

        // ---- styles ----

        /// <summary>Gives one cell a style of its own; null removes it.</summary>
        public void SetCellStyle(int row, string colName, CellStyle style)
        {
            SetCellStyle(row, ColumnByName(colName, true).Index, style);
        }

        internal void SetCellStyle(int row, int col, CellStyle style)
        {
            Row r = RowList[row];
            Column c = ColList[col];
            if (style == null)
            {
                if (r.CellStyles != null) r.CellStyles.Remove(c);
            }
            else
            {
                if (r.CellStyles == null) r.CellStyles = new Dictionary<Column, CellStyle>();
                r.CellStyles[c] = style;
            }
            Invalidate();
        }

        internal CellStyle GetCellStyle(int row, int col)
        {
            if (row < 0 || row >= RowList.Count || col < 0 || col >= ColList.Count) return null;
            Row r = RowList[row];
            CellStyle s;
            return r.CellStyles != null && r.CellStyles.TryGetValue(ColList[col], out s) ? s : null;
        }

        /// <summary>The block of cells between two corners.</summary>
        public CellRange GetCellRange(int r1, int c1, int r2, int c2)
        {
            return new CellRange(this, r1, c1, r2, c2);
        }

        // ---- rows and columns ----

        internal void SetRowCount(int n)
        {
            if (n < 0) n = 0;
            EndEdit(false);
            if (n < RowList.Count)
            {
                for (int i = RowList.Count - 1; i >= n; i--)
                {
                    if (RowList[i].DataRow != null) _rowMap.Remove(RowList[i].DataRow);
                    RowList.RemoveAt(i);
                }
            }
            else
            {
                while (RowList.Count < n)
                {
                    if (_view != null && RowList.Count >= FixedRows) AddRow();
                    else RowList.Add(new Row(this, null));
                }
            }
            RowsChanged();
        }

        internal void SetFixedRows(int n)
        {
            FixedRows = Math.Max(0, n);
            while (RowList.Count < FixedRows) RowList.Add(new Row(this, null));
            RowsChanged();
        }

        internal int AddRow()
        {
            EndEdit(true);
            if (_view != null)
            {
                DataRow dr = _view.Table.NewRow();
                _view.Table.Rows.Add(dr);
                Row r;
                if (!_rowMap.TryGetValue(dr, out r))
                {
                    r = new Row(this, dr);
                    _rowMap[dr] = r;
                    RowList.Add(r);
                    RowsChanged();
                }
                return RowList.IndexOf(r);
            }
            RowList.Add(new Row(this, null));
            RowsChanged();
            return RowList.Count - 1;
        }

        internal void RemoveRow(int index)
        {
            EndEdit(false);
            Row r = RowList[index];
            if (r.DataRow != null)
            {
                DataRow dr = r.DataRow;
                if (dr.RowState != DataRowState.Deleted && dr.RowState != DataRowState.Detached) dr.Delete();
                _rowMap.Remove(dr);
            }
            RowList.Remove(r);
            RowsChanged();
        }

        internal void SetColCount(int n)
        {
            if (n < 0) n = 0;
            EndEdit(false);
            if (n < ColList.Count) ColList.RemoveRange(n, ColList.Count - n);
            while (ColList.Count < n) ColList.Add(NewColumn());
            ColsChanged();
        }

        internal void MoveCol(int from, int to)
        {
            EndEdit(true);
            Column cur = _col >= 0 && _col < ColList.Count ? ColList[_col] : null;
            Column c = ColList[from];
            if (to < 0 || to >= ColList.Count) throw new ArgumentOutOfRangeException("indexNew");
            ColList.RemoveAt(from);
            ColList.Insert(to, c);
            if (cur != null) _col = _colSel = ColList.IndexOf(cur);
            LayoutChanged();
        }

        private Column NewColumn()
        {
            return new Column(this, _nextSlot++);
        }

        /// <summary>Keeps the cursor on an existing row after rows came or went.</summary>
        private void RowsChanged()
        {
            int row = _row;
            if (row >= RowList.Count) row = RowList.Count - 1;
            if (row < FixedRows) row = RowList.Count > FixedRows ? FixedRows : -1;
            if (row != _row || _rowSel >= RowList.Count)
            {
                _row = _rowSel = row;
                LayoutChanged();
                OnSelChange(EventArgs.Empty);
            }
            else LayoutChanged();
        }

        private void ColsChanged()
        {
            int col = _col;
            if (col >= ColList.Count) col = ColList.Count - 1;
            if (col < 0 && ColList.Count > FixedCols) col = FixedCols;
            if (_sortCol != null && !ColList.Contains(_sortCol)) _sortCol = null;
            _col = _colSel = col;
            LayoutChanged();
        }

        // ---- binding ----

        /// <summary>A DataTable (or DataView) to show: one column per table column, row 0 their captions, edits written back.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                EndEdit(false);
                if (_view != null) _view.ListChanged -= View_ListChanged;
                _view = null;
                _dataSource = value;
                DataView view = value as DataView;
                if (view == null && value is DataTable) view = ((DataTable)value).DefaultView;
                if (view == null && value is DataSet && ((DataSet)value).Tables.Count > 0) view = ((DataSet)value).Tables[0].DefaultView;
                _rowMap.Clear();
                _sortCol = null;
                if (view == null)
                {
                    RowList.RemoveAll(r => r.DataRow != null);
                    foreach (Column c in ColList) c.BoundName = null;
                    RowsChanged();
                    return;
                }
                Bind(view);
            }
        }

        private void Bind(DataView view)
        {
            _view = view;
            ColList.Clear();
            RowList.RemoveRange(Math.Min(FixedRows, RowList.Count), RowList.Count - Math.Min(FixedRows, RowList.Count));
            while (RowList.Count < FixedRows) RowList.Add(new Row(this, null));
            foreach (Row r in RowList) r.Values = new object[0];
            foreach (DataColumn dc in view.Table.Columns) AddBoundColumn(dc);
            foreach (DataRowView drv in view)
            {
                Row r = new Row(this, drv.Row);
                _rowMap[drv.Row] = r;
                RowList.Add(r);
            }
            view.ListChanged += View_ListChanged;
            _row = _rowSel = RowList.Count > FixedRows ? FixedRows : -1;
            _col = _colSel = ColList.Count > FixedCols ? FixedCols : -1;
            _topRow = FixedRows;
            _scrollX = 0;
            LayoutChanged();
            OnSelChange(EventArgs.Empty);
        }

        private void AddBoundColumn(DataColumn dc)
        {
            Column c = NewColumn();
            c.Name = dc.ColumnName;
            c.BoundName = dc.ColumnName;
            c.DataType = dc.DataType;
            ColList.Add(c);
            if (FixedRows > 0) SetCell(RowList[0], c, dc.Caption, false);
        }

        private void View_ListChanged(object sender, ListChangedEventArgs e)
        {
            switch (e.ListChangedType)
            {
                case ListChangedType.Reset:
                    Resync(true);
                    break;
                case ListChangedType.ItemAdded:
                    if (e.NewIndex >= 0 && e.NewIndex < _view.Count)
                    {
                        DataRow dr = _view[e.NewIndex].Row;
                        if (!_rowMap.ContainsKey(dr))
                        {
                            Row r = new Row(this, dr);
                            _rowMap[dr] = r;
                            RowList.Add(r);
                            RowsChanged();
                        }
                    }
                    else Resync(false);
                    break;
                case ListChangedType.ItemDeleted:
                    Resync(false);
                    break;
                case ListChangedType.PropertyDescriptorAdded:
                case ListChangedType.PropertyDescriptorDeleted:
                case ListChangedType.PropertyDescriptorChanged:
                    foreach (DataColumn dc in _view.Table.Columns)
                    {
                        bool found = false;
                        foreach (Column c in ColList)
                            if (c.BoundName == dc.ColumnName) { found = true; break; }
                        if (!found) AddBoundColumn(dc);
                    }
                    ColsChanged();
                    break;
                default:
                    Invalidate();
                    break;
            }
        }

        /// <summary>Brings the rows in line with the view: in view order after a reset, otherwise keeping the grid's order.</summary>
        private void Resync(bool viewOrder)
        {
            if (_view == null) return;
            List<Row> data = new List<Row>();
            HashSet<DataRow> inView = new HashSet<DataRow>();
            foreach (DataRowView drv in _view) inView.Add(drv.Row);
            int fixedCount = Math.Min(FixedRows, RowList.Count);
            if (viewOrder)
            {
                _sortCol = null;
                Dictionary<DataRow, Row> old = new Dictionary<DataRow, Row>(_rowMap);
                _rowMap.Clear();
                foreach (DataRowView drv in _view)
                {
                    Row r;
                    if (!old.TryGetValue(drv.Row, out r)) r = new Row(this, drv.Row);
                    _rowMap[drv.Row] = r;
                    data.Add(r);
                }
                for (int i = fixedCount; i < RowList.Count; i++)
                    if (RowList[i].DataRow == null) data.Add(RowList[i]);
            }
            else
            {
                for (int i = fixedCount; i < RowList.Count; i++)
                {
                    Row r = RowList[i];
                    if (r.DataRow == null || inView.Contains(r.DataRow)) data.Add(r);
                    else _rowMap.Remove(r.DataRow);
                }
                foreach (DataRowView drv in _view)
                {
                    if (_rowMap.ContainsKey(drv.Row)) continue;
                    Row r = new Row(this, drv.Row);
                    _rowMap[drv.Row] = r;
                    data.Add(r);
                }
            }
            RowList.RemoveRange(fixedCount, RowList.Count - fixedCount);
            RowList.AddRange(data);
            RowsChanged();
        }

        // ---- cursor and selection ----

        /// <summary>The current row; -1 when there is none.</summary>
        public int Row
        {
            get { return _row; }
            set { SelectCell(value, _col < 0 && ColList.Count > FixedCols ? FixedCols : _col, false, true); }
        }

        /// <summary>The current column; -1 when there is none.</summary>
        public int Col
        {
            // In this stub Col can only be read. In C1FlexGrid, Col also has a setter that moves
            // the cursor to another column.
            get { return _col; }
        }

        /// <summary>The row under the mouse pointer, -1 outside the cells.</summary>
        public int MouseRow
        {
            get
            {
                Point p = PointToClient(Control.MousePosition);
                int r, c;
                HitTest(p.X, p.Y, out r, out c);
                return r;
            }
        }

        /// <summary>Moves the cursor; extend keeps the other end of a range selection.</summary>
        internal void SelectCell(int row, int col, bool extend, bool show)
        {
            if (row >= RowList.Count) row = RowList.Count > FixedRows ? RowList.Count - 1 : -1;
            if (row < -1) row = -1;
            if (col >= ColList.Count) col = ColList.Count - 1;
            if (col < -1) col = -1;
            bool multi = _selectionMode == SelectionModeEnum.RowRange || _selectionMode == SelectionModeEnum.CellRange || _selectionMode == SelectionModeEnum.Default;
            int oldRow = _row, oldCol = _col, oldRowSel = _rowSel, oldColSel = _colSel;
            if (_editing && (row != _editRow || col != _editCol)) EndEdit(true);
            if (extend && multi && _row >= 0)
            {
                _rowSel = row;
                _colSel = col;
            }
            else
            {
                _row = _rowSel = row;
                _col = _colSel = col;
            }
            if (show && row >= 0) ShowCell(row, col);
            if (oldRow != _row || oldCol != _col || oldRowSel != _rowSel || oldColSel != _colSel)
            {
                Invalidate();
                OnSelChange(EventArgs.Empty);
            }
        }

        internal bool IsSelected(int row, int col)
        {
            if (_row < FixedRows || row < FixedRows) return false;
            int r1 = Math.Min(_row, _rowSel), r2 = Math.Max(_row, _rowSel);
            if (row < r1 || row > r2) return false;
            if (_selectionMode == SelectionModeEnum.Row || _selectionMode == SelectionModeEnum.RowRange) return true;
            int c1 = Math.Min(_col, _colSel), c2 = Math.Max(_col, _colSel);
            return col >= c1 && col <= c2;
        }

        // ---- sorting ----

        /// <summary>Sorts the rows below the header by one column's values.</summary>
        public void Sort(SortFlags flags, int col)
        {
            Column c = ColList[col];
            bool descending;
            if ((flags & SortFlags.UseColSort) != 0) descending = (c.Sort & SortFlags.Descending) != 0;
            else descending = (flags & SortFlags.Descending) != 0;
            EndEdit(true);
            int start = Math.Min(FixedRows, RowList.Count);
            List<Row> data = RowList.GetRange(start, RowList.Count - start);
            List<KeyValuePair<int, Row>> keyed = new List<KeyValuePair<int, Row>>();
            for (int i = 0; i < data.Count; i++) keyed.Add(new KeyValuePair<int, Row>(i, data[i]));
            keyed.Sort((a, b) =>
            {
                int cmp = CompareValues(GetCell(a.Value, c), GetCell(b.Value, c));
                if (descending) cmp = -cmp;
                return cmp != 0 ? cmp : a.Key.CompareTo(b.Key);
            });
            for (int i = 0; i < keyed.Count; i++) RowList[start + i] = keyed[i].Value;
            _sortCol = c;
            _sortDir = descending ? SortFlags.Descending : SortFlags.Ascending;
            Invalidate();
        }

        /// <summary>Shows the sort arrow on a column without sorting.</summary>
        public void ShowSortAt(SortFlags order, int col)
        {
            _sortCol = col >= 0 && col < ColList.Count ? ColList[col] : null;
            _sortDir = order;
            Invalidate();
        }

        private static int CompareValues(object a, object b)
        {
            bool na = a == null || a is DBNull, nb = b == null || b is DBNull;
            if (na || nb) return na == nb ? 0 : (na ? -1 : 1);
            if (IsNumber(a) && IsNumber(b))
            {
                try { return Convert.ToDecimal(a).CompareTo(Convert.ToDecimal(b)); }
                catch (OverflowException) { return Convert.ToDouble(a).CompareTo(Convert.ToDouble(b)); }
            }
            if (a.GetType() == b.GetType() && a is IComparable && !(a is string)) return ((IComparable)a).CompareTo(b);
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCultureIgnoreCase);
        }

        internal static bool IsNumber(object v)
        {
            return v is int || v is long || v is decimal || v is double || v is float || v is short || v is byte || v is uint || v is ulong || v is ushort || v is sbyte;
        }

        // ---- event raising ----

        private void OnSelChange(EventArgs e)
        {
            if (SelChange != null) SelChange(this, e);
        }

        private void OnAfterResizeColumn(RowColEventArgs e)
        {
            if (AfterResizeColumn != null) AfterResizeColumn(this, e);
        }

        private void OnBeforeSort(SortColEventArgs e)
        {
            if (BeforeSort != null) BeforeSort(this, e);
        }

        private void OnAfterSort(SortColEventArgs e)
        {
            if (AfterSort != null) AfterSort(this, e);
        }

        private void OnBeforeDragColumn(DragRowColEventArgs e)
        {
            if (BeforeDragColumn != null) BeforeDragColumn(this, e);
        }

        private void OnAfterDragColumn(DragRowColEventArgs e)
        {
            if (AfterDragColumn != null) AfterDragColumn(this, e);
        }

        private void OnBeforeEdit(RowColEventArgs e)
        {
            if (BeforeEdit != null) BeforeEdit(this, e);
        }

        private void OnStartEdit(RowColEventArgs e)
        {
            if (StartEdit != null) StartEdit(this, e);
        }

        private void OnAfterEdit(RowColEventArgs e)
        {
            if (AfterEdit != null) AfterEdit(this, e);
        }

        private void OnKeyPressEdit(KeyPressEditEventArgs e)
        {
            if (KeyPressEdit != null) KeyPressEdit(this, e);
        }
    }

    /// <summary>The grid control placed on forms.</summary>
    public class C1FlexGrid : C1FlexGridBase
    {
        public C1FlexGrid()
        {
        }
    }
}

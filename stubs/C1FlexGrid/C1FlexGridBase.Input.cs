// Stand-in for ComponentOne FlexGrid (C1.Win.C1FlexGrid.C1FlexGridBase), input part:
// selection by mouse and keys, header clicks that sort, column resizing and dragging,
// auto-search typing, and editing a cell with the grid's or the caller's editor control.
using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace C1.Win.C1FlexGrid
{
    public partial class C1FlexGridBase
    {
        private const int ResizeZone = 3;

        // mouse state
        private int _resizeCol = -1;
        private int _resizeStartX;
        private int _resizeStartW;
        private int _pressCol = -1;
        private int _pressX;
        private bool _dragging;
        private int _dragTarget = -1;
        private bool _selecting;

        // editing state
        private bool _editing;
        private bool _editorShown;
        private int _editRow;
        private int _editCol;
        private string _editStartText;
        private Control _activeEditor;
        private TextBox _ownEditor;

        // auto-search state
        private string _searchText = "";
        private DateTime _lastSearchKey;

        // ---- mouse ----

        /// <summary>The column whose right border is under x in the header, or -1.</summary>
        private int ResizeColAt(int x, int y)
        {
            // Columns can always be resized here, and only by their header border. C1FlexGrid
            // first checks its AllowResizing property.
            if (y < 0 || y >= FixedRowsCount * RowHeight) return -1;
            for (int c = 0; c < ColList.Count; c++)
            {
                int w = ColWidth(c);
                if (w <= 0) continue;
                int right = ColLeft(c) + w;
                if (c >= FixedColsCount && right <= FixedWidth) continue;
                if (Math.Abs(x - right) <= ResizeZone) return c;
            }
            return -1;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (_editing) EndEdit(true);
            if (CanFocus && !Focused) Focus();
            base.OnMouseDown(e);
            if (e.Button != MouseButtons.Left) return;
            int rc = ResizeColAt(e.X, e.Y);
            if (rc >= 0)
            {
                _resizeCol = rc;
                _resizeStartX = e.X;
                _resizeStartW = ColWidth(rc);
                return;
            }
            int row, col;
            HitTest(e.X, e.Y, out row, out col);
            if (row < 0 || col < 0) return;
            if (row < FixedRows)
            {
                _pressCol = col;
                _pressX = e.X;
                return;
            }
            bool extend = (ModifierKeys & Keys.Shift) != 0;
            SelectCell(row, col, extend, true);
            _selecting = true;
            if (!extend && e.Clicks == 1 && IsCheckCell(row, col) && CanEdit(row, col)) ToggleCheck(row, col);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (_resizeCol >= 0)
            {
                ColList[_resizeCol].Width = Math.Max(1, _resizeStartW + e.X - _resizeStartX);
                return;
            }
            // A header drag always starts moving the column once the mouse goes more than 5
            // pixels, unless a BeforeDragColumn handler cancels it. C1FlexGrid allows this only
            // when its AllowDragging property permits.
            if (_pressCol >= 0 && !_dragging && Math.Abs(e.X - _pressX) > 5 && ColList.Count > 1)
            {
                DragRowColEventArgs args = new DragRowColEventArgs(_pressCol, _pressCol);
                OnBeforeDragColumn(args);
                if (args.Cancel) { _pressCol = -1; return; }
                _dragging = true;
                Cursor = Cursors.SizeWE;
            }
            if (_dragging)
            {
                _dragTarget = DropPosition(e.X);
                Invalidate();
                return;
            }
            if (_selecting && e.Button == MouseButtons.Left)
            {
                int row, col;
                HitTest(Math.Min(Math.Max(e.X, 0), DataWidth - 1), Math.Min(Math.Max(e.Y, FixedRowsCount * RowHeight), DataHeight - 1), out row, out col);
                if (row >= FixedRows && col >= 0 && (row != _rowSel || col != _colSel)) SelectCell(row, col, true, true);
                return;
            }
            Cursor = ResizeColAt(e.X, e.Y) >= 0 ? Cursors.VSplit : Cursors.Default;
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (_resizeCol >= 0)
            {
                int c = _resizeCol;
                _resizeCol = -1;
                if (ColList[c].Width != _resizeStartW) OnAfterResizeColumn(new RowColEventArgs(-1, c));
                return;
            }
            if (_dragging)
            {
                int from = _pressCol;
                int to = DropPosition(e.X);
                if (to > from) to--;
                _dragging = false;
                _dragTarget = -1;
                _pressCol = -1;
                Cursor = Cursors.Default;
                if (to >= 0 && to < ColList.Count && to != from)
                {
                    MoveCol(from, to);
                    OnAfterDragColumn(new DragRowColEventArgs(to, to));
                }
                Invalidate();
                return;
            }
            if (_pressCol >= 0)
            {
                int c = _pressCol;
                _pressCol = -1;
                int row, col;
                HitTest(e.X, e.Y, out row, out col);
                if (col == c && row >= 0 && row < FixedRows && AllowSorting != AllowSortingEnum.None) HeaderClickSort(c);
            }
            _selecting = false;
        }

        /// <summary>Index before which a dragged column would be dropped.</summary>
        private int DropPosition(int x)
        {
            for (int c = FixedColsCount; c < ColList.Count; c++)
            {
                int w = ColWidth(c);
                if (w <= 0) continue;
                if (x < ColLeft(c) + w / 2) return c;
            }
            return ColList.Count;
        }

        private void HeaderClickSort(int c)
        {
            Column col = ColList[c];
            SortFlags order = _sortCol == col && (_sortDir & SortFlags.Ascending) != 0 ? SortFlags.Descending : SortFlags.Ascending;
            SortColEventArgs args = new SortColEventArgs(c, order);
            OnBeforeSort(args);
            if (args.Cancel) return;
            col.Sort = order;
            Sort(order, c);
            OnAfterSort(new SortColEventArgs(c, order));
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (_editing) EndEdit(true);
            _topRow -= e.Delta / 120 * 3;
            LayoutChanged();
        }

        protected override void OnDoubleClick(EventArgs e)
        {
            base.OnDoubleClick(e);
            Point p = PointToClient(Control.MousePosition);
            int row, col;
            HitTest(p.X, p.Y, out row, out col);
            if (row >= FixedRows && row == _row && col == _col && col >= 0 && !IsCheckCell(row, col) && CanEdit(row, col)) StartEditing(row, col, null);
        }

        // ---- keys ----

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up:
                case Keys.Down:
                case Keys.Left:
                case Keys.Right:
                case Keys.PageUp:
                case Keys.PageDown:
                case Keys.Home:
                case Keys.End:
                case Keys.Enter:
                    return true;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled || _editing) return;
            int row = _rowSel >= 0 ? _rowSel : _row, col = _colSel >= 0 ? _colSel : _col;
            bool extend = e.Shift;
            int first = RowList.Count > FixedRows ? FixedRows : -1;
            switch (e.KeyCode)
            {
                case Keys.Up:
                    if (row > FixedRows) SelectCell(row - 1, col, extend, true);
                    break;
                case Keys.Down:
                    if (row < RowList.Count - 1) SelectCell(Math.Max(row + 1, first), col, extend, true);
                    break;
                case Keys.PageUp:
                    if (first >= 0) SelectCell(Math.Max(first, row - PageRows), col, extend, true);
                    break;
                case Keys.PageDown:
                    if (first >= 0) SelectCell(Math.Min(RowList.Count - 1, Math.Max(row, first) + PageRows), col, extend, true);
                    break;
                case Keys.Left:
                    SelectCell(row, NextVisibleCol(col, -1), extend, true);
                    break;
                case Keys.Right:
                    SelectCell(row, NextVisibleCol(col, 1), extend, true);
                    break;
                case Keys.Home:
                    if (e.Control) { if (first >= 0) SelectCell(first, col, extend, true); }
                    else SelectCell(row, NextVisibleCol(FixedColsCount - 1, 1), extend, true);
                    break;
                case Keys.End:
                    if (e.Control) { if (first >= 0) SelectCell(RowList.Count - 1, col, extend, true); }
                    else SelectCell(row, NextVisibleCol(ColList.Count, -1), extend, true);
                    break;
                case Keys.F2:
                    if (CanEdit(_row, _col)) StartEditing(_row, _col, null);
                    break;
                case Keys.Enter:
                    if (KeyActionEnter == KeyActionEnum.MoveDown && row >= FixedRows && row < RowList.Count - 1) SelectCell(row + 1, col, false, true);
                    break;
                case Keys.Space:
                    if (IsCheckCell(_row, _col) && CanEdit(_row, _col)) { ToggleCheck(_row, _col); e.SuppressKeyPress = true; }
                    break;
                default:
                    return;
            }
            if (e.KeyCode != Keys.Enter || KeyActionEnter != KeyActionEnum.None) e.Handled = true;
        }

        private int NextVisibleCol(int from, int step)
        {
            for (int c = from + step; c >= FixedColsCount && c < ColList.Count; c += step)
                if (ColWidth(c) > 0) return c;
            return from >= 0 && from < ColList.Count ? from : _col;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || _editing || _row < FixedRows || _col < 0) return;
            char ch = e.KeyChar;
            if (char.IsControl(ch) && ch != '\b') return;
            if (ch != '\b' && (EditOptions & EditFlags.EditOnRequest) == 0 && !IsCheckCell(_row, _col) && CanEdit(_row, _col))
            {
                StartEditing(_row, _col, ch);
                e.Handled = true;
                return;
            }
            if (AutoSearch != AutoSearchEnum.None)
            {
                DoAutoSearch(ch);
                e.Handled = true;
            }
        }

        /// <summary>Moves to the next row whose text in the current column starts with what was typed.</summary>
        private void DoAutoSearch(char ch)
        {
            DateTime now = DateTime.Now;
            // The typed search text resets after a fixed one second without typing. C1FlexGrid
            // takes this pause from its AutoSearchDelay property instead.
            if ((now - _lastSearchKey).TotalMilliseconds > 1000) _searchText = "";
            _lastSearchKey = now;
            if (ch == '\b')
            {
                if (_searchText.Length > 0) _searchText = _searchText.Substring(0, _searchText.Length - 1);
                return;
            }
            _searchText += ch;
            int count = RowList.Count - FixedRows;
            int col = _col;
            if (col < 0 || ColWidth(col) <= 0) col = NextVisibleCol(FixedColsCount - 1, 1);
            if (count <= 0 || col < 0 || ColWidth(col) <= 0) return;
            int start = AutoSearch == AutoSearchEnum.FromTop ? FixedRows : Math.Max(_row, FixedRows);
            for (int i = 0; i < count; i++)
            {
                int r = FixedRows + (start - FixedRows + i) % count;
                if (GetDisplayText(r, col).StartsWith(_searchText, StringComparison.CurrentCultureIgnoreCase))
                {
                    SelectCell(r, col, false, true);
                    return;
                }
            }
        }

        // ---- editing ----

        internal bool CanEdit(int row, int col)
        {
            return AllowEditing && row >= FixedRows && row < RowList.Count && col >= FixedCols && col < ColList.Count
                   && ColList[col].AllowEditing && ColList[col].Visible;
        }

        private bool IsCheckCell(int row, int col)
        {
            if (row < FixedRows || row >= RowList.Count || col < 0 || col >= ColList.Count) return false;
            object v = GetCell(RowList[row], ColList[col]);
            return v is bool || ColList[col].DataType == typeof(bool);
        }

        private void ToggleCheck(int row, int col)
        {
            RowColEventArgs before = new RowColEventArgs(row, col);
            OnBeforeEdit(before);
            if (before.Cancel) return;
            object v = GetCell(RowList[row], ColList[col]);
            SetCell(RowList[row], ColList[col], !(v is bool && (bool)v), false);
            OnAfterEdit(new RowColEventArgs(row, col));
        }

        /// <summary>Opens the editor on a cell; first, when given, is the key that started it.</summary>
        internal void StartEditing(int row, int col, char? first)
        {
            if (_editing) EndEdit(true);
            if (!CanEdit(row, col)) return;
            RowColEventArgs before = new RowColEventArgs(row, col);
            OnBeforeEdit(before);
            if (before.Cancel) return;
            _editing = true;
            _editorShown = false;
            _editRow = row;
            _editCol = col;
            RowColEventArgs start = new RowColEventArgs(row, col);
            OnStartEdit(start);
            if (!_editing) return;  // the handler called FinishEditing
            if (start.Cancel)
            {
                _editing = false;
                Editor = null;
                return;
            }
            Control ed = ColList[col].Editor ?? Editor ?? OwnEditor();
            _activeEditor = ed;
            if (ed.Parent != this) Controls.Add(ed);
            ShowCell(row, col);
            Rectangle rc = CellRect(row, col);
            ed.Bounds = new Rectangle(rc.Left, rc.Top, Math.Max(rc.Width - 1, 10), Math.Max(rc.Height - 1, 10));
            object v = GetCell(RowList[row], ColList[col]);
            _editStartText = v == null || v is DBNull ? "" : Convert.ToString(v, CultureInfo.CurrentCulture);
            ed.Text = _editStartText;
            ed.KeyPress += Editor_KeyPress;
            ed.KeyDown += Editor_KeyDown;
            ed.Leave += Editor_Leave;
            ed.Visible = true;
            ed.BringToFront();
            _editorShown = true;
            ed.Focus();
            TextBoxBase tb = ed as TextBoxBase;
            if (first.HasValue)
            {
                KeyPressEditEventArgs kp = new KeyPressEditEventArgs(row, col, first.Value);
                OnKeyPressEdit(kp);
                if (_activeEditor != ed) return;
                ed.Text = kp.Handled ? "" : first.Value.ToString();
                if (tb != null) tb.SelectionStart = tb.TextLength;
            }
            else if (tb != null) tb.SelectAll();
            Invalidate();
        }

        private TextBox OwnEditor()
        {
            if (_ownEditor == null)
            {
                _ownEditor = new TextBox();
                _ownEditor.BorderStyle = BorderStyle.None;
                _ownEditor.Visible = false;
                Controls.Add(_ownEditor);
            }
            _ownEditor.Font = Font;
            return _ownEditor;
        }

        /// <summary>Ends the current edit and writes the editor's text into the cell.</summary>
        public void FinishEditing()
        {
            EndEdit(true);
        }

        internal void EndEdit(bool commit)
        {
            if (!_editing) return;
            _editing = false;
            Control ed = _activeEditor;
            _activeEditor = null;
            Editor = null;
            bool shown = _editorShown;
            _editorShown = false;
            if (ed == null) return;
            ed.KeyPress -= Editor_KeyPress;
            ed.KeyDown -= Editor_KeyDown;
            ed.Leave -= Editor_Leave;
            bool hadFocus = ed.ContainsFocus;
            bool valid = _editRow < RowList.Count && _editCol < ColList.Count;
            if (commit && shown && valid && ed.Text != _editStartText)
            {
                try
                {
                    SetCell(RowList[_editRow], ColList[_editCol], ed.Text, true);
                }
                catch (Exception)
                {
                    commit = false;  // the text does not fit the column's type: the old value stays
                }
            }
            ed.Visible = false;
            if (hadFocus && CanFocus) Focus();
            Invalidate();
            if (commit && shown && valid) OnAfterEdit(new RowColEventArgs(_editRow, _editCol));
        }

        private void Editor_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!_editing || e.KeyChar == '\r' || e.KeyChar == (char)27) return;
            KeyPressEditEventArgs args = new KeyPressEditEventArgs(_editRow, _editCol, e.KeyChar);
            OnKeyPressEdit(args);
            if (args.Handled) e.Handled = true;
        }

        private void Editor_KeyDown(object sender, KeyEventArgs e)
        {
            if (!_editing) return;
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    EndEdit(true);
                    e.Handled = e.SuppressKeyPress = true;
                    break;
                case Keys.Escape:
                    EndEdit(false);
                    e.Handled = e.SuppressKeyPress = true;
                    break;
                case Keys.Up:
                case Keys.Down:
                    if (sender is ComboBox) return;
                    int row = _editRow, col = _editCol;
                    EndEdit(true);
                    int next = e.KeyCode == Keys.Up ? row - 1 : row + 1;
                    if (next >= FixedRows && next < RowList.Count) SelectCell(next, col, false, true);
                    e.Handled = e.SuppressKeyPress = true;
                    break;
            }
        }

        private void Editor_Leave(object sender, EventArgs e)
        {
            EndEdit(true);
        }
    }
}

// Stand-in for GrapeCity ElTabelle's MultiRowSheet, on a DataGridView: records (MRows) laid out from a TemplateData,
// cells addressed by record and key, holding typed values that the editors show and parse.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GrapeCity.Win.ElTabelle.Editors;

namespace GrapeCity.Win.ElTabelle
{
    public class MultiRowSheet : UserControl, ISupportInitialize
    {
        internal sealed class Record
        {
            public object[] Values;
            public Color[] Back;
            public bool[] Disabled, Locked;
            public GridEditor[] Editors;
            public string[][] Headers;
            public int[] Heights;
            public Color BackColor = Color.Empty;
        }

        private sealed class SheetGrid : DataGridView
        {
            internal MultiRowSheet Owner;
            protected override bool ProcessDialogKey(Keys keyData)
            {
                return Owner.HandleKey(keyData) || base.ProcessDialogKey(keyData);
            }
            protected override bool ProcessDataGridViewKey(KeyEventArgs e)
            {
                return Owner.HandleKey(e.KeyData) || base.ProcessDataGridViewKey(e);
            }
            // The grid picks its first cell by itself when it is shown: not a move of the sheet's active cell.
            protected override void OnHandleCreated(EventArgs e) { Owner.Unsynced(() => base.OnHandleCreated(e)); }
            protected override void OnVisibleChanged(EventArgs e) { Owner.Unsynced(() => base.OnVisibleChanged(e)); }
            protected override void OnBindingContextChanged(EventArgs e) { Owner.Unsynced(() => base.OnBindingContextChanged(e)); }
        }

        private readonly SheetGrid _grid;
        private TemplateData _data = new TemplateData("");
        private GridEditor[] _editors = new GridEditor[0];
        private int[,] _cellAt = new int[0, 0];
        private readonly List<Record> _records = new List<Record>();
        private int _activeMRow, _activeCell = -1;
        private bool _initializing, _syncing, _redraw = true;
        private EditType _editType;
        private MViewMode _viewMode;

        public MultiRowSheet()
        {
            _grid = new SheetGrid
            {
                Owner = this, Dock = DockStyle.Fill, VirtualMode = true, RowHeadersVisible = false,
                AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
                AllowUserToResizeColumns = false, AllowUserToOrderColumns = false, MultiSelect = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect, BackgroundColor = SystemColors.Control,
                ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing,
            };
            _grid.CellValueNeeded += (s, e) => e.Value = DisplayValue(e.RowIndex, e.ColumnIndex);
            _grid.CellValuePushed += (s, e) => Pushed(e.RowIndex, e.ColumnIndex, e.Value);
            _grid.CurrentCellChanged += (s, e) => GridMoved();
            _grid.CurrentCellDirtyStateChanged += (s, e) =>
            {
                if (_grid.IsCurrentCellDirty && _grid.CurrentCell is DataGridViewCheckBoxCell) _grid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            };
            _grid.CellContentClick += (s, e) => { if (_grid.CurrentCell is DataGridViewButtonCell) Notify(); };
            _grid.CellDoubleClick += (s, e) =>
            {
                if (e.RowIndex >= 0 && CellDoubleClick != null) CellDoubleClick(this, new MClickEventArgs(PositionOf(e.RowIndex, e.ColumnIndex)));
            };
            _grid.DataError += (s, e) => e.ThrowException = false;
            Controls.Add(_grid);
            ColumnHeaders = new MHeaders(); ColumnFooters = new MHeaders(); RowFooters = new MHeaders();
            RowHeaders = new MRowHeaders(this);
            MRows = new MRowCollection(this);
            Cells = new MCellCollection(this);
            TCells = new TCellCollection(this);
            _records.Add(null);
            Rebuild();
        }

        #region designer settings
        public MHeaders ColumnHeaders { get; }
        public MHeaders ColumnFooters { get; }
        public MHeaders RowFooters { get; }
        public MRowHeaders RowHeaders { get; }
        public BorderLine ActiveBorder { get; set; }
        public bool KeepHighlighted { get; set; }
        public bool ProcessReturnKey { get; set; } = true;
        public bool ProcessTabKey { get { return !_grid.StandardTab; } set { _grid.StandardTab = !value; } }
        public bool ExitOnArrows { get; set; }
        public bool VirtualMode { get; set; }
        public EditType EditType { get { return _editType; } set { _editType = value; ApplyAll(); } }
        public MViewMode ViewMode
        {
            get { return _viewMode; }
            set
            {
                _viewMode = value;
                _grid.SelectionMode = value == MViewMode.ListBox || value == MViewMode.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        public TemplateData Data
        {
            get { return _data; }
            set
            {
                _data = value ?? new TemplateData("");
                _editors = _data.Cells.Select(c => c.Key == null ? null : TemplateData.CreateEditor(c.EditorKind, c.Argument)).ToArray();
                foreach (var ed in _editors) if (ed != null) ed.Changed += EditorChanged;
                _cellAt = new int[_data.RowCount, _data.ColumnWidths.Count];
                for (int r = 0; r < _data.RowCount; r++) for (int c = 0; c < _data.ColumnWidths.Count; c++) _cellAt[r, c] = -1;
                for (int i = 0; i < _data.Cells.Count; i++) _cellAt[_data.Cells[i].Row, _data.Cells[i].Column] = i;
                for (int i = 0; i < _records.Count; i++) _records[i] = null;
                _activeCell = Navigable().Select(p => p.Value).DefaultIfEmpty(-1).First();
                Rebuild();
            }
        }
        #endregion

        /// <summary>Enter moves on like Tab (entry sheets).</summary>
        protected bool AutoRun { get; set; }
        /// <summary>Row-header column 0 of a record's first row shows the record number where its caption is empty.</summary>
        protected bool NumberRecords { get; set; }
        /// <summary>Paints the active cell (or record, in list views) in the selection colours.</summary>
        protected bool HighlightActive { get; set; } = true;
        /// <summary>Lays the cells out again after a change of the settings above.</summary>
        protected void ApplyLayout() { ApplyAll(); }

        public void BeginInit() { _initializing = true; }
        public void EndInit() { _initializing = false; Rebuild(); }

        #region records and cells
        private int R { get { return _data.RowCount; } }
        private int H { get { return _data.HeaderWidths.Count; } }

        private Record Rec(int mrow)
        {
            if (mrow < 0 || mrow >= _records.Count) throw new ArgumentOutOfRangeException(nameof(mrow));
            if (_records[mrow] == null)
            {
                int n = _data.Cells.Count;
                _records[mrow] = new Record
                {
                    Values = new object[n], Back = new Color[n], Disabled = new bool[n], Locked = _data.Cells.Select(c => c.Locked).ToArray(), Editors = new GridEditor[n],
                    Headers = _data.HeaderCaptions.Select(h => (string[])h.Clone()).ToArray(),
                    Heights = Enumerable.Repeat(_data.RowHeight, R).ToArray(),
                };
            }
            return _records[mrow];
        }

        internal int CellIndex(string key)
        {
            for (int i = 0; i < _data.Cells.Count; i++) if (_data.Cells[i].Key == key) return i;
            throw new ArgumentException("no cell \"" + key + "\" in the sheet " + Name);
        }

        internal object GetValue(int mrow, string key) { return Rec(mrow).Values[CellIndex(key)]; }
        internal void SetValue(int mrow, string key, object value)
        {
            int ci = CellIndex(key);
            Rec(mrow).Values[ci] = value;
            InvalidateCell(mrow, ci);
        }
        internal GridEditor GetEditor(int mrow, int ci) { return Rec(mrow).Editors[ci] ?? _editors[ci]; }
        internal void SetEditor(int mrow, string key, GridEditor editor)
        {
            int ci = CellIndex(key);
            if (editor != null) { editor.Changed -= EditorChanged; editor.Changed += EditorChanged; }
            Rec(mrow).Editors[ci] = editor;
            if (!_initializing) { SetCellType(mrow, ci); ApplyCell(mrow, ci); }
        }
        internal Color GetBack(int mrow, int ci) { return Rec(mrow).Back[ci]; }
        internal void SetBack(int mrow, int ci, Color color) { Rec(mrow).Back[ci] = color; ApplyCell(mrow, ci); }
        internal bool GetEnabled(int mrow, int ci) { return !Rec(mrow).Disabled[ci]; }
        internal void SetEnabled(int mrow, int ci, bool value) { Rec(mrow).Disabled[ci] = !value; ApplyCell(mrow, ci); }
        internal bool GetLocked(int mrow, int ci) { return Rec(mrow).Locked[ci]; }
        internal void SetLocked(int mrow, int ci, bool value) { Rec(mrow).Locked[ci] = value; ApplyCell(mrow, ci); }
        internal void SetRecordBack(int mrow, Color color) { Rec(mrow).BackColor = color; for (int i = 0; i < _data.Cells.Count; i++) ApplyCell(mrow, i); }
        internal Color GetRecordBack(int mrow) { return Rec(mrow).BackColor; }
        internal string GetHeader(int mrow, int column, int row) { return Rec(mrow).Headers[row][column]; }
        internal void SetHeader(int mrow, int column, int row, string caption)
        {
            Rec(mrow).Headers[row][column] = caption;
            if (_grid.RowCount > mrow * R + row) _grid.InvalidateCell(column, mrow * R + row);
        }
        internal void SetRowHeight(int mrow, int startRow, int count, int height)
        {
            var rec = Rec(mrow);
            for (int r = startRow; r < startRow + count && r < R; r++)
            {
                rec.Heights[r] = height;
                ApplyRowHeight(mrow, r);
            }
        }
        internal int RecordCount { get { return _records.Count; } }
        internal string KeyAt(MPosition p)
        {
            if (p.Row < 0 || p.Row >= R || p.Column < 0 || p.Column >= _data.ColumnWidths.Count) return null;
            int ci = _cellAt[p.Row, p.Column];
            return ci < 0 ? null : _data.Cells[ci].Key;
        }
        internal TextEditor TextEditorOf(string key) { return _editors[CellIndex(key)] as TextEditor; }
        internal IEnumerable<KeyValuePair<int, int>> RangeCells(int m1, string k1, int m2, string k2)
        {
            TemplateCell a = _data.Cells[CellIndex(k1)], b = _data.Cells[CellIndex(k2)];
            int r1 = Math.Min(m1 * R + a.Row, m2 * R + b.Row), r2 = Math.Max(m1 * R + a.Row, m2 * R + b.Row);
            int c1 = Math.Min(a.Column, b.Column), c2 = Math.Max(a.Column, b.Column);
            for (int gr = r1; gr <= r2; gr++)
                for (int c = c1; c <= c2; c++)
                {
                    int ci = _cellAt[gr % R, c];
                    if (ci >= 0) yield return new KeyValuePair<int, int>(gr / R, ci);
                }
        }

        public MRowCollection MRows { get; }
        public MCellCollection Cells { get; }
        public TCellCollection TCells { get; }
        public MCell this[int mrow, string key] { get { return new MCell(this, mrow, key); } }
        public MCell this[MPosition position] { get { return new MCell(this, position.MRow, KeyAt(position)); } }
        public MRange this[int mrow1, string key1, int mrow2, string key2] { get { return new MRange(this, mrow1, key1, mrow2, key2); } }

        public int MaxMRows
        {
            get { return _records.Count; }
            set
            {
                if (value < 0) value = 0;
                while (_records.Count > value) _records.RemoveAt(_records.Count - 1);
                while (_records.Count < value) _records.Add(null);
                if (value == 0) _activeMRow = -1;
                else if (_activeMRow >= value) _activeMRow = value - 1;
                Rebuild();
            }
        }

        public void InsertMRow(int index, bool redraw)
        {
            _records.Insert(index, null);
            if (_activeMRow < 0) _activeMRow = index;
            Rebuild();
        }

        public void RemoveMRow(int index, bool redraw)
        {
            _records.RemoveAt(index);
            if (_activeMRow >= _records.Count) _activeMRow = _records.Count - 1;
            Rebuild();
        }

        public void SetColumnWidth(int column, int width)
        {
            _data.ColumnWidths[column] = width;
            if (H + column < _grid.Columns.Count) ApplyColumnWidth(column);
        }
        #endregion

        #region active cell
        public int ActiveMRowIndex
        {
            get { return _activeMRow; }
            set { SetActive(value, _activeCell, true); }
        }

        public string ActiveCellKey
        {
            get { return _activeCell < 0 ? null : _data.Cells[_activeCell].Key; }
            set { SetActive(Math.Max(_activeMRow, 0), CellIndex(value), true); }
        }

        public MPosition ActivePosition
        {
            get
            {
                if (_activeCell < 0) return new MPosition(_activeMRow, 0, 0);
                var c = _data.Cells[_activeCell];
                return new MPosition(_activeMRow, c.Row, c.Column);
            }
            set
            {
                int ci = value.Row < R && value.Column < _data.ColumnWidths.Count ? _cellAt[value.Row, value.Column] : -1;
                SetActive(value.MRow, ci, true);
            }
        }

        public MPosition TopLeft
        {
            get { return R == 0 || _grid.FirstDisplayedScrollingRowIndex < 0 ? new MPosition(0, 0, 0) : new MPosition(_grid.FirstDisplayedScrollingRowIndex / R, 0, 0); }
            set
            {
                int gr = value.MRow * R;
                if (gr >= 0 && gr < _grid.RowCount && _grid.Rows[gr].Visible)
                    try { _grid.FirstDisplayedScrollingRowIndex = gr; } catch (InvalidOperationException) { }
            }
        }

        public bool Redraw
        {
            get { return _redraw; }
            set { _redraw = value; if (value) _grid.Invalidate(); }
        }

        public override void Refresh()
        {
            _grid.Invalidate();
            base.Refresh();
        }

        private void SetActive(int mrow, int ci, bool raise)
        {
            if (mrow >= _records.Count) throw new ArgumentOutOfRangeException(nameof(mrow));
            bool changed = mrow != _activeMRow || ci != _activeCell;
            _activeMRow = mrow;
            _activeCell = ci;
            SyncGridCell();
            if (changed && raise) EnteredCell?.Invoke(this, EventArgs.Empty);
        }

        private void SyncGridCell()
        {
            if (_activeMRow < 0 || _activeCell < 0 || _initializing) return;
            var c = _data.Cells[_activeCell];
            int gr = _activeMRow * R + c.Row, gc = H + c.Column;
            if (gr >= _grid.RowCount || !_grid.Rows[gr].Visible || !_grid.Columns[gc].Visible) return;
            _syncing = true;
            try { _grid.CurrentCell = _grid[gc, gr]; }
            catch (InvalidOperationException) { }
            finally { _syncing = false; }
        }

        private void GridMoved()
        {
            if (_syncing || _initializing || _grid.CurrentCell == null || R == 0) return;
            int gr = _grid.CurrentCell.RowIndex, gc = _grid.CurrentCell.ColumnIndex;
            int mrow = gr / R;
            int ci = gc >= H ? _cellAt[gr % R, gc - H] : -1;
            if (ci < 0 || _data.Cells[ci].Key == null) ci = _activeCell;
            if (mrow == _activeMRow && ci == _activeCell) { BeginInvokeSync(); return; }
            var e = new MLeaveCellEventArgs(default(MoveStatus), ci < 0 ? new MPosition(mrow, 0, 0) : new MPosition(mrow, _data.Cells[ci].Row, _data.Cells[ci].Column));
            int oldRow = _activeMRow, oldCell = _activeCell;
            LeaveCell?.Invoke(this, e);
            if (e.Cancel)
            {
                if (_activeMRow == oldRow && _activeCell == oldCell) BeginInvokeSync();
                return;
            }
            SetActive(mrow, ci, true);
        }

        private void Unsynced(Action action)
        {
            bool was = _syncing;
            _syncing = true;
            try { action(); } finally { _syncing = was; }
            SyncGridCell();
        }

        private void BeginInvokeSync()
        {
            if (IsHandleCreated) BeginInvoke((MethodInvoker)SyncGridCell);
        }

        /// <summary>Keyed cells Tab can reach, record by record, in template order.</summary>
        private IEnumerable<KeyValuePair<int, int>> Navigable()
        {
            int records = Math.Max(_records.Count, 1);
            for (int m = 0; m < records; m++)
                foreach (int i in _data.TabOrder)
                    if (CanEnter(m, i)) yield return new KeyValuePair<int, int>(m, i);
        }

        private bool CanEnter(int mrow, int ci)
        {
            var c = _data.Cells[ci];
            if (c.Key == null || _data.ColumnWidths[c.Column] <= 0) return false;
            if (mrow >= _records.Count) return true;
            var rec = Rec(mrow);
            return !rec.Disabled[ci] && rec.Heights[c.Row] > 0;
        }

        private bool HandleKey(Keys keyData)
        {
            Keys code = keyData & Keys.KeyCode, mods = keyData & Keys.Modifiers;
            if (mods != Keys.None && mods != Keys.Shift) return false;
            bool shift = mods == Keys.Shift;
            if (code == Keys.Tab)
                return ProcessTabKey && Move(shift ? MoveStatus.MovePrevious : MoveStatus.MoveNext, TabTarget(shift));
            if (shift) return false;
            if (code == Keys.Space && !_grid.IsCurrentCellInEditMode && _grid.CurrentCell is DataGridViewButtonCell) { Notify(); return true; }
            if (code == Keys.Enter)
            {
                if (_grid.CurrentCell is DataGridViewButtonCell) { Notify(); return true; }
                if (AutoRun) return Move(MoveStatus.MoveNext, TabTarget(false));
                return ProcessReturnKey && Move(MoveStatus.Down, ArrowTarget(1, 0));
            }
            if (code == Keys.Up) return ArrowMove(MoveStatus.Up, -1, 0);
            if (code == Keys.Down) return ArrowMove(MoveStatus.Down, 1, 0);
            if (_grid.IsCurrentCellInEditMode) return false;
            if (code == Keys.Left) return ArrowMove(MoveStatus.Left, 0, -1);
            if (code == Keys.Right) return ArrowMove(MoveStatus.Right, 0, 1);
            return false;
        }

        private bool ArrowMove(MoveStatus status, int dr, int dc)
        {
            var target = ArrowTarget(dr, dc);
            if (target == null)
            {
                if (!ExitOnArrows) return true;
                _grid.EndEdit();
                return Parent != null && Parent.SelectNextControl(this, dr + dc > 0, true, true, false);
            }
            return Move(status, target);
        }

        private KeyValuePair<int, int>? TabTarget(bool back)
        {
            var all = Navigable().Where(p => p.Key < _records.Count).ToList();
            if (all.Count == 0) return null;
            int at = all.FindIndex(p => p.Key == _activeMRow && p.Value == _activeCell);
            if (at < 0) return all[back ? all.Count - 1 : 0];
            return all[(at + (back ? all.Count - 1 : 1)) % all.Count];
        }

        private KeyValuePair<int, int>? ArrowTarget(int dr, int dc)
        {
            if (_activeMRow < 0 || _activeCell < 0) return null;
            var c = _data.Cells[_activeCell];
            int gr = _activeMRow * R + c.Row, col = c.Column;
            while (true)
            {
                gr += dr; col += dc;
                if (gr < 0 || gr >= _records.Count * R || col < 0 || col >= _data.ColumnWidths.Count) return null;
                int ci = _cellAt[gr % R, col];
                if (ci >= 0 && CanEnter(gr / R, ci)) return new KeyValuePair<int, int>(gr / R, ci);
            }
        }

        private bool Move(MoveStatus status, KeyValuePair<int, int>? target)
        {
            _grid.EndEdit();
            var e = new MLeaveCellEventArgs(status, target == null ? ActivePosition
                : new MPosition(target.Value.Key, _data.Cells[target.Value.Value].Row, _data.Cells[target.Value.Value].Column));
            LeaveCell?.Invoke(this, e);
            if (!e.Cancel && target != null) SetActive(target.Value.Key, target.Value.Value, true);
            return true;
        }

        private void Notify()
        {
            if (_grid.CurrentCell == null || R == 0) return;
            int gr = _grid.CurrentCell.RowIndex, gc = _grid.CurrentCell.ColumnIndex;
            int ci = gc >= H ? _cellAt[gr % R, gc - H] : -1;
            if (ci < 0 || !CanEnter(gr / R, ci)) return;
            SetActive(gr / R, ci, true);
            CellNotify?.Invoke(this, new MCellNotifyEventArgs(new MPosition(gr / R, _data.Cells[ci].Row, _data.Cells[ci].Column)));
        }
        #endregion

        #region events
        public event MCellValueEventHandler CellValueNeeded;
        public event MClickEventHandler CellDoubleClick;
        public event MLeaveCellEventHandler LeaveCell;
        public event MCellNotifyEventHandler CellNotify;
        public event EventHandler EnteredCell;

        /// <summary>Called after the user changed a cell's value (never for values set by code).</summary>
        protected virtual void OnCellEdited(int mrow, string key) { }
        #endregion

        #region grid
        private MPosition PositionOf(int gr, int gc)
        {
            return R == 0 ? new MPosition(0, 0, 0) : new MPosition(gr / R, gr % R, Math.Max(gc - H, 0));
        }

        private object DisplayValue(int gr, int gc)
        {
            if (R == 0 || gr / R >= _records.Count) return null;
            int mrow = gr / R, row = gr % R;
            if (gc < H)
            {
                string caption = Rec(mrow).Headers[row][gc];
                if (string.IsNullOrEmpty(caption) && NumberRecords && gc == 0 && row == 0) caption = (mrow + 1).ToString();
                return caption;
            }
            int ci = _cellAt[row, gc - H];
            if (ci < 0) return null;
            var tc = _data.Cells[ci];
            if (tc.Key == null) return tc.Argument;
            object value = Rec(mrow).Values[ci];
            if (CellValueNeeded != null)
            {
                var e = new MCellValueEventArgs(new MPosition(mrow, row, tc.Column), value);
                CellValueNeeded(this, e);
                value = e.Value;
            }
            return GetEditor(mrow, ci).ToDisplay(value);
        }

        private void Pushed(int gr, int gc, object entered)
        {
            if (R == 0 || gc < H) return;
            int mrow = gr / R, ci = _cellAt[gr % R, gc - H];
            if (ci < 0 || _data.Cells[ci].Key == null || mrow >= _records.Count) return;
            object value;
            var rec = Rec(mrow);
            if (!GetEditor(mrow, ci).TryParse(entered, out value) || Equals(value, rec.Values[ci])) return;
            rec.Values[ci] = value;
            OnCellEdited(mrow, _data.Cells[ci].Key);
        }

        private void InvalidateCell(int mrow, int ci)
        {
            var c = _data.Cells[ci];
            int gr = mrow * R + c.Row;
            if (gr < _grid.RowCount && _redraw) _grid.InvalidateCell(H + c.Column, gr);
        }

        private void EditorChanged(object sender, EventArgs e) { ApplyAll(); }

        private void Rebuild()
        {
            if (_initializing) return;
            _syncing = true;
            try
            {
                _grid.Rows.Clear();
                _grid.Columns.Clear();
                int h = H, cols = _data.ColumnWidths.Count;
                for (int i = 0; i < h + cols; i++)
                {
                    var col = new DataGridViewTextBoxColumn { SortMode = DataGridViewColumnSortMode.NotSortable };
                    if (i < h)
                    {
                        col.Width = Math.Max(_data.HeaderWidths[i], 2);
                        col.Frozen = true;
                        col.ReadOnly = true;
                        col.DefaultCellStyle.BackColor = SystemColors.Control;
                        col.DefaultCellStyle.SelectionBackColor = SystemColors.Control;
                        col.DefaultCellStyle.SelectionForeColor = SystemColors.ControlText;
                    }
                    else if (_data.Captions != null && i - h < _data.Captions.Length) col.HeaderText = _data.Captions[i - h];
                    _grid.Columns.Add(col);
                }
                for (int c = 0; c < cols; c++) ApplyColumnWidth(c);
                _grid.ColumnHeadersVisible = _data.Captions != null;
                if (cols + h > 0 && R > 0 && _records.Count > 0)
                {
                    _grid.RowCount = _records.Count * R;
                    for (int m = 0; m < _records.Count; m++)
                    {
                        for (int r = 0; r < R; r++) ApplyRowHeight(m, r);
                        for (int i = 0; i < _data.Cells.Count; i++) { SetCellType(m, i); ApplyCell(m, i); }
                    }
                }
            }
            finally { _syncing = false; }
            SyncGridCell();
        }

        private void ApplyColumnWidth(int c)
        {
            var col = _grid.Columns[H + c];
            col.Visible = _data.ColumnWidths[c] > 0;
            if (col.Visible) col.Width = Math.Max(_data.ColumnWidths[c], 2);
        }

        private void ApplyRowHeight(int mrow, int r)
        {
            int gr = mrow * R + r;
            if (gr >= _grid.RowCount) return;
            int height = Rec(mrow).Heights[r];
            var row = _grid.Rows[gr];
            if (height <= 0) { if (_grid.CurrentCell != null && _grid.CurrentCell.RowIndex == gr) _grid.CurrentCell = null; row.Visible = false; }
            else { row.Visible = true; row.Height = Math.Max(height, row.MinimumHeight); }
        }

        private void SetCellType(int mrow, int ci)
        {
            var c = _data.Cells[ci];
            int gr = mrow * R + c.Row, gc = H + c.Column;
            if (gr >= _grid.RowCount || c.Key == null) return;
            var editor = GetEditor(mrow, ci);
            DataGridViewCell cell = _grid[gc, gr];
            DataGridViewCell wanted = null;
            if (editor is CheckBoxEditor) { if (!(cell is DataGridViewCheckBoxCell)) wanted = new DataGridViewCheckBoxCell(); }
            else if (editor is ButtonEditor) { if (!(cell is DataGridViewButtonCell)) wanted = new DataGridViewButtonCell(); }
            else if (editor is SuperiorComboEditor)
            {
                var combo = cell as DataGridViewComboBoxCell ?? new DataGridViewComboBoxCell { DisplayStyle = DataGridViewComboBoxDisplayStyle.Nothing };
                combo.Items.Clear();
                foreach (var item in ((SuperiorComboEditor)editor).Items) combo.Items.Add(item.ToString());
                if (combo != cell) wanted = combo;
            }
            else if (!(cell is DataGridViewTextBoxCell)) wanted = new DataGridViewTextBoxCell();
            if (wanted != null) { _grid[gc, gr] = wanted; cell = wanted; }
            var text = cell as DataGridViewTextBoxCell;
            var te = editor as TextEditor;
            if (text != null) text.MaxInputLength = te != null && te.MaxLength > 0 ? te.MaxLength : 32767;
        }

        private void ApplyAll()
        {
            if (_initializing || R == 0) return;
            for (int m = 0; m < _records.Count; m++)
                for (int i = 0; i < _data.Cells.Count; i++) { SetCellType(m, i); ApplyCell(m, i); }
            _grid.Invalidate();
        }

        private void ApplyCell(int mrow, int ci)
        {
            if (_initializing) return;
            var c = _data.Cells[ci];
            int gr = mrow * R + c.Row, gc = H + c.Column;
            if (gr >= _grid.RowCount) return;
            var rec = Rec(mrow);
            var cell = _grid[gc, gr];
            bool fixedCell = c.Key == null;
            cell.ReadOnly = fixedCell || rec.Disabled[ci] || rec.Locked[ci] || _editType == EditType.ReadOnly || GetEditor(mrow, ci).ReadOnly;
            Color back = rec.Back[ci] != Color.Empty ? rec.Back[ci] : rec.BackColor != Color.Empty ? rec.BackColor : fixedCell ? SystemColors.Control : SystemColors.Window;
            cell.Style.BackColor = back;
            cell.Style.ForeColor = rec.Disabled[ci] ? SystemColors.GrayText : SystemColors.WindowText;
            if (fixedCell || !HighlightActive) { cell.Style.SelectionBackColor = back; cell.Style.SelectionForeColor = cell.Style.ForeColor; }
            else { cell.Style.SelectionBackColor = Color.Empty; cell.Style.SelectionForeColor = Color.Empty; }
            if (_redraw) _grid.InvalidateCell(gc, gr);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            _grid.Focus();
        }
        #endregion
    }

    public class MRowHeaders : MHeaders
    {
        private readonly MultiRowSheet _sheet;
        internal MRowHeaders(MultiRowSheet sheet) { _sheet = sheet; }
        /// <summary>The row-header cell at header column `column` of template row `row` in record `mrow`.</summary>
        public MHeaderCell this[int mrow, int column, int row] { get { return new MHeaderCell(_sheet, mrow, column, row); } }
    }

    public class MHeaderCell
    {
        private readonly MultiRowSheet _sheet;
        private readonly int _mrow, _column, _row;
        internal MHeaderCell(MultiRowSheet sheet, int mrow, int column, int row) { _sheet = sheet; _mrow = mrow; _column = column; _row = row; }
        public string Caption
        {
            get { return _sheet.GetHeader(_mrow, _column, _row); }
            set { _sheet.SetHeader(_mrow, _column, _row, value); }
        }
    }

    public class MRowCollection
    {
        private readonly MultiRowSheet _sheet;
        internal MRowCollection(MultiRowSheet sheet) { _sheet = sheet; }
        public int Count { get { return _sheet.RecordCount; } }
        public MRowItem this[int mrow] { get { return new MRowItem(_sheet, mrow); } }
    }

    public class MRowItem
    {
        private readonly MultiRowSheet _sheet;
        private readonly int _mrow;
        internal MRowItem(MultiRowSheet sheet, int mrow) { _sheet = sheet; _mrow = mrow; }
        public Color BackColor { get { return _sheet.GetRecordBack(_mrow); } set { _sheet.SetRecordBack(_mrow, value); } }
        /// <summary>Sets the height of `count` template rows from `startRow`; 0 hides them.</summary>
        public void SetRowHeight(int startRow, int count, int height) { _sheet.SetRowHeight(_mrow, startRow, count, height); }
    }

    public class MCellCollection
    {
        private readonly MultiRowSheet _sheet;
        internal MCellCollection(MultiRowSheet sheet) { _sheet = sheet; }
        public MCell this[int mrow, string key] { get { return new MCell(_sheet, mrow, key); } }
    }

    public class MCell
    {
        private readonly MultiRowSheet _sheet;
        private readonly int _mrow;
        internal MCell(MultiRowSheet sheet, int mrow, string key) { _sheet = sheet; _mrow = mrow; Key = key; }
        public string Key { get; }
        public object Value { get { return _sheet.GetValue(_mrow, Key); } set { _sheet.SetValue(_mrow, Key, value); } }
        public GridEditor Editor { get { return _sheet.GetEditor(_mrow, _sheet.CellIndex(Key)); } set { _sheet.SetEditor(_mrow, Key, value); } }
        public Color BackColor { get { return _sheet.GetBack(_mrow, _sheet.CellIndex(Key)); } set { _sheet.SetBack(_mrow, _sheet.CellIndex(Key), value); } }
        public bool Enabled { get { return _sheet.GetEnabled(_mrow, _sheet.CellIndex(Key)); } set { _sheet.SetEnabled(_mrow, _sheet.CellIndex(Key), value); } }
        public bool ReadOnly { get { return _sheet.GetLocked(_mrow, _sheet.CellIndex(Key)); } set { _sheet.SetLocked(_mrow, _sheet.CellIndex(Key), value); } }
    }

    /// <summary>The rectangle of cells between two keyed cells.</summary>
    public class MRange
    {
        private readonly MultiRowSheet _sheet;
        private readonly int _m1, _m2;
        private readonly string _k1, _k2;
        internal MRange(MultiRowSheet sheet, int m1, string k1, int m2, string k2) { _sheet = sheet; _m1 = m1; _k1 = k1; _m2 = m2; _k2 = k2; }
        public Color BackColor { set { foreach (var p in _sheet.RangeCells(_m1, _k1, _m2, _k2)) _sheet.SetBack(p.Key, p.Value, value); } }
        public bool Enabled { set { foreach (var p in _sheet.RangeCells(_m1, _k1, _m2, _k2)) _sheet.SetEnabled(p.Key, p.Value, value); } }
        public bool ReadOnly { set { foreach (var p in _sheet.RangeCells(_m1, _k1, _m2, _k2)) _sheet.SetLocked(p.Key, p.Value, value); } }
    }

    public class TCellCollection
    {
        private readonly MultiRowSheet _sheet;
        internal TCellCollection(MultiRowSheet sheet) { _sheet = sheet; }
        public TCell this[string key] { get { return new TCell(_sheet, key); } }
    }

    /// <summary>A template cell: settings shared by that cell in every record.</summary>
    public class TCell
    {
        private readonly MultiRowSheet _sheet;
        private readonly string _key;
        internal TCell(MultiRowSheet sheet, string key) { _sheet = sheet; _key = key; }
        public int InputLength
        {
            get { var te = _sheet.TextEditorOf(_key); return te == null ? 0 : te.MaxLength; }
            set { var te = _sheet.TextEditorOf(_key); if (te != null) { te.MaxLength = value; te.OnChanged(); } }
        }
    }
}

// Stands in for the Syncfusion library (SfDataGrid): written from the program's calls, on a plain DataGridView.
using System.Collections;
using System.Collections.Specialized;
using System.Reflection;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// A list grid over any enumerable of items. Index conventions:
    /// <list type="bullet">
    /// <item>Row index (event args, RowCount, DataGridIndexResolver): 0 is the column header, then the filter row
    /// when FilterRowPosition is not None, then the add-new row when shown, then the records (with a caption row
    /// before each group when grouped). Without filter row, add-new row or groups, record i is row i + 1.</item>
    /// <item>RowCount: the number of rows of that space (header + filter row + add-new row + captions + records).</item>
    /// <item>SelectedIndex: the position of the selected record among the shown records, -1 when none; the
    /// setter clears the selection below 0 and selects the last record above the end, and never throws.</item>
    /// <item>ColumnIndex (QueryCellStyle, DrawCell, DataColumn.Index): the position in Columns, plus 1 when
    /// the row header is shown.</item>
    /// </list>
    /// The grid reads its source again on DataSource, Refresh, a collection change, sorting, filtering and grouping.
    /// </summary>
    public partial class SfDataGrid : UserControl, ISupportInitialize
    {
        private sealed class Caption { public string Text; }
        private static readonly object AddNewMarker = new();

        private readonly DataGridView grid = new()
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, AllowUserToResizeRows = false,
            AutoGenerateColumns = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect,
            RowHeadersVisible = false, RowHeadersWidth = 24, BorderStyle = BorderStyle.None, ShowCellToolTips = false,
            RowHeadersWidthSizeMode = DataGridViewRowHeadersWidthSizeMode.DisableResizing, EnableHeadersVisualStyles = false,
        };
        private readonly Panel groupArea = new() { Dock = DockStyle.Top, Height = 30, Visible = false, BackColor = SystemColors.ControlLight };
        private readonly ComboBox groupBox = new() { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(90, 4), Width = 200 };
        private readonly List<GridColumn> groupChoices = new();
        private readonly Panel filterRow = new() { Dock = DockStyle.Top, Visible = false };
        private readonly Dictionary<GridColumn, TextBox> filterBoxes = new();
        private readonly Dictionary<(Type, string), PropertyInfo> properties = new();

        private readonly List<object> rows = new();      // what each grid row below the header rows shows
        private readonly List<int> rowRecord = new();    // record index of each of those rows, -1 for others
        private readonly List<object> records = new();   // the shown records, in order
        private readonly List<int> recordRow = new();    // row of each record
        private Color[] rowColors = new Color[0];
        private object dataSource, lastSelected;
        private bool dirty, pending, columnsDirty, sourceChanged, rebuilding, selecting, initializing, clearingFilters, groupAreaShown;
        private bool picked; // a record was selected by the program or the user since the source was set
        private int busy, currentRow = -1;
        private GridColumn sortColumn, groupColumn;
        private bool sortDescending;
        private RowPosition filterPosition, addNewPosition;
        private NavigationMode navigationMode = NavigationMode.Row;
        private bool allowEditing, allowSorting = true, allowGrouping = true, sortOnDoubleClick;
        private Font captionFont;

        public SfDataGrid()
        {
            Columns = new GridColumnCollection(() => { columnsDirty = true; MarkDirty(); });
            Style.Changed = ApplyStyles;
            TableControl = new TableControl(this);
            AutoSizeController = new GridAutoSizeController(this);
            groupArea.Controls.Add(new Label { Text = "Agrupar por:", Location = new Point(6, 8), AutoSize = true });
            groupArea.Controls.Add(groupBox);
            groupBox.SelectedIndexChanged += (s, e) =>
            {
                var chosen = groupBox.SelectedIndex > 0 ? groupChoices[groupBox.SelectedIndex - 1] : null;
                if (rebuilding || chosen == groupColumn) return;
                groupColumn = chosen;
                dirty = true;
                Ensure();
            };
            Controls.Add(grid);
            Controls.Add(filterRow);
            Controls.Add(groupArea);
            WireGrid();
            ApplyStyles();
        }

        #region Properties the program sets

        /// <summary>Any enumerable of items (a lazy query too) or null; every assignment reads it again and clears the selection.</summary>
        public object DataSource
        {
            get => dataSource;
            set
            {
                if (dataSource is INotifyCollectionChanged old) old.CollectionChanged -= SourceCollectionChanged;
                dataSource = value;
                if (value is INotifyCollectionChanged now) now.CollectionChanged += SourceCollectionChanged;
                sourceChanged = true;
                MarkDirty();
            }
        }

        public GridColumnCollection Columns { get; }
        /// <summary>With no columns given, makes one per public property of the items.</summary>
        public bool AutoGenerateColumns { get; set; } = true;
        public DataGridStyle Style { get; } = new();
        public TableControl TableControl { get; }
        public GridAutoSizeController AutoSizeController { get; }

        public bool AllowEditing { get => allowEditing; set { allowEditing = value; columnsDirty = true; MarkDirty(); } }
        public bool AllowSorting { get => allowSorting; set { allowSorting = value; if (!value) sortColumn = null; MarkDirty(); } }
        public bool AllowGrouping { get => allowGrouping; set { allowGrouping = value; groupBox.Enabled = value; } }
        /// <summary>Stored: the filter row is shown by FilterRowPosition.</summary>
        public bool AllowFiltering { get; set; }
        /// <summary>The Delete key removes the selected item from a list source.</summary>
        public bool AllowDeleting { get; set; }
        public bool AllowResizingColumns { get => grid.AllowUserToResizeColumns; set { grid.AllowUserToResizeColumns = value; columnsDirty = true; MarkDirty(); } }
        public bool AllowDraggingColumns { get => grid.AllowUserToOrderColumns; set => grid.AllowUserToOrderColumns = value; }
        public bool ShowRowHeader { get => grid.RowHeadersVisible; set { grid.RowHeadersVisible = value; LayoutFilterRow(); } }
        public bool ShowToolTip { get => grid.ShowCellToolTips; set => grid.ShowCellToolTips = value; }
        /// <summary>Stored: sorting is on one column at a time.</summary>
        public bool ShowSortNumbers { get; set; }
        /// <summary>Stored: groups are always shown expanded.</summary>
        public bool AutoExpandGroups { get; set; }
        /// <summary>Stored: every row is built at once.</summary>
        public bool EnableDataVirtualization { get; set; }
        /// <summary>Stored: the grid follows its source on every rebuild.</summary>
        public Syncfusion.Data.LiveDataUpdateMode LiveDataUpdateMode { get; set; }
        /// <summary>Stored: there are no nested grids.</summary>
        public bool NotifyEventsToParentDataGrid { get; set; }
        /// <summary>Stored: the filter row stays above the rows anyway.</summary>
        public int FrozenRowCount { get; set; }
        /// <summary>Stored: the whole text of a cell is selected when editing starts.</summary>
        public EditorSelectionBehavior EditorSelectionBehavior { get; set; }
        /// <summary>Stored: one row or cell is selected at a time.</summary>
        public GridSelectionMode SelectionMode { get; set; } = GridSelectionMode.Single;

        public AutoSizeColumnsMode AutoSizeColumnsMode
        {
            get => grid.AutoSizeColumnsMode == DataGridViewAutoSizeColumnsMode.Fill ? AutoSizeColumnsMode.Fill : AutoSizeColumnsMode.AllCells;
            set => grid.AutoSizeColumnsMode = value == AutoSizeColumnsMode.Fill ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
        }

        public NavigationMode NavigationMode
        {
            get => navigationMode;
            set
            {
                navigationMode = value;
                grid.SelectionMode = value == NavigationMode.Row ? DataGridViewSelectionMode.FullRowSelect : DataGridViewSelectionMode.CellSelect;
            }
        }

        /// <summary>SingleClick (the only mode) starts editing when a cell is entered.</summary>
        public EditMode EditMode { get => EditMode.SingleClick; set => grid.EditMode = DataGridViewEditMode.EditOnEnter; }
        /// <summary>DoubleClick (the only choice) sorts on a double click of a header instead of a click.</summary>
        public SortClickAction SortClickAction { get => SortClickAction.DoubleClick; set => sortOnDoubleClick = true; }

        /// <summary>Top or Fixed shows a row of text boxes above the rows; a row shows only if each cell contains its box's text.</summary>
        public RowPosition FilterRowPosition
        {
            get => filterPosition;
            set { filterPosition = value; filterRow.Visible = value != RowPosition.None; LayoutFilterRow(); MarkDirty(); }
        }

        /// <summary>Top, Fixed or FixedTop shows an empty first row; typing in it adds a new item to a list source.</summary>
        public RowPosition AddNewRowPosition { get => addNewPosition; set { addNewPosition = value; MarkDirty(); } }

        /// <summary>Shows the area where the user picks a column to group the rows by; hiding it ungroups.</summary>
        public bool ShowGroupDropArea
        {
            get => groupAreaShown;
            set
            {
                groupArea.Visible = groupAreaShown = value;
                if (value || groupColumn == null) return;
                groupColumn = null;
                if (groupBox.Items.Count > 0) groupBox.SelectedIndex = 0;
                MarkDirty();
            }
        }

        #endregion

        #region Rows, records and selection

        public int RowCount { get { Ensure(); return HeaderRows + rows.Count; } }

        public int SelectedIndex
        {
            get { Ensure(); return SelectedRecord(); }
            set { Ensure(); SelectRecord(value); }
        }

        public object SelectedItem { get { Ensure(); int i = SelectedRecord(); return i < 0 ? null : records[i]; } }

        /// <summary>Reads the source again and repaints.</summary>
        public override void Refresh() { MarkDirty(); Ensure(); base.Refresh(); }

        /// <summary>Empties every box of the filter row and shows all rows.</summary>
        public void ClearFilters()
        {
            clearingFilters = true;
            foreach (var box in filterBoxes.Values) box.Text = "";
            clearingFilters = false;
            MarkDirty();
        }

        private int HeaderRows => FilterRowPosition == RowPosition.None ? 1 : 2;
        private int ColumnOffset => ShowRowHeader ? 1 : 0;

        internal int ResolveToRecordIndex(int rowIndex)
        {
            Ensure();
            int r = rowIndex - HeaderRows;
            return r >= 0 && r < rows.Count ? rowRecord[r] : -1;
        }

        private int SelectedRecord()
        {
            var cell = grid.CurrentCell;
            int r = cell != null && (cell.Selected || cell.OwningRow.Selected) ? cell.RowIndex
                : grid.SelectedRows.Count > 0 ? grid.SelectedRows[0].Index
                : grid.SelectedCells.Count > 0 ? grid.SelectedCells[0].RowIndex : -1;
            return r >= 0 && r < rowRecord.Count ? rowRecord[r] : -1;
        }

        private void SelectRecord(int index)
        {
            picked |= index >= 0;
            selecting = true;
            try
            {
                if (index < 0 || records.Count == 0 || grid.Rows.Count == 0)
                {
                    grid.ClearSelection();
                    grid.CurrentCell = null;
                }
                else
                {
                    var row = grid.Rows[recordRow[Math.Min(index, records.Count - 1)]];
                    var column = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).FirstOrDefault();
                    if (column != null) grid.CurrentCell = row.Cells[column.Index];
                    grid.ClearSelection();
                    if (NavigationMode == NavigationMode.Row || column == null) row.Selected = true;
                    else row.Cells[column.Index].Selected = true;
                }
            }
            catch (InvalidOperationException) { } // a cell that refuses to leave edit mode keeps the old selection
            finally { selecting = false; }
            RaiseSelectionChanged();
        }

        private void RaiseSelectionChanged()
        {
            int i = SelectedRecord();
            var now = i < 0 ? null : records[i];
            if (ReferenceEquals(now, lastSelected)) return;
            lastSelected = now;
            Guarded(() => SelectionChanged?.Invoke(this, new SelectionChangedEventArgs()));
        }

        /// <summary>The inner grid selects its first row by itself when shown or entered; that is undone.</summary>
        private void SelectionMoved()
        {
            if (!picked && SelectedRecord() >= 0) SelectRecord(-1);
            else RaiseSelectionChanged();
        }

        private DataRow RowAt(int r)
        {
            if (r < 0) return new DataRow(0, null, RowType.HeaderRow);
            var shown = rows[r];
            var type = shown is Caption ? RowType.CaptionCoveredRow : shown == AddNewMarker ? RowType.AddNewRow : RowType.DefaultRow;
            return new DataRow(r + HeaderRows, type == RowType.DefaultRow ? shown : null, type);
        }

        #endregion

        #region Events

        public event CellClickEventHandler CellClick;
        public event CellClickEventHandler CellDoubleClick;
        /// <summary>Raised for each row as it is painted.</summary>
        public event QueryRowStyleEventHandler QueryRowStyle;
        /// <summary>Raised for each record cell as it is formatted for painting.</summary>
        public event EventHandler<QueryCellStyleEventArgs> QueryCellStyle;
        /// <summary>Raised for each record row whenever the rows are built.</summary>
        public event QueryRowHeightEventHandler QueryRowHeight;
        public event DrawCellEventHandler DrawCell;
        public event SelectionChangedEventHandler SelectionChanged;
        public event CurrentCellBeginEditEventHandler CurrentCellBeginEdit;
        public event RowValidatingEventHandler RowValidating;
        public event AddNewRowInitiatingEventHandler AddNewRowInitiating;

        private void WireGrid()
        {
            grid.CellClick += (s, e) => { if (e.RowIndex < rows.Count) CellClick?.Invoke(this, new CellClickEventArgs(RowAt(e.RowIndex))); };
            grid.CellDoubleClick += (s, e) => { if (e.RowIndex < rows.Count) CellDoubleClick?.Invoke(this, new CellClickEventArgs(RowAt(e.RowIndex))); };
            grid.ColumnHeaderMouseClick += (s, e) => { if (!sortOnDoubleClick) SortBy(e.ColumnIndex); };
            grid.ColumnHeaderMouseDoubleClick += (s, e) => { if (sortOnDoubleClick) SortBy(e.ColumnIndex); };
            grid.SelectionChanged += (s, e) => { if (!rebuilding && !selecting && IsHandleCreated) BeginInvoke(new Action(SelectionMoved)); };
            grid.MouseDown += (s, e) => picked = true;
            grid.CellMouseDown += (s, e) => picked = true;
            grid.PreviewKeyDown += (s, e) => picked = true;
            grid.RowPrePaint += (s, e) => Guarded(() => PaintRow(e));
            grid.CellFormatting += (s, e) => Guarded(() => FormatCell(e));
            grid.CellPainting += (s, e) => Guarded(() => PaintCell(e));
            grid.CellBeginEdit += (s, e) => Guarded(() => BeginEdit(e));
            grid.CellEndEdit += (s, e) => Guarded(() => EndEdit(e));
            grid.CurrentCellChanged += (s, e) => Guarded(() =>
            {
                int left = currentRow;
                currentRow = grid.CurrentCell?.RowIndex ?? -1;
                if (!rebuilding && left != currentRow && left >= 0 && left < rows.Count && rowRecord[left] >= 0)
                    RowValidating?.Invoke(this, new RowValidatingEventArgs(RowAt(left)));
            });
            grid.KeyDown += (s, e) =>
            {
                if (e.KeyCode == Keys.Delete && AllowDeleting && !grid.IsCurrentCellInEditMode && SelectedItem is { } item
                    && dataSource is IList list && !list.IsReadOnly && !list.IsFixedSize)
                {
                    list.Remove(item);
                    MarkDirty();
                }
            };
            grid.ColumnWidthChanged += (s, e) => { LayoutFilterRow(); if (((GridColumn)e.Column.Tag).AllowTextWrapping) QueryRowHeights(); };
            grid.ColumnDisplayIndexChanged += (s, e) => LayoutFilterRow();
            grid.Scroll += (s, e) => LayoutFilterRow();
            grid.SizeChanged += (s, e) => LayoutFilterRow();
        }

        /// <summary>Group captions are painted across the row; other rows ask QueryRowStyle for their colour.</summary>
        private void PaintRow(DataGridViewRowPrePaintEventArgs e)
        {
            if (e.RowIndex >= rows.Count) return;
            if (rows[e.RowIndex] is Caption caption)
            {
                var b = e.RowBounds;
                e.Graphics.FillRectangle(SystemBrushes.ControlLight, b);
                e.Graphics.DrawLine(SystemPens.ControlDark, b.Left, b.Bottom - 1, b.Right, b.Bottom - 1);
                captionFont ??= new Font(grid.Font, FontStyle.Bold);
                TextRenderer.DrawText(e.Graphics, caption.Text, captionFont, new Rectangle(b.X + 6, b.Y, b.Width - 6, b.Height),
                    SystemColors.ControlText, TextFormatFlags.VerticalCenter | TextFormatFlags.Left | TextFormatFlags.EndEllipsis);
                e.Handled = true;
                return;
            }
            var args = new QueryRowStyleEventArgs(RowAt(e.RowIndex));
            QueryRowStyle?.Invoke(this, args);
            rowColors[e.RowIndex] = args.Style.BackColor;
        }

        private void FormatCell(DataGridViewCellFormattingEventArgs e)
        {
            if (e.RowIndex < 0 || e.RowIndex >= rows.Count || e.ColumnIndex < 0) return;
            if (!rowColors[e.RowIndex].IsEmpty) e.CellStyle.BackColor = rowColors[e.RowIndex];
            if (QueryCellStyle == null || rowRecord[e.RowIndex] < 0) return;
            var args = new QueryCellStyleEventArgs(RowAt(e.RowIndex), (GridColumn)grid.Columns[e.ColumnIndex].Tag, e.ColumnIndex + ColumnOffset);
            QueryCellStyle(this, args);
            if (!args.Style.BackColor.IsEmpty) e.CellStyle.BackColor = args.Style.BackColor;
            if (!args.Style.TextColor.IsEmpty) e.CellStyle.ForeColor = args.Style.TextColor;
        }

        private void PaintCell(DataGridViewCellPaintingEventArgs e)
        {
            if (DrawCell == null || e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= rows.Count || rowRecord[e.RowIndex] < 0) return;
            e.Paint(e.ClipBounds, DataGridViewPaintParts.Background | DataGridViewPaintParts.Border | DataGridViewPaintParts.SelectionBackground);
            var args = new DrawCellEventArgs(RowAt(e.RowIndex), e.ColumnIndex + ColumnOffset, e.Graphics, e.CellBounds);
            DrawCell(this, args);
            if (!args.Handled)
                e.Paint(e.ClipBounds, DataGridViewPaintParts.ContentBackground | DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Focus);
            e.Handled = true;
        }

        private void BeginEdit(DataGridViewCellCancelEventArgs e)
        {
            // Editing starts only on a cell the user or the program chose, not on the one the inner grid makes current by itself.
            if (!picked || e.RowIndex >= rows.Count || rows[e.RowIndex] is Caption) { e.Cancel = true; return; }
            CurrentCellBeginEdit?.Invoke(this, new CurrentCellBeginEditEventArgs(RowAt(e.RowIndex), new DataColumnBase(e.ColumnIndex + ColumnOffset)));
            if (rows[e.RowIndex] == AddNewMarker) AddNewRowInitiating?.Invoke(this, new AddNewRowInitiatingEventArgs());
        }

        /// <summary>Writes an edited cell back into its item; text typed in the add-new row makes a new item.</summary>
        private void EndEdit(DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= rows.Count) return;
            var column = (GridColumn)grid.Columns[e.ColumnIndex].Tag;
            var cell = grid.Rows[e.RowIndex].Cells[e.ColumnIndex];
            var item = rows[e.RowIndex];
            if (item == AddNewMarker)
            {
                if (string.IsNullOrEmpty(cell.Value as string) && cell.Value is not true) return;
                var type = ItemType();
                if (type == null || dataSource is not IList list || list.IsReadOnly || list.IsFixedSize) return;
                item = Activator.CreateInstance(type);
                WriteValue(item, column.MappingName, cell.Value);
                list.Add(item);
                MarkDirty();
                return;
            }
            WriteValue(item, column.MappingName, cell.Value);
            cell.Value = CellValue(column, item);
        }

        #endregion

        #region Initialisation and rebuilding

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; MarkDirty(); }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (dirty) MarkDirty();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            captionFont = null;
            ApplyStyles();
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);
            grid.BackgroundColor = BackColor;
        }

        protected override void OnContextMenuStripChanged(EventArgs e)
        {
            base.OnContextMenuStripChanged(e);
            grid.ContextMenuStrip = ContextMenuStrip;
        }

        private void SourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e) => MarkDirty();

        /// <summary>Runs an event of the inner grid; the rows are not rebuilt under it, but right after.</summary>
        private void Guarded(Action action)
        {
            busy++;
            try { action(); }
            finally { if (--busy == 0 && dirty) MarkDirty(); }
        }

        private void MarkDirty()
        {
            dirty = true;
            if (pending || !IsHandleCreated || IsDisposed) return;
            pending = true;
            BeginInvoke(new Action(() => { pending = false; Ensure(); }));
        }

        private void Ensure()
        {
            if (!dirty || rebuilding || initializing || busy > 0) return;
            dirty = false;
            var keep = sourceChanged ? null : lastSelected;
            picked &= !sourceChanged;
            sourceChanged = false;
            rebuilding = true;
            try
            {
                if (columnsDirty) SyncColumns();
                BuildRows();
            }
            finally { rebuilding = false; }
            int index = keep == null ? -1 : records.IndexOf(keep);
            if (index >= 0) SelectRecord(index);
            else RaiseSelectionChanged();
        }

        #endregion
    }
}

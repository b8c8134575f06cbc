// Stands in for the Syncfusion library (SfDataGrid): how the grid builds its columns and rows from the source.
using System.Collections;
using System.Reflection;
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;

namespace Syncfusion.WinForms.DataGrid
{
    public partial class SfDataGrid
    {
        #region Building

        private void SyncColumns()
        {
            if (AutoGenerateColumns && Columns.Count == 0 && ItemType() is { } type)
                foreach (var p in type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(p => p.GetIndexParameters().Length == 0))
                {
                    var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
                    GridColumn c = t == typeof(bool) ? new GridCheckBoxColumn() : t == typeof(DateTime) ? new GridDateTimeColumn()
                        : t.IsPrimitive || t == typeof(decimal) ? new GridNumericColumn() : new GridTextColumn();
                    c.MappingName = p.Name;
                    Columns.Add(c);
                }
            columnsDirty = false;
            grid.Columns.Clear();
            foreach (var c in Columns) grid.Columns.Add(MakeColumn(c));
            if (!Columns.Contains(sortColumn)) sortColumn = null;

            foreach (var gone in filterBoxes.Keys.Where(c => !Columns.Contains(c) || !c.AllowFiltering).ToList())
            {
                filterRow.Controls.Remove(filterBoxes[gone]);
                filterBoxes[gone].Dispose();
                filterBoxes.Remove(gone);
            }
            foreach (var c in Columns.Where(c => c.AllowFiltering && !filterBoxes.ContainsKey(c)))
            {
                var box = new TextBox { BorderStyle = BorderStyle.FixedSingle };
                box.TextChanged += (s, e) => { if (!clearingFilters) MarkDirty(); };
                filterBoxes[c] = box;
                filterRow.Controls.Add(box);
            }
            filterRow.Height = (filterBoxes.Values.FirstOrDefault()?.PreferredHeight ?? 20) + 2;

            groupChoices.Clear();
            groupChoices.AddRange(Columns.Where(c => c.AllowGrouping));
            if (!groupChoices.Contains(groupColumn)) groupColumn = null;
            groupBox.Items.Clear();
            groupBox.Items.Add("(sin agrupar)");
            foreach (var c in groupChoices) groupBox.Items.Add(Title(c));
            groupBox.SelectedIndex = groupChoices.IndexOf(groupColumn) + 1;
            ApplyStyles();
            LayoutFilterRow();
        }

        private DataGridViewColumn MakeColumn(GridColumn c)
        {
            DataGridViewColumn column = c switch
            {
                GridCheckBoxColumn => new DataGridViewCheckBoxColumn(),
                GridImageColumn => new DataGridViewImageColumn { ImageLayout = DataGridViewImageCellLayout.Zoom },
                _ => new DataGridViewTextBoxColumn(),
            };
            column.Tag = c;
            column.HeaderText = Title(c);
            column.Visible = c.Visible;
            column.SortMode = DataGridViewColumnSortMode.Programmatic;
            column.ReadOnly = !(c.EditingSet ?? AllowEditing);
            column.Resizable = AllowResizingColumns && c.AllowResizing ? DataGridViewTriState.True : DataGridViewTriState.False;
            if (c.Width > 0) { column.Width = Math.Max((int)c.Width, column.MinimumWidth); column.FillWeight = (float)c.Width; }
            // A Fill column takes the width the others leave, but not less than its own Width.
            if (c.AutoSizeColumnsMode == Enums.AutoSizeColumnsMode.Fill) { column.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill; column.MinimumWidth = Math.Max(column.MinimumWidth, (int)c.Width); }
            var style = column.DefaultCellStyle;
            style.WrapMode = c.AllowTextWrapping ? DataGridViewTriState.True : DataGridViewTriState.False;
            var align = c.CellStyle.VerticalAlignment switch
            {
                System.Windows.Forms.VisualStyles.VerticalAlignment.Top => DataGridViewContentAlignment.TopLeft,
                System.Windows.Forms.VisualStyles.VerticalAlignment.Bottom => DataGridViewContentAlignment.BottomLeft,
                _ => DataGridViewContentAlignment.MiddleLeft,
            };
            style.Alignment = c is GridNumericColumn ? (DataGridViewContentAlignment)((int)align * 4) : align;
            if (!c.CellStyle.BackColor.IsEmpty) style.BackColor = c.CellStyle.BackColor;
            if (!c.CellStyle.TextColor.IsEmpty) style.ForeColor = c.CellStyle.TextColor;
            if (c is GridImageColumn) style.NullValue = null;
            if (!c.HeaderStyle.BackColor.IsEmpty) column.HeaderCell.Style.BackColor = c.HeaderStyle.BackColor;
            if (!c.HeaderStyle.TextColor.IsEmpty) column.HeaderCell.Style.ForeColor = c.HeaderStyle.TextColor;
            return column;
        }

        private static string Title(GridColumn c) => c.HeaderText ?? c.MappingName;

        /// <summary>Filters, sorts and groups the source's items and fills the inner grid.</summary>
        private void BuildRows()
        {
            var items = dataSource is IEnumerable e and not string ? e.Cast<object>().ToList() : new List<object>();
            var filters = filterPosition != RowPosition.None
                ? filterBoxes.Where(f => f.Value.Text.Length > 0).Select(f => (f.Key, f.Value.Text)).ToList()
                : new List<(GridColumn, string)>();
            // Each filter box keeps a record only when the box's text appears anywhere in the
            // cell's formatted text, ignoring case. Syncfusion's filter row also lets the user
            // pick a different filter condition for each column, and this stub offers no such
            // choice.
            IEnumerable<object> shown = items.Where(item => filters.All(f =>
                CellText(f.Item1, item).IndexOf(f.Item2, StringComparison.CurrentCultureIgnoreCase) >= 0));
            // The rows are grouped by one column at most. Syncfusion's SfDataGrid can group by
            // several columns at once through GroupColumnDescriptions.
            if (groupColumn != null) shown = shown.OrderBy(item => Value(item, groupColumn.MappingName), ValueOrder);
            if (sortColumn != null)
            {
                Func<object, object> key = item => Value(item, sortColumn.MappingName);
                shown = shown is IOrderedEnumerable<object> ordered
                    ? (sortDescending ? ordered.ThenByDescending(key, ValueOrder) : ordered.ThenBy(key, ValueOrder))
                    : (sortDescending ? shown.OrderByDescending(key, ValueOrder) : shown.OrderBy(key, ValueOrder));
            }

            rows.Clear(); rowRecord.Clear(); records.Clear(); recordRow.Clear();
            if (addNewPosition != RowPosition.None) Add(AddNewMarker);
            if (groupColumn == null) foreach (var item in shown) Add(item);
            else
                foreach (var group in shown.GroupBy(item => CellText(groupColumn, item)))
                {
                    Add(new Caption { Text = $"{Title(groupColumn)}: {group.Key} - {group.Count()} elemento(s)" });
                    foreach (var item in group) Add(item);
                }

            rowColors = new Color[rows.Count];
            grid.Rows.Clear();
            if (grid.Columns.Count > 0)
            {
                var built = rows.Select(shownRow =>
                {
                    var row = new DataGridViewRow { Tag = shownRow };
                    row.CreateCells(grid, Columns.Select(c => shownRow is Caption || shownRow == AddNewMarker ? null : CellValue(c, shownRow)).ToArray());
                    if (shownRow is Caption) row.ReadOnly = true;
                    return row;
                }).ToArray();
                grid.Rows.AddRange(built);
            }
            grid.ClearSelection();
            grid.CurrentCell = null;
            currentRow = -1;
            if (sortColumn != null)
                grid.Columns[Columns.IndexOf(sortColumn)].HeaderCell.SortGlyphDirection = sortDescending ? SortOrder.Descending : SortOrder.Ascending;
            QueryRowHeights();

            void Add(object shownRow)
            {
                bool isRecord = shownRow is not Caption && shownRow != AddNewMarker;
                if (isRecord) { recordRow.Add(rows.Count); records.Add(shownRow); }
                rowRecord.Add(isRecord ? records.Count - 1 : -1);
                rows.Add(shownRow);
            }
        }

        private void QueryRowHeights()
        {
            if (QueryRowHeight == null || grid.Rows.Count != rows.Count) return;
            for (int r = 0; r < rows.Count; r++)
            {
                if (rowRecord[r] < 0) continue;
                var args = new QueryRowHeightEventArgs(r + HeaderRows, grid.RowTemplate.Height);
                QueryRowHeight(this, args);
                grid.Rows[r].Height = Math.Max(args.Handled ? args.Height : grid.RowTemplate.Height, grid.Rows[r].MinimumHeight);
            }
        }

        private void SortBy(int gridColumn)
        {
            if (gridColumn < 0 || !AllowSorting) return;
            var c = (GridColumn)grid.Columns[gridColumn].Tag;
            if (!c.AllowSorting) return;
            sortDescending = c == sortColumn && !sortDescending;
            sortColumn = c;
            dirty = true;
            Ensure();
        }

        /// <summary>Places the filter boxes under their columns, following widths, order and scrolling.</summary>
        private void LayoutFilterRow()
        {
            if (filterPosition == RowPosition.None) return;
            int x = (grid.RowHeadersVisible ? grid.RowHeadersWidth : 0) - grid.HorizontalScrollingOffset;
            foreach (var box in filterBoxes.Values) box.Visible = false;
            foreach (var column in grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex))
            {
                if (filterBoxes.TryGetValue((GridColumn)column.Tag, out var box))
                {
                    box.SetBounds(x, 1, Math.Max(column.Width - 1, 1), box.Height);
                    box.Visible = true;
                }
                x += column.Width;
            }
        }

        private void ApplyStyles()
        {
            var header = Style.HeaderStyle;
            var headerCells = grid.ColumnHeadersDefaultCellStyle;
            headerCells.BackColor = header.BackColor.IsEmpty ? SystemColors.Control : header.BackColor;
            headerCells.ForeColor = header.TextColor.IsEmpty ? SystemColors.ControlText : header.TextColor;
            headerCells.SelectionBackColor = headerCells.BackColor;
            headerCells.Font = new Font(Font, header.Font.FontStyle | (header.Font.Bold ? FontStyle.Bold : FontStyle.Regular));
            grid.DefaultCellStyle.ForeColor = Style.CellStyle.TextColor.IsEmpty ? SystemColors.ControlText : Style.CellStyle.TextColor;
            grid.GridColor = Style.BorderColor.IsEmpty ? SystemColors.ControlDark : Style.BorderColor;
            filterRow.BackColor = headerCells.BackColor;
            foreach (var box in filterBoxes.Values)
                box.BackColor = Style.FilterRowStyle.BackColor.IsEmpty ? SystemColors.Window : Style.FilterRowStyle.BackColor;
        }

        #endregion

        #region Values

        private static readonly IComparer<object> ValueOrder = Comparer<object>.Create((a, b) =>
            a == null ? (b == null ? 0 : -1) : b == null ? 1
            : a.GetType() == b.GetType() && a is IComparable c ? c.CompareTo(b)
            : string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture));

        private string CellText(GridColumn c, object item) => c.FormatValue(Value(item, c.MappingName));

        private object CellValue(GridColumn c, object item)
        {
            var value = Value(item, c.MappingName);
            return c switch
            {
                GridCheckBoxColumn => value is true,
                GridImageColumn => value as Image ?? (value is byte[] bytes ? ImageFrom(bytes) : null),
                _ => c.FormatValue(value),
            };
        }

        private static Image ImageFrom(byte[] bytes)
        {
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }

        /// <summary>Follows a property path ("A.B"); a null link, an unknown name or a failing getter gives null.</summary>
        private object Value(object item, string path)
        {
            if (string.IsNullOrEmpty(path)) return null;
            foreach (var name in path.Split('.'))
            {
                var p = item == null ? null : Property(item.GetType(), name);
                if (p == null) return null;
                try { item = p.GetValue(item, null); }
                catch (TargetInvocationException) { return null; }
            }
            return item;
        }

        private void WriteValue(object item, string path, object value)
        {
            var names = path.Split('.');
            for (int i = 0; i < names.Length - 1 && item != null; i++) item = Value(item, names[i]);
            var p = item == null ? null : Property(item.GetType(), names[names.Length - 1]);
            if (p == null || !p.CanWrite) return;
            var type = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            try
            {
                p.SetValue(item, value == null || value is string { Length: 0 }
                    ? (p.PropertyType.IsValueType && type == p.PropertyType ? Activator.CreateInstance(type) : null)
                    : type.IsEnum ? Enum.Parse(type, value.ToString()) : Convert.ChangeType(value, type));
            }
            catch (Exception ex) when (ex is FormatException or InvalidCastException or OverflowException or ArgumentException) { }
        }

        /// <summary>The property of that name, matched exactly first and then ignoring case.</summary>
        private PropertyInfo Property(Type type, string name)
        {
            if (!properties.TryGetValue((type, name), out var p))
            {
                var all = type.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(x => x.GetIndexParameters().Length == 0).ToList();
                properties[(type, name)] = p = all.FirstOrDefault(x => x.Name == name)
                    ?? all.FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            }
            return p;
        }

        /// <summary>The item type of the source: its IEnumerable&lt;T&gt; argument, or the type of its first item.</summary>
        private Type ItemType() =>
            dataSource?.GetType().GetInterfaces().Append(dataSource.GetType())
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0]
            ?? (dataSource as IEnumerable)?.Cast<object>().FirstOrDefault()?.GetType();

        internal bool MeasureRow(int rowIndex, out int height)
        {
            Ensure();
            height = 0;
            int r = rowIndex - HeaderRows;
            if (r < 0 || r >= grid.Rows.Count) return false;
            var font = grid.DefaultCellStyle.Font ?? grid.Font;
            foreach (DataGridViewColumn column in grid.Columns)
            {
                if (!column.Visible) continue;
                var text = grid.Rows[r].Cells[column.Index].Value as string;
                var flags = ((GridColumn)column.Tag).AllowTextWrapping ? TextFormatFlags.WordBreak : TextFormatFlags.SingleLine;
                var size = TextRenderer.MeasureText(string.IsNullOrEmpty(text) ? "X" : text, font, new Size(Math.Max(column.Width - 6, 1), int.MaxValue), flags);
                height = Math.Max(height, size.Height + 6);
            }
            return true;
        }

        #endregion
    }
}

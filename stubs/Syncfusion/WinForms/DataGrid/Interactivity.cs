// Stands in for the Syncfusion library (Syncfusion.WinForms.DataGrid.Interactivity): written from the program's calls.
using Syncfusion.WinForms.DataGrid.Enums;
using Syncfusion.WinForms.DataGrid.Events;
using Syncfusion.WinForms.GridCommon.ScrollAxis;

namespace Syncfusion.WinForms.DataGrid.Interactivity
{
    /// <summary>
    /// A small window listing the grid's columns with a check box each: unchecking hides the column.
    /// Closing a window opened with Show only hides it, so the same instance can be shown again.
    /// </summary>
    public class ColumnChooserPopup : Form
    {
        private readonly SfDataGrid grid;
        private readonly CheckedListBox list = new() { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };
        private bool filling;

        public ColumnChooserPopup(SfDataGrid grid)
        {
            this.grid = grid;
            Text = "Columnas";
            FormBorderStyle = FormBorderStyle.SizableToolWindow;
            StartPosition = FormStartPosition.CenterScreen;
            ShowInTaskbar = false;
            ClientSize = new Size(240, 320);
            Controls.Add(list);
            list.ItemCheck += (s, e) =>
            {
                if (!filling && e.Index < grid.Columns.Count) grid.Columns[e.Index].Visible = e.NewValue == CheckState.Checked;
            };
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            if (Visible)
            {
                filling = true;
                list.Items.Clear();
                for (int i = 0; i < grid.Columns.Count; i++)
                {
                    var c = grid.Columns[i];
                    var title = !string.IsNullOrEmpty(c.HeaderText) ? c.HeaderText : c.MappingName.Length > 0 ? c.MappingName : $"Columna {i + 1}";
                    list.Items.Add(title, c.Visible);
                }
                filling = false;
            }
            base.OnVisibleChanged(e);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (Modal || e.CloseReason != CloseReason.UserClosing) return;
            e.Cancel = true;
            Hide();
        }
    }

    /// <summary>Handles the mouse for a grid's selection: a button going down on a record selects it.</summary>
    public class RowSelectionController
    {
        private readonly SfDataGrid grid;
        public RowSelectionController(SfDataGrid dataGrid) => grid = dataGrid;

        protected virtual void HandlePointerOperations(DataGridPointerEventArgs args, RowColumnIndex rowColumnIndex)
        {
            if (args.Operation != PointerOperation.Down) return;
            int record = grid.ResolveToRecordIndex(rowColumnIndex.RowIndex);
            if (record >= 0) grid.SelectedIndex = record;
        }

        /// <summary>Repaints the grid after the selection was left alone.</summary>
        protected void ResumeUpdates() => grid.Invalidate(true);
    }
}

namespace Syncfusion.WinForms.GridCommon.ScrollAxis
{
    /// <summary>A cell position in the grid's row and column index space.</summary>
    public struct RowColumnIndex
    {
        public RowColumnIndex(int rowIndex, int columnIndex) { RowIndex = rowIndex; ColumnIndex = columnIndex; }
        public int RowIndex { get; }
        public int ColumnIndex { get; }
    }
}

// Stands in for the Syncfusion library (grid rows, index resolver, auto size): written from the program's calls.
using Syncfusion.WinForms.DataGrid.Enums;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>A grid row as the events report it.</summary>
    public class DataRow
    {
        internal DataRow(int rowIndex, object rowData, RowType rowType) { RowIndex = rowIndex; RowData = rowData; RowType = rowType; }
        public int RowIndex { get; }
        /// <summary>The row's item; null for the header, the add-new row and group captions.</summary>
        public object RowData { get; }
        public RowType RowType { get; }
    }

    public class DataColumnBase
    {
        internal DataColumnBase(int index) => Index = index;
        public int Index { get; }
    }

    /// <summary>The grid's row area, which DataGridIndexResolver works on.</summary>
    public class TableControl
    {
        internal TableControl(SfDataGrid grid) => Grid = grid;
        internal SfDataGrid Grid { get; }
    }

    public static class DataGridIndexResolver
    {
        /// <summary>The record index shown at a row index (see SfDataGrid); -1 for the header, filter, add-new and caption rows.</summary>
        public static int ResolveToRecordIndex(TableControl tableControl, int rowIndex) => tableControl.Grid.ResolveToRecordIndex(rowIndex);
    }

    /// <summary>Options of GetAutoRowHeight: every shown column is measured.</summary>
    public class RowAutoFitOptions { }

    public class GridAutoSizeController
    {
        private readonly SfDataGrid grid;
        internal GridAutoSizeController(SfDataGrid grid) => this.grid = grid;

        /// <summary>The height that shows the whole text of a record row (wrapped in wrapping columns).</summary>
        public bool GetAutoRowHeight(int rowIndex, RowAutoFitOptions options, out int autoHeight) => grid.MeasureRow(rowIndex, out autoHeight);
    }
}

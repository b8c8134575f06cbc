// Stands in for the Syncfusion library (Syncfusion.WinForms.DataGrid.Events): written from the program's calls.
using Syncfusion.WinForms.DataGrid.Enums;

namespace Syncfusion.WinForms.DataGrid.Events
{
    public delegate void CellClickEventHandler(object sender, CellClickEventArgs e);
    public delegate void QueryRowStyleEventHandler(object sender, QueryRowStyleEventArgs e);
    public delegate void QueryRowHeightEventHandler(object sender, QueryRowHeightEventArgs e);
    public delegate void DrawCellEventHandler(object sender, DrawCellEventArgs e);
    public delegate void SelectionChangedEventHandler(object sender, SelectionChangedEventArgs e);
    public delegate void CurrentCellBeginEditEventHandler(object sender, CurrentCellBeginEditEventArgs e);
    public delegate void RowValidatingEventHandler(object sender, RowValidatingEventArgs e);
    public delegate void AddNewRowInitiatingEventHandler(object sender, AddNewRowInitiatingEventArgs e);

    /// <summary>A click on a cell; DataRow.RowIndex is 0 for the column header.</summary>
    public class CellClickEventArgs : EventArgs
    {
        public CellClickEventArgs(DataRow row) => DataRow = row;
        public DataRow DataRow { get; }
    }

    /// <summary>Asked while a row is painted; a BackColor set here colours the whole row.</summary>
    public class QueryRowStyleEventArgs : EventArgs
    {
        internal QueryRowStyleEventArgs(DataRow row) => this.row = row;
        private readonly DataRow row;
        public RowType RowType => row.RowType;
        public int RowIndex => row.RowIndex;
        public object RowData => row.RowData;
        public GridCellStyle Style { get; } = new GridCellStyle();
    }

    /// <summary>Asked for each record cell; ColumnIndex counts the row header as 0 when it is shown.</summary>
    public class QueryCellStyleEventArgs : EventArgs
    {
        internal QueryCellStyleEventArgs(DataRow row, GridColumn column, int columnIndex)
        {
            DataRow = row; Column = column; ColumnIndex = columnIndex;
        }
        public DataRow DataRow { get; }
        public GridColumn Column { get; }
        public int ColumnIndex { get; }
        public GridCellStyle Style { get; } = new GridCellStyle();
    }

    /// <summary>Asked for each record row; a Height with Handled = true replaces the default height.</summary>
    public class QueryRowHeightEventArgs : EventArgs
    {
        internal QueryRowHeightEventArgs(int rowIndex, int height) { RowIndex = rowIndex; Height = height; }
        public int RowIndex { get; }
        public int Height { get; set; }
        public bool Handled { get; set; }
    }

    /// <summary>Raised before a record cell's content is drawn; Handled = true leaves only what the handler drew.</summary>
    public class DrawCellEventArgs : EventArgs
    {
        internal DrawCellEventArgs(DataRow row, int columnIndex, Graphics graphics, Rectangle bounds)
        {
            DataRow = row; ColumnIndex = columnIndex; Graphics = graphics; Bounds = bounds;
        }
        public DataRow DataRow { get; }
        public int RowIndex => DataRow.RowIndex;
        public int ColumnIndex { get; }
        public Graphics Graphics { get; }
        public Rectangle Bounds { get; }
        public bool Handled { get; set; }
    }

    public class SelectionChangedEventArgs : EventArgs { }

    public class CurrentCellBeginEditEventArgs : EventArgs
    {
        internal CurrentCellBeginEditEventArgs(DataRow row, DataColumnBase column) { DataRow = row; DataColumn = column; }
        public DataRow DataRow { get; }
        public DataColumnBase DataColumn { get; }
    }

    /// <summary>Raised when the user leaves a row, with the row's item.</summary>
    public class RowValidatingEventArgs : EventArgs
    {
        internal RowValidatingEventArgs(DataRow row) => DataRow = row;
        public DataRow DataRow { get; }
    }

    /// <summary>Raised when the user starts typing in the add-new row, before the new item is made.</summary>
    public class AddNewRowInitiatingEventArgs : EventArgs { }

    /// <summary>A mouse action on the grid as a selection controller sees it.</summary>
    public class DataGridPointerEventArgs : EventArgs
    {
        public DataGridPointerEventArgs(PointerOperation operation, object originalEventArgs)
        {
            Operation = operation; OriginalEventArgs = originalEventArgs;
        }
        public PointerOperation Operation { get; }
        public object OriginalEventArgs { get; }
    }
}

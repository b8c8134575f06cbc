// Stands in for the Syncfusion library (Syncfusion.WinForms.DataGrid.Enums): written from the program's calls.
namespace Syncfusion.WinForms.DataGrid.Enums
{
    /// <summary>AllCells keeps the widths given to the columns; Fill stretches them over the grid's width.</summary>
    public enum AutoSizeColumnsMode { AllCells, Fill }

    /// <summary>Row selects whole rows, Cell selects single cells.</summary>
    public enum NavigationMode { Cell, Row }

    /// <summary>Where the filter row or the add-new row is shown (None hides it).</summary>
    public enum RowPosition { None, Top, Fixed, FixedTop }

    /// <summary>The kind of a grid row: a record, the add-new row, the column header or a group caption.</summary>
    public enum RowType { DefaultRow, AddNewRow, HeaderRow, CaptionCoveredRow }

    public enum GridSelectionMode { None, Single }

    /// <summary>SingleClick starts editing a cell as soon as it is entered.</summary>
    public enum EditMode { SingleClick }

    public enum EditorSelectionBehavior { SelectAll }

    /// <summary>DoubleClick sorts on a double click of a column header instead of a single click.</summary>
    public enum SortClickAction { DoubleClick }

    public enum PointerOperation { Down }
}

// Stands in for the Syncfusion library (grid columns): written from the program's calls.
using System.Collections.ObjectModel;
using Syncfusion.WinForms.DataGrid.Enums;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>
    /// A grid column bound by MappingName, a property path of the row item ("A.B" reads A then B;
    /// a null link or an unknown name gives an empty cell).
    /// </summary>
    public abstract class GridColumn
    {
        private readonly PropertyBag bag = new();
        internal Action Changed { get => bag.Changed; set => bag.Changed = value; }

        protected GridColumn()
        {
            HeaderStyle = new GridCellStyle { Changed = () => Changed?.Invoke() };
            CellStyle = new GridCellStyle { Changed = () => Changed?.Invoke() };
        }

        public string MappingName { get => bag.Get(""); set => bag.Set(value ?? ""); }
        /// <summary>Header text; when never set the MappingName is shown.</summary>
        public string HeaderText { get => bag.Get<string>(); set => bag.Set(value); }
        /// <summary>Width in pixels; 0 leaves the grid's default.</summary>
        public double Width { get => bag.Get(0d); set => bag.Set(value); }
        public bool Visible { get => bag.Get(true); set => bag.Set(value); }
        /// <summary>Editable or not; when never set the grid's AllowEditing decides.</summary>
        public bool AllowEditing { get => bag.Get(false); set => bag.Set(value); }
        internal bool? EditingSet => bag.Has(nameof(AllowEditing)) ? AllowEditing : null;
        public bool AllowGrouping { get => bag.Get(true); set => bag.Set(value); }
        public bool AllowResizing { get => bag.Get(true); set => bag.Set(value); }
        /// <summary>False leaves this column without a box in the filter row.</summary>
        public bool AllowFiltering { get => bag.Get(true); set => bag.Set(value); }
        public bool AllowSorting { get => bag.Get(true); set => bag.Set(value); }
        public bool AllowTextWrapping { get => bag.Get(false); set => bag.Set(value); }
        /// <summary>Stored: the filter row offers a "contains" text box for every column.</summary>
        public bool ShowFilterRowOptions { get => bag.Get(false); set => bag.Set(value); }
        /// <summary>Stored: the filter row offers a "contains" text box for every column.</summary>
        public string FilterRowEditorType { get => bag.Get<string>(); set => bag.Set(value); }
        /// <summary>Text shown for a null value.</summary>
        public string NullDisplayText { get => bag.Get(""); set => bag.Set(value); }
        /// <summary>Fill makes this column take the width the others leave.</summary>
        public AutoSizeColumnsMode? AutoSizeColumnsMode { get => bag.Get<AutoSizeColumnsMode?>(); set => bag.Set(value); }
        public GridCellStyle HeaderStyle { get; }
        public GridCellStyle CellStyle { get; }

        /// <summary>The text a value shows in this column.</summary>
        internal virtual string FormatValue(object value) => value?.ToString() ?? NullDisplayText;
    }

    public class GridTextColumn : GridColumn { }

    public class GridNumericColumn : GridColumn
    {
        /// <summary>A .NET number format such as "0" or "0.00".</summary>
        public string Format { get; set; }
        internal override string FormatValue(object value) =>
            value is IFormattable f && !string.IsNullOrEmpty(Format) ? f.ToString(Format, null) : base.FormatValue(value);
    }

    public class GridDateTimeColumn : GridColumn
    {
        /// <summary>A .NET date format such as "dd/MM/yyyy HH:mm".</summary>
        public string Format { get; set; } = "dd/MM/yyyy";
        internal override string FormatValue(object value) =>
            value is DateTime d ? d.ToString(Format) : base.FormatValue(value);
    }

    /// <summary>Shows a bool value as a check box.</summary>
    public class GridCheckBoxColumn : GridColumn { }

    /// <summary>Shows an Image (or the bytes of one); with no mapping the cell is left to DrawCell.</summary>
    public class GridImageColumn : GridColumn { }

    /// <summary>The grid's columns; adding, removing or clearing rebuilds the grid.</summary>
    public class GridColumnCollection : Collection<GridColumn>
    {
        private readonly Action changed;
        internal GridColumnCollection(Action changed) => this.changed = changed;
        protected override void InsertItem(int index, GridColumn item) { base.InsertItem(index, item); item.Changed = changed; changed(); }
        protected override void SetItem(int index, GridColumn item) { base.SetItem(index, item); item.Changed = changed; changed(); }
        protected override void RemoveItem(int index) { this[index].Changed = null; base.RemoveItem(index); changed(); }
        protected override void ClearItems() { foreach (var c in this) c.Changed = null; base.ClearItems(); changed(); }
    }
}

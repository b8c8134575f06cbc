// Stands in for the Syncfusion library (grid style objects): written from the program's calls.
using System.Windows.Forms.VisualStyles;

namespace Syncfusion.WinForms.DataGrid
{
    /// <summary>Base of the style objects: every change tells the grid or column that owns it.</summary>
    public abstract class GridStyleBase
    {
        private protected readonly PropertyBag Bag = new();
        internal Action Changed { get => Bag.Changed; set => Bag.Changed = value; }
        private protected T Child<T>(T child) where T : GridStyleBase { child.Changed = () => Changed?.Invoke(); return child; }
    }

    /// <summary>Colours of a cell or row; Color.Empty means "the grid's default".</summary>
    public class GridCellStyle : GridStyleBase
    {
        public Color BackColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public Color TextColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public VerticalAlignment VerticalAlignment { get => Bag.Get(VerticalAlignment.Center); set => Bag.Set(value); }
    }

    public class GridFontInfo : GridStyleBase
    {
        public bool Bold { get => Bag.Get<bool>(); set => Bag.Set(value); }
        public FontStyle FontStyle { get => Bag.Get(FontStyle.Regular); set => Bag.Set(value); }
    }

    public class GridHeaderStyle : GridStyleBase
    {
        public GridHeaderStyle() => Font = Child(new GridFontInfo());
        public Color BackColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public Color TextColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        /// <summary>Stored: headers show no filter icon (the filter row does the filtering).</summary>
        public Color FilterIconColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public GridFontInfo Font { get; }
    }

    /// <summary>Stored: check box cells keep the system look.</summary>
    public class GridCheckBoxStyle : GridStyleBase
    {
        public Color CheckedBackColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public Color CheckedBorderColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public Color IndeterminateBorderColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
    }

    /// <summary>Stored: the grid has no hyperlink cells.</summary>
    public class GridHyperlinkStyle : GridStyleBase
    {
        public Color DefaultLinkColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
    }

    /// <summary>The grid's Style: header colours and font, cell text colour, filter row colour and grid lines (BorderColor).</summary>
    public class DataGridStyle : GridStyleBase
    {
        public DataGridStyle()
        {
            HeaderStyle = Child(new GridHeaderStyle());
            CellStyle = Child(new GridCellStyle());
            FilterRowStyle = Child(new GridCellStyle());
            CheckBoxStyle = Child(new GridCheckBoxStyle());
            HyperlinkStyle = Child(new GridHyperlinkStyle());
        }
        public Color BorderColor { get => Bag.Get(Color.Empty); set => Bag.Set(value); }
        public GridHeaderStyle HeaderStyle { get; }
        public GridCellStyle CellStyle { get; }
        public GridCellStyle FilterRowStyle { get; }
        public GridCheckBoxStyle CheckBoxStyle { get; }
        public GridHyperlinkStyle HyperlinkStyle { get; }
    }
}

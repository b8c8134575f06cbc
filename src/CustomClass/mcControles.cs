/*
 * Subclasses of the Syncfusion and WinForms controls under the program's own names, so screens
 * build their grids and forms from these types and anything added to one of them reaches every
 * screen that uses it. The grid column types differ from their bases only in constructors that set
 * width, header text and the bound property in one call, with a display format for numbers and
 * dates.
 */
using Syncfusion.WinForms.Controls;
using Syncfusion.WinForms.DataGrid;
using Syncfusion.WinForms.Input;
using Syncfusion.WinForms.ListView;
using Syncfusion.Windows.Forms.Tools;

namespace appSistemas.CustomClass
{
    // The program's own controls: every screen uses these names, so the look of the whole program is set here.

    public class mcDataGrid : SfDataGrid { }

    public class mcGridTextColumn : GridTextColumn
    {
        /// <summary>
        /// MappingName is the name of the property of the row object that the column shows, so it
        /// must match that property exactly.
        /// </summary>
        public mcGridTextColumn(int width, string headerText, string mappingName)
        {
            Width = width;
            HeaderText = headerText;
            MappingName = mappingName;
        }
    }

    public class mcGridNumericColumn : GridNumericColumn
    {
        /// <summary>
        /// Format is the format string the grid applies to the number for display.
        /// </summary>
        public mcGridNumericColumn(int width, string headerText, string mappingName, string format)
        {
            Width = width;
            HeaderText = headerText;
            MappingName = mappingName;
            Format = format;
        }
    }

    public class mcGridDateTimeColumn : GridDateTimeColumn
    {
        /// <summary>
        /// Format is the date format string the grid shows the value in.
        /// </summary>
        public mcGridDateTimeColumn(int width, string headerText, string mappingName, string format)
        {
            Width = width;
            HeaderText = headerText;
            MappingName = mappingName;
            Format = format;
        }
    }

    public class mcGridCheckBoxColumn : GridCheckBoxColumn
    {
        /// <summary>
        /// The mapped property should be a bool for the column to show and toggle the check.
        /// </summary>
        public mcGridCheckBoxColumn(int width, string headerText, string mappingName)
        {
            Width = width;
            HeaderText = headerText;
            MappingName = mappingName;
        }
    }

    public class mcGroupView : GroupView { }

    public class mcGroupBarItem : GroupBarItem { }

    public class mcComboBox : SfComboBox { }

    public class mcTextBox : TextBoxExt { }

    /// <summary>Phone numbers, ICC, PUK and IMEI: kept as text. Tagged "txt" like mcTextBox, hence its base.</summary>
    public class mcNumericTextBox : mcTextBox { }

    public class mcDateTimePicker : SfDateTimeEdit { }

    public class mcCheckBox : CheckBoxAdv { }

    public class mcButton : SfButton { }

    public class mcLabel : Label { }

    public class mcPanel : Panel { }

    public class mcPictureBox : PictureBox { }

    public class mcTabControl : TabControl { }

    public class mcToolStrip : ToolStrip { }

    public class mcToolTip : ToolTip { }

    public class mcListView : ListView { }
}

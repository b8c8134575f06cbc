// Stands in for the Syncfusion library (SfDateTimeEdit): written from the program's calls, on a DateTimePicker.
namespace Syncfusion.WinForms.Input
{
    /// <summary>
    /// A date box whose Value may be null (shown empty; Delete empties it) and starts as today. Text sets
    /// the Value from a date string ("" gives null). Values outside MinDateTime..MaxDateTime are kept as given.
    /// </summary>
    public class SfDateTimeEdit : UserControl
    {
        private const string Pattern = "dd/MM/yyyy";
        private readonly DateTimePicker picker = new() { Dock = DockStyle.Fill, Format = DateTimePickerFormat.Custom, CustomFormat = Pattern };
        private ToolTip tip;
        private DateTime? value = DateTime.Today;
        private DateTime min = DateTimePicker.MinimumDateTime, max = DateTimePicker.MaximumDateTime;
        private bool updating;

        public SfDateTimeEdit()
        {
            Height = picker.PreferredHeight;
            Controls.Add(picker);
            picker.ValueChanged += (s, e) => { if (!updating) Value = picker.Value; };
            picker.KeyDown += (s, e) => { if (e.KeyCode is Keys.Delete or Keys.Back) Value = null; };
            // Opening the calendar of an empty box takes the date it shows, so picking that same date (which
            // raises no ValueChanged) still fills the box.
            picker.DropDown += (s, e) => { if (value == null) Value = picker.Value; };
            Display();
        }

        public DateTime? Value
        {
            get => value;
            set { this.value = value; Display(); }
        }

        public override string Text
        {
            get => value?.ToString(Pattern) ?? "";
            set => Value = Parse(value);
        }

        public DateTime MinDateTime { get => min; set { min = value; Display(); } }
        public DateTime MaxDateTime { get => max; set { max = value; Display(); } }

        public string ToolTipText
        {
            get => tip?.GetToolTip(picker) ?? "";
            set { tip ??= new ToolTip(); tip.SetToolTip(picker, value); }
        }

        private static DateTime? Parse(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return null;
            if (DateTime.TryParseExact(text.Trim(), new[] { Pattern, Pattern + " H:mm:ss", Pattern + " HH:mm" }, null,
                    System.Globalization.DateTimeStyles.None, out var d) || DateTime.TryParse(text, out d))
                return d;
            return null;
        }

        /// <summary>Shows the Value in the picker, inside the limits the picker accepts.</summary>
        private void Display()
        {
            updating = true;
            picker.MinDate = DateTimePicker.MinimumDateTime;
            picker.MaxDate = DateTimePicker.MaximumDateTime;
            var low = min < DateTimePicker.MinimumDateTime ? DateTimePicker.MinimumDateTime : min;
            var high = max > DateTimePicker.MaximumDateTime || max < low ? DateTimePicker.MaximumDateTime : max;
            if (value is { } v) picker.Value = v < low ? low : v > high ? high : v;
            picker.MinDate = low;
            picker.MaxDate = high;
            picker.CustomFormat = value == null ? " " : Pattern;
            picker.Invalidate();
            updating = false;
        }
    }
}

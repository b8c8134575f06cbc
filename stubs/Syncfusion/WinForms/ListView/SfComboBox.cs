// Stands in for the Syncfusion library (SfComboBox): written from the program's calls, on a plain ComboBox.
using System.Collections;
using Syncfusion.WinForms.Core.Enums;
using Syncfusion.WinForms.ListView.Enums;

namespace Syncfusion.WinForms.ListView
{
    /// <summary>
    /// A drop-down list over a DataSource (a list, an array of enum values, or "" / null for none).
    /// Assigning DataSource selects nothing and raises no SelectedIndexChanged; selecting by index, item,
    /// value or display Text raises it; Text = "" clears the selection without raising it.
    /// </summary>
    public class SfComboBox : UserControl, ISupportInitialize
    {
        private sealed class Entry
        {
            public object Item;
            public string Text;
            public override string ToString() => Text;
        }

        private readonly ComboBox box = new() { Dock = DockStyle.Fill, DropDownStyle = ComboBoxStyle.DropDownList };
        private readonly List<object> items = new();
        private object dataSource;
        private string displayMember = "", valueMember = "";
        private bool quiet;

        public SfComboBox()
        {
            Height = box.PreferredHeight;
            Controls.Add(box);
            box.SelectedIndexChanged += (s, e) => { if (!quiet) SelectedIndexChanged?.Invoke(this, EventArgs.Empty); };
        }

        public event EventHandler SelectedIndexChanged;

        public object DataSource
        {
            get => dataSource;
            set
            {
                dataSource = value;
                items.Clear();
                if (value is IEnumerable list and not string) items.AddRange(list.Cast<object>());
                Fill(-1);
            }
        }

        /// <summary>The items' property shown in the list; empty shows ToString().</summary>
        public string DisplayMember { get => displayMember; set { displayMember = value ?? ""; Fill(box.SelectedIndex); } }
        /// <summary>The items' property that SelectedValue reads and matches; empty uses the item itself.</summary>
        public string ValueMember { get => valueMember; set => valueMember = value ?? ""; }

        public int SelectedIndex
        {
            get => box.SelectedIndex;
            set => box.SelectedIndex = value >= -1 && value < box.Items.Count ? value : -1;
        }

        /// <summary>Setting an object that is not in the list leaves the selection as it is.</summary>
        public object SelectedItem
        {
            get => box.SelectedIndex < 0 ? null : items[box.SelectedIndex];
            set { int i = value == null ? -1 : items.IndexOf(value); if (value == null || i >= 0) SelectedIndex = i; }
        }

        public object SelectedValue
        {
            get => SelectedItem == null ? null : Member(SelectedItem, valueMember);
            set
            {
                int i = items.FindIndex(item => Same(Member(item, valueMember), value));
                if (value == null || i >= 0) SelectedIndex = i;
            }
        }

        /// <summary>The selected item's display text; setting it selects the item showing that text, "" clears.</summary>
        public override string Text
        {
            get => box.SelectedIndex < 0 ? "" : box.Items[box.SelectedIndex].ToString();
            set
            {
                if (string.IsNullOrEmpty(value)) { quiet = true; box.SelectedIndex = -1; quiet = false; return; }
                int i = box.FindStringExact(value);
                if (i >= 0) SelectedIndex = i;
            }
        }

        /// <summary>Stored: the list always drops down as a plain list.</summary>
        public DropDownStyle DropDownStyle { get; set; }
        /// <summary>Stored: the list drops down below the box.</summary>
        public PopupRelativeAlignment DropDownPosition { get; set; }
        public ComboBoxStyleInfo Style { get; } = new();
        public string ThemeName { get; set; }

        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();

        private void Fill(int select)
        {
            quiet = true;
            box.BeginUpdate();
            box.Items.Clear();
            foreach (var item in items) box.Items.Add(new Entry { Item = item, Text = Member(item, displayMember)?.ToString() ?? "" });
            box.SelectedIndex = select < box.Items.Count ? select : -1;
            box.EndUpdate();
            quiet = false;
        }

        private static object Member(object item, string name) =>
            string.IsNullOrEmpty(name) || item == null ? item : item.GetType().GetProperty(name)?.GetValue(item, null);

        private static bool Same(object a, object b) =>
            Equals(a, b) || a is IConvertible && b is IConvertible && a.ToString() == b.ToString();
    }

    public class ComboBoxStyleInfo
    {
        public TokenStyleInfo TokenStyle { get; } = new();
        public DropDownStyleInfo DropDownStyle { get; } = new();
    }

    /// <summary>Stored: there are no tokens in a single-selection list.</summary>
    public class TokenStyleInfo { public Color CloseButtonBackColor { get; set; } }

    /// <summary>Stored: the drop-down keeps the system border.</summary>
    public class DropDownStyleInfo { public Color BorderColor { get; set; } }
}

namespace Syncfusion.WinForms.ListView.Enums
{
    public enum DropDownStyle { DropDownList }
}

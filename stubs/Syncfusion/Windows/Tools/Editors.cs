// Stands in for the Syncfusion library (Syncfusion.Windows.Forms.Tools editors): written from the program's calls.
namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>A TextBox with the extra designer settings of the original.</summary>
    public class TextBoxExt : TextBox, ISupportInitialize
    {
        /// <summary>Stored: the size the designer last saw.</summary>
        public Size BeforeTouchSize { get; set; }
        /// <summary>Stored: the box keeps the system border.</summary>
        public Color FocusBorderColor { get; set; }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();
    }

    /// <summary>A CheckBox that the user cannot toggle while ReadOnlyMode is on (code still sets Checked).</summary>
    public class CheckBoxAdv : CheckBox, ISupportInitialize
    {
        public bool ReadOnlyMode { get => !AutoCheck; set => AutoCheck = !value; }
        public CheckBoxAdvStyle Style { get; set; }
        public string ThemeName { get; set; }
        public bool AccessibilityEnabled { get; set; }
        /// <summary>Stored: the size the designer last saw.</summary>
        public Size BeforeTouchSize { get; set; }
        public void BeginInit() => SuspendLayout();
        public void EndInit() => ResumeLayout();
    }

    public enum CheckBoxAdvStyle { Metro }
}

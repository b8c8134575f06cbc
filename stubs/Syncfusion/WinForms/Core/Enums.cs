// Stands in for the Syncfusion library (Syncfusion.WinForms.Core.Enums): written from the program's calls.
namespace Syncfusion.WinForms.Core.Enums
{
    /// <summary>Where a drop-down opens relative to its box.</summary>
    public enum PopupRelativeAlignment { Center, RightTop, BottomLeft }
}

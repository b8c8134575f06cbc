// Stands in for the Syncfusion library (Syncfusion.Windows.Forms): written from the program's calls.
namespace Syncfusion.Windows.Forms
{
    /// <summary>
    /// A Form whose CaptionBarColor is shown as a thin band across the top of the window. The band is kept
    /// last in the z-order, so it docks before (above) every docked control and is painted behind the others.
    /// </summary>
    public class MetroForm : Form
    {
        private readonly Panel captionBar = new() { Dock = DockStyle.Top, Height = 4, Visible = false };

        public MetroForm() => Controls.Add(captionBar);

        /// <summary>Colour of the band; until it is set the band is not shown.</summary>
        public Color CaptionBarColor
        {
            get => captionBar.BackColor;
            set { captionBar.BackColor = value; captionBar.Visible = !value.IsEmpty; }
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != captionBar) Controls.SetChildIndex(captionBar, Controls.Count - 1);
        }
    }

    public enum VisualStyle { Office2016White }

    public enum OfficeScrollBars { Office2007 }
}

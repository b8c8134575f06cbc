// Stands in for the Syncfusion library (TabbedGroupedMDIManager): written from the program's calls.
namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// Shows the MDI children of the form it is attached to as tabs on a strip at the top of the MDI area:
    /// a click on a tab activates its window, the active window's tab is checked, and the × button at the
    /// right (ShowCloseButton) closes the active window. Children open maximized, like tabbed documents.
    /// </summary>
    public class TabbedGroupedMDIManager : Component
    {
        private readonly ToolStrip strip = new() { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        private readonly ToolStripButton close = new("×") { Alignment = ToolStripItemAlignment.Right, DisplayStyle = ToolStripItemDisplayStyle.Text };
        private readonly Dictionary<Form, ToolStripButton> tabs = new();
        private Form host;

        public TabbedGroupedMDIManager()
        {
            strip.Items.Add(close);
            close.Click += (s, e) => host?.ActiveMdiChild?.Close();
        }

        /// <summary>The MDI parent whose children become tabs.</summary>
        public Form AttachedTo
        {
            get => host;
            set
            {
                if (host != null) { host.MdiChildActivate -= ChildActivated; host.Controls.Remove(strip); }
                host = value;
                if (host == null) return;
                host.Controls.Add(strip);
                host.Controls.SetChildIndex(strip, 0); // docked after the host's other bars, so it spans the MDI area only
                host.MdiChildActivate += ChildActivated;
            }
        }

        public bool ShowCloseButton { get => close.Visible; set => close.Visible = value; }
        public string CloseButtonToolTip { get => close.ToolTipText; set => close.ToolTipText = value; }
        public Color CloseButtonBackColor { get => close.BackColor; set => close.BackColor = value; }
        public Size ImageSize { get => strip.ImageScalingSize; set => strip.ImageScalingSize = value; }
        /// <summary>Stored: the close button of the strip is governed by ShowCloseButton.</summary>
        public bool CloseButtonVisible { get; set; }
        /// <summary>Stored: the strip has no drop-down of windows.</summary>
        public string DropDownButtonToolTip { get; set; }
        /// <summary>Stored: the hosted windows are not re-created.</summary>
        public bool NeedUpdateHostedForm { get; set; }

        private void ChildActivated(object sender, EventArgs e)
        {
            var child = host.ActiveMdiChild;
            if (child != null && !tabs.ContainsKey(child))
            {
                var tab = new ToolStripButton(child.Text) { Image = child.Icon?.ToBitmap() };
                tab.Click += (s, a) => child.Activate();
                tabs[child] = tab;
                strip.Items.Insert(tabs.Count - 1, tab);
                child.TextChanged += (s, a) => tab.Text = child.Text;
                child.FormClosed += (s, a) =>
                {
                    tabs.Remove(child);
                    strip.Items.Remove(tab);
                    strip.Visible = tabs.Count > 0;
                };
                child.WindowState = FormWindowState.Maximized;
            }
            foreach (var pair in tabs) pair.Value.Checked = pair.Key == child;
            strip.Visible = tabs.Count > 0;
        }
    }
}

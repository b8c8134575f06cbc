// Stands in for the Syncfusion library (GroupBar, GroupView): written from the program's calls.
using System.Collections.ObjectModel;

namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>
    /// An Outlook-style bar: a title with the selected group's text, one header button per GroupBarItem
    /// (the selected one and those before it at the top, the rest at the bottom) and, between them, the
    /// selected item's Client control.
    /// </summary>
    public class GroupBar : Control, ISupportInitialize
    {
        private readonly Label title = new() { TextAlign = ContentAlignment.MiddleCenter };
        private readonly List<Button> headers = new();
        private int selected, itemHeight = 30, headerHeight = 35;
        private bool collapsed, initializing;
        private Color borderColor = Color.Empty;
        private BorderStyle borderStyle = BorderStyle.FixedSingle;

        public GroupBar()
        {
            GroupBarItems = new GroupBarItemCollection(this);
            ThemeStyle = new GroupBarThemeStyle(Rebuild);
            Controls.Add(title);
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public GroupBarItemCollection GroupBarItems { get; }

        /// <summary>The selected group; out-of-range values select the nearest group.</summary>
        public int SelectedItem
        {
            get => selected;
            set { selected = GroupBarItems.Count == 0 ? Math.Max(value, 0) : Math.Max(0, Math.Min(value, GroupBarItems.Count - 1)); Rebuild(); }
        }

        public int GroupBarItemHeight { get => itemHeight; set { itemHeight = value; Rebuild(); } }
        /// <summary>Height of the title above the headers.</summary>
        public int HeaderHeight { get => headerHeight; set { headerHeight = value; Rebuild(); } }
        /// <summary>Center (the only choice) is how the header texts are drawn.</summary>
        public TextAlignment TextAlign { get; set; }
        /// <summary>Colour of the lines between headers, and of the frame unless BorderStyle is None.</summary>
        public Color BorderColor { get => borderColor; set { borderColor = value; Rebuild(); } }
        public BorderStyle BorderStyle { get => borderStyle; set { borderStyle = value; Invalidate(); } }
        /// <summary>The headers always stack above and below the client.</summary>
        public bool StackedMode => true;
        /// <summary>True hides the client and leaves only the headers.</summary>
        public bool Collapsed { get => collapsed; set { collapsed = value; Rebuild(); } }
        public GroupBarThemeStyle ThemeStyle { get; }

        /// <summary>Stored: selection, scrolling and tool tips keep their plain look.</summary>
        public bool AnimatedSelection { get; set; }
        public Size BeforeTouchSize { get; set; }
        public bool CanOverrideStyle { get; set; }
        public Image CollapseImage { get; set; }
        public Image ExpandImage { get; set; }
        public string ExpandButtonToolTip { get; set; }
        /// <summary>
        /// Stored only: the headers are always made with FlatStyle.Flat whatever this holds,
        /// whereas in Syncfusion's GroupBar the flat look follows this setting.
        /// </summary>
        public bool FlatLook { get; set; }
        public OfficeScrollBars GridOfficeScrollBars { get; set; }
        public string GroupBarDropDownToolTip { get; set; }
        public bool IndexOnVisibleItems { get; set; }
        /// <summary>
        /// Stored only, like Office2007ScrollBars: this stub draws no scroll bars of its own, while
        /// Syncfusion's GroupBar styles its scroll bars from these settings.
        /// </summary>
        public bool MetroScrollBars { get; set; }
        public string MinimizeButtonToolTip { get; set; }
        public string NavigationPaneTooltip { get; set; }
        public bool Office2007ScrollBars { get; set; }
        public Size PopupClientSize { get; set; }
        public bool SmartSizeBox { get; set; }
        public Color Splittercolor { get; set; }
        /// <summary>
        /// Stored only, like VisualStyle below: this stub always draws the same plain look, whereas
        /// Syncfusion's GroupBar restyles itself when a theme name is set.
        /// </summary>
        public string ThemeName { get; set; }
        /// <summary>
        /// Stored only: every visual style gives the same drawing here, unlike Syncfusion's
        /// GroupBar, whose look follows its VisualStyle.
        /// </summary>
        public VisualStyle VisualStyle { get; set; }

        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Rebuild(); }

        /// <summary>Makes one header button per item and shows the selected item's client.</summary>
        internal void Rebuild()
        {
            if (initializing || GroupBarItems == null || ThemeStyle == null) return;
            foreach (var b in headers) { Controls.Remove(b); b.Dispose(); }
            headers.Clear();
            for (int i = 0; i < GroupBarItems.Count; i++)
            {
                var item = GroupBarItems[i];
                int index = i;
                var style = ThemeStyle.ItemStyle;
                var header = new Button
                {
                    Text = item.Text, FlatStyle = FlatStyle.Flat, TabStop = false, Height = itemHeight,
                    BackColor = item.BackColor.IsEmpty ? BackColor : item.BackColor,
                    ForeColor = i == selected && !style.SelectedForeColor.IsEmpty ? style.SelectedForeColor : ForeColor,
                    Font = style.Font ?? Font, Image = item.Icon == null ? null : new Bitmap(item.Icon.ToBitmap(), 20, 20),
                    ImageAlign = ContentAlignment.MiddleLeft, TextImageRelation = TextImageRelation.ImageBeforeText,
                    TextAlign = ContentAlignment.MiddleCenter, Padding = new Padding(item.Padding, 0, 0, 0),
                };
                if (i == selected) header.BackColor = ControlPaint.Light(header.BackColor, 1.2f);
                header.FlatAppearance.BorderColor = borderColor.IsEmpty ? header.BackColor : borderColor;
                header.Click += (s, e) => SelectedItem = index;
                headers.Add(header);
                Controls.Add(header);
                if (item.Client != null && item.Client.Parent != this) Controls.Add(item.Client);
            }
            title.Text = selected < GroupBarItems.Count ? GroupBarItems[selected].Text : Text;
            title.Font = new Font(ThemeStyle.ItemStyle.Font ?? Font, FontStyle.Bold);
            PerformLayout();
        }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            int w = ClientSize.Width, count = headers.Count;
            title.SetBounds(0, 0, w, headerHeight);
            int top = headerHeight, bottom = ClientSize.Height;
            for (int i = count - 1; i > selected; i--) headers[i].SetBounds(0, bottom -= itemHeight, w, itemHeight);
            for (int i = 0; i <= selected && i < count; i++) { headers[i].SetBounds(0, top, w, itemHeight); top += itemHeight; }
            for (int i = 0; i < GroupBarItems.Count; i++)
            {
                var client = GroupBarItems[i].Client;
                if (client == null) continue;
                bool shown = i == selected && !collapsed;
                client.Visible = shown;
                if (shown) client.SetBounds(0, top, w, Math.Max(bottom - top, 0));
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!borderColor.IsEmpty && borderStyle != BorderStyle.None) using (var pen = new Pen(borderColor)) e.Graphics.DrawRectangle(pen, 0, 0, Width - 1, Height - 1);
        }

        protected override void OnForeColorChanged(EventArgs e) { base.OnForeColorChanged(e); Rebuild(); }
        protected override void OnBackColorChanged(EventArgs e) { base.OnBackColorChanged(e); Rebuild(); }
    }

    /// <summary>A group of the bar: its header text, icon and colour and the control shown when it is selected.</summary>
    public class GroupBarItem : Component
    {
        private string text = "";
        private Control client;
        internal GroupBar Owner;

        public string Text { get => text; set { text = value ?? ""; Owner?.Rebuild(); } }
        public Control Client { get => client; set { client = value; Owner?.Rebuild(); } }
        public Icon Icon { get; set; }
        public Color BackColor { get; set; }
        /// <summary>Space in pixels before the header's icon.</summary>
        public int Padding { get; set; }
        public object Tag { get; set; }
    }

    public class GroupBarItemCollection : Collection<GroupBarItem>
    {
        private readonly GroupBar bar;
        internal GroupBarItemCollection(GroupBar bar) => this.bar = bar;
        public void AddRange(GroupBarItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, GroupBarItem item) { base.InsertItem(index, item); item.Owner = bar; bar.Rebuild(); }
        protected override void RemoveItem(int index) { this[index].Owner = null; base.RemoveItem(index); bar.Rebuild(); }
    }

    public class GroupBarThemeStyle
    {
        internal GroupBarThemeStyle(Action changed)
        {
            ItemStyle = new GroupBarItemStyle(changed);
            CollapsedViewStyle = new GroupBarCollapsedViewStyle(changed);
        }
        /// <summary>Font and selected text colour of the headers.</summary>
        public GroupBarItemStyle ItemStyle { get; }
        /// <summary>Stored: the bar is never shown collapsed to a strip.</summary>
        public GroupBarCollapsedViewStyle CollapsedViewStyle { get; }
    }

    public class GroupBarCollapsedViewStyle
    {
        internal GroupBarCollapsedViewStyle(Action changed) => ItemStyle = new GroupBarItemStyle(changed);
        public GroupBarItemStyle ItemStyle { get; }
    }

    public class GroupBarItemStyle
    {
        private readonly Action changed;
        private Font font;
        private Color selectedForeColor;
        internal GroupBarItemStyle(Action changed) => this.changed = changed;
        public Font Font { get => font; set { font = value; changed(); } }
        public Color SelectedForeColor { get => selectedForeColor; set { selectedForeColor = value; changed(); } }
    }

    public enum TextAlignment { Center }

    /// <summary>
    /// A vertical list of GroupViewItems (picture from LargeImageList above the text). A click on an enabled
    /// item sets SelectedItem to its position in GroupViewItems and raises GroupViewItemSelected, every time.
    /// Items made with visible = false are not shown; items made with enabled = false are greyed and do nothing.
    /// </summary>
    public class GroupView : Panel
    {
        private readonly ToolTip tip = new();
        private int hot = -1, selected = -1;

        public GroupView()
        {
            GroupViewItems = new GroupViewItemCollection(Relayout);
            AutoScroll = true;
            DoubleBuffered = true;
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public GroupViewItemCollection GroupViewItems { get; }
        /// <summary>
        /// Read-only here, and -1 until an item is clicked, whereas code can set SelectedItem on
        /// Syncfusion's GroupView.
        /// </summary>
        public int SelectedItem => selected;
        public event EventHandler GroupViewItemSelected;

        public ImageList LargeImageList { get; set; }
        /// <summary>Stored: items are always drawn with the large pictures.</summary>
        public ImageList SmallImageList { get; set; }
        public int ImageSpacing { get; set; } = 4;
        public int ItemYSpacing { get; set; } = 8;
        public int TextSpacing { get; set; } = 4;
        /// <summary>
        /// Stored only: the colours come from BackColor and ForeColor, whereas Syncfusion's
        /// GroupView takes its colours from this scheme under the Office2016 style.
        /// </summary>
        public GroupViewOffice2016ColorScheme Office2016ColorScheme { get; set; }
        public string ThemeName { get; set; }
        public Size BeforeTouchSize { get; set; }

        private Size ImageSize => LargeImageList?.ImageSize ?? new Size(32, 32);

        /// <summary>Each shown item with its bounds (in scrolled coordinates).</summary>
        private IEnumerable<(int Index, Rectangle Bounds)> Items()
        {
            int y = ItemYSpacing, textHeight = Font.Height * 2;
            for (int i = 0; i < GroupViewItems.Count; i++)
            {
                if (!GroupViewItems[i].Visible) continue;
                int h = ImageSpacing + ImageSize.Height + TextSpacing + textHeight;
                yield return (i, new Rectangle(2, y, Math.Max(ClientSize.Width - 4, 1), h));
                y += h + ItemYSpacing;
            }
        }

        private void Relayout()
        {
            var last = Items().LastOrDefault();
            AutoScrollMinSize = new Size(0, last.Bounds.Bottom + ItemYSpacing);
            Invalidate();
        }

        private int HitTest(Point p)
        {
            p.Offset(-AutoScrollPosition.X, -AutoScrollPosition.Y);
            foreach (var (index, bounds) in Items()) if (bounds.Contains(p)) return index;
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.TranslateTransform(AutoScrollPosition.X, AutoScrollPosition.Y);
            foreach (var (index, b) in Items())
            {
                var item = GroupViewItems[index];
                if (item.Enabled && (index == hot || index == selected))
                    using (var back = new SolidBrush(ControlPaint.Light(BackColor, index == hot ? 0.6f : 0.3f))) e.Graphics.FillRectangle(back, b);
                var picture = item.Image ?? (LargeImageList != null && item.ImageIndex >= 0 && item.ImageIndex < LargeImageList.Images.Count
                    ? LargeImageList.Images[item.ImageIndex] : null);
                var place = new Rectangle(b.X + (b.Width - ImageSize.Width) / 2, b.Y + ImageSpacing, ImageSize.Width, ImageSize.Height);
                if (picture != null)
                {
                    if (item.Enabled) e.Graphics.DrawImage(picture, place);
                    else using (var grey = new Bitmap(picture, place.Size)) ControlPaint.DrawImageDisabled(e.Graphics, grey, place.X, place.Y, BackColor);
                }
                var text = new Rectangle(b.X, place.Bottom + TextSpacing, b.Width, b.Bottom - place.Bottom - TextSpacing);
                TextRenderer.DrawText(e.Graphics, item.Text, Font, text, item.Enabled ? ForeColor : SystemColors.GrayText,
                    TextFormatFlags.HorizontalCenter | TextFormatFlags.Top | TextFormatFlags.WordBreak);
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            int now = HitTest(e.Location);
            if (now == hot) return;
            hot = now;
            tip.SetToolTip(this, now >= 0 ? GroupViewItems[now].Tag as string : null);
            Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            hot = -1;
            Invalidate();
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int index = HitTest(e.Location);
            if (index < 0 || !GroupViewItems[index].Enabled) return;
            selected = index;
            Invalidate();
            GroupViewItemSelected?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnResize(EventArgs eventargs) { base.OnResize(eventargs); Relayout(); }
    }

    /// <summary>An entry of a GroupView; the tag text is shown as its tool tip.</summary>
    public class GroupViewItem
    {
        public GroupViewItem(string text, int imageIndex, bool visible, Image image, string tag, bool enabled = true)
        {
            Text = text; ImageIndex = imageIndex; Visible = visible; Image = image; Tag = tag; Enabled = enabled;
        }
        /// <summary>
        /// These properties are fixed by the constructor, whereas on Syncfusion's GroupViewItem
        /// code can change them later.
        /// </summary>
        public string Text { get; }
        public int ImageIndex { get; }
        public bool Visible { get; }
        public Image Image { get; }
        public object Tag { get; }
        public bool Enabled { get; }
    }

    public class GroupViewItemCollection : Collection<GroupViewItem>
    {
        private readonly Action changed;
        internal GroupViewItemCollection(Action changed) => this.changed = changed;
        public void AddRange(GroupViewItem[] items) { foreach (var item in items) Add(item); }
        protected override void InsertItem(int index, GroupViewItem item) { base.InsertItem(index, item); changed(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); changed(); }
    }

    public enum GroupViewOffice2016ColorScheme { DarkGray }
}

// Stands in for the Syncfusion library (SfButton): written from the program's calls, on a plain Button.
namespace Syncfusion.WinForms.Controls
{
    /// <summary>A button whose Style.Image is drawn at ImageSize, and whose Style colours its face.</summary>
    public class SfButton : Button
    {
        private Size imageSize;
        private ImageLayout imageLayout;

        public SfButton() => Style = new ButtonStyleInfo(Restyle);

        public ButtonStyleInfo Style { get; }
        public Size ImageSize { get => imageSize; set { imageSize = value; Restyle(); } }
        /// <summary>Zoom keeps the picture's proportions inside ImageSize; other layouts stretch it to ImageSize.</summary>
        public ImageLayout ImageLayout { get => imageLayout; set { imageLayout = value; Restyle(); } }

        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            Restyle();
        }

        private void Restyle()
        {
            var face = Enabled ? Style.BackColor : Style.DisabledBackColor;
            if (!face.IsEmpty) BackColor = face;
            var picture = Style.Image;
            if (picture == null || imageSize.IsEmpty) { Image = picture; return; }
            var size = imageSize;
            if (imageLayout == ImageLayout.Zoom)
            {
                float scale = Math.Min((float)size.Width / picture.Width, (float)size.Height / picture.Height);
                size = new Size(Math.Max(1, (int)(picture.Width * scale)), Math.Max(1, (int)(picture.Height * scale)));
            }
            Image = new Bitmap(picture, size);
        }
    }

    public class ButtonStyleInfo
    {
        private readonly Action changed;
        private Image image;
        private Color backColor, disabledBackColor;
        internal ButtonStyleInfo(Action changed) => this.changed = changed;
        public Image Image { get => image; set { image = value; changed(); } }
        public Color BackColor { get => backColor; set { backColor = value; changed(); } }
        public Color DisabledBackColor { get => disabledBackColor; set { disabledBackColor = value; changed(); } }
    }
}

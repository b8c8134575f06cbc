// Stands in for the Syncfusion library (Syncfusion.Windows.Forms.Tools tool and status strip items): written from the program's calls.
namespace Syncfusion.Windows.Forms.Tools
{
    /// <summary>A clickable picture button of a status strip.</summary>
    public class StatusStripButton : ToolStripButton { }

    /// <summary>A label panel of a status strip.</summary>
    public class StatusStripPanelItem : ToolStripStatusLabel
    {
        private bool transparent;
        /// <summary>Stored: a status strip item takes no focus.</summary>
        public bool CausesValidation { get; set; }
        /// <summary>True paints no background of its own.</summary>
        public bool Transparent { get => transparent; set { transparent = value; if (value) BackColor = Color.Transparent; } }
    }

    /// <summary>
    /// A check box on a tool strip: a click flips Checked and then raises Click; setting Checked from code
    /// raises no Click. With ImageCheckBox the CheckedImage is shown while checked.
    /// </summary>
    public class ToolStripCheckBox : ToolStripButton
    {
        private Image checkedImage;
        private bool imageCheckBox;
        private Size imageCheckBoxSize = new(16, 16);
        private ContentAlignment checkAlign = ContentAlignment.MiddleLeft;

        public ToolStripCheckBox()
        {
            DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
            ImageScaling = ToolStripItemImageScaling.None;
            ShowCheck();
        }

        public Image CheckedImage { get => checkedImage; set { checkedImage = value; ShowCheck(); } }
        public bool ImageCheckBox { get => imageCheckBox; set { imageCheckBox = value; ShowCheck(); } }
        public Size ImageCheckBoxSize { get => imageCheckBoxSize; set { imageCheckBoxSize = value; ShowCheck(); } }
        /// <summary>Which side of the text the box is on.</summary>
        public ContentAlignment CheckAlign { get => checkAlign; set { checkAlign = value; ShowCheck(); } }

        protected override void OnClick(EventArgs e)
        {
            Checked = !Checked;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowCheck();
        }

        private void ShowCheck()
        {
            var size = imageCheckBoxSize.IsEmpty ? new Size(16, 16) : imageCheckBoxSize;
            var box = new Bitmap(size.Width, size.Height);
            using (var g = Graphics.FromImage(box))
            {
                if (imageCheckBox && Checked && checkedImage != null) g.DrawImage(checkedImage, 0, 0, size.Width, size.Height);
                else ControlPaint.DrawCheckBox(g, 1, 1, size.Width - 2, size.Height - 2, ButtonState.Flat | (Checked ? ButtonState.Checked : ButtonState.Normal));
            }
            var old = Image;
            Image = box;
            old?.Dispose();
            bool right = checkAlign is ContentAlignment.TopRight or ContentAlignment.MiddleRight or ContentAlignment.BottomRight;
            TextImageRelation = right ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
        }
    }

    /// <summary>A picture list holding one image per screen resolution.</summary>
    public class ImageListAdv : Component
    {
        public ImageListAdv(IContainer container) => container?.Add(this);
        public List<DPIAwareImage> DPIImages { get; } = new();
        public Size ImageSize { get; set; } = new(16, 16);
    }

    public class DPIAwareImage
    {
        public int Index { get; set; }
        public Image DPI120Image { get; set; }
        public Image DPI144Image { get; set; }
        public Image DPI192Image { get; set; }
    }
}

/*
 * Paints one picture in one of two ways. It either scales the picture to fit the control, keeping
 * its proportions and centring it, or shows it at full size inside the scrollable area. Changing
 * the picture or the mode resets the scroll settings and repaints.
 */
namespace HomeDashboard.CustomControls
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Picture area: RatioStretch fits the whole picture into the control keeping its ratio,
    /// Scrollable shows it at full size with scroll bars.
    /// </summary>
    public class ImageViewer : ScrollableControl
    {
        private Image image;
        private SizeMode imageSizeMode = SizeMode.RatioStretch;

        public ImageViewer()
        {
            // ResizeRedraw repaints the whole control on every resize, which the fitted mode needs
            // because its size and offsets come from the client area.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.ResizeRedraw, true);
        }

        public Image Image
        {
            get { return image; }
            set { image = value; ResetScroll(); }
        }

        public SizeMode ImageSizeMode
        {
            get { return imageSizeMode; }
            set { imageSizeMode = value; ResetScroll(); }
        }

        private void ResetScroll()
        {
            this.AutoScroll = imageSizeMode == SizeMode.Scrollable && image != null;
            // Scroll bars appear only in Scrollable mode with a picture set, and then the scroll
            // range is exactly the picture's size.
            this.AutoScrollMinSize = this.AutoScroll ? image.Size : Size.Empty;
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (image == null) return;
            if (imageSizeMode == SizeMode.Scrollable)
            {
                // AutoScrollPosition is negative once the area is scrolled, so drawing from it
                // shifts the picture to show the part scrolled to.
                e.Graphics.DrawImage(image, new Rectangle(AutoScrollPosition, image.Size));
                return;
            }
            Rectangle area = ClientRectangle;
            // The smaller ratio makes the picture fit both ways, and it can exceed 1, so small
            // pictures grow: a 400x300 area and an 800x400 picture give 0.5, which draws the
            // picture at 400x200, 50 pixels down.
            float ratio = System.Math.Min((float)area.Width / image.Width, (float)area.Height / image.Height);
            int width = (int)(image.Width * ratio);
            int height = (int)(image.Height * ratio);
            e.Graphics.DrawImage(image, new Rectangle((area.Width - width) / 2, (area.Height - height) / 2, width, height));
        }
    }
}

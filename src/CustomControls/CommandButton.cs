/*
 * Draws one of three images centred in the control, picking it by whether the mouse is over the
 * control and whether the left button is down. The mouse overrides only update the private state
 * field and invalidate. OnPaint then asks CurrentImage for the picture and draws it at its own
 * pixel size, keying out ImageTransparentColor when one is set. The ToolTip property passes its
 * text on to a ToolTip component that the button owns.
 */
namespace HomeDashboard.CustomControls
{
    using System;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    /// <summary>
    /// Image button: shows NormalImage, MouseMoveImage while the mouse is over it and
    /// MouseDownImage while it is pressed, centred; ImageTransparentColor is drawn see-through.
    /// </summary>
    public class CommandButton : Control
    {
        private Image normalImage;
        private Image mouseMoveImage;
        private Image mouseDownImage;
        /// <summary>
        /// Color.Empty means no colour is keyed out; OnPaint builds a colour key only for any other
        /// value.
        /// </summary>
        private Color imageTransparentColor = Color.Empty;
        private State state = State.Normal;
        private ToolTip toolTip = new ToolTip();
        private string strToolTip;

        public CommandButton()
        {
            // UserPaint with AllPaintingInWmPaint leaves all drawing to OnPaint, and the double
            // buffer stops the image from flickering when a state change repaints it.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.Cursor = Cursors.Hand;
        }

        public Image NormalImage
        {
            get { return normalImage; }
            set { normalImage = value; Invalidate(); }
        }

        public Image MouseMoveImage
        {
            get { return mouseMoveImage; }
            set { mouseMoveImage = value; Invalidate(); }
        }

        public Image MouseDownImage
        {
            get { return mouseDownImage; }
            set { mouseDownImage = value; Invalidate(); }
        }

        public Color ImageTransparentColor
        {
            get { return imageTransparentColor; }
            set { imageTransparentColor = value; Invalidate(); }
        }

        public string ToolTip
        {
            get { return strToolTip; }
            set
            {
                strToolTip = value;
                // Each call on the same ToolTip component replaces the text shown for this button.
                toolTip.SetToolTip(this, value);
            }
        }

        /// <summary>
        /// The image for the current state; a state without its own image shows NormalImage.
        /// </summary>
        private Image CurrentImage
        {
            get
            {
                // A disabled button always shows NormalImage. A pressed button with no
                // MouseDownImage falls through to the next line and shows MouseMoveImage, and only
                // then NormalImage.
                if (this.Enabled && state == State.MouseDown && mouseDownImage != null) return mouseDownImage;
                if (this.Enabled && state != State.Normal && mouseMoveImage != null) return mouseMoveImage;
                return normalImage;
            }
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            state = State.MouseOver;
            Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            state = State.Normal;
            Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Other mouse buttons repaint the control but leave the state as it was.
            if (e.Button == MouseButtons.Left) state = State.MouseDown;
            Invalidate();
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            // If the button is released outside the control, the state goes back to Normal, since
            // the pointer is no longer over it.
            state = ClientRectangle.Contains(e.Location) ? State.MouseOver : State.Normal;
            Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Image image = CurrentImage;
            if (image == null) return;
            // An image larger than the control gets a negative offset and is cut equally on both
            // sides: a 120-pixel image in a 100-pixel control starts at x = -10.
            Rectangle dest = new Rectangle((Width - image.Width) / 2, (Height - image.Height) / 2, image.Width, image.Height);
            using (ImageAttributes attributes = new ImageAttributes())
            {
                if (imageTransparentColor != Color.Empty)
                {
                    attributes.SetColorKey(imageTransparentColor, imageTransparentColor);
                }
                e.Graphics.DrawImage(image, dest, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, attributes);
            }
        }
    }
}

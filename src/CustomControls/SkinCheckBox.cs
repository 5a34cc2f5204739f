/*
 * Owner-drawn check box that paints its box from an eight-frame sprite strip. The mouse handlers
 * update a private state field and invalidate, so the next OnPaint picks a frame from that state,
 * the Enabled flag and the check state, then DrawRect copies that frame into place.
 */
namespace HomeDashboard.CustomControls
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class SkinCheckBox : CheckBox
    {
        private ImageObject checkbox = new ImageObject("HomeDashboard.Resources.checkbox.png", 8, new Rectangle(0, 0, 0, 0));
        private State state = State.Normal;

        public SkinCheckBox()
        {
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }

        internal static void DrawRect(Graphics g, ImageObject obj, Rectangle r, int index)
        {
            if (obj.img != null)
            {
                Rectangle destRect = new Rectangle();
                Rectangle srcRect = new Rectangle();
                // Frames are numbered from 1. With 14-pixel frames, index 3 reads the strip from x
                // 28 to 42, and the frame is stretched to fill r.
                int left = (index - 1) * obj.Width;
                int top = 0;
                int x = r.Left;
                int y = r.Top;
                srcRect = new Rectangle(left, top, obj.Width, obj.Height);
                destRect = new Rectangle(x, y, r.Width, r.Height);
                g.DrawImage(obj.img, destRect, srcRect, GraphicsUnit.Pixel);
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                this.state = State.MouseDown;
                base.Invalidate();
            }
            base.OnMouseDown(e);
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            this.state = State.MouseOver;
            base.Invalidate();
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            this.state = State.Normal;
            base.Invalidate();
            base.OnMouseLeave(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            if ((e.Button & MouseButtons.Left) == MouseButtons.Left)
            {
                // Every button release repaints, but only a left release resets state to Normal,
                // even while the pointer is still over the control.
                this.state = State.Normal;
            }
            base.Invalidate();
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.checkbox == null)
            {
                base.OnPaint(e);
            }
            else
            {
                // The index starts as the numeric state. Disabled forces it to 4, and checked adds
                // 4, so a disabled checked box uses frame 8, the last in the strip.
                int index = (int) this.state;
                if (!this.Enabled)
                {
                    index = 4;
                }
                if (this.CheckState == CheckState.Checked)
                {
                    index += 4;
                }
                Rectangle clientRectangle = this.ClientRectangle;
                Rectangle r = clientRectangle;
                Graphics graphics = e.Graphics;
                // Base painting runs first, so the sprite is drawn over whatever the base control
                // paints.
                base.OnPaint(e);
                // The box is 14 pixels tall and centred vertically. For example, a 20-pixel-high
                // control gives top 3 and bottom 17.
                int num2 = 14;
                if (this.CheckAlign == ContentAlignment.MiddleLeft)
                {
                    r = Rectangle.FromLTRB(0, (r.Height - num2) / 2, num2, (r.Height + num2) / 2);
                }
                else
                {
                    // Any alignment other than MiddleLeft puts the box at the right edge. It spans
                    // Right-15 to Right, so it is 15 pixels wide there.
                    r = Rectangle.FromLTRB((r.Right - num2) - 1, (r.Height - num2) / 2, r.Right, (r.Height + num2) / 2);
                }
                DrawRect(graphics, this.checkbox, r, index);
            }
        }
    }
}

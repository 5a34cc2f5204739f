/*
 * Shows one property listing in a borderless window. After construction, a caller fills it by
 * setting write-only string properties, and each one writes into a label, text box or image viewer
 * laid out by InitializeComponent. On load, the close button's three state images are cut from one
 * embedded strip. Dragging the top bar moves the window.
 */
using System;
using System.Windows.Forms;
using HomeDashboard.CustomControls;

using HomeDashboard.Code;
using System.Drawing;
using System.Drawing.Imaging;

using HomeDashboard.Code.Shared;

namespace HomeDashboard
{
    public partial class frmHouseDetail : Form
    {
        public frmHouseDetail()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void ServiceDetailForm_Load(object sender, EventArgs e)
        {
            ResetFormBitmap();
        }

        /// <summary>
        /// 重设窗体关闭按钮显示图片
        /// </summary>
        public void ResetFormBitmap()
        {
            // The strip holds three 34x34 frames side by side, so crops at x = 0, 34 and 68 give
            // the normal, hover and pressed images. The strip must be at least 102 pixels wide or
            // Clone throws.
            Bitmap bm1 = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.detail-close.png")));
            btnClose.NormalImage = bm1.Clone(new Rectangle(0, 0, 34, 34), PixelFormat.Format64bppPArgb);
            btnClose.MouseMoveImage = bm1.Clone(new Rectangle(34, 0, 34, 34), PixelFormat.Format64bppPArgb);
            btnClose.MouseDownImage = bm1.Clone(new Rectangle(68, 0, 34, 34), PixelFormat.Format64bppPArgb);
            bm1.Dispose();

        }

        public string HousePrice
        {
            set
            {
                this.lblHousePrice.Text = value;
            }
        }

        public string HouseType
        {
            set {
                this.lblHouseType.Text = value;
                // Places the type label just right of the price label's current width, so
                // HousePrice should be set first. For example, price at X 18 with width 124 puts
                // the type at X 142.
                this.lblHouseType.Location = new Point(this.lblHousePrice.Location.X + this.lblHousePrice.Width, this.lblHouseType.Location.Y);
            }
        }

        public string HouseNo
        {
            set {
                this.lblHouseNo.Text = value;
            }
        }

        public string HouseUnitPrice
        {
            set {
                this.lblUnitPrice.Text = value;
            }
        }

        public string PublishType
        {
            set {
                // "0" means a sale. Any other value, null included, switches to a rental with a
                // green bar and hides the year and orientation rows.
                if (value == "0") {
                    this.lblTitle.Text = "房产出售";
                    this.pnlTop.BackColor = Color.FromArgb(255, 203, 90);
                } else {
                    this.lblTitle.Text = "房产出租";
                    this.pnlTop.BackColor = Color.FromArgb(179, 216, 115);
                    this.lblHouseYear.Visible = false;
                    this.lblHouseOrientation.Visible = false;
                }
                this.Text = this.lblTitle.Text;
            }
        }

        public string HouseArea
        {
            set {
                // Fills the {0} placeholder left in the designer text. Once it is replaced the
                // placeholder is gone, so a second assignment normally leaves the text unchanged.
                this.lblHouseArea.Text = string.Format(this.lblHouseArea.Text, value);
            }
        }

        public string HouseDecoration
        {
            set {
                this.lblHouseDecoration.Text = string.Format(this.lblHouseDecoration.Text, value);
            }
        }

        public string HouseOrientation
        {
            set {
                this.lblHouseOrientation.Text = string.Format(this.lblHouseOrientation.Text, value);
            }
        }

        public string HouseYear
        {
            set {
                this.lblHouseYear.Text = string.Format(this.lblHouseYear.Text, value);
            }
        }

        public string HouseDesc {
            set {
                this.tbxHouseDesc.Text = "房源描述：\r\n" + value;
            }
        }

        public string HouseImages {
            set {
                this.imageViewer1.Images = value;
            }
        }

        public string HouseFloor {
            set {
                this.lblHouseFloor.Text = string.Format(this.lblHouseFloor.Text, value);
            }
        }

        #region -  拖动绘图窗体的部分 - 

        private void Win_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
                return;

            ((Control)sender).Cursor = System.Windows.Forms.Cursors.Default;
            // A left-button press within caption height of the bar's top releases capture and
            // sends WM_SYSCOMMAND with the move-by-caption code, so Windows drags the borderless
            // form.
            if (e.Button == MouseButtons.Left && e.Y <= SystemInformation.CaptionHeight)
            {
                Win32.ReleaseCapture();
                Win32.SendMessage(Handle, 0x0112, 0xF012, 0);
            }
        }
        #endregion

    }
}

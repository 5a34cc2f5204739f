/*
 * A user control that pages through a list of image paths, showing each as a URL made from the
 * QINIU_URL app setting plus the path, with an "n / total" label and left and right arrow buttons.
 * The Images setter fills the list and shows the first image, the arrow handlers move imageIndex
 * by one and reset the arrow states, and clicking the picture opens frmViewer on the same list and
 * index. Each arrow picture is a horizontal strip of 36-pixel frames: x 0 for normal, 36 for
 * hover, 72 for pressed, and the frame at 108 is used whenever a button is disabled.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Resources;
using System.Configuration;

using HomeDashboard.Code;
using HomeDashboard.Code.Shared;
using HomeDashboard.Properties;

namespace HomeDashboard.CustomControls
{
    public partial class PictureViewer : UserControl
    {
        /// <summary>
        /// Zero-based position in lstImages of the picture shown; the page label shows it plus one.
        /// </summary>
        private int imageIndex = 0;
        /// <summary>
        /// Paths split from the Images value; also handed to frmViewer when the picture is clicked.
        /// </summary>
        private List<string> lstImages = new List<string>();
        /// <summary>
        /// Last raw value given to Images, kept even when it yields no paths.
        /// </summary>
        private string strImages = string.Empty;

        public PictureViewer()
        {
            InitializeComponent();
        }

        private void PictureViewer_Load(object sender, EventArgs e)
        {
            // Sets all three live frames first so hover and pressed images exist; the lines below
            // then swap only NormalImage where a button starts disabled.
            ResetFormBitmap();

            #region 图片

            Bitmap bmpLeft = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-left.png")));
            // The left arrow starts disabled because viewing always begins at index 0.
            btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(108, 0, 36, 36), PixelFormat.Format64bppPArgb);
            btnLeft.Enabled = false;
            bmpLeft.Dispose();

            Bitmap bmpRight = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-right.png")));
            // With zero or one path nothing lies to the right; with more, the right arrow keeps
            // whatever state Images gave it.
            if (lstImages.Count <= 1)
            {
                btnRight.NormalImage = bmpRight.Clone(new Rectangle(108, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnRight.Enabled = false;
            }
            // The buttons keep the clones; only the loaded strip is released here.
            bmpRight.Dispose();

            #endregion
        }

        /// <summary>
        /// Public so callers can restore the normal, hover and pressed frames of both arrows; it
        /// leaves Enabled as it is.
        /// </summary>
        public void ResetFormBitmap()
        {
            #region 图片

            Bitmap bmpLeft = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-left.png")));
            btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
            btnLeft.MouseMoveImage = bmpLeft.Clone(new Rectangle(36, 0, 36, 36), PixelFormat.Format64bppPArgb);
            btnLeft.MouseDownImage = bmpLeft.Clone(new Rectangle(72, 0, 36, 36), PixelFormat.Format64bppPArgb);
            bmpLeft.Dispose();

            Bitmap bmpRight = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-right.png")));
            btnRight.NormalImage = bmpRight.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
            btnRight.MouseMoveImage = bmpRight.Clone(new Rectangle(36, 0, 36, 36), PixelFormat.Format64bppPArgb);
            btnRight.MouseDownImage = bmpRight.Clone(new Rectangle(72, 0, 36, 36), PixelFormat.Format64bppPArgb);
            bmpRight.Dispose();

            #endregion
        }

        private void btnLeft_Click(object sender, EventArgs e)
        {
            imageIndex--;
            lblPage.Text = string.Format("{0} / {1}", imageIndex+1, lstImages.Count);
            // The picture is addressed as the QINIU_URL setting with the stored path appended
            // directly, with no separator inserted.
            pbxImage.ImageLocation = ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImages[imageIndex];
            
            #region 左右箭头图片

            Bitmap bmpRight = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-right.png")));
            Bitmap bmpLeft = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-left.png")));
            // With 3 images, stepping from index 1 to 0 shows "1 / 3" and disables the left arrow
            // with its frame at 108.
            if (imageIndex == 0)
            {
                btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(108, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnLeft.Enabled = false;
            }
            else
            {
                btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnLeft.Enabled = true;
            }
            // After a step left the index is at most Count - 2 whenever the step started inside
            // the list, so this re-enables the right arrow with its normal frame.
            if (imageIndex < lstImages.Count - 1)
            {
                btnRight.NormalImage = bmpRight.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnRight.Enabled = true;
            }
            bmpRight.Dispose();
            bmpLeft.Dispose();

            #endregion
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            imageIndex++;
            lblPage.Text = string.Format("{0} / {1}", imageIndex + 1, lstImages.Count);
            pbxImage.ImageLocation = ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImages[imageIndex];

            #region 左右箭头图片

            Bitmap bmpRight = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-right.png")));
            Bitmap bmpLeft = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-left.png")));
            // With 3 images, stepping from index 1 to 2 shows "3 / 3" and disables the right arrow
            // with its frame at 108.
            if (imageIndex == lstImages.Count - 1)
            {
                btnRight.NormalImage = bmpRight.Clone(new Rectangle(108, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnRight.Enabled = false;
            }
            else
            {
                btnRight.NormalImage = bmpRight.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnRight.Enabled = true;
            }
            // After a step right the index is at least 1, so the left arrow is re-enabled with its
            // normal frame.
            if (imageIndex > 0)
            {
                btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
                btnLeft.Enabled = true;
            }
            bmpRight.Dispose();
            bmpLeft.Dispose();

            #endregion
        }

        /// <summary>
        /// 设置图片路径
        /// </summary>
        public string Images
        {
            set
            {
                // The old list is cleared before parsing, so a new value never appends to earlier
                // paths.
                lstImages.Clear();
                strImages = value;

                // A value that is null, empty or only separators clears the list but leaves the
                // label and picture unchanged.
                if (!string.IsNullOrEmpty(strImages) && strImages.Trim(';').Length > 0)
                {
                    // For example "a.jpg;;b.jpg;" yields the two paths a.jpg and b.jpg, and the
                    // label then reads "1 / 2".
                    foreach (string  strPath  in strImages.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        lstImages.Add(strPath);
                    }

                    // A new list is shown from its first image, so the left arrow is disabled.
                    imageIndex = 0;
                    Bitmap bmpLeft = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-left.png")));
                    btnLeft.NormalImage = bmpLeft.Clone(new Rectangle(108, 0, 36, 36), PixelFormat.Format64bppPArgb);
                    btnLeft.Enabled = false;
                    bmpLeft.Dispose();

                    lblPage.Text = string.Format("{0} / {1}", imageIndex + 1, lstImages.Count);

                    pbxImage.ImageLocation = ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImages[imageIndex];

                    // A single path disables the right arrow but leaves its NormalImage frame as
                    // it was.
                    if (lstImages.Count > 1)
                    {
                        btnRight.Enabled = true;
                        Bitmap bmpRight = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(@"HomeDashboard.Resources.arrow-right.png")));
                        btnRight.NormalImage = bmpRight.Clone(new Rectangle(0, 0, 36, 36), PixelFormat.Format64bppPArgb);
                        btnRight.Enabled = true;
                        bmpRight.Dispose();
                    }
                    else
                    {
                        btnRight.Enabled = false;
                    }
                }
            }
        }

        private void pbxImage_Click(object sender, EventArgs e)
        {
            // Opens the full viewer modally only when there is at least one path, starting at the
            // image shown here, and disposes it once the dialog closes.
            if (lstImages.Count > 0)
            {
                frmViewer frm = new frmViewer();
                frm.ImageList = lstImages;
                frm.ImageIndex = imageIndex;
                frm.ShowDialog();
                frm.Dispose();
            }
        }

    }
}

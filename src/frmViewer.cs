/*
 * Shows a list of remote images one at a time in a borderless window. The caller sets ImageList
 * and then ImageIndex. The ImageIndex setter builds a URL from the QINIU_URL app setting plus the
 * list entry, downloads and displays that image, updates the position label and shows or hides the
 * arrow buttons. The arrow click handlers step the shared imageIndex by one and repeat the same
 * download-and-update sequence. On load, the form slices its button images out of embedded sprite
 * strips.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Net;

namespace HomeDashboard
{
    public partial class frmViewer : Form
    {
        /// <summary>
        /// Zero-based position into lstImage, shared by the ImageIndex setter and both arrow
        /// handlers.
        /// </summary>
        int imageIndex = 0;
        List<string> lstImage = new List<string>();
        public frmViewer()
        {
            InitializeComponent();
        }

        private void frmViewer_Load(object sender, EventArgs e)
        {
            this.Location = new Point(this.Location.X, this.Location.Y + 13);
            ResetFormBitmap();
        }

        public void ResetFormBitmap()
        {

            // The close strip holds three 37x37 frames side by side, so frame n starts at x = n*37
            // (mouse-down at x = 74). The clones are separate bitmaps, so the strip can be
            // disposed afterwards.
            Bitmap close = new Bitmap(Image.FromStream(Code.Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.viewer-close.png")));
            btnClose.NormalImage = close.Clone(new Rectangle(0 * 37, 0, 37, 37), PixelFormat.Format64bppPArgb);
            btnClose.MouseMoveImage = close.Clone(new Rectangle(1 * 37, 0, 37, 37), PixelFormat.Format64bppPArgb);
            btnClose.MouseDownImage = close.Clone(new Rectangle(2 * 37, 0, 37, 37), PixelFormat.Format64bppPArgb);
            close.Dispose();


            // The arrow strips hold two 43x80 frames each, so only normal and hover images are
            // assigned.
            Bitmap left = new Bitmap(Image.FromStream(Code.Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.viewer-left.png")));
            btnLeft.NormalImage = left.Clone(new Rectangle(0, 0, 43, 80), PixelFormat.Format64bppPArgb);
            btnLeft.MouseMoveImage = left.Clone(new Rectangle(1 * 43, 0, 43, 80), PixelFormat.Format64bppPArgb);
            left.Dispose();


            Bitmap right = new Bitmap(Image.FromStream(Code.Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.viewer-right.png")));
            btnRight.NormalImage = right.Clone(new Rectangle(0, 0, 43, 80), PixelFormat.Format64bppPArgb);
            btnRight.MouseMoveImage = right.Clone(new Rectangle(1 * 43, 0, 43, 80), PixelFormat.Format64bppPArgb);
            right.Dispose();
        
        
        
        }
        

        public int ImageIndex 
        {
            set
            {
                imageIndex = value;
                // If the list is empty or the index is at or past Count, the display is left
                // unchanged even though imageIndex keeps the new value. ImageList must therefore
                // be set first.
                if (lstImage.Count > 0 && imageIndex < lstImage.Count)
                {

                    // The entry is appended to the configured prefix as is, with no separator
                    // added.
                    string url = System.Configuration.ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImage[imageIndex];

                    // WebClient.DownloadData runs synchronously, so the UI thread waits until the
                    // whole image has arrived.
                    this.imageViewer1.Image = Image.FromStream(new System.IO.MemoryStream(new WebClient().DownloadData(url)));



                    // Shows a one-based position, e.g. index 2 of 5 gives "3 / 5".
                    lblIndex.Text = string.Format("{0} / {1}", imageIndex + 1, lstImage.Count);
                    // With one image both arrows are hidden. At the first image only right is
                    // shown, at the last only left, and otherwise both.
                    if (lstImage.Count == 1)
                    {
                        btnLeft.Visible = false;
                        btnRight.Visible = false;
                    }
                    else if (imageIndex == 0)
                    {
                        btnLeft.Visible = false;
                        btnRight.Visible = true;
                    }
                    else if (imageIndex == lstImage.Count - 1)
                    {
                        btnLeft.Visible = true;
                        btnRight.Visible = false;
                    }
                    else
                    {
                        btnLeft.Visible = true;
                        btnRight.Visible = true;
                    }
                }

            }
        }

        public List<string> ImageList
        {
            set
            {
                lstImage = value;
            }
        }




        private void btnClose_Clck(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnleft_Click(object sender, EventArgs e)
        {
            // Relies on the left button being hidden at index 0, so the index does not go below
            // zero. Stepping left from any position leaves a later image, so right is shown again.
            imageIndex--;



            string url = System.Configuration.ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImage[imageIndex];

            imageViewer1.Image = Image.FromStream(new System.IO.MemoryStream(new WebClient().DownloadData(url)));


            lblIndex.Text = string.Format("{0} / {1}", imageIndex + 1, lstImage.Count);
            if (imageIndex == 0)
            {
                btnLeft.Visible = false;

            }
            else
            {
                btnLeft.Visible = true;
            }
            if (imageIndex < lstImage.Count - 1)
            {
                btnRight.Visible = true;
            }
        }

        private void btnRight_Click(object sender, EventArgs e)
        {
            // Mirrors the left handler: the right button is hidden at the last index, and any
            // position above zero shows left.
            imageIndex++;

            string url = System.Configuration.ConfigurationManager.AppSettings["QINIU_URL"].ToString() + lstImage[imageIndex];

            imageViewer1.Image = Image.FromStream(new System.IO.MemoryStream(new WebClient().DownloadData(url)));


            lblIndex.Text = string.Format("{0} / {1}", imageIndex + 1, lstImage.Count);
            if (imageIndex == lstImage.Count - 1)
            {
                btnRight.Visible = false;
            }
            else
            {
                btnRight.Visible = true;
            }

            if (imageIndex > 0)
            {
                btnLeft.Visible = true;
            }
        }

    }
}

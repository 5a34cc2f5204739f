/*
 * Shows a borderless modal window holding a QR code. On Load it sets the close and save button
 * sprites and sets the code's text to the ExpressConfirmUrl app setting followed by the
 * ApartmentSid config value. The save button renders the QR control into a bitmap of the control's
 * size and writes it as PNG or BMP to a path chosen in a save dialog.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using Gma.QrCodeNet.Encoding;
using Gma.QrCodeNet.Encoding.Windows.Forms;
using System.Configuration;

using HomeDashboard.Code;

namespace HomeDashboard
{
    public class frmQrCode : Form
    {
        private System.ComponentModel.IContainer components = null;

        private HomeDashboard.CustomControls.CommandButton btnSave;
        private System.Windows.Forms.Panel pnlTop;
        private HomeDashboard.CustomControls.CommandButton btnClose;
        private System.Windows.Forms.Label lblTitle;
        /// <summary>
        /// Renders its Text as a QR code with medium error correction and a two-module quiet zone,
        /// as set in InitializeComponent.
        /// </summary>
        private Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeGraphicControl qrCGC;

        public frmQrCode()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmQrCode));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblTitle = new System.Windows.Forms.Label();
            this.qrCGC = new Gma.QrCodeNet.Encoding.Windows.Forms.QrCodeGraphicControl();
            this.btnSave = new HomeDashboard.CustomControls.CommandButton();
            this.btnClose = new HomeDashboard.CustomControls.CommandButton();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(106, 149, 203);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.ForeColor = System.Drawing.Color.White;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(360, 66);
            this.pnlTop.TabIndex = 24;
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.lblTitle.Location = new System.Drawing.Point(20, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(167, 39);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "快递二维码";
            // 
            // qrCGC
            // 
            this.qrCGC.ErrorCorrectLevel = Gma.QrCodeNet.Encoding.ErrorCorrectionLevel.M;
            this.qrCGC.Location = new System.Drawing.Point(6, 71);
            this.qrCGC.Name = "qrCGC";
            this.qrCGC.QuietZoneModule = Gma.QrCodeNet.Encoding.Windows.Render.QuietZoneModules.Two;
            this.qrCGC.Size = new System.Drawing.Size(348, 348);
            this.qrCGC.TabIndex = 25;
            this.qrCGC.Text = "qrCodeGraphicControl1";
            // 
            // btnSave
            // 
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnSave.Location = new System.Drawing.Point(27, 429);
            this.btnSave.MouseDownImage = null;
            this.btnSave.MouseMoveImage = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = null;
            this.btnSave.Size = new System.Drawing.Size(293, 39);
            this.btnSave.TabIndex = 23;
            this.btnSave.ToolTip = null;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnClose.Location = new System.Drawing.Point(310, 16);
            this.btnClose.MouseDownImage = null;
            this.btnClose.MouseMoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new System.Drawing.Size(34, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.ToolTip = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmQrCode
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 477);
            this.Controls.Add(this.qrCGC);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmQrCode";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "快递二维码";
            this.Load += new System.EventHandler(this.frmQrCode_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// The close sprite holds three 34x34 frames at x 0, 34 and 68, and the save sprite three
        /// 293x39 frames at x 0, 293 and 586. In each, the frames are normal, hover and pressed in
        /// that order, and the sizes match those the buttons get in InitializeComponent.
        /// </summary>
        public void ResetFormBitmap()
        {
            Bitmap b = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.detail-close.png")));
            btnClose.NormalImage = b.Clone(new Rectangle(0, 0, 34, 34), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnClose.MouseMoveImage = b.Clone(new Rectangle(34, 0, 34, 34), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnClose.MouseDownImage = b.Clone(new Rectangle(68, 0, 34, 34), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            b.Dispose();

            Bitmap s = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.express-qr-code-save.png")));
            btnSave.NormalImage = s.Clone(new Rectangle(0, 0, 293, 39), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnSave.MouseMoveImage = s.Clone(new Rectangle(293, 0, 293, 39), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnSave.MouseDownImage = s.Clone(new Rectangle(586, 0, 293, 39), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            s.Dispose();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog save = new SaveFileDialog();
            save.Filter = "PNG (*.png)|*.png|Bitmap (*.bmp)|*.bmp";
            save.FileName = System.IO.Path.GetFileName("快递二维码");
            save.DefaultExt = "png";
            // Cancelling the dialog returns before any bitmap is created.
            if (save.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;
            Bitmap bitmap = new Bitmap(this.qrCGC.Size.Width, this.qrCGC.Size.Height);
            try
            {
                this.qrCGC.DrawToBitmap(bitmap, new Rectangle(new Point(0, 0), bitmap.Size));
                // The format follows the chosen name: a name ending in png is saved as PNG, and
                // any other name, such as one ending in .bmp, is saved as BMP.
                bitmap.Save(save.FileName, save.FileName.EndsWith("png") ? System.Drawing.Imaging.ImageFormat.Png : System.Drawing.Imaging.ImageFormat.Bmp);
            }
            finally
            {
                if (bitmap != null) bitmap.Dispose();
            }
        }

        private void frmQrCode_Load(object sender, EventArgs e)
        {
            ResetFormBitmap();
            // If ExpressConfirmUrl is missing from appSettings, the indexer returns null and the
            // ToString call throws.
            qrCGC.Text = ConfigurationManager.AppSettings["ExpressConfirmUrl"].ToString() + Utils.GetConfigValueByKey("ApartmentSid");
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Only closes the form; the caller that showed it modally disposes it.
            this.Close();
        }
    }
}

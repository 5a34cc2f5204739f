/*
 * Builds a borderless, maximized dashboard window with two areas: a top bar holding a logo and the
 * QR code, speech toggle, minimize and close buttons, and a left column of three navigation
 * buttons. Button images are cut from horizontal sprite strips in embedded resources. Clicking a
 * navigation button redraws all three so that only the clicked one shows its selected frame, then
 * raises the matching public event for subscribers. The speech toggle keeps its on/off state in
 * speechFlag, which the constructor seeds from the SpeechFlag config value and each click writes
 * back. The top-bar hover and press images are loaded on Load through ReSetFormBitmap.
 */
using HomeDashboard.Code;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace HomeDashboard.CustomForms
{
    public class DashboardForm : Form
    {
        /// <summary>
        /// 事件
        /// </summary>
        public event EventHandler ServiceClick = null;
        public event EventHandler HouseClick = null;
        public event EventHandler ExpressClick = null;

        /// <summary>
        /// Disposed in Dispose only when non-null; InitializeComponent never assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        internal System.Windows.Forms.Panel pnlTop;
        internal System.Windows.Forms.Panel pnlLeft;
        internal HomeDashboard.CustomControls.CommandButton btnClose;
        protected HomeDashboard.CustomControls.CommandButton btnHouse;
        protected HomeDashboard.CustomControls.CommandButton btnService;
        protected HomeDashboard.CustomControls.CommandButton btnExpress;
        protected System.Windows.Forms.PictureBox ptbLogo;
        internal HomeDashboard.CustomControls.CommandButton btnSpeech;
        internal HomeDashboard.CustomControls.CommandButton btnMin;
        internal HomeDashboard.CustomControls.CommandButton btnQrCode;

        /// <summary>
        /// 页面加载类
        /// </summary>
        public DashboardForm()
        {
            InitializeComponent();
            // The speech sprite holds two 20x24 frames side by side: the frame at x 0 is shown for
            // on and the one at x 20 for off.
            Bitmap b = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.dashboard-speech.png")));
            // A missing or empty SpeechFlag setting falls to the else branch and defaults to on. A
            // non-empty value that is not True or False makes Convert.ToBoolean throw, and the
            // constructor fails.
            if (!String.IsNullOrEmpty(Utils.GetConfigValueByKey("SpeechFlag")))
            {
                if (Convert.ToBoolean(Utils.GetConfigValueByKey("SpeechFlag")))
                {
                    btnSpeech.NormalImage = b.Clone(new Rectangle(0, 0, 20, 24), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
                    speechFlag = true;
                }
                else
                {
                    btnSpeech.NormalImage = b.Clone(new Rectangle(20, 0, 20, 24), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
                    speechFlag = false;
                }
            }
            else
            {
                btnSpeech.NormalImage = b.Clone(new Rectangle(0, 0, 20, 24), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
                speechFlag = true;
            }
        }

        /// <summary>
        /// Wired to Load in InitializeComponent, so the top-bar images are applied when the form is
        /// first shown rather than in the constructor.
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            ReSetFormBitmap();
        }

        /// <summary>
        /// Each strip holds three 33x33 frames in a row: x 0 is normal, x 33 is hover and x 66 is
        /// pressed. The buttons keep the clones, so only the source strip is disposed. The method
        /// is public, so the images can be reloaded later.
        /// </summary>
        public void ReSetFormBitmap()
        {
            Bitmap bMin = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.dashboard-min.png")));
            btnMin.NormalImage = bMin.Clone(new Rectangle(0, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnMin.MouseMoveImage = bMin.Clone(new Rectangle(33, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnMin.MouseDownImage = bMin.Clone(new Rectangle(66, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bMin.Dispose();

            Bitmap bClose = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.dashboard-close.png")));
            btnClose.NormalImage = bClose.Clone(new Rectangle(0, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnClose.MouseMoveImage = bClose.Clone(new Rectangle(33, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnClose.MouseDownImage = bClose.Clone(new Rectangle(66, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bClose.Dispose();

            Bitmap bQrCode = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.qr-code.png")));
            btnQrCode.NormalImage = bQrCode.Clone(new Rectangle(0, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnQrCode.MouseMoveImage = bQrCode.Clone(new Rectangle(33, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            btnQrCode.MouseDownImage = bQrCode.Clone(new Rectangle(66, 0, 33, 33), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bQrCode.Dispose();
        }

        /// <summary>
        /// Closes and disposes the form, then asks the application to stop all message loops and
        /// the current thread's loop.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
            this.Dispose();

            System.Windows.Forms.Application.Exit();
            System.Windows.Forms.Application.ExitThread();
            
        }

        private void btnMin_Click(object sender, EventArgs e)
        {
            // The window has no border and so no caption buttons; this button and btnClose are its
            // only window controls.
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
        }

        /// <summary>
        /// Each navigation sprite holds two 160x70 frames: x 0 is unselected and x 160 is selected.
        /// Service gets the frame at x 160 and the other two get the frame at x 0, so exactly one
        /// button looks selected. All three strips are reloaded from resources on every click.
        /// </summary>
        private void btnService_Click(object sender, EventArgs e)
        {
            Bitmap bs = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Service.png")));
            btnService.NormalImage = bs.Clone(new Rectangle(160, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bs.Dispose();

            Bitmap bh = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.House.png")));
            btnHouse.NormalImage = bh.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bh.Dispose();

            Bitmap bp = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Express.png")));
            btnExpress.NormalImage = bp.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bp.Dispose();

            // Raised only after all three images are set, so handlers run with the new selection
            // already in place.
            if (ServiceClick != null)
                ServiceClick(this, e);
        }

        /// <summary>
        /// Same pattern as btnService_Click, with House given the selected frame at x 160.
        /// </summary>
        private void btnHouse_Click(object sender, EventArgs e)
        {
            Bitmap bs = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Service.png")));
            btnService.NormalImage = bs.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bs.Dispose();

            Bitmap bh = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.House.png")));
            btnHouse.NormalImage = bh.Clone(new Rectangle(160, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bh.Dispose();

            Bitmap bp = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Express.png")));
            btnExpress.NormalImage = bp.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bp.Dispose();

            if (HouseClick != null)
                HouseClick(this, e);
        }

        /// <summary>
        /// Same pattern as btnService_Click, with Express given the selected frame at x 160.
        /// </summary>
        private void btnExpress_Click(object sender, EventArgs e)
        {
            Bitmap bs = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Service.png")));
            btnService.NormalImage = bs.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bs.Dispose();

            Bitmap bh = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.House.png")));
            btnHouse.NormalImage = bh.Clone(new Rectangle(0, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bh.Dispose();

            Bitmap bp = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.Express.png")));
            btnExpress.NormalImage = bp.Clone(new Rectangle(160, 0, 160, 70), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            bp.Dispose();

            if (ExpressClick != null)
                ExpressClick(this, e);
        }


        private void btnSpeech_Click(object sender, EventArgs e)
        {
            // The flag is flipped first, then saved, so the stored value and the icon both match
            // the new state. bool.ToString gives True or False, which the constructor's
            // Convert.ToBoolean reads back.
            speechFlag = !speechFlag;

            Utils.SaveConfigValueByKey("SpeechFlag", speechFlag.ToString());

            Bitmap bs = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.dashboard-speech.png")));
            if (speechFlag)
            {
                btnSpeech.NormalImage = bs.Clone(new Rectangle(0, 0, 20, 24), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            }
            else
            {
                btnSpeech.NormalImage = bs.Clone(new Rectangle(20, 0, 20, 24), System.Drawing.Imaging.PixelFormat.Format64bppPArgb);
            }            
            bs.Dispose();
        }

        /// <summary>
        /// Starts true, and the constructor overwrites it. Outside this class it is visible only
        /// through the read-only SpeechFlag property.
        /// </summary>
        private bool speechFlag = true;

        public bool SpeechFlag
        {
            get { return speechFlag; }
        }

        private void btnQrCode_Click(object sender, EventArgs e)
        {
            // ShowDialog blocks until the QR window closes. The form is then disposed here,
            // because a form shown modally is not disposed when it closes.
            frmQrCode f = new frmQrCode();
            f.ShowDialog();
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Controls are added in the order body, left, top. WinForms docks controls from the back
        /// of the z-order forward, so the top bar takes the full width first, then the left column
        /// takes the remaining height, and the body fills the rest: 1080-160 = 920 by 600-80 = 520.
        /// </summary>
        private void InitializeComponent()
        {
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnSpeech = new HomeDashboard.CustomControls.CommandButton();
            this.ptbLogo = new System.Windows.Forms.PictureBox();
            this.btnMin = new HomeDashboard.CustomControls.CommandButton();
            this.btnClose = new HomeDashboard.CustomControls.CommandButton();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.btnExpress = new HomeDashboard.CustomControls.CommandButton();
            this.btnService = new HomeDashboard.CustomControls.CommandButton();
            this.btnHouse = new HomeDashboard.CustomControls.CommandButton();
            this.btnQrCode = new HomeDashboard.CustomControls.CommandButton();
            System.Windows.Forms.Panel pnlBody = new System.Windows.Forms.Panel();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).BeginInit();
            this.pnlLeft.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlBody
            // 
            pnlBody.BackColor = System.Drawing.SystemColors.Control;
            pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            pnlBody.Location = new System.Drawing.Point(160, 80);
            pnlBody.Name = "pnlBody";
            pnlBody.Size = new System.Drawing.Size(920, 520);
            pnlBody.TabIndex = 5;
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(109, 195, 234);
            this.pnlTop.Controls.Add(this.btnQrCode);
            this.pnlTop.Controls.Add(this.btnSpeech);
            this.pnlTop.Controls.Add(this.ptbLogo);
            this.pnlTop.Controls.Add(this.btnMin);
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1080, 80);
            this.pnlTop.TabIndex = 0;
            // 
            // btnSpeech
            // 
            this.btnSpeech.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSpeech.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnSpeech.Location = new System.Drawing.Point(931, 30);
            this.btnSpeech.MouseDownImage = null;
            this.btnSpeech.MouseMoveImage = null;
            this.btnSpeech.Name = "btnSpeech";
            this.btnSpeech.NormalImage = null;
            this.btnSpeech.Size = new System.Drawing.Size(20, 24);
            this.btnSpeech.TabIndex = 12;
            this.btnSpeech.ToolTip = "语音";
            this.btnSpeech.Click += new System.EventHandler(this.btnSpeech_Click);
            // 
            // ptbLogo
            // 
            this.ptbLogo.BackgroundImage = HomeDashboard.Properties.Resources.logo;
            this.ptbLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ptbLogo.Location = new System.Drawing.Point(23, 25);
            this.ptbLogo.Name = "ptbLogo";
            this.ptbLogo.Size = new System.Drawing.Size(36, 28);
            this.ptbLogo.TabIndex = 11;
            this.ptbLogo.TabStop = false;
            // 
            // btnMin
            // 
            this.btnMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnMin.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnMin.Location = new System.Drawing.Point(974, 25);
            this.btnMin.MouseDownImage = null;
            this.btnMin.MouseMoveImage = null;
            this.btnMin.Name = "btnMin";
            this.btnMin.NormalImage = null;
            this.btnMin.Size = new System.Drawing.Size(33, 33);
            this.btnMin.TabIndex = 10;
            this.btnMin.ToolTip = "最小化";
            this.btnMin.Click += new System.EventHandler(this.btnMin_Click);
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnClose.Location = new System.Drawing.Point(1017, 25);
            this.btnClose.MouseDownImage = null;
            this.btnClose.MouseMoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new System.Drawing.Size(33, 33);
            this.btnClose.TabIndex = 6;
            this.btnClose.ToolTip = "关闭";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.Color.FromArgb(244, 244, 244);
            this.pnlLeft.BackgroundImage = HomeDashboard.Properties.Resources.dashboard_left;
            this.pnlLeft.Controls.Add(this.btnExpress);
            this.pnlLeft.Controls.Add(this.btnService);
            this.pnlLeft.Controls.Add(this.btnHouse);
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 80);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(160, 520);
            this.pnlLeft.TabIndex = 3;
            // 
            // btnExpress
            // 
            this.btnExpress.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnExpress.Location = new System.Drawing.Point(0, 140);
            this.btnExpress.MouseDownImage = null;
            this.btnExpress.MouseMoveImage = null;
            this.btnExpress.Name = "btnExpress";
            this.btnExpress.NormalImage = null;
            this.btnExpress.Size = new System.Drawing.Size(160, 70);
            this.btnExpress.TabIndex = 3;
            this.btnExpress.ToolTip = null;
            this.btnExpress.Click += new System.EventHandler(this.btnExpress_Click);
            // 
            // btnService
            // 
            this.btnService.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnService.Location = new System.Drawing.Point(0, 0);
            this.btnService.MouseDownImage = null;
            this.btnService.MouseMoveImage = null;
            this.btnService.Name = "btnService";
            this.btnService.NormalImage = null;
            this.btnService.Size = new System.Drawing.Size(160, 70);
            this.btnService.TabIndex = 0;
            this.btnService.ToolTip = null;
            this.btnService.Click += new System.EventHandler(this.btnService_Click);
            // 
            // btnHouse
            // 
            this.btnHouse.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnHouse.Location = new System.Drawing.Point(0, 70);
            this.btnHouse.MouseDownImage = null;
            this.btnHouse.MouseMoveImage = null;
            this.btnHouse.Name = "btnHouse";
            this.btnHouse.NormalImage = null;
            this.btnHouse.Size = new System.Drawing.Size(160, 70);
            this.btnHouse.TabIndex = 1;
            this.btnHouse.ToolTip = null;
            this.btnHouse.Click += new System.EventHandler(this.btnHouse_Click);
            // 
            // btnQrCode
            // 
            this.btnQrCode.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnQrCode.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnQrCode.Location = new System.Drawing.Point(850, 25);
            this.btnQrCode.MouseDownImage = null;
            this.btnQrCode.MouseMoveImage = null;
            this.btnQrCode.Name = "btnQrCode";
            this.btnQrCode.NormalImage = null;
            this.btnQrCode.Size = new System.Drawing.Size(33, 33);
            this.btnQrCode.TabIndex = 13;
            this.btnQrCode.ToolTip = "二维码";
            this.btnQrCode.Click += new System.EventHandler(this.btnQrCode_Click);
            // 
            // DashboardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(1080, 600);
            this.Controls.Add(pnlBody);
            this.Controls.Add(this.pnlLeft);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "DashboardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ptbLogo)).EndInit();
            this.pnlLeft.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

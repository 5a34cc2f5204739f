namespace HomeDashboard
{
    partial class frmViewer
    {
        private System.ComponentModel.IContainer components = null;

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
            this.btnRight = new HomeDashboard.CustomControls.CommandButton();
            this.btnLeft = new HomeDashboard.CustomControls.CommandButton();
            this.btnClose = new HomeDashboard.CustomControls.CommandButton();
            this.imageViewer1 = new HomeDashboard.CustomControls.ImageViewer();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblIndex = new System.Windows.Forms.Label();
            this.pnlRight.SuspendLayout();
            this.pnlLeft.SuspendLayout();
            this.pnlTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRight
            // 
            this.btnRight.BackColor = System.Drawing.Color.Transparent;
            this.btnRight.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRight.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnRight.Location = new System.Drawing.Point(0, 0);
            this.btnRight.MouseDownImage = null;
            this.btnRight.MouseMoveImage = null;
            this.btnRight.Name = "btnRight";
            this.btnRight.NormalImage = null;
            this.btnRight.Size = new System.Drawing.Size(43, 717);
            this.btnRight.TabIndex = 9;
            this.btnRight.ToolTip = null;
            this.btnRight.Click += new System.EventHandler(this.btnRight_Click);
            // 
            // btnLeft
            // 
            this.btnLeft.BackColor = System.Drawing.Color.Transparent;
            this.btnLeft.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLeft.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnLeft.Location = new System.Drawing.Point(0, 0);
            this.btnLeft.MouseDownImage = null;
            this.btnLeft.MouseMoveImage = null;
            this.btnLeft.Name = "btnLeft";
            this.btnLeft.NormalImage = null;
            this.btnLeft.Size = new System.Drawing.Size(43, 717);
            this.btnLeft.TabIndex = 8;
            this.btnLeft.ToolTip = null;
            this.btnLeft.Click += new System.EventHandler(this.btnleft_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.ImageTransparentColor = System.Drawing.Color.FromArgb(255, 0, 255);
            this.btnClose.Location = new System.Drawing.Point(843, 0);
            this.btnClose.MouseDownImage = null;
            this.btnClose.MouseMoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new System.Drawing.Size(37, 37);
            this.btnClose.TabIndex = 7;
            this.btnClose.ToolTip = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Clck);
            // 
            // imageViewer1
            // 
            this.imageViewer1.BackColor = System.Drawing.Color.Transparent;
            this.imageViewer1.BackgroundImage = HomeDashboard.Properties.Resources.viewer_bg;
            this.imageViewer1.Image = null;
            this.imageViewer1.ImageSizeMode = HomeDashboard.CustomControls.SizeMode.RatioStretch;
            this.imageViewer1.Location = new System.Drawing.Point(43, 63);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.Size = new System.Drawing.Size(781, 692);
            this.imageViewer1.TabIndex = 6;
            // 
            // pnlRight
            // 
            this.pnlRight.BackgroundImage = HomeDashboard.Properties.Resources.viewer_bg;
            this.pnlRight.Controls.Add(this.btnRight);
            this.pnlRight.Location = new System.Drawing.Point(824, 13);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(43, 717);
            this.pnlRight.TabIndex = 10;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackgroundImage = HomeDashboard.Properties.Resources.viewer_bg;
            this.pnlLeft.Controls.Add(this.btnLeft);
            this.pnlLeft.Location = new System.Drawing.Point(0, 13);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(43, 717);
            this.pnlLeft.TabIndex = 11;
            // 
            // pnlTop
            // 
            this.pnlTop.BackgroundImage = HomeDashboard.Properties.Resources.viewer_bg;
            this.pnlTop.Controls.Add(this.lblIndex);
            this.pnlTop.Location = new System.Drawing.Point(43, 13);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(781, 50);
            this.pnlTop.TabIndex = 12;
            // 
            // lblIndex
            // 
            this.lblIndex.BackColor = System.Drawing.Color.Transparent;
            this.lblIndex.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblIndex.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lblIndex.ForeColor = System.Drawing.Color.White;
            this.lblIndex.Location = new System.Drawing.Point(0, 0);
            this.lblIndex.Name = "lblIndex";
            this.lblIndex.Size = new System.Drawing.Size(781, 50);
            this.lblIndex.TabIndex = 0;
            this.lblIndex.Text = "1 / 10";
            this.lblIndex.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frmViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.SystemColors.ControlDark;
            this.ClientSize = new System.Drawing.Size(880, 730);
            this.Controls.Add(this.pnlTop);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.imageViewer1);
            this.Controls.Add(this.pnlRight);
            this.Controls.Add(this.pnlLeft);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查看照片";
            this.TransparencyKey = System.Drawing.SystemColors.ControlDark;
            this.Load += new System.EventHandler(this.frmViewer_Load);
            this.Click += new System.EventHandler(this.frmViewer_Load);
            this.pnlRight.ResumeLayout(false);
            this.pnlLeft.ResumeLayout(false);
            this.pnlTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private HomeDashboard.CustomControls.CommandButton btnRight;
        private HomeDashboard.CustomControls.CommandButton btnLeft;
        private HomeDashboard.CustomControls.CommandButton btnClose;
        private HomeDashboard.CustomControls.ImageViewer imageViewer1;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblIndex;
    }
}

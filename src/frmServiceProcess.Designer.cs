namespace HomeDashboard
{
    public partial class frmServiceProcess
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceProcess));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.lblServiceNo = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.lblMsg = new System.Windows.Forms.Label();
            this.tbxProcessDesc = new System.Windows.Forms.TextBox();
            this.cmsQuickReply = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.lblServiceType = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.btnImage = new HomeDashboard.CustomControls.CommandButton();
            this.btnSave = new HomeDashboard.CustomControls.CommandButton();
            this.imageViewer1 = new HomeDashboard.CustomControls.PictureViewer();
            this.btnClose = new HomeDashboard.CustomControls.CommandButton();
            this.pnlTop.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(169)))), ((int)(((byte)(228)))), ((int)(((byte)(255)))));
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblServiceNo);
            this.pnlTop.Controls.Add(this.lblTitle);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.ForeColor = System.Drawing.Color.White;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(700, 66);
            this.pnlTop.TabIndex = 0;
            this.pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Win_MouseMove);
            // 
            // lblServiceNo
            // 
            this.lblServiceNo.AutoSize = true;
            this.lblServiceNo.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblServiceNo.Location = new System.Drawing.Point(163, 32);
            this.lblServiceNo.Name = "lblServiceNo";
            this.lblServiceNo.Size = new System.Drawing.Size(139, 21);
            this.lblServiceNo.TabIndex = 1;
            this.lblServiceNo.Text = "NO.20150113001";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.lblTitle.Location = new System.Drawing.Point(20, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(137, 39);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "处理任务";
            // 
            // pnlBottom
            // 
            this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBottom.Location = new System.Drawing.Point(0, 499);
            this.pnlBottom.Name = "pnlBottom";
            this.pnlBottom.Size = new System.Drawing.Size(700, 1);
            this.pnlBottom.TabIndex = 2;
            // 
            // pnlBody
            // 
            this.pnlBody.BackColor = System.Drawing.Color.White;
            this.pnlBody.Controls.Add(this.pnlRight);
            this.pnlBody.Controls.Add(this.pnlLeft);
            this.pnlBody.Controls.Add(this.pnlDetail);
            this.pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlBody.Location = new System.Drawing.Point(0, 66);
            this.pnlBody.Name = "pnlBody";
            this.pnlBody.Size = new System.Drawing.Size(700, 434);
            this.pnlBody.TabIndex = 1;
            // 
            // pnlRight
            // 
            this.pnlRight.BackColor = System.Drawing.SystemColors.Control;
            this.pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnlRight.Location = new System.Drawing.Point(699, 0);
            this.pnlRight.Name = "pnlRight";
            this.pnlRight.Size = new System.Drawing.Size(1, 434);
            this.pnlRight.TabIndex = 10;
            // 
            // pnlLeft
            // 
            this.pnlLeft.BackColor = System.Drawing.SystemColors.Control;
            this.pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlLeft.Location = new System.Drawing.Point(0, 0);
            this.pnlLeft.Name = "pnlLeft";
            this.pnlLeft.Size = new System.Drawing.Size(1, 434);
            this.pnlLeft.TabIndex = 9;
            // 
            // pnlDetail
            // 
            this.pnlDetail.Controls.Add(this.lblMsg);
            this.pnlDetail.Controls.Add(this.btnImage);
            this.pnlDetail.Controls.Add(this.btnSave);
            this.pnlDetail.Controls.Add(this.tbxProcessDesc);
            this.pnlDetail.Controls.Add(this.imageViewer1);
            this.pnlDetail.Controls.Add(this.lblServiceType);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(700, 434);
            this.pnlDetail.TabIndex = 10;
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblMsg.ForeColor = System.Drawing.Color.Red;
            this.lblMsg.Location = new System.Drawing.Point(102, 13);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(247, 20);
            this.lblMsg.TabIndex = 9;
            this.lblMsg.Text = "请您输入处理详情后再提交处理结果。";
            // 
            // tbxProcessDesc
            // 
            this.tbxProcessDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.tbxProcessDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxProcessDesc.ContextMenuStrip = this.cmsQuickReply;
            this.tbxProcessDesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbxProcessDesc.Location = new System.Drawing.Point(27, 40);
            this.tbxProcessDesc.Multiline = true;
            this.tbxProcessDesc.Name = "tbxProcessDesc";
            this.tbxProcessDesc.Size = new System.Drawing.Size(295, 325);
            this.tbxProcessDesc.TabIndex = 1;
            // 
            // cmsQuickReply
            // 
            this.cmsQuickReply.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Table;
            this.cmsQuickReply.Name = "cmsQuickReply";
            this.cmsQuickReply.Size = new System.Drawing.Size(61, 4);
            // 
            // lblServiceType
            // 
            this.lblServiceType.AutoSize = true;
            this.lblServiceType.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.lblServiceType.Location = new System.Drawing.Point(22, 10);
            this.lblServiceType.Name = "lblServiceType";
            this.lblServiceType.Size = new System.Drawing.Size(82, 24);
            this.lblServiceType.TabIndex = 4;
            this.lblServiceType.Text = "处理详情";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.DefaultExt = "jpg";
            this.openFileDialog1.DereferenceLinks = false;
            this.openFileDialog1.Filter = "图像文件|*.jpg;*.jpeg;*.png;*.gif;*.bmp;";
            this.openFileDialog1.Title = "添加处理照片";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "page_white_edit.png");
            // 
            // btnImage
            // 
            this.btnImage.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnImage.Location = new System.Drawing.Point(378, 380);
            this.btnImage.MouseDownImage = null;
            this.btnImage.MouseMoveImage = null;
            this.btnImage.Name = "btnImage";
            this.btnImage.NormalImage = null;
            this.btnImage.Size = new System.Drawing.Size(293, 39);
            this.btnImage.TabIndex = 3;
            this.btnImage.ToolTip = null;
            this.btnImage.Click += new System.EventHandler(this.btnImage_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnSave.Location = new System.Drawing.Point(28, 380);
            this.btnSave.MouseDownImage = null;
            this.btnSave.MouseMoveImage = null;
            this.btnSave.Name = "btnSave";
            this.btnSave.NormalImage = null;
            this.btnSave.Size = new System.Drawing.Size(293, 39);
            this.btnSave.TabIndex = 2;
            this.btnSave.ToolTip = null;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // imageViewer1
            // 
            this.imageViewer1.BackColor = System.Drawing.Color.White;
            this.imageViewer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageViewer1.Location = new System.Drawing.Point(377, 40);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.Size = new System.Drawing.Size(295, 330);
            this.imageViewer1.TabIndex = 8;
            // 
            // btnClose
            // 
            this.btnClose.ImageTransparentColor = System.Drawing.Color.Empty;
            this.btnClose.Location = new System.Drawing.Point(650, 16);
            this.btnClose.MouseDownImage = null;
            this.btnClose.MouseMoveImage = null;
            this.btnClose.Name = "btnClose";
            this.btnClose.NormalImage = null;
            this.btnClose.Size = new System.Drawing.Size(34, 34);
            this.btnClose.TabIndex = 3;
            this.btnClose.ToolTip = null;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // frmServiceProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 500);
            this.Controls.Add(this.pnlBottom);
            this.Controls.Add(this.pnlBody);
            this.Controls.Add(this.pnlTop);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "frmServiceProcess";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "处理任务";
            this.Load += new System.EventHandler(this.frmServiceProcess_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        
        #region Controls

        private System.Windows.Forms.Panel pnlTop;
        private System.Windows.Forms.Label lblServiceNo;
        private System.Windows.Forms.Label lblTitle;
        private System.Windows.Forms.Panel pnlBody;
        private CustomControls.CommandButton btnClose;
        private System.Windows.Forms.Panel pnlBottom;
        private System.Windows.Forms.Panel pnlLeft;
        private System.Windows.Forms.Panel pnlRight;
        private System.Windows.Forms.Panel pnlDetail;
        private System.Windows.Forms.Label lblServiceType;
        private System.Windows.Forms.TextBox tbxProcessDesc;
        private CustomControls.PictureViewer imageViewer1;
        private HomeDashboard.CustomControls.CommandButton btnImage;
        private HomeDashboard.CustomControls.CommandButton btnSave;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.ContextMenuStrip cmsQuickReply;
        private System.Windows.Forms.ImageList imageList1;
        #endregion
    }
}

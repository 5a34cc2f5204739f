/*
 * Borderless dialog that shows one service call and lets the user act on it. Callers fill its
 * write-only properties before showing it. Setting ServiceStatus also picks the header colour and
 * loads the flow and button images for that status. The process button either posts a response to
 * the server, for status "1", or opens frmServiceProcess for any other status. On success it sets
 * DialogResult to OK. Dragging near the top of the header panel moves the window.
 */
namespace HomeDashboard
{
    using HomeDashboard.Code;
    using HomeDashboard.Code.Shared;
    using HomeDashboard.Class;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Windows.Forms;

    public class frmServiceDetail : Form
    {
        private HomeDashboard.CustomControls.CommandButton btnClose;
        private HomeDashboard.CustomControls.CommandButton btnProcess;
        private IContainer components = null;
        private HomeDashboard.CustomControls.PictureViewer imageViewer1;
        private Label lblServiceNo;
        private Label lblServiceType;
        private Label lblServiceUser;
        private Label lblTitle;
        private Label lblTitle1;
        private Label lblTitle2;
        private Label lblTitle3;
        private PictureBox pbxFlow;
	Panel pnlBody;
        private Panel pnlBottom;
        private Panel pnlDetail;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel pnlTop;
        private HomeDashboard.Class.HomeServer server = new HomeDashboard.Class.HomeServer();
        /// <summary>
        /// Assigned through ServiceSid and passed on to the server or the processing dialog. It
        /// stays empty until a caller sets it.
        /// </summary>
        private string strServiceSid = string.Empty;
        private string strServiceStatus = string.Empty;
        private TextBox tbxServiceDesc;

        public frmServiceDetail()
        {
            this.InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnProcess_Click(object sender, EventArgs e)
        {
            // For status "1", after the user confirms, this POSTs the sid and the UserSid config
            // value to home/service/response. Any other status opens the processing dialog
            // instead.
            if (this.strServiceStatus == "1")
            {
                if (MessageBox.Show("您确定要响应编号为" + this.lblServiceNo.Text + "的服务呼叫吗?", "服务响应", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    try
                    {
                        ServiceResponseParam postParam = new ServiceResponseParam();
                        postParam.serviceSid = this.strServiceSid; 
                        postParam.groupUserSid = Utils.GetConfigValueByKey("UserSid");
                        string szResBuff = this.server.GetWebServerData("POST", "home/service/response", postParam.getJsonString());
                        // An empty reply does nothing: no message is shown and the dialog stays
                        // open.
                        if (!string.IsNullOrEmpty(szResBuff))
                        {
			    ServiceMainExpandTo response = JsonHelper.ParseFromJson<ServiceMainExpandTo>(szResBuff);
                            // A success value of 0 counts as accepted. Setting DialogResult on a
                            // modal form closes it and returns OK to the caller.
                            if (response.success == 0)
                            {
                                base.DialogResult = DialogResult.OK;
                            }
                            else
                            {
                                MessageBox.Show(response.message);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // Request errors and JSON parse errors both end here as an error box, and
                        // the form stays open.
                        MessageBox.Show(exception.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                    }
                }
                // Returning here stops a status "1" call from also opening the processing dialog,
                // even when the user cancels the confirmation.
                return;
            }
            frmServiceProcess process = new frmServiceProcess();
            process.ServiceNo = this.lblServiceNo.Text;
            process.ServiceSid = this.strServiceSid;
            // This form closes with OK only when the processing dialog itself returns OK.
            if (process.ShowDialog() == DialogResult.OK)
            {
                base.DialogResult = DialogResult.OK;
            }
        }

        private void ServiceDetailForm_Load(object sender, EventArgs e)
        {
            this.ResetFormBitmap();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
	    System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmServiceDetail));
	    pnlTop = new System.Windows.Forms.Panel();
	    btnClose = new HomeDashboard.CustomControls.CommandButton();
	    lblServiceNo = new System.Windows.Forms.Label();
	    lblTitle = new System.Windows.Forms.Label();
	    pnlBottom = new System.Windows.Forms.Panel();
	    pnlBody = new System.Windows.Forms.Panel();
	    pnlRight = new System.Windows.Forms.Panel();
	    pnlLeft = new System.Windows.Forms.Panel();
	    pnlDetail = new System.Windows.Forms.Panel();
	    btnProcess = new HomeDashboard.CustomControls.CommandButton();
	    tbxServiceDesc = new System.Windows.Forms.TextBox();
	    lblTitle3 = new System.Windows.Forms.Label();
	    lblTitle2 = new System.Windows.Forms.Label();
	    lblTitle1 = new System.Windows.Forms.Label();
	    imageViewer1 = new HomeDashboard.CustomControls.PictureViewer();
	    lblServiceUser = new System.Windows.Forms.Label();
	    lblServiceType = new System.Windows.Forms.Label();
	    pbxFlow = new System.Windows.Forms.PictureBox();
	    pnlTop.SuspendLayout();
	    pnlBody.SuspendLayout();
	    pnlDetail.SuspendLayout();
	    ((System.ComponentModel.ISupportInitialize)(pbxFlow)).BeginInit();
	    SuspendLayout();
	    // 
	    // pnlTop
	    // 
	    pnlTop.BackColor = System.Drawing.Color.FromArgb(249, 138, 122);
	    pnlTop.Controls.Add(btnClose);
	    pnlTop.Controls.Add(lblServiceNo);
	    pnlTop.Controls.Add(lblTitle);
	    pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
	    pnlTop.ForeColor = System.Drawing.Color.White;
	    pnlTop.Location = new System.Drawing.Point(0, 0);
	    pnlTop.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    pnlTop.Name = "pnlTop";
	    pnlTop.Size = new System.Drawing.Size(700, 66);
	    pnlTop.TabIndex = 0;
	    pnlTop.MouseMove += new System.Windows.Forms.MouseEventHandler(Win_MouseMove);
	    // 
	    // btnClose
	    // 
	    btnClose.ImageTransparentColor =System.Drawing.Color.Empty;
	    btnClose.Location = new System.Drawing.Point(650, 16);
	    btnClose.MouseDownImage = null;
	    btnClose.MouseMoveImage = null;
	    btnClose.Name = "btnClose";
	    btnClose.NormalImage = null;
	    btnClose.Size = new System.Drawing.Size(34, 34);
	    btnClose.TabIndex = 3;
	    btnClose.ToolTip = null;
	    btnClose.Click += new System.EventHandler(btnClose_Click);
	    // 
	    // lblServiceNo
	    // 
	    lblServiceNo.AutoSize = true;
	    lblServiceNo.Font = new System.Drawing.Font("微软雅黑", 12F);
	    lblServiceNo.Location = new System.Drawing.Point(163, 32);
	    lblServiceNo.Name = "lblServiceNo";
	    lblServiceNo.Size = new System.Drawing.Size(139, 21);
	    lblServiceNo.TabIndex = 1;
	    lblServiceNo.Text = "NO.20150113001";
	    // 
	    // lblTitle
	    // 
	    lblTitle.AutoSize = true;
	    lblTitle.Font = new System.Drawing.Font("微软雅黑", 22F);
	    lblTitle.Location = new System.Drawing.Point(20, 14);
	    lblTitle.Name = "lblTitle";
	    lblTitle.Size = new System.Drawing.Size(137, 39);
	    lblTitle.TabIndex = 0;
	    lblTitle.Text = "任务详情";
	    // 
	    // pnlBottom
	    // 
	    pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
	    pnlBottom.Location = new System.Drawing.Point(0, 499);
	    pnlBottom.Name = "pnlBottom";
	    pnlBottom.Size = new System.Drawing.Size(700, 1);
	    pnlBottom.TabIndex = 2;
	    // 
	    // pnlBody
	    // 
	    pnlBody.BackColor = System.Drawing.Color.White;
	    pnlBody.Controls.Add(pnlRight);
	    pnlBody.Controls.Add(pnlLeft);
	    pnlBody.Controls.Add(pnlDetail);
	    pnlBody.Dock = System.Windows.Forms.DockStyle.Fill;
	    pnlBody.Location = new System.Drawing.Point(0, 66);
	    pnlBody.Name = "pnlBody";
	    pnlBody.Size = new System.Drawing.Size(700, 434);
	    pnlBody.TabIndex = 1;
	    // 
	    // pnlRight
	    // 
	    pnlRight.BackColor = System.Drawing.SystemColors.Control;
	    pnlRight.Dock = System.Windows.Forms.DockStyle.Right;
	    pnlRight.Location = new System.Drawing.Point(699, 0);
	    pnlRight.Name = "pnlRight";
	    pnlRight.Size = new System.Drawing.Size(1, 434);
	    pnlRight.TabIndex = 10;
	    // 
	    // pnlLeft
	    // 
	    pnlLeft.BackColor = System.Drawing.SystemColors.Control;
	    pnlLeft.Dock = System.Windows.Forms.DockStyle.Left;
	    pnlLeft.Location = new System.Drawing.Point(0, 0);
	    pnlLeft.Name = "pnlLeft";
	    pnlLeft.Size = new System.Drawing.Size(1, 434);
	    pnlLeft.TabIndex = 9;
	    // 
	    // pnlDetail
	    // 
	    pnlDetail.Controls.Add(btnProcess);
	    pnlDetail.Controls.Add(tbxServiceDesc);
	    pnlDetail.Controls.Add(lblTitle3);
	    pnlDetail.Controls.Add(lblTitle2);
	    pnlDetail.Controls.Add(lblTitle1);
	    pnlDetail.Controls.Add(imageViewer1);
	    pnlDetail.Controls.Add(lblServiceUser);
	    pnlDetail.Controls.Add(lblServiceType);
	    pnlDetail.Controls.Add(pbxFlow);
	    pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
	    pnlDetail.Location = new System.Drawing.Point(0, 0);
	    pnlDetail.Name = "pnlDetail";
	    pnlDetail.Size = new System.Drawing.Size(700, 434);
	    pnlDetail.TabIndex = 10;
	    // 
	    // btnProcess
	    // 
	    btnProcess.ImageTransparentColor = System.Drawing.Color.Empty;
	    btnProcess.Location = new System.Drawing.Point(251, 347);
	    btnProcess.MouseDownImage = null;
	    btnProcess.MouseMoveImage = null;
	    btnProcess.Name = "btnProcess";
	    btnProcess.NormalImage = null;
	    btnProcess.Size = new System.Drawing.Size(93, 39);
	    btnProcess.TabIndex = 4;
	    btnProcess.ToolTip = null;
	    btnProcess.Click += new System.EventHandler(btnProcess_Click);
	    // 
	    // tbxServiceDesc
	    // 
	    tbxServiceDesc.BackColor = System.Drawing.Color.FromArgb(235, 247, 252);
	    tbxServiceDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
	    tbxServiceDesc.Font = new System.Drawing.Font("微软雅黑", 12F);
	    tbxServiceDesc.Location = new System.Drawing.Point(27, 103);
	    tbxServiceDesc.Multiline = true;
	    tbxServiceDesc.Name = "tbxServiceDesc";
	    tbxServiceDesc.ReadOnly = true;
	    tbxServiceDesc.Size = new System.Drawing.Size(317, 226);
	    tbxServiceDesc.TabIndex = 6;
	    // 
	    // lblTitle3
	    // 
	    lblTitle3.AutoSize = true;
	    lblTitle3.Font = new System.Drawing.Font("微软雅黑", 10F);
	    lblTitle3.ForeColor = System.Drawing.Color.Gray;
	    lblTitle3.Location = new System.Drawing.Point(55, 395);
	    lblTitle3.Name = "lblTitle3";
	    lblTitle3.Size = new System.Drawing.Size(0, 20);
	    lblTitle3.TabIndex = 11;
	    // 
	    // lblTitle2
	    // 
	    lblTitle2.AutoSize = true;
	    lblTitle2.Font = new System.Drawing.Font("微软雅黑", 10F);
	    lblTitle2.ForeColor = System.Drawing.Color.Gray;
	    lblTitle2.Location = new System.Drawing.Point(55, 374);
	    lblTitle2.Name = "lblTitle2";
	    lblTitle2.Size = new System.Drawing.Size(0, 20);
	    lblTitle2.TabIndex = 10;
	    // 
	    // lblTitle1
	    // 
	    lblTitle1.AutoSize = true;
	    lblTitle1.Font = new System.Drawing.Font("微软雅黑", 12F);
	    lblTitle1.ForeColor = System.Drawing.Color.Gray;
	    lblTitle1.Location = new System.Drawing.Point(55, 347);
	    lblTitle1.Name = "lblTitle1";
	    lblTitle1.Size = new System.Drawing.Size(0, 21);
	    lblTitle1.TabIndex = 9;
	    // 
	    // imageViewer1
	    // 
	    imageViewer1.BackColor = System.Drawing.Color.White;
	    imageViewer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	    imageViewer1.Location = new System.Drawing.Point(377, 45);
	    imageViewer1.Name = "imageViewer1";
	    imageViewer1.Size = new System.Drawing.Size(295, 330);
	    imageViewer1.TabIndex = 8;
	    // 
	    // lblServiceUser
	    // 
	    lblServiceUser.AutoSize = true;
	    lblServiceUser.Font = new System.Drawing.Font("微软雅黑", 15F);
	    lblServiceUser.ForeColor = System.Drawing.SystemColors.ControlDark;
	    lblServiceUser.Location = new System.Drawing.Point(22, 65);
	    lblServiceUser.Name = "lblServiceUser";
	    lblServiceUser.Size = new System.Drawing.Size(118, 27);
	    lblServiceUser.TabIndex = 5;
	    lblServiceUser.Text = "负责人：{0}";
	    // 
	    // lblServiceType
	    // 
	    lblServiceType.AutoSize = true;
	    lblServiceType.Font = new System.Drawing.Font("微软雅黑", 20F);
	    lblServiceType.Location = new System.Drawing.Point(21, 18);
	    lblServiceType.Name = "lblServiceType";
	    lblServiceType.Size = new System.Drawing.Size(123, 35);
	    lblServiceType.TabIndex = 4;
	    lblServiceType.Text = "保洁投诉";
	    // 
	    // pbxFlow
	    // 
	    pbxFlow.BackgroundImage = global::HomeDashboard.Properties.Resources.pot_1;
	    pbxFlow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
	    pbxFlow.Location = new System.Drawing.Point(27, 329);
	    pbxFlow.Name = "pbxFlow";
	    pbxFlow.Size = new System.Drawing.Size(22, 104);
	    pbxFlow.TabIndex = 7;
	    pbxFlow.TabStop = false;
	    // 
	    // frmServiceDetail
	    // 
	    AutoScaleDimensions = new System.Drawing.SizeF(7F, 17F);
	    AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
	    ClientSize = new System.Drawing.Size(700, 500);
	    Controls.Add(pnlBottom);
	    Controls.Add(pnlBody);
	    Controls.Add(pnlTop);
	    Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
	    FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
	    Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
	    Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
	    Name = "frmServiceDetail";
	    StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
	    Text = "任务详情";
	    Load += new System.EventHandler(ServiceDetailForm_Load);
	    pnlTop.ResumeLayout(false);
	    pnlTop.PerformLayout();
	    pnlBody.ResumeLayout(false);
	    pnlDetail.ResumeLayout(false);
	    pnlDetail.PerformLayout();
	    ((System.ComponentModel.ISupportInitialize)(pbxFlow)).EndInit();
	    ResumeLayout(false);
        }

        private void Win_MouseMove(object sender, MouseEventArgs e)
        {
            if (base.WindowState != FormWindowState.Maximized)
            {
                ((Control) sender).Cursor = Cursors.Default;
                if (e.Button == MouseButtons.Left)
                {
                    // A left-button drag that starts within the caption height releases mouse
                    // capture and sends WM_SYSCOMMAND (0x112) as a move request, so Windows drags
                    // the borderless form. Nothing happens while the form is maximized.
                    if (e.Y <= SystemInformation.CaptionHeight)
                    {
                        Win32.ReleaseCapture();
                        Win32.SendMessage(base.Handle, 0x112, 0xf012, 0);
                    }
                }
            }
        }

        public void ResetFormBitmap()
        {
            Bitmap bitmap = new Bitmap(System.Drawing.Image.FromStream(AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.detail-close.png")));
            // detail-close.png is a strip of three 34x34 frames (0x22 = 34): normal at x 0, hover
            // at 34 and pressed at 68. The source bitmap is disposed once all three frames are
            // cloned.
            this.btnClose.NormalImage = bitmap.Clone(new Rectangle(0, 0, 0x22, 0x22), PixelFormat.Format64bppPArgb);
            this.btnClose.MouseMoveImage = bitmap.Clone(new Rectangle(0x22, 0, 0x22, 0x22), PixelFormat.Format64bppPArgb);
            this.btnClose.MouseDownImage = bitmap.Clone(new Rectangle(0x44, 0, 0x22, 0x22), PixelFormat.Format64bppPArgb);
            bitmap.Dispose();
        }

        public string ServiceDesc
        {
            set
            {
                this.tbxServiceDesc.Text = value;
            }
        }

        public string ServiceImages
        {
            set
            {
                this.imageViewer1.Images = value;
            }
        }

        public string ServiceNo
        {
            set
            {
                this.lblServiceNo.Text = value;
            }
        }

        public string ServiceSid
        {
            set
            {
                this.strServiceSid = value;
            }
        }

        public string ServiceStatus
        {
            set
            {
                this.strServiceStatus = value;
                // Status "1" gets the same red-orange header that the designer sets. Every other
                // value gets light blue.
                if (value == "1")
                {
                    this.pnlTop.BackColor = Color.FromArgb(0xf9, 0x8a, 0x7a);
                }
                else
                {
                    this.pnlTop.BackColor = Color.FromArgb(0xa9, 0xe4, 0xff);
                }
                // The status string goes straight into the resource names, so status 2 loads
                // flow-2.png and detail-process2.png. Every status value used needs both images
                // embedded.
                this.pbxFlow.BackgroundImage = new Bitmap(System.Drawing.Image.FromStream(AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.flow-" + value + ".png")));
                Bitmap bitmap = new Bitmap(System.Drawing.Image.FromStream(AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.detail-process" + this.strServiceStatus + ".png")));
                // Three 93x39 frames (0x5d = 93, 0x27 = 39) sit side by side at x 0, 93 and 186,
                // for normal, hover and pressed.
                this.btnProcess.NormalImage = bitmap.Clone(new Rectangle(0, 0, 0x5d, 0x27), PixelFormat.Format64bppPArgb);
                this.btnProcess.MouseMoveImage = bitmap.Clone(new Rectangle(0x5d, 0, 0x5d, 0x27), PixelFormat.Format64bppPArgb);
                this.btnProcess.MouseDownImage = bitmap.Clone(new Rectangle(0xba, 0, 0x5d, 0x27), PixelFormat.Format64bppPArgb);
                bitmap.Dispose();
            }
        }

        public string ServiceType
        {
            set
            {
                this.lblServiceType.Text = value;
            }
        }

        public string ServiceUser
        {
            set
            {
                // Formats the label's current text, so only the first set fills the {0}
                // placeholder left by the designer. A later set finds no placeholder and leaves
                // the text unchanged.
                this.lblServiceUser.Text = string.Format(this.lblServiceUser.Text, value);
            }
        }

        public string ProcessTitle1
        {
            set
            {
                // lblTitle1 to lblTitle3 start empty and are stacked beside the flow image at y
                // 347, 374 and 395.
                this.lblTitle1.Text = value;
            }
        }


        public string ProcessTitle2
        {
            set
            {
                this.lblTitle2.Text = value;
            }
        }


        public string ProcessTitle3
        {
            set
            {
                this.lblTitle3.Text = value;
            }
        }
    }
}

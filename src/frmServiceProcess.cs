/*
 * Lets the user record how a service order was handled: a text description, optionally filled from
 * a quick-reply menu, plus photos uploaded through the Qiniu client, then posts both to the
 * server. The caller sets ServiceNo and ServiceSid before showing the form, and Load then prepares
 * the button images and the menu. Each finished upload appends its key to strUploadImages, which
 * feeds the picture viewer, the photo count check and the save request. A successful save sets
 * DialogResult to OK so a ShowDialog caller sees the outcome.
 */
using System;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;
using HomeDashboard.Class;
using HomeDashboard.Code;
using qiniu;

namespace HomeDashboard
{
    public partial class frmServiceProcess : Form
    {
        /// <summary>
        /// Created in InitializeComponent as the owner of the context menu and image list; the
        /// Dispose override releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmServiceProcess()
        {
            InitializeComponent();
        }

        //接口
        private string strServiceSid = string.Empty;
        /// <summary>
        /// Client used by btnSave_Click to post the handling result.
        /// </summary>
        private HomeServer server = new HomeServer();
        /// <summary>
        /// Keys of completed uploads joined with ';', newest first; empty until the first upload
        /// completes and sent unchanged as processImage.
        /// </summary>
        private string strUploadImages = string.Empty;

        /// <summary>
        /// 关闭按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 加载完成继续加载相关组件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmServiceProcess_Load(object sender, EventArgs e)
        {
            // Clears the placeholder text lblMsg gets in the designer, so the warning shows only
            // after an empty submit.
            lblMsg.Text = string.Empty;
            // Moves the form 70 pixels right and down from its centered start position.
            Location = new Point(Location.X + 70, Location.Y + 70);
            ResetFormBitmap();
            tbxProcessDesc.Select();
            LoadQuickReplyItems();
        }

        /// <summary>
        /// 加载快捷回复选项
        /// </summary>
        private void LoadQuickReplyItems()
        {
            string strReplyMsgPath = System.Windows.Forms.Application.StartupPath + "\\ReplyMessage.txt";
            // Without the file the menu stays empty and the text box still works.
            if (!File.Exists(strReplyMsgPath)) return;
            // Encoding.Default decodes with the system's ANSI code page, so the file must be saved
            // in that encoding for non-ASCII replies to show correctly.
            StreamReader sr = new StreamReader(System.Windows.Forms.Application.StartupPath + "\\ReplyMessage.txt", Encoding.Default);
            string strLine = string.Empty;
            while ((strLine = sr.ReadLine()) != null)
            {
                if (string.IsNullOrEmpty(strLine) || strLine.IndexOf('：') < 0) continue;
                // Each line is split on the full-width colon: the part before it becomes the menu
                // caption and the part after it is kept in the tooltip. A line with no such colon
                // has no second part and is skipped.
                string[] arrMessage = strLine.Split('：');
                // Every item uses the first image of imageList1 as its icon.
                cmsQuickReply.Items.Add(arrMessage[0], imageList1.Images[0]);
                cmsQuickReply.Items[cmsQuickReply.Items.Count - 1].ToolTipText = arrMessage[1];
                cmsQuickReply.Items[cmsQuickReply.Items.Count - 1].Click += new EventHandler(replyItem_Click);
            }
            sr.Close();
        }

        /// <summary>
        /// 快捷回复项按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void replyItem_Click(object sender, EventArgs e)
        {
            // Replaces the whole description with the reply text kept in the clicked item's
            // tooltip.
            tbxProcessDesc.Text = (sender as ToolStripItem).ToolTipText;
        }

        /// <summary>
        /// 重置窗体中的按钮的位图
        /// </summary>
        public void ResetFormBitmap()
        {
            System.Drawing.Bitmap btnBmp = new System.Drawing.Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.detail-close.png")));
            // The resource is a strip of three 34-pixel frames side by side; x offsets 0, 34 and
            // 68 give the normal, hover and pressed images. Each Clone yields its own bitmap,
            // which lets the strip be disposed straight after.
            btnClose.NormalImage = btnBmp.Clone(new Rectangle(0, 0, 34, 34), PixelFormat.Format64bppPArgb);
            btnClose.MouseMoveImage = btnBmp.Clone(new Rectangle(34, 0, 34, 34), PixelFormat.Format64bppPArgb);
            btnClose.MouseDownImage = btnBmp.Clone(new Rectangle(68, 0, 34, 34), PixelFormat.Format64bppPArgb);
            btnBmp.Dispose();
            
            System.Drawing.Bitmap btnBmp2 = new System.Drawing.Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.process-save.png")));
            // Same layout with 293-pixel frames at x 0, 293 and 586.
            btnSave.NormalImage = btnBmp2.Clone(new Rectangle(0, 0, 293, 39), PixelFormat.Format64bppPArgb);
            btnSave.MouseMoveImage = btnBmp2.Clone(new Rectangle(293, 0, 293, 39), PixelFormat.Format64bppPArgb);
            btnSave.MouseDownImage = btnBmp2.Clone(new Rectangle(586, 0, 293, 39), PixelFormat.Format64bppPArgb);
            btnBmp2.Dispose();
            
            System.Drawing.Bitmap btnBmp3 = new System.Drawing.Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream("HomeDashboard.Resources.process-image.png")));
            btnImage.NormalImage = btnBmp3.Clone(new Rectangle(0, 0, 293, 39), PixelFormat.Format64bppPArgb);
            btnImage.MouseMoveImage = btnBmp3.Clone(new Rectangle(293, 0, 293, 39), PixelFormat.Format64bppPArgb);
            btnImage.MouseDownImage = btnBmp3.Clone(new Rectangle(586,0,293,39),PixelFormat.Format64bppPArgb); ;
            btnBmp3.Dispose();
        }

        /// <summary>
        /// 服务单号
        /// </summary>
        public string ServiceNo
        {
            set
            {
                // Write-only; the number is only displayed.
                lblServiceNo.Text = value;
            }
        }

        /// <summary>
        /// 服务单Sid
        /// </summary>
        public string ServiceSid
        {
            set
            {
                // Must be set before saving, otherwise the request carries an empty serviceSid.
                strServiceSid = value;
            }
        }

        /// <summary>
        /// 鼠标点击当前窗体可以拖动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Win_MouseMove(object sender, MouseEventArgs e)
        {
            // Maximized windows are not dragged.
            if (this.WindowState == FormWindowState.Maximized) return;
            ((Control)sender).Cursor = Cursors.Default;
            // Only a left-button drag that starts within the system caption height from the top of
            // the panel moves the window.
            if (e.Button == MouseButtons.Left && e.Y <= SystemInformation.CaptionHeight)
            {
                Win32.ReleaseCapture();
                Win32.SendMessage(this.Handle, 0x0112, 0xF012, 0);
            }
        }

        /// <summary>
        /// 保存按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as empty: the hint is shown, focus returns to the box
            // and no request is sent.
            if (string.IsNullOrEmpty(tbxProcessDesc.Text.Trim()))
            {
                lblMsg.Text = "请您输入处理详情后再提交处理结果。";
                tbxProcessDesc.Select();
                return;
            }
            try
            {
                ServiceHandleParam reqParam = new ServiceHandleParam();
                reqParam.serviceSid = strServiceSid;
                reqParam.processDesc = tbxProcessDesc.Text.Trim();
                reqParam.processImage = strUploadImages;
                // The handling user is read from configuration, not from this form.
                reqParam.groupUserSid = Utils.GetConfigValueByKey("UserSid");
                // The parameter object is serialized to JSON and posted to the handle endpoint.
                string result = server.GetWebServerData("POST", "home/service/handle", reqParam.getJsonString());
                if (!string.IsNullOrEmpty(result))
                {
                    ServiceMainExpandTo returnObj = JsonHelper.ParseFromJson<ServiceMainExpandTo>(result);
                    // success equal to 0 means the server accepted it; setting DialogResult closes
                    // a form shown with ShowDialog and returns OK.
                    if (returnObj.success == 0)
                    {
                        this.DialogResult = System.Windows.Forms.DialogResult.OK;
                        return;
                    }
                    else
                    {
                        // A rejected request shows the server's message and keeps the form open
                        // for another try.
                        MessageBox.Show(returnObj.message);
                    }
                }
                // An empty response also leaves the form open, without any message.
                return;
            }
            catch (Exception ex)
            {
                // Request or parsing errors are shown and the form stays open.
                MessageBox.Show(ex.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// 添加处理照片按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnImage_Click(object sender, EventArgs e)
        {
            //判断已经上传照片数量
            if (!string.IsNullOrEmpty(strUploadImages))
            {
                string[] split = strUploadImages.Split(';');
                // Example: "k4;k3;k2;k1" splits into 4 parts, so the warning shows and no file
                // dialog opens.
                if (split.Length == 4)
                {
                    MessageBox.Show("服务处理照片最多只能上传4张！", "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            //打开文件窗口选择照片，调用七牛接口进行上传
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string strFilePath = openFileDialog1.FileName;
                qiniu.Config.ACCESS_KEY = System.Configuration.ConfigurationManager.AppSettings["ACCESS_KEY"].ToString();
                qiniu.Config.SECRET_KEY = System.Configuration.ConfigurationManager.AppSettings["SECRET_KEY"].ToString();
                string bucketName = System.Configuration.ConfigurationManager.AppSettings["BUCKET_NAME"].ToString();
                // A fresh GUID as storage key gives each upload a distinct key, which later
                // identifies the photo in strUploadImages.
                string key = System.Guid.NewGuid().ToString();
                jpegToBase64 jp = new jpegToBase64(strFilePath);
                QiniuFile qfile = new QiniuFile(bucketName, key);
                qfile.UploadFailed += new EventHandler<QiniuUploadFailedEventArgs>(qfile_UploadFailed);
                qfile.UploadCompleted += new EventHandler<QiniuUploadCompletedEventArgs>(qfile_UploadCompleted);
                // The file is sent as Base64 text with the size reported by jpegToBase64; success
                // or failure comes back through the two handlers above.
                qfile.UploadString((int)jp.Filesize, "image/png", jp.Base64Content);
            }
        }

        //上传失败后执行的方法
        void qfile_UploadFailed(object sender, QiniuUploadFailedEventArgs e)
        {
            QiniuWebException ex = (QiniuWebException)e.Error;
            // strUploadImages is left unchanged, so a failed photo neither shows in the viewer nor
            // counts toward the limit.
            MessageBox.Show(ex.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        //上传成功后执行的方法
        void qfile_UploadCompleted(object sender, QiniuUploadCompletedEventArgs e)
        {
            if (string.IsNullOrEmpty(strUploadImages))
            {
                // The first key is stored on its own with no separator.
                strUploadImages += e.key;
            }
            else if (strUploadImages.Contains(e.key) == false)
            {
                // Later keys go in front, e.g. "k1" then k2 gives "k2;k1"; a key already present
                // is not added twice.
                strUploadImages = e.key + ";" + strUploadImages;
            }
            // The viewer always receives the full joined string, so it reflects every completed
            // upload.
            this.imageViewer1.Images = strUploadImages;
        }
    }
}

using System;
using System.Windows.Forms;
using HomeDashboard.Code;
using HomeDashboard.CustomControls;
using System.Drawing;

namespace HomeDashboard
{
    public partial class frmHouseDetail
    {

        private System.ComponentModel.IContainer components = null;
        private Panel pnlTop;
        private Label lblHouseNo;
        private Label lblTitle;
        private Panel pnlBody;
        private CommandButton btnClose;
        private Panel pnlBottom;
        private Panel pnlLeft;
        private Panel pnlRight;
        private Panel pnlDetail;
        private Label lblHousePrice;
        private Label lblHouseType;
        private TextBox tbxHouseDesc;
        private Label lblTitle2;
        private Label lblTitle1;
        private Label lblTitle3;
        private PictureViewer imageViewer1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        Label lblHouseOrientation;
        Label lblHouseYear;
        Label lblHouseFloor;
        Label lblHouseDecoration;
        Label lblHouseArea;
        Label lblUnitPrice;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHouseDetail));
            this.pnlTop = new System.Windows.Forms.Panel();
            this.btnClose = new HomeDashboard.CustomControls.CommandButton();
            this.lblHouseNo = new System.Windows.Forms.Label();
            this.lblTitle = new System.Windows.Forms.Label();
            this.pnlBottom = new System.Windows.Forms.Panel();
            this.pnlBody = new System.Windows.Forms.Panel();
            this.pnlRight = new System.Windows.Forms.Panel();
            this.pnlLeft = new System.Windows.Forms.Panel();
            this.pnlDetail = new System.Windows.Forms.Panel();
            this.lblHouseOrientation = new System.Windows.Forms.Label();
            this.lblHouseYear = new System.Windows.Forms.Label();
            this.lblHouseFloor = new System.Windows.Forms.Label();
            this.lblHouseDecoration = new System.Windows.Forms.Label();
            this.lblHouseArea = new System.Windows.Forms.Label();
            this.lblUnitPrice = new System.Windows.Forms.Label();
            this.imageViewer1 = new HomeDashboard.CustomControls.PictureViewer();
            this.tbxHouseDesc = new System.Windows.Forms.TextBox();
            this.lblTitle3 = new System.Windows.Forms.Label();
            this.lblTitle2 = new System.Windows.Forms.Label();
            this.lblTitle1 = new System.Windows.Forms.Label();
            this.lblHouseType = new System.Windows.Forms.Label();
            this.lblHousePrice = new System.Windows.Forms.Label();
            this.pnlTop.SuspendLayout();
            this.pnlBody.SuspendLayout();
            this.pnlDetail.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(179)))), ((int)(((byte)(216)))), ((int)(((byte)(115)))));
            this.pnlTop.Controls.Add(this.btnClose);
            this.pnlTop.Controls.Add(this.lblHouseNo);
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
            // lblHouseNo
            // 
            this.lblHouseNo.AutoSize = true;
            this.lblHouseNo.Font = new System.Drawing.Font("微软雅黑", 13F, System.Drawing.FontStyle.Underline);
            this.lblHouseNo.Location = new System.Drawing.Point(168, 24);
            this.lblHouseNo.Name = "lblHouseNo";
            this.lblHouseNo.Size = new System.Drawing.Size(101, 24);
            this.lblHouseNo.TabIndex = 1;
            this.lblHouseNo.Text = "2幢5003室";
            // 
            // lblTitle
            // 
            this.lblTitle.AutoSize = true;
            this.lblTitle.Font = new System.Drawing.Font("微软雅黑", 22F);
            this.lblTitle.Location = new System.Drawing.Point(20, 14);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(137, 39);
            this.lblTitle.TabIndex = 0;
            this.lblTitle.Text = "房产出售";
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
            this.pnlDetail.Controls.Add(this.lblHouseOrientation);
            this.pnlDetail.Controls.Add(this.lblHouseYear);
            this.pnlDetail.Controls.Add(this.lblHouseFloor);
            this.pnlDetail.Controls.Add(this.lblHouseDecoration);
            this.pnlDetail.Controls.Add(this.lblHouseArea);
            this.pnlDetail.Controls.Add(this.lblUnitPrice);
            this.pnlDetail.Controls.Add(this.imageViewer1);
            this.pnlDetail.Controls.Add(this.tbxHouseDesc);
            this.pnlDetail.Controls.Add(this.lblTitle3);
            this.pnlDetail.Controls.Add(this.lblTitle2);
            this.pnlDetail.Controls.Add(this.lblTitle1);
            this.pnlDetail.Controls.Add(this.lblHouseType);
            this.pnlDetail.Controls.Add(this.lblHousePrice);
            this.pnlDetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDetail.Location = new System.Drawing.Point(0, 0);
            this.pnlDetail.Name = "pnlDetail";
            this.pnlDetail.Size = new System.Drawing.Size(700, 434);
            this.pnlDetail.TabIndex = 10;
            // 
            // lblHouseOrientation
            // 
            this.lblHouseOrientation.AutoSize = true;
            this.lblHouseOrientation.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblHouseOrientation.ForeColor = System.Drawing.Color.Black;
            this.lblHouseOrientation.Location = new System.Drawing.Point(23, 189);
            this.lblHouseOrientation.Name = "lblHouseOrientation";
            this.lblHouseOrientation.Size = new System.Drawing.Size(77, 21);
            this.lblHouseOrientation.TabIndex = 18;
            this.lblHouseOrientation.Text = "朝向：{0}";
            // 
            // lblHouseYear
            // 
            this.lblHouseYear.AutoSize = true;
            this.lblHouseYear.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblHouseYear.ForeColor = System.Drawing.Color.Black;
            this.lblHouseYear.Location = new System.Drawing.Point(201, 150);
            this.lblHouseYear.Name = "lblHouseYear";
            this.lblHouseYear.Size = new System.Drawing.Size(98, 21);
            this.lblHouseYear.TabIndex = 17;
            this.lblHouseYear.Text = "年代：{0} 年";
            // 
            // lblHouseFloor
            // 
            this.lblHouseFloor.AutoSize = true;
            this.lblHouseFloor.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblHouseFloor.ForeColor = System.Drawing.Color.Black;
            this.lblHouseFloor.Location = new System.Drawing.Point(23, 150);
            this.lblHouseFloor.Name = "lblHouseFloor";
            this.lblHouseFloor.Size = new System.Drawing.Size(77, 21);
            this.lblHouseFloor.TabIndex = 16;
            this.lblHouseFloor.Text = "楼层：{0}";
            // 
            // lblHouseDecoration
            // 
            this.lblHouseDecoration.AutoSize = true;
            this.lblHouseDecoration.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblHouseDecoration.ForeColor = System.Drawing.Color.Black;
            this.lblHouseDecoration.Location = new System.Drawing.Point(201, 111);
            this.lblHouseDecoration.Name = "lblHouseDecoration";
            this.lblHouseDecoration.Size = new System.Drawing.Size(77, 21);
            this.lblHouseDecoration.TabIndex = 15;
            this.lblHouseDecoration.Text = "装修：{0}";
            // 
            // lblHouseArea
            // 
            this.lblHouseArea.AutoSize = true;
            this.lblHouseArea.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblHouseArea.ForeColor = System.Drawing.Color.Black;
            this.lblHouseArea.Location = new System.Drawing.Point(23, 111);
            this.lblHouseArea.Name = "lblHouseArea";
            this.lblHouseArea.Size = new System.Drawing.Size(98, 21);
            this.lblHouseArea.TabIndex = 14;
            this.lblHouseArea.Text = "面积：{0} ㎡";
            // 
            // lblUnitPrice
            // 
            this.lblUnitPrice.AutoSize = true;
            this.lblUnitPrice.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblUnitPrice.ForeColor = System.Drawing.SystemColors.ControlDark;
            this.lblUnitPrice.Location = new System.Drawing.Point(23, 71);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(109, 21);
            this.lblUnitPrice.TabIndex = 13;
            this.lblUnitPrice.Text = "15000 元 / ㎡";
            // 
            // imageViewer1
            // 
            this.imageViewer1.BackColor = System.Drawing.Color.White;
            this.imageViewer1.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.imageViewer1.Location = new System.Drawing.Point(377, 78);
            this.imageViewer1.Name = "imageViewer1";
            this.imageViewer1.Size = new System.Drawing.Size(295, 330);
            this.imageViewer1.TabIndex = 12;
            // 
            // tbxHouseDesc
            // 
            this.tbxHouseDesc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(247)))), ((int)(((byte)(252)))));
            this.tbxHouseDesc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tbxHouseDesc.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.tbxHouseDesc.Location = new System.Drawing.Point(26, 230);
            this.tbxHouseDesc.Multiline = true;
            this.tbxHouseDesc.Name = "tbxHouseDesc";
            this.tbxHouseDesc.ReadOnly = true;
            this.tbxHouseDesc.Size = new System.Drawing.Size(316, 178);
            this.tbxHouseDesc.TabIndex = 6;
            // 
            // lblTitle3
            // 
            this.lblTitle3.AutoSize = true;
            this.lblTitle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTitle3.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle3.Location = new System.Drawing.Point(55, 395);
            this.lblTitle3.Name = "lblTitle3";
            this.lblTitle3.Size = new System.Drawing.Size(0, 20);
            this.lblTitle3.TabIndex = 11;
            // 
            // lblTitle2
            // 
            this.lblTitle2.AutoSize = true;
            this.lblTitle2.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblTitle2.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle2.Location = new System.Drawing.Point(55, 374);
            this.lblTitle2.Name = "lblTitle2";
            this.lblTitle2.Size = new System.Drawing.Size(0, 20);
            this.lblTitle2.TabIndex = 10;
            // 
            // lblTitle1
            // 
            this.lblTitle1.AutoSize = true;
            this.lblTitle1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblTitle1.ForeColor = System.Drawing.Color.Gray;
            this.lblTitle1.Location = new System.Drawing.Point(55, 347);
            this.lblTitle1.Name = "lblTitle1";
            this.lblTitle1.Size = new System.Drawing.Size(0, 21);
            this.lblTitle1.TabIndex = 9;
            // 
            // lblHouseType
            // 
            this.lblHouseType.AutoSize = true;
            this.lblHouseType.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblHouseType.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(90)))));
            this.lblHouseType.Location = new System.Drawing.Point(163, 44);
            this.lblHouseType.Name = "lblHouseType";
            this.lblHouseType.Size = new System.Drawing.Size(108, 27);
            this.lblHouseType.TabIndex = 5;
            this.lblHouseType.Text = "3室2厅2卫";
            // 
            // lblHousePrice
            // 
            this.lblHousePrice.AutoSize = true;
            this.lblHousePrice.Font = new System.Drawing.Font("微软雅黑", 25F);
            this.lblHousePrice.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(203)))), ((int)(((byte)(90)))));
            this.lblHousePrice.Location = new System.Drawing.Point(18, 26);
            this.lblHousePrice.Name = "lblHousePrice";
            this.lblHousePrice.Size = new System.Drawing.Size(124, 45);
            this.lblHousePrice.TabIndex = 4;
            this.lblHousePrice.Text = "350 万";
            // 
            // frmHouseDetail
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
            this.Name = "frmHouseDetail";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "小区房产";
            this.Load += new System.EventHandler(this.ServiceDetailForm_Load);
            this.pnlTop.ResumeLayout(false);
            this.pnlTop.PerformLayout();
            this.pnlBody.ResumeLayout(false);
            this.pnlDetail.ResumeLayout(false);
            this.pnlDetail.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}

namespace HomeDashboard.CustomControls
{
    partial class ServiceItem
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
            this.lblItemTitle4 = new System.Windows.Forms.Label();
            this.lblItemTitle2 = new System.Windows.Forms.Label();
            this.lblItemTitle3 = new System.Windows.Forms.Label();
            this.lblItemTitle1 = new System.Windows.Forms.Label();
            this.lblItemType = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblItemTitle4
            // 
            this.lblItemTitle4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle4.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTitle4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblItemTitle4.ForeColor = System.Drawing.Color.FromArgb(81, 153, 186);
            this.lblItemTitle4.Location = new System.Drawing.Point(166, 109);
            this.lblItemTitle4.Name = "lblItemTitle4";
            this.lblItemTitle4.Size = new System.Drawing.Size(175, 20);
            this.lblItemTitle4.TabIndex = 9;
            this.lblItemTitle4.Text = "NO.20150110001";
            this.lblItemTitle4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle4.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle2
            // 
            this.lblItemTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle2.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTitle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblItemTitle2.ForeColor = System.Drawing.Color.White;
            this.lblItemTitle2.Location = new System.Drawing.Point(132, 57);
            this.lblItemTitle2.Name = "lblItemTitle2";
            this.lblItemTitle2.Size = new System.Drawing.Size(210, 25);
            this.lblItemTitle2.TabIndex = 8;
            this.lblItemTitle2.Text = "2015-01-10 13:56 发布";
            this.lblItemTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle2.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle3
            // 
            this.lblItemTitle3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle3.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTitle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblItemTitle3.ForeColor = System.Drawing.Color.FromArgb(81, 153, 186);
            this.lblItemTitle3.Location = new System.Drawing.Point(211, 91);
            this.lblItemTitle3.Name = "lblItemTitle3";
            this.lblItemTitle3.Size = new System.Drawing.Size(130, 20);
            this.lblItemTitle3.TabIndex = 7;
            this.lblItemTitle3.Text = "20幢702室";
            this.lblItemTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle3.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle1
            // 
            this.lblItemTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle1.BackColor = System.Drawing.Color.Transparent;
            this.lblItemTitle1.Font = new System.Drawing.Font("微软雅黑", 15F);
            this.lblItemTitle1.ForeColor = System.Drawing.Color.White;
            this.lblItemTitle1.Location = new System.Drawing.Point(100, 32);
            this.lblItemTitle1.Name = "lblItemTitle1";
            this.lblItemTitle1.Size = new System.Drawing.Size(245, 30);
            this.lblItemTitle1.TabIndex = 6;
            this.lblItemTitle1.Text = "已经发布20天23小时50分";
            this.lblItemTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle1.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemType
            // 
            this.lblItemType.BackColor = System.Drawing.Color.Transparent;
            this.lblItemType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemType.ForeColor = System.Drawing.Color.White;
            this.lblItemType.Location = new System.Drawing.Point(8, 103);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(120, 27);
            this.lblItemType.TabIndex = 5;
            this.lblItemType.Text = "保洁投诉";
            this.lblItemType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblItemType.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // ServiceItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::HomeDashboard.Properties.Resources.service_item;
            this.Controls.Add(this.lblItemTitle4);
            this.Controls.Add(this.lblItemTitle2);
            this.Controls.Add(this.lblItemTitle3);
            this.Controls.Add(this.lblItemTitle1);
            this.Controls.Add(this.lblItemType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "ServiceItem";
            this.Size = new System.Drawing.Size(347, 141);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblItemTitle4;
        private System.Windows.Forms.Label lblItemTitle2;
        private System.Windows.Forms.Label lblItemTitle3;
        private System.Windows.Forms.Label lblItemTitle1;
        private System.Windows.Forms.Label lblItemType;
    }
}

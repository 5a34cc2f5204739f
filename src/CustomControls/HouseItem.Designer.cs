using System.Resources;
using System;
using System.Drawing;
using System.Windows.Forms;
using HomeDashboard.Code.Shared;

namespace HomeDashboard.CustomControls
{
    partial class HouseItem
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblItemType = new System.Windows.Forms.Label();
            this.lblItemTitle1 = new System.Windows.Forms.Label();
            this.lblItemTitle3 = new System.Windows.Forms.Label();
            this.lblItemTitle2 = new System.Windows.Forms.Label();
            this.lblItemTitle4 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblItemType
            // 
            this.lblItemType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemType.ForeColor = System.Drawing.Color.White;
            this.lblItemType.Location = new System.Drawing.Point(8, 103);
            this.lblItemType.Name = "lblItemType";
            this.lblItemType.Size = new System.Drawing.Size(120, 27);
            this.lblItemType.TabIndex = 0;
            this.lblItemType.Text = "出售";
            this.lblItemType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblItemType.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle1
            // 
            this.lblItemTitle1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle1.Font = new System.Drawing.Font("微软雅黑", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblItemTitle1.ForeColor = System.Drawing.Color.White;
            this.lblItemTitle1.Location = new System.Drawing.Point(126, 32);
            this.lblItemTitle1.Name = "lblItemTitle1";
            this.lblItemTitle1.Size = new System.Drawing.Size(210, 30);
            this.lblItemTitle1.TabIndex = 1;
            this.lblItemTitle1.Text = "150万  3室2厅1卫";
            this.lblItemTitle1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle1.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle3
            // 
            this.lblItemTitle3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle3.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblItemTitle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(149)))), ((int)(((byte)(32)))));
            this.lblItemTitle3.Location = new System.Drawing.Point(202, 91);
            this.lblItemTitle3.Name = "lblItemTitle3";
            this.lblItemTitle3.Size = new System.Drawing.Size(130, 20);
            this.lblItemTitle3.TabIndex = 2;
            this.lblItemTitle3.Text = "13000 元 / 平";
            this.lblItemTitle3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle3.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle2
            // 
            this.lblItemTitle2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lblItemTitle2.ForeColor = System.Drawing.Color.White;
            this.lblItemTitle2.Location = new System.Drawing.Point(122, 57);
            this.lblItemTitle2.Name = "lblItemTitle2";
            this.lblItemTitle2.Size = new System.Drawing.Size(210, 25);
            this.lblItemTitle2.TabIndex = 3;
            this.lblItemTitle2.Text = "131平 精装修";
            this.lblItemTitle2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle2.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // lblItemTitle4
            // 
            this.lblItemTitle4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblItemTitle4.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.lblItemTitle4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(203)))), ((int)(((byte)(149)))), ((int)(((byte)(32)))));
            this.lblItemTitle4.Location = new System.Drawing.Point(202, 109);
            this.lblItemTitle4.Name = "lblItemTitle4";
            this.lblItemTitle4.Size = new System.Drawing.Size(130, 20);
            this.lblItemTitle4.TabIndex = 4;
            this.lblItemTitle4.Text = "20幢702室";
            this.lblItemTitle4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblItemTitle4.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            // 
            // HouseItem
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.BackColor = System.Drawing.Color.Transparent;
            this.BackgroundImage = global::HomeDashboard.Properties.Resources.house_item;
            this.Controls.Add(this.lblItemTitle4);
            this.Controls.Add(this.lblItemTitle2);
            this.Controls.Add(this.lblItemTitle3);
            this.Controls.Add(this.lblItemTitle1);
            this.Controls.Add(this.lblItemType);
            this.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "HouseItem";
            this.Size = new System.Drawing.Size(347, 141);
            this.ResumeLayout(false);

        }

        #endregion

        private Label lblItemType;
        private Label lblItemTitle1;
        private Label lblItemTitle3;
        private Label lblItemTitle2;
        private Label lblItemTitle4;
    }
}

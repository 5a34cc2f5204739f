namespace HomeDashboard
{
    partial class frmMain
    {
        private void InitializeComponent()
        {
            this.flpBody = new System.Windows.Forms.FlowLayoutPanel();
            this.SuspendLayout();
            // 
            // flpBody
            // 
            this.flpBody.AutoScroll = true;
            this.flpBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBody.Name = "flpBody";
            this.flpBody.Padding = new System.Windows.Forms.Padding(10);
            this.flpBody.TabIndex = 0;
            // 
            // frmMain
            // 
            this.Name = "frmMain";
            this.Text = "爱家看板";
            this.Load += new System.EventHandler(this.frmMain_Load);
            this.ServiceClick += new System.EventHandler(this.frmMain_ServiceClick);
            this.HouseClick += new System.EventHandler(this.frmMain_HouseClick);
            this.ExpressClick += new System.EventHandler(this.frmMain_ExpressClick);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel flpBody;
    }
}

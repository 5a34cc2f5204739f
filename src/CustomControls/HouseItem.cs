/*
 * A user control that shows one house listing as labels over a background picture chosen by
 * listing type, and carries further listing fields as plain strings for the code that handles its
 * events. It hides the base MouseDown, MouseUp and DoubleClick events with its own, and the
 * handlers wired in InitializeMyComponent and in the designer file forward the base and label
 * events to them. Set ItemType before ItemTitle3 and ItemTitle4, since those setters pick their
 * label colour from the type held at the moment they run.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

using System.Resources;

using HomeDashboard.Code.Shared;
using HomeDashboard.Code;

namespace HomeDashboard.CustomControls
{
    public partial class HouseItem : UserControl
    {
        private string strItemType = string.Empty;
        private string strHouseSid = string.Empty;
        private string strHouseOrientation = string.Empty;
        private string strHouseYear = string.Empty;
        private string strHouseFloor = string.Empty;
        private string strHouseDesc = string.Empty;
        private string strHouseImages = string.Empty;
        private string strHousePhone = string.Empty;

        /// <summary>
        /// Holds a new GUID string from the constructor until the ID setter replaces it.
        /// </summary>
        private string id = string.Empty;

        /// <summary>
        /// These hide the inherited events: handlers added through a HouseItem reference get the
        /// forwarded calls, while handlers added through a Control or UserControl reference attach
        /// to the base event instead.
        /// </summary>
        public new event MouseEventHandler MouseDown = null;
        public new event MouseEventHandler MouseUp = null;
        public new event EventHandler DoubleClick = null;

        public HouseItem()
        {
            InitializeComponent();
            // Hooks the base-control events to the forwarding handlers below; the labels are
            // hooked only for DoubleClick, in the designer file.
            InitializeMyComponent();
            id = Guid.NewGuid().ToString();
        }

        private void InitializeMyComponent()
        {
            base.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ListItem_MouseUp);
            base.DoubleClick += new System.EventHandler(this.ListItem_DoubleClick);
            base.MouseDown += new MouseEventHandler(ListItem_MouseDown);
        }

        #region 属性

        public string ItemTitle1
        {
            get { return lblItemTitle1.Text; }
            set { lblItemTitle1.Text = value; }
        }

        public string ItemTitle2
        {
            get { return lblItemTitle2.Text; }
            set { lblItemTitle2.Text = value; }
        }

        public string ItemTitle3
        {
            get { return lblItemTitle3.Text; }
            set 
            {
                // Type "0" gives the gold colour the designer also uses; any other value,
                // including an empty one, gives green.
                if (strItemType == "0") { lblItemTitle3.ForeColor = Color.FromArgb(203, 149, 32); }
                else { lblItemTitle3.ForeColor = Color.FromArgb(136, 165, 87); }
                lblItemTitle3.Text = value; 
            }
        }

        public string ItemTitle4
        {
            get { return lblItemTitle4.Text; }
            set 
            {
                if (strItemType == "0") { lblItemTitle4.ForeColor = Color.FromArgb(203, 149, 32); }
                else { lblItemTitle4.ForeColor = Color.FromArgb(136, 165, 87); }
                lblItemTitle4.Text = value; 
            }
        }

        public string ItemType
        {
            get { return strItemType; }
            set 
            {
                strItemType = value;
                // Values other than "0", "1" and "2" leave the label text unchanged but still go
                // into the resource name below.
                if (strItemType == "0") { lblItemType.Text = "出售"; }
                else if (strItemType == "1") { lblItemType.Text = "整租"; }
                else if (strItemType == "2") { lblItemType.Text = "合租"; }

                // Loads the embedded picture named after the type, for example "1" gives
                // HomeDashboard.Resources.house-item-1.png, and replaces the designer's default
                // background.
                this.BackgroundImage = new Bitmap(Image.FromStream(AssemblyWinUI.GetManifestResourceStream(string.Format(@"HomeDashboard.Resources.house-item-{0}.png", strItemType))));
            }
        }

        public string HouseSid
        {
            get { return strHouseSid; }
            set { strHouseSid = value; }
        }

        public string HouseOrientation
        {
            get { return strHouseOrientation; }
            set { strHouseOrientation = value; }
        }

        public string HouseYear
        {
            get { return strHouseYear; }
            set { strHouseYear = value; }
        }

        /// <summary>
        /// 房源楼层
        /// </summary>
        public string HouseFloor
        {
            get { return strHouseFloor; }
            set { strHouseFloor = value; }
        }

        public string HouseDesc
        {
            get { return strHouseDesc; }
            set { strHouseDesc = value; }
        }

        public string HouseImages
        {
            get { return strHouseImages; }
            set { strHouseImages = value; }
        }

        public string HousePhone
        {
            get { return strHousePhone; }
            set { strHousePhone = value; }
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        #endregion

        private void ListItem_MouseEnter(object sender, EventArgs e)
        {
        }

        private void ListItem_MouseLeave(object sender, EventArgs e)
        {
        }

        private void ListItem_MouseMove(object sender, MouseEventArgs e)
        {

        }

        private void ListItem_MouseHover(object sender, EventArgs e)
        {

        }

        private void ListItem_MouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
            {
                // Only the control surface itself is hooked for MouseDown, so the sender passed on
                // is this control.
                this.MouseDown(sender, e);
            }
        }

        private void ListItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (MouseUp != null)
            {
                // As with MouseDown, the sender forwarded here comes from the base control event
                // only, not from the labels.
                this.MouseUp(sender, e);
            }
        }

        private void ListItem_Click(object sender, EventArgs e)
        {

        }

        private void ListItem_DoubleClick(object sender, EventArgs e)
        {
            if (DoubleClick != null)
            {
                // Always raises with this as sender, so a handler receives the HouseItem even when
                // one of the labels was double-clicked, since the designer wires every label's
                // DoubleClick to this method too.
                this.DoubleClick(this, e);
            }
        }
    }
}

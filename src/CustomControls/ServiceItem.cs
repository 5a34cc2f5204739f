/*
 * Shows one service record as a tile. The tile has four title labels and a type label, and it
 * keeps the record's other values in string properties. Setting ServiceStatus, once
 * ServiceCategory is known, picks the tile's background image from the embedded resources. The
 * ItemTitle3 and ItemTitle4 setters choose their text colour from the current status, so callers
 * should set ServiceCategory first, then ServiceStatus, then those titles. The class declares its
 * own mouse-up and double-click events and forwards them, and every instance gets a fresh GUID as
 * its ID.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Web.Script.Serialization;
using System.Runtime.Serialization.Json;
using System.Windows.Forms;
using HomeDashboard.Code;
namespace HomeDashboard.CustomControls
{
    // 服务(保洁投诉，投诉回复，物业报修，业主投诉)项目界面
    public partial class ServiceItem : UserControl
    {
        #region 构造体
        /// <summary>
        /// The designer call must come first so the labels exist before the handlers are hooked up.
        /// The GUID gives each tile a distinct ID unless a caller overwrites it through ID.
        /// </summary>
        public ServiceItem()
        {
            InitializeComponent();
            InitializeMyComponent();
            id = Guid.NewGuid().ToString();
        }
        #endregion

        #region 初始化组件
        private void InitializeMyComponent()
        {
            // Writing base. here attaches to Control's events, because this class declares
            // MouseUp, DoubleClick and MouseDown events with the same names; the handlers pass
            // those events on to the class's own events.
            base.MouseUp += new MouseEventHandler(ListItem_MouseUp);
            // The designer also wires every label's DoubleClick to the same handler, so a double
            // click on the background or on any label reaches subscribers as one event.
            base.DoubleClick += new EventHandler(ListItem_DoubleClick);
            base.MouseDown += new MouseEventHandler(ListItem_MouseDown);
        }
        #endregion

        #region "属性或者值"
        /// <summary>
        /// 显示题目文字
        /// </summary>
        public string ItemTitle1
        {
            get
            {
                return this.lblItemTitle1.Text;
            }
            set
            {
                this.lblItemTitle1.Text = value;
            }
        }
        /// <summary>
        ///  显示内容文字
        /// </summary>
        public string ItemTitle2
        {
            get
            {
                return this.lblItemTitle2.Text;
            }
            set
            {
                this.lblItemTitle2.Text = value;
            }
        }
        /// <summary>
        /// 显示内容文字
        /// </summary>
        public string ItemTitle3
        {
            get
            {
                return this.lblItemTitle3.Text;
            }
            set
            {
                // The colour is fixed only when the text is assigned, so changing ServiceStatus
                // afterwards does not recolour this label. Status "1" gives reddish brown; any
                // other value, including empty, gives the blue the designer uses.
                if (strServiceStatus == "1")
                {
                    this.lblItemTitle3.ForeColor = Color.FromArgb(161,75,63);
                }
                else
                {
                    this.lblItemTitle3.ForeColor = Color.FromArgb(81, 153, 186);
                }
                this.lblItemTitle3.Text = value;
            }
        }
        /// <summary>
        /// 显示内容文字
        /// </summary>
        public string ItemTitle4
        {
            get
            {
                return this.lblItemTitle4.Text;
            }
            set
            {
                // The colour follows the same rule as ItemTitle3 and is likewise decided only at
                // assignment time.
                if (strServiceStatus == "1")
                {
                    this.lblItemTitle4.ForeColor = Color.FromArgb(161, 75, 63);
                }
                else
                {
                    this.lblItemTitle4.ForeColor = Color.FromArgb(81, 153, 186);
                }
                this.lblItemTitle4.Text = value;
            }
        }
        /// <summary>
        /// 显示类型文字
        /// </summary>
        public string ItemType
        {
            get
            {
                return this.lblItemType.Text;
            }
            set
            {
                this.lblItemType.Text = value;
            }
        }
        #endregion

        #region 其它函数
        /// <summary>
        /// These fields start as empty strings, not null, so the emptiness checks in ServiceStatus
        /// treat any value that was never set as missing.
        /// </summary>
        private string strServiceSid = string.Empty;
        public string ServiceSid
        {
            get
            {
                return strServiceSid;
            }
            set
            {
                strServiceSid = value;
            }
        }

        private string strServiceType = string.Empty;
        public string ServiceType
        {
            get
            {
                return strServiceType;
            }
            set
            {
                strServiceType = value;
            }
        }

        private string strServiceCategory = string.Empty;
        public string ServiceCategory
        {
            get
            {
                return strServiceCategory;
            }
            set
            {
                strServiceCategory = value;
            }
        }

        private string strServiceImages = string.Empty;
        public string ServiceImages
        {
            get
            {
                return strServiceImages;
            }
            set
            {
                strServiceImages = value;
            }
        }

        private string strServiceDesc = string.Empty;
        public string ServiceDesc
        {
            get
            {
                return strServiceDesc;
            }
            set
            {
                strServiceDesc = value;
            }
        }

        private string strServiceCreatedOn = string.Empty;
        public string ServiceCreatedOn
        {
            get
            {
                return strServiceCreatedOn;
            }
            set
            {
                strServiceCreatedOn = value;
            }
        }

        private string strOwnerPhone = string.Empty;
        public string OwnerPhone
        {
            get
            {
                return strOwnerPhone;
            }
            set
            {
                strOwnerPhone = value;
            }
        }

        private string strServiceUser = string.Empty;
        public string ServiceUser
        {
            get
            {
                return strServiceUser;
            }
            set
            {
                strServiceUser = value;
            }
        }

        private string strServiceStatus = string.Empty;
        public string ServiceStatus
        {
            get
            {
                return strServiceStatus;
            }
            set
            {
                strServiceStatus = value;
                // The image changes only when both status and category are non-empty; otherwise
                // the current background stays. For example, category "repair" with status "1"
                // loads the resource "HomeDashboard.Resources.repair_1.png". Setting the category
                // after the status does not reload the image.
                if (!string.IsNullOrEmpty(strServiceStatus) && !string.IsNullOrEmpty(strServiceCategory))
                {
                    this.BackgroundImage = new Bitmap(Image.FromStream(Shared.AssemblyWinUI.GetManifestResourceStream(string.Format("HomeDashboard.Resources.{0}_{1}.png", strServiceCategory, strServiceStatus))));
                }
            }
        }

        private string id = string.Empty;
        public string ID
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }
        #endregion

        #region 事件捕捉
        #region 鼠标进入区域
        private void ListItem_MouseEnter(object sender, EventArgs e)
        {
        }
        #endregion

        #region 鼠标移动
        private void ListItem_MouseMove(object sender, MouseEventArgs e)
        {
        }
        #endregion

        #region 鼠标按下
        private void ListItem_MouseDown(object sender, MouseEventArgs e)
        {

        }
        #endregion

        #region 鼠标放开
        /// <summary>
        /// Only mouse-ups on the control's own surface arrive here, since the labels' MouseUp is
        /// not wired; the original sender is passed through unchanged.
        /// </summary>
        private void ListItem_MouseUp(object sender, MouseEventArgs e)
        {
            if (this.MouseUp != null)
            {
                MouseUp(sender, e);
            }
        }
        #endregion

        #region 双击事件
        /// <summary>
        /// The sender is replaced with this, so subscribers always get the tile even when one of
        /// its labels was double-clicked.
        /// </summary>
        private void ListItem_DoubleClick(object sender, EventArgs e)
        {
            if (this.DoubleClick != null)
            {
                DoubleClick(this, e);
            }
        }
        #endregion

        #region 
        public event MouseEventHandler MouseDown;
        /// <summary>
        /// Declaring MouseUp here hides Control.MouseUp. Code that subscribes through a ServiceItem
        /// reference gets the forwarded event, while code that subscribes through a Control
        /// reference attaches to the base event directly.
        /// </summary>
        public event MouseEventHandler MouseUp;
        /// <summary>
        /// Because of new, code that subscribes through a Control reference gets the base event
        /// instead. That event fires only for double clicks on the control's own surface, not on
        /// its labels.
        /// </summary>
        public new event EventHandler DoubleClick;
        public event EventHandler ItemSelected;//定义了一个项选择事件
        #endregion
        #endregion
    }
}

/*
 * Fills the body panel with one of three lists for the configured apartment: open service calls,
 * houses or express companies. Each list handler clears the panel, posts the ApartmentSid setting
 * with page 1 to its server path, parses the JSON reply and adds one control per record. A nonzero
 * success code shows the server's message instead, and any exception is shown in a message box.
 * Service and house items open a modal detail dialog on double-click, and a service dialog closed
 * with OK reloads the service list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;
using System.Windows.Forms;
using HomeDashboard.Class;
using HomeDashboard.Code;
using HomeDashboard.CustomControls;
using HomeDashboard.CustomForms;

namespace HomeDashboard
{
    /// <summary>
    /// 主窗口：左侧菜单切换服务、房产和快递，内容显示在 DashboardForm 的 pnlBody 中。
    /// </summary>
    public partial class frmMain : DashboardForm
    {
        /// <summary>
        /// One HomeServer instance sends every request this window makes.
        /// </summary>
        private HomeServer server = new HomeServer();

        public frmMain()
        {
            InitializeComponent();
            // DashboardForm keeps its body panel in a local variable, so it is found by its name.
            Controls["pnlBody"].Controls.Add(flpBody);
        }

        /// <summary>
        /// 启动时选中服务菜单，与点击服务按钮相同
        /// </summary>
        private void frmMain_Load(object sender, EventArgs e)
        {
            InvokeOnClick(btnService, EventArgs.Empty);
        }

        /// <summary>
        /// 以配置的小区 ApartmentSid 请求第一页列表
        /// </summary>
        private string PostApartmentList(string strPath)
        {
            ExpressApartmentParam postParam = new ExpressApartmentParam();
            // A missing ApartmentSid setting is sent as an empty string.
            postParam.apartmentSid = Utils.GetConfigValueByKey("ApartmentSid");
            // Only the first page is ever requested, so records past it are never shown.
            postParam.pageIndex = 1;
            return server.GetWebServerData("POST", strPath, postParam.getJsonString());
        }

        private static string GetValue(Dictionary<string, object> record, string key)
        {
            // A missing key gives an empty string, and so does a null value passed through
            // Convert.ToString; numbers come back in their string form.
            return record.ContainsKey(key) ? Convert.ToString(record[key]) : string.Empty;
        }

        /// <summary>
        /// 服务呼叫列表
        /// </summary>
        private void frmMain_ServiceClick(object sender, EventArgs e)
        {
            // The panel is cleared before the request, so a refused or failed request leaves it
            // empty rather than showing the previous list.
            flpBody.Controls.Clear();
            try
            {
                // JavaScriptSerializer turns each JSON object in data into a Dictionary<string,
                // object>, which is why the loop casts data to IEnumerable and reads each record
                // by key. A null data makes the foreach throw, and the catch reports it.
                ServiceMainExpandTo response = new JavaScriptSerializer().Deserialize<ServiceMainExpandTo>(PostApartmentList("home/service/list"));
                if (response.success != 0)
                {
                    MessageBox.Show(response.message);
                    return;
                }
                foreach (Dictionary<string, object> record in (System.Collections.IEnumerable)response.data)
                {
                    ServiceItem item = new ServiceItem();
                    item.ServiceSid = GetValue(record, "serviceSid");
                    item.ServiceType = GetValue(record, "serviceType");
                    item.ServiceCategory = GetValue(record, "serviceCategory");
                    item.ServiceStatus = GetValue(record, "serviceStatus");
                    item.ServiceDesc = GetValue(record, "serviceDesc");
                    item.ServiceImages = GetValue(record, "serviceImages");
                    item.ServiceCreatedOn = GetValue(record, "serviceCreatedOn");
                    item.OwnerPhone = GetValue(record, "ownerPhone");
                    item.ServiceUser = GetValue(record, "serviceUser");
                    // An empty or unreadable serviceCreatedOn throws here; the catch reports it,
                    // and the items already added stay in the panel.
                    DateTime createdOn = DateTime.Parse(item.ServiceCreatedOn);
                    TimeSpan published = DateTime.Now - createdOn;
                    item.ItemType = item.ServiceType;
                    // This is the time elapsed since creation: a call created 1 day, 3 hours and 5
                    // minutes ago reads 已经发布1天3小时5分.
                    item.ItemTitle1 = string.Format("已经发布{0}天{1}小时{2}分", published.Days, published.Hours, published.Minutes);
                    item.ItemTitle2 = createdOn.ToString("yyyy-MM-dd HH:mm") + " 发布";
                    item.ItemTitle3 = GetValue(record, "serviceAddress");
                    // ItemTitle4 carries the NO. prefix, and the double-click handler passes that
                    // prefixed text on as ServiceNo.
                    item.ItemTitle4 = "NO." + GetValue(record, "serviceNo");
                    item.DoubleClick += new EventHandler(serviceItem_DoubleClick);
                    flpBody.Controls.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 双击服务项打开任务详情，响应或处理成功后刷新列表
        /// </summary>
        private void serviceItem_DoubleClick(object sender, EventArgs e)
        {
            ServiceItem item = (ServiceItem)sender;
            frmServiceDetail detail = new frmServiceDetail();
            detail.ServiceNo = item.ItemTitle4;
            detail.ServiceType = item.ServiceType;
            detail.ServiceUser = item.ServiceUser;
            detail.ServiceDesc = item.ServiceDesc;
            detail.ServiceImages = item.ServiceImages;
            detail.ServiceSid = item.ServiceSid;
            detail.ServiceStatus = item.ServiceStatus;
            detail.ProcessTitle1 = item.ItemTitle2;
            detail.ProcessTitle2 = "业主电话：" + item.OwnerPhone;
            // Status 1 means the call still waits for a response; every other status reads as
            // responded and waiting to be handled.
            detail.ProcessTitle3 = item.ServiceStatus == "1" ? "等待物业响应" : "物业已响应，等待处理";
            // Only OK reloads the list, rebuilding the whole panel from the server; any other
            // result keeps the current items.
            if (detail.ShowDialog() == DialogResult.OK)
            {
                frmMain_ServiceClick(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// 房产列表
        /// </summary>
        private void frmMain_HouseClick(object sender, EventArgs e)
        {
            flpBody.Controls.Clear();
            try
            {
                // The house reply is parsed into typed records by JsonHelper, unlike the service
                // list.
                HouseMessageTo response = JsonHelper.ParseFromJson<HouseMessageTo>(PostApartmentList("home/house/list"));
                if (response.success != 0)
                {
                    MessageBox.Show(response.message);
                    return;
                }
                foreach (HouseItemInfo house in response.data)
                {
                    HouseItem item = new HouseItem();
                    item.ItemType = house.publishType;
                    item.ItemTitle1 = house.dashboardTitle;
                    // For example, an area of 89 and a decoration of 精装 give 89平 精装.
                    item.ItemTitle2 = house.houseArea + "平 " + house.houseDecoration;
                    item.ItemTitle3 = house.houseUnitPrice + " 元 / 平";
                    item.ItemTitle4 = house.publishOwnerNo;
                    item.HouseSid = house.propertySid;
                    item.HouseOrientation = house.houseOrientation;
                    item.HouseYear = house.houseYear;
                    item.HouseFloor = house.houseFloor;
                    item.HouseDesc = house.houseDesc;
                    item.HouseImages = house.houseImages;
                    item.HousePhone = house.housePhone;
                    // The whole record is kept in Tag so the double-click handler can read
                    // dashboardTitle and the other fields back.
                    item.Tag = house;
                    item.DoubleClick += new EventHandler(houseItem_DoubleClick);
                    flpBody.Controls.Add(item);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// 双击房产项打开房产详情
        /// </summary>
        private void houseItem_DoubleClick(object sender, EventArgs e)
        {
            HouseItem item = (HouseItem)sender;
            HouseItemInfo house = (HouseItemInfo)item.Tag;
            // The title holds the price and the layout, e.g. "350万  3室2厅2卫".
            string[] title = house.dashboardTitle.Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            frmHouseDetail detail = new frmHouseDetail();
            // Puts a space after the leading number, so 350万 becomes 350 万; a title without
            // leading digits is kept as it is.
            detail.HousePrice = Regex.Replace(title[0], @"^[\d.]+", "$0 ");
            // A title with no second part leaves the layout empty.
            detail.HouseType = title.Length > 1 ? title[1] : string.Empty;
            detail.PublishType = item.ItemType;
            detail.HouseNo = item.ItemTitle4;
            // The detail shows the unit as ㎡, where the list item shows 平.
            detail.HouseUnitPrice = house.houseUnitPrice + " 元 / ㎡";
            detail.HouseArea = Convert.ToString(house.houseArea);
            detail.HouseDecoration = house.houseDecoration;
            detail.HouseFloor = item.HouseFloor;
            detail.HouseYear = item.HouseYear;
            detail.HouseOrientation = item.HouseOrientation;
            detail.HouseDesc = item.HouseDesc;
            detail.HouseImages = item.HouseImages;
            // The dialog result is ignored, so the house list is not reloaded.
            detail.ShowDialog();
        }

        /// <summary>
        /// 小区快递公司
        /// </summary>
        private void frmMain_ExpressClick(object sender, EventArgs e)
        {
            flpBody.Controls.Clear();
            try
            {
                // Express companies are shown as plain labels with no double-click action.
                ExpressCompanyMessageTo response = JsonHelper.ParseFromJson<ExpressCompanyMessageTo>(PostApartmentList("home/express/company"));
                if (response.success != 0)
                {
                    MessageBox.Show(response.message);
                    return;
                }
                foreach (ExpressCompanyInfo company in response.data)
                {
                    Label lblCompany = new Label();
                    lblCompany.BackColor = Color.White;
                    lblCompany.Font = new Font("微软雅黑", 15F);
                    lblCompany.ForeColor = Color.FromArgb(81, 153, 186);
                    lblCompany.Margin = new Padding(5);
                    // Each label has a fixed size plus a 5-pixel margin on every side, so it takes
                    // 357 by 80 pixels of the flow panel.
                    lblCompany.Size = new Size(347, 70);
                    lblCompany.TextAlign = ContentAlignment.MiddleCenter;
                    // The line break puts the phone number under the company name.
                    lblCompany.Text = company.companyName + "\r\n" + company.companyPhone;
                    flpBody.Controls.Add(lblCompany);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "爱家看板", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }
    }
}

/*
 * Holds the four string fields of a service-handling request and turns them into a JSON object
 * string with JavaScriptSerializer.
 */
using System.Web.Script.Serialization;

namespace HomeDashboard.Class
{
    public class ServiceHandleParam
    {
        /// <summary>
        /// 交易SID
        /// </summary>
        public string serviceSid { get; set; }

        /// <summary>
        /// 交易指定处理人
        /// </summary>
        public string groupUserSid { get; set; }

        /// <summary>
        /// 上传交易处理说明
        /// </summary>
        public string processDesc { get; set; }

        /// <summary>
        /// 上传交易处理图片
        /// </summary>
        public string processImage { get; set; }

        public ServiceHandleParam()
        {
        }

        /// <summary>
        /// Serializes the public properties of this instance by reflection, so a property left null
        /// is written as null in the JSON text.
        /// </summary>
        public string getJsonString()
        {
            JavaScriptSerializer oSerializer = new JavaScriptSerializer();
            return oSerializer.Serialize(this);
        }
    }
}

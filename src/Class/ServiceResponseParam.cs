/*
 * Packs a service identifier and a group-user identifier into a request object that serializes
 * itself to JSON.
 */
using System.Web.Script.Serialization;

namespace HomeDashboard.Class
{
    public class ServiceResponseParam
    {
        private string _serviceSid;
        private string _groupUserSid;

        public string serviceSid
        {
            get { return _serviceSid; }
            set { _serviceSid = value; }
        }
        public string groupUserSid
        {
            get { return _groupUserSid; }
            set { _groupUserSid = value; }
        }

        /// <summary>
        /// Emits both properties by name, for example {"serviceSid":"a","groupUserSid":"b"} when
        /// both are set.
        /// </summary>
        public string getJsonString()
        {
            JavaScriptSerializer jSerializer = new JavaScriptSerializer();
            return jSerializer.Serialize(this);
        }
    }
}

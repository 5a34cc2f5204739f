/*
 * Carries an apartment identifier and a page index, and turns itself into a JSON string through
 * JavaScriptSerializer.
 */
using System.Web.Script.Serialization;

namespace HomeDashboard.Class
{
    public class ExpressApartmentParam
    {
        private string _apartmentSid;
        private int _pageIndex;

        public string apartmentSid
        {
            get { return _apartmentSid; }
            set { _apartmentSid = value; }
        }
        public int pageIndex
        {
            get { return _pageIndex; }
            set { _pageIndex = value; }
        }

        /// <summary>
        /// Each call builds a new serializer that emits the public properties by name; pageIndex is
        /// 0 unless set, and an unset apartmentSid comes out as null.
        /// </summary>
        public string getJsonString()
        {
            JavaScriptSerializer jSerializer = new JavaScriptSerializer();
            return jSerializer.Serialize(this);
        }
    }
}

using System;

namespace HomeDashboard.Class
{
    /// <summary>
    /// Express company of an apartment. The property names companyName and companyPhone are the
    /// serialized keys.
    /// </summary>
    public class ExpressCompanyInfo
    {
        private String _company_Name;
        private String _company_Phone;

        public String companyName
        {
            get { return _company_Name; }
            set { _company_Name = value; }
        }

        public String companyPhone
        {
            get { return _company_Phone; }
            set { _company_Phone = value; }
        }
    }
}

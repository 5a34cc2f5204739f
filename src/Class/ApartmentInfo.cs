/*
 * Holds an apartment's identifier and display name as two plain string properties with no checks;
 * either stays null until set.
 */
using System;

namespace HomeDashboard.Class
{
    public class ApartmentInfo
    {
        private String _apartment_Sid;
        private String _apartment_Name;

        public String apartmentSid
        {
            get { return _apartment_Sid; }
            set { _apartment_Sid = value; }
        }

        public String apartmentName
        {
            get { return _apartment_Name; }
            set { _apartment_Name = value; }
        }
    }
}

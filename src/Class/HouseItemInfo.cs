/*
 * Holds one housing listing as plain data: fourteen private fields, each exposed through a
 * lower-camel-case property that returns and stores its own field directly. No property checks,
 * converts or derives anything, so null and empty strings are kept exactly as given. An instance
 * is filled by setting properties and read back the same way, with no order required between them.
 */
using System.Runtime.Serialization.Json;

namespace HomeDashboard.Class
{
    public class HouseItemInfo
    {
        /// <summary>
        /// The backing fields start as null rather than empty strings, so a reader that has not set
        /// a property gets null back.
        /// </summary>
        private string _propertySid;
        private string _publishType;
        private string _dashboardTitle;
        /// <summary>
        /// Area is the only numeric field and is nullable, so a listing with no area stays null
        /// instead of showing as 0.
        /// </summary>
        private decimal? _houseArea;
        private string _houseDecoration;
        /// <summary>
        /// The unit price is stored as a string, so no numeric formatting, rounding or arithmetic
        /// is applied here; any value that needs calculation must be parsed by the caller.
        /// </summary>
        private string _houseUnitPrice;
        private string _publishOwnerNo;
        private string _houseOrientation;
        /// <summary>
        /// The year is also kept as text, so values such as "2015" and "2015年" are both stored
        /// unchanged.
        /// </summary>
        private string _houseYear;
        private string _houseDesc;
        /// <summary>
        /// All images share this one string, and no splitting or validation happens in this class.
        /// </summary>
        private string _houseImages;
        private string _houseFloor;
        private string _housePhone;
        /// <summary>
        /// The publish time is a string, so nothing here parses it or checks whether it is a valid
        /// date.
        /// </summary>
        private string _publishTime;

        /// <summary>
        /// Every property below follows the same pattern: the getter returns the field, and the
        /// setter overwrites it without raising any change notification.
        /// </summary>
        public string propertySid
        {
            get
            {
                return _propertySid;
            }
            set
            {
                _propertySid = value;
            }
        }

        public string publishType
        {
            get
            {
                return _publishType;
            }
            set
            {
                _publishType = value;
            }
        }

        public string dashboardTitle
        {
            get
            {
                return _dashboardTitle;
            }
            set
            {
                _dashboardTitle = value;
            }
        }

        public decimal? houseArea
        {
            get
            {
                return _houseArea;
            }
            set
            {
                _houseArea = value;
            }
        }

        public string houseDecoration
        {
            get
            {
                return _houseDecoration;
            }
            set
            {
                _houseDecoration = value;
            }
        }

        public string houseUnitPrice
        {
            get
            {
                return _houseUnitPrice;
            }
            set
            {
                _houseUnitPrice = value;
            }
        }

        public string publishOwnerNo
        {
            get
            {
                return _publishOwnerNo;
            }
            set
            {
                _publishOwnerNo = value;
            }
        }

        public string houseOrientation
        {
            get
            {
                return _houseOrientation;
            }
            set
            {
                _houseOrientation = value;
            }
        }

        public string houseYear
        {
            get
            {
                return _houseYear;
            }
            set
            {
                _houseYear = value;
            }
        }

        public string houseDesc
        {
            get
            {
                return _houseDesc;
            }
            set
            {
                _houseDesc = value;
            }
        }

        public string houseImages
        {
            get
            {
                return _houseImages;
            }
            set
            {
                _houseImages = value;
            }
        }

        public string houseFloor
        {
            get
            {
                return _houseFloor;
            }
            set
            {
                _houseFloor = value;
            }
        }

        public string housePhone
        {
            get
            {
                return _housePhone;
            }
            set
            {
                _housePhone = value;
            }
        }

        public string publishTime
        {
            get
            {
                return _publishTime;
            }
            set
            {
                _publishTime = value;
            }
        }

    }
}

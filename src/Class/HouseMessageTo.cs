/*
 * Holds a response envelope: an integer success code, a message, a total count, an array of
 * HouseItemInfo records and an untyped tag, each kept in a private backing field behind a plain
 * get/set property.
 */
using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;

namespace HomeDashboard.Class
{
    public class HouseMessageTo
    {
        private int _success;

        public int success
        {
            get { return _success; }
            set { _success = value; }
        }
        private string _message;
        public string message
        {
            get { return _message; }
            set { _message = value; }
        }

        /// <summary>
        /// Set separately from data, so nothing here keeps it equal to data.Length.
        /// </summary>
        private int _total;
        public int total
        {
            get { return _total; }
            set { _total = value; }
        }

        /// <summary>
        /// Stays null until a caller assigns it.
        /// </summary>
        private HouseItemInfo[] _data;
        public HouseItemInfo[] data
        {
            get { return _data; }
            set { _data = value; }
        }

        private Object _tag;

        public Object tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

    }
}

/*
 * Shapes a reply envelope like ServiceMainExpandTo, but with data typed as UserInfo, so the user
 * fields can be read without a cast.
 */
using System;
using System.Runtime.Serialization.Json;

namespace HomeDashboard.Class
{
    public class UserInfoMessageTo
    {
        /// <summary>
        /// An int rather than a bool, so it holds a numeric status and defaults to 0 until set.
        /// </summary>
        private int _success;
        private String _message;
        private int _total;
        private UserInfo _data;//返回的用户信息
        private Object _tag;

        public int success
        {
            get { return _success; }
            set { _success = value; }
        }

        public String message
        {
            get { return _message; }
            set { _message = value; }
        }

        public int total
        {
            get { return _total; }
            set { _total = value; }
        }

        public UserInfo data
        {
            get { return _data; }
            set { _data = value; }
        }

        public Object tag
        {
            get { return _tag; }
            set { _tag = value; }
        }
    }
}

/*
 * Holds the user details that arrive in a reply: an identifier, a type and a dashboard tag, each a
 * plain string property with no checks.
 */
using System;
using System.Runtime.Serialization.Json;

using HomeDashboard.Code;
using System.Windows.Forms;
using HomeDashboard.CustomControls;
using System.Security.Cryptography;

using System.Web.Script.Serialization;
namespace HomeDashboard.Class
{
    //传递过来的 用户信息
    public class UserInfo
    {
        private String _sid;
        private String _type;
        private String _dashboardTag;

        public String sid
        {
            get { return _sid; }
            set { _sid = value; }
        }

        /// <summary>
        /// type is free text rather than an enum, so any value received is kept as is.
        /// </summary>
        public String type
        {
            get { return _type; }
            set { _type = value; }
        }

        public String dashboardTag
        {
            get { return _dashboardTag; }
            set { _dashboardTag = value; }
        }
    }
}

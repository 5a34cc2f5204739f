/*
 * Models a reply envelope with a numeric success code, a message, a total count, an untyped data
 * payload and an untyped tag; the class itself does no parsing.
 */
using System;
using System.Runtime.Serialization.Json;

namespace HomeDashboard.Class
{
    public class ServiceMainExpandTo
    {
        private int _success;
        private String _message;
        private int _total;
        private Object _data;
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

        /// <summary>
        /// Typed as Object, so the runtime shape depends on what was stored, and callers must cast
        /// or inspect it before use.
        /// </summary>
        public Object data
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

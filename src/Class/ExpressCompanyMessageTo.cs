/*
 * Plain data holder for a server reply: a status code, a message, a count, an array of
 * ExpressCompanyInfo records and an untyped tag. Every property simply reads or writes its backing
 * field, with no checks.
 */
namespace HomeDashboard.Class
{
    public class ExpressCompanyMessageTo
    {
        private int _success;
        private string _message;
        private int _total;
        /// <summary>
        /// Stays null until a value is assigned. Nothing here ties total to the length of this
        /// array.
        /// </summary>
        private ExpressCompanyInfo[] _data;
        private object _tag;

        public int success
        {
            get
            {
                return this._success;
            }
            set
            {
                this._success = value;
            }
        }

        public string message
        {
            get
            {
                return this._message;
            }
            set
            {
                this._message = value;
            }
        }

        public int total
        {
            get
            {
                return this._total;
            }
            set
            {
                this._total = value;
            }
        }

        public ExpressCompanyInfo[] data
        {
            get
            {
                return this._data;
            }
            set
            {
                this._data = value;
            }
        }

        public object tag
        {
            get
            {
                return this._tag;
            }
            set
            {
                this._tag = value;
            }
        }
    }
}

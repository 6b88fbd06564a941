/*
 * Holds one supplier's number, name, location, website and login details as plain settable fields,
 * and turns them into the semicolon-separated line that Suppliers writes to its file and reads
 * back.
 */
namespace Stock
{
    public class Supplier
    {
        private int _number;
        private string _name;
        private string _location;
        private string _website;
        private string _login;
        private string _password;

        public Supplier(int supplierNumber, string name, string location, string website, string login, string password)
        {
            _name = name;
            _location = location;
            _website = website;
            _login = login;
            _password = password;
            _number = supplierNumber;
        }

        /// <summary>
        /// Leaves the number at 0 until Number is set.
        /// </summary>
        public Supplier(string name, string location, string website, string login, string password)
        {
            _name = name;
            _location = location;
            _website = website;
            _login = login;
            _password = password;
        }

        /// <summary>
        /// Fills every text field with a single space and leaves the number at 0.
        /// </summary>
        public Supplier() : this(" ", " ", " ", " ", " ")
        { }

        /// <summary>
        /// Writes the fields in the order Suppliers.Load reads them back by position, number first
        /// and password last, with no trailing separator.
        /// </summary>
        public string SaveLine()
        {
            string line = "";
            line += Number + ";";
            line += Name + ";";
            line += Location + ";";
            line += Website + ";";
            line += Login + ";";
            line += Password;

            return line;
        }

        /// <summary>
        /// Returns only the name, so wherever a Supplier is shown as text its name appears.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }

        #region properties
        public int Number
        {
            get { return _number; }
            set { _number = value; }
        }

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }

        public string Website
        {
            get { return _website; }
            set { _website = value; }
        }

        public string Login
        {
            get { return _login; }
            set { _login = value; }
        }

        public string Password
        {
            get { return _password; }
            set { _password = value; }
        }
        #endregion
    }
}

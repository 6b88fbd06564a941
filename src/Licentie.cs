/*
 * A plain record for one numbered licence, holding a name, a user, a serial code and a licence
 * file path. SaveLine turns it into one ';'-separated line that Licenties stores and reads back.
 */
using System.Windows.Forms;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stock
{
    public class Licentie
    {
        int _nummer;
        string _name = "";
        string _username = "";
        string _serial = "";
        string _licensefile = "";


        /// <summary>
        /// Leaves every string empty rather than null.
        /// </summary>
        public Licentie()
        {
            _nummer = 0;
        }

        public Licentie(int nummer, string name, string username, string serial, string licensepath)
        {
            Nummer = nummer;
            Name = name;
            Username = username;
            SerialCode = serial;
            LicenseFile = licensepath;
        }

        /// <summary>
        /// Every field is followed by ';', the last one included, so the line splits into six parts
        /// and the sixth is empty. Licenties.Load reads only parts 0 to 4. A value that itself
        /// contains ';' shifts all later fields.
        /// </summary>
        public string SaveLine()
        {
            string s = "";

            s = s + Nummer + ";";
            s = s + Name + ";";
            s = s + Username + ";";
            s = s + SerialCode + ";";
            s = s + LicenseFile + ";";

            return s;
        }

        #region

        public int Nummer
        {
            get { return _nummer; }
            set { _nummer = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public string Username
        {
            get { return _username; }
            set { _username = value; }
        }
        public string SerialCode
        {
            get { return _serial; }
            set { _serial = value; }
        }
        public string LicenseFile
        {
            get { return _licensefile; }
            set { _licensefile = value; }
        }
        #endregion

    }
}

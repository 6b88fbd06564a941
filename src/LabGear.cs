/*
 * Holds one piece of lab gear and turns it into a semicolon-separated line. The constructor links
 * the item to a Supplier by looking up the given name in the shared Suppliers list.
 */
namespace Stock
{
    public class LabGear
    {
        string _name;
        int _number;
        float _price;
        int _amount;
        string _location;
        bool _discontinued;
        string _orderCode;
        Supplier _leverancier;
        string _memo;

        /// <summary>
        /// Passes "false" and empty strings, so the supplier lookup searches for an empty name; if
        /// no supplier has one, a new Supplier is assigned.
        /// </summary>
        public LabGear() : this("",0,0f,0,"","false","","",""){}
        public LabGear(string name, int number, float price, int amount, string location,string discontinued,
                                string ordercode, string leverancier, string memo)
        {
            _name = name;
            _number = number;
            _price = price;
            _amount = amount;
            _location = location;
            // Only the exact lowercase text "true" sets the flag; "True", "1" or null all give
            // false.
            if (discontinued == "true") _discontinued = true;
            else _discontinued = false;
            _orderCode = ordercode;
            bool found = false;
            // The supplier list must already be filled when this runs, or every item gets a fresh
            // Supplier. The loop has no break, so if several suppliers share the name, the last
            // one in the list wins. _leverancier is never left null here.
            foreach (Supplier lev in Suppliers.Instance().GetList())
            {
                if (lev.Name == leverancier)
                {
                    _leverancier = lev;
                    found = true;
                }
            }
            if (!found)
                _leverancier = new Supplier();
            _memo = memo;
        }

        /// <summary>
        /// Fields come out in the order number, name, price, amount, location, flag, order code,
        /// supplier text, memo. This differs from the constructor's parameter order, which puts the
        /// name before the number. Nothing is escaped, so a ';' inside the name or memo adds an
        /// extra field. Price uses the current culture's number format.
        /// </summary>
        public string SaveLine()
        {
            string ret = "";
            ret += Nummer.ToString() + ';';
            ret += Name + ';';
            ret += Price.ToString() + ';';
            ret += Amount.ToString() + ';';
            ret += Location + ';';
            if (Discontinued) ret += "true;"; else ret += "false;";
            ret += OrderCode + ';';
            ret += Leverancier.ToString() + ';';
            ret += Memo;
            return ret;
        }
        public int Nummer
        {
            get { return _number; }
            set { _number = value; }
        }
        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }
        public float Price
        {
            get { return _price; }
            set { _price = value; }
        }
        public int Amount
        {
            get { return _amount; }
            set { _amount = value; }
        }
        public string Location
        {
            get { return _location; }
            set { _location = value; }
        }
        public bool Discontinued
        {
            get { return _discontinued; }
            set { _discontinued = value; }
        }
        public string OrderCode
        {
            get { return _orderCode; }
            set { _orderCode = value; }
        }
        public Supplier Leverancier
        {
            get { return _leverancier; }
            set { _leverancier = value; }
        }
        public string Memo
        {
            get { return _memo; }
            set { _memo = value; }
        }
    }
}

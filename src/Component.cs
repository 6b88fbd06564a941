using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// A component has a name, a number and a price.
	/// </summary>
	
	public class Component
	{
		#region variables
		private string _name;
		private int _nummer;
		private float _price;
		int _minimum;
		private string _beschrijving;
		private Int64 _stock;
		private string _location;
		private string _orderCode;
		private string _manufacturerPart;
		private string _datasheet;
		private bool _discontinued;
		private Supplier _leverancier;
		#endregion variables

		public Component()
		{
		}

		/// <summary>
		/// Only the exact lowercase text "true" marks the component as discontinued.
		/// </summary>
		public Component(int nummer, string name, string comment, float price, Int64 stock, Int64 minStock,
		                 string location, string leverancier, string orderCode, string discontinued, string manufacturerPart)
			: this(nummer, name, comment, price, stock, minStock, location, leverancier, orderCode, discontinued == "true", manufacturerPart)
		{
		}

		/// <summary>
		/// The supplier is looked up by name; when several share it the last one wins, and an
		/// unknown name gets a new empty Supplier.
		/// </summary>
		public Component(int nummer, string name, string comment, float price, Int64 stock, Int64 minStock,
		                 string location, string leverancier, string orderCode, bool discontinued, string manufacturerPart)
		{
			_nummer = nummer;
			_name = name;
			_beschrijving = comment;
			_price = price;
			_stock = stock;
			MinStock = minStock;
			_location = location;
			_orderCode = orderCode;
			_discontinued = discontinued;
			_manufacturerPart = manufacturerPart;
			_leverancier = new Supplier();
			foreach (Supplier lev in Suppliers.Instance().GetList())
			{
				if (lev.Name == leverancier) _leverancier = lev;
			}
		}

		/// <summary>
		/// Writes the 12 ';' fields that Components.Load reads: number, name, comment, price,
		/// stock, minimum stock, supplier, order code, location, "true"/"false", manufacturer part
		/// and datasheet. Price uses the current culture format.
		/// </summary>
		public string SaveLine()
		{
			return Nummer + ";" + Name + ";" + Comment + ";" + Price + ";" + Stock + ";" + MinStock + ";"
				+ Leverancier.ToString() + ";" + OrderCode + ";" + Location + ";" + (Discontinued ? "true" : "false") + ";"
				+ ManufacturerPart + ";" + Datasheet;
		}

		# region properties
		/// <summary>
		/// Get or set the name
		/// </summary>
		public string Name
		{
			get { return _name; }
			set { _name = value; }
		}
		/// <summary>
		/// Get or set the price
		/// </summary>
		public float Price
		{
			get { return _price; }
			set { _price = value; }
		}
		/// <summary>
		/// Get or set the beschrijving
		/// </summary>
		public string Beschrijving
		{
			get { return _beschrijving; }
			set { _beschrijving = value; }
		}
		/// <summary>
		/// Gets or sets the number of this item.
		/// </summary>
		public int Nummer
		{
			get { return _nummer; }
			set { _nummer = value; }
		}
		/// <summary>
		/// Gets or sets the minimum count of this item.
		/// </summary>
		public int Minimum
		{
			get { return _minimum; }
			set { _minimum = value; }
		}
		/// <summary>
		/// The same value as Beschrijving.
		/// </summary>
		public string Comment
		{
			get { return _beschrijving; }
			set { _beschrijving = value; }
		}
		/// <summary>
		/// The same value as Minimum.
		/// </summary>
		public Int64 MinStock
		{
			get { return _minimum; }
			set { _minimum = (int)value; }
		}
		public Int64 Stock
		{
			get { return _stock; }
			set { _stock = value; }
		}
		public string Location
		{
			get { return _location; }
			set { _location = value; }
		}
		public string OrderCode
		{
			get { return _orderCode; }
			set { _orderCode = value; }
		}
		public string ManufacturerPart
		{
			get { return _manufacturerPart; }
			set { _manufacturerPart = value; }
		}
		public string Datasheet
		{
			get { return _datasheet; }
			set { _datasheet = value; }
		}
		public bool Discontinued
		{
			get { return _discontinued; }
			set { _discontinued = value; }
		}
		public Supplier Leverancier
		{
			get { return _leverancier; }
			set { _leverancier = value; }
		}
		/// <summary>
		/// Price times stock.
		/// </summary>
		public float TotalPrice
		{
			get { return _price * _stock; }
		}
        /// <summary>
        /// Joins the number, a comma and the trimmed name, so 12 and "Bout " give "12, Bout". A
        /// null name throws.
        /// </summary>
        public string displaystring
        {
            get { return _nummer + ", " + _name.Trim(); }
        }
		#endregion properties

        /// <summary>
        /// Returns true only when count is strictly above the minimum, so a count equal to it gives
        /// false. The count is not stored.
        /// </summary>
        public bool UpdateCount(int count)
        {
            if (count > _minimum)
            {
                return true;
            }
            return false;           
        }

    
	}
}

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
		private double _price;
		int _minimum;
		private string _beschrijving;
		#endregion variables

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
		public double Price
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

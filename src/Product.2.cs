using System.Collections.Generic;

namespace Stock
{
	/// <summary>
	/// Summary description for Product.
	/// </summary>
	public class Product
	{
		#region variables
		
		private string _naam;
		private int _nummer;
		/// <summary>
		/// Null until assigned, and the product form iterates it without a null check.
		/// </summary>
		private List<Samenstelling> _samenstelling;
		private float _aprijs;
		private float _prijs;
		private string _beschrijving;
		int _aantal;
 		#endregion variables

		# region properties
		/// <summary>
		/// Get or set the name
		/// </summary>
		public string Naam
		{
			get { return _naam; }
			set { _naam = value; }
		}
		/// <summary>
		/// The product form sets this to the sum of part quantity times price.
		/// </summary>
		public float Aprijs
		{
			get { return _aprijs; }
			set { _aprijs = value; }
		}
		public int Nummer
		{
			get { return _nummer; }
			set { _nummer = value; }
		}

		/// <summary>
		/// This is the sale price. The form shows the margin as Prijs minus Aprijs and never stores
		/// it.
		/// </summary>
		public float Prijs
		{
			get { return _prijs; }
			set { _prijs = value; }
		}
		public string Beschrijving
		{
			get { return _beschrijving; }
			set { _beschrijving = value; }
		}
		public int Aantal
		{
			get { return _aantal; }
			set { _aantal = value; }
		}
		
		public List<Samenstelling> SamenstellingList
		{
			get { return _samenstelling; }
			set { _samenstelling = value; }
		}
		#endregion properties

	}
}

/*
 * Holds one product: a name, number, quantity, buy price, sale price, description and the list of
 * Samenstelling items it is made of. SaveLine turns all of this into text, and CalculatePrice
 * derives the sale price from the buy price.
 */
using System.Collections.Generic;

namespace Stock
{
    public class Product
    {
        int _nummer;
        string _naam;
        int _aantal;
        float _Aprijs;
        float _totaalPrijs;
        List<Samenstelling> _samenstelling;
        string _beschrijving;
        float _prijs;

        public float Prijs { get { return _prijs; } set { _prijs = value; } }
        public float Aprijs { get { return _Aprijs; } set { _Aprijs = value; } }
        public float TotaalPrijs { get { return _totaalPrijs; } set { _totaalPrijs = value; } }

        public Product()
        {
            _samenstelling = new List<Samenstelling>();
        }

        public Product(string naam, int nummer, int aantal, float aprijs,float vprijs, string beschrijving)
        {
            _naam = naam;
            _nummer = nummer;
            _aantal = aantal;
            _Aprijs = aprijs;
            _prijs = vprijs;
            _beschrijving = beschrijving;
            _samenstelling = new List<Samenstelling>();
            // TotaalPrijs is worked out only here, as quantity × sale price, e.g. 4 × 2.5 = 10.
            // Later changes to Aantal or Prijs do not update it.
            _totaalPrijs = _aantal * _prijs;
        }

        public string SaveLine()
        {

            string line2 = "";
            // The first line holds six ';'-separated fields, with floats in the current culture's
            // format. Then each Samenstelling adds one "aantal;component number" line ending in
            // '\n'. With no items the text ends in a single '\n'.
            string line1 = Naam + ";" + Nummer + ";" + Aantal +";" + Aprijs + ";" + Prijs + ";" + Beschrijving;
            foreach (Samenstelling i in _samenstelling)
                line2 = line2 + i.aantal + ";" + i.component.Nummer + "\n";
            return line1 + "\n" + line2;
        }

        public void CalculatePrice()
        {
            // Sale price is 2.5 × buy price, so 4.00 becomes 10.00. TotaalPrijs is not
            // recalculated.
            _prijs = (float)(_Aprijs * 2.5); 
        }

        #region
        public int Nummer
        {
            get { return _nummer; }
            set { _nummer = value; }
        }
		/// <summary>
		/// Get or set the name
		/// </summary>
        public string Naam
        {
            get { return _naam; }
            set { _naam = value; }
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
        public string Beschrijving
        {
            get { return _beschrijving; }
            set { _beschrijving = value; }
        }

        public void Add(Samenstelling itemSamenstelling)
        {
            _samenstelling.Add(itemSamenstelling);
        }
        


        #endregion

    }
}

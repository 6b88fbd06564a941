/*
 * Shows a product's number, name, amount and price as one row. The control and all its labels open
 * frmProduct on a click. Setting Product fills the labels, and they are refilled after the modal
 * form closes.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// One row of a product list: number, name, amount and sale price. Clicking the row opens the
	/// product in frmProduct.
	/// </summary>
	public class ProductCtrl : System.Windows.Forms.UserControl
	{
		private Product _product;
		private System.Windows.Forms.Label lblNummer;
		private System.Windows.Forms.Label lblNaam;
		private System.Windows.Forms.Label lblAantal;
		private System.Windows.Forms.Label lblPrijs;

		public ProductCtrl()
		{
			InitializeComponent();
		}

		private void Reinitialize()
		{
			lblNummer.Text = _product.Nummer.ToString("0000");
			lblNaam.Text = _product.Naam;
			lblAantal.Text = "Aantal: " + _product.Aantal;
			// Currency format with two decimals in the current culture, so 12.5 shows as $12.50
			// under en-US.
			lblPrijs.Text = _product.Prijs.ToString("c2");
		}

		private void ProductCtrl_Click(object sender, EventArgs e)
		{
			frmProduct frm = new frmProduct();
			frm.Product = _product;
			frm.ShowDialog();
			Reinitialize();
		}

		public Product Product
		{
			get { return _product; }
			set
			{
				_product = value;
				Reinitialize();
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.lblNummer = new System.Windows.Forms.Label();
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblAantal = new System.Windows.Forms.Label();
            this.lblPrijs = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.Location = new System.Drawing.Point(5, 4);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.Size = new System.Drawing.Size(40, 16);
            this.lblNummer.Click += new System.EventHandler(this.ProductCtrl_Click);
            // 
            // lblNaam
            // 
            this.lblNaam.Location = new System.Drawing.Point(50, 4);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(230, 16);
            this.lblNaam.Click += new System.EventHandler(this.ProductCtrl_Click);
            // 
            // lblAantal
            // 
            this.lblAantal.Location = new System.Drawing.Point(285, 4);
            this.lblAantal.Name = "lblAantal";
            this.lblAantal.Size = new System.Drawing.Size(90, 16);
            this.lblAantal.Click += new System.EventHandler(this.ProductCtrl_Click);
            // 
            // lblPrijs
            // 
            this.lblPrijs.Location = new System.Drawing.Point(380, 4);
            this.lblPrijs.Name = "lblPrijs";
            this.lblPrijs.Size = new System.Drawing.Size(95, 16);
            this.lblPrijs.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lblPrijs.Click += new System.EventHandler(this.ProductCtrl_Click);
            // 
            // ProductCtrl
            // 
            this.Controls.Add(this.lblPrijs);
            this.Controls.Add(this.lblAantal);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.lblNummer);
            this.Name = "ProductCtrl";
            this.Size = new System.Drawing.Size(480, 24);
            this.Click += new System.EventHandler(this.ProductCtrl_Click);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

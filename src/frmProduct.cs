/*
 * Form for viewing and editing one Product. Setting Product copies its fields into the text boxes
 * through Initialize, and Save copies them back. The fields stay disabled until Edit or the New
 * setter enables them. The Samenstelling button opens frmProductAddComponent for the product and,
 * on OK, takes its list and sorts it by component number. The Save button first recomputes the
 * purchase price from that list, then writes the fields back, adds the product to Products when
 * New is set, and closes the form.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;

namespace Stock
{
	/// <summary>
	/// Summary description for productform.
	/// </summary>
	public class frmProduct : System.Windows.Forms.Form
	{
        #region Variablen

        private System.Windows.Forms.Label lblNummer;
		private System.Windows.Forms.TextBox txtNummer;
		private System.Windows.Forms.TextBox txtNaam;
		private System.Windows.Forms.TextBox txtAantal;
		private System.Windows.Forms.Label lblNaam;
		private System.Windows.Forms.Label lblAantal;
		private System.Windows.Forms.Button btnEdit;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnSamenstelling;
		private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Label lblAPrijs;
        private System.Windows.Forms.TextBox txtAprijs;
        private System.Windows.Forms.Label lblPrijs;
        private System.Windows.Forms.TextBox txtPrijs;
        private System.Windows.Forms.Label lblBeschrijving;
        private System.Windows.Forms.TextBox txtBeschrijving;
        private System.Windows.Forms.Label lblVerkoopPrijs;
        private System.Windows.Forms.TextBox txtVerkoopprijs;
        private System.Windows.Forms.Button btnCalcAPrijs;
        /// <summary>
        /// Starts as an empty Product so that a form opened with New set to true has an object for
        /// Save to fill and add.
        /// </summary>
        private Product _product = new Product();
		private List<Samenstelling> _samenstelling = new List<Samenstelling>();
		/// <summary>
		/// When true, Save adds _product to Products; otherwise the edited object is only changed
		/// in place.
		/// </summary>
		private bool _new = false;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

        #endregion

        #region Constructor

		public frmProduct()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

        #endregion

        #region EventHandlers

        private void btnCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

        /// <summary>
        /// The margin is not stored on the product: it is derived as selling price minus purchase
        /// price, so Prijs 15 and Aprijs 10 show a margin of 5.
        /// </summary>
        private void Initialize()
        {
            Naam = _product.Naam;
            Nummer = _product.Nummer;
            Aantal = _product.Aantal;
            Aprijs = _product.Aprijs;
            VPrijs = _product.Prijs;
            // Reads back the two text boxes just written, so both values pass through ToString and
            // the parse in the getters.
            Prijs = VPrijs - Aprijs;
            Beschrijving = _product.Beschrijving;
            SamenstellingsLijst = _product.SamenstellingList;
        }

        private void Save()
        {
            _product.Naam = Naam;
            _product.Nummer = Nummer;
            _product.Aantal = Aantal;
            _product.Aprijs = Aprijs;
            // The product's Prijs receives the selling price from txtVerkoopprijs; the margin
            // shown in txtPrijs is never written back.
            _product.Prijs = VPrijs;
            _product.Beschrijving = Beschrijving;
            _product.SamenstellingList = SamenstellingsLijst;
        }

        private void btnSave_Click(object sender, System.EventArgs e)
		{
            // The purchase price is recalculated before Save, so a typed Aprijs is replaced by the
            // composition sum, and an empty composition gives 0.
            btnCalcAPrijs_Click(sender, e);
            Save();
			if(_new)
			{
				Products.Instance().Add(_product);
			}
            this.Close();
		}

        private void btnEdit_Click(object sender, System.EventArgs e)
		{
			Edit();
			// Only the name, count and price fields are enabled; txtNummer stays disabled unless
			// New was set.
			btnEdit.Visible = false;
		}

		private void Edit()
		{
            txtNaam.Enabled = true;
            txtAantal.Enabled = true;
            txtAprijs.Enabled = true;
            txtPrijs.Enabled = true;
            txtVerkoopprijs.Enabled = true;
            txtBeschrijving.Enabled = true;
		}
        #endregion

        #region Properties
        /// <summary>
        /// Gets or sets the Naam
        /// </summary>
        public string Naam
        {
            // Trimmed on read, so surrounding spaces are never stored in the product name.
            get { return txtNaam.Text.Trim(); }
            set { txtNaam.Text = value; }
        }
        /// <summary>
        /// Gets or sets the Nummer
        /// </summary>
        public int Nummer
        {
            // Unlike Aantal there is no empty case: Convert.ToInt32 throws FormatException on
            // empty or non-numeric text.
            get { return Convert.ToInt32(txtNummer.Text); }
            set { txtNummer.Text = value.ToString(); }
        }

        /// <summary>
        /// Gets or sets the Aantal
        /// </summary>
        public int Aantal
        {
            // Empty text reads as 0; any other non-numeric text still throws FormatException.
            get { if (txtAantal.Text != "")return Convert.ToInt32(txtAantal.Text); else return 0; }
            set { txtAantal.Text = value.ToString(); }
        }
        /// <summary>
        /// Gets or sets the Aprijs
        /// </summary>
        public float Aprijs
        {
            // Dots and commas both become the current culture's decimal separator before parsing,
            // so "12.5" and "12,5" both read as 12.5.
            get { if (txtAprijs.Text != "")return (float)Convert.ToDouble(txtAprijs.Text.Replace(".",",").Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)); else return 0; }
            set { txtAprijs.Text = value.ToString(); }
        }
        /// <summary>
        /// Gets or sets the Prijs
        /// </summary>
        public float Prijs
        {
            // Same separator handling as Aprijs, so "2.5" and "2,5" both read as 2.5.
            get { if (txtPrijs.Text != "")return (float)Convert.ToDouble(txtPrijs.Text.Replace(".",",").Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)); else return 0; }
            set { txtPrijs.Text = value.ToString(); }
        }
        /// <summary>
        /// Selling price, read from txtVerkoopprijs with the same separator handling.
        /// </summary>
        public float VPrijs
        {
            get { if (txtVerkoopprijs.Text != "")return (float)Convert.ToDouble(txtVerkoopprijs.Text.Replace(".",",").Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator)); else return 0; }
            set { txtVerkoopprijs.Text = value.ToString(); }
        }
         /// <summary>
        /// Gets or sets the Beschrijving
        /// </summary>
        public string Beschrijving
        {
            get { return txtBeschrijving.Text; }
            set { txtBeschrijving.Text = value; }
        }

        /// <summary>
        /// Gets or sets the Samenstelling list
        /// </summary>
        public List<Samenstelling> SamenstellingsLijst
        {
            // Returns the form's list itself, so callers that change it change the form's data.
            get { return _samenstelling; }
            set { _samenstelling = value; }
        }
		/// <summary>
		/// Gets or sets the Product
		/// </summary>
		public Product Product
		{
			get { return _product; }
			// Must be set after construction, because Initialize writes to controls that
			// InitializeComponent creates.
			set 
			{
				_product = value;
				Initialize();
			}
		}
        /// <summary>
        /// Gets or sets the new flag
        /// </summary>
        public bool New
        {
            get { return _new; }
            // Any value enables the number box and the edit fields; only true fills in a new
            // number, for example LastNummer 41 gives 42.
            set 
            {
                _new = value;
                txtNummer.Enabled = true;
                Edit();
                if (value)
                   txtNummer.Text = (Products.Instance().LastNummer + 1).ToString();	
            }
        }

        #endregion

        private void btnSamenstelling_Click(object sender, EventArgs e)
        {
			// The dialog reads its starting list from the product, not from this form's
			// _samenstelling.
			frmProductAddComponent f = new frmProductAddComponent(_product);
            f.ShowDialog();
			// frmProductAddComponent sets OK whenever it closes, so this branch runs on every
			// close of the dialog.
			if (f.DialogResult == DialogResult.OK)
			{
                _samenstelling = f.SamenstellingsLijst;
                Sort();
			}
            // A form shown with ShowDialog is not disposed when it closes, so it is disposed here
            // after its list has been read.
            f.Dispose();
            // Products is marked dirty whether or not the list changed.
            Products.Instance().IsDirty = true;
        }

        /// <summary>
        /// Selection sort by component number, ascending: each pass finds the lowest Nummer below
        /// 10000 in the old list, appends it to a new list and removes it from the old one. Numbers
        /// 7, 3, 5 come out as 3, 5, 7, and of two entries with equal numbers the first one found
        /// moves first.
        /// </summary>
        private void Sort()
        {
             // The old list is emptied entry by entry as the sort proceeds.
             List<Samenstelling> oud = _samenstelling;
             _samenstelling = new List<Samenstelling>();
             Samenstelling temp = new Samenstelling();
             while (oud.Count > 0)
             {
                 int i = 10000;
                 foreach (Samenstelling s in oud)
                 {
                     if (s.component != null)
                     if (i > s.component.Nummer)
                     {
                         i = s.component.Nummer;
                         temp = s;
                     }
                 }
                _samenstelling.Add(temp);
                oud.Remove(temp);
             }
            // Hands the sorted list to the product so that Save and the next dialog see the same
            // order.
            _product.SamenstellingList = SamenstellingsLijst;
        }

        /// <summary>
        /// Purchase price is the sum of count times component Price: 2 × 1.50 plus 3 × 0.25 gives
        /// 3.75. The margin is then recomputed from the current selling price.
        /// </summary>
        private void btnCalcAPrijs_Click(object sender, EventArgs e)
        {
            double tot = 0;
            foreach (Samenstelling l in SamenstellingsLijst)
            {
                tot = tot + (l.aantal * l.component.Price);
            }
            Aprijs = (float)tot;
            _product.Aprijs = Aprijs;
            Prijs = VPrijs - Aprijs;
            Products.Instance().IsDirty = true;
        }


        #region Windows Form Designer generated code
        /// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProduct));
            this.lblNummer = new System.Windows.Forms.Label();
            this.txtNummer = new System.Windows.Forms.TextBox();
            this.txtNaam = new System.Windows.Forms.TextBox();
            this.txtAantal = new System.Windows.Forms.TextBox();
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblAantal = new System.Windows.Forms.Label();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSamenstelling = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.lblAPrijs = new System.Windows.Forms.Label();
            this.txtAprijs = new System.Windows.Forms.TextBox();
            this.lblPrijs = new System.Windows.Forms.Label();
            this.txtPrijs = new System.Windows.Forms.TextBox();
            this.lblBeschrijving = new System.Windows.Forms.Label();
            this.txtBeschrijving = new System.Windows.Forms.TextBox();
            this.lblVerkoopPrijs = new System.Windows.Forms.Label();
            this.txtVerkoopprijs = new System.Windows.Forms.TextBox();
            this.btnCalcAPrijs = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.AutoSize = true;
            this.lblNummer.Location = new System.Drawing.Point(47, 29);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.Size = new System.Drawing.Size(49, 13);
            this.lblNummer.TabIndex = 0;
            this.lblNummer.Text = "Nummer:";
            // 
            // txtNummer
            // 
            this.txtNummer.Enabled = false;
            this.txtNummer.Location = new System.Drawing.Point(102, 26);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Size = new System.Drawing.Size(231, 20);
            this.txtNummer.TabIndex = 0;
            // 
            // txtNaam
            // 
            this.txtNaam.Enabled = false;
            this.txtNaam.Location = new System.Drawing.Point(102, 52);
            this.txtNaam.Name = "txtNaam";
            this.txtNaam.Size = new System.Drawing.Size(232, 20);
            this.txtNaam.TabIndex = 1;
            // 
            // txtAantal
            // 
            this.txtAantal.Enabled = false;
            this.txtAantal.Location = new System.Drawing.Point(102, 78);
            this.txtAantal.Name = "txtAantal";
            this.txtAantal.Size = new System.Drawing.Size(232, 20);
            this.txtAantal.TabIndex = 2;
            // 
            // lblNaam
            // 
            this.lblNaam.AutoSize = true;
            this.lblNaam.Location = new System.Drawing.Point(58, 55);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(38, 13);
            this.lblNaam.TabIndex = 4;
            this.lblNaam.Text = "Naam:";
            // 
            // lblAantal
            // 
            this.lblAantal.AutoSize = true;
            this.lblAantal.Location = new System.Drawing.Point(56, 81);
            this.lblAantal.Name = "lblAantal";
            this.lblAantal.Size = new System.Drawing.Size(40, 13);
            this.lblAantal.TabIndex = 5;
            this.lblAantal.Text = "Aantal:";
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(202, 342);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(131, 52);
            this.btnEdit.TabIndex = 10;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(12, 458);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(321, 52);
            this.btnCancel.TabIndex = 11;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSamenstelling
            // 
            this.btnSamenstelling.Location = new System.Drawing.Point(12, 342);
            this.btnSamenstelling.Name = "btnSamenstelling";
            this.btnSamenstelling.Size = new System.Drawing.Size(131, 52);
            this.btnSamenstelling.TabIndex = 6;
            this.btnSamenstelling.Text = "Samenstelling";
            this.btnSamenstelling.UseVisualStyleBackColor = true;
            this.btnSamenstelling.Click += new System.EventHandler(this.btnSamenstelling_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(12, 400);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(131, 52);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // lblAPrijs
            // 
            this.lblAPrijs.AutoSize = true;
            this.lblAPrijs.Location = new System.Drawing.Point(22, 107);
            this.lblAPrijs.Name = "lblAPrijs";
            this.lblAPrijs.Size = new System.Drawing.Size(74, 13);
            this.lblAPrijs.TabIndex = 15;
            this.lblAPrijs.Text = "Aankoop prijs:";
            // 
            // txtAprijs
            // 
            this.txtAprijs.Enabled = false;
            this.txtAprijs.Location = new System.Drawing.Point(102, 104);
            this.txtAprijs.Name = "txtAprijs";
            this.txtAprijs.Size = new System.Drawing.Size(232, 20);
            this.txtAprijs.TabIndex = 3;
            // 
            // lblPrijs
            // 
            this.lblPrijs.AutoSize = true;
            this.lblPrijs.Location = new System.Drawing.Point(35, 159);
            this.lblPrijs.Name = "lblPrijs";
            this.lblPrijs.Size = new System.Drawing.Size(61, 13);
            this.lblPrijs.TabIndex = 17;
            this.lblPrijs.Text = "Prijs marge:";
            // 
            // txtPrijs
            // 
            this.txtPrijs.Enabled = false;
            this.txtPrijs.Location = new System.Drawing.Point(103, 156);
            this.txtPrijs.Name = "txtPrijs";
            this.txtPrijs.Size = new System.Drawing.Size(232, 20);
            this.txtPrijs.TabIndex = 4;
            // 
            // lblBeschrijving
            // 
            this.lblBeschrijving.AutoSize = true;
            this.lblBeschrijving.Location = new System.Drawing.Point(29, 185);
            this.lblBeschrijving.Name = "lblBeschrijving";
            this.lblBeschrijving.Size = new System.Drawing.Size(67, 13);
            this.lblBeschrijving.TabIndex = 19;
            this.lblBeschrijving.Text = "Beschrijving:";
            // 
            // txtBeschrijving
            // 
            this.txtBeschrijving.Enabled = false;
            this.txtBeschrijving.Location = new System.Drawing.Point(102, 182);
            this.txtBeschrijving.Multiline = true;
            this.txtBeschrijving.Name = "txtBeschrijving";
            this.txtBeschrijving.Size = new System.Drawing.Size(231, 137);
            this.txtBeschrijving.TabIndex = 5;
            // 
            // lblVerkoopPrijs
            // 
            this.lblVerkoopPrijs.AutoSize = true;
            this.lblVerkoopPrijs.Location = new System.Drawing.Point(24, 133);
            this.lblVerkoopPrijs.Name = "lblVerkoopPrijs";
            this.lblVerkoopPrijs.Size = new System.Drawing.Size(71, 13);
            this.lblVerkoopPrijs.TabIndex = 21;
            this.lblVerkoopPrijs.Text = "Verkoop prijs:";
            // 
            // txtVerkoopprijs
            // 
            this.txtVerkoopprijs.Enabled = false;
            this.txtVerkoopprijs.Location = new System.Drawing.Point(102, 130);
            this.txtVerkoopprijs.Name = "txtVerkoopprijs";
            this.txtVerkoopprijs.Size = new System.Drawing.Size(232, 20);
            this.txtVerkoopprijs.TabIndex = 20;
            // 
            // btnCalcAPrijs
            // 
            this.btnCalcAPrijs.Location = new System.Drawing.Point(202, 400);
            this.btnCalcAPrijs.Name = "btnCalcAPrijs";
            this.btnCalcAPrijs.Size = new System.Drawing.Size(131, 52);
            this.btnCalcAPrijs.TabIndex = 22;
            this.btnCalcAPrijs.Text = "Calculate Aankoop Prijs";
            this.btnCalcAPrijs.UseVisualStyleBackColor = true;
            this.btnCalcAPrijs.Click += new System.EventHandler(this.btnCalcAPrijs_Click);
            // 
            // frmProduct
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(355, 525);
            this.Controls.Add(this.btnCalcAPrijs);
            this.Controls.Add(this.lblVerkoopPrijs);
            this.Controls.Add(this.txtVerkoopprijs);
            this.Controls.Add(this.lblBeschrijving);
            this.Controls.Add(this.txtBeschrijving);
            this.Controls.Add(this.lblPrijs);
            this.Controls.Add(this.txtPrijs);
            this.Controls.Add(this.lblAPrijs);
            this.Controls.Add(this.txtAprijs);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnSamenstelling);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.lblAantal);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.txtAantal);
            this.Controls.Add(this.txtNaam);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.lblNummer);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProduct";
            this.Text = "frmProduct";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

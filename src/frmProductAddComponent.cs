/*
 * Dialog that edits a product's component list. The constructor takes the product's list, and
 * Reload shows one ComponentProductCtrl row for each entry with a positive count, stacked
 * downward. The Add button looks up a component by exact number, appends it with the typed count
 * and rebuilds the rows. Closing the form collects every row with a positive count into a new
 * list, which the caller reads through SamenstellingsLijst.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// Summary description for Nieuw.
	/// </summary>
	public class frmProductAddComponent : System.Windows.Forms.Form
	{
		private Component _component;
		private Product _product;
		/// <summary>
		/// The list object returned by the product; edits and removals made in Reload go straight
		/// into it.
		/// </summary>
		private List<Samenstelling> _samenstelling;
		private System.Windows.Forms.Label lblZoek;
		private System.Windows.Forms.TextBox txtZoek;
		private System.Windows.Forms.Button btnZoek;
		private System.Windows.Forms.TextBox txtAantal;
		private System.Windows.Forms.Label label1;
        private bool _nummer = false;
        /// <summary>
        /// Vertical position of the next row; rows start at 100 pixels, below the search fields.
        /// </summary>
        private int _height = 100;
		
        private List<ComponentProductCtrl> _componentcontrols = new List<ComponentProductCtrl>();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public frmProductAddComponent(Product product)
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			_product = product;
			_samenstelling = product.SamenstellingList;
			Reload();
		}
		private void Reload()
		{
            // Created before the loop so that the form width in Reload has a control to measure
            // even when no rows are added.
            ComponentProductCtrl ci = new ComponentProductCtrl();
            // Row i shows entry i of the list, so quantities typed in the rows are taken over
            // before the rows are rebuilt.
            for (int i = 0; i < _componentcontrols.Count; i++)
                _samenstelling[i] = new Samenstelling { component = _samenstelling[i].component, aantal = _componentcontrols[i].Aantal };
			// Old rows are taken off the form and disposed before new ones are built.
			foreach(ComponentProductCtrl c in _componentcontrols)
			{
				this.Controls.Remove(c);					
				c.Dispose();
			}
			_componentcontrols = new List<ComponentProductCtrl>();
            _height = 100;
            // Loops over a copy because entries are removed from _samenstelling inside the loop,
            // and changing a list while looping over it with foreach throws.
            foreach (Samenstelling s in new List<Samenstelling>(_samenstelling))
            {
				// Entries with a count of zero or less are dropped, for example a row whose count
				// was changed to 0.
				if(s.aantal <=0)
				{
                    _samenstelling.Remove(s);
				}
				else
				{
                    ci = new ComponentProductCtrl();
                    ci.BorderStyle = BorderStyle.FixedSingle;
                    ci.Component = s.component;
                    ci.Aantal = s.aantal;
                    ci.Location = new Point(5, _height);
					// Each row moves the next one down by its own height plus 10 pixels.
					_height += ci.Height + 10;
					_componentcontrols.Add(ci);
					this.Controls.Add(ci);
				}
			}
			// Width comes from the last row created, or from the unused blank control when the
			// list is empty.
			this.Height = _height + 40;
			this.Width = ci.Width + 25;
		}
		
		
		private void btnZoek_Click(object sender, System.EventArgs e)
		{
            ZoekOpNummer();
		}

		private void ZoekOpNummer()
		{
			try
			{
				// Non-numeric text throws here and falls into the catch below.
				int nummer = Convert.ToInt32(txtZoek.Text);
                foreach(Component component in Components.Instance().GetList())
				{
					if(nummer == component.Nummer)
					{
						_component = component;
                        Samenstelling samenstelling = new Samenstelling();
                        samenstelling.component = component;
                        // Count comes from txtAantal; an empty box gives 0, and Reload then
                        // removes the new entry.
                        samenstelling.aantal = Aantal;
                        _samenstelling.Add(samenstelling);
                        Reload();
                        return;
					}
				}
				// Thrown when no component has the number, so a missing number shows the same
				// message as bad input.
				throw new KeyNotFoundException();
			}
			catch(Exception)
			{
				txtZoek.Text = "Ongeldig nummer";
			}

		}

		private void Initialize()
		{
			lblZoek.Text = "Zoeken op nummer:";
			this.Text = "Zoeken in database op nummer";
		}
		
		
		/// <summary>
		/// Runs on every close, including the window's close button, and always sets OK. Only rows
		/// whose count is above 0 go into the new list.
		/// </summary>
		private void frmProductAddComponent_FormClosing(object sender, FormClosingEventArgs e)
		{
			_samenstelling = new List<Samenstelling>();
			foreach(ComponentProductCtrl c in _componentcontrols)
			{
                if (c.Aantal > 0)
                {
                    Samenstelling s = new Samenstelling();
                    s.aantal =c.Aantal;
                    s.component = c.Component;
                    _samenstelling.Add(s);
                }
			}
			DialogResult = DialogResult.OK;
		}

		public List<Samenstelling> SamenstellingsLijst
		{
			get {return _samenstelling;}
		}

		public Component Component
		{
			get {return _component;}
			set {_component = value;}
		}
        public int Aantal
        {
            // Empty text reads as 0; other non-numeric text throws FormatException.
            get { if(txtAantal.Text == "")return 0; else return Convert.ToInt32(txtAantal.Text); }
            set { txtAantal.Text = value.ToString(); }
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
		#endregion

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductAddComponent));
            this.lblZoek = new System.Windows.Forms.Label();
            this.txtZoek = new System.Windows.Forms.TextBox();
            this.btnZoek = new System.Windows.Forms.Button();
            this.txtAantal = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblZoek
            // 
            this.lblZoek.AutoSize = true;
            this.lblZoek.Location = new System.Drawing.Point(12, 13);
            this.lblZoek.Name = "lblZoek";
            this.lblZoek.Size = new System.Drawing.Size(70, 13);
            this.lblZoek.TabIndex = 0;
            this.lblZoek.Text = "Item nummer:";
            // 
            // txtZoek
            // 
            this.txtZoek.Location = new System.Drawing.Point(88, 10);
            this.txtZoek.Name = "txtZoek";
            this.txtZoek.Size = new System.Drawing.Size(394, 20);
            this.txtZoek.TabIndex = 1;
            // 
            // btnZoek
            // 
            this.btnZoek.Location = new System.Drawing.Point(207, 62);
            this.btnZoek.Name = "btnZoek";
            this.btnZoek.Size = new System.Drawing.Size(75, 23);
            this.btnZoek.TabIndex = 2;
            this.btnZoek.Text = "Add";
            this.btnZoek.UseVisualStyleBackColor = true;
            this.btnZoek.Click += new System.EventHandler(this.btnZoek_Click);
            // 
            // txtAantal
            // 
            this.txtAantal.Location = new System.Drawing.Point(88, 36);
            this.txtAantal.Name = "txtAantal";
            this.txtAantal.Size = new System.Drawing.Size(394, 20);
            this.txtAantal.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(42, 39);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "Aantal:";
            // 
            // frmProductAddComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 126);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtAantal);
            this.Controls.Add(this.btnZoek);
            this.Controls.Add(this.txtZoek);
            this.Controls.Add(this.lblZoek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmProductAddComponent";
            this.Text = "frmZoek";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductAddComponent_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

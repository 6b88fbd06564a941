/*
 * Search window that lists components or products whose name or number contains the typed text.
 * The caller sets Component to choose components or products, and OpNummer to choose number or
 * name search; OpNummer also sets the label and title. Pressing Enter or the button runs the
 * search. ListGevonden then replaces the previous result controls with one stacked control per
 * match and resizes the form.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Collections.Generic;

namespace Stock
{
	public class frmZoek : System.Windows.Forms.Form
	{
		private List<Component> _gevondenComponenten;
		private List<Product> _gevondenProducten;
		private System.Windows.Forms.Label lblZoek;
		private System.Windows.Forms.TextBox txtZoek;
		private System.Windows.Forms.Button btnZoek;
		/// <summary>
		/// False by default, so a search runs by name; lblZoek keeps its designer text until
		/// OpNummer is set.
		/// </summary>
		private bool _nummer = false;
		/// <summary>
		/// True by default, so components are searched unless the caller sets Component to false.
		/// </summary>
		private bool _component = true;
		private int _height;
		private int _width;
		private List<ComponentCtrl> _componentctrls = new List<ComponentCtrl>();
		private List<ProductCtrl> _productctrls = new List<ProductCtrl>();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		public frmZoek()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// The starting size is kept so that ListGevonden widens the form only when a result
			// control does not fit.
			_height = this.Height;
			_width = this.Width;
		}

		private void CheckEnter(object sender, KeyPressEventArgs e)
		{
			// Enter arrives in KeyPress as a carriage return, so it runs the same search as the
			// button.
			if(e.KeyChar == '\r')
			{ 
				btnZoek_Click(sender, e);
			}
		}
		
		private void btnZoek_Click(object sender, System.EventArgs e)
		{
			if(_nummer)
			{
				ZoekOpNummer();
			}
			else
			{
				ZoekenOpNaam();
			}
		}

		private void ZoekenOpNaam()
		{
			try
			{
				// Both sides are lowercased, so matching ignores case; empty text matches every
				// item, because every string contains the empty string.
				string naam = txtZoek.Text.ToLower();
				string itemNaam;
				if(_component)
				{
					_gevondenComponenten = new List<Component>();
					foreach(Component component in Components.Instance().GetList())
					{
						itemNaam = component.Name.ToLower();
						if(itemNaam.Contains(naam))
						{
							_gevondenComponenten.Add(component);
						}
					}
				}
				else
				{
					_gevondenProducten = new List<Product>();
					foreach(Product product in Products.Instance().GetList())
					{
						itemNaam = product.Naam.ToLower();
						if(itemNaam.Contains(naam))
						{
							_gevondenProducten.Add(product);
						}
					}
				}
				ListGevonden();
			}
			catch(Exception)
			{
				txtZoek.Text = "Ongeldig nummer";
			}
		}

		private void ZoekOpNummer()
		{
			try
			{
				string nummer = txtZoek.Text;
				if(_component)
				{
					_gevondenComponenten = new List<Component>();
					foreach(Component component in Components.Instance().GetList())
					{
						// The number is padded to four digits before the substring test, so 12
						// becomes "0012": input "12" matches 12, 112 and 1203, and "01" matches 12
						// and 105.
						if(component.Nummer.ToString("0000").Contains(nummer))
						{
							_gevondenComponenten.Add(component);
						}
					}
				}
				else
				{
					_gevondenProducten = new List<Product>();
					foreach(Product product in Products.Instance().GetList())
					{
						if(product.Nummer.ToString("0000").Contains(nummer))
						{
							_gevondenProducten.Add(product);
						}
					}
				}
				ListGevonden();
			}
			catch(Exception)
			{
				txtZoek.Text = "Ongeldig nummer";
			}
		}
		private void ListGevonden()
		{
			if(_component)
			{
				// Previous result controls of the current mode are removed and disposed before new
				// ones are added.
				foreach(ComponentCtrl c in _componentctrls)
				{
					this.Controls.Remove(c);					
					c.Dispose();
				}
				_componentctrls = new List<ComponentCtrl>();
				// A blank control is made only to measure its width; the form is widened when its
				// starting width plus 10 is smaller.
				ComponentCtrl cc = new ComponentCtrl();
				if(_width+10 < cc.Width)
					this.Width = cc.Width + 30;
				// Results start at 110 pixels below the search controls and step by control height
				// plus 5; the form height becomes the last bottom plus 60, and stays unchanged
				// when there are no matches.
				_height = 110;
				foreach (Component c in _gevondenComponenten)
				{
					cc = new ComponentCtrl();
					cc.Component =c;
					cc.BorderStyle = BorderStyle.FixedSingle;
					cc.Location = new Point(5, _height);
					_height += cc.Height + 5;
					this.Height = _height +60;
					_componentctrls.Add(cc);
					this.Controls.Add(cc);
				}
			}
			else
			{
				foreach(ProductCtrl c in _productctrls)
				{
					this.Controls.Remove(c);					
					c.Dispose();
				}
				_productctrls = new List<ProductCtrl>();
				ProductCtrl pc = new ProductCtrl();
				if(_width+10 < pc.Width)
					this.Width = pc.Width + 30;
				_height = 110;
				foreach (Product p in _gevondenProducten)
				{
					pc = new ProductCtrl();
					pc.Product =p;
					pc.BorderStyle = BorderStyle.FixedSingle;
					pc.Location = new Point(5, _height);
					_height += pc.Height + 5;
					this.Height = _height +60;
					_productctrls.Add(pc);
					this.Controls.Add(pc);
				}
			}
		}
		private void Initialize()
		{
			if(_nummer)
			{
				lblZoek.Text = "Zoeken op nummer:";
				this.Text = "Zoeken in database op nummer";
			}
			else
			{
				lblZoek.Text = "Zoeken op naam:";
				this.Text = "Zoeken in database op naam";
			}
		}
		/// <summary>
		/// Read at search time, so it must be set before the first search.
		/// </summary>
		public bool Component
		{
			get {return _component;}
			set {_component = value;}
		}
		public bool OpNummer
		{
			get {return _nummer;}
			set 
			{
				// Initialize runs only from here, which updates the label and title text to match
				// the search mode.
				_nummer = value;
				Initialize();
			}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmZoek));
            this.lblZoek = new System.Windows.Forms.Label();
            this.txtZoek = new System.Windows.Forms.TextBox();
            this.btnZoek = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblZoek
            // 
            this.lblZoek.AutoSize = true;
            this.lblZoek.Location = new System.Drawing.Point(12, 9);
            this.lblZoek.Name = "lblZoek";
            this.lblZoek.Size = new System.Drawing.Size(35, 13);
            this.lblZoek.TabIndex = 0;
            this.lblZoek.Text = "label1";
            // 
            // txtZoek
            // 
            this.txtZoek.Location = new System.Drawing.Point(12, 35);
            this.txtZoek.Name = "txtZoek";
            this.txtZoek.Size = new System.Drawing.Size(471, 20);
            this.txtZoek.TabIndex = 1;
            this.txtZoek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckEnter);
            // 
            // btnZoek
            // 
            this.btnZoek.Location = new System.Drawing.Point(210, 73);
            this.btnZoek.Name = "btnZoek";
            this.btnZoek.Size = new System.Drawing.Size(75, 23);
            this.btnZoek.TabIndex = 2;
            this.btnZoek.Text = "Zoek";
            this.btnZoek.UseVisualStyleBackColor = true;
            this.btnZoek.Click += new System.EventHandler(this.btnZoek_Click);
            // 
            // frmZoek
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 128);
            this.Controls.Add(this.btnZoek);
            this.Controls.Add(this.txtZoek);
            this.Controls.Add(this.lblZoek);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmZoek";
            this.Text = "frmZoek";
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}

/*
 * Shows a component's number and name beside a text box for its quantity. Setting Component fills
 * only the two labels, and Aantal reads or writes the box.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// One row of a product's composition: the component's number and name, and a box for the
	/// quantity.
	/// </summary>
	public class ComponentProductCtrl : System.Windows.Forms.UserControl
	{
		private Component _component;
		private System.Windows.Forms.Label lblNummer;
		private System.Windows.Forms.Label lblNaam;
		private System.Windows.Forms.Label lblAantal;
		private System.Windows.Forms.TextBox txtAantal;

		public ComponentProductCtrl()
		{
			InitializeComponent();
		}

		public Component Component
		{
			get { return _component; }
			set
			{
				_component = value;
				lblNummer.Text = _component.Nummer.ToString("0000");
				lblNaam.Text = _component.Name;
			}
		}

		/// <summary>
		/// The quantity typed in the box; an empty box gives 0.
		/// </summary>
		public int Aantal
		{
			// Text that is not a whole number, such as 2,5 or abc, makes Convert.ToInt32 throw a
			// FormatException rather than return 0.
			get { if (txtAantal.Text == "") return 0; else return Convert.ToInt32(txtAantal.Text); }
			set { txtAantal.Text = value.ToString(); }
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.lblNummer = new System.Windows.Forms.Label();
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblAantal = new System.Windows.Forms.Label();
            this.txtAantal = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.Location = new System.Drawing.Point(5, 7);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.Size = new System.Drawing.Size(40, 16);
            // 
            // lblNaam
            // 
            this.lblNaam.Location = new System.Drawing.Point(50, 7);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(270, 16);
            // 
            // lblAantal
            // 
            this.lblAantal.Location = new System.Drawing.Point(325, 7);
            this.lblAantal.Name = "lblAantal";
            this.lblAantal.Size = new System.Drawing.Size(45, 16);
            this.lblAantal.Text = "Aantal:";
            // 
            // txtAantal
            // 
            this.txtAantal.Location = new System.Drawing.Point(375, 5);
            this.txtAantal.Name = "txtAantal";
            this.txtAantal.Size = new System.Drawing.Size(95, 20);
            this.txtAantal.TabIndex = 0;
            // 
            // ComponentProductCtrl
            // 
            this.Controls.Add(this.txtAantal);
            this.Controls.Add(this.lblAantal);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.lblNummer);
            this.Name = "ComponentProductCtrl";
            this.Size = new System.Drawing.Size(480, 30);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

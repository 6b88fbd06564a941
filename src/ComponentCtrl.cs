/*
 * Shows one component as a row of four labels. The control and every label share one Click
 * handler, so a click anywhere on the row opens the component in frmComponent. Setting Component
 * fills the labels. After the modal form closes, Reinitialize reads the same object again and
 * refills them.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// One row of a component list: number, name, stock and location. Clicking the row opens the
	/// component read-only in frmComponent, and the row shows the changes afterwards.
	/// </summary>
	public class ComponentCtrl : System.Windows.Forms.UserControl
	{
		private Component _component;
		private System.Windows.Forms.Label lblNummer;
		private System.Windows.Forms.Label lblNaam;
		private System.Windows.Forms.Label lblStock;
		private System.Windows.Forms.Label lblLocatie;

		public ComponentCtrl()
		{
			InitializeComponent();
		}

		private void Reinitialize()
		{
			// Pads the number to four digits, so 7 shows as 0007.
			lblNummer.Text = _component.Nummer.ToString("0000");
			lblNaam.Text = _component.Name;
			lblStock.Text = "Stock: " + _component.Stock;
			lblLocatie.Text = _component.Location;
		}

		private void ComponentCtrl_Click(object sender, EventArgs e)
		{
			frmComponent frm = new frmComponent();
			frm.Component = _component;
			frm.Edit = true;
			frm.ShowDialog();
			Reinitialize();
		}

		public Component Component
		{
			get { return _component; }
			set
			{
				_component = value;
				Reinitialize();
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.lblNummer = new System.Windows.Forms.Label();
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblLocatie = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblNummer
            // 
            this.lblNummer.Location = new System.Drawing.Point(5, 4);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.Size = new System.Drawing.Size(40, 16);
            this.lblNummer.Click += new System.EventHandler(this.ComponentCtrl_Click);
            // 
            // lblNaam
            // 
            this.lblNaam.Location = new System.Drawing.Point(50, 4);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(230, 16);
            this.lblNaam.Click += new System.EventHandler(this.ComponentCtrl_Click);
            // 
            // lblStock
            // 
            this.lblStock.Location = new System.Drawing.Point(285, 4);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(90, 16);
            this.lblStock.Click += new System.EventHandler(this.ComponentCtrl_Click);
            // 
            // lblLocatie
            // 
            this.lblLocatie.Location = new System.Drawing.Point(380, 4);
            this.lblLocatie.Name = "lblLocatie";
            this.lblLocatie.Size = new System.Drawing.Size(95, 16);
            this.lblLocatie.Click += new System.EventHandler(this.ComponentCtrl_Click);
            // 
            // ComponentCtrl
            // 
            this.Controls.Add(this.lblLocatie);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.lblNummer);
            this.Name = "ComponentCtrl";
            this.Size = new System.Drawing.Size(480, 24);
            this.Click += new System.EventHandler(this.ComponentCtrl_Click);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

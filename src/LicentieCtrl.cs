/*
 * Shows a licence's name, serial code and username as a row of labels. The control and each label
 * share one Click handler, and setting Licence fills the labels.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// One row of the licence list: name, serial code and username. Clicking the row opens the
	/// licence in frmLicentie, and the row shows the changes when that form closes.
	/// </summary>
	public class LicentieCtrl : System.Windows.Forms.UserControl
	{
		private Licentie _licence;
		private System.Windows.Forms.Label lblNaam;
		private System.Windows.Forms.Label lblSerie;
		private System.Windows.Forms.Label lblUsername;

		public LicentieCtrl()
		{
			InitializeComponent();
		}

		private void Reinitialize()
		{
			lblNaam.Text = _licence.Name;
			lblSerie.Text = _licence.SerialCode;
			lblUsername.Text = _licence.Username;
		}

		private void LicentieCtrl_Click(object sender, EventArgs e)
		{
			frmLicentie frm = new frmLicentie();
			frm.Licentie = _licence;
			// Edit is called before ShowDialog, which blocks until the form closes. Only then does
			// Reinitialize reread the licence, so the row shows the edits.
			frm.Edit();
			frm.ShowDialog();
			Reinitialize();
		}

		public Licentie Licence
		{
			get { return _licence; }
			set
			{
				_licence = value;
				Reinitialize();
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // lblNaam
            // 
            this.lblNaam.Location = new System.Drawing.Point(5, 4);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(180, 16);
            this.lblNaam.Click += new System.EventHandler(this.LicentieCtrl_Click);
            // 
            // lblSerie
            // 
            this.lblSerie.Location = new System.Drawing.Point(190, 4);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(170, 16);
            this.lblSerie.Click += new System.EventHandler(this.LicentieCtrl_Click);
            // 
            // lblUsername
            // 
            this.lblUsername.Location = new System.Drawing.Point(365, 4);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(110, 16);
            this.lblUsername.Click += new System.EventHandler(this.LicentieCtrl_Click);
            // 
            // LicentieCtrl
            // 
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblNaam);
            this.Name = "LicentieCtrl";
            this.Size = new System.Drawing.Size(480, 24);
            this.Click += new System.EventHandler(this.LicentieCtrl_Click);
            this.ResumeLayout(false);

		}
		#endregion
	}
}

/*
 * Main window with three buttons, each opening the component, product or licence list as a modal
 * dialog owned by this window. The main window stays blocked until that list closes.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
	/// <summary>
	/// Main window: opens the component, product and licence lists.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnComponenten;
		private System.Windows.Forms.Button btnProducten;
		private System.Windows.Forms.Button btnLicenties;

		public frmMain()
		{
			InitializeComponent();
		}

		private void btnComponenten_Click(object sender, System.EventArgs e)
		{
			// Each click makes a new list form, so no state carries over in the form itself.
			new frmComponentList().ShowDialog(this);
		}

		private void btnProducten_Click(object sender, System.EventArgs e)
		{
			new frmProductList().ShowDialog(this);
		}

		private void btnLicenties_Click(object sender, System.EventArgs e)
		{
			new frmLicentielist().ShowDialog(this);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
            this.btnComponenten = new System.Windows.Forms.Button();
            this.btnProducten = new System.Windows.Forms.Button();
            this.btnLicenties = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // btnComponenten
            // 
            this.btnComponenten.Location = new System.Drawing.Point(12, 12);
            this.btnComponenten.Name = "btnComponenten";
            this.btnComponenten.Size = new System.Drawing.Size(131, 52);
            this.btnComponenten.TabIndex = 0;
            this.btnComponenten.Text = "Componenten";
            this.btnComponenten.UseVisualStyleBackColor = true;
            this.btnComponenten.Click += new System.EventHandler(this.btnComponenten_Click);
            // 
            // btnProducten
            // 
            this.btnProducten.Location = new System.Drawing.Point(149, 12);
            this.btnProducten.Name = "btnProducten";
            this.btnProducten.Size = new System.Drawing.Size(131, 52);
            this.btnProducten.TabIndex = 1;
            this.btnProducten.Text = "Producten";
            this.btnProducten.UseVisualStyleBackColor = true;
            this.btnProducten.Click += new System.EventHandler(this.btnProducten_Click);
            // 
            // btnLicenties
            // 
            this.btnLicenties.Location = new System.Drawing.Point(286, 12);
            this.btnLicenties.Name = "btnLicenties";
            this.btnLicenties.Size = new System.Drawing.Size(131, 52);
            this.btnLicenties.TabIndex = 2;
            this.btnLicenties.Text = "Licenties";
            this.btnLicenties.UseVisualStyleBackColor = true;
            this.btnLicenties.Click += new System.EventHandler(this.btnLicenties_Click);
            // 
            // frmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(429, 76);
            this.Controls.Add(this.btnLicenties);
            this.Controls.Add(this.btnProducten);
            this.Controls.Add(this.btnComponenten);
            this.Name = "frmMain";
            this.Text = "Stock";
            this.ResumeLayout(false);

		}
		#endregion
	}
}

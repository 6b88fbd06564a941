namespace Stock
{
    partial class frmLicentielist
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txtZoek = new System.Windows.Forms.TextBox();
            this.btnNaam = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPage = new System.Windows.Forms.Label();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.llblPrev = new System.Windows.Forms.LinkLabel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtZoek
            // 
            this.txtZoek.Location = new System.Drawing.Point(12, 92);
            this.txtZoek.Name = "txtZoek";
            this.txtZoek.Size = new System.Drawing.Size(481, 20);
            this.txtZoek.TabIndex = 0;
            this.txtZoek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZoek_KeyDown);
            this.txtZoek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckEnter);
            // 
            // btnNaam
            // 
            this.btnNaam.Location = new System.Drawing.Point(394, 38);
            this.btnNaam.Name = "btnNaam";
            this.btnNaam.Size = new System.Drawing.Size(99, 48);
            this.btnNaam.TabIndex = 2;
            this.btnNaam.Text = "Zoek op naam";
            this.btnNaam.UseVisualStyleBackColor = true;
            this.btnNaam.Click += new System.EventHandler(this.btnZoek_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 38);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(99, 48);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.reportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(507, 24);
            this.menuStrip1.TabIndex = 3;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.reportToolStripMenuItem.Text = "Report";
            this.reportToolStripMenuItem.Click += new System.EventHandler(this.reportToolStripMenuItem_Click);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(241, 129);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(24, 13);
            this.lblPage.TabIndex = 10;
            this.lblPage.Text = "0/0";
            // 
            // llblNext
            // 
            this.llblNext.AutoSize = true;
            this.llblNext.Location = new System.Drawing.Point(394, 129);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(29, 13);
            this.llblNext.TabIndex = 9;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "Next";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // llblPrev
            // 
            this.llblPrev.AutoSize = true;
            this.llblPrev.Location = new System.Drawing.Point(67, 129);
            this.llblPrev.Name = "llblPrev";
            this.llblPrev.Size = new System.Drawing.Size(48, 13);
            this.llblPrev.TabIndex = 8;
            this.llblPrev.TabStop = true;
            this.llblPrev.Text = "Previous";
            this.llblPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPrev_LinkClicked);
            // 
            // frmLicentielist
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(507, 159);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.llblNext);
            this.Controls.Add(this.llblPrev);
            this.Controls.Add(this.txtZoek);
            this.Controls.Add(this.btnNaam);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.menuStrip1);
            this.Name = "frmLicentielist";
            this.Text = "Licenties";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmLicentielist_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtZoek;
        private System.Windows.Forms.Button btnNaam;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.LinkLabel llblPrev;


    }
}

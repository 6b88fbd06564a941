namespace Stock
{
    partial class frmProductList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmProductList));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opNummerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opNaamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblPagina = new System.Windows.Forms.Label();
            this.llblVorige = new System.Windows.Forms.LinkLabel();
            this.llblVolgende = new System.Windows.Forms.LinkLabel();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.zoekToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(504, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(98, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // zoekToolStripMenuItem
            // 
            this.zoekToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.opNummerToolStripMenuItem,
            this.opNaamToolStripMenuItem});
            this.zoekToolStripMenuItem.Name = "zoekToolStripMenuItem";
            this.zoekToolStripMenuItem.Size = new System.Drawing.Size(45, 20);
            this.zoekToolStripMenuItem.Text = "Zoek";
            // 
            // opNummerToolStripMenuItem
            // 
            this.opNummerToolStripMenuItem.Name = "opNummerToolStripMenuItem";
            this.opNummerToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.opNummerToolStripMenuItem.Text = "Op nummer";
            this.opNummerToolStripMenuItem.Click += new System.EventHandler(this.opNummerToolStripMenuItem_Click);
            // 
            // opNaamToolStripMenuItem
            // 
            this.opNaamToolStripMenuItem.Name = "opNaamToolStripMenuItem";
            this.opNaamToolStripMenuItem.Size = new System.Drawing.Size(139, 22);
            this.opNaamToolStripMenuItem.Text = "Op naam";
            this.opNaamToolStripMenuItem.Click += new System.EventHandler(this.opNaamToolStripMenuItem_Click);
            // 
            // lblPagina
            // 
            this.lblPagina.AutoSize = true;
            this.lblPagina.Location = new System.Drawing.Point(218, 417);
            this.lblPagina.Name = "lblPagina";
            this.lblPagina.Size = new System.Drawing.Size(48, 13);
            this.lblPagina.TabIndex = 5;
            this.lblPagina.Text = "100/100";
            // 
            // llblVorige
            // 
            this.llblVorige.AutoSize = true;
            this.llblVorige.Enabled = false;
            this.llblVorige.Location = new System.Drawing.Point(114, 417);
            this.llblVorige.Name = "llblVorige";
            this.llblVorige.Size = new System.Drawing.Size(37, 13);
            this.llblVorige.TabIndex = 4;
            this.llblVorige.TabStop = true;
            this.llblVorige.Text = "Vorige";
            this.llblVorige.Click += new System.EventHandler(this.llblVorige_Click);
            // 
            // llblVolgende
            // 
            this.llblVolgende.AutoSize = true;
            this.llblVolgende.Location = new System.Drawing.Point(323, 417);
            this.llblVolgende.Name = "llblVolgende";
            this.llblVolgende.Size = new System.Drawing.Size(52, 13);
            this.llblVolgende.TabIndex = 3;
            this.llblVolgende.TabStop = true;
            this.llblVolgende.Text = "Volgende";
            this.llblVolgende.Click += new System.EventHandler(this.llblVolgende_Click);
            // 
            // frmProductList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 451);
            this.Controls.Add(this.lblPagina);
            this.Controls.Add(this.llblVorige);
            this.Controls.Add(this.llblVolgende);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmProductList";
            this.Text = "Product Lijst";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmProductList_FormClosing);
            this.Load += new System.EventHandler(this.frmProductList_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.Label lblPagina;
        private System.Windows.Forms.LinkLabel llblVorige;
        private System.Windows.Forms.LinkLabel llblVolgende;
        private System.Windows.Forms.ToolStripMenuItem zoekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opNummerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opNaamToolStripMenuItem;
    }
}

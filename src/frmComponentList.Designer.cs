namespace Stock
{
    partial class frmComponentList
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComponentList));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.standaardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zoekToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opNummerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opNaamToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.reportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.stockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lowStockToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.locatieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnLocatie = new System.Windows.Forms.Button();
            this.btnNummer = new System.Windows.Forms.Button();
            this.txtZoek = new System.Windows.Forms.TextBox();
            this.llblPrev = new System.Windows.Forms.LinkLabel();
            this.llblNext = new System.Windows.Forms.LinkLabel();
            this.lblPage = new System.Windows.Forms.Label();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.zoekToolStripMenuItem,
            this.reportToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(504, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.standaardToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.newToolStripMenuItem.Text = "New";
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // standaardToolStripMenuItem
            // 
            this.standaardToolStripMenuItem.Name = "standaardToolStripMenuItem";
            this.standaardToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.standaardToolStripMenuItem.Text = "Standaard";
            this.standaardToolStripMenuItem.Click += new System.EventHandler(this.standaardToolStripMenuItem_Click);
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
            // reportToolStripMenuItem
            // 
            this.reportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.stockToolStripMenuItem,
            this.lowStockToolStripMenuItem,
            this.locatieToolStripMenuItem});
            this.reportToolStripMenuItem.Name = "reportToolStripMenuItem";
            this.reportToolStripMenuItem.Size = new System.Drawing.Size(54, 20);
            this.reportToolStripMenuItem.Text = "Report";
            // 
            // stockToolStripMenuItem
            // 
            this.stockToolStripMenuItem.Name = "stockToolStripMenuItem";
            this.stockToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.stockToolStripMenuItem.Text = "Stock";
            this.stockToolStripMenuItem.Click += new System.EventHandler(this.stockToolStripMenuItem_Click);
            // 
            // lowStockToolStripMenuItem
            // 
            this.lowStockToolStripMenuItem.Name = "lowStockToolStripMenuItem";
            this.lowStockToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.lowStockToolStripMenuItem.Text = "Low Stock";
            this.lowStockToolStripMenuItem.Click += new System.EventHandler(this.lowStockToolStripMenuItem_Click);
            // 
            // locatieToolStripMenuItem
            // 
            this.locatieToolStripMenuItem.Name = "locatieToolStripMenuItem";
            this.locatieToolStripMenuItem.Size = new System.Drawing.Size(128, 22);
            this.locatieToolStripMenuItem.Text = "Locatie";
            this.locatieToolStripMenuItem.Click += new System.EventHandler(this.locatieToolStripMenuItem_Click);
            // 
            // btnNew
            // 
            this.btnNew.Location = new System.Drawing.Point(12, 27);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(99, 48);
            this.btnNew.TabIndex = 1;
            this.btnNew.Text = "New";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // btnLocatie
            // 
            this.btnLocatie.Location = new System.Drawing.Point(196, 27);
            this.btnLocatie.Name = "btnLocatie";
            this.btnLocatie.Size = new System.Drawing.Size(99, 48);
            this.btnLocatie.TabIndex = 2;
            this.btnLocatie.Text = "Zoek op Locatie";
            this.btnLocatie.UseVisualStyleBackColor = true;
            this.btnLocatie.Click += new System.EventHandler(this.btnLocatie_Click);
            // 
            // btnNummer
            // 
            this.btnNummer.Location = new System.Drawing.Point(393, 27);
            this.btnNummer.Name = "btnNummer";
            this.btnNummer.Size = new System.Drawing.Size(99, 48);
            this.btnNummer.TabIndex = 3;
            this.btnNummer.Text = "Zoek op nummer";
            this.btnNummer.UseVisualStyleBackColor = true;
            this.btnNummer.Click += new System.EventHandler(this.btnNummer_Click);
            // 
            // txtZoek
            // 
            this.txtZoek.Location = new System.Drawing.Point(12, 81);
            this.txtZoek.Name = "txtZoek";
            this.txtZoek.Size = new System.Drawing.Size(480, 20);
            this.txtZoek.TabIndex = 4;
            this.txtZoek.TextChanged += new System.EventHandler(this.txtZoek_TextChanged);
            this.txtZoek.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtZoek_KeyDown);
            this.txtZoek.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.CheckEnter);
            // 
            // llblPrev
            // 
            this.llblPrev.AutoSize = true;
            this.llblPrev.Location = new System.Drawing.Point(63, 114);
            this.llblPrev.Name = "llblPrev";
            this.llblPrev.Size = new System.Drawing.Size(48, 13);
            this.llblPrev.TabIndex = 5;
            this.llblPrev.TabStop = true;
            this.llblPrev.Text = "Previous";
            this.llblPrev.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblPrev_LinkClicked);
            // 
            // llblNext
            // 
            this.llblNext.AutoSize = true;
            this.llblNext.Location = new System.Drawing.Point(390, 114);
            this.llblNext.Name = "llblNext";
            this.llblNext.Size = new System.Drawing.Size(29, 13);
            this.llblNext.TabIndex = 6;
            this.llblNext.TabStop = true;
            this.llblNext.Text = "Next";
            this.llblNext.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llblNext_LinkClicked);
            // 
            // lblPage
            // 
            this.lblPage.AutoSize = true;
            this.lblPage.Location = new System.Drawing.Point(237, 114);
            this.lblPage.Name = "lblPage";
            this.lblPage.Size = new System.Drawing.Size(24, 13);
            this.lblPage.TabIndex = 7;
            this.lblPage.Text = "0/0";
            this.lblPage.Click += new System.EventHandler(this.lblPage_Click);
            // 
            // frmComponentList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 142);
            this.Controls.Add(this.lblPage);
            this.Controls.Add(this.llblNext);
            this.Controls.Add(this.llblPrev);
            this.Controls.Add(this.txtZoek);
            this.Controls.Add(this.btnNummer);
            this.Controls.Add(this.btnLocatie);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmComponentList";
            this.Text = "frmComponentList";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmComponentList_FormClosing);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zoekToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opNummerToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem opNaamToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem reportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem stockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem lowStockToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem locatieToolStripMenuItem;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.Button btnLocatie;
        private System.Windows.Forms.Button btnNummer;
        private System.Windows.Forms.TextBox txtZoek;
        private System.Windows.Forms.LinkLabel llblPrev;
        private System.Windows.Forms.LinkLabel llblNext;
        private System.Windows.Forms.Label lblPage;
        private System.Windows.Forms.ToolStripMenuItem standaardToolStripMenuItem;
    }
}

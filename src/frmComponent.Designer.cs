namespace Stock
{
    partial class frmComponent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmComponent));
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnDiscontinue = new System.Windows.Forms.Button();
            this.btnEditNumber = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblNummer = new System.Windows.Forms.Label();
            this.lblNaam = new System.Windows.Forms.Label();
            this.lblCommentaar = new System.Windows.Forms.Label();
            this.lblPrijs = new System.Windows.Forms.Label();
            this.lblStock = new System.Windows.Forms.Label();
            this.lblMinimumStock = new System.Windows.Forms.Label();
            this.lblLocatie = new System.Windows.Forms.Label();
            this.lblLeveransier = new System.Windows.Forms.Label();
            this.lblOrdercode = new System.Windows.Forms.Label();
            this.txtNummer = new System.Windows.Forms.TextBox();
            this.txtComent = new System.Windows.Forms.TextBox();
            this.txtNaam = new System.Windows.Forms.TextBox();
            this.txtPrijs = new System.Windows.Forms.TextBox();
            this.txtStock = new System.Windows.Forms.TextBox();
            this.txtLocatie = new System.Windows.Forms.TextBox();
            this.txtOrderCode = new System.Windows.Forms.TextBox();
            this.txtMinStock = new System.Windows.Forms.TextBox();
            this.cboLeverancier = new System.Windows.Forms.ComboBox();
            this.txtManufactPart = new System.Windows.Forms.TextBox();
            this.lblManfpart = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txtDatasheet = new System.Windows.Forms.TextBox();
            this.btnbrowse = new System.Windows.Forms.Button();
            this.btnOpenDatasheet = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.componentStandardToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(34, 257);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(131, 52);
            this.btnEdit.TabIndex = 9;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(195, 257);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(131, 52);
            this.btnSave.TabIndex = 13;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Visible = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDiscontinue
            // 
            this.btnDiscontinue.Location = new System.Drawing.Point(347, 257);
            this.btnDiscontinue.Name = "btnDiscontinue";
            this.btnDiscontinue.Size = new System.Drawing.Size(131, 52);
            this.btnDiscontinue.TabIndex = 14;
            this.btnDiscontinue.Text = "Discontinue";
            this.btnDiscontinue.UseVisualStyleBackColor = true;
            this.btnDiscontinue.Visible = false;
            this.btnDiscontinue.Click += new System.EventHandler(this.btnDiscontinue_Click);
            // 
            // btnEditNumber
            // 
            this.btnEditNumber.Location = new System.Drawing.Point(500, 257);
            this.btnEditNumber.Name = "btnEditNumber";
            this.btnEditNumber.Size = new System.Drawing.Size(131, 52);
            this.btnEditNumber.TabIndex = 15;
            this.btnEditNumber.Text = "Edit GD Number";
            this.btnEditNumber.UseVisualStyleBackColor = true;
            this.btnEditNumber.Visible = false;
            this.btnEditNumber.Click += new System.EventHandler(this.btnEditNumber_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(656, 257);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(131, 52);
            this.btnCancel.TabIndex = 16;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblNummer
            // 
            this.lblNummer.AutoSize = true;
            this.lblNummer.Location = new System.Drawing.Point(39, 39);
            this.lblNummer.Name = "lblNummer";
            this.lblNummer.Size = new System.Drawing.Size(49, 13);
            this.lblNummer.TabIndex = 11;
            this.lblNummer.Text = "Nummer:";
            // 
            // lblNaam
            // 
            this.lblNaam.AutoSize = true;
            this.lblNaam.Location = new System.Drawing.Point(50, 65);
            this.lblNaam.Name = "lblNaam";
            this.lblNaam.Size = new System.Drawing.Size(38, 13);
            this.lblNaam.TabIndex = 2;
            this.lblNaam.Text = "Naam:";
            // 
            // lblCommentaar
            // 
            this.lblCommentaar.AutoSize = true;
            this.lblCommentaar.Location = new System.Drawing.Point(442, 39);
            this.lblCommentaar.Name = "lblCommentaar";
            this.lblCommentaar.Size = new System.Drawing.Size(69, 13);
            this.lblCommentaar.TabIndex = 8;
            this.lblCommentaar.Text = "Commentaar:";
            // 
            // lblPrijs
            // 
            this.lblPrijs.AutoSize = true;
            this.lblPrijs.Location = new System.Drawing.Point(59, 91);
            this.lblPrijs.Name = "lblPrijs";
            this.lblPrijs.Size = new System.Drawing.Size(29, 13);
            this.lblPrijs.TabIndex = 9;
            this.lblPrijs.Text = "Prijs:";
            // 
            // lblStock
            // 
            this.lblStock.AutoSize = true;
            this.lblStock.Location = new System.Drawing.Point(50, 117);
            this.lblStock.Name = "lblStock";
            this.lblStock.Size = new System.Drawing.Size(38, 13);
            this.lblStock.TabIndex = 10;
            this.lblStock.Text = "Stock:";
            // 
            // lblMinimumStock
            // 
            this.lblMinimumStock.AutoSize = true;
            this.lblMinimumStock.Location = new System.Drawing.Point(431, 117);
            this.lblMinimumStock.Name = "lblMinimumStock";
            this.lblMinimumStock.Size = new System.Drawing.Size(80, 13);
            this.lblMinimumStock.TabIndex = 11;
            this.lblMinimumStock.Text = "Minimum stock:";
            // 
            // lblLocatie
            // 
            this.lblLocatie.AutoSize = true;
            this.lblLocatie.Location = new System.Drawing.Point(466, 143);
            this.lblLocatie.Name = "lblLocatie";
            this.lblLocatie.Size = new System.Drawing.Size(45, 13);
            this.lblLocatie.TabIndex = 12;
            this.lblLocatie.Text = "Locatie:";
            // 
            // lblLeveransier
            // 
            this.lblLeveransier.AutoSize = true;
            this.lblLeveransier.Location = new System.Drawing.Point(23, 143);
            this.lblLeveransier.Name = "lblLeveransier";
            this.lblLeveransier.Size = new System.Drawing.Size(65, 13);
            this.lblLeveransier.TabIndex = 13;
            this.lblLeveransier.Text = "Leveransier:";
            // 
            // lblOrdercode
            // 
            this.lblOrdercode.AutoSize = true;
            this.lblOrdercode.Location = new System.Drawing.Point(28, 170);
            this.lblOrdercode.Name = "lblOrdercode";
            this.lblOrdercode.Size = new System.Drawing.Size(60, 13);
            this.lblOrdercode.TabIndex = 14;
            this.lblOrdercode.Text = "Ordercode:";
            // 
            // txtNummer
            // 
            this.txtNummer.Enabled = false;
            this.txtNummer.Location = new System.Drawing.Point(94, 36);
            this.txtNummer.Name = "txtNummer";
            this.txtNummer.Size = new System.Drawing.Size(249, 20);
            this.txtNummer.TabIndex = 0;
            this.txtNummer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtNummer.Leave += new System.EventHandler(this.txtNummer_Leave);
            // 
            // txtComent
            // 
            this.txtComent.Enabled = false;
            this.txtComent.Location = new System.Drawing.Point(517, 36);
            this.txtComent.Multiline = true;
            this.txtComent.Name = "txtComent";
            this.txtComent.Size = new System.Drawing.Size(249, 72);
            this.txtComent.TabIndex = 3;
            this.txtComent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtNaam
            // 
            this.txtNaam.Enabled = false;
            this.txtNaam.Location = new System.Drawing.Point(94, 62);
            this.txtNaam.Name = "txtNaam";
            this.txtNaam.Size = new System.Drawing.Size(249, 20);
            this.txtNaam.TabIndex = 1;
            this.txtNaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtNaam.Leave += new System.EventHandler(this.txtNaam_Leave);
            // 
            // txtPrijs
            // 
            this.txtPrijs.Enabled = false;
            this.txtPrijs.Location = new System.Drawing.Point(94, 88);
            this.txtPrijs.Name = "txtPrijs";
            this.txtPrijs.Size = new System.Drawing.Size(249, 20);
            this.txtPrijs.TabIndex = 2;
            this.txtPrijs.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtStock
            // 
            this.txtStock.Enabled = false;
            this.txtStock.Location = new System.Drawing.Point(94, 114);
            this.txtStock.Name = "txtStock";
            this.txtStock.Size = new System.Drawing.Size(249, 20);
            this.txtStock.TabIndex = 4;
            this.txtStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtLocatie
            // 
            this.txtLocatie.Enabled = false;
            this.txtLocatie.Location = new System.Drawing.Point(517, 140);
            this.txtLocatie.Name = "txtLocatie";
            this.txtLocatie.Size = new System.Drawing.Size(249, 20);
            this.txtLocatie.TabIndex = 7;
            this.txtLocatie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtOrderCode
            // 
            this.txtOrderCode.Enabled = false;
            this.txtOrderCode.Location = new System.Drawing.Point(94, 167);
            this.txtOrderCode.Name = "txtOrderCode";
            this.txtOrderCode.Size = new System.Drawing.Size(249, 20);
            this.txtOrderCode.TabIndex = 8;
            this.txtOrderCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // txtMinStock
            // 
            this.txtMinStock.Enabled = false;
            this.txtMinStock.Location = new System.Drawing.Point(517, 114);
            this.txtMinStock.Name = "txtMinStock";
            this.txtMinStock.Size = new System.Drawing.Size(249, 20);
            this.txtMinStock.TabIndex = 5;
            this.txtMinStock.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // cboLeverancier
            // 
            this.cboLeverancier.FormattingEnabled = true;
            this.cboLeverancier.Location = new System.Drawing.Point(94, 140);
            this.cboLeverancier.Name = "cboLeverancier";
            this.cboLeverancier.Size = new System.Drawing.Size(249, 21);
            this.cboLeverancier.TabIndex = 6;
            this.cboLeverancier.Text = "Mouser";
            this.cboLeverancier.SelectedIndexChanged += new System.EventHandler(this.cboLeverancier_SelectedIndexChanged_1);
            // 
            // txtManufactPart
            // 
            this.txtManufactPart.Enabled = false;
            this.txtManufactPart.Location = new System.Drawing.Point(517, 166);
            this.txtManufactPart.Name = "txtManufactPart";
            this.txtManufactPart.Size = new System.Drawing.Size(249, 20);
            this.txtManufactPart.TabIndex = 9;
            this.txtManufactPart.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            // 
            // lblManfpart
            // 
            this.lblManfpart.AutoSize = true;
            this.lblManfpart.Location = new System.Drawing.Point(374, 170);
            this.lblManfpart.Name = "lblManfpart";
            this.lblManfpart.Size = new System.Drawing.Size(137, 13);
            this.lblManfpart.TabIndex = 16;
            this.lblManfpart.Text = "Manufacturer Part Nummer:";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 17;
            this.label1.Text = "Datasheet path:";
            // 
            // txtDatasheet
            // 
            this.txtDatasheet.Enabled = false;
            this.txtDatasheet.Location = new System.Drawing.Point(94, 193);
            this.txtDatasheet.Name = "txtDatasheet";
            this.txtDatasheet.Size = new System.Drawing.Size(417, 20);
            this.txtDatasheet.TabIndex = 11;
            this.txtDatasheet.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_KeyDown);
            this.txtDatasheet.TextChanged += new System.EventHandler(this.txtDatasheet_TextChanged);
            // 
            // btnbrowse
            // 
            this.btnbrowse.Location = new System.Drawing.Point(34, 257);
            this.btnbrowse.Name = "btnbrowse";
            this.btnbrowse.Size = new System.Drawing.Size(131, 52);
            this.btnbrowse.TabIndex = 10;
            this.btnbrowse.Text = "Browse Datasheet";
            this.btnbrowse.UseVisualStyleBackColor = true;
            this.btnbrowse.Visible = false;
            this.btnbrowse.Click += new System.EventHandler(this.btnbrowse_Click);
            // 
            // btnOpenDatasheet
            // 
            this.btnOpenDatasheet.Location = new System.Drawing.Point(517, 193);
            this.btnOpenDatasheet.Name = "btnOpenDatasheet";
            this.btnOpenDatasheet.Size = new System.Drawing.Size(249, 23);
            this.btnOpenDatasheet.TabIndex = 12;
            this.btnOpenDatasheet.Text = "Open Datasheet";
            this.btnOpenDatasheet.UseVisualStyleBackColor = true;
            this.btnOpenDatasheet.Visible = false;
            this.btnOpenDatasheet.Click += new System.EventHandler(this.btnOpenDatasheet_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.componentStandardToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(826, 24);
            this.menuStrip1.TabIndex = 18;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // componentStandardToolStripMenuItem
            // 
            this.componentStandardToolStripMenuItem.Name = "componentStandardToolStripMenuItem";
            this.componentStandardToolStripMenuItem.Size = new System.Drawing.Size(133, 20);
            this.componentStandardToolStripMenuItem.Text = "Component Standard";
            this.componentStandardToolStripMenuItem.Click += new System.EventHandler(this.componentStandardToolStripMenuItem_Click);
            // 
            // frmComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(826, 338);
            this.Controls.Add(this.btnOpenDatasheet);
            this.Controls.Add(this.btnbrowse);
            this.Controls.Add(this.txtDatasheet);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtManufactPart);
            this.Controls.Add(this.lblManfpart);
            this.Controls.Add(this.cboLeverancier);
            this.Controls.Add(this.txtMinStock);
            this.Controls.Add(this.txtOrderCode);
            this.Controls.Add(this.txtLocatie);
            this.Controls.Add(this.txtStock);
            this.Controls.Add(this.txtPrijs);
            this.Controls.Add(this.txtNaam);
            this.Controls.Add(this.txtComent);
            this.Controls.Add(this.txtNummer);
            this.Controls.Add(this.lblOrdercode);
            this.Controls.Add(this.lblLeveransier);
            this.Controls.Add(this.lblLocatie);
            this.Controls.Add(this.lblMinimumStock);
            this.Controls.Add(this.lblStock);
            this.Controls.Add(this.lblPrijs);
            this.Controls.Add(this.lblCommentaar);
            this.Controls.Add(this.lblNaam);
            this.Controls.Add(this.lblNummer);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnEditNumber);
            this.Controls.Add(this.btnDiscontinue);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmComponent";
            this.Text = "frmComponent";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnDiscontinue;
        private System.Windows.Forms.Button btnEditNumber;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label lblNummer;
        private System.Windows.Forms.Label lblNaam;
        private System.Windows.Forms.Label lblCommentaar;
        private System.Windows.Forms.Label lblPrijs;
        private System.Windows.Forms.Label lblStock;
        private System.Windows.Forms.Label lblMinimumStock;
        private System.Windows.Forms.Label lblLocatie;
        private System.Windows.Forms.Label lblLeveransier;
        private System.Windows.Forms.Label lblOrdercode;
        private System.Windows.Forms.TextBox txtNummer;
        private System.Windows.Forms.TextBox txtComent;
        private System.Windows.Forms.TextBox txtNaam;
        private System.Windows.Forms.TextBox txtPrijs;
        private System.Windows.Forms.TextBox txtStock;
        private System.Windows.Forms.TextBox txtLocatie;
        private System.Windows.Forms.TextBox txtOrderCode;
        private System.Windows.Forms.TextBox txtMinStock;
        private System.Windows.Forms.ComboBox cboLeverancier;
        private System.Windows.Forms.TextBox txtManufactPart;
        private System.Windows.Forms.Label lblManfpart;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtDatasheet;
        private System.Windows.Forms.Button btnbrowse;
        private System.Windows.Forms.Button btnOpenDatasheet;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem componentStandardToolStripMenuItem;
    }
}

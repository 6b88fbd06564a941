namespace Stock
{
    partial class frmLicentie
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
            this.txtLicensePath = new System.Windows.Forms.TextBox();
            this.txtUsername = new System.Windows.Forms.TextBox();
            this.txtSerie = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.lblLicensePath = new System.Windows.Forms.Label();
            this.lblUsername = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnLicense = new System.Windows.Forms.Button();
            this.btnDiscontinue = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnUpper = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtLicensePath
            // 
            this.txtLicensePath.Location = new System.Drawing.Point(94, 90);
            this.txtLicensePath.Name = "txtLicensePath";
            this.txtLicensePath.Size = new System.Drawing.Size(249, 20);
            this.txtLicensePath.TabIndex = 16;
            // 
            // txtUsername
            // 
            this.txtUsername.Location = new System.Drawing.Point(94, 64);
            this.txtUsername.Name = "txtUsername";
            this.txtUsername.Size = new System.Drawing.Size(249, 20);
            this.txtUsername.TabIndex = 14;
            // 
            // txtSerie
            // 
            this.txtSerie.Location = new System.Drawing.Point(94, 38);
            this.txtSerie.Name = "txtSerie";
            this.txtSerie.Size = new System.Drawing.Size(249, 20);
            this.txtSerie.TabIndex = 13;
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(94, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(249, 20);
            this.txtName.TabIndex = 12;
            // 
            // lblLicensePath
            // 
            this.lblLicensePath.AutoSize = true;
            this.lblLicensePath.Location = new System.Drawing.Point(16, 93);
            this.lblLicensePath.Name = "lblLicensePath";
            this.lblLicensePath.Size = new System.Drawing.Size(72, 13);
            this.lblLicensePath.TabIndex = 18;
            this.lblLicensePath.Text = "Licentie Path:";
            // 
            // lblUsername
            // 
            this.lblUsername.AutoSize = true;
            this.lblUsername.Location = new System.Drawing.Point(30, 67);
            this.lblUsername.Name = "lblUsername";
            this.lblUsername.Size = new System.Drawing.Size(58, 13);
            this.lblUsername.TabIndex = 17;
            this.lblUsername.Text = "Username:";
            this.lblUsername.Click += new System.EventHandler(this.lblUsername_Click);
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(12, 41);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Size = new System.Drawing.Size(76, 13);
            this.lblSerie.TabIndex = 15;
            this.lblSerie.Text = "Serie Nummer:";
            this.lblSerie.Click += new System.EventHandler(this.lblSerie_Click);
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(50, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(38, 13);
            this.lblName.TabIndex = 19;
            this.lblName.Text = "Naam:";
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(195, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(131, 52);
            this.btnCancel.TabIndex = 23;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnLicense
            // 
            this.btnLicense.Location = new System.Drawing.Point(39, 184);
            this.btnLicense.Name = "btnLicense";
            this.btnLicense.Size = new System.Drawing.Size(131, 52);
            this.btnLicense.TabIndex = 22;
            this.btnLicense.Text = "Browse License file";
            this.btnLicense.UseVisualStyleBackColor = true;
            this.btnLicense.Click += new System.EventHandler(this.btnLicense_Click);
            // 
            // btnDiscontinue
            // 
            this.btnDiscontinue.Location = new System.Drawing.Point(195, 126);
            this.btnDiscontinue.Name = "btnDiscontinue";
            this.btnDiscontinue.Size = new System.Drawing.Size(131, 52);
            this.btnDiscontinue.TabIndex = 21;
            this.btnDiscontinue.Text = "Discontinue";
            this.btnDiscontinue.UseVisualStyleBackColor = true;
            this.btnDiscontinue.Visible = false;
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(39, 126);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(131, 52);
            this.btnSave.TabIndex = 20;
            this.btnSave.Text = "Save";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Location = new System.Drawing.Point(39, 126);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(131, 52);
            this.btnEdit.TabIndex = 24;
            this.btnEdit.Text = "Edit";
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnUpper
            // 
            this.btnUpper.Location = new System.Drawing.Point(195, 126);
            this.btnUpper.Name = "btnUpper";
            this.btnUpper.Size = new System.Drawing.Size(131, 52);
            this.btnUpper.TabIndex = 25;
            this.btnUpper.Text = "To Upper";
            this.btnUpper.UseVisualStyleBackColor = true;
            this.btnUpper.Visible = false;
            this.btnUpper.Click += new System.EventHandler(this.btnUpper_Click);
            // 
            // frmLicentie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 257);
            this.Controls.Add(this.btnUpper);
            this.Controls.Add(this.btnEdit);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnLicense);
            this.Controls.Add(this.btnDiscontinue);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.txtLicensePath);
            this.Controls.Add(this.txtUsername);
            this.Controls.Add(this.txtSerie);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblLicensePath);
            this.Controls.Add(this.lblUsername);
            this.Controls.Add(this.lblSerie);
            this.Controls.Add(this.lblName);
            this.Name = "frmLicentie";
            this.Text = "frmLicentie";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtLicensePath;
        private System.Windows.Forms.TextBox txtUsername;
        private System.Windows.Forms.TextBox txtSerie;
        private System.Windows.Forms.TextBox txtName;
        private System.Windows.Forms.Label lblLicensePath;
        private System.Windows.Forms.Label lblUsername;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnLicense;
        private System.Windows.Forms.Button btnDiscontinue;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnUpper;
    }
}

/*
 * Edits one Licentie record that lives in the Licenties singleton. New() starts a fresh record and
 * takes its number from Licenties, while setting the Licentie property loads an existing record
 * into the four text boxes. One of these two must run before Save or Browse, because both use
 * _license and _nummer. Save copies the boxes into the record, adds it to the collection only when
 * it is new, and marks the collection dirty; the list form writes it to storage when it closes.
 */
using System;
using System.Windows.Forms;

namespace Stock
{
    public partial class frmLicentie : Form
    {
        #region members
        /// <summary>
        /// The record being edited; null until New() or the Licentie setter runs.
        /// </summary>
        private Licentie _license;
        /// <summary>
        /// Number of the record, also used to name the folder that Browse copies license files
        /// into.
        /// </summary>
        private int _nummer;
        /// <summary>
        /// True only after New(); Save uses it to decide between adding the record and changing one
        /// already in the collection.
        /// </summary>
        private bool _new = false;
        #endregion
        #region constructors
        public frmLicentie()
        {
            InitializeComponent();
        }
        #endregion
        #region methods
        /// <summary>
        /// maakt een nieuw license object
        /// </summary>
        public void New()
        {
            _license = new Licentie();
            // The number is set before any field is filled in, so Browse can build the record's
            // folder right away.
            _nummer = Licenties.Instance().NextLicense;
            _new = true;
            // A new record shows To Upper at once; an existing record shows it only after Edit is
            // clicked.
            btnUpper.Visible = true;
        }
        /// <summary>
        /// slaat het object op
        /// </summary>
        private void Save()
        {
            _license.Name = txtName.Text;
            _license.SerialCode = txtSerie.Text;
            _license.Username = txtUsername.Text;
            _license.LicenseFile = txtLicensePath.Text;
            _license.Nummer = _nummer;
            // An existing record was changed through the same reference it has in the collection,
            // so only a new one is added.
            if (_new)
            {
                Licenties.Instance().Add(_license);
            }
            // Nothing is written to storage here; the dirty flag makes frmLicentielist save the
            // collection when it closes.
            Licenties.Instance().IsDirty = true;
        }
        #endregion

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            Save();
            Close();
        }

        private void btnLicense_Click(object sender, EventArgs e)
        {
            OpenFileDialog dial = new OpenFileDialog();
            if (dial.ShowDialog(this) == DialogResult.OK)
            {
                string ini = dial.FileName;
                // The chosen file is copied into this licence's own folder under Licenses in
                // Program.Path, and that copy's path is what the record keeps.
                string uit = Program.Path+"\\Licenses\\" + _nummer + "\\";
                string filename = System.IO.Path.GetFileName(ini);
                if (!System.IO.Directory.Exists(uit)) System.IO.Directory.CreateDirectory(uit);
                // Overwrites a file of the same name already in the folder, unless it is the chosen
                // file itself.
                if (System.IO.Path.GetFullPath(ini) != System.IO.Path.GetFullPath(uit + filename))
                    System.IO.File.Copy(ini, uit + filename,true);
                txtLicensePath.Text = uit + filename;
            }
            // The dialog is disposed whether or not a file was chosen.
            dial.Dispose();
        }
        /// <summary>
        /// zet de gegevens in de controsl
        /// </summary>
        private void Reinitialize()
        {
            txtName.Text = _license.Name;
            txtLicensePath.Text = _license.LicenseFile;
            txtSerie.Text = _license.SerialCode;
            txtUsername.Text = _license.Username;
            // Taking the record's number means a later Browse copies into that record's own
            // folder.
            _nummer = _license.Nummer;
        }
        public Licentie Licentie
        {
            get
            {
                return _license;
            }
            set
            {
                _license = value;
                // The setter leaves _new false, so a record loaded this way is treated as existing
                // by Save.
                Reinitialize();
            }
        }
       
        /// <summary>
        /// zet buttons zodat het een controls window wordt
        /// </summary>
        public void Edit()
        {
            // Save and Edit sit on the same spot, so only one of them is visible at a time.
            btnSave.Visible = false;
            btnEdit.Visible = true;
        }

        private void lblSerie_Click(object sender, EventArgs e)
        {
            // Clicking a label upper-cases its own box; the Username label does the same for the
            // username.
            txtSerie.Text = txtSerie.Text.ToUpper();
        }

        private void lblUsername_Click(object sender, EventArgs e)
        {
            txtUsername.Text = txtUsername.Text.ToUpper();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            btnSave.Visible = true;
            btnEdit.Visible = false;
            btnUpper.Visible = true;
        }

        private void btnUpper_Click(object sender, EventArgs e)
        {
            // To Upper changes only the serial box, not the username.
            txtSerie.Text = txtSerie.Text.ToUpper();
        }
    }
}

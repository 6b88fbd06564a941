/*
 * Shows and edits one stock component held in _component by copying its fields into the boxes
 * through the public properties and reading them back on save. Setting Component fills the boxes
 * through Reinitialize. Save reads the same properties, rejects a number of 0 or one already
 * taken, and writes the values into the component, adding it to the Components list only after New
 * was called. The Edit property drives SetEditMode, which locks or unlocks the boxes and buttons.
 * The supplier is held by name in _leverancier and turned back into a Supplier by Leverancier.
 */
using System;


using System.ComponentModel;


using System.Drawing;

using System.Linq;


using System.Windows.Forms;



namespace Stock

{
    public partial class frmComponent : Form

    {

        /// <summary>
        /// The component on screen. The Component setter replaces it, and Save writes straight into
        /// it, so a caller holding the same reference sees the saved values.
        /// </summary>
        private Component _component = new Component();



        /// <summary>
        /// Supplier name as text. Combo selection and Reinitialize set it, and the Leverancier
        /// getter looks it up case-insensitively.
        /// </summary>
        private string _leverancier = "";



        /// <summary>
        /// Set only by New. It makes Save add the component to the list and then call
        /// CheckNextComponentNumber.
        /// </summary>
        private bool _new = false;

        /// <summary>
        /// When true, SetEditMode disables the editable boxes and the Edit button shows instead of
        /// Save.
        /// </summary>
        private bool _edit = false;



        public frmComponent()

        {

            InitializeComponent();



            // Selecting the first item below raises SelectedIndexChanged, so _leverancier starts
            // as the first supplier's name.
            foreach (Supplier supp in Suppliers.Instance().GetList())

            {

                cboLeverancier.Items.Add(supp.Name);

            }



			// Without this guard, an empty supplier list would make Items[0] throw.
			if (cboLeverancier.Items.Count > 0)

                cboLeverancier.SelectedItem = cboLeverancier.Items[0];
        }



        #region PRIVATE FUNCTIONS



        /// <summary>
        /// Fills every box from _component. With changeSupplier false, _leverancier keeps its
        /// current value instead of taking the component's supplier.
        /// </summary>
        private void Reinitialize(bool changeSupplier = true)

        {

            Nummer = _component.Nummer;

            Naam = _component.Name;

            Comment = _component.Comment;

            Price = _component.Price;

            Stock = _component.Stock;

            MinStock = _component.MinStock;

            Datasheet = _component.Datasheet;



            // When the component has no supplier, _leverancier keeps its previous value, so the
            // combo still shows the earlier name.
            if (_component.Leverancier != null & changeSupplier) _leverancier = _component.Leverancier.ToString();



            Locatie = _component.Location;

            ManufacturerPartNumber = _component.ManufacturerPart;



            cboLeverancier.Text = _leverancier;



            OrderCode = _component.OrderCode;



            // Comment has already been set from the component, so the marker is added to fresh
            // text. The Comment getter strips it again, so it is not saved back.
            if (_component.Discontinued)

            {

                txtComent.Text += "\r\n Discontinued";

                txtComent.ForeColor = Color.Red;

                lblCommentaar.ForeColor = Color.Red;

                btnDiscontinue.Text = "Recontinue";

            }

            else

            {

                if (txtComent.Text.Contains("\r\n Discontinued"))

                {

                   txtComent.Text.Replace("\r\n Discontinued", "");

                }



                // Resets the red look left from an earlier discontinued state, because
                // btnDiscontinue toggles the state on this same form.
                txtComent.ForeColor = Color.Black;

                lblCommentaar.ForeColor = Color.Black;

                btnDiscontinue.Text = "Discontinue";

             }

        }



        /// <summary>
        /// Returns true only when the values were stored. A FormatException from the Nummer, Price,
        /// Stock or MinStock getters is not caught here and reaches the caller. The duplicate test
        /// skips _component itself, so saving an existing component again with its own number
        /// passes.
        /// </summary>
        private bool Save()

        {

            bool retBool = false;



			// A number of 0, or one that another component already has, saves nothing and returns
			// false.
			if (Nummer != 0 && !Components.Instance().GetList().Exists(c => c.Nummer == Nummer && c != _component))

            {

                _component.Name = Naam;

                _component.Comment = Comment;

                _component.Nummer = Nummer;

                _component.Leverancier = Leverancier;

                _component.OrderCode = OrderCode;

                _component.Price = Price;

                _component.Stock = Stock;

                _component.MinStock = MinStock;

                _component.Location = Locatie;

                _component.ManufacturerPart = ManufacturerPartNumber;

				_component.Datasheet = Datasheet;



                retBool = true;



				if (_new)

                {

                    Components.Instance().Add(_component);

                    Components.Instance().CheckNextComponentNumber();

                }



                // Set on every successful save, new or edited.
                Components.Instance().IsDirty = true;

                Components.Instance().IsChanged = true;

            }



            return retBool;

        }

        #endregion



        #region PRIVATE SUBS



        private void cboLeverancier_SelectedIndexChanged(object sender, EventArgs e)

        {

            _leverancier = cboLeverancier.SelectedItem.ToString();

        }



        /// <summary>
        /// When focus leaves the number box, it warns and refocuses if another component already
        /// has the number. An empty box refocuses without a message. The loop keeps going after a
        /// match, so each match shows its own message.
        /// </summary>
        private void txtNummer_Leave(object sender, EventArgs e)

        {



            try

            {

                if (txtNummer.Text.Trim() != "" && txtNummer.Text != null)

                {

                    foreach (Component comp in Components.Instance().GetList())

                    {

                        // Convert.ToInt32 throws on non-numeric text. That exception falls through
                        // to the catch, which says so and returns to the box.
                        if (comp.Nummer == Convert.ToInt32(txtNummer.Text))

                        {

                              if (comp != _component)

                            {

                                MessageBox.Show("Nummer bestaad reeds, Gelieve nieuwe op te geven.", "Bestaand volgnummer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);



                                txtNummer.Focus();



                            }

                        }

                    }

                }

                else

                {

                    txtNummer.Focus();

                }

            }

            catch (Exception Ex)

            {

                Program.Log(Ex.ToString());

                MessageBox.Show("Ongeldig nummer", "Ongeldige invoer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                txtNummer.Focus();

            }

        }



        private void txtNaam_Leave(object sender, EventArgs e)

        {

            // Uppercases with invariant rules, so the result does not depend on the machine's
            // culture.
            txtNaam.Text = txtNaam.Text.ToUpperInvariant();

        }



        /// <summary>
        /// Enter moves focus to the next tab stop, wrapping at the end and entering nested
        /// controls. KeyData equals Keys.Return only for plain Enter, with no modifier held.
        /// </summary>
        private void txt_KeyDown(object sender, KeyEventArgs e)

        {

            if (e.KeyData == Keys.Return)

            {

                if (sender == txtNummer)

                {

                    // The Nummer getter throws here on non-numeric text; that is answered like an
                    // invalid number.
                    try
                    {
                        if (Nummer == 0)

                        {

                            MessageBox.Show("0 Nummer niet toegestaan", "Null error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);

                            return;

                        }
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show("Ongeldig nummer", "Ongeldige invoer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        return;
                    }

                }

                // Reached only when the number check passes or another box sent the key. A zero or
                // invalid number keeps focus in the box.
                SelectNextControl(ActiveControl, true, true, true, true);

			}
        }



        /// <summary>
        /// The number box is not included here. Its state comes from EditGDNummer, and the Edit
        /// setter handles the Edit and Save buttons.
        /// </summary>
        private void SetEditMode()

        {

            txtComent.Enabled = !_edit;

            txtLocatie.Enabled = !_edit;

            txtMinStock.Enabled = !_edit;

            txtNaam.Enabled = !_edit;

            txtOrderCode.Enabled = !_edit;

            txtPrijs.Enabled = !_edit;

            txtStock.Enabled = !_edit;

            cboLeverancier.Enabled = !_edit;

            txtManufactPart.Enabled = !_edit;

            txtDatasheet.Enabled = !_edit;



            Discontinue = !_edit;

            EditGDNummerbtn = !_edit;

            BrowseDatasheet = !_edit;

        }



        #endregion



        #region PUBLIC SUBS

        /// <summary>
        /// Prepares the form for a new component. Edit = false unlocks the boxes and shows the
        /// three extra buttons, so the next line must come after it to hide Discontinue and Edit
        /// Number again.
        /// </summary>
        public void New()

        {

            _new = true;

            Edit = false;



            Discontinue = EditGDNummerbtn = false;



            BrowseDatasheet = true;

            EditGDNummer = true;



            // The number is shown as four digits, so a next number of 7 appears as "0007".
            txtNummer.Text = Components.Instance().NextComponentNumber.ToString("0000");

        }

        #endregion



        #region EVENT SUBS





        /// <summary>
        /// Unlocks the boxes and swaps the Edit button for Save.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)

        {

            Edit = false;

        }





        private void btnSave_Click(object sender, EventArgs e)

        {

            // The form stays open, with a message, when the number is 0 or taken, or when a
            // number, stock or price box does not parse.
            try
            {
                // After a failed Save, Nummer is read again to pick the message: 0 gets the zero
                // message, anything else counts as already taken.
                if (Save()) this.Close();
                else if (Nummer == 0) MessageBox.Show("0 Nummer niet toegestaan", "Null error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else MessageBox.Show("Nummer bestaad reeds, Gelieve nieuwe op te geven.", "Bestaand volgnummer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            catch (FormatException)
            {
                MessageBox.Show("Ongeldig nummer", "Ongeldige invoer", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

        }



        private void cboLeverancier_SelectedIndexChanged_1(object sender, EventArgs e)

        {

            _leverancier = cboLeverancier.SelectedItem.ToString();

        }



        /// <summary>
        /// Closes without calling Save, so box edits never reach _component.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)

        {

            this.Close();

        }





        /// <summary>
        /// Only unlocks the number box. Uniqueness is checked when the box is left and again in
        /// Save.
        /// </summary>
        private void btnEditNumber_Click(object sender, EventArgs e)

        {

            EditGDNummer = true;

        }



        /// <summary>
        /// Save also copies every box into the component, so pending edits are stored along with
        /// the new state. Its result is not checked, so when it returns false the flipped flag
        /// stays on the in-memory component and the dirty flags are not set.
        /// </summary>
        private void btnDiscontinue_Click(object sender, EventArgs e)

        {

            _component.Discontinued = !_component.Discontinued;

            Save();

            // Redraws the boxes so the Discontinued marker, the colours and the button caption
            // match the new state.
            Reinitialize(true);

        }



        #endregion





        #region PUBLIC PROPERTIES



        /// <summary>
        /// The getter throws FormatException on empty or non-numeric text. The setter pads to four
        /// digits: 42 becomes "0042", while 12345 stays "12345".
        /// </summary>
        public int Nummer

        {

            get { return Convert.ToInt32(txtNummer.Text); }

            set { txtNummer.Text = value.ToString("0000"); }

        }



        public string Comment

        {

            // Trims, removes every "Discontinued", including text the user typed, then collapses
            // whitespace. For example, "Note\r\n Discontinued" becomes "Note\r\n " and then "Note
            // ", keeping a trailing space because the trim came first.
            get { return System.Text.RegularExpressions.Regex.Replace(txtComent.Text.Trim().Replace("Discontinued", ""), @"\s+", " "); }

            set { txtComent.Text = value; }

        }



        public string Naam

        {

            // Trims and collapses inner whitespace, so "  RES   10K " gives "RES 10K".
            get { return System.Text.RegularExpressions.Regex.Replace(txtNaam.Text.Trim(), @"\s+", " "); }

            set { txtNaam.Text = value; }

        }



        public string Locatie

        {

            get { return System.Text.RegularExpressions.Regex.Replace(txtLocatie.Text.Trim(), @"\s+", " "); }

            set { txtLocatie.Text = value; }

        }



        public string ManufacturerPartNumber

        {

            get { return System.Text.RegularExpressions.Regex.Replace(txtManufactPart.Text.Trim(), @"\s+", " "); }

            set { txtManufactPart.Text = value; }

        }



        public float Price

        {

            get

            {

                // An empty box is read as 0 and also written back into the box as "0".
                if (txtPrijs.Text == null || txtPrijs.Text == "") txtPrijs.Text = "0";



                string tmpValue = txtPrijs.Text;



                tmpValue = tmpValue.Replace('.', ',').Replace(",", System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator);



                // Dots and commas both become the current culture's decimal separator before
                // conversion, so "1.25" and "1,25" both read as 1.25.
                return (float)Convert.ToDouble(tmpValue);

            }

            // Written with the current culture, so 1.5 appears as "1,5" where the comma is the
            // decimal separator. The getter accepts either form.
            set { txtPrijs.Text = value.ToString(); }

        }



        public Int64 Stock

        {

            get

            {

                // An empty box becomes "0" in the box as well. Other non-digit text throws
                // FormatException, and values beyond the Int64 range throw OverflowException.
                if (txtStock.Text == null || txtStock.Text == "") txtStock.Text = "0";

                return Convert.ToInt64(txtStock.Text);

            }

            set { txtStock.Text = value.ToString(); }

        }



        public Int64 MinStock

        {

            get

            {

                if (txtMinStock.Text == null || txtMinStock.Text == "") txtMinStock.Text = "0";

                return Convert.ToInt64(txtMinStock.Text);

            }

            set { txtMinStock.Text = value.ToString(); }

        }



        public Supplier Leverancier

        {

            // Returns the first supplier whose name matches _leverancier ignoring case, or a new
            // empty Supplier when none matches.
            get

            {

                Supplier supp = new Supplier();



                foreach (Supplier tmp in Suppliers.Instance().GetList())

                {

                    if (tmp.Name.ToLower() == _leverancier.ToLower())

                    {

                        supp = tmp;

                        break;

                    }

                }



                return supp;

            }

            // The setter only adds the name to the combo list and does not select it or change
            // _leverancier.
            set { cboLeverancier.Items.Add(value.ToString()); }

        }



        public string OrderCode

        {

            get { return System.Text.RegularExpressions.Regex.Replace(txtOrderCode.Text.Trim(), @"\s+", " "); }

            set { txtOrderCode.Text = value; }

        }



        public Component Component

        {

            get { return _component; }

            set

            {

                _component = value;

                Reinitialize(true);

            }

        }



        /// <summary>
        /// Controls the Discontinue button's visibility, not the component's discontinued state.
        /// </summary>
        public bool Discontinue

        {

            get

            {

                return btnDiscontinue.Visible;

            }

            set

            {

                btnDiscontinue.Visible = value;

            }

        }



        /// <summary>
        /// Enables or disables the number box.
        /// </summary>
        private bool EditGDNummer

        {

            get { return txtNummer.Enabled; }

            set

            {

                txtNummer.Enabled = value;

            }

        }



        public bool EditGDNummerbtn

        {

            get

            {

                return btnEditNumber.Visible;

            }

            set

            {

                btnEditNumber.Visible = value;

            }

        }



        public bool BrowseDatasheet

        {

            get

            {

                return btnbrowse.Visible;

            }

            set

            {

                btnbrowse.Visible = value;



            }

        }



        /// <summary>
        /// True shows Edit, hides Save and locks the boxes. False does the opposite.
        /// </summary>
        public bool Edit

        {

            get

            {

                return _edit;

            }

            set

            {

                _edit = value;



                btnEdit.Visible = value;

                btnSave.Visible = !value;

                SetEditMode();

            }

        }

        #endregion





        /// <summary>
        /// Only single PDF files can be picked. Cancelling the dialog leaves the current path
        /// unchanged.
        /// </summary>
        private void btnbrowse_Click(object sender, EventArgs e)

        {

            OpenFileDialog fileDlg = new OpenFileDialog();



            fileDlg.Filter = "PDF (*.pdf)|*.pdf";

            fileDlg.FilterIndex = 1;

            fileDlg.Multiselect = false;



            if (fileDlg.ShowDialog() == DialogResult.OK)

            {

                Datasheet = fileDlg.FileName;

            }



        }



        private void txtDatasheet_TextChanged(object sender, EventArgs e)

        {

            // Any text, even only spaces, shows the Open button. Clearing the box hides it.
            if (txtDatasheet.Text != "")

            {

                btnOpenDatasheet.Visible = true;

            }

            else btnOpenDatasheet.Visible = false;

        }



        private void btnOpenDatasheet_Click(object sender, EventArgs e)

        {

            // Opens the file with its associated program when it exists. Otherwise the path is
            // cleared, which hides the button through TextChanged.
            if (Datasheet.Trim() != "" && System.IO.File.Exists(Datasheet))

                System.Diagnostics.Process.Start(Datasheet);

            else Datasheet = "";

        }



        public string Datasheet

        {

            get

            {

                return txtDatasheet.Text;

            }

            set

            {

                txtDatasheet.Text = value;

            }

        }

        private void componentStandardToolStripMenuItem_Click(object sender, EventArgs e)

        {

            // Opens the spreadsheet with its associated program.
            System.Diagnostics.Process.Start(Standardfile);

        }
        /// <summary>
        /// Built once, when the class is first used, from Program.Path and a backslash-joined file
        /// name.
        /// </summary>
        static string Standardfile = Program.Path + @"\Standard.xlsx";
    }

}

/*
 * Searches the Licenties collection by name and shows the matches as LicentieCtrl panels, ten per
 * page. ZoekenOpNaam fills _gevondenLicenties and returns to page 1, and ListGevonden rebuilds the
 * panels for the current page, resizing the form and moving the paging row below the last panel.
 * Next and Previous only change the page number and call ListGevonden again. The paging links
 * start disabled, so no paging can happen before a search has filled the list. New opens
 * frmLicentie beside this form, and closing this form saves the collection when it is dirty.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class frmLicentielist : Form
    {
        #region members

        /// <summary>
        /// Designed Y of the paging row; every layout starts from here and pushes the row down by
        /// one panel height per panel shown.
        /// </summary>
        private int _heightLoc = 0;
        /// <summary>
        /// One-based page number.
        /// </summary>
        private int page = 1;
        /// <summary>
        /// Page count, the ceiling of matches / 10; for example, 23 matches give 3. Only
        /// ZoekenOpNaam sets it, after page 1 has been drawn.
        /// </summary>
        private int _maxPage = 0;
        /// <summary>
        /// Matches of the last search; null before the first search.
        /// </summary>
        private List<Licentie> _gevondenLicenties;

        /// <summary>
        /// Set to the form height in the constructor, then reused by ListGevonden as the running Y
        /// for the next panel, starting at 120.
        /// </summary>
        private int _height;
        /// <summary>
        /// Width at startup; ListGevonden compares it with the panel width to decide whether to
        /// widen the form.
        /// </summary>
        private int _width;

        /// <summary>
        /// A double, so that count / MAXFOUND is a fractional division before Math.Ceiling.
        /// </summary>
        private const double MAXFOUND = 10.0;

        /// <summary>
        /// Panels now on the form, kept so the next redraw can remove and dispose them.
        /// </summary>
        private List<LicentieCtrl> _licentieCtrls = new List<LicentieCtrl>();

        #endregion
        #region constructors
        public frmLicentielist()
        {
            InitializeComponent();
            //initialiseer de grootte  van de form
            _height = this.Height;
            _width = this.Width;
            _heightLoc = llblNext.Location.Y;
            llblNext.Enabled = false;
            llblPrev.Enabled = false;
        }
        #endregion
        #region events
        /// <summary>
        /// maakt een nieuwe licentie
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            frmLicentie frm = new frmLicentie();
            frm.New();
            // Show, not ShowDialog, keeps this list usable; a new record appears here only after
            // another search.
            frm.Show();
        }
        private void frmLicentielist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Edits made in frmLicentie reach storage only through this save.
            if (Licenties.Instance().IsDirty) Licenties.Instance().Save();
        }

        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Next is enabled only while page is below the page count, so no upper bound check is
            // made here.
            page++;
            ListGevonden();
        }

        private void llblPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            if (page > 1)
            {
                page--;
                ListGevonden();
            }
            else
            {
                llblPrev.Enabled = false;
            }
        }

        private void reportToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Licenties.Instance().CreateReport(true);
        }
        /// <summary>
        /// doet een select all
        /// </summary>

        private void txtZoek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                txtZoek.SelectAll();
            }
        }
        /// <summary>
        /// event wanneer er op enter wordt gedrukt en zoekt dan op naam
        /// </summary>
        private void CheckEnter(object sender, KeyPressEventArgs e)
        {

            // Enter is marked handled so the text box does not process the key further, and the
            // search runs as if the button were clicked.
            if (e.KeyChar == (char)Keys.Enter)
            {
                e.Handled = true;
                this.btnZoek_Click(sender, e);
            }
        }


        /// <summary>
        /// zoeken op naam
        /// </summary>
        private void btnZoek_Click(object sender, EventArgs e)
        {
            ZoekenOpNaam(true);
        }

        #endregion
        #region methods
        /// <summary>
        /// zoekt op naam
        /// </summary>
        /// <param name="tool">bepaald of er een tool actief is true=maar 10 in list</param>
        private void ZoekenOpNaam(bool tool = true)
        {
            try
            {
                // Both the search text and every name are lower-cased, so matching ignores case.
                string zoek = txtZoek.Text.ToLower();
                string[] zoekarray;
                // A name matches only if it contains every '*'-separated part, in any order;
                // "ab*cd" matches "cd ab". Empty parts, as in "ab*", match anything, and an empty
                // search matches every name.
                if (zoek.Contains('*'))
                {
                    zoekarray = zoek.Split('*');
                }
                else
                {
                    zoekarray = new string[1];
                    zoekarray[0] = zoek;
                }

                _gevondenLicenties = new List<Licentie>();

                string stringNaam;
                int max = zoekarray.Count();

                foreach (Licentie l in Licenties.Instance().GetList())
                {
                    // A null name throws here, and the catch below then replaces the search text.
                    stringNaam = l.Name.ToLower();
                    bool control = false;
                    for (int i = 0; i < max; i++)
                    {
                        if (stringNaam.Contains(zoekarray[i]))
                        {
                            control = true;
                        }
                        else
                        {
                            control = false;
                            // The first missing part ends the check for this name.
                            break;
                        }
                    }

                    if (control)
                    {
                        _gevondenLicenties.Add(l);
                    }
                }

                // With tool false the matches are only collected and nothing is drawn; the caller
                // here always passes true.
                if (tool)
                {
                    //print in list
                    page = 1;
                    ListGevonden();
                    // Set after page 1 is drawn, which is fine because page 1 does not read
                    // _maxPage.
                    _maxPage = (int)Math.Ceiling(_gevondenLicenties.Count / MAXFOUND);
                }

            }
            catch (Exception)
            {
                // Any exception puts a message into the search box instead of showing results.
                txtZoek.Text = "Ongeldig nummer";
            }
        }
       
        /// <summary>
        /// Print de waarden in _gevondenLicenties
        /// </summary>
        private void ListGevonden()
        {
            //initialiseer ctrl van next en previous en pages
            llblNext.Location = new Point(llblNext.Location.X, _heightLoc);
            llblPrev.Location = new Point(llblPrev.Location.X, _heightLoc);
            lblPage.Location = new Point(lblPage.Location.X, _heightLoc);

            // On page 1 the label stays "1/1" and both links are off unless ten controls get
            // placed, in which case the loop below rewrites them.
            lblPage.Text = "1/1";
            llblNext.Enabled = false;
            llblPrev.Enabled = false;
            if (page > 1)
            {
                lblPage.Text = page.ToString() + "/" + _maxPage.ToString();
                if (page < _maxPage) llblNext.Enabled = true; else llblNext.Enabled = false;
                if (page > 1) llblPrev.Enabled = true; else llblPrev.Enabled = false;
            }

            // Old panels are removed and disposed before the new page is built.
            foreach (LicentieCtrl c in _licentieCtrls)
            {
                this.Controls.Remove(c);
                c.Dispose();
            }
            _licentieCtrls = new List<LicentieCtrl>();

            // A throwaway panel, created only to read the width of a LicentieCtrl.
            LicentieCtrl control = new LicentieCtrl();
            if (_width + 10 < control.Width) this.Width = control.Width + 30;
            control.Dispose();

            // The first panel goes at Y 120, below the search box.
            _height = 120;
            int aantal = 0;

            //zorgt dat er nooit meer dan 10 op een pagina staat en zolange als aantal gevonden delijsten gevonden is per pagina
            for (int i = (int)((page - 1) * MAXFOUND); i < 10 + page * 10; i++)
            {
                // Indexes start at (page - 1) * 10, and the loop ends when the matches run out or
                // ten panels are placed. Page 3 of 23 matches shows indexes 20 to 22, then returns
                // at 23 with the label and links as set above.
                if (i > _gevondenLicenties.Count - 1) return;

                control = new LicentieCtrl();
                control.Licence = _gevondenLicenties[i];
                control.BorderStyle = BorderStyle.FixedSingle;
                control.Location = new Point(10, _height);
                // Each panel adds its height plus a 5 px gap, and the form height follows with a
                // 75 px margin.
                _height += control.Height + 5;
                this.Height = _height + 75;
                _licentieCtrls.Add(control);
                this.Controls.Add(control);

                aantal++;

                // checkt of er minder dan 10 in de list staan
                llblNext.Location = new Point(llblNext.Location.X, _heightLoc + aantal * (control.Height + 5) + 2);
                // The paging row sits one panel plus gap lower for each panel placed, plus 2 px.
                llblPrev.Location = new Point(llblPrev.Location.X, _heightLoc + aantal * (control.Height + 5) + 2);
                lblPage.Location = new Point(lblPage.Location.X, _heightLoc + aantal * (control.Height + 5) + 2);



                //controleerd of er al 10 licenties zijn weergegeven adhv pagina
                if (aantal == 10)
                {
                    //initialiseerd aantal next en previous en page op de verschillende pagina's
                    int max = (int)Math.Ceiling(_gevondenLicenties.Count / MAXFOUND);
                    // The page count is worked out again here from the matches, apart from
                    // _maxPage.
                    lblPage.Text = page.ToString() + "/" + max.ToString();

                    if (page < max) llblNext.Enabled = true; else llblNext.Enabled = false;
                    if (page > 1) llblPrev.Enabled = true; else llblPrev.Enabled = false;

                    // Ten panels make a full page, so building stops here.
                    return;
                }
            }
        }

        #endregion
    }
}

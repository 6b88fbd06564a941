/*
 * Searches the component list by name, number or location and shows the matches as pages of up to
 * ten ComponentCtrl controls built at run time. Every search fills the shared list
 * _gevondenComponenten, resets page and _maxPage, and then calls ListGevonden, which removes the
 * previous page's controls, adds new ones and grows the form to fit them. Typing in txtZoek reruns
 * the name and number searches on each change. The menu opens other forms, creates reports through
 * the Components singleton, and saves that singleton on close if it is dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class frmComponentList : Form
    {
        /// <summary>
        /// Results of the latest search; ListGevonden reads it by index, so each search must set it
        /// before paging.
        /// </summary>
        private List<Component> _gevondenComponenten;
        /// <summary>
        /// Page size, kept as a double so Count / MAXFOUND is not integer division: 25 results give
        /// 2.5, rounded up to 3 pages.
        /// </summary>
        const double MAXFOUND = 10;

        private bool _nummer = false;

        private int _page = 0;
        private int _yPosition = 30;

        /// <summary>
        /// Slots filled by SetPage; the list starts empty.
        /// </summary>
        private List<ComponentCtrl> _controlList = new List<ComponentCtrl>();

        /// <summary>
        /// Controls drawn for the current page; ListGevonden removes and disposes them before
        /// drawing the next page.
        /// </summary>
        private List<ComponentCtrl> _componentctrls = new List<ComponentCtrl>();

        private int _height, _width;

        /// <summary>
        /// Designer Y position of the paging links, the base from which ListGevonden moves them
        /// down under the drawn rows.
        /// </summary>
        private int _heightLoc = 0;

        public frmComponentList()
        {
            InitializeComponent();
            // Size from the designer layout, read after InitializeComponent has built the
            // controls.
            _height = this.Height;
            _width = this.Width;
            _heightLoc = llblNext.Location.Y;
            // Paging stays off until a search has drawn a page.
            llblNext.Enabled = false;
            llblPrev.Enabled = false;
            Standardfile = Program.Path + "\\Standard.xlsx";
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmComponent frmComp = new frmComponent();
            // New is called before ShowDialog, which blocks until the component form closes.
            frmComp.New();
            frmComp.ShowDialog();
        }

        void SetPage()
        {
            // First index of the 1-based page, e.g. page 2 starts at 10; next stops at the list's
            // end, so page 2 of 15 fills slots 0 to 4 with items 10 to 14.
            int comp = (_page - 1) * 10;
            int point = 0;

            int max = (int)Components.Instance().Count();

            int next = ((_page - 1) * 10) + 10;

            if (next > max) next = max;

            // Hidden first so slots from a longer earlier page do not stay visible.
            foreach (var l in _controlList)
            {
                l.Visible = false;
            }

            for (; comp < next; comp++)
            {
                _controlList[point].Visible = true;
                _controlList[point++].Component = Components.Instance().GetList()[comp];
            }
        }

        private void frmComponentList_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Writes changes only when the singleton reports unsaved edits.
            if (Components.Instance().IsDirty) Components.Instance().Save();
        }

        private void opNummerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmZoek frmZoek = new frmZoek();
            frmZoek.OpNummer = true;
            // Show is modeless, so several search windows can stay open next to this form.
            frmZoek.Show();
        }

        private void opNaamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmZoek frmZoek = new frmZoek();
            frmZoek.OpNummer = false;
            frmZoek.Show();
        }

        private void stockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Components.Instance().CreateReport(false, lowStockReport: false);
        }

        private void lowStockToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Components.Instance().CreateReport(false, lowStockReport: true);
        }

        private void locatieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Components.Instance().CreateReportLocation();
        }

        private void CheckEnter(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Return)
            {
                // Marks the Return key as handled so the TextBox does not process it further; the
                // search runs instead.
                e.Handled = true;
                btnZoek_Click(sender, e);
            }
        }

        private void btnZoek_Click(object sender, EventArgs e)
        {
            // Both searches run on every keystroke with tool false, so the name search fills
            // _gevondenComponenten without drawing it. The number search then appends the matches
            // that are not in that list yet and does the drawing, so each item appears once.
            ZoekenOpNaam(false);
            ZoekenOpNummer(false);
        }

        void ZoekenOpNaam(bool tool = true)
        {
            try
            {
                // Lowercased so the match ignores case; each '*' splits the text into parts that
                // must all occur in the name, in any order, e.g. "res*10k".
                string search = txtZoek.Text.ToLower();
                string[] text;
                if (search.Contains('*'))
                {
                    text = search.Split('*');
                }
                else
                {
                    text = new string[1];
                    text[0] = search;
                }

                _gevondenComponenten = new List<Component>();
                string naam;
                int aantal = text.Count();
                foreach (Component l in Components.Instance().GetList())
                {
                    naam = l.Name.ToLower();
                    bool found = false;
                    // Stops at the first missing part; an empty part, as from a trailing '*',
                    // matches every name.
                    for (int i = 0; i < aantal; i++)
                    {
                        if (naam.Contains(text[i]))
                        {
                            found = true;
                        }
                        else
                        {
                            found = false;
                            break;
                        }
                    }

                    if (found)
                    {
                        _gevondenComponenten.Add(l);
                    }
                }

                // When tool is false the list is only filled; ZoekenOpNummer then draws it.
                if (tool)
                {
                    page = 1;
                    ListGevonden();
                    // _maxPage is set after ListGevonden, so that call still sees the value from
                    // the previous search.
                    _maxPage = (int)Math.Ceiling((_gevondenComponenten.Count / MAXFOUND));
                }
            }
            catch (Exception)
            {
                txtZoek.Text = "Ongeldig nummer";
            }
        }

        /// <summary>
        /// Page count of the current results; the page number dialog limits input to it.
        /// </summary>
        private int _maxPage = 0;

        private void llblNext_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            page++;
            ListGevonden();
        }

        private void llblPrev_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Moves back only past page 1; on page 1 the link is just turned off.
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

        private void txtZoek_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.A)
            {
                txtZoek.SelectAll();
            }
        }
        
        private string Standardfile = "";

        private void standaardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the file with whatever program the shell associates with it.
            System.Diagnostics.Process.Start(Standardfile);
        }

        private void txtZoek_TextChanged(object sender, EventArgs e)
        {
            btnZoek_Click(sender, e);
        }

        private void btnLocatie_Click(object sender, EventArgs e)
        {
            try
            {
                // Same case-insensitive substring match as the name search, on Location and
                // without '*' splitting.
                string search = txtZoek.Text.ToLower();

                _gevondenComponenten = new List<Component>();
                string naam;
                foreach (Component l in Components.Instance().GetList())
                {
                    naam = l.Location.ToLower();
                    if (naam.Contains(search))
                    {
                        _gevondenComponenten.Add(l);
                    }
                }

                page = 1;
                ListGevonden();
                _maxPage = (int)Math.Ceiling((_gevondenComponenten.Count / MAXFOUND));
            }
            catch (Exception)
            {
                txtZoek.Text = "Ongeldig nummer";
            }
        }

        private void lblPage_Click(object sender, EventArgs e)
        {
            int newpage;
            // InputBox returns the typed text; a number outside 1.._maxPage is ignored, text that
            // does not convert is logged.
            string text = Microsoft.VisualBasic.Interaction.InputBox("Page # of " + _maxPage, "Enter Page", "0");

            try
            {
                newpage = Convert.ToInt32(text);

                if (newpage > 0 && newpage <= _maxPage)
                {
                    page = newpage;
                    ListGevonden();
                }
            }
            catch (Exception ex)
            {
                Program.Log(ex.ToString());
            }
        }

        private void btnNummer_Click(object sender, EventArgs e)
        {
            ZoekenOpNummer();
        }

        void ZoekenOpNummer(bool tool = true)
        {
            try
            {
                string search = txtZoek.Text;

                // With '*' no number filter applies; the list left by the name search is paged as
                // it is.
                if (search.Contains('*'))
                {
                    _maxPage = (int)Math.Ceiling((_gevondenComponenten.Count / MAXFOUND));
                    page = 1;
                    ListGevonden();
                    return;
                }
                // A direct button search starts a fresh list; from btnZoek_Click the name matches
                // are kept and extended.
                if (tool) _gevondenComponenten = new List<Component>();
                foreach (Component l in Components.Instance().GetList())
                {
                    // Numbers are padded to four digits before the substring test, so 42 becomes
                    // "0042" and the search "004" finds it.
                    if (l.Nummer.ToString("0000").Contains(search) && !_gevondenComponenten.Contains(l))
                    {
                        _gevondenComponenten.Add(l);
                    }
                }

                _maxPage = (int)Math.Ceiling((_gevondenComponenten.Count / MAXFOUND));

                page = 1;

                ListGevonden();
            }
            catch (Exception)
            {
               txtZoek.Text = "Ongeldig nummer";
            }
            
        }

        /// <summary>
        /// Current page, 1-based, set by each search and changed by the paging links and page
        /// dialog.
        /// </summary>
        private int page = 1;

        void ListGevonden()
        {
            // Links go back to their base row first, so an empty result leaves them right under
            // the search box.
            llblNext.Location = new Point(llblNext.Location.X, _heightLoc);
            llblPrev.Location = new Point(llblPrev.Location.X, _heightLoc);
            lblPage.Location = new Point(lblPage.Location.X, _heightLoc);
            lblPage.Text = "1/1";
            // On page 1 the label stays "1/1" and both links are off, unless a full page of ten is
            // drawn further down.
            llblNext.Enabled = false;
            llblPrev.Enabled = false;
            if (page > 1)
            {
                // Later pages show their number against _maxPage; page 1 relies on the full-page
                // block below.
                lblPage.Text = page.ToString() + "/" + _maxPage.ToString();

                if (page < _maxPage) llblNext.Enabled = true;
                else llblNext.Enabled = false;

                if (page > 1) llblPrev.Enabled = true;
                else llblPrev.Enabled = false;
            }

            // Old page controls are removed and disposed before new ones are made.
            foreach (var l in _componentctrls)
            {
                this.Controls.Remove(l);
                l.Dispose();
            }

            _componentctrls = new List<ComponentCtrl>();

            // A throwaway control is built only to read its width, so the form can widen to fit
            // one row.
            ComponentCtrl cc = new ComponentCtrl();

            if (_width + 10 < cc.Width)
                this.Width = cc.Width + 30;
            cc.Dispose();

            // Rows start at y 110, under the search box; each row moves _height down by the
            // control height plus 5, and the form is 70 taller than that.
            this._height = 110;
            int tel = 0;

            for (int i = (page - 1) * 10; i < 10 + (page * 10); i++)
            {
                // Ends at the last result; 25 results on page 3 draw items 20 to 24 and stop at
                // index 25.
                if (i > _gevondenComponenten.Count - 1) return;
                    cc = new ComponentCtrl();
                cc.Component = _gevondenComponenten[i];
                cc.BorderStyle = BorderStyle.FixedSingle;
                cc.Location = new Point(5, _height);
                _height += cc.Height + 5;
                this.Height = _height + 70;
                _componentctrls.Add(cc);
                this.Controls.Add(cc);
                tel++;

                // The links follow the last row drawn, tel rows below their base, plus 2 pixels.
                llblNext.Location = new Point(llblNext.Location.X,  _heightLoc + (tel* (cc.Height + 5)) + 2);
                llblPrev.Location = new Point(llblPrev.Location.X, _heightLoc + (tel * (cc.Height + 5)) + 2);
                lblPage.Location = new Point(lblPage.Location.X, _heightLoc + (tel * (cc.Height + 5)) + 2);

                // Only a tenth row ends the page here; for page 1 of 25 this sets "1/3", turns on
                // Next and turns off Previous.
                if (tel == 10)
                {
                    int max = (int)Math.Ceiling((_gevondenComponenten.Count / MAXFOUND));
                    lblPage.Text = page.ToString() + "/" + max.ToString();

                    if (page < max) llblNext.Enabled = true;
                    else llblNext.Enabled = false;

                    if (page > 1) llblPrev.Enabled = true;
                    else llblPrev.Enabled = false;

                    return;
                }
            }

        }
    }
}

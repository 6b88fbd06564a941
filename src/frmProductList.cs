/*
 * Shows the products in the Products singleton ten per page, using a fixed pool of ten ProductCtrl
 * panels built in the constructor and refilled on each page change. Load sets page 1 and calls
 * Reload, which works out the page count, fills the panels through SetPage, and updates the page
 * label and the Next link. The New menu item opens frmProduct modally and reloads afterwards. The
 * search items open frmZoek modally in number or name mode, and closing the form saves the
 * products if they are dirty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public partial class frmProductList : Form
    {
        /// <summary>
        /// One-based page; stays 0 until Load runs.
        /// </summary>
        private int _page = 0;
        /// <summary>
        /// Running Y used while the constructor stacks the panels, starting at 30 below the menu.
        /// </summary>
        private int _yPosition = 30;
        /// <summary>
        /// Ceiling of product count / 10; stays 0 while there are no products.
        /// </summary>
        private uint _maxpage = 0;
        private List<ProductCtrl> _controlList = new List<ProductCtrl>();
        public frmProductList()
        {
            InitializeComponent();
            //initialiseer lijst van 10 controls
            for (int i = 0; i < 10; i++)
            {
                // The ten panels are made once, stacked with 5 px gaps and hidden; SetPage shows
                // and fills them.
                ProductCtrl control = new ProductCtrl();
                control.BorderStyle = BorderStyle.FixedSingle;
                control.Location = new Point(10, this._yPosition);
                control.Visible = false;
                _yPosition += (5 + control.Height);
                this.Controls.Add(control);
                _controlList.Add(control);
            }
        }

        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmProduct frm = new frmProduct();
            frm.New = true;
            frm.ShowDialog();
            frm.Dispose();
            // Reloading after the modal dialog closes counts a newly added product.
            Reload();
            
        }

        /// <summary>
        /// initialiseert het window
        /// </summary>
        private void Reload()
        {
            uint max = Products.Instance().Count();

            //bepaal max pagina
            if (max != 0)
            {
                // 25 products give 3 pages. With zero products SetPage is skipped, the panels keep
                // their state and the label reads "1/0".
                _maxpage = (uint)Math.Ceiling((double)max / 10);
                SetPage();
            }
            lblPagina.Text = _page.ToString() + "/" + _maxpage.ToString();

            // Next is on only while a later page exists, so it comes back when a product adds a page.
            llblVolgende.Enabled = _page < _maxpage;
        }

        private void llblVorige_Click(object sender, EventArgs e)
        {
            // Previous turns itself off on reaching page 1.
            _page--;
            //pas editeort aan
            if (_page == 1) llblVorige.Enabled = false;
            llblVolgende.Enabled = true;

            Reload();
        }

        private void llblVolgende_Click(object sender, EventArgs e)
        {
            _page++;
            //pas editeort aan
            if (_page == _maxpage) llblVolgende.Enabled = false;
            llblVorige.Enabled = true;

            Reload();
        }

        private void SetPage()
        {
            // On page 3 of 25 products, start is 20 and end is 30, capped to 25, so panels 0 to 4
            // show items 20 to 24.
            int start = ((_page - 1) * 10);
            int i = 0;
            int max = (int)Products.Instance().Count();

            int end = ((_page - 1) * 10) + 10;
            if (end > max)
            {
                end = max;
            }
            foreach (ProductCtrl control in _controlList)
            {
                // Hiding every panel first keeps a short last page free of panels left from the
                // page before.
                control.Visible = false;
            }

            for (; start < end; start++)
            {
                _controlList[i].Visible = true;
                _controlList[i++].Product = Products.Instance().GetList()[start];
            }
        }

        private void frmProductList_Load(object sender, EventArgs e)
        {
            _page = 1;
            Reload();
        }

        private void frmProductList_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Products.Instance().IsDirty) Products.Instance().Save();

        }

        private void opNummerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmZoek frm = new frmZoek();
            // Component and OpNummer set frmZoek's mode; this list is not reloaded after the
            // search closes.
            frm.Component = false;
            frm.OpNummer = true;
            frm.ShowDialog();
            frm.Dispose();
        }

        private void opNaamToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmZoek frm = new frmZoek();
            frm.Component = false;
            frm.OpNummer = false;
            frm.ShowDialog();
            frm.Dispose();
        }

    }
}

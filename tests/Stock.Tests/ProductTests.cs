/*
 * Drives the product forms against data files written by Ui.WriteData. It then checks the
 * in-memory Products state and what reloading those files returns. Compose and Add wrap the
 * component dialog: a handler is queued with Ui.OnDialog, and a click then opens the dialog that
 * the handler fills. Component references are checked by identity, so a loaded product must point
 * at the same Component objects held by Components.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Stock.Tests
{
    [Collection("Stock")]
    public class ProductTests
    {
        /// <summary>
        /// The handler must be queued before the click, because the dialog opens and runs inside
        /// that click.
        /// </summary>
        static void Compose(frmProduct product, Action<frmProductAddComponent> action)
        {
            Ui.OnDialog(action);
            Ui.Click(product, "btnSamenstelling_Click");
        }

        /// <summary>
        /// Types a component number and a quantity into the search fields, then clicks search to
        /// add that component.
        /// </summary>
        static void Add(frmProductAddComponent form, string nummer, string aantal)
        {
            Ui.Type(form, "txtZoek", nummer);
            Ui.Type(form, "txtAantal", aantal);
            Ui.Click(form, "btnZoek_Click");
        }

        [Fact]
        public void ComposedProductIsSavedAndLoadsBack()
        {
            // Two components: number 1 priced "2,5" and number 2 priced "4", with a comma as the
            // decimal sign.
            Ui.WriteData("Stock", "Stock.txt", Ui.Component(1, "PRINT", "2,5", 10, 1, "A"), Ui.Component(2, "DOOS", "4", 10, 1, "B"));
            Ui.WriteData("Stock", "Products.txt");
            Components.Instance().Reload();
            Products.Instance().Reload();
            frmProductList list = new frmProductList();
            list.Show();
            Ui.OnDialog<frmProduct>(form =>
            {
                Ui.Type(form, "txtNaam", "VERSTERKER");
                Ui.Type(form, "txtAantal", "3");
                Ui.Type(form, "txtVerkoopprijs", "20");
                Compose(form, add =>
                {
                    Add(add, "1", "2");
                    Add(add, "77", "1");
                    // An unknown number leaves "Ongeldig nummer" in the search box, and the check
                    // below shows it added no row.
                    Assert.Equal("Ongeldig nummer", Ui.Get<TextBox>(add, "txtZoek").Text);
                    Add(add, "2", "1");
                });
                Assert.Equal(new[] { 2, 1 }, form.SamenstellingsLijst.Select(s => s.aantal));
                Ui.Click(form, "btnCalcAPrijs_Click");
                // 9 = 2 × 2,5 for PRINT plus 1 × 4 for DOOS. Prijs 11 equals the typed selling
                // price 20 minus that 9.
                Assert.Equal(9f, form.Aprijs);
                Assert.Equal(11f, form.Prijs);

                Compose(form, add =>
                {
                    // The rows are read from the dialog's private _componentcontrols list.
                    ComponentProductCtrl doos = Ui.Get<System.Collections.Generic.List<ComponentProductCtrl>>(add, "_componentcontrols").Single(c => c.Component.Nummer == 2);
                    Ui.Type(doos, "txtAantal", "0");
                });
                // After DOOS is set to quantity 0, only component 1 is left in the composition.
                Assert.Equal(new[] { 1 }, form.SamenstellingsLijst.Select(s => s.component.Nummer));
                Ui.Click(form, "btnSave_Click");
            });
            // Clicking New opens the frmProduct handled above, which fills in and saves the
            // product.
            Ui.Click(list, "newToolStripMenuItem_Click");

            Product product = Products.Instance().GetList().Single();
            // With DOOS removed, Aprijs is recalculated to 2 × 2,5 = 5.
            Assert.Equal(5f, product.Aprijs);
            Assert.Equal(new[] { "VERSTERKER" }, list.Controls.OfType<ProductCtrl>().Where(c => c.Visible).Select(c => c.Product.Naam));

            list.Close();
            Products.Instance().Reload();
            Product loaded = Products.Instance().GetList().Single();
            // A product that is saved and then reloaded must give the same save line.
            Assert.Equal(product.SaveLine(), loaded.SaveLine());
            // Loading links the composition to the existing Component object rather than a copy.
            Assert.Same(Components.Instance().GetList()[0], loaded.SamenstellingList.Single().component);
        }

        [Fact]
        public void AFailedSaveLeavesTheProductsUnsaved()
        {
            Products.Instance().IsDirty = true;
            // Opening the file with FileShare.None locks it, so Save cannot write and the test
            // expects a message.
            using (new System.IO.FileStream(Ui.DataFile("Stock", "Products.txt"), System.IO.FileMode.Open, System.IO.FileAccess.ReadWrite, System.IO.FileShare.None))
                Assert.NotNull(Ui.Message(() => Products.Instance().Save()));

            // A failed save keeps IsDirty set, so a later Save tries again. After the lock is
            // released, that retry clears the flag.
            Assert.True(Products.Instance().IsDirty);
            Products.Instance().Save();
            Assert.False(Products.Instance().IsDirty);
        }

        [Fact]
        public void ProductListShowsTenRowsAPage()
        {
            // Each of the ten products is a "New Product" header followed by its line, and the
            // file ends with a "Total Products Cost" line.
            Ui.WriteData("Stock", "Products.txt", Enumerable.Range(1, 10).SelectMany(n => new[] { "New Product", "PRODUCT " + n + ";" + n + ";1;1;2;" }).Concat(new[] { "Total Products Cost;20" }).ToArray());
            Products.Instance().Reload();
            frmProductList list = new frmProductList();
            list.Show();
            Assert.Equal(10, list.Controls.OfType<ProductCtrl>().Count(c => c.Visible));
            // Ten products fill exactly one page, so the next link stays disabled until an
            // eleventh product is added.
            Assert.False(Ui.Get<LinkLabel>(list, "llblVolgende").Enabled);
            Ui.OnDialog<frmProduct>(form =>
            {
                Ui.Type(form, "txtNaam", "PRODUCT 11");
                Ui.Click(form, "btnSave_Click");
            });
            Ui.Click(list, "newToolStripMenuItem_Click");
            Assert.True(Ui.Get<LinkLabel>(list, "llblVolgende").Enabled);

            Ui.Raise(Ui.Get<LinkLabel>(list, "llblVolgende"), "OnClick", EventArgs.Empty);
            // The second page shows only the eleventh product.
            Assert.Equal(new[] { "PRODUCT 11" }, list.Controls.OfType<ProductCtrl>().Where(c => c.Visible).Select(c => c.Product.Naam));
            list.Close();
        }

        [Fact]
        public void QuantitiesTypedInTheRowsStayWhenAnotherComponentIsAdded()
        {
            Ui.WriteData("Stock", "Stock.txt", Ui.Component(1, "PRINT", "2,5", 10, 1, "A"), Ui.Component(2, "DOOS", "4", 10, 1, "B"));
            Components.Instance().Reload();
            // The dialog is built directly with a new Product and is never shown.
            frmProductAddComponent add = new frmProductAddComponent(new Product());
            Add(add, "1", "2");
            Ui.Type(Ui.Get<System.Collections.Generic.List<ComponentProductCtrl>>(add, "_componentcontrols").Single(), "txtAantal", "5");
            Add(add, "2", "1");

            // The 5 typed into the first row must survive the row list being rebuilt when the
            // second component is added.
            Assert.Equal(new[] { "5", "1" }, Ui.Get<System.Collections.Generic.List<ComponentProductCtrl>>(add, "_componentcontrols").Select(c => Ui.Get<TextBox>(c, "txtAantal").Text));
        }
    }
}

/*
 * Drives the component forms through their own fields and handlers, then checks the in-memory
 * list, Stock.txt and the PDF reports. The tests share the Stock collection fixture and run one at
 * a time. The component list is one shared instance, so each test writes its own Stock.txt and
 * calls Reload first. A dialog opened with ShowDialog is handled by registering Ui.OnDialog before
 * the click that opens it.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Stock.Tests
{
    [Collection("Stock")]
    public class ComponentTests
    {
        [Fact]
        public void NewComponentSavedInTheFormIsInTheListAndTheFile()
        {
            // One component numbered 1 makes the new form propose 0002.
            Ui.WriteData("Stock", "Stock.txt", Ui.Component(1, "KABEL", "1,25", 4, 1, "A1"));
            Components.Instance().Reload();
            frmComponentList list = new frmComponentList();
            // Registered before the click below, because that click shows frmComponent modally and
            // returns only once the timer has filled in and closed the dialog.
            Ui.OnDialog<frmComponent>(form =>
            {
                Assert.Equal("0002", Ui.Get<TextBox>(form, "txtNummer").Text);
                Ui.Type(form, "txtNaam", "weerstand  10k");
                // Raising OnLeave runs the name box's leave handlers. The saved name is expected
                // as WEERSTAND 10K, in upper case with the double space cut to one.
                Ui.Raise(Ui.Get<TextBox>(form, "txtNaam"), "OnLeave", EventArgs.Empty);
                // Typed with a dot, yet expected back as 2.5f and written to the file as 2,5.
                Ui.Type(form, "txtPrijs", "2.5");
                Ui.Type(form, "txtStock", "3");
                Ui.Type(form, "txtMinStock", "5");
                Ui.Type(form, "txtLocatie", "B2");
                // Index 1 must select the supplier that the assertion below names, which the
                // fixture's Suppliers.txt lists second.
                Ui.Get<ComboBox>(form, "cboLeverancier").SelectedIndex = 1;
                Ui.Click(form, "btnSave_Click");
            });
            Ui.Click(list, "newToolStripMenuItem_Click");

            Component saved = Components.Instance().GetList().Single(c => c.Nummer == 2);
            Assert.Equal("WEERSTAND 10K", saved.Name);
            Assert.Equal(2.5f, saved.Price);
            Assert.Equal("Farnell", saved.Leverancier.Name);
            // Show creates the window so that Close goes through the form's closing events, and
            // the file is checked only after that.
            list.Show();
            list.Close();
            // Field order is number, name, comment, price, stock, minimum stock, supplier, order
            // code, location and discontinued, then two empty fields.
            Assert.Contains("2;WEERSTAND 10K;;2,5;3;5;Farnell;;B2;false;;", File.ReadAllLines(Ui.DataFile("Stock", "Stock.txt")));
        }

        [Fact]
        public void EnterMovesToTheNextField()
        {
            frmComponent form = new frmComponent();
            form.New();
            form.Show();
            TextBox naam = Ui.Get<TextBox>(form, "txtNaam");
            naam.Focus();
            Ui.Raise(naam, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Same(Ui.Get<TextBox>(form, "txtPrijs"), form.ActiveControl);
            form.Close();
        }

        [Fact]
        public void SavedComponentLoadsBackWithEveryField()
        {
            // The first line has ten fields and the second eleven, so the loader is expected to
            // accept both lengths.
            Ui.WriteData("Stock", "Stock.txt",
                "1;OUD;tien velden;1,5;2;3;Mouser;OC1;A1;true",
                "2;OUDER;elf velden;1,5;2;3;Mouser;OC2;A2;false;MPN2");
            Components.Instance().Reload();
            Assert.Equal(new[] { 1, 2 }, Components.Instance().GetList().Select(c => c.Nummer));
            Assert.True(Components.Instance().GetList()[0].Discontinued);
            Assert.Equal("MPN2", Components.Instance().GetList()[1].ManufacturerPart);

            Component component = new Component(3, "LED ROOD", "5 mm", 0.12f, 250, 50, "C3", "Farnell", "LED-5R", "true", "L-53HD");
            component.Datasheet = "/data/led.pdf";
            Components.Instance().Add(component);
            Components.Instance().Save();
            Components.Instance().Reload();

            Component loaded = Components.Instance().GetList().Single(c => c.Nummer == 3);
            Assert.NotSame(component, loaded);
            Assert.Equal(component.SaveLine(), loaded.SaveLine());
            // The expected 0,12 holds only under a culture whose decimal separator is a comma.
            Assert.Equal("LED ROOD;5 mm;0,12;250;50", string.Join(";", loaded.Name, loaded.Comment, loaded.Price, loaded.Stock, loaded.MinStock));
            Assert.Equal("C3;LED-5R;True;L-53HD;/data/led.pdf", string.Join(";", loaded.Location, loaded.OrderCode, loaded.Discontinued, loaded.ManufacturerPart, loaded.Datasheet));
            // The supplier is resolved by name to the very object in the supplier list.
            Assert.Same(Suppliers.Instance().GetList().Single(s => s.Name == "Farnell"), loaded.Leverancier);
        }

        [Theory]
        [InlineData("0004", 1, 2, 3)]
        [InlineData("0003", 1, 2, 4)]
        [InlineData("0001", 2, 3)]
        [InlineData("0001")]
        public void NewProposesTheFirstFreeNumber(string proposed, params int[] numbers)
        {
            // Each number gives one component, and the proposal is the first free number from 1.
            // So 1,2,3 gives 0004, the gap in 1,2,4 gives 0003, and 2,3 or an empty file gives
            // 0001.
            Ui.WriteData("Stock", "Stock.txt", numbers.Select(n => Ui.Component(n, "R" + n, "1", 1, 1, "A")).ToArray());
            Components.Instance().Reload();
            frmComponent form = new frmComponent();
            form.New();
            Assert.Equal(proposed, Ui.Get<TextBox>(form, "txtNummer").Text);
        }

        [Fact]
        public void ReportsListTheirRowsAndTheTotalStockCost()
        {
            Ui.WriteData("Stock", "Stock.txt",
                Ui.Component(1, "TEKORT", "0,5", 2, 5, "LADE 1"),
                Ui.Component(2, "NET GENOEG", "1", 5, 5, "LADE 2"),
                Ui.Component(3, "RUIM", "0,25", 30, 5, "LADE 3"));
            Components.Instance().Reload();
            frmComponentList list = new frmComponentList();

            // A stock of 2 or 5 against a minimum of 5 makes the first two rows low, while 30 does
            // not. The total still covers all three rows: 0.5*2 + 1*5 + 0.25*30 = 13.5.
            Ui.Click(list, "lowStockToolStripMenuItem_Click");
            string low = Ui.PdfText(Ui.NewestReport("Stock", "Low_Stock_report_"));
            Assert.Contains("TEKORT", low);
            Assert.Contains("NET GENOEG", low);
            Assert.DoesNotContain("RUIM", low);
            Assert.Contains("Total Stock Cost: " + 13.5f.ToString("c2"), low);

            // Changing the in-memory stock without a reload moves the location report's total to 1
            // + 5 + 0.25*40 = 16.
            Components.Instance().GetList()[2].Stock = 40;
            Ui.Click(list, "locatieToolStripMenuItem_Click");
            string location = Ui.PdfText(Ui.NewestReport("Stock", "Stock_report_Location_"));
            Assert.Contains("LADE 3", location);
            Assert.Contains("Total Stock Cost: " + 16f.ToString("c2"), location);
        }

        [Fact]
        public void SearchListsEachMatchOnceInPagesOfTen()
        {
            Ui.WriteData("Stock", "Stock.txt", Enumerable.Range(1, 12).Select(n => Ui.Component(n, "WEERSTAND " + n, "1", 1, 1, "A")).ToArray());
            Components.Instance().Reload();
            frmComponentList list = new frmComponentList();
            LinkLabel next = Ui.Get<LinkLabel>(list, "llblNext");

            // Typing alone refreshes the rows, with no search button, and 12 matches only
            // component 12.
            Ui.Type(list, "txtZoek", "12");
            Assert.Equal(new[] { 12 }, list.Controls.OfType<ComponentCtrl>().Select(c => c.Component.Nummer));

            // All twelve names match, so the first page holds ten rows and Next is enabled. The
            // second page holds 11 and 12 and reads 2/2.
            Ui.Type(list, "txtZoek", "weer*");
            Assert.Equal(10, list.Controls.OfType<ComponentCtrl>().Count());
            Assert.True(next.Enabled);
            Ui.Raise(next, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(next.Links[0]));
            Assert.Equal(new[] { 11, 12 }, list.Controls.OfType<ComponentCtrl>().Select(c => c.Component.Nummer));
            Assert.Equal("2/2", Ui.Get<Label>(list, "lblPage").Text);
            // Both fragments must appear in the name, so only 1, 10, 11 and 12 match, and 11 is
            // listed once though it holds two 1s.
            Ui.Type(list, "txtZoek", "weer*1");
            Assert.Equal(new[] { 1, 10, 11, 12 }, list.Controls.OfType<ComponentCtrl>().Select(c => c.Component.Nummer));

            Ui.Type(list, "txtZoek", "weerstand");
            Assert.True(next.Enabled);
            Ui.Type(list, "txtZoek", "weerstand 5");
            Assert.Single(list.Controls.OfType<ComponentCtrl>());
            Assert.False(next.Enabled);
        }

        [Fact]
        public void SaveKeepsTheFormOpenOnTextInANumberOrPriceBox()
        {
            Ui.WriteData("Stock", "Stock.txt", Ui.Component(1, "KABEL", "1,25", 4, 1, "A1"));
            Components.Instance().Reload();
            frmComponent form = new frmComponent();
            form.New();
            form.Show();
            TextBox nummer = Ui.Get<TextBox>(form, "txtNummer");
            // The name is filled so that only the number and price boxes hold invalid text.
            Ui.Type(form, "txtNaam", "LED");

            nummer.Text = "twee";
            // Ui.Message returns the caption of the message box the action shows. Enter in the
            // number box and Save both report Ongeldige invoer.
            Assert.Equal("Ongeldige invoer", Ui.Message(() => Ui.Raise(nummer, "OnKeyDown", new KeyEventArgs(Keys.Return))));
            Assert.Equal("Ongeldige invoer", Ui.Message(() => Ui.Click(form, "btnSave_Click")));
            nummer.Text = "2";
            Ui.Type(form, "txtPrijs", "duur");
            Assert.Equal("Ongeldige invoer", Ui.Message(() => Ui.Click(form, "btnSave_Click")));
            // The bad price keeps the form open and adds nothing to the list.
            Assert.True(form.Visible);
            Assert.Equal(new[] { 1 }, Components.Instance().GetList().Select(c => c.Nummer));

            Ui.Type(form, "txtPrijs", "0,5");
            Ui.Click(form, "btnSave_Click");
            Assert.False(form.Visible);
            Assert.Equal(new[] { 1, 2 }, Components.Instance().GetList().Select(c => c.Nummer));
        }

        [Fact]
        public void PricesReadTheSameWhereTheDecimalSeparatorIsADot()
        {
            System.Globalization.CultureInfo culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under en-US a comma is the thousands separator. Even so, 1,25 and 2,5 are expected
            // to read as 1.25 and 2.5, while 12.5 still reads as 12.5.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                frmComponent component = new frmComponent();
                Ui.Type(component, "txtPrijs", "1,25");
                Assert.Equal(1.25f, component.Price);
                frmProduct product = new frmProduct();
                Ui.Type(product, "txtVerkoopprijs", "12.5");
                Ui.Type(product, "txtPrijs", "2,5");
                Assert.Equal(12.5f, product.VPrijs);
                Assert.Equal(2.5f, product.Prijs);
            }
            finally
            {
                // Restores the thread's culture so later tests on this thread don't run under
                // en-US.
                System.Threading.Thread.CurrentThread.CurrentCulture = culture;
            }
        }
    }
}

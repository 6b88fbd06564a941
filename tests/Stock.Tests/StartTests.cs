/*
 * Loads the data files and checks that records come back linked by reference. The same tests cover
 * bad lines being skipped, a missing file being read from its .bak copy, and save/load round
 * trips. Suppliers, LabGears and Licenties lists are cleared before Load, and Components and
 * Products use Reload, so the assertions count only what was read from the files.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Stock.Tests
{
    [Collection("Stock")]
    public class StartTests
    {
        [Fact]
        public void FilesLoadedInTheStartOrderComeBackLinked()
        {
            // The component names "Mouser", which must resolve to the Supplier object already
            // loaded.
            Ui.WriteData("Stock", "Stock.txt", "7;WEERSTAND 10K;metaalfilm;0,25;100;20;Mouser;R10K-01;A1;false;MFR-25;", "Total Stock Cost;25");
            // Product block: a "New Product" header, then the product line with price 12,5. "2;7"
            // means quantity 2 of component 7, as the asserts below show. A blank line and the
            // total line follow.
            Ui.WriteData("Stock", "Products.txt", "New Product", "VERSTERKER;9001;3;0,5;12,5;mono", "2;7", "", "Total Products Cost;37,5");
            Ui.WriteData("Licenties", "Licenties.txt", "1;Office;jan;ABC-123;;");

            // Loading follows the start order in the test name: suppliers before the components
            // that name them, and components before the products that list them.
            Suppliers.Instance().GetList().Clear();
            Suppliers.Instance().Load();
            Components.Instance().Reload();
            Products.Instance().Reload();
            Licenties.Instance().GetList().Clear();
            Licenties.Instance().Load();

            Supplier mouser = Suppliers.Instance().GetList().Single(s => s.Name == "Mouser");
            Component component = Components.Instance().GetList().Single();
            Assert.Equal(7, component.Nummer);
            Assert.Same(mouser, component.Leverancier);
            Product product = Products.Instance().GetList().Single();
            Assert.Equal("VERSTERKER", product.Naam);
            Assert.Equal(12.5f, product.Prijs);
            Samenstelling part = product.SamenstellingList.Single();
            Assert.Same(component, part.component);
            Assert.Equal(2, part.aantal);
            Licentie licence = Licenties.Instance().GetList().Single();
            Assert.Equal("ABC-123", licence.SerialCode);

            // Loading writes log lines, including one for each component number it reads.
            string text = Ui.LogText();
            Assert.Contains("Start Logging", text);
            Assert.Contains("Loaded Component nr: 7", text);
        }

        [Fact]
        public void SuppliersSavedAndLoadedComeBack()
        {
            Suppliers.Instance().Save();
            Suppliers.Instance().GetList().Clear();
            Suppliers.Instance().Load();

            // Both suppliers come from the existing Suppliers.txt and must round-trip field for
            // field.
            Assert.Equal(new[] { "1;Mouser;Online;www.mouser.be;jan;geheim", "2;Farnell;Online;be.farnell.com;jan;geheim" },
                Suppliers.Instance().GetList().Select(s => s.SaveLine()));
            // string.Join uses ToString on each supplier, which must give its name.
            Assert.Equal("Mouser Farnell", string.Join(" ", Suppliers.Instance().GetList().Cast<object>()));
        }

        [Fact]
        public void AMissingDataFileIsRestoredFromItsBackupAndRead()
        {
            string suppliers = Ui.DataFile("Stock", "Suppliers.txt");
            // The current Suppliers.txt is kept as its .bak, then the original is deleted. For
            // LabGear only a .bak file is written.
            File.Copy(suppliers, suppliers + ".bak", true);
            File.Delete(suppliers);
            Ui.WriteData("Stock", "LabGear.txt.bak", "4;VOEDING;99,5;2;Labo 1;false;PS-30;Mouser;30 V");
            File.Delete(Ui.DataFile("Stock", "LabGear.txt"));
            Suppliers.Instance().GetList().Clear();
            LabGears.Instance().GetList().Clear();

            Suppliers.Instance().Load();
            LabGears.Instance().Load();
            // Save writes LabGear.txt again, and the check below reads that file back.
            LabGears.Instance().Save();

            Assert.Equal(2, Suppliers.Instance().GetList().Count);
            Assert.Equal("VOEDING", LabGears.Instance().GetList().Single().Name);
            Assert.Equal(new[] { "4;VOEDING;99,5;2;Labo 1;false;PS-30;Mouser;30 V" }, File.ReadAllLines(Ui.DataFile("Stock", "LabGear.txt")));
        }

        [Fact]
        public void ABadLineIsSkippedAndTheLinesAfterItStillLoad()
        {
            string[] suppliers = File.ReadAllLines(Ui.DataFile("Stock", "Suppliers.txt"));
            // Each file gets a bad middle line, such as a non-numeric number or too few fields,
            // between two good ones.
            Ui.WriteData("Stock", "Suppliers.txt", "1;Mouser;Online;www.mouser.be;jan;geheim", "twee;Kapot", "2;Farnell;Online;be.farnell.com;jan;geheim");
            Ui.WriteData("Stock", "LabGear.txt", "1;SCOOP;450,5;1;Labo 2;true;DS1054Z;Farnell;4 kanalen", "2;KAPOT", "40000;VOEDING;99,5;2;Labo 1;false;PS-30;Mouser;30 V");
            Ui.WriteData("Stock", "Stock.txt", Ui.Component(1, "KABEL", "1,25", 4, 1, "A1"), "2;KAPOT;;duur;1;1", Ui.Component(3, "LED", "0,1", 40, 10, "A3"));
            // The first product has "twee" where a number is expected, so it is skipped along with
            // its "1;1" composition line, while LAMP still loads.
            Ui.WriteData("Stock", "Products.txt", "New Product", "KAPOT;twee;1;1;1;", "1;1", "New Product", "LAMP;9002;1;0,5;2;", "1;3", "Total Products Cost;0,5");
            Ui.WriteData("Licenties", "Licenties.txt", "1;Office;jan;A;;", "x;Kapot;;;;", "3;Visio;piet;C;;");

            Suppliers.Instance().GetList().Clear();
            Suppliers.Instance().Load();
            LabGears.Instance().GetList().Clear();
            LabGears.Instance().Load();
            Components.Instance().Reload();
            Products.Instance().Reload();
            Licenties.Instance().GetList().Clear();
            Licenties.Instance().Load();
            // The real suppliers file is written back before any assert, so a failing assert
            // cannot leave the broken file for later tests in the collection.
            File.WriteAllLines(Ui.DataFile("Stock", "Suppliers.txt"), suppliers);

            Assert.Equal(new[] { 1, 2 }, Suppliers.Instance().GetList().Select(s => s.Number));
            // A large number such as 40000 is still accepted.
            Assert.Equal(new[] { 1, 40000 }, LabGears.Instance().GetList().Select(g => g.Nummer));
            Assert.Equal(new[] { 1, 3 }, Components.Instance().GetList().Select(c => c.Nummer));
            Assert.Equal("LAMP", Products.Instance().GetList().Single().Naam);
            Assert.Equal(new[] { 1, 3 }, Licenties.Instance().GetList().Select(l => l.Nummer));
        }

        [Fact]
        public void LabGearSavedAndLoadedComesBackAndIsReported()
        {
            LabGears gears = LabGears.Instance();
            gears.GetList().Clear();
            gears.Add(new LabGear("SCOOP", 3, 450.5f, 1, "Labo 2", "true", "DS1054Z", "Farnell", "4 kanalen"));
            gears.Save();
            gears.GetList().Clear();
            gears.Load();

            LabGear gear = gears.GetList().Single();
            // The save line puts the number first, ahead of the name given first to the
            // constructor, and writes 450.5 as "450,5".
            Assert.Equal("3;SCOOP;450,5;1;Labo 2;true;DS1054Z;Farnell;4 kanalen", gear.SaveLine());
            // The supplier name "Farnell" is resolved on load to the Supplier object with that
            // name.
            Assert.Same(Suppliers.Instance().GetList().Single(s => s.Name == "Farnell"), gear.Leverancier);
            Assert.Contains("Loaded LabGear nr: 3", Ui.LogText());

            gears.CreateReport(false);
            // CreateReport(false) produces a PDF. The newest "Gear_report_" file is read back as
            // text and must mention the gear.
            Assert.Contains("SCOOP", Ui.PdfText(Ui.NewestReport("Gear", "Gear_report_")));
        }
    }
}

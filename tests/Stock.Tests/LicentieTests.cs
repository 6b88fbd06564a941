/*
 * Drives the licence list and licence form through their handlers. It checks the rows shown,
 * Licenties.txt, the reloaded data, the PDF report and the copied licence files. Licences rewrites
 * the file and reloads the shared list for each test. Searching here needs the search button.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Stock.Tests
{
    [Collection("Stock")]
    public class LicentieTests
    {
        static void Licences(params string[] names)
        {
            // Each line holds a number counted from 1, the name, a username, a serial SN- with a
            // zero-based index, then two empty fields, so the second licence gets SN-1.
            Ui.WriteData("Licenties", "Licenties.txt", names.Select((n, i) => (i + 1) + ";" + n + ";jan;SN-" + i + ";;").ToArray());
            // Cleared before Load so the shared list holds only this file's rows.
            Licenties.Instance().GetList().Clear();
            Licenties.Instance().Load();
        }

        static string[] Search(frmLicentielist list, string text)
        {
            Ui.Type(list, "txtZoek", text);
            Ui.Click(list, "btnZoek_Click");
            return list.Controls.OfType<LicentieCtrl>().Select(c => c.Licence.Name).ToArray();
        }

        [Fact]
        public void NewLicenceIsListedSavedWhenTheListClosesAndLoadsBack()
        {
            Licences("Office");
            frmLicentielist list = new frmLicentielist();
            // btnNew_Click returns before the test goes on, so the new form is taken from the open
            // forms rather than handled by Ui.OnDialog.
            list.Show();
            Ui.Click(list, "btnNew_Click");
            frmLicentie form = Application.OpenForms.OfType<frmLicentie>().Single();
            Ui.Type(form, "txtName", "Visual Studio");
            Ui.Type(form, "txtSerie", "abc-123");
            // The upper-case button turns abc-123 into ABC-123, as the file and reload checks
            // below expect.
            Ui.Click(form, "btnUpper_Click");
            Ui.Type(form, "txtUsername", "piet");
            Ui.Click(form, "btnSave_Click");

            Assert.Equal(new[] { "Visual Studio" }, Search(list, "visual"));
            list.Close();
            // The line is expected only once the list has closed. It is numbered 2 after the
            // existing licence, with the username before the serial.
            Assert.Contains("2;Visual Studio;piet;ABC-123;;", File.ReadAllLines(Ui.DataFile("Licenties", "Licenties.txt")));
            Licenties.Instance().GetList().Clear();
            Licenties.Instance().Load();
            Assert.Equal("ABC-123", Licenties.Instance().GetList().Single(l => l.Name == "Visual Studio").SerialCode);
        }

        [Fact]
        public void ClickedRowOpensTheLicenceAsADialogAndShowsTheEdit()
        {
            Licences("Office");
            frmLicentielist list = new frmLicentielist();
            list.Show();
            Search(list, "*");
            LicentieCtrl row = list.Controls.OfType<LicentieCtrl>().Single();
            bool modal = false;
            // Registered before the click because LicentieCtrl_Click uses ShowDialog. The edit
            // button is pressed before the username is typed.
            Ui.OnDialog<frmLicentie>(form =>
            {
                modal = form.Modal;
                Ui.Click(form, "btnEdit_Click");
                Ui.Type(form, "txtUsername", "piet");
                Ui.Click(form, "btnSave_Click");
            });
            Ui.Click(row, "LicentieCtrl_Click");

            Assert.True(modal);
            // The label changes because LicentieCtrl_Click calls Reinitialize after the dialog
            // closes.
            Assert.Equal("piet", Ui.Get<Label>(row, "lblUsername").Text);
            Assert.Equal("piet", Licenties.Instance().GetList().Single().Username);
            list.Close();
        }

        [Fact]
        public void NameSearchWithStarFindsFragmentsInAnyOrder()
        {
            Licences("Adobe Pro", "Pro Tools Adapter", "Office Pro");
            frmLicentielist list = new frmLicentielist();

            // Fragments match in any order and case. Both names holding ad and pro are found, the
            // third lacks ad, and adding x leaves no match.
            Assert.Equal(new[] { "Adobe Pro", "Pro Tools Adapter" }, Search(list, "ad*pro"));
            Assert.Empty(Search(list, "ad*pro*x"));
        }

        [Fact]
        public void ElevenLicencesPageWithNextAndPrevious()
        {
            Licences(Enumerable.Range(1, 11).Select(n => "Licentie " + n).ToArray());
            frmLicentielist list = new frmLicentielist();
            LinkLabel next = Ui.Get<LinkLabel>(list, "llblNext");
            LinkLabel previous = Ui.Get<LinkLabel>(list, "llblPrev");

            // Eleven matches give ten rows on the first page and one on the second, and Previous
            // returns to ten.
            Assert.Equal(10, Search(list, "licentie").Length);
            Assert.True(next.Enabled);
            Ui.Raise(next, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(next.Links[0]));
            Assert.Equal(new[] { "Licentie 11" }, list.Controls.OfType<LicentieCtrl>().Select(c => c.Licence.Name));
            Assert.True(previous.Enabled);
            Ui.Raise(previous, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(previous.Links[0]));
            Assert.Equal(10, list.Controls.OfType<LicentieCtrl>().Count());

            Assert.Single(Search(list, "licentie 11"));
            Assert.False(next.Enabled);
        }

        [Fact]
        public void ReportHasARowPerLicence()
        {
            Licences("Office", "Eagle");
            Licenties.Instance().CreateReport(false);
            string report = Ui.PdfText(Ui.NewestReport("Licenties", "License_report_"));
            Assert.Contains("Office", report);
            Assert.Contains("Eagle", report);
            // SN-1 is the second licence's serial, since the helper numbers serials from 0.
            Assert.Contains("SN-1", report);
        }

        /// <summary>
        /// Fills the newest open Form's last plain ComboBox with the path and presses its Open
        /// button. It then returns the path that the licence form put in txtLicensePath.
        /// </summary>
        static string PickLicenseFile(frmLicentie form, string file)
        {
            Ui.OnDialog<Form>(dialog =>
            {
                dialog.Controls.OfType<ComboBox>().Last(c => c.GetType() == typeof(ComboBox)).Text = file;
                dialog.Controls.OfType<Button>().Single(b => b.Text == "Open").PerformClick();
            });
            Ui.Click(form, "btnLicense_Click");
            return Ui.Get<TextBox>(form, "txtLicensePath").Text;
        }

        [Fact]
        public void EachLicenceKeepsItsOwnCopyOfItsFile()
        {
            Licences("Office");
            Directory.CreateDirectory(Path.Combine(Program.Path, "a"));
            Directory.CreateDirectory(Path.Combine(Program.Path, "b"));
            File.WriteAllText(Path.Combine(Program.Path, "a", "sleutel.lic"), "A");
            File.WriteAllText(Path.Combine(Program.Path, "b", "sleutel.lic"), "B");
            frmLicentie first = new frmLicentie();
            first.New();
            first.Show();
            string kept = PickLicenseFile(first, Path.Combine(Program.Path, "a", "sleutel.lic"));
            // Picking the kept copy again must leave the same path.
            Assert.Equal(kept, PickLicenseFile(first, Path.GetFullPath(kept)));
            Ui.Click(first, "btnSave_Click");
            frmLicentie second = new frmLicentie();
            second.New();
            second.Show();
            string other = PickLicenseFile(second, Path.Combine(Program.Path, "b", "sleutel.lic"));
            second.Close();

            // Both source files are named sleutel.lic, yet each licence's kept file still holds
            // its own text.
            Assert.Equal("A", File.ReadAllText(kept));
            Assert.Equal("B", File.ReadAllText(other));
        }
    }
}

using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Stock.Tests
{
    /// <summary>
    /// Points Program.Path at a new temporary folder before any list is touched, starts the log,
    /// and stops it when the tests are done.
    /// </summary>
    public class StockFixture : IDisposable
    {
        public StockFixture()
        {
            Program.Path = Path.Combine(Path.GetTempPath(), "stocktests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Program.Path);
            Program.Logging = new Logging();
            Ui.WriteData("Stock", "Suppliers.txt", "1;Mouser;Online;www.mouser.be;jan;geheim", "2;Farnell;Online;be.farnell.com;jan;geheim");
            Suppliers.Instance().Load();
        }

        public void Dispose()
        {
            Program.Logging.Stop();
        }
    }

    [CollectionDefinition("Stock")]
    public class StockCollection : ICollectionFixture<StockFixture> { }

    /// <summary>
    /// Reaches the forms' own controls and handlers, as a user's typing and clicking would.
    /// </summary>
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static T Get<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, Any).GetValue(form);
        }

        public static void Type(object form, string box, string text)
        {
            Get<Control>(form, box).Text = text;
        }

        public static void Click(object form, string handler)
        {
            form.GetType().GetMethod(handler, Any).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Raises a control's own event the way Windows Forms does, so only registered handlers run.
        /// </summary>
        public static void Raise(Control control, string onEvent, EventArgs e)
        {
            control.GetType().GetMethod(onEvent, Any).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// Runs action on the newest open form of type T once there is one, then closes it, so that
        /// a handler that shows the dialog returns.
        /// </summary>
        public static void OnDialog<T>(Action<T> action) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += delegate
            {
                T dialog = Application.OpenForms.OfType<T>().LastOrDefault();
                if (dialog == null) return;
                timer.Stop();
                action(dialog);
                if (dialog.Visible) dialog.Close();
            };
            timer.Start();
        }

        /// <summary>
        /// The caption of the message box that action shows, once it is closed.
        /// </summary>
        public static string Message(Action action)
        {
            string caption = null;
            OnDialog<Form>(box => caption = box.Text);
            action();
            return caption;
        }

        /// <summary>
        /// The text that a report's first page draws.
        /// </summary>
        public static string PdfText(string file)
        {
            PdfReader reader = new PdfReader(file);
            string text = Encoding.GetEncoding(1252).GetString(reader.GetPageContent(1));
            reader.Close();
            return text;
        }

        /// <summary>
        /// Today's log, flushed first and read while the log still holds it open.
        /// </summary>
        public static string LogText()
        {
            Program.Logging.Flush();
            string log = Path.Combine(Program.Path, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt");
            using (StreamReader reader = new StreamReader(new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
                return reader.ReadToEnd();
        }

        public static string DataFile(string folder, string file)
        {
            return Path.Combine(Program.Path, folder, file);
        }

        public static void WriteData(string folder, string file, params string[] lines)
        {
            Directory.CreateDirectory(Path.Combine(Program.Path, folder));
            File.WriteAllLines(DataFile(folder, file), lines);
        }

        /// <summary>
        /// A Stock.txt line of a component from Mouser.
        /// </summary>
        public static string Component(int nummer, string name, string price, int stock, int minStock, string location)
        {
            return nummer + ";" + name + ";;" + price + ";" + stock + ";" + minStock + ";Mouser;OC" + nummer + ";" + location + ";false;;";
        }

        /// <summary>
        /// The newest report whose name starts with prefix.
        /// </summary>
        public static string NewestReport(string folder, string prefix)
        {
            return Directory.GetFiles(Path.Combine(Program.Path, "Reports", folder), prefix + "*.pdf").OrderBy(f => f, StringComparer.Ordinal).Last();
        }
    }
}

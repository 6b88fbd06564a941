using System;
using System.Windows.Forms;

namespace Stock
{
    /// <summary>
    /// Start of the program: the data folder, the log and the main window.
    /// </summary>
    static class Program
    {
        /// <summary>
        /// The data folder. It is the program's own folder unless it is set before any list is
        /// first used.
        /// </summary>
        public static string Path { get; set; } = Application.StartupPath;

        /// <summary>
        /// The one log that Log writes through; Main starts it.
        /// </summary>
        public static Logging Logging;

        public static void Log(string text)
        {
            Logging.WriteLine(text);
        }

        /// <summary>
        /// Suppliers load before components and lab gear, which look them up by name, and
        /// components before products, which look them up by number.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Logging = new Logging();
            Suppliers.Instance().Load();
            LabGears.Instance().Load();
            Components.Instance().Load();
            Products.Instance().Load();
            Licenties.Instance().Load();

            Application.EnableVisualStyles();
            Application.Run(new frmMain());
            Logging.Stop();
        }
    }
}

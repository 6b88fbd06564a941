/*
 * Tests the program-wide log and a separately built Logging instance. Lines written with a level
 * carry a clock stamp. A Logging whose day file cannot be opened must still accept writes, flush
 * and stop without throwing.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Stock.Tests
{
    /// <summary>
    /// Every class in the "Stock" xUnit collection runs one at a time, so changing the shared
    /// Program.Path and data files cannot collide with another test class.
    /// </summary>
    [Collection("Stock")]
    public class LoggingTests
    {
        [Fact]
        public void ALineWithALevelIsStampedWithTheClockTime()
        {
            Program.Logging.WriteLine(LoggingLevel.High, "clock check");

            string line = Ui.LogText().Split('\n').Last(l => l.Contains("clock check"));
            // The first 12 characters must parse exactly as HH:mm:ss.fff, for example
            // "14:03:27.512", so the stamp sits at the very start of the line.
            DateTime stamped = DateTime.ParseExact(line.Substring(0, 12), "HH:mm:ss.fff", CultureInfo.InvariantCulture);
            Assert.InRange((DateTime.Now - stamped).TotalSeconds, 0, 60);
            // The level name comes before " :" and the message text.
            Assert.Contains("High :clock check", line);
        }

        [Fact]
        public void ALogWhoseFileCannotBeOpenedStillTakesLines()
        {
            string path = Program.Path;
            Program.Path = Path.Combine(path, "unopenable");
            // A directory is created at the path of today's log file under log, for example
            // log/2024-05-01.txt, so no file of that name can be opened there.
            Directory.CreateDirectory(Path.Combine(Program.Path, "log", DateTime.Now.ToString("yyyy-MM-dd") + ".txt"));
            Logging logging = null;
            // The test expects "Logging Error" to be reported while the constructor runs, and the
            // instance is still kept through the closure.
            Assert.Equal("Logging Error", Ui.Message(() => logging = new Logging()));
            // Program.Path is set back before the writes, so later tests use the real data folder
            // again.
            Program.Path = path;

            // These calls pass as long as none of them throws.
            logging.WriteLine("after the error");
            logging.WriteLine(LoggingLevel.High, "after the error");
            logging.Flush();
            logging.Stop();
        }
    }
}

/*
 * Writes timestamped lines to a per-day file under Program.Path\log, appending when that file
 * already exists. A lowest-priority background thread flushes the writer every two seconds until
 * Stop clears its loop flag. After that the thread writes a closing line and closes the file.
 * Every write, flush and close goes through _lock, because the thread and the callers share the
 * one writer. At start-up only the newest ten files in the folder are kept.
 */
using System;
using System.IO;
using System.Threading;
using System.Linq;
using System.Windows.Forms;

namespace Stock
{
    public class Logging
    {
        const int MAXLOGFILES = 10;

        private string _fn;
        private string _path;
        private LoggingLevel _Level = LoggingLevel.Low;
        /// <summary>
        /// Starts as TextWriter.Null, so if opening the file fails, later writes are dropped
        /// instead of throwing.
        /// </summary>
        private TextWriter _tw = TextWriter.Null;
        private readonly object _lock = new object();
        private Thread _LogThread = null;
        private bool _LogThreadRunning = false;
        private bool _threadRunning = false;

        public Logging()
        {
            _Level = LoggingLevel.Low;
            InitLogging();
        }

        public Logging(LoggingLevel level)
        {
            _Level = level;
            InitLogging();
        }

        private void InitLogging()
        {
            try
            {
                _path = Program.Path + @"\log\";
                // A yyyy-MM-dd name makes files sort by date. A run that passes midnight keeps
                // writing to the file of the day it started.
                _fn = DateTime.Now.ToString("yyyy-MM-dd") + ".txt";
                if (!Directory.Exists(_path))
                {
                    Directory.CreateDirectory(_path);
                }

                _tw = new StreamWriter(_path + _fn, true);

                _LogThread = new Thread(new ThreadStart(DoLog));
                _LogThread.Priority = ThreadPriority.Lowest;
                _threadRunning = true;
                _LogThread.Start();
                // Runs after today's file is opened, so that file counts toward the ten. With 12
                // files in the folder, the two that sort first are deleted. Any other files in the
                // folder count as well.
                CleanLogDirectory();
            }
            catch (Exception e)
            {
                MessageBox.Show(e.ToString(), "Logging Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void CleanLogDirectory()
        {
            if (Directory.Exists(_path))
            {
                string[] fn = Directory.GetFiles(_path);
                int cnt = fn.Count();
                if (cnt > MAXLOGFILES)
                {
                    // Sort the files list so that the oldest files are at the start.
                    Array.Sort(fn);
                    for (int i = 0; i < cnt - MAXLOGFILES; i++)
                    {
                        // Delete the oldest
                        try {
                            File.Delete(fn[i]);
                        }
                        catch (Exception e)
                        {
                            Program.Log(e.ToString());
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs on the background thread. Each pass flushes and then sleeps, so unflushed lines can
        /// wait up to about two seconds.
        /// </summary>
        private void DoLog()
        {
            WriteLine("Start Logging");
            // Stop waits only once this flag is set. It is set after the first line is written.
            _LogThreadRunning = true;
            while (_threadRunning)
            {
                Flush();
                Thread.Sleep(2000);
            }
            WriteLine("Stop Logging");
            lock (_lock)
            {
                _tw.Flush();
                _tw.Close();
            }
            _LogThreadRunning = false;
        }

        public void WriteLine(LoggingLevel l, string t)
        {
            // This overload uses the level it is given and flushes at once. A null t throws from
            // Trim.
            string s = DateTime.Now.ToString("HH:mm:ss.fff ") + l.ToString() + " :" + t.Trim();
            lock (_lock)
            {
                _tw.WriteLine(s);
                _tw.Flush();
            }
        }
        public void WriteLine(string t)
        {
            // This overload uses the logger's own level and leaves the flush to the background
            // thread's timer.
            string s = DateTime.Now.ToString("HH:mm:ss.fff ") + _Level.ToString() + " :" + t.Trim();
            lock (_lock)
                _tw.WriteLine(s);
        }

        /// <summary>
        /// Polls every 2 ms for up to 1000 tries, about as long as one DoLog sleep, before aborting
        /// the thread and closing the writer itself.
        /// </summary>
        public void Stop()
        {
            if (_LogThreadRunning)
            {
                WriteLine("End Logging");
                _threadRunning = false;

                int cnt = 0;
                while (_LogThreadRunning)
                {
                    cnt++;
                    if (cnt == 1000)
                    {
                        // An aborted thread never clears the flag nor closes the writer itself.
                        _LogThread.Abort();
                        _LogThread.Join();
                        lock (_lock)
                            _tw.Close();
                        _LogThreadRunning = false;
                    }
                    Thread.Sleep(2);
                }
            }
        }
        public void Flush()
        {
            lock (_lock)
                _tw.Flush();
        }
    }
}

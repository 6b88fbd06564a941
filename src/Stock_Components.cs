/*
 * Keeps the stock's components in one shared list, stores them as semicolon-separated lines in
 * Stock.txt under Program.Path, and prints them as PDF reports with iTextSharp.
 * Components.Instance() creates the single object; its constructor prepares the Stock and Reports
 * folders, counts the PDFs already there and writes a first report when none exist. Load appends
 * the parsed lines and then recomputes the next free component number, and Add keeps the list
 * sorted by number. Save copies the file to .bak before rewriting it with a closing total line.
 * Each report refreshes the total cost and then writes a header and a table into a numbered file,
 * while itsEvents draws a rule at the top of every page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stock
{
    /// <summary>
    /// Every field is static, so all state lives in the type and the single instance only gives
    /// access to it.
    /// </summary>
    class Components
    {
        /// <summary>
        /// Add keeps this list sorted by Nummer through Order. Load appends in file order and does
        /// not sort.
        /// </summary>
        static List<Component> _componenten = new List<Component>();
        /// <summary>
        /// A cached sum. It is refreshed only by CalculateTotalCost, so it can lag behind the list.
        /// </summary>
        static float _totalCost = 0;
        /// <summary>
        /// Set by both Add and Remove; nothing in this class clears it.
        /// </summary>
        static bool _isDirty = false;
        /// <summary>
        /// Starts true and is set again only by Add; Remove leaves it unchanged.
        /// </summary>
        static bool _isChanged = true;
        /// <summary>
        /// Built from Program.Path when the type initializes, before the constructor runs.
        /// </summary>
        static string _pathReports = Program.Path + @"\Reports\Stock\";
        /// <summary>
        /// Counts every PDF in the Reports folder, including low-stock and location reports. Report
        /// numbers are derived from it.
        /// </summary>
        static int _fileCount = 0;
        static int _fileCountLowStock = 0;
        static int _fileCountLocation = 0;
        static int _nextComponent = 1;

        static Components _instance;

        static string _path;
        static string _filePath;

        /// <summary>
        /// When Instance() calls this for the first time, the static list is still empty. So a
        /// first report written here has only the header row and a zero total.
        /// </summary>
        protected Components()
        {
            _path = Program.Path + @"\Stock\";
            _filePath = _path + @"Stock.txt";

            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }

            if (Directory.Exists(_pathReports))
            {   
                // Example: a folder holding Stock_report_000.pdf and Low_Stock_report_000.pdf
                // gives 2, 1 and 0. The next full report is then numbered 2 - 1 = 1. Location
                // reports match *.pdf and are not subtracted, so they also raise that number.
                _fileCount= Directory.GetFiles(_pathReports,"*.pdf").Count();
                _fileCountLowStock = Directory.GetFiles(_pathReports, "Low_Stock_report_*.pdf").Count();
                _fileCountLocation = Directory.GetFiles(_pathReports, "Stock_report_Location_*.pdf").Count();
            }
            else
            {
                Directory.CreateDirectory(_pathReports);
            }

            if (_fileCount == 0)
            {
                CreateReport(false);
            }
        }
        /// <summary>
        /// The int count is cast to uint and cannot be negative.
        /// </summary>
        public uint Count()
        {
            return (uint)_componenten.Count;
        }
        /// <summary>
        /// Sets _nextComponent to the first gap in the sorted numbers. Example: numbers 1,2,4 give
        /// 3, and numbers 3,5 give 1. If there is no gap it is the highest number plus one, so
        /// numbers 1,2,3 give 4, and an empty list gives 1.
        /// </summary>
        public void CheckNextComponentNumber()
        {
            List<int> nummers = new List<int>();
            foreach (Component cp in _componenten)
            {
                nummers.Add(cp.Nummer);
            }
            nummers.Sort();
            // This is the default when no gap is found; the checks below may lower it.
            _nextComponent = nummers.Count > 0 ? nummers[nummers.Count - 1] + 1 : 1;

            if (nummers.Count>0)
            {
                // A list that starts at 0 is handled like one that starts at 1. For example, 0,1,3
                // gives 2, and 0,2 gives 1.
                if (nummers[0] != 1 && nummers[0] != 0)
                {
                    _nextComponent = 1;
                    return;
                }
                else
                {
                    for (int i = 0; i < nummers.Count - 1; i++)
                    {
                        if (nummers[i] + 1 != nummers[i + 1])
                        {
                            _nextComponent = nummers[i] + 1;
                            break;
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Sets the PDF metadata, with the current date and time in the subject, then adds the
        /// centered title paragraph. It is called after document.Open.
        /// </summary>
        void CreateHeader(Document document, PdfWriter writer, bool lowStockReport = false)
        {
            document.AddTitle("Stock Report");
            if (!lowStockReport)
                document.AddSubject("Standard Stock Report " + DateTime.Now);
            else
                document.AddSubject("Low Stock Report " + DateTime.Now);
            document.AddLanguage("Binary");
            document.AddAuthor("Samplewerk Jan Janssens");
            document.AddCreationDate();
            document.AddCreator("Samplewerk Stock Pogramm");

            writer.PdfVersion = PdfWriter.VERSION_1_7;

            // The false argument leaves this standard Times font out of the file rather than
            // embedding it.
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_BOLDITALIC, BaseFont.CP1252, false);
            Font f = new Font(bf, 22, Font.ITALIC | Font.UNDERLINE, BaseColor.BLUE);
            Paragraph title = new Paragraph("Lijst van stock", f);
            title.Alignment = Element.ALIGN_CENTER;
            document.Add(title);
        }
        /// <summary>
        /// Builds a six-column table with one framed header row and one row per listed component.
        /// The count and total printed after the table always cover the whole list, even in a
        /// low-stock report.
        /// </summary>
        void CreateBody(Document document, PdfWriter writer, bool lowStockReport = false)
        {
            PdfPTable table = new PdfPTable(6);
            BaseFont bf1 = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);
            Font f1 = new Font(bf1, 8);

            table.WidthPercentage = 98;
            table.SpacingBefore = 20f;
            table.SpacingAfter = 20f;

            // These are relative widths that add up to 200. The name column, for example, gets
            // 60/200 = 30% of the table.
            int[] cellBreedte = { 25, 60, 20, 20, 35, 40 }; // set column widths
            table.SetWidths(cellBreedte);

            // The default border only affects cells added as plain strings, which here is just the
            // "Naam" header. Every other cell sets its own border. The left border on the first
            // column and the right border on the last close the frame of each row.
            table.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            PdfPCell cell = new PdfPCell(new Phrase("Nummer"));
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER;
            table.AddCell(cell);
            table.AddCell("Naam");
            cell = new PdfPCell(new Phrase("Stock"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Prijs"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Leverancier"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Order code"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(cell);

            foreach (Component cp in _componenten)
            {
                if (lowStockReport)
                {
                    // A stock equal to the minimum also counts as low. With Stock 5 and MinStock
                    // 5, the row is listed.
                    if (cp.Stock <= cp.MinStock)
                    {
                        // Pads to four digits, so 7 prints as "0007". Numbers above 9999 print in
                        // full.
                        cell = new PdfPCell(new Phrase(cp.Nummer.ToString("0000"), f1));
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(cp.Name, f1));
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(cp.Stock.ToString(), f1));
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                        table.AddCell(cell);
                        // "c2" formats the price as currency with two decimals, in the current
                        // culture.
                        cell = new PdfPCell(new Phrase(cp.Price.ToString("c2"), f1));
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(cp.Leverancier.ToString(), f1));
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                        table.AddCell(cell);
                        cell = new PdfPCell(new Phrase(cp.OrderCode, f1));
                        cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                        cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                        table.AddCell(cell);
                    }
                }
                else
                {
                    cell = new PdfPCell(new Phrase(cp.Nummer.ToString("0000"), f1));
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER;
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(cp.Name, f1));
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(cp.Stock.ToString(), f1));
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(cp.Price.ToString("c2"), f1));
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(cp.Leverancier.ToString(), f1));
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                    table.AddCell(cell);
                    cell = new PdfPCell(new Phrase(cp.OrderCode, f1));
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                    table.AddCell(cell);
                }
            }
            document.Add(table);
            document.Add(new Paragraph("# Of Diferent Components: " + _componenten.Count));
            document.Add(new Paragraph("Total Stock Cost: " + TotalCost.ToString("c2")));
        }
        /// <summary>
        /// Works like CreateBody but has four columns that show the location. The lowStockReport
        /// flag is not consulted, so every component is listed.
        /// </summary>
        void CreateBodyLocation(Document document, PdfWriter writer, bool lowStockReport = false)
        {
            PdfPTable table = new PdfPTable(4);
            BaseFont bf1 = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);
            Font f1 = new Font(bf1, 8);

            table.WidthPercentage = 98;
            table.SpacingBefore = 20f;
            table.SpacingAfter = 20f;

            int[] cellBreedte = { 25, 60, 20, 30 }; // set column widths
            table.SetWidths(cellBreedte);

            table.DefaultCell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            PdfPCell cell = new PdfPCell(new Phrase("Nummer"));
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER;
            table.AddCell(cell);
            table.AddCell("Naam");
            cell = new PdfPCell(new Phrase("Stock"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
            table.AddCell(cell);
            cell = new PdfPCell(new Phrase("Locatie"));
            cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
            table.AddCell(cell);

            foreach (Component cp in _componenten)
            {
                cell = new PdfPCell(new Phrase(cp.Nummer.ToString("0000"), f1));
                cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.LEFT_BORDER;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase(cp.Name, f1));
                cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase(cp.Stock.ToString(), f1));
                cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER;
                table.AddCell(cell);
                cell = new PdfPCell(new Phrase(cp.Location, f1));
                cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                cell.Border = iTextSharp.text.Rectangle.TOP_BORDER | iTextSharp.text.Rectangle.BOTTOM_BORDER | iTextSharp.text.Rectangle.RIGHT_BORDER;
                table.AddCell(cell);
            }
            document.Add(table);
            document.Add(new Paragraph("# Of Diferent Components: " + _componenten.Count));
            document.Add(new Paragraph("Total Stock Cost: " + TotalCost.ToString("c2")));
        }
        void CreateFooter(Document document, PdfWriter writer, bool lowStockReport = false)
        {

        }
        /// <summary>
        /// Calls CalculateTotalCost first because CreateBody prints TotalCost. Any exception is
        /// logged and not rethrown, so callers get no sign that a report failed.
        /// </summary>
        public void CreateReport(bool openPdfAfterCreation, bool lowStockReport = false)
        {
            string filename = "";
            FileStream stream = null;
            try
            {
                Document document = new Document(PageSize.A4, 60f,60f,75f,75f);
                // The full-report number is all PDFs minus low-stock PDFs. Example: _fileCount 5
                // and _fileCountLowStock 2 give Stock_report_003.pdf, while a low-stock run gives
                // Low_Stock_report_002.pdf instead.
                filename = _pathReports + "Stock_report_"+(_fileCount-_fileCountLowStock).ToString("000") + ".pdf";
                if (lowStockReport)
                {
                    filename = _pathReports + "Low_Stock_report_" + (_fileCountLowStock).ToString("000") + ".pdf";
                }

                // FileMode.Create overwrites any file that already has this name.
                stream = new FileStream(filename, FileMode.Create);
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                itsEvents ev = new itsEvents();
                // The page event must be attached before document.Open, so that the first page
                // also gets its rule.
                writer.PageEvent = ev;

                CalculateTotalCost();
                document.Open();
                CreateHeader(document,writer,lowStockReport);
                CreateBody(document, writer, lowStockReport);
                CreateFooter(document, writer, lowStockReport);
                document.Close();
                // The counters are raised only after the document closes without an exception. A
                // failed report keeps its number for the next try. A low-stock run raises both,
                // so the full-report number stays unchanged by it.
                _fileCount++;
                if (lowStockReport) _fileCountLowStock++;
                if(openPdfAfterCreation)
                {
                    // Opens the PDF by its file name, which leaves the choice of program to the
                    // shell's file association.
                    Process.Start(filename);
                }
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                if (stream != null) stream.Close();
            }
        }
        /// <summary>
        /// Takes the same number a full report would get next. With _fileCount 5 and
        /// _fileCountLowStock 2, it writes Stock_report_Location_003.pdf. It then raises only
        /// _fileCount, so the next full report becomes 004.
        /// </summary>
        public void CreateReportLocation(bool openPdfAfterCreation = false)
        {
            string filename = "";
            FileStream stream = null;
            try
            {
                Document document = new Document(PageSize.A4, 60f, 60f, 75f, 75f);
                filename = _pathReports +"Stock_report_Location_" +(_fileCount - _fileCountLowStock).ToString("000") + ".pdf";

                stream = new FileStream(filename, FileMode.Create);
                PdfWriter writer = PdfWriter.GetInstance(document, stream);
                itsEvents ev = new itsEvents();
                writer.PageEvent = ev;

                CalculateTotalCost();
                document.Open();
                CreateHeader(document, writer, false);
                CreateBodyLocation(document, writer, false);
                CreateFooter(document, writer, false);
                document.Close();
                _fileCount++;
                if (openPdfAfterCreation)
                {
                    Process.Start(filename);
                }
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                if (stream != null) stream.Close();
            }
        }
        /// <summary>
        /// Deletes only the .bak backup and empties the list in memory; Stock.txt stays on disk. If
        /// the Stock folder is missing, it returns before clearing the list. The dirty flags are
        /// not touched.
        /// </summary>
        public void Delete()
        {
            if (!Directory.Exists(_path))
            {
                return;
            }
            try
            {
                if (File.Exists(_filePath + ".bak"))
                    File.Delete(_filePath + ".bak");
                _componenten = new List<Component>();
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
        }
        /// <summary>
        /// The first call runs the constructor, which may create folders and write the first
        /// report. No locking is used.
        /// </summary>
        public static Components Instance()
        {
            if (_instance == null)
            {
                _instance = new Components();
            }
            return _instance;
        }
        /// <summary>
        /// A selection sort by Nummer. Each pass moves the smallest remaining number to the new
        /// list, so 3,1,2 becomes 1,2,3. The strict &lt; keeps components with equal numbers in
        /// their earlier order. The list is replaced with a new object, so references taken earlier
        /// from GetList no longer track it.
        /// </summary>
        private void Order()
        {
            List<Component> tmp = _componenten;
            _componenten = new List<Component>();
            int tmpValue = 99999;
            while (tmp.Count != 0)
            {
                tmpValue = tmp[0].Nummer;
                Component cpToAdd = tmp[0];
                foreach (Component cp in tmp)
                {
                    if(cp.Nummer<tmpValue)
                    {
                        tmpValue = cp.Nummer;
                        cpToAdd = cp;
                    }
                }
                _componenten.Add(cpToAdd);
                tmp.Remove(cpToAdd);
            }
        }

        //public methodes
        public void Add(Component component)
        {
            // The component is added first and the list then re-sorted. The next free number is
            // not recomputed here.
            _componenten.Add(component);
            IsDirty = true;
            IsChanged = true;
            Order();
        }
        /// <summary>
        /// Removing keeps the sort order intact, so no re-sort is needed. Only IsDirty is set.
        /// </summary>
        public void Remove(Component component)
        {
            _componenten.Remove(component);
            IsDirty = true;
        }
        /// <summary>
        /// Appends to the current list without clearing it; Reload clears first. If Stock.txt is
        /// missing, an empty one is created and the method returns before CheckNextComponentNumber
        /// runs.
        /// </summary>
        public void Load()
        {
            try
            {
                if (!Directory.Exists(_path))
                {
                    Directory.CreateDirectory(_path);
                    Program.Log(" Created " + _path);
                }
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            if (!File.Exists(_filePath))
            {
                File.Create(_filePath).Close();
                Program.Log(" Created " + _filePath);
                return;
            }
            StreamReader sr = new StreamReader(_filePath,Encoding.UTF8);
            try{
               
                while(!sr.EndOfStream){
                    string strReaded = sr.ReadLine();
                    string[] words = strReaded.Split(';');
                    // The field count picks the format. 12 fields include a datasheet, 11 a final
                    // text field, and 10 leave it empty. Any other count uses a fixed false and
                    // empty text, and fewer than 9 fields throws at words[8].
                    // A line that does not parse throws; it is logged and skipped, and the
                    // later lines are still read.
                    try
                    {
                        // Save ends the file with a "Total Stock Cost;..." line, which is skipped
                        // here. The log line below still runs for it.
                        if (words[0] != "Total Stock Cost")
                        {
                            if (words.Count() == 12)
                            {
                                Component cp = new Component(Convert.ToInt32(words[0]), words[1], words[2], (float)Convert.ToDouble(words[3]), Convert.ToInt64(words[4]), Convert.ToInt64(words[5]), words[8], words[6], words[7], words[9], words[10]);
                                cp.Datasheet = words[11];
                                _componenten.Add(cp);
                            }
                            else if (words.Count() == 11)
                                _componenten.Add(new Component(Convert.ToInt32(words[0]), words[1], words[2], (float)Convert.ToDouble(words[3]), Convert.ToInt64(words[4]), Convert.ToInt64(words[5]), words[8], words[6], words[7], words[9], words[10]));
                            else if (words.Count() == 10)
                                _componenten.Add(new Component(Convert.ToInt32(words[0]), words[1], words[2], (float)Convert.ToDouble(words[3]), Convert.ToInt64(words[4]), Convert.ToInt64(words[5]), words[8], words[6], words[7], words[9], ""));
                            else
                                _componenten.Add(new Component(Convert.ToInt32(words[0]), words[1], words[2], (float)Convert.ToDouble(words[3]),Convert.ToInt64(words[4]), Convert.ToInt64(words[5]), words[8], words[6], words[7],false,""));
                        
                        }
                        Program.Log("Loaded Component nr: " + words[0]);
                    }
                    catch (System.Exception ex)
                    {
                        Program.Log(ex.ToString());
                    }
                }
            }
            catch (IOException ex)
            {
                Program.Log(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            // Every exception inside the loop is caught above, so this close is reached after a
            // read error too.
            sr.Close();
            // Recomputes the next free number from the loaded list.
            CheckNextComponentNumber();
        }

        /// <summary>
        /// Ensures the folder and file exist, then replaces the .bak with a copy of the current
        /// file. If the backup step fails, the error is logged and the save still goes ahead.
        /// IsDirty is not cleared.
        /// </summary>
        public void Save()
        {
            try
            {
                if (!Directory.Exists(_path))
                {
                    Directory.CreateDirectory(_path);
                }
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            if (!File.Exists(_filePath))
            {
                File.Create(_filePath).Close();
            }
            try
            {
                if (File.Exists(_filePath + ".bak"))
                    File.Delete(_filePath + ".bak");
                File.Copy(_filePath, _filePath + ".bak");
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            StreamWriter sw = null;
            try
            {
                string strSave;
                sw = new StreamWriter(_filePath,false,Encoding.UTF8);
                float totalCost = 0;
                foreach (Component cp in _componenten)
                {
                    strSave = cp.SaveLine();
                    sw.WriteLine(strSave);
                    // This sum stays local and does not update _totalCost or TotalCost.
                    totalCost+=cp.TotalPrice;
                }
                // Load recognises this trailing line by its first field and skips it.
                sw.WriteLine("Total Stock Cost;"+totalCost.ToString());
                sw.Flush();
                sw.Close();
                Program.Log("Components saved");
            }
            catch (IOException ex)
            {
                Program.Log(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
            catch (System.Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                if (sw != null) sw.Close();
            }
        }
        /// <summary>
        /// TotalCost only reflects the list at the time of the last call. The reports call this
        /// before they print it.
        /// </summary>
        public void CalculateTotalCost()
        {
            _totalCost = 0;
            foreach (Component cp in _componenten)
            {
                _totalCost += cp.TotalPrice;
            }
        }
        /// <summary>
        /// Clearing first keeps Load from adding the same components a second time.
        /// </summary>
        public void Reload()
        {
            _componenten = new List<Component>();
            Load();
        }
        /// <summary>
        /// Returns the live list object, so changes made through it skip Order and the dirty flags.
        /// Add, Delete and Reload swap in a new list, after which a reference taken earlier is
        /// stale.
        /// </summary>
        public List<Component> GetList()
        {
            return _componenten;
        }
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        public bool IsChanged
        {
            get { return _isChanged; }
            set { _isChanged = value; }
        }
        public float TotalCost
        {
            get { return _totalCost; }
        }
        public string SavePath
        {
            get { return _path; }
        }
        public string ReportsPath
        {
            get { return _pathReports; }
        }
        /// <summary>
        /// A value set here stays only until the next CheckNextComponentNumber call, such as the
        /// one at the end of Load.
        /// </summary>
        public int NextComponentNumber
        {
            get { return _nextComponent; }
            set { _nextComponent = value; }
        }
    }
    public class itsEvents : PdfPageEventHelper
    {
        public override void OnStartPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
        {
            PdfContentByte cb = writer.DirectContent;
            cb.MoveTo(50, document.PageSize.Height - 80);
            cb.LineTo(document.PageSize.Width - 50, document.PageSize.Height - 80);
            cb.Stroke();
            document.Add(Chunk.NEWLINE);
        }
        public override void OnEndPage(iTextSharp.text.pdf.PdfWriter writer, iTextSharp.text.Document document)
        {
        }
    }
}

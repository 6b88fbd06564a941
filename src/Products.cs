/*
 * Keeps the product stock as one shared in-memory list behind a lazily created single instance. It
 * stores that list in Products.txt in the Stock folder and writes PDF stock reports with
 * iTextSharp into the Reports\Products folder. Load appends products parsed from the text file and
 * resolves each product's composition lines against the list from Components, so components must
 * be loaded first. Save writes the list back after copying the old file to a .bak. Add keeps the
 * list sorted by Nummer and tracks the highest number in LastNummer, while IsDirty and IsChanged
 * flag unsaved and added changes for callers. CreateReport builds a PDF from header, body and
 * footer steps and numbers the file from counts of reports already in the folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stock
{
    class Products
    {
        static Products _instance;
        /// <summary>
        /// All state is static and so shared by the single instance. GetList hands out this list
        /// itself, and Order, Delete and Reload replace it with a new list, so references taken
        /// earlier no longer follow it.
        /// </summary>
        static List<Product> _producten = new List<Product>();
        /// <summary>
        /// Set only by Load, from the file's total line, and by CalculateTotalCost. Add and Remove
        /// leave it unchanged, so TotalCost can lag until CalculateTotalCost runs.
        /// </summary>
        static float _totalCost = 0;
        static bool _isDirty = false;
        static bool _isChanged = false;
        static string _path;
        static string _filePath;
        /// <summary>
        /// A static initializer, so Program.Path is read when the type is first used, before the
        /// constructor runs.
        /// </summary>
        static string _pathReports = Program.Path + "\\Reports\\Products\\";
        /// <summary>
        /// _fileCount counts every PDF in the reports folder, low-stock ones included, and
        /// _fileCountLowStock counts only the Low_Stock_report_ ones; CreateReport derives both
        /// file numbers from these two counts.
        /// </summary>
        static int _fileCount = 0;
        static int _fileCountLowStock = 0;

        /// <summary>
        /// Runs once, through Instance(). It makes sure both folders exist and seeds the report
        /// counters from the files already there.
        /// </summary>
        protected Products()
        {
            _path = Program.Path + "\\Stock\\";
            _filePath = _path + "Products.txt";

            if (!Directory.Exists(_path)) Directory.CreateDirectory(_path);
            if (Directory.Exists(_pathReports))
            {
                _fileCount = Directory.GetFiles(_pathReports, "*.pdf").Count();
                _fileCountLowStock = Directory.GetFiles(_pathReports, "Low_Stock_report_*.pdf").Count();
            }
            else Directory.CreateDirectory(_pathReports);
            // When the reports folder holds no PDF yet, a first standard report is written without
            // opening it; with both counters at 0 it becomes Stock_report_000.pdf.
            if (_fileCount == 0) CreateReport(false);
            // Set after the first report, so Load and Add can only raise the number above 9000.
            LastNummer = 9000;
        }

        public uint Count() { return (uint)_producten.Count; }

        /// <summary>
        /// Sets the document metadata and writes the centred title; only the subject text differs
        /// between the two report kinds.
        /// </summary>
        private void CreateHeader(Document document, PdfWriter writer, Boolean lowStockReport)
        {
            // Add Meta-data
            document.AddTitle("Product Stock Report");
            if (!lowStockReport) document.AddSubject("Standard Product Stock Report " + DateTime.Now);
            else document.AddSubject("Low Product Stock Report " + DateTime.Now);
            document.AddLanguage("Binary");
            document.AddAuthor("Northwind Devices Alex Sample");
            document.AddCreationDate();
            document.AddCreator("Northwind Devices Stock Pogramm");
            writer.PdfVersion = PdfWriter.VERSION_1_7;

            //Font
            BaseFont bfTimes = BaseFont.CreateFont(BaseFont.TIMES_BOLDITALIC, BaseFont.CP1252, false);
            // A 22 pt blue font, with italic and underline style flags on top of the bold-italic
            // Times base font.
            iTextSharp.text.Font times = new iTextSharp.text.Font(bfTimes, 22, iTextSharp.text.Font.ITALIC | iTextSharp.text.Font.UNDERLINE, BaseColor.BLUE);

            //Header title
            Paragraph ht = new Paragraph("Lijst van product stock", times);
            ht.Alignment = Element.ALIGN_CENTER;
            // Add content
            document.Add(ht);
        }

        /// <summary>
        /// Writes a six-column table holding only the header row, then the number of products and
        /// TotalCost as two paragraphs.
        /// </summary>
        private void CreateBody(Document document, PdfWriter writer, Boolean lowStockReport)
        {
            PdfPTable hdrTable = new PdfPTable(6);

            //Font            
            BaseFont bfTimes = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);
            iTextSharp.text.Font times = new iTextSharp.text.Font(bfTimes, 8);

            // table styling
            hdrTable.WidthPercentage = 98;
            hdrTable.SpacingBefore = 20.0f;
            hdrTable.SpacingAfter = 20.0f;

            // Relative widths that sum to 200. Naam, for example, gets 60/200 = 30% of the table,
            // which itself spans 98% of the page's text width.
            int[] widths = new int[] {25, 60, 20, 20, 35, 40};
            hdrTable.SetWidths(widths);

            // Naam is added through DefaultCell and gets only top and bottom borders. The first
            // and last cells add a left and a right border, which closes the row as one box.
            hdrTable.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            PdfPCell cell = new PdfPCell(new Phrase("Nummer"));
            cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.LEFT_BORDER;
            hdrTable.AddCell(cell);

            hdrTable.AddCell("Naam");
            cell = new PdfPCell(new Phrase("Stock"));
            cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            hdrTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Prijs"));
            cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            hdrTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Leverancier"));
            cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
            hdrTable.AddCell(cell);
            cell = new PdfPCell(new Phrase("Order code"));
            cell.HorizontalAlignment = PdfPCell.ALIGN_RIGHT;
            cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER | Rectangle.RIGHT_BORDER;
            hdrTable.AddCell(cell);

            document.Add(hdrTable);

            Paragraph aantal = new Paragraph("# Of Diferent Components: " + _producten.Count);
            // TotalCost is the stored value from Load or CalculateTotalCost; "c2" formats it as
            // currency with two decimals in the current culture.
            Paragraph totaalKosten = new Paragraph("Total Stock Cost: " + TotalCost.ToString("c2"));

            document.Add(aantal);
            document.Add(totaalKosten);
        }

        private void CreateFooter(Document document, PdfWriter writer, Boolean lowStockReport)
        {
        }

        /// <summary>
        /// Writes one PDF report and, if asked, opens it with the program associated with .pdf
        /// files. Any failure is logged and swallowed, so callers get no error and both counters
        /// keep their values.
        /// </summary>
        public void CreateReport(bool openPdfAfterCreation, bool lowStockReport = false)
        {
            string pdfPath = "";
            FileStream stream = null;
            try
            {
                // A4 page with margins of 60 pt left and right and 75 pt top and bottom.
                Document document = new Document(iTextSharp.text.PageSize.A4, 60, 60, 75, 75);

                // Standard reports are numbered by the count of non-low-stock PDFs. With 5 PDFs of
                // which 2 are low-stock, this gives Stock_report_003.pdf, and a low-stock report
                // would be Low_Stock_report_002.pdf. FileMode.Create overwrites a file of that
                // name.
                pdfPath = _pathReports + "Stock_report_" + (_fileCount - _fileCountLowStock).ToString("000") + ".pdf";
                if (lowStockReport)
                {
                    pdfPath = _pathReports + "Low_Stock_report_" + (_fileCountLowStock).ToString("000") + ".pdf";
                }
                
                stream = new FileStream(pdfPath, FileMode.Create);
                PdfWriter writer = PdfWriter.GetInstance(document, stream);

                itsEvents pageEvents = new itsEvents();
                // Attached before document.Open(), so the handler is in place from the first page.
                writer.PageEvent = pageEvents;

                // Open the PDF
                document.Open();

                // The three steps add content in this order, so the title comes before the table.
                CreateHeader(document, writer, lowStockReport);
                CreateBody(document, writer, lowStockReport);
                CreateFooter(document, writer, lowStockReport); 

                // Close the PDF
                document.Close();

                // Both counters are raised after Close so that a failed write does not count
                // toward the next standard number.
                _fileCount++;
                if (lowStockReport) _fileCountLowStock++;
                if (openPdfAfterCreation) System.Diagnostics.Process.Start(pdfPath);
            }
            catch (Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                // Closes the file even when building the PDF threw.
                if (stream != null) stream.Close();
            }
        }

        /// <summary>
        /// Removes only Products.txt.bak, if present, and replaces the in-memory list with an empty
        /// one; Products.txt itself stays on disk. Does nothing at all when the Stock folder is
        /// missing.
        /// </summary>
        public void Delete()
        {
            if (!Directory.Exists(_path)) return;
            try
            {
                if (File.Exists(_filePath + ".bak")) File.Delete(_filePath + ".bak");

                _producten = new List<Product>();
            }
            catch (Exception ex)
            { Program.Log(ex.ToString()); }

        }

        /// <summary>
        /// Creates the single instance on the first call, which runs the constructor's folder setup
        /// and possible first report; later calls return the same object.
        /// </summary>
        public static Products Instance()
        {
            if (_instance == null)
            {
                _instance = new Products();
            }
            return _instance;
        }

        /// <summary>
        /// Selection sort by Nummer into a new list: each pass moves the smallest remaining number,
        /// so 9003, 9001, 9002 become 9001, 9002, 9003. Because the test is strict, the earlier of
        /// two equal numbers wins and ties keep their order. The old list ends up empty, and the
        /// work grows with the square of the count.
        /// </summary>
        void Order()
        {
            List<Product> temp = _producten;
            _producten = new List<Product>();
            int min = 99999;
            while (temp.Count != 0)
            {
                min = temp[0].Nummer;
                Product kleinste = temp[0];
                foreach (Product prod in temp)
                {
                    if (prod.Nummer < min)
                    {
                        min = prod.Nummer;
                        kleinste = prod;
                    }
                }
                _producten.Add(kleinste);
                temp.Remove(kleinste);
            }
        }
        
        /// <summary>
        /// Appends the product, raises LastNummer if the new number is higher, flags both IsDirty
        /// and IsChanged, then re-sorts the whole list.
        /// </summary>
        public void Add(Product product)
        {
            _producten.Add(product);
            if (product.Nummer > LastNummer) LastNummer = product.Nummer;
            _isDirty = true;
            _isChanged = true;
            Order();
        }

        /// <summary>
        /// Removing keeps the existing order, so no re-sort is needed; only IsDirty is set, not
        /// IsChanged.
        /// </summary>
        public void Remove(Product product)
        {
            _producten.Remove(product);
            _isDirty = true;
        }

        /// <summary>
        /// Appends to the current list without clearing it; Reload clears first. A missing file is
        /// created empty and nothing is read.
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
            catch (Exception ex)
            { Program.Log(ex.ToString()); }
            
            if (!File.Exists(_filePath))
            {
                File.Create(_filePath).Close();
                Program.Log(" Created " + _filePath);
            }
            else
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(_filePath, Encoding.UTF8);
                try
                {
                    string line = "";
                    while (line != "New Product" && !reader.EndOfStream) line = reader.ReadLine();
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        string[] parts = line.Split(';');
                        // A product that does not parse throws; it is logged and skipped, and
                        // the later products are still read.
                        try
                        {
                            // A line starting with the total marker stores its second field in
                            // _totalCost. Any other line is parsed as a product with integers in
                            // fields 1 and 2 and floats in fields 3 and 4, and Convert reads these
                            // in the current culture.
                            if (parts[0] != "Total Products Cost")
                            {
                                Product product = new Product(parts[0], Convert.ToInt32(parts[1]), Convert.ToInt32(parts[2]), (float)Convert.ToDouble(parts[3]), (float)Convert.ToDouble(parts[4]), parts[5]);
                                line = reader.ReadLine();
                                if (product.Nummer > LastNummer) LastNummer = product.Nummer;
                                // Reads composition lines until the next product marker or the
                                // total line. Each line holding a ';' is read as count;component
                                // number, and lines without a ';' are skipped.
                                while (line != "New Product" && !line.Contains("Total Products Cost"))
                                {
                                    Samenstelling comp = new Samenstelling();
                                    if (line.Contains(';'))
                                    {
                                        parts = line.Split(';');
                                        comp.aantal = Convert.ToInt32(parts[0]);
                                        // The number is compared as text with every component from
                                        // Components, so components must be loaded before this
                                        // runs. A number that matches nothing adds no composition.
                                        foreach (Component item in Components.Instance().GetList())
                                        {
                                            if (item.Nummer.ToString() == parts[1])
                                            {
                                                comp.component = item;
                                                product.Add(comp);
                                            }
                                        }
                                    }
                                    line = reader.ReadLine();
                                }
                                _producten.Add(product);
                            }
                            else _totalCost = (float)Convert.ToDouble(parts[1]);
                            Program.Log("Loaded Product nr: " + parts[1]);
                        }
                        catch (Exception ex)
                        {
                            Program.Log(ex.ToString());
                        }
                    }
                }
                catch (System.IO.IOException ex)
                {
                    Program.Log(ex.ToString());
                    System.Windows.Forms.MessageBox.Show(ex.ToString());
                }
                catch (Exception ex)
                {
                    Program.Log(ex.ToString());
                }
                reader.Close();
                Program.Log("Products Loaded");
            }
        }

        /// <summary>
        /// Copies the current file to Products.txt.bak, replacing any older backup, then rewrites
        /// Products.txt from the list. A New Product marker precedes each product and the total
        /// line ends the file, which is the layout Load reads. IsDirty is cleared only when writing
        /// completes, and IsChanged is left as it is.
        /// </summary>
        public void Save()
        {
            try
            {
                if (!Directory.Exists(_path)) Directory.CreateDirectory(_path);
            }
            catch (Exception ex) { Program.Log(ex.ToString()); }
            if (!File.Exists(_filePath)) File.Create(_filePath).Close();
            // Failures while making the backup are only logged; the rewrite is still attempted.
            try
            {
                if (File.Exists(_filePath + ".bak")) File.Delete(_filePath + ".bak");
                File.Copy(_filePath, _filePath + ".bak");
            }
            catch (Exception ex) { Program.Log(ex.ToString()); }

            System.IO.StreamWriter writer = null;
            try
            {
                writer = new System.IO.StreamWriter(_filePath, false, Encoding.UTF8); //false for not append
                string line;
                float totalCosts = 0;
                foreach (Product prod in _producten)
                {
                    writer.WriteLine("New Product");
                    line = prod.SaveLine();
                    writer.WriteLine(line);
                    // The total written here is recomputed from TotaalPrijs and does not depend on
                    // _totalCost.
                    totalCosts += prod.TotaalPrijs;
                }
                writer.WriteLine("Total Products Cost" + ";" + totalCosts.ToString());
                writer.Flush();
                writer.Close();
                Program.Log("Products saved");
                _isDirty = false;
            }
            catch (System.IO.IOException ex)
            {
                Program.Log(ex.ToString());
                System.Windows.Forms.MessageBox.Show(ex.ToString());
            }
            catch (Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                if (writer != null) writer.Close();
            }
        }

        /// <summary>
        /// Recomputes _totalCost as the sum of each product's TotaalPrijs; an empty list gives 0.
        /// </summary>
        public void CalculateTotalCost()
        {
            _totalCost = 0;
            foreach (Product prod in _producten)
            {
                _totalCost += prod.TotaalPrijs;
            }
        }
        
        /// <summary>
        /// Starts from an empty list so that Load's appending does not duplicate products.
        /// </summary>
        public void Reload()
        {
            _producten = new List<Product>();
            Load();
        }

        /// <summary>
        /// Returns the live list, so changes made through it bypass IsDirty and the sorting in Add.
        /// </summary>
        public List<Product> GetList()
        {
            return _producten;
        }
        
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        /// <summary>
        /// Set to true only by Add; only this setter clears it.
        /// </summary>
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
        /// Starts at 9000 from the constructor, and Add and Load raise it to the highest product
        /// number they see.
        /// </summary>
        public int LastNummer { get; set; }
    }
}

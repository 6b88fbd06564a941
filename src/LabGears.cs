/*
 * Keeps one shared list of LabGear records in static fields, loads it from a ';'-separated UTF-8
 * text file under Program.Path\Stock, writes it back with a .bak copy, and prints it as a PDF
 * table under Reports\Gear with iTextSharp. Instance() builds the single object, and its
 * constructor sets the data paths and the report counter. Load, Save and Delete rely on those
 * paths, so Instance() must run before any of them. Add and Remove change the list and set the
 * dirty flag, and NextLabGear proposes the next number from a running counter.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stock
{
    /// <summary>
    /// Every field is static, so all callers share one list, one set of paths and one counter,
    /// whichever reference they hold.
    /// </summary>
    public class LabGears
    {
        /// <summary>
        /// Set on the first Instance() call and kept from then on.
        /// </summary>
        private static LabGears _instance = null;
        /// <summary>
        /// GetList returns this same list object, so a caller who edits the returned list edits the
        /// data that Save and CreateReport use.
        /// </summary>
        private static List<LabGear> _gears = new List<LabGear>();
        /// <summary>
        /// Add and Remove set this flag. Nothing in this class clears it except the IsDirty setter.
        /// </summary>
        private static bool _isDirty = false;
        /// <summary>
        /// Set only in the constructor. Until Instance() has run, this and _filePath are null.
        /// </summary>
        private static string _path;
        /// <summary>
        /// Load sets this to the final entry of the list after reading, but only when the list is
        /// not empty.
        /// </summary>
        private static LabGear _lastGear;
        private static string _filePath;
        /// <summary>
        /// Load sets this to the number on the last line it parsed, not to the largest number.
        /// Lines numbered 3, 9, 4 leave 4, so NextLabGear gives 5. Each Add raises it by one.
        /// </summary>
        private static int _lastNumber = 0;

        //For the report
        private static string _pathReports = Program.Path + @"\Reports\Gear\";
        /// <summary>
        /// The report file number is _fileCount minus _fileCountLowStock; the other counter is
        /// never changed here. _fileCount starts from the reports already in the folder.
        /// </summary>
        private static int _fileCount = 0;
        private static int _fileCountLowStock = 0;
        private static int _fileCountLocation = 0;
        
        /// <summary>
        /// Protected, so Instance() is the way to get the object. Example: a report folder that
        /// already holds three PDFs sets _fileCount to 3, so the next report is
        /// Gear_report_003.pdf.
        /// </summary>
        protected LabGears()
        {
            // The paths are joined with backslashes, so they assume Windows-style separators.
            _path = Program.Path + @"\Stock\";
            
            _filePath = _path + "LabGear.txt";
            
            if (!Directory.Exists(_pathReports))
                Directory.CreateDirectory(_pathReports);
            else
                _fileCount = Directory.GetFiles(_pathReports, "*.pdf").Length;
        }
        /// <summary>
        /// Returns the shared object and creates it on the first call. The constructor's folder and
        /// path setup therefore happens only once.
        /// </summary>
        public static LabGears Instance()
        {
		    if (_instance == null)
            {
                _instance = new LabGears();
            }
            return _instance;
        }
        
        public List<LabGear> GetList()
        {
            return _gears;
        }
        
        /// <summary>
        /// List.Count is never negative, so the cast to uint keeps its value.
        /// </summary>
        public uint Count()
        {
            return (uint)_gears.Count;
        }
                
        /// <summary>
        /// IsDirty is set even when gear was not in the list. _lastNumber is not lowered, so a
        /// removed number is not offered again by NextLabGear.
        /// </summary>
        public void Remove(LabGear gear)
        {
            _gears.Remove(gear);
            IsDirty = true;
        }
        
        /// <summary>
        /// _lastNumber goes up by one whatever number gear carries. NextLabGear therefore counts
        /// Adds and does not follow the numbers actually added.
        /// </summary>
        public void Add(LabGear gear)
        {
            _gears.Add(gear);
            IsDirty = true;

            _lastNumber++;
        }
        
        
        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        
        
        /// <summary>
        /// Removes the data file and its .bak from disk but leaves the in-memory list as it is.
        /// When the data file is already missing, it returns early and an existing .bak stays.
        /// </summary>
        public void Delete()
        {
            if (!Directory.Exists(_path))
                return;

            if (!File.Exists(_filePath))
                return;

            // If file found, delete it
            try
            {
                if (File.Exists(_filePath))
                    File.Delete(_filePath);

                if (File.Exists(_filePath + ".bak"))
                    File.Delete(_filePath + ".bak");
            }
            catch (Exception e)
            {
                // Both deletes share one try. If deleting the data file throws, the .bak delete is
                // not attempted, and the error is only logged.
                Program.Log(e.ToString());
            }
        }

        /// <summary>
        /// Appends to the existing list without clearing it first. Calling Load a second time adds
        /// the file's entries again.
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
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }

            // A missing data file is restored from the .bak copy, if there is one, and then read.
            if (!File.Exists(_filePath))
            {
                if (File.Exists(_filePath + ".bak"))
                {
                    // These file calls sit outside any try, so a failing copy or create reaches
                    // the caller instead of being logged.
                    File.Copy(_filePath + ".bak", _filePath);
                }
                else
                    File.Create(_filePath).Close();
                Program.Log(" Created " + _filePath);
            }
            if (File.Exists(_filePath))
            {
                // Every exception raised while reading is caught below, so the Close after the
                // catch blocks is always reached.
                StreamReader reader = new StreamReader(_filePath, Encoding.UTF8);

                try
                {
                    string line;
                    string[] sLine;

                    // Each line needs at least nine ';'-separated fields, with fields 0 and 3
                    // parsing as Int32. A short or bad line throws; it is logged and skipped, and
                    // the later lines are still read.
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        sLine = line.Split(';');
                        try
                        {
                            _gears.Add(new LabGear(sLine[1], Convert.ToInt32(sLine[0]), (float)Convert.ToDouble(sLine[2]), Convert.ToInt32(sLine[3]), sLine[4], sLine[5],sLine[6],sLine[7],sLine[8]));
                            // Set only after the Add succeeded, so a bad line does not move the
                            // counter.
                            _lastNumber = Convert.ToInt32(sLine[0]);

                            Program.Log("Loaded LabGear nr: " + sLine[0]);
                        }
                        catch (Exception ex)
                        {
                            Program.Log(ex.ToString());
                        }
                    }
                    // The list may hold entries from before this Load, so _lastGear is the last
                    // entry of the whole list, not just the last line of the file.
                    int count = _gears.Count;
                    if (count > 0)
                        _lastGear = _gears[count - 1];                    
                }
                catch (IOException e)
                {
                    Program.Log(e.ToString());
                    // Only I/O errors also show a message box. Other errors are only logged.
                    MessageBox.Show(e.ToString());
                }
                catch (Exception ex)
                {
                    Program.Log(ex.ToString());
                }
                reader.Close();
            }
        }
        /// <summary>
        /// Order: make sure the folder and file exist, replace the .bak with a copy of the current
        /// file, delete the file, then write it again from _gears. If the write fails, the previous
        /// contents stay in .bak, and Load copies them back whenever the data file is missing. Save
        /// does not clear IsDirty.
        /// </summary>
        public void Save()
        {
            try
            {
                if (!Directory.Exists(_path))
                {
                    Directory.CreateDirectory(_path);
                }
                if (!File.Exists(_filePath))
                {
                    // On the first save the empty file gives File.Copy below a source to copy
                    // from.
                    File.Create(_filePath).Close();
                }
            }
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }

            try
            {
                // File.Copy without an overwrite flag throws when the target exists, so the old
                // .bak is deleted first.
                if (File.Exists(_filePath + ".bak"))
                    File.Delete(_filePath + ".bak");

                File.Copy(_filePath, _filePath + ".bak");

                File.Delete(_filePath);
            }
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }

            StreamWriter stream = null;
            try
            {
                stream = new StreamWriter(_filePath, false, Encoding.UTF8);


                string saveLine;

                // One line per gear. Load reads these lines back, so SaveLine's output must split
                // on ';' into the nine fields Load indexes.
                foreach (LabGear s in _gears)
                {
                    saveLine = s.SaveLine();
                    stream.WriteLine(saveLine);
                }

                stream.Flush();
                stream.Close();
                
                Program.Log("Suppliers saved");
            }
            catch (IOException e)
            {
                Program.Log(e.ToString());
                MessageBox.Show(e.ToString());                
            }
            catch (Exception ex)
            {
                Program.Log(ex.ToString());
            }
            finally
            {
                // Closes the writer when an exception skipped the Close above. After a successful
                // save this second Close has no further effect.
                if (stream != null) stream.Close();
            }
        }

        /// <summary>
        /// Sets the PDF metadata and version on the writer, then adds the centred blue title
        /// paragraph as the first content.
        /// </summary>
        private void CreateHeader(Document document, PdfWriter writer)
        {
            document.AddTitle("Gear Report");
            document.AddSubject("Gear Report " + System.DateTime.Now);
            document.AddLanguage("Binary");
            document.AddAuthor("Example Devices John Doe");
            document.AddCreationDate();
            document.AddCreator("Example Devices Stock Pogramm");

            writer.PdfVersion = PdfWriter.VERSION_1_7;

            //font Times Bold Italic 22 Blue
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_BOLDITALIC, BaseFont.CP1252, false);
            Font FontTitle = new Font(bf, 22, Font.ITALIC | Font.UNDERLINE, BaseColor.BLUE);

            Paragraph _paragraphTitle = new Paragraph("Lijst van Gear", FontTitle);
            _paragraphTitle.Alignment = Element.ALIGN_CENTER;

            document.Add(_paragraphTitle);
        }

        /// <summary>
        /// Five relative widths that sum to 200, shared across 98% of the text width. The name
        /// column gets 80/200 = 40% and the price column 10%. Cells fill the table left to right
        /// and wrap every five, so each row must add exactly five cells.
        /// </summary>
        private void CreateBody(Document document, PdfWriter writer)
        {
            PdfPTable _tableBody = new PdfPTable(5);
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);
            Font FontContent = new Font(bf, 8);

            _tableBody.WidthPercentage = 98;
            _tableBody.SpacingBefore = 20f;
            _tableBody.SpacingAfter = 20f;

            int[] tableWidth = new int[] { 25, 80, 20, 35, 40 };
            _tableBody.SetWidths(tableWidth);

            // Every cell has a top and bottom border. The first column adds the left border and the
            // last adds the right, which closes the table outline.
            _tableBody.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            // Header cells use the default Phrase font, not the 8-point FontContent used for data
            // rows.
            PdfPCell _cell = new PdfPCell(new Phrase("Nummer"));
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);


            // A plain string cell takes DefaultCell's settings, so this header gets the top and
            // bottom border set above.
            _tableBody.AddCell("Naam");
            
            _cell = new PdfPCell(new Phrase("Prijs"));
            _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            _cell = new PdfPCell(new Phrase("Leverancier"));
            _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            _cell = new PdfPCell(new Phrase("Location"));
            _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            foreach (LabGear f in _gears)
            {
                // Pads to four digits, so 7 prints as "0007". Numbers above 9999 print in full.
                _cell = new PdfPCell(new Phrase(f.Nummer.ToString("0000"), FontContent));
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER;
                _tableBody.AddCell(_cell);

                _cell = new PdfPCell(new Phrase(f.Name, FontContent));
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                _tableBody.AddCell(_cell);

                // "c2" uses the current culture's currency format with two decimals, so 3.5 shows
                // as 3.50 with that culture's symbol and separator.
                _cell = new PdfPCell(new Phrase(f.Price.ToString("c2"), FontContent));
                _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                _tableBody.AddCell(_cell);


                _cell = new PdfPCell(new Phrase(f.Leverancier.ToString(), FontContent));
                _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

                _tableBody.AddCell(_cell);

                _cell = new PdfPCell(new Phrase(f.Location, FontContent));
                _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;

                _tableBody.AddCell(_cell);
            }

            document.Add(_tableBody);
        }

        private void CreateFooter(Document document, PdfWriter writer)
        {
        }

        //Saving report
		public void CreateReport(bool openPdfAfterCreation)
		{
            string _fileName = "";
            FileStream _stream = null;
            try
            {
                //Creates the report with its page size and margins
                Document _document = new Document(PageSize.A4, 60f, 60f, 75f, 75f);

                // FileMode.Create below overwrites a file that already has this name. Example:
                // _fileCount 3 and _fileCountLowStock 0 give Gear_report_003.pdf.
                _fileName = _pathReports + "Gear_report_" + (_fileCount - _fileCountLowStock).ToString("000") + ".pdf";

                _stream = new FileStream(_fileName, FileMode.Create);
                PdfWriter _writer = PdfWriter.GetInstance(_document, _stream);

                itsEvents _event = new itsEvents();
                // The page event is attached before Open, so its callbacks cover the document from
                // the first page on.
                _writer.PageEvent = _event;

                _document.Open();
                CreateHeader(_document, _writer);
                CreateBody(_document, _writer);
                CreateFooter(_document, _writer);
                // Closing the document finishes the PDF. If an exception stops things earlier, the
                // finally block still closes the stream.
                _document.Close();
                
                // The counter moves on only after a successful write. A failed attempt reuses the
                // same number next time.
                _fileCount++;

                //if the user checks the box Open file after creation
                //process.start will open the pdf file.
                if (openPdfAfterCreation)
                {
                    // Process.Start with a file path opens the PDF in whatever program the system
                    // associates with it.
                    System.Diagnostics.Process.Start(_fileName);
                }
            }
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }
            finally
            {
                if (_stream != null) _stream.Close();
            }
		}
         
        /// <summary>
        /// The setter stores value − 1, so the getter returns the value that was set. Setting 10
        /// reads back as 10, and one Add after that gives 11.
        /// </summary>
        public int NextLabGear
        {
            get { return (_lastNumber + 1); }
            set { _lastNumber = (value - 1); }
        }        
	}
}

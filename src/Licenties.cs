/*
 * Keeps one shared list of Licentie records in static fields and stores it in Licenties.txt under
 * Program.Path\Licenties, keeping a .bak copy of the previous save. It also writes three-column
 * PDF reports to Reports\Licenties with iTextSharp. Instance() builds the single object, and its
 * constructor creates both folders. When no PDF report exists yet, the constructor writes one
 * right away, and since the list can only be filled through instance methods, that first report
 * has just the header row. _nextLicense follows Load and Add to propose the next licence number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Text;

using iTextSharp.text;
using iTextSharp.text.pdf;

namespace Stock
{
    /// <summary>
    /// Has no access modifier, so it is internal to the assembly. All of its state is static and
    /// shared.
    /// </summary>
    class Licenties
    {
        static Licenties _instance = null;
        static List<Licentie> _licenties = new List<Licentie>();
        static bool _isDirty = false;
        static string _path;
        static string _filePath;

        //For generating the Report
        static string _pathReports = Program.Path + @"\Reports\Licenties\";
        /// <summary>
        /// Starts at the number of PDFs already in the report folder and is pushed past existing
        /// names in CreateReport.
        /// </summary>
        static int _fileCount = 0;
        static int _fileCountLowStock = 0;
        static int _fileCountLocation = 0;

        //for licenties
        static int _nextLicense = 1;

        /// <summary>
        /// Protected, so Instance() is the only way in. An existing report folder sets _fileCount
        /// from its PDF count; a new folder leaves it at 0.
        /// </summary>
        protected Licenties()
        {
            _path = Program.Path + @"\Licenties\";
            _filePath = _path + @"Licenties.txt";

            if (!Directory.Exists(_path))
            {
                Directory.CreateDirectory(_path);
            }

            if (Directory.Exists(_pathReports))
            {
                _fileCount = Directory.GetFiles(_pathReports, "*.pdf").Count();
            }
            else
            {
                Directory.CreateDirectory(_pathReports);
            }

            // With no earlier reports, License_report_000.pdf is written now. It is not opened.
            if (_fileCount == 0)
            {
                CreateReport(false);
            }

        }

        /// <summary>
        /// Sets the PDF metadata and version, then adds the centred title paragraph before the
        /// table.
        /// </summary>
        private void CreateHeader(Document document, PdfWriter writer)
        {
            document.AddTitle("License Report");
            document.AddSubject("Standard License Report " + System.DateTime.Now);
            document.AddLanguage("Binary");
            document.AddAuthor("Example Devices John Doe");
            document.AddCreationDate();
            document.AddCreator("Example Devices Stock Pogram");

            writer.PdfVersion = PdfWriter.VERSION_1_7;

            //font Times Bold Italic 22 Blue
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_BOLDITALIC, BaseFont.CP1252, false);
            Font FontTitle = new Font(bf, 22, Font.ITALIC | Font.UNDERLINE, BaseColor.BLUE);

            Paragraph _paragraphTitle = new Paragraph("Lijst van Licenties", FontTitle);
            _paragraphTitle.Alignment = Element.ALIGN_CENTER;
            document.Add(_paragraphTitle);
        }

        /// <summary>
        /// Three relative widths that sum to 200, shared across 98% of the text width: 40%, 35% and
        /// 25%. Each row must add exactly three cells so rows stay aligned.
        /// </summary>
        private void CreateBody(Document document, PdfWriter writer)
        {
            PdfPTable _tableBody = new PdfPTable(3);
            BaseFont bf = BaseFont.CreateFont(BaseFont.TIMES_ROMAN, BaseFont.CP1252, false);
            Font FontContent = new Font(bf, 8);

            _tableBody.WidthPercentage = 98;
            _tableBody.SpacingBefore = 20f;
            _tableBody.SpacingAfter = 20f;

            int[] tableWidth = new int[] { 80, 70, 50 };
            _tableBody.SetWidths(tableWidth);

            _tableBody.DefaultCell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            PdfPCell _cell = new PdfPCell(new Phrase("Naam"));
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            _cell = new PdfPCell(new Phrase("Serie code"));
            _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            _cell = new PdfPCell(new Phrase("Username"));
            _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
            _cell.Border = Rectangle.TOP_BORDER | Rectangle.RIGHT_BORDER | Rectangle.BOTTOM_BORDER;

            _tableBody.AddCell(_cell);

            // Prints the name, serial code and user. The number and licence file path are left
            // out.
            foreach (Licentie f in _licenties)
            {
                _cell = new PdfPCell(new Phrase(f.Name, FontContent));
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.LEFT_BORDER | Rectangle.BOTTOM_BORDER;
                _tableBody.AddCell(_cell);

                _cell = new PdfPCell(new Phrase(f.SerialCode, FontContent));
                _cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                _cell.Border = Rectangle.TOP_BORDER | Rectangle.BOTTOM_BORDER;
                _tableBody.AddCell(_cell);

                _cell = new PdfPCell(new Phrase(f.Username, FontContent));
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

                // If files in the folder were deleted so that numbers have gaps, the count can
                // match an existing file name; the number then moves on past it.
                while (File.Exists(_pathReports + "License_report_" + (_fileCount).ToString("000") + ".pdf")) _fileCount++;
                // Example: files 000, 001 and 003 exist and the count is 3. Name 003 is taken, so
                // the loop moves to 004 and the report is written there.
                _fileName = _pathReports + "License_report_" + (_fileCount).ToString("000") + ".pdf";

                // FileMode.Create would overwrite a file, but the loop above has already moved to
                // a free name.
                _stream = new FileStream(_fileName, FileMode.Create);
                PdfWriter _writer = PdfWriter.GetInstance(_document, _stream);

                itsEvents _event = new itsEvents();
                _writer.PageEvent = _event;

                _document.Open();
                CreateHeader(_document, _writer);
                CreateBody(_document, _writer);
                CreateFooter(_document, _writer);
                _document.Close();

                // Advances only after a successful write. The next call starts from here and skips
                // any taken names again.
                _fileCount++;

                //if the user checks the box Open file after creation
                //process.start will open the pdf file.
                if (openPdfAfterCreation)
                {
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

        #region
        //Standard Methodes

        public static Licenties Instance()
        {
            // Creates the object on the first call. That call also runs the constructor's folder
            // setup and the possible first report.
            if (_instance == null)
            {
                _instance = new Licenties();
            }
            return _instance;
        }

        /// <summary>
        /// Marks the store dirty and bumps the proposed next number, whatever number the licence
        /// itself carries.
        /// </summary>
        public void Add(Licentie licentie)
        {
            _licenties.Add(licentie);
            IsDirty = true;
            // _nextLicense is increased even when the added licence has a lower number than the
            // one expected next.
            _nextLicense++;
        }

        /// <summary>
        /// Does not lower _nextLicense, so a removed number is not proposed again.
        /// </summary>
        public void Remove(Licentie licentie)
        {
            _licenties.Remove(licentie);
            IsDirty = true;
        }

        /// <summary>
        /// Appends to the current list without clearing it. Unlike the gear store, a missing file
        /// is created empty and is not restored from .bak.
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

            if (!File.Exists(_filePath))
            {
                // Creating the file is outside any try, so a failure here reaches the caller.
                File.Create(_filePath).Close();
                Program.Log(" Created " + _filePath);
            }
            else
            {
                StreamReader reader = new StreamReader(_filePath, Encoding.UTF8);

                try
                {
                    while (!reader.EndOfStream)
                    {

                        string line = reader.ReadLine();
                        string[] sLine = line.Split(';');
                        

                        // Needs at least five fields, with field 0 parsing as Int16. A bad line
                        // is logged and skipped, and the later lines are still read.
                        try
                        {
                            // Convert.ToInt16 only accepts values from −32768 to 32767, so a line
                            // numbered 40000 throws and is skipped.
                            _licenties.Add(new Licentie(Convert.ToInt16(sLine[0]), sLine[1], sLine[2], sLine[3], sLine[4]));
                            _nextLicense = Convert.ToInt16(sLine[0]) + 1;
                            Program.Log("Loaded Licentie nr: " + sLine[0]);
                        }
                        catch (Exception ex)
                        {
                            Program.Log(ex.ToString());
                        }
                    }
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
                    reader.Close();
                }
            }
        }

        /// <summary>
        /// Copies the current file to .bak and then overwrites the file in place. It does not
        /// delete the file first, and it does not clear IsDirty.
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
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }

            if (!File.Exists(_filePath))
            {
                // Gives File.Copy below a source on the first save. This call is outside any try,
                // so a failure reaches the caller.
                File.Create(_filePath).Close();
            }


            try
            {
                if (File.Exists(_filePath + ".bak"))
                    File.Delete(_filePath + ".bak");

                // After this copy, .bak holds the contents of the previous save.
                File.Copy(_filePath, _filePath + ".bak");
            }
            catch (Exception e)
            {
                Program.Log(e.ToString());
            }

            StreamWriter stream = null;
            try
            {
                // append = false truncates the existing file, so only the current list remains in
                // it.
                stream = new StreamWriter(_filePath, false, Encoding.UTF8);
                
                string saveLine;
                
                foreach (Licentie c in _licenties)
                {
                    saveLine = c.SaveLine();
                    stream.WriteLine(saveLine);
                }

                stream.Flush();
                stream.Close();

                Program.Log("Components saved");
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
                // Closes the writer if an exception skipped the Close above. Otherwise this second
                // Close has no further effect.
                if (stream != null) stream.Close();
            }
        }
        #endregion
        //getters and setters
        public bool IsDirty 
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }
        
        /// <summary>
        /// Read-only here. Only Load and Add change the value behind it.
        /// </summary>
        public int NextLicense
        {
            get { return _nextLicense; }
        }

        /// <summary>
        /// Returns the live list, so a caller's changes affect later saves and reports without
        /// setting IsDirty.
        /// </summary>
        public List<Licentie> GetList()
        {
            return _licenties;

        }

    }
}

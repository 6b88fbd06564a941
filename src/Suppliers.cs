/*
 * Keeps the suppliers as one shared static list behind a lazily created single instance and stores
 * them in Suppliers.txt in the Stock folder, one semicolon-separated line per supplier. Load
 * appends parsed lines to the list and records the number of the last parsed line, so NextNumber
 * can hand out the following one. Save copies the current file to a .bak, deletes it and writes
 * the list anew. If the main file is missing at the next Load, the backup is copied back first.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.IO;

namespace Stock
{
    class Suppliers
    {
        static Suppliers _instance;
        static string _path;
        static string _filePath;
        static List<Supplier> _suppliers = new List<Supplier>();
        static Supplier _lastSupplier;
        static bool _isDirty = false;
        static int _lastNumber = 0;

        /// <summary>
        /// Only fixes the paths; nothing is read until Load is called.
        /// </summary>
        protected Suppliers()
        {
            _path = Program.Path + "\\Stock\\";
            _filePath = _path + "Suppliers.txt";
        }

        public static Suppliers Instance()
        {
            if (_instance == null)
            {
                _instance = new Suppliers();
            }
            return _instance;
        }

        /// <summary>
        /// Returns the live list, so changes made through it do not set IsDirty.
        /// </summary>
        public List<Supplier> GetList()
        {
            return _suppliers;
        }

        public uint Count()
        { return (uint)_suppliers.Count; }

        public void Remove(Supplier leverancier)
        {
            _suppliers.Remove(leverancier);
            _isDirty = true;
        }

        public void Add(Supplier leverancier)
        {
            _suppliers.Add(leverancier);
            _isDirty = true;
        }

        public bool IsDirty
        {
            get { return _isDirty; }
            set { _isDirty = value; }
        }

        /// <summary>
        /// Removes Suppliers.txt and its backup from disk but leaves the in-memory list as it is.
        /// Returns early when the main file is missing, so in that case a lone .bak stays.
        /// </summary>
        public void Delete()
        {
            if (!Directory.Exists(_path)) return;
            if (!File.Exists(_filePath)) return;
            try
            {
                if (File.Exists(_filePath)) File.Delete(_filePath);
                if (File.Exists(_filePath + ".bak")) File.Delete(_filePath + ".bak");
            }
            catch (Exception ex)
            { Program.Log(ex.ToString()); }
        }

        /// <summary>
        /// Appends to the list without clearing it, so a second call adds every supplier again.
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
                // Restores from the backup when the main file is gone, for instance after a Save
                // that deleted the file and then failed to write it; otherwise starts with an
                // empty file.
                if (File.Exists(_filePath + ".bak"))
                {
                    File.Copy(_filePath + ".bak", _filePath);
                }
                else File.Create(_filePath).Close();
                Program.Log(" Created " + _filePath);
            }
            if (File.Exists(_filePath))
            {
                System.IO.StreamReader reader = new System.IO.StreamReader(_filePath, Encoding.UTF8);
                try
                {
                    string line;
                    string[] parts;
                    while (!reader.EndOfStream)
                    {
                        line = reader.ReadLine();
                        parts = line.Split(';');
                        // A short or bad line throws; it is logged and skipped, and the later
                        // lines are still read.
                        try
                        {
                            // Each line needs at least six fields: number, name, location,
                            // website, login and password.
                            _suppliers.Add(new Supplier(Convert.ToInt32(parts[0]), parts[1], parts[2], parts[3], parts[4], parts[5]));
                            // Keeps the number of the last line that parsed, not the highest:
                            // numbers 3, 7, 5 in that order leave NextNumber at 6.
                            _lastNumber = Convert.ToInt32(parts[0]);
                            Program.Log("Loaded supplier nr: " + parts[0]);
                        }
                        catch (Exception ex)
                        {
                            Program.Log(ex.ToString());
                        }
                    }
                    //Laatste leveranciers bij lopen zetten
                    int lastInList = _suppliers.Count;
                    if (lastInList > 0) _lastSupplier = _suppliers[lastInList - 1];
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
            }
        }

        public void Save()
        {
            try
            {
                if (!Directory.Exists(_path)) Directory.CreateDirectory(_path);
                if (!File.Exists(_filePath)) File.Create(_filePath).Close();
            }
            catch (Exception ex)
            { Program.Log(ex.ToString()); }
            try
            {
                // The current file replaces the old backup and is then deleted, so the writer
                // starts from nothing. Failures here are logged and the write is still attempted.
                if (File.Exists(_filePath + ".bak")) File.Delete(_filePath + ".bak");
                File.Copy(_filePath, _filePath + ".bak");
                File.Delete(_filePath);
            }
            catch (Exception ex)
            { Program.Log(ex.ToString()); }

            System.IO.StreamWriter writer = null;
            try
            {
                // Save does not clear IsDirty; callers do that through the setter.
                writer = new System.IO.StreamWriter(_filePath, false, Encoding.UTF8); //false for not appand
                string line;
                foreach (Supplier sup in _suppliers)
                {
                    line = sup.SaveLine();
                    writer.WriteLine(line);
                }
                writer.Flush();
                writer.Close();
                Program.Log("Suppliers saved");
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
        /// The setter stores value - 1 so that the getter returns exactly the value set: setting 10
        /// stores 9 and reads back 10.
        /// </summary>
        public int NextNumber 
        {
            get { return _lastNumber + 1; }
            set { _lastNumber = value-1; }
        }
    }
}

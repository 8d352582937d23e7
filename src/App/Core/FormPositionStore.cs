/*
 * Remembers the screen position and size of each form by name, in a DataSet kept in the XML file
 * named by AppSettings.FormPositionFile. GetWindowBounds asks profiltabelle for the Formprofile
 * table. That call loads the file on first use, offering to create it, and adds a table seeded
 * from the default form when none exists. Unknown forms get a new row from their current bounds,
 * and every change is written straight back to the file. The constructor also sets the global
 * AppSettings.RechtHilfeSchreiben flag.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;

namespace App.Core
{
    public class FormPositionStore
    {
        private Form defaultform;
        string _XMLFile { get; set; } = "";
        const String c_formprofile = "Formprofile";
        public DataSet Data;

        public FormPositionStore(Form f, bool neuberechnen = false)
        {
            // Only the constructor's flag goes into AppSettings; GetWindowBounds takes its own
            // recalculation flag.
            AppSettings.RechtHilfeSchreiben = neuberechnen;
            // Without a form, a placeholder named unknown at (10, 10), sized 900 by 600, supplies
            // the seed row of a new profile table.
            if (f == null)
                defaultform = new Form
                {
                    Name = "unknown",
                    Location = new Point(10, 10),
                    Size = new Size(900, 600)
                };
            else
                defaultform = f;
            _XMLFile = AppSettings.FormPositionFile;
        }

        private void _datenladen()
        {
            Data = new DataSet("Baan_DS");
            // If the file is missing, Yes writes the still empty DataSet to create it so the read
            // below succeeds; No ends the process with exit code 0.
            if (!System.IO.File.Exists(_XMLFile))
            {
                if (DialogResult.Yes == MessageBox.Show("Die Formularpositionsdatei habe ich nicht gefunden? Soll ich sie neu anlegen? [JA für Standard, Nein für Abbruch, noch unterstützt irgendein anderer als Ja: Standard]", "Formularposition", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    this.SaveData(false);
                else
                {
                    MessageBox.Show("Das Programm wird bis zum Anlegen dieser Datei geschlossen!");
                    System.Environment.Exit(0);
                }
            }
            Data.ReadXml(_XMLFile, XmlReadMode.ReadSchema);
        }

        public void SaveData(bool f = false)
        {
            using (XmlTextWriter w = new XmlTextWriter(_XMLFile, System.Text.Encoding.UTF8))
            {
                w.Formatting = Formatting.Indented;
                w.Indentation = 4;
                w.WriteStartDocument();
                Data.WriteXml(w, XmlWriteMode.WriteSchema);
            }
        }

        private DataTable neuetabelle()
        {
            DataTable Res = new DataTable(c_formprofile);
            DataColumn[] Keys =
            {
               new DataColumn ()
               {
                   ColumnName= "name",
                   DataType= typeof(System.String)
               },
               new DataColumn ()
               {
                   ColumnName= "X",
                   DataType= typeof(System.Int32)
               },
               new DataColumn ()
               {
                   ColumnName= "Y",
                   DataType= typeof(System.Int32)
               },
               new DataColumn ()
               {
                   ColumnName= "W",
                   DataType= typeof(System.Int32)
               },
               new DataColumn ()
               {
                   ColumnName= "H",
                   DataType= typeof(System.Int32)
               },
               new DataColumn ()
               {
                   ColumnName= "filter",
                   DataType= typeof(System.String)
               },
               new DataColumn ()
               {
                   ColumnName= "Level",
                   DataType= typeof(System.Int32)
               }

            };
            foreach (DataColumn k in Keys)
                Res.Columns.Add(k);
            // Only name and the four bounds are passed, so filter and Level stay DBNull in this
            // seed row.
            Res.Rows.Add(this.defaultform.Name, this.defaultform.Location.X, this.defaultform.Location.Y, this.defaultform.Width, this.defaultform.Height);
            Res.AcceptChanges();
            return Res;
        }

        private DataTable profiltabelle()
        {
            // Data stays null until the first lookup, so the file is read here once per instance.
            if (Data == null)
            {
                this._datenladen();
            }
            if (Data.Tables.Contains(c_formprofile))
                return Data.Tables[c_formprofile];
            else
            {
                Data.Tables.Add(this.neuetabelle());
                this.SaveData(false);
                return Data.Tables[c_formprofile];
            }
        }

        /// <summary>
        /// Example: a form Main with no row, at (-20, 50) and 800 by 600, gets a row with those
        /// values, written to the file. The method then returns (0, 50, 800, 600) after clamping.
        /// With neuberechnen true an existing row is overwritten the same way; otherwise the stored
        /// values are returned.
        /// </summary>
        public Rectangle GetWindowBounds(Form f, bool neuberechnen = false, int lvl = 0)
        {
            Rectangle Res = new Rectangle();
            bool bneu = false;
            try
            {
                // If several rows carry the same name, the last match is used.
                DataRow r = null;
                // übergebenen Formnamen SUCHEN
                foreach (DataRow row in this.profiltabelle().Rows)
                    if (row["name"].ToString() == f.Name)
                        r = row;
                if (r == null)
                {
                    r = Data.Tables[c_formprofile].NewRow();
                    Data.Tables[c_formprofile].Rows.Add(r);
                    bneu = true;

                }

                if (neuberechnen | bneu)
                {
                    r["name"] = f.Name;
                    r["filter"] = f.Name;
                    r["X"] = f.Location.X;
                    r["Y"] = f.Location.Y;
                    r["W"] = f.Width;
                    r["H"] = f.Height;
                    r["Level"] = lvl;
                    this._aenderungenspeichern();
                }
                // The casts need Int32 cells; a DBNull in X, Y, W or H throws and lands in the
                // catch.
                Res.Location = new Point((int)r["X"], (int)r["Y"]);
                Res.Size = new Size((int)r["W"], (int)r["H"]);

            }
            catch (Exception e)
            {
                // On failure the form's own Bounds are returned after the exception text is shown;
                // with a null form Res stays empty at (0, 0).
                if (f != null)
                {

                    Res = f.Bounds;
                    MessageBox.Show(e.ToString(),
                            "Formularpositionsdatei",
                            MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                }
            }
            // Only negative coordinates are clamped; positions past the right or bottom screen
            // edge are kept.
            if (Res.X < 0) Res.X = 0;
            if (Res.Y < 0) Res.Y = 0;
            return Res;
        }

        private void _aenderungenspeichern()
        {
            Data.Tables[c_formprofile].AcceptChanges();
            this.SaveData(false);
        }

    }
}

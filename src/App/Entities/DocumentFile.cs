/*
 * Stores a file attached to a document, with its bytes held in PdfDatei and metadata such as user,
 * print type and file name alongside. LoadByVorgang fetches the list for one document and keeps it
 * in the shared static Liste. ImportFile reads a disk file into a new record and saves it with the
 * insert flag set, so Save skips its lookup. OpenFile reads the bytes back by ID, writes them to a
 * file in the current directory and starts it.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;
using System.Drawing;
using System.Text.RegularExpressions;
using App.Controls;
using App.Resources;
using Data;

using OrderKind = Entities.ProcessType;

namespace App.Entities
{
    public class DocumentFile : EntityBase
    {
        #region ID
        int id;
        [Key]
        public int ID { get => id; set => SetField(ref id, value, StringTable.RecordId()); }
        #endregion

        #region VorgangsID
        int vorgangsid;
        public int VorgangsID { get => vorgangsid; set => SetField(ref vorgangsid, value, StringTable.VorgangsID()); }
        #endregion

        #region Datum
        DateTime date;
        public DateTime Datum { get => date; set => SetField(ref date, value, StringTable.GetString1619()); }
        #endregion

        #region UserNr
        int usernr;
        public int UserNr { get => usernr; set => SetField(ref usernr, value, StringTable.UserNr()); }
        #endregion

        #region DruckTyp
        int drucktyp;
        public int DruckTyp { get => drucktyp; set => SetField(ref drucktyp, value, StringTable.GetString7249()); }
        #endregion

        #region Bemerkung
        string bem;
        [MaxLength(250, ErrorMessage = "Die Bemerkung darf nicht größer als 250 Zeichen sein")]
        public string Bemerkung { get => bem; set => SetField(ref bem, value, StringTable.Bemerkung()); }
        #endregion

        #region filename
        string file;
        [MaxLength(250, ErrorMessage = "Die DateiName darf nicht größer als 250 Zeichen sein")]
        public string filename { get => file; set => SetField(ref file, value, StringTable.CachedString3654()); }
        #endregion

        #region ext
        string ex;
        [MaxLength(5, ErrorMessage = "Die Extension darf nicht größer als 5 Zeichen sein")]
        public string ext { get => ex; set => SetField(ref ex, value, StringTable.CachedString3658()); }
        #endregion

        #region PdfDatei
        byte[] content;
        public byte[] PdfDatei { get => content; set => SetField(ref content, value, StringTable.GetString7250()); }
        #endregion

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string userlogin;
        [NotMapped]
        public string UserLogin { get => userlogin; set => userlogin = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string anzeigename;
        [NotMapped]
        public string AnzeigeName { get => anzeigename; set => anzeigename = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string druckTypName;
        [NotMapped]
        public string DruckTypName { get => druckTypName; set => druckTypName = value; }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static BindingList<DocumentFile> liste;
        public static BindingList<DocumentFile> Liste { get => liste; set => liste = value; }

        /// <summary>
        /// A null query result becomes an empty list, so callers always receive a list. The same
        /// instance replaces Liste, which is shared by all callers.
        /// </summary>
        public static BindingList<DocumentFile> LoadByVorgang(int VorgangId)
        {
            BindingList<DocumentFile> bL = DataMapper.QueryBindingList<DocumentFile>(string.Format(StringTable.GetString7251(), VorgangId));
            BindingList<DocumentFile> result = bL;
            if (bL == null)
            {
                result = new BindingList<DocumentFile>();
            }
            Liste = result;
            return result;
        }

        /// <summary>
        /// Set by ImportFile so that Save skips the existence lookup. While it is false, the
        /// table is checked by ID first.
        /// </summary>
        bool insert = false;
        /// <summary>
        /// This builds and runs the write command for the record. The default statement
        /// serves new records; the other is chosen when a row with this ID exists.
        /// </summary>
        public void Save()
        {
            string sql = StringTable.GetString7252();
            SqlCommand cmd;
            if (!insert)
            {
                bool exists = Core.AppSettings.Sql.HasValue(string.Format(StringTable.GetString7253(), ID), StringTable.Empty());
                if (exists) sql = StringTable.GetString7254();
            }
            cmd = new SqlCommand(sql);

            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.RecordId(), ID, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.VorgangsID(), VorgangsID, null);
            // Datum is bound as SQL date, so the time of day, such as the one ImportFile takes
            // from DateTime.Now, is not stored.
            cmd.Parameters.Add(StringTable.GetString1619(), SqlDbType.Date).Value = Datum;
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.UserNr(), UserNr, null);
            // AddWithValue receives the enum only as an initial value. It is replaced below by the
            // file bytes, or by DBNull when PdfDatei is null, so the column is written as NULL.
            SqlParameter pdfParameter = cmd.Parameters.AddWithValue(StringTable.GetString7250(), SqlDbType.VarBinary);
            object obj = this.PdfDatei;
            if (obj == null)
            {
                obj = DBNull.Value;
            }
            pdfParameter.Value = obj;
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString7249(), DruckTyp, null);

            // The string sizes match the MaxLength attributes: 250 for Bemerkung and filename, 5
            // for ext.
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Bemerkung(), 250, Bemerkung, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString3654(), 250, filename, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString3658(), 5, ext, SqlDbType.NVarChar);

            // The write uses a connection opened here and disposed at the end of the block, while
            // the existence lookup above goes through Core.AppSettings.Sql.
            using (SqlConnection conn = Core.AppContext.Connect.CreateConnection(false))
            {
                conn.Open();
                cmd.Connection = conn;
                cmd.ExecuteNonQuery();
            }
        }

        private static void ImportFile(int VorgangID, string Datei, int DruckTyp)
        {
            // Empty or whitespace paths only show a warning toast and return without saving
            // anything.
            if (DataExtensions.IsEmptyOrWhitespace(Datei, false))
            {
                Toast.Show(StringTable.CachedString4418(), StringTable.CachedString4419(), Color.DarkOrange, 5000);
                return;
            }

            string Name = System.IO.Path.GetFileName(Datei);
            string Extension = System.IO.Path.GetExtension(Datei);

            var p = new DocumentFile();
            p.VorgangsID = VorgangID;
            p.Datum = DateTime.Now;
            p.UserNr = Core.AppContext.Mitarbeiter.UserNr;
            // filename keeps both name and extension, while ext keeps only the extension with its
            // leading dot. For a path ending in report.pdf they become report.pdf and .pdf, which
            // fits the 5-character limit.
            p.filename = System.IO.Path.GetFileName(Datei);
            p.ext = System.IO.Path.GetExtension(Datei);
            p.DruckTyp = DruckTyp;
            // The whole file is read into memory before saving.
            p.PdfDatei = StringExtensions.ReadAllBytesOrThrow(Datei, false);
            // Setting insert skips the existence lookup in Save, so the default statement for new
            // records is used.
            p.insert = true;
            p.Save();

            FileStream fileStream = File.OpenRead(Datei);
            byte[] bytes = new byte[fileStream.Length];
            fileStream.Read(bytes, 0, (int)fileStream.Length);
            fileStream.Close();
        }

        /// <summary>
        /// Fetches the stored bytes for this ID, writes them under a file name in the current
        /// working directory and launches that file. Nothing happens when no bytes are stored.
        /// </summary>
        public void OpenFile(string dateiname, string extension, OrderKind user)
        {
            using (SqlConnection conn = Core.AppContext.Connect.CreateConnection(false))
            {
                conn.Open();
                SqlCommand cmd = conn.CreateCommand();
                // The query text is the StringTable prefix with ID appended as text.
                cmd.CommandText = StringTable.GetString7255() + this.ID.ToString();

                byte[] data = cmd.ExecuteScalar() as byte[];
                if ((data != null ? data.Length : 0) == 0) return;

                string datei = this.filename;

                // Without a stored filename, the name is built from dateiname, a separator and
                // extension. When dateiname matches the StringTable pattern, user.Kuerzel and a
                // separator are put in front.
                if (DataExtensions.IsEmptyOrWhitespace(datei, false))
                {
                    datei = (Regex.IsMatch(dateiname, StringTable.GetString7256())
                        ? (user.Kuerzel + StringTable.Separator())
                        : StringTable.Empty()) + dateiname + StringTable.Separator() + extension;
                }

                // Any directory part is dropped, so GetFullPath resolves the bare name against the
                // current working directory before GetUniqueFileName is applied.
                datei = System.IO.Path.GetFileName(datei);

                datei = StringExtensions.GetUniqueFileName(System.IO.Path.GetFullPath(datei), true);
                System.IO.File.WriteAllBytes(datei, data);
                // The new file's creation time is set to the record's Datum, then Process.Start
                // opens it.
                File.SetCreationTime(datei, Datum);
                Process.Start(datei);
            }
        }
    }
}

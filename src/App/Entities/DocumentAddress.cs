/*
 * Keeps one address per document, keyed by VorgangsID, with each property raising change
 * notification through SetField from EntityBase. FindOrCreate reads the stored row for a document
 * or returns an unsaved instance that carries only the two IDs. CopyFrom then overwrites the
 * address fields from an AddressBookEntry. Either way, Save must be called to persist the result:
 * it checks for an existing row, picks one of two statements and binds the fields as parameters.
 * The travel distance and time are marked NotMapped and take no part in Save.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using App.Controls;
using App.Resources;
using Data;

namespace App.Entities
{
    /// <summary>
    /// Only VorgangsID carries [Key], so the class models a single address per document.
    /// </summary>
    public class DocumentAddress : EntityBase
    {
        #region VorgangNr
        int vorgangsid;
        [Key]
        public int VorgangsID { get => vorgangsid; set => SetField(ref vorgangsid, value, StringTable.VorgangsID()); }
        #endregion

        #region AdressCode
        int adresscode;
        public int AdressCode { get => adresscode; set => SetField(ref adresscode, value, StringTable.GetCachedString970()); }
        #endregion

        #region LieferanschriftId
        /// <summary>
        /// Nullable link to the address book entry the fields came from. It stays null until
        /// CopyFrom sets it to the entry's Id.
        /// </summary>
        int? liId;
        public int? LieferanschriftId { get => liId; set => SetField(ref liId, value, StringTable.LoadString6010()); }
        #endregion

        #region Name1
        string name1;
        public string Name1 { get => name1; set => SetField(ref name1, value, StringTable.Name1()); }
        #endregion

        #region Name2
        string name2;
        [MaxLength(50, ErrorMessage = "Die Name2 darf nicht größer als 50 Zeichen sein")]
        public string Name2 { get => name2; set => SetField(ref name2, value, StringTable.Name2()); }
        #endregion

        #region Name3
        string name3;
        [MaxLength(50, ErrorMessage = "Die Name3 darf nicht größer als 50 Zeichen sein")]
        public string Name3 { get => name3; set => SetField(ref name3, value, StringTable.GetCachedString1183()); }
        #endregion

        #region Str1
        string strasse1;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1 { get => strasse1; set => SetField(ref strasse1, value, StringTable.Strasse1()); }
        #endregion

        #region Str2
        string strasse2;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2 { get => strasse2; set => SetField(ref strasse2, value, StringTable.GetCachedString1185()); }
        #endregion

        #region PLZ
        string plz;
        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PLZ { get => plz; set => SetField(ref plz, value, StringTable.PLZ()); }
        #endregion

        #region Ort
        string ort;
        [MaxLength(40, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
        public string Ort { get => ort; set => SetField(ref ort, value, StringTable.Ort()); }
        #endregion

        #region LandCode
        string landcode;
        [MaxLength(3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein")]
        public string LandCode { get => landcode; set => SetField(ref landcode, value, StringTable.GetCachedString981()); }
        #endregion

        #region Telefon
        string tel;
        [MaxLength(50, ErrorMessage = "Die Telefon darf nicht größer als 50 Zeichen sein")]
        public string Telefon { get => tel; set => SetField(ref tel, value, StringTable.GetString2114()); }
        #endregion

        #region eMail
        string mail;
        [MaxLength(100, ErrorMessage = "Die eMail darf nicht größer als 100 Zeichen sein")]
        public string eMail { get => mail; set => SetField(ref mail, value, StringTable.GetCachedString1191()); }
        #endregion


        #region VersandArtCode
        int versandartcode;
        public int VersandArtCode { get => versandartcode; set => SetField(ref versandartcode, value, StringTable.GetCachedString978()); }
        #endregion

        #region fibuKZ
        int fibu;
        public int fibuKZ { get => fibu; set => SetField(ref fibu, value, StringTable.CachedString4277()); }
        #endregion

        #region ustid
        string ust;
        [MaxLength(20, ErrorMessage = "Die Umsatzsteuer Nr. darf nicht größer als 20 Zeichen sein")]
        public string ustid { get => ust; set => SetField(ref ust, value, StringTable.CachedString2817()); }
        #endregion

        #region Steuernummer
        string steuernr;
        [MaxLength(20, ErrorMessage = "Die Steuernummer darf nicht größer als 20 Zeichen sein")]
        public string Steuernummer { get => steuernr; set => SetField(ref steuernr, value, StringTable.CachedString2827()); }
        #endregion

        #region meter
        int? meter;
        /// <summary>
        /// Travel distance and time are carried over from the address book entry for display only;
        /// Save never writes them.
        /// </summary>
        [NotMapped]
        public int? AnreiseMeter { get => meter; set => SetField(ref meter, value, StringTable.GetString1568()); }
        #endregion

        #region sec
        /// <summary>
        /// Travel time, NotMapped like AnreiseMeter. CopyFrom fills it from the address book entry
        /// alongside AnreiseMeter.
        /// </summary>
        int? sec;
        [NotMapped]
        public int? AnreiseSec { get => sec; set => SetField(ref sec, value, StringTable.GetString5570()); }
        #endregion

        /// <summary>
        /// Returns the select text that FindOrCreate runs, built by substituting VorgangsID into a
        /// StringTable format string.
        /// </summary>
        public static string FormatKey(int VorgangsID)
        {
            return string.Format(StringTable.GetString7240(), VorgangsID);
        }

        public static DocumentAddress FindOrCreate(int VorgangsID, int AdressCode)
        {
            // Zero and negative IDs return null without touching the database, so callers must
            // check the result before using it.
            if (VorgangsID <= 0) return null;

            string sql = FormatKey(VorgangsID);

            // A null row is handled below as "no address stored yet for this document".
            var dr_vorgang = Core.AppSettings.Sql.GetRow(sql);

            if (dr_vorgang == null)
            {
                // The new record is not persisted here; Save writes it.
                return new DocumentAddress { VorgangsID = VorgangsID, AdressCode = AdressCode };
            }
            else
            {
                // An existing row is mapped column by column onto a new DocumentAddress. The
                // AdressCode argument is ignored on this path, so the stored code wins.
                return DataMapper.MapRowValues<DocumentAddress>(dr_vorgang);
            }
        }

        /// <summary>
        /// Overwrites every address field of lieferadresse from the address book entry, including
        /// the NotMapped travel values, and records the entry's Id as LieferanschriftId. VorgangsID
        /// and AdressCode are left as they are, so the target keeps its document link.
        /// </summary>
        public static void CopyFrom(AddressBookEntry master, DocumentAddress lieferadresse)
        {
            // A null target or an entry with Id 0 leaves the target untouched. master itself is
            // dereferenced here and must not be null.
            if (lieferadresse == null || master.Id == 0) return;


            lieferadresse.Name1 = master.Name1;
            lieferadresse.Strasse1 = master.Strasse1;
            lieferadresse.fibuKZ = master.fibuKZ;
            lieferadresse.Name3 = master.Name3;
            lieferadresse.LandCode = master.LandCode;
            lieferadresse.ustid = master.ustid;
            lieferadresse.Name2 = master.Name2;
            lieferadresse.Strasse2 = master.Strasse2;
            lieferadresse.Steuernummer = master.Steuernummer;
            // The entry names the postal code and city differently (PostalCode, City); they feed
            // PLZ and Ort.
            lieferadresse.PLZ = master.PostalCode;
            lieferadresse.eMail = master.eMail;
            lieferadresse.AnreiseMeter = master.AnreiseMeter;
            lieferadresse.ort = master.City;
            lieferadresse.Telefon = master.Telefon;
            lieferadresse.AnreiseSec = master.AnreiseSec;
            lieferadresse.VersandArtCode = master.VersandArtCode;

            lieferadresse.LieferanschriftId = master.Id; // Fremdschlüssel von Vorgang
        }


        /// <summary>
        /// This writes the address to the database. It picks one of two
        /// statements, depending on whether a row for the document exists, then binds every mapped
        /// field.
        /// </summary>
        public void Save()
        {
            // insert holds the result of the existence check for this VorgangsID: false when no
            // row is found, true when one exists.
            bool insert = Core.AppSettings.Sql.Exists(string.Format(StringTable.GetString7241(), VorgangsID));

            string sql = StringTable.Empty();

            // A document with no stored row selects one statement and an existing row selects the
            // other; both run with the same parameter set bound below.
            if (insert == false)
            {
                sql = StringTable.GetString7243();
            }
            else
            {
                sql = StringTable.GetString7242();
            }

            // The command gets no connection here; it is handed to Core.AppSettings.Sql.Execute at
            // the end.
            SqlCommand cmd = new SqlCommand(sql);

            // The key, code and integer fields are bound without a size. LieferanschriftId may be
            // null when the address was never copied from an address book entry.
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.VorgangsID(), VorgangsID, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString970(), AdressCode, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.LoadString6010(), LieferanschriftId, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString4277(), fibuKZ, null);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString978(), VersandArtCode, null);
            // Name1 through Strasse2, PLZ, Ort, Telefon, eMail, ustid and Steuernummer are bound
            // as NVarChar with the same sizes as their MaxLength attributes, for example 50 for
            // Name1 and 10 for PLZ.
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Name1(), 50, Name1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Name2(), 50, Name2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1183(), 50, Name3, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Strasse1(), 50, Strasse1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1185(), 50, Strasse2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.PLZ(), 10, PLZ, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.Ort(), 40, Ort, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString981(), 40, LandCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetString2114(), 50, Telefon, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.GetCachedString1191(), 100, eMail, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString2817(), 20, ustid, SqlDbType.NVarChar);
            SqlParameterExtensions.AddParameter(cmd.Parameters, StringTable.CachedString2827(), 20, Steuernummer, SqlDbType.NVarChar);

            // After a successful first Save, the existence check finds the row, so later calls on
            // the same document take the other branch.
            Core.AppSettings.Sql.Execute(cmd);
        }
    }
}

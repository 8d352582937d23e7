/*
 * Holds one customer address record as a bindable entity and reads and writes it through
 * AppState.Sql. Each scalar property setter passes its new value and a key to SetInputValue from
 * EntityBase. For most fields, Save uses that same key as the SQL parameter name, so setter and
 * parameter line up per field. The AdressNr setter also checks the new number against a list of
 * numbers read once per instance, then records or clears an error under that key. Load reads one
 * record by AdressCode, Save chooses between update and insert, Delete removes a row, and
 * ToExportRecord flattens the values into a CustomerProfile of strings; contact persons and
 * delivery addresses are fetched on demand by AdressCode.
 */
using AddressEditor;
using App.Archiving;
using App.Core;
using App.Invoicing;
using App.Text;
using Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using AddressContact = App.Entities.ContactPerson;
using AdressListItem = App.Entities.AddressBookEntry;

namespace Entities
{
    /// <summary>
    /// Derives from EntityBase, which supplies SetInputValue, AddError and RemoveError. The
    /// AdressNr setter passes the same key to SetInputValue that it then hands to AddError or
    /// RemoveError, so the notice lands on that field.
    /// </summary>
    public class CustomerAddress : EntityBase
    {
        /// <summary>
        /// Backing fields for the properties below. Each is written only inside its own property
        /// setter. Save and ToExportRecord read the values through the properties, except for
        /// inactive, which Save reads directly.
        /// </summary>
        private int adresscode;
        private int adressnr;
        private int adresstypcode;
        private string liefnrkunde;
        private string status;
        private string matchcode;
        private string branche;

        [MaxLength(50, ErrorMessage = "Die Name2 darf nicht größer als 50 Zeichen sein")]
        private string name1;

        [MaxLength(50, ErrorMessage = "Die Name3 darf nicht größer als 50 Zeichen sein")]
        private string name2;

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        private string name3;

        [MaxLength(20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein")]
        private string name4;
        private string anrede;
        private string briefanrede;
        private string strasse1;
        private string strasse2;
        private string plz;
        private string ort;
        private string landcode;
        private string telefon1;
        private string telefon2;
        private string fax;
        private string email;
        private string ustid;
        private string steuernummer;
        private string bemerkung;
        private int preisgruppenid;
        private string waehrungscode;
        private int zahlungszielcode;
        private decimal kreditlimit;
        private int versandartcode;
        private int mahnstufeid;
        private bool inactive;
        private DateTime angelegtam;
        private DateTime geaendertam;
        private int usernr;

        /// <summary>
        /// Selection1 to Selection5 are limited to 250 characters both in their MaxLength metadata
        /// and in the parameter size Save gives them. RtfText1 to RtfText5 carry no limit in either
        /// place.
        /// </summary>
        private string selection1;
        private string selection2;
        private string selection3;
        private string selection4;
        private string selection5;
        private string rtftext1;
        private string rtftext2;
        private string rtftext3;
        private string rtftext4;
        private string rtftext5;
        private decimal rabatt;
        private int debitorennr;
        private int kreditorennr;
        /// <summary>
        /// Nullable, so three states exist: null, true and false. ToExportRecord only checks for
        /// true, so it treats null the same as false.
        /// </summary>
        private bool? emailbelege;
        private int _ldispotage;
        private string abwadressnr;
        private bool sendpdfnotcrypted;
        private int eRechnungcode;
        private string emailrechnung;
        private string bundeslandcode;
        /// <summary>
        /// Stays null until the Ansprechpartner setter assigns a list. While it is null, the getter
        /// returns a freshly fetched list without keeping it.
        /// </summary>
        private BindingList<AddressContact> _anschriftpartner;

        /// <summary>
        /// Same rule as the contact list above: null means the getter fetches on each read, and a
        /// non-null value is returned as it is.
        /// </summary>
        private BindingList<AdressListItem> _lieferanschriften;

        /// <summary>
        /// Cache behind AdressNrs. It is null until the first read of that property, and after that
        /// it is kept for the life of this instance and never reloaded, so numbers saved elsewhere
        /// later are not seen by the duplicate check.
        /// </summary>
        private List<int> adressnrs;

        public bool newitem = false;


        [Key]
        public int AdressCode
        {
            get => adresscode;
            set
            {
                // The key passed alongside the field reference is reused by Save as the parameter
                // name for this value. Renaming the key on only one side would pull the setter's
                // tracking and the saved parameter apart.
                SetInputValue(ref adresscode, value, StringTable.CachedString974());
            }
        }

        public int AdressNr
        {
            // Besides storing the value, the setter keeps an error under its key for numbers that
            // already appear in AdressNrs.
            get => adressnr;
            set
            {
                // The duplicate check only runs when SetInputValue returns true; if it returns
                // false, whatever error the key carried stays unchanged. Example: with AdressNrs
                // holding 1001 and 1002, setting 1002 adds the notice under the key, and setting
                // 1003 afterwards removes it again. The first run of this check triggers the
                // one-time load of AdressNrs.
                if (SetInputValue(ref adressnr, value, StringTable.StringAt591()))
                    if (AdressNrs.Count(i => i == this.adressnr) > 0) PropertyChangedTrigger(StringTable.StringAt591(), StringTable.GetString6521());
                    else LetzteAdressnrspeichern(StringTable.StringAt591());
            }
        }

        public int adresstyp_code
        {
            get => adresstypcode;
            set
            {
                SetInputValue(ref adresstypcode, value, StringTable.AdresstypCodeColumn());
            }
        }

        /// <summary>
        /// MaxLength attributes are data-annotation metadata only; the setters do not check them.
        /// Save sets its parameter sizes on its own, so a change to a limit here needs the matching
        /// size in Save checked as well.
        /// </summary>
        [MaxLength(20, ErrorMessage = "Die Lieferantennr. darf nicht größer als 20 Zeichen sein")]
        public string LiefNrKunde
        {
            get => liefnrkunde;
            set
            {
                SetInputValue(ref liefnrkunde, value, StringTable.LiefNrKundeColumn());
            }
        }

        [MaxLength(20, ErrorMessage = "Die Status darf nicht größer als 20 Zeichen sein")]
        public string Status
        {
            get => status;
            set
            {
                SetInputValue(ref status, value, StringTable.CachedString1156());
            }
        }

        [MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
        public string MatchCode
        {
            get => matchcode;
            set
            {
                SetInputValue(ref matchcode, value, StringTable.StringAt594());
            }
        }

        [MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
        public string Branche
        {
            get => branche;
            set
            {
                SetInputValue(ref branche, value, StringTable.CachedString1283());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Name1 darf nicht größer als 50 Zeichen sein")]
        public string Name1
        {
            get => name1;
            set
            {
                SetInputValue(ref name1, value, StringTable.StringAt572());
            }
        }

        public string Name2
        {
            get => name2;
            set
            {
                SetInputValue(ref name2, value, StringTable.StringAt593());
            }
        }

        public string Name3
        {
            get => name3;
            set
            {
                SetInputValue(ref name3, value, StringTable.CachedString1284());
            }
        }

        public string Name4
        {
            get => name4;
            set
            {
                SetInputValue(ref name4, value, StringTable.Name4Column());
            }
        }

        public string Anrede
        {
            get => anrede;
            set
            {
                SetInputValue(ref anrede, value, StringTable.CachedString994());
            }
        }

        [MaxLength(20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein")]
        public string BriefAnrede
        {
            get => briefanrede;
            set
            {
                SetInputValue(ref briefanrede, value, StringTable.CachedString1287());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1
        {
            get => strasse1;
            set
            {
                SetInputValue(ref strasse1, value, StringTable.StringAt595());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2
        {
            get => strasse2;
            set
            {
                SetInputValue(ref strasse2, value, StringTable.CachedString1286());
            }
        }

        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PLZ
        {
            get => plz;
            set
            {
                SetInputValue(ref plz, value, StringTable.StringAt597());
            }
        }

        [MaxLength(40, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
        public string Ort
        {
            get => ort;
            set
            {
                SetInputValue(ref ort, value, StringTable.StringAt596());
            }
        }

        [MaxLength(3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein")]
        public string LandCode
        {
            get => landcode;
            set
            {
                SetInputValue(ref landcode, value, StringTable.CachedString986());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Telefon1 darf nicht größer als 50 Zeichen sein")]
        public string Telefon1
        {
            get => telefon1;
            set
            {
                SetInputValue(ref telefon1, value, StringTable.CachedString1288());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Telefonnr1 darf nicht größer als 50 Zeichen sein")]
        public string Telefon2
        {
            get => telefon2;
            set
            {
                SetInputValue(ref telefon2, value, StringTable.CachedString1289());
            }
        }

        [MaxLength(50, ErrorMessage = "Die Telefonnr2 darf nicht größer als 50 Zeichen sein")]
        public string Fax
        {
            get => fax;
            set
            {
                SetInputValue(ref fax, value, StringTable.CachedString1291());
            }
        }

        [MaxLength(50, ErrorMessage = "Die eMail darf nicht größer als 50 Zeichen sein")]
        public string eMail
        {
            get => email;
            set
            {
                SetInputValue(ref email, value, StringTable.CachedString1292());
            }
        }

        [MaxLength(50, ErrorMessage = "Die UstID darf nicht größer als 50 Zeichen sein")]
        public string UstID
        {
            get => ustid;
            set
            {
                SetInputValue(ref ustid, value, StringTable.UstIdColumn());
            }
        }

        [MaxLength(20, ErrorMessage = "Die Steuernummer darf nicht größer als 50 Zeichen sein")]
        public string Steuernummer
        {
            get => steuernummer;
            set
            {
                SetInputValue(ref steuernummer, value, StringTable.SteuernummerColumn());
            }
        }

        public string Bemerkung
        {
            get => bemerkung;
            set
            {
                SetInputValue(ref bemerkung, value, StringTable.GetText49());
            }
        }

        public int PreisGruppenID
        {
            get => preisgruppenid;
            set
            {
                SetInputValue(ref preisgruppenid, value, StringTable.PreisGruppenIdColumn());
            }
        }

        [MaxLength(3, ErrorMessage = "Die Steuernummer darf nicht größer als 50 Zeichen sein")]
        public string WaehrungsCode
        {
            get => waehrungscode;
            set
            {
                SetInputValue(ref waehrungscode, value, StringTable.CachedString988());
            }
        }

        public int ZahlungszielCode
        {
            get => zahlungszielcode;
            set
            {
                SetInputValue(ref zahlungszielcode, value, StringTable.CachedString981());
            }
        }

        public decimal Kreditlimit
        {
            get => kreditlimit;
            set
            {
                SetInputValue(ref kreditlimit, value, StringTable.KreditlimitColumn());
            }
        }

        public int VersandArtCode
        {
            get => versandartcode;
            set
            {
                SetInputValue(ref versandartcode, value, StringTable.CachedString983());
            }
        }

        public int mahnstufe_id
        {
            get => mahnstufeid;
            set
            {
                SetInputValue(ref mahnstufeid, value, StringTable.CachedString985());
            }
        }

        public bool inaktiv
        {
            get => inactive;
            set
            {
                SetInputValue(ref inactive, value, StringTable.CachedString984());
            }
        }

        public DateTime angelegt
        {
            get => angelegtam;
            set
            {
                // Save sends this value with SqlDbType.Date, so any time of day held here is not
                // written to the database.
                SetInputValue(ref angelegtam, value, StringTable.StringAt514());
            }
        }

        public DateTime geaendert
        {
            get => geaendertam;
            set
            {
                SetInputValue(ref geaendertam, value, StringTable.GeaendertColumn());
            }
        }

        public int UserNr
        {
            get => usernr;
            set
            {
                SetInputValue(ref usernr, value, StringTable.StringAt730());
            }
        }

        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection1
        {
            get => selection1;
            set
            {
                SetInputValue(ref selection1, value, StringTable.GetString6522());
            }
        }

        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection2
        {
            get => selection2;
            set
            {
                SetInputValue(ref selection2, value, StringTable.GetString6523());
            }
        }

        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection3
        {
            get => selection3;
            set
            {
                SetInputValue(ref selection3, value, StringTable.GetString6524());
            }
        }

        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection4
        {
            get => selection4;
            set
            {
                SetInputValue(ref selection4, value, StringTable.GetString6525());
            }
        }

        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection5
        {
            get => selection5;
            set
            {
                SetInputValue(ref selection5, value, StringTable.GetString6526());
            }
        }

        public string RtfText1
        {
            get => rtftext1;
            set
            {
                SetInputValue(ref rtftext1, value, StringTable.RtfText1Column());
            }
        }

        public string RtfText2
        {
            get => rtftext2;
            set
            {
                SetInputValue(ref rtftext2, value, StringTable.RtfText2Column());
            }
        }

        public string RtfText3
        {
            get => rtftext3;
            set
            {
                SetInputValue(ref rtftext3, value, StringTable.RtfText3Column());
            }
        }

        public string RtfText4
        {
            get => rtftext4;
            set
            {
                SetInputValue(ref rtftext4, value, StringTable.RtfText4Column());
            }
        }

        public string RtfText5
        {
            get => rtftext5;
            set
            {
                SetInputValue(ref rtftext5, value, StringTable.RtfText5Column());
            }
        }

        public decimal Rabatt
        {
            get => rabatt;
            set
            {
                SetInputValue(ref rabatt, value, StringTable.GetText122());
            }
        }

        public int DebitorenNr
        {
            get => debitorennr;
            set
            {
                SetInputValue(ref debitorennr, value, StringTable.DebitorenNrColumn());
            }
        }

        public int KreditorenNr
        {
            get => kreditorennr;
            set
            {
                SetInputValue(ref kreditorennr, value, StringTable.KreditorenNrColumn());
            }
        }

        /// <summary>
        /// Save passes the nullable value straight into AddBoolParameter, so null is handed on
        /// rather than turned into false.
        /// </summary>
        public bool? eMailBelege
        {
            get => emailbelege;
            set
            {
                SetInputValue(ref emailbelege, value, StringTable.EMailBelegeColumn());
            }
        }

        public int ldispotage
        {
            get => _ldispotage;
            set
            {
                SetInputValue(ref _ldispotage, value, StringTable.LDispoTageColumn());
            }
        }

        [MaxLength(20, ErrorMessage = "Die Abweichende Adressnr. darf nicht größer als 20 Zeichen sein")]
        public string abw_adressnr
        {
            get => abwadressnr;
            set
            {
                SetInputValue(ref abwadressnr, value, StringTable.AbwAdressNrColumn());
            }
        }

        public bool SendPDFNotCrypted
        {
            get => sendpdfnotcrypted;
            set
            {
                SetInputValue(ref sendpdfnotcrypted, value, StringTable.SendPdfNotCryptedColumn());
            }
        }

        public int eRechnungCode
        {
            get => eRechnungcode;
            set
            {
                SetInputValue(ref eRechnungcode, value, StringTable.ERechnungCodeColumn());
            }
        }

        [MaxLength(100, ErrorMessage = "Die eMail für Rechnung darf nicht größer als 100 Zeichen sein")]
        public string eMailRechnung
        {
            get => emailrechnung;
            set
            {
                SetInputValue(ref emailrechnung, value, StringTable.EMailRechnungColumn());
            }
        }

        public string BundesLandCode
        {
            get => bundeslandcode;
            set
            {
                SetInputValue(ref bundeslandcode, value, StringTable.BundesLandCodeColumn());
            }
        }

        public BindingList<AddressContact> Ansprechpartner
        {
            get
            {
                // Without an assigned list, every read calls GetAnsprechpartner again with the
                // current AdressCode, and the result is not stored. Edits to a list obtained this
                // way are not kept by this object unless that list is assigned back through the
                // setter.
                return _anschriftpartner ?? AddressContact.GetAnsprechpartner(AdressCode);
            }
            set
            {
                _anschriftpartner = value;
            }
        }

        public BindingList<AdressListItem> Lieferanschriften
        {
            get
            {
                // As with Ansprechpartner: until a list is assigned, each read calls
                // GetLieferanschriften with the current AdressCode and hands back that result
                // without caching it.
                return _lieferanschriften ?? AdressListItem.GetLieferanschriften(AdressCode);
            }
            set
            {
                _lieferanschriften = value;
            }
        }

        /// <summary>
        /// Returns null for non-positive ids and otherwise whatever ListLoader.GetItem yields for
        /// the query.
        /// </summary>
        public static CustomerAddress Load(int id)
        {
            // Zero and negative ids return null at once, without running any query; for example,
            // Load(0) and Load(-5) both return null.
            if (id <= 0) return null;

            // The id is formatted into the SQL text; because it is an int, only its decimal
            // digits, with a leading minus sign for negative values, can appear there.
            CustomerAddress item = ListLoader.GetItem<CustomerAddress>(string.Format(StringTable.SelectByIdSql(), id));

            return item;
        }

        /// <summary>The number is taken already: the column gets the notice as its error.</summary>
        private void PropertyChangedTrigger(string propertyName, string notice) => AddError(propertyName, notice);

        /// <summary>The number is free: an earlier duplicate notice on the column is cleared.</summary>
        private void LetzteAdressnrspeichern(string propertyName) => RemoveError(propertyName);

        /// <summary>
        /// Feeds the duplicate check in the AdressNr setter. It is built on first access and served
        /// from the adressnrs field afterwards.
        /// </summary>
        private List<int> AdressNrs
        {
            get
            {
                if (adressnrs == null)
                {
                    AppState.Sql.Execute(StringTable.GetString6527(), StringTable.GetText118());

                    // The list is created only after the query result is available, and then
                    // filled one row at a time from the query's rows.
                    adressnrs = new List<int>();
                    // Each row's value under the AdressNr key is read with 0 passed as the
                    // fallback. Select() with no filter returns all rows of the result table.
                    foreach (DataRow row in AppState.Sql.Execute(StringTable.GetString6527(), StringTable.GetText118()).Select())
                        adressnrs.Add(DataRowExtensions2.GetInt(row, StringTable.StringAt591(), 0));
                }
                return adressnrs;
            }
        }

        public void Delete(CustomerAddress o)
        {
            // The row to remove is chosen by the AdressCode of the argument o, formatted into the
            // delete statement. The method itself has no return value.
            AppState.Sql.Execute(string.Format(StringTable.DeleteAdressSql(), o.AdressCode), false);
        }

        /// <summary>
        /// Save picks its path in a fixed order. It first looks for an existing row with this
        /// AdressCode; a found row gets the update. If there is none, it checks whether the AdressNr
        /// is already taken. Only when both lookups find nothing is the insert chosen. Update and
        /// insert are built from the same parameters and run.
        /// </summary>
        public void Save()
        {
            // First lookup: whether a row with this AdressCode already exists. If it does, the
            // record counts as stored and gets the update statement, regardless of AdressNr.
            bool Update = AppState.Sql.Exists(string.Format(StringTable.GetString6528(), AdressCode), StringTable.GetText5());

            // This starting value is replaced on both branches below, so it never reaches the
            // command.
            string Statement = StringTable.GetText5();
            if (Update)
                Statement = StringTable.GetString6529();
            else
            {
                // Reached only when no row has this AdressCode. The variable Update is reused here
                // to mean that the AdressNr is already taken by some row.
                Update = AppState.Sql.Exists(string.Format(StringTable.GetString6530(), AdressNr), StringTable.GetText5());
                if (Update)
                {
                    // A taken number ends Save after the message box is shown: no statement runs,
                    // nothing is written, and callers get no return value or exception telling
                    // them so.
                    MessageBox.Show(StringTable.GetString6531());
                    return;
                }
                // Insert is chosen only after both lookups have come back negative.
                Statement = StringTable.GetString6532();
            }
            // Update and insert share this one parameter list. Both statements must therefore use
            // the same parameter names, and every parameter added below is sent whichever
            // statement was chosen.
            SqlCommand cmd = new SqlCommand(Statement);
            // AdressCode is sent on the insert path too, so the new row takes the code held by the
            // object rather than one produced by the database.
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.CachedString974(), AdressCode, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.StringAt591(), AdressNr, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.AdresstypCodeColumn(), adresstyp_code, null);
            // The numbers passed to AddSizedParameter are the parameter sizes, for example 20 for
            // LiefNrKunde and 10 for PLZ.
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.LiefNrKundeColumn(), 20, LiefNrKunde, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1156(), 20, Status, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt594(), 50, MatchCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1283(), 30, Branche, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt572(), 50, Name1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt593(), 50, Name2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1284(), 50, Name3, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.Name4Column(), 50, Name4, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString994(), 20, Anrede, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1287(), 50, BriefAnrede, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt595(), 50, Strasse1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1286(), 50, Strasse2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt597(), 10, PLZ, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.StringAt596(), 40, Ort, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString986(), 3, LandCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1288(), 50, Telefon1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1289(), 50, Telefon2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1291(), 50, Fax, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString1292(), 50, eMail, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.SteuernummerColumn(), 20, Steuernummer, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.UstIdColumn(), 50, UstID, SqlDbType.NVarChar);
            // A size of -1 is passed for the free-length texts: BundesLandCode, Bemerkung and the
            // five RtfText fields.
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.BundesLandCodeColumn(), -1, BundesLandCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetText49(), -1, Bemerkung, SqlDbType.NVarChar);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.PreisGruppenIdColumn(), PreisGruppenID, null);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.CachedString988(), 3, WaehrungsCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.CachedString981(), ZahlungszielCode, null);
            cmd.Parameters.AddWithValue(StringTable.KreditlimitColumn(), SqlDbType.Money).Value = Kreditlimit;
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.CachedString983(), VersandArtCode, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.CachedString985(), mahnstufe_id, null);
            SqlParameterExtensions.AddBoolParameter(cmd.Parameters, StringTable.GetString6533(), inactive, null);
            // SqlDbType.Date holds only the date part of a DateTime, so angelegt and geaendert
            // lose their time of day here.
            cmd.Parameters.Add(StringTable.StringAt514(), SqlDbType.Date).Value = angelegt;
            cmd.Parameters.Add(StringTable.GeaendertColumn(), SqlDbType.Date).Value = geaendert;
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.StringAt730(), UserNr, null);
            // Selection fields use the same 250 limit as their MaxLength attributes.
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6522(), 250, Selection1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6523(), 250, Selection2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6524(), 250, Selection3, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6525(), 250, Selection4, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6526(), 250, Selection5, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.RtfText1Column(), -1, RtfText1, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.RtfText2Column(), -1, RtfText2, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.RtfText3Column(), -1, RtfText3, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.RtfText4Column(), -1, RtfText4, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.RtfText5Column(), -1, RtfText5, SqlDbType.NVarChar);
            cmd.Parameters.AddWithValue(StringTable.GetText122(), SqlDbType.Float).Value = Rabatt;
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.DebitorenNrColumn(), DebitorenNr, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.KreditorenNrColumn(), KreditorenNr, null);
            // The nullable eMailBelege is passed as it is, so a null value reaches
            // AddBoolParameter unchanged.
            SqlParameterExtensions.AddBoolParameter(cmd.Parameters, StringTable.EMailBelegeColumn(), eMailBelege, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.LDispoTageColumn(), ldispotage, null);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.AbwAdressNrColumn(), 20, abw_adressnr, SqlDbType.NVarChar);
            SqlParameterExtensions.AddBoolParameter(cmd.Parameters, StringTable.SendPdfNotCryptedColumn(), SendPDFNotCrypted, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.ERechnungCodeColumn(), eRechnungCode, null);
            // eMailRechnung is sized 100, matching its MaxLength. This is the last parameter, and
            // the command runs with all of them attached.
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.EMailRechnungColumn(), 100, eMailRechnung, SqlDbType.NVarChar);

            // One execution runs whichever statement was chosen above. An exception raised by
            // ExecuteCommand passes straight out of Save.
            AppState.Sql.ExecuteCommand(cmd);
        }

        /// <summary>
        /// Static mapping: it reads only the properties of the argument and returns a new
        /// CustomerProfile. The AdressCode, AdressNr and eRechnungCode values become decimal
        /// strings, for example AdressCode 42 becomes "42". The land field is the Land of the
        /// Country that FindByCode returns for LandCode. EmpfangArt takes the mail variant only
        /// when eMailBelege is exactly true; false and null both give the other string.
        /// </summary>
        public static CustomerProfile ToExportRecord(CustomerAddress Liefadresse)
        {
            CustomerProfile Kunde = new CustomerProfile()
            {
                adress_code = Liefadresse.AdressCode.ToString(),
                adress_nr = Liefadresse.AdressNr.ToString(),
                email = Liefadresse.eMail,
                email_rechnung = Liefadresse.eMailRechnung,
                anrede = Liefadresse.Anrede,
                name1 = Liefadresse.Name1,
                name2 = Liefadresse.Name2,
                name3 = Liefadresse.Name3,
                strasse1 = Liefadresse.Strasse1,
                strasse2 = Liefadresse.Strasse2,
                plz = Liefadresse.PLZ,
                ort = Liefadresse.Ort,
                telefon1 = Liefadresse.Telefon1,
                telefon2 = Liefadresse.Telefon2,
                land = global::AddressEditor.Country.FindByCode(Liefadresse.LandCode).Land,
                ust_id = Liefadresse.UstID,
                steuernummer = Liefadresse.Steuernummer,
                e_rechnungs_code = Liefadresse.eRechnungCode.ToString(),
                EmpfangArt = Liefadresse.eMailBelege == true ? StringTable.EmpfangArtMail() : StringTable.GetString6534()
            };
            return Kunde;
        }
    }
}

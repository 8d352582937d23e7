/*
 * Holds a record of company-wide settings: address, bank, tax, mail server, registration data,
 * behaviour switches and a logo image. Each property setter passes its value and a string-table
 * key to the base class's SetValue. Save reuses those keys as SQL parameter names and writes the
 * whole record in one statement. Fields start with fixed defaults: false switches, code 0, and
 * display modes taken from the string table. So an instance saved without changes still sends
 * definite values for those columns. KurzAdresse is the only derived value; it is built on every
 * read and has no backing field.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Entities
{
    /// <summary>
    /// Inherits SetValue from EntityBase; one instance mirrors a settings record identified by ID.
    /// </summary>
    public class CompanySettings : Core.EntityBase
    {
        /// <summary>
        /// Hides the backing field from debugger variable windows; the ID property still shows the
        /// same value.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        int id;
        /// <summary>
        /// All six switches start as false, so Save sends Bit 0 for any switch that is never
        /// assigned.
        /// </summary>
        bool nutzungskontrolleaktiv = false;
        bool adressrabattaktiv = false;
        bool artikelrabattoverride = false;
        bool adressartikelauswahl = false;
        bool artikelsuchestartwithMatchcode = false;
        bool zugferdenabled = false;
        string registername;
        string registerkey;
        string registermail;
        string programmversion;
        string datenbankversion;
        string name1;
        string name2;
        string name3;
        string strasse1;
        string strasse2;
        string plz;
        string ort;
        string land;
        string telefon;
        string fax;
        string email;
        string smtpserver;
        string smtpbenutzer;
        string smtppassword;
        string smtpconnectart;
        string iban;
        string bic;
        string bankname;
        string kontoname;
        string blz;
        string ustid;
        string steuernr;
        /// <summary>
        /// Backs the Logo property and stays null until an image is assigned; Save passes it as a
        /// VarBinary parameter.
        /// </summary>
        byte[] bild;
        string artikelzusatznrbezeichnung;
        /// <summary>
        /// Starts from the string table's default rather than null, so Save writes that default for
        /// a record whose mode was never chosen.
        /// </summary>
        string logodisplaymode = App.Text.StringTable.DefaultLogoDisplayMode();
        /// <summary>
        /// Same pattern as the logo mode: a new instance already holds the string table's default
        /// page-number mode.
        /// </summary>
        string pagenumbersdisplaymode = App.Text.StringTable.DefaultPageNumbersDisplayMode();
        /// <summary>
        /// Plain int code that stays 0 until set; Save sends it as SqlDbType.Int.
        /// </summary>
        int belegezahlungsartcode = 0;

        /// <summary>
        /// Marks ID as the key for DataAnnotations consumers; Save passes it first, as an Int
        /// parameter.
        /// </summary>
        [Key]
        public int ID
        {
            get { return id; }
            // SetValue receives the field by reference, so the assignment itself happens inside
            // the base class rather than in this setter.
            set { SetValue(ref id, value, App.Text.StringTable.StringAt528()); }
        }

        /// <summary>
        /// The MaxLength values are metadata for validators only; Save sends every string as
        /// NVarChar without setting a size.
        /// </summary>
        [MaxLength(20, ErrorMessage = "Die RegisterName darf nicht größer als 50 Zeichen sein")]
        public string RegisterName
        {
            get { return registername; }
            set { SetValue(ref registername, value, App.Text.StringTable.StringAt746()); }
        }
        [MaxLength(20, ErrorMessage = "Die RegisterKey darf nicht größer als 20 Zeichen sein")]
        public string RegisterKey
        {
            get { return registerkey; }
            set { SetValue(ref registerkey, value, App.Text.StringTable.StringAt748()); }
        }

        [MaxLength(50, ErrorMessage = "Das RegisterMail darf nicht größer als 50 Zeichen sein")]
        public string RegisterMail
        {
            get { return registermail; }
            set { SetValue(ref registermail, value, App.Text.StringTable.StringAt747()); }
        }

        [MaxLength(50, ErrorMessage = "Die Progammverion darf nicht größer als 20 Zeichen sein")]
        public string ProgrammVersion
        {
            get { return programmversion; }
            set { SetValue(ref programmversion, value, App.Text.StringTable.StringAt744()); }
        }


        [MaxLength(20, ErrorMessage = "Die DatenbankVersion darf nicht größer als 20 Zeichen sein")]
        public string DatenbankVersion
        {
            get { return datenbankversion; }
            set { SetValue(ref datenbankversion, value, App.Text.StringTable.StringAt745()); }
        }


        /// <summary>
        /// The three name lines stay separate fields, and each goes to its own parameter in Save;
        /// nothing here joins them.
        /// </summary>
        [MaxLength(50, ErrorMessage = "Das Name1 darf nicht größer als 50 Zeichen sein")]
        public string Name1
        {
            get { return name1; }
            set { SetValue(ref name1, value, App.Text.StringTable.StringAt572()); }
        }

        [MaxLength(50, ErrorMessage = "Das Name2 darf nicht größer als 50 Zeichen sein")]
        public string Name2
        {
            get { return name2; }
            set { SetValue(ref name2, value, App.Text.StringTable.StringAt593()); }
        }

        [MaxLength(50, ErrorMessage = "Das Name3 darf nicht größer als 50 Zeichen sein")]
        public string Name3
        {
            get { return name3; }
            // Name3 takes its key from a different string-table accessor than Name1 and Name2, and
            // Save uses that same accessor for Name3's parameter.
            set { SetValue(ref name3, value, App.Text.StringTable.CachedString1284()); }
        }

        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1
        {
            get { return strasse1; }
            set { SetValue(ref strasse1, value, App.Text.StringTable.StringAt595()); }
        }

        [MaxLength(50, ErrorMessage = "Die Strasse2 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2
        {
            get { return strasse2; }
            set { SetValue(ref strasse2, value, App.Text.StringTable.CachedString1286()); }
        }

        /// <summary>
        /// Kept as text rather than a number, so leading zeros in a postal code survive the round
        /// trip.
        /// </summary>
        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PLZ
        {
            get { return plz; }
            set { SetValue(ref plz, value, App.Text.StringTable.StringAt597()); }
        }

        [MaxLength(20, ErrorMessage = "Die Ort darf nicht größer als 20 Zeichen sein")]
        public string Ort
        {
            get { return ort; }
            set { SetValue(ref ort, value, App.Text.StringTable.StringAt596()); }
        }

        /// <summary>
        /// Declared as a short code of at most 3 characters; KurzAdresse appends it as the last
        /// part.
        /// </summary>
        [MaxLength(3, ErrorMessage = "Der LandCode darf nicht größer als 3 Zeichen sein")]
        public string Land
        {
            get { return land; }
            set { SetValue(ref land, value, App.Text.StringTable.StringAt598()); }
        }

        [MaxLength(50, ErrorMessage = "Die Telefon Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string Telefon
        {
            get { return telefon; }
            set { SetValue(ref telefon, value, App.Text.StringTable.TelefonColumn()); }
        }

        [MaxLength(50, ErrorMessage = "Die Fax Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string Fax
        {
            get { return fax; }
            set { SetValue(ref fax, value, App.Text.StringTable.CachedString1291()); }
        }

        /// <summary>
        /// The lower-case property name eMail is the one Save reads for this parameter.
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die eMail Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string eMail
        {
            get { return email; }
            set { SetValue(ref email, value, App.Text.StringTable.CachedString1292()); }
        }


        /// <summary>
        /// The four mail-server settings are plain strings with no format check here; all four go
        /// to Save as NVarChar.
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die smtpserver Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string smtpServer
        {
            get { return smtpserver; }
            set { SetValue(ref smtpserver, value, App.Text.StringTable.GetText440()); }
        }

        [MaxLength(50, ErrorMessage = "Die smtpbenutzer Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string smtpBenutzer
        {
            get { return smtpbenutzer; }
            set { SetValue(ref smtpbenutzer, value, App.Text.StringTable.GetText441()); }
        }
        [MaxLength(50, ErrorMessage = "Die smtppassword Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string smtpPassword
        {
            get { return smtppassword; }
            set { SetValue(ref smtppassword, value, App.Text.StringTable.GetText442()); }
        }
        /// <summary>
        /// The connection-type text is limited to 10 characters, the shortest of the mail settings.
        /// </summary>
        [MaxLength(10, ErrorMessage = "Die smtpconnectart Bezeichnung darf nicht größer als 10 Zeichen sein")]
        public string smtpConnectArt
        {
            get { return smtpconnectart; }
            set { SetValue(ref smtpconnectart, value, App.Text.StringTable.SmtpConnectArtColumn()); }
        }

        /// <summary>
        /// IBAN, BIC, BankName, KontoName and BLZ are independent strings; nothing in this class
        /// checks one against another.
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die IBAN Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string IBAN
        {
            get { return iban; }
            set { SetValue(ref iban, value, App.Text.StringTable.IbanColumn()); }
        }

        [MaxLength(50, ErrorMessage = "Die BIC darf nicht größer als 50 Zeichen sein")]
        public string BIC
        {
            get { return bic; }
            set { SetValue(ref bic, value, App.Text.StringTable.BicColumn()); }
        }

        [MaxLength(100, ErrorMessage = "Der Bankname darf nicht größer als 100 Zeichen sein")]
        public string BankName
        {
            get { return bankname; }
            set { SetValue(ref bankname, value, App.Text.StringTable.BankNameColumn()); }
        }

        [MaxLength(100, ErrorMessage = "Der Bankname darf nicht größer als 100 Zeichen sein")]
        public string KontoName
        {
            get { return kontoname; }
            set { SetValue(ref kontoname, value, App.Text.StringTable.KontoNameColumn()); }
        }
        
        [MaxLength(20, ErrorMessage = "Die BLZ darf nicht größer als 20 Zeichen sein")]
        public string BLZ
        {
            get { return blz; }
            set { SetValue(ref blz, value, App.Text.StringTable.BlzColumn()); }
        }
        /// <summary>
        /// The property name USTIdNr differs from its field ustid; Save reads the property.
        /// </summary>
        [MaxLength(30, ErrorMessage = "Die UstID darf nicht größer als 30 Zeichen sein")]
        public string USTIdNr
        {
            get { return ustid; }
            set { SetValue(ref ustid, value, App.Text.StringTable.UstIdNrColumn()); }
        }

        [MaxLength(50, ErrorMessage = "Die SteuerNr Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string SteuerNr
        {
            get { return steuernr; }
            set { SetValue(ref steuernr, value, App.Text.StringTable.SteuerNrColumn()); }
        }

        /// <summary>
        /// Carries no MaxLength attribute; the image bytes go to Save as VarBinary with no size
        /// set.
        /// </summary>
        public byte[] Logo
        {
            get { return bild; }
            set { SetValue(ref bild, value, App.Text.StringTable.LogoColumn()); }
        }
        /// <summary>
        /// Each bool switch is sent as SqlDbType.Bit by Save and stays false unless set.
        /// </summary>
        public bool NutzungskontrolleAktiv
        {
            get { return nutzungskontrolleaktiv; }
            set { SetValue(ref nutzungskontrolleaktiv, value, App.Text.StringTable.StringAt741()); }
        }

        public bool AdressRabattAktiv
        {
            get { return adressrabattaktiv; }
            set { SetValue(ref adressrabattaktiv, value, App.Text.StringTable.StringAt742()); }
        }


        public bool ArtikelRabattOverride
        {
            get { return artikelrabattoverride; }
            set { SetValue(ref artikelrabattoverride, value, App.Text.StringTable.ArtikelRabattOverrideColumn()); }
        }

        public bool AdressArtikelAuswahl
        {
            get { return adressartikelauswahl; }
            set { SetValue(ref adressartikelauswahl, value, App.Text.StringTable.StringAt740()); }
        }

        /// <summary>
        /// Like the other switches, it is only stored and saved here; this class never reads it.
        /// </summary>
        public bool ArtikelSucheStartWithMatchCode
        {
            get { return artikelsuchestartwithMatchcode; }
            set { SetValue(ref artikelsuchestartwithMatchcode, value, App.Text.StringTable.StringAt749()); }
        }

        [MaxLength(20, ErrorMessage = "Die ArtikelZusatzNrBezeichnung darf nicht größer als 20 Zeichen sein")]
        public string ArtikelZusatzNrBezeichnung
        {
            get { return artikelzusatznrbezeichnung; }
            set { SetValue(ref artikelzusatznrbezeichnung, value, App.Text.StringTable.ArtikelZusatzNrBezeichnungColumn()); }
        }
        /// <summary>
        /// Int setting with no range check here; any value, including negatives, passes through to
        /// Save.
        /// </summary>
        public int BelegeZahlungsArtCode
        {
            get { return belegezahlungsartcode; }
            set { SetValue(ref belegezahlungsartcode, value, App.Text.StringTable.StringAt750()); }
        }

        /// <summary>
        /// Not among Save's parameters, so a change to this value is not written by Save.
        /// </summary>
        App.ValidationFlags rechtekontrolle;

        /// <summary>
        /// Switches of the rights check: aktiv, strikt (empty entry denies), ignoreDBA.
        /// </summary>
        public App.ValidationFlags RechteKontrolle
        {
            get { return rechtekontrolle; }
            // The only setter in this class that calls SetValue without a string-table key.
            set { SetValue(ref rechtekontrolle, value); }
        }


        /// <summary>
        /// The ZUGFeRD switch is saved as Bit under the key from GetString6722, the same call its
        /// setter uses.
        /// </summary>
        public bool ZUGFeRDEnable
        {
            get { return zugferdenabled; }
            set { SetValue(ref zugferdenabled, value, App.Text.StringTable.GetString6722()); }
        }
        /// <summary>
        /// Limited to 10 characters; the value starts as the string table's default display mode.
        /// </summary>
        [MaxLength(10, ErrorMessage = "Der LogoDisplaymode darf nicht größer als 10 Zeichen sein")]
        public string logoDisplayMode
        {
            get { return logodisplaymode; }
            set { SetValue(ref logodisplaymode, value, App.Text.StringTable.LogoDisplayModeColumn()); }
        }


        [MaxLength(10, ErrorMessage = "Der pageNumbersDisplayMode darf nicht größer als 15 Zeichen sein")]
        public string pageNumbersDisplayMode
        {
            get { return pagenumbersdisplaymode; }
            set { SetValue(ref pagenumbersdisplaymode, value, App.Text.StringTable.PageNumbersDisplayModeColumn()); }
        }

        /// <summary>
        /// Read-only and computed on every read from Strasse1, Ort and Land; Save does not send it.
        /// </summary>
        public string KurzAdresse
        {
            // With S as the separator text from GetText37, Strasse1 "Hauptstr. 1", Ort "Bonn" and
            // Land "DE" give "Hauptstr. 1" + S + "Bonn" + S + "DE". C# concatenation turns a null
            // part into an empty string, so a missing street makes the result start with S.
            get { return Strasse1 + App.Text.StringTable.GetText37() + Ort + App.Text.StringTable.GetText37() + Land; }
        }


        /// <summary>
        /// Maps every persisted setting to a typed SQL parameter. Each parameter name comes from
        /// the same string-table call the matching property passes to SetValue, so the column, the
        /// parameter and the change-notification name share one key. Renaming a key in one place
        /// only breaks that link. An unset value goes out as a database null, and the update runs
        /// at once.
        /// </summary>
        public void Save()
        {
            // The statement text comes from the string table; its parameter placeholders must
            // match the names added below.
            String sqlupdate = App.Text.StringTable.GetString6723();
            // Here the command holds only its text and parameters; running it is left to the
            // shared Sql helper at the end of Save.
            System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand(sqlupdate);
            // SqlClient binds these parameters by name, so the order of this array need not follow
            // the statement. Every stored property appears here except RechteKontrolle.
            sqlcmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {

                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt528(), System.Data.SqlDbType.Int){Value=ID},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt746(), System.Data.SqlDbType.NVarChar){Value=RegisterName},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt748(), System.Data.SqlDbType.NVarChar){Value=RegisterKey},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt747(), System.Data.SqlDbType.NVarChar){Value=RegisterMail},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt744(), System.Data.SqlDbType.NVarChar){Value=ProgrammVersion},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt745(), System.Data.SqlDbType.NVarChar){Value=DatenbankVersion},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt572(), System.Data.SqlDbType.NVarChar){Value=Name1},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt593(), System.Data.SqlDbType.NVarChar){Value=Name2},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString1284(), System.Data.SqlDbType.NVarChar){Value=Name3},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt595(), System.Data.SqlDbType.NVarChar){Value=Strasse1},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString1286(), System.Data.SqlDbType.NVarChar){Value=Strasse2},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt597(), System.Data.SqlDbType.NVarChar){Value=PLZ},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt596(), System.Data.SqlDbType.NVarChar){Value=Ort},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt598(), System.Data.SqlDbType.NVarChar){Value=Land},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.TelefonColumn(), System.Data.SqlDbType.NVarChar){Value=Telefon},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString1291(), System.Data.SqlDbType.NVarChar){Value=Fax},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString1292(), System.Data.SqlDbType.NVarChar){Value=eMail},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.LogoColumn(), System.Data.SqlDbType.VarBinary){Value=Logo},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetText440(), System.Data.SqlDbType.NVarChar){Value=smtpServer},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetText441(), System.Data.SqlDbType.NVarChar){Value=smtpBenutzer},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetText442(), System.Data.SqlDbType.NVarChar){Value=smtpPassword},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.SmtpConnectArtColumn(), System.Data.SqlDbType.NVarChar){Value=smtpConnectArt},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.BlzColumn(), System.Data.SqlDbType.NVarChar){Value=BLZ},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.IbanColumn(), System.Data.SqlDbType.NVarChar){Value=IBAN},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.BicColumn(), System.Data.SqlDbType.NVarChar){Value=BIC},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.BankNameColumn(), System.Data.SqlDbType.NVarChar){Value=BankName},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.KontoNameColumn(), System.Data.SqlDbType.NVarChar){Value=KontoName},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.UstIdNrColumn(), System.Data.SqlDbType.NVarChar){Value=USTIdNr},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.SteuerNrColumn(), System.Data.SqlDbType.NVarChar){Value=SteuerNr},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt741(), System.Data.SqlDbType.Bit){Value=NutzungskontrolleAktiv},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt742(), System.Data.SqlDbType.Bit){Value=AdressRabattAktiv},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.ArtikelRabattOverrideColumn(), System.Data.SqlDbType.Bit){Value=ArtikelRabattOverride},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt740(), System.Data.SqlDbType.Bit){Value=AdressArtikelAuswahl},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt749(), System.Data.SqlDbType.Bit){Value=ArtikelSucheStartWithMatchCode},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetString6722(), System.Data.SqlDbType.Bit){Value=ZUGFeRDEnable},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.ArtikelZusatzNrBezeichnungColumn(), System.Data.SqlDbType.NVarChar){Value=ArtikelZusatzNrBezeichnung},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.LogoDisplayModeColumn(), System.Data.SqlDbType.NVarChar){Value=logoDisplayMode},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.PageNumbersDisplayModeColumn(), System.Data.SqlDbType.NVarChar){Value=pageNumbersDisplayMode},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.StringAt750(), System.Data.SqlDbType.Int){Value=BelegeZahlungsArtCode}
            });
            // Runs over the complete collection, so it has to come after AddRange; a parameter
            // added later would not be covered.
            global::App.Archiving.SqlParameterExtensions.NullValuesAsDbNull(sqlcmd.Parameters);
            // Save returns nothing from this call, so callers get no result back about the write.
            global::App.Core.AppState.Sql.ExecuteCommand(sqlcmd);

        }

    }
}

/*
 * Holds one address record whose scalar properties all write through SetField of EntityBase.
 * AdressNr also checks each new value against a cached list of existing numbers and records or
 * clears a validation error. FindById loads one record through DataMapper, and Remove runs a
 * statement keyed by another record's code. Save runs one or two SQL checks and then picks one of
 * two save queries; on the second path it writes the returned key back into AdressCode. The
 * ContactPerson and AddressBookEntry lists are loaded by AdressCode on demand unless a list was
 * assigned, and ToExport copies a subset of the fields into a Recipient.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using App.Controls;
using App.Core;
using App.Resources;
using AddressEditor;
using Components;
using Data;

namespace App.Entities
{
    /// <summary>
    /// Address record for a customer or supplier. Every setter passes its value through SetField of
    /// EntityBase. Save calls MarkUnchanged only on the paths that run a save query.
    /// </summary>
    public class CustomerAddress : EntityBase
    {
        
        private int adresscode;
        /// <summary>
        /// This is the key. Save may overwrite it with the code returned by the save, or
        /// with -1 when the save returns no object.
        /// </summary>
        [Key]
        public int AdressCode
        {
            get { return adresscode; }
            set { SetField(ref adresscode, value, StringTable.GetCachedString970()); }
        }
        private int adressnr;

        public int AdressNr
        {
            get { return adressnr; }
            set
            {

                // The check runs only when SetField returns true. The same GM() key serves as the
                // property name here, as the error key below and as the column read into
                // AdressNrs.
                if (SetField(ref adressnr, value, StringTable.GM()))
                {
                    // A count above zero means the new number is already in the cached list. With
                    // 1001 and 1002 loaded, setting 1002 adds the error and setting 1003 removes
                    // it. The list is loaded on its first use, so the first accepted change
                    // triggers the database read.
                    if (AdressNrs.Count(a => a == adressnr) > 0)
                        AddError(StringTable.GM(), StringTable.GetString7143());
                    else
                        RemoveError(StringTable.GM());
                }

            }
        }

        private int adresstypcode;
        public int adresstyp_code
        {
            get { return adresstypcode; }
            set { SetField(ref adresstypcode, value, StringTable.GetCachedString5290()); }
        }

        private string liefnrkunde;
        [MaxLength(20, ErrorMessage = "Die Lieferantennr. darf nicht größer als 20 Zeichen sein")]
        public string LiefNrKunde
        {
            get { return liefnrkunde; }
            set { SetField(ref liefnrkunde, value, StringTable.CachedString3670()); }
        }
        private string status;
        [MaxLength(20, ErrorMessage = "Die Status darf nicht größer als 20 Zeichen sein")]
        public string Status
        {
            get { return status; }
            set { SetField(ref status, value, StringTable.GetCachedString1041()); }
        }
        private string matchcode;
        [MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
        public string MatchCode
        {
            get { return matchcode; }
            set { SetField(ref matchcode, value, StringTable.Gn()); }
        }

        private string branche;

        [MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
        public string Branche
        {
            get { return branche; }
            set { SetField(ref branche, value, StringTable.GetCachedString1182()); }
        }

        [MaxLength(50, ErrorMessage = "Die Name2 darf nicht größer als 50 Zeichen sein")]
        private string name1;
        [MaxLength(50, ErrorMessage = "Die Name3 darf nicht größer als 50 Zeichen sein")]
        private string name2;
        [MaxLength(50, ErrorMessage = "Die Name4 darf nicht größer als 50 Zeichen sein")]
        private string name3;
        [MaxLength(20, ErrorMessage = "Die NameAlias darf nicht größer als 20 Zeichen sein")]
        private string namealias;
        [MaxLength(20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein")]
        private string name4;

        [MaxLength(50, ErrorMessage = "Die Name1 darf nicht größer als 50 Zeichen sein")]
        public string Name1
        {
            get { return name1; }
            set { SetField(ref name1, value, StringTable.fZ()); }
        }
        public string Name2
        {
            get { return name2; }
            set { SetField(ref name2, value, StringTable.GN()); }
        }
        public string Name3
        {
            get { return name3; }
            set { SetField(ref name3, value, StringTable.GetCachedString1183()); }
        }
        public string Name4
        {
            get { return name4; }
            set { SetField(ref name4, value, StringTable.GetString5540()); }
        }
        public string NameAlias
        {
            get { return namealias; }
            set { SetField(ref namealias, value, StringTable.GetString5561()); }
        }
        private string anrede;
        public string Anrede
        {
            get { return anrede; }
            set { SetField(ref anrede, value, StringTable.GetString1961()); }
        }
        private string briefanrede;
        [MaxLength(20, ErrorMessage = "Die Anrede darf nicht größer als 20 Zeichen sein")]
        public string BriefAnrede
        {
            get { return briefanrede; }
            set { SetField(ref briefanrede, value, StringTable.GetCachedString1186()); }
        }

        private string strasse1;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse1
        {
            get { return strasse1; }
            set { SetField(ref strasse1, value, StringTable.GO()); }
        }
        private string strasse2;
        [MaxLength(50, ErrorMessage = "Die Strasse1 darf nicht größer als 50 Zeichen sein")]
        public string Strasse2
        {
            get { return strasse2; }
            set { SetField(ref strasse2, value, StringTable.GetCachedString1185()); }
        }
        private string plz;
        [MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
        public string PLZ
        {
            get { return plz; }
            set { SetField(ref plz, value, StringTable.GP()); }
        }
        private string ort;
        [MaxLength(40, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
        public string Ort
        {
            get { return ort; }
            set { SetField(ref ort, value, StringTable.Go()); }
        }

        private string landcode;
        [MaxLength(3, ErrorMessage = "Die LandCode darf nicht größer als 3 Zeichen sein")]
        public string LandCode
        {
            get { return landcode; }
            set { SetField(ref landcode, value, StringTable.GetCachedString981()); }
        }
        private string telefon1;
        [MaxLength(50, ErrorMessage = "Die Telefon1 darf nicht größer als 50 Zeichen sein")]
        public string Telefon1
        {
            get { return telefon1; }
            set { SetField(ref telefon1, value, StringTable.GetCachedString1187()); }
        }
        private string telefon2;
        [MaxLength(50, ErrorMessage = "Die Telefonnr1 darf nicht größer als 50 Zeichen sein")]
        public string Telefon2
        {
            get { return telefon2; }
            set { SetField(ref telefon2, value, StringTable.GetCachedString1188()); }
        }
        private string fax;
        [MaxLength(50, ErrorMessage = "Die Telefonnr2 darf nicht größer als 50 Zeichen sein")]
        public string Fax
        {
            get { return fax; }
            set { SetField(ref fax, value, StringTable.GetCachedString1190()); }
        }
        private string email;
        [MaxLength(50, ErrorMessage = "Die eMail darf nicht größer als 50 Zeichen sein")]
        public string eMail
        {
            get { return email; }
            set { SetField(ref email, value, StringTable.GetCachedString1191()); }
        }
        private string ustid;
        [MaxLength(50, ErrorMessage = "Die UstID darf nicht größer als 50 Zeichen sein")]
        public string UstID
        {
            get { return ustid; }
            set { SetField(ref ustid, value, StringTable.CachedString4278()); }
        }

        private string steuernummer;
        [MaxLength(20, ErrorMessage = "Die Steuernummer darf nicht größer als 50 Zeichen sein")]
        public string Steuernummer
        {
            get { return steuernummer; }
            set { SetField(ref steuernummer, value, StringTable.CachedString2827()); }
        }
        private string bemerkung;
        public string Bemerkung
        {
            get { return bemerkung; }
            set { SetField(ref bemerkung, value, StringTable.GS()); }
        }
        private int preisgruppenid;
        public int PreisGruppenID
        {
            get { return preisgruppenid; }
            set { SetField(ref preisgruppenid, value, StringTable.GetString1875()); }
        }

        private string waehrungscode;
        [MaxLength(3, ErrorMessage = "Die Steuernummer darf nicht größer als 50 Zeichen sein")]
        public string WaehrungsCode
        {
            get
            {

                return  waehrungscode;
            }
            set
            {
                SetField(ref waehrungscode, value, StringTable.GetCachedString982());
            }
        }

        private int zahlungszielcode;
        public int ZahlungszielCode
        {
            get { return zahlungszielcode; }
            set { SetField(ref zahlungszielcode, value, StringTable.GetCachedString977()); }
        }

        private decimal kreditlimit;
        public decimal Kreditlimit
        {
            get { return kreditlimit; }
            set { SetField(ref kreditlimit, value, StringTable.GetString5544()); }
        }
        private int versandartcode;
        public int VersandArtCode
        {
            get { return versandartcode; }
            set { SetField(ref versandartcode, value, StringTable.GetCachedString978()); }
        }
        private int mahnstufeid;
        public int mahnstufe_id
        {
            get { return mahnstufeid; }
            set { SetField(ref mahnstufeid, value, StringTable.GetCachedString980()); }
        }
        private bool inactive;
        public bool inaktiv
        {
            get { return inactive; }
            set { SetField(ref inactive, value, StringTable.GetCachedString979()); }
        }
        private DateTime angelegtam;
        public DateTime angelegt
        {
            get { return angelegtam; }
            set { SetField(ref angelegtam, value, StringTable.fm()); }
        }

        private DateTime geaendertam;
        /// <summary>
        /// Save overwrites this with DateTime.Now at the start of every call, whichever path it
        /// then takes.
        /// </summary>
        public DateTime geaendert
        {
            get { return geaendertam; }
            set { SetField(ref geaendertam, value, StringTable.fq()); }
        }
        private int usernr;
        public int UserNr
        {
            get { return usernr; }
            set { SetField(ref usernr, value, StringTable.fr()); }
        }
        private string selection1;
        private string selection2;
        private string selection3;
        private string selection4;
        private string selection5;
        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection1
        {
            get { return selection1; }
            set { SetField(ref selection1, value, StringTable.GetString7144()); }
        }
        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection2
        {
            get { return selection2; }
            set { SetField(ref selection2, value, StringTable.GetString7145()); }
        }
        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection3
        {
            get { return selection3; }
            set { SetField(ref selection3, value, StringTable.GetString7146()); }
        }
        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection4
        {
            get { return selection4; }
            set { SetField(ref selection4, value, StringTable.GetString7147()); }
        }
        [MaxLength(250, ErrorMessage = "Die Selection1 darf nicht größer als 250 Zeichen sein")]
        public string Selection5
        {
            get { return selection5; }
            set { SetField(ref selection5, value, StringTable.GetString7148()); }
        }
        private string rtftext1;
        private string rtftext2;
        private string rtftext3;
        private string rtftext4;
        private string rtftext5;
        public string RtfText1
        {
            get { return rtftext1; }
            set { SetField(ref rtftext1, value, StringTable.GetString5563()); }
        }
        public string RtfText2
        {
            get { return rtftext2; }
            set { SetField(ref rtftext2, value, StringTable.GetString5564()); }

        }
        public string RtfText3
        {
            get { return rtftext3; }
            set { SetField(ref rtftext3, value, StringTable.GetString5565()); }
        }
        public string RtfText4
        {
            get { return rtftext4; }
            set { SetField(ref rtftext4, value, StringTable.GetString5566()); }

        }
        public string RtfText5
        {
            get { return rtftext5; }
            set { SetField(ref rtftext5, value, StringTable.GetString5567()); }

        }
        private decimal rabatt;
        public decimal Rabatt
        {
            get { return rabatt; }
            set { SetField(ref rabatt, value, StringTable.BR()); }
        }
        private int debitorennr;
        public int DebitorenNr
        {
            get { return debitorennr; }
            set { SetField(ref debitorennr, value, StringTable.GetString5545()); }
        }
        private int kreditorennr;
        public int KreditorenNr
        {
            get { return kreditorennr; }
            set { SetField(ref kreditorennr, value, StringTable.GetString5546()); }
        }
        /// <summary>
        /// Nullable, so null is a third state beside true and false; ToExport treats null like
        /// false.
        /// </summary>
        private bool? emailbelege;
        public bool? eMailBelege
        {
            get { return emailbelege; }
            set { SetField(ref emailbelege, value, StringTable.GetString5597()); }
        }
        private int _ldispotage;
        public int ldispotage
        {
            get { return _ldispotage; }
            set { SetField(ref _ldispotage, value, StringTable.GetString5568()); }
        }

        private string abwadressnr;
        [MaxLength(20, ErrorMessage = "Die Abweichende Adressnr. darf nicht größer als 20 Zeichen sein")]
        public string abw_adressnr
        {
            get { return abwadressnr; }
            set { SetField(ref abwadressnr, value, StringTable.CachedString2822()); }
        }
        private bool sendpdfnotcrypted;
        public bool SendPDFNotCrypted
        {
            get
            {
                return sendpdfnotcrypted;
            }
            set
            {
                SetField(ref sendpdfnotcrypted, value, StringTable.CachedString4382());
            }
        }
        /// <summary>
        /// ToExport passes this on as its ToString text.
        /// </summary>
        private int eRechnungcode;
        public int eRechnungCode
        {
            get { return eRechnungcode; }
            set { SetField(ref eRechnungcode, value, StringTable.CachedString2828()); }
        }

        private string emailrechnung;
        [MaxLength(100, ErrorMessage = "Die eMail für Rechnung darf nicht größer als 100 Zeichen sein")]
        public string eMailRechnung
        {
            get { return emailrechnung; }
            set { SetField(ref emailrechnung, value, StringTable.CachedString2823()); }
        }

        private string bundeslandcode;
        public string BundesLandCode
        {
            get
            { return bundeslandcode; }
            set
            {
                SetField(ref bundeslandcode, value, StringTable.GetString5556());
            }
        }

        /// <summary>
        /// Stays null until the setter is called; while it is null, the getter loads from the
        /// database.
        /// </summary>
        private BindingList<ContactPerson> _anschriftpartner = null;
        public BindingList<ContactPerson> Ansprechpartner
        {
            get
            {
                // An assigned list is returned as it is. Otherwise each read calls LoadList with
                // the current AdressCode and does not store the result, so repeated reads load
                // again and return separate lists. Assigning null returns the property to loading.
                if (_anschriftpartner!=null)
                    return _anschriftpartner;
                return ContactPerson.LoadList(AdressCode);
            }
            set
            {
                _anschriftpartner = value;
            }
        }

        private BindingList<AddressBookEntry> _lieferanschriften = null;
        public BindingList<AddressBookEntry> Lieferanschriften
        {
            get
            {
                // Same pattern as Ansprechpartner: a non-null assigned list wins, otherwise
                // LoadByAddress runs on every read with the current AdressCode.
                if (_lieferanschriften != null)
                    return _lieferanschriften;
                return AddressBookEntry.LoadByAddress(AdressCode);
            }
            set
            {
                _lieferanschriften = value;
            }
        }

        /// <summary>
        /// Codes of zero or below return null without a query. This includes the -1 that
        /// Save stores when a save returns no object.
        /// </summary>
        public static CustomerAddress FindById(int Filter)
        {
            if (Filter <= 0)
                return null;
            // string.Format inserts Filter into the query text, and the result of QuerySingle is
            // returned unchanged.
            CustomerAddress customerAddress = DataMapper.QuerySingle<CustomerAddress>(string.Format(StringTable.GetString5540(), Filter));
            return customerAddress;
        }
        /// <summary>
        /// Cache of address numbers for the duplicate check in AdressNr; null means it has not been
        /// loaded yet.
        /// </summary>
        private List<int> adressnrs = null;
        /// <summary>
        /// Private, and read only from the AdressNr setter.
        /// </summary>
        private List<int> AdressNrs
        {
            get
            {
                // Filled once per instance on first read and never refreshed, so later changes in
                // the database are not reflected in this instance's check.
                if (adressnrs == null)
                {
                    AppSettings.Sql.QueryRowOrTable(StringTable.GetString7149(), StringTable.BP());
                    adressnrs = new List<int>();
                    // Each row adds the value of the GM() column, with 0 passed to DataRowReader
                    // as the fallback value.
                    foreach (DataRow dr in AppSettings.Sql.QueryRowOrTable(StringTable.GetString7149(), StringTable.BP()).Select())
                        adressnrs.Add(DataRowReader.GetValue(dr, StringTable.GM(), 0));
                }
                return adressnrs;  
            }
        }
        public void Remove(CustomerAddress customerAddress)
        {
            // Only the passed record's AdressCode is used; the instance this is called on plays no
            // part.
            AppSettings.Sql.ExecuteStatement(string.Format(StringTable.GetCachedString5258(), customerAddress.AdressCode), false);
        }
        public void Save()
        {
            // The timestamp is set before any check, so it changes on every call, including the
            // path that shows a message and saves nothing.
            geaendert = DateTime.Now;
            // The first check is formatted with AdressCode. A false result leads to the first save
            // query; a true result goes on to the AdressNr check below.
            bool t = AppSettings.Sql.FirstValueIsTrue(string.Format(StringTable.GetString7150(), AdressCode), StringTable.c());
            // Holds the query text for the first save path; it is read before the check but used
            // only when the check is false.
            var jspforsave = StringTable.GetString7151();
            if (!t)
            {
                geaendert = DateTime.Now;
                // The query's return value is not read on this path, so AdressCode keeps its
                // current value.
                Database2.QueryInt<CustomerAddress>(jspforsave, this);
                MarkUnchanged();
                return;
            }
            // The second check is formatted with AdressNr; a true result stops the save with a
            // message.
            t = AppSettings.Sql.FirstValueIsTrue(string.Format(StringTable.GetString7152(), AdressNr), StringTable.c());
            if (t)
            {
                // Returns without a save query and without MarkUnchanged, so the record keeps its
                // change state, and the caller gets no return value that shows the stop.
                MessageBox.Show(StringTable.GetString7153());
                return;
            }
            else
            {
                var json = StringTable.GetString7154();
                // Second save query; the object it returns supplies the key written back below.
                var customerAddressx = Database2.QueryInt<CustomerAddress>(json, this);
                if(!t)
                   AdressCode = customerAddressx?.AdressCode??-1;
                MarkUnchanged();
            }
        }

        /// <summary>
        /// Builds a new Recipient from the given record. Numeric codes become strings through
        /// ToString, so AdressCode 42 gives "42". Fields such as Fax, Name4 and the Selection and
        /// RtfText values are not copied.
        /// </summary>
        public static Recipient ToExport(CustomerAddress customerAddress)
        {
            Recipient cy = new Recipient();
            cy.adress_code = customerAddress.AdressCode.ToString();
            cy.adress_nr = customerAddress.AdressNr.ToString();
            cy.email = customerAddress.eMail;
            cy.email_rechnung = customerAddress.eMailRechnung;
            cy.anrede = customerAddress.Anrede;
            cy.name1 = customerAddress.Name1;
            cy.name2 = customerAddress.Name2;
            cy.name3 = customerAddress.Name3;
            cy.strasse1 = customerAddress.Strasse1;
            cy.strasse2 = customerAddress.Strasse2;
            cy.Plz = customerAddress.PLZ;
            cy.Ort = customerAddress.Ort;
            cy.telefon1 = customerAddress.Telefon1;
            cy.telefon2 = customerAddress.Telefon2;
            // Land is taken from the record that Country.FindByCode returns for LandCode, not from
            // LandCode itself.
            cy.Land = global::AddressEditor.Country.FindByCode(customerAddress.LandCode).Land;
            cy.UstId = customerAddress.UstID;
            cy.steuernummer = customerAddress.Steuernummer;
            // ?? binds tighter than ?:, so this reads as (eMailBelege ?? false) ? first : second.
            // A true value picks the first string; null and false both pick the second.
            cy.EmpfangArt = customerAddress.eMailBelege??false?StringTable.CachedString2895():StringTable.GetString6990();
            cy.e_rechnungs_code = customerAddress.eRechnungCode.ToString();
            return cy;
        }

        /// <summary>
        /// A plain public field, not routed through SetField, so assigning it makes no SetField
        /// call.
        /// </summary>
        public bool newitem = false;
    }
}

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Controls;
using App.Core;
using App.SerialNumbers;
using Data;
using Grids;
using Entities;

namespace App.Entities
{
    /// <summary>
    /// Geschäftspartner-Artikelzuordnung-Entiät
    /// </summary>
    public class AddressArticlePrice : EntityBase
    {
        /// <summary>
        /// New assignments start with factor 1 and no partner discount.
        /// </summary>
        private decimal _faktor = 1;
        private decimal _gprabatt = 0;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool dec = false;
        private DateTime _modified = DateTime.Now;
        private bool isdefault = false;

        /// <summary>
        /// Die Adress-ID des Geschägtspartners
        /// </summary>
        int adresscode;
        /// <summary>
        /// Die Artikel ID des Artikels
        /// </summary>
        int artikelcode;
        /// <summary>
        /// Der Preis des Artikels beim Geschäftspartner
        /// </summary>
        decimal preis;


        // Backing Fields
        private string _gpartikelnr;
        private string _gpzeichnungsnr;
        private string _gpbarcode;

        private CustomerAddress adresse;
        private Article artikel;

        // FK-Properties mit Backing
        /// <summary>Die AdressCode des Geschäftspartners.</summary>
        [System.ComponentModel.DataAnnotations.Key]
        public int AdressCode
        {
            get { return adresscode; }
            set
            {
                // Assigned directly instead of through SetField, so this setter raises no change
                // notification. The lookup runs only when the code actually changes. Setting the
                // same code again, including 0 on a new object, leaves the cached address empty.
                if (adresscode != value)
                {
                    adresscode = value;
                    adresse = CustomerAddress.FindById(value);
                }
            }
        }
        /// <summary>Der ArtikelCode des Artikels.</summary>
        public int ArtikelCode
        {
            get { return artikelcode; }
            set
            {
                // Same rule as AdressCode: no change notification, and Article.GetById runs only when
                // the code actually changes.
                if (artikelcode != value)
                {
                    artikelcode = value;
                    artikel = Article.GetById(value);
                }
            }
        }

        /// <summary>Der Preis des Artikels im Geschäftsfall.</summary>
        public decimal Preis
        {
            get { return preis; }
            set
            {
                SetField(ref preis, value, nameof(Preis));
            }
        }
        /// <summary>Der Faktor des Artikels im Geschäftsfall.</summary>
        public decimal faktor
        {
            get => _faktor;
            set => SetField(ref _faktor, value, nameof(faktor));
        }

        /// <summary>Der Rabatt des Geschäftspartners.</summary>
        public decimal gprabatt
        {
            get => _gprabatt;
            set => SetField(ref _gprabatt, value, nameof(gprabatt));
        }

        public bool Debit
        {
            get => dec;
            set => dec = value;
        }

        // Properties für GP-spezifische Nummern
        /// <summary>Geschäftspartner-eigene Artikelnummer.</summary>
        [MaxLength(50, ErrorMessage = "Die Geschäftpartnernr darf maximal 50 Zeichen lang sein.")]
        public string gpartikelnr
        {
            get => _gpartikelnr;
            set => SetField(ref _gpartikelnr, value, nameof(gpartikelnr));
        }
        /// <summary>Geschäftspartner-eigene Artikelzeichnungsnummer.</summary>
        [MaxLength(30, ErrorMessage = "Die Geschäftpartnerzeichnungsnr darf maximal 30 Zeichen lang sein.")]
        public string PartnerDrawingNo
        {
            get => _gpzeichnungsnr;
            set => SetField(ref _gpzeichnungsnr, value, nameof(PartnerDrawingNo));
        }
        /// <summary>Geschäftspartner-eigener Barcode.</summary>
        [MaxLength(30, ErrorMessage = "Die Geschäftpartner Barcode darf maximal 30 Zeichen lang sein.")]
        public string gpbarcode
        {
            get => _gpbarcode;
            set => SetField(ref _gpbarcode, value, nameof(gpbarcode));
        }

        /// <summary>Der Änderungszeitstempel.</summary>
        public DateTime modified { get => _modified; set => SetField(ref _modified, value, nameof(modified)); }

        /// <summary>
        /// Kennzeichnet die Standardzuordnung.
        /// </summary>
        public bool isDefault
        {
            get
            {
                return isdefault;
            }
            set
            {
                SetField(ref isdefault, value, nameof(isDefault));
            }
        }
        /// <summary>Die Adressnummer des Geschäftspartners.</summary>
        [NotMapped]
        public int AdressNr => Adresse?.AdressNr ?? 0;
        /// <summary>Die Lieferantennummer beim Geschäftspartner.</summary>
        [NotMapped]
        public string LiefNrKunde => Adresse?.LiefNrKunde;
        /// <summary>Der Name 1 für den Geschäftspartner.</summary>
        [NotMapped]
        public string Name1 => Adresse?.Name1;
        /// <summary>Der Name 2 für den Geschäftspartner.</summary>
        [NotMapped]
        public string Name2 => Adresse?.Name2;
        /// <summary>Der Name 3 für den Geschäftspartner.</summary>
        [NotMapped]
        public string Name3 => Adresse?.Name3;
        /// <summary>Die PLZ für den Geschäftspartner.</summary>
        [NotMapped]
        public string PLZ => Adresse?.PLZ;
        /// <summary>Der Ort für den Geschäftspartner.</summary>
        [NotMapped]
        public string Ort => Adresse?.Ort;
        /// <summary>Der Landcode für den Geschäftspartner.</summary>
        [NotMapped]
        public string LandCode => Adresse?.LandCode;
        /// <summary>Die Strasse 1 des Geschäftspartners.</summary>
        [NotMapped]
        public string Strasse1 => Adresse?.Strasse1;

        /// <summary>Die Strasse 2 des Geschäftspartners.</summary>
        [NotMapped]
        public string Strasse2 => Adresse?.Strasse2;

        /// <summary>Die Telefon-Nummer 1 des Geschäftspartners.</summary>
        [NotMapped]
        public string Telefon1 => Adresse?.Telefon1;

        /// <summary>Die Telefon-Nummer 2 des Geschäftspartners.</summary>
        [NotMapped]
        public string Telefon2 => Adresse?.Telefon2;

        /// <summary>Die Artikelnummer auf den sich die Beschriebung bezieht.</summary>
        [NotMapped]
        public string ArtikelNr => Artikel?.ArtikelNr;

        /// <summary>Der Verkaufspreis des Artikels.</summary>
        [NotMapped]
        public decimal? VKPreis => Artikel?.Preis;

        /// <summary>Die Artikelbezeichnung des Artikels beim Geschäftspartner.</summary>
        [NotMapped]
        public string Artikeltext => Artikel?.Artikeltext;

        /// <summary>Der Geschäftspartner im Geschäftsfall.</summary> 
        [Browsable(false)]
        private CustomerAddress Adresse
        {
            // When nothing is cached, the lookup runs on every read and its result is not kept.
            // Each address property below triggers its own FindById call.
            get => adresse ?? CustomerAddress.FindById(AdressCode);
        }

        /// <summary>Der Artikel im Geschäftsfall.</summary> 
        [Browsable(false)]
        private Article Artikel
        {
            // When nothing is cached, Article.GetById runs on every read and its result is not kept.
            get => artikel ?? Article.GetById(ArtikelCode);
        }

        private static string commandstring
        {
            // deb is 1 whenever preis differs from vkpreis. For example, 9.50 against 10.00 gives
            // 1, and equal prices give 0. With no matching article, vkpreis is NULL, the
            // comparison is unknown, and IIF yields 1. The trailing space lets callers append a
            // where clause directly.
            get => "select adresscode,ap.artikelcode,preis,iif(preis=vkpreis,cast(0 as bit),cast(1 as bit)) as deb,faktor," +
            "gprabatt,modified,isdefault,gpartikelnr,gpzeichnungsnr,gpbarcode from Artikelpreise as ap left join " +
            "Artikel as a on ap.ArtikelCode = a.ArtikelCode ";
        }

        /// <summary>
        /// The list of the last LoadArticles call; a call with no positive code clears it.
        /// </summary>
        private static BindingList<AddressArticlePrice> listeartikel;

        /// <summary>
        /// Liefert die Liste der Preiszuordnungen
        /// </summary>
        public static BindingList<AddressArticlePrice> LoadArticles(int weigruppcode = 0, int ArtikelANr = 0)
        {
            int t = weigruppcode;
            string s = "ap.adresscode";

            if (weigruppcode == 0)
            {
                t = ArtikelANr;
                s = "ap.ArtikelCode";
            }

            // With no positive address or article code the list is cleared and null returned.
            if (t <= 0)
            {
                listeartikel = null;
                return null;
            }
            else
            {
                listeartikel = DataMapper.QueryBindingList<AddressArticlePrice>($"{commandstring}where {s} = {t}");

                return listeartikel;
            }
        }

        /// <summary>
        /// Erstellt eine neue Preiszuordnung aus der Auswahl eines Geschäftspartners oder Artikels
        /// </summary>
        public static AddressArticlePrice CreateFromSelection(int judge, int ArtikelANr)
        {
            AddressArticlePrice eo = null;

            // An article number takes precedence, and the user then picks a partner for that
            // article. Otherwise, a positive judge lets the user pick an article for that partner.
            // If neither is positive, no dialog opens and null is returned.
            if (ArtikelANr > 0)
            {
                AddressSearchForm d = new AddressSearchForm(MenuSection.Artikel, "", "", 2);
                d.BringToFront();

                // A cancelled dialog leaves eo null, so nothing is prefilled and null is returned.
                if (DialogResult.OK == d.ShowDialog())
                {
                    eo = new AddressArticlePrice() { AdressCode = d.iAdressCode, ArtikelCode = ArtikelANr };
                }
            }
            else if (judge > 0)
            {
                ArticleSearchForm d = new ArticleSearchForm(judge, MenuSection.Adressen, "");
                d.BringToFront();

                if (DialogResult.OK == d.ShowDialog())
                {
                    eo = new AddressArticlePrice()
                    {
                        AdressCode = judge,
                        ArtikelCode = DataRowReader.GetValue(d.CurrentRow, "ArtikelCode", 0)
                    };
                }
            }

            if (eo != null)
            {
                // The price defaults to the purchase price PreisEK. It falls back to the article's
                // Preis only when PreisEK is null.
                eo.Preis = Convert.ToDecimal(eo.Artikel.PreisEK ?? eo.Artikel.Preis);
                // The partner's article number is prefilled with the article's own number as a
                // starting value.
                eo.gpartikelnr = eo.Artikel.ArtikelNr.ToString();
            }

            return eo;
        }

        /// <summary>
        /// Prüft ob Artikel und Geschäftpartner frei sind.
        /// true = Ok
        /// false = nicht Ok.
        /// </summary>
        /// <returns></returns>
        public bool Delete()
        {
            // If either code is 0 or less there is nothing to remove. This counts as OK and
            // returns true without asking.
            if (AdressCode > 0 && ArtikelCode > 0)
            {
                if (DialogResult.OK == MessageBox.Show(
                    $"Soll der Prozeß ausgeführt werden die Preiszuordnung {Artikel.ArtikelNr} und Geschäftspartner {Adresse.Name1} zu entfernen?",
                    "Entfernung bestätigen",
                    MessageBoxButtons.OKCancel))
                {
                    // Removal happens at once on the server through the stored procedure. The
                    // codes are inserted as ints.
                    SqlAccess.OperationResult result = AppSettings.Sql.Execute($"Execute Artikelpreis_Zuordnung_entfernen @ArtikelCode = {ArtikelCode}, @Adresscode = {AdressCode}");
                    // A message from the procedure replaces the standard confirmation text.
                    Toast.Show("Info", DataExtensions.IsEmptyOrWhitespace(result.Message, false) ? "Änderung wurde vorgenommen." : result.Message, null, 5000);
                    // The return value reflects the user's confirmation, not the procedure's
                    // outcome.
                    return true;
                }
                else
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Aktualisiert und speichert die aktuelle Zuordnung des Artikels zum Geschäftspartner
        /// </summary>
        public void Save()
        {
            string cmdstr = "sp_merge_Preiszuordnung";
            SqlCommand cmd = new SqlCommand(cmdstr);

            // @modified is sent as SqlDbType.Date, so only the date part of DateTime.Now reaches
            // the server. The modified property itself is not passed.
            cmd.Parameters.AddRange(new SqlParameter[]
            {
                        new SqlParameter("@ArtikelCode", ArtikelCode),
                        new SqlParameter("@AdressCode", AdressCode),
                        new SqlParameter("@Preis", SqlDbType.Float){Value = Preis},
                        new SqlParameter("@deb", SqlDbType.Bit){Value = Debit},
                        new SqlParameter("@faktor", SqlDbType.Float){Value = faktor},
                        new SqlParameter("@prabatt", SqlDbType.Float){Value = gprabatt},
                        new SqlParameter("@isdefault", SqlDbType.Bit){Value =  isDefault},
                        new SqlParameter("@pgpartikelnr", SqlDbType.NVarChar){Value = gpartikelnr},
                        new SqlParameter("@pgpzeichnungsnr", SqlDbType.NVarChar){Value = PartnerDrawingNo},
                        new SqlParameter("@pgpbarcode", SqlDbType.NVarChar){Value = gpbarcode},
                        new SqlParameter("@modified", SqlDbType.Date){Value = DateTime.Now}
            });

            AppSettings.Sql.ExecuteCommand(cmd);

            // Runs after the merge so the procedure works on the row just written. Keep this
            // order.
            AppSettings.Sql.ExecuteCommand(new SqlCommand($"Execute P_Setdefault @Artikel = {ArtikelCode}, @bp = {AdressCode}"));
        }
    }

    /// <summary>
    /// Artikelgruppen-Entität
    /// </summary>
    public class ArticleGroup : EntityBase
    {
        /// <summary>
        /// Die eindeutige Schlüsselnummer der Artikelgruppe.
        /// </summary>
        private int code;
        /// <summary>
        /// Der Gruppenname der Artikelgruppe
        /// </summary>
        /// <remarks>20 Zeichen</remarks>
        private string name;
        /// <summary>
        /// Die Beschreibung der Artikelgruppe
        /// </summary>
        /// <remarks>50 Zeichen</remarks>
        private string beschreibung;

        /// <summary>
        /// Static, so one flag covers all instances. It is set only around the query in Liste.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static bool isLoading = false;

        private bool isdefault = false;

        private static BindingList<ArticleGroup> _liste;
        private static BindingList<ArticleGroup> _deletedliste;
        /// <summary>
        /// Die eindeutige Schlüsselnummer 
        /// </summary>
        [Key]
        public int ArtikelGruppenCode
        {
            get => code;
            set => SetField(ref code, value, nameof(ArtikelGruppenCode));
        }
        /// <summary>
        /// Der Gruppenname der Artikelgruppe
        /// </summary>
        /// <remarks>20 Zeichen</remarks>
        [MaxLength(20, ErrorMessage = "Der Gruppenname darf maximal 20 Zeichen lang sein.")]
        public string GruppenName
        {
            get => name;
            set => SetField(ref name, value, nameof(GruppenName));
        }
        /// <summary>
        /// Die Beschreibung der Artikelgruppe
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die Bezeichnung darf maximal 50 Zeichen lang sein.")]
        public string Beschreibung
        {
            get => beschreibung;
            set => SetField(ref beschreibung, value, nameof(Beschreibung));
        }
        /// <summary>
        /// True = Standard für die Auswahl.
        /// </summary>
        public bool isDefault
        {
            get
            {
                return isdefault;
            }
            set
            {
                // During loading, database values are taken as they are: no toast, no clearing of
                // other groups, no notification.
                if (IsLoading)
                {
                    isdefault = value;
                }
                else if (isdefault && !value)
                {
                    // Clearing the default directly is refused, and the value stays true. The
                    // default moves only by setting another group to true.
                    Toast.Show("Achtung", "Die Gruppenbestimmung kann nicht gelöscht werden.", null, 5000);
                }
                else if (isdefault != value)
                {
                    if (value)
                    {
                        // Other defaults are cleared on the backing field because this setter
                        // would refuse to clear them. HasChanges makes SaveChanges write them. For
                        // example, setting B to true while A is the default leaves A false and
                        // flagged, and B true. ToList takes a snapshot before the loop changes
                        // flags.
                        foreach (var l in Liste.Where(w => w != this && w.isDefault == true).ToList())
                        {
                            l.isdefault = false;
                            l.HasChanges = true;
                            l.OnPropertyChanged(nameof(isDefault));
                        }
                    }
                    SetField(ref isdefault, value, nameof(isDefault));
                }
            }
        }

        /// <summary>
        /// Kennzeichnet, dass die Liste gerade geladen wird.
        /// </summary>
        private static bool IsLoading
        {
            get => isLoading;
            set => isLoading = value;
        }

        /// <summary>
        /// Die Standardartikelgruppe.
        /// </summary>
        public static ArticleGroup Default
        {
            // null when no group is flagged, e.g. when the table is empty.
            get => ArticleGroup.Liste.FirstOrDefault(f => f.isDefault == true);
        }

        /// <summary>
        /// Die Entitätenliste
        /// </summary>
        public static BindingList<ArticleGroup> Liste
        {
            get
            {
                if (_liste == null)
                {
                    // The flag makes isDefault accept the loaded values unchanged.
                    IsLoading = true;
                    _liste = DataMapper.QueryBindingList<ArticleGroup>("select * from Artikelgruppen");
                    IsLoading = false;
                }
                return _liste;
            }
            set
            {
                _liste = value;
            }
        }
        /// <summary>
        /// Bindet die Liste der Artikelgruppen an die ComboBox.
        /// </summary>
        /// <param name="comboBox">Artikelgruppen-ComboBox</param>
        public static void BindComboBox(ComboBox comboBox)
        {
            // The value member is the code and the shown text is Beschreibung.
            App.Business.ComboBoxBinder.BindEnumerable(comboBox, nameof(ArtikelGruppenCode), nameof(Beschreibung), ArticleGroup.Liste, 0);
        }

        /// <summary>
        /// Fügt eine neue Artikelgruppe der Liste zu.
        /// </summary>
        /// <returns>ArticleGroup</returns>
        public static ArticleGroup Add2(ArticleGroup d = null)
        {
            // A new blank group becomes the default only if it is the first one. Count 0 gives
            // true, anything else gives false. Code 0 marks it as unsaved for SaveChanges.
            if (d == null)
                d = new ArticleGroup() { ArtikelGruppenCode = 0, GruppenName = "", Beschreibung = "", isDefault = ArticleGroup.Liste.Count == 0 };
            // A group that is passed in is added unchanged, with no default check.
            Liste.Add(d);
            return d;
        }

        /// <summary>
        /// Prüft ob die Artikelgruppe in Benutzung ist, wenn nicht kann sie gelöscht werden.
        /// </summary>
        public bool Delete()
        {
            // Unsaved groups (code 0 or less) need no server delete, so this returns true without
            // asking.
            if (ArtikelGruppenCode > 0)
            {
                if (DialogResult.Yes == MessageBox.Show(
                    $"Soll der Prozeß ausgeführt werden die Angaben der Artikelgruppe {GruppenName} zu entfernen?",
                    "Entfernung bestätigen",
                    MessageBoxButtons.YesNo))
                {
                    // Deletes immediately on the server and bypasses DeletetdListe. The group is
                    // not removed from Liste here.
                    SqlAccess.OperationResult result = AppSettings.Sql.Execute($"delete from Artikelgruppen where ArtikelGruppenCode = {ArtikelGruppenCode}");
                    Toast.Show("Info", DataExtensions.IsEmptyOrWhitespace(result.Message, false) ? "Änderung wurde vorgenommen." : result.Message, null, 5000);
                    return true;
                }
                else
                    return false;
            }
            else
                return true;
        }

        /// <summary>
        /// Die Liste gelöscher Artikelgruppe
        /// </summary>
        public static BindingList<ArticleGroup> DeletetdListe
        {
            get
            {
                // Created on first access, so callers can add to it without a null check.
                if (_deletedliste == null) _deletedliste = new BindingList<ArticleGroup>();
                return _deletedliste;
            }
            set
            {
                _deletedliste = value;
            }
        }

        /// <summary>
        /// Setzt die Serverdaten auf den client
        /// </summary>
        public static void Reload()
        {
            var t = DataMapper.QueryBindingList<ArticleGroup>("select * from Artikelgruppen");
            // Server rows are copied into the existing Liste instead of assigning a new list, so
            // controls bound to Liste keep their data source.
            ObjectCopier.CopyProperties(t, ArticleGroup.Liste, Array.Empty<string>());
        }

        // Form-Instanz, wird einmalig gesetzt
        private static ArticleGroupForm _getForm;

        /// <summary>
        /// Die Eingabemaske der Artikelgruppen
        /// </summary>
        public static ArticleGroupForm GetForm => _getForm ?? (_getForm = new ArticleGroupForm());


        /// <summary>
        /// Schreibt die Liste auf den Server
        /// </summary>
        public static void SaveChanges()
        {
            // Absicherung, dass keine fehlerhaften Datensätze gespeichert werden.
            var errors = Liste.Where(w => w.HasErrors == true);
            // Any invalid group blocks the whole save, including the pending deletions.
            if (errors.Count() > 0)
            {
                MessageBox.Show("In der Artikelgruppe gibt es fehlerhafte Datensätze.");
                return;
            }

            // Durchläuft die Liste der gelöschten Artikelgruppen
            if (DeletetdListe.Count() > 0)
            {
                // Deletions run before inserts and updates.
                foreach (var l in DeletetdListe)
                {
                    AppSettings.Sql.ExecuteStatement($"delete from Artikelgruppen where ArtikelGruppenCode = {l.ArtikelGruppenCode}", false);
                }
            }
            //Liste geänderter Datensätze
            var neue = Liste.Where(w => w.HasChanges || w.ArtikelGruppenCode <= 0).ToList();
            foreach (var l in neue)
            {
                // Taken before saving, because only an insert returns a new key that must be
                // written back.
                var c = l.ArtikelGruppenCode == 0;
                int n = l.setserver();
                // A failed save stops the loop. Rows saved before it stay saved. The remaining
                // rows keep HasChanges or code 0, so the next call retries them.
                if (n == 0) return;
                if (c) l.ArtikelGruppenCode = n;
                l.HasChanges = false;
            }
        }

        // Die C#-SQL-Command-Strings für die Verwendung in der Klasse sind private.

        private string cmdstr => ArtikelGruppenCode > 0 ? "Update Artikelgruppen set GruppenName = @GruppenName, Beschreibung = @Beschreibung, isDefault = @isDefault where ArtikelGruppenCode = @ArtikelGruppenCode" :
                "Insert into Artikelgruppen(GruppenName, Beschreibung, isDefault) Values(@GruppenName, @Beschreibung, @isDefault) Return Insert_Id@";
        /// <summary>
        /// Speichert die aktuelle Entität.
        /// Wenn der datensatz neu ist, gibt die Methode den Primärschlüssel des neuen Datensatz zurück.
        /// Bei einem Datenbankfehler wird 0 zurückgegeben.
        /// </summary>
        /// <returns>int</returns>
        private int setserver()
        {
            // cmdstr uses the update statement for a code above 0 and the insert statement
            // otherwise.
            SqlCommand cmd = new SqlCommand(cmdstr);
            cmd.Parameters.AddRange(new SqlParameter[] {
                new SqlParameter(nameof(ArtikelGruppenCode), SqlDbType.Int) {Value = ArtikelGruppenCode},
                new SqlParameter(nameof(GruppenName), SqlDbType.NVarChar) {Value = GruppenName},
                new SqlParameter(nameof(Beschreibung), SqlDbType.NVarChar) {Value = Beschreibung},
                new SqlParameter(nameof(isDefault), SqlDbType.Bit){Value =isDefault}
            });
            try
            {
                // Only a SqlException turns into 0. Any other exception reaches the caller.
                return AppSettings.Sql.ScalarOfType<int>(cmd, true);
            }
            catch (SqlException e)
            {
                // The message is shown, and the failure is returned as 0.
                MessageBox.Show(e.Message);
                return 0;
            }
        }
    }

}

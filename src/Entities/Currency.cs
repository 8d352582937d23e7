/*
 * Holds the currency rate table as one shared, lazily loaded BindingList of Currency entries, with
 * a static BindingSource over it for grids and combo boxes. Edits stay in memory until SaveChanges
 * runs. AddNew appends entries, and Delete checks the mitarbeiter table and queues stored codes in
 * a separate deleted list. SaveChanges first issues one delete for all queued codes, then saves
 * every listed entry as an insert or an update. UpdateRates merges the European Central Bank's
 * daily euro rates into the list by code and saves. Each entry's stored code lets an update find
 * its row after the code has been edited.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using AddressEditor;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using CurrencyListForm = AddressEditor.CurrencyRatesDialog;

namespace Entities
{
    /// <summary>
    /// Währungskursliste
    /// </summary>
    public class Currency : EntityBase
    {
        private string code;
        // The code the row is stored under: the first code assigned (the loaded one), then the
        // code of each save. Updates are keyed by it.
        private string storedcode;
        [Key]
        [MaxLength(3, ErrorMessage = "Der Code darf nicht größer als 3 Zeichen sein")]
        public string WaehrungsCode
        {
            get => code;
            set
            {
                // Only the first assignment records storedcode, whether it comes from loading or
                // an object initializer. Later edits change code alone. For example, an entry
                // loaded as "USD" and edited to "USX" is still updated by the key "USD" until Save
                // sets storedcode to "USX".
                if(code == null)
                    storedcode = value;
                Set(ref code, value);
            }
        }

        private string bezeichnung;
        [MaxLength(50, ErrorMessage =
        "Die Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => Set(ref bezeichnung, value);
        }

        private string bemerkung;
        [MaxLength(50, ErrorMessage = "Die Bemerkung darf nicht größer als 50 Zeichen sein")]
        public string Bemerkung
        {
            get => bemerkung;
            set => Set(ref bemerkung, value);
        }

        /// <summary>
        /// A new entry starts at a rate of 1 unless one is given.
        /// </summary>
        private decimal kurs = 1;
        public decimal Kurs
        {
            get => kurs;
            set => Set(ref kurs, value);
        }

        /// <summary>
        /// An entry that is never given a date keeps DateTime.MinValue. If the default entry has
        /// that date, UpdateRates sees it as older than today and fetches rates.
        /// </summary>
        private DateTime kursdatum;
        public DateTime Kursdatum
        {
            get => kursdatum;
            set => Set(ref kursdatum, value);
        }

        /// <summary>
        /// FindByCode and DefaultItem both take the first entry with this flag set. Nothing in this
        /// class keeps the flag unique.
        /// </summary>
        private bool isdefault = false;
        public bool isDefault
        {
            get => isdefault;
            set => Set(ref isdefault, value);
        }

        private bool _gesperrt = false;
        public bool gesperrt
        {
            get => _gesperrt;
            set => Set(ref _gesperrt, value);
        }

        /// <summary>
        /// SaveChanges uses this flag to choose between insert and update. It is set for the blank
        /// entry AddNew builds and for fetched rates whose code is missing from Liste. It is
        /// cleared only after an insert has executed.
        /// </summary>
        private bool newitem = false;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string symbol;
        [System.ComponentModel.DataAnnotations.Schema.NotMapped]
        public string Symbol
        {
            // Each read derives the value from WaehrungsCode through GetDisplayName.
            get => GetDisplayName(WaehrungsCode);
            set => symbol = value;
        }

        public static Currency FindByCode(string Code = "")
        {
            string wanted = Code;
            // An empty code falls back to the default entry, and so does a code that no entry has.
            // For example, "XYZ" with a default "EUR" entry returns the EUR entry. The result is
            // null when Liste is empty or has no default entry.
            if( wanted == "" || Liste.Where(D => D.WaehrungsCode == wanted).Count() == 0)
                wanted = Liste.Where(D => D.isdefault).FirstOrDefault()?.WaehrungsCode;
            return Liste.Where(D => D.WaehrungsCode == wanted).FirstOrDefault();
        }

        private static System.ComponentModel.BindingList<Currency> liste;
        public static System.ComponentModel.BindingList<Currency> Liste
        {
            get
            {
                // On first access the rows are loaded and BS is created over them. The nested read
                // of Liste inside the initializer finds liste already set, so it does not load
                // again.
                if(liste == null) {
                    liste = Get();
                    BS = new BindingSource() { DataSource = Liste };
                }
                return liste;
            }
            set
            {
                // Assigning a new list does not rebuild BS, which stays over the previous list
                // until ConfigureGrid assigns a new one.
                liste = value;
            }
        }

        public static void Refresh()
        {
            // The fresh rows are handed to ListSynchronizer.SetNotNull together with the existing
            // list. The static list instance is not replaced, so bindings to Liste stay attached.
            // Queued deletes are left untouched.
            var liste = Get();
            ListSynchronizer.SetNotNull(liste, Liste);
        }

        private static System.ComponentModel.BindingList<Currency> Get()
        {
            return ListLoader.get<Currency>(StringTable.GetString6654());
        }

        private static BindingList<Currency> _deletedliste;

        /// <summary>
        /// Holds entries removed from Liste whose rows still need a database delete. The list is
        /// created on first access and cleared by SaveChanges once the delete has run.
        /// </summary>
        public static System.ComponentModel.BindingList<Currency> DeletetdListe
        {
            get
            {
                if(_deletedliste == null)
                    _deletedliste = new System.ComponentModel.BindingList<Currency>();
                return _deletedliste;
            }
            set
            {
                _deletedliste = value;
            }
        }
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static System.Windows.Forms.BindingSource bs;
        public static System.Windows.Forms.BindingSource BS
        {
            get => bs;
            set => bs = value;
        }
        public static Currency AddNew(Currency NewCR = null)
        {
            // Without an argument, a blank entry with no code is built and marked for insert. It
            // becomes the default only when Liste is still empty, so the first currency ever added
            // is the default. A passed entry is added as it is and keeps its own newitem flag.
            if(NewCR == null)
                NewCR = new Currency() {
                    newitem = true,
                    Bezeichnung = "NewEntry",
                    Kurs = 1,
                    Kursdatum = DateTime.Now,
                    Bemerkung = "",
                    isDefault = Liste.Count == 0
                };

            Liste.Add(NewCR);
            return NewCR;
        }

        public static void ConfigureGrid(GridView clDgv)
        {
            // Each call creates a new BindingSource and assigns it to BS, replacing the one made
            // by the Liste getter. Any later read of BS.Current follows this grid.
            BS = new BindingSource() { DataSource = Liste };
            clDgv.DataSource = BS;
            // When CheckDGV returns true for this key, the column setup below is skipped.
            // SaveVersion is set to the same key at the end.
            if(clDgv.CheckDGV(StringTable.GetText42()))
                return;
            clDgv.SetColsNot(true, nameof(WaehrungsCode), nameof(Bezeichnung), nameof(Kurs), nameof(Bemerkung), StringTable.GetString6655(), nameof(gesperrt), nameof(isDefault));
            clDgv.SetCol(nameof(WaehrungsCode), 60, DataGridViewContentAlignment.MiddleCenter, StringTable.GetText378(), "");
            clDgv.SetCol(nameof(Bezeichnung), true, "", 80, true, "");
            clDgv.SetCol(nameof(Kurs), 65, DataGridViewContentAlignment.MiddleCenter, "", "");
            clDgv.SetCol(nameof(Bemerkung), 180, DataGridViewContentAlignment.NotSet, "", "");
            clDgv.SetCol(StringTable.GetString6655(), 75, DataGridViewContentAlignment.MiddleCenter, "", "");
            clDgv.SetCol(nameof(gesperrt), 60, DataGridViewContentAlignment.NotSet, "", "");
            clDgv.SetCol(nameof(isDefault), 35, DataGridViewContentAlignment.MiddleCenter, "Standard", "");
            clDgv.SaveVersion = StringTable.GetText42();
        }
        public static void BindComboBox(ComboBox comboBox, BindingSource BS = null, string key = nameof(WaehrungsCode))
        {
            // Items come from Liste, with the key property as the value and Bezeichnung as the
            // display text. The BS parameter hides the static BS.
            ComboBoxBinder.BindEnumerable(comboBox, key, nameof(Bezeichnung), Liste, 0);
            // A data binding to the caller's source is added only when the combo box has no
            // bindings yet, so repeated calls do not stack bindings on Text.
            if(BS != null && comboBox.DataBindings.Count == 0) {
                comboBox.DataBindings.Add("Text", BS, key, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        public static void FillComboBox(ComboBox comboBox, BindingSource BS = null, string key = nameof(WaehrungsCode)) => BindComboBox(comboBox, BS, key);

        public static void FillCombo(ComboBox comboBox, BindingSource BS = null, string key = nameof(WaehrungsCode)) => BindComboBox(comboBox, BS, key);

        /// <summary>Adds a new rate, or the given one, to Liste (AddNew).</summary>
        public static Currency EditRate(Currency NewCR) => AddNew(NewCR);

        /// <summary>Fetches the latest ECB rates and saves them (UpdateRates).</summary>
        public static void Read_EZB_LATEST(bool aktualisieren) => UpdateRates(aktualisieren);

        /// <summary>The date line of the latest ECB rates (GetEcbRateDate).</summary>
        public static string RateDateString() => GetEcbRateDate();

        /// <summary>Edits are dropped: Liste takes the stored rows again (Refresh).</summary>
        public static void DB_has_changed() => Refresh();

        /// <summary>Writes the queued deletes and all entries of Liste (SaveChanges).</summary>
        public static void UpdateWaehrungList() => SaveChanges();

        public static Currency DefaultItem
        {
            get
            {
                // Returns null when no entry is flagged as default.
                return Liste.Where(D => D.isdefault).FirstOrDefault();
            }
        }

        public static void Delete(Currency currency)
        {
            if(currency == null)
                return;
            // An entry whose code is exactly empty skips both the usage check and the queue. It is
            // only removed from Liste.
            if(currency.WaehrungsCode != "") {
                // The code is checked against the mitarbeiter table. If any row uses it, a message
                // is shown and neither list changes.
                bool has = AppState.Sql.Has("select * from mitarbeiter where waehrungscode ='" + (currency.WaehrungsCode ?? "").Replace("'", "''") + "' ");
                if(has) {
                    MessageBox.Show("Die zu löschende Währung ist noch im Einsatz und wird daher geschützt!");
                    return;
                }
                else {
                    // Answering No leaves the entry in Liste and out of the queue.
                    if(DialogResult.No == MessageBox.Show("Die zu löschende Währung kann nun nur noch gespeichert werden!\n\nFortsetzen?", "Bitte Bestätigen", MessageBoxButtons.YesNo))
                        return;
                    DeletetdListe.Add(currency);
                }
            }
            Liste.Remove(currency);
        }
        public static void SaveChanges()
        {
            // One entry with validation errors aborts the whole save, and the queued deletes are
            // not run either.
            var newlist = Liste.Where(D => D.HasErrors);
            if(newlist.Count() > 0) {
                MessageBox.Show("Es gibt noch nicht gespeicherte Kurse!");
                return;
            }

            // The queued codes are joined into one string with the string-table separator. An
            // empty queue yields "", and then no delete statement runs.
            string l1 = App.Controls.EnumerableExtensions.ListingBy<Currency, string>(DeletetdListe, D => D.WaehrungsCode, true, StringTable.GetText37());

            if(l1.Length > 0) {
                // Deletes run before any saves. A code that was deleted and then added again as a
                // new entry therefore has its old row removed before the insert.
                AppState.Sql.Execute(StringTable.GetString6658() + l1 + ")", false);
                DeletetdListe.Clear();

                if(System.Diagnostics.Debugger.IsAttached)
                    Console.WriteLine("DeletedList " + l1 + " rows");

            }
            if(Liste.Count > 0) {
                // Every entry is written, changed or not. Entries with newitem set are inserted
                // and all others are updated.
                foreach(Currency item in Liste)
                    item.Save(item.newitem);
            }
        }

        private void Save(bool insert)
        {
            // The update statement is keyed by the stored code, so after a code change it still
            // addresses the stored row.
            string sql = StringTable.GetString6659() + (storedcode ?? "").Replace("'", "''") + "' ";
            // The insert statement replaces the keyed update entirely.
            if(insert) {
                sql = StringTable.GetString6660();
            }
            SqlCommand com = new SqlCommand(sql);
            var pcol = com.Parameters;
            // Parameters are named after the properties, and null strings are sent as DBNull. Kurs
            // goes out as SqlDbType.Real, a single-precision float, so stored rates carry fewer
            // digits than the decimal property.
            SqlParameter[] SqlParam = new SqlParameter[] {
                new SqlParameter(nameof(WaehrungsCode),SqlDbType.NVarChar){Value = WaehrungsCode },
                new SqlParameter(nameof(Bezeichnung), SqlDbType.NVarChar) { Value = Bezeichnung ?? (object)DBNull.Value },
                new SqlParameter(nameof(Bemerkung), SqlDbType.NVarChar) { Value = Bemerkung ?? (object)DBNull.Value },
                new SqlParameter(nameof(Kurs),SqlDbType.Real){Value = Kurs},
                new SqlParameter(nameof(Kursdatum),SqlDbType.Date){Value = (object)Kursdatum ?? DBNull.Value},
                new SqlParameter(nameof(gesperrt),SqlDbType.Bit){Value = gesperrt},
                new SqlParameter(nameof(isDefault),SqlDbType.Bit){Value = isDefault},
            };
            pcol.AddRange(SqlParam);
            AppState.Sql.Execute<int>( com, true);
            // These two updates run only after Execute returns. A failed insert therefore leaves
            // newitem set, and the next save tries the insert again.
            if(insert)
                newitem = false;
            // Later updates are keyed by the code just written.
            storedcode = WaehrungsCode;
        }

        public static string GetDisplayName(string IsoKZ)
        {
            // Codes are compared in order against string-table entries, and the first match
            // returns its paired text. Several codes map to the same text.
            if(IsoKZ == StringTable.GetString6661()) return StringTable.GetText166();
            if(IsoKZ == StringTable.GetString6662()) return StringTable.GetString6692();
            if(IsoKZ == StringTable.GetString6663()) return StringTable.GetString6693();
            if(IsoKZ == StringTable.GetString6664()) return StringTable.GetString6694();
            if(IsoKZ == StringTable.GetString6665()) return StringTable.GetString6695();
            if(IsoKZ == StringTable.GetString6666()) return StringTable.GetString6696();
            if(IsoKZ == StringTable.GetString6667()) return StringTable.GetString6697();
            if(IsoKZ == StringTable.GetString6668()) return StringTable.GetString6698();
            if(IsoKZ == StringTable.GetString6669()) return StringTable.GetString6699();
            if(IsoKZ == StringTable.GetString6670()) return StringTable.GetString6695();
            if(IsoKZ == StringTable.GetString6671()) return StringTable.GetString6671();
            if(IsoKZ == StringTable.GetString6672()) return StringTable.GetString6695();
            if(IsoKZ == StringTable.GetString6673()) return StringTable.GetString6695();
            if(IsoKZ == StringTable.GetString6674()) return StringTable.GetString6700();
            if(IsoKZ == StringTable.GetString6675()) return StringTable.GetString6701();
            if(IsoKZ == StringTable.GetString6676()) return StringTable.GetString6702();
            if(IsoKZ == StringTable.GetString6677()) return StringTable.GetString6703();
            if(IsoKZ == StringTable.GetString6678()) return StringTable.GetString6692();
            if(IsoKZ == StringTable.GetString6679()) return StringTable.GetString6704();
            if(IsoKZ == StringTable.GetString6680()) return StringTable.GetString6705();
            if(IsoKZ == StringTable.GetString6681()) return StringTable.GetString6706();
            if(IsoKZ == StringTable.GetString6682()) return StringTable.GetString6707();
            if(IsoKZ == StringTable.GetString6683()) return StringTable.GetString6708();
            if(IsoKZ == StringTable.GetString6684()) return StringTable.GetString6709();
            if(IsoKZ == StringTable.GetString6685()) return StringTable.GetString6710();
            if(IsoKZ == StringTable.GetString6686()) return StringTable.GetString6711();
            if(IsoKZ == StringTable.GetString6687()) return StringTable.GetString6712();
            if(IsoKZ == StringTable.GetString6688()) return StringTable.GetString6713();
            if(IsoKZ == StringTable.GetString6689()) return StringTable.GetString6714();
            if(IsoKZ == StringTable.GetString6690()) return StringTable.GetString6715();
            if(IsoKZ == StringTable.CachedString989()) return StringTable.GetText165();
            if(IsoKZ == StringTable.GetString6691()) return StringTable.GetString6716();
            // A code with no match is returned unchanged, and so is null.
            return IsoKZ;
        }

        private static string uriDailyXml = "https://www.ecb.europa.eu/stats/eurofxref/eurofxref-daily.xml";
        /// <summary>
        /// Built once, when the type is first used. GetRegionName scans this array on each call.
        /// </summary>
        private static CultureInfo[] cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures);

        /// <summary>
        /// Get Currency from European Central Bank (Eurozone)
        /// </summary>
        public static void LoadEcbRates(ref BindingList<Currency> liste)
        {
            try {
                // The daily feed is read over the network on each call.
                XElement xElement = XElement.Load(uriDailyXml);
                // Only Cube elements that carry a time attribute are taken. Each one pairs a date
                // with its nested currency and rate pairs.
                var items = xElement.Descendants()
                    .Where(e => e.Name.LocalName == "Cube" && e.Attribute("time") != null)
                    .Select(e => new {
                        Datum = DateTime.Parse(e.Attribute("time").Value),
                        Raten = e.Descendants()
                            .Select(r => new {
                                Name = GetRegionName(r.Attribute("currency").Value),
                                ISOCode = r.Attribute("currency").Value,
                                Rate = XmlConvert.ToDouble(r.Attribute("rate").Value)
                            })
                    }).ToList();
                // Only the first dated block is used. An empty feed makes this line throw, and the
                // catch below shows that as an error.
                var item = items[0];
                foreach(var rate in item.Raten) {
                    // Fetched rates are appended to the caller's list and not written to the
                    // database. WaehrungsCode is set in the initializer while code is still null,
                    // so storedcode becomes the fetched code. Bezeichnung is null when no region
                    // matches the code.
                    liste.Add(
                        new Currency {
                            Bezeichnung = rate.Name,
                            WaehrungsCode = rate.ISOCode,
                            Kurs = Convert.ToDecimal(rate.Rate),
                            kursdatum = item.Datum
                        });
                }
            }
            catch(Exception ex) {
                // Network, parse and empty-feed errors are shown in a dialog instead of being
                // thrown. The list keeps any rates added before the failure.
                MessageDialogs.Show("Es ist ein Fehler aufgetreten\nDetail:" + ex.Message, StringTable.GetString6719(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
            }
        }

        protected static string GetRegionName(string Iso)
        {
            // The first region whose currency symbol matches wins. For a currency shared by many
            // regions, such as EUR, the name returned depends on the order of the cultures.
            foreach(CultureInfo C in cultures) {
                RegionInfo region = new RegionInfo(C.Name);
                if(region.ISOCurrencySymbol == Iso)
                    return region.DisplayName;
            }
            return null;
        }

        public static string GetEcbRateDate()
        {
            try {
                // The whole feed is loaded and parsed again, though only the date of the first
                // block is used. ToShortDateString formats it for the current culture.
                XElement xElement = XElement.Load(uriDailyXml);
                var items = xElement.Descendants()
                    .Where(e => e.Name.LocalName == "Cube" && e.Attribute("time") != null)
                    .Select(e => new {
                        Datum = DateTime.Parse(e.Attribute("time").Value),
                        Raten = e.Descendants()
                            .Select(r => new {
                                Name = GetRegionName(r.Attribute("currency").Value),
                                ISOCode = r.Attribute("currency").Value,
                                Rate = XmlConvert.ToDouble(r.Attribute("rate").Value)
                            })
                    }).ToList();
                var item = items[0];
                return "Kurse vom " + item.Datum.ToShortDateString();
            }
            catch {
                // Any failure returns this fixed text instead of throwing.
                return "Fehler im EZB Kursabruf";
            }
        }

        public static void UpdateRates(bool aktualisieren = false)
        {
            // Without the setting, rates are fetched only when the caller forces it.
            if(!Setting.EZBAbfragen && !aktualisieren)
                return;
            
            var item = DefaultItem;
            // Rates are fetched when there is no default entry, when the default's date is before
            // today, or when forced. For example, a default dated yesterday triggers a fetch,
            // while one dated today does not unless forced.
            if((item == null || item.Kursdatum.Date < DateTime.Today.Date) || aktualisieren) {
                var liste = new BindingList<Currency>();
                LoadEcbRates(ref liste);
                foreach(var ezbKurs in liste) {
                    ezbKurs.Symbol = GetDisplayName(ezbKurs.WaehrungsCode);
                    // Fetched rates are matched to Liste by code. A matching entry is passed with
                    // the fetched one to ListSynchronizer.SetNotNull, and an unknown code is
                    // marked for insert and appended.
                    var item1 = Liste.FirstOrDefault(D => D.WaehrungsCode == ezbKurs.WaehrungsCode);
                    if(item1 != null) {
                        ListSynchronizer.SetNotNull(ezbKurs, item1);
                    } else {
                        ezbKurs.newitem = true;
                        AddNew(ezbKurs);
                    }
                }
                // The save also writes every other entry in Liste and any queued deletes.
                SaveChanges();
            }
        }

        public static void SelectCurrency(ComboBox comboBox, bool editelements = false)
        {
            CurrencyListForm lcTasche = new CurrencyListForm(true);
            lcTasche.ShowDialog();
            // Only an OK result changes the combo box.
            if(DialogResult.OK == lcTasche.DialogResult) {
                // No BindingSource is passed, so no data binding is added here.
                BindComboBox(comboBox);
                // BS holds whichever BindingSource was last assigned, for example by
                // ConfigureGrid. The selection is skipped when there is no current item or its
                // code is empty.
                if(BS.Current != null && ((Currency)BS.Current).WaehrungsCode.Length > 0)
                    comboBox.SelectedValue = ((Currency)BS.Current).WaehrungsCode;
            }

        }
    }
}

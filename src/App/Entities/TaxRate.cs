/*
 * Defines TaxRate, a rate entry that carries the e-invoice tax category and type codes mapped to
 * the ZUGFeRD TaxCategoryCodes and TaxTypes enums. All entries live in a static Liste loaded on
 * first read, wrapped by one shared BindingSource. Edits stay in memory: DeleteRow queues copies
 * in DeleteListe, and CommitChanges runs the queued deletions, saves every changed or new row
 * through SaveItem and stores the Id each save returns. Load discards the edits. IsLoading is
 * raised around queries so stored default flags are taken as they are, while outside loading the
 * isDefault setter keeps a single default.
 */
namespace App.Entities
{
    using global::App.Controls;
    using global::App.SerialNumbers;
    using global::App;
    using global::App.Core;
    using global::Data;
    using global::App.Resources;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using EnumConverter = global::App.SerialNumbers.EnumConverter;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using s2industries.ZUGFeRD;

    public class TaxRate : EntityBase
    {
        /// <summary>
        /// Assigning this field directly, as CommitChanges does after a save, raises nothing
        /// through SetField.
        /// </summary>
        private int Id = 0;
        /// <summary>
        /// The key is exposed as Id2 over the field Id. CommitChanges and SaveItem read the field
        /// directly.
        /// </summary>
        [Key]
        public int Id2
        {
            get => Id;
            set => SetField(ref Id, value, StringTable.BH());
        }

        

        private decimal mwstSatz = 0;

        public decimal VatRate
        {
            get => mwstSatz;
            set => SetField(ref mwstSatz, value, StringTable.GetCachedString5215());
        }

        private string mwstBez;

        public string VatDescription
        {
            get => mwstBez;
            set => SetField(ref mwstBez, value, StringTable.GetCachedString5216());
        }

        private string mwstDruck;

        public string VatPrintText
        {
            get => mwstDruck;
            set => SetField(ref mwstDruck, value, StringTable.GetCachedString5217());
        }

        /// <summary>
        /// New entries start with this category code, which Default also accepts when no entry is
        /// flagged.
        /// </summary>
        private string taxcategorycode = StringTable.GetString7179();
        public string TaxCategoryCode
        {
            get => taxcategorycode;
            set => SetField(ref taxcategorycode, value, StringTable.GetString1600());
        }
        
        /// <summary>
        /// New entries start with this type code.
        /// </summary>
        private string taxtypecode = StringTable.GetString7180();
        public string TaxTypeCode
        {
            get => taxtypecode;
            set => SetField(ref taxtypecode, value, StringTable.GetString1601());
        }

        private string taxcodedescription;
        public string TaxCodeDescription
        {
            get => taxcodedescription;
            set => SetField(ref taxcodedescription, value, StringTable.GetCachedString5218());
        }

        private bool akt = true;

        public bool aktiv
        {
            get => akt;
            set => SetField(ref akt, value, StringTable.Ic());
        }

        private bool p_isdefault=false;
        /// <summary>
        /// The Column attribute names the table column this property maps to.
        /// </summary>
        [Column("isdefault")]
        public bool isDefault
        {
            get => p_isdefault;
            set
            {
                // While rows are read the stored value is taken as is, with no toast and no
                // clearing of other entries.
                if (IsLoading)
                {
                    p_isdefault = value;
                }
                else
                {
                    // The default cannot be cleared directly. Setting the current default to false
                    // only shows a toast and keeps it, so another entry must be made the default
                    // instead.
                    if (p_isdefault && !value) Toast.Show(StringTable.LookupString3245(), StringTable.LookupString3246(), null, 5000);
                    else
                    {
                        // Assigning the current value again returns without raising a change.
                        if (p_isdefault == value) return;

                        if (value)
                        {
                            // The other entries are cleared through their field so their setters
                            // show no toast. HasChanges makes CommitChanges write them, and the
                            // change event is raised by hand because SetField is skipped.
                            foreach (var a in Liste.Where(f => f!=this && f.isDefault))
                            {
                                a.p_isdefault = false;
                                a.HasChanges = true;
                                a.OnPropertyChanged(StringTable.GetCachedString1016());
                            }
                        }
                        SetField(ref p_isdefault, value, StringTable.GetCachedString1016());
                        // The other entries changed only through their fields, so the shared
                        // source is reset to make bound controls reread every row. Reading
                        // Bindings here creates the source if it does not exist yet.
                        Bindings?.ResetBindings(false);
                    }
                }
            }
        }

        public static TaxRate Default
        {
            get
            {
                // Only active entries count. Ordering by isDefault descending puts a flagged entry
                // ahead of entries that only match the initial category code. With no active
                // default the first active entry with that code is returned, or null if there is
                // none.
                return Liste.Where(a=>a.aktiv && (a.isDefault || a.TaxCategoryCode == StringTable.GetString7179())).OrderByDescending(a=>a.isDefault).FirstOrDefault();
            }
        }

        /// <summary>
        /// Read-only text made of the category code, a separator string and VatDescription, built
        /// again on each read.
        /// </summary>
        [NotMapped]
        public string Bezeichnung
        {
            get
            {
                return TaxCategoryCode + StringTable.GetString2207() + VatDescription; 
            }
        }

        [NotMapped]
        public static bool IsLoading { get => isLoading; set => isLoading = value; }

        private static bool isLoading;

        /// <summary>
        /// Both enum values are parsed from the string codes on every read and are never saved
        /// themselves.
        /// </summary>
        [NotMapped]
        public s2industries.ZUGFeRD.TaxCategoryCodes TaxCategory { get => EnumConverter.Parse(TaxCategoryCode, default(s2industries.ZUGFeRD.TaxCategoryCodes)); }

        [NotMapped]
        public s2industries.ZUGFeRD.TaxTypes TaxType { get => EnumConverter.Parse(TaxTypeCode, default(s2industries.ZUGFeRD.TaxTypes)); }

        private static BindingList<TaxRate> _liste;
        public static BindingList<TaxRate> Liste 
        {
            get
            {
                // The query runs only while the field is null, with IsLoading raised around it.
                if (_liste == null)
                {
                    IsLoading = true;
                    _liste = DataMapper.QueryBindingList<TaxRate>(StringTable.GetString7172());
                    IsLoading = false;
                }
                return _liste;
            
            }
            set => _liste = value;
        }

        private static BindingSource _bs;
        public static BindingSource Bindings
        {
            get
            {
                // Created on first read and bound to Liste. If Liste is replaced later, the source
                // stays on the old list unless its DataSource is set again, as DataSource_Clear
                // does.
                if (_bs == null)
                {
                    _bs = _bs ?? new BindingSource();
                    _bs.DataSource = Liste;
                }
                return _bs;
            }
            set
            {
                _bs = value;
            }
        }


        public void DeleteRow()
        {
            // An entry with Id 0 or below was never saved, so it only leaves Liste.
            if (Id2 > 0)
            {
                // The Id is counted in two tables under the same column key that TaxCode uses for
                // VatId. Any count above 0 keeps the entry and shows a toast with the Id.
                if (AppSettings.Sql.CountReferences(new[] { StringTable.HH() }, StringTable.GetString1552(), Id2) > 0 || AppSettings.Sql.CountReferences(new[] { StringTable.GK() }, StringTable.GetString1552(), Id2) > 0)
                {
                    Toast.Show(string.Format(StringTable.GetString7173(), Id2), StringTable.GetString7174(), Color.Orange, 5000);
                    return;
                }
                else
                {
                    var item = new TaxRate();
                    // A copy is queued because this instance leaves Liste. The row is removed from
                    // the table only in CommitChanges.
                    ObjectCopier.CopyProperties(this, item);
                    DeleteListe.Add(item);
                }
            }
            Liste.Remove(this);
        }

        private static BindingList<TaxRate> deleteliste;
       
        /// <summary>
        /// Never returns null. A null field, as Load leaves it, is replaced by a new empty list on
        /// the next read.
        /// </summary>
        public static BindingList<TaxRate> DeleteListe
        {
            get => deleteliste ?? (deleteliste = new BindingList<TaxRate>());
            set => deleteliste = value;
        }

        public static void Load()
        {
            IsLoading = true;
            var liste1 = DataMapper.QueryBindingList<TaxRate>(StringTable.GetString7172());
            IsLoading = false;
            // The stored rows replace the items of the same Liste instance, and queued deletions
            // are dropped with the other edits.
            DeleteListe = null;
            global::App.Archiving.ListSynchronizer.CopyInto(liste1, Liste);
        }


        public static void CommitChanges()
        {
            // Queued deletions run first, and each error message is shown as its own toast while
            // the loop continues.
            if (DeleteListe?.Count() > 0)
            {
                foreach (var item in DeleteListe)
                {
                    var r = AppSettings.Sql.Execute(string.Format(StringTable.GetString7175(), item.Id));
                    if (r.Errors != null)
                    {
                        foreach (string a in r.Errors)
                        {
                            Toast.Show(StringTable.GetString7176(), a, Color.Orange, 5000);
                        }
                    }
                }
            }
            // New rows with an Id of 0 or below are saved even when unchanged.
            var liste = Liste.Where(a => a.HasChanges || a.Id <=0).ToList();
            foreach (var item in liste)
            {
                var newOid = SaveItem(item);
                // The returned Id goes into the field, so the next commit treats the row as
                // stored. For example, a new row whose save returns 12 then takes the Id above 0
                // branch of SaveItem.
                item.Id = newOid;
                // Clearing the flag keeps an unchanged stored row out of the next commit.
                item.HasChanges = false;
            }
        }

        private static int SaveItem(TaxRate item)
        {

            var q = StringTable.c();
            // Rows with an Id above 0 use one statement and new rows use the other. Both return
            // the Id that CommitChanges stores.
            if (item.Id > 0) q = StringTable.GetString7177();
            else
            {
                q = StringTable.GetString7178();
            }
            var scmd = new System.Data.SqlClient.SqlCommand(q);
            scmd.Parameters.AddRange([
                new(StringTable.BH(), SqlDbType.Int) { Value = item.Id2 },
                new(StringTable.GetCachedString5215(), SqlDbType.Decimal) { Value = item.VatRate },
                new(StringTable.GetCachedString5216(), SqlDbType.NVarChar) { Value = item.VatDescription ?? (object)DBNull.Value},
                new(StringTable.GetCachedString5217(), SqlDbType.NVarChar) { Value = item.VatPrintText ?? (object)DBNull.Value},
                new(StringTable.GetString1851(), SqlDbType.Bit) {Value = item.isDefault },
                new(StringTable.Ic(), SqlDbType.Bit) { Value = item.aktiv },
                new(StringTable.GetString1600(), SqlDbType.NVarChar) { Value = item.TaxCategoryCode ?? (object)DBNull.Value},
                new(StringTable.GetString1601(), SqlDbType.NVarChar ) { Value = item.TaxTypeCode ?? (object)DBNull.Value},
                new(StringTable.GetCachedString5218(), SqlDbType.NVarChar) { Value = item.TaxCodeDescription ?? (object)DBNull.Value},
                ]);
            // The Id parameter is sent as it stands, 0 for a new row, and the statement's scalar
            // result becomes the row's Id.
            var id = AppSettings.Sql.ScalarOfType<int>(scmd, true);
            return id;
        }



        /// <summary>
        /// Searches the cached Liste only and returns null when no entry has the id.
        /// </summary>
        public static TaxRate FindById(int fibuSteuer_id)
        {
            return Liste.FirstOrDefault(a => a.Id2 == fibuSteuer_id);
        }

        /// <summary>The rate with its e-invoice tax category and type for this id (FindById).</summary>
        public static TaxRate FromId(int id) => FindById(id);

        /// <summary>
        /// Read-only lower-case aliases of the key, VatRate and VatDescription, not mapped to
        /// columns.
        /// </summary>
        [NotMapped]
        public int id => Id;

        [NotMapped]
        public decimal mwstsatz => VatRate;

        [NotMapped]
        public string mwstbez => VatDescription;

        /// <summary>
        /// Reloads Liste from the table and binds the box to it again, so rates saved elsewhere
        /// are offered.
        /// </summary>
        public static void DataSource_Clear(ComboBox cb)
        {
            // The box lets go of the old list before the cache is dropped.
            cb.DataSource = null;
            // The next read of Liste, in the line below or in FillComboBox, queries the table
            // again.
            Liste = null;
            // An existing shared source is pointed at the new list; none is created here.
            if (_bs != null) _bs.DataSource = Liste;
            FillComboBox(cb);
        }

        /// <summary>
        /// Id 0 marks the row for saving in CommitChanges. Setting isDefault to false leaves the
        /// current default untouched.
        /// </summary>
        public static void AddNew() => Liste.Add(new TaxRate() { aktiv = true , isDefault= false });

        /// <summary>
        /// Binds Liste with BH, the key name that Id2 passes to SetField, as value member and the
        /// member named by StringTable.fe() as display member.
        /// </summary>
        public static void FillComboBox(ComboBox cb) 
        {
            App.Business.ComboBoxBinder.BindEnumerable<TaxRate>(cb, StringTable.BH(), StringTable.fe(), Liste, 0);
        }
    }
}

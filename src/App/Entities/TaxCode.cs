/*
 * Aliases VatRateForm as EntityForm for every file in the project, and defines TaxCode, an entity
 * whose rows are cached in a static Liste and edited in place. Deleting an entry only queues a
 * copy in DeleteListe. CommitChanges writes the queued deletions and then the cached rows through
 * Persist, and Load drops the edits by copying freshly queried rows into the same Liste. The
 * static IsLoading flag is raised around each query so that isDefault accepts stored values as
 * they are. Outside loading, that setter keeps a single default entry in Liste.
 */
global using EntityForm = AddressEditor.VatRateForm;
namespace App.Entities
{
    using System;
    using System.Collections.Generic;    
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Data;
    using System.Data.SqlClient;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using global::App.Core;
    using global::App.SerialNumbers;
    using global::App.Controls;
    using global::Data;
    using global::App.Resources;
    using global::AddressEditor;
    using global::App;    

    public class TaxCode : EntityBase
    {
        // Steuerschlüssel (steuer-kennung)

        private int id;

        [Key]
        public int Id
        {
            get => id;
            set => SetField(ref id, value, StringTable.EI());
        }

        private DateTime gueltig;
        public DateTime gueltig_ab 
        {
            get => gueltig;
            set => SetField(ref gueltig, value, StringTable.GetString1939());
        }
        private string _bez;
        public string Description
        {
            get => _bez;
            set => SetField(ref _bez, value, StringTable.GetString1992());
        }
        

        [NotMapped]
        public string bez
        {
            get => Description;
            set => Description = value;
        }

        private bool steuer;


        public bool steuerpflichtig
        {
            get => steuer;
            set => SetField(ref steuer, value, StringTable.LoadString5985());
        }
        private bool isdefault = false;

        public bool isDefault
        {
            get => isdefault;
            set
            {
                // While rows are read the value is stored as is, so several stored defaults are
                // neither rejected nor cleared.
                if (IsLoading)
                {
                    isdefault = value;
                }
                else
                {
                    // The default can only move by setting another entry to true. Setting the
                    // current default to false shows a toast and keeps the value.
                    if (isdefault && !value) Toast.Show(StringTable.LookupString3245(), StringTable.LookupString3246(), null , 5000);
                    else
                    {
                        // Setting the same value again changes nothing and raises no event.
                        if (isdefault == value) return;

                        if (value)
                        {
                            // Clearing the others through their field skips the toast branch of
                            // their own setter. Each is then marked changed for CommitChanges and
                            // notified by hand.
                            foreach (var a in Liste.Where(f => f!=this && f.isDefault))
                            {
                                a.isdefault = false;
                                a.HasChanges = true;
                                a.OnPropertyChanged(StringTable.GetCachedString1016());
                            }
                        }
                        SetField(ref isdefault, value, StringTable.GetCachedString1016());
                    }
                }
            }
        }

        private int mid;

        public int VatId
        {
            get => mid;
            set => SetField(ref mid, value, StringTable.GetString1552());
        }

        /// <summary>
        /// Returns the first entry flagged as default, or null when none is. If several stored
        /// entries are flagged, the first in list order wins.
        /// </summary>
        public static TaxCode DefaultItem
        { 
            get
            {
                return Liste.FirstOrDefault(a => a.isDefault);
            }
        }

        /// <summary>
        /// Static and shared by all entries. Liste and Load set it only around their queries.
        /// </summary>
        [NotMapped]
        public static bool IsLoading { get => isLoading; set => isLoading = value; }

        private static bool isLoading;


        /// <summary>Removes the row from Liste and queues its deletion.</summary>
        public void DeleteRow()
        {
            // An entry with Id 0 or below was never stored, so it only leaves Liste.
            if (Id > 0)
            {
                // Id fills all four placeholders of the check statement. Any returned row keeps
                // the entry in Liste and only shows a toast naming it.
                if (AppSettings.Sql.HasRows(string.Format(StringTable.GetString7181(), Id, Id, Id, Id)))
                {
                    Toast.Show(StringTable.GetString7182() + Description + StringTable.LoadString5959(), StringTable.GetString7183(), Color.Orange, 5000);
                    return;
                }
                else
                {
                    var item = new TaxCode();
                    ObjectCopier.CopyProperties(this, item);
                    (DeleteListe ??= new()).Add(item);
                }
            }
            Liste.Remove(this);
        }

        /// <summary>
        /// Stays null until DeleteRow queues the first copy, which is why CommitChanges reads it
        /// with a null check.
        /// </summary>
        private static List<TaxCode> DeleteListe { get => deleteListe; set => deleteListe = value; }

        private static List<TaxCode> deleteListe;

        /// <summary>Discards the edits: Liste takes the stored rows again.</summary>
        public static void Load()
        {
            IsLoading = true;
            var liste1 = DataMapper.QueryBindingList<TaxCode>(StringTable.GetString7184());
            IsLoading = false;
            // The stored rows replace the items of the same Liste instance, and queued deletions
            // are dropped with the other edits.
            DeleteListe = null;
            global::App.Archiving.ListSynchronizer.CopyInto(liste1, Liste);
        }

        /// <summary>Writes the queued deletions and the rows of Liste.</summary>
        public static void CommitChanges()
        {
            // Each error returned for a statement is shown as its own toast, and the loop goes on
            // with the next queued entry.
            if (DeleteListe?.Count() > 0)
            {
                foreach (var item in DeleteListe)
                {
                    var  q = AppSettings.Sql.Execute(string.Format(StringTable.GetString7185(), item.Id));
                    if (q.Errors != null)
                    {
                        foreach (string a in q.Errors)
                        {
                            Toast.Show(StringTable.GetString7176(), a, Color.Orange, 5000);
                        }
                    }
                }
            }
            // Every stored entry is written whether or not it changed. Persist skips entries still
            // at Id 0.
            var liste = Liste.Where(a => a.HasChanges || a.Id > 0).ToList();
            foreach (var item in liste)
            {
                Persist(item);
            }
        }

        public static void Persist(TaxCode item)
        {
            // An entry with Id 0 is not written here.
            if (item.Id == 0) return;
            var q = StringTable.GetString7186();
            var scmd = new System.Data.SqlClient.SqlCommand(q);
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.EI(), SqlDbType.Int, item.Id, null);
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.GetString1992(), System.Data.SqlDbType.NVarChar, item.Description, null);
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.GetString1939(), System.Data.SqlDbType.DateTime, item.gueltig_ab, null);
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.LoadString5985(), SqlDbType.NVarChar, item.steuerpflichtig, null);
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.GetCachedString1016(), System.Data.SqlDbType.Bit, item.isDefault, null);
            // A VatId of 0 is sent as null.
            SqlParameterExtensions.AddParameter(scmd.Parameters, StringTable.GetString1552(), item.VatId == 0 ? (int?)null : item.VatId, null);
            AppSettings.Sql.ExecuteCommand(scmd);
        }


        /// <summary>
        /// Loaded on first read with IsLoading raised, so the default flags come in as stored.
        /// </summary>
        public static BindingList<TaxCode> Liste
        {
            get
            {                
                if (_list == null)
                {
                    IsLoading = true;
                    _list = DataMapper.QueryBindingList<TaxCode>(StringTable.GetString7184());
                    IsLoading = false;
                }
                return _list;                
            }
            set => _list = value;
        }

        private static BindingList<TaxCode> _list;


        /// <summary>
        /// Built once over Liste and then reused for the rest of the process.
        /// </summary>
        public static EntityForm GetForm
        {
            get => _getForm ?? (_getForm = new EntityForm(Liste));
        }

        private static EntityForm _getForm;

        /// <summary>
        /// The value and display members are the same keys that the Id and Description setters pass
        /// to SetField.
        /// </summary>
        public static void FillComboBox(ComboBox cb, BindingSource bs = null, string CB_ksk_ksk = "FibuKZ")
        {
            App.Business.ComboBoxBinder.BindEnumerable<TaxCode>(cb, StringTable.EI(), StringTable.GetString1992(), Liste, 300);
            // The data binding is added only when a source is given and the box has no binding
            // yet, so a repeated call adds no second binding.
            if (bs != null && cb.DataBindings.Count == 0)
            {
                cb.DataBindings.Add(StringTable.GetCachedString1272(), bs, CB_ksk_ksk, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }
    }
}

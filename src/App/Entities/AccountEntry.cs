/*
 * Keeps a process-wide cached BindingList of account entries, loaded on first read of Liste and
 * then used by lookups and combo boxes without further queries. SaveList first runs a per-id
 * statement for each id it is given and drops those entries from the cache. It then writes each
 * edited entry through SaveItem and either adds it to the cache or copies its values onto the
 * cached entry with the same Id. An entry without a key gets a composite Id, its account type
 * times 100000 plus its account number. The lower-case properties are unmapped aliases that
 * forward to the mapped ones.
 */
namespace App.Entities
{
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
    using global::App.Controls;
    using global::App.SerialNumbers;
    using global::App.Core;
    using global::Data;
    using global::App.Resources;

    /// <summary>
    /// The debugger shows each entry as its account type followed by Description.
    /// </summary>
    [DebuggerDisplay("{fibusachkonto_typ} - {Description}")]
    public class AccountEntry : EntityBase
    {

        private int _id=0;
        private int kontotyp=0;

        [Key]
        public int Id
        {
            get => _id;
            set => SetField(ref _id, value, StringTable.EI());
        }

        public int fibusachkonto_typ
        {
            get => kontotyp;
            set => SetField(ref kontotyp, value, StringTable.LoadString5952());
        }
        private int kto;

        public int konto
        {
            get => kto;
            set => SetField(ref kto, value, StringTable.LoadString5950());
        }

        private string bezeich;

        public string Description 
        {
            get => bezeich;
            set => SetField(ref bezeich, value, StringTable.GetString1992()); 
        }
        private int? adrcode;

        public int? AdressCode
        {
            get => adrcode;
            set => SetField(ref adrcode, value, StringTable.GetCachedString970());
        }
        private string adressName;

        /// <summary>
        /// Assigned directly rather than through SetField, as are AdressNr, Name1 and
        /// TypBezeichnung below.
        /// </summary>
        public string AdressName
        {
            get => adressName;
            set => adressName = value;
        }

        private int? exportk;

        public int? ExportKonto
        {
            get => exportk;
            set => SetField(ref exportk, value, StringTable.LoadString5951());
        }

        private int adressNr;

        [NotMapped]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int AdressNr
        {
            get => adressNr;
            set => adressNr = value;
        }

        private string name1;

        [NotMapped]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string Name1
        {
            get => name1;
            set => name1 = value;
        }

        /// <summary>The key under the name the account dialog binds (Id).</summary>
        [NotMapped]
        public int kz
        {
            get => Id;
            set => Id = value;
        }

        /// <summary>
        /// Unmapped alias of fibusachkonto_typ, so assigning it still goes through that property's
        /// SetField.
        /// </summary>
        [NotMapped]
        public int typ
        {
            get => fibusachkonto_typ;
            set => fibusachkonto_typ = value;
        }

        [NotMapped]
        public string bez
        {
            get => Description;
            set => Description = value;
        }

        private string typBezeichnung;

        [NotMapped]
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public string TypBezeichnung
        {
            get => typBezeichnung;
            set => typBezeichnung = value;
        }

        /// <summary>
        /// Static, so every form and lookup in the process shares one cached list until Liste is
        /// assigned again.
        /// </summary>
        private static BindingList<AccountEntry> _liste;
        public static BindingList<AccountEntry> Liste
        {
            // The query runs only while the field is null, and later reads return the same
            // instance.
            get => _liste ?? (_liste = DataMapper.QueryBindingList<AccountEntry>(StringTable.GetString7166()));
            set => _liste = value;
        }

        /// <summary>
        /// Liste is read before copying, so an unloaded cache is queried first and then filled
        /// again from this second query. The cached reference itself is not replaced.
        /// </summary>
        public static void ReloadList()
        {
            var liste1 = DataMapper.QueryBindingList<AccountEntry>(StringTable.GetString7167());
            ObjectCopier.CopyProperties(liste1, Liste);
        }


        /// <summary>
        /// löschen/speichern
        /// </summary>
        public static void SaveList(List<AccountEntry> liste, List<int> DelList)
        {
            // zuerst Löschen
            if (DelList.Count() > 0)
            {
                // An id with no cached entry leaves Liste as it is, because FirstOrDefault gives
                // null and Remove then finds nothing to remove.
                foreach (var id in DelList)
                {
                    var q = AppSettings.Sql.Execute(string.Format(StringTable.GetString7168(), id));
                    var item = Liste.FirstOrDefault(a => a.Id == id);
                    Liste.Remove(item);
                }
            }
            // save
            if (liste.Count > 0)
            {
                foreach (var item in liste)
                {
                    // An Id of 0 or below counts as new. The flag is taken before SaveItem because
                    // SaveItem assigns the Id.
                    var newid = item.Id <= 0;
                    var memid = SaveItem(item);
                    if (newid)
                    {
                        // id setzen
                        var oid = item.fibusachkonto_typ * 100000 + item.konto;
                        var o = Database2.QueryFirst<AccountEntry>(StringTable.GetString7169(), oid);
                        // With type 3 and konto 4711 this gives 304711, the same value SaveItem
                        // assigns to an Id of 0. The entry is saved again under that Id and then
                        // gets back the scalar from the first save before it is added to Liste.
                        item.Id = item.fibusachkonto_typ * 100000 + item.konto;
                        SaveItem(item);
                        item.Id = memid; // hier wieder Id Zurücksetzen
                        Liste.Add(item);
                    }
                    else
                    {
                        // First throws when no cached entry has this Id, so an existing entry must
                        // match one of the Ids in Liste.
                        var oo = Liste.First(a => a.Id == item.Id);
                        oo.Description = item.Description;
                        oo.konto = item.konto;
                        oo.ExportKonto = item.ExportKonto;
                        oo.AdressCode = item.AdressCode;
                        oo.Id = item.Id;
                    }
                }
            }
        }

        private static int SaveItem(AccountEntry item)
        {
            var q = StringTable.c();
            // The if guards only this assignment, and the braced block below runs for every entry.
            // A negative Id is kept as it is, since only exactly 0 is replaced.
            if (item.Id == 0) item.Id = item.fibusachkonto_typ * 100000 + item.konto;
            {
                q = StringTable.GetString7170();
                var scmd = new SqlCommand(q);
                scmd.Parameters.AddRange([
                    new(StringTable.EI(), SqlDbType.Int) { Value = item.Id },
                    new(StringTable.LoadString5952(), SqlDbType.Int) { Value = (object)item.fibusachkonto_typ ?? DBNull.Value },
                    new(StringTable.LoadString5950(), SqlDbType.Int) { Value = (object)item.konto ?? DBNull.Value },
                    new(StringTable.GetString1992(), SqlDbType.NVarChar) { Value = item.Description ?? (object)DBNull.Value },
                    new(StringTable.GetCachedString970(), SqlDbType.Int) { Value = item.AdressCode ?? (object)DBNull.Value },
                    new(StringTable.LoadString5951(), SqlDbType.Int) { Value = item.ExportKonto ?? (object)DBNull.Value }
                    ]);                
                // The scalar the statement returns is the result. SaveList keeps it as the Id of a
                // new entry.
                var newOid = AppSettings.Sql.ScalarOfType<int>(scmd, true);
                return newOid;
            }
            
        }


        /// <summary>The row with the accounts preset for the address (LoadRow).</summary>
        public static DataRow GetFibuAccounts(int AdressCode) => LoadRow(AdressCode);

        /// <summary>
        /// Both lookups search the cached Liste only. FindById yields null when nothing matches,
        /// FindByAddressCode yields an empty list, and an entry with a null AdressCode never
        /// matches.
        /// </summary>
        public static AccountEntry FindById(int id)
        {
            return Liste.Where(a => a.Id == id).FirstOrDefault();
        }
        public static List<AccountEntry> FindByAddressCode(int AdressCode)
        {
            return Liste.Where(a=>a.AdressCode == AdressCode).ToList();
        }


        /// <summary>
        /// The new entry has Id 0, so SaveList treats it as new.
        /// </summary>
        public static void AddEmptyEntry() => Liste.Add(new AccountEntry());
        /// <summary>
        /// Binds Liste with the value member from StringTable.BH and shows the property named by
        /// displ, which is Description unless another name is passed.
        /// </summary>
        public static void FillComboBox(ComboBox cb, string displ = "Description") => App.Business.ComboBoxBinder.BindEnumerable<AccountEntry>(cb, StringTable.BH(), displ, Liste, StringTable.c(), 0);
        public static DataRow LoadRow(int Konto)
        {
            // Konto is formatted into the statement text. GetFibuAccounts passes its address code
            // as this value.
            var row=AppSettings.Sql.QueryFirstRow(string.Format(StringTable.GetString7171(), Konto));
            return row;

        }
    }
}

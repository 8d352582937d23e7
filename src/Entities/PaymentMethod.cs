/*
 * Holds one payment method with its bank and account details, and keeps one shared, lazily loaded
 * list of all payment methods for data binding. The first read of Liste loads the list and creates
 * Bindings over it. Create adds entries with code 0, and Delete either drops unsaved entries or
 * queues saved ones in DeletetdListe once no undeleted invoice row refers to them. SaveChanges
 * flags the queued codes as deleted in the Zahlung table, then passes each listed entry to Save,
 * which inserts entries with code 0 and updates the rest. After an insert the new identity is
 * written back into the entry.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using System.Diagnostics;
using Core;
using App.Archiving;
using App.Core;
using App.Text;
namespace Entities
{
    /// <summary>
    /// Every property setter goes through SetField from EntityBase with its own property name. The
    /// MaxLength attributes carry the German error text for values over each limit.
    /// </summary>
    public class PaymentMethod : EntityBase
    {
        #region Defintions
        /// <summary>
        /// A value of 0 marks an entry that has not been inserted yet; Delete, SaveChanges and Save
        /// all branch on this.
        /// </summary>
        [Key]
        public int ZahlungsArtCode
        {
            get { return code; }
            set { SetField(ref code, value, nameof(ZahlungsArtCode)); }
        }
        public int TypeCode
        {
            get { return typecode; }
            set { SetField(ref typecode, value, nameof(TypeCode)); }
        }
        [MaxLength(50, ErrorMessage = "Die Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string TypeCodeBez
        {
            get { return xtypecodebez; }
            set { SetField(ref xtypecodebez, value, nameof(TypeCodeBez)); }
        }
        [MaxLength(100, ErrorMessage = "Die Zahlungsartbezeichnung darf nicht größer als 100 Zeichen sein")]
        public string ZahlungsArtBez
        {
            get { return zahlcodebez; }
            set { SetField(ref zahlcodebez, value, nameof(ZahlungsArtBez)); }
        }
        [MaxLength(50, ErrorMessage = "Das Kreditinstitut darf nicht größer als 50 Zeichen sein")]
        public string Kreditinstitut
        {
            get { return kreditinstitut; }
            set { SetField(ref kreditinstitut, value, nameof(Kreditinstitut)); }
        }
        [MaxLength(20, ErrorMessage = "Die Bankleitzahl darf nicht größer als 20 Zeichen sein")]
        public string BLZ
        {
            get { return blz; }
            set { SetField(ref blz, value, nameof(BLZ)); }
        }
        [MaxLength(30, ErrorMessage = "Die KontoNr darf nicht größer als 30 Zeichen sein")]
        public string KontoNr
        {
            get { return ktonr; }
            set { SetField(ref ktonr, value, nameof(KontoNr)); }
        }
        [MaxLength(50, ErrorMessage = "Das IBAN darf nicht größer als 50 Zeichen sein")]
        public string IBAN
        {
            get { return iban; }
            set { SetField(ref iban, value, nameof(IBAN)); }
        }
        [MaxLength(20, ErrorMessage = "Die BIC darf nicht größer als 20 Zeichen sein")]
        public string BIC
        {
            get { return bic; }
            set { SetField(ref bic, value, nameof(BIC)); }
        }
        [MaxLength(200, ErrorMessage = "Die Konto Inhaber darf nicht größer als 200 Zeichen sein")]
        public string KontoInhaber
        {
            get { return kontoinhaber; }
            set { SetField(ref kontoinhaber, value, nameof(KontoInhaber)); }
        }
        public string Methode
        {
            get { return methode; }
            set { SetField(ref methode, value, nameof(Methode)); }
        }
        [MaxLength(50, ErrorMessage = "Die Online Bezeichnung darf nicht größer als 50 Zeichen sein")]
        public string OnlineBez
        {
            get { return onlinebez; }
            set { SetField(ref onlinebez, value, nameof(OnlineBez)); }
        }
        public bool BarZahlung
        {
            get { return barzahlung; }
            set { SetField(ref barzahlung, value, nameof(BarZahlung)); }
        }
        /// <summary>
        /// FindByCode falls back to the first listed entry with this flag set when the requested
        /// code is 0 or unknown.
        /// </summary>
        public bool isDefault
        {
            get { return isdefault; }
            set { SetField(ref isdefault, value, nameof(isDefault)); }
        }
        #endregion

        #region Properties and Lists
        private int code;
        private int typecode;
        private string xtypecodebez;
        private string zahlcodebez;
        private string kreditinstitut;
        private string blz;
        private string ktonr;
        private string iban;
        private string bic;
        private string kontoinhaber;
        private string methode;
        private string onlinebez;
        bool barzahlung = false;
        bool isdefault = false;
        /// <summary>
        /// Static, so one list, one delete queue and one binding source are shared by every caller
        /// in the process.
        /// </summary>
        private static BindingList<PaymentMethod> liste = null;
        private static BindingList<PaymentMethod> _deletedliste = null;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private static BindingSource bindings = null;
        #endregion

        #region Methods
        /// <summary>
        /// Example: with entries 3 (default) and 5, pid 5 returns entry 5, while pid 0 or pid 9
        /// both return entry 3.
        /// </summary>
        public static PaymentMethod FindByCode(int pid = 0)
        {
            int code = pid;
            // If no entry is marked default, code becomes 0, so the lookup below returns an
            // unsaved entry from Create, or null if there is none.
            if (code == 0 || Liste.Where(se => se.ZahlungsArtCode == code).Count() == 0)
                code = Liste.Where(r => r.isdefault).FirstOrDefault()?.ZahlungsArtCode ?? 0;
            return Liste.Where(g => g.ZahlungsArtCode == code).FirstOrDefault();
        }
        public static BindingList<PaymentMethod> Liste
        {
            get
            {
                if (liste == null)
                {
                    // liste is assigned before Bindings is built, so the Liste read inside the
                    // initializer returns this list and does not start a second load.
                    liste = ListLoader.LoadBindingList<PaymentMethod>(StringTable.GetString6310());
                    Bindings = new BindingSource() { DataSource = Liste };
                }
                return liste;
            }
            // Assigning replaces only the list; Bindings keeps whatever data source it already
            // had.
            set { liste = value; }
        }
        public static BindingList<PaymentMethod> DeletetdListe
        {
            get
            {
                // Created on first use, so callers never get null here.
                if (_deletedliste == null)_deletedliste = new BindingList<PaymentMethod>();
                return _deletedliste;
            }
            set { _deletedliste = value; }
        }
        public static BindingSource Bindings
        {
            get { return bindings; }
            set { bindings = value; }
        }
        public static PaymentMethod Create()
        {
            // The code of 0 makes SaveChanges insert this entry later. Adding it to Liste also
            // lets FindByCode return it when no default exists.
            PaymentMethod gs = new PaymentMethod() { ZahlungsArtCode = 0, TypeCode = 1, TypeCodeBez = "Bank/ Konto", ZahlungsArtBez = "Zahlungsart", BarZahlung = false, isDefault = false };
            Liste.Add(gs);
            return gs;
        }

        public static void Delete(PaymentMethod box)
        {
            // A null argument is ignored.
            if (box == null) return;
            // Entries with code 0 were never stored, so they are removed from the list at once,
            // with no usage check and no confirmation.
            if (box.ZahlungsArtCode > 0)
            {
                // The code is placed straight into the query text; any match among non-deleted
                // basisRechnung rows blocks the deletion.
                var cnt = AppState.Sql.FirstValueIsTrue($"Select Count(*) From basisRechnung where Zahlungsart = {box.ZahlungsArtCode} And isnull(IsDeleted,0) = 0", StringTable.GetText5());
                if (cnt)
                {
                    MessageBox.Show("Diese Zahlungsart wurde bereits verwendet. Sie kann nicht mehr gelöscht werden.");
                    return;
                }
                else
                {
                    // Answering No leaves the entry in the list. Yes queues it, so the database
                    // row is only flagged on the next SaveChanges.
                    if (DialogResult.No == MessageBox.Show("Diesen Eintrag wirklich löschen?", "Löschen?", MessageBoxButtons.YesNo)) return;
                    DeletetdListe.Add(box);
                }
            }
            // Runs for unsaved entries and for confirmed saved ones, but not after either early
            // return above.
            Liste.Remove(box);
        }
        public static void SaveChanges()
        {
            // If any listed entry reports errors, nothing is saved, not even the queued deletions.
            var i = Liste.Where(q => q.HasErrors);
            if (i.Count() > 0)
            {
                MessageBox.Show("Bitte wählen Sie als Standard eine Zahlungsart aus.");
                return;
            }

            // Joins the queued codes into the text used inside the In clause. An empty result
            // means nothing is queued, and then no statement is sent.
            var uid = App.Controls.EnumerableExtensions.ListingBy(DeletetdListe, f => f.ZahlungsArtCode, false, StringTable.GetText37());
            if (uid.Length > 0)
            {
                AppState.Sql.ExecuteStatement("Update Zahlung Set isDeleted = 1, isDirty = 1 Where ZahlungsArtCode In(" + uid + ")", false);
                // Cleared only after the update statement has run, so a second call does not flag
                // the same rows again.
                DeletetdListe.Clear();
                if (System.Diagnostics.Debugger.IsAttached) Console.WriteLine("Data deleted " + uid + StringTable.GetString6544());
            }
            if (Liste.Count > 0)
            {
                foreach (var el in Liste)
                {
                    // Every entry is written on each call, changed or not. Entries still at code 0
                    // are inserted, all others are updated.
                    Save(el, el.ZahlungsArtCode == 0);
                }
            }
        }
        /// <summary>
        /// Returns the entry's code, which after an insert is the new identity.
        /// </summary>
        static int Save(PaymentMethod entry, bool isNew)
        {
            // The update statement is built first, with the code formatted into its Where clause.
            // It is replaced below when the entry is new.
            string sql = string.Format("Update Zahlung Set TypeCode = @xtypecode,TypeCodeBez = @xtypecodebez,ZahlungsArtBez = @xzahlungsartbez,Kreditinstitut = @kreditinstitut,BLZ = @blz,KontoNr = @ktonr,IBAN = @iban,BIC = @bic,KontoInhaber = @kontoinhaber,Methode = @methode,OnlineBez = @onlinebez,BarZahlung = @barzahlung, isDefault = @isdefault,isDirty = 1,DateCreated = getdate() Where ZahlungsArtCode = {0} ", entry.ZahlungsArtCode);
            if (isNew)
            {
                // The trailing Select returns the identity of the inserted row as the scalar
                // result. Unlike the update, the insert sets isDirty to 0.
                sql = "Insert Into Zahlung (TypeCode,TypeCodeBez,ZahlungsArtBez,Kreditinstitut,BLZ,KontoNr,IBAN,BIC,KontoInhaber,Methode,OnlineBez,BarZahlung,isDefault,isDirty,DateCreated)" +
                        "Values (@xtypecode,@xtypecodebez,@xzahlungsartbez, @kreditinstitut,@blz,@ktonr,@iban,@bic,@kontoinhaber,@methode,@onlinebez,@barzahlung,@isdefault,0,getdate()) Select Cast(SCOPE_IDENTITY() As int);";
            }

            SqlCommand cmdcommand = new SqlCommand(sql);
            cmdcommand.Parameters.AddRange(new SqlParameter[]
          {
                        new SqlParameter("@xtypecode", SqlDbType.Int){ Value = entry.TypeCode},
                        new SqlParameter("@xtypecodebez", SqlDbType.NVarChar){ Value = entry.TypeCodeBez},
                        new SqlParameter("@xzahlungsartbez", SqlDbType.NVarChar){ Value = entry.ZahlungsArtBez},
                        new SqlParameter("@kreditinstitut", SqlDbType.NVarChar){ Value = entry.Kreditinstitut},
                        new SqlParameter("@blz", SqlDbType.NVarChar){ Value = entry.BLZ},
                        new SqlParameter("@ktonr", SqlDbType.NVarChar){ Value = entry.KontoNr},
                        new SqlParameter("@iban", SqlDbType.NVarChar){ Value = entry.IBAN},
                        new SqlParameter("@bic", SqlDbType.NVarChar){ Value = entry.BIC},
                        new SqlParameter("@kontoinhaber", SqlDbType.NVarChar){ Value = entry.KontoInhaber},
                        new SqlParameter("@methode", SqlDbType.NVarChar){ Value = entry.Methode},
                        new SqlParameter("@onlinebez", SqlDbType.NVarChar){ Value = entry.OnlineBez},
                        new SqlParameter("@barzahlung", SqlDbType.Bit){ Value = entry.BarZahlung},
                        new SqlParameter("@isdefault", SqlDbType.Bit){ Value = entry.isDefault},
          });
            // Runs after every parameter has been added, so it covers all thirteen values.
            cmdcommand.Parameters.NullValuesAsDbNull();

            // The scalar result is used only for inserts; for updates the existing code is
            // returned unchanged.
            var _id = AppState.Sql.ScalarOfType<int>(cmdcommand, true);
            if (isNew)
            {
                if (System.Diagnostics.Debugger.IsAttached) Console.WriteLine("Dataset saved for PKID: " + entry.ZahlungsArtCode + " ");
                // Writing the identity back means the next SaveChanges updates this row instead of
                // inserting it a second time.
                entry.ZahlungsArtCode = _id;
            }
            return entry.ZahlungsArtCode;
        }
        #endregion
    }
}

namespace Entities
{    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Linq;
    using System.ComponentModel;
    using System.Data;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Windows.Forms;
    using System.Collections.Generic;
    using System;

    /// <summary>
    /// A bank account for an address. The static list, the deletion list and the binding source are
    /// shared application-wide.
    /// </summary>
    public class BankAccount : Core.EntityBase
    {
        private int id;
        private string bezeichnung;
        private bool debitor;
        private int adresscode;
        private string bankname;
        private string kontoname;
        private string iban;
        private string bic;
        private string bemerkung;

        /// <summary>
        /// A bank account may be marked as the default. Nothing here keeps the flag unique, so
        /// several may carry it.
        /// </summary>
        private bool isdefault = false; // tempory field, to store a real default value in  database

        /// <summary>
        /// Set only by AddAccount and cleared after the insert, so SaveItem chooses insert or
        /// update.
        /// </summary>
        private bool newitem = false;

        [Key]
        public int Id
        {
            get => id;
            set => SetField(ref id, value, App.Text.StringTable.GetText378());
        }

        [MaxLength(100, ErrorMessage = "Die Bezeichnung darf nicht größer als 100 Zeichen sein")]
        [MinLength(1, ErrorMessage = "Die Bezeichnung darf nicht leer sein")]
        public string Bezeichnung
        {
            get => bezeichnung;
            set => SetField(ref bezeichnung, value, App.Text.StringTable.StringAt511());
        }

        public bool Debitor
        {
            get => debitor;
            set => SetField(ref debitor, value, App.Text.StringTable.GetString6119());
        }

        public int AdressCode
        {
            get => adresscode;
            set => SetField(ref adresscode, value, App.Text.StringTable.CachedString974());
        }

        [MaxLength(100, ErrorMessage = "Der Bankname darf nicht größer als 100 Zeichen sein")]
        public string BankName
        {
            get => bankname;
            set => SetField(ref bankname, value, App.Text.StringTable.nH());
        }

        public string KontoName
        {
            get => kontoname;
            set => SetField(ref kontoname, value, App.Text.StringTable.nh());
        }

        [MaxLength(40, ErrorMessage = "Die IBAN darf nicht größer als 40 Zeichen sein")]
        public string IBAN
        {
            get => iban;
            set => SetField(ref iban, value, App.Text.StringTable.nf());
        }

        [MaxLength(20, ErrorMessage = "Die BIC darf nicht größer als 20 Zeichen sein")]
        public string BIC
        {
            get => bic;
            set => SetField(ref bic, value, App.Text.StringTable.nG());
        }

        public string Bemerkung
        {
            get => bemerkung;
            set => SetField(ref bemerkung, value, App.Text.StringTable.GetText49());
        }

        public bool isDefault
        {
            get => isdefault;
            set => SetField(ref isdefault, value, App.Text.StringTable.CachedString995());
        }

        /// <summary>
        /// Method for search a Bankverbindung with assigned Id
        /// </summary>
        /// <param name="Id"> the Id for wich you find the Bankverbindung</param>
        /// <returns> a single ADRBankverbindung</returns>
        public static BankAccount FindAccount(int Id = 0)
        {
            // Id 0 or an unknown Id falls back to the default account. If no default exists, the
            // method returns null.
            if (Id == 0 || Liste.Where(f => f.Id == Id).Count() == 0)
                Id = Liste.Where(f => f.isdefault).FirstOrDefault()?.Id ?? 0;
            return Liste.Where(f => f.Id == Id).FirstOrDefault();  
        }

        /// <summary>
        /// Method for search a Bankverbindung with assigned AdressCode
        /// </summary>
        /// <param name="AdressCode"> the AdressCode for wich you find the Bankverbindung</param>
        /// <returns> a Liste of ADRBankverbindung</returns>
        public static BindingList<BankAccount> GetByAddressCode(int AdressCode)
        {
            var LLL = Liste.Where(f => f.AdressCode == AdressCode).ToList();
            return new BindingList<BankAccount>(LLL);
        }

        /// <summary>The accounts of one address (GetByAddressCode).</summary>
        public static BindingList<BankAccount> LoadByAddress(int AdressCode) => GetByAddressCode(AdressCode);

        /// <summary>
        /// Liste to handle the conntection for single and multi AdressCodes
        /// And in case of DefaultValue combines whenever  the Default and the Liste
        /// </summary>
        public static BindingList<BankAccount> Liste
        {
            get
            {
                if (liste == null)
                {
                    liste = LoadList();
                    // The binding source is created only on the first load. Setting Liste directly
                    // later leaves it pointing at the old list.
                    BindingSource = new BindingSource() { DataSource = Liste };
                }
                return liste;
            }

            set { liste = value; }
        }

        private static BindingList<BankAccount> liste;

        /// <summary>
        /// Refresh the list
        /// </summary>
        public static void RefreshList()
        {
            var L = LoadList();
            // Merges the fresh rows into the existing list instance, so bindings to Liste stay
            // valid.
            App.Archiving.ListSynchronizer.CopyInto<BindingList<BankAccount>>(L, Liste);
        }

        /// <summary>
        /// Interne Methode für refresh
        /// </summary>
        /// <returns> List Bankverbindung</returns>
        static BindingList<BankAccount> LoadList()
        {
            return Core.ListLoader.LoadBindingList<BankAccount>(App.Text.StringTable.GetString6647());
        }



        [NonSerialized()]
        private static BindingList<BankAccount> _deletedliste;

        /// <summary>
        /// Liste for deleted items
        /// </summary>
        public static BindingList<BankAccount> DeletetdListe
        {
            get
            {
                if (_deletedliste == null) _deletedliste = new BindingList<BankAccount>();
                return _deletedliste;
            }

            set { _deletedliste = value; }
        }

        [NonSerialized()]
        static BindingSource bs;

        /// <summary>
        /// New  BindingSource as transport to a and from a view
        /// </summary>
        public static BindingSource BindingSource { get => bs; set => bs = value; }

        /// <summary>
        /// Add an item to list
        /// </summary>
        /// <param name="NewDefault"> the new item to add</param>
        /// <returns> a new Bankverbindung</returns>
        public static BankAccount AddAccount(BankAccount NewDefault = null)
        {
            // Only the first account added to an empty list becomes the default.
            if (NewDefault == null) NewDefault = new BankAccount() { newitem = true, Bezeichnung = App.Text.StringTable.CachedString996(), Debitor = false, Bemerkung = App.Text.StringTable.GetText5(), isDefault = (Liste.Count == 0) };
            Liste.Add(NewDefault);
            return NewDefault;
        }

        /// <summary>
        /// Get an default bank connection
        /// </summary>
        public static BankAccount DefaultItem { get => Liste.FirstOrDefault(f => f.isdefault); }

        /// <summary>
        /// Remove an item from liste
        /// </summary>
        /// <param name="zuLoeschen"> Item to remove</param>
        public static void MarkForDeletion(BankAccount zuLoeschen)
        {
            if (zuLoeschen == null) return;
            // Id 0 means the account was never saved. It is only dropped from the list, with no
            // delete in the database.
            if (zuLoeschen.Id != 0)
            {
                // The question is asked only when the check query returns true. "No" keeps the
                // account in both lists.
                if (global::App.Core.AppState.Sql.HasRows(string.Format(App.Text.StringTable.GetString6648(), zuLoeschen.Id))
                    && DialogResult.No == MessageBox.Show(App.Text.StringTable.aTv(), App.Text.StringTable.aTW(), MessageBoxButtons.YesNo))
                    return;  // verweigert zu löschen!

                //Das löschen merken
                DeletetdListe.Add(zuLoeschen);
            }
            //aus der Liste entfernen
            Liste.Remove(zuLoeschen);
        }

        /// <summary>
        /// Save all data in database
        /// </summary>
        public static void CommitChanges()
        {
            // Any item with validation errors stops the whole save, including the deletes.
            var error = Liste.Where(f => f.HasErrors);
            if (error.Count() > 0)
            {
                MessageBox.Show(App.Text.StringTable.ayx());
                return;
            }
            // Joins the ids of marked items with a separator to form the IN-style list of the
            // delete statement. For example, 3 and 7 give "3<sep>7".
            var del = App.Controls.EnumerableExtensions.ListingBy(DeletetdListe, f => f.Id, true, App.Text.StringTable.GetText37());
            if (del.Length > 0)
            {
                global::App.Core.AppState.Sql.ExecuteStatement(App.Text.StringTable.GetString6649() + del + App.Text.StringTable.GetText40(), false);
                // Cleared only after the delete has run, so a failure there keeps the marks.
                DeletetdListe.Clear();
                if (Debugger.IsAttached) Console.WriteLine(App.Text.StringTable.GetString6543() + del + App.Text.StringTable.GetString6544());
            }

            if (Liste.Count > 0)
            {
                foreach (var item in Liste)
                {
                    // Every item is written, changed or not. Existing ones are updated by Id.
                    item.SaveItem(item.newitem);
                }
            }
        }

        /// <summary>
        /// Saving in database the item record
        /// </summary>
        /// <param name="NewItem"> Identify  newitem update or add record on database</param>
        void SaveItem(bool NewItem)
        {
            // The update statement embeds Id. A new item replaces it with the insert statement.
            string q = string.Format(App.Text.StringTable.GetString6650(), Id);

            if (NewItem)
            {
                q = App.Text.StringTable.GetString6651();
            }

            var sqlcommand = new SqlCommand(q);

            sqlcommand.Parameters.AddRange(
                new SqlParameter[] {  // die Syntax hier macht das SQL Injection praktisch nicht möglich
                    new SqlParameter  (App.Text.StringTable.CachedString974(), SqlDbType.Int)  {Value=this.AdressCode},
                    new SqlParameter  (App.Text.StringTable.StringAt511(), SqlDbType.NVarChar)  {Value=(object)this.Bezeichnung ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.GetText49(), SqlDbType.NVarChar) {Value=(object)this.Bemerkung ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.GetString6119(), SqlDbType.Bit) {Value=this.Debitor},
                    new SqlParameter  (App.Text.StringTable.nH(), SqlDbType.NVarChar)  {Value=(object)this.BankName ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.nh(), SqlDbType.NVarChar)  {Value=(object)this.KontoName ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.nf(), SqlDbType.NVarChar)  {Value=(object)this.IBAN ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.nG(), SqlDbType.NVarChar)  {Value=(object)this.BIC ?? System.DBNull.Value},
                    new SqlParameter  (App.Text.StringTable.CachedString995(), SqlDbType.Bit)  {Value=this.isDefault},

            }

            );
            var result = global::App.Core.AppState.Sql.ScalarOfType<int>(sqlcommand, true);

            if (NewItem)
            {
                // After a successful insert the item is not inserted again on the next commit. Its
                // Id is taken from the value the insert returns.
                Id = result;
                newitem = false;
            }



        }

        public static BankAccount SelectAccount(int AdressCode)
        {
            var frm = new AddressEditor.BankAccountForm(AdressCode);
            frm.ShowDialog();
            // Returns null when the dialog is cancelled or closed.
            if (DialogResult.OK == frm.DialogResult) return frm.Current;
            else return null;
        }

    }
}

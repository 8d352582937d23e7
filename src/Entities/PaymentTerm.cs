/*
 * Keeps all payment terms in a static, lazily loaded BindingList shared by every caller. A
 * BindingSource is built over that list, and a second list holds pending deletions. Create adds a
 * new term with code 0; Delete checks whether a saved term may go, asks for confirmation and moves
 * it to the pending list. SaveChanges then issues one delete for all pending codes and writes each
 * remaining term, inserting those still at code 0 and updating the rest. After an insert, the
 * returned code is written back into the item, so a later save updates it instead of inserting it
 * again.
 */
using App.Archiving;
using App.Core;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel;
using System.Windows.Forms;


namespace Entities
{
    /// <summary>
    /// Instances only gain meaning through the static list; an item that is not in Liste is never
    /// saved.
    /// </summary>
    public class PaymentTerm : Core.EntityBase
    {
        int xzacode;
        int xtypecode;
        string xtypecodebez;
        bool xbarzahlung = true;
        string xkreditinstitut;
        string xblz;
        string xkontonr;
        string iban;
        string xbic;
        string xkontoinhaber;
        string xmethode;
        string xonlinebez;
        bool xisdefault = true;
        /// <summary>
        /// A code of 0 marks a term that has not been saved yet; SaveChanges inserts such items and
        /// Delete removes them without asking.
        /// </summary>
        int zahlungszielcode, zielnetto = 0, zielskonto1 = 0;
        decimal skontowert1 = 0;
        int zielskonto2 = 0;
        decimal skontowert2 = 0;
        string kurzbez;
        string druckbez;
        bool barkasse = false, isdefault = false;

        /// <summary>
        /// Static and shared by all callers; it stays null until Liste is first read.
        /// </summary>
        static BindingList<PaymentTerm> liste;
        /// <summary>
        /// Holds removed saved terms until SaveChanges deletes them from the database.
        /// </summary>
        static BindingList<PaymentTerm> _deletedliste;

        [Key]
        public int ZahlungszielCode
        {
            get { return zahlungszielcode; }
            set { SetValue(ref zahlungszielcode, value, App.Text.StringTable.CachedString981()); }
        }


        [MaxLength(20, ErrorMessage = "Die KurzBezeichnung darf nicht größer als 20 Zeichen sein")]
        public string KurzBez
        {
            get { return kurzbez; }
            set { SetValue(ref kurzbez, value, App.Text.StringTable.KurzBezColumn()); }
        }


        [MaxLength(255, ErrorMessage = "Die DruckBezeichnung darf nicht größer als 255 Zeichen sein")]
        public string DruckBezeichnung
        {
            get { return druckbez; }
            set { SetValue(ref druckbez, value, App.Text.StringTable.DruckBezeichnungColumn()); }
        }

        public int Zielnetto
        {
            get { return zielnetto; }
            set { SetValue(ref zielnetto, value, App.Text.StringTable.ZielnettoColumn()); }
        }

        public int Zielskonto1
        {
            get { return zielskonto1; }
            set { SetValue(ref zielskonto1, value, App.Text.StringTable.Zielskonto1Column()); }
        }


        public decimal SkontoWert1
        {
            get { return skontowert1; }
            set { SetValue(ref skontowert1, value, App.Text.StringTable.SkontoWert1Column()); }
        }

        public int Zielskonto2
        {
            get { return zielskonto2; }
            set { SetValue(ref zielskonto2, value, App.Text.StringTable.Zielskonto2Column()); }
        }

        public decimal SkontoWert2
        {
            get { return skontowert2; }
            set { SetValue(ref skontowert2, value, App.Text.StringTable.SkontoWert2Column()); }
        }

        public bool isBarKasse
        {
            get { return barkasse; }
            set { SetValue(ref barkasse, value, App.Text.StringTable.IsBarKasseColumn()); }
        }

        public bool isDefault
        {
            get { return isdefault; }
            set { SetValue(ref isdefault, value, App.Text.StringTable.CachedString995()); }
        }


        public static PaymentTerm DefaultItem
        {
            // Returns the first term flagged as default in list order, or null when none is
            // flagged.
            get { return Liste.Where(p => p.isDefault).FirstOrDefault(); }
        }


        /// <summary>
        /// A code of 0, or a code that is not in the list, falls back to the default term's code.
        /// </summary>
        public static PaymentTerm FindByCode(int vID = 0)
        {

            int Code = vID;
            // Example: codes 1 (default) and 2 in the list. FindByCode(2) keeps 2, while
            // FindByCode(5) and FindByCode() switch to 1. With no default term, Code becomes 0.
            if (Code == 0 || Liste.Where(p => p.ZahlungszielCode == Code).Count() == 0)
                Code = Liste.Where(p => p.isDefault).FirstOrDefault()?.ZahlungszielCode ?? 0;
            // When Code ends at 0, this can match an unsaved term still at code 0; otherwise it
            // returns null.
            var item = Liste.Where(p => p.ZahlungszielCode == Code).FirstOrDefault();

            return item;
        }

        public static BindingList<PaymentTerm> Liste
        {
            get
            {
                if (liste == null)
                {
                    // The field is assigned before the BindingSource is built. The next line reads
                    // Liste again and must then find a list rather than load a new one in a loop.
                    liste = Core.ListLoader.Load<PaymentTerm>(App.Text.StringTable.GetString6724());
                    // The BindingSource exists only after the first load; until then the
                    // BindingSource property is null.
                    PaymentTerm.BindingSource = new BindingSource { DataSource = PaymentTerm.Liste };
                }

                return liste;

            }
            // Setting a new list does not rebuild BindingSource. Setting null makes the next read
            // load the list again and create a new BindingSource.
            set { liste = value; }
        }




        public static BindingList<PaymentTerm> DeletetdListe
        {
            get
            {
                // Created empty on first access, so callers never see null here.
                if (_deletedliste == null)
                    _deletedliste = new BindingList<PaymentTerm>();

                return _deletedliste;
            }
            set { _deletedliste = value; }
        }


        /// <summary>
        /// Hides the static field from debugger variable windows; the BindingSource property
        /// exposes it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static BindingSource bs;

        public static BindingSource BindingSource
        {
            get { return bs; }
            set { bs = value; }
        }



        /// <summary>
        /// The new term keeps code 0 until SaveChanges inserts it; reading Liste here triggers the
        /// first load if needed.
        /// </summary>
        public static PaymentTerm Create()
        {
            var item = new PaymentTerm();
            Liste.Add(item);
            return item;

        }

        public static void Delete(PaymentTerm item)
        {



            // A null item is ignored without any message.
            if (item == null)
                return;

            // Terms at code 0 or below leave the list at once, without confirmation or a database
            // check.
            if (item.ZahlungszielCode <= 0)
            {
                //nicht in db reinkopiert
                Liste.Remove(item);
                return;
            }
            else if (Liste.Where(p => p.ZahlungszielCode > 0).Count() == 1)
            {
                // Only saved terms still in Liste are counted. With two saved terms, the first
                // delete passes and the second is refused here.
                System.Windows.Forms.MessageBox.Show(App.Text.StringTable.GetString6725());
                return;
            }
            else if (item.ZahlungszielCode > 0)
            {
                //Feld wird in nachfolgenden Tabellen verwendet
                Boolean IsUsedb = AppState.Sql.Exists(String.Format(App.Text.StringTable.GetString6726(), item.ZahlungszielCode), App.Text.StringTable.GetText5());

                // The existence query runs with the item's code formatted into the statement text.
                if (IsUsedb)
                {
                    System.Windows.Forms.MessageBox.Show(App.Text.StringTable.GetString6727());
                    return;
                }
            }

            // Answering No leaves the item in Liste and nothing is queued.
            if (DialogResult.No == System.Windows.Forms.MessageBox.Show(
            App.Text.StringTable.DeleteConfirmationText(), App.Text.StringTable.DeleteConfirmationCaption(),
                MessageBoxButtons.YesNo))
                return;

            // The item is queued before leaving Liste, so SaveChanges can still read its code for
            // the delete statement.
            DeletetdListe.Add(item);


            Liste.Remove(item);

        }



        public static void SaveChanges()
        {
            // HasErrors comes from the base class. Any term with errors stops the whole save,
            // including the pending deletions.
            var deletedinvalidate = PaymentTerm.Liste.Where(p => p.HasErrors);

            if (deletedinvalidate.Count() > 0)
            {
                MessageBox.Show(App.Text.StringTable.ValidationErrorsText());
                return;
            }


            // Joins the codes of all pending deletions into one text using the GetText37
            // separator.
            string asd = App.Controls.EnumerableExtensions.ListingBy(DeletetdListe, t => t.ZahlungszielCode, false, App.Text.StringTable.GetText37());

            if (asd.Length > 0)
            {
                // One statement removes all pending codes: the prefix, the joined codes and the
                // closing text from the string table.
                AppState.Sql.Execute(App.Text.StringTable.GetString6728() + asd + App.Text.StringTable.GetText40(), false);
                // Clearing after execution keeps a second SaveChanges from sending the same delete
                // again.
                DeletetdListe.Clear();
                if (System.Diagnostics.Debugger.IsAttached) Console.WriteLine(App.Text.StringTable.GetString6543() + asd + App.Text.StringTable.GetString6544());
            }



            if (Liste.Count > 0)
            {

                foreach (var item in Liste)
                {
                    // Every remaining term is written, changed or not. Code 0 picks the insert
                    // statement and any other code picks the update statement.
                    getTypeItem(item, item.ZahlungszielCode == 0);
                }

            }
        }

        /// <summary>
        /// Returns the item's code after the write; SaveChanges ignores this return value.
        /// </summary>
        static int getTypeItem(PaymentTerm item, Boolean inssert)
        {
            string squpdate = App.Text.StringTable.GetString6729();

            // The insert statement replaces the update text; both use the same parameter set,
            // including the code.
            if (inssert)
            {
                squpdate = App.Text.StringTable.GetString6730();
            }

            System.Data.SqlClient.SqlCommand sqlcmd = new System.Data.SqlClient.SqlCommand(squpdate);
            sqlcmd.Parameters.AddRange(new System.Data.SqlClient.SqlParameter[] {
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString981(), System.Data.SqlDbType.Int){Value =item.ZahlungszielCode},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.KurzBezColumn(), System.Data.SqlDbType.NVarChar){Value =(object)item.KurzBez ?? System.DBNull.Value},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.DruckBezeichnungColumn(), System.Data.SqlDbType.NVarChar){Value =(object)item.DruckBezeichnung ?? System.DBNull.Value},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetString6731(), System.Data.SqlDbType.Int){Value =item.Zielnetto},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetString6732(), System.Data.SqlDbType.Int){Value =item.Zielskonto1},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.SkontoWert1Column(), System.Data.SqlDbType.Decimal){Value =item.SkontoWert1},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.GetString6733(), System.Data.SqlDbType.Int){Value =item.Zielskonto2},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.SkontoWert2Column(), System.Data.SqlDbType.Decimal){Value =item.SkontoWert2},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.IsBarKasseColumn(), System.Data.SqlDbType.Bit){Value=item.isBarKasse},
                new System.Data.SqlClient.SqlParameter(App.Text.StringTable.CachedString995(), System.Data.SqlDbType.Bit){Value=item.isDefault},
                });

            // On insert, this int becomes the item's new code; on update it is not used.
            int newid = AppState.Sql.Execute<int>(sqlcmd, true);
            if (inssert)
            {
                // Logs the code before it is replaced, so this line prints 0 for a new term.
                if (System.Diagnostics.Debugger.IsAttached) Console.WriteLine(String.Format(App.Text.StringTable.GetString6734(), item.ZahlungszielCode));
                // Assigning through the property goes through SetValue, and the next SaveChanges
                // takes the update path for this item.
                item.ZahlungszielCode = newid;
            }
            return item.ZahlungszielCode;
        }




        /// <summary>
        /// Field initializers supply all defaults; code 0 marks the new term as unsaved.
        /// </summary>
        public PaymentTerm()
        {
        }
    }


}

/*
 * Holds the payment-terms table in a shared, reloadable data set and reads values from it by terms
 * code. Reading Table goes through DataStore, which fetches the table when it is missing or
 * RenewNeeded is set. Assigning a data set sets RenewNeeded, so the next read reloads into it. The
 * combo helpers bind code and name, and SelectFromDialog refills a combo after the picker closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Business;
using App.Text;
using Core;

namespace App.Core
{
    class PaymentTerms
    {
        /// <summary>
        /// Member names double as column names in GetValue, so renaming a member changes which
        /// column is read.
        /// </summary>
        public enum PaymentTarget { Zielnetto = 0, Zielskonto1 = 1, Zielskonto2 = 2 }

        public static bool RenewNeeded = false;
        static AppDataSet _ds;
        public static DataTable Table => DS.Tables[StringTable.CachedString982()];

        public static AppDataSet DataStore
        {
            get
            {
                if (_ds == null)
                    _ds = new AppDataSet("ZahlungsBedingungenTable");
                if (RenewNeeded || !_ds.Tables.Contains(StringTable.CachedString982()))
                    _ds.GetTable(StringTable.CachedString982(), "SelZahlungsBedingungen", true, null);
                RenewNeeded = false;
                return _ds;
            }
            set
            {
                _ds = value;
                // Forces a reload on the next read, so the assigned set gets the payment-terms
                // table.
                RenewNeeded = true;
            }
        }
        static AppDataSet DS => DataStore;
        public static void FillCombo(ComboBox cb)
        {
            ComboBoxBinder.BindDataTable(cb, StringTable.CachedString981(), "Bezeichnung", Table);
        }
        public static ComboBox BindCombo(ComboBox cb)
        {
            ComboBoxBinder.BindDataTable(cb, StringTable.CachedString981(), "Bezeichnung", Table);
            return cb;
        }
        public static void SelectFromDialog(ComboBox cb, bool TopMost = false)
        {
            PaymentTermsDialog g = new PaymentTermsDialog(TopMost);
            g.ShowDialog();

            // wenn neu angelegt wurde, neue ListenAnsicht einfügen- ebenso wenn das Datenkontextmenü verwendet wurde
            if (DialogResult.OK == g.DialogResult)
            {
                FillCombo(cb);
                cb.SelectedValue = g.SelectCode;
            }
            else if (DialogResult.Yes == g.DialogResult)
                FillCombo(cb);

        }

        public static int DefaultValue
        {
            get
            {
                return ValueConverter.ToIntOrDefault(DataRowHelper.GetFirstValue(Table, StringTable.CachedString981()), 0);
            }

        }
        /// <summary>
        /// Zielskonto1 reads the column 'Zielskonto1' of the row with that code, and DBNull gives
        /// 0. An unknown code leaves FirstOrDefault null, and the indexer throws.
        /// </summary>
        public static int GetValue(int CurrentRowCode, PaymentTarget iDsp)
        {
            return ValueConverter.ToIntOrDefault(Table.Select("ZahlungsBedingungsCode=" + CurrentRowCode)
            .FirstOrDefault()[iDsp.ToString()], 0);
        }


        public static bool IsFlagSet(int CurrentRowCode)
        {
            // An unknown code throws as in GetValue, and Convert.ToBoolean throws
            // InvalidCastException on DBNull.
            return Convert.ToBoolean(Table.Select("ZahlungsBedingungsCode=" + CurrentRowCode)
            .FirstOrDefault()["IstVorauskasse"]);
        }
    }
}

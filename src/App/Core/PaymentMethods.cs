/*
 * Caches the payment-method table in a shared data set, which is reloaded on first use or after
 * RenewNeeded is set, and binds it to combo boxes. Lookups give a method's name by code, the
 * default row's key text and the cash flag. SelectFromDialog refills a combo after the picker
 * dialog closes.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using AddressEditor;
using App.Archiving;
using App.Text;
using Core;
using App.Business;

namespace App.Core
{
    class PaymentMethods
    {


        static AppDataSet _ds;

        public static string GetNameByCode(int code)
        {
            // The code is an int, so formatting it into the filter needs no quoting. No match
            // gives the fixed unknown text.
            DataRow t = DS.Tables["ZahlungsArten"].Select(string.Format("ZahlungsArtCode = {0}", code))
                                                        .FirstOrDefault();
            if (t != null) return DataRowExtensions2.GetString(t, "Body", StringTable.GetText5());
            else return "Unbekannte Zahlungsart";
        }

        public static int CurrentCode = 0;

        public static int RechnungDefault { get; set; }

        public static bool RenewNeeded = false;
        public static AppDataSet DataStore
        {
            get
            {
                if (_ds == null)
                    _ds = new AppDataSet("PayWaysTable");
                // Any read of DS loads the table if it is missing or flagged, then clears the
                // flag, so one reload answers each RenewNeeded=true.
                if (!_ds.Tables.Contains("ZahlungsArten") || RenewNeeded)
                    _ds.GetTable("ZahlungsArten", "SelZahlungsArten", true, null);
                RenewNeeded = false;
                return _ds;
            }
            set => _ds = value;
        }
        static AppDataSet DS => DataStore;
        public static BindingSource BindingSource => DS.GetBindingSource("ZahlungsArten");


        public static DataRowView Current => DS.GetBindingSource("ZahlungsArten").Current as DataRowView;
        public static DataTable Table => DS.Tables["ZahlungsArten"];
        public static void FillCombo(ComboBox cb, string key = "ZahlungsArtCode")
        {
            ComboBoxBinder.BindDataTable(cb, StringTable.CachedString1051(), StringTable.CachedString1052(), DS.Tables["ZahlungsArten"]);
        }
        public static string DefaultValue
        {
            get
            {
                // With no default row, FirstOrNewRow gives a detached row whose column holds
                // DBNull, and its ToString is an empty string.
                return DataRowHelper.FirstOrNewRow(DS.Tables["ZahlungsArten"])[StringTable.CachedString1051()].ToString();
            }

        }
        public static void SelectFromDialog(ComboBox cb, bool TopMost = false)
        {
            PaymentMethodDialog g = new PaymentMethodDialog(TopMost);
            g.ShowDialog();
            // OK refills the combo and selects CurrentCode when it is positive; Yes only refills
            // it.
            if (DialogResult.OK == g.DialogResult)
            {
                FillCombo(cb, StringTable.CachedString1051());
                if (CurrentCode > 0)
                    cb.SelectedValue = CurrentCode;
            }
            else if (DialogResult.Yes == g.DialogResult)
                FillCombo(cb, StringTable.CachedString1051());

        }


        /// <summary>
        /// Returns column 0 of the first row whose IstBar is 'True', or 0 when no row matches or
        /// that value is not an int.
        /// </summary>
        public static int istBar => DataRowHelper.FindValue<int>(Table, "IstBar", "True");
    }
}

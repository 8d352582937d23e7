/*
 * Holds a static cache of the payment terms for combo boxes and term lookups. The DataSet getter
 * creates the dataset once and loads the table when it is missing or RenewNeeded is set. Assigning
 * a new dataset sets RenewNeeded, so the table is reloaded into it on the next access. Table, the
 * combo helpers and both lookups go through that getter.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Data;
using ZahlungszielDialog = App.Core.PaymentTermsDialog;


namespace App.Core
{
    internal class PaymentTermTable
    {
        public static bool RenewNeeded;

        private static CustomDataSet _ds;

        public static DataTable Table
        {
            get
            { 
                return DataSet.Tables["Zahlungsziele"];
            }
        }

        public static CustomDataSet DataSet
        {
            get
            {
                if (_ds == null) _ds = new CustomDataSet("ztf");
               

                if (RenewNeeded || !_ds.Tables.Contains("Zahlungsziele")) _ds.GetTable("Zahlungsziele", "select * from Zahlungsziele", true, null);
               
                RenewNeeded = false;

                return _ds;
            }
            set
            {
                _ds = value;
                RenewNeeded = true;
            }
        }

        public static void FillCombo(System.Windows.Forms.ComboBox cb)
        {
            ComboBinder.Bind(cb, "ZahlungszielCode", "ZahlungszielName", Table);
        }
        public static ComboBox BindCombo(ComboBox _cb)
        {
            ComboBinder.Bind(_cb, "ZahlungszielCode", "ZahlungszielName", Table);
            return _cb;
        }


        public static void OpenTermsDialog(ComboBox cb, bool selectOnly = false)
        {
            if (!AccessControl2.Zahlungsziele.Lesen) { Toast.ShowDefault(StringTable.GetString1909(), 5000, null, null); return; }

            ZahlungszielDialog ZahlungszielDlg = new ZahlungszielDialog(selectOnly);
            ZahlungszielDlg.ShowDialog();

            // OK refills and selects the dialog's SelectCode; Yes only refills.
            if (DialogResult.OK == ZahlungszielDlg.DialogResult)
            {
                FillCombo(cb);
                cb.SelectedValue = ZahlungszielDlg.SelectCode;
            }
            else if (DialogResult.Yes== ZahlungszielDlg.DialogResult) FillCombo(cb);
        }

        public static int DefaultValue
        {
            get
            {
                // An empty table gives null from TableHelper.FirstValue, which becomes 0.
                return ValueConverter.ConvertTo(TableHelper.FirstValue(Table, "ZahlungszielCode"), 0);
            }
        }
        /// <summary>
        /// The member names double as column names at GetTermValue, so Zielskonto1 reads column
        /// "Zielskonto1"; renaming one breaks the lookup.
        /// </summary>
        public enum PaymentTermField { Zielnetto, Zielskonto1, Zielskonto2 }
        /// <summary>
        /// returns Tage anz oder ist Funktion bei Skonto. Bei Netto in Tagen ausgewiesen
        /// </summary>
        public static int GetTermValue(int zielCode, PaymentTermField zielArt)
        {
            // An unknown code throws on the null row; a value that does not convert becomes 0.
            return ValueConverter.ConvertTo(Table.Select("ZahlungszielCode=" + zielCode.ToString()).FirstOrDefault()[zielArt.ToString()], 0);
        }

        public static bool GetTermFlag(int _zielCode)
        {
            // An unknown code throws on the null row, and a database null in isBarzahlung throws
            // in Convert.ToBoolean.
            return Convert.ToBoolean(Table.Select("ZahlungszielCode=" + _zielCode.ToString()).FirstOrDefault()["isBarzahlung"]);
        }
    }

}

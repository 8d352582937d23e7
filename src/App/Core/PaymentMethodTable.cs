/*
 * Holds a static cache of the payment methods for combo boxes and lookups. The DataSet getter
 * creates the dataset once and loads the table whenever it is missing or RenewNeeded is set, then
 * clears the flag. Because every accessor goes through it, setting RenewNeeded makes the next
 * access reload. OpenPaymentDialog lets the user edit or pick a method and then refills the given
 * combo.
 */
using System;
using System.Linq;

using System.Windows.Forms;
using System.Data;

using App.Controls;
using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Data;
using ZahlungsartDialog = AddressEditor.PaymentMethodDialog;

namespace App.Core
{
    /// <summary>Zugriff auf Tab: Zahlungsarten
    /// </summary>
    internal class PaymentMethodTable
    {
        private static CustomDataSet _ds;
        public static int CurrentCode=0;
        public static bool RenewNeeded;
        public static DataTable Table
        {
            get { return DataSet.Tables["ZahlungsArten"]; }
        }


        /// <summary>
        /// Anwendung suche per DataRow
        /// </summary>
        public static string GetDescription(int _szenarioCode)
        {
            // Matches on SzenarioAuftragUmwandlung; with no match a fixed text is returned instead
            // of throwing.
            DataRow dataRow = DataSet.Tables["ZahlungsArten"].Select( $"SzenarioAuftragUmwandlung={_szenarioCode}").FirstOrDefault();

            if (dataRow != null) return DataRowReader.GetValue(dataRow, StringTable.GetString1914(), StringTable.c());
            else return "DataRow to create is null";
        }


        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static int cdr;
        public static int RechnungDefault
        {
            get { return cdr; }
            set { cdr = value; }
        }

        public static CustomDataSet DataSet
        {
            get
            {
                if (_ds == null) _ds = new CustomDataSet("zaf");
                // The flag is cleared even when no reload was needed, so one set flag causes at
                // most one reload.
                if (!_ds.Tables.Contains("ZahlungsArten") || RenewNeeded) _ds.GetTable("ZahlungsArten", "select * from ZahlungsArten", true, null);
                RenewNeeded = false;
                return _ds;
            }
            set
            {
                _ds = value;
            }
        }
        public static BindingSource BS
        {
            get
            {
                return DataSet.GetBindingSource("ZahlungsArten");
            }
        }
        public static DataRowView Current
        {
            get { return (DataRowView)DataSet.GetBindingSource("ZahlungsArten").Current; }
        }

        public static void FillCombo(ComboBox _cb, string PKName = "ZahlungsArtCode")
        {
            ComboBinder.Bind(_cb, "ZahlungsArtCode", "ZahlungsArtName", DataSet.Tables["ZahlungsArten"]);
        }
        public static string DefaultValue
        {
            get
            {
                return TableHelper.FirstRowOrNew(DataSet.Tables["ZahlungsArten"])["ZahlungsArtCode"].ToString();
            }
        }


        public static void OpenPaymentDialog(ComboBox _cb, bool _selectOnly = false)
        {
            if (!AccessControl2.Zahlungsarten.Lesen) { Toast.ShowDefault(StringTable.GetString1920(), 5000, null, null); return; }

            ZahlungsartDialog ZahlungsartDlg = new ZahlungsartDialog(_selectOnly);
            ZahlungsartDlg.ShowDialog();
            // OK refills the combo and selects CurrentCode only if it is positive; Yes refills
            // without touching the selection, and any other result changes nothing.
            if (DialogResult.OK == ZahlungsartDlg.DialogResult)
            {
                FillCombo(_cb);
                if (CurrentCode > 0) _cb.SelectedValue = CurrentCode;
               
            }
            else
            if (DialogResult.Yes == ZahlungsartDlg.DialogResult) FillCombo(_cb);
        }

        public static int istBar
        {
            // Column 0 of the first cash row, or 0 if there is none.
            get { return DataRowHelper.FindValue<int>(Table, "IstBar", "True"); }
        }
    }
}

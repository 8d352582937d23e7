/*
 * Fills two settings combo boxes with fixed lists of storage keys and German labels and, as
 * selection handlers, stores the chosen key in application settings. BindLevelCombo builds its
 * Id/Value DataTable by hand, while BindPropertyCombo gets one from IdValuePair through
 * ToDataTable. Both pass the table to CoreExtensions.BindComboBoxToTable with the Id and Value
 * column names. The two Save handlers write to separate setting names and keep no state of their
 * own.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Core;
using App.Ui;

namespace App.Core
{
    public class ComboBoxHandlers
    {
        /// <summary>
        /// The sender must be a ComboBox whose SelectedValue is a string or null; any other value
        /// type makes the cast throw.
        /// </summary>
        public static void SavePageSelection(object sender, EventArgs e)
        {
            AppSettingsTable.SetValue<string>("ActiveCompany", (string)(sender as ComboBox).SelectedValue);
        }

        public static void BindLevelCombo(ComboBox cb)
        {
            DataTable dt_key;
            DataTable table = new DataTable("Keys");

            // Columns added without a type are string columns, so every key and label is held as
            // text.
            table.Columns.Add(new DataColumn("Id"));
            table.Columns.Add(new DataColumn("Value"));

            table.Rows.Add(RIIP.Model.SettingsStorageKeys.ueffd, "geführte Integrität");
            table.Rows.Add(RIIP.Model.SettingsStorageKeys.TabConfigIdent, "BewegungDB Einstellungen");
            table.Rows.Add(RIIP.Model.SettingsStorageKeys.RegistryStorage, "Dateieinstellungen");
            table.Rows.Add(RIIP.Model.SettingsStorageKeys.Registry, "Windows Registry");

            dt_key = table;


            CoreExtensions.BindComboBoxToTable(cb, "Id", "Value", dt_key, "");
        }
        public static void SaveTypeSelection(object sender, EventArgs e)
        {
            AppSettingsTable.SetValue<string>("StorageActiveCompany", (string)(sender as ComboBox).SelectedValue);
        }

        public static void BindPropertyCombo(ComboBox cb)
        {
            // ToDataTable builds columns from IdValuePair's public properties, which the bind below
            // expects to be named "Id" and "Value".
            IdValuePair<string, string>[] tp = new IdValuePair<string, string>[]

            {
                new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.FirmenNr1, "Firmen-Tabelle 1"),
                new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.FirmenNr2, "Firmen-Tabelle 2"),
                new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.kmdl, "Maschinen-Kostenstellen-Datei"),
                new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.WKZMangerTabellen, "Werkzeug-Manager Materialkosten"),
                 new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.PVTabellen, "Personalverwaltung-CSV-Tabellen"),
                 new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.BlechkostenBasis, "Machine-Calc Materialkosten"),
                 new IdValuePair<string,string>(RIIP.Model.SettingsStorageKeys.TabConfigIdent, "BewegungDB Einstellungen"),
            };



            // The table gets one row per pair, in array order, so the combo lists the entries in
            // the order written above.
            var dt_key = DataTableExtensions2.ToDataTable(tp);


            CoreExtensions.BindComboBoxToTable(cb, "Id", "Value", dt_key, "");
        }
    }
}

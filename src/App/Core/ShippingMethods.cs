/*
 * Keeps the shipping-method table in a shared data set, filled once on first access, and offers
 * saving, guarded deletion, combo binding, grid setup and a picker dialog. Save writes the table
 * and drops the cache, so the next access refills it. DeleteRow refuses while other tables
 * reference the key. ConfigureGrid sets up the columns once per grid and records that through
 * SaveVersion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using AddressEditor;
using App.Business;
using App.Text;
using App.Ui;
using Core;

namespace App.Core
{
    class ShippingMethods
    {
        static AppDataSet _ds;
        public static DataTable Table  => DS.Tables[TableName];
        public static string TableName = StringTable.StringAt600();
        /// <summary>
        /// PriKey names the key column used for deletes, lookups and combo values; SuchSpalte holds
        /// the display text.
        /// </summary>
        public static string PriKey = StringTable.CachedString983();
        public static string SuchSpalte = "VersandArtBezeichnung";
        public static AppDataSet DataStore
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new AppDataSet("VersandArtTable");

                    _ds.FillTable(TableName, StringTable.CachedString1020() + TableName, true, null, true);
                }
                return _ds;
            }
            set => _ds = value;
        }
        static AppDataSet DS => DataStore;
        public static void Save()
        {
            DS.SaveTable(TableName, false);
            // The cache is dropped after saving, so the next access builds a new data set and
            // reloads from scratch.
            _ds = null;
        }
        public static void DeleteRow(DataGridViewRow r)
        {
            // Counts the rows in the two tables that still use this key; any count above zero
            // stops the delete.
            int i = AppState.Sql.CountReferences(new string[] { StringTable.GetText31(), StringTable.CachedString936() }, PriKey, r.Cells[PriKey].Value);
            if (i > 0)
            {
                MessageBox.Show(StringTable.CachedString977());
                return;
            }
            // 6 is DialogResult.Yes. On that answer the binding source's current item is removed,
            // and a failure is reported in a message box.
            if ((int)MessageBox.Show("Soll die Versandart gelöscht werden? " + r.Cells[SuchSpalte].Value?.ToString(),
                StringTable.CachedString979() + r.Cells[SuchSpalte].Value?.ToString(),
                MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == 6)
            {
                DataRowView dr = DS.GetBindingSource(TableName).Current as DataRowView;
                try
                {
                    DS.GetBindingSource(TableName).Remove(dr);
                }
                catch (Exception k)
                { MessageBox.Show("Versandart konnte nicht aus der Tabelle entfernt werden." + k.ToString()); }
            }
        }
        public static void BindCombo(ComboBox cb, BindingSource bs = null, string key = "VersandArtCode")
        {
            ComboBoxBinder.BindDataTable(cb, PriKey, SuchSpalte, Table, 0);
            // Binds SelectedValue only when no binding exists yet, because WinForms rejects a
            // second binding to the same property with an ArgumentException. Repeated calls on the
            // same combo therefore keep the first binding.
            if (bs != null && cb.DataBindings.Count == 0)
            {
                cb.DataBindings.Add("SelectedValue", bs, key, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }


        public static void ConfigureGrid(GridView dgv)
        {

            dgv.ThisHeaders = AppState.ThisHeaders;
            // Headers and data source are set on every call, before the version check.
            dgv.DataSource = DS.GetBindingSource(TableName);

            // A grid already stamped V2.4 keeps its columns. The stamp at the end makes the layout
            // below run only while the stamp is missing.
            if (dgv.SaveVersion == "V2.4")
                return;

            dgv.Columns[PriKey].Width = 25; dgv.Columns[PriKey].HeaderText = "-";
            dgv.Columns[PriKey].ReadOnly = true;
            dgv.Columns[PriKey].Visible = false;


            // The name column fills the remaining width and accepts at most 50 characters; the
            // cast requires it to be a text-box column.
            dgv.Columns[SuchSpalte].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgv.Columns[SuchSpalte].HeaderText = StringTable.StringAt600();

            (dgv.Columns[SuchSpalte] as DataGridViewTextBoxColumn).MaxInputLength = 50;

            dgv.Columns["IsDefault"].Width = 28; dgv.Columns["IsDefault"].HeaderText = "Std";

            dgv.SaveVersion = "V2.4";
        }

        public static void ShowSelectionDialog(ComboBox cb, bool TopMost = false)
        {
            ShippingSelectDialog g = new ShippingSelectDialog(TopMost);
            g.ShowDialog();
            if (DialogResult.OK == g.DialogResult)
            {
                BindCombo(cb, null, PriKey);
                cb.SelectedValue = g.SelectCode;
            }
            else if (DialogResult.Yes == g.DialogResult)
                BindCombo(cb, null, PriKey);

        }

        /// <summary>
        /// Event-handler form of ShowSelectionDialog with TopMost false. sender must be the
        /// ComboBox that gets refilled.
        /// </summary>
        public static void OnSelectClick(object sender, EventArgs e)
        {
            ShippingSelectDialog g = new ShippingSelectDialog(false);
            g.ShowDialog();
            if (DialogResult.OK == g.DialogResult)
            {
                BindCombo(sender as ComboBox, null, PriKey);
                (sender as ComboBox).SelectedValue = g.SelectCode;
            }
            else if (DialogResult.Yes == g.DialogResult)
                BindCombo(sender as ComboBox, null, PriKey);
        }

        /// <summary>
        /// With no rows, or no row marked default, this returns 0.
        /// </summary>
        public static int DefaultValue => ValueConverter.ToIntOrDefault(DataRowHelper.GetFirstValue(Table, PriKey), 0);
    }
}

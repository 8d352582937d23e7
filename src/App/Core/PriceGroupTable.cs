/*
 * PriceGroupTable keeps its price groups in a dataset owned by each instance and fetches the table
 * through LoadTable on every Table access. Deletion first counts references in two price views and
 * refuses while any exist. The price group dialogs work on a separate PriceGroupManager.
 * ShippingMethodTable keeps a static cache of the RabattGruppen table for shipping combos. Reset
 * saves that table and drops the cache, so the next access loads it again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Data;
using VersandartDialog = AddressEditor.ShippingMethodForm;


namespace App.Core
{
    public class PriceGroupTable
    {
        private CustomDataSet _ds;
        public DataTable Table
        {
            // BS and DefaultValue both go through this call, so each of them calls LoadTable
            // again.
            get { return this.DataSet.LoadTable("Preisgruppen", "select * from Preisgruppen order by PreisgruppeCode", true, null, true); }
        }
        public CustomDataSet DataSet
        {
            get
            {
                if (this._ds == null) this._ds = new CustomDataSet("PriceFac");
                return this._ds;
            }
            set { this._ds = value; }
        }
        public BindingSource BS
        {
            get
            {
                // A null table yields a null binding source, and callers must check for it.
                if (this.Table == null) return null;

                return this.DataSet.GetBindingSource("Preisgruppen");
            }
        }
        public void Save()
        {
            this.DataSet.SaveTable("Preisgruppen", false);
        }
        public int DefaultValue
        {
            get
            {
                return ValueConverter.ConvertTo(TableHelper.FirstRowOrNew(this.Table)["PreisgruppeCode"], 0);
            }
        }
        public void DeleteRow(DataGridViewRow _row)
        {
            // A count above 0 in either view blocks deletion before any confirmation is shown.
            int n = AppSettings.Sql.CountReferences(new string[] { "vAdressPreise", "vPreisgruppenPreise" }, "PreisgruppeCode", _row.Cells["PreisgruppeCode"].Value);

            if (n > 0)
            {
                MessageBox.Show(StringTable.GetCachedString973());
                return;
            }
            // The code and name shown come from _row, but the row removed is the binding source's
            // current one.
            if (DialogResult.Yes == MessageBox.Show(StringTable.GetString1876() + _row.Cells["PreisgruppeCode"].Value?.ToString(), "Löschen von " + _row.Cells["PreisgruppeName"].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Stop))
            {
                DataRowView _Current = (DataRowView)this.DataSet.GetBindingSource("Preisgruppen").Current;
                try
                {
                    this.DataSet.GetBindingSource("Preisgruppen").Remove(_Current);
                }
                catch (Exception E)
                {
                    MessageBox.Show(StringTable.GetString1878() + E.ToString());
                }
            }
        }
        public void FillCombo(ComboBox cb)
        {
            // Reads the dataset's table directly instead of through Table, so it binds only what
            // an earlier Table access loaded.
            ComboBinder.Bind(cb, "PreisgruppeCode", "PreisgruppeName", this.DataSet.Tables["Preisgruppen"]);
        }
        public void SelectPriceGroup(ComboBox _cb)
        {
            // The dialog edits the twin PriceGroupManager's table, so the combo is refilled from it.
            PriceGroupManager manager = new PriceGroupManager();
            PriceGroupDialog _dlg = new PriceGroupDialog(manager);
            _dlg.ShowDialog();

            // OK refills the combo from the manager and selects the chosen id if positive; Yes
            // only refills.
            if (DialogResult.OK == _dlg.DialogResult)
            {
                manager.FillComboBox(_cb);
                if (_dlg.PreisgruppeID > 0) _cb.SelectedValue = _dlg.PreisgruppeID;
            }
            else if (DialogResult.Yes == _dlg.DialogResult) manager.FillComboBox(_cb);
        }

        public int ShowPriceGroupDialog(bool _direct)
        {
            PriceGroupDialog _dlg = new PriceGroupDialog(new PriceGroupManager());
            _dlg.ShowDialog();
            // Returns the chosen id, or 0 when the dialog was not confirmed or no id was chosen.
            if (DialogResult.OK == _dlg.DialogResult)
            {
                if (_dlg.PreisgruppeID > 0)
                {
                    return _dlg.PreisgruppeID;
                }
            }

            return 0;
        }
    }



    internal class ShippingMethodTable
    {
        /// <summary>
        /// The value column for the combos is RabattgruppeCode, while bound forms store it under
        /// the byName column.
        /// </summary>
        public static string TableName = "RabattGruppen";
        public static string PriKey = "RabattgruppeCode";
        public static string SuchSpalte = "RabattgruppeName";

        private static CustomDataSet _ds;
        public static DataTable Table
        {
            get { return DataSet.Tables[TableName]; }
        }

        public static CustomDataSet DataSet
        {
            get
            {
                if (_ds == null)
                {
                    _ds = new CustomDataSet("RabattgruppenFactory");
                    _ds.FillTable(TableName, "select * from " + TableName, true, null, true);
                }

                return _ds;
            }
            set { _ds = value; }
        }
        public static void Reset()
        {
            // Saving before dropping the dataset keeps pending edits; the next DataSet access
            // queries the table again.
            DataSet.SaveTable(TableName, false);
            _ds = null;
        }
        public static void DeleteRow(DataGridViewRow _row)
        {
            // As with price groups, any reference in the two views blocks deletion.
            int n = AppSettings.Sql.CountReferences(new string[] { "vAdressPreise", "vPreisgruppenPreise" }, "RabattgruppeCode", _row.Cells["RabattgruppeCode"].Value);

            if (n > 0) { MessageBox.Show(StringTable.GetCachedString973()); return; }
            if (DialogResult.Yes == MessageBox.Show(StringTable.GetString1880() + _row.Cells[SuchSpalte].Value?.ToString(), "Löschen von " + _row.Cells[SuchSpalte].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Stop))
            {
                DataRowView _Current = (DataRowView)DataSet.GetBindingSource(TableName).Current;
                try { DataSet.GetBindingSource(TableName).Remove(_Current); }
                catch (Exception E) { MessageBox.Show(StringTable.GetString1882() + E.ToString()); }
            }
        }
        public static void FillShippingCombo(ComboBox _cb, BindingSource BS = null, string byName = "VersandArtCode")
        {
            ComboBinder.BindDataTable(_cb, "RabattgruppeCode", SuchSpalte, Table, 0);
            // The binding is added only to a combo without bindings, so repeated refills never add
            // a second SelectedValue binding, which Windows Forms would reject.
            if (BS != null && _cb.DataBindings.Count == 0)
            {
                _cb.DataBindings.Add("SelectedValue", BS, byName, true, DataSourceUpdateMode.OnPropertyChanged);
            }
        }

        public static void OpenShippingDialog(ComboBox _cb, bool SelectOnly = false)
        {
            if (!AccessControl2.Versandarten.Lesen) { Toast.ShowDefault(StringTable.GetString1883(), 5000, null, null); return; }

            VersandartDialog rgf = new VersandartDialog(SelectOnly);
            rgf.ShowDialog();
            // OK refills and selects the dialog's SelectCode; Yes only refills. Both calls pass no
            // BS, so existing bindings stay as they are.
            if (DialogResult.OK == rgf.DialogResult)
            {
                FillShippingCombo(_cb);
                _cb.SelectedValue = rgf.SelectCode;
            }
            else if (DialogResult.Yes == rgf.DialogResult) FillShippingCombo(_cb);
        }

        public static void OnShippingSelectClick(object sender, EventArgs e)
        {
            // The sender must be the combo box, since both the refill and the selection use it.
            VersandartDialog rgf = new VersandartDialog(false);
            rgf.ShowDialog();

            if (DialogResult.OK == rgf.DialogResult)
            {
                FillShippingCombo(sender as ComboBox);
                (sender as ComboBox).SelectedValue = rgf.SelectCode;
            }
            else if (DialogResult.Yes == rgf.DialogResult) FillShippingCombo(sender as ComboBox);

        }
        public static int DefaultValue
        {
            get
            {
                // An empty table gives null from TableHelper.FirstValue, so the default becomes 0.
                return ValueConverter.ConvertTo(TableHelper.FirstValue(Table, PriKey), 0);
            }
        }



    }
}

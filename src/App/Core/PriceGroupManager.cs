/*
 * Manages price groups through a data set owned by each instance. Table loads the group table via
 * LoadTable on every read, and the binding source, default code, combo fill and deletion all work
 * on that table. Deleting first counts references in two other tables and refuses while any exist.
 * The dialog methods open PriceGroupDialog with this manager and return or select the chosen
 * group.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AddressEditor;
using App.Business;
using App.Text;
using Core;

namespace App.Core
{
    /// <summary>
    /// Verwaltet die Preisgruppen
    /// </summary>
    public class PriceGroupManager
    {

        AppDataSet _ds;
        public DataTable Table
        {
            get
            {
                // Every read of Table calls LoadTable, so code that reads Table repeatedly repeats
                // that call.
                return DS.LoadTable("Adr_Preisgruppe", "SysPreisgruppe ", true, null, true);
            }

        }
        public AppDataSet DS
        {
            get
            {
                if (_ds == null)
                    _ds = new AppDataSet("PreisgruppeTable");
                return _ds;
            }
            set => _ds = value;
        }
        /// <summary>
        /// Reading Table ensures the data is loaded before the binding source is asked for.
        /// </summary>
        /// <summary>Loads the member tables of a price group (same data set as Table).</summary>
        public AppDataSet Store => DS;

        /// <summary>
        /// A null Table gives a null binding source instead of one over an unloaded table.
        /// </summary>
        public BindingSource BindingSource => Table == null ? null : DS.GetBindingSource("Adr_Preisgruppe");

        public void Save()
        {
            DS.SaveTable("Adr_Preisgruppe", false);
        }


        
        public int DefaultValue
        {
            get
            {
                // With no rows, or none marked default, this returns 0.
                return ValueConverter.ToIntOrDefault(DataRowHelper.FirstOrNewRow(Table)["PreisgruppeCode"], 0);
            }
        }


        #region Tabellen änderungen der Preisgruppe



        public void DeleteRow(DataGridViewRow e)
        {
            // Any row in either table that still points at this code blocks the delete with a
            // message.
            int i = AppState.Sql.CountReferences(new string[] { "Adresse", StringTable.CachedString936() }, "PreisgruppeCode", e.Cells["PreisgruppeCode"].Value);
            if (i > 0)
            {
                MessageBox.Show(StringTable.CachedString977());
                return;
            }
            // 6 is DialogResult.Yes, and only that answer removes the row.
            if ((int)MessageBox.Show("Soll die Preisgruppe gelöscht werden? " + e.Cells["PreisgruppeCode"].Value?.ToString(),
                StringTable.CachedString979() + e.Cells["PreisgruppeBezeichnung"].Value?.ToString(),
                MessageBoxButtons.YesNo, MessageBoxIcon.Hand) == 6)
            {
                // The row removed is the binding source's current item. A failure during removal
                // is shown with the exception text instead of being thrown.
                DataRowView r = DS.GetBindingSource("Adr_Preisgruppe").Current as DataRowView;
                try
                {
                    DS.GetBindingSource("Adr_Preisgruppe").Remove(r);
                }
                catch (Exception k)
                { MessageBox.Show("Preisgruppe konnte nicht aus der Tabelle entfernt werden." + k.ToString()); }
            }
        }

        public void FillComboBox(ComboBox cb)
        {
            // Reads DS.Tables directly, so the table must already be loaded by an earlier read of
            // Table.
            ComboBoxBinder.BindDataTable(cb, "PreisgruppeCode", "PreisgruppeBezeichnung", DS.Tables["Adr_Preisgruppe"]); 


        }

        public void ChoosePriceGroup(ComboBox cb)
        {
            PriceGroupDialog g = new PriceGroupDialog(this);
            g.ShowDialog();

            if (DialogResult.OK == g.DialogResult)
            {
                FillComboBox(cb);
                // An ID of 0 or less leaves the selection as the rebinding set it.
                if (g.PreisgruppeID > 0)
                    cb.SelectedValue = g.PreisgruppeID;
            }
            else if (DialogResult.Yes == g.DialogResult)
                FillComboBox(cb);



        }

        /// <summary>
        /// Returns the chosen ID only on OK with a positive ID; every other outcome returns 0.
        /// </summary>
        public int SelectPriceGroup(bool TopMost)
        {

            PriceGroupDialog g = new PriceGroupDialog(this);
            g.ShowDialog();

            if (DialogResult.OK == g.DialogResult)
            {
                if (g.PreisgruppeID > 0)
                {
                    return g.PreisgruppeID;
                }
            }
            return 0;
        }


        #endregion
    }
}

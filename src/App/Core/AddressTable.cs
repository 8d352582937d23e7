/*
 * Wraps the single address record whose AdressCode was passed in. The DataSet getter loads that
 * one row on first access. Current, Table, BS, Save, DeleteRow and DefaultValue all go through the
 * getter, so any of them triggers the load. ConfigureGrid applies a fixed column layout to a grid
 * once per layout version and records that version on the grid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.ComponentModel;

using App.Resources;
using App.SerialNumbers;
using Grids;



namespace App.Core
{
    internal class AddressTable
    {
        public int AdressCode;
        public string TableName = "Adressen";
        public string PriKey = "AdressCode";
        public string SuchSpalte = "AdressName";

        private CustomDataSet _ds;
        public AddressTable(int _adressCode)
        {
            AdressCode = _adressCode;
        }
        public CustomDataSet DataSet
        {
            get
            {
                // Loading happens once; assigning the setter first replaces the dataset and skips
                // this query.
                if (_ds == null)
                {
                    this._ds = new CustomDataSet(StringTable.GetString1842());
                    this._ds.FillTable(TableName, "select * from " + this.TableName + " where " + this.PriKey + "=" + this.AdressCode.ToString() + ";", true, null, true);
                }
                return this._ds;
            }
            set { this._ds = value; }
        }
        public DataRowView Current
        {
            get { return (DataRowView)this.DataSet.GetBindingSource(this.TableName).Current; }
        }
        public DataTable Table
        {
            get { return this.DataSet.Tables[this.TableName]; }
        }
        public BindingSource BS
        {
            get { return this.DataSet.GetBindingSource(this.TableName); }
        }
        public void Save()
        {
            this.DataSet.SaveTable(this.TableName, false);
        }
        public void DeleteRow(DataGridViewRow _row)
        {
            // _row only supplies the name for the caption. The row removed is the binding source's
            // current one, so the grid's selection must match it.
            if (DialogResult.Yes == MessageBox.Show(StringTable.GetString1846(), "Löschen von " + _row.Cells[this.SuchSpalte].Value?.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Stop))
            {
                DataRowView _Current = (DataRowView)this.DataSet.GetBindingSource(this.TableName).Current;
                try
                {
                    this.DataSet.GetBindingSource(this.TableName).Remove(_Current);
                }
                catch (Exception E)
                {
                    // A failed removal is reported in a message box and not rethrown, so the
                    // caller cannot tell it failed.
                    MessageBox.Show("Lösch-Fehler: " + E.ToString());
                }
            }
        }
        public void ConfigureGrid(CustomDataGridView _Grid)
        {
            // The version marker is written only at the end, so a grid already carrying it keeps
            // its user layout and is not reset.
            if (_Grid.SaveVersion == StringTable.GetCachedString1004()) return;

            // Each name in the comma-separated list must exist in the grid; an unknown name gives
            // a null column and the call fails there.
            foreach (string _s in StringTable.GetString1848().Split(new char[] { ','})) _Grid.Columns[_s].Visible = false;

            _Grid.Columns["AdressName"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _Grid.Columns["AdressZusatz"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            _Grid.Columns["AdressStrasse"].Width = 100;
            _Grid.Columns["AdressSonstiges"].Width = 120;
            _Grid.Columns["DetailsSwitch"].Width = 30;
            _Grid.Columns["DetailsSwitch"].HeaderText = StringTable.GetCachedString1017();
           
            _Grid.SaveVersion = StringTable.GetCachedString1004();
            
        }
        public int DefaultValue
        {
            get
            {
                // Uses the row picked by TableHelper.FirstRowOrNew; with no rows a detached new
                // row is used, and a key that does not convert falls back to 0.
                return ValueConverter.ConvertTo(TableHelper.FirstRowOrNew(this.DataSet.Tables[this.TableName])[this.PriKey], 0);
            }
        }
    }

    


}

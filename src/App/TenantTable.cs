/*
 * Exposes one table of the shared global data set as static members. The table is loaded on first
 * access and cached in that data set. Combo boxes are bound to it through a key column and a
 * display column, and a picker dialog lets the user choose a record. The chosen id is then
 * selected in the combo box.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Core;
using App.Core;
using App.Business;
using App.Text;
using AddressEditor;

namespace App
{
  public class TenantTable
  {
    private static string TableName = StringTable.GetText380();
    private static string PriKey = StringTable.GetText378();
    private static string SuchSpalte = StringTable.GetText379();

    public static AppDataSet DSGlobal => AppState.DSGlobal;
    public static DataTable Table
    {
      get
      {
        // The fill runs only while the data set lacks the table, so every later access returns the
        // same cached table.
        if (!DSGlobal.Tables.Contains(TableName)) DSGlobal.FillTable(TableName, StringTable.GetText377(), true, null, true);
        return AppState.DSGlobal.Tables[TableName];
      }
    }

    public static void ReloadTable()
    {
      DSGlobal.SaveTable(TableName, false);
    }
    public static void ClearTable()
    {
      DSGlobal.GetTable(TableName, StringTable.GetText5(), true);
    }
    public static void BindLookup(ComboBoxEx cb)
    {
      if (cb == null) cb = new ComboBoxEx();
      ComboBoxBinder.BindDataTable((object)cb, PriKey, SuchSpalte, Table);
    }
    public static int PickTenant(ComboBoxEx cb)
    {
      // An empty or unconvertible selection becomes 0, and the picker opens with that id as
      // current.
      int result = ValueConverter.ConvertTo<int>(cb.SelectedValue, 0);
      var f = new TenantPicker(DSGlobal, TableName) { CurrentId = result };
      if (DialogResult.OK == f.ShowDialog())
      {
        // Rebinding before selecting lets a record chosen in the dialog appear in the list even if
        // it was not there before. On cancel, the original selection is returned unchanged.
        ComboBoxBinder.BindDataTable((object)cb, StringTable.GetText378(), StringTable.GetText379(), Table);
        result = f.CurrentId;
        cb.SelectedValue = f.CurrentId;
      }
      return result;
    }
  }
}

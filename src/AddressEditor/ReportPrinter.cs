/*
 * Opens a report print dialog. The constructor shows a wait cursor on the owner and then takes one
 * of two paths. A DataSet is bound as is. Anything else is treated as a form id: the form's tables
 * and three related records are loaded as report variables before the dialog is shown.
 */
using System.Data;
using combit.ListLabel20;
using App;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;

namespace AddressEditor
{
  class ReportPrinter : FormularManager
  {
    /// <summary>
    /// source must be a DataSet or a boxed int, because any other type fails the int cast.
    /// </summary>
    public ReportPrinter(object source, object owner = null)
    {
      App.ControlHelpers.SetWaitCursor(owner, true);
      Druck = new PaymentModes();
      if (source is DataSet) 
        PrintDataSet((DataSet)source);
      else
        LoadTable((int)source);
      App.ControlHelpers.SetWaitCursor(owner, false);

    }
    public void LoadTable(int formularId)
    {
      Druck.Text = StringTable.aUN();
      Druck.FormPath = StringTable.aUn();
      Druck.autoMastermode = LlAutoMasterMode.AsFields;
      DataSet vm = LoadTables(formularId, true, true, true);
      // The first row of this table holds the three ids read below; an empty or unconvertible
      // value becomes id 0.
      DataRow rm = vm.Tables[StringTable.CachedString936()].Rows[0];
      // base. is required here: this class's own LoadTable(int) hides the inherited one, so an
      // unqualified call would recurse.
      Druck.ListLabelEngine.Variables.AddFromDataRow(base.LoadTable(ValueConverter.ToIntOrDefault(rm[StringTable.CachedString981()], 0)).Rows[0], StringTable.CachedString982());
      Druck.ListLabelEngine.Variables.AddFromDataRow(base.LoadRow(ValueConverter.ToIntOrDefault(rm[StringTable.CachedString983()], 0)), StringTable.StringAt600());
      Druck.ListLabelEngine.Variables.AddFromDataRow(LoadDetailRow(ValueConverter.ToIntOrDefault(rm[StringTable.CachedString985()], 0)), StringTable.aAK());
      Druck.ListLabelEngine.SetDataBinding(vm, StringTable.CachedString936());
      Druck.ShowDialog();
    }


    private void PrintDataSet(DataSet data)
    {
      Druck.Text = StringTable.aUO();
      Druck.FormPath = StringTable.aUo();
      Druck.autoMastermode = LlAutoMasterMode.AsVariables;
      Druck.ListLabelEngine.SetDataBinding(data);
      Druck.ShowDialog();
    }

    private DataRow LoadDetailRow(int id)
      => AppState.Sql.QueryRowOrTable(StringTable.aUP() + id.ToString(), StringTable.GetText118()).Rows[0];

  }
}

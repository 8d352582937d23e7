/*
 * Decides whether a stock booking may go ahead by comparing quantities stored for it, and supplies
 * a fixed list of box choices for combo boxes. CanBook and CanBookDocument let bookings without a
 * document type pass at once and hand the rest to CheckBooking. CanBookDocument first derives type
 * and direction from a numeric document kind.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using App.Core;
using App.Text;
using Core;

namespace App
{
  public static class BoxMovement
  {
    public enum DocumentType
    {
      none = 0,
      Warenausgangsbeleg = 1,
      Wareneingangsbeleg = 2,
      Manuell = 3,
      Produktion = 4,
      Fremdfertigung = 5,
      Retoure = 6,
      Storno = 7
    }

    public enum StockDirection
    {
      Lagerabgang = 1,
      Lagerzugang = 2
    }

    // return true  - wenn kein Beleg bzw. Menge identisch mit Zugang
    //        false - sonst

    public static bool CanBook(int bookingId, DocumentType documentType, StockDirection direction)
    {
      if (documentType == DocumentType.none)
      {
        return true;
      }
      return CheckBooking(bookingId, documentType, direction);
    }

    /// <summary>
    /// Kinds 3 and 4 give an outgoing document with a withdrawal, 5 an outgoing document with a
    /// receipt, 13 and 14 an incoming document with a receipt, and 15 an incoming document with a
    /// withdrawal; every other kind stays none and returns true.
    /// </summary>
    public static bool CanBookDocument(int bookingId, int documentKind)
    {
      DocumentType documentType = DocumentType.none;
      StockDirection direction = StockDirection.Lagerabgang;
      switch (documentKind) {
        case 3:
        case 4:
          documentType = DocumentType.Warenausgangsbeleg;
          break;

        case 5:
          documentType = DocumentType.Warenausgangsbeleg;
          direction = StockDirection.Lagerzugang;
          break;

        case 13:
        case 14:
          documentType = DocumentType.Wareneingangsbeleg;
          direction = StockDirection.Lagerzugang;
          break;

        case 15:
          documentType = DocumentType.Wareneingangsbeleg;
          break;
      }
      if (documentType == DocumentType.none) {
        return true;
      }

      return CheckBooking(bookingId, documentType, direction);
    }

    /// <summary>
    /// Reads one row for the booking id. A nonzero resent quantity that equals the original
    /// quantity passes at once; otherwise it replaces the checked quantity. The booking passes only
    /// when the original quantity equals the checked one, so quantity 10 with resent 4 compares 10
    /// to 4 and returns false.
    /// </summary>
    private static bool CheckBooking(int bookingId, DocumentType documentType, StockDirection direction)
    {
      var row = AppState.Sql.QuerySingle<DataRow>(StringTable.StringAt466() + bookingId.ToString());
      var documentId = bookingId;
      var quantity = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt467()], 0));
      var resentQuantity = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt468()], 0));
      var resentDocumentId = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt469()], 0));
      var checkedQuantity = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt470()], 0));
      var versionId = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt471()], 0));
      var resentVersionId = (ValueConverter.ConvertTo<int>(row[StringTable.StringAt472()], 0));
      var versionLabel = NumberRange.GetLabelById(versionId);
      if (resentQuantity != 0)           // wenn gleiche Ware nachversendet wurde  = undokumentierte offene lagerung 
      {
        if (quantity == resentQuantity)         // nachgeschobene Ware ist komplett 
        {
          return (true);
        }
        documentId = resentDocumentId;
        checkedQuantity = resentQuantity;
        versionLabel = NumberRange.GetLabelById(resentVersionId);
      }

      if (quantity == checkedQuantity)
      {
        return (true);
      }

      // Wenn die Menge im Beleg "0" war, dann darf keine Aktion durchgeführt werden.
      if ((quantity == 0) && (checkedQuantity != 0))
      {
        AppState.Sql.ExecuteStatement(StringTable.StringAt473() + ValueConverter.ConvertTo<int>(row[StringTable.StringAt474()], 0), false);
      }

      return (false);
    }
    [Browsable(false)]
    public static double GetBoxQuantity(int boxId)
    {
      // A missing row yields 0; otherwise the value is read as an int, so the double returned is
      // always a whole number.
      var row = AppState.Sql.QuerySingle<DataRow>(StringTable.StringAt475() + boxId.ToString());
      if (row == null)
      {
        return 0;
      }

      return ValueConverter.ConvertTo<int>(row[StringTable.StringAt476()], 0);
    }

    static DataTable _boxDataSource;
    /// <summary>
    /// Built once on first access and shared by every bound combo box; AcceptChanges leaves the
    /// four rows unchanged.
    /// </summary>
    static DataTable BoxDataSource
    {
      get
      {
        if (_boxDataSource == null)
        {
          _boxDataSource = new DataTable(StringTable.StringAt477());
          _boxDataSource.Columns.AddRange(new DataColumn[] {
                        new DataColumn(StringTable.StringAt478(), typeof(Int32)),
                        new DataColumn(StringTable.StringAt479(), typeof(String))});
          _boxDataSource.Rows.Add(new Object[] { 3, StringTable.StringAt480() });
          _boxDataSource.Rows.Add(new Object[] { 5, StringTable.StringAt481() });
          _boxDataSource.Rows.Add(new Object[] { 9, StringTable.StringAt482() });
          _boxDataSource.Rows.Add(new Object[] { 1, StringTable.StringAt483() });
          _boxDataSource.AcceptChanges();
        }
        return _boxDataSource;
      }
    }
    public static void BindBoxCombo(ComboBoxEx comboBox, string value)
    {
      comboBox.ValueMember = StringTable.StringAt478();
      comboBox.DisplayMember = StringTable.StringAt479();
      // Each call wraps the shared table in its own DataView, so bound controls keep separate
      // current positions.
      comboBox.DataSource = new DataView(BoxDataSource);
      comboBox.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
      comboBox.AutoCompleteSource = AutoCompleteSource.CustomSource;
      comboBox.AutoCompleteCustomSource = new AutoCompleteStringCollection();
      // Autocomplete suggestions come from the display column of the same rows.
      foreach (DataRow row in BoxDataSource.Rows) comboBox.AutoCompleteCustomSource.Add(row[StringTable.StringAt479()].ToString());


    }
  }
}

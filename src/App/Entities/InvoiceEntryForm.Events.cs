/*
 * Event handlers for an invoice entry form. They react to buttons, tabs and combo boxes, save or
 * book the current record through Data, and tell the calling form the outcome through the closing
 * event. HandleFormClosing decides from DialogResult whether the close goes ahead. It then passes
 * the held records to SessionRecord.B and raises closingHandler with BelStatus, the record ids and
 * a DialogResultAction. BelStatus is state shared by several handlers: it is set or OR-ed with
 * flags, and it decides which buttons are shown. The print handler runs the save or book path
 * before opening the print form.
 */
using AddressEditor;
using App.Controls;
using App.Core;
using App.Documents;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;
using System;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PrintAction = Data.PrintDialog.PrintAction;
using RateStore = Entities.Currency;
using OutputProfile = Entities.OutputProfile;

namespace App.Entities
{
  public partial class InvoiceEntryForm : BaseForm
  {
    #region Imports

    /// <summary>
    /// Declares the Win32 SetForegroundWindow function and marshals its BOOL result to a .NET bool.
    /// </summary>
    [DllImport("user32.dll")]
    [return: MarshalAs(UnmanagedType.Bool)]
    static extern bool SetForegroundWindow(IntPtr hWnd);

    #endregion

    #region Events

    /// <summary>
    /// Event Informiert das Main-Form über das schließen dieses Forms und den Grund des Schließens.
    /// </summary>
    public event EventHandler<(DocumentState, int, int, DialogResultAction)> VorgangsFormClosingResultEvent
    {
      // Subscribers are kept in the closingHandler delegate, which HandleFormClosing and
      // HandleConvertClick invoke.
      add { closingHandler += value; }
      remove { closingHandler -= value; }
    }

    #endregion

    #region allgemeine Funktionen        

    public void AbortDialog()
    {
      // Abort is neither Cancel nor OK, so HandleFormClosing asks nothing and reports Closed.
      DialogResult = DialogResult.Abort;
    }
    private void HandleFormClosing(object sender, FormClosingEventArgs e)
    {

      // The layout is saved only when the form runs as its own window, not when it is embedded in
      // a parent.
      if (TopLevel) FormHelper.SaveFormLayout(this);

      // This is the default result reported to the caller; only the OK path changes it to Abbruch.
      var closeReturn = DialogResultAction.Closed;

      // If the form's DialogResult was set to Cancel, 
      // ask the user to confirm close.
      if (DialogResult == DialogResult.Cancel)
      {
        // In lesen mode nothing can have been edited, so no prompt is needed.
        if (Data.Modus != RecordAction.lesen)
        {
          if (DialogResult == DialogResult.Cancel && Data.HasChanges())
          {
            // The prompt appears only when an address is chosen and the BL column equals the
            // StringTable.c() value; answering No cancels the close.
            if (Data.AdressCode > 0 && DataRowReader.GetValue(Data.VorgangRow, StringTable.BL(), StringTable.c()) == StringTable.c())
            {
              if (DialogResult.No == MessageBox.Show(StringTable.GetString6710(), StringTable.GetString6711(), MessageBoxButtons.YesNo))
                e.Cancel = true;

              // This return skips the cleanup below and the closing event, whether or not the
              // close was cancelled.
              return;
            }
          }
        }
      }
      else if (DialogResult == DialogResult.OK)
      {
        // With SchliesseBelegBeimSpeichern off, OK does not close the form: the close is cancelled
        // and the record stays open.
        bool abbruch = Setting.SchliesseBelegBeimSpeichern;
        if (!abbruch)
        {
          e.Cancel = true;
          return;
        }
        //Wenn wir da ankommen geht das form zu
        closeReturn = DialogResultAction.Abbruch;
      }

      // Unsaved positions are deleted when there is no address or no status, and BL is also empty
      // or whitespace.
      if ((Data.AdressCode == 0 || BelStatus == DocumentState.none) && DataExtensions.IsEmptyOrWhitespace(Data.VorgangRow[StringTable.BL()].ToString(), true))
        SalesOrder.DeleteUnsavedPositions();

      if (Data.gesperrteVorBelege.Count > 0)
      {
        // Each record in gesperrteVorBelege is passed to SessionRecord.B, and after them the
        // current record id.
        foreach (var item in Data.gesperrteVorBelege)
          SessionRecord.B(item);
      }
      SessionRecord.B(Data.VorgangsID);

      /*Mit diesem EventHandler informieren wir das aufrufende Form von dem rückgabewert*/
      closingHandler?.Invoke(this, (BelStatus, Data.VorgangsID, Data.VorgangsArtCode, closeReturn));
    }

    /// <summary>
    /// Informiert das aufrufende Formular über das Verwerfen der Änderungen.
    /// </summary>
    private void HandleCancelClick(object sender, EventArgs e)
    {
      // When running top-level, the cancel button does nothing unless
      // EnableCloseEventWhileToplevel is set.
      if (TopLevel && !EnableCloseEventWhileToplevel)
        return;
      // Yes is kept as it is, so a close after booking skips the unsaved-changes prompt in
      // HandleFormClosing.
      if (DialogResult != DialogResult.Yes)
        DialogResult = DialogResult.Cancel;

      this.Close();
    }

    private void HandleBookClick(object sender, EventArgs e)
    {
      // Accounting kinds (FibubelegArt) get the unbezahlt flag and others get teilfertig; either
      // flag is OR-ed into the existing bits.
      if (Data.FibubelegArt)
        BelStatus |= DocumentState.unbezahlt;
      else
        BelStatus |= DocumentState.teilfertig;


      // BookVoucher returns the result of Data.A with Buchen, and the buttons change only when
      // that result is true.
      bool btrue = BookVoucher(true);

      if (btrue)
      {
        ShowStatusMessage(StringTable.GetString6712(), 5, Icons.warnzeichen);
        // DialogResult Yes is set only when the form is hosted inside a parent control.
        if (this.Parent != null)
          DialogResult = DialogResult.Yes;
        // After booking, OK is hidden; bBuchen is shown for non-accounting kinds and
        // bBearbeitungFortsetzen only for accounting kinds.
        OkButton.Visible = false;
        if (!Data.FibubelegArt)
          bBuchen.Visible = true;
        bBearbeitungFortsetzen.Visible = Data.FibubelegArt;
        SessionRecord.a(Data.VorgangsID);
      }
    }
    /// <summary>
    /// Führt die Belegbuchung des Vorgangs aus.
    /// </summary>
    private bool BookVoucher(bool p = true)
    {
      // The current local time is written into the row before Data.A runs, and text is appended to
      // the remark box on every call.
      Data.VorgangRow[StringTable.CachedString2821()] = DateTime.Now;
      remarkBox.AppendText(StringTable.am());

      return Data.A(DialogResultAction.Buchen);
    }

    private void HandleOkClick(object sender, EventArgs e)
    {
      // The status prompt appears only when a status is already set and the form is not being
      // cancelled. On Yes, unbearbeitet is OR-ed into Data.Status and the combined value is copied
      // to BelStatus.
      if (BelStatus != DocumentState.none
        && DialogResult != DialogResult.Cancel
        && MessageDialog.Show(
          StringTable.GetString6713() + (FibuBelegvorhanden ? StringTable.GetString6714() : StringTable.c())
          , StringTable.GetString6715(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun) == DialogResult.Yes)
      {
        BelStatus = Data.Status |= DocumentState.unbearbeitet;
      }
      // Data.A with Speichern runs only when OkButton raised the event, including through
      // PerformClick; the mode and message below apply in every case.
      if (sender as Control == OkButton)
        Data.A(DialogResultAction.Speichern);

      // After saving, the form stays open in aendern mode.
      Data.Modus = RecordAction.aendern;
      ShowStatusMessage(StringTable.GetString6716(), 2);
    }

    private void HandleConvertClick(object sender, EventArgs e)
    {
      // Converting needs an address; an AdressCode below 1 stops with a message.
      if (Data.AdressCode < 1)
      {
        MessageDialog.Show(StringTable.GetString6717(), StringTable.CachedString3356(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
        return;
      }


      if (Data.HasChanges())
      {
        // Declining abandons the conversion; otherwise pending changes are booked through
        // BookVoucher first.
        if (DialogResult.No == DialogHelper.AskSaveChangesWithOption(
          StringTable.GetString6718()
          , StringTable.GetString6719(), 1, StringTable.GetString6720(), StringTable.GetLiteral4594(), true))
          return;
        BookVoucher(false);
      }

      // The form does not close itself here; the closing event is raised with state wandeln and
      // action Wandeln so the caller can react.
      WandelButtonPressed = true;
      closingHandler.Invoke(this, (DocumentState.wandeln, Data.VorgangsID, Data.VorgangsArtCode, DialogResultAction.Wandeln));
    }

    private void HandlePositionEdit(object sender, EventArgs e)
    {
      // Editing needs an address and a current position whose EI value converts to a nonzero id; a
      // missing value becomes 0 and shows a message.
      if (Data.AdressCode == 0) return;
      int vorgPosID = DataExtensions.ConvertOrDefault<int>(Data.PositionCurrent[StringTable.EI()], 0);
      if (vorgPosID == 0)
      {
        ShowStatusMessage(StringTable.GetString6721(), 2);
        return;
      }

      if (Data.HasChanges())
      {
        // Pending changes are booked and accepted before the position and the order are loaded by
        // id.
        BookVoucher(false);
        Data.AcceptChanges();
      }

      DocumentPosition EDIT = DocumentPosition.FetchById(vorgPosID);
      SalesOrder EDITArtefakt = SalesOrder.LoadOrder(Data.VorgangsID);
      OrderConversionForm w = new OrderConversionForm(EDITArtefakt, EDIT);

      // Only an OK result stores the dialog's new record id in WandelID.
      if (DialogResult.OK == w.ShowDialog())
      {
        WandelID = w.NeueVorgangsID;
      }
    }

    private void UpdateButtonVisibility(object sender, EventArgs e)
    {
      // For accounting kinds both buttons follow OkButton: bBuchen matches its visibility and
      // bBearbeitungFortsetzen is its opposite.
      if (Data.FibubelegArt)
      {
        bBearbeitungFortsetzen.Visible = !OkButton.Visible;
        bBuchen.Visible = OkButton.Visible;

      }
      else
        bBuchen.Visible = true;
    }

    private void UpdateButtonsForStatus(object sender, EventArgs e)
    {
      // Unpaid or partly paid shows bBuchen and hides bBearbeitungFortsetzen; fully paid or Archiv
      // calls b(); any other status changes nothing.
      if (BelStatus.HasFlag(DocumentState.unbezahlt) || BelStatus.HasFlag(DocumentState.teilbezahlt))
      {
        bBuchen.Visible = true;
        bBearbeitungFortsetzen.Visible = false;
      }
      else if (BelStatus.HasFlag(DocumentState.komplettbezahlt)|| BelStatus.HasFlag(DocumentState.Archiv))
        b();
    }

    private void HandlePrintClick(object sender, EventArgs e)
    {
      // A record in edit mode with no status becomes unbearbeitet before printing.
      if (Data.Modus == RecordAction.aendern && BelStatus == DocumentState.none)
        BelStatus = DocumentState.unbearbeitet;

      // Rows that match the StringTable filter are marked deleted in the DataTable after a status
      // message is shown.
      DataRow[] ddd = Data.PositionenTable.Select(StringTable.GetString6722());
      if (ddd.Length != 0)
      {
        ShowStatusMessage(StringTable.GetString6723());
        foreach (DataRow dr in ddd) { dr.Delete(); }
      }

      var vorgpReturn = false;
      var vorgArtMsg = StringTable.c();
      // If Data.a() or Data.B() is true, new or unbearbeitet records are saved by clicking OK.
      // Other records are booked after confirmation, and vorgpReturn records that the booking
      // happened.
      if (Data.a() || Data.B())
      {
        if (Data.Modus == RecordAction.neu || BelStatus.HasFlag(DocumentState.unbearbeitet))
        {
          OkButton.PerformClick();
          vorgArtMsg = StringTable.GetString6724();
        }
        else
        {
          if (DialogResult.Yes == MessageDialog.Show(StringTable.GetString6725(), StringTable.GetString6726(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
          {
            HandleBookClick(sender, e);
            vorgpReturn = true;
            vorgArtMsg = StringTable.GetString6727();
          }
        }
      }

      // Printing stops with a 5000 ms balloon warning when BL is empty or whitespace, even after
      // the save or booking above.
      if (DataExtensions.IsEmptyOrWhitespace(DataRowReader.GetValue(Data.VorgangRow, StringTable.BL(), StringTable.c()), false))
      {
        App.Core.AppContext.ShowBalloon(
          StringTable.GetString6728(), StringTable.GetString6729(), 5000, ToolTipIcon.Warning);
        return;
      }

      var Erg = new PrintForm(Data, this, PrintAction.None);
      // In aendern mode an OK result from the print dialog books the record, unless it was already
      // booked above, so booking runs at most once per print.
      if (Erg.Druck.DialogResult == DialogResult.OK && Data.Modus == RecordAction.aendern)
      {
        if (vorgpReturn == false)
        {
          HandleBookClick(sender, e);
          vorgArtMsg = StringTable.GetString6727();
        }
      }
      // Shows the message chosen by the save or book step, or the initial StringTable.c() value if
      // neither ran.
      ShowStatusMessage(vorgArtMsg);
    }

    private void ShowStatusMessage(string sMsg,int ireturn = 2, System.Drawing.Bitmap pMsgBild = null)
    {
      // ireturn is in seconds and is turned into milliseconds; for example, the default 2 gives
      // 2000.
      msMain.ShowInfoTimed(sMsg, ireturn*1000, pMsgBild);
    }

    private void HandleDetailClick(object sender, EventArgs e)
    {
      PaymentDialog ogen = new PaymentDialog(Data.VorgangsID, DataRowReader.GetValue(Data.VorgangRow, StringTable.BL(), StringTable.c()), DataRowReader.GetValue(Data.VorgangRow, StringTable.fZ(), StringTable.c()), Data.VorgangsArtCode);
      // An Abort result already set on the payment dialog means it is not shown; it is disposed
      // and a message appears instead. Otherwise it is shown modally.
      if (ogen.Result == DialogResult.Abort)
      {
        ShowStatusMessage(StringTable.GetString6730());
        ogen.Dispose();
      }
      else
      {

        ogen.BringToFront();
        ogen.ShowDialog();
      }
    }
    private void HandleTabSelecting(object sender, TabControlCancelEventArgs e)
    {
      //das Tab Positionen darf erst angezeigt werden wenn ein Kunde gewaehlt wird
      if (Data.AdressCode < 1)
      {
        // Every tab change is blocked until an address is chosen, that is, until AdressCode is 1
        // or more.
        e.Cancel = true;
      }
      else if (TAB.SelectedTab == tabPos)
      {
        vorgangPos.Select();
        vorgangPos.Focus();
      }
      else if (TAB.SelectedTab == tabDokumente && documentControl == null)
      {
        // The document list is built only once, on first entry. If BL is null the user must
        // confirm, which books the record; otherwise the tab change is cancelled.
        if (Data.VorgangRow.IsNull(StringTable.BL()))
        {
          if (DialogResult.Cancel == System.Windows.Forms.MessageBox.Show(StringTable.GetString6731(), StringTable.GetString6732(), System.Windows.Forms.MessageBoxButtons.OKCancel))
          {
            e.Cancel = true;
            return;
          }
          BookVoucher(false);
        }
        // A non-empty VorgangsidFuerDms is used in place of the record id.
        string vorgangsidDms = VorgangsidFuerDms.Length == 0 ? Data.VorgangsID.ToString() : VorgangsidFuerDms.ToString();
        documentControl = new DocumentListControl(EntityKind.Vorgang, vorgangsidDms, tabDokumente, false, true, true)
        {
          Dock = DockStyle.Fill,
          Visible = true
        };
        documentControl.BringToFront();
        // documentControl stays set after this, so later visits to the tab reuse the same control.
        tabDokumente.Controls.Add(documentControl);
      }
    }

    private void UpdateOrderIdText(object sender, EventArgs e)
    {
      // The query text from StringTable gets the integer value of tAuftragsID appended, converted
      // with default 0, and the scalar result replaces the box text.
      tAuftragsID.Text = AppSettings.Sql.QueryScalar<string>(
        StringTable.GetString6733() + ValueConverter.ConvertTo(tAuftragsID.Value, 0).ToString(),null);    
    }

    /// <summary>
    /// Adresse neu einlesen
    /// </summary>
    private void SelectAddressByName()
    {
      // Only a positive id from SearchAdress leads to SelectAdress; 0 or less leaves the address
      // as it is.
      int pAdressID = SearchAdress(tAdrName1.Text);

      if (pAdressID > 0)
        SelectAdress(pAdressID);
    }

    private void ApplyStatus(string sender = "")
    {
      // When sender equals StringTable.c(), the user picks one of four options. Each option maps
      // to a status, and the last one also re-reads the address by name; any other string leaves
      // BelStatus unchanged.
      if (sender == StringTable.c())
        sender = MessageDialog.ShowOptions(StringTable.GetString6734(), StringTable.GetString6735(), StringTable.c(), 0, true, new string[] { StringTable.GetString1597(), StringTable.GetString6672(), StringTable.GetString6671(), StringTable.GetString6679() });

      if (sender == StringTable.GetString1597())
        BelStatus = DocumentState.unbearbeitet;
      else if (sender == StringTable.GetString6672())
        BelStatus = DocumentState.teilfertig;
      else if (sender == StringTable.GetString6671())
        BelStatus = DocumentState.Archiv;
      else if (sender == StringTable.GetString6679())
      {
        BelStatus = DocumentState.unbearbeitet;
        SelectAddressByName();
      }
    }

    private void HandleDueDateChanged(object sender, EventArgs e)
    {
      try
      {
        // A text that does not parse as a date throws, and the exception is swallowed, so
        // tWocheJahr keeps its old value.
        DateTime aerschdt = Convert.ToDateTime(tDispodatum.Text);
        tWocheJahr.Text = WeekCalculator.a(aerschdt);
      }
      catch { }
    }

    private void HandleRemarkClick(object sender, EventArgs e)
    {
      VoucherDialog Erg = new VoucherDialog(Data.AdressCode, Data.VorgangsArtCode) { StartPosition = FormStartPosition.CenterParent };
      if (DialogResult.OK == Erg.ShowDialog())
      {
        // Only OK copies the dialog's RTF into remarkBox; cancelling keeps the current remark.
        remarkBox.Rtf = Erg.Bemerkung.Rtf;
      }
    }

    private void LoadRemark(object sender, EventArgs e)
    {
      // Uses the GS column of the address row when it is non-empty, else StringTable.c();
      // SetRichOrPlainText then fills remarkBox.
      string sRtf = !string.IsNullOrEmpty(Data.AdressRow[StringTable.GS()].ToString()) ? Data.AdressRow[StringTable.GS()].ToString() : StringTable.c();
      DataExtensions.SetRichOrPlainText(remarkBox, sRtf);
    }

    private void HandleLookupChanged(object sender, EventArgs e)
    {
      // Finds the payment method rows whose filter matches the combo's selected value and copies
      // the first match's GetString1914 column into the record row; no match leaves the row
      // unchanged.
      DataRow EDIT2 = PaymentMethodTable.Table.Select(string.Format(StringTable.GetString1913(), (sender as StyledComboBox).SelectedValue)).FirstOrDefault();

      if (EDIT2 != null)
        Data.VorgangRow[StringTable.GetString6690()] = DataRowReader.GetValue(EDIT2, StringTable.GetString1914(), StringTable.c());
    }

    private void RefreshPaymentTypes(object sender, EventArgs e)
    {
      PaymentMethodTable.OpenPaymentDialog(paymentTypeCombo, false);
    }
    private void RefreshCurrencies(object sender, EventArgs e)
    {
      RateStore.SelectCurrency(cbWaehrung, false);
    }

    private void RefreshCountries(object sender, EventArgs e)
    {
      CountryLoader.B(cbLand);
    }

    private void HandleInvoiceCodeClick(object sender, EventArgs e)
    {
      var form = OutputProfile.GetForm;
      var edit = (int)cbeRechnungCode.SelectedValue;
      if (DialogResult.OK == form.ShowDialog())
      {
        var item = form.Current;
        if (item == null) return;

        // After OK, the combo item with the same Bezeichnung as the dialog's current item is
        // selected by Code; no match keeps the current selection.
        OutputProfile newItem = cbeRechnungCode.Items.OfType<OutputProfile>().FirstOrDefault(q => _ = q.Bezeichnung == item.Bezeichnung);
        if (newItem != null)
          cbeRechnungCode.SelectedValue = newItem.Code;
      }
    }

    private void HandleInvoiceCodeChanged(object sender, EventArgs e)
    {
      OutputProfile erg = (OutputProfile)cbeRechnungCode.SelectedItem;
      if (erg == null) return;

      // Only a positive code that differs from the address row's stored value prompts, with No as
      // the default. On Yes, a statement formatted with the code and AdressCode is executed.
      if (erg.Code > 0 && erg.Code != DataRowReader.GetValue(Data.AdressRow, StringTable.CachedString2828(), 0))
      {
        DialogResult e1 = MessageDialog.Show(StringTable.GetString6736() + erg.Bezeichnung + StringTable.GetString6737()
          , StringTable.GetString6738(), MessageBoxButtons.YesNo, ResponseOptions.Nein, ColorScheme2.DefaultBraun);

        if (e1 == DialogResult.Yes)
        {
          AppSettings.Sql.ExecuteStatement(
            string.Format(StringTable.GetString6739(), erg.Code, Data.AdressCode), false);
        }
      }
    }

    #endregion

    protected override void Dispose(bool disposing)
    {
      // The designer's component container is disposed only on an explicit Dispose, not from a
      // finalizer, and the base class then releases the rest.
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}

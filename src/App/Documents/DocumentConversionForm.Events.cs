/*
 * Event handlers for a document editor that share the form's Document, BelStatus and DialogResult.
 * Booking stamps the document row, appends a remark text and runs the Buchen dialog action, and
 * the button handlers, printing and tab switches all route through it before writing or
 * converting. Conversion either raises VorgangsFormClosingResultEvent with wandeln or opens a
 * dialog for one position. BelStatus and okButton2 visibility decide whether bBuchen or
 * bBearbeitungFortsetzen is shown. Closing releases the session locks and raises the same event
 * with the final status and action.
 */
using AddressEditor;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using MessageResult = Components.ResponseOptions;
using DialogAction = Components.DialogResultAction;
using VoucherDialog = Data.VoucherDialog;

namespace App.Documents
{
    public partial class DocumentConversionForm : SplashForm
    {

        /// <summary>
        /// Closing releases the locks on the predecessor documents and then on this document, and
        /// reports the status, id, type code and action to the listener. Two early returns skip all
        /// of that: No in the unsaved-changes prompt on Cancel, and OK when the form stays open.
        /// </summary>
        private void HandleFormClosing(object r, FormClosingEventArgs s)
        {
            // The layout is saved only when the form runs as its own window, not when it is hosted
            // in a parent.
            if (TopLevel) FormDragHelper.SaveFormLayout(this);
            // Closed is the default action; only the OK path replaces it with Abbruch, and that
            // value goes to the listener.
            DialogAction t = DialogAction.Closed;
            if (DialogResult == DialogResult.Cancel)
            {
                // In read mode (lesen) nothing is asked and the close goes ahead.
                if (!(Document.Modus == AccessRight.lesen))
                {
                    if (DialogResult == DialogResult.Cancel && Document.HasChanges())
                    {
                        // The prompt needs a chosen address and a GetText43 column in VorgangRow
                        // that reads as the GetText5 text.
                        if (Document.AdressCode > 0 && DataRowExtensions2.GetString(Document.VorgangRow, StringTable.GetText43(), StringTable.GetText5()) == StringTable.GetText5())
                        {
                            // Answering No keeps the form open; Yes closes it as below.
                            if (DialogResult.No == MessageBox.Show(StringTable.Text7069(), StringTable.Text7070(), MessageBoxButtons.YesNo)) 
                            { s.Cancel = true; return; }
                        }
                    }
                }
            }
            else if (DialogResult == DialogResult.OK)
            {
                // Returning here also skips releasing the locks and raising the event, so the
                // document stays locked while the form is open.
                if (!AppSettings.SchliesseBelegBeimSpeichern) { s.Cancel = true; return; }
                t = DialogAction.Abbruch;
            }
            // CheckSqlUser runs when the document has no address or no status, and its GetText43
            // column is also empty.
            if ((Document.AdressCode == 0 || BelStatus == DocumentStatus.none) && App.ValueConverter.IsEmpty(Document.VorgangRow[StringTable.GetText43()].ToString(), true))
            {
                Order.CheckSqlUser();
            }
            if (Document.gesperrteVorBelege.Count > 0)
            {
                foreach (int af in Document.gesperrteVorBelege)
                    UserSession.CloseByVorgangsId(af);
            }
            UserSession.CloseByVorgangsId(Document.VorgangsID);
            // The tuple carries BelStatus as changed during editing; with no subscriber nothing is
            // raised.
            VorgangsFormClosingResultEvent?.Invoke(this, (BelStatus, Document.VorgangsID, Document.VorgangsArtCode, t));
        }

        private void OnCancelClick(object r, EventArgs s)
        {
            // As a top-level window the cancel button does nothing unless
            // EnableCloseEventWhileToplevel is set.
            if (TopLevel && !EnableCloseEventWhileToplevel) return;
            // A Yes result set after booking (see OnBuchenClick) is kept, so HandleFormClosing
            // runs neither the Cancel nor the OK branch and closes with the Closed action.
            if (this.DialogResult != DialogResult.Yes) this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void OnBuchenClick(object r, EventArgs s)
        {
            // Flags are OR-ed onto the current status: FibubelegArt documents gain unbezahlt,
            // others teilfertig. The flag stays set whatever BookDocument returns.
            if (Document.FibubelegArt)
                BelStatus |= DocumentStatus.unbezahlt;
            else BelStatus |= DocumentStatus.teilfertig;
            bool bolbuchung = BookDocument();
            if (bolbuchung)
            {
                ShowInfo(StringTable.Text7071(), 5, ImageResources.warnzeichen);
                // Only a form hosted in a parent gets DialogResult Yes, which the cancel handler
                // then preserves.
                if (Parent != null) DialogResult = DialogResult.Yes;
                okButton2.Visible = false;
                // After booking, non-Fibu documents offer bBuchen again, while Fibu documents
                // offer bBearbeitungFortsetzen instead.
                if (!Document.FibubelegArt) bBuchen.Visible = true;
                bBearbeitungFortsetzen.Visible = Document.FibubelegArt;
                UserSession.FindByVorgangsId(Document.VorgangsID);
            }
        }

        /// <summary>
        /// Stamps the current time into the document row, appends the GetText16 text to the remarks
        /// and returns the result of the Buchen action.
        /// </summary>
        private bool BookDocument(bool r = true)
        {
            // The stamp is written before the action runs, so the booked row already carries it.
            Document.VorgangRow[StringTable.CachedString3772()] = DateTime.Now;
            rtfBem.AppendText(StringTable.GetText16());
            return Document.ExecuteDialog(DialogAction.Buchen);
        }

        private void OnContinueEditingClick(object r, EventArgs s)
        {
            // This prompt runs only when the status is neither none nor already unbearbeitet and the
            // form is not cancelling. Confirming adds unbearbeitet to both the document and the form status.
            if (BelStatus != DocumentStatus.none && !BelStatus.HasFlag(DocumentStatus.unbearbeitet) && !(DialogResult == DialogResult.Cancel))
            {
                if (DialogResult.Yes == MessageDialogs.Show(StringTable.Text7072()
                    + (!FibuBelegvorhanden ? StringTable.GetText5() : StringTable.Text7073()), StringTable.Text7074(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                    BelStatus = Document.Status |= DocumentStatus.unbearbeitet;
            }
            // Only a call coming from okButton2 also saves; the sender is compared by reference.
            if (r as Control == okButton2)
            {
                Document.ExecuteDialog(DialogAction.Speichern);
            }
            // Edit mode (aendern) is restored whatever the user answered above.
            Document.Modus = AccessRight.aendern;
            ShowInfo(StringTable.Text7075(), 2);
        }

        private void OnConvertClick(object r, EventArgs s)
        {
            // Without an address (code below 1) the conversion is refused.
            if (Document.AdressCode < 1)
            {
                _ = MessageDialogs.Show(StringTable.Text7076(), StringTable.GetString3912(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                return;
            }
            if (Document.HasChanges())
            {
                // No aborts the conversion; otherwise pending changes are booked first, so the
                // conversion starts from the stored document.
                if (DialogResult.No == DialogHelper.ShowConfirmDialog(StringTable.Text7077(), StringTable.Text7078(), 1, StringTable.Text7079(), StringTable.StringAt864(), true)) return;
                BookDocument(false);
            }
            this.WandelButtonPressed = true;
            // The event reports wandeln as the status, not the form's BelStatus, and the form
            // itself is not closed here.
            this.VorgangsFormClosingResultEvent.Invoke(this, (DocumentStatus.wandeln, Document.VorgangsID, Document.VorgangsArtCode, DialogAction.Wandeln));
        }

        private void OnPositionConvertClick(object r, EventArgs s)
        {
            if (Document.AdressCode == 0) return;
            // The position id comes from the current position row; a missing or unconvertible
            // value gives 0 and the message below.
            int bid = App.ValueConverter.ConvertTo(Document.PositionCurrent[StringTable.GetText378()], 0);
            if (bid == 0)
            {
                ShowInfo(StringTable.Text7080());
                return;
            }
            if (Document.HasChanges())
            {
                // Booking comes first and AcceptChanges second, so the changes are written before
                // the rows are marked unchanged.
                BookDocument(false);
                Document.AcceptChanges();
            }
            OrderPosition2 v = OrderPosition2.LoadById(bid);
            Order el = Order.LoadByOrderId(Document.VorgangsID);
            PositionConversionForm ds = new PositionConversionForm(el, v);
            // Only OK stores the id of the new document in WandelID.
            if (DialogResult.OK == ds.ShowDialog()) this.WandelID = ds.NeueVorgangsID;
        }

        private void OnOkVisibleChanged(object r, EventArgs s)
        {
            // For Fibu documents bBuchen follows okButton2 and bBearbeitungFortsetzen shows the
            // opposite; other documents always show bBuchen.
            if (Document.FibubelegArt)
            {
                bBearbeitungFortsetzen.Visible = !okButton2.Visible;
                bBuchen.Visible = okButton2.Visible;
            }
            else bBuchen.Visible = true;
        }

        private void OnBelStatusChanged(object r, EventArgs s)
        {
            // unbezahlt or teilbezahlt enables booking, and komplettbezahlt or Archiv defers to
            // HandleStatusSelection. Any other status leaves the buttons as they are.
            if (this.BelStatus.HasFlag(DocumentStatus.unbezahlt) || this.BelStatus.HasFlag(DocumentStatus.teilbezahlt))
            {
                bBuchen.Visible = true;
                bBearbeitungFortsetzen.Visible = false;
            }
            else if (this.BelStatus.HasFlag(DocumentStatus.komplettbezahlt) || this.BelStatus.HasFlag(DocumentStatus.Archiv))
                HandleStatusSelection();
        }

        private void OnPrintClick(object r, EventArgs s)
        {
            // A document being edited with no status gets unbearbeitet before printing.
            if (Document.Modus == AccessRight.aendern && BelStatus == DocumentStatus.none)
                BelStatus = DocumentStatus.unbearbeitet;
            // Rows matching the Text7081 filter are deleted before the change check below, and the
            // user is told so.
            DataRow[] deposRows = Document.PositionenTable.Select(StringTable.Text7081());
            if (deposRows.Length != 0)
            {
                ShowInfo(StringTable.Text7082());
                foreach (DataRow r1 in deposRows)
                {
                    r1.Delete();
                }
            }
            bool belegGebucht = false;
            string msg = StringTable.GetText5();
            if (Document.HasChanges() || Document.HasUnsavedPositions())
            {
                // New or unbearbeitet documents are saved through okButton2's click handler; for
                // other documents the user is asked whether to book.
                if (Document.Modus == AccessRight.neu || BelStatus.HasFlag(DocumentStatus.unbearbeitet))
                {
                    okButton2.PerformClick();
                    msg = StringTable.Text7083();
                }
                else 
                {
                    if (DialogResult.Yes == MessageDialogs.Show(StringTable.Text7084(), StringTable.Text7085(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                    {
                        OnBuchenClick(r, s);
                        // belegGebucht keeps the booking after printing from running a second
                        // time.
                        belegGebucht = true;
                        msg = StringTable.Text7086();
                    }
                }
            }
            // Without a GetText43 value nothing is printed, and a warning tooltip shows for 5000
            // ms.
            if (App.ValueConverter.IsEmpty(DataRowExtensions2.GetString(Document.VorgangRow, StringTable.GetText43(), StringTable.GetText5()), false))
            {
                Program.ShowToolTip(StringTable.Text7087(), StringTable.Text7088(), 5000, ToolTipIcon.Warning);
                return;
            }
            InvoicePrinter e = new InvoicePrinter(Document, this, PaymentModes.PaymentMode.None);
            if (e == null) return;
            // A print confirmed with OK on a document in edit mode books it, unless it was already
            // booked above.
            if (e.Druck.DialogResult == DialogResult.OK
                && Document.Modus == AccessRight.aendern && !belegGebucht)
            {
                OnBuchenClick(r, s);
                msg = StringTable.Text7086();
            }
            ShowInfo(msg);
        }

        /// <summary>
        /// s is in seconds and ShowInfoTimed takes milliseconds: the default 2 becomes 2000, and
        /// the booking message's 5 becomes 5000.
        /// </summary>
        private void ShowInfo(string r, int s = 2, Bitmap t = null)
        {
            msMain.ShowInfoTimed(r, s * 1000, t);
        }

        private void OnPrintHistoryClick(object r, EventArgs s)
        {
            PrintHistoryForm dy = new PrintHistoryForm(Document.VorgangsID, DataRowExtensions2.GetString(Document.VorgangRow, StringTable.GetText43(), StringTable.GetText5()), DataRowExtensions2.GetString(Document.VorgangRow, StringTable.StringAt572(), StringTable.GetText5()), Document.VorgangsArtCode);
            // The history form sets Result when it is built; Abort means it is disposed without
            // being shown.
            if (dy.Result == DialogResult.Abort)
            {
                ShowInfo(StringTable.Text7089());
                dy.Dispose();
                return;
            }
            dy.BringToFront();
            dy.ShowDialog();
        }

        private void OnTabSelectedIndexChanged(object r, EventArgs s)
        {
            // Every tab other than tabAllgemein stays locked until the document has an address.
            if (Document.AdressCode < 1)
            {
                TAB.SelectedTab = tabAllgemein;
                return;
            }
            if (TAB.SelectedTab == tabPos) { vorgangPos.Select(); vorgangPos.Focus(); return; }
            if (TAB.SelectedTab == tabDokumente)
            {
                // The document tab needs a stored GetText43 value; Cancel leaves the tab without a
                // DMS control, and OK books first.
                if (Document.VorgangRow.IsNull(StringTable.GetText43()))
                {
                    if (DialogResult.Cancel == MessageBox.Show(StringTable.Text7090(), StringTable.Text7091(), MessageBoxButtons.OKCancel)) return;
                    BookDocument(false);
                }
                // The DMS key is VorgangsID unless VorgangsidFuerDms has any length. A new control
                // is built each time the tab is selected.
                dmsControl = new DmsControl(App.SerialNumbers.EntityKind.Vorgang, 
                    VorgangsidFuerDms.Length == 0
                    ? Document.VorgangsID.ToString()
                    : VorgangsidFuerDms.ToString(), Document, tabDokumente, false, true, true)
                { Dock = DockStyle.Fill, Visible = true };
                dmsControl.BringToFront();
                tabDokumente.Controls.Add(dmsControl);
            }
        }

        private void OnAuftragsIdChanged(object r, EventArgs s)
        {
            // The field value is converted to an int (0 on failure) and appended to the Text7092
            // query, and the query result replaces the field's text.
            tAuftragsID.Text = AppState.Sql.QueryValueOrTable<string>(StringTable.Text7092() + App.ValueConverter.ToIntOrDefault(tAuftragsID.Value, 0).ToString());
        }

        private void FindAdressByName()
        {
            // Only a positive address code is applied; 0 or less leaves the current address
            // unchanged.
            int adc = SearchAdress(tAdrName1.Text);
            if (adc > 0) SelectAdress(adc);
        }

        private void SelectStatus(string r = "")
        {
            // When r equals the GetText5 text, the choice comes from an options dialog with the
            // four captions matched below.
            if (r == StringTable.GetText5())
            {
                r = MessageDialogs.ShowOptions(
                    StringTable.Text7093(), StringTable.Text7094(), StringTable.GetText5(), 0, new string[] {
                    StringTable.CachedString2129(), StringTable.Text7032(), StringTable.Text7031(), StringTable.Text7039() });
            }
            string text = r;
            if (text == StringTable.CachedString2129())
            {
                BelStatus = DocumentStatus.unbearbeitet;
                return;
            }
            if (text == StringTable.Text7032())
            {
                BelStatus = DocumentStatus.teilfertig;
                return;
            }
            if (text == StringTable.Text7031())
            {
                BelStatus = DocumentStatus.Archiv;
                return;
            }
            // Any text that matches none of the four captions leaves the status unchanged. The
            // Text7039 caption sets unbearbeitet and then looks up the address by its name.
            if (!(text == StringTable.Text7039())) return;
            BelStatus = DocumentStatus.unbearbeitet;
            FindAdressByName();
        }

        private void OnDispoDatumChanged(object r, EventArgs s)
        {
            try
            {
                // Parsing uses the current culture; text that fails to parse throws, the exception
                // is dropped, and tWocheJahr keeps its old label.
                DateTime ddate = System.Convert.ToDateTime(tDispodatum.Text);
                tWocheJahr.Text = WeekHelper.GetWeekLabel(ddate);
            }
            catch { }
        }

        private void OnBemerkungVorlageClick(object r, EventArgs s)
        {
            VoucherDialog u = new VoucherDialog(Document.AdressCode, Document.VorgangsArtCode)
            {
                StartPosition = FormStartPosition.CenterParent,
            };
            // On OK the dialog's remark replaces the whole content of rtfBem rather than being
            // appended.
            if (DialogResult.OK == u.ShowDialog())
            {
                rtfBem.Rtf = u.Bemerkung.Rtf;
            }
        }

        private void OnAdressBemerkungClick(object r, EventArgs s)
        {
            // A DBNull or empty remark on the address becomes the GetText5 text before it is
            // written into rtfBem.
            string strBemerkung = string.IsNullOrEmpty(Document.AdressRow[StringTable.GetText49()].ToString()) 
                ? StringTable.GetText5() 
                : Document.AdressRow[StringTable.GetText49()].ToString();
            App.ValueConverter.ConvertTo(rtfBem, strBemerkung);
        }

        private void OnZahlArtChanged(object r, EventArgs s)
        {
            // The sender must be a ComboBoxEx. Its selected value fills the GetString2480 filter,
            // and the first matching row supplies the value for the Text7050 column; with no match
            // the document row is left alone.
            DataRow mRow = PaymentMethods.Table.Select(string.Format(StringTable.GetString2480(), (r as ComboBoxEx).SelectedValue)).FirstOrDefault();
            if (mRow != null) Document.VorgangRow[StringTable.Text7050()] = DataRowExtensions2.GetString(mRow, StringTable.GetString2481(), StringTable.GetText5());
        }

        private void OnZahlArtButtonClick(object r, EventArgs s)
        {
            PaymentMethods.SelectFromDialog(cbZahlArt, false);
        }

        private void OnWaehrungButtonClick(object r, EventArgs s)
        {
            Currency.SelectCurrency(cbWaehrung, false);
        }

        private void OnLandButtonClick(object r, EventArgs s)
        {
            global::AddressEditor.Country.EditCountry(cbLand);
        }

        private void OnControlMouseEvent(object r, MouseEventArgs s)
        {
        }

        private void OnRechnungCodeEditClick(object r, EventArgs s)
        {
            ProfileForm dlg = OutputProfile.GetForm;
            int rechCode = (int)cbeRechnungCode.SelectedValue;
            if (DialogResult.OK == dlg.ShowDialog())
            {
                var c = dlg.Current;
                if (c == null) return;
                // The profile from the dialog is matched by Code against the combo's own
                // items, and the combo is set only when it holds that profile.
                var found = cbeRechnungCode.Items.OfType<OutputProfile>().FirstOrDefault(item => item.Code == c.Code);
                if (found != null) cbeRechnungCode.SelectedValue = found.Code;
            }
        }

        private void OnRechnungCodeChanged(object r, EventArgs s)
        {
            OutputProfile rch = (OutputProfile)cbeRechnungCode.SelectedItem;
            if (rch == null) return;
            // The prompt appears only for a positive profile code that differs from the address's
            // stored code, with Nein as the default answer. Yes writes the profile code to the
            // address; either way the combo keeps the new selection.
            if (rch.Code > 0 && rch.Code != DataRowExtensions2.GetInt(Document.AdressRow, StringTable.CachedString3779(), 0)
                && DialogResult.Yes == MessageDialogs.ShowWithButtons(StringTable.Text7095()
                + rch.Bezeichnung + StringTable.Text7096(), StringTable.Text7097(), MessageBoxButtons.YesNo, MessageResult.Nein, ColorScheme2.DefaultBraun))
            {
                AppState.Sql.ExecuteStatement(string.Format(StringTable.Text7098(), rch.Code, Document.AdressCode), false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit dispose, not during finalization.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// The position conversion dialog under the name the document editor writes: the order
    /// dialog for one position (Data.OrderConversionForm), which reloads the document and the
    /// position from their ids.
    /// </summary>
    public class PositionConversionForm : Data.OrderConversionForm
    {
        public PositionConversionForm(Order order, OrderPosition2 position)
            : base(App.Entities.SalesOrder.LoadOrder(order.VorgangsID), DocumentPosition.FetchById(position.id))
        {
        }
    }
}

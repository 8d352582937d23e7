/*
 * Drives a WinForms entry form for one document. It binds header, address and delivery-address
 * controls to the shared `Data` object, handles shortcut keys, and keeps the totals label up to
 * date. Choosing an address runs in a set order: keyboard lookup or `SearchAdress` returns a code,
 * and `SelectAdress` stores it in `Data`. It then rebinds the address and delivery-address panels,
 * locks the number field through `UpdateAdressState` and refreshes the header.
 * `Data.SummenrechnenAktiv` is shared by `UpdateSummen` and `OnDataColumnChanged` so that
 * recalculating totals does not trigger itself again. `BelStatus` is read by `SearchAdress` and
 * changed by `UpdateAdressState`.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Linq;
using App.Controls;
using App.Core;
using App.Resources;
using App.SerialNumbers;
using AddressEditor;
using Components;
using Data;
using Grids;
using RateStore = Entities.Currency;
using OutputProfile = Entities.OutputProfile;

namespace App.Entities
{
    public partial class InvoiceEntryForm : BaseForm
    {



        /// <summary>
        /// Every branch ends by calling the base implementation, so the form reacts to these keys
        /// but does not swallow them. Child controls and menus still receive them afterwards.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F2 and F3 act on the positions grid when `tabPos` is already shown. Otherwise they
            // only switch tabs, so pressing the key twice first navigates and then acts.
            switch (keyData)
            {
                case Keys.F2:
                    if (TAB.SelectedTab == tabPos) vorgangPos.bNeueZeile_Click(1, EventArgs.Empty);
                    else TAB.SelectedTab = tabPos;
                    return base.ProcessCmdKey(ref msg, keyData);

                case Keys.F3:
                    if (TAB.SelectedTab == tabPos) vorgangPos.StArtSelectClick(1, EventArgs.Empty);
                    else TAB.SelectedTab = tabDokumente;
                    return base.ProcessCmdKey(ref msg, keyData);

                case Keys.F4:
                    if (TAB.SelectedTab == tabPos) { }
                    else
                    {
                        // F4 selects the fourth tab only when exactly four tabs exist. With fewer
                        // or more tabs it does nothing, and on `tabPos` it is deliberately a
                        // no-op.
                        if (TAB.TabCount == 4) TAB.SelectedTab = (TAB.TabPages[3]);
                    }
                    return base.ProcessCmdKey(ref msg, keyData);

                // Ctrl+F is passed straight through, so the address-lookup logic below never runs
                // for it.
                case Keys.F | Keys.Control:
                    return base.ProcessCmdKey(ref msg, keyData);

                case Keys.Tab:
                case Keys.Enter:
                case Keys.F12 | Keys.Control:
                    // The address lookup runs only on the first tab and only while `lblAdrNr` is
                    // coloured Gold. Any other state lets Tab, Enter and Ctrl+F12 behave normally.
                    if (TAB.SelectedIndex == 0) // Kopfdaten
                    {
                        if (lblAdrNr.ForeColor == Color.Gold)
                        {
                            // Ctrl+F12 copies the entry highlighted in the drop-down list of
                            // `tAdrNr` into its text. It moves focus there first, so the `Focused`
                            // check below also handles this key.
                            if (keyData == (Keys.F12 | Keys.Control))
                            {
                                // With no highlighted entry (index -1) there is nothing to copy,
                                // so the key is passed on unchanged.
                                if (tAdrNr.SelectedIndex < 0) return base.ProcessCmdKey(ref msg, keyData);
                                tAdrNr.Focus();

                                string Txt = tAdrNr.listBox.Items[tAdrNr.SelectedIndex].ToString();
                                if (Txt.GetType() == typeof(int)) tAdrNr.Text = Txt.ToString();
                                else if (Txt.Contains(StringTable.GetString6684())) tAdrNr.Text = Txt.Split('•')[0].TrimEnd();
                                else tAdrNr.Text = Txt;
                            }

                            if (tAdrNr.Focused)
                            {
                                // An empty selected value means nothing was chosen, so no database
                                // lookup is attempted.
                                if (tAdrNr.SelectedValue.Length == 0) return base.ProcessCmdKey(ref msg, keyData);

                                // List entries carry extra text after a '•' separator, and only
                                // the part before the first '•' is kept, with trailing spaces
                                // removed. For example, "1234 • Name" becomes "1234".
                                string siSelected_code = tAdrNr.SelectedValue.ToString().Split('•')[0].TrimEnd();

                                // The code is placed inside a quoted SQL literal, so each single
                                // quote is doubled first. For example, O'Neil is sent as O''Neil.
                                DataRow AdressRow = AppSettings.Sql.QueryValue<DataRow>(StringTable.GetString6685()
                                + siSelected_code.Replace("'", "''") + StringTable.SqlQuoteSuffix());

                                // No matching row means the code is unknown to the query, and the
                                // key is passed on without further action.
                                if (AdressRow == null) return base.ProcessCmdKey(ref msg, keyData);

                                // A `DBNull` in the column is treated as 0, which leads to the
                                // "create new" question below instead of an invalid cast.
                                int iSelected_code = AdressRow[StringTable.GetCachedString970()] == DBNull.Value ? 0 : (int)AdressRow[StringTable.GetCachedString970()];

                                // A positive code selects the existing address through
                                // `SelectAdress`. Zero asks the user whether a new customer should
                                // be created for the typed code.
                                if (iSelected_code > 0) SelectAdress(iSelected_code);
                                else
                                {
                                    DialogResult Res = MessageDialog.Show(StringTable.GetString6686() + siSelected_code + StringTable.GetString6687(),
                                    StringTable.GetString6688(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun);

                                    if (Res != DialogResult.Yes) return base.ProcessCmdKey(ref msg, keyData);
                                    // The new `CustomerForm` starts with code 0 and party type
                                    // `Kunde`. On OK only `Data.AdressCode` is assigned, so the
                                    // header and panel refresh done in `SelectAdress` does not run
                                    // on this path.
                                    CustomerForm D = new CustomerForm(0, PartyType.Kunde, 0);
                                    if (DialogResult.OK == D.ShowDialog())
                                    {
                                        Data.AdressCode = D.AdressCode;
                                    }
                                }
                            }
                        }
                    }
                    return base.ProcessCmdKey(ref msg, keyData);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }



        /// <summary>
        /// Reacts to edits in the bound document row. While totals are being computed, the whole
        /// handler is skipped, so the column writes made during the calculation cannot re-enter it.
        /// </summary>
        private void OnDataColumnChanged(object sender, DataColumnChangeEventArgs e)
        {
            if (Data.SummenrechnenAktiv) return;
            string columnName = e.Column.ColumnName;
            if (columnName == StringTable.GetCachedString970())
            {
                // The secondary address fields are editable only once a positive address code is
                // set. Changing the code column switches all seven controls together.
                tAdrName3.Enabled = tAdrStrasse1.Enabled = tAdrStrasse2.Enabled = tAdrPLZ.Enabled = tAdrOrt.Enabled = cbLiLand.Enabled = tAdrName2.Enabled = Data.AdressCode > 0;
            }
            else if (columnName == StringTable.PriceColumn() || columnName == StringTable.CachedString2810())
            {
                if (!Data.SummenrechnenAktiv) UpdateSummen();
            }
        }



        /// <summary>
        /// Sets `SummenrechnenAktiv` before calling `CalculateSummary` and clears it afterwards.
        /// Column changes raised during the calculation are therefore ignored by
        /// `OnDataColumnChanged` instead of recursing.
        /// </summary>
        private void UpdateSummen()
        {
            Data.SummenrechnenAktiv = true;
            decimal Netto = Data.PositionenTable.GesamtEndpreisNetto;
            decimal Steuer = Data.PositionenTable.GesamtEndpreisSteuer;
            SummaryResult I = Data.CalculateSummary();
            lSummen.Text = I.SummenText;
            // Keeps the totals label right-aligned 3 pixels from the form edge after its text
            // changes its width. For example, a width of 966 and a label 200 wide give an x
            // position of 763.
            lSummen.Location = new Point(Width - lSummen.Width - 3, lSummen.Location.Y);
            Data.SummenrechnenAktiv = false;
        }



        private void HandleCloseClick(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// `SetupVorgangView` runs first so that combos and the header exist before the bindings
        /// are added. Every binding enables formatting and writes back on each property change, not
        /// on validation, so `Data.BSVorgang` always holds what is on screen.
        /// </summary>
        private void BindControls()
        {
            SetupVorgangView();

            tVorgangsNr.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.VorgangsNrColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            tMatchCode.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.MatchCodeColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            tKundenReferenz.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2809(), true, DataSourceUpdateMode.OnPropertyChanged);

            tAdrNr.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.AdrNrColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAbwAdrNr.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2822(), true, DataSourceUpdateMode.OnPropertyChanged);

	        tAdrName1.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.Name1Column(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrName2.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.Name2Column(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrName3.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.GetCachedString1183(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrStrasse1.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.Street1Column(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrStrasse2.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.GetCachedString1185(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrPLZ.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.ZipColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            tAdrOrt.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CityColumn(), true, DataSourceUpdateMode.OnPropertyChanged);

            // The payment-term combo is filled here, before its selected-value binding is added
            // two lines below.
            PaymentTermTable.FillCombo(cbZahlBed);
            cbAdrAP.DataBindings.Add(StringTable.GetCachedString1272(), Data.BSVorgang, StringTable.CachedString2800(), true, DataSourceUpdateMode.OnPropertyChanged);
            cbZahlBed.DataBindings.Add(StringTable.GetCachedString1272(), Data.BSVorgang, StringTable.GetCachedString977(), true, DataSourceUpdateMode.OnPropertyChanged);

            // These helpers fill the combo and bind it to the given column of `Data.BSVorgang` in
            // one call. That is why no separate `DataBindings.Add` follows for them.
            TaxCode.FillComboBox(cbFibuKz, Data.BSVorgang, StringTable.CachedString2801());

            ShippingMethodTable.FillShippingCombo(cbVersandArt, Data.BSVorgang, StringTable.GetCachedString978());
            CountryLoader.FillCombo(cbLand, Data.BSVorgang, StringTable.GetCachedString981());
            RateStore.FillCombo(cbWaehrung, Data.BSVorgang, StringTable.GetCachedString982());
            cbAnsprechpartner.DataBindings.Add(StringTable.GetCachedString1272(), Data.BSVorgang, StringTable.CachedString2819(), true, DataSourceUpdateMode.OnPropertyChanged);

            tVorgangDatum.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.DateColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            txt_AbrechnungVon.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2807(), true, DataSourceUpdateMode.OnPropertyChanged);
            txt_AbrechnungBis.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2808(), true, DataSourceUpdateMode.OnPropertyChanged);
            remarkBox.DataBindings.Add(StringTable.GetString1313(), Data.BSVorgang, StringTable.RemarkColumn(), true, DataSourceUpdateMode.OnPropertyChanged);

            tFreifeld1.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2814(), true, DataSourceUpdateMode.OnPropertyChanged);
            tFreifeld2.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2815(), true, DataSourceUpdateMode.OnPropertyChanged);
            tFreifeld3.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2816(), true, DataSourceUpdateMode.OnPropertyChanged);
            rtfTextbl1.DataBindings.Add(StringTable.GetString1313(), Data.BSVorgang, StringTable.CachedString2812(), true, DataSourceUpdateMode.OnPropertyChanged);
            rtfTextbl2.DataBindings.Add(StringTable.GetString1313(), Data.BSVorgang, StringTable.CachedString2813(), true, DataSourceUpdateMode.OnPropertyChanged);

            tProjektID.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2798(), true, DataSourceUpdateMode.OnPropertyChanged);
            tvalutaDatum.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2804(), true, DataSourceUpdateMode.OnPropertyChanged);
            tDispodatum.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.DispoColumn(), true, DataSourceUpdateMode.OnPropertyChanged);

            tGpBelegNr.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.PartnerDocNrColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            tGpBelegDatum.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.PartnerDocDateColumn(), true, DataSourceUpdateMode.OnPropertyChanged);
            cbGPBelegArt.DataBindings.Add(StringTable.GetCachedString1272(), Data.BSVorgang, StringTable.GetString1576(), true, DataSourceUpdateMode.OnPropertyChanged);

            txt_UStId.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2817(), true, DataSourceUpdateMode.OnPropertyChanged);
            tSteuernummer.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2827(), true, DataSourceUpdateMode.OnPropertyChanged);
            tMaileRechnung.DataBindings.Add(StringTable.TextProperty(), Data.BSVorgang, StringTable.CachedString2823(), true, DataSourceUpdateMode.OnPropertyChanged);

            OutputProfile.FillInvoiceCodes(cbeRechnungCode);
            cbeRechnungCode.DataBindings.Add(StringTable.GetCachedString1272(), Data.BSVorgang, StringTable.CachedString2828(), true, DataSourceUpdateMode.OnPropertyChanged);


            // A remark that does not start with the RTF prefix is written as plain text. An RTF
            // remark is left to the binding added above.
            if (!Data.VorgangRow[StringTable.RemarkColumn()].ToString().StartsWith(StringTable.RtfPrefix()))
            {
                remarkBox.Text = Data.VorgangRow[StringTable.RemarkColumn()].ToString();
            }
            // Job name, job id and document type name are shown as display-only values. They are
            // set once and not bound, so edits here are not written back.
            tAuftragsName.Text = Data.AuftragsParameter[StringTable.GetString6689()].ToString();
            tAuftragsID.Text = Data.AuftragsParameter[StringTable.ProjectIdKey()].ToString();
            tVorgangsArt.Text = DocumentTypeTable.GetNameByCode(Data.VorgangsartCode);

        }
        /// <summary>
        /// Prepares the payment-type combo, window size, header text, address panels and contact
        /// combo. `BindControls` calls it before adding its own bindings.
        /// </summary>
        private void SetupVorgangView()
        {
            //ZahlungsArt
            PaymentMethodTable.FillCombo(paymentTypeCombo, StringTable.GetString1918());
            paymentTypeCombo.SelectedIndexChanged += new EventHandler(HandleLookupChanged);
            string Bem = Data.VorgangRow[StringTable.GetString6690()].ToString();
            // A value shorter than 10 characters on a document that is not archived is replaced.
            // The first matching payment-method row supplies the text, or a fixed fallback is used
            // when there is none.
            if ((Bem.Length < 10) && (Data.Status != DocumentState.Archiv))
            {
                DataRow DR_0 = PaymentMethodTable.Table.Select(StringTable.GetString6691())
                    .FirstOrDefault();
                if (DR_0 != null)
                    Bem = DataRowReader.ReadString(DR_0, StringTable.GetString1914(), StringTable.EmptyText());
                else Bem = StringTable.GetString1915();
            }
            // Only an undocked window is resized. It must be at least 960 by 595, and otherwise it
            // is enlarged to 966 by 600.
            if (Dock != DockStyle.Fill)
            {
                if (Bounds.Width < 960 || Bounds.Height < 595) Size = new Size(966, 600);
            }
            //Fenstertitel
            Header.HeaderText = (DocumentTypeTable.Table.Select(StringTable.GetString1885()
            + Data.VorgangRow[StringTable.VorgangsartCodeColumn()]?.ToString())[0][StringTable.VorgangsartNameColumn()]).ToString().ToUpper();
            // The header becomes the upper-cased document-type name, a separator, the document
            // number and the `GetString2207` suffix. When an address is present, the name is
            // appended below.
            Header.HeaderText = Header.HeaderText + StringTable.HeaderSeparator() + Data.VorgangRow[StringTable.VorgangsNrColumn()].ToString() + StringTable.GetString2207();
            if (Data.AdressCode > 0)
            {
                // The address and delivery-address panels are bound only when a positive address
                // code exists. The checkbox takes its value from `BindLieferanschrift`.
                BindAdressDetails(false);
                chkLieferAdr.Checked = BindLieferanschrift();
                // Only the text before the first '|' is kept, then `GetString2207` and the address
                // name are appended. `SelectAdress` rebuilds the header the same way.
                Header.HeaderText = Header.HeaderText.Split('|')[0] + StringTable.GetString2207() + Data.VorgangRow[StringTable.Name1Column()]?.ToString();
            }
            VariableFactory.FillCombo(cbAnsprechpartner, StringTable.ContactIdColumn(), StringTable.CachedString3656(),
            AppSettings.Sql.QueryTable(StringTable.GetString6692(), StringTable.SqlSuffix()), StringTable.EmptyText());
        }



        /// <summary>
        /// Serves two buttons. The sender decides whether the dialog edits the document's shipping
        /// combo or the delivery-address shipping combo.
        /// </summary>
        private void OnVersandArtButtonClick(object sender, EventArgs e)
        {
            if (sender as Control == btnVersandArt)
                ShippingMethodTable.OpenShippingDialog(cbVersandArt, false);
            else ShippingMethodTable.OpenShippingDialog(cbLiVersandArt, false);
        }
        private void OnZahlBedChanged(object sender, EventArgs e)
        {
            PaymentTermTable.OpenTermsDialog(cbZahlBed, false);

        }



        /// <summary>
        /// Discards the key completely. `SuppressKeyPress` also stops the matching `KeyPress`
        /// event, so no character reaches the control.
        /// </summary>
        private void SuppressKeyPress(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = true;
            e.Handled = true;
        }



        /// <summary>
        /// Fills the box's suggestion list with the first column of every row the query returns. A
        /// `DBNull` becomes a null string. The same instance is returned so the call can be
        /// chained.
        /// </summary>
        private SearchTextBox ApplyAutoComplete(SearchTextBox F)
        {
            List<string> AutoCompleteList_LS = new List<string>();
            AutoCompleteList_LS.AddRange(AppSettings.Sql.QueryTable(StringTable.GetString6693(), StringTable.SqlSuffix())
            .AsEnumerable().Select(r => r.Field<string>(0)).ToArray());
            F.AutoCompleteList = AutoCompleteList_LS;
            return F;
        }

        /// <summary>
        /// Called with a positive address code. The delivery checkbox is cleared first, and then
        /// the new code is stored and name and number are read from `Data.AdressRow`. The steps
        /// after that follow in order: address bindings, delivery address, locked number field,
        /// reloaded article data, and finally the header name.
        /// </summary>
        private void SelectAdress(int pakt)
        {
            if (chkLieferAdr.Checked) chkLieferAdr.Checked = false;
            Data.AdressCode = pakt;
            tAdrName1.Text = Data.AdressRow[StringTable.Name1Column()].ToString();
            tAdrNr.Text = Data.AdressRow[StringTable.AdrNrColumn()].ToString();
            BindAdressDetails(true);
            BindLieferanschrift();
            UpdateAdressState();
            vorgangPos.StArt_laden();

            Header.HeaderText = Header.HeaderText.Split('|')[0] + StringTable.GetString2207() + Data.AdressRow[StringTable.Name1Column()]?.ToString();
            // Restores the arrow that `OnAdressDialogClick` switched to a wait cursor before
            // searching.
            Cursor = Cursors.Arrow;
        }



        /// <summary>
        /// Always hides the search button and disables the number field. Only with a positive code
        /// is the book button shown and the `unbearbeitet` flag OR-ed into `BelStatus`, which keeps
        /// the other flags set.
        /// </summary>
        private void UpdateAdressState()
        {
            bAdrSuchen.Visible = tAdrNr.Enabled = false;
            tAdrNr.DisableBalken();
            if (Data.AdressCode <= 0) return;
            bBuchen.Show();
            BelStatus |= DocumentState.unbearbeitet;
        }

        // Button Adresse suchen
        private void OnAdressDialogClick(object sender, EventArgs e)
        {
            // Every path sets the cursor back to the arrow.
            Cursor = Cursors.WaitCursor;
            int AdrCode;
            // The search runs only while the label colour has that name. When any position row
            // matches the filter, a message is shown instead and the method falls through to open
            // the customer form.
            if (lblAdrNr.ForeColor.Name == StringTable.GetString6694())
            {
                if (Data.PositionenTable.Select(StringTable.GetString6695()).Length != 0)
                {
                    System.Windows.Forms.MessageBox.Show(StringTable.GetString6696());
                }
                else
                {
                    AdrCode = SearchAdress(tAdrName1.Text);
                    if (AdrCode > 0) SelectAdress(AdrCode);
                    else Cursor = Cursors.Arrow;
                    // This path returns early, and both outcomes restore the cursor:
                    // `SelectAdress` does it on success, the `else` branch otherwise.
                    return;
                }
            }
            Cursor = Cursors.Arrow;
            // With code 0 there is no customer to show, so the method stops after restoring the
            // cursor.
            if (Data.AdressCode == 0) return;
            // Sales documents open the address as `Kunde`, all others as `Lieferant`.
            CustomerForm D = new CustomerForm(Data.AdressCode, Data.Verkaufsbeleg ? PartyType.Kunde : PartyType.Lieferant, 0); D.BringToFront(); D.ShowDialog();
        }



        private void OnLieferSearchClick(object sender, EventArgs e)
        {
            // Only a negative code is rejected, with a five-second error tooltip. Code 0 still
            // opens the delivery-address dialog.
            if (Data.AdressCode < 0)
            {
                App.Core.AppContext.ShowTooltip(StringTable.GetString6697(), StringTable.GetString6698(), 5000, ToolTipIcon.Error);
            }
            else
            {
                DeliveryAddressForm LiAdrSuche = new DeliveryAddressForm(Data.AdressCode);
                if (DialogResult.OK == LiAdrSuche.ShowDialog())
                {
                    if (LiAdrSuche.Current != null)
                    {
                        // The chosen entry is looked up again in `Liste` by its id, and the list
                        // item's data is copied.
                        AddressBookEntry lieferAdr = LiAdrSuche.Liste
                            .First(la => la.aus_abw_liefer_id_variabel == LiAdrSuche.Current.aus_abw_liefer_id_variabel);

                        // A delivery address for this document and address is created only on
                        // first use. An existing one is overwritten in place by `CopyFrom`.
                        if (Data.Lieferanschrift == null)
                            Data.Lieferanschrift = new DocumentAddress()
                            {
                                VorgangsID = Data.VorgangsID,
                                AdressCode = Data.AdressCode
                            };

                        DocumentAddress.CopyFrom(lieferAdr, Data.Lieferanschrift);
                    }
                    else Toast.Show(StringTable.GetString6699(), StringTable.GetString6700(), null, 5000);
                }
            }
        }
        private void OnAdressesClick(object sender, EventArgs e)
        {
            SetAdressMode(false);
        }
        private void OnLieferAdrClick(object sender, EventArgs e)
        {
            // The delivery view opens only when an address is set; otherwise the address view is
            // shown. The panel's visibility then follows the checkbox.
            if (Data.AdressCode > 0) SetAdressMode(true);
            else OnAdressesClick(lAdressen, EventArgs.Empty);
            pLieferanschrift.Visible = chkLieferAdr.Checked;
        }



        /// <summary>
        /// `pShowRecAdr` true shows the delivery-address panel, false shows the address panel. Both
        /// click handlers are detached first, and only the link for the hidden view is re-attached.
        /// This means the link of the visible view is not clickable, and repeated calls never stack
        /// handlers.
        /// </summary>
        private void SetAdressMode(bool pShowRecAdr)
        {
            lAdressen.Click -= OnAdressesClick;
            lLieferAdr.Click -= OnLieferAdrClick;
            if (pShowRecAdr) lAdressen.Click += new EventHandler(OnAdressesClick);
            else lLieferAdr.Click += new EventHandler(OnLieferAdrClick);
            pAdr.Visible = !pShowRecAdr;
            pLieferAdr.Visible = pShowRecAdr;
            // Once a delivery address object or a positive `aus_id` exists, address search is no
            // longer offered.
            if (Data.aus_id > 0 || Data.Lieferanschrift != null) bAdrSuchen.Hide();
            // The checkbox and `LieferanschriftAktiv` are true only for a stored delivery address
            // with a positive id. A null address counts as false.
            Data.LieferanschriftAktiv = chkLieferAdr.Checked = Data.Lieferanschrift == null ? false : Data.Lieferanschrift.LieferanschriftId > 0;

            lLieferAdr.Text = Data.Lieferanschrift == null ? StringTable.GetString6702() : StringTable.GetString6701() + Data.Lieferanschrift.Name1;
            //Hervorhebung Lieferanschrift Textfelder
            Font BoldFont = new Font(StringTable.FontName(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Color HV = Color.FromArgb(164, 131, 70);

            // Both fonts are bold, so the two links differ only by colour and underline height.
            Font DefFont = new Font(StringTable.FontName(), 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Color DefCol = Color.FromArgb(64, 64, 64);

            // The link that can be clicked, the one for the hidden view, gets the highlight colour
            // and a 2-pixel underline. The other link gets the grey default and no underline.
            if (pShowRecAdr)
            {
                lLieferAdr.Font = DefFont;
                lLieferAdr.ForeColor = DefCol;
                lLieferAdr.UnderlineHeight = 0;

                lAdressen.Font = BoldFont;
                lAdressen.ForeColor = HV;
                lAdressen.UnderlineHeight = 2;
            }
            else
            {
                lAdressen.Font = DefFont;
                lAdressen.ForeColor = DefCol;
                lAdressen.UnderlineHeight = 0;

                lLieferAdr.Font = BoldFont;
                lLieferAdr.ForeColor = HV;
                lLieferAdr.UnderlineHeight = 2;
            }
        }



        /// <summary>
        /// Opens the address search and returns the chosen code, or 0 when the dialog is cancelled,
        /// nothing is chosen or the user refuses a change. Document types with `IsBetween(10, 19,
        /// true, true)` search `Lieferant`, all others `Kunde`.
        /// </summary>
        private int SearchAdress(string pAdr_suchname)
        {
            AdrSuche = new AddressSearchForm(
                DataExtensions.IsBetween(Data.VorgangsArtCode, 10, 19, true, true) ? MenuSection.Lieferant : MenuSection.Kunde,
                pAdr_suchname, StringTable.EmptyText(), 0);
            if (DialogResult.OK == AdrSuche.ShowDialog())
            {
                if (AdrSuche.iAdressCode > 0)
                {
                    // Choosing the current address again, or a document whose status is not above
                    // `unbearbeitet`, returns the new code without any questions.
                    if (Data.AdressCode != AdrSuche.iAdressCode && BelStatus > DocumentState.unbearbeitet)
                    {
                        // A document with project rows cannot change its address. A message is
                        // shown and 0 is returned.
                        if (Data.ProjektTable.Rows.Count > 0)
                        {
                            MessageDialog.Show(StringTable.GetString6703(),
                            StringTable.GetString6704(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                            return 0;
                        }
                        // Without the `unbearbeitet` flag, a Fibu document only gets an
                        // information message. Otherwise the user may apply the status named by
                        // `GetString1597` first.
                        if (!BelStatus.HasFlag(DocumentState.unbearbeitet))
                        {
                            if (Data.FibubelegArt) MessageDialog.Show(StringTable.GetString6705(),
                                    StringTable.GetString6706(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                            else
                            {
                                if (DialogResult.Yes == MessageDialog.Show(StringTable.GetString6707(),
                                StringTable.GetString6706(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)) ApplyStatus(StringTable.GetString1597());
                            }
                        }
                        // Every change past the checks above still needs a final Yes; No returns 0
                        // and keeps the old address.
                        if (DialogResult.No == MessageDialog.Show(StringTable.GetString6708(),
                        StringTable.GetString6709(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun)) return 0;
                    }
                    return AdrSuche.iAdressCode;
                }
            }
            return 0;
        }



        /// <summary>
        /// All delivery-address fields follow the enabled state of `tLiName`, so only that control
        /// needs enabling or disabling.
        /// </summary>
        private void SetLieferFieldsEnabled(object sender, EventArgs e)
        {
            tLiName2.Enabled = tLiName3.Enabled = tLiStrasse1.Enabled = tLiStrasse2.Enabled = tLiPLZ.Enabled = tLiOrt.Enabled = cbLiLand.Enabled = cbLiVersandArt.Enabled = tLiName.Enabled;
        }
        private void OnLieferCheckedChanged(object sender, EventArgs e)
        {
            // Checking the box shows the panel and marks the delivery address active. An empty
            // address for this document is created only when none exists yet.
            pLieferanschrift.Visible = Data.LieferanschriftAktiv = chkLieferAdr.Checked;
            if (Data.LieferanschriftAktiv && Data.Lieferanschrift == null)
                Data.Lieferanschrift = new DocumentAddress()
                {
                    VorgangsID = Data.VorgangsID,
                    AdressCode = Data.AdressCode
                };
        }

        /// <summary>
        /// Loads or creates the delivery address for the current document and address and shows its
        /// panel. It returns whether a stored address is active.
        /// </summary>
        private bool BindLieferanschrift()
        {
            tLiNr.TextChanged += new EventHandler(tLiNr_TextChanged);
            chkLieferAdr.CheckedChanged += new EventHandler(OnLieferCheckedChanged);

            chkLieferAdr.Visible = true;
            Data.Lieferanschrift = DocumentAddress.FindOrCreate(Data.VorgangsID, Data.AdressCode);
            // The `BindingSource` already behind `tLiName` is reused when bindings exist. A later
            // call therefore only repoints the same source to the new address, and the bindings
            // pick it up.
            BindingSource BS = tLiName.DataBindings.Count > 0 ? (BindingSource)tLiName.DataBindings[0].DataSource : new BindingSource();
            BS.DataSource = Data.Lieferanschrift;
            // The three combos are filled only once, detected by an empty tax-code combo. The
            // shipping combo gets no source here and is bound separately further down.
            if (cbLiFibuKZ.Items.Count == 0)
            {
                TaxCode.FillComboBox(cbLiFibuKZ, BS, StringTable.GetString5557());
                CountryLoader.FillCombo(cbLiLand, BS, StringTable.GetCachedString981());
                ShippingMethodTable.FillShippingCombo(cbLiVersandArt, null, StringTable.GetCachedString978());
            }
            pLieferAdr.Visible = true;
            lLieferAdr.Text = StringTable.GetString6701() + Data.Lieferanschrift.Name1;
            // Bindings exist from an earlier call, so adding them again is skipped. In that case
            // true is returned without checking the address id.
            if (tLiName.DataBindings.Count > 0) return true;
            txtLiAnreiseMin.DataBindings.Add(FormFinder.CreateBinding(BS, StringTable.GetString1568(), StringTable.GetString5569(), 1000d, 1));
            txtLiAnreiseSec.DataBindings.Add(FormFinder.CreateBinding(BS, StringTable.GetString5570(), StringTable.GetString5571(), 60d, 0));
            tLiUstId.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CachedString2817()));
            tLiSteuernummer.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CachedString2827()));
            cbLiVersandArt.DataBindings.Add(new Binding(StringTable.GetCachedString1272(), BS, StringTable.GetCachedString978()));
            tLiName.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Name1Column()));
            tLiName2.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Name2Column()));
            tLiName3.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1183()));
            tLiStrasse1.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.Street1Column()));
            tLiStrasse2.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1185()));
            tLiPLZ.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.ZipColumn()));
            tLiOrt.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.CityColumn()));
            tLieMail.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetCachedString1191()));
            tLiTelefon.DataBindings.Add(new Binding(StringTable.TextProperty(), BS, StringTable.GetString2114()));
            bAdrSuchen.Visible = false;
            // Stores and returns whether the delivery address has a positive id. A newly created,
            // unsaved one yields false.
            return Data.LieferanschriftAktiv = Data.Lieferanschrift.LieferanschriftId > 0;
        }



        /// <summary>
        /// Does nothing while no address code is set. The travel-time bindings are added only once,
        /// and only when an address row is available.
        /// </summary>
        private void BindAdressDetails(bool pAdressDetails)
        {
            if (Data.AdressCode == 0) return;
            if (tAdrAnreiseMin.DataBindings.Count == 0 && Data.AdressRow != null)
            {
                tAdrAnreiseMin.DataBindings.Add(FormFinder.CreateBinding(Data.GetBindingSource(StringTable.GetCachedString946()), StringTable.GetString1568(), StringTable.GetString5569(), 1000d, 1));
                tAdrAnreiseSec.DataBindings.Add(FormFinder.CreateBinding(Data.GetBindingSource(StringTable.GetCachedString946()), StringTable.GetString5570(), StringTable.GetString5571(), 60d, 0));
            }
            // Each handler is removed before it is added, so repeated calls leave exactly one
            // subscription per event.
            cbeRechnungCode.SelectedValueChanged -= HandleInvoiceCodeChanged;
            cbeRechnungCode.SelectedValueChanged += new EventHandler(HandleInvoiceCodeChanged);
            btn_eRechnungsForm.Click -= HandleInvoiceCodeClick;
            btn_eRechnungsForm.Click += new EventHandler(HandleInvoiceCodeClick);


            // The contact combo is refilled for the current address on every call, and article
            // data is reloaded.
            ContactPerson.BindComboBox(cbAdrAP, Data.AdressCode);
            bBestellVon.Click -= OnBestellVonClick;
            bBestellVon.Click += new EventHandler(OnBestellVonClick);
            vorgangPos.StArt_laden();


            // Converts the address remark from RTF to plain text. The result is empty when there
            // is no address row or the column is `DBNull`.
            string rtf = (Data.AdressRow != null && Data.AdressRow[StringTable.RemarkColumn()] != DBNull.Value) ? RtfConverter.RtfToText(Data.AdressRow[StringTable.RemarkColumn()].ToString()) : StringTable.EmptyText();
        }

        private void OnBestellVonClick(object sender, EventArgs e)
        {
            // Only a negative code is rejected with the tooltip. Code 0 still opens the contact
            // dialog.
            if (Data.AdressCode < 0)
            {
                App.Core.AppContext.ShowTooltip(StringTable.GetString6697(), StringTable.GetString6698(), 5000, ToolTipIcon.Error);
            }
            else
            {
                ContactPersonDialog L = new ContactPersonDialog(Data.AdressCode, null);
                if (DialogResult.OK == L.ShowDialog())
                {
                    // The combo is refilled before the new contact number is selected, so a
                    // contact just created in the dialog is among the items.
                    ContactPerson.BindComboBox(cbAdrAP, Data.AdressCode);
                    cbAdrAP.SelectedValue = L.Current.AnsprechpartnerNr;
                }
            }
        }

        /// <summary>
        /// Wraps the `windowsSaved` field without extra logic.
        /// </summary>
        private bool FormWindowsSaved { get => windowsSaved; set => windowsSaved = value; }
    }
}

/*
 * Drives the header tab of a document editor: keyboard shortcuts, two-way binding of the header
 * controls to the document row, choice of the customer address and an optional delivery address,
 * and upkeep of the totals label. Header fields bind to Document.BSVorgang and write back on every
 * property change. Delivery fields bind to a separate BindingSource over Document.Lieferanschrift.
 * An address chosen by key (ProcessCmdKey) or by search dialog (OnAdressSearchClick, SearchAdress)
 * goes through SelectAdress, which sets Document.AdressCode and then calls ShowAdressDetails,
 * LoadDeliveryAdress and UpdateAdressStatus in that order. Document.SummenrechnenAktiv is shared
 * between OnDataColumnChanged and UpdateTotals so that writes made during a recalculation do not
 * start another one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using AddressEditor;
using Entities;
using DialogAction = Components.DialogResultAction;
using DeliveryAddressEntry = App.Entities.DocumentAddress;
using FibuCode = App.Entities.TaxCode;
using AddressContact = App.Entities.ContactPerson;

namespace App.Documents;

public partial class DocumentConversionForm : SplashForm
{
    /// <summary>
    /// Every path ends in base.ProcessCmdKey, so no key is consumed here; the keys only trigger
    /// extra work first. Tab, Return and Ctrl+F12 resolve the typed address number. F2, F3 and F4
    /// switch tabs or run position actions.
    /// </summary>
    protected override bool ProcessCmdKey(ref Message message, Keys keyData)
    {

        switch (keyData)
        {
            case Keys.Tab:
            case Keys.Return:
            case Keys.Control | Keys.F12:
                {
                    // The lookup runs only on the first tab and only while lblAdrNr's fore color
                    // is Gold; that color is the condition checked here.
                    if (TAB.SelectedIndex == 0 && lblAdrNr.ForeColor == Color.Gold)
                    {
                        if (keyData == (Keys.Control | Keys.F12))
                        {
                            // A negative SelectedIndex means no list entry is chosen, so Ctrl+F12
                            // does nothing more.
                            if (adressNumberBox.SelectedIndex < 0)
                                break;
                            adressNumberBox.Focus();
                            var selText = adressNumberBox.listBox.Items[adressNumberBox.SelectedIndex].ToString();
                            if (selText.GetType() == typeof(int))
                                adressNumberBox.Text = selText.ToString();
                            else if (selText.Contains(StringTable.TrennzeichenAdrNummer()))
                                adressNumberBox.Text = selText.Split('•')[0].TrimEnd();
                            else
                                adressNumberBox.Text = selText;
                        }

                        // Ctrl+F12 has just called Focus, so it normally continues into this
                        // lookup together with Tab and Return.
                        if (adressNumberBox.Focused == true)
                        {
                            if (adressNumberBox.SelectedValue.Length > 0)
                            {
                                // SelectedValue is split the same way, so only the number part
                                // before '•' reaches the query.
                                var adrnummer = adressNumberBox.SelectedValue.ToString().Split('•')[0].TrimEnd();

                                // Single quotes in the number are doubled before it is
                                // concatenated into the query text.
                                DataRow dR = AppState.Sql.GetSingle<DataRow>(StringTable.SqlAdresseNachNummer() + adrnummer.Replace("'", "''") + StringTable.GetText393());
                                // When no row is found, nothing changes and the key goes on to the
                                // base handler.
                                if (dR == null)
                                    return base.ProcessCmdKey(ref message, keyData);
                                // A null column value counts as 0, which leads to the prompt to
                                // create a new address.
                                int adrcode = (int)(dR[StringTable.CachedString974()] == null ? 0 : dR[StringTable.CachedString974()]);
                                if (adrcode > 0)
                                {
                                    SelectAdress(adrcode);
                                }
                                else
                                {
                                    // For an unknown number, the user is asked whether to create
                                    // an address. Yes opens CustomerForm with code 0 as a new
                                    // customer.
                                    var noAdrNrAdrAnlegen = MessageDialogs.Show(StringTable.MsgAdrNummerNichtVorhanden() + adrnummer + StringTable.MsgAdrNummerNichtVorhandenEnde(), StringTable.DefaultCaption(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun);
                                    if (noAdrNrAdrAnlegen == DialogResult.Yes)
                                    {
                                        var adrForm = new CustomerForm(0, App.SerialNumbers.PartyType.Kunde, 0);
                                        // The new address is taken once the editor closes with OK.
                                        if (DialogResult.OK == adrForm.ShowDialog())
                                        {
                                            // Only Document.AdressCode is set on this path;
                                            // SelectAdress is not called, so the name and number
                                            // boxes are not refilled here.
                                            Document.AdressCode = adrForm.AdressCode;
                                        }
                                    }
                                }
                            }
                        }
                    }
                    break;
                }
                // F1 has no action of its own and is passed to the base handler.
                case Keys.F1:
                    break;
                case Keys.F2:

                    // On the positions tab F2 runs the positions control's click handler, with 1
                    // as the sender. On any other tab it only switches to the positions tab.
                    if (TAB.SelectedTab == tabPos)
                    {
                        vorgangPos.vorgangpos_Click(1, EventArgs.Empty);
                    }
                    else
                    {
                        TAB.SelectedTab = tabPos;
                    }
                    break;
                case Keys.F3:
                    // On the positions tab F3 adds a new position. Elsewhere it switches to the
                    // documents tab, not to the positions tab.
                    if (TAB.SelectedTab == tabPos)
                    {
                        vorgangPos.t_position_neu_Click(1, EventArgs.Empty);
                    }
                    else
                    {
                        TAB.SelectedTab = tabDokumente;
                    }
                    break;
                case Keys.F4:
                    // F4 does nothing on the positions tab. Otherwise it selects the last tab, but
                    // only when there are exactly four tabs.
                    if (TAB.SelectedTab == tabPos)
                    {
                    }
                    else if (TAB.TabCount == 4)
                    {
                        TAB.SelectedTab = TAB.TabPages[TAB.TabCount - 1];
                    }
                    break;
            default:
                break;
        }
        return base.ProcessCmdKey(ref message, keyData);
    }


    /// <summary>
    /// Reacts to column changes in the document row. Returns at once while UpdateTotals is running,
    /// so values written during a recalculation do not start it again.
    /// </summary>
    void OnDataColumnChanged(object sender, DataColumnChangeEventArgs e)
    {
        if (Document.SummenrechnenAktiv)
            return;
        var columnName = e.Column.ColumnName;
        if (columnName == StringTable.CachedString974())
        {

            // The column checked here is the same one ProcessCmdKey reads as the address code. The
            // extra address fields are enabled only when Document.AdressCode is above 0.
            tAdrName3.Enabled = tAdrStrasse1.Enabled = tAdrStrasse2.Enabled = tAdrPLZ.Enabled = tAdrOrt.Enabled = cbLiLand.Enabled = tAdrName2.Enabled = Document.AdressCode > 0;
        }
        else if (columnName == StringTable.GetText160() || columnName == StringTable.ColumnSteuerbetrag())
        {
            // A change to either of the two total-related columns recalculates the totals.
            if (!Document.SummenrechnenAktiv)
                UpdateTotals();
        }
    }

    /// <summary>
    /// Sets SummenrechnenAktiv around CalculateTotals so that column changes raised during the
    /// calculation are ignored by OnDataColumnChanged. The flag is reset afterwards.
    /// </summary>
    void UpdateTotals()
    {
        Document.SummenrechnenAktiv = true;
        var postable = Document.PositionenTable;
        decimal gesamtEndprNetto = postable.GesamtEndpreisNetto;
        decimal gesamtEndprTax = postable.GesamtEndpreisSteuer;
        var res = Document.CalculateTotals();
        lSummen.Text = res.SummenText;
        // Right-aligns the label 3 px from the form's right edge. With a form Width of 966 and a
        // label 200 wide, X becomes 763.
        lSummen.Location = new Point(Width - lSummen.Width - 3, lSummen.Location.Y);
        Document.SummenrechnenAktiv = false;
    }

    void OnCloseClicked(object sender, EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Subscribers receive a tuple of a DocumentStatus, two integers and a DialogAction.
    /// </summary>
    public event EventHandler<(DocumentStatus, int, int, DialogAction)>? VorgangsFormClosingResultEvent;

    private void LoadHeaderSettings()
    {
        // The payment-method combo is filled before OnZahlArtChanged is attached, so filling it
        // does not reach that handler.
        PaymentMethods.FillCombo(cbZahlArt, StringTable.CachedString1051());
        cbZahlArt.SelectedIndexChanged += OnZahlArtChanged;

        var mwst = Document.VorgangRow[StringTable.ColumnWustBetrag()].ToString();
        // When the stored tax text is shorter than 10 characters and the document is not archived,
        // the value comes from the first payment-method row that matches the filter. If no row
        // matches, the zero text is used.
        if (mwst.Length < 10 && !(Document.Status == DocumentStatus.Archiv))
        {
            var row = PaymentMethods.Table.Select(StringTable.ZahlartFilter()).FirstOrDefault();
            if (row != null) mwst = DataRowExtensions2.GetValue(row, StringTable.ColumnSteuersatz(), StringTable.GetText5()); else mwst = StringTable.ZeroText();
        }


        // A docked form keeps its size. A floating form smaller than 960×595 is set to 966×600; an
        // 800×700 form, for example, becomes 966×600.
        if (Dock != DockStyle.Fill)
        {
            if (Width < 960 || Height < 595) Size = new Size(966, 600);
        }

        // Needs a NumberRange row for the document type: with no match, the [0] index throws. The
        // label from that row is upper-cased and becomes the header.
        headerPanel.HeaderText = NumberRange.Table.Select(StringTable.VorgangsartFilter() + Document.VorgangRow[StringTable.GetText106()]?.ToString())[0][StringTable.StringAt592()].ToString().ToUpper();
        headerPanel.HeaderText = headerPanel.HeaderText + StringTable.GetText16() + Document.VorgangRow[StringTable.GetText43()].ToString() + StringTable.HeaderSeparator();

        if (Document.AdressCode > 0)
        {
            ShowAdressDetails(false);
            chkLieferAdr.Checked = LoadDeliveryAdress();
            // With an address present, the text before the first '|' is kept and the separator and
            // the address name are appended after it.
            headerPanel.HeaderText = headerPanel.HeaderText.Split('|')[0] + StringTable.HeaderSeparator() + Document.VorgangRow[StringTable.StringAt572()]?.ToString();
        }

        // The contact-person combo is bound to a table loaded by query, using the surname column
        // for display.
        CoreExtensions.BindComboBoxToTable(cbAnsprechpartner, StringTable.StringAt730(), StringTable.ColumnNachname(),
            AppState.Sql.GetDataTable(StringTable.SqlAnsprechpartner(), StringTable.GetText118()), StringTable.GetText5());
    }

    /// <summary>
    /// Calls LoadHeaderSettings first, so the combos are filled and the address and delivery state
    /// are loaded before the bindings are added. Each binding writes to Document.BSVorgang on every
    /// property change. Adding the same binding twice to a control throws, so this runs once per
    /// form.
    /// </summary>
    private void BindHeaderFields()
    {
        LoadHeaderSettings();

        tVorgangsNr.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.GetText43(), true, DataSourceUpdateMode.OnPropertyChanged);
        tMatchCode.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt594(), true, DataSourceUpdateMode.OnPropertyChanged);
        tKundenReferenz.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnKundenReferenz(), true, DataSourceUpdateMode.OnPropertyChanged);

        adressNumberBox.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt591(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAbwAdrNr.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnAbwVersAdrNr(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrName1.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt572(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrName2.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt593(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrName3.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.CachedString1284(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrStrasse1.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt595(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrStrasse2.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.CachedString1286(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrPLZ.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt597(), true, DataSourceUpdateMode.OnPropertyChanged);
        tAdrOrt.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt596(), true, DataSourceUpdateMode.OnPropertyChanged);

        // The payment-terms combo is filled before its binding is added below.
        PaymentTerms.FillCombo(cbZahlBed);
        cbAdrAP.DataBindings.Add(StringTable.ComboBindingProperty(), Document.BSVorgang, StringTable.ColumnAdrAnspCode(), true, DataSourceUpdateMode.OnPropertyChanged);
        cbZahlBed.DataBindings.Add(StringTable.ComboBindingProperty(), Document.BSVorgang, StringTable.CachedString981(), true, DataSourceUpdateMode.OnPropertyChanged);
        FibuCode.FillComboBox(cbFibuKz, Document.BSVorgang, StringTable.ColumnRechtsCode());
        ShippingMethods.BindCombo(cbVersandArt, Document.BSVorgang, StringTable.CachedString983());
        Country.BindComboBox(cbLand, Document.BSVorgang, StringTable.CachedString986());
        Currency.BindComboBox(cbWaehrung, Document.BSVorgang, StringTable.CachedString988());

        cbAnsprechpartner.DataBindings.Add(StringTable.ComboBindingProperty(), Document.BSVorgang, StringTable.ColumnAnspCode(), true, DataSourceUpdateMode.OnPropertyChanged);
        tVorgangDatum.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.GetText44(), true, DataSourceUpdateMode.OnPropertyChanged);
        txt_AbrechnungVon.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnAbrVon(), true, DataSourceUpdateMode.OnPropertyChanged);
        txt_AbrechnungBis.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnAbrBis(), true, DataSourceUpdateMode.OnPropertyChanged);

        rtfBem.DataBindings.Add(StringTable.RtfProperty(), Document.BSVorgang, StringTable.GetText49(), true, DataSourceUpdateMode.OnPropertyChanged);

        tFreifeld1.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnFreifeld1(), true, DataSourceUpdateMode.OnPropertyChanged);
        tFreifeld2.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnFreifeld2(), true, DataSourceUpdateMode.OnPropertyChanged);
        tFreifeld3.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnFreifeld3(), true, DataSourceUpdateMode.OnPropertyChanged);


        rtfTextbl1.DataBindings.Add(StringTable.RtfProperty(), Document.BSVorgang, StringTable.ColumnTextbl1(), true, DataSourceUpdateMode.OnPropertyChanged);
        rtfTextbl2.DataBindings.Add(StringTable.RtfProperty(), Document.BSVorgang, StringTable.ColumnTextbl2(), true, DataSourceUpdateMode.OnPropertyChanged);

        tProjektID.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt609(), true, DataSourceUpdateMode.OnPropertyChanged);
        tvalutaDatum.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnValutaDatum(), true, DataSourceUpdateMode.OnPropertyChanged);
        tDispodatum.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt590(), true, DataSourceUpdateMode.OnPropertyChanged);
        tGpBelegNr.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt601(), true, DataSourceUpdateMode.OnPropertyChanged);
        tGpBelegDatum.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.StringAt589(), true, DataSourceUpdateMode.OnPropertyChanged);
        cbGPBelegArt.DataBindings.Add(StringTable.ComboBindingProperty(), Document.BSVorgang, StringTable.ColumnBelegArtCode(), true, DataSourceUpdateMode.OnPropertyChanged);

        txt_UStId.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnUstId(), true, DataSourceUpdateMode.OnPropertyChanged);
        tSteuernummer.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnSteuerNr(), true, DataSourceUpdateMode.OnPropertyChanged);


        // Rechnungsversanddaten
        tMaileRechnung.DataBindings.Add(StringTable.GetText7(), Document.BSVorgang, StringTable.ColumnEmail(), true, DataSourceUpdateMode.OnPropertyChanged);
        OutputProfile.BindProfileCombo(cbeRechnungCode);
        cbeRechnungCode.DataBindings.Add(StringTable.ComboBindingProperty(), Document.BSVorgang, StringTable.ColumnSepaMandatNr(), true, DataSourceUpdateMode.OnPropertyChanged);

        // If the stored remark starts with the given prefix, rtfBem keeps the content from its RTF
        // binding. Otherwise its Text is set to the raw column value.
        bool istIntern = Document.VorgangRow[StringTable.GetText49()].ToString().StartsWith(StringTable.GetText172());
        if (!istIntern)
            rtfBem.Text = Document.VorgangRow[StringTable.GetText49()].ToString();

        // The order name, order ID and document-type label are filled once and are not bound, so
        // later changes to their sources are not shown.
        tAuftragsName.Text = Document.AuftragsParameter[StringTable.ColumnZielName()].ToString();
        tAuftragsID.Text = Document.AuftragsParameter[StringTable.GetText128()].ToString();
        tVorgangsArt.Text = NumberRange.GetLabelById(Document.VorgangsartCode);
    }

    private void OnVersandArtButtonClick(object sender, EventArgs e)
    {
        // The sender decides the target combo: the header button fills cbVersandArt, any other
        // sender fills the delivery combo cbLiVersandArt.
        ShippingMethods.ShowSelectionDialog((sender as Control) == btnVersandArt ? cbVersandArt : cbLiVersandArt, false);
    }

    #region Adress-Panel Methods

    /// <summary>
    /// Opens the payment-terms selection dialog for cbZahlBed.
    /// </summary>
    private void OnZahlBedChanged(object sender, EventArgs e)
    {
        PaymentTerms.SelectFromDialog(cbZahlBed, false);
    }

    /// <summary>
    /// Suppresses the key press so the key is not taken as input by the control; Handled is then
    /// set back to false.
    /// </summary>
    private void OnKeyDownSuppress(object? sender, KeyEventArgs e)
    {
        e.SuppressKeyPress = true;
        e.Handled = false;
    }

    #region AutoComplete Kundennummer
    /// <summary>
    /// Fills the target's autocomplete list from the first column of every row of the
    /// address-number query. It returns the same target so calls can be chained.
    /// </summary>
    private IAutoCompleteTarget LoadAutoCompleteList(IAutoCompleteTarget cwA)
    {
        System.Collections.Generic.List<string> list = [];
        list.AddRange(AppState.Sql.GetDataTable(StringTable.SqlAdressNummern(), StringTable.GetText118()).AsEnumerable().Select(x => x[0].ToString()).ToArray());

        cwA.AutoCompleteList = list;

        return cwA;
    }

    private void SelectAdress(int adressCode)
    {
        // Unchecking the delivery box before the code changes raises OnDeliveryCheckedChanged,
        // which hides the delivery panel and clears LieferanschriftAktiv for the old address.
        if (chkLieferAdr.Checked== true)
        {
            chkLieferAdr.Checked = false;
        }
        // The order of the following calls matters: every call after this one reads
        // Document.AdressRow for the new code.
        Document.AdressCode = adressCode;

        tAdrName1.Text = Document.AdressRow[StringTable.StringAt572()].ToString();
        adressNumberBox.Text = Document.AdressRow[StringTable.StringAt591()].ToString();

        ShowAdressDetails(true);

        // Replaces Document.Lieferanschrift with the stored or a new delivery address for the new
        // address.
        LoadDeliveryAdress();

        UpdateAdressStatus();
        vorgangPos.AddRecalculationEvents();
        headerPanel.HeaderText = headerPanel.HeaderText.Split('|')[0] + StringTable.HeaderSeparator() + Document.AdressRow[StringTable.StringAt572()]?.ToString();
        // Resets the wait cursor set by OnAdressSearchClick.
        Cursor = Cursors.Arrow;
    }

    /// <summary>
    /// Locks the address number box and hides the search button after an address is chosen. With a
    /// positive code the book button is shown and the unbearbeitet flag is added to BelStatus.
    /// </summary>
    private void UpdateAdressStatus()
    {
        bAdrSuchen.Visible = adressNumberBox.Enabled = false;
        adressNumberBox.DisableValuesChanged();
        if (Document.AdressCode > 0)
        {
            bBuchen.Show();
            BelStatus |= DocumentStatus.unbearbeitet;
        }
    }

    private void OnAdressSearchClick(object sender, EventArgs e)
    {
        Cursor = Cursors.WaitCursor;
        // While lblAdrNr is magenta, the address can be changed only if no position matches the
        // article-number filter. Otherwise a message is shown and the address is opened in the
        // editor below.
        if (lblAdrNr.ForeColor.Name == StringTable.MagentaName())
        {
            if (Document.PositionenTable.Select(StringTable.ArtNummerFilter()).Length != 0)
            {
                MessageBox.Show(StringTable.MsgUmbenennungNichtMoeglich());
            }
            else
            {
                int adrCode = SearchAdress(tAdrName1.Text);
                if (adrCode > 0)
                    SelectAdress(adrCode);
                // On this path the method returns whether or not an address was found; the editor
                // below is not opened.
                return;
            }
        }

        // Without an address code there is nothing to open in the editor.
        if (Document.AdressCode == 0)
            return;
        // The editor opens the current address as Kunde for a sales document, otherwise as
        // Interessent.
        var adrForm = new CustomerForm(Document.AdressCode, Document.Verkaufsbeleg ? App.SerialNumbers.PartyType.Kunde : App.SerialNumbers.PartyType.Interessent, 0);
        adrForm.BringToFront();
        adrForm.ShowDialog();
    }

    private void OnDeliveryAdressSearch(object sender, EventArgs e)
    {
        // Only negative codes are rejected here; code 0 still opens the delivery-address list.
        if (Document.AdressCode < 0)
        {
            Program.ShowToolTip(StringTable.TitleKeineAdresse(), StringTable.MsgKeineAdresse(), 5000, ToolTipIcon.Error);
            return;
        }
        var liAdrSuche = new AdressListDialog(Document.AdressCode);

        if (DialogResult.OK == liAdrSuche.ShowDialog())
        {
            if (liAdrSuche.Current != null)
            {
                // Takes the list entry whose LieferanschriftId equals that of the current
                // selection.
                var la = liAdrSuche.Liste.First(c => c.LieferanschriftId == liAdrSuche.Current.LieferanschriftId);
                // Creates the delivery address, tied to this document and address, only if none
                // exists yet. The chosen entry's fields are then copied into it.
                Document.Lieferanschrift ??= new()
                {
                    VorgangsID = Document.VorgangsID,
                    AdressCode = Document.AdressCode,
                };
                DeliveryAddressEntry.CopyFrom(la, Document.Lieferanschrift);
            }
            else
                ToastService.Show(StringTable.TitleVorgangLieferadresse(), StringTable.MsgVorgangAdressat(), null, 5000);
        }
    }

    private void OnAdressClick(object sender, EventArgs e)
    {
        // Shows the header address panel and makes the delivery label the clickable one.
        ShowAdressMode(false);
    }

    private void OnDeliveryAdressClick(object sender, EventArgs e)
    {
        // The delivery view opens only once an address exists; otherwise the header address view
        // is shown.
        if (Document.AdressCode > 0)
            ShowAdressMode();
        else
            OnAdressClick(lAdressen, EventArgs.Empty);
        pLieferanschrift.Visible = chkLieferAdr.Checked;
    }


    /// <summary>
    /// bHeaderAdrVisible true shows the delivery panel pLieferAdr; false shows the header address
    /// panel pAdr. The label of the panel not shown gets the click handler, and the shown one is
    /// styled as active.
    /// </summary>
    private void ShowAdressMode(bool bHeaderAdrVisible = true)
    {
        // Both handlers are removed before one is added, so each label has at most one
        // subscription from this method.
        lAdressen.Click -= OnAdressClick;
        lLieferAdr.Click -= OnDeliveryAdressClick;
        if (bHeaderAdrVisible) lAdressen.Click += OnAdressClick; else lLieferAdr.Click += OnDeliveryAdressClick;
        pAdr.Visible = !bHeaderAdrVisible;
        pLieferAdr.Visible = bHeaderAdrVisible;
        // The search button is hidden for documents with a source voucher or with a delivery
        // address object.
        if (Document.SourceVoucherId > 0 || Document.Lieferanschrift != null)
            bAdrSuchen.Hide();

        // The active flag and the check box are true only when the stored delivery address has an
        // ID above 0. A new object with ID 0 leaves them false.
        Document.LieferanschriftAktiv = chkLieferAdr.Checked = Document.Lieferanschrift != null && Document.Lieferanschrift.LieferanschriftId > 0;
        lLieferAdr.Text = Document.Lieferanschrift == null ? StringTable.LieferadresseAnzeigen() : StringTable.LieferadresseLabel() + Document.Lieferanschrift.Name1;
        var f1 = new Font(StringTable.GetText6(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        // The active label gets color c1 and a 2 px underline. The other label gets c2 and no
        // underline.
        var c1 = Color.FromArgb(164, 131, 70);
        var f2 = new Font(StringTable.GetText6(), 9.75f, FontStyle.Bold, GraphicsUnit.Point, 0);
        var c2 = Color.FromArgb(64, 64, 64);
        if (bHeaderAdrVisible)
        {
            lLieferAdr.Font = f2;
            lLieferAdr.ForeColor = c2;
            lLieferAdr.UnderlineHeight = 0;
            lAdressen.Font = f1;
            lAdressen.ForeColor = c1;
            lAdressen.UnderlineHeight = 2;
        }
        else
        {
            lAdressen.Font = f2;
            lAdressen.ForeColor = c2;
            lAdressen.UnderlineHeight = 0;
            lLieferAdr.Font = f1;
            lLieferAdr.ForeColor = c1;
            lLieferAdr.UnderlineHeight = 2;
        }
    }


    /// <summary>
    /// Returns the chosen address code, or 0 when the dialog is cancelled or the change is refused.
    /// The search mode depends on VorgangsArtCode lying between 10 and 19, as
    /// ValueConverter.IsBetween decides with both flags true.
    /// </summary>
    private int SearchAdress(string searchText)
    {
        AdrSuche = new(ValueConverter.IsBetween(Document.VorgangsArtCode, 10, 19, true, true) ? SearchMode.FibuTilinHaben : SearchMode.AdrTyp, searchText, StringTable.GetText5(), 0);
        if (DialogResult.OK == AdrSuche.ShowDialog())
        {

            if (AdrSuche.iAdressCode > 0)
            {
                // The checks apply only when a different address is chosen on a document at least
                // Gespeichert. Picking the current address returns its code with no prompt.
                if (Document.AdressCode != AdrSuche.iAdressCode && BelStatus >= DocumentStatus.Gespeichert)
                {
                    // A document with project rows cannot change its customer.
                    if (Document.ProjektTable.Rows.Count > 0)
                    {
                        MessageDialogs.Show(StringTable.MsgKundenwechselProjekt(), StringTable.CaptionKundenwechsel(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                        return 0;
                    }


                    // If the document is not marked unbearbeitet, a Fibu document only shows a
                    // notice. Any other document offers to save first, and Yes runs SelectStatus
                    // with the quit mode.
                    if (!BelStatus.HasFlag(DocumentStatus.unbearbeitet))
                    {
                        if (Document.FibubelegArt)
                            MessageDialogs.Show(StringTable.MsgKundenwechselFibu(), StringTable.CaptionKundenwechselBeleg(), MessageBoxButtons.OK, ColorScheme2.DefaultBraun);
                        else
                        {
                            if (DialogResult.Yes == MessageDialogs.Show(StringTable.MsgKundenwechselSpeichern(), StringTable.CaptionKundenwechselBeleg(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                                SelectStatus(StringTable.SaveModeQuit());
                        }
                    }

                    // The change still needs the user's confirmation; No returns 0 and keeps the
                    // old address.
                    if (DialogResult.No == MessageDialogs.Show(StringTable.MsgAdresseWechseln(), StringTable.CaptionAdresseWechseln(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                    {
                        return 0;
                    }

                }
                return AdrSuche.iAdressCode;

            }
        }
        return 0;
    }
    #endregion

    /// <summary>
    /// All delivery fields follow the Enabled state of tLiName.
    /// </summary>
    void UpdateDeliveryFieldsEnabled(object? sender, EventArgs e)
    {
        tLiName2.Enabled = tLiName3.Enabled = tLiStrasse1.Enabled = tLiStrasse2.Enabled = tLiPLZ.Enabled = tLiOrt.Enabled = cbLiLand.Enabled = cbLiVersandArt.Enabled = tLiName.Enabled;
    }

    void OnDeliveryCheckedChanged(object sender, EventArgs e)
    {

        // The check box drives both the panel's visibility and Document.LieferanschriftAktiv.
        pLieferanschrift.Visible = Document.LieferanschriftAktiv = chkLieferAdr.Checked;

        // Turning the delivery address on creates an empty one for this document and address, if
        // none exists yet.
        if (Document.LieferanschriftAktiv)
            Document.Lieferanschrift ??= new()
            {
                VorgangsID = Document.VorgangsID,
                AdressCode = Document.AdressCode,
            };
    }

    /// <summary>
    /// Called on every address selection; the handlers are removed before they are added, so they
    /// run once per event, and bindings are added only once. The return is true when a stored
    /// delivery address exists.
    /// </summary>
    bool LoadDeliveryAdress()
    {

        // Each handler is removed and then added again, so repeated calls leave one subscription.
        lieferNumberBox.TextChanged -= UpdateLieferNameEnabled;
        lieferNumberBox.TextChanged += UpdateLieferNameEnabled;

        chkLieferAdr.CheckedChanged -= OnDeliveryCheckedChanged;
        chkLieferAdr.CheckedChanged += OnDeliveryCheckedChanged;
        chkLieferAdr.Visible = true;

        // Replaces Document.Lieferanschrift each time; the BindingSource created on the first call
        // is reused, so the existing bindings follow the new object.
        Document.Lieferanschrift = DeliveryAddressEntry.FindOrCreate(Document.VorgangsID, Document.AdressCode);
        var BSLieferadresse = tLiName.DataBindings.Count > 0 ? (BindingSource)tLiName.DataBindings[0].DataSource : new BindingSource();
        BSLieferadresse.DataSource = Document.Lieferanschrift;

        // The delivery combos are filled only while cbLiFibuKZ is still empty, which happens on
        // the first call.
        if (cbLiFibuKZ.Items.Count == 0)
        {
            FibuCode.FillComboBox(cbLiFibuKZ, BSLieferadresse, StringTable.BasedataRechtsCode());
            Country.BindComboBox(cbLiLand, BSLieferadresse, StringTable.CachedString986());
            ShippingMethods.BindCombo(cbLiVersandArt, null, StringTable.CachedString983());
        }

        pLieferAdr.Visible = true;
        lLieferAdr.Text = StringTable.LieferadresseLabel() + Document.Lieferanschrift.Name1;

        // On later calls the bindings already exist, so this returns true and leaves
        // LieferanschriftAktiv unchanged.
        if (tLiName.DataBindings.Count > 0)
            return true;

        // The minutes and seconds fields bind to different columns, each with its own format,
        // scale factor and number of decimals passed to CreateFormattedBinding.
        txtLiAnreiseMin.DataBindings.Add(DistanceService.CreateFormattedBinding(BSLieferadresse, StringTable.ColumnAnreise(), StringTable.AnreiseMinFormat(), 1000.0, 1));
        txtLiAnreiseSec.DataBindings.Add(DistanceService.CreateFormattedBinding(BSLieferadresse, StringTable.ColumnAnreiseSekunden(), StringTable.AnreiseSecFormat(), 60.0, 0));

        tLiUstId.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.ColumnUstId()));
        tLiSteuernummer.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.ColumnSteuerNr()));
        cbLiVersandArt.DataBindings.Add(new Binding(StringTable.ComboBindingProperty(), BSLieferadresse, StringTable.CachedString983()));
        tLiName.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.StringAt572()));
        tLiName2.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.StringAt593()));
        tLiName3.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.CachedString1284()));
        tLiStrasse1.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.StringAt595()));
        tLiStrasse2.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.CachedString1286()));
        tLiPLZ.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.StringAt597()));
        tLiOrt.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.StringAt596()));
        tLieMail.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.CachedString1292()));
        tLiTelefon.DataBindings.Add(new Binding(StringTable.GetText7(), BSLieferadresse, StringTable.ColumnTelText()));

        bAdrSuchen.Visible = false;

        // Sets the active flag and also returns it: true only for a stored delivery address with
        // an ID above 0.
        return Document.LieferanschriftAktiv = Document.Lieferanschrift.LieferanschriftId > 0;

    }

    /// <summary>
    /// Skips address code 0. The anreise bindings are added once; the handlers are removed before
    /// they are added, so repeated calls keep one subscription each.
    /// </summary>
    void ShowAdressDetails(bool setEditMode = false)
    {
        if (Document.AdressCode == 0)
            return;
        if (tAdrAnreiseMin.DataBindings.Count == 0 && Document.AdressRow != null)
        {
            // Both fields read from the same binding source, named by CachedString936, with the
            // scale and decimals used for the delivery fields.
            tAdrAnreiseMin.DataBindings.Add(DistanceService.CreateFormattedBinding(Document.GetBindingSource(StringTable.CachedString936()), StringTable.ColumnAnreise(), StringTable.AnreiseMinFormat(), 1000.0, 1));
            tAdrAnreiseSec.DataBindings.Add(DistanceService.CreateFormattedBinding(Document.GetBindingSource(StringTable.CachedString936()), StringTable.ColumnAnreiseSekunden(), StringTable.AnreiseSecFormat(), 60.0, 0));
        }
        cbeRechnungCode.SelectedValueChanged -= OnRechnungCodeChanged;
        cbeRechnungCode.SelectedValueChanged += OnRechnungCodeChanged;
        btn_eRechnungsForm.Click -= OnRechnungCodeEditClick;
        btn_eRechnungsForm.Click += OnRechnungCodeEditClick;
        // The contact combo is rebound to the current address's contacts on every call, so it
        // follows address changes.
        AddressContact.BindComboBox(cbAdrAP, Document.AdressCode);

        bBestellVon.Click -= OnContactClick;
        bBestellVon.Click += OnContactClick;
        vorgangPos.AddRecalculationEvents();

        // Converts the address's RTF remark to plain text. With no address row or a DBNull value,
        // GetText5 is used.
        string sAutotextArt = Document.AdressRow != null && Document.AdressRow[StringTable.GetText49()] != DBNull.Value ? FileHelpers.ConvertRtfToText(Document.AdressRow[StringTable.GetText49()].ToString()) : StringTable.GetText5();
    }


    private void OnContactClick(object? sender, EventArgs e)
    {
        // Only negative codes are rejected; code 0 still opens the contact dialog.
        if (Document.AdressCode < 0)
        {
            Program.ShowToolTip(StringTable.TitleKeineAdresse(), StringTable.MsgKeineAdresse(), 5000, ToolTipIcon.Error);
            return;
        }
        ContactDialog Ap = new(Document.AdressCode, null);
        if (DialogResult.OK == Ap.ShowDialog())
        {
            // After OK, cbAnsprechpartner is rebound so that contacts added in the dialog appear.
            AddressContact.BindComboBox(cbAnsprechpartner, Document.AdressCode);
        }
    }

    #endregion

    bool FormWindowsSaved { get; set; } = false;

    /// <summary>
    /// For a form shown with ShowDialog, setting DialogResult closes it and ShowDialog returns
    /// Abort.
    /// </summary>
    public void AbortDialog()
    {
        DialogResult = DialogResult.Abort;
    }
}

/*
 * Event handlers for the customer address form. They load tab content only when a tab is first
 * opened, check the address number as it is typed, save the address and ask before closing, and
 * open lookup dialogs that fill the form's combo boxes. Most handlers share the loaded address row
 * (row 0 of the NameAdressen table in dataSet), AdressCode, the isNewAdress flag and the single
 * Hinweis hint label. Saving goes through SaveAndRefresh, which calls SaveAddress only when
 * HasUnsavedChanges reports changes. ConfirmAddressClose reads the ErrorColor that the number
 * checks leave on tAdressNr. Any handler that shows Hinweis must first call EnsureHintLabel or
 * check it for null.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.ComponentModel;

using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Components;
using Data;
using Grids;
using RateStore = Entities.Currency;
using ErrorDialog = App.ErrorDialog;
using DataStore = App.Core.ReminderStore;

namespace AddressEditor
{
    public partial class CustomerForm : LicensedForm
    {
        /// <summary>
        /// Reads the control's SelectedTab rather than the page in the event args. Leaving one of
        /// the three listed tabs is always allowed. Any other tab is either refused or has its
        /// content filled in the first time it is needed.
        /// </summary>
        void OnTabSelecting(object s, TabControlCancelEventArgs t)
        {
            // Aus den ersten 3 Tabs kann man immer raus
            if (DataExtensions.IsIn((s as TabControl).SelectedTab, new TabPage[] { tabLieferant, tabAnschrift, tabTexte }))
                return;

            // While the address is new, every other tab is blocked. Setting Cancel stops the
            // switch, and the message stays up for 3000 ms.
            if (isNewAdress)
            {
                // Erster Datensatz wurde noch nicht angelegt.
                menu.ShowInfoTimed("Bitte speichern Sie den ersten Datensatz, bevor im der Form Adresse weiter arbeiten.",
                    3000, null);
                t.Cancel = true;
                return;
            }

            // Cases match the tab page's Name string, so renaming a page in the designer silently
            // stops its case from running.
            switch ((s as TabControl).SelectedTab.Name)
            {
                case "tabVerkaufsbelege":
                    // VorgangStarten is a one-shot flag: the embedded voucher form is built on the
                    // first visit and then kept in the tab. The purchase case below differs only
                    // in the boolean argument false and the target tab.
                    if (VorgangStarten)
                    {
                        var f = VoucherForm.CreateForm(MenuSection.Adressen, true, AdressCode, 0);
                        
                        // A Form must stop being top-level before it can be added to another
                        // control's Controls collection; WinForms throws otherwise.
                        f.TopLevel = false;
                        f.Visible = true;
                        f.Dock = DockStyle.Fill;
                        tabVerkaufsbelege.Controls.Add(f);

                        VorgangStarten = false;
                    }
                    return;

                case "tabEinkaufsbelege":
                    if (EinkaufStarten)
                    {
                        var f = VoucherForm.CreateForm(MenuSection.Adressen, false, AdressCode, 0);

                        f.TopLevel = false;
                        f.Visible = true;
                        f.Dock = DockStyle.Fill;
                        tabEinkaufsbelege.Controls.Add(f);

                        EinkaufStarten = false;
                    }
                    return;


                case "tabHistory":
                    // The history grid is bound only once, and a non-null DataSource means that
                    // has already happened. Later refreshes go through ReloadArticleHistory.
                    if (dgvArtHistory.DataSource != null) return;

                    Cursor = Cursors.WaitCursor;
                    menu.ShowInfoTimed("Berechnungsgrundlage wird abgefragt.", 3000, Icons.database_go);

                    // Reading BSArtHistory runs the history query first if the ArtHistory table is
                    // not yet in the dataset.
                    dgvArtHistory.BindDataSource(StringTable.av(), BSArtHistory, false);

                    Cursor = Cursors.Arrow;

                    // These bindings and the Click handler must be added only once. Binding the
                    // same control property a second time throws, and a second Click subscription
                    // would run OpenHistory twice.
                    tHistoryArtikelNr.DataBindings.Add("Text", dataSet.GetBindingSource("ArtHistory"), "Artikelnummer");
                    tHistoryVorgangsNr.DataBindings.Add("Text", dataSet.GetBindingSource("ArtHistory"), "Vorgang");
                    tHistoryPosistionText.DataBindings.Add("Text", dataSet.GetBindingSource("ArtHistory"), "Positionstext");
                    btnHistory2Vorgang.DataBindings.Add("bTag", dataSet.GetBindingSource("ArtHistory"), "Id");
                    btnHistory2Vorgang.Click += OpenHistory;
                    return;

                case "tabDocuments":
                    // The document list is created only when it is not already inside
                    // tabDokumente, so revisiting the tab keeps the existing control.
                    if (!tabDokumente.Controls.Contains(documentControl))
                    {
                        documentControl = new DocumentListControl(EntityKind.Adressen, AdressCode, tabDokumente, false, true, true) 
                        { Dock = DockStyle.Fill, Visible = true};
                        documentControl.BringToFront();
                        tabDokumente.Controls.Add(documentControl);
                    }
                    return;

                case "tabEMail":
                    // Unlike the other tabs, reminders are reloaded on every visit to this tab.
                    LoadReminders();
                    return;
            }
        }

        private void UpdateArticleHistoryFilter(object s, EventArgs t)
        {
            // Single quotes are doubled so the typed text stays inside the filter's string
            // literal. For example, O'Neil becomes like '%O''Neil%'. A row is kept if the text
            // appears anywhere in Bezeichnung or Artikelnummer.
            BSArtHistory.Filter = "Bezeichnung like '%" + tHistoryFilter.Text.Replace("'", "''") + "%' Or Artikelnummer like '%" + tHistoryFilter.Text.Replace("'", "''") + "%'";
        }

        string ArtHistoryCommand
        {
            get
            {
                // Fills the stored query template with the row count typed in tHistoryAnzahl,
                // falling back to 10, and with AdressCode.
                return string.Format(StringTable.GetString5580(), DataExtensions.ConvertOrDefault(tHistoryAnzahl.Text, 10), AdressCode);
            }
        }
        void ReloadArticleHistory(object s, EventArgs t)
        {
            menu.ShowInfoTimed("Berechnungsgrundlage wird abgefragt.", 3000, Icons.database_go);
            // Re-runs the history query into the ArtHistory table using the current count text,
            // without rebinding the grid.
            dataSet.GetTable("ArtHistory", ArtHistoryCommand, false, null);
        }

        BindingSource BSArtHistory
        {
            get
            {
                // The table is loaded lazily, so the first read of this property can hit the
                // database.
                if (!dataSet.Tables.Contains("ArtHistory"))
                {
                    dataSet.GetTable("ArtHistory", ArtHistoryCommand, false, null);
                }
                return dataSet.GetBindingSource("ArtHistory");
            }
        }
        
        void UpdateActiveState(object s, EventArgs t)
        {
            if (checkInaktiv.Checked)
                pAktiv.BackgroundImage = Icons.No;
            else
                pAktiv.BackgroundImage = Icons.valid;

            // An inactive address shows the No icon and cannot start a new document from
            // miNeuerBeleg.
            miNeuerBeleg.Enabled = !checkInaktiv.Checked;
        }
        void LookupAddressNr(object s, KeyEventArgs t)
        {
            EnsureHintLabel();
            // Any text that converts to 0 counts as missing, for example "0" or non-numeric input.
            if (ValueConverter.ConvertTo(tAdressNr.Text, 0) == 0)
            {
                Hinweis.Text = "Dieser Wert ist Pflicht und darf nicht '0' sein.";
            }
            else
            {
                // The number is looked up in the database. A hit shows the existing address's
                // Adressbezeichnung in the hint; no hit clears the warning state.
                DataTable tbl = AppSettings.Sql.QueryRowOrTable(StringTable.GetString5582() + ValueConverter.ConvertTo(tAdressNr.Text, 0).ToString(), StringTable.BP());
                if (tbl.Rows.Count > 0)
                    Hinweis.Text = "Die Nummer ist bereits vergeben worden.\r\nAdressbezeichnung: " + tbl.Rows[0]["Adressbezeichnung"]?.ToString() + ".";
                else
                {
                    // Ersetzen bzw. neu eingeben.
                    Hinweis.Visible = false;
                    tAdressNr.ForeColor = Color.Black;
                    return;
                }
            }
            // The hint is placed 100 px to the right of and 3 px below the sender's location.
            Hinweis.Location = new Point((s as Control).Location.X + 100, (s as Control).Location.Y + 3);
            Hinweis.Visible = true;
            // The ErrorColor left here acts as state: ConfirmAddressClose and SaveAddress both
            // test for it.
            tAdressNr.ForeColor = ErrorColor;
        }

        void OpenComboDropDown(object s, KeyEventArgs t)
        {
            (s as ComboBox).DroppedDown = true;
        }
        void ShowAddressInfo(object s, EventArgs t)
        {
            EnsureHintLabel();
            // Takes the first row of the result; an empty result throws at Rows[0].
            DataRow r = AppSettings.Sql.QueryRowOrTable(StringTable.GetString5585(), StringTable.BP()).Rows[0];

            Hinweis.Text = r["AdressSuchName"]?.ToString() + StringTable.GetString5586();
            Hinweis.Location = new Point((s as Control).Location.X + 100, (s as Control).Location.Y + 3);
            Hinweis.Visible = true;
        }

        void ResetAddressNr(object s, EventArgs t)
        {
            // Proposes a number by running a query that has the address type's integer value
            // inserted between two stored fragments. The proposal replaces the typed text and
            // clears the error color.
            tAdressNr.Text = AppSettings.Sql.QueryScalar<string>(StringTable.GetString5587() + ((int)adressTyp).ToString() + StringTable.GetString5588(), null);
            tAdressNr.ForeColor = Color.Black;

            // Hinweis is null until EnsureHintLabel has run once.
            if (Hinweis != null)
                Hinweis.Visible = false;
        }

        void HideHint(object s, EventArgs t)
        {
            if (Hinweis == null) return;
            Hinweis.Visible = false;
        }

        void EnsureHintLabel()
        {
            // Only one hint label is ever created. It is added to tabAnschrift and stays hidden
            // until a caller positions it and shows it.
            if (Hinweis != null) return;

            Hinweis = new System.Windows.Forms.Label()
            {
                Visible = false,
                BackColor = System.Drawing.Color.Bisque,
                ForeColor = System.Drawing.Color.Black,
                AutoSize = true
            };

            tabAnschrift.Controls.Add(Hinweis);
            Hinweis.BringToFront();
            Hinweis.BackColor = System.Drawing.Color.Bisque;
        }
        void SelectGridRow(object s, MouseEventArgs t)
        {
            // Select Row
            var dgv = s as CustomDataGridView;
            // The row under the mouse pointer becomes current in both the grid and its
            // BindingSource, so controls bound to that source follow it.
            var hti = dgv.HitTest(t.X, t.Y);
            dgv.CurrentRowIndex = hti.RowIndex;

            var tb = dgv.DataSource as BindingSource;
            tb.Position = dgv.CurrentRowIndex;
        }
        void OpenPriceGroupDialog(object s, EventArgs t)
        {
            new PriceGroupTable().SelectPriceGroup(cbPreisGruppe);
        }
        private void ConfirmAddressClose(object s, FormClosingEventArgs t)
        {
            // A number marked in ErrorColor closes without a prompt, unless the address is new and
            // not yet saved. The number 9999 skips the prompt for changes, but an empty number
            // (commas ignored) always prompts.
            if (tAdressNr.ForeColor != ErrorColor || isNewAdress)
            {
                if ((HasUnsavedChanges() && tAdressNr.Text != "9999") || tAdressNr.Text.Replace(",", "").Length == 0 || tAdressNr.ForeColor == ErrorColor)
                {
                    // Yes saves, and a failed save keeps the form open with its changes. Cancel
                    // keeps the form open. Any other answer closes without saving.
                    switch (DialogHelper.AskSaveChanges("Der Datensatz wurde geändert.", "Soll der neue Datensatz gespeichert werden.", 1, "kehrt die Änderungen um (nach der Bestätigung)", "kehrt zurück. Aktuelle Datensatz in der Datebank bleibt unverändert", "kehrt zurück. Die Änderungen bleiben unverändert!"))
                    {
                        case DialogResult.Yes:
                            SaveAndRefresh(s, t);
                            // SaveAndRefresh returns nothing, so success is read back through
                            // HasUnsavedChanges. A SaveAddress that returned false leaves the
                            // changes pending, and the close is cancelled.
                            t.Cancel = HasUnsavedChanges();
                            break;
                        case DialogResult.Cancel:
                            t.Cancel = true;
                            break;
                    }
                }
            }
        }

        bool SaveAddress()
        {
            // The duplicate check excludes the address's own LfNr. For example, number 1234 held
            // by LfNr 7 finds no rows while LfNr 7 itself is being edited. The number 9999 is
            // accepted even when other rows already use it.
            DataTable tbl = AppSettings.Sql.QueryRowOrTable("Select * From Adressen Where AdressNr=" + ValueConverter.ConvertTo(tAdressNr.Text, 0).ToString() + " AND LfNr<>" + AdressCode.ToString(), StringTable.BP());

            if (tbl.Rows.Count > 0 && tAdressNr.Text != "9999")
            {
                tAdressNr.ForeColor = ErrorColor;
                // Choosing Verwerfen calls Close, which runs ConfirmAddressClose again. With the
                // number now in ErrorColor, a saved address closes without a prompt, while a new
                // one still prompts. Either way this save returns false.
                if (ResponseOptions.Verwerfen.ToString() == MessageDialog.ShowOptions("Die Adressnummer ist bereits vorhanden.", "Ändern Sie bitte die Adressnummer.", "", 0, true, new string[] { ResponseOptions.Zurück.ToString(), ResponseOptions.Verwerfen.ToString() }))
                    this.Close();
                return false;
            }

            try
            {
                // A failure while stamping the change date on the loaded address row is shown in a
                // dialog but does not stop the save.
                dataSet.Tables[NameAdressen].Rows[0]["Aenderung"] = DateTime.Now.ToShortDateString();
            }
            catch (Exception exception)
            {
                new ErrorDialog("", "")
                {
                    tCatch = { Text = exception.ToString() },
                    tInfo = { Text = "Folgenden Fehler sind beim Ändern der Adresse aufgetreten." }
                }.ShowDialog();
            }
            // The address table is saved: a new address (code 0) is inserted, a loaded one
            // updated. A failed save returns false, so the form does not report it saved.
            if (!dataSet.SaveTable(NameAdressen, false)) return false;
            if (AdressCode == 0)
            {
                // A new address gets its LfNr from Nummernkreise by search name. An empty result
                // throws, and the (int) cast needs an int column. Accepting the key keeps the
                // next save an update of the inserted row.
                dataSet.Tables[NameAdressen].Rows[0]["LfNr"] = AppSettings.Sql.QueryRowOrTable("Select LfNr From Nummernkreise Where Name='" + dataSet.Tables[NameAdressen].Rows[0]["AdressSuchName"]?.ToString()?.Replace("'", "''") + "'", StringTable.BP()).Rows[0][0];
                AdressCode = (int)dataSet.Tables[NameAdressen].Rows[0]["LfNr"];
                dataSet.Tables[NameAdressen].Rows[0].AcceptChanges();
            }

            // DefaultRow takes a copy of the saved values last, so it includes any LfNr assigned
            // just above.
            DefaultRow.ItemArray = dataSet.Tables[NameAdressen].Rows[0].ItemArray.Clone() as object[];
            return true;
        }

        void SaveAndRefresh(object s, EventArgs t)
        {
            // Saves only when there are changes. If SaveAddress fails, the method returns before
            // the saved state is cleared, so isNewAdress stays true and the tab guard keeps
            // blocking.
            if (HasUnsavedChanges())
            {
                if (SaveAddress() == false) return;
            }

            UpdateSaveState(false);

            isNewAdress = false;
            
            menu.ShowInfoTimed("Gespeichert.", 3000, null);
        }
        void CloseForm(object s, EventArgs t)
        {
            Close();
        }
        void OpenAddressDialog(object s, EventArgs t)
        {
            new ReportPrinter(AdressCode, this);
        }
        private void LoadShippingTypes(object s, EventArgs t)
        {
            // Without read permission on shipping types, a toast shows for 5000 ms and no dialog
            // opens.
            if (!AccessControl2.Versandarten.Lesen) { Toast.ShowDefault(StringTable.GetString1883(), 5000, null, null); return; }
            ShippingMethods.ShowSelectionDialog(cbVersandArt, false);
        }
        private void LoadPaymentTerms(object s, EventArgs t)
        {
            PaymentTermTable.OpenTermsDialog(paymentTermsCombo, false);
        }
        private void LoadReminderLevels(object s, EventArgs t)
        {
            DataStore.ChooseReminder(cbMahnStufe, (global::App.Business.SearchMode)MenuSection.Adressen);
        }
        void LoadReminders()
        {
            // A new ReminderPanel is built on each call. An adressCode of -1 on the panel hides
            // the reminder grid instead of binding it.
            Mahnung = new ReminderPanel(AdressCode);
            if (Mahnung.adressCode == -1)
            {
                dgvMahnungen.Visible = false;
                return;
            }
            dgvMahnungen.BindDataSource(StringTable.av(), Mahnung.MahnBinding, false);
        }

        void SelectReminder(object s, DataGridViewCellMouseEventArgs t)
        {
            // Passes the clicked row's Id to Mahnung.DeleteReminder. The cast needs the Id cell to
            // hold an int, and Mahnung must already have been set by LoadReminders.
            Mahnung.DeleteReminder((int)dgvMahnungen.Rows[t.RowIndex].Cells["Id"].Value);
        }
        private void EditReminder(object s, DataGridViewCellMouseEventArgs t)
        {
            Mahnung.ShowReminderEditor((int)dgvMahnungen.Rows[t.RowIndex].Cells["Id"].Value);
        }
         
        void CancelReminderSort(object s, CancelEventArgs t)
        {
            // Cancels the event whenever dgvMahnungen.idgvHeader is true.
            if (dgvMahnungen.idgvHeader)
            {
                t.Cancel = true;
            }
        }

        void DeleteReminder(object s, EventArgs t)
        {
            if (dgvMahnungen.SelectedRows.Count == 0) return;
            // Deletes the reminder whose LfNr is in the first cell of the first selected row, then
            // reloads so the grid drops it.
            AppSettings.Sql.TryExecuteScalar("Delete From Mahnungen Where LfNr=" + Convert.ToInt32(dgvMahnungen.SelectedRows[0].Cells[0].Value).ToString());

            LoadReminders();
        }

        void ToggleMatchCodeSync(object s, EventArgs t)
        {
            // The match code follows Name1 only while the match code is empty. Removing the
            // handler with a new delegate works because delegates compare equal by target and
            // method.
            if (tMatchCode.Text.Trim().Length == 0)
                tName1.TextChanged += new EventHandler(SyncMatchCode);
            else
                tName1.TextChanged -= new EventHandler(SyncMatchCode);
        }

        void SyncMatchCode(object s, EventArgs t)
        {
            tMatchCode.Text = tName1.Text;
        }

        void ClearDeleteDate(object s, EventArgs t)
        {
            // Clears aOrderDay in the address row, then ends the current edit on the address
            // binding source.
            dataSet.Tables[NameAdressen].Rows[0]["aOrderDay"] = DBNull.Value;
            dataSet.GetBindingSource(NameAdressen).EndEdit();
        }

        void ShowDeleteGroup(object s, EventArgs t)
        {
            pbDelGroup.Visible = true;
        }
        private void HideDeleteGroup(object s, EventArgs t)
        {
            pbDelGroup.Visible = false;
        }
        private void ShowDeleteGroupRed(object s, EventArgs t)
        {
            pbDelGroup.Visible = true;
            // Shows the group delete picture with the red icon; the gray handler below swaps the
            // image back without changing visibility.
            pbDelGroup.Image = Icons.delred12;
        }
        private void ShowDeleteGroupGray(object s, EventArgs t)
        {
            pbDelGroup.Image = Icons.delgray12;
        }
        private void SelectSalutation(object s, EventArgs t)
        {
            global::Core.Salutation.Manage(cbAnrede);
        }

        void SelectCurrency(object s, EventArgs t)
        {
            RateStore.SelectCurrency(cbWaehrung, false);
        }

        void RefreshAddressData(object s, EventArgs t)
        {
            // Runs only after the address table exists, and copies the combo's choice into the row
            // (false means combo to row).
            if (!dataSet.Tables.Contains(NameAdressen)) return;
            SetEmailDocumentsSelection(false);
        }

        bool? eMailBelege
        {
            get
            {
                // Maps a database null to null, so the property has three states: true, false or
                // unset.
                object o = AdressRow["MailBelege"];
                if (o == DBNull.Value) return null;
                return Convert.ToBoolean(o);
            }
            set
            {
                AdressRow["MailBelege"] = value.HasValue ? (object)value.Value : DBNull.Value;
            }
        }

        void SetEmailDocumentsSelection(bool Write)
        {
            // Index 0 stands for DBNull, 1 for true and 2 for false. Passing true fills the combo
            // from the row; passing false stores the combo's choice back into the row. For
            // example, a row value of false selects index 2, and picking index 1 stores 1. Any
            // other index, such as -1, leaves the row unchanged.
            object o = AdressRow["MailBelege"] == null ? DBNull.Value : AdressRow["MailBelege"];

            if (Write)
            {
                switch (o)
                {
                    case bool b when (b == true): cbMailbelege.SelectedIndex = 1; break;
                    case bool b when (b == false): cbMailbelege.SelectedIndex = 2; break;
                    default: cbMailbelege.SelectedIndex = 0; break;
                }
            }
            else
            {
                switch (cbMailbelege.SelectedIndex)
                {
                    case 0: AdressRow["MailBelege"] = DBNull.Value; break;
                    case 1: AdressRow["MailBelege"] = 1; break;
                    case 2: AdressRow["MailBelege"] = 0; break;
                }
            }
        }

        void CheckInvoiceAmount(object s, EventArgs t)
        {
            if (DataExtensions.ConvertOrDefault(cb_eRechnung.SelectedValue, 0) > 0)
            {
                bool internet = DataRowReader.GetValue(AdressRow, "Email", "").Length > 7;

                if (DataRowReader.GetValue(AdressRow, "Rech_Email", "").Length <= 7)
                {
                    if (!internet)
                    {
                        Toast.Show(StringTable.GetString5598(), "eMailadresse für Rechnung oder Allgemein muss für die Zuordnung von eRechnungen festgelegt sein.", null, 5000);
                        return;
                    }
                }
            }
        }

        private void OnCountryChanged(object s, EventArgs t)
        {
            string NeuesLand = (string)cbLand.SelectedValue;
        }


        private void OpenDatevAccountDialog(object sender, EventArgs e)
        {
            // The clicked control decides which side is edited: lFibuEK means purchase (creditor
            // accounts); anything else means sales (debtor accounts).
            bool EK = lFibuEK.Equals(sender);

            var fO = new Func<AccountEntry, bool>(o =>
                 EK ? o.typ == (int)global::App.Business.AccountCategory.Kreditoren :
                      o.typ == (int)global::App.Business.AccountCategory.Debitoren);

            BindingList<AccountEntry> _FibuListe = new BindingList<AccountEntry>(AccountEntry.Liste.Where(fO).ToList());

            AddressAccountForm frm = new AddressAccountForm(_FibuListe, (EK ? global::App.Business.AccountCategory.Kreditoren : global::App.Business.AccountCategory.Debitoren), AdressRow);
            if (DialogResult.OK == frm.ShowDialog())
            {
                // OK with no selection clears both account text boxes for that side. OK with a
                // selection reloads the accounts through LoadFibuAccounts. Cancel changes nothing.
                if (frm.SelectionModel == null) 
                {
                    if (EK)
                        tFibuEK.Text = tDatevKtoEK.Text = "";
                    else
                        tFibuVK.Text = tDatevKtoVK.Text = "";
                    return;
                }

                LoadFibuAccounts();
            }
        }

        private void OpenTaxKeyDialog(object sender, EventArgs e)
        {
            EntityForm frm = TaxCode.GetForm;
            if (DialogResult.OK == frm.ShowDialog())
            {
                // The combo is refilled first so that the chosen Id is among its items when it is
                // selected.
                TaxCode.FillComboBox(taxKeyCombo, null, "yellow");
                taxKeyCombo.SelectedValue = frm.SelectionModel.Id;
            }
        }

        private void ReloadCountries(object s, EventArgs t)
        {
            Country.EditCountry(cbLand);
        }

        private void OpenSalesDocumentEditor(object s, EventArgs t)
        {
            // Only saved addresses (code 1 or higher) pass, and any existing Auftragskopf row for
            // this account stops the conversion with a 5000 ms message.
            if (AdressCode < 1) return;
            bool HasVK = ValueConverter.ToBoolOrDefault(AppSettings.Sql.QuerySingle<bool>("Select COUNT(*) From dbo.Auftragskopf Where Kundenkonto=" + AdressCode.ToString()), false);
            if (HasVK)
            { menu.ShowInfoTimed("Es sind bereits Aufträge zu dieser Adresse vorhanden.", 5000, null); return; }


            Cursor = Cursors.WaitCursor;

            // The copy count comes from the menu item's Tag; a null Tag converts to 0.
            int AnzahlKopien = Convert.ToInt32((s as ToolStripMenuItem).Tag);

            global::App.Documents.DocumentConversionForm f = new global::App.Documents.DocumentConversionForm(0, (global::App.Business.AccessRight)RecordAction.neu, AdressCode, AnzahlKopien);
            f.ShowDialog();
            
            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // components holds the designer-created components; base.Dispose then disposes the
            // form and its controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

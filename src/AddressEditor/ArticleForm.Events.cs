/*
 * Event handlers for an article editing form. They save the article record, load and store its
 * picture, and fill the secondary tabs when those tabs are selected. The documents and
 * price-history tabs are set up on first selection, while the bill-of-materials and work-plan tabs
 * reload on every selection. Price history runs through dataBinder under one cached table name:
 * HistoryCommand rebuilds the query from the row-count box, article code, search date and
 * purchase/sales choice, and the grid and detail boxes bind to the binding source that dataBinder
 * returns for that name. Address links are written straight to the database, and the affected
 * table is then refreshed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using App;
using App.Controls;
using App.Core;
using App.SerialNumbers;
using Components;
using Grids;
using Data;
using App.Entities;
using App.Resources;
using Entities;


namespace AddressEditor
{
    public partial class ArticleForm : LicensedForm
    {
        /// <summary>
        /// Stops the change watcher first. It then either offers to close the form when the article
        /// number box is dark red, or saves the article data followed by the bill-of-materials
        /// deletions.
        /// </summary>
        private void OnSaveClick(object sender, EventArgs e)
        {
            this.StopChangeWatcher();
            // A dark-red article number blocks saving entirely: nothing is written, and a Yes
            // answer closes the form.
            if (tArtikelNr.ForeColor == System.Drawing.Color.DarkRed)
            {
                if (DialogResult.Yes == MessageBox.Show(StringTable.GetString5363(), StringTable.GetString5364(),
                    MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                    this.Close();
            }
            else
            {
                // A code of 0 marks an article that is not yet stored. The scalar query's result
                // is written into the row's code field and read back into ArtikelCode, so the save
                // and the tab handlers see a non-zero code from here on.
                if (ArtikelCode == 0)
                {
                    Artikel.ArtikelRow[StringTable.GetCodeField()] = AppSettings.Sql.ExecuteScalar<int>(StringTable.GetString5365(), null);
                    ArtikelCode = Convert.ToInt32(Artikel.ArtikelRow[StringTable.GetCodeField()]);
                }
                this.SaveArticleData();
                // Bill-of-materials deletions are saved after the article data.
                uc_StueckListe.SaveDeletions();
            }
        }
        /// <summary>
        /// Builds an Article from the current row, clears its code to 0 when the form is editing a
        /// copy, and then calls AssignNextCode on it.
        /// </summary>
        private void SaveArticleData()
        {
            Article article = Article.FromRow(Artikel.ArtikelRow);
            if (Kopieartikel) article.ArtikelCode = 0;

            article.AssignNextCode();

        }
        /// <summary>
        /// Lets the user pick an image file. If a picture file for this article number already
        /// exists in the picture folder, the user must confirm deleting it; a No answer returns and
        /// leaves the existing file and picture box untouched.
        /// </summary>
        private void OnPictureLoadClick(object sender, EventArgs e)
        {
            System.Windows.Forms.OpenFileDialog dialog = new System.Windows.Forms.OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (System.IO.File.Exists(AppSettings.ArticlePicPath + this.tArtikelNr.Text + StringTable.GetString5366()))
                {
                    if (DialogResult.Yes == MessageBox.Show(StringTable.GetString5367(), StringTable.GetString5368(),
                        MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                        System.IO.File.Delete(AppSettings.ArticlePicPath + this.tArtikelNr.Text + StringTable.GetString5369());
                    else
                        return;
                }
                // The chosen file is shown in the picture box and then handed to SavePicture,
                // which writes it out again as PNG under the article-number path.
                this.pbBild.Image = Image.FromStream(new System.IO.FileStream
                    (dialog.FileName, System.IO.FileMode.Open, System.IO.FileAccess.Read));
                this.SavePicture();
                // The dialog is disposed only on the OK path, after the image has been saved.
                dialog.Dispose();
            }
        }
        /// <summary>
        /// A drop only saves, so pbBild.Image must already hold the dropped image when this runs.
        /// </summary>
        private void OnPictureDragDrop(object sender, System.Windows.Forms.DragEventArgs e) => this.SavePicture();
        /// <summary>
        /// Stores the picture path in the current article row and ends the edit so the row commits
        /// it. It then writes the image as PNG to that same path: picture folder, then article
        /// number, then suffix. For example, folder "C:\Pics\" and number "A100" give
        /// "C:\Pics\A100" followed by the suffix.
        /// </summary>
        private void SavePicture()
        {
            this.Artikel.Current[StringTable.GetString5344()] = AppSettings.ArticlePicPath + this.tArtikelNr.Text + StringTable.GetString5366();
            this.Artikel.Current.EndEdit();
            this.pbBild.Image.Save(AppSettings.ArticlePicPath + this.tArtikelNr.Text + StringTable.GetString5366(), System.Drawing.Imaging.ImageFormat.Png);
        }
        /// <summary>
        /// Copies the selected tax rate's description into the tax-reason box. The "as" cast gives
        /// null when the selected item is not a TaxRate.
        /// </summary>
        private void OnTaxCodeChanged(object sender, EventArgs e) => this.tTaxReason.Text = (this.taxComboBox.SelectedItem as TaxRate).TaxCodeDescription;
        /// <summary>
        /// No secondary tab opens before the article has a code: a message is shown and the article
        /// tab is reselected. Otherwise the selected tab's Name is compared with names from the
        /// string table, and only the matching branch runs; any other tab does nothing.
        /// </summary>
        private void OnTabSelected(object sender, EventArgs e)
        {
            if (ArtikelCode == 0)
            {
                System.Windows.Forms.MessageBox.Show(StringTable.GetString5370());
                this.TAB.SelectedTab = this.tabArtikel;
                return;
            }

            string tabName = (sender as System.Windows.Forms.TabControl).SelectedTab.Name;

            if (tabName == StringTable.GetDocumentsTabName())
            {
                // The document list control is created once and added to the documents tab. On
                // later selections it is already among the tab's controls, so creation is skipped.
                if (!this.tabDokumente.Controls.Contains(this.dmsControl))
                {
                    this.dmsControl = new DocumentListControl(EntityKind.Artikel, this.ArtikelCode, this.tabDokumente, false, true, true)
                    {
                        Dock = System.Windows.Forms.DockStyle.Fill,
                        Visible = true
                    };
                    this.dmsControl.BringToFront();
                    this.tabDokumente.Controls.Add(this.dmsControl);
                }
                return;
            }

            if (tabName == StringTable.GetString5371())
            {
                // A bound grid marks the history tab as already set up, so the load, the handler
                // subscriptions and the data bindings below run once. Adding a second binding to
                // the same property of a control throws in Windows Forms.
                if (this.dgvPreisHistory.DataSource != null) return;
                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                this.menu.ShowInfo(StringTable.GetString5374(), 4000,
                    Icons.database_go);

                // The search date defaults to three years before today and is set before
                // OnHistoryDateChanged is attached, so this initial value is not handled by that
                // method.
                this.tHistorySucheDatum.Text = DateTime.Now.AddYears(-3).ToShortDateString();
                this.tHistorySucheDatum.ChangeValue += this.OnHistoryDateChanged;

                // Loads the history table under the cached table name with the query from
                // HistoryCommand; BSArtikelHistory later asks dataBinder for the binding source of
                // that same name.
                dataBinder.LoadTable(StringTable.GetCachedString1160(), this.HistoryCommand, false, null, true);

                this.dgvPreisHistory.BindDataSource(StringTable.GetHistoryGridName(), this.BSArtikelHistory, false);
                this.Cursor = System.Windows.Forms.Cursors.Arrow;

                this.tHistoryName1.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetName1Field());
                this.tHistoryAdressNr.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetAddressNumberField());

                this.tHistoryArtikelNr.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetArticleNumberField());
                this.tHistoryVorgangsNr.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetOperationNumberField());

                this.tHistoryPosistionText.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetArticleTextField());
                // The operation button binds one of its properties to the operation code column,
                // and its Click handler, attached below, opens the matching operation.
                this.btnHistory2Vorgang.DataBindings.Add(StringTable.GetString5375(), this.BSArtikelHistory, StringTable.GetOperationCodeField());

                this.tHistoryPreis.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetPriceField());
                this.tHistoryMenge.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetQuantityField());
                this.tHistoryRabatt.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetDiscountField());
                this.tHistoryEinheit.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetCachedString873());
                this.tHistoryKuerzel.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetCachedString5161());
                this.tHistoryPosition.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.CachedString3684());
                this.tHistoryMwst.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetTaxField());
                this.tHistoryDatum.DataBindings.Add(StringTable.GetTextProperty(), this.BSArtikelHistory, StringTable.GetString5376());

                this.btnHistory2Vorgang.Click += this.OpenOperationDialog;
                return;
            }

            if (tabName == StringTable.GetString5372())
            {
                // The bill of materials is reloaded for the current code on each selection of this
                // tab.
                this.uc_StueckListe.LoadBom(ArtikelCode);
                return;
            }

            if (tabName == StringTable.GetString5373())
            {
                // The work plan is loaded on each selection, for a binding built from the
                // article's code.
                this.Arbeitsplan.Load(new ArticleBinding(this.Artikel.ArtikelCode), 1);
                return;
            }
        }
        /// <summary>
        /// Re-runs the history query with the current row count, date and operation kind, under the
        /// same table name used by the initial load.
        /// </summary>
        private void RefreshHistory(object sender, EventArgs e)
        {
            dataBinder.GetTable(StringTable.GetCachedString1160(), this.HistoryCommand, false, null);
        }
        /// <summary>
        /// Fills the format string with, in order, row count, article code, search date and
        /// operation-kind code. A non-numeric row count falls back to 10, so "abc" in
        /// txtHistoryZeilen builds the query with 10. The date is written in the string-table date
        /// format.
        /// </summary>
        private string HistoryCommand => string.Format(
            StringTable.GetString5377(),
                        DataExtensions.ConvertOrDefault<int>(this.txtHistoryZeilen.Text, 10), ArtikelCode, this.tHistorySucheDatum.DatumValue.ToString(StringTable.GetDateFormat()), this.HistoryVorgangsArtCode);

        /// <summary>
        /// Looked up from dataBinder on every access rather than kept in a field, so it returns
        /// whatever source the loader has registered under the table name.
        /// </summary>
        public System.Windows.Forms.BindingSource BSArtikelHistory
        {
            get => dataBinder.GetBindingSource(StringTable.GetCachedString1160());
        }
        /// <summary>
        /// Builds the filter from the search text, used twice, and the name text. Single quotes are
        /// doubled so they stay inside the filter's string literals: "it's" becomes "it''s".
        /// </summary>
        private void OnHistoryFilterChanged(object sender, EventArgs e)
        {
            BSArtikelHistory.Filter = StringTable.GetString5378() + txtHistorySuche.Text.Replace("'", "''") + StringTable.GetString5379() + this.txtHistorySuche.Text.Replace("'", "''") +
            StringTable.GetString5380() + this.tHistorySucheName.Text.Replace("'", "''") + StringTable.GetFilterEnd();
        }
        /// <summary>
        /// rbEinkauf picks the purchase code, and otherwise the sales code is used. When the
        /// invoices-only box is checked, that choice is replaced: rbVerkauf then picks the
        /// sales-invoice code, and otherwise the other string-table code is used.
        /// </summary>
        private string HistoryVorgangsArtCode
        {
            get
            {
                string Vorgangsart = this.rbEinkauf.Checked ? StringTable.GetPurchaseKindCode() : StringTable.GetSalesKindCode();
                if (this.chHistoryNurRechnungen.Checked) Vorgangsart = this.rbVerkauf.Checked ? StringTable.GetSalesInvoiceKindCode() : StringTable.GetString1534();
                return Vorgangsart;
            }
        }
        /// <summary>
        /// Attached during history setup; every later change of the search date re-runs the query.
        /// </summary>
        private void OnHistoryDateChanged(object sender, EventArgs e)
        {
            this.RefreshHistory(sender, e);
        }
        /// <summary>
        /// Opens a print dialog whose report engine is bound to the article's data store and table.
        /// The cursor is set to Hand after the dialog closes.
        /// </summary>
        private void OnOpenDetailForm(object sender, EventArgs e)
        {
            Cursor = System.Windows.Forms.Cursors.WaitCursor;
            global::Data.PrintDialog dialog = new global::Data.PrintDialog
            {
                Text = StringTable.GetString5381(),
                FormPath = StringTable.GetString5382()
            };
            dialog.ListLabelEngine.SetDataBinding(Artikel.DataStore, Artikel.TableName);
            dialog.ShowDialog();
            Cursor = System.Windows.Forms.Cursors.Hand;
        }
        /// <summary>
        /// After an OK result, the unit combo box is refilled before the chosen unit is selected,
        /// so the list can include a unit added in the dialog.
        /// </summary>
        private void OnSelectUnitClick(object sender, EventArgs e)
        {
            UnitDialog dialog = UnitCodeMapper.GetForm;
            if (System.Windows.Forms.DialogResult.OK == dialog.ShowDialog())
            {
                UnitCodeMapper unit = dialog.Current;
                UnitCodeMapper.FillComboBox(cbEinheiten);
                cbEinheiten.SelectedItem = unit;
            }
        }
        /// <summary>
        /// Refills the tax combo box after an OK result. A null CurrentItem leaves both the
        /// selection and the reason text as they were after the refill.
        /// </summary>
        private void OnSelectTaxClick(object sender, EventArgs e)
        {
            TaxRateForm taxForm = new TaxRateForm();
            if (System.Windows.Forms.DialogResult.OK == taxForm.ShowDialog())
            {
                TaxRate Current = taxForm.CurrentItem;
                TaxRate.FillComboBox(taxComboBox);
                if (Current != null) taxComboBox.SelectedItem = Current;
                if (Current != null) this.tTaxReason.Text = Current.TaxCodeDescription;
            }
        }
        /// <summary>
        /// Rebinds the group combo box before selecting the dialog's current group, as the unit and
        /// tax pickers do.
        /// </summary>
        private void OnSelectGroupClick(object sender, EventArgs e)
        {
            ArticleGroupForm groupForm = new ArticleGroupForm();
            if (System.Windows.Forms.DialogResult.OK == groupForm.ShowDialog())
            {
                ArticleGroup.BindComboBox(cbArtikelGruppe);
                cbArtikelGruppe.SelectedItem = groupForm.Current;
            }
        }

        /// <summary>
        /// Blank or whitespace-only text is ignored; otherwise the untrimmed text is passed on.
        /// </summary>
        private void OnOpenUrlClick(object sender, EventArgs e)
        {
            if (this.ArtikelURL.Text.Trim().Length > 0)
                LinkOpener.OpenTarget(this.ArtikelURL.Text);
        }

        /// <summary>
        /// Treats the price field as a gross amount and replaces it with the net amount, value /
        /// (100 + MwstSatz) * 100. For example, gross 119 at a rate of 19 gives 119 / 119 * 100 =
        /// 100. The binding source edit is then ended so the change is committed.
        /// </summary>
        private void OnGrossPriceChanged(object sender, EventArgs e)
        {
            double dMwSt = ValueConverter.ToDouble(Artikel.ArtikelRow[StringTable.GetPriceField()], 0, 10);
            Artikel.ArtikelRow[StringTable.GetPriceField()] = dMwSt / (100 + MwstSatz) * 100;

            this.Artikel.DataStore.GetBindingSource(this.Artikel.ArtikelTable.TableName).EndEdit();
        }

        /// <summary>
        /// Clears the help label. Seven controls then show their help text while hovered and reset
        /// it on leave, and lblVariablen shows and hides the values panel instead.
        /// </summary>
        private void WireHoverEvents()
        {
            this.lHilfetext.Text = StringTable.GetEmptyText();
            this.lrtfText.MouseLeave += this.ResetHelpText;
            this.tArtikeltext.MouseLeave += this.ResetHelpText;
            this.additionalDescLabel.MouseLeave += this.ResetHelpText;
            this.RtfBemerkung.MouseLeave += this.ResetHelpText;
            this.pbBild.MouseLeave += this.ResetHelpText;
            this.lAdressNr.MouseLeave += this.ResetHelpText;
            this.pAktiv.MouseLeave += this.ResetHelpText;

            this.lrtfText.MouseHover += this.OnHelpTextHover;
            this.tArtikeltext.MouseHover += this.OnHelpTextHover;
            this.additionalDescLabel.MouseHover += this.OnHelpTextHover;
            this.RtfBemerkung.MouseHover += this.OnHelpTextHover;
            this.pbBild.MouseHover += this.OnHelpTextHover;
            this.lAdressNr.MouseHover += this.OnHelpTextHover;
            this.pAktiv.MouseHover += this.OnHelpTextHover;

            this.lblVariablen.MouseHover += this.ShowValuesPanel;
            this.lblVariablen.MouseLeave += this.HideValuesPanel;

        }

        /// <summary>
        /// Shows the sender's Tag as help text, so every control wired in WireHoverEvents needs a
        /// non-null Tag.
        /// </summary>
        private void OnHelpTextHover(object sender, EventArgs e) => this.lHilfetext.Text = (sender as Control).Tag.ToString();
    
        /// <summary>
        /// Header clicks (row index -1) are ignored, and only the delete column acts. The
        /// confirmation names the row's Name1 value. On Yes, the delete statement is formatted with
        /// the row's two id columns, each defaulting to 0, and the linked table is refreshed.
        /// </summary>
        private void OnAddressGridCellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;

            if (e.ColumnIndex == this.DeleteCell.Index)
            {
                DataRow row = ((DataRowView)this.dgvAdressArtikel.Rows[e.RowIndex].DataBoundItem).Row;

                if (DialogResult.Yes == DialogHelper.AskSaveChangesWithOption(StringTable.GetString5383() + DataRowReader.ByIdValue(row, StringTable.GetName1Field(), StringTable.GetEmptyText()) + StringTable.GetCachedString1202(),
                    StringTable.GetString5384()
                    + DataRowReader.ByIdValue(row, StringTable.GetName1Field(), StringTable.GetEmptyText()) + StringTable.GetCachedString1202(), 1,
                    StringTable.GetString2219(), StringTable.GetString1860(), false))
                {
                    AppSettings.Sql.ExecuteNonQuery(string.Format(
                        StringTable.GetString2220(),
                            DataRowReader.ByIdValue(row, StringTable.GetCachedString970(), 0), DataRowReader.ByIdValue(row, StringTable.GetCodeField(), 0)));
                    this.Artikel.DataStore.RefreshTable(StringTable.GetString1822(), StringTable.GetEmptyText(), true);
                }
            }
        }
        /// <summary>
        /// Opens the address search. A positive address code runs an insert built from the article
        /// code and address code, then refreshes the same table as the delete path.
        /// </summary>
        private void OnAddAddressClick(object sender, EventArgs e)
        {
            AddressSearchForm searchForm = new AddressSearchForm(MenuSection.Artikel, StringTable.GetEmptyText(), StringTable.GetEmptyText(), 0);
            if (DialogResult.OK == App.Ui.DraggableForm.ShowFormDialog(searchForm))
            {
                if (searchForm.iAdressCode > 0)
                {
                    AppSettings.Sql.ExecuteNonQuery(StringTable.GetString5385() + ArtikelCode + StringTable.GetString1588() +
                        searchForm.iAdressCode + StringTable.GetString5386() +
                        ArtikelCode + StringTable.GetSqlValuesSeparator() + searchForm.iAdressCode + StringTable.GetSqlValuesEnd(), false);

                    Artikel.DataStore.RefreshTable(StringTable.GetString1822(), StringTable.GetEmptyText(), true);
                }
            }
        }
        
        /// <summary>
        /// For a new article with an empty match code, the first line of the article text becomes
        /// the match code. With no lines, FirstOrDefault gives null, and a TextBox stays empty.
        /// </summary>
        private void OnMatchCodeDefault(object sender, EventArgs e)
        {
            if (Artikel.NewArtikel && this.tMatchCode.Text.Length == 0)
                this.tMatchCode.Text = this.tArtikeltext.Lines.FirstOrDefault();
        }
        /// <summary>
        /// Ends the grid edit first so the value still being typed is part of the save. The popup
        /// appears only when SaveTable returns true.
        /// </summary>
        private void OnSpecialPriceLeave(object sender, EventArgs e)
        {
            this.dgvSpezAdrPreis.EndEdit();
            if (this.Artikel.DataStore.SaveTable(StringTable.GetString1828(), false))
                MessagePopup.Show(this, 2, StringTable.GetString2234(), ContentAlignment.BottomCenter, 30, 50);
        }

        /// <summary>
        /// Creates a help button and sets its help database name and header text.
        /// </summary>
        private void OnHelpClick(object sender, EventArgs e)
        {
            Components.HelpButton helpButton = new Components.HelpButton();
            helpButton.HilfeDBName = StringTable.GetHelpDatabaseName();
            helpButton.HilfeKopfzeile = StringTable.GetString5387();
        }

        /// <summary>
        /// Has an empty body, so any event it is attached to triggers nothing.
        /// </summary>
        private void OnNoOp(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// On explicit disposal, the designer components container is disposed before the base
        /// class; on the finalizer path only the base class runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}

/*
 * Wraps one article record and its related tables (address articles, price groups, special address
 * prices, work plan and work steps) in one lazily created CustomDataSet. The constructor either
 * loads an existing article by code or builds a new or copied row and makes it current. Every
 * other property loads its table into the shared DataStore on first access and then keeps
 * returning the cached table or binding source. Work plan and work steps are joined by a data
 * relation, so the step list follows the selected plan row. Save writes the article table back.
 */
using App.Controls;
using App.Entities;
using App.Resources;
using System;
using System.Data;
using System.Windows.Forms;

namespace App.Core {
    public class ArticleModel {
        /// <summary>
        /// Backing field for DataStore, created on first read so that all tables of one model share
        /// one data set.
        /// </summary>
        CustomDataSet _ds;
        public DataRow InitialRow;

        public int ArtikelCode { get; set; }
        /// <summary>
        /// Query text for the article table, formatted with the current ArtikelCode property;
        /// ArtikelTable uses it only while the table is not yet loaded.
        /// </summary>
        string str_Artikel => string.Format(StringTable.GetString1816(), ArtikelCode);

        public bool NewArtikel { get; set; }
        public string TableName { get; set; } = StringTable.GetArticleTableName();

        #region constructors
        /// <summary>
        /// initialisiere ein Artikelhandle
        /// </summary>
        /// <param name="ArtikelCode">Artikelnummer oder Null für neuen Artikel</param>
        /// <param name="copy">kopiert den Artikel oder verwendet die Artikelnr</param>
        public ArticleModel(int ArtikelCode, bool copy = false) {
            // The bitwise | evaluates both operands; either a zero code or copy takes the
            // new-article path.
            if(ArtikelCode == 0 | copy ) {
                NewArtikel = true;
                DataRow row;
                if(copy) {
                    // Copy path: reads the existing row by code, appends a suffix to its name and
                    // takes the key value from a fresh NewRow of ArtikelTable, so the copy does
                    // not keep the source article's key.
                    row = AppSettings.Sql.QuerySingle<DataRow>(StringTable.GetString1817() + ArtikelCode.ToString());
                    row[StringTable.GetArticleNameColumn()] = row[StringTable.GetArticleNameColumn()]?.ToString() + StringTable.GetString1818();
                    row[StringTable.GetArticleKeyColumn()] = this.ArtikelTable.NewRow()[StringTable.GetArticleKeyColumn()];
                } else {
                    // During construction the ArtikelCode property is still 0 because the
                    // parameter shadows it, so this first ArtikelTable access fills the table with
                    // the query for code 0 before the empty row with default tax rate, group and
                    // unit is created.
                    row = this.ArtikelTable.NewRow();
                    row[StringTable.GetString1552()] = TaxRate.Default.Id2;
                    row[StringTable.GetString1819()] = ArticleGroup.Default.ArtikelGruppenCode;
                    row[StringTable.GetCachedString873()] = UnitCodeMapper.Default.Einheit;
                    row[StringTable.GetString1820()] = true;
                    row[StringTable.GetDiscountColumn()] = false;
                    row[StringTable.GetTaxIdColumn()] = 0;
                }
                // Set again after both branches so that a copied row also gets these flags, the
                // current date as a short date string and the current user as creator.
                row[StringTable.GetString1820()] = true;
                row[StringTable.GetDiscountColumn()] = false;
                row[StringTable.GetDateColumn()] = DateTime.Now.ToShortDateString();
                row[StringTable.GetCreatorColumn()] = AppSettings.UserNr;
                // Adding the ItemArray rather than the row itself lets a row that came from
                // another table (the copy case) be inserted as a new row of ArtikelTable.
                this.ArtikelTable.Rows.Add(row.ItemArray);
                // Moving to the last position makes the row just added the binding source's
                // Current.
                this.DataStore.GetBindingSource(this.TableName).MoveLast();
            } else
                this.DataStore.FillTable(this.TableName, StringTable.GetString1821() + ArtikelCode.ToString(), false, null, true);
            // Reads the key back from the first table row, falling back to 0, so for an existing
            // article the property holds the loaded key.
            this.ArtikelCode = DataRowReader.GetValue(this.ArtikelRow, StringTable.GetArticleKeyColumn(), 0);
        }
        #endregion

        /// <summary>
        /// Setting a different data set drops access to every table loaded so far; the getters then
        /// load again into the new one.
        /// </summary>
        public CustomDataSet DataStore {
            get {
                if(this._ds == null) {
                    this._ds = new CustomDataSet(StringTable.GetArticleTableName());
                }
                return this._ds;
            }
            set {
                this._ds = value;
            }
        }
        
        public DataRowView Current {
            get {
                return (DataRowView)this.DataStore.GetBindingSource(this.TableName).Current;
            }
        }
        /// <summary>
        /// Loads the article table once with str_Artikel; later changes to ArtikelCode do not
        /// reload it.
        /// </summary>
        public DataTable ArtikelTable {
            get {
                if(!this.DataStore.Tables.Contains(TableName)) {
                    this.DataStore.FillTable(TableName, str_Artikel, true, null, true);
                }
                return this.DataStore.Tables[TableName];
            }
        }
        public DataRow ArtikelRow {
            get {
                // Always the first row, so at least one row must exist; the constructor reads it
                // only after loading or adding.
                return this.ArtikelTable.Rows[0];
            }
        }

        /// <summary>
        /// Liste der Artikel eines Adresshandles
        /// </summary>
        public BindingSource AdressArtikel {
            get {
                // Filled once with the current ArtikelCode; a later change of the code is not
                // picked up while the table stays in DataStore.
                if(!this.DataStore.Tables.Contains(StringTable.GetString1822()))
                    this.DataStore.FillTable(StringTable.GetString1822(), StringTable.GetString1823() + this.ArtikelCode.ToString(), false, null, true);
                return this.DataStore.GetBindingSource(StringTable.GetString1822());
            }
        }

        #region Artikelpreise
        public void Save() {
            this.DataStore.SaveTable(this.TableName, false);
        }
        
        /// <summary>
        /// Refuses deletion while the current article key is referenced in the order-article
        /// column, then asks for confirmation with the grid row's name.
        /// </summary>
        public void DeleteArticleRow(DataGridViewRow gridrow) {
            int instock = AppSettings.Sql.CountReferences(new string[] { StringTable.GetOrderArticleTextColumn() }, StringTable.GetArticleKeyColumn(), this.Current[StringTable.GetArticleKeyColumn()]);
            if(instock > 0) {
                MessageBox.Show(StringTable.GetCachedString973());
                return;
            }
            if(DialogResult.Yes == MessageBox.Show(StringTable.GetString1824() + gridrow.Cells[StringTable.GetArticleNameColumn()].Value?.ToString(),
                StringTable.GetCachedString975() + gridrow.Cells[StringTable.GetArticleNameColumn()].Value?.ToString(),
                MessageBoxButtons.YesNo,MessageBoxIcon.Hand)) {
                // The row removed is the binding source's Current, while the prompt shows
                // gridrow's name; only the bound table changes here and nothing is written.
                DataRowView currentRow = (DataRowView)this.DataStore.GetBindingSource(this.TableName).Current;
                try {
                    this.DataStore.GetBindingSource(this.TableName).Remove(currentRow);
                } catch(Exception ex) {
                    MessageBox.Show(StringTable.GetString1825() + ex.ToString());
                }
            }
        }
        /// <summary>
        /// Prysgruppen für den aktuellen Artikel
        /// </summary>
        public BindingSource PreisGruppenArtikel {
            get {
                // Query is a prefix plus the code plus a date suffix; SavePriceGroups rebuilds the
                // same text, so both must stay in step.
                if(!this.DataStore.Tables.Contains(StringTable.GetString1826())) this.DataStore.FillTable(StringTable.GetString1826(), StringTable.GetString1827() + this.ArtikelCode.ToString() + StringTable.GetPriceGroupDateSuffix(), false, null, true);
                return this.DataStore.GetBindingSource(StringTable.GetString1826());
            }
        }
        
        /// <summary>
        /// Das BindingSource wird wieder aktualisiert
        /// </summary>
        public void SavePriceGroups() {
            // Refreshes only if the price groups were loaded; the EndEdit that follows goes
            // through the getter, which loads the table if it was absent.
            if(this.DataStore.Tables.Contains(StringTable.GetString1826())) this.DataStore.RefreshTable(StringTable.GetString1826(), StringTable.GetString1827() + this.ArtikelCode.ToString() + StringTable.GetPriceGroupDateSuffix(), false);
            this.PreisGruppenArtikel.EndEdit();
        }

        /// <summary>
        /// Spezieller Adresspreis für den Aktuellen Artikel
        /// </summary>
        public BindingSource SpezAdrPreis {
            get {
                // Same lazy pattern as the price groups, but with the third FillTable argument
                // true.
                if(!this.DataStore.Tables.Contains(StringTable.GetString1828())) this.DataStore.FillTable(StringTable.GetString1828(), StringTable.GetString1829() + this.ArtikelCode.ToString() + StringTable.GetString1830(), true, null, true);
                return this.DataStore.GetBindingSource(StringTable.GetString1828());
            }
        }
        #endregion

        #region Methoden
        /// <summary>
        /// die Originalartikelnr aus Artikel wieder laden
        /// </summary>
        public DataTable GetArticleTable(string artnr) {
            // artnr is passed straight to RefreshTable; the result is read through ArtikelTable,
            // which now finds the table present and does not fill it again.
            this.DataStore.RefreshTable(StringTable.GetArticleTableName(), artnr, true);

            return this.ArtikelTable;
        }
        #endregion

        #region Arbeitsplan-Handling

        /// <summary>
        /// Die Arbeitsfolgen des Artikels
        /// </summary>
        public DataTable ArbeitsFolgen {
            get {
                string arbeitsfolgentable = StringTable.GetString1831();
                // Arbeitsplan is read here only for its side effect of loading the plan table that
                // GetArbeitsgangIds needs. Arbeitsplan in turn reads ArbeitsFolgen to build the
                // relation; since the plan table exists by then, that inner call skips this
                // branch, loads the steps and returns, so the recursion stops after one level.
                if(!this.DataStore.Tables.Contains(StringTable.GetString1835())) {
                    DataTable plan = this.Arbeitsplan;
                }
                if(!this.DataStore.Tables.Contains(arbeitsfolgentable)) {
                    // The step query embeds the plan's operation ids, so it can only run after the
                    // plan table is loaded.
                    DataStore.FillTable(arbeitsfolgentable, StringTable.GetString1832() + arbeitsfolgentable + StringTable.GetString1833() + GetArbeitsgangIds() + StringTable.GetString1834(), true, null, true);
                }
                return this.DataStore.Tables[arbeitsfolgentable];
            }
        }
        /// <summary>
        /// Viewrow des Arbeitsplans (Arbeitsgangnr, Arbeitsgang)
        /// </summary>
        public DataRowView CurrentArbeitsplan {
            get {
                // Reading Arbeitsplan ensures both tables and the relation exist before Current is
                // taken.
                return (DataRowView)this.DataStore.GetBindingSource(this.Arbeitsplan.TableName).Current;
            }
        }
        /// <summary>
        /// Viewrow der aktuellen Arbeitsfolgen
        /// </summary>
        public DataRowView CurrentArbeitsgang {
            get {
                return (DataRowView)this.DataStore.GetBindingSource(this.ArbeitsFolgen.TableName).Current;
            }
        }
        /// <summary>
        /// Der Arbeitsplan für die gewählte Artikelnr
        /// </summary>
        public DataTable Arbeitsplan {
            get {
                string arbeitsplan = StringTable.GetString1835();
                if(!this.DataStore.Tables.Contains(arbeitsplan)) {
                    // The plan query uses ArtikelCode twice and the table name once; it runs only
                    // if the table is absent.
                    DataStore.FillTable(arbeitsplan, StringTable.GetString1836() + ArtikelCode.ToString() + StringTable.GetString1837() + arbeitsplan + StringTable.GetString1838() + ArtikelCode.ToString() + StringTable.GetString1839(), true, null, true);
                }
                // Relation and master-detail binding are set up once; reading ArbeitsFolgen here
                // loads the steps table if needed.
                if(!this.DataStore.Relations.Contains(StringTable.GetString1840())) {
                    DataColumn ArbeitsfolgenNr = this.ArbeitsFolgen.Columns[StringTable.GetString1841()];
                    // Parent is the plan's operation id column, child the steps' column; the final
                    // true creates the matching constraints, so each step must reference an
                    // existing plan row.
                    DataStore.Relations.Add(new DataRelation(StringTable.GetString1840(), DataStore.Tables[arbeitsplan].Columns[StringTable.GetOperationIdColumn()], ArbeitsfolgenNr, true));
                    // Binding the steps source to the plan source through the relation name makes
                    // the step list show only the children of the plan's current row and follow it
                    // when that row changes.
                    this.DataStore.GetBindingSource(this.ArbeitsFolgen.TableName).DataSource = DataStore.GetBindingSource(arbeitsplan);
                    this.DataStore.GetBindingSource(this.ArbeitsFolgen.TableName).DataMember = StringTable.GetString1840();
                }
                return this.DataStore.Tables[arbeitsplan];
            }
        }
        /// <summary>
        /// Kommagetrennte Liste der Arbeitsgang-Ids des Arbeitsplans
        /// </summary>
        private string GetArbeitsgangIds() {
            string ids = "";
            // Needs the plan table to be loaded already; ArbeitsFolgen makes sure of that before
            // calling.
            foreach(DataRow row in this.DataStore.Tables[StringTable.GetString1835()].Select()) {
                // Appends each id followed by the separator, e.g. ids 5 and 8 give 5, separator,
                // 8, separator before the last character is cut off.
                ids = ids + row[StringTable.GetOperationIdColumn()].ToString() + StringTable.GetComma();
            }
            // An empty plan leaves ids at length 0, so the null text is used instead and the step
            // query is still complete.
            if(ids.Length > 1) ids = StringExtensions.RemoveLastChars(ids, 1); else ids = StringTable.GetNullText();
            return ids;
        }
        #endregion
    }
}

/*
 * Shows an article's work plans in a read-only grid and edits the selected plan through data-bound
 * name and rich-text fields, with menu items to add a plan or mark one as standard. Bind must run
 * first, because every handler reads the article it stores. Bind, adding, deleting and entering a
 * grid row each raise ArbeitsplanEvent so listeners can refresh. A handler on the plan table's
 * ColumnChanged event checks the name column, and it is detached while this control writes rows
 * itself.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Core;
using App.Invoicing;
using App.Ui;
using App.Text;

namespace App.Core {
    public partial class ArticleWorkPlanControl : System.Windows.Forms.UserControl {
        /// <summary>
        /// Raised only through OnArbeitsplanChanged, which passes the plan table, the grid and a
        /// row index.
        /// </summary>
        public event ChangeHandler ArbeitsplanEvent;

        /// <summary>
        /// Assigned in Bind; every handler below dereferences it, so none may run before Bind.
        /// </summary>
        private ArticleBinding Artikel;
        private Panel poben;

        private Panel pRechtsObenInhalt;


        private RichTextField tApRtftext;
        private ValidatedTextBox tApName;


        private Label lAp;


        private Label label3;

        private ActionMenu menuPlan;
        private ToolStripMenuItem bApNeu;
        private ToolStripMenuItem bApStandard;
        private ToolStripMenuItem bApUebernehmen;
        internal GridView dgvPlan;
        #region Windows Form Designer generated code

        public ArticleWorkPlanControl() {
            InitializeComponent();

        }

        private System.ComponentModel.IContainer components = null;

        #endregion
        /// <summary>
        /// Raises the change event, then shows the plan table's binding source in the grid and
        /// binds the name box to one column and the rich-text field to two (Rtf and Text).
        /// </summary>
        public void Bind(ArticleBinding artikel) {
            Artikel = artikel;
            OnArbeitsplanChanged(-1);

            dgvPlan.ThisHeaders = AppState.ThisHeaders;
            dgvPlan.DataSource = artikel.DS.GetBindingSource(artikel.Arbeitsplan.TableName);


            artikel.Arbeitsplan.ColumnChanged += new System.Data.DataColumnChangeEventHandler(Arbeitsplan_ColumnChanged);

            artikel.DS.Bind(artikel.Arbeitsplan.TableName, new AppDataSet.ControlBinding(tApName, StringTable.GetText379(), BindableProperty.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null), new AppDataSet.ControlBinding(tApRtftext, StringTable.GetString2553(), BindableProperty.Rtf, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null), new AppDataSet.ControlBinding(tApRtftext, StringTable.GetString2554(), BindableProperty.Text, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null));



            // SaveVersion acts as a marker: it is set at the end of Bind, so the column layout
            // below is applied only while the grid does not yet carry it.
            if (dgvPlan.SaveVersion == StringTable.GetString2555()) return;

            dgvPlan.SetVisibleColumns(true, StringTable.CachedString995(), StringTable.GetText379(), StringTable.GetString2554());
            dgvPlan.FormatColumn(StringTable.GetText379(), 130, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, StringTable.GetString2556(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);

            dgvPlan.FormatColumn(StringTable.GetString2554(), 80, System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft, StringTable.StringAt511(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill);
            dgvPlan.FormatColumn(StringTable.CachedString995(), 35, System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter, StringTable.CachedString1141(), StringTable.GetText5(), System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet);
            dgvPlan.SaveVersion = StringTable.GetString2555();
        }

        /// <summary>
        /// Does nothing when no listener is attached; every call in this class passes -1.
        /// </summary>
        private void OnArbeitsplanChanged(int rowIndex = -1) {
            if (ArbeitsplanEvent == null) return;
            ArbeitsplanEvent(this, new RowChangedEventArgs { Table = Artikel.Arbeitsplan, DataGrid = dgvPlan, dgvRowIndex = rowIndex });
        }
        /// <summary>
        /// Reacts only to the column bound to tApName: a blank value or one matching the lowered
        /// comparison string shows an overlay and puts focus back in the name box.
        /// </summary>
        private void Arbeitsplan_ColumnChanged(object sender, DataColumnChangeEventArgs e) {

            switch (e.Column.ColumnName) {
                case var @case when @case == StringTable.GetText379():

                    // The value is lowercased before comparing, so the match ignores case.
                    if (e.Row[e.Column.ColumnName].ToString().ToLower() == StringTable.GetString1748() || string.IsNullOrWhiteSpace(e.Row[e.Column.ColumnName].ToString())) {
                        OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString2557(), ContentAlignment.MiddleCenter, 30, 50);
                        tApName.Select();
                    }
                    break;
                default:
                    break;
            }

        }
        /// <summary>
        /// With no rows it returns before prompting; otherwise, after a Yes, it removes the current
        /// plan and its dependent ArbeitsFolgen rows, saves the plan table and raises the change
        /// event.
        /// </summary>
        private void DeleteArbeitsplan(object sender, DataGridViewCellMouseEventArgs e) {
            if (Artikel.Arbeitsplan.Rows.Count > 0) {
                if (MessageDialogs.Show(StringTable.GetString2558(), StringTable.GetString2559() + Artikel.CurrentArbeitsplan[StringTable.GetText379()]?.ToString() + StringTable.GetString2508(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun) == DialogResult.No) {
                    return;
                }

                // Read before RemoveCurrent, while the current row is still the plan the user
                // confirmed.
                int idZumLoeschen = (int)Artikel.CurrentArbeitsplan[StringTable.GetText378()];
                Artikel.DS.GetBindingSource(Artikel.Arbeitsplan.TableName).RemoveCurrent();

                // The filter is a fixed prefix followed by the deleted plan's id.
                foreach (DataRow fo in Artikel.ArbeitsFolgen.Select(StringTable.GetString2509() + idZumLoeschen)) {
                    fo.Delete();
                }
            } else {
                return;
            }
            Artikel.DS.SaveTable(Artikel.Arbeitsplan.TableName, false);
            OnArbeitsplanChanged(-1);
        }


        /// <summary>
        /// Clears the flag column on every plan row, then sets it on the current one, leaving that
        /// plan as the only one flagged.
        /// </summary>
        private void SetStandard(object sender, EventArgs e) {
            if (Artikel.CurrentArbeitsplan == null) return;
            // Detached during the bulk writes and reattached at the end.
            Artikel.Arbeitsplan.ColumnChanged -= (new System.Data.DataColumnChangeEventHandler(Arbeitsplan_ColumnChanged));

            DataRow[] dr = Artikel.Arbeitsplan.Select();

            if (dr != null) ValueConverter.SetValue(dr, StringTable.CachedString995(), false);


            Artikel.CurrentArbeitsplan[StringTable.CachedString995()] = true;
            dgvPlan.Refresh();
            Artikel.Arbeitsplan.ColumnChanged += (new System.Data.DataColumnChangeEventHandler(Arbeitsplan_ColumnChanged));
        }

        private void AddArbeitsplan(object sender, EventArgs e) {
            // A new plan is refused while any row matches this filter.
            if (Artikel.Arbeitsplan.Select(StringTable.GetString2505()).Length != 0) {
                OverlayMessage.ShowOverlayDefault(this, 2, StringTable.GetString2560(), ContentAlignment.MiddleCenter, 30, 50);
            } else {
                Artikel.Arbeitsplan.ColumnChanged -= (new System.Data.DataColumnChangeEventHandler(Arbeitsplan_ColumnChanged));
                DataRow dr = Artikel.Arbeitsplan.NewRow();
                // With no rows the first default name is used; with two rows it is the prefix,
                // then 2, then the suffix.
                dr[StringTable.GetText379()] = Artikel.Arbeitsplan.Rows.Count == 0 ? StringTable.StringAt759() : StringTable.GetString2561() + Artikel.Arbeitsplan.Rows.Count + StringTable.GetText40();
                dr[StringTable.GetText102()] = Artikel.ArtikelCode;
                dr[StringTable.GetString2409()] = false;
                // The id comes from a single-value SQL query, not from the table.
                dr[StringTable.GetText378()] = AppState.Sql.QuerySingle<int>(StringTable.GetString2562());

                Artikel.Arbeitsplan.Rows.Add(dr);
                // The row is saved right away, before the user edits its name.
                Artikel.DS.SaveTable(Artikel.Arbeitsplan.TableName, false);

                Artikel.DS.GetBindingSource(Artikel.Arbeitsplan.TableName);
                OnArbeitsplanChanged(-1);

                // Moving to the last item selects the new row so the bound fields show it, and
                // select-all lets the user type over the default name.
                Artikel.DS.GetBindingSource(Artikel.Arbeitsplan.TableName).MoveLast();
                tApName.Select();
                tApName.SelectAll();

                // Reattached only after the row is written, so those writes skip the name check.
                Artikel.Arbeitsplan.ColumnChanged += (new System.Data.DataColumnChangeEventHandler(Arbeitsplan_ColumnChanged));
                OnArbeitsplanChanged(-1);
            }
        }

        private void dgvPlan_RowEnter(object sender, DataGridViewCellEventArgs e) {

            // The edit panel is hidden whenever the entered row index is negative.
            pRechtsObenInhalt.Visible = e.RowIndex >= 0;

            OnArbeitsplanChanged(-1);
        }
    }
}

/*
 * Shows one row per view kind in a grid, taken from a single shared, lazily created ArticleData
 * dataset, and binds the current row's fields to the labels, rich text boxes and number box below
 * it. On load, the form hooks dragging onto the header bar, assigns the grid's data source (which
 * also loads the table), hides and sizes columns, then binds the detail controls. The test button
 * builds a query from the current row and the number box, shows its result in the lower grid, and
 * can write the number back. ArticleData's lookup methods find a row by view kind, and when none
 * exists they create, add and save one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data;
using App.Business;
using App.Core;
using App.Text;
using App.Ui;

namespace App {
	public partial class ArticleListForm : Form {

		/// <summary>
		/// Static, so every instance of the form shares one dataset and its edits; it is created on
		/// first read of Liste and never reset.
		/// </summary>
		private static ArticleData _ds = null;
		public static ArticleData Liste {
			get {
				if (_ds == null) _ds = new ArticleData();
				return _ds;
			}
		}
		private BindingSource BSListen {
			get {
				// GetValueOrDefault is called here only for its side effects: it reads the Listen
				// property, which fills the table, and it adds and saves the Artikelliste row if
				// that row is missing.
				if (!Liste.Tables.Contains(StringTable.StringAt754()))
				{
					Liste.GetValueOrDefault(ViewKind.Artikelliste);
				}
				return Liste.GetBindingSource(StringTable.StringAt754());
			}
		}

		private bool _isvalid = false;
		/// <summary>
		/// Setting this property also swaps the pbResult icon; until the first test, the icon set
		/// in the designer stays visible.
		/// </summary>
		private bool isValid
		{
			get { return _isvalid; }
			set
			{
				_isvalid = value;
				pbResult.Image = value ? global::Core.ImageResources.valid : global::Core.ImageResources.No ;
			}
		}
		public ArticleListForm () {
			InitializeComponent();
		}
		private void ArticleListForm_Load (object sender, EventArgs e) {
			Bounds = FormDragHelper.AttachDragging(pFooter);
			// ConfigureGrid runs before Referenzen, so the table already exists when the controls
			// are bound to it.
			ConfigureGrid();

			Referenzen();
		}

		#region für Fenster

		/// <summary>
		/// Columns are looked up by the same names that Referenzen and ArticleData use, so renaming
		/// a table column means changing it in all three places.
		/// </summary>
		private void ConfigureGrid () {
			dgvListe.DataSource = BSListen;

			dgvListe.Columns[StringTable.StringAt755()].Visible = false;
			dgvListe.Columns[StringTable.StringAt755()].Width = 50;

			dgvListe.Columns[StringTable.StringAt756()].Visible = false;

			dgvListe.Columns[StringTable.StringAt528()].Visible = false;
			dgvListe.Columns[StringTable.StringAt528()].Width = 40;

			dgvListe.Columns[StringTable.StringAt757()].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			dgvListe.Columns[StringTable.StringAt757()].HeaderText = StringTable.StringAt757();

			dgvListe.Columns[StringTable.StringAt758()].Width = 70;
			dgvListe.Columns[StringTable.StringAt758()].HeaderText = StringTable.StringAt759();

			dgvListe.Columns[StringTable.StringAt760()].Visible = false;
			dgvListe.Columns[StringTable.StringAt761()].Visible = false;

			dgvListe.Columns[StringTable.StringAt762()].HeaderText = StringTable.StringAt763();
			dgvListe.Columns[StringTable.StringAt762()].Width = 50;
			dgvListe.Columns[StringTable.StringAt762()].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
		}

		#endregion

		#region Mapping

		/// <summary>
		/// Each binding uses OnPropertyChanged, so every edit in a text box is written into the
		/// current row at once, not when the control loses focus.
		/// </summary>
		private void Referenzen () {
			Liste.Bind(StringTable.StringAt754(), new global::Core.AppDataSet.ControlBinding[] {
				new global::Core.AppDataSet.ControlBinding(lID, StringTable.StringAt528(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(lBezeichner, StringTable.StringAt757(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(tStandardWert, StringTable.StringAt758(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(tAngepasstWert, StringTable.StringAt760(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(tNullWert, StringTable.StringAt761(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(tBemerkung, StringTable.GetText49(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null),
				new global::Core.AppDataSet.ControlBinding(tDBTop, StringTable.StringAt762(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.GetText5(), null) });
		}

		/// <summary>
		/// The value column of the current row is a query template; only its first match of
		/// StringAt764 is replaced with StringAt765 + N + GetText40, where N is tDBTop as an
		/// integer (0 if it doesn't parse). For example, if tDBTop holds "25", N is 25.
		/// </summary>
		private void bResultTest_Click (object sender, EventArgs e) {
			try
			{
				var row = (DataRowView)BSListen.Current;
				var sql = StringExtensions.ReplaceLimited(
					row[StringTable.StringAt760()].ToString(),
					StringTable.StringAt764(),
					StringTable.StringAt765() + (ValueConverter.ToIntOrDefault(tDBTop.Text, 0)).ToString() + StringTable.GetText40(),
					1);

				// This length check runs before the zero check, so an empty template is reported
				// even when N is 0; the zero case below returns without changing isValid.
				if (sql.Length < 10)
				{
					MessageBox.Show(StringTable.StringAt766());
					isValid = false;
					return;
				}

				if ((ValueConverter.ToIntOrDefault(tDBTop.Text, 0)) == 0)
				{
					MessageBox.Show(StringTable.StringAt767());
					return;
				}

				// isValid becomes true when the query runs without error, even if it returns no
				// rows.
				dgvResult.DataSource = AppState.Sql.QueryRowOrTable(sql, StringTable.StringAt768());
				isValid = true;
                if (dgvResult.Rows.Count > 0)
                {
                    // The write-back is offered only when the query returned rows and the user
                    // answers Yes; it stores N for this row, with the row id as the last part of
                    // the statement.
                    if (DialogResult.Yes == MessageBox.Show(StringTable.StringAt769(),
                        StringTable.GetText186(),
                        MessageBoxButtons.YesNo))
                    {
                        AppState.Sql.ExecuteStatement(StringTable.StringAt770() +
                            row[StringTable.StringAt760()]?.ToString().Replace("'", "''") + 
                            StringTable.StringAt771() + 
                            ValueConverter.ToIntOrDefault(tDBTop.Text, 0).ToString() + 
                            StringTable.StringAt557() + 
                            row[StringTable.StringAt528()]?.ToString(), false);
                    }
                }
            }
            catch (Exception ex)
			{
				// Every failure ends here and marks the result invalid, including a null Current
				// row, which throws when the row is indexed.
				System.Windows.Forms.MessageBox.Show(StringTable.StringAt772() + ex.ToString());
				isValid = false;
			}
			
		}

		#endregion

		#region Dispose


		protected override void Dispose (bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion


		#region Component Designer
		/// <summary>
		/// A dataset holding one configuration row per ViewKind; its four public lookups share the
		/// same find-or-create step.
		/// </summary>
		public class ArticleData : global::Core.AppDataSet {
			public ArticleData () {
				this.DataSetName = StringTable.CachedText4975();
			}
			/// <summary>
			/// The first access fills the table; after that, the getter returns the table held by
			/// the static Liste instance.
			/// </summary>
			private DataTable Listen {
				get {
					if (!Tables.Contains(StringTable.StringAt754())) this.FillTable(StringTable.StringAt754(), StringTable.CachedText4976(), true, null, true);
					return Liste.Tables[StringTable.StringAt754()];
				}
			}
			public string GetText (ViewKind art) {
				// The filter text is built from the enum's name, so the row is matched by name,
				// not by its numeric id.
				DataRow dr = System.Linq.Enumerable.FirstOrDefault<DataRow>(Listen.Select(StringTable.CachedText4977() + art.ToString() + StringTable.GetText393()));
				if (dr == null) {
					dr = InitRow(art, Listen.NewRow());
					Listen.Rows.Add(dr);
					// A missing row is saved as soon as it is created, so each lookup for a new
					// view kind adds that row to storage.
					this.SaveTable(Listen.TableName, false);
				}
               

                // The StringAt760 column, when set, takes priority; otherwise the StringAt758
                // column is returned.
                if (dr[StringTable.StringAt760()]== System.DBNull.Value) return dr[StringTable.StringAt758()].ToString();
				else return dr[StringTable.StringAt760()].ToString();
			}
            public string GetTitle(ViewKind art)
            {
                DataRow dr = System.Linq.Enumerable.FirstOrDefault<DataRow>(Listen.Select(StringTable.CachedText4977() + art.ToString() + StringTable.GetText393()));
                if (dr == null) {
                    dr = InitRow(art, Listen.NewRow());
                    Listen.Rows.Add(dr);
                    this.SaveTable(Listen.TableName, false);
                }

                // Fallback order is StringAt756, then StringAt760, then StringAt758; the first
                // non-null value wins.
                if (dr[StringTable.StringAt756()] != System.DBNull.Value) return dr[StringTable.StringAt756()].ToString();
                else if (dr[StringTable.StringAt760()] != System.DBNull.Value) return dr[StringTable.StringAt760()].ToString();
                else return dr[StringTable.StringAt758()].ToString();
            }
            public string GetValueOrDefault(ViewKind art)
            {
                DataRow dr = System.Linq.Enumerable.FirstOrDefault<DataRow>(Listen.Select(StringTable.CachedText4977() + art.ToString() + StringTable.GetText393()));
                if (dr == null)
                {
                    dr = InitRow(art, Listen.NewRow());
                    Listen.Rows.Add(dr);
                    this.SaveTable(Listen.TableName, false);
                }

                // A StringAt762 value that converts to 0 (zero or not an integer) gives
                // StringAt661; for example, 100 gives "100".
                return ValueConverter.ToIntOrDefault(dr[StringTable.StringAt762()], 0)==0? StringTable.StringAt661():dr[StringTable.StringAt762()].ToString();
            }
            public DataRow GetRow(ViewKind art)
            {
                DataRow dr = System.Linq.Enumerable.FirstOrDefault<DataRow>(Listen.Select(StringTable.CachedText4977() + art.ToString() + StringTable.GetText393()));
                if (dr == null)
                {
                    dr = InitRow(art, Listen.NewRow());
                    Listen.Rows.Add(dr);
                    this.SaveTable(Listen.TableName, false);
                }
                return dr;
            }

            /// <summary>
            /// The id is the enum's integer value and the name is its text, which is the name the
            /// lookup filter matches on.
            /// </summary>
            private static DataRow InitRow (ViewKind art, DataRow dr) {
                dr[StringTable.StringAt528()] = (int)art;
                dr[StringTable.StringAt757()] = art.ToString();
                
                // Only Artikelliste, AdressArtikel, ProjektSuche and ProjektSucheAdresse get
                // default text and a count of 100; the VL kinds are left with just the id and the
                // name.
                switch (art) {
                    case ViewKind.Artikelliste:
                        dr[StringTable.StringAt758()] = StringTable.CachedText4978();
                        dr[StringTable.StringAt762()] = 100;
                        break;
                    case ViewKind.AdressArtikel:
                        dr[StringTable.StringAt758()] = StringTable.CachedText4979();
                        dr[StringTable.StringAt762()] = 100;
                        break;
                    case ViewKind.VLOffen:
                        break;
                    case ViewKind.VLArbeit:
                        break;
                    case ViewKind.VLAngebot:
                        break;
                    case ViewKind.VLAuftrag:
                        break;
                    case ViewKind.VLLieferschein:
                        break;
                    case ViewKind.VLArchiv:
                        break;
                    case ViewKind.VLRechnung:
                        break;
                    case ViewKind.VLGutschrift:
                        break;
                    case ViewKind.ProjektSuche:
                        dr[StringTable.StringAt758()] = StringTable.CachedText4980();
                        dr[StringTable.StringAt762()] = 100;
                        break;
                    case ViewKind.ProjektSucheAdresse:
                        dr[StringTable.StringAt758()] = StringTable.CachedText4981();
                        dr[StringTable.StringAt762()] = 100;
                        break;
                }
                return dr;
            }
        }

		#endregion

	}
}

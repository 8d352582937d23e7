/*
 * Shows drawings from a distinct table in the left grid and their versions from a table of all
 * versions in the right grid, with detail fields bound to the current version. The constructor
 * assigns both grids' data sources, binds the detail fields and applies an optional start filter
 * on Titel. New drawings and new versions are added as rows to these tables. The OK handler stores
 * the current version's id in CurrentId. Escape and the cancel button close only after a
 * confirmation. Deleting a version first queries the database for references to it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using App.Text;

namespace AddressEditor {
    public partial class SelectionDialog : App.BorderlessForm {
        /// <summary>
        /// Set by OkButton_Click from the id column of the current version row; 0 when there is no
        /// current row or its value does not convert to int.
        /// </summary>
        public int CurrentId = 0;
        /// <summary>
        /// An empty filter applies nothing. Any other value becomes a LIKE pattern on Titel with
        /// single quotes doubled, so O'Neil gives '%O''Neil%'. A null filter passes the != "" test
        /// and becomes '%%'.
        /// </summary>
        public SelectionDialog ( string filter = "" ) {
            InitializeComponent();
            if( DesignMode )
                return;
            // The chained assignment gives Font and FontDefaultStyle the same default font.
            rtfText.FontDefaultStyle = rtfText.Font = App.Core.AppSettings.DefaultRtfFont;
            // The rectangle returned by the drag helper becomes the form's position and size.
            Bounds = App.Ui.FormDragHelper.AttachDragging( Header );
            SetupDistinctGrid( DGVZeichnung );
            SetupVersionsGrid( dgvZeichnungVersionen );
            BindControls();
            // With no drawings loaded, the version pane stays disabled until a new drawing enables it.
            pUnten.Enabled = App.DataTables.TableDistinct.Rows.Count > 0;
            if( filter != "" ) {
                App.DataTables.BSDistinct.Filter = string.Format( "(Titel like '%{0}%')", ( filter ?? "" ).Replace( "'", "''" ) );
                App.DataTables.BSDistinct.MoveFirst();
                App.DataTables.BSDistinct.EndEdit();
            }
            return;
        }
        /// <summary>
        /// Runs on every close path, so the layout is saved whether the dialog ends through OK,
        /// Escape or the window itself.
        /// </summary>
        private void SelectionDialog_FormClosing ( object sender, FormClosingEventArgs e ) {
            App.Ui.FormDragHelper.SaveFormLayout( this );
            return;
        }

        /// <summary>
        /// Column setup runs only while the grid's SaveVersion differs from "V1", and the method
        /// sets it to "V1" afterwards. The data source is assigned in either case, so changes to
        /// these columns only reach grids whose marker is not "V1".
        /// </summary>
        private void SetupDistinctGrid ( App.Ui.GridView grid ) {
            grid.ThisHeaders = App.Core.AppState.ThisHeaders;
            grid.DataSource = App.DataTables.BSDistinct;
            if( grid.SaveVersion == "V1" )
                return;
            grid.SetVisibleColumns( false, new object[] { StringTable.GetText379(), StringTable.GetString2512(), StringTable.StringAt792() } );
            grid.SetColumn( StringTable.GetText379(), 120, DataGridViewContentAlignment.MiddleLeft, "Bezeichnung", "", DataGridViewAutoSizeColumnMode.Fill );
            grid.SetColumn( StringTable.GetString2512(), 80, DataGridViewContentAlignment.MiddleCenter, "Index", "", DataGridViewAutoSizeColumnMode.NotSet );
            grid.SetColumn( StringTable.GetString2553(), 100, DataGridViewContentAlignment.MiddleLeft, StringTable.GetString2553(), "", DataGridViewAutoSizeColumnMode.Fill );
            grid.SetColumn( StringTable.StringAt792(), 45, DataGridViewContentAlignment.MiddleCenter, StringTable.StringAt792(), "", DataGridViewAutoSizeColumnMode.NotSet );
            grid.SaveVersion = "V1";
            return;
        }
        /// <summary>
        /// Same pattern as SetupDistinctGrid, bound to the table of all versions and with one more
        /// column than the distinct grid.
        /// </summary>
        private void SetupVersionsGrid ( App.Ui.GridView grid ) {
            grid.ThisHeaders = App.Core.AppState.ThisHeaders;
            grid.DataSource = App.DataTables.BSAll;
            if( grid.SaveVersion == "V1" )
                return;
            grid.SetVisibleColumns( false, new object[] { StringTable.GetText379(), StringTable.GetString2512(), StringTable.GetString2510(), StringTable.StringAt792() } );
            grid.SetColumn( StringTable.GetText379(), 120, DataGridViewContentAlignment.MiddleLeft, "Bezeichnung", "", DataGridViewAutoSizeColumnMode.Fill );
            grid.SetColumn( StringTable.GetString2512(), 60, DataGridViewContentAlignment.MiddleCenter, "Index", "", DataGridViewAutoSizeColumnMode.NotSet );
            grid.SetColumn( StringTable.GetString2510(), 75, DataGridViewContentAlignment.MiddleCenter, StringTable.Text4484(), StringTable.GetText48(), DataGridViewAutoSizeColumnMode.NotSet );
            grid.SetColumn( StringTable.GetString2553(), 100, DataGridViewContentAlignment.MiddleLeft, StringTable.GetString2553(), "", DataGridViewAutoSizeColumnMode.Fill );
            grid.SetColumn( StringTable.StringAt792(), 45, DataGridViewContentAlignment.MiddleCenter, StringTable.StringAt792(), "", DataGridViewAutoSizeColumnMode.NotSet );
            grid.SaveVersion = "V1";
            return;
        }
        
        /// <summary>
        /// Every binding uses OnPropertyChanged, so each edit to a detail field is written into the
        /// current version row as it is made, not when focus leaves.
        /// </summary>
        private void BindControls () {
            App.DataTables.DSGlobal.Bind( App.DataTables.TableAll.TableName, new global::Core.AppDataSet.ControlBinding[] {
                                                        new global::Core.AppDataSet.ControlBinding( tZName, StringTable.GetText379(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null ),
                                                        new global::Core.AppDataSet.ControlBinding( tgueltig, StringTable.GetString2510(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null ),
                                                        new global::Core.AppDataSet.ControlBinding( tZIndex, StringTable.GetString2512(), global::Core.BindableProperty.Text, DataSourceUpdateMode.OnPropertyChanged, true, "", null ),
                                                        new global::Core.AppDataSet.ControlBinding( rtfText, StringTable.GetString2553(), global::Core.BindableProperty.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, "", null ),
                                                        new global::Core.AppDataSet.ControlBinding( dmsZeichnung, StringTable.GetText378(), global::Core.BindableProperty.Value, DataSourceUpdateMode.OnPropertyChanged, true, "", null ),
                                                        new global::Core.AppDataSet.ControlBinding( chkAktiv, StringTable.StringAt792(), global::Core.BindableProperty.Checked, DataSourceUpdateMode.OnPropertyChanged, true, "", null ) } );
            return;
        }
        /// <summary>
        /// Clearing the selection before the hit test means that a click below the last row leaves
        /// no row selected, because iDGV is then -1. A double-click selects the row and then
        /// presses OK.
        /// </summary>
        private void dgvZeichnungVersionen_MouseDown ( object sender, MouseEventArgs e ) {
            App.Ui.GridView grid = sender as App.Ui.GridView;
            grid.ClearSelection();
            DataGridView.HitTestInfo hit = grid.HitTest( e.X, e.Y );
            grid.iDGV = hit.RowIndex;
            if( grid.iDGV > -1 ) {
                grid.Rows[grid.iDGV].Selected = true;
            }
            if( e.Clicks == 2 )
                OkButton.PerformClick();
            return;
        }
        /// <summary>
        /// F2 is swallowed without action. Escape goes through EscButton, so it gets the same
        /// confirmation. All other keys go to the base form.
        /// </summary>
        protected override bool ProcessCmdKey ( ref Message msg, Keys keyData ) {
            switch( keyData ) {
                case Keys.F2:
                    break;
                case Keys.Escape:
                    EscButton.PerformClick();
                    break;
                default:
                    return base.ProcessCmdKey( ref msg, keyData );
            }
            return true;
        }
        //Index erhöhen
        private void indexNeuToolStripMenuItem_Click ( object sender, EventArgs e ) {
            DataRow current = App.DataTables.CurrentRowDistinct.Row;
            DataRow row = App.DataTables.TableAll.NewRow();
            row[StringTable.GetText379()] = current[StringTable.GetText379()];
            row[StringTable.GetString2512()] = current[StringTable.GetString2512()].ToString() + " (2)";
            row[StringTable.GetString2510()] = DateTime.Now.ToShortDateString();
            row[StringTable.StringAt730()] = App.Core.AppState.UserNr;
            App.DataTables.TableAll.Rows.Add( row );
            // The new version becomes the current row, so focus moves to the name field bound to it.
            App.DataTables.BSAll.MoveLast();
            App.DataTables.ClearAllData();
            tZName.Select();
            return;
        }
        //Neu
        private void miNeueZeichnung_Click ( object sender, EventArgs e ) {
            DataRow row = App.DataTables.TableDistinct.NewRow();
            row[StringTable.GetText379()] = DateTime.Now.ToUniversalTime();
            row[StringTable.GetString2512()] = "";
            row[StringTable.GetString2510()] = DateTime.Now.ToShortDateString();
            row[StringTable.StringAt792()] = true;
            App.DataTables.TableDistinct.Rows.Add( row );
            App.DataTables.BSDistinct.MoveLast();
            pUnten.Enabled = true;
            indexNeuToolStripMenuItem_Click( sender, e );
            return;
        }
        /// <summary>
        /// When there is no current version row, the ?[] access yields null and CurrentId becomes
        /// 0.
        /// </summary>
        private void OkButton_Click ( object sender, EventArgs e ) {
            CurrentId = App.ValueConverter.To<int>( App.DataTables.CurrentRowAll?[StringTable.GetText378()], 0 );
            App.DataTables.ClearAllData();
            return;
        }
        /// <summary>
        /// Runs on every keystroke and uses the same quoting as the constructor. Clearing the box
        /// gives '%%', and the list jumps back to its first row.
        /// </summary>
        private void tFilter_TextChanged ( object sender, EventArgs e ) {
            App.DataTables.BSDistinct.Filter = string.Format( "(Titel like '%{0}%')", tFilter.Text.Replace( "'", "''" ) );
            App.DataTables.BSDistinct.MoveFirst();
            App.DataTables.BSDistinct.EndEdit();
            return;
        }
        /// <summary>
        /// The designer sets this button's DialogResult to None, so the dialog closes only when the
        /// user confirms with OK. Cancel leaves it open with its changes.
        /// </summary>
        private void EscButton_Click ( object sender, EventArgs e ) {
            if( DialogResult.OK == App.Ui.MessageDialogs.Show( "Fenster 'Zeichnungen' verlassen", "Wollen Sie das Fenster wirklich verlassen?\r\nDie Änderungen werden dann verworfen!", MessageBoxButtons.OKCancel, App.Core.ColorScheme2.DefaultBraun ) ) {
                Close();
            }
            return;
        }
        /// <summary>
        /// Does nothing when there is no current version. An active version is simply switched off.
        /// Switching a version on first clears the flag on every row with the same title, so only
        /// this one stays active. Example: versions "A" (active) and "A (2)" of title X, click on
        /// "A (2)": "A" becomes false, "A (2)" true.
        /// </summary>
        private void lAktiv_Click ( object sender, EventArgs e ) {
            DataRowView rowView = App.DataTables.CurrentRowAll;
            if( rowView == null )
                return;
            bool active = App.ValueConverter.To<bool>( rowView[StringTable.StringAt792()], false );
            string title = rowView[StringTable.GetText379()].ToString();
            if( active ) {
                rowView[StringTable.StringAt792()] = false;
            }
            else {
                App.ValueConverter.SetValue( App.DataTables.TableAll.Select( "Titel = '" + title.Replace( "'", "''" ) + "'" ), StringTable.StringAt792(), false );
                rowView[StringTable.StringAt792()] = true;
            }
            return;
        }
        /// <summary>
        /// Called only from CellClick, so after lAktiv_Click changes the flag the label shows the
        /// new state only after the next cell click. The flag is read from the binding source's
        /// current row, not from the selected grid row.
        /// </summary>
        private void UpdateDetailPanel () {
            if( dgvZeichnungVersionen.SelectedRows.Count > 0 ) {
                pRechtsunten.Visible = true;
                if( App.ValueConverter.To<bool>( ( App.DataTables.BSAll.Current as DataRowView )[StringTable.StringAt792()], false ) ) {
                    lAktiv.Text = "Aktiv";
                    lAktiv.BackColor = Color.Gray;
                }
                else {
                    lAktiv.Text = "verborgen";
                    lAktiv.BackColor = Color.DarkRed;
                }
            }
            else
                pRechtsunten.Visible = false;
            return;
        }
        private void dgvZeichnungVersionen_CellClick ( object sender, DataGridViewCellEventArgs e ) {
            UpdateDetailPanel();
            return;
        }
        /// <summary>
        /// The id comes from the clicked row. If any row in dbo.relArbeitszeichnung references that
        /// id, nothing is removed and a message is shown.
        /// </summary>
        private void dgvZeichnungVersionen_DeleteColumnClick ( object sender, DataGridViewCellMouseEventArgs e ) {
            int id = App.ValueConverter.To<int>( dgvZeichnungVersionen.Rows[e.RowIndex].Cells[StringTable.GetText378()].Value, 0 );
            if( App.Core.AppState.Sql.Query( "SELECT ReadToken FROM dbo.relArbeitszeichnung WHERE ZeichnungID = " + id.ToString(), StringTable.GetText118() ).Rows.Count > 0 ) {
                MessageBox.Show( "Sie können erst löschen, \r\nwenn kein Arbeitsdokument \r\nmehr auf diese Version verweist." );
                return;
            }
            // This removes the binding source's current row, while the database delete uses the id
            // taken from the clicked row.
            App.DataTables.BSAll.RemoveCurrent();
            App.Core.AppState.Sql.Execute( "DELETE FROM dbo.relZeichnung WHERE ID = " + id.ToString(), false );
            // When no versions remain, the user can remove the current drawing as well. Answering
            // No keeps it with no versions.
            if( dgvZeichnungVersionen.Rows.Count == 0 ) {
                if( DialogResult.Yes == MessageBox.Show( "Sie haben alle Versionen gelöscht!\r\nSoll der Hauptdatensatz auch gelöscht werden?", "Löschbestätigung", MessageBoxButtons.YesNo ) ) {
                    App.DataTables.BSDistinct.RemoveCurrent();
                }
            }
            return;
        }
    }
}

/*
 * Extends the WinForms DataGridView with column settings that are loaded and saved per version,
 * image action columns that raise their own click events, red text for flagged rows or cells,
 * mouse handling that records the clicked row, and row lookup helpers. BindDataSource creates a
 * GridSettingsStore and hooks DataBindingComplete before it assigns DataSource. That assignment
 * runs OnDataSourceChanged, which wires the header click and the row pre-paint handler. Binding
 * completion then loads the stored settings and adds the action columns. Changes made in the
 * column editor go back to the store through the SaveVersion setter, which saves only while
 * useGridSaveNew is set.
 */
using System.Linq;

namespace Grids
{
	public class CustomDataGridView : System.Windows.Forms.DataGridView
	{
		/// <summary>
		/// Row index of the last mouse-down hit test, or -1 when the press was not over a data row.
		/// MoveSelection also updates it when it moves the selection by keyboard-style steps.
		/// </summary>
		[System.ComponentModel.DefaultValue(-1)]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Wird in OnMouseDownEvent gefeuert, wenn OnMouseDownNoEvent auf false steht")]
		public int CurrentRowIndex { get { return _idgv; } set { _idgv = value; } }

		/// <summary>
		/// Set on each mouse-down to whether the pointer was above ColumnHeadersHeight, which means
		/// inside the column header band.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Browsable(false)]
		public bool idgvHeader { get; set; } = false;
		private int _idgv = -1;

		// Hinzufügung Kontextmenu
		private GridContextMenu cmenu { get; set; }
		private System.Windows.Forms.ToolStripMenuItem ItemKopieren { get; set; }

		private System.Drawing.Font defaultFontStyle = new System.Drawing.Font(strings.General.MainFont, 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
		/// <summary>
		/// Applies the theme and the fixed grid options, then invalidates so the first paint uses
		/// them.
		/// </summary>
		public CustomDataGridView() { this.Initialize(); this.Invalidate(); }

		/// <summary>
		/// The theme is applied first and the explicit settings follow it. Full-row selection is
		/// combined with MultiSelect, so several whole rows can be selected at once.
		/// </summary>
		private void Initialize() {
			App.Core.AppSettings.CustomColor.ApplyGridTheme(this);
			MultiSelect = true;
			TabStop = false;
			AllowUserToOrderColumns = true;
			AllowUserToAddRows = false;
			BorderStyle = System.Windows.Forms.BorderStyle.None;
			SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
		}

		// The layout code sets these three to null; a null keeps the grid's own style.
		/// <summary>Gets or sets the style applied to the cells of a DataGridView control.</summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.DataGridViewCellStyle DefaultCellStyle { get => base.DefaultCellStyle; set { if (value != null) base.DefaultCellStyle = value; } }

		/// <summary>Gets the default style applied to alternating rows of a DataGridView control.</summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.DataGridViewCellStyle AlternatingRowsDefaultCellStyle { get => base.AlternatingRowsDefaultCellStyle; set { if (value != null) base.AlternatingRowsDefaultCellStyle = value; } }

		/// <summary>Gets the style applied to even-numbered rows in a DataGridView control.</summary>
		[System.ComponentModel.Browsable(false)]
		public new System.Windows.Forms.DataGridViewCellStyle RowsDefaultCellStyle { get => base.RowsDefaultCellStyle; set { if (value != null) base.RowsDefaultCellStyle = value; } }

		/// <summary>
		/// When true, assigning SaveVersion writes the current column settings through the store.
		/// BindDataSource sets it, and so does OnDataSourceChanged whenever AutoGenerateColumns is
		/// off.
		/// </summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool useGridSaveNew { get; set; } = false;
		private string RegistryVersion = strings.System.Version;
		private bool useGetVersionForSave = false;

		/// <summary>Raises the System.Windows.Forms.DataGridView.DataSourceChanged event.</summary>
		/// <param name="e">An System.EventArgs that contains the event data.</param>
		protected override void OnDataSourceChanged(System.EventArgs e)
		{
			// The header-click handler is removed before it is added, so repeated DataSource
			// changes leave exactly one subscription and one column editor per right click.
			base.OnDataSourceChanged(e);
			if (!AutoGenerateColumns) useGridSaveNew = true;
			ColumnHeaderMouseClick -= new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.HeaderMouseClicked);
			ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.HeaderMouseClicked);
			UpdateRowPrePaintHandler();
		}

		/// <summary>Raises the System.Windows.Forms.DataGridView.DataError event.</summary>
		/// <param name="displayErrorDialogIfNoHandler"></param>
		/// <param name="e"></param>
		protected override void OnDataError(bool displayErrorDialogIfNoHandler, System.Windows.Forms.DataGridViewDataErrorEventArgs e) { e.Cancel = true; }

		/// <summary>use CN.loadedColumns as List of DataGridViewColumns to load the settings</summary>
		[System.ComponentModel.DefaultValue(null)]
		public System.Collections.Generic.List<System.Windows.Forms.DataGridViewColumn> loadedColumns { get; set; }

		#region Load Module
		private string _version = null;

		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Die Version ist nur für GetSettings ")]
		public string Version { get => _version; set => _version = value; }
		/// <summary>
		/// When Version is null it is first set to strings.Forms.Empty, so later calls to this
		/// overload reuse the same value.
		/// </summary>
		public void BindData(object _DataSourceClass) { this.BindDataSource(Version ?? (Version = strings.Forms.Empty), _DataSourceClass); }
		public void BindData(string version, object _DataSourceClass) { this.BindDataSource(version, _DataSourceClass); }
		/// <summary>
		/// Order matters here. The binding-complete handler must be attached before DataSource is
		/// assigned, because that assignment is what raises DataBindingComplete. In design mode
		/// nothing is bound.
		/// </summary>
		public void BindDataSource(string version, object _DataSourceClass, bool UseNameAsDataPropertyName = false)
		{
			if (App.Ui.EnvironmentInfo.isDesignMode) return;

			// Renames each column that has a DataPropertyName to that name, so lookups by Name and
			// by bound property agree. Columns without a DataPropertyName keep their name.
			if (UseNameAsDataPropertyName)
			{
				foreach (System.Windows.Forms.DataGridViewColumn item in Columns)
					if (!string.IsNullOrEmpty(item.DataPropertyName) && item.Name != item.DataPropertyName) item.Name = item.DataPropertyName;
			}
			AutoGenerateColumns = false;
			useGridSaveNew = true;
			RegistryVersion = version;
			useGetVersionForSave = true;
			// The store is created only on the first bind. A later bind with a different version
			// still uses the store made with the first version.
			if (loadsave == null) loadsave = new GridSettingsStore(this, version);
			// Shown only under an attached debugger when the version equals strings.Forms.Empty.
			// It names the store's registry value plus the grid name, so the unversioned grid can
			// be found.
			if (System.Diagnostics.Debugger.IsAttached & version == strings.Forms.Empty) App.Toast.Show(strings.General.Achtung, strings.Messages.Settings_LoadModul + loadsave.RegistryValueName + Name, System.Drawing.Color.DarkOrange, 5000);
			DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.OnBindingComplete);
			DataSource = _DataSourceClass;
		}
		private GridSettingsStore loadsave { get; set; }

		/// <summary>
		/// Unsubscribes itself first, so settings load and action columns are added only once per
		/// BindDataSource call, even if binding completes again later. The action columns are added
		/// after the stored settings are loaded.
		/// </summary>
		private void OnBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			DataBindingComplete -= new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(OnBindingComplete);
			loadsave.LoadSettings();
			this.AddActionColumns();
			ResumeLayout(true);
		}
		#endregion

		/// <summary>
		/// Normalises both paint targets to "none" when they are null or empty or name a missing
		/// column. PaintedRedColumn additionally requires the outoftime column. PaintRedCells is
		/// hooked when there is a print column pair, a valid paint target, or both columns of the
		/// second cached pair.
		/// </summary>
		private void UpdateRowPrePaintHandler()
		{
			if (App.DataExtensions.ConvertOrDefault<string>(_paintedRedRow, strings.General.Empty) == strings.General.Empty || !Columns.Contains(_paintedRedRow)) _paintedRedRow = "none";
			if (!Columns.Contains(strings.General.outoftime) || App.DataExtensions.ConvertOrDefault<string>(_paintedRedColumn, strings.General.Empty) == strings.General.Empty || !Columns.Contains(_paintedRedColumn)) _paintedRedColumn = "none";

			if ((Columns.Contains(strings.General.ColumnPrintButton) && Columns.Contains(strings.General.IsPrintButton)) || _paintedRedRow != "none" || _paintedRedColumn != "none" || (Columns.Contains(App.Resources.StringTable.CachedString2577()) && Columns.Contains(App.Resources.StringTable.CachedString2578())))
			{
				// Remove-then-add keeps a single PaintRedCells subscription across repeated
				// DataSource changes.
				RowPrePaint -= new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.PaintRedCells);
				RowPrePaint += new System.Windows.Forms.DataGridViewRowPrePaintEventHandler(this.PaintRedCells);
			}

		}

		#region GetEvents
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler PrinterColumnClick;
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler EditColumnClick;
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler StatusColumnClick;
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler StandardColumnClick;
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler DeleteColumnClick;
		public event System.Windows.Forms.DataGridViewCellMouseEventHandler AdressColumnClick;

		/// <summary>
		/// An image column is added only for events that already have a subscriber when binding
		/// completes, so handlers must be attached before binding. The Standard and Adress columns
		/// also need their source column to exist. New columns are appended after the loaded
		/// settings have been applied.
		/// </summary>
		private void AddActionColumns()
		{
			base.SuspendLayout();



			if (PrinterColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Printer) { Name = strings.General.ColumnPrintButton, DataPropertyName = strings.General.IsPrintButton, HeaderText = strings.General.PrintButtonCaption });
			}

			if (EditColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Edit) { Name = strings.General.ColumnEditButton, HeaderText = strings.General.Edit });
			}

			if (StatusColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Status) { Name = strings.General.ColumnStatus, DataPropertyName = strings.General.urlaubsanzahl, HeaderText = strings.General.Optional });
			}

			if (DeleteColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Delete) { Name = strings.General.ColumnDelete, HeaderText = strings.General.Delete });
			}

			if (Columns.Contains(strings.General.Sorting) && StandardColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Standard) { Name = strings.General.ColumnStandard, DataPropertyName = strings.General.Sorting, HeaderText = strings.General.Standard });
			}

			if (Columns.Contains(strings.General.ANGESTELLTER) && AdressColumnClick != null)
			{
				Columns.Add(new ImageActionColumn(RowAction.Adress) { Name = strings.General.ColumnAdress, DataPropertyName = strings.General.ANGESTELLTER, HeaderText = strings.General.Address });
			}
			base.ResumeLayout();
		}
		#region PaintedRedRows
		private string _paintedRedRow;

		/// <summary>DefaultValue("noColumnDetected")</summary>
		[System.ComponentModel.DefaultValue("noColumnDetected")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("[Active OnDataSourceChanged]\r\nmust have Column[outoftime]\r\nInputValue = ColumnToPaint: \r\nEvent: [InputValue].Forcolor = Color.Red when Column[outoftime].Value == 1\r\n! Column[outoftime].visible = false" )]
		public string PaintedRedColumn { get { return _paintedRedColumn; } set { _paintedRedColumn = value; } }
		private string _paintedRedColumn;

		[System.ComponentModel.DefaultValue("noColumnDetected")]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("[Active OnDataSourceChanged]\r\nInputValue = ColumnWithBoolValue: \r\n Row.Forcolor = Color.Red when Column[InputValue].Value == 1\r\n! Column[InputValue].visible = false" )]
		public string PaintedRedRow { get { return _paintedRedRow; } set { _paintedRedRow = value; } }

		/// <summary>
		/// Runs before each row paints. Index -1 is skipped. A value that converts to integer 1
		/// counts as flagged. For example, a PaintedRedRow cell of 1 turns the whole row's text
		/// red, while 0 or an unconvertible value leaves it unchanged. Styles are assigned only
		/// when they differ from red.
		/// </summary>
		private void PaintRedCells(object sender, System.Windows.Forms.DataGridViewRowPrePaintEventArgs e)
		{
			if (e.RowIndex < 0) return;
			System.Windows.Forms.DataGridViewRow _row = (sender as System.Windows.Forms.DataGridView).Rows[e.RowIndex];
			if (_paintedRedRow != "none")
			{
				bool test = App.DataExtensions.ConvertOrDefault<int>(_row.Cells[_paintedRedRow].Value, 0) == 1;
				if (test)
				{
					if (_row.DefaultCellStyle.ForeColor != System.Drawing.Color.Red)
					{
						_row.DefaultCellStyle.ForeColor = System.Drawing.Color.Red;
						// The selection colour is set only while the row is selected. The else
						// branch catches a row that became red earlier and is selected now.
						if (_row.Selected) _row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
					}
					else if (_row.Selected && _row.DefaultCellStyle.SelectionForeColor != System.Drawing.Color.Red) _row.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Red;
				}
			}
			if (Columns.Contains(strings.General.outoftime) && _paintedRedColumn != "none")
			{
				bool test = App.DataExtensions.ConvertOrDefault<int>(_row.Cells[strings.General.outoftime].Value, 0) == 1;
				// This return ends the whole handler, which is safe because the cell colouring is
				// the last step.
				if (!test) return;

				if (_row.Cells[_paintedRedColumn].Style.ForeColor != System.Drawing.Color.Red)
				{
					_row.Cells[_paintedRedColumn].Style.ForeColor = System.Drawing.Color.Red;
					if (_row.Selected) _row.Cells[_paintedRedColumn].Style.SelectionForeColor = System.Drawing.Color.Red;
				}
				else if (_row.Selected && _row.Cells[_paintedRedColumn].Style.SelectionForeColor != System.Drawing.Color.Red) _row.Cells[_paintedRedColumn].Style.SelectionForeColor = System.Drawing.Color.Red;
			}
		}
		#endregion

		/// <summary>
		/// Clicks on headers (index below zero) go straight to base. On an ImageActionColumn, the
		/// column's CType picks which event to raise, with the grid as sender.
		/// </summary>
		protected override void OnCellMouseClick(System.Windows.Forms.DataGridViewCellMouseEventArgs f)
		{
			if (f.RowIndex < 0 || f.ColumnIndex < 0) base.OnCellMouseClick(f);
			else
			{
				var column = Columns[f.ColumnIndex] as ImageActionColumn;

				if (column != null)
				{
                 switch (column.CType)
					{
						case RowAction.Printer:
							if (PrinterColumnClick != null) PrinterColumnClick(this, f);
							break;
						case RowAction.Edit:
							if (EditColumnClick != null) EditColumnClick(this, f);
							break;
						case RowAction.Status:
							if (StatusColumnClick != null) StatusColumnClick(this, f);
							break;
						case RowAction.Delete:
							if (DeleteColumnClick != null) DeleteColumnClick(this, f);
							// Delete returns without calling base, so CellMouseClick subscribers
							// do not see clicks on the delete column. Every other case falls
							// through to base.
							return;
						case RowAction.Standard:
							if (StandardColumnClick != null) StandardColumnClick(this, f);
							break;
						case RowAction.Adress:
							if (AdressColumnClick != null) AdressColumnClick(this, f);
							break;
                  default:
                     break;
					}
				}
				base.OnCellMouseClick(f);
			}
		}
		#endregion

		#region ClearSelection
		/// <summary>
		/// Backing field for ClearSelectionOnMouseDown, which defaults to true.
		/// </summary>
		private bool _clearselectiononmousedown = true;
		/// <summary>DefaultValue(true)</summary>
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.Browsable(true)]
		public bool ClearSelectionOnMouseDown { get { return _clearselectiononmousedown; } set { _clearselectiononmousedown = value; } }
		#endregion

		#region Implement Object and some MouseEvents

		/// <summary>
		/// Set on a right click over a data row to that row's DataBoundItem. It keeps its previous
		/// value on other clicks.
		/// </summary>
		public object objDataBountItem { get; set; }

		private bool _onMouseDownNoEvent;
		/// <summary>
		/// Raised on a multi-click that is not a right click over a data row. The sender is the
		/// boxed row index, not the grid, and the argument is the row's DataBoundItem.
		/// </summary>
		public event System.EventHandler<object> RowDoubleClicked;

		/// <summary>True if you don´t want to implement CurrentRowIndex</summary>
		[System.ComponentModel.DefaultValue(false)]
		public bool OnMouseDownNoEvent { get => _onMouseDownNoEvent; set => _onMouseDownNoEvent = value; }

		/// <summary>Raises the System.Windows.Forms.DataGridView.MouseDown event.</summary>
		/// <param name="e">CurrentRowIndex implementation and setting. On right click and OnMouseDownNoEvent and idgvHeader are running by default. If you don´t want pick Up statement With  OnMouseDownNoEvent</param>
		protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
		{
			// Returning here also skips base.OnMouseDown, so the grid's own mouse-down selection
			// and the MouseDown event are suppressed entirely while this flag is true.
			if (OnMouseDownNoEvent) return; // In Formdesignern können AddEvents nicht gesetzt werden oder überschrieben. Daher wird die Funktion hier blockiert

			System.Windows.Forms.DataGridView.HitTestInfo _hti = HitTest(e.X, e.Y);
			CurrentRowIndex = _hti.RowIndex;
			idgvHeader = e.Y < this.ColumnHeadersHeight;
			if (e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				if (_hti.RowIndex >= 0)
				{
					ClearSelection();
					Rows[_hti.RowIndex].Selected = true;
					// A right click on the row header reports ColumnIndex -1, so the value is
					// clamped to 0 to give CurrentCell a real cell.
					CurrentCell = Rows[_hti.RowIndex].Cells[System.Math.Max(0, _hti.ColumnIndex)];
					if (!Rows[CurrentRowIndex].IsNewRow)
					{
						Rows[CurrentRowIndex].Selected = true;
					}
					objDataBountItem = Rows[CurrentRowIndex].DataBoundItem;
				}
				else if (idgvHeader)
				{
					// A right click on the header band opens the column editor only when no column
					// is visible, which gives a way to recover a grid whose columns are all
					// hidden.
					var checkColumn = Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(f => f.Visible).Count();
					if (checkColumn == 0)
					{
						this.OpenColumnEditor(true);
					}
				}
            }
            else
            {  if (CurrentRowIndex >= 0)
               {
						// e.Clicks above 1 marks a double click within the same mouse-down.
						if (e.Clicks > 1)
						{
							if (RowDoubleClicked != null)
							{
								object o = Rows[_hti.RowIndex].DataBoundItem;
								RowDoubleClicked?.Invoke(_hti.RowIndex, o);
							}
						}
               }
            }
			base.OnMouseDown(e);
		}
		#endregion

		/// <summary>
		/// Reads CurrentIndexColumn from the first entry of SelectedRows. It is null when that
		/// column is unset or missing, or when nothing is selected.
		/// </summary>
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		public object CurrentIndexValue
		{
			get
			{
				if (CurrentIndexColumn != null && Columns.Contains(CurrentIndexColumn) && SelectedRows.Count > 0) { return SelectedRows[0].Cells[CurrentIndexColumn].Value; }
				else return null;
			}
		}

		private string _currentIndexColumn;
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(false)]
		public string CurrentIndexColumn { get => _currentIndexColumn; set => _currentIndexColumn = value; }

		/// <summary>
		/// Compares each cell's ToString with the given text. It returns -1 when no row matches,
		/// when the column does not exist, or when a null cell is reached before a match, because
		/// the exception from any of these is caught.
		/// </summary>
		public int FindRowIndexByValue(string _columnName, string _columnValue)
		{
			try
			{
				return Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(row => row.Cells[_columnName].Value.ToString().Equals(_columnValue)).Select(row => row.Index).First();
			}
			catch { return -1; }
		}
		/// <summary>
		/// Returns the Index of the row FindRow finds, or -1 when FindRow returns null.
		/// </summary>
		public int FindRowIndex<T>(System.Func<T, bool> obj)
		{
			var row = FindRow<T>(obj);
			return row == null ? -1 : row.Index;
		}
		/// <summary>
		/// Returns the first row whose DataBoundItem is a T and satisfies the predicate. Rows bound
		/// to other types, or to no item, are skipped.
		/// </summary>
		public System.Windows.Forms.DataGridViewRow FindRow<T>(System.Func<T, bool> obj)
		{
			foreach (System.Windows.Forms.DataGridViewRow item in Rows)
			{
				var row = item.DataBoundItem;
				if (row is T typed && obj(typed)) return item;
			}
			return null;
		}
		/// <summary>
		/// Any failure, such as an out-of-range index, a missing column or a null value, yields
		/// strings.General.Empty.
		/// </summary>
		public string GetCellText(int rowindex, string columnname)
		{
			try
			{
				return Rows.Cast<System.Windows.Forms.DataGridViewRow>().Where(row => row.Index == rowindex).Select(row => row.Cells[columnname].Value.ToString()).First();
			}
			catch { return strings.General.Empty; }
		}

		/// <summary>
		/// Matches on DataPropertyName, not Name. First throws InvalidOperationException when no
		/// column matches, and nothing here catches it.
		/// </summary>
		public int GetColumnIndex(string _DataPropertyName)
		{
			int i = Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Where(col => col.DataPropertyName == _DataPropertyName).Select(col => col.Index).First();
			return i;
		}



		#region ColumnEditorForm
		/// <summary>
		/// Each editor row carries the target column's index and its new header text, alignment,
		/// visibility, wrap, fill and format. An alignment that fails to parse falls back to
		/// NotSet. On an exception, the columns changed before the failing row keep their changes
		/// and a message is shown.
		/// </summary>
		private void ApplyColumnSettings(object f, System.EventArgs g)
		{
			App.Entities.ColumnSettingsForm _fOpenColEdit = f as App.Entities.ColumnSettingsForm;
			try
			{
				int _i = 0;
				foreach (System.Windows.Forms.DataGridViewRow _r in _fOpenColEdit.dgvSpalten.Rows)
				{
					_i = System.Convert.ToInt32(_r.Cells["ColumnIndex"].Value);
					var _col = Columns[_i];
					_col.HeaderText = _r.Cells["HeaderText"].Value.ToString();
					System.Windows.Forms.DataGridViewContentAlignment _align = System.Windows.Forms.DataGridViewContentAlignment.NotSet;
					System.Enum.TryParse<System.Windows.Forms.DataGridViewContentAlignment>(_r.Cells["Alignment"].Value.ToString().Trim(), out _align);
					_col.DefaultCellStyle.Alignment = _align;
					_col.Visible = System.Convert.ToBoolean(_r.Cells["Visible"].Value);
					_col.DefaultCellStyle.WrapMode = System.Convert.ToBoolean(_r.Cells["TextWrapped"].Value) ? System.Windows.Forms.DataGridViewTriState.True : System.Windows.Forms.DataGridViewTriState.NotSet;
					_col.AutoSizeMode = System.Convert.ToBoolean(_r.Cells["AutoFill"].Value) ? System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill : System.Windows.Forms.DataGridViewAutoSizeColumnMode.NotSet;
					_col.DefaultCellStyle.Format = _r.Cells["CustomColumnFormat"].Value == null ? strings.General.Empty : _r.Cells["CustomColumnFormat"].Value.ToString();
				}
				// Assigning SaveVersion to itself runs its setter, which persists the new column
				// layout when useGridSaveNew is set.
				SaveVersion = SaveVersion;
			}
			catch (System.Exception _e)
			{
				System.Windows.Forms.MessageBox.Show(strings.Messages.ErrorMessage_ColumnEditor + _e.Message);
			}
		}
		/// <summary>
		/// The setter stores the value and, when useGridSaveNew is set, saves through the store.
		/// Before any BindDataSource call the store is null and nothing is saved.
		/// </summary>
		[System.ComponentModel.DefaultValue("none")]
		public string SaveVersion
		{
			get { return _SaveVersionOnly; }
			set
			{
				_SaveVersionOnly = value;
				if (useGridSaveNew)
				{
					loadsave?.SaveSettings();
				}
			}
		}

		/// <summary>Speichert nur den Wert in das Feld. !!!! Das Update soll nicht ausgeführt werden</summary>
		[System.ComponentModel.DefaultValue("none")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.Description("Speichert nur den Wert in das Feld. !!!! Das Update soll nicht ausgeführt werden")]
		public string _SaveVersionOnly = strings.General.Empty;

		/// <summary>
		/// With show false only the wait cursor is flashed. Otherwise the editor runs modally, its
		/// settings are applied only on OK, and it is disposed afterwards.
		/// </summary>
		private void OpenColumnEditor(bool show)
		{
			Cursor = System.Windows.Forms.Cursors.WaitCursor;
			if (show)
			{
				App.Entities.ColumnSettingsForm _fOpenColEdit = new App.Entities.ColumnSettingsForm(this);
				_fOpenColEdit.BringToFront();
				if (System.Windows.Forms.DialogResult.OK == _fOpenColEdit.ShowDialog())
				{
					ApplyColumnSettings(_fOpenColEdit, new System.EventArgs());

				}
				_fOpenColEdit.Dispose();
				Enabled = true;
			}
			Cursor = System.Windows.Forms.Cursors.Arrow;
		}
		#endregion

		#region Tabcontrol
		[System.ComponentModel.DefaultValue(null)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Speichert die DataGridViewColumns Einstellungen. Die Bezeichnung selbst prüft ab die Einstellung bereits geladen wurde.")]
		public string SetParentForm { get => _setParentForm; set => _setParentForm = value; }
		private string _setParentForm = null;
        #endregion
        /// <summary>
        /// v is a step of -1 or 1 and SelectedRows must not be empty. The move is ignored at either
        /// end of the list and when more than one row is selected. The selected row and
        /// CurrentRowIndex move together.
        /// </summary>
        public void MoveSelection(int v)
        {
            int i = SelectedRows[0].Index;
            if ((i == 0 && v == -1) || (i == Rows.Count - 1 && v == 1)) return;
            if (SelectedRows.Count == 1)
            {
                if (i > 0 && v < 0)
                {
                    Rows[i].Selected = false;
                    Rows[i + v].Selected = true;
                    CurrentRowIndex = i + v;
                    // Scrolls up only when the new row lies above the first shown row.
                    if (FirstDisplayedScrollingRowIndex > i + v) FirstDisplayedScrollingRowIndex = i + v;
                }
                else if (i < Rows.Count - 1)
                {
                    Rows[i].Selected = false;
                    Rows[i + v].Selected = true;
                    CurrentRowIndex = i + v;
                    // y is the last fully shown row. Example: first shown row 10 and 5 rows shown
                    // give y = 14; for new row 15 the first shown row becomes 11.
                    int y = FirstDisplayedScrollingRowIndex + DisplayedRowCount(true) - 1;
                    if (y < i + v) FirstDisplayedScrollingRowIndex = i + v - DisplayedRowCount(true) + 1;
                }
            }
        }

        #region MouseHandler

        /// <summary>
        /// Only a right click on a column header opens the editor; any other button passes false to
        /// OpenColumnEditor.
        /// </summary>
        private void HeaderMouseClicked(object f, System.Windows.Forms.DataGridViewCellMouseEventArgs g) => OpenColumnEditor(g.Button == System.Windows.Forms.MouseButtons.Right);

        #endregion

        /// <summary>
        /// Plain carrier for a row index, a DataRow and the mouse button involved.
        /// </summary>
        public class RowMouseEventArgs : System.EventArgs
        {
            public int RowIndex { get; set; }
            public System.Data.DataRow Row { get; set; }
            public System.Windows.Forms.MouseButtons Button { get; set; }
        }
    }
}

/*
 * Holds voucher processes for one process code, status and address, plus a one-row criteria table
 * that the nested VoucherSearch turns into SQL. Suche is created on first use, and its constructor
 * fills the criteria table once, with a start date counted back from today and a top-row limit.
 * VorgangTable, BSVorgang and BSZahlungen each fill their own table on first access from these
 * commands. Setting VorgangsID reloads the data for that process and its payments, and
 * CalculateTotals refreshes the process table and returns two sums over it.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Controls;
using App.Core;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Grids;

namespace Data
{
	public class VoucherDataSet : CustomDataSet
	{
		/// <summary>
		/// Keeps a back reference to its dataset; every command property reads the dataset's fields
		/// and the first criteria row at the moment it is called.
		/// </summary>
		public class VoucherSearch
		{
			private VoucherDataSet DS;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private int _topRowCount;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			private bool _belegsuche = true;

			private int _toprows
			{
				get
				{
					return _topRowCount;
				}
				set
				{
					_topRowCount = value;
				}
			}

			/// <summary>
			/// True by default, which makes CommandAll use CommandWhere and CommandOrder; false
			/// switches to a second format fed directly with criteria values.
			/// </summary>
			public bool Belegsuche
			{
				get
				{
					return _belegsuche;
				}
				set
				{
					_belegsuche = value;
				}
			}

			public string CommandAll
			{
				get
				{
					if (Belegsuche)
					{
						return string.Format(StringTable.LoadString7480(), SuchValuesRow[StringTable.GI()], CommandWhere, CommandOrder);
					}
					// Name and text values have apostrophes doubled before insertion. Both dates
					// go through Convert.ToDateTime, so a DBNull in either field throws here.
					return string.Format(StringTable.LoadString7481(), SuchValuesRow[StringTable.Gi()], SuchValuesRow[StringTable.Ei()].ToString().Replace("'", "''"), SuchValuesRow[StringTable.Gg()].ToString().Replace("'", "''"), Convert.ToDateTime(SuchValuesRow[StringTable.GH()]), Convert.ToDateTime(SuchValuesRow[StringTable.Gh()]), DS.DBinVorgaenge, SuchValuesRow[StringTable.GI()]);
				}
			}

			/// <summary>
			/// Starts from status, process code, an address clause only when AdressCode is above 0,
			/// and the date range. It then appends one clause for each non-blank filter; the number
			/// filter is used untrimmed, while the name, inserted four times, and the text,
			/// inserted twice, are trimmed first.
			/// </summary>
			public string CommandWhere
			{
				get
				{
					object dateFrom = SuchValuesRow[StringTable.GH()];
					object dateTo = SuchValuesRow[StringTable.Gh()];
					string numberFilter = DataRowReader.GetValue(SuchValuesRow, StringTable.GG(), StringTable.c());
					string nameFilter = DataRowReader.GetValue(SuchValuesRow, StringTable.Ei(), StringTable.c());
					string textFilter = DataRowReader.GetValue(SuchValuesRow, StringTable.Gg(), StringTable.c());
					string where = string.Format(StringTable.LoadString7482(), DS.belegstatus, DS.DBinVorgaenge, (DS.AdressCode > 0) ? string.Format(StringTable.LoadString7483(), DS.AdressCode) : StringTable.c(), dateFrom, dateTo);
					where += DataExtensions.IsEmptyOrWhitespace(numberFilter, true) ? StringTable.c() : (StringTable.LoadString7484() + numberFilter.Replace("'", "''") + StringTable.LoadString7485());
					where += DataExtensions.IsEmptyOrWhitespace(nameFilter, true) ? StringTable.c() : (StringTable.LoadString7486() + nameFilter.Trim().Replace("'", "''") + StringTable.LoadString7487() + nameFilter.Trim().Replace("'", "''") + StringTable.LoadString7488() + nameFilter.Trim().Replace("'", "''") + StringTable.LoadString7489() + nameFilter.Trim().Replace("'", "''") + StringTable.CachedString3530());
					where += DataExtensions.IsEmptyOrWhitespace(textFilter, true) ? StringTable.c() : (StringTable.LoadString7490() + textFilter.Trim().Replace("'", "''") + StringTable.LoadString7491() + textFilter.Trim().Replace("'", "''") + StringTable.CachedString3530());
					return where;
				}
			}

			/// <summary>
			/// One fixed ordering when DBFormularName equals a specific form name, another for
			/// every other form.
			/// </summary>
			private string CommandOrder
			{
				get
				{
					string formName = DS.DBFormularName;
					if (formName == StringTable.CachedString3549())
					{
						return StringTable.LoadString7492();
					}
					return StringTable.LoadString7493();
				}
			}

			/// <summary>
			/// Five process codes count as Einkauf and all others as Verkauf; this choice only
			/// selects which day window the constructor uses.
			/// </summary>
			private VoucherSearchPage.VoucherGroup BelegGruppe
			{
				get
				{
					if (DataExtensions.IsIn(DS.DBinVorgaenge, new string[] { StringTable.aX(), StringTable.ax(), StringTable.aY(), StringTable.GetString1534(), StringTable.BA() }))
					{
						return VoucherSearchPage.VoucherGroup.Einkauf;
					}
					return VoucherSearchPage.VoucherGroup.Verkauf;
				}
			}

			/// <summary>
			/// Selects the first row again on every read, so values bound through BindTextBox show
			/// up in the next command that is built.
			/// </summary>
			private DataRow SuchValuesRow
			{
				get
				{
					return DS.Tables[StringTable.LoadString7478()].Select().FirstOrDefault();
				}
			}

			public DateTime modified
			{
				get
				{
					return SuchValuesRow.Field<DateTime>(StringTable.GetString7092());
				}
				set
				{
					SuchValuesRow.SetField(StringTable.GetString7092(), value);
				}
			}

			public VoucherSearch(VoucherDataSet dataSet)
			{
				// Defaults are 100 rows and 500 days when the settings do not convert.
				_toprows = DataExtensions.ConvertOrDefault<int>(Setting.TopValueBelege, 100);
				int num = DataExtensions.ConvertOrDefault<int>(Setting.SucheVerkaufDatumVonTage, 500);
				int num2 = DataExtensions.ConvertOrDefault<int>(Setting.SucheEinkaufDatumVonTage, 500);
				DS = dataSet;
				// DS must be set first because BelegGruppe reads it. Example: Verkauf with 500
				// days gives val = -500, so the start date lies 500 days before now.
				int val = ((BelegGruppe == VoucherSearchPage.VoucherGroup.Verkauf) ? num : num2) * -1;
				// Filled only when the table is missing, so a later VoucherSearch on the same
				// dataset keeps the criteria already entered.
				if (!dataSet.Tables.Contains(StringTable.LoadString7478()))
				{
					dataSet.FillTable(StringTable.LoadString7478(), string.Format(StringTable.LoadString7479(), DateTime.Now.AddDays(val).ToShortDateString(), _toprows), false, null, true);
				}
			}

			/// <summary>
			/// Binds the control's Text to the criteria table and writes it back on every change; a
			/// control that is not a TextBox is passed on as null by the cast.
			/// </summary>
			public void BindTextBox(object control, string dataMember = "")
			{
				TextBox textBox = control as TextBox;
				BindingTarget target = BindingTarget.Text;
				DS.BindFromInfo(SuchValuesRow.Table.TableName, new CustomDataSet.BindingInfo(textBox, dataMember, target, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.c(), null));
			}

			public double[] CalculateTotals(CustomDataGridView grid)
			{
				return CalculateTotals(grid, false);
			}

			/// <summary>
			/// A null grid returns null and runs nothing. With cleanUp, the first query's ids are
			/// joined with a separator, the last character is trimmed, and one statement runs for
			/// the whole list. The second pass runs a statement once per Bh id whose row count
			/// equals its BUF value; for example, id 7 in two rows with BUF 2 runs once, and text2
			/// stops repeats.
			/// </summary>
			public double[] CalculateTotals(CustomDataGridView grid, bool cleanUp)
			{
				if (grid == null)
				{
					return null;
				}
				grid.Cursor = Cursors.WaitCursor;
				if (cleanUp)
				{
					string cmdText = string.Format(StringTable.LoadString7494(), DS.DBinVorgaenge);
					DataTable dataTable = AppSettings.Sql.QueryRowOrTable(cmdText, StringTable.LoadString7495());
					if (dataTable.Rows.Count > 0)
					{
						string text = StringTable.c();
						foreach (DataRow row in dataTable.Rows)
						{
							text = text + row[StringTable.BH()] + StringTable.bm();
						}
						text = StringExtensions.RemoveLastChars(text, 1);
						AppSettings.Sql.ExecuteStatement(string.Format(StringTable.LoadString7496(), text), false);
					}
					cmdText = string.Format(StringTable.LoadString7497());
					dataTable = AppSettings.Sql.QueryRowOrTable(cmdText, StringTable.LoadString7495());
					if (dataTable.Rows.Count > 0)
					{
						string text2 = StringTable.c();
						foreach (DataRow row2 in dataTable.Rows)
						{
							if (!text2.Contains(row2[StringTable.Bh()] + StringTable.bm()) && dataTable.Select(StringTable.fX() + row2[StringTable.Bh()]).Count() == ValueConverter.ConvertTo(row2[StringTable.BUF()], 0))
							{
								text2 = text2 + row2[StringTable.Bh()] + StringTable.bm();
								AppSettings.Sql.ExecuteStatement(string.Format(StringTable.LoadString7499(), row2[StringTable.Bh()]), false);
							}
						}
					}
				}
				// The refresh fills the table that BSVorgang reads. Element 0 sums all rows and
				// element 1 sums only rows matching BSVorgang's filter; a result that does not
				// convert, such as the DBNull from no rows, becomes 0.0.
				DS.RefreshTable(DS.DBFormularName.ToString(), CommandAll, false);
				grid.Cursor = Cursors.Arrow;
				return new double[2]
				{
					DataExtensions.ConvertOrDefault<double>(DS.Tables[DS.DBFormularName.ToString()].Compute(StringTable.GT(), StringTable.c()), 0.0),
					DataExtensions.ConvertOrDefault<double>(DS.Tables[DS.DBFormularName.ToString()].Compute(StringTable.Gt(), DS.BSVorgang.Filter), 0.0)
				};
			}
		}

		public string DBinVorgaenge;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _belegstatus;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _formularName;

		private VoucherSearch _suche;

		private int _vid = 0;

		/// <summary>
		/// A value of 0 or less removes the address restriction from every command.
		/// </summary>
		public int AdressCode;

		public string belegstatus
		{
			get
			{
				return _belegstatus;
			}
			set
			{
				_belegstatus = value;
			}
		}

		public string DBFormularName
		{
			get
			{
				return _formularName;
			}
			set
			{
				_formularName = value;
			}
		}

		/// <summary>
		/// Values of 0 or less are stored with no reload. Otherwise the setter loads the table for
		/// that id and reads its type code; codes 4, 5, 14 and 15 load that process's payments,
		/// while others load with id 0. For example, id 12 of type 5 queries payments for 12, and
		/// type 3 queries 0.
		/// </summary>
		public int VorgangsID
		{
			get
			{
				return _vid;
			}
			set
			{
				_vid = value;
				if (value <= 0)
				{
					return;
				}
				// Commits pending edits from bound controls into the row before any table is
				// reloaded.
				GetBindingSource(VorgangTableName).EndEdit();
				GetTable(StringTable.GK(), string.Format(StringTable.aKo(), _vid), true, null);
				if (VorgangTable.Select(StringTable.fX() + value).Length == 0)
				{
					return;
				}
				int posArtCode = VorgangTable.Select(StringTable.fX() + value).FirstOrDefault().Field<int>(StringTable.Bi());
				// Reading BSZahlungen fills the payments table if it is missing, using BSVorgang's
				// current row.
				if (BSZahlungen != null)
				{
					if (DataExtensions.IsIn(posArtCode, new int[] { 4, 5, 14, 15 }))
					{
						RefreshTable(StringTable.Gu(), GetPaymentsCommand(value), false);
					}
					else
					{
						RefreshTable(StringTable.Gu(), GetPaymentsCommand(0), false);
					}
				}
			}
		}

		private string VorgangTableName
		{
			get
			{
				return VorgangTable.TableName;
			}
		}

		/// <summary>
		/// The first access builds Suche, and with it the criteria table, to supply CommandAll.
		/// </summary>
		public DataTable VorgangTable
		{
			get
			{
				if (!base.Tables.Contains(StringTable.GE()))
				{
					FillTable(StringTable.GE(), Suche.CommandAll, false, null, true);
				}
				return base.Tables[StringTable.GE()];
			}
		}

		[Browsable(false)]
		public BindingSource BSVorgang
		{
			get
			{
				if (!base.Tables.Contains(DBFormularName))
				{
					FillTable(DBFormularName, Suche.CommandAll, false, null, true);
				}
				return GetBindingSource(DBFormularName);
			}
		}

		[Browsable(false)]
		public BindingSource BSZahlungen
		{
			get
			{
				if (!base.Tables.Contains(StringTable.Gu()))
				{
					// The first fill needs a current row in BSVorgang whose id selects the
					// payments.
					FillTable(StringTable.Gu(), GetPaymentsCommand(((DataRowView)BSVorgang.Current).Row.Field<int>(StringTable.Bh())), false, null, true);
				}
				return GetBindingSource(StringTable.Gu());
			}
		}

		private string GetPaymentsCommand(int vorgangId)
		{
			return StringTable.aKP() + vorgangId.ToString();
		}

		/// <summary>
		/// Created on first use, so the criteria table exists before any command is built.
		/// </summary>
		public VoucherSearch Suche
		{
			get
			{
				if (_suche == null)
				{
					_suche = new VoucherSearch(this);
				}
				return _suche;
			}
		}

		public VoucherDataSet()
		{
			DataSetName = StringTable.hc();
		}
	}
}

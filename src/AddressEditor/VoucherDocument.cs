/*
 * Holds one voucher as an AppDataSet whose tables are filled by named queries: the voucher row,
 * its positions, its address, its order parameters and its project, with several of these loaded
 * only on first read. Setting VorgangsID fills or refreshes the voucher table, and most members
 * then work on VorgangRow, the first row of that table, so the ID must be set before anything else
 * is used. Setting AdressCode loads the address, copies the mapped columns into the voucher row
 * and writes them to the database. CalculateTotals maps the row, its positions and both adjustment
 * lists into an Order, computes InvoiceTotals and writes the net, tax and adjustment sums back
 * onto the row. HasChanges compares the row with InitialRow, HasUnsavedPositions compares the
 * positions with a fresh database read, and saving is handed to VoucherSaver.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using App.Archiving;
using App;
using App.Business;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;
using DialogAction = Components.DialogResultAction;
using DeliveryAddressEntry = App.Entities.DocumentAddress;
using AddressContact = App.Entities.ContactPerson;

namespace AddressEditor
{
	/// <summary>
	/// hilfsklasse f. Auftrag
	/// </summary>
	public class VoucherDocument : AppDataSet
	{
		/// <summary>
		/// welche Modus den Auftrag wiederöffnen soll, bzw kann,
		/// eigentlich nicht im Namespace
		/// </summary>
		public AccessRight Modus;

		/// <summary>
		/// First row of the address table. The AdressCode setter overwrites it whenever a lookup
		/// finds a row, and AdressRow fills it only while it is still null.
		/// </summary>
		private DataRow _adressRow;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private DeliveryAddressEntry bvm;

		/// <summary>
		/// Loaded by AdrAP on first read for the AdressCode current at that moment. Nothing here
		/// clears it when AdressCode changes, so assign AdrAP to replace it.
		/// </summary>
		private BindingList<AddressContact> _adrAP;

		public Order vorgang;

		public int VorbelegID;

		/// <summary>
		/// Snapshot that HasChanges compares against. It must be assigned before HasChanges is
		/// called, because that method indexes it directly.
		/// </summary>
		public DataRow InitialRow;

		/// <summary>
		/// der letzte Stati des Vorganges wird hier gehalten
		/// Es werden nie Werte an den Server weitergegeben
		/// </summary>
		public bool StatusAbortSetBelegstatus
		{
			get => bvj;
			set => bvj = value;
		}

		/// <summary>
		/// While this is true, assignments to Status are dropped and the status column keeps its
		/// value.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool bvj = false;

		/// <summary>
		/// abhängig vom VorgangsartCode lieget der Status im Feld Status_ID 
		/// oder endstatus_id des Vorgangs
		/// </summary>
		public DocumentStatus Status
		{
			get
			{
				// A DBNull status is fetched once with a scalar query built from VorgangsID and
				// stored in the row, so later reads only touch the row. This needs a loaded
				// voucher row, because VorgangRow is null when the table is empty and indexing it
				// throws.
				if (VorgangRow[StringTable.StatusColumn()] == DBNull.Value) VorgangRow[StringTable.StatusColumn()] = AppState.Sql.GetScalar<int>(StringTable.StatusQueryStart() + VorgangsID + StringTable.StatusQueryEnd());
				return (DocumentStatus)VorgangRow[StringTable.StatusColumn()];
			}
			set
			{
				// Any exception here, for example a null VorgangRow, is swallowed. It is shown in
				// a message box only when a debugger is attached, so callers never see the
				// failure.
				try
				{
					if (!StatusAbortSetBelegstatus)
					{
						VorgangRow[StringTable.StatusColumn()] = (int)value;
					}
				}
				catch (Exception ex)
				{
					if(EnvironmentInfo.DebuggerAttached)MessageBox.Show(StringTable.StatusErrorText() + ex.Message);
				}
			}
		}
		/// <summary>
		/// der Beleg wurde aus einem anderen gewandelt - steht noch im Transaktionsmodus bzw. ungespeichert
		/// </summary>
		public bool wurdeGewandelt
		{
			get => bvk;
			set => bvk = value;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool bvk = false;

		/// <summary>
		/// kurz für Tables[AF].Rows[0]
		/// </summary>
		public DataRow AuftragsParameter
		{
			get
			{
				// The parameter table is filled once, filtered by the VorgangsID current at first
				// access, and reused afterwards. Rows[0] throws IndexOutOfRangeException when the
				// query returns no rows.
				if (!Tables.Contains(StringTable.OrderParameterTable())) FillTable(StringTable.OrderParameterTable(), StringTable.OrderParameterQuery() + VorgangsID, false, null, true);

				return Tables[StringTable.OrderParameterTable()].Rows[0];
			}
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool bvl = false;

		/// <summary>
		/// der Vorgang für die Anzahlungsposition oder die Rechnung die ausgelöst wird durch das Fibubuch
		/// wird hier vollständig archiviert. Die EN wird nicht erstellt und abgespeichert.
		/// </summary>
		public bool VorbelegKomplettArchivieren
		{
			get => bvl;
			set => bvl = value;
		}
		/// <summary>
		/// konstruktor, diese Methode erstellt ein Exemplar der AuftragsKlasse,
		/// zu einer bestimmten Auftragsnummer
		/// <param name="tVorgang.VorgangsID">(Int)</param>
		/// </summary>
		public VoucherDocument(List<ImportItem> positionen)
		{
			// First() throws on an empty list. The voucher is loaded from the first item's
			// VorgangsID, and every item is then appended to this voucher, whatever VorgangsID it
			// carries.
			var firstPosition = positionen.First();
			LoadVoucher(firstPosition.VorgangsID);
			// The first read of PositionenTable loads the stored positions, so imported items are
			// appended after the existing ones.
			foreach (var position in positionen) PositionenTable.AddPositionFromSource(position);
		}

		/// <summary>
		/// konstruktor, diese Methode erstellt ein Exemplar der AuftragsKlasse,
		/// zu einer bestimmten Auftragsnummer
		/// <param name="tVorgang.VorgangsID">(Int)</param>
		/// </summary>
		public VoucherDocument(int VorgangsID, int FreieArt = 0, int Userid = 0)
		{
			// An ID below 1 (0 or negative) creates a new voucher in the database, and the
			// returned ID is then loaded like an existing one.
			if (VorgangsID < 1) VorgangsID = CreateVoucher(Userid, FreieArt, Userid);
			LoadVoucher(VorgangsID);
		}
		/// <summary>
		/// Runs two module commands, then an insert built by formatting its first two arguments and
		/// the current user number into the SQL, and returns the scalar result as the new voucher
		/// ID. A userId of 0 or less is sent as DBNull.
		/// </summary>
		private static int CreateVoucher(int freieArt, int vorgangArtCode, int userId)
		{
			DapperHelper.ExecuteByKind(ModuleTarget.Fibu, StringTable.GetText5(), StringTable.GetText5(), null);
			DapperHelper.ExecuteByKind(ModuleTarget.Vorgang, StringTable.GetText5(), StringTable.GetText5(), null);
			var sqlCmd = new SqlCommand(string.Format(StringTable.CreateVoucherSql(), freieArt,vorgangArtCode, AppState.UserNr));
			sqlCmd.Parameters.AddWithValue(StringTable.CachedString974(), SqlDbType.Int).Value = userId <= 0 ? (object)DBNull.Value : userId;
			return AppState.Sql.ExecuteScalar<int>(sqlCmd);
		}
		/// <summary>
		/// Auftragtable und Positionentable mit Vorgangsid füllen
		/// </summary>
		/// <param name="VorgangsID"></param>
		private void LoadVoucher(int VorgangsID)
		{
			// VorgangsID must be assigned before Status, because its setter loads the voucher
			// table that VorgangRow reads. The stored status (0 as the default) is then written
			// back through the Status setter.
			DataSetName = StringTable.VoucherDataSetName();
			this.VorgangsID = VorgangsID;
			Status = (DocumentStatus)DataRowExtensions2.GetInt(VorgangRow, StringTable.StatusColumn(), 0);
		}

		public bool FibubelegArt { get { return App.ValueConverter.IsIn(VorgangsArtCode, 4, 5, 14, 15); } }

		/// <summary>
		/// Sales codes are 1 to 9 and purchase codes are 11 to 19, so code 10 is neither.
		/// </summary>
		public bool Verkaufsbeleg { get { return App.ValueConverter.IsBetween(VorgangsArtCode, 1, 9,true,true); } }
		public bool Einkaufsbeleg { get { return App.ValueConverter.IsBetween(VorgangsArtCode, 11,19,true,true); } }
		public int AdressCode
		{
			get => DataRowExtensions2.GetInt(VorgangRow, StringTable.CachedString974(), 0);
			set
			{
				// Only positive codes load an address. For 0 or less, the status reset and the
				// database update below still run.
				if (value > 0)
				{
					// The address table is filled the first time and refreshed with the new code
					// on later changes.
					if (!Tables.Contains(StringTable.CachedString936()))
						FillTable(StringTable.CachedString936(), StringTable.CachedString1254() + value, true, null, true);
					else
						RefreshTable(StringTable.CachedString936(), StringTable.CachedString1254() + value, true);
					// When no address row is found, nothing is copied and the previous _adressRow
					// is kept.
					if (Tables[StringTable.CachedString936()].Rows.Count > 0)
					{
						_adressRow = Tables[StringTable.CachedString936()].Rows[0];
						// The adjustment ID for this address is stored when it is positive and
						// cleared to DBNull otherwise.
						int zuAbschlagId = AppState.Sql.GetScalar<int>(StringTable.AdjustmentQueryStart() + value + StringTable.AdjustmentQueryEnd());
						if (zuAbschlagId > 0)
							VorgangRow[StringTable.AdjustmentIdColumn()] = zuAbschlagId;
						else
							VorgangRow[StringTable.AdjustmentIdColumn()] = DBNull.Value;

						// Source and target column lists are matched by position, so both arrays
						// must keep the same length and order. They differ in two slots, where the
						// contact and extra source columns feed ContactColumn and ExtraColumn.
						global::Grids.RowCopier.CopyMappedRow(AdressRow, VorgangRow, new[]
						{
							StringTable.CachedString974(),
							StringTable.StringAt591(), StringTable.AddressFieldColumn(), StringTable.StringAt572(), StringTable.StringAt593(), StringTable.CachedString1284(), StringTable.StringAt595(), StringTable.CachedString1286(), StringTable.StringAt597(), StringTable.StringAt596(), StringTable.CachedString986(), StringTable.CachedString983(), StringTable.CachedString981(),
							StringTable.CachedString983(),StringTable.ContactSourceColumn(), StringTable.AddressExtraColumn(),StringTable.ExtraSourceColumn(), StringTable.NoteColumn(), StringTable.SecondNoteColumn()
						}, new[]
						{
							StringTable.CachedString974(),
							StringTable.StringAt591(), StringTable.AddressFieldColumn(), StringTable.StringAt572(), StringTable.StringAt593(), StringTable.CachedString1284(), StringTable.StringAt595(), StringTable.CachedString1286(), StringTable.StringAt597(), StringTable.StringAt596(), StringTable.CachedString986(), StringTable.CachedString983(), StringTable.CachedString981(),
							StringTable.CachedString983(),StringTable.ContactColumn(), StringTable.AddressExtraColumn(),StringTable.ExtraColumn(), StringTable.NoteColumn(),StringTable.SecondNoteColumn()
						});
						// Commits the pending binding edit, so bound controls and the row agree on
						// the copied values.
						BSVorgang.EndEdit();
					}
				}

				// Every AdressCode assignment resets the status, unless StatusAbortSetBelegstatus
				// blocks it.
				Status = DocumentStatus.unbearbeitet;
				// The database update runs only when this column is non-empty. A DBNull value
				// gives an empty string and skips it.
				if (VorgangRow[StringTable.GetText43()].ToString().Length > 0)
				{
					// Every parameter is read back from VorgangRow. Integers fall back to 0 and
					// strings fall back to StringTable.GetText5(), so the update writes whatever
					// the row holds after the copy above.
					var sqlCmd = new SqlCommand(StringTable.UpdateAddressSql());
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.GetText41(), DataRowExtensions2.GetInt(VorgangRow, StringTable.GetText41(), 0), null);
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.CachedString974(), DataRowExtensions2.GetInt(VorgangRow, StringTable.CachedString974(), 0), null);
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.StringAt591(), DataRowExtensions2.GetInt(VorgangRow, StringTable.StringAt591(), 0), null);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.AddressFieldColumn(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.AddressFieldColumn(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.StringAt572(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.StringAt572(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.StringAt593(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.StringAt593(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.CachedString1284(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.CachedString1284(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.StringAt595(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.StringAt595(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.CachedString1286(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.CachedString1286(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.StringAt597(), 10, DataRowExtensions2.GetString(VorgangRow, StringTable.StringAt597(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.StringAt596(), 40, DataRowExtensions2.GetString(VorgangRow, StringTable.StringAt596(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.CachedString986(), 3, DataRowExtensions2.GetString(VorgangRow, StringTable.CachedString986(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.CachedString988(), 3, DataRowExtensions2.GetString(VorgangRow, StringTable.CachedString988(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.CachedString981(), DataRowExtensions2.GetInt(VorgangRow, StringTable.CachedString981(), 0), null);
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.CachedString983(), DataRowExtensions2.GetInt(VorgangRow, StringTable.CachedString983(), 0), null);
					SqlParameterExtensions.AddIntParameter(sqlCmd.Parameters, StringTable.ContactColumn(), DataRowExtensions2.GetInt(VorgangRow, StringTable.ContactColumn(), 0), null);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.ExtraColumn(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.ExtraColumn(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.AddressExtraColumn(), 20, DataRowExtensions2.GetString(VorgangRow, StringTable.AddressExtraColumn(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.NoteColumn(), 100, DataRowExtensions2.GetString(VorgangRow, StringTable.NoteColumn(), StringTable.GetText5()), SqlDbType.NVarChar);
					SqlParameterExtensions.AddSizedParameter(sqlCmd.Parameters, StringTable.SecondNoteColumn(), 100, DataRowExtensions2.GetString(VorgangRow, StringTable.SecondNoteColumn(), StringTable.GetText5()), SqlDbType.NVarChar);
					AppState.Sql.ExecuteNonQuery(sqlCmd);
				}
			}
		}

		/// <summary>
		/// adrresscode wird hier einmal gefüllt und dann im Speicher behalten
		/// </summary>
		public DataRow AdressRow
		{
			// On first access the address table is filled using the current AdressCode, and its
			// first row is cached. Any exception, for example an empty table, returns null, so
			// callers must check for null.
			get
			{
				try
				{
					if (!Tables.Contains(StringTable.CachedString936()))
						FillTable(StringTable.CachedString936(), StringTable.CachedString1254() + AdressCode, true, null, true);
					if (_adressRow == null)
					{
						_adressRow = Tables[StringTable.CachedString936()].Rows[0];
					}

					return _adressRow;
				}
				catch
				{
					return null;
				}
			}
		}

		public DeliveryAddressEntry Lieferanschrift
		{
			get => bvm;
			set => bvm = value;
		}

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool bvn = false;

		public bool LieferanschriftAktiv
		{
			get => bvn;
			set => bvn = value;
		}

		public BindingList<AddressContact> AdrAP
		{
            get
            {
                if (_adrAP == null) _adrAP = AddressContact.LoadForAddress(AdressCode);
                return _adrAP;
            }
			set
			{
				_adrAP = value;
			}
		}

		/// <summary>
		/// Ausschreibungs-ID, die NICHT zwingend die VorgangsID ist
		/// </summary>
		public int SourceVoucherId
		{
			get
			{
				// Yields 0 when the column is missing or blank (see GetColumnValue).
				return GetColumnValue<int>(StringTable.GetText112());
			}
		}

		/// <summary>
		/// Last ID assigned. While it is 0 the getter returns 0 without touching the tables.
		/// Otherwise the getter returns the ID stored in VorgangRow, not the assigned value.
		/// </summary>
		private int _vorgangsid = 0;
		/// <summary>
		/// liefer die VorgangsID erst, wenn der Vorgang auch inserted und commited ist
		/// </summary>
		public int VorgangsID
		{
			get
			{
				if (_vorgangsid == 0)
					return 0;
				else
					return ValueConverter.ToIntOrDefault(VorgangRow[StringTable.GetText41()], 0);
			}
			set
			{
				var filter = StringTable.VoucherFilterPrefix() + value;

				_vorgangsid = value;
				// Values of 0 or less only set the field, and the tables stay as they were.
				if (value > 0)
				{
					// Once the voucher table exists, a new ID refreshes both the voucher and the
					// positions. The first load fills only the voucher table, and the positions
					// wait for the lazy PositionenTable getter.
					if (Tables.Contains(StringTable.GetText31()))
					{
						RefreshTable(StringTable.GetText31(), filter, true);
						RefreshTable(StringTable.GetText38(), OrderPosition2.BuildListQuery(value, 0), true);
					}
					else
					{
						FillTable(StringTable.GetText31(), filter, true, null, true);
						if (PositionenTable == null)
						{

						}
					}

				}
			}
		}

		/// <summary>
		/// CalculateTotals holds this true while it rewrites position and voucher fields, and sets
		/// it false again before building the summary text.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool bvo = false;

		/// <summary>
		/// bool bitte im Programmierer sperren wenn ich wegen Massenersatz des Objektes
		/// Ereignise sperre
		/// Positionen neu berechnen
		/// </summary>
		public bool SummenrechnenAktiv
		{
			get => bvo;
			set => bvo = value;
		}

		public InvoiceTotals CalculateTotals()
		{
			SummenrechnenAktiv = true;
			// Reading PositionenTable here also loads the positions table, which the Order mapping
			// below indexes by name.
			if(PositionenTable != null)
			{
				foreach (var row in PositionenTable.Select(StringTable.PositionFilter()))
				{
					var menge = PositionenTable.CalculateAllowanceTotal(row);
					// Stores the allowance as a percentage of the column named by GetText136; for
					// example, an allowance of 5 on a base of 50 gives 10. A base of 0 yields
					// Infinity or NaN rather than an exception.
					row.SetField(StringTable.GetText122() , (menge / DataRowExtensions2.GetDouble(row, StringTable.GetText136(), 0D)) * 100);
				}
			}
			

			// Reading the two adjustment lists loads them for the current VorgangsID if they have
			// not been loaded yet.
			var vorgang = ListLoader.Map<Order>(VorgangRow);
			vorgang.ZuAbschlagBeleg = ZuAbschlagBeleg;
			vorgang.ZuAbschlagPosition = ZuAbschlagPosition;
			vorgang.VorgangsPositionen =  ListLoader.Map<OrderPosition2>(Tables[StringTable.GetText38()].Select());

			var ErSumme = new InvoiceTotals(vorgang, false);
			// Document-level charges minus allowances. This value is used only in the summary
			// text.
			var nettoMitZuschlag =  ErSumme.TotalChargeAmountBelegebene -  ErSumme.TotalAllowanceAmountBelegebene;


			var steuersaetze = ErSumme.ERechnungParameter.Steuersaetze;
			var BruttoBeleg = ErSumme.TotalTaxBasisAmount + ErSumme.TotalTaxAmount;
			var BetragGerfundet = Math.Round(BruttoBeleg, 2);
			var RundungsDifferenz = BetragGerfundet - BruttoBeleg;
			// Net and tax amounts are written unrounded.
			DataRowExtensions.SetField<decimal>(VorgangRow, StringTable.GetText160(), ErSumme.TotalTaxBasisAmount);
			DataRowExtensions.SetField<decimal>(VorgangRow, StringTable.TaxAmountColumn(), ErSumme.TotalTaxAmount);
			// Math.Round rounds half to even by default, so 1.005 becomes 1.00 while 1.015 becomes
			// 1.02.
			DataRowExtensions.SetField<decimal>(VorgangRow, StringTable.AdjustmentTotalColumn(), Math.Round(ErSumme.TotalChargeAmountBelegebene - ErSumme.TotalAllowanceAmountBelegebene, 2));

			SummenrechnenAktiv = false;

			// The summary has three parts: line total with the net after adjustments, tax basis
			// with tax, and gross.
			ErSumme.SummenText = string.Format(StringTable.LineTotalFormat(), ErSumme.TotalLineAmount, nettoMitZuschlag) +
								 string.Format(StringTable.TaxTotalFormat(), ErSumme.TotalTaxBasisAmount, ErSumme.TotalTaxAmount) +
								 string.Format(StringTable.GrossTotalFormat(), BruttoBeleg);


			return ErSumme;
		}

		/// <summary>
		/// diese Methode liefert den VorgangsartCode
		/// </summary>
		public int VorgangsartCode
		{
			get
			{
				// Reads the same column as VorgangsArtCode.
				return GetColumnValue<int>(StringTable.GetText106());
			}
		}
		/// <summary>
		/// ich brauche einmal den ceode den ich Ausgewählt habe wo ich den Auftrag her
		/// gewandelt habe Leitet mit hier Zahlung ab
		/// </summary>
		public int AusVorgangsartCode
		{
			get
			{
				// Loads the parameter table if needed and returns 0 when the value cannot be read
				// as an integer.
				return ValueConverter.ToIntOrDefault(AuftragsParameter[StringTable.SourceVoucherTypeColumn()], 0);
			}
		}

		public BindingSource BSVorgang
		{
			get
			{
				return GetBindingSource(StringTable.GetText31());
			}
		}

		public DataRow VorgangRow
		{
			// Null when the voucher table is missing or empty.
			get => VorgangTable?.Rows.Count > 0 ? VorgangTable.Rows[0] : null;
		}

		public DataTable VorgangTable
		{
			get => Tables[StringTable.GetText31()];
		}

		/// <summary>
		/// Converts through the string form of the value, so DBNull or blank text gives default(T);
		/// for example, "7" gives 7. Text that T cannot parse, such as "12.5" for int, throws
		/// FormatException, and a null VorgangRow throws.
		/// </summary>
		public T GetColumnValue<T>(string s)
		{
			var result = default(T);
			if (VorgangRow.Table.Columns.Contains(s) && VorgangRow[s] != null &&
				!string.IsNullOrWhiteSpace(VorgangRow[s].ToString()))
			{
				result = (T) Convert.ChangeType(VorgangRow[s].ToString(), typeof(T));
			}

			return result;
		}


		private PositionTable _positionenTable;
		/// <summary>
		/// liefert die auftragspositionen
		/// </summary>
		public PositionTable PositionenTable
		{
			get
			{
				if (_positionenTable == null)
				{
					// The typed PositionTable is created and stored in the field before FillTable,
					// which loads the rows into it through TableLoadOptions. The query uses the
					// VorgangsID current at first access.
					var ba = new TableLoadOptions
					{
						DTable = _positionenTable = new PositionTable()
					};
                    FillTable(StringTable.GetText38(), OrderPosition2.BuildListQuery(VorgangsID, 0), false, ba, true);
				};
				return _positionenTable;
			}

		}

		/// <summary>
		/// Drv der CurrentRowView anzeigt
		/// </summary>
		public DataRowView PositionCurrent
		{
			get
			{
				// BindingSource.Current is null when the list is empty, so this property can
				// return null.
				return (DataRowView)GetBindingSource(PositionenTable.TableName).Current;
			}
		}

		/// <summary>
		/// liefert die Auftragspositions-Bindingsource
		/// </summary>
		public BindingSource PositionBS
		{
			get
			{
				return GetBindingSource(PositionenTable.TableName);
			}
		}

		public DataTable ProjektTable
		{
			get
			{
				if (!Tables.Contains(StringTable.CachedString1090()))
				{
					// Filled once with the ID from column StringAt609 and the voucher ID, then
					// cached.
					FillTable(StringTable.CachedString1090(), StringTable.ProjectQueryStart() + ValueConverter.ToIntOrDefault(GetColumnValue<int>(StringTable.StringAt609()), 0) + StringTable.ProjectQueryMiddle() + GetColumnValue<int>(StringTable.GetText41()) + StringTable.ProjectQueryEnd(), false, null, true);
				}

				return Tables[StringTable.CachedString1090()];
			}
		}

		/// <summary>
		/// IDs of stored adjustments that RemoveZuAbschlag took out, created on first read.
		/// </summary>
		private List<int> delzaliste;
		internal List<int> ZuAbschlagDeleteListe
		{
			get => delzaliste ?? (delzaliste = new List<int>());
			set => delzaliste = value;
		}

		private BindingList<PriceAdjustment> _zuabschlagbeleg;
		/// <summary>
		/// gibt die zu und abschläge, die sich auf den Beleg beziehen haben, aus zum Abschlag für die Rechnungssumme
		/// </summary>
		internal BindingList<PriceAdjustment> ZuAbschlagBeleg
		{
			// Loaded on first read for the current VorgangsID. Before an ID is set, this loads for
			// 0.
			get => _zuabschlagbeleg ?? (_zuabschlagbeleg = PriceAdjustment.LoadAllowances(VorgangsID));
			set => _zuabschlagbeleg = value;
		}

		private BindingList<PriceAdjustment> _zuabschlagposition;
		/// <summary>
		/// gibt die zu und abschläge, die sich auf den Beleg beziehen haben, aus zum Zuschlag sofern aktiv für den Teilbetrag
		/// </summary>
		internal BindingList<PriceAdjustment> ZuAbschlagPosition
		{
			get => _zuabschlagposition ?? (_zuabschlagposition = PriceAdjustment.LoadCharges(VorgangsID));
			set => _zuabschlagposition = value;
		}

		public void RemoveZuAbschlag(PriceAdjustment zuAbschlag)
		{
			// A null argument is ignored. Only after the user answers Yes is the item removed,
			// first from the document list, otherwise from the position list. An Id of 0 or less
			// belongs to an item not yet stored, so it is only removed from the list and never
			// queued for deletion.
			if (zuAbschlag == null)
				return;
			if (DialogResult.Yes == MessageBox.Show(StringTable.DeleteAdjustmentQuestion(), StringTable.DeleteAdjustmentCaption(), MessageBoxButtons.YesNo))
			{
				if (zuAbschlag.Id > 0)
					ZuAbschlagDeleteListe.Add(zuAbschlag.Id);
                if (ZuAbschlagBeleg.Contains(zuAbschlag))
				ZuAbschlagBeleg.Remove(zuAbschlag);
				else if (ZuAbschlagPosition.Contains(zuAbschlag))
					ZuAbschlagPosition.Remove(zuAbschlag);
			}
		}

		/// <summary>
		/// liefert die AuftragsartCode
		/// </summary>
		public int VorgangsArtCode
		{
			get
			{
				return GetColumnValue<int>(StringTable.GetText106());
			}
		}
		
		public bool ExecuteDialog(DialogAction belegInfo)
		{
			// Read mode is raised to change mode when the rights for this voucher type include
			// write.
			if (Modus == AccessRight.lesen && AccessRightsCheck.GetRights(VorgangsArtCode).HasFlag(App.AccessRights.schreiben))
			{
				Modus = AccessRight.aendern; // beim reopen immer modusänderung von lesen auf ändern wenn sys_vorgangsart es so ermöglicht.
			}

			// VoucherSaver does its work in the constructor, and its Status is returned.
			var bl = new VoucherSaver(belegInfo, this);
			return bl.Status;
		}

		public bool HasChanges()
		{
			// Copies the current row into a detached row and compares it column by column with
			// InitialRow.
			var newRow = Tables[StringTable.GetText31()].NewRow();
			newRow.ItemArray = (object[])Tables[StringTable.GetText31()].Rows[0].ItemArray.Clone();
            //check values
			foreach (DataColumn column in Tables[StringTable.GetText31()].Columns)
			{
				// Decimal columns are compared as doubles so that formatting cannot count as a
				// change; for example, 1.50m and 1.5m differ as text but are equal here. The type
				// check looks at the current value, so a current DBNull is compared as text.
				if (newRow[column].GetType() == typeof(decimal))
				{
					if (
						ValueConverter.ToDoubleOrDefault(InitialRow[column], 0D, 10) != ValueConverter.ToDoubleOrDefault(newRow[column], 0D, 10)
					)
						return true;
				}
				else if (InitialRow[column].ToString() != newRow[column].ToString())
					return true;
			}

			return false;
		}
		public bool HasUnsavedPositions()
		{
			// Fresh positions are read from the database with the same query, and a different row
			// count already counts as unsaved.
			var oldData = AppState.Sql.GetDataTable(OrderPosition2.BuildListQuery(VorgangsID, 0), StringTable.GetText118());
			if (oldData.Rows.Count != PositionenTable.Rows.Count) return true;
			for (var i = 0; i < oldData.Rows.Count; i++)
			{
				if (oldData.Rows[i].RowState == DataRowState.Deleted)
				{
					continue;
				}

				// Rows are matched by index and columns by their string form, skipping the ignored
				// column. A different row order therefore counts as a change, and a locally
				// deleted row throws DeletedRowInaccessibleException, which returns true.
				foreach (DataColumn column in oldData.Columns)
				{
					if (column.ColumnName == StringTable.IgnoredCompareColumn())
					{
						continue;
					}

					try
					{
						if (oldData.Rows[i][column.ColumnName].ToString() !=
							PositionenTable.Rows[i][column.ColumnName].ToString()) return true;
					}
					catch (DeletedRowInaccessibleException)
					{
						return true;
					}
				}
			}

			return false;
		}
		/// <summary>
		/// True for codes 3, 4, 5, 13, 14 and 15.
		/// </summary>
		public bool isLagerbeleg { get { return App.ValueConverter.IsIn(VorgangsArtCode, 3,4, 5, 13, 14, 15); } }

		public List<int> gesperrteVorBelege = new List<int>();
    }
}

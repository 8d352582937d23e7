/*
 * Manages the position rows of a voucher document: it adds rows from a prior voucher or from
 * master data, checks price and discount limits, recalculates line prices and voucher totals, and
 * deletes and renumbers rows. The owning VoucherDocument is reached through DataSet, so the table
 * only works once it has been added to that data set. Column edits trigger RecalculateTotals
 * through OnColumnChanged. The shared SummenrechnenAktiv flag stops the columns written during
 * recalculation from starting it again. The price lookups share one PriceRecord, which is kept for
 * the life of the table.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using AddressEditor;
using App.Core;
using App.Invoicing;
using App.Text;
using App.Ui;
using Core;
using Entities;


namespace App.Archiving
{
    public class PositionTable : DataTable
    {
        /// <summary>
        /// Created on the first DBPreis read and kept for the life of the table.
        /// </summary>
        PriceRecord _dbPreis = null;

        public PriceRecord DBPreis {
            // The PriceRecord is built once, with the range flag computed on that first call.
            // Later reads only refresh AdressCode, so a change of VorgangsArtCode afterwards does
            // not change the flag.
            get {
                bool EKVK = App.ValueConverter.IsBetween<int>(DS.VorgangsArtCode, 1, 10, true, true);
                if (_dbPreis == null)
                    _dbPreis = new PriceRecord(DS.AdressCode, EKVK);
                else
                    _dbPreis.AdressCode = DS.AdressCode;
                return _dbPreis;
            }
        }

        public PriceRecord EnsurePrice (PriceRecord price)
        {
            if (price != null)
            {

            }
            return price;
        }

        VoucherDocument DS { get { return DataSet as VoucherDocument; } }

        public DataRow PreisRow
        {
            get
            {
                // Builds a Select filter from a text prefix and the current position's column
                // value. It returns the first matching address price row, or null when none
                // matches.
                return DBPreis.AdressPreisTable.Select(StringTable.GetText101() + DS.PositionCurrent.Row[StringTable.GetText102()]?.ToString()).FirstOrDefault();
            }
        }
        public Boolean OnRowDeleteMessageBox = true;
        public PositionTable()
        {
        }

        /// <summary>
        /// Returns the new row, already added to PositionenTable, or null when the source voucher
        /// of a copied position has no UserSession.
        /// </summary>
        public  DataRow AddPositionFromSource(ImportItem item)
        {
            // A positive aus_id means the position is copied from an earlier voucher rather than
            // created fresh.
            bool FromVorgang = item.aus_id > 0;
            if (FromVorgang)
            {
                // Each source voucher is looked up only once. After the first success its id stays
                // in gesperrteVorBelege, and later positions from it skip the UserSession check.
                if (!DS.gesperrteVorBelege.Contains(item.ausVorgangsID))
                {
                    UserSession CJVorgang = UserSession.FindByVorgangsId(item.ausVorgangsID);
                    if (CJVorgang == null)
                        return null;
                    DS.gesperrteVorBelege.Add(item.ausVorgangsID);
                }
            }
            DataRow    DR1 = AppState.Sql.QueryFirst<DataRow>(OrderPosition2.BuildListQuery(item.ausVorgangsID, FromVorgang ? item.aus_id : item.id));
            DataRow    DR2 = DS.PositionenTable.NewRow();

            DR2.CopyColumns(DR1, StringTable.GetText103());
            // The next position number is the current maximum plus one. On an empty table the
            // maximum converts to the default 0, so the first position gets 1.
            DR2.SetField<int>(StringTable.GetText50(), App.ValueConverter.ToValue<int>(App.ValueConverter.MaxValue(DS.PositionenTable, StringTable.GetText50()), 0) + 1);
            DR2.SetField<int>(StringTable.GetText104(), 0);
            DR2.SetField<int>(StringTable.GetText41(), DS.VorgangsID);
            DR2.SetField<float>(StringTable.GetText105(), item.Menge);
            DR2.SetField<int>(StringTable.GetText106(), DS.VorgangsArtCode);

            // The row is added before the remaining fields are set. From here on, writes to the
            // four watched columns go through OnColumnChanged and can recalculate totals.
            DS.PositionenTable.Rows.Add(DR2);
            if (FromVorgang)
            {
                DR2.CopyColumns(DR1, StringTable.GetText107());
                // The copied value is overwritten two lines later with the source position's value
                // from the database.
                DR2.SetField<object>(StringTable.GetText108(), DR2[StringTable.GetText106()]);
                DataRow Pos = AppState.Sql.GetRow(String.Format(StringTable.GetText109(), item.aus_id));
                DR2[StringTable.GetText108()] = Pos[StringTable.GetText106()];
                DR2[StringTable.GetText110()] = Pos[StringTable.GetText43()];
                DR2[StringTable.GetText111()] = Pos[StringTable.GetText41()];
                DR2.SetField<int>(StringTable.GetText112(), item.aus_id);
                DR2.SetField<int>(StringTable.GetText113(), item.ausVorgangsID);
                DR2.SetField<bool>(StringTable.GetText114(), item.abschliessen);
                DR2.SetField<bool>(StringTable.GetText115(), item.belegarchivieren);
                int PosCodeAllowance = DR2.GetInt(StringTable.GetText116(), 0);
                if (PosCodeAllowance > 0)
                { 
                    {
                        // Loads the source voucher's price adjustments for this position's
                        // allowance code. An adjustment is added only if no adjustment with the
                        // same Code is already present, so copying several positions does not
                        // duplicate them.
                        var Liste = ListLoader.FromTable<PriceAdjustment>(AppState.Sql.GetTable(String.Format(StringTable.GetText117(), item.ausVorgangsID, PosCodeAllowance), StringTable.GetText118()));
                        if (Liste.Count() > 0)
                        {
                            foreach (var ZuAbschlag in Liste)
                            {
                                if (DS.ZuAbschlagPosition.Count(a1 => a1.Code == ZuAbschlag.Code) > 0)
                                    continue;
                                ZuAbschlag.VorgangsID = item.VorgangsID;
                                DS.ZuAbschlagPosition.Add(ZuAbschlag);
                            }
                        // The tooltip is shown for 10000 ms whenever any adjustments were found,
                        // even if all were skipped as duplicates.
                        Program.ShowToolTip(StringTable.GetText119(), StringTable.GetText120(), 10000, ToolTipIcon.Info);
                        }
                    }
                }
            }
            else //Aus den Grunddaten Vorgang / Artikel neu anlegen
            {
                DR2.SetField<int>(StringTable.GetText112(), 0);
                DR2.SetField<int>(StringTable.GetText121(), 0);
                DR2.SetField<float>(StringTable.GetText122(), 0);
                DR2.SetField<float>(StringTable.GetText123(), 0);
                DR2.SetField<float>(StringTable.GetText124(), 0);
                DR2.SetField<float>(StringTable.GetText125(), 0);
                DR2.SetField<float>(StringTable.GetText126(), 0);
                DR2.SetField<int>(StringTable.GetText111(), 0);
                DR2[StringTable.GetText127()] = DR2[StringTable.GetText128()] = StringTable.GetText5();
                if (DR2.GetInt(StringTable.GetText116(), 0) > 0)
                    ToastService.Show(StringTable.GetText129(), StringTable.GetText130(), System.Drawing.Color.DarkOrange, 5000);
                DR2[StringTable.GetText116()] = null; //PosCode Allowance
            }
            return DR2;
        }



        public Boolean CheckDiscountLimit(ValidatedTextBox priceBox, ValidatedTextBox discountBox, Boolean skipDiscountCheck = true)
        {
            // Resolves the price row for the current position. If no price row is found, the check
            // fails.
            DataRow Row = DBPreis.ResolvePrice(DS.PositionCurrent.Row, false);
            if (Row == null)
                return false;
            if (!skipDiscountCheck)
            {
                // Rejects a bound discount below the price row's value in this column. The
                // discount box gets focus again.
                if (App.ValueConverter.ToDoubleOrDefault(Row[StringTable.GetText131()], 0d, 10) > App.ValueConverter.ToDoubleOrDefault(BindingValueReader.GetBoundValue(discountBox), 0d, 10))
                {
                    MessageBox.Show(StringTable.GetText132());
                    discountBox.Select();
                    return false;
                }
            }
            // Rejects when the net price after the price row's discount is not strictly above the
            // limit. Example: limit 80, price 100, discount 25 gives 75, so it is rejected and the
            // box is reset to 80. With discount 10 it gives 90, which passes. A limit of 0 skips
            // the check.
            if (App.ValueConverter.ToDoubleOrDefault(Row[StringTable.GetText133()], 0d, 10) != 0d && !(App.ValueConverter.ToDoubleOrDefault(Row[StringTable.GetText133()], 0d, 10) < App.ValueConverter.ToDoubleOrDefault(BindingValueReader.GetBoundValue(priceBox), 0d, 10) - (App.ValueConverter.ToDoubleOrDefault(BindingValueReader.GetBoundValue(priceBox), 0d, 10) * (App.ValueConverter.ToDoubleOrDefault(Row[StringTable.GetText122()], 0d, 10) / 100))))
            {
                MessageBox.Show(StringTable.GetText134() + App.ValueConverter.ToDoubleOrDefault(Row[StringTable.GetText133()], 0d, 10).ToString() + StringTable.GetText135());
                priceBox.Text = Row[StringTable.GetText133()].ToString();
                priceBox.Select();
                return false;
            }
            return true;
        }

        protected override void OnColumnChanged(DataColumnChangeEventArgs e)
        {
            // Writes made by RecalculateTotals come back here. Returning early prevents recursion,
            // but it also means the ColumnChanged event is not raised for those writes.
            if (DS.SummenrechnenAktiv)
                return;
            if (App.ValueConverter.IsOneOf<string>(e.Column.ColumnName, new string[] { StringTable.GetText136(), StringTable.GetText105(), StringTable.GetText122(), StringTable.GetText137() }))
            {
                RecalculateTotals(e.Row);
            }
            base.OnColumnChanged(e);
        }



        /// <summary>
        /// Sums the adjustments whose Code matches the row's allowance code. Percent values are
        /// taken of the row's unit price, not of the line total. Allowances add and the others
        /// subtract. Example: unit price 50 with a 10 percent allowance gives +5, and a fixed
        /// deduction of 2 then gives 3.
        /// </summary>
        public double CalculateAllowanceTotal (DataRow row)
        {
            var PosCode = row.GetInt(StringTable.GetText116(), 0);
            double dd = 0;
            if (PosCode != 0)
            {
                var AbschlagsListe = DS.ZuAbschlagPosition.Cast<PriceAdjustment>().Where(a => a.Code == PosCode).ToList();
                if (AbschlagsListe.Count() == 0)
                    return 0;
                foreach (var Abschlag in AbschlagsListe)
                {
                    double value = (double) Abschlag.value;
                    bool isPercent = Abschlag.isPercent;
                    bool isAllowance = Abschlag.isAllowance;
                    var x = value;
                    if (isPercent)
                        x = row.GetDouble(StringTable.GetText136(), 0d) / 100 * value;
                    dd = isAllowance ? dd + x : dd - x;
                }
            }
            return dd;
        }

        internal void DeletePosition(DataRow row, DataGridView grid)
        {
            if (!ConfirmPositionDelete(row))
                return;
            // Deleting a row that was added but never accepted detaches it instead of marking it
            // Deleted. In that case the method returns here without renumbering.
            row.Delete();
            if (!(row.RowState == DataRowState.Deleted))
                return;
            if (Debugger.IsAttached)
                ToastService.Show(StringTable.GetText138(), StringTable.GetText139(), null, 5000);
            //Wenn man die Position löscht, fehlt das EndEdit.
            grid.EndEdit();
            //Die Reihenfolge neu ordnen
            DS.PositionBS.RaiseListChangedEvents = false;
            // Change events are suspended while the rows are renumbered, so the grid is refreshed
            // once at the end instead of once per row.
            BeginLoadData();
            try
            {
                // Renumbers the remaining rows without gaps. Example: positions 1, 2, 3 with 2
                // deleted become 1 and 2.
                int N = 1;

                foreach (DataRow x in Rows)
                {
                    if (x.RowState == DataRowState.Deleted)
                        continue;
                    if (x.GetInt(StringTable.GetText50(), 0) != N)
                    {
                        x[StringTable.GetText50()] = N;
                    }
                    N++;
                }
            }
            finally
            {
                // Runs even if renumbering throws, so the binding source never stays silenced.
                EndLoadData();
                DS.PositionBS.RaiseListChangedEvents = true;
                DS.PositionBS.ResetBindings(false);
            }
        }

        public bool ConfirmPositionDelete(DataRow row)
        {
            if (row == null)
                return false;
            int CaPo = row.GetInt(StringTable.GetText112(), 0);
            int VoID = row.GetInt(StringTable.GetText41(), 0);
            string GS = row.GetString(StringTable.GetText51(), StringTable.GetText5());
            bool ein = row.GetBool(StringTable.GetText140(), true);
            bool abschliessen = row.GetBool(StringTable.GetText114(), true);
            // Selects which of two message formats is used, one with the position number and one
            // with another row field.
            bool ja = row[StringTable.GetText141()].ToString() == StringTable.GetText142();
            // Copied positions (a nonzero source position id) add a note naming the source to the
            // dialog text.
            string info = CaPo == 0 ? StringTable.GetText5() : StringTable.GetText143() + row.GetString(StringTable.GetText127(), StringTable.GetText5()) + StringTable.GetText144();
            if (MessageDialogs.Show(StringTable.GetText145() + (ja ? String.Format(StringTable.GetText147(), row[StringTable.GetText50()]) : String.Format(StringTable.GetText146(), row[StringTable.GetText51()])) + StringTable.GetText148(), StringTable.GetText149() + info, MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun) == DialogResult.No)
            {
                return false;
            }
            // Called with null, this does not recompute any sums. It only resets the voucher field
            // written at the end of RecalculateTotals.
            RecalculateTotals(null);
            return true;
        }

        public void RecalculateTotals (DataRow row)
        {
            // Set first so that the column writes below do not re-enter this method through
            // OnColumnChanged.
            DS.SummenrechnenAktiv = true;
            if (row != null)
            {
                double NEP = App.ValueConverter.ToDoubleOrDefault(row[StringTable.GetText105()], 0d, 10);
                double EPN = App.ValueConverter.ToDoubleOrDefault(row[StringTable.GetText136()], 0d, 10);
                double RA = row.GetDouble(StringTable.GetText122(), 0d);
                double PST = App.ValueConverter.ToDoubleOrDefault(row[StringTable.GetText137()], 0d, 10);
                if (NEP != 0 && EPN != 0) //Menge, NettoEP
                {
                    if (RA != 0)
                    {
                        // These two columns get the same values as the next pair, but only when a
                        // discount is set.
                        row[StringTable.GetText150()] = EPN * (1 - RA / 100);
                        row[StringTable.GetText151()] = NEP * (EPN * (1 - RA / 100));
                    }
                    row[StringTable.GetText152()] = EPN * (1 - RA / 100);
                    row[StringTable.GetText153()] = NEP * (EPN * (1 - RA / 100));
                    row[StringTable.GetText154()] = EPN + (EPN * (PST / 100));
                    row[StringTable.GetText155()] = (((NEP * (EPN * (1 - RA / 100))) * (1 + PST / 100)));
                }
                row.EndEdit();
                // The net total is an aggregate over the table, defaulting to 0. The tax total is
                // the gross aggregate minus that net total. Both update only when a row is passed.
                GesamtEndpreisNetto = App.ValueConverter.ToValue<decimal>(Compute(StringTable.GetText156(), StringTable.GetText157()), 0m);
                GesamtEndpreisSteuer = App.ValueConverter.ToValue<decimal>(Compute(StringTable.GetText158(), StringTable.GetText159()), 0m) - GesamtEndpreisNetto;
            }
            DS.SummenrechnenAktiv = false;
            // Runs on every call, including the null call made before a delete.
            DS.VorgangRow.SetField<int>(StringTable.GetText160(), 0);
        }


        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _gesamtEndpreisNetto;
        /// <summary>
        /// Holds the net sum from the last recalculation with a row. It stays 0 until then.
        /// </summary>
        public decimal GesamtEndpreisNetto { get => _gesamtEndpreisNetto; set => _gesamtEndpreisNetto = value; }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _gesamtEndpreisSteuer;
        /// <summary>
        /// Holds the gross sum minus the net sum from that same recalculation.
        /// </summary>
        public decimal GesamtEndpreisSteuer { get => _gesamtEndpreisSteuer; set => _gesamtEndpreisSteuer = value; }
    }
}

/*
 * Saves an edited voucher document in a fixed order: it checks each position's tax rate, hands
 * position changes to PositionChangeSaver, writes the queued allowance and charge records, books
 * the document and then updates its header row in the database. Every step reads and changes the
 * same Document object, including its tables, binding sources, status flags and mode. Later steps
 * therefore see what earlier ones wrote; for example, the document name and status set during
 * booking go out with the header update. The result is reported through Status, which becomes true
 * only when the constructor reaches its end.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;

using AddressEditor;
using App;
using App.Controls;
using App.Core;
using App.Documents;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Grids;
using Document = AddressEditor.VoucherDocument;
using DocumentState = App.Business.DocumentStatus;
using RecordAction = App.Business.AccessRight;

namespace Components
{
    /// <summary>
    /// All work happens in the constructor; callers create an instance and then read Status.
    /// </summary>
    internal class DocumentSaver
    {
        /// <summary>
        /// Stays false unless the constructor runs to its end; it is also set to false explicitly
        /// when the user declines an inactive tax rate.
        /// </summary>
        public bool Status { get; set; }

        /// <summary>
        /// aktion decides how the status flags change after booking. A declined tax prompt returns
        /// before anything is written. A failed booking returns after positions, allowances and
        /// charges are already saved, but before the header is written.
        /// </summary>
        public DocumentSaver(DialogResultAction aktion, Document Daten)
        {
            foreach (DataRow row in Daten.PositionenTable.Select())
            {
                // When the row has no value, the tax rate id falls back to TaxRate.Default.Id2, so
                // a position without its own rate is checked against that default.
                int wertID = DataRowReader.Get(row, StringTable.GetString1552(), TaxRate.Default.Id2);
                TaxRate merkz = TaxRate.FindById(wertID);
                // The prompt comes once per position with an inactive rate, so two positions on
                // the same rate ask twice. Yes moves on to the next row; No ends the save.
                if (!merkz.aktiv 
                    && DialogResult.No == MessageBox.Show(StringTable.CachedString2792() + merkz.VatDescription + StringTable.CachedString2793(), StringTable.CachedString2794(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                {
                    Status = false;
                    return;
                }
            }

            // Commits a pending grid edit into PositionenTable, so PositionChangeSaver sees the
            // current values and row states.
            Daten.PositionBS.EndEdit();

            // The constructor performs the whole position save at once, including deletions,
            // updates and the reload of the positions table. The instance is not kept.
            new PositionChangeSaver(Daten, aktion);

            // Ganze Belegstücke löschen
            if (Daten.ZuAbschlagDeleteListe.Count > 0)
            {
                // Joins all queued ids with the separator, so one statement covers them. Clearing
                // the list afterwards keeps the next save from sending them again.
                string belege = EnumerableExtensions.ListingBy(Daten.ZuAbschlagDeleteListe, delegate (int x) { return x; }, false, StringTable.Separator());
                AppSettings.Sql.ExecuteStatementWithDefault(StringTable.CachedString2795() + belege + StringTable.ListEnd(), false);
                Daten.ZuAbschlagDeleteListe.Clear();
            }

            // Belegstück Speichern
            if (Daten.ZuAbschlagBeleg.Count > 0)
            {
                foreach (Entities.PriceAdjustment item in Daten.ZuAbschlagBeleg)
                {
                    item.Save();
                }
                // Reloads after saving, so the collection holds the records stored for this
                // process id instead of the edited objects.
                Daten.ZuAbschlagBeleg = Entities.PriceAdjustment.LoadAllowances(Daten.VorgangsID);
            }

            // Position Speichern
            if (Daten.ZuAbschlagPosition.Count > 0)
            {
                foreach (DataRow row in Daten.PositionenTable.Select())
                {
                    // Both values default to 0 when the column is empty.
                    int zacode = DataRowReader.Get(row, StringTable.DeductionCodeColumn(), 0);
                    int code = DataRowReader.Get(row, StringTable.CodeColumn(), 0);

                    // For a negative deduction code, the column is overwritten with the row's
                    // position id, which comes from the positions table PositionChangeSaver has
                    // just reloaded.
                    if (zacode < 0)
                    {
                        DataRowReader.Set(row, StringTable.DeductionCodeColumn(), DataRowReader.Get(row, StringTable.PositionIdColumn(), 0));
                        AppSettings.Sql.Execute(StringTable.CachedString2796(), false);
                    }

                    // Matching uses zacode as it was read before the overwrite above, so charges
                    // keyed by the old value are still found. Example: a row with deduction code
                    // -3 and code 42 gives every charge with Code -3 the code 42 and saves it.
                    foreach (var zap in Daten.ZuAbschlagPosition.Where(zapp => zapp.Code == zacode))
                    {
                        zap.Code = code;
                        zap.Save();
                    }
                }

                // Reloaded for the same reason as the allowances above.
                Daten.ZuAbschlagPosition = Entities.PriceAdjustment.LoadCharges(Daten.VorgangsID);
            }

            // Runs before the status flags below, which build on the status it sets. A failure
            // stops here: the header is not written and Status stays false.
            if (!BucheBeleg(Daten)) return;

            // Commits pending header edits, so VorgangRow holds the values that are written below.
            Daten.BSVorgang.EndEdit();
            // A new document turns into an edited one here, so the Speichern and Buchen branches
            // below also apply to a first save. A document put into read mode during booking falls
            // outside those branches.
            if (Daten.Modus == RecordAction.neu) Daten.Modus = RecordAction.aendern;

            // Speichern only adds unbearbeitet; Buchen clears it and adds teilfertig; Wandeln
            // clears it and adds Archiv unless VorgangsartCode is 2. Because the branches use |
            // and &~ rather than assignment, flags set during booking, such as the payment flags,
            // are kept.
            if (aktion == DialogResultAction.Speichern && DataExtensions.IsIn<RecordAction>(Daten.Modus, RecordAction.aendern))
                Daten.Status |= DocumentState.unbearbeitet;
            else if (aktion == DialogResultAction.Buchen && DataExtensions.IsIn<RecordAction>(Daten.Modus, RecordAction.aendern))
            {
                Daten.Status &= ~DocumentState.unbearbeitet;
                Daten.Status |= DocumentState.teilfertig;
            }
            else if (aktion == DialogResultAction.Wandeln)
            {
                Daten.Status &= ~DocumentState.unbearbeitet;
                if (Daten.VorgangsartCode != 2) Daten.Status |= DocumentState.Archiv;
            }

            // Cleared on every save that gets this far, whatever aktion is.
            Daten.wurdeGewandelt = false;

            // Must be written before the command is built, because SQLUpdateVorgang takes its
            // parameter values from this row.
            Daten.VorgangRow[StringTable.CachedString2776()] = (int)Daten.Status;

            // The command comes back without text; the statement is assigned here and runs with
            // the values just read from VorgangRow.
            SqlCommand cmd = SQLUpdateVorgang(Daten);

            cmd.CommandText = StringTable.CachedString2797();
            AppSettings.Sql.ExecuteCommandWithMessage(cmd);

            // Reloads the process table after the write, so the document holds the stored values.
            Daten.RefreshTable(StringTable.ProcessTableName(), StringTable.Empty(), true);

            // Copies the array of saved values, so later edits to VorgangRow leave InitialRow
            // unchanged.
            Daten.InitialRow.ItemArray = Daten.VorgangRow.ItemArray.Clone() as object[];
            Status = true;
        }

        /// <summary>
        /// Parameter names equal the column names. The net amount is sent as decimal with 0 for an
        /// empty value. CachedString2811 is read as int with default 1 and sent as Real.
        /// </summary>
        private SqlCommand SQLUpdateVorgang(Document Daten)
        {
            // Values are read when the command is built, so the status and document name set
            // earlier in the save are included. Values other than the two converted ones are
            // passed as they are, DBNull included.
            DataRow row = Daten.VorgangRow;
            SqlCommand sqlcommand =
              new SqlCommand();
            // The process id comes from Daten.VorgangsID; every other value comes from the header
            // row.
            sqlcommand.Parameters.AddRange(new SqlParameter[] {
         SqlAccess.CreateParameter(StringTable.ProcessIdColumn(),SqlDbType.Int,Daten.VorgangsID),
         SqlAccess.CreateParameter(StringTable.DocumentNameColumn(),  SqlDbType.NVarChar, row[StringTable.DocumentNameColumn()]),
         SqlAccess.CreateParameter(StringTable.DocumentTypeColumn(),          SqlDbType.Int, row[StringTable.DocumentTypeColumn()]),
         SqlAccess.CreateParameter(StringTable.CachedString2776(),        SqlDbType.Int, row[StringTable.CachedString2776()]),
         SqlAccess.CreateParameter(StringTable.CachedString2798(),          SqlDbType.Int, row[StringTable.CachedString2798()]),
         SqlAccess.CreateParameter(StringTable.CachedString2799(),          SqlDbType.Int, row[StringTable.CachedString2799()]),
         SqlAccess.CreateParameter(StringTable.NameColumn(),          SqlDbType.Int, row[StringTable.NameColumn()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString970(),           SqlDbType.Int, row[StringTable.GetCachedString970()]),
         SqlAccess.CreateParameter(StringTable.CachedString2800(),         SqlDbType.Int, row[StringTable.CachedString2800()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString977(),          SqlDbType.Int, row[StringTable.GetCachedString977()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString978(),         SqlDbType.Int, row[StringTable.GetCachedString978()]),
         SqlAccess.CreateParameter(StringTable.CachedString2801(),        SqlDbType.Int, row[StringTable.CachedString2801()]),
         SqlAccess.CreateParameter(StringTable.CachedString2802(),        SqlDbType.Int, row[StringTable.CachedString2802()]),
         SqlAccess.CreateParameter(StringTable.DateColumn(),        SqlDbType.Date, row[StringTable.DateColumn()]),
         SqlAccess.CreateParameter(StringTable.CachedString2803(),        SqlDbType.Date, row[StringTable.CachedString2803()]),
         SqlAccess.CreateParameter(StringTable.CachedString2804(),        SqlDbType.Date, row[StringTable.CachedString2804()]),
         SqlAccess.CreateParameter(StringTable.CachedString2805(),        SqlDbType.Date, row[StringTable.CachedString2805()]),
         SqlAccess.CreateParameter(StringTable.DateColumn2(),        SqlDbType.Date, row[StringTable.DateColumn2()]),
         SqlAccess.CreateParameter(StringTable.CachedString2806(),        SqlDbType.Date, row[StringTable.CachedString2806()]),
         SqlAccess.CreateParameter(StringTable.CachedString2807(),        SqlDbType.Date, row[StringTable.CachedString2807()]),
         SqlAccess.CreateParameter(StringTable.CachedString2808(),        SqlDbType.Date, row[StringTable.CachedString2808()]),
         SqlAccess.CreateParameter(StringTable.TextColumn1(),  SqlDbType.NVarChar, row[StringTable.TextColumn1()]),
         SqlAccess.CreateParameter(StringTable.TextColumn2(),  SqlDbType.NVarChar, row[StringTable.TextColumn2()]),
         SqlAccess.CreateParameter(StringTable.TextColumn3(),  SqlDbType.NVarChar, row[StringTable.TextColumn3()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString1183(),  SqlDbType.NVarChar, row[StringTable.GetCachedString1183()]),
         SqlAccess.CreateParameter(StringTable.TextColumn4(),  SqlDbType.NVarChar, row[StringTable.TextColumn4()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString1185(),  SqlDbType.NVarChar, row[StringTable.GetCachedString1185()]),
         SqlAccess.CreateParameter(StringTable.TextColumn5(),  SqlDbType.NVarChar, row[StringTable.TextColumn5()]),
         SqlAccess.CreateParameter(StringTable.TextColumn6(),  SqlDbType.NVarChar, row[StringTable.TextColumn6()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString981(),  SqlDbType.NVarChar, row[StringTable.GetCachedString981()]),
         SqlAccess.CreateParameter(StringTable.CachedString2809(),  SqlDbType.NVarChar, row[StringTable.CachedString2809()]),
         SqlAccess.CreateParameter(StringTable.GetCachedString982(),  SqlDbType.NVarChar, row[StringTable.GetCachedString982()]),
         SqlAccess.CreateParameter(StringTable.NetAmountColumn(),        SqlDbType.Money, DataExtensions.ConvertOrDefault<decimal>(row[StringTable.NetAmountColumn()], 0m)),
         SqlAccess.CreateParameter(StringTable.CachedString2810(),       SqlDbType.Money, row[StringTable.CachedString2810()]),
         SqlAccess.CreateParameter(StringTable.CachedString2811(),      SqlDbType.Real, DataExtensions.ConvertOrDefault<int>(row[StringTable.CachedString2811()], 1)),
         SqlAccess.CreateParameter(StringTable.TextColumn7(),   SqlDbType.NVarChar, row[StringTable.TextColumn7()]),
         SqlAccess.CreateParameter(StringTable.NoteColumn(),           SqlDbType.Text, row[StringTable.NoteColumn()]),
         SqlAccess.CreateParameter(StringTable.CachedString2812(),           SqlDbType.NVarChar, row[StringTable.CachedString2812()]),
         SqlAccess.CreateParameter(StringTable.CachedString2813(),           SqlDbType.NVarChar, row[StringTable.CachedString2813()]),
         SqlAccess.CreateParameter(StringTable.CachedString2814(),           SqlDbType.NVarChar, row[StringTable.CachedString2814()]),
         SqlAccess.CreateParameter(StringTable.CachedString2815(),           SqlDbType.NVarChar, row[StringTable.CachedString2815()]),
         SqlAccess.CreateParameter(StringTable.CachedString2816(),           SqlDbType.NVarChar, row[StringTable.CachedString2816()]),
         SqlAccess.CreateParameter(StringTable.CachedString2817(),           SqlDbType.NVarChar, row[StringTable.CachedString2817()]),
         SqlAccess.CreateParameter(StringTable.CachedString2818(),           SqlDbType.NVarChar, row[StringTable.CachedString2818()]),
         SqlAccess.CreateParameter(StringTable.TextColumn8(),    SqlDbType.NVarChar, row[StringTable.TextColumn8()]),
         SqlAccess.CreateParameter(StringTable.DateColumn3(), SqlDbType.Date, row[StringTable.DateColumn3()]),
         SqlAccess.CreateParameter(StringTable.GetString1576(), SqlDbType.Int, row[StringTable.GetString1576()]),
         SqlAccess.CreateParameter(StringTable.IntColumn1(), SqlDbType.Int, row[StringTable.IntColumn1()]),
         SqlAccess.CreateParameter(StringTable.CachedString2819(),   SqlDbType.Int, row[StringTable.CachedString2819()]),
         SqlAccess.CreateParameter(StringTable.CachedString2820(),  SqlDbType.Int, row[StringTable.CachedString2820()]),
         SqlAccess.CreateParameter(StringTable.CachedString2821(),  SqlDbType.Date, row[StringTable.CachedString2821()]),
         SqlAccess.CreateParameter(StringTable.CachedString2822(),  SqlDbType.NVarChar, row[StringTable.CachedString2822()]),
         SqlAccess.CreateParameter(StringTable.CachedString2823(),  SqlDbType.NVarChar, row[StringTable.CachedString2823()]),
         SqlAccess.CreateParameter(StringTable.CachedString2824(),  SqlDbType.NVarChar, row[StringTable.CachedString2824()]),
         SqlAccess.CreateParameter(StringTable.CachedString2825(),   SqlDbType.Money, row[StringTable.CachedString2825()]),
         SqlAccess.CreateParameter(StringTable.CachedString2826(),   SqlDbType.Money, row[StringTable.CachedString2826()]),
         SqlAccess.CreateParameter(StringTable.CachedString2827(),  SqlDbType.NVarChar, row[StringTable.CachedString2827()]),
         SqlAccess.CreateParameter(StringTable.CachedString2828(),  SqlDbType.NVarChar, row[StringTable.CachedString2828()]),
        });
            // Returned without CommandText or execution; the caller does both.
            return sqlcommand;
        }



        /// <summary>
        /// bucht den Rechnungsbeleg und ergänzt den Belegnamen
        /// </summary>
        /// <returns>false, wenn was schief gelaufen ist</returns>
        private bool BucheBeleg(Document Daten)
        {
            // Hier eine Unterscheidung wann es Rechnung ist und was zu tun ist
            if (Daten.FibubelegArt && Daten.AdressCode > 0)
            {
                // The comparison uses the enum's numeric order. A status below teilbezahlt is
                // replaced by unbezahlt, while teilbezahlt or higher is kept.
                if (Daten.Status < DocumentState.teilbezahlt) Daten.Status = DocumentState.unbezahlt;

                // geld oder kartenzahlung?
                if (PaymentTermTable.GetTermFlag(DataExtensions.ConvertOrDefault<int>(Daten.VorgangRow[StringTable.GetCachedString977()], 0)))
                {
                    // The total is the sum of three header amounts, each counting as 0 when empty;
                    // for example, 100 + 19 + 5 gives 124.
                    Daten.Status |= DocumentState.komplettbezahlt | DocumentState.Archiv;
                    double gesamtbetrag = DataExtensions.ConvertOrDefault<double>(Daten.VorgangRow[StringTable.NetAmountColumn()], 0d);
                    gesamtbetrag += DataExtensions.ConvertOrDefault<double>(Daten.VorgangRow[StringTable.CachedString2810()], 0d);
                    gesamtbetrag += DataExtensions.ConvertOrDefault<double>(Daten.VorgangRow[StringTable.CachedString2825()], 0d);
                    // Replacing ',' with '.' turns a comma decimal separator from the current
                    // culture into a dot, so 123,45 is sent as 123.45.
                    AppSettings.Sql.Execute(string.Format(StringTable.CachedString2829(), Daten.VorgangsID,
                                                       gesamtbetrag.ToString().Replace(',', '.'),
                                                       PaymentMethodTable.istBar,
                                                       AppSettings.UserNr),
                                                       false);
                    // Uses assignment, so only these two flags remain after the payment is
                    // recorded, whatever the status held before.
                    Daten.Status = DocumentState.komplettbezahlt | DocumentState.Archiv;
                }
                else // In den Rechnungseingang übernehmen
                {
                    // Also decides Status and Modus itself when the user declines its prompt.
                    UebernehmeInRechnungseingang(Daten);
                }
            }

            // Only this block is guarded. Exceptions from the payment branch above or from
            // UebernehmeInRechnungseingang are not caught here and leave the constructor.
            try
            {
                // Lieferadresse speichern
                if (Daten.LieferanschriftAktiv)
                {
                    Daten.Lieferanschrift.Save();
                }

                // Belegname ergänzen
                string str = Daten.VorgangRow[StringTable.DocumentNameColumn()].ToString();
                // An empty name gets the next number for the document type (type 0 if the column
                // is empty). Because this runs before the header update, the new name is saved
                // with it.
                if (str.Length < 1)
                {
                    str = DocumentTypeTable.NextNumber(ValueConverter.ToInt(Daten.VorgangRow[StringTable.DocumentTypeColumn()], 0));
                    Daten.VorgangRow[StringTable.DocumentNameColumn()] = str;
                }

                // evt. als 0 gegeben -> daher löschen
                if (Daten.PositionenTable.Select(StringTable.CachedString2830()).Length != 0)
                {
                    // Shown once, before any of the matching rows is removed.
                    MessageBox.Show(StringTable.CachedString2831());
                    // Select returns an array, so removing rows through the binding source does
                    // not disturb the loop.
                    foreach (DataRow row in Daten.PositionenTable.Select(StringTable.CachedString2830()))
                    {
                        // Only rows with a positive position id are deleted in the database; the
                        // other rows exist only in the table and are just removed from it.
                        if (DataExtensions.ConvertOrDefault<int>(row[StringTable.PositionIdColumn()], 0) > 0)
                            AppSettings.Sql.ExecuteNonQuery(StringTable.CachedString2832() + row[StringTable.PositionIdColumn()]);
                        // Finds the row's view in the binding source by its row key, so the
                        // removal also updates the bound grid.
                        var foo = (DataRowView)Daten.PositionBS[Daten.PositionBS.Find(StringTable.RowKeyColumn(), row[StringTable.RowKeyColumn()])];
                        Daten.PositionBS.Remove(foo);
                    }
                    Daten.PositionBS.EndEdit();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.CachedString2833() + ex.Message);
                // Returning false makes the constructor stop before the header update, which
                // leaves Status false.
                return false;
            }
            return true;
        }

        /// <summary>
        /// Sets the header due date, fills the row of a related table for this process (adding the
        /// row when the query finds none), and saves that table. If the user declines the prompt,
        /// it returns early and sets Status and Modus instead.
        /// </summary>
        private void UebernehmeInRechnungseingang(Document Daten)
        {
            //Den Beleg in den Eingang
            DateTime datum = (DateTime)Daten.VorgangRow[StringTable.DateColumn()];
            // Net payment days of the term stored in the header, looked up by the term id in
            // CachedString2834.
            int StandardZiel = PaymentTermTable.GetTermValue(Convert.ToInt32(Daten.VorgangRow[StringTable.CachedString2834()]), PaymentTermTable.PaymentTermField.Zielnetto);
            int TageGewaerung = ReminderStore.GetReminderValue(Convert.ToInt32(Daten.AdressRow[StringTable.GetCachedString980()]));

            // Example: a 30-day term plus 5 extra days from the address gives a due date 35 days
            // after the document date.
            Daten.VorgangRow[StringTable.DueDateColumn()] = datum.AddDays(TageGewaerung + StandardZiel);

            // Nachgucken ob Rahmenrechnung gebucht ist
            DataRow tmpRow = null;
            // The table is queried only when the Document does not hold it yet; if it is already
            // loaded, its rows are used as they are.
            if (!Daten.Tables.Contains(StringTable.CachedString2835()))
            {
                Daten.FillTable(StringTable.CachedString2835(), StringTable.CachedString2836() + Daten.VorgangsID.ToString(), true, null, true);
                // Adds a row keyed by the process id, so the assignments below have a target.
                if (Daten.Tables[StringTable.CachedString2835()].Rows.Count == 0)
                {
                    tmpRow = Daten.Tables[StringTable.CachedString2835()].NewRow();
                    tmpRow[StringTable.ProcessIdColumn()] = Daten.VorgangsID;
                    Daten.Tables[StringTable.CachedString2835()].Rows.Add(tmpRow);
                }
            }
            tmpRow = Daten.Tables[StringTable.CachedString2835()].Select().FirstOrDefault();

            // TEil der Rahmen ?
            if (tmpRow[StringTable.CachedString2837()] != DBNull.Value && (int)tmpRow[StringTable.CachedString2837()] > 1)
            {
                // No marks the document as fully paid and archived, puts it in read mode, and
                // returns before the table is changed or saved. Yes sets unbearbeitet and
                // teilbezahlt and carries on.
                if (DialogResult.No == App.Ui.MessageDialogs.Show(StringTable.CachedString2838(), StringTable.CachedString2839(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                {
                    Daten.Status = DocumentState.komplettbezahlt | DocumentState.Archiv;
                    Daten.Modus = RecordAction.lesen;
                    return;
                }
                else
                    Daten.Status = DocumentState.unbearbeitet | DocumentState.teilbezahlt;
            }

            // Copies the document date, the current user, the address's reminder value and the due
            // date computed above.
            tmpRow[StringTable.CachedString2840()] = Daten.VorgangRow[StringTable.DateColumn()];
            tmpRow[StringTable.CachedString2841()] = AppSettings.UserNr;
            tmpRow[StringTable.CachedString2842()] = ReminderStore.GetReminderValue(Convert.ToInt32(Daten.AdressRow[StringTable.GetCachedString980()]));
            tmpRow[StringTable.CachedString2803()] = Daten.VorgangRow[StringTable.DueDateColumn()];


            tmpRow[StringTable.GetCachedString980()] = Daten.AdressRow[StringTable.GetCachedString980()];
            // Set to 1 after the check above, so a later pass that reads this row sees 1 and skips
            // the prompt.
            tmpRow[StringTable.CachedString2837()] = 1;
            // Filled only when empty, so the first date survives later saves; it is stored as a
            // short date string in the current culture.
            if (tmpRow[StringTable.CachedString2843()] == DBNull.Value)
                tmpRow[StringTable.CachedString2843()] = DateTime.Now.ToShortDateString();

            tmpRow[StringTable.CachedString2844()] = Daten.VorgangRow[StringTable.CachedString2834()];
            // Zahlungsziel auslesen
            DataRow z = AppSettings.Sql.Get<DataRow>(StringTable.GetCachedString1162() + tmpRow[StringTable.CachedString2844()]);

            // The five values are copied from the row that was fetched for the payment term just
            // stored in CachedString2844.
            tmpRow[StringTable.CachedString2845()] = z[StringTable.CachedString2846()];
            tmpRow[StringTable.CachedString2847()] = z[StringTable.CachedString2848()];
            tmpRow[StringTable.CachedString2849()] = z[StringTable.CachedString2850()];
            tmpRow[StringTable.CachedString2851()] = z[StringTable.CachedString2852()];
            tmpRow[StringTable.CachedString2853()] = z[StringTable.CachedString2854()];
            // Saves only this table; the header row is written later by the constructor.
            Daten.SaveTable(StringTable.CachedString2835(), false);
        }
    }
}

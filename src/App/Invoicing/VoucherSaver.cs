/*
 * Saves a complete voucher document: it checks the tax rates of the positions, writes the
 * positions through PositionSaver, applies pending allowance and charge changes, prepares payment
 * data and numbering, and finally updates the header row. Status becomes true only after the
 * header update call returns; a No at the tax-rate prompt or a false result from PrepareVoucher
 * stops before the header is written and leaves it false. The action decides which DocumentStatus
 * bits change: Speichern sets unbearbeitet, Buchen swaps it for teilfertig, and Wandeln clears it
 * and usually adds Archiv. BuildVoucherCommand only assembles parameters, and the caller sets the
 * command text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using App.Ui;
using Core;
using AddressEditor;
using Entities;
using DialogAction = Components.DialogResultAction;
using TaxRate = App.Entities.TaxRate;

namespace App.Invoicing
{
    /// <summary>
    /// All work runs in the constructor; callers read Status afterwards to learn whether the save
    /// reached the end.
    /// </summary>
    class VoucherSaver
    {
        public bool Status { get; set; } = false;
        /// <summary>
        /// PositionSaver runs before the allowance and charge steps because it writes stored
        /// position numbers into GetText104, which the charge step copies; the header is written
        /// last so its status follows the completed steps.
        /// </summary>
        public VoucherSaver(DialogAction action, VoucherDocument document)
        {
            // Select() without a filter returns all rows except deleted ones. Each row with an
            // inactive tax rate prompts separately, so two rows with the same inactive rate ask
            // twice; Yes continues, while No returns before anything is written and leaves Status
            // false.
            foreach (DataRow row in document.PositionenTable.Select())                   // Gibt es UST-Einträge in Positionen, die nicht Gültig sind?
            {
                App.Entities.TaxRate ust = App.Entities.TaxRate.FindById(DataRowExtensions2.GetInt(row, StringTable.Uc(), 0));
                if (!ust.aktiv)
                    if (DialogResult.No == MessageBox.Show(StringTable.aKa() + ust.VatDescription + StringTable.aKB(), StringTable.aKb(), MessageBoxButtons.YesNo, MessageBoxIcon.Hand))
                    {
                        Status = false;
                        return;
                    }
            }
            // Commits an edit still open in the grid so that PositionSaver's GetChanges sees it.
            document.PositionBS.EndEdit();
            new PositionSaver(document, action);                                                               // Bearbeitungen in Table schreiben
            if (document.ZuAbschlagDeleteListe.Count > 0)
            {
                // The ids are joined with GetText37 as separator and placed between aKC and
                // GetText40 to form one statement for all of them; the list is then cleared so the
                // next save does not repeat it.
                string inStr = App.Controls.EnumerableExtensions.ListingBy(document.ZuAbschlagDeleteListe, id => id, false, StringTable.GetText37());
                AppState.Sql.ExecuteStatementWithDefault(StringTable.aKC() + inStr + StringTable.GetText40(), false);
                document.ZuAbschlagDeleteListe.Clear();
            }
            if (document.ZuAbschlagBeleg.Count > 0)
            {
                foreach (PriceAdjustment adjustment in document.ZuAbschlagBeleg)
                {
                    adjustment.Save();
                }
                // After each adjustment has saved itself, the list is replaced by a fresh load for
                // VorgangsID, so it holds the stored entries instead of the local objects.
                document.ZuAbschlagBeleg = PriceAdjustment.LoadAllowances(document.VorgangsID);                  // echte Liste vom Vorgang
            }
            if (document.ZuAbschlagPosition.Count > 0)
            {
                foreach (var row in document.PositionenTable.Select())
                {
                    // zacode is captured before the row is changed, so the charges below are
                    // matched against the old code. Example: a row with code -3, position number
                    // 57 and StringAt528 value 12 gets 57 in its GetText116 column, while the
                    // charges with Code -3 receive Code 12 and are saved.
                    var UpdatePositions = new { zacode = DataRowExtensions2.GetInt(row, StringTable.GetText116(), 0) };
                    var PosAuftragsNr = DataRowExtensions2.GetInt(row, StringTable.StringAt528(), 0);
                    if (UpdatePositions.zacode < 0)
                    {
                        DataRowExtensions2.TrySetInt(row, StringTable.GetText116(), DataRowExtensions2.GetInt(row, StringTable.GetText104(), 0));
                        AppState.Sql.ExecuteStatement(StringTable.aKc(), false);
                    }
                    foreach (var adjustment in document.ZuAbschlagPosition.Where(item => item.Code == UpdatePositions.zacode))
                    {
                        adjustment.Code = PosAuftragsNr;
                        adjustment.Save();
                    }
                }
                document.ZuAbschlagPosition = PriceAdjustment.LoadCharges(document.VorgangsID);      // echte Liste vom Vorgang (mit den korrigierten PosNr.)
            }
            // A failed preparation stops here: the header is not written and Status stays false.
            if (!PrepareVoucher(document)) return;
            // Commits pending header edits so VorgangRow holds them before the status is stored in
            // it and its values are copied into parameters.
            document.BSVorgang.EndEdit();
            // Because a new document is switched to aendern first, it takes the same Speichern and
            // Buchen branches as an existing one. Example: Buchen clears unbearbeitet and sets
            // teilfertig while leaving other bits as they were; Wandeln is tested by action alone,
            // so it applies in any mode.
            if (document.Modus == AccessRight.neu) document.Modus = AccessRight.aendern;                        // Datensatz ist jetzt vorhanden
            if (action == DialogAction.Speichern && ValueConverter.IsIn<AccessRight>(document.Modus, AccessRight.aendern))   // bei bestehenden Daten
                document.Status |= DocumentStatus.unbearbeitet;
            else if (action == DialogAction.Buchen && ValueConverter.IsIn<AccessRight>(document.Modus, AccessRight.aendern))  // vorher vorhanden/änderbar
            {
                document.Status &= ~DocumentStatus.unbearbeitet;
                document.Status |= DocumentStatus.teilfertig;
            }
            else if (action == DialogAction.Wandeln)                                           // Gewandelter Beleg?
            {
                document.Status &= ~DocumentStatus.unbearbeitet;                                          // Bit 0 löschen
                if (document.VorgangsartCode != 2)   // kein Eingangslieferschein 
                    document.Status |= DocumentStatus.Archiv;
            }
            document.wurdeGewandelt = false;
            // Stored as an int in the ajN column because BuildVoucherCommand reads that column, so
            // the update sends the new status.
            document.VorgangRow[StringTable.ajN()] = (int)document.Status;
            // BuildVoucherCommand leaves the command text empty; it is set on the next line before
            // the update runs.
            var command = BuildVoucherCommand(document);
            command.CommandText = StringTable.aKD();
            AppState.Sql.ExecuteCommandWithMessage(command);                                                      // Table Vorgang- Update

            document.GetTable(StringTable.GetText31(), StringTable.GetText5(), true);  // alle ok, validierungErrors löschen
            // Setting ItemArray copies the values into InitialRow, so it holds the header as just
            // saved and later edits to VorgangRow do not change it.
            document.InitialRow.ItemArray = document.VorgangRow.ItemArray.Clone() as object[];
            Status = true;
        }
        /// <summary>
        /// Builds one parameter per header column, each named and filled from the VorgangRow column
        /// of the same name; the DataRow indexer throws if a name is not a column of that row.
        /// Differences: the first value is document.VorgangsID, GetText160 is converted to decimal
        /// with fallback 0, and aKJ is converted to int with fallback 1 and sent as a Real
        /// parameter. The returned command has no text.
        /// </summary>
        SqlCommand BuildVoucherCommand(VoucherDocument document)
        {
            var InitialVorgang = document.VorgangRow;
            var command = new SqlCommand();
            command.Parameters.AddRange(new SqlParameter[]
            {                           // erstmal alle campos
                SqlDataAccess.CreateParameter(StringTable.GetText41(), SqlDbType.Int, document.VorgangsID),
                SqlDataAccess.CreateParameter(StringTable.GetText43(), SqlDbType.NVarChar, InitialVorgang[StringTable.GetText43()]),
                SqlDataAccess.CreateParameter(StringTable.GetText106(), SqlDbType.Int, InitialVorgang[StringTable.GetText106()]),
                SqlDataAccess.CreateParameter(StringTable.ajN(), SqlDbType.Int, InitialVorgang[StringTable.ajN()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt609(), SqlDbType.Int, InitialVorgang[StringTable.StringAt609()]),
                SqlDataAccess.CreateParameter(StringTable.aKd(), SqlDbType.Int, InitialVorgang[StringTable.aKd()]),
                SqlDataAccess.CreateParameter(StringTable.GetText112(), SqlDbType.Int, InitialVorgang[StringTable.GetText112()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString974(), SqlDbType.Int, InitialVorgang[StringTable.CachedString974()]),
                SqlDataAccess.CreateParameter(StringTable.RD(), SqlDbType.Int, InitialVorgang[StringTable.RD()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString981(), SqlDbType.Int, InitialVorgang[StringTable.CachedString981()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString983(), SqlDbType.Int, InitialVorgang[StringTable.CachedString983()]),
                SqlDataAccess.CreateParameter(StringTable.aKE(), SqlDbType.Int, InitialVorgang[StringTable.aKE()]),
                SqlDataAccess.CreateParameter(StringTable.aKe(), SqlDbType.Int, InitialVorgang[StringTable.aKe()]),
                SqlDataAccess.CreateParameter(StringTable.GetText44(), SqlDbType.Date, InitialVorgang[StringTable.GetText44()]),
                SqlDataAccess.CreateParameter(StringTable.aKF(), SqlDbType.Date, InitialVorgang[StringTable.aKF()]),
                SqlDataAccess.CreateParameter(StringTable.aKf(), SqlDbType.Date, InitialVorgang[StringTable.aKf()]),
                SqlDataAccess.CreateParameter(StringTable.aKG(), SqlDbType.Date, InitialVorgang[StringTable.aKG()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt590(), SqlDbType.Date, InitialVorgang[StringTable.StringAt590()]),
                SqlDataAccess.CreateParameter(StringTable.aKg(), SqlDbType.Date, InitialVorgang[StringTable.aKg()]),
                SqlDataAccess.CreateParameter(StringTable.aKH(), SqlDbType.Date, InitialVorgang[StringTable.aKH()]),
                SqlDataAccess.CreateParameter(StringTable.aKh(), SqlDbType.Date, InitialVorgang[StringTable.aKh()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt591(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt591()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt572(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt572()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt593(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt593()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString1284(), SqlDbType.NVarChar, InitialVorgang[StringTable.CachedString1284()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt595(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt595()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString1286(), SqlDbType.NVarChar, InitialVorgang[StringTable.CachedString1286()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt597(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt597()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt596(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt596()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString986(), SqlDbType.NVarChar, InitialVorgang[StringTable.CachedString986()]),
                SqlDataAccess.CreateParameter(StringTable.aKI(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKI()]),
                SqlDataAccess.CreateParameter(StringTable.CachedString988(), SqlDbType.NVarChar, InitialVorgang[StringTable.CachedString988()]),
                SqlDataAccess.CreateParameter(StringTable.GetText160(), SqlDbType.Money, ValueConverter.ConvertTo<decimal>(InitialVorgang[StringTable.GetText160()], 0m)),
                SqlDataAccess.CreateParameter(StringTable.aKi(), SqlDbType.Money, InitialVorgang[StringTable.aKi()]),
                SqlDataAccess.CreateParameter(StringTable.aKJ(), SqlDbType.Real, ValueConverter.ConvertTo<int>(InitialVorgang[StringTable.aKJ()], 1)),
                SqlDataAccess.CreateParameter(StringTable.StringAt594(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt594()]),
                SqlDataAccess.CreateParameter(StringTable.GetText49(), SqlDbType.Text, InitialVorgang[StringTable.GetText49()]),
                SqlDataAccess.CreateParameter(StringTable.aKj(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKj()]),
                SqlDataAccess.CreateParameter(StringTable.aKK(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKK()]),
                SqlDataAccess.CreateParameter(StringTable.aKk(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKk()]),
                SqlDataAccess.CreateParameter(StringTable.aKL(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKL()]),
                SqlDataAccess.CreateParameter(StringTable.aKl(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKl()]),
                SqlDataAccess.CreateParameter(StringTable.aKM(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKM()]),
                SqlDataAccess.CreateParameter(StringTable.aKm(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKm()]),
                SqlDataAccess.CreateParameter(StringTable.StringAt601(), SqlDbType.NVarChar, InitialVorgang[StringTable.StringAt601()]),
                        SqlDataAccess.CreateParameter(StringTable.StringAt589(), SqlDbType.Date, InitialVorgang[StringTable.StringAt589()]),
                        SqlDataAccess.CreateParameter(StringTable.UO(), SqlDbType.Int, InitialVorgang[StringTable.UO()]),
                        SqlDataAccess.CreateParameter(StringTable.StringAt730(), SqlDbType.Int, InitialVorgang[StringTable.StringAt730()]),
                        SqlDataAccess.CreateParameter(StringTable.aKN(), SqlDbType.Int, InitialVorgang[StringTable.aKN()]),
                        SqlDataAccess.CreateParameter(StringTable.aKn(), SqlDbType.Int, InitialVorgang[StringTable.aKn()]),
                        SqlDataAccess.CreateParameter(StringTable.aKO(), SqlDbType.Date, InitialVorgang[StringTable.aKO()]),
                        SqlDataAccess.CreateParameter(StringTable.aKo(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKo()]),
                        SqlDataAccess.CreateParameter(StringTable.aKP(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKP()]),
                        SqlDataAccess.CreateParameter(StringTable.aKp(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKp()]),
                        SqlDataAccess.CreateParameter(StringTable.aKQ(), SqlDbType.Money, InitialVorgang[StringTable.aKQ()]),
                        SqlDataAccess.CreateParameter(StringTable.aKq(), SqlDbType.Money, InitialVorgang[StringTable.aKq()]),
                        SqlDataAccess.CreateParameter(StringTable.aKR(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKR()]),
                        SqlDataAccess.CreateParameter(StringTable.aKr(), SqlDbType.NVarChar, InitialVorgang[StringTable.aKr()])
            });
            return command;
        }
        /// <summary>
        /// Returns false only when the try block fails, after showing the exception message. The
        /// payment handling before it runs only for a FibubelegArt document with AdressCode above 0
        /// and sits outside the try, so its exceptions reach VoucherSaver's caller instead of
        /// producing false.
        /// </summary>
        bool PrepareVoucher(VoucherDocument document)
        {
            if (document.FibubelegArt && document.AdressCode > 0)
            {
                // Status values compare as numbers, so any value below unbezahlt is raised to it.
                if (document.Status < DocumentStatus.unbezahlt) document.Status = DocumentStatus.unbezahlt;     // default wenn alle Bits = 0
                // The payment condition in CachedString981, 0 when empty, chooses between
                // immediate payment and an open item.
                if (PaymentTerms.IsFlagSet(ValueConverter.ConvertTo<int>(document.VorgangRow[StringTable.CachedString981()], 0)))       // bar o EC
                {
                    document.Status |= DocumentStatus.komplettbezahlt | DocumentStatus.Archiv;            // alle Bits gesetzt, wie archiviert
                                                                           // Auftrag gleich an Zahlungsvorgang weiterreichen
                    double sterBetrag = Convert.ToDouble(document.VorgangRow[StringTable.GetText160()]) +
                        Convert.ToDouble(document.VorgangRow[StringTable.aKi()]) +
                        Convert.ToDouble(document.VorgangRow[StringTable.aKQ()]);
                    // double.ToString follows the current culture, so a value such as 119,5 is
                    // turned into 119.5 before it is placed in the statement with the voucher id,
                    // PaymentMethods.istBar and the user number.
                    AppState.Sql.ExecuteStatement(string.Format(StringTable.aKS(), document.VorgangsID, sterBetrag.ToString().Replace(',', '.'), PaymentMethods.istBar, AppState.UserNr), false);
                    document.Status = DocumentStatus.komplettbezahlt | DocumentStatus.Archiv;
                }
                else
                {
                    PrepareOpenItem(document);                                               // mit Ändefristdatum für SkontoBerechnung, etc,
                }
            }
            try
            {
                if (document.LieferanschriftAktiv)
                {
                    document.Lieferanschrift.Save();
                }
                // ToString on a DBNull value gives an empty string, so a null number also counts
                // as missing.
                string prefix = document.VorgangRow[StringTable.GetText43()].ToString();
                if (prefix.Length < 1)
                {
                    // A new number is drawn from NumberRange for the value in GetText106 (0 when
                    // empty) and stored in the row, so BuildVoucherCommand sends it with the
                    // header.
                    prefix = NumberRange.NextNumber(App.ValueConverter.ToIntOrDefault(document.VorgangRow[StringTable.GetText106()], 0));                                              // PnrAnhang aus dem Prifix bestimmen, wenn keine PrNr gegeben ist
                    document.VorgangRow[StringTable.GetText43()] = prefix;
                }
                // Rows matched by filter aKs are removed after a single message: a row with a
                // stored number above 0 is also deleted in the database by a statement ending in
                // that number, while a row never stored is only removed from the binding source,
                // found by its GetText50 value.
                if (document.PositionenTable.Select(StringTable.aKs()).Length != 0)
                {
                    MessageBox.Show(StringTable.aKT());
                    foreach (DataRow dRow in document.PositionenTable.Select(StringTable.aKs()))
                    {
                        if (ValueConverter.ConvertTo<int>(dRow[StringTable.GetText104()], 0) > 0)
                            AppState.Sql.TryExecuteScalar(StringTable.aKt() + dRow[StringTable.GetText104()]);
                        DataRowView rv = (DataRowView)document.PositionBS[document.PositionBS.Find(StringTable.GetText50(), dRow[StringTable.GetText50()])];
                        document.PositionBS.Remove(rv);
                    }
                    document.PositionBS.EndEdit();
                }
            }
            catch (Exception ex)
            {
                // A failure in the delivery-address save, the numbering or the row removal ends
                // here and makes VoucherSaver stop before the header update.
                MessageBox.Show(StringTable.aKU() + ex.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Fills the open-item row for the voucher. The due date is the voucher date in GetText44
        /// plus the Zielnetto value of the payment terms in aKu plus the value ReminderStore
        /// returns for the address; for example 30 and 5 give a date 35 days after the voucher
        /// date, which is also copied into the open-item row.
        /// </summary>
        void PrepareOpenItem(VoucherDocument document)
        {
            int zielnetto = PaymentTerms.GetValue(Convert.ToInt32(document.VorgangRow[StringTable.aKu()]), PaymentTerms.PaymentTarget.Zielnetto);
            int nachber = ReminderStore.GetReminderValue(Convert.ToInt32(document.AdressRow[StringTable.CachedString985()]));   // Debitoren Nachberechnungstag
            document.VorgangRow[StringTable.StringAt706()] = ((DateTime)document.VorgangRow[StringTable.GetText44()]).AddDays(zielnetto + nachber);

            DataRow ausOff = null;                                                      // nur wenn neu
            // The table is loaded only when the document does not hold it yet, and a row for
            // VorgangsID is added only if that load returned none; on a later save the table
            // already in the document is reused as it is.
            if (!document.Tables.Contains(StringTable.aKV()))
            {
                document.FillTable(StringTable.aKV(), StringTable.aKv() + document.VorgangsID.ToString(), true, null, true);
                if (document.Tables[StringTable.aKV()].Rows.Count == 0)                                         // aber nur wenn nicht schon vorhanden
                {
                    ausOff = document.Tables[StringTable.aKV()].NewRow();
                    ausOff[StringTable.GetText41()] = document.VorgangsID;
                    document.Tables[StringTable.aKV()].Rows.Add(ausOff);
                }
            }
            ausOff = document.Tables[StringTable.aKV()].Select().FirstOrDefault();
            // A count above 1 means an existing payment. No marks the voucher paid and archived,
            // switches the document to read mode and returns without saving the table; Yes sets
            // unbearbeitet and teilbezahlt and goes on, and the count is then set back to 1 below.
            if (ausOff[StringTable.aKW()] != DBNull.Value && (int)ausOff[StringTable.aKW()] > 1) // bereits vorhandene Zahlung
            {
                if (DialogResult.No == MessageDialogs.Show(StringTable.aKw(), StringTable.aKX(), MessageBoxButtons.YesNo, ColorScheme2.DefaultBraun))
                {
                    document.Status = DocumentStatus.komplettbezahlt | DocumentStatus.Archiv; // mit Bit erste Zahlung setzen
                    document.Modus = AccessRight.lesen;
                    return;
                }
                else
                    document.Status = DocumentStatus.unbearbeitet | DocumentStatus.teilbezahlt;        // noch kein Geld bekommen, eigentlich G'teilt
            }
            ausOff[StringTable.aKx()] = document.VorgangRow[StringTable.GetText44()];                           // trotzdem notwendig für Skonoberechnung
            ausOff[StringTable.aKY()] = AppState.UserNr;
            ausOff[StringTable.aKy()] = ReminderStore.GetReminderValue(Convert.ToInt32(document.AdressRow[StringTable.CachedString985()]));
            ausOff[StringTable.aKF()] = document.VorgangRow[StringTable.StringAt706()];
            ausOff[StringTable.CachedString985()] = document.AdressRow[StringTable.CachedString985()];
            ausOff[StringTable.aKW()] = 1;                                        // kein vorhandener Zahlungseingang
            // Filled only when empty, so the date from the first save is kept; it is stored as a
            // short date string in the current culture.
            if (ausOff[StringTable.aKZ()] == DBNull.Value)
                ausOff[StringTable.aKZ()] = DateTime.Now.ToShortDateString();                  // Li-datum, wenn gültig
            ausOff[StringTable.aKz()] = document.VorgangRow[StringTable.aKu()];
            // Queries a row by the aKz value just copied from aKu and copies five of its columns
            // into the open-item row.
            DataRow dRow = AppState.Sql.QueryFirstValue<DataRow>(StringTable.CachedString1264() + ausOff[StringTable.aKz()]);
            ausOff[StringTable.akA()] = dRow[StringTable.aka()];
            ausOff[StringTable.akB()] = dRow[StringTable.akb()];
            ausOff[StringTable.akC()] = dRow[StringTable.akc()];
            ausOff[StringTable.akD()] = dRow[StringTable.akd()];
            ausOff[StringTable.akE()] = dRow[StringTable.ake()];
            // Writes the open-item table back; reached only when the method did not return early
            // at the payment prompt.
            document.SaveTable(StringTable.aKV(), false);
        }
    }
}

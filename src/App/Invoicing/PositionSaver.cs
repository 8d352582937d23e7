/*
 * Writes the edited positions of a voucher document back to the database and brings the position
 * grid up to date again. All the work happens in the constructor. SaveChanges first handles rows
 * deleted from the position table, asking the user first when the linked source voucher requests
 * it. It then sends every added or modified row through SavePosition, which runs the command built
 * by CreatePositionCommand or CreateDeletedArticleCommand and writes any new position number back
 * into the grid row. For the Buchen action the constructor finally passes every id in
 * gesperrteVorBelege to UserSession.CloseByVorgangsId and empties that list.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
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
    /// The constructor is the only public member, so creating an instance is the whole save;
    /// VoucherSaver constructs one and does not keep the reference.
    /// </summary>
    public class PositionSaver
    {
        /// <summary>
        /// Static, so one value is shared by every PositionSaver and by any code in the assembly
        /// that reads it. SaveChanges sets it to false each time it processes the source voucher of
        /// a deleted position, unless the user answered No at the prompt.
        /// </summary>
        internal static bool Vorbelegegespeichert;
        /// <summary>
        /// Assigned only in the constructor; positions dereferences it, so SaveChanges and
        /// SavePosition can only run after the constructor has stored the document.
        /// </summary>
        private VoucherDocument DS { get; set; } = null;
        /// <summary>
        /// Reads DS.PositionenTable on every access instead of caching it, so each use sees the
        /// table the document holds at that moment.
        /// </summary>
        private DataTable positions
        {
            get
            {
                return DS.PositionenTable;
            }
        }
        /// <summary>
        /// SaveChanges runs before the ids are closed, so an exception while saving leaves
        /// gesperrteVorBelege untouched. For actions other than Buchen the list is kept and nothing
        /// is closed.
        /// </summary>
        public PositionSaver(VoucherDocument document, DialogAction action)
        {
            DS = document;
            SaveChanges(action);
            if (action == DialogAction.Buchen)
            {
                foreach (int id in DS.gesperrteVorBelege)
                    UserSession.CloseByVorgangsId(id);
                // Cleared after the loop rather than inside it, because changing a List<int>
                // during foreach makes the enumeration throw; clearing also keeps a later Buchen
                // from closing the same ids again.
                DS.gesperrteVorBelege.Clear();
            }
        }
        /// <summary>
        /// Deleted rows are handled before added and modified ones. The order matters: the delete
        /// pass can clear the GetText115 flag on remaining rows, turning them into modified rows
        /// that the second GetChanges call then picks up and saves. The method ends by reloading
        /// the position table with list-change events paused.
        /// </summary>
        void SaveChanges(DialogAction action)
        {
            // GetChanges returns a new table holding copies of the matching rows, or null when
            // there are none, hence the null check.
            var deletedPositions = positions.GetChanges(DataRowState.Deleted);            // wird Position gelöscht?
            if (deletedPositions != null)
            {
                foreach (DataRow deletedRow in deletedPositions.Rows)
                {
                    // A deleted row only exposes its Original version; reading it without
                    // DataRowVersion.Original would throw. A number of 0, also the fallback for an
                    // empty value, means the row was never stored, so nothing in the database
                    // needs removing.
                    var PosID = ValueConverter.ConvertTo<int>(deletedRow[StringTable.GetText104(), DataRowVersion.Original], 0);
                    if (0 < PosID)                                          // vorhandene Position wird gelöscht
                    {
                        AppState.Sql.TryExecuteScalar(string.Format(StringTable.ajM(), PosID));          // 1. Position bei käuflichen Vormaterial löschen
                        // Also read from the Original version; 0 means the deleted position was
                        // not taken over from a source voucher, so only the statement above runs
                        // for it.
                        var ausVorgangsID = ValueConverter.ConvertTo<int>(deletedRow[StringTable.GetText112(), DataRowVersion.Original], 0);
                        if (0 < ausVorgangsID)                               // Vormaterial ist vorhanden
                        {
                            // Loads the source voucher's row. The fallback arguments below make a
                            // missing value count as last position and as asking for confirmation,
                            // and give ausBelPosCopy 0.
                            DataRow ausBeleg = AppState.Sql.QueryFirstValue<DataRow>(string.Format(StringTable.ajm(), ausVorgangsID));                        // Vormaterialbeleg 
                            var ausBelPosCopy = DataRowExtensions2.GetInt(ausBeleg, StringTable.GetText41(), 0);
                            bool lastPosition = DataRowExtensions2.GetBool(ausBeleg, StringTable.Ux(), true);
                            bool ausBelAbfragen = DataRowExtensions2.GetBool(ausBeleg, StringTable.ajN(), true);
                            string ausBelPnr = DataRowExtensions2.GetString(ausBeleg, StringTable.GetText51(), StringTable.GetText5());
                            // Answering No leaves the source voucher, its copied positions and
                            // the flags as they are.
                            if (ausBelAbfragen)                           // Kennung, das der Delete der Position beim Vormaterialbeleg abgefragt wird
                                if (DialogResult.No == MessageBox.Show(StringTable.ajO() + ausBelPnr + StringTable.ajo(), string.Empty, MessageBoxButtons.YesNo))
                                    continue;                        // diese Position/Vormaterialbeleg unverändert weiter geben.
                            // The source voucher itself is removed only when its row reports this
                            // was its last position; the copied positions are deleted by the next
                            // statement either way.
                            if (lastPosition) AppState.Sql.TryExecuteScalar(string.Format(StringTable.ajn(), ausVorgangsID));      //  den Vormaterialbeleg löschen, letzte Position
                            if (0 < ausVorgangsID)
                                AppState.Sql.TryExecuteScalar(string.Format(StringTable.ajP(), ausBelPosCopy));		// lösche alle Positionen aus copyTable
                            Vorbelegegespeichert = false;
                            // When the deleted row carried the GetText115 flag, every remaining
                            // row matched by a filter built from ausBelPosCopy has that flag set
                            // to false.
                            bool PosPNRvorhanden = ValueConverter.ConvertTo<bool>(deletedRow[StringTable.GetText115(), DataRowVersion.Original], false);
                            if (PosPNRvorhanden)
                            {
                                var toRefresh = positions.Select(         // bereinige  heutigen Beleg der vorhandenen Positionen, daß Vormaterialbeleg-Positionsinhalt gültig bleibt.
                                    string.Format(StringTable.ajp(), ausBelPosCopy));
                                foreach (var refreshRow in toRefresh)
                                {
                                    // SetField marks an unchanged row as Modified, so it is
                                    // written back by the added/modified pass below.
                                    refreshRow.SetField<bool>(StringTable.GetText115(), false);
                                }
                            }
                        }
                    }
                }
            }
            // The two row states are combined as flags, so one copy table holds both new and
            // edited rows.
            var insertUpdatedPositions = positions.GetChanges(DataRowState.Added | DataRowState.Modified); // handelt es sich um neue/geänderte Positionen
            if (insertUpdatedPositions != null)
            {
                // Select filters and sorts rows of the copy table, not of positions; changes made
                // to changedRow never reach the grid, which is why SavePosition looks the grid row
                // up again.
                foreach (DataRow changedRow in insertUpdatedPositions.Select(StringTable.ajQ(), StringTable.ajq()))     // aktivierter Änderungsmodus, Eintrag ausgelesen, aber noch nicht in Tabelle gespeichert
                {
                    var dsGleichVormat = new List<int>();                        // merken die schon gleichzusetzenden Vormaterialbelege
                    SavePosition(changedRow);
                    var ausVorgangsID = DataRowExtensions2.GetInt(changedRow, StringTable.GetText112(), 0);
                    if (ausVorgangsID == 0) continue;                          // Vorbelegung ist nicht vorhanden
                    // GetBool falls back to true, so a missing flag takes this branch. It runs one
                    // statement for the id in GetText111, which fills both placeholders of the
                    // format; the else branch instead runs a statement for the GetText112 id when
                    // GetText114 is set, also true when missing.
                    if (DataRowExtensions2.GetBool(changedRow, StringTable.GetText115(), true))             // wenn auf keine Vormaterial- PosNr verwiesen werden soll
                    {
                        var previous = new { ausVorgangsID = DataRowExtensions2.GetInt(changedRow, StringTable.GetText111(), 0) };
                        if (dsGleichVormat.Exists(id => id.Equals(previous.ausVorgangsID))) continue; // Vorbelegung schon bearbeitet
                        dsGleichVormat.Add(previous.ausVorgangsID);
                        AppState.Sql.ExecuteStatement(string.Format(StringTable.ajR(), previous.ausVorgangsID, previous.ausVorgangsID), false);
                    }
                    else if (DataRowExtensions2.GetBool(changedRow, StringTable.GetText114(), true)) AppState.Sql.ExecuteStatement(string.Format(StringTable.ajr(), ausVorgangsID), false);
                }
            }
            // EndEdit commits any edit still open in the grid. List-change events are switched off
            // during the reload so bound controls do not react to each intermediate change; the
            // finally block turns them back on even if GetTable throws, and ResetBindings(false)
            // makes the controls redraw their data once without re-reading the schema.
            DS.PositionBS.EndEdit();                                          // BindingListener reagiert 1. Mal
            DS.PositionBS.RaiseListChangedEvents = false;
            try
            {
                DS.GetTable(StringTable.GetText38(), StringTable.GetText5(), true);                                      // Control-Befehl Positions Update
            }
            finally
            {
                DS.PositionBS.RaiseListChangedEvents = true;                   // BindingListener wieder Aktiv
                DS.PositionBS.ResetBindings(false);                            // ErrorProvider löschen 
            }
            DS.GetTable(StringTable.GetText38(), StringTable.GetText5(), true);                                          // ErrorProvider löschen
        }
        /// <summary>
        /// Sends one added or modified row to the database and adopts the position number the
        /// command returns. If it equals the number already in the row, as for an existing
        /// position, nothing else changes. Otherwise, for example a new row holding 0 that comes
        /// back as 57, the grid row with the same GetText50 value receives 57.
        /// </summary>
        private void SavePosition(DataRow row)                                              // neuer/änderter Artikel in der Position
        {
            var PosNr = DataRowExtensions2.GetInt(row, StringTable.GetText104(), 0);
            var sqlC = CreatePositionCommand(row);
            int newPosNr = AppState.Sql.QueryConvertedValue<int>(sqlC.CommandText, sqlC);
            if (newPosNr == PosNr)
                return;
            // row comes from the GetChanges copy, so the matching grid row is found by a filter
            // built from StringTable.Uw() and the row's GetText50 value.
            var target = positions.Select(StringTable.Uw() + row[StringTable.GetText50()]?.ToString()).FirstOrDefault();
            target.SetField<int>(StringTable.GetText104(), newPosNr);                  // dataSet-Bereich
            // AcceptChanges marks the grid row Unchanged, so setting the number is not itself
            // treated as a pending edit on the next save.
            target.AcceptChanges();                                              // PositionsNr eingetragen
        }
        /// <summary>
        /// Builds, but does not run, the parameterised command for one position. Rows whose
        /// GetText141 value (fallback tZ) equals GetText142 get the shorter command from
        /// CreateDeletedArticleCommand. All others get the full list, filled from the row's columns
        /// of the same names, with the last argument of AddParameterFromRow varying per column
        /// between null, 0, 1 and StringTable.GetText5(). SavePosition passes both the text and the
        /// command to QueryConvertedValue.
        /// </summary>
        private SqlCommand CreatePositionCommand(DataRow row)                                   // Position update/insert Parameter
        {
            if (DataRowExtensions2.GetString(row, StringTable.GetText141(), StringTable.tZ()) == StringTable.GetText142())                               // aus gelöschten Artikel keine Berechnungen
                return CreateDeletedArticleCommand(row);
            var ausBelegDelete = new SqlCommand();                                 // eigentlich insert/update einer Position. das die Fibu-Belesg noch nicht vorhanden ist, ist der gleiche Parameter erstmal, da alle Eintragungen auf Wert gesetzt werden sollen, anstatt im update eines vorhandenen Fibubelegs auf Value isDBnull zu ersetzen.
            ausBelegDelete.CommandText =  StringTable.ajS();
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText104(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText41(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText50(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText141(), SqlDbType.NChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Ux(), SqlDbType.SmallInt, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText112(), SqlDbType.Int, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText121(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajs(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText102(), SqlDbType.Int, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText51(), SqlDbType.NVarChar, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.UB(), SqlDbType.NVarChar, row, StringTable.GetText5());
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText52(), SqlDbType.Text, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Ua(), SqlDbType.Text, row, null);
            // The value passed to AddWithValue is replaced at once by the row's flag, read with
            // GetBool and a fallback of false.
            ausBelegDelete.Parameters.AddWithValue(StringTable.ty(), SqlDbType.Bit).Value = DataRowExtensions2.GetBool(row, StringTable.ty(), false);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.StringAt828(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText105(), SqlDbType.Float, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText136(), SqlDbType.Float, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajT(), SqlDbType.Bit, row, null);
            // The tax rate is looked up with id 0 when the Uc column gives nothing, and its
            // VatRate is sent as a decimal under GetText137; the Uc parameter itself is added with
            // 1 as its last argument.
            var mwstNr = DataRowExtensions2.GetInt(row, StringTable.Uc(), 0);
            var vat = App.Entities.TaxRate.FindById(mwstNr);
            decimal mwSt = vat.VatRate;
            SqlParameterExtensions.AddDecimalParameter(ausBelegDelete.Parameters, StringTable.GetText137(), new decimal?(mwSt), null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Uc(), SqlDbType.Int, row, 1);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Ud(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText122(), SqlDbType.Float, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText116(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajt(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.StringAt590(), SqlDbType.Date, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajU(), SqlDbType.Float, row, 1);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.StringAt601(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.UO(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.StringAt589(), SqlDbType.Date, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.aju(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajV(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajv(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajW(), SqlDbType.Date, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajw(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajX(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajx(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajY(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajy(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajZ(), SqlDbType.NVarChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.ajz(), SqlDbType.Float, row, 0);

            return ausBelegDelete;
        }
        /// <summary>
        /// Shorter variant for rows that CreatePositionCommand picks by their GetText141 value:
        /// command text aKA, only the key, link and text columns, and no tax lookup. GetText104 is
        /// set directly from GetInt with fallback 0 instead of through AddParameterFromRow.
        /// </summary>
        private SqlCommand CreateDeletedArticleCommand(DataRow row)                 // position update/insert Parameter für gelöschte Position - nur einige Parameter
        {
            var ausBelegDelete = new SqlCommand();                 // eigentlich insert/update einer Position. das die Fibu-Belesg noch nicht vorhanden ist, ist der gleiche Parameter erstmal, da alle Eintragungen auf Wert gesetzt werden sollen, anstatt im update eines vorhandenen Fibubelegs auf Value isDBnull zu ersetzen.
            ausBelegDelete.CommandText = StringTable.aKA();
            ausBelegDelete.Parameters.AddWithValue(StringTable.GetText104(), SqlDbType.Int).Value = DataRowExtensions2.GetInt(row, StringTable.GetText104(), 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText41(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText50(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText141(), SqlDbType.NChar, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Ux(), SqlDbType.SmallInt, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText112(), SqlDbType.Int, row, 0);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText121(), SqlDbType.Int, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.GetText52(), SqlDbType.Text, row, null);
            SqlParameterExtensions.AddParameterFromRow(ausBelegDelete.Parameters, StringTable.Ua(), SqlDbType.Text, row, null);
            ausBelegDelete.Parameters.AddWithValue(StringTable.ty(), SqlDbType.Bit).Value = DataRowExtensions2.GetBool(row, StringTable.ty(), false);
            return ausBelegDelete;
        }
    }
}

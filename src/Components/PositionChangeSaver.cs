/*
 * Writes the position changes of a voucher document to the database in one pass that the
 * constructor starts. Deleted rows are handled first, then added and modified rows, and then the
 * positions table is reloaded with binding notifications paused. Added and modified rows are read
 * from a change copy. When the database returns a different id for one of them, the id is written
 * back to the matching row of the document's own table. After a Buchen save, the process ids held
 * in the document's gesperrteVorBelege list are passed to UserSession.CloseByVorgangsId, and the
 * list is emptied.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Data;

using AddressEditor;
using App;
using App.Controls;
using App.Core;
using App.Documents;
using App.Resources;
using App.SerialNumbers;
using Data;
using Document = AddressEditor.VoucherDocument;

namespace Components
{
    public class PositionChangeSaver
    {
        /// <summary>
        /// Static, so every instance shares it; this class only ever sets it to false, when a
        /// linked time entry is cleared for a deleted position.
        /// </summary>
        internal static bool Vorbelegegespeichert;

        private Document DS { get; set; }

        private DataTable positions
        {
            get { return DS.PositionenTable; }
        }

        /// <summary>
        /// The save runs before the sessions are closed, so a Buchen save closes them only after
        /// the positions are written.
        /// </summary>
        public PositionChangeSaver(Document Ds, DialogResultAction mode)
        {
            DS = Ds;

            Sichern(mode);

            if (mode == DialogResultAction.Buchen)
            {
                foreach (int id in DS.gesperrteVorBelege) Core.UserSession.CloseByVorgangsId(id);
                // Emptied, so a later save does not close the same ids again.
                DS.gesperrteVorBelege.Clear();
            }
        }

        private void Sichern(DialogResultAction mode)
        {
            // Positionen die gelöscht wurden zuerst bearbeiten
            DataTable deleted = positions.GetChanges(DataRowState.Deleted);
            // GetChanges returns null when nothing was deleted.
            if (deleted != null)
            {
                foreach (DataRow delrow in deleted.Rows)
                {
                    // A deleted row keeps only its Original version, so its values must be read
                    // through DataRowVersion.Original.
                    int deletedPosID = DataExtensions.ConvertOrDefault<int>(delrow[StringTable.PositionIdColumn(), DataRowVersion.Original], 0);
                    int deletedPosCode = DataExtensions.ConvertOrDefault<int>(delrow[StringTable.PositionCodeColumn(), DataRowVersion.Original], 0);

                    // Positions without a positive id were never stored, so they need no database
                    // cleanup.
                    if (deletedPosID > 0)
                    {

                        // Alle Stücklisten-Zeilen löschen
                        AppSettings.Sql.ExecuteNonQuery(string.Format(StringTable.CachedString2774(), deletedPosID));

                        // Bei Zeiterfassung auch den Eintrag bereinigen falls es einen gibt

                        int zeName = DataExtensions.ConvertOrDefault<int>(delrow[StringTable.NameColumn(), DataRowVersion.Original], 0);
                        if (zeName > 0)
                        {
                            DataRow zeilenRow = AppSettings.Sql.Get<DataRow>(string.Format(StringTable.CachedString2775(), zeName));
                            double menge = DataRowReader.Get(zeilenRow, StringTable.QuantityColumn(), 0d);
                            int vorID = DataRowReader.Get(zeilenRow, StringTable.ProcessIdColumn(), 0);
                            bool vorbelegPos = DataRowReader.Get(zeilenRow, StringTable.GetString1595(), true);
                            // Both flags default to true, so an empty field runs the statement and
                            // asks. On No, the rest of this row is skipped, but the vorbelegPos
                            // statement has already run.
                            bool abfrageAktiv = DataRowReader.Get(zeilenRow, StringTable.CachedString2776(), true);
                            string textPos = DataRowReader.Get(zeilenRow, StringTable.PositionTextColumn(), StringTable.Empty());

                            // Zeitname auf 0 setzen
                            if (vorbelegPos) AppSettings.Sql.ExecuteNonQuery(string.Format(StringTable.CachedString2777(), zeName));


                            // Bestätigung abfragen
                            if (abfrageAktiv)
                                if (DialogResult.No == MessageBox.Show(StringTable.CachedString2778() + textPos + StringTable.CachedString2779()))
                                    continue;


                            //Referenz auf 0
                            if (zeName > 0) AppSettings.Sql.ExecuteNonQuery(string.Format(StringTable.CachedString2780(), vorID));

                            // Flag setzen dass Vorbelegdaten nicht gespeichert werden
                            Vorbelegegespeichert = false;

                            // When the deleted row was preassigned, other positions that match the
                            // filter built with vorID lose their preassigned flag in the table.
                            bool vorbelegFlag = DataExtensions.ConvertOrDefault<bool>(delrow[StringTable.PreassignedColumn(), DataRowVersion.Original], false);
                            if (vorbelegFlag)
                                foreach (DataRow posRow in positions.Select(string.Format(StringTable.CachedString2781(), vorID)))
                                {
                                    posRow.SetField(StringTable.PreassignedColumn(), false);
                                }
                        }
                    }
                }
            }

            // A copy that holds the added and modified rows, or null when there are none. Edits
            // made to it do not reach PositionenTable.
            DataTable added = positions.GetChanges(DataRowState.Added | DataRowState.Modified);
            if (added != null)
            {
                var setVorbelegFlag = new List<int>();
                foreach (DataRow posRow in added.Select(StringTable.CachedString2782(), StringTable.CachedString2783()))
                {
                    // Runs before the name check, so every filtered row is written, including rows
                    // with name 0.
                    KorrigiereDatenforSpeicher(posRow);
                    int posName = DataRowReader.Get(posRow, StringTable.NameColumn(), 0);
                    if (posName == 0) continue;

                    // An empty preassigned value counts as true, and so does an empty completed
                    // value in the branch below.
                    if (DataRowReader.Get(posRow, StringTable.PreassignedColumn(), true)) // Position soll als vorbelegt markiert werden
                    {
                        int vorbelegt = DataRowReader.Get(posRow, StringTable.SourceProcessColumn(), 0);
                        // Runs the statement once per source process; for example, three rows from
                        // process 17 produce a single statement.
                        if (setVorbelegFlag.Exists(delegate (int i) { return i.Equals(vorbelegt); }))
                            continue;
                        else
                            setVorbelegFlag.Add(vorbelegt);

                        AppSettings.Sql.Execute(string.Format(StringTable.CachedString2784(), vorbelegt, vorbelegt), false);
                    }
                    else if (DataRowReader.Get(posRow, StringTable.CompletedColumn(), true) == true) // Position soll als abgearbeitet markiert werden
                        AppSettings.Sql.Execute(string.Format(StringTable.CachedString2785(), posName), false);
                }
            }

            // Daten aktualisieren
            DS.PositionBS.EndEdit();

            // Pausing notifications keeps bound controls from reacting to each row while the table
            // is reloaded. The finally block turns them back on even if the reload fails, and
            // ResetBindings(false) makes the controls read all items once.
            DS.PositionBS.RaiseListChangedEvents = false;
            try
            {
                DS.RefreshTable(StringTable.PositionsTableName(), StringTable.Empty(), true);
            }
            finally
            {
                DS.PositionBS.RaiseListChangedEvents = true;
                DS.PositionBS.ResetBindings(false);
            }

            DS.RefreshTable(StringTable.PositionsTableName(), StringTable.Empty(), true);
        }

        private void KorrigiereDatenforSpeicher(DataRow posR)
        {
            // Rows without a position id count as 0.
            int posID = DataRowReader.Get(posR, StringTable.PositionIdColumn(), 0);

            DocumentPosition position = DocumentPosition.FromDataRow(posR);
            // Rows of type 'T' use a different command; either command returns the id the position
            // has after the write.
            var ret = Database2.QueryInt((position.PositionTyp == 'T') ? UpdatCommandText : UpdateCommand, position);

            // Shows a five-second toast only while a debugger is attached.
            if (Debugger.IsAttached)
                Toast.Show(StringTable.CachedString2786(), string
                    .Format(StringTable.CachedString2787(), ret == posID ? StringTable.CachedString2789() : StringTable.CachedString2788(), $"{ret}"), null, 5000);

            // An unchanged id needs no write-back.
            if (ret == posID) return;

            position.Id = ret;

            // posR belongs to the change copy, so the original row is looked up by its row key to
            // take the returned id.
            DataRow row = DS.PositionenTable.Select(StringTable.GetString1593() + posR[StringTable.RowKeyColumn()]).FirstOrDefault();
            row.SetField(StringTable.PositionIdColumn(), ret);
            // Marks the original row as unchanged, so its pending changes are no longer reported.
            row.AcceptChanges();
        }

        private string UpdateCommand
        {
            get { return StringTable.CachedString2790(); }
        }
        private string UpdatCommandText
        {
            get
            {
                return StringTable.CachedString2791();
            }
        }

        private void SetzteRowOffen(DataRow row)
        {
            if (DS.isLagerbeleg && DataExtensions.ConvertOrDefault<int>(row[StringTable.GetString1556()], 0) == 1 && DataExtensions.IsIn<int>(DataExtensions.ConvertOrDefault<int>(row[StringTable.KindColumn()], 0), 2, 3))
            {
                StockReservation.UpdateOpenState(ValueConverter.ToInt(row[StringTable.PositionIdColumn()], 0), DS.VorgangsartCode);// set offen, closed or null
            }
        }
    }
}

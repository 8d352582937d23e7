/*
 * Static helpers for process documents. One adds a tab with a VorgangGrid. TryDeleteVorgang
 * deactivates a process after checking archive rights, file references and positions, and asking
 * for confirmation. Another opens the document form with read or write access, chosen from the
 * user's rights, the document's status flags and an optional prompt. CheckAccess tests a requested
 * right against the rights for a document type and shows a toast when it refuses. All state comes
 * from AppState, the rights checks and the passed rows, except for the public static dialogResult
 * field.
 */
using System;
using System.Data;
using System.Windows.Forms;
using App.Ui;
using App.Business;
using App.Archiving;
using App.Core;
using App.Text;
using App.Documents;
using AddressEditor;

namespace App.Invoicing
{
    public class DocumentManager
    {
        #region NeuenÖffnung
        //*****************************************************************
        // Neue Öffnung
        //*****************************************************************
        public static System.Windows.Forms.DialogResult dialogResult;
        /// <summary>
        /// The tab is added to the control before the grid is built, because VorgangGrid loads its
        /// rows only when its host is a TabPage. Its placeholder title is then replaced with
        /// BelegText, which reflects the loaded count.
        /// </summary>
        public static void AddVorgangTab ( TabControl f, int g )
        {
            var tabPage = new TabPage ( StringTable.StringAt700 () ) { BackColor = System.Drawing.Color.Silver, ForeColor = System.Drawing.Color.DimGray };  //Objekt erstellen
            f.TabPages.Add ( tabPage );     //TabPage einfügen
            var cSelect = new VorgangGrid ( g, tabPage, true, true );          //neue Tabelle erstellen
            cSelect.Dock = DockStyle.Fill;
            tabPage.Text = cSelect.BelegText;                             //Titel neu setzen
        }
        /// <summary>
        /// The sender may be a grid cell or the grid itself; both are resolved to the GridView. A
        /// missing or non-numeric id becomes 0 before the form opens read-only with position 0 and
        /// type 4.
        /// </summary>
        private static void OpenReadOnly ( object f, DataGridViewCellMouseEventArgs g )
        {
            GridView iCellTable = f is DataGridViewCell ? (f as DataGridViewCell).DataGridView as GridView : f as GridView;
            iCellTable.Cursor = Cursors.WaitCursor;
            Int32 iBelegestammID = App.ValueConverter.ToIntOrDefault ( iCellTable.Rows [ g.RowIndex ].Cells [ StringTable.GetText41 () ].Value, 0 );

            DocumentConversionForm f1Planung = new DocumentConversionForm ( iBelegestammID, AccessRight.lesen, 0, 4 );
            f1Planung.ShowDialog ();
            iCellTable.Cursor = Cursors.Arrow;
        }
        private static void OpenDetailFromCell ( object f, DataGridViewCellMouseEventArgs g )
        {
            GridView iCellTable = f is DataGridViewCell ? (f as DataGridViewCell).DataGridView as GridView : f as GridView;
            // Unlike OpenReadOnly, this casts the id cell directly to int and passes the grid as
            // the sender to OpenDetail.
            OpenDetail ( iCellTable, g, (int)iCellTable.Rows [ g.RowIndex ].Cells [ StringTable.GetText41 () ].Value );
        }

        #region Löschen
        //*****************************************************************
        // Löschen
        //*****************************************************************
        /// <summary>
        /// Löscht diese Öffnung aus der Liste
        /// </summary>
        /// <returns>true. Wenn die Öffnung gelöscht wurde</returns>
        public static bool TryDeleteVorgang ( DataRow f )
        {
            // The row must hold ints in the GetText41 id column and the ajN status column, because
            // both are cast directly.
            var iBelegestammID = (int)f [ StringTable.GetText41 () ];

            DocumentStatus belegart = (DocumentStatus)(int)f [ StringTable.ajN () ];

            // A status without the unbearbeitet flag can be deleted only with the
            // archive-overwrite right; otherwise a toast shows for 5000 ms and the method returns
            // false.
            if (!belegart.HasFlag ( DocumentStatus.unbearbeitet ))
            {
                if (!App.Core.AccessRightsCheck.ArchivUeberschreibenErlaubt)
                {
                    ToastService.Show ( StringTable.akF (), StringTable.akf (), null, 5000 );
                    return false;
                }
            }

            // Counts references to this id in three tables; any reference blocks deletion.
            var vorgaengeMitDatei = AppState.Sql.CountReferences ( new[] { StringTable.akG (), StringTable.aAb (), StringTable.StringAt607 () }, StringTable.GetText41 (), iBelegestammID );
            if (0 < vorgaengeMitDatei)
            {
                ToastService.Show ( StringTable.akg (), StringTable.akH (), null, 5000 );
                return false;
            }

            // If positions exist, the confirmation names the process by its GetText43 and
            // StringAt572 values, falling back to GetText5. On Yes, the positions are deactivated
            // before the process, and no rows are removed. This branch runs outside the try below,
            // so its errors are not reported there.
            var anzahlPositionen = AppState.Sql.QueryValueOrTable<Int32> ( StringTable.akh () + iBelegestammID.ToString () );
            if (0 < anzahlPositionen)
            {
                if (DialogResult.Yes == MessageBox.Show ( StringTable.akI () + DataRowExtensions2.GetString ( f, StringTable.GetText43 (), StringTable.GetText5 () )
                      + StringTable.aki () + DataRowExtensions2.GetString ( f, StringTable.StringAt572 (), StringTable.GetText5 () ) + StringTable.akJ (),
                    StringTable.akj (),
                        MessageBoxButtons.YesNo
                     ))
                {
                    AppState.Sql.ExecuteStatement ( StringTable.akK () + iBelegestammID.ToString (), false );          // setzt die Positionen auf inaktiv
                    AppState.Sql.TryExecuteScalar ( StringTable.akk () + iBelegestammID.ToString () );             // setzt den Vorgang auf inaktiv
                    return true;
                }
                return false;
            }

            try
            {
                // Without positions, a separate Yes/No prompt with an error icon decides. A
                // failure in the prompt or the SQL call is reported through ErrorReport, and the
                // method returns false.
                if (DialogResult.Yes == MessageBox.Show ( StringTable.akL (),
                    StringTable.akl (),
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Error ))
                {
                    // Answering No returns false below, so callers see that
                    // nothing changed.
                    AppState.Sql.TryExecuteScalar ( StringTable.akk () + iBelegestammID.ToString () );             // setzt den Vorgang auf inaktiv
                }
                else return false;
            }
            catch (Exception ex)
            {
                new ErrorReport ( TaskCode.VorgangListeDel001,
                         ex, StringTable.GetText5 (), StringTable.CachedString1145 (), true );
                return false;
            }
            return true;
        }
        #endregion

        #region Öffnen
        //*****************************************************************
        // Öffnen
        //*****************************************************************
        /// <summary>
        /// Erstellt die Detailansicht für diesen Vorgang
        /// </summary>
        public static void OpenDetail ( object sender, EventArgs e, Int32 iBelegestammID )
        {
            // Only the id and the sender are passed on; the event arguments are not used.
            new InvoicePrinter ( iBelegestammID, sender, PaymentModes.PaymentMode.None );
        }

        /// <returns>DialogResult.Abort wenn der Anwender abgebrochen hat oder ein Rechtefehler auftritt</returns>
        public static DialogResult ShowVorgangDialogForRow ( DataRow Row )
        {
            // The status is read with ToIntOrDefault, so a null or non-numeric value counts as 0
            // and both flag tests use that value. The id, document type and position also default
            // to 0.
            Boolean AbStufe25 = ((DocumentStatus)App.ValueConverter.ToIntOrDefault ( Row [ StringTable.ajN () ], 0 )).HasFlag ( DocumentStatus.unbearbeitet );
            var isArchivpaket = ((DocumentStatus)App.ValueConverter.ToIntOrDefault ( Row [ StringTable.ajN () ], 0 )).HasFlag ( DocumentStatus.Archiv );

            return ShowVorgangDialog ( App.ValueConverter.ConvertTo<Int32> ( Row [ StringTable.GetText106 () ], 0 ), App.ValueConverter.ToIntOrDefault ( Row [ StringTable.GetText41 () ], 0 ), App.ValueConverter.ToIntOrDefault ( Row [ StringTable.CachedString974 () ], 0 ), AbStufe25, isArchivpaket );
        }

        /// <summary>
        /// Prüft die Rechte und öffnet die Öffnung
        /// </summary>
        /// <param name="isArchivpaket">Wenn true, werden Archivbelege der Belegart 4 nur lesend geöffnet</param>
        /// <returns>DialogResult.Abort wenn der Anwender das nicht möchte oder beim rechteprüfen ein Fehler auftritt</returns>
        public static DialogResult ShowVorgangDialog ( Int32 iBelArtStId, Int32 iBelegestammID, Int32 iBelegPos, Boolean AbStufe25, Boolean isArchivpaket )
        {
            // Forwards all arguments unchanged.
            return ShowVorgangDialogCore ( iBelArtStId, iBelegestammID, iBelegPos, AbStufe25, isArchivpaket );
        }
        private static DialogResult ShowVorgangDialogCore ( Int32 iBelArtStId, Int32 iBelegestammID, Int32 iBelegPos, Boolean AbStufe25, Boolean isArchivpaket )
        {
            // Without the lesen flag, a message is shown and Abort is returned. Otherwise the form
            // opens with aendern when schreiben is set and with lesen when it is not.
            App.AccessRights belegListTable = App.Core.AccessRightsCheck.GetRights ( iBelArtStId );
            AccessRight sSchreibRecht;
            if (belegListTable.HasFlag ( App.AccessRights.lesen )) ; //Falls es nur Lesezugriff gibt
            else
            {
                System.Windows.Forms.MessageBox.Show ( StringTable.akM () );
                return DialogResult.Abort;
            }

            if (belegListTable.HasFlag ( App.AccessRights.schreiben )) sSchreibRecht = AccessRight.aendern;
            else sSchreibRecht = AccessRight.lesen;

            //*****************************************************
            // Benutzer hat zwar Schreibrecht, aber der Abschlag ist bearbeitet
            // Nachfrage ob lesend oder im archiv bearbeiten
            if (!AbStufe25 && sSchreibRecht == AccessRight.aendern)
            {
                if ((AppState.RechteValues.ArchivAendern.M_iRechtEffectiv).HasFlag ( App.AccessRights.schreiben ))
                {
                    if ((isArchivpaket && iBelArtStId == 4)) sSchreibRecht = AccessRight.lesen; // Archiv. Kann nur gelesen werden.
                    else
                    {
                        switch (DialogHelper.ShowConfirmDialog ( StringTable.akm (), StringTable.akN (), 2, StringTable.akn (), StringTable.akO (), true ))
                        {
                        case System.Windows.Forms.DialogResult.Cancel: return System.Windows.Forms.DialogResult.Abort;
                        case System.Windows.Forms.DialogResult.No: sSchreibRecht = AccessRight.lesen; break;
                        case System.Windows.Forms.DialogResult.Yes: sSchreibRecht = AccessRight.aendern; break;
                        }
                    }
                }
                else sSchreibRecht = AccessRight.lesen;
            }

            var f1Planung = new DocumentConversionForm ( iBelegestammID, sSchreibRecht, iBelegPos, iBelArtStId );
            // The form's own dialog result is returned to the caller.
            return f1Planung.ShowDialog ();
        }
        #endregion

        #region Rechteprüfen
        //*****************************************************************
        // Rechteprüfen
        //*****************************************************************
        /// <summary>
        /// Prüft das Benutzerrecht auf den Beleg
        /// Wenn dem Benutzer nur lesen zusteht, aber er schreiben möchte, dann wird eine Warnung angezeigt
        /// </summary>
        /// <returns>Wenn der Benutzer Schreibrecht hat und schreiben möchte, er sein Recht hat, NICHT, wenn ein Fehler beim Rechteprüfen auftritt.</returns>
        public static Boolean CheckAccess ( Int32 BelegArtId                         // belegart
            , App.AccessRights r                // (AccessRights.schreiben | AccessRights.anlegen | AccessRights.entfernen)
            , Boolean MeldungAnzeigen = true )
        {
            // The checks run in order and the first refusal returns false after a 5000 ms orange
            // toast. Rights carrying v_lesen refuse every request. Then create, delete and write
            // requests are tested against their v_ flags. Last, every flag in r must also be set
            // in b.
            App.AccessRights b = App.Core.AccessRightsCheck.GetRights ( BelegArtId );

            //Lesezugriff als Fall mit abdecken
            if (b.HasFlag ( App.AccessRights.v_lesen ) // Rechte für Lesen
                || (r.HasFlag ( App.AccessRights.lesen ) && !b.HasFlag ( App.AccessRights.None )))
            {
                ToastService.Show ( StringTable.ako (), StringTable.akP (), System.Drawing.Color.DarkOrange, 5000 );
                return false;
            }

            if (r.HasFlag ( App.AccessRights.anlegen ) && b.HasFlag ( App.AccessRights.v_anlegen ))
            {
                // prüfen ob nur Lesen gewünscht ist
                if (!(b.HasFlag ( App.AccessRights.schreiben | App.AccessRights.anlegen )))
                {
                    ToastService.Show ( StringTable.akp (), StringTable.akQ (), System.Drawing.Color.DarkOrange, 5000 );
                    return false;
                }
            }

            if (r.HasFlag ( App.AccessRights.entfernen ) && b.HasFlag ( App.AccessRights.v_entfernen ))
            {
                // prüfen ob nur Lesen gewünscht ist
                if (!(b.HasFlag ( App.AccessRights.entfernen )))
                {
                    ToastService.Show ( StringTable.akq (), StringTable.akR (), System.Drawing.Color.DarkOrange, 5000 );
                    return false;
                }
            }

            if (r.HasFlag ( App.AccessRights.schreiben ) && b.HasFlag ( App.AccessRights.v_schreiben ))
            {
                // prüfen ob nur Lesen gewünscht ist
                if (!(b.HasFlag ( App.AccessRights.schreiben )))
                {
                    ToastService.Show ( StringTable.akr (), StringTable.akS (), System.Drawing.Color.DarkOrange, 5000 );
                    return false;
                }
            }

            // Enum.HasFlag is true only if every bit of r is present in b. For example, r =
            // schreiben | anlegen fails when b holds only schreiben.
            if (b.HasFlag ( r )) return true;

            return false;
        }
        #endregion

        #endregion
    }
}

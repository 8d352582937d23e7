/*
 * Part of DocumentConversionForm that handles address rows. It posts a reload of the address
 * number box's autocomplete list onto the UI thread. It enables the delivery name field only for a
 * positive delivery number. For the main or the delivery address, it either opens a map route or
 * fetches distance and travel time, stores them on the document, and writes them to the database
 * if the user agrees.
 */
using App.Archiving;
using App.Core;
using App.Text;
using App.Ui;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace App.Documents
{
    public partial class DocumentConversionForm : SplashForm
    {
        /// <summary>
        /// Can be called from any thread: it queues RefreshAdressRow through BeginInvoke. It
        /// returns early when the form is disposed or has no window handle yet, because BeginInvoke
        /// needs a live handle.
        /// </summary>
        private void QueueRefresh ()
        {
            try
            {
                if (IsDisposed || !IsHandleCreated) return;
                BeginInvoke ( new Action ( RefreshAdressRow ) );
            }
            catch (ObjectDisposedException)
            {
            }
            catch (InvalidOperationException)
            {
                // ggf. „Invoke or BeginInvoke cannot be called until the handle has been created.“
                // – wird behandelt oben, sonst ignorieren
            }
            catch (Exception ex)
            {
                // Any other failure is logged with the third argument true; refresh failures
                // inside RefreshAdressRow are logged with false.
                Program.LogException ( ex, StringTable.BSR (), true );
            }
        }
        private void RefreshAdressRow ()
        {
            try
            {
                // The queued call can run after the form or box has closed, so both are checked
                // for disposal before the list is reloaded.
                if (!IsDisposed && adressNumberBox != null && !adressNumberBox.IsDisposed)
                    LoadAutoCompleteList ( adressNumberBox );
            }
            catch (Exception ex)
            {
                Program.LogException ( ex, StringTable.BSr (), false );
            }
        }
        private void UpdateLieferNameEnabled ( Object sender, EventArgs e )
        {
            // Empty or non-numeric text converts to the default 0, which disables the name field
            // just as 0 or a negative number does.
            tLiName.Enabled = (App.ValueConverter.ToIntOrDefault ( lieferNumberBox.Text, 0 ) > 0);
        }
        private async void bj_Click ( object sender, EventArgs e )
        {
            Control control = sender as Control;
            // Only btnDistanzAdresse and btnDistanzOverMaps work on the main address; any other
            // sender uses the delivery address fields and cbLiLand.
            bool AdresseToBerechnen = App.ValueConverter.IsIn ( control, new Control[] { btnDistanzAdresse, btnDistanzOverMaps } );

            //Adresse
            var adresse = AdresseToBerechnen ? tAdrStrasse1.Text + StringTable.Ri () + tAdrOrt.Text + StringTable.GetText37 () + cbLand.Text
                : tLiStrasse1.Text + StringTable.Ri () + tLiOrt.Text + StringTable.GetText37 () + cbLiLand.Text;

            // Open GMaps
            if (sender == btnDistanzOverMaps)
            {
                // The maps button only opens a route from the stored short address in the app
                // settings to the built address; nothing is calculated or saved.
                MapsLauncher.OpenRoute ( AppSettingsTable.Model.KurzAdresse, adresse );
                return;
            }

            // calculate Distance

            DistanceService.DistanceResult r = await DistanceService.GetDistanceAsync ( Document.AdressCode, adresse, false );
            // If the lookup fails, nothing is stored and no message is shown.
            if (r.Erfolgreich)
            {
                if (AdresseToBerechnen)
                {
                    // The main address keeps its values on the document's AdressRow under the same
                    // keys later used as SQL parameter names; the delivery address keeps them on
                    // the Lieferanschrift object.
                    Document.AdressRow.SetField<int> ( StringTable.UK (), r.DistanzMeter );
                    Document.AdressRow.SetField<int> ( StringTable.Bbl (), r.DauerSekunden );
                }
                else
                {
                    Document.Lieferanschrift.AnreiseMeter = r.DistanzMeter;
                    Document.Lieferanschrift.AnreiseSec = r.DauerSekunden;
                }

                var question = StringTable.Btf ();
                // The in-memory values are already set; only OK also writes them to the database,
                // and Cancel leaves the database unchanged.
                if (System.Windows.Forms.DialogResult.OK == MessageBox.Show ( question, StringTable.BtG (), MessageBoxButtons.OKCancel ))
                {
                    // The same flag that chose the address picks the query pieces, so the
                    // statement updates the record that matches the stored values.
                    var query = StringTable.GetText273 () + (AdresseToBerechnen ? StringTable.CachedString936 () : StringTable.CachedString1256 ()) + StringTable.Btg ()
                        + (AdresseToBerechnen ? StringTable.GetText5 () : StringTable.BtH ());
                    var cmd = new SqlCommand ( query );

                    // The values are the meters and seconds just calculated, as set above; the text
                    // boxes only show them formatted with their unit.
                    SqlParameterExtensions.AddIntParameter ( cmd.Parameters, StringTable.UK (), r.DistanzMeter, null );
                    SqlParameterExtensions.AddIntParameter ( cmd.Parameters, StringTable.Bbl (), r.DauerSekunden, null );
                    AppState.Sql.ExecuteCommand ( cmd );
                }
            }
            else return;
        }
    }
}

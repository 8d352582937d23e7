/*
 * Event handlers for the customer form. Edits to bound data rows or columns flag the form as
 * needing a save. An async handler looks up distance and travel time for the entered address and
 * writes them into two fields. Another handler opens a document conversion form for the record id
 * held in a button's Tag.
 */
namespace AddressEditor {
  using System;
  using System.Data;
  using System.Windows.Forms;
  using App;
  using App.Entities;
  using App.Resources;

  public partial class CustomerForm {
    private enum TabPage2 {
      tabLIE = 0,
      tabAP,
      tabAdressen,
      tabVorgang,
      tabZV
    }

    /// <summary>
    /// Column and row edits both pass true, so any change to the bound data flags the form for
    /// saving.
    /// </summary>
    private void OnColumnChanged(object s, DataColumnChangeEventArgs t) => this.UpdateSaveState(true);

    private void OnRowChanged(object s, DataRowChangeEventArgs t) => this.UpdateSaveState(true);

    private async void HandleAsyncAction(object sender, EventArgs e) {
      // The lookup runs only when street, city and country are all filled in; otherwise the travel
      // fields keep their values.
      if (
        !DataExtensions.IsEmptyOrWhitespace(this.tStrasse1.Text, true) &&
        !DataExtensions.IsEmptyOrWhitespace(this.tOrt.Text, false) &&
        !DataExtensions.IsEmptyOrWhitespace(this.cbLand.Text, false)
      ) {
        // Street, city and country are joined with separators from StringTable, and the lookup is
        // keyed by AdressCode.
        global::App.Archiving.DistanceService.DistanceResult Result = await global::App.Archiving.DistanceService.GetDistanceAsync(
          this.AdressCode,
          this.tStrasse1.Text + StringTable.CachedString2542() + this.tOrt.Text + StringTable.bm() + this.cbLand.Text,
          true
        );
        // On an unsuccessful result nothing is shown and both travel fields stay unchanged.
        if (Result.Erfolgreich) {
          this.menu.ShowInfoTimed(
            StringTable.LoadString7504() +
            Result.DistanzText +
            StringTable.LoadString7505() +
            Result.DauerText +
            StringTable.bs(),
            5000,
            global::Data.Icons.distance_24
          );
          this.txtAnreiseMeter.Text = Result.DistanzText;
          this.txtAnreiseSec.Text = Result.DauerText;
        }
      }
    }

    private void OpenHistory(object s, EventArgs t) {
      global::App.Core.AppContext.BeginWait();
      // Tag must hold a boxed int, or this unboxing cast throws.
      global::App.Documents.DocumentConversionForm entryForm = new global::App.Documents.DocumentConversionForm((int) this.btnHistory2Vorgang.Tag, (global::App.Business.AccessRight)global::App.SerialNumbers.RecordAction.lesen, 0, 4) { StartPosition = FormStartPosition.CenterParent };
      entryForm.Show();
    }
  }
}

using System;

namespace AddressEditor
{
  public partial class ArticleForm : App.Controls.LicensedForm
  {
private void OpenOperationDialog(object t, System.EventArgs u)
{
    App.Core.AppContext.BeginWait();
    App.Documents.DocumentConversionForm eH = new App.Documents.DocumentConversionForm((int)btnHistory2Vorgang.Tag, App.Business.AccessRight.lesen, 0, 4)
    {
        StartPosition = System.Windows.Forms.FormStartPosition.CenterParent
    };
    eH.Show();
}

        private void ShowValuesPanel(object t, System.EventArgs u)
        {
        pnlWerte.Visible = true;
        pnlWerte.Location = new System.Drawing.Point(500, 10);
        }

        private void HideValuesPanel(object t, System.EventArgs u)
          {
            pnlWerte.Visible = false;
          }

        private void ResetHelpText(object t, System.EventArgs u)
          => lHilfetext.Text = App.Resources.StringTable.c();
  }
}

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

        private void ForwardToSharedHandlerSeventh(object t, System.EventArgs u)
          => OnHelpTextHover(t, u);
        private void ShowValuesPanel(object t, System.EventArgs u)
        {
        pnlWerte.Visible = true;
        pnlWerte.Location = new System.Drawing.Point(500, 10);
        }

        private void HideValuesPanel(object t, System.EventArgs u)
          {
            pnlWerte.Visible = false;
          }

        private void ForwardToSharedHandlerFifth(object t, System.EventArgs u)
          => ForwardToSharedHandlerSixth(t, u);
        private void ForwardToSharedHandlerSixth(object t, System.EventArgs u)
          => OnHelpTextHover(t, u);

        private void ForwardToSharedHandlerThird(object t, System.EventArgs u)
          => ForwardToSharedHandlerFourth(t, u);
        private void ForwardToSharedHandlerFourth(object t, System.EventArgs u)
          => OnHelpTextHover(t, u);

        private void ForwardToSharedHandlerFirst(object t, System.EventArgs u)
          => ForwardToSharedHandlerSecond(t, u);
        private void ForwardToSharedHandlerSecond(object t, System.EventArgs u)
          => OnHelpTextHover(t, u);

        private void ShowHelpTextSixth(object t, System.EventArgs u)
          => ShowHelpTextSeventh(t, u);
        private void ShowHelpTextSeventh(object t, System.EventArgs u)
          => lHilfetext.Text = App.Resources.StringTable.c();

        private void ShowHelpTextFourth(object t, System.EventArgs u)
          => ShowHelpTextFifth(t, u);
        private void ShowHelpTextFifth(object t, System.EventArgs u)
          => lHilfetext.Text = App.Resources.StringTable.c();

        private void ShowHelpTextSecond(object t, System.EventArgs u)
          => ShowHelpTextThird(t, u);
        private void ShowHelpTextThird(object t, System.EventArgs u)
          => lHilfetext.Text = App.Resources.StringTable.c();

        private void ShowHelpTextFirst(object t, System.EventArgs u)
          => lHilfetext.Text = App.Resources.StringTable.c();
  }
}

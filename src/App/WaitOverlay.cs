/*
 * Shows a wait form from a background worker while a long action runs; ShowWait and Hide only set
 * a shared flag that the worker's loop reads.
 */
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using WaitForm = App.LoadingForm;

namespace App
{
  public static class WaitOverlay
  {
    // Getrennter Thread, der eingeblendet wird, wenn eine Aktion längere Zeit
    // benötigt und damit der Benutzer das Ende noch nicht absehen kann.
    static bool Show = false;
    public static BackgroundWorker wait;
    static WaitForm wForm = null;
    public static void ShowWait()
    {
      Show = true;
      // A new run starts only when no worker is busy; a call during a run just sets the flag.
      if (wait == null || !wait.IsBusy)
      {
        if (wait == null)
          wait = new BackgroundWorker();
        wait.WorkerSupportsCancellation = true;
        wait.DoWork += new DoWorkEventHandler(OnDoWork);
        wait.RunWorkerCompleted += new RunWorkerCompletedEventHandler(OnRunWorkerCompleted);

        if (!wait.IsBusy)
          wait.RunWorkerAsync();
      }
    }
    public static void Hide()
    {
      Show = false;
    }

    private static void OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {

    }
    private static void OnDoWork(object sender, DoWorkEventArgs e)
    {
      if (wForm == null)
        wForm = new WaitForm();
      wForm.Show();
      // Polls the flag every 200 ms; the form is hidden rather than closed when the flag clears,
      // and DoEvents processes the messages of a form created on this worker thread.
      while (!e.Cancel)
      {
        if (Show)
        {
          wForm.Visible = true;
          wForm.BringToFront();
          wForm.Cursor = Cursors.WaitCursor;
        }
        else
        {
          wForm.Visible = false;
          wForm.Cursor = Cursors.Arrow;
        }
       Application.DoEvents();
       Thread.Sleep(200);
      }
    }

  }
}

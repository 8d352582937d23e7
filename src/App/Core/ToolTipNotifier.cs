/*
 * An awaitable version of Program.ShowToolTip: it shows the note, then completes after TimeMS
 * milliseconds, or at once when TimeMS is zero or less.
 */
namespace App.Core
{
    static public class ToolTipNotifier
    {

        static public async System.Threading.Tasks.Task ShowToolTipAsync(string Titel, string Message, int TimeMS = 5000, System.Windows.Forms.ToolTipIcon icon = System.Windows.Forms.ToolTipIcon.Info)
        {
            Program.ShowToolTip(Titel, Message, TimeMS, icon);
            if (TimeMS > 0) await System.Threading.Tasks.Task.Delay(TimeMS);
        }
    }
}

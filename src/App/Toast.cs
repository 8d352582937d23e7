using System.Drawing;
using App.Archiving;

namespace App
{
    /// <summary>
    /// The toast notifications (App.Archiving.ToastService) under the name the older forms use.
    /// </summary>
    public static class Toast
    {
        public static void Show(string title, string message, Color? color = null, int duration = 5000)
        {
            ToastService.Show(title, message, color, duration);
        }

        /// <summary>Shown only in debug builds while a debugger is attached.</summary>
        public static void ShowInDebug(string title, string message, Color? color = null, int duration = 5000)
        {
            ToastService.ShowDebug(title, message, color, duration);
        }

        /// <summary>A message in the default toast color; the title is left empty when none is given.</summary>
        public static void ShowDefault(string message, int duration, Color? color, string title)
        {
            ToastService.Show(title ?? string.Empty, message, color, duration);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Modal report of a failed operation: the area the error came from, the caller's message and
    /// the exception, in a read-only text the user can copy.
    /// </summary>
    public class ErrorReportForm : Form
    {
        public enum ErrorSource
        {
            ohneAngabe,
            DatenbankUpdate
        }

        public ErrorSource Source { get; }
        public Exception Exception { get; }

        public ErrorReportForm(ErrorSource source, Exception exception, string message)
        {
            Source = source;
            Exception = exception;
            Text = Enum.GetName(typeof(ErrorSource), source);
            StartPosition = FormStartPosition.CenterParent;
            Size = new Size(640, 420);
            Controls.Add(new TextBox
            {
                Dock = DockStyle.Fill,
                Multiline = true,
                ReadOnly = true,
                ScrollBars = ScrollBars.Both,
                Text = message ?? exception?.ToString()
            });
        }
    }
}

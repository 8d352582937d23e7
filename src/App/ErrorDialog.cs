using System.Drawing;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Shows an error to the user: a heading, the caller's information and the caught exception
    /// text. Both texts are read-only so they can be copied.
    /// </summary>
    public class ErrorDialog : BaseForm
    {
        public Label tHeader = new Label { Dock = DockStyle.Top, Height = 30, TextAlign = ContentAlignment.MiddleLeft };
        public TextBox tInfo = new TextBox { Dock = DockStyle.Top, Height = 90, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
        public TextBox tCatch = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both };

        public ErrorDialog(string header, string exceptionText)
        {
            tHeader.Text = header;
            tCatch.Text = exceptionText;
            ClientSize = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(tHeader);
            Controls.Add(tInfo);
            Controls.Add(tCatch);
            // Docking runs from the last child to the first: header bar, heading and info on top,
            // the exception text filling the rest.
            Controls.SetChildIndex(tHeader, 0);
            Controls.SetChildIndex(tInfo, 0);
            Controls.SetChildIndex(tCatch, 0);
        }
    }
}

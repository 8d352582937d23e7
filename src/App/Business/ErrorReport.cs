/*
 * Gathers a task code, an optional exception, a comment and a header into three strings and shows
 * them in a modal ErrorDialog. Every constructor funnels into Initialize, which builds the fields
 * from the TaskCode's description. When the show flag is true, Initialize opens the dialog at
 * once, so construction blocks until the user closes it. Show can be called later to display the
 * stored text again.
 */
using System;
using System.Windows.Forms;

using App.Text;

namespace App.Business
{
    public class ErrorReport
    {
        public String InfoMessage;
        public String ExceptionMessage;
        public String Header;

        /// <summary>
        /// Uses no exception and StringTable texts for the comment and header, and always shows the
        /// dialog.
        /// </summary>
        public ErrorReport()
        {
            Initialize(TaskCode.KeineAngabe, null, StringTable.CachedString1144(), StringTable.CachedString1145(), true);
        }

        public ErrorReport(String
                  pLine,
                  String pHeader = "Fehlerereignis",
                  Boolean ppadComment = true)
        {
            Initialize(TaskCode.KeineAngabe, null, pLine, pHeader, ppadComment);
        }

        public ErrorReport(Exception
                  pException,
                  String YourComment = "", 
                  String pHeader = "Fehlerereignis",
                  Boolean ppadComment = true)
        {
            Initialize(TaskCode.KeineAngabe, pException, YourComment, pHeader, ppadComment);
        }

        public ErrorReport(TaskCode pError, Boolean ppadComment = true)
        {
            Initialize(pError, null, StringTable.GetText5(), StringTable.CachedString1145(), ppadComment);
        }

        public ErrorReport(TaskCode pError,
                  Exception pException = null,
                  String YourComment = "",
                  String pHeader = "Fehlerereignis",
                  Boolean ppadComment = true)
        {
            Initialize(pError, pException, YourComment, pHeader, ppadComment);
        }

        /// <summary>
        /// The TaskCode description must split on '|' into at least three parts, or the indexing
        /// below throws. The first two parts go into InfoMessage, and the third part is a header
        /// fallback. For example, "A|B|C" gives prefix + name + CachedString1147 + A + GetText238 +
        /// CachedString1148 + B + GetText238 + comment, with C as the header candidate. An empty
        /// first or second part is replaced by GetText5.
        /// </summary>
        private void Initialize(TaskCode pError, Exception pException,
                  String YourComment, String pHeader,
                  Boolean ppadComment)
        {
            InfoMessage = (StringTable.CachedString1146() +
                           Enum.GetName(typeof(TaskCode), pError) +
                           (StringExtensions.GetDescription(pError).Split('|')[0].Length > 0 ?
                                   StringTable.CachedString1147() +
                                   StringExtensions.GetDescription(pError).Split('|')[0] +
                                   StringTable.GetText238() :
                                   StringTable.GetText5()) +
                           (StringExtensions.GetDescription(pError).Split('|')[1].Length > 0 ?
                                   StringTable.CachedString1148() +
                                   StringExtensions.GetDescription(pError).Split('|')[1] +
                                   StringTable.GetText238() :
                                   StringTable.GetText5()) +
                           YourComment);

            ExceptionMessage = pException == null ? StringTable.CachedString1149() : pException.ToString();

            String pHeader0 = StringExtensions.GetDescription(pError).Split('|')[2];

            // A header other than CachedString1145 wins. Otherwise the description's third part is
            // used when it is non-empty, and if it is empty the given header is kept.
            Header
                    = (
                          pHeader != StringTable.CachedString1145() ?
                            pHeader :
                            (pHeader0.Length > 0  ? pHeader0 : pHeader)
                      );
                      
            if (ppadComment)
                Show();
        }


        public void Show()
        {
            ErrorDialog pw = new ErrorDialog(StringTable.GetText5(), StringTable.GetText5());

            pw.tCatch.Text = ExceptionMessage;
            pw.tInfo.Text = InfoMessage;
            pw.tHeader.Text = Header;

            pw.ShowDialog();
        }

        /// <summary>
        /// Works like Show, but the exception text comes from the argument instead of
        /// ExceptionMessage, which stays unchanged.
        /// </summary>
        public void ShowException(Exception pException)
        {
            ErrorDialog pw = new ErrorDialog(StringTable.GetText5(), StringTable.GetText5());

            pw.tCatch.Text = pException.ToString();
            pw.tInfo.Text = InfoMessage;
            pw.tHeader.Text = Header;

            pw.ShowDialog();
        }
    }
}

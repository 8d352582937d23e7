// Stand-in for BetterFolderBrowserDialog of the BetterFolderBrowser library (namespace
// WK.Libraries.BetterFolderBrowserNS.Helpers), which no package registry here serves: Windows
// Forms' FolderBrowserDialog under the names the program calls. One folder at a time; FileName
// stays empty when the user cancels.
using System.Windows.Forms;

namespace WK.Libraries.BetterFolderBrowserNS.Helpers
{
    public class BetterFolderBrowserDialog
    {
        public string InitialDirectory { get; set; }
        public bool AllowMultiselect { get; set; }
        public string Title { get; set; }
        public string FileName { get; private set; } = "";

        public DialogResult ShowDialog()
        {
            using (var dialog = new FolderBrowserDialog { Description = Title, SelectedPath = InitialDirectory ?? "", ShowNewFolderButton = true })
            {
                DialogResult result = dialog.ShowDialog();
                FileName = result == DialogResult.OK ? dialog.SelectedPath : "";
                return result;
            }
        }
    }
}

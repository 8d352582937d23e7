using System.Text;
using App.Business;
using App.SerialNumbers;

namespace App
{
    /// <summary>
    /// Downloads and uploads of the vendor host by settings category; the transfers are
    /// Grids.RemoteFileClient's (SettingsCategory and ModuleCategory share names and values).
    /// </summary>
    internal class RemoteFiles : Grids.RemoteFileClient
    {
        /// <summary>Downloads the file of the category folder to the path; false when it fails.</summary>
        public static bool DownloadToFile(SettingsCategory folder, string fileName, string saveToPath = null)
            => FetchToFile((ModuleCategory)folder, fileName, saveToPath);

        /// <summary>The text of the file in the category folder.</summary>
        public static string DownloadText(SettingsCategory folder, string fileName, Encoding encoding = null)
            => FetchText((ModuleCategory)folder, fileName, encoding);

        /// <summary>Uploads the text as the file into the category folder.</summary>
        public static void UploadText(SettingsCategory folder, string fileName, string content)
            => UploadNamedContent((ModuleCategory)folder, fileName, content);

        public static void UploadTextToCategory(string fileName, string content, SettingsCategory folder)
            => UploadContent(fileName, content, (ModuleCategory)folder);
    }
}

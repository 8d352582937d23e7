/*
 * Downloads one file from a fixed FTP folder as soon as it is constructed, saving it at the given
 * local path and keeping that path in Zipfile.
 */
using System.IO;
using System.Net;
using Newtonsoft.Json.Linq;

namespace App
{
    internal class FileDownloader
    {
        private string zipfile;
        public string Zipfile { get => zipfile; set => zipfile = value; }

        public FileDownloader(string Path)
        {
            Zipfile = Path;
            var dirpath = System.IO.Path.GetDirectoryName(Path);
            if (!Directory.Exists(dirpath))
            {
                Directory.CreateDirectory(dirpath);
            }
            // The remote name is taken from the local path's file name, so the local path alone
            // decides which file is fetched.
            var ftpname = System.IO.Path.GetFileName(Path);

            using (WebClient wclient = new WebClient())
            {
                wclient.DownloadFile(@"ftp://files.example/Designs/" + ftpname, Path);
            }
        }
    }
}

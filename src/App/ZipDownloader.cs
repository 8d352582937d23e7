/*
 * Downloads one file into the given local path as soon as it is constructed, creating the target
 * folder first. The URL is the StringTable.em() prefix followed by the local file name.
 */
using System.Net;
using System.IO;
using App.Resources;

namespace App
{
    class ZipDownloader
    {
        public string Zipfile { get; set; }
        public ZipDownloader(string f)
        {
            Zipfile = f;            
            string dir = Path.GetDirectoryName(f);
            string fileName = Path.GetFileName(f);
            if (!Directory.Exists(dir))
            {
                Directory.CreateDirectory(dir);
            }
            using (WebClient client = new WebClient())
            {
                // DownloadFile blocks until done, and a failure throws out of the constructor.
                client.DownloadFile(StringTable.em() + fileName, f);
            }

        }
    }

}

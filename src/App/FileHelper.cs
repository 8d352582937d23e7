/*
 * Static file-system helpers: choosing a free file name by appending a counter, deleting a file
 * with blocking retries and growing waits, testing whether a file can be opened exclusively, and
 * asynchronously waiting until a file is gone or unlocked. Depending on the method, problems come
 * back as a MessageBox, a boolean or a TimeoutException.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;
using App.Resources;


namespace App
{
    public class FileHelper
    {

        public static string GetAvailableFilePath(string filePath, bool overwrite = false)
        {

            if (!File.Exists(filePath)) return filePath;

            // überschreibe, dazu muss die Datei zu löschen sein, sonst wird eine neue erzeugt.
            if (overwrite)
            {
                try
                {
                    // If the delete fails, the error is swallowed and the numbering below picks
                    // another name.
                    File.Delete(filePath);
                    return filePath;
                }
                catch { }
            }

            // gibt es bereits eine Datei dieses Namens? Hänge eine Nummer an..
            // .. initial ohne Nummer probieren
            int i = 1;

            string Name = Path.GetFileNameWithoutExtension(filePath);
            string Extension = Path.GetExtension(filePath);
            string Directory = Path.GetDirectoryName(filePath);
            string Result = filePath;

            while (File.Exists(Result))
            {
                // The counter is appended with no separator: with report.pdf taken, report1.pdf is
                // tried, then report2.pdf, until a name is free.
                var filename = string.Format("{0}{1}", Name, i++);
                Result = Path.Combine(Directory, filename + Extension);
            }

            return Result;

        }


        // Aus Offener Datei entfernen
        public static void DeleteFileWithRetry(string filePath, int retryDelayMilliseconds = 500, int maxRetries = 10)
        {
            int attempt = 0;
            string lastMessage = "";
            while (attempt < maxRetries)
            {
                try
                {
                    if (File.Exists(filePath))
                    {
                        File.Delete(filePath);
                    }
                    return; // Erfolg
                }
                catch (IOException)
                {
                    attempt++;
                    // Only IOException retries, and the wait grows with the square of the attempt:
                    // 500, 2000 and 4500 ms by default. Wait() blocks the calling thread. A
                    // missing file counts as success.
                    Task.Delay(retryDelayMilliseconds * (attempt * attempt)).Wait(); // Wartezeit verlängert sich
                }
                catch (Exception ex) // Sonstiger Fehler
                {
                    // Any other exception ends the method at once, without a message.
                    lastMessage = ex.Message;
                    return;
                }
            }

            MessageBox.Show(string.Format(

                         "Die Datei konnte nach {0} Versuchen nicht gelöscht werden.\r\nLetzter Fehler: {1}"
                        ,
                         maxRetries,
                         lastMessage

              ),
                "Fehler",
                MessageBoxButtons.OK,
                MessageBoxIcon.Warning
            );
        }


        public static bool IsFileLocked(string filePath)
        {
            try
            {
                // FileShare.None fails while any other handle is open. FileNotFoundException
                // derives from IOException, so a missing path also reports true.
                using (FileStream stream = new FileStream(filePath, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                    return false;  // Datei konnte geöffnet werden, also nicht gesperrt
                }
            }
            catch (IOException)
            {
                return true;  // Datei ist gesperrt
            }
            catch (Exception e)
            {
                MessageBox.Show("Ein unerwarteter Fehler ist aufgetreten:" + e.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return true;
            }
        }

        public static async Task DeleteFileWithRetryAsync(string filePath, int retryDelayMilliseconds = 500, int maxRetries = 10)
        {
            int attempt = 0;
            // Deletes nothing itself: it returns once the file is missing or can be opened, and
            // throws TimeoutException when the maxRetries-th check still finds it locked, after
            // maxRetries - 1 delays (nine of 500 ms by default).
            while (File.Exists(filePath) && IsFileLocked(filePath)) // Datei könnte immer noch gesperrt sein
            {
                attempt++;
                if (attempt >= maxRetries)
                {
                    throw new TimeoutException(StringTable.CachedString4361() + filePath + StringTable.CachedString4362()); // Fehlerbehandlung nach maxRetries Versuchen
                }

                await Task.Delay(retryDelayMilliseconds); // erneut versuchen
            }
        }

    }
}

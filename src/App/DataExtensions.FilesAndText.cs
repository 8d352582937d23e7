/*
 * File, text and WinForms helpers: deleting files by extension with a per-file log, creating
 * directories on demand, empty-text tests and fallbacks, recognizing image and PDF data by their
 * leading bytes, and re-reading data bindings across a control tree. Errors are mostly caught and
 * reported through a MessageBox or the returned log rather than thrown.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using App.Resources;

namespace App
{
    public static partial class DataExtensions
    {

        /// <summary>
        /// Writes one log line per file. A failing file is logged and skipped, while a failure to
        /// list the directory itself is logged and also shown in a MessageBox.
        /// </summary>
        public static string DeleteFilesByExtension(this string directory, params string[] extensions)
        {

            StringBuilder log = new StringBuilder();

            try
            {

                // Path.GetExtension keeps the leading dot, so extensions must be passed as ".tmp",
                // not "tmp". The match ignores case, and subdirectories are not searched.
                var files = Directory.GetFiles(directory, "*.*", SearchOption.TopDirectoryOnly)
                                     .Where(path => extensions.Contains(Path.GetExtension(path), StringComparer.OrdinalIgnoreCase));

                foreach (var file in files)
                {
                    try
                    {
                        File.Delete(file);
                        log.AppendLine($"Erfolgreich entfernt: {file}");
                    }
                    catch (IOException ioException)
                    {
                        log.AppendLine($"{"entfernen"} {file} {"fehlgeschlagen"}! {"Mögliche IO Überschreitung."}! {ioException.Message}");
                    }
                    catch (UnauthorizedAccessException accessException)
                    {
                        log.AppendLine($"{"entfernen"} {file} {"fehlgeschlagen"}! {"Unerwartete UnauthorizedAccessException"}! {accessException.Message}");
                    }
                    catch (Exception exception)
                    {
                        log.AppendLine($"{"entfernen"} {file} {"fehlgeschlagen"}! {"Unbekannt"}! {exception.Message}");
                    }
                }

                log.AppendLine(Environment.NewLine);

            }
            catch (Exception e)
            {
                log.AppendLine($"Unbekannte Exception! Verzeichnisse konnten nicht erkannt werden: {e.Message}");

                MessageBox.Show(log.ToString());
            }

            return log.ToString();
        }

        /// <summary>
        /// Returns path whether or not creation succeeded; a failure shows only in the MessageBox
        /// raised by CreateDirectoryIfMissing.
        /// </summary>
        public static string EnsureDirectoryPath(this string path) => CreateDirectoryIfMissing(path) ? path : path;

        [DebuggerStepThrough]
        public static bool CreateDirectoryIfMissing(this string path)
        {
            // Returns true when the directory already exists or was created, and false after
            // showing the error instead of throwing.
            if (Directory.Exists(path)) return true;

            try
            {
                Directory.CreateDirectory(path);
                return true;
            }
            catch (Exception e)
            {
                MessageBox.Show("Could Not Create:" + path + Environment.NewLine + e.Message);
            }

            return false;

        }

        [DebuggerStepThrough]
        public static bool IsEmptyOrWhitespace(this string text, bool checkWhitespace = false)
        {
            if (checkWhitespace) return string.IsNullOrWhiteSpace(text);
            else return string.IsNullOrEmpty(text);
        }

        [DebuggerStepThrough]
        public static string OrDefaultIfEmpty(this string text, string defaultValue, bool checkWhitespace = false)
        {
            defaultValue = defaultValue != string.Empty ? defaultValue : string.Empty;
            // Example: ("  ", "n/a") returns "  " because by default only null or empty counts,
            // while ("  ", "n/a", true) returns "n/a".
            return (checkWhitespace ? !string.IsNullOrWhiteSpace(text) : !string.IsNullOrEmpty(text)) ? text : defaultValue;
        }

        public static string DetectFileType(this byte[] data)
        {

            // Inputs shorter than eight bytes, the PNG signature length, skip every check and get
            // the same result as an unmatched signature; this guard also keeps the JPEG reads of
            // indexes 0 to 3 in range.
            if (data.Length < 8) return StringTable.eD();

            // Signaturen für verschiedene Bildformate
            byte[] Png = new byte[] { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A };
            byte[] Jpeg = new byte[] { 0xFF, 0xD8, 0xFF };
            byte[] Gif1 = new byte[] { 0x47, 0x49, 0x46, 0x38, 0x37, 0x61 }; // GIF87a
            byte[] Gif2 = new byte[] { 0x47, 0x49, 0x46, 0x38, 0x39, 0x61 }; // GIF89a

            // PDF Signatur
            byte[] Pdf = new byte[] { 0x25, 0x50, 0x44, 0x46, 0x2D }; // '%PDF-' ASCII 

            // Überprüfung, ob der Stream mit den Signaturen übereinstimmt. Wenn möglich in DIESER Reihenfolge
            if (data.Take(Png.Length).SequenceEqual(Png)) return StringTable.ed();
            // JPEG is accepted only when its three marker bytes are followed by one of the listed
            // fourth bytes; any other fourth byte falls through to the remaining checks.
            if (data[0] == Jpeg[0] && data[1] == Jpeg[1] && data[2] == Jpeg[2] && (data[3] == 0xE0 || data[3] == 0xE1 || data[3] == 0xE2 || data[3] == 0xE3 || data[3] == 0xE8 || data[3] == 0xEE)) return StringTable.eE();
            if (data.Length >= Gif1.Length && (data.Take(Gif1.Length).SequenceEqual(Gif1) || data.Take(Gif2.Length).SequenceEqual(Gif2))) return StringTable.ee();
            if (data.Take(Pdf.Length).SequenceEqual(Pdf)) return StringTable.eF();

            return StringTable.eD();
        }

        [DebuggerStepThrough]
        public static void RefreshBoundControls(this Control parent, string bindingField, bool refreshAll = false)
        {

            // Walks the tree depth first: each control's own bindings are checked before its
            // children, and because of the break, at most one binding per control is re-read.
            foreach (Control control in parent.Controls)
            {
                foreach (Binding binding in control.DataBindings)
                {
                    if (binding.BindingMemberInfo.BindingField == bindingField)
                    {
                        binding.ReadValue();

                        // With refreshAll false, this return ends only the current call; when it
                        // is reached inside a nested call, the parent level goes on with its
                        // remaining controls.
                        if (!refreshAll) return;

                        break;
                    }
                }

                if (control.HasChildren)
                {
                    RefreshBoundControls(control, bindingField, refreshAll);
                }
            }
        }

    }

}

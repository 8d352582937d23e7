using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Runtime.InteropServices;
using System.Collections.Concurrent;
using System.Xml.Serialization;

using App.Text;

using Ini = App.Ui.IniFile;

namespace App.Ui
{
    /// <summary>
    /// Thin wrapper over the kernel32 profile functions; every call works on the file named in
    /// Path, which the constructor sets.
    /// </summary>
    public class IniFile
    {
        // Der erste Teil dieser Datei enthält alle Methoden um das INI-Datei Format zu verwenden
        #region INI-Dateien

        public string Path; //Pfad zur INI-Datei, muss als Property/Feld angelegt sein

        // Kapselt API *Write*-Funktionen
        [DllImport("kernel32")]
        static extern long WritePrivateProfileString(string Section, string Key, string Value, string FilePath);

        // Kapselt API *Read*-Funktionen
        [DllImport("kernel32")]
        static extern int GetPrivateProfileString(string Section, string Key, string Default, System.Text.StringBuilder RetVal, int Size, string FilePath);

        // Kapselt API *GetPrivateProfileSection*-Funktionen
        [DllImport("kernel32.dll")]
        static extern int GetPrivateProfileSection([In] string lpAppName, byte[] lpReturnedString, int nSize, [In] string lpFileName);

        // Konstruktor
        public IniFile(string _path)
        {
            this.Path = _path;
        }

        public ListView ReadSectionItems(string Section)
        {
            // The section is read into a fixed 2048-byte buffer, so a longer section comes back
            // cut off by the API.
            var Return = new byte[2048];
            GetPrivateProfileSection(Section, Return, 2048, Path);

            // The API returns the section as key=value strings, each ended by a NUL; trimming and
            // splitting on NUL gives one entry per string, decoded as ASCII.
            string[] excludedStrings = System.Text.Encoding.ASCII.GetString(Return).Trim('\0').Split('\0');

            ListView server_list = new ListView();

            foreach (string exstr in excludedStrings)
            {
                // Entries without the StringTable separator are skipped.
                if (!exstr.Contains(StringTable.CachedString3615()))
                    continue;

                // The item text is everything before the first separator; the subitem is
                // everything from one character after it.
                ListViewItem newServer = new ListViewItem(exstr.Substring(0, exstr.IndexOf(StringTable.CachedString3615())));
                newServer.SubItems.Add(exstr.Substring(exstr.IndexOf(StringTable.CachedString3615()) + 1));
                server_list.Items.Add(newServer);
            }
            return server_list;
        }

        // Schreibt Schlüssel in Section innerhalt der geladenen INI-Datei
        public void WriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.Path);
        }

        // Liest Schlüssel in Section innerhalt der geladenen INI-Datei
        public string ReadValue(string Section, string Key)
        {
            // Values longer than 254 characters are cut off by the 255-character buffer.
            var temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(Section, Key, StringTable.GetText5(), temp, 255, this.Path);

            return temp.ToString();
        }

        // Liest Schlüssel in Section; fehlt er, kommt Default zurück (Argumente: Key, Section, Default)
        public string Read(string Key, string Section, string Default = "")
        {
            var temp = new System.Text.StringBuilder(255);
            GetPrivateProfileString(Section, Key, Default, temp, 255, this.Path);
            return temp.ToString();
        }

        // Schreibt Schlüssel in Section (Argumente: Key, Value, Section)
        public void Write(string Key, string Value, string Section) => WriteValue(Section, Key, Value);

        // Liest Schlüssel in Section innerhalt der geladenen INI-Datei
        public string ReadValueOrWrite(string Section, string Key, bool _isRequired = false, string title = "")
        {
            var temp = new System.Text.StringBuilder(255);
            // If the key reads empty and a title is given, the title is written and the key is
            // read again. Without a title the empty result is returned at once.
            while (true)
            {
                GetPrivateProfileString(Section, Key, StringTable.GetText5(), temp, 255, this.Path);

                if (temp.ToString() != @"") break;
                if (string.IsNullOrEmpty(title)) break;
                this.WriteValue(Section, Key, title);
                title = "";
            }

            return temp.ToString();
        }

        // löscht Schlüssel innerhalb der gewählten Section innerhalb der geladenen INI-Datei
        public void DeleteValue(string Section, string Key)
        {
            // A null value makes WritePrivateProfileString remove the key.
            WritePrivateProfileString(Section, Key, null, this.Path);
        }

        #endregion
    }
}

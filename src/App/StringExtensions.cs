using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using App.Resources;
using System.Security.AccessControl;
using System.Security.Principal;
using System.IO;
using System.Linq;

namespace App {

    public static partial class StringExtensions
    {


        public static string ReplaceLiteral(this string _text, string _from, string _to, int _max)
        {
            // _from is escaped, so regex characters in it match literally, and _max caps the
            // replacements counted from the start. _to is not escaped, so $ substitutions in it
            // still apply.
            Regex regEx = new Regex(System.Text.RegularExpressions.Regex.Escape(_from));
            return regEx.Replace(_text, _to, _max);
        }

        /// <summary>
        /// Replace. Pattern im TExt mit ersatz ersetzen. Pattern ist ohne Regex Wild Cards, aber kann {0}, etc enthalten.
        /// </summary>
        public static string ReplaceWordIgnoreCase(this string _text, string _pattern, string _ersatz)
        {
            // The escaped pattern is wrapped in the StringTable prefix and suffix, and matching
            // ignores case. As with ReplaceLiteral, $ in _ersatz is a substitution.
            string pattern = StringTable.eg() + System.Text.RegularExpressions.Regex.Escape(_pattern) + StringTable.eH();
            return (System.Text.RegularExpressions.Regex.Replace(_text, pattern, _ersatz, System.Text.RegularExpressions.RegexOptions.IgnoreCase));

        }


        /// <summary>
        /// String with Char at position x
        /// </summary>

        public static string WithCharAt(this string _text, int _position, char _c)
        {
            if (_text == null)
            {
                // A _position outside the string throws IndexOutOfRangeException on the array
                // access.
                throw new ArgumentNullException(StringTable.eh());
            }
            char[] chars = _text.ToCharArray();
            chars[_position] = _c;
            return new string(chars);
        }

        /// <summary>
        /// string um die letzten n Zeichen kürzen
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static string RemoveLastChars(this string _text, int _count)
        {
            // Strings of length 0 or 1 come back unchanged whatever _count is. Otherwise "abc"
            // with 2 gives "a", and a _count larger than the length throws.
            if (_text.Length <= 1)
                return _text;
            return _text = _text.Remove(_text.Length - _count);
        }


        [System.Diagnostics.DebuggerStepThrough]
        public static string RemoveSubstrings(this string _text, params string[] _Strings)
        {
            // Substrings are removed one after another, so a removal can join pieces that a later
            // entry then matches.
            if (_text.Length <= 1 || _Strings.Length == 0)
                return _text;
            string result = _text;
            foreach (string toDel in _Strings)
            {
                if (!string.IsNullOrEmpty(toDel))
                    result = result.Replace(toDel, StringTable.c());
            }
            return _text = result;
        }


        /// <summary>
        /// Created on first use and shared by every StripRtf call.
        /// </summary>
        private static Lazy<RichTextBox> _lazyRtfBox = new Lazy<RichTextBox>(() => new RichTextBox());

        /// <summary>
        /// Rtf in Plain Text umwandeln
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static string StripRtf(this string _text)
        {
            // null, and text not starting with the StringTable RTF marker, pass through unchanged.
            if ((_text == null) || !_text.StartsWith(StringTable.bq()))
                return _text;
            RTFBox.Rtf = _text;
            return _text = RTFBox.Text;
        }

        private static RichTextBox RTFBox
        {
            get => _lazyRtfBox.Value;
            set => _lazyRtfBox = new Lazy<RichTextBox>(() => value);
        }


        /// <summary>
        /// Wert setzen, falls ungleich Bestehendem
        /// </summary>

        public static string ReplaceIfDifferent(this string _text, string txt,
            StringComparison comp = StringComparison.Ordinal)
        {
            // Returns txt when the two differ under comp, otherwise the original instance. With a
            // case-insensitive comp, "ABC" against "abc" keeps "ABC".
            if (!string.Equals(_text, txt, comp))
            {
                _text = txt;
            }
            return _text;
        }


        /// <summary>
        /// Die Einträge des ersten Strings mit Kommata, die auch im zweiten enthalten sind, zu einem String verbinden.
        /// </summary>
        public static string JoinSharedCsvItems(this string[] values)
        {
            // Fewer than two strings give an empty result, and entries after the second are
            // ignored. Items are trimmed and deduplicated, so "a, b, c" and "c,a" keep a and c,
            // joined by the StringTable separator.
            if ((values == null) || (values.Length < 2))
                return string.Empty;
            // Parse the first part into a HashSet<string>
            var source2Values = values[0].Split(',').Select(x => x.Trim()).ToHashSet();

            // Parse the second part into a HashSet<string>
            HashSet<string> source1Values = values[1].Split(',').Select(x => x.Trim()).ToHashSet();

            // Keep the values of the first part that also appear in the second
            var mergedList = source2Values.Where(source1Values.Contains);

            // Join the merged values into a single string with ',' as delimiter
            return string.Join(StringTable.bm(), mergedList);
        }

        /// <summary>
        /// Die ersten zwei Strings mit , zu einem String intersecten. Also nur die, die in beiden Strings enthalten sind. Keine Duplikate.
        /// </summary>
        public static string JoinSharedCsvItemsInOrder(this string[] values)
        {
            if ((values == null) || (values.Length < 2))
                return string.Empty;
            // Intersect yields distinct items in the order of the first string: "b, a, b" and
            // "a,b" give b then a.
            return string.Join(StringTable.bm(), values[0].Split(',').Select(x => x.Trim()).Intersect(values[1].Split(',').Select(x => x.Trim())));
        }

        /// <summary>
        /// write (copy) and overwrite file with same number
        /// Ergibt datei5.pdf kürzt bei jedem neuen Ergebnis die Endung .pdf und hängt eine neue Zahl an und die Endung. Also zB datei6.pdf.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough]
        public static string GetUniqueFileName(this string _path, bool _overwriteOriginalFile = false)
        {
            // Use Path class to manipulate file and directory paths.
            string fileName = Path.GetFileNameWithoutExtension(_path);
            string sourceExtension = Path.GetExtension(_path);
            string pathString = Path.GetDirectoryName(_path);
            // When overwriting, the original is deleted and its own path returned; if the delete
            // fails, a numbered name is chosen instead.
            if (_overwriteOriginalFile)
            {
                try
                {
                    File.Delete(_path);
                    return _path;
                }
                catch
                {
                    // fall back to a numbered file name
                }

            }
            // Only files in the same directory that match the base name plus the StringTable
            // search pattern count. With none, the path is returned as given.
            var files = new List<string>(Directory.GetFiles(pathString, fileName + StringTable.eI()));
            if (files.Count == 0) return _path;
            files.Sort();

            
            int _backupFileNo = 0;
            foreach (var s in files)
            {
                // The number is what remains after stripping directory, base name, extension and
                // the StringTable separators; anything that doesn't convert counts as 0.
                int count = DataExtensions.ConvertOrDefault<int>(RemoveSubstrings(s, pathString + StringTable.J() + fileName, sourceExtension, StringTable.ei(), StringTable.bs(), StringTable.am()), 0);
                // Keeps the highest number plus one, so datei1.pdf and datei5.pdf give 6. The text
                // sort puts 10 before 5, so this comparison, not the sort, finds the maximum.
                if (_backupFileNo > count)
                    continue;
                _backupFileNo = count + 1;
            }
            // The StringTable format receives base name, number and extension as {0}, {1}, {2}.
            _path = string.Format(pathString + StringTable.eJ(), fileName, _backupFileNo, sourceExtension);
            return _path;
        }





        /// <summary>
        /// Legt das Verzeichnis des Pfads an. Liefert den Pfad zurück
        /// </summary>

        public static string EnsureDirectory(this string _path, bool _forceDelete = false)
        {
            // Use string methods to add text to the path.
            string pathString = Path.GetDirectoryName(_path);

            try
            {
                // _forceDelete removes _path itself recursively, not its parent directory. A
                // failed delete is shown only under a debugger, and directory creation still runs.
                if (_forceDelete)
                {
                    try
                    {
                        Directory.Delete(_path, true);
                    }
                    catch (Exception e)
                    {
                        if (System.Diagnostics.Debugger.IsAttached)
                            MessageBox.Show(StringTable.ej() + e.Message);
                    }
                }

                // Creates the parent directory of _path, not _path itself. Errors appear in a
                // message box, and the path is returned either way.
                if (!Directory.Exists(pathString))
                    Directory.CreateDirectory(pathString);
            }
            catch (Exception ex)
            {
                MessageBox.Show(StringTable.eK() + pathString + StringTable.Cz() + ex.Message);
            }
            return _path;
        }


        public static string FormatWith(this string _path, params object[] args)
        {
            return _path = string.Format(_path, args);
        }

        public static byte[] ReadAllBytesOrThrow(this string _path, bool _showMessage = false)
        {
            if (!File.Exists(_path))
            {
                // The toast appears only on request; the FileNotFoundException is thrown either
                // way.
                if (_showMessage)
                    Toast.Show(StringTable.ek() + _path, StringTable.eL(), null, 5000);
                throw new FileNotFoundException(StringTable.el() + _path);
            }
            return File.ReadAllBytes(_path);
        }

        public static bool HasFullControl(this string dir)
        {
            bool allow = false;
            bool deny = false;
            try
            {

                // The directory is created first, so checking a missing path creates it.
                DataExtensions.CreateDirectoryIfMissing(dir);
                if (!Directory.Exists(dir)) return false;
                DirectorySecurity access_Control = Directory.GetAccessControl(dir);

                AuthorizationRuleCollection access_Rules = access_Control.GetAccessRules(true, true, typeof(SecurityIdentifier));
                WindowsIdentity currentUser = WindowsIdentity.GetCurrent();

                foreach (FileSystemAccessRule name2 in access_Rules)
                {
                    if (!name2.IdentityReference.Equals(currentUser.User) && (currentUser.Groups == null || !currentUser.Groups.Contains(name2.IdentityReference)))
                        continue;
                    // Only rules granting all Write bits count; rules for read or execute alone
                    // are skipped.
                    if ((name2.FileSystemRights & FileSystemRights.Write) != FileSystemRights.Write)
                        continue;
                    if (name2.AccessControlType == AccessControlType.Allow)
                    {
                        allow = true;
                    }
                    else if (name2.AccessControlType == AccessControlType.Deny)
                    {
                        deny = true;
                    }
                }
            }
            catch (UnauthorizedAccessException)
            {
                return false;
            }

            // Any matching deny rule, explicit or inherited, outweighs every allow rule, and no
            // rule at all gives false. Only rules for the current user or one of the user's
            // groups count.
            return allow && !deny;
        }
    }

}

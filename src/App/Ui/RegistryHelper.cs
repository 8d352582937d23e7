using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using App.Core;
using App.Text;

namespace App.Ui
{
    public class RegistryHelper
    {
        /// <summary>
        /// Liest einen Wert aus der Registry und prüft ihn gegen das hinterlegte Muster
        /// </summary>
        /// <param name="regKeyFullPath">Standardwert, falls der Eintrag fehlt</param>
        /// <param name="fullpath">Der Pfad</param>
        /// <param name="Key">Der Name des Eintrags</param>
        /// <returns>gibt eine regex.match zurück</returns>
        public static System.Text.RegularExpressions.Match ReadRegistryMatch(object regKeyFullPath, string fullpath, string Key, string value)
        {
            // regKeyFullPath is the default value returned when the entry is missing, not a path,
            // and must not be null.
            string _srvstr = RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.read, Microsoft.Win32.Registry.CurrentUser, fullpath, Key, regKeyFullPath.ToString());
            // The pattern comes from StringTable. A failed match comes back with Success false
            // rather than as null.
            var a = Regex.Match(_srvstr, StringTable.GetText425());
            return a;
        }


        /// <summary>
        /// Schreibt den Wert in die Registry
        /// </summary>
        /// <param name="regKeyFullPath">Der zu schreibende Wert</param>
        /// <param name="fullpath">Der Pfad</param>
        /// <param name="Key">Der Name des Eintrags</param>
        public static void WriteRegistryValue(object regKeyFullPath, string fullpath, string Key)
        {
            // The value is stored as its ToString form under HKEY_CURRENT_USER\fullpath.
            RegistryStore.AccessSubKeyValue(RegistryStore.RegistryAction.write, Microsoft.Win32.Registry.CurrentUser, fullpath, Key, regKeyFullPath.ToString());
        }
    }
}

/*
 * Reads, writes and deletes this program's settings in the Windows registry below Software\<entry
 * assembly name>\, where each section is a subkey under HKEY_CURRENT_USER or a given root. The
 * Access methods share one pattern: open the section key writable, create each missing path
 * segment with OpenOrCreateKey if it is absent, then switch on a RegistryAction, so even a read
 * creates an empty section key. ReadValue, WriteValue and AccessValue route through
 * AccessKeyValue, and AccessSize stores a pair of integers. ValueMissing and GetValueOrDefault
 * instead query full path strings. The string Access methods catch failures and show them in a
 * message box rather than throw.
 */
using System;
using Microsoft.Win32;
using System.Drawing;
using System.Reflection;
using System.Diagnostics;

namespace App.Core
{
    public class RegistryStore
    {

        public enum RegistryAction { read, readOnly, write, delete, exists };
        /// <summary>
        /// Example: an entry assembly whose FullName starts with "Tool, Version=" gives
        /// Software\Tool\; the trailing backslash lets a section name be appended directly.
        /// </summary>
        public static string GlobalRegPath = @"Software\" + Assembly.GetEntryAssembly().FullName.Split(',')[0] + @"\";
        /// <summary>
        /// RegistryKey.ToString yields the root name, so this gives a full path such as
        /// HKEY_CURRENT_USER\Software\Tool\, the form Registry.GetValue expects.
        /// </summary>
        static string CUPath
        {
            get
            {
                return string.Format(@"{0}\{1}", Registry.CurrentUser, GlobalRegPath);
            }
        }
        static string LMPath
        {
            get
            {
                return string.Format(@"{0}\{1}", Registry.LocalMachine, GlobalRegPath);
            }
        }

        /// <summary>
        /// The read action creates a missing value from propvalue, so the default passed here is
        /// stored and returned.
        /// </summary>
        public static string ReadValue(string name, string propvalue = "", string section = "Parameter")
        {
            return RegistryStore.AccessKeyValue(RegistryAction.read, Registry.CurrentUser, section, name, propvalue);
        }

        public static string WriteValue(string name, string propvalue, string section = "Parameter")
        {
            return RegistryStore.AccessKeyValue(RegistryAction.write, Registry.CurrentUser, section, name, propvalue);
        }

        /// <summary>
        /// A missing section key makes the ?. skip the delete; a missing value is ignored unless
        /// throwOnMissing is true.
        /// </summary>
        public static void DeleteValue(string name, string section = "Parameter", bool cUser = true, bool throwOnMissing = false)
        {
            RegistryKey k = cUser ? Registry.CurrentUser : Registry.LocalMachine;
            // The value's name comes first and its section second, the order of ReadValue and
            // WriteValue.
            k.OpenSubKey(GlobalRegPath + section, true)?.DeleteValue(name, throwOnMissing);
        }

        /// <summary>
        /// Values live in the section whose name has _str appended. Reads always go there; other
        /// actions go there only when propname is absent from the plain section in
        /// HKEY_CURRENT_USER. Otherwise a write still stores into the _str section but returns
        /// empty, and readOnly or delete do nothing and return empty.
        /// </summary>
        public static string AccessValue(RegistryAction action, string propname, string propvalue, string section)
        {
            if (action == RegistryAction.read || RegistryStore.ValueMissing(Registry.CurrentUser?.ToString() + @"\" + GlobalRegPath + section, propname))
            {
                return RegistryStore.AccessKeyValue(action, Microsoft.Win32.Registry.CurrentUser, section + "_str", propname, propvalue.ToString());
            }
            else
            {
                if (action == RegistryAction.write) AccessKeyValue(action, Microsoft.Win32.Registry.CurrentUser, section + "_str", propname, propvalue.ToString());
                return "";
            }
        }

        /// <summary>
        /// The Size is built from propvalueX and propvalueY after the switch, so read returns
        /// stored values and write or delete echo the arguments. If a read throws, for example
        /// because a value is absent and null cannot be unboxed to int, the catch writes the passed
        /// values and returns them. Reading an empty section with 800 and 600 therefore stores and
        /// returns 800 by 600.
        /// </summary>
        public static Size AccessSize(RegistryAction action, Microsoft.Win32.RegistryKey k, string section, string propnameX, string propnameY, int propvalueX, int propvalueY)
        {
            Size Res;
            RegistryKey i = k;
            // Open this program's key so we can navigate our tree.
            RegistryKey rk_skip = i.OpenSubKey(GlobalRegPath + @section, true);

            // Create leaf if it doesn't exist
            if ((rk_skip == null))
            {
                rk_skip = RegistryStore.OpenOrCreateKey(i, GlobalRegPath + @section);
            }

            try
            {

                switch (action)
                {
                    case RegistryAction.read:
                        propvalueX = (int)rk_skip.GetValue(propnameX);
                        propvalueY = (int)rk_skip.GetValue(propnameY);
                        break;
                    case RegistryAction.write:
                        rk_skip.SetValue(propnameX, propvalueX);
                        rk_skip.SetValue(propnameY, propvalueY);
                        break;
                    case RegistryAction.delete:
                        rk_skip.DeleteValue(propnameX, false);
                        rk_skip.DeleteValue(propnameY, false);
                        break;
                }
            }
            catch
            {
                rk_skip.SetValue(propnameX, propvalueX);
                rk_skip.SetValue(propnameY, propvalueY);
            }
            Res = new Size(propvalueX, propvalueY);
            return Res;
        }

        /// <summary>
        /// read returns the stored string or, when the value is absent, stores propvalue and
        /// returns it. readOnly returns the stored string or empty without writing. write stores
        /// and echoes propvalue. delete removes propname, or, with an empty name, the subkey named
        /// section below the section key.
        /// </summary>
        public static string AccessKeyValue(RegistryAction action, Microsoft.Win32.RegistryKey k, string section, string propname = "", string propvalue = "")
        {
            // Open this programs key, so we can navigate our tree.
            RegistryKey rk_skip = k.OpenSubKey(GlobalRegPath + @section, true);

            // Create leaf if it doesn't exist
            if ((rk_skip == null))
            {
                rk_skip = RegistryStore.OpenOrCreateKey(k, GlobalRegPath + @section);
            }

            try
            {
                switch (action)
                {

                    case RegistryAction.read:
                        // A value of another registry type, such as a DWORD, makes the string cast
                        // throw into the catch.
                        if ((string)rk_skip.GetValue(propname) != null)
                            propvalue = (string)rk_skip.GetValue(propname);
                        else
                            rk_skip.SetValue(propname, propvalue);
                        break;

                    case RegistryAction.readOnly:
                        if ((string)rk_skip.GetValue(propname) != null)
                            propvalue = (string)rk_skip.GetValue(propname);
                        else
                            propvalue = "";
                        break;
                    case RegistryAction.write:
                        rk_skip.SetValue(propname, propvalue);
                        break;
                    case RegistryAction.delete:
                        if (propname.Length > 0)
                            rk_skip.DeleteValue(propname);
                        else
                            rk_skip.DeleteSubKey(@section);
                        break;
                }
            }
            catch (Exception er)
            {
                // Errors whose text names a missing sub key are dropped silently and all others
                // are shown. Either way the caller gets propvalue as it stood, which is the passed
                // default for a failed read.
                if (er.ToString().Contains("Unable to find a sub key"))
                {
                }
                else
                    System.Windows.Forms.MessageBox.Show("Fehler bei Registry-Zugriff: " + er.Message, "Meldung");
            }
            return propvalue;
        }

        /// <summary>
        /// Same actions as AccessKeyValue, with section and name first and HKEY_CURRENT_USER as
        /// root when k is null; here a caught exception always makes the result empty.
        /// </summary>
        public static string AccessRegistryValue(string section, string name, string propvalue = "", RegistryAction action = RegistryAction.read, Microsoft.Win32.RegistryKey k = null)
        {
            // Open this programs key, so we can navigate our tree.
            RegistryKey rk_skip = (k ?? Registry.CurrentUser).OpenSubKey(GlobalRegPath + @section, true);

            // Create leaf if it doesn't exist
            if ((rk_skip == null))
            {
                rk_skip = RegistryStore.OpenOrCreateKey(k == null ? Registry.CurrentUser : k, GlobalRegPath + @section);
            }

            try
            {

                switch (action)
                {

                    case RegistryAction.read:
                        if ((string)rk_skip.GetValue(name) != null)
                            propvalue = (string)rk_skip.GetValue(name);
                        else
                            rk_skip.SetValue(name, propvalue);
                        break;
                    case RegistryAction.readOnly:
                        if ((string)rk_skip.GetValue(name) != null)
                            propvalue = (string)rk_skip.GetValue(name);
                        else
                            propvalue = "";
                        break;
                    case RegistryAction.write:
                        rk_skip.SetValue(name, propvalue);
                        break;
                    case RegistryAction.delete:
                        if (name.Length > 0)
                            rk_skip.DeleteValue(name);
                        else
                            rk_skip.DeleteSubKey(@section);
                        break;
                }
            }
            catch (Exception er)
            {
                if (er.ToString().Contains("Unable to find a sub key"))
                {
                    // A missing sub key is only reported while a debugger is attached.
                    if (Debugger.IsAttached)
                        System.Windows.Forms.MessageBox.Show("Hinweis: Debug Meldung bei Registry-Zugriff:\n" + er.Message);
                }
                else
                    System.Windows.Forms.MessageBox.Show("Fehler bei Registry-Zugriff: " + er.Message, "Meldung");
                propvalue = "";
            }
            return propvalue;
        }

        /// <summary>
        /// With files true the path starts at a backslash instead of GlobalRegPath. Unlike the
        /// other accessors, readOnly keeps propvalue when the value is absent, and delete removes
        /// the subkey named propname, with its whole tree when recursiv is true. DeleteSubKey
        /// without recursion throws if that subkey has children, which the catch reports.
        /// </summary>
        public static string AccessSubKeyValue(RegistryAction action, Microsoft.Win32.RegistryKey k, string section, string propname, string propvalue, bool files = false, bool recursiv = true)
        {
            // Open this programs key, so we can navigate our tree.
            RegistryKey rk_skip = k.OpenSubKey((files == false ? GlobalRegPath : @"\") + @section, true);

            // Create leaf if it doesn't exist
            if ((rk_skip == null))
            {
                rk_skip = RegistryStore.OpenOrCreateKey(k, (files == false ? GlobalRegPath : @"\") + @section);
            }

            try
            {
                switch (action)
                {
                    case RegistryAction.read:
                        if ((string)rk_skip.GetValue(propname) != null)
                            propvalue = (string)rk_skip.GetValue(propname);
                        else
                            rk_skip.SetValue(propname, propvalue);
                        break;
                    case RegistryAction.readOnly:
                        if ((string)rk_skip.GetValue(propname) != null)
                            propvalue = (string)rk_skip.GetValue(propname);
                        break;
                    case RegistryAction.write:
                        rk_skip.SetValue(propname, propvalue);
                        break;
                    case RegistryAction.delete:
                        if (recursiv)
                        {
                            rk_skip.DeleteSubKeyTree(propname, false);
                        }
                        else
                            rk_skip.DeleteSubKey(propname);
                        break;
                }
            }
            catch (Exception f)
            {
                System.Windows.Forms.MessageBox.Show("Fehler im Registryzugriff: " + f.ToString());
            }
            return propvalue;
        }
        /// <summary>
        /// k must be a full path starting with a root name, as CUPath builds. Registry.GetValue
        /// returns null both when the value is absent and when the key is absent, so either counts
        /// as missing.
        /// </summary>
        public static bool ValueMissing(string k, string v)
        {

            return Registry.GetValue(k, v, null) == null;
        }


        /// <summary>
        /// The stored object is cast straight to T, so T must match the stored kind, such as int
        /// for a DWORD or string for a string value; a mismatch throws InvalidCastException.
        /// </summary>
        public static T GetValueOrDefault<T>(string regKeyPath, string key, T defaultValue = default(T))
        {
            var result = Microsoft.Win32.Registry.GetValue(regKeyPath, key, null);
            return result == null ? defaultValue : (T)result;
        }

        /// <summary>
        /// Each backslash-separated segment is opened or created writable below the previous one,
        /// so Software\Tool\Parameter yields up to three nested keys and returns the innermost.
        /// </summary>
        public static RegistryKey OpenOrCreateKey(RegistryKey k, String subkey)
        {
            String[] reg_branches = subkey.Split('\\');
            foreach (String skip_bit in reg_branches)
            {
                k = k.CreateSubKey(skip_bit);
            }
            return k;
        }
    }
}

/*
 * Static helpers for turning values into display text, testing strings against a stored pattern,
 * and checking host names against DNS and the local machine's addresses.
 */
using System;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Net;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Diagnostics;

using Microsoft.Win32;

namespace App.Business
{
    class Utilities
    {
        #region Methods

        [DebuggerStepThrough()]
        public static string ToDisplayString(object o)
        {
            // Null, negative ints, empty or whitespace-only strings and any other type all map to
            // the StringTable.GetText5 value.
            if (o == null)
            {
                return App.Text.StringTable.GetText5();
            }
            else if (o is string)
            {
                // Strings starting with the StringTable.GetText172 prefix are converted from RTF
                // to plain text before the emptiness check.
                if (o.ToString().StartsWith(App.Text.StringTable.GetText172())) o = App.Ui.FileHelpers.ConvertRtfToText(o.ToString());
                if (o.ToString().TrimEnd(Array.Empty<char>()).Length == 0) return App.Text.StringTable.GetText5();
                return o.ToString();
            }
            else if (o is int)
            {
                if (Convert.ToInt32(o) < 0) return App.Text.StringTable.GetText5();
                return o.ToString();
            }
            else
            {
                return App.Text.StringTable.GetText5();
            }
        }
        public static bool MatchesPattern(string email)
        {
            return Regex.IsMatch(email, App.Text.StringTable.GetText402());
        }

        public static bool IsLocalAddress(string hostNameOrAddress)
        {
            try
            {
                //получаем IP-адреса по имени сервера 
                IPAddress[] host_addrs = Dns.GetHostAddresses(hostNameOrAddress);
                //получаем локальные IP адреса 
                IPAddress[] local_addrs = Dns.GetHostAddresses(Dns.GetHostName());

                //сравниваем адреса 
                foreach (IPAddress host_addr in host_addrs)
                {
                    if (IPAddress.IsLoopback(host_addr)) return true;
                    foreach (IPAddress local_addr in local_addrs)
                    {
                        if (host_addr.Equals(local_addr)) return true;
                    }
                }
            }
            catch
            {
            }
            // Also reached when either DNS lookup throws, so an unknown host reads as not local.
            return false;
        }

        public static bool IsDesignMode

        {
            // True only while a designer hosts the code, as LicenseManager reports.
            get { return LicenseManager.UsageMode == LicenseUsageMode.Designtime; }
        }
        public static bool IsResolvable(string server)
        {
            try
            {
                // Any exception from the lookup, such as one for an unknown name, gives false.
                System.Net.IPHostEntry myHost = System.Net.Dns.GetHostEntry(server);
                return true;
            }
            catch
            {
                return false;
            }
        }

        #endregion Methods
    }
}

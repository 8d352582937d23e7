using System;
using System.Diagnostics;

namespace App.Archiving
{
    /// <summary>
    /// Opens the route from one address to another in the map of the default browser; nothing is
    /// calculated or stored.
    /// </summary>
    public static class MapsLauncher
    {
        public static void A(string start, string ziel)
        {
            Process.Start("https://www.google.com/maps/dir/" + Uri.EscapeDataString(start) + "/" + Uri.EscapeDataString(ziel));
        }
    }
}

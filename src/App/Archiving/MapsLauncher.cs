using System;
using System.Diagnostics;
using System.Resources;

namespace App.Archiving
{
    /// <summary>
    /// Opens the route from one address to another in the map of the default browser; nothing is
    /// calculated or stored. The address of the map service is a text of the program and, like the
    /// others, not part of this tree: it is read from the embedded resources App.Archiving.MapsLauncher,
    /// which ship with no entries.
    /// </summary>
    public static class MapsLauncher
    {
        private static readonly ResourceManager resources = new ResourceManager("App.Archiving.MapsLauncher", typeof(MapsLauncher).Assembly);

        public static void OpenRoute(string start, string ziel)
        {
            Process.Start(string.Format(resources.GetString("RouteFormat"), Uri.EscapeDataString(start), Uri.EscapeDataString(ziel)));
        }
    }
}

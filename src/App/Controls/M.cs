using System.Resources;

namespace App.Controls
{
    /// <summary>
    /// Folder names below the program folder. Like the program's other texts they are not part of
    /// this tree: they are read from the embedded resources App.Controls.M, which ship with no entries.
    /// </summary>
    internal static class M
    {
        private static readonly ResourceManager resources = new ResourceManager("App.Controls.M", typeof(M).Assembly);

        internal static class ks
        {
            /// <summary>The backup folder.</summary>
            internal static string r => resources.GetString(nameof(r));
            /// <summary>The database folder.</summary>
            internal static string s => resources.GetString(nameof(s));
        }
    }
}

using System.Resources;

namespace App.Controls
{
    /// <summary>
    /// Format texts of the list helpers. Like the program's other texts they are not part of this
    /// tree: they are read from the embedded resources App.Controls.Lx, which ship with no entries.
    /// </summary>
    internal static class Lx
    {
        private static readonly ResourceManager resources = new ResourceManager("App.Controls.Lx", typeof(Lx).Assembly);

        /// <summary>The format that puts a joined list into an IN clause.</summary>
        internal static string _In => resources.GetString(nameof(_In));
    }
}

using System.Text;

namespace App.Resources
{
    internal partial class StringTable
    {
        /// <summary>
        /// One entry per id; a null entry means "not loaded yet". Like App.Text.StringTable.Cache it
        /// must be assigned before the first accessor runs.
        /// </summary>
        internal static string[] Cache;

        /// <summary>
        /// Reads the slice from offset to offset + length - 1 of the packed data as UTF-8 and stores it
        /// at Cache[id]. This table's slices lie in the same byte range as App.Text.StringTable's and do
        /// not overlap them, so both read the one data field.
        /// </summary>
        private static string LoadString(int id, int offset, int length)
        {
            string text = Encoding.UTF8.GetString(App.Text.StringTable.EncodedBytes, offset, length);
            StringTable.Cache[id] = text;
            return StringTable.Cache[id] ?? text;
        }

        private static string LoadEntry(int id, int offset, int length) => LoadString(id, offset, length);
    }
}

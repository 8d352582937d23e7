using System.Drawing;

namespace Data
{
    /// <summary>
    /// The images of the older forms: the entries of Core.ImageResources under the same names,
    /// plus the few that class does not declare.
    /// </summary>
    public class Icons : global::Core.ImageResources
    {
        internal Icons()
        {
        }

        public static Bitmap B0 => (Bitmap)ResourceManager.GetObject(nameof(B0), Culture);

        public static Bitmap B1 => (Bitmap)ResourceManager.GetObject(nameof(B1), Culture);

        public static Bitmap B16 => (Bitmap)ResourceManager.GetObject(nameof(B16), Culture);

        public static Bitmap LL => (Bitmap)ResourceManager.GetObject(nameof(LL), Culture);

        public static Bitmap add201 => (Bitmap)ResourceManager.GetObject(nameof(add201), Culture);

        public static Bitmap editr => (Bitmap)ResourceManager.GetObject(nameof(editr), Culture);

        /// <summary>Web address opened in the browser.</summary>
        public static string wwwfatco => ResourceManager.GetString(nameof(wwwfatco), Culture);
    }
}

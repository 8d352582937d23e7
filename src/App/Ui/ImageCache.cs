/*
 * Supplies, for each IconKind, the three bitmaps an image cell shows: Default, Hover and Active.
 * Get builds a CellImageSet on the first request for a kind and returns that same instance on
 * every later call, so all cells of a kind share it. Any change to its properties therefore
 * affects them all. Create fills the set from ImageResources through the static bitmap fields,
 * each of which is filled on first use and reused afterwards. The Status kind also switches its
 * Layout to Zoom, while the other kinds keep Normal.
 */
using App;
using App.Archiving;
using App.Text;
using Core;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace App.Ui
{
    internal static class ImageCache
    {
        /// <summary>
        /// Keyed by IconKind. Nothing here removes entries, so each kind is built once and kept for
        /// the rest of the process.
        /// </summary>
        private static readonly Dictionary<IconKind, CellImageSet> _cache = new Dictionary<IconKind, CellImageSet>();
        /// <summary>
        /// One kind's three bitmaps, plus a display name and an image layout. StateImageCell
        /// chooses among the bitmaps by hover state and cell value.
        /// </summary>
        public class CellImageSet
        {
            public string Name { get; set; }
            public Bitmap Default { get; set; }
            public Bitmap Hover { get; set; }
            public Bitmap Active { get; set; }
            public DataGridViewImageCellLayout Layout { get; set; } = DataGridViewImageCellLayout.Normal;
        }

        public static CellImageSet Get(IconKind CellType)
        {
            // Sets from the default branch are cached too, so a kind without a case keeps
            // returning the same set, with no bitmaps assigned.
            if (!_cache.ContainsKey(CellType))
            {
                _cache[CellType] = Create(CellType);
            }
            return _cache[CellType];
        }

        private static CellImageSet Create(IconKind CellType)
        {
            CellImageSet group = new CellImageSet();
            switch (CellType)
            {
                case IconKind.Status:
                    group.Name = StringTable.CachedString1156();
                    // Each `field ?? (field = resource)` reads the ImageResources property only
                    // while the field is still null. After that, the stored bitmap is reused.
                    group.Default = balkengray ?? (balkengray = ImageResources.balkenNo);
                    group.Active = balkenactive ?? (balkenactive = ImageResources.balkenYes);
                    group.Hover = balkenHover ?? (balkenHover = ImageResources.balkenHover);
                    group.Layout = DataGridViewImageCellLayout.Zoom;
                    break;
                case IconKind.Printer:
                    group.Name = StringTable.PrinterGroupName();
                    group.Default = printer12gray ?? (printer12gray = ImageResources.printer20gray);
                    group.Active = printer12green ?? (printer12green = ImageResources.printer20green);
                    group.Hover = printer12 ?? (printer12 = ImageResources.printer20blue);
                    break;
                case IconKind.Edit:
                    group.Name = StringTable.EditGroupName();
                    group.Default = edit12gray ?? (edit12gray = ImageResources.edit20gray);
                    // Active and Hover come from the same resource name but are cached in separate
                    // fields, and the same holds for several kinds below.
                    group.Active = edit12active ?? (edit12active = ImageResources.edit20actice);
                    group.Hover = edit12hover ?? (edit12hover = ImageResources.edit20actice);
                    break;
                case IconKind.Delete:
                    group.Name = StringTable.DeleteGroupName();
                    group.Default = delete12gray ?? (delete12gray = ImageResources.delete20gray);
                    group.Active = delete12red ?? (delete12red = ImageResources.delete20active);
                    // Active and Hover share the delete12red field, so both slots hold the same
                    // Bitmap object.
                    group.Hover = delete12red ?? (delete12red = ImageResources.delete20active);
                    break;
                case IconKind.Standard:
                    group.Name = StringTable.StringAt759();
                    group.Default = default12gray ?? (default12gray = ImageResources.mwacceptdefault);
                    group.Active = default12green ?? (default12green = ImageResources.mwacceptactiv);
                    group.Hover = default12blue ?? (default12blue = ImageResources.mwacceptactiv);
                    break;
                case IconKind.Adress:
                    group.Name = StringTable.AddressGroupName();
                    group.Default = adress12gray ?? (adress12gray = ImageResources.Adresse16gray);
                    group.Active = adress12green ?? (adress12green = ImageResources.Adresse16green);
                    group.Hover = adress12blue ?? (adress12blue = ImageResources.Adresse16);
                    break;
                case IconKind.ArrowUp:
                    group.Name = StringTable.ArrowUpGroupName();
                    group.Default = arrowup20gray ?? (arrowup20gray = ImageResources.arrow_up_no);
                    group.Active = arrowup20green ?? (arrowup20green = ImageResources.arrow_up_hover);
                    group.Hover = arrowup20hover ?? (arrowup20hover = ImageResources.arrow_up_hover);
                    break;
                case IconKind.ArrowDown:
                    group.Name = StringTable.ArrowDownGroupName();
                    group.Default = arrowdown20gray ?? (arrowdown20gray = ImageResources.arrow_down_no);
                    group.Active = arrowdown20green ?? (arrowdown20green = ImageResources.arrow_down_hover);
                    group.Hover = arrowdown20hover ?? (arrowdown20hover = ImageResources.arrow_down_hover);
                    break;
                case IconKind.Open:
                    group.Name = StringTable.OpenGroupName();
                    // Default and Active both come from Folder_yellow, cached in two separate
                    // fields.
                    group.Default = foldergray ?? (foldergray = ImageResources.Folder_yellow);
                    group.Active = folderyellow ?? (folderyellow = ImageResources.Folder_yellow);
                    group.Hover = folderblue ?? (folderblue = ImageResources.Folder_blue);
                    break;
                // Any other kind returns a set with only the Layout default, and Get caches it
                // like the rest.
                default:
                    break;
            }
            return group;
        }

        /// <summary>
        /// Used only by Create. Nothing here clears a field once it is set, so each Bitmap stays
        /// referenced for the rest of the process.
        /// </summary>
        private static System.Drawing.Bitmap balkengray, balkenactive, balkenHover;
        private static System.Drawing.Bitmap printer12gray, printer12green, printer12;
        private static System.Drawing.Bitmap default12gray, default12green, default12blue;
        private static System.Drawing.Bitmap adress12gray, adress12green, adress12blue;
        private static System.Drawing.Bitmap delete12gray, delete12red;
        private static System.Drawing.Bitmap edit12gray, edit12active, edit12hover;
        private static System.Drawing.Bitmap arrowup20gray, arrowup20green, arrowup20hover;
        private static System.Drawing.Bitmap arrowdown20gray, arrowdown20green, arrowdown20hover;
        private static System.Drawing.Bitmap folderyellow, folderblue, foldergray;
        internal static DataGridViewImageCellLayout ImageCellLayout = DataGridViewImageCellLayout.NotSet;
    }
}

using App.Ui;
using Core;

namespace Grids {

    /// <summary>
    /// Cell of an ImageActionColumn: a StateImageCell whose image set follows the owning column's
    /// RowAction (same order as IconKind).
    /// </summary>
    public class ImageActionCell : StateImageCell {
        public new RowAction CellType {
            get { return (RowAction)base.CellType; }
            set { base.CellType = (IconKind)value; }
        }

        internal override ImageCache.CellImageSet Group {
            get {
                if (OwningColumn is ImageActionColumn column) return ImageCache.Get((IconKind)column.CType);
                return base.Group;
            }
        }
    }
}

/*
 * Value struct grouping a drag image's size, offset, bitmap handle and colour key.
 */
using System;

namespace Components
{
  public struct DragImageInfo
  {
    public ImageSize sizeDragImage;
    public OffsetPoint ptOffset;
    public IntPtr hbmpDragImage;
    public int crColorKey;
  }
}

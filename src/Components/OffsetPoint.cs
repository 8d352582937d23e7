/*
 * Value struct of two ints, x and y, default 0.
 */
namespace Components
{
  public struct OffsetPoint
  {
    public int x;
    public int y;
  }
}

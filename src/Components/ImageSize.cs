/*
 * Value struct of two ints, cx and cy, default 0.
 */
namespace Components
{
  public struct ImageSize
  {
    public int cx;
    public int cy;
  }
}

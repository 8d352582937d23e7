/*
 * declined is 0, so default(ApprovalState) is declined, not notset.
 */
namespace App.SerialNumbers
{
  public enum ApprovalState
  {
    notset = 2,
    agreed = 1,
    declined = 0,
  }
}

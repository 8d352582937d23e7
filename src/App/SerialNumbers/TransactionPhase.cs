/*
 * Starts at 1, so default(TransactionPhase) 0 has no name.
 */
namespace App.SerialNumbers
{
  public enum TransactionPhase
  {
    Init = 1,
    Commit = 2,
    Reject = 3,
  }
}

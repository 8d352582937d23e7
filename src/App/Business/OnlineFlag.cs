/*
 * Only IsOnline is 1; default(OnlineFlag) is 0, which names no member.
 */
namespace App.Business {

    public enum OnlineFlag {
        IsOnline = 1,
    }
}

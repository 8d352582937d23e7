using System;

namespace App.Core
{
    /// <summary>
    /// Event data of <see cref="StatusChangedHandler"/>; the sender carries the new status.
    /// </summary>
    public class StatusChangedEventArgs : EventArgs
    {
    }
}

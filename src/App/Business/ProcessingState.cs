/*
 * Processing states combine as bits, so bereit|bestellt yields 9.
 */
using System;

namespace App.Business {

    [Flags]
    public enum ProcessingState {
        none        = 0,
        bereit      = 1,
        eingeplant  = 2,
        abgewickelt = 4,
        bestellt    = 8
    }
}

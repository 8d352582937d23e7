/*
 * Change kinds are bit flags, so added|updated combines to 6.
 */
using System;

namespace App.Business {

    [Flags]
    public enum ChangeKind {
        none    = 0,
        deleted = 1,
        added   = 2,
        updated = 4
    }
}

/*
 * Flag set whose only bit is archiviert (4); none means no bit is set.
 */
using System;

namespace App.Business {

    [Flags]
    public enum ArchiveState {
        none       = 0,
        archiviert = 4
    }
}

/*
 * Names archive file operations and the connection parts that can be combined as bit flags.
 */
using System;

namespace App.Archiving {

    public enum FileOperation { Read, Write, Delete, Update, Refresh, Exists }

    [Flags]
    public enum ConnectionFlags
    {
        nothing        = 0,
        Server         = 2,
        DataBase       = 4,
        MasterRights   = 8,
        UserRights     = 16,
        /// <summary>
        /// The four flags above combined: 2 + 4 + 8 + 16 = 30; bit value 1 is not used.
        /// </summary>
        All            = 30

    }
}

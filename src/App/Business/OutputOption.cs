using System;

namespace App.Business {

    /// <summary>
    /// Action vom Toolbuttopn oder Buttons - PDFImport
    /// </summary>
    [Flags]
    public enum OutputOption {
        /// <summary>
        /// Single-bit values let several outputs combine; there is no zero member.
        /// </summary>
        Druck = 0x1,
        Abbruch = 0x2,
        Export = 0x4,
        Mail = 0x8
    }
}

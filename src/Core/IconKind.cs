namespace Core {

    /// <summary>
    /// Aufzählung für DataGridButtonCell Buttons
    /// </summary>
    public enum IconKind {
        /// <summary>
        /// Names select the button image in a grid cell, so reordering changes the stored numbers.
        /// </summary>
        Edit,
        Delete,
        Printer,
        Status,
        Standard,
        Adress,
        ArrowUp,
        ArrowDown,
        Open
    }
}

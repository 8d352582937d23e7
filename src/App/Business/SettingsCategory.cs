/*
 * Settings categories run 0 to 7, and each carries a FieldPath attribute whose text equals its
 * member name, except none, which has an empty text.
 */
namespace App.Business {

    /// <summary>
    /// Enum für Setup prop Art
    /// </summary>
    public enum SettingsCategory {
        [FieldPath("")]
        none,
        [FieldPath("Allgemein")]
        Allgemein,
        [FieldPath("Berichte")]
        Berichte,
        [FieldPath("Libs")]
        Libs,
        [FieldPath("Downloads")]
        Downloads,
        [FieldPath("Hilfe")]
        Hilfe,
        [FieldPath("Patches")]
        Patches,
        [FieldPath("Messages")]
        Messages
    }
}

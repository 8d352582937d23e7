using System;

namespace Components
{
    /// <summary>
    /// The rich text field (text modes, RTF, colour on enter) under the name the forms write.
    /// </summary>
    public class RichTextEditor : App.Invoicing.RichTextField
    {
        /// <summary>Resets the selection (or the whole text) to the default font and black.</summary>
        public void d(object sender, EventArgs e) => ResetSelectionFormat(sender, e);
    }
}

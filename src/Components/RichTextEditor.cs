using System;

namespace Components
{
    /// <summary>
    /// The rich text field (text modes, RTF, colour on enter) under the name the forms write.
    /// </summary>
    public class RichTextEditor : App.Invoicing.RichTextField
    {
    }
}

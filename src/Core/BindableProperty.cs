namespace Core {

    /// <summary>
    /// Set All items from Databinding.SelectedControlProperties and from Lang
    /// IMPORTANT
    /// MAXIMUM value index is 9.
    /// </summary>
    public enum BindableProperty {
        /// <summary>
        /// Values are used as indexes, and the highest allowed index is 9.
        /// </summary>
        Text = 0,       // aka CaptionGet
        SelectedValue,  // aka DisplayMember
        Value,          // aka ItemValue
        Checked,        // aka IsChecked
        Rtf,            // aka RTFGet
        Image,
        ImageLocation,  // aka ImageName
        Tag,            // aka ToolTip
        CtlText,
        /// <summary>
        /// Adding a member before this one would push UseRTF beyond index 9.
        /// </summary>
        UseRTF          // be careful this must be at the end of the line -> UseRTF Index MUST be 9
    }
}

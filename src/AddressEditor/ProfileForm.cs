using Entities;

namespace AddressEditor
{
    /// <summary>
    /// Output profiles: lists and saves OutputProfile.Liste; Current is the profile picked with OK.
    /// </summary>
    public class ProfileForm : ListEditForm<OutputProfile>
    {
        public ProfileForm() : base(OutputProfile.Liste, null, OutputProfile.SaveAll, null) { }
    }
}

using Entities;

namespace AddressEditor
{
    /// <summary>
    /// Output profiles: lists and saves OutputProfile.Liste; Current is the profile picked with OK,
    /// Esc reloads the stored profiles. The profiles are a fixed set (code, type and state are not
    /// set from outside, and the class has no create or delete), so none is added or removed here.
    /// </summary>
    public class ProfileForm : ListEditForm<OutputProfile>
    {
        public ProfileForm() : base(OutputProfile.Liste, null, OutputProfile.SaveAll, OutputProfile.Reload)
        {
            dgv.AllowUserToDeleteRows = false;
        }
    }
}

using System.Windows.Forms;
using App.Entities;

namespace AddressEditor
{
    /// <summary>
    /// Contact persons of one address: lists, adds, edits and deletes them through ContactPerson.
    /// OK saves; the combo passed in (if any) is then refilled with the stored contacts.
    /// </summary>
    public class ContactDialog : ListEditForm<ContactPerson>
    {
        private readonly int adressCode;
        private readonly ComboBox comboBox;

        // Deleted rows are collected for ContactPerson.SaveChanges, which deletes them on save.
        public ContactDialog(int adressCode, ComboBox comboBox)
            : base(ContactPerson.LoadForAddress(adressCode), () => new ContactPerson { AdressCode = adressCode }, ContactPerson.SaveChanges, () => ContactPerson.LoadForAddress(adressCode), c => { ContactPerson.Deleted.Add(c); return true; })
        {
            this.adressCode = adressCode;
            this.comboBox = comboBox;
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (DialogResult != DialogResult.OK) ContactPerson.Deleted.Clear();
            else if (comboBox != null) ContactPerson.BindComboBox(comboBox, adressCode);
        }
    }
}

using System.Linq;

namespace AddressEditor
{
    /// <summary>
    /// Country codes: lists, adds, edits and saves Country.Liste; CurrentLand is the code selected.
    /// </summary>
    public class CountryDialog : ListEditForm<Country>
    {
        public CountryDialog() : base(Country.Liste, () => new Country(), Country.SaveChanges, Country.ReloadList)
        {
            // Rows removed in the grid are deleted from the database on save.
            dgv.UserDeletingRow += (s, e) => Country.DeletetdListe.Add((Country)e.Row.DataBoundItem);
        }

        public string CurrentLand
        {
            get => Current?.LandCode ?? string.Empty;
            set => BS.Position = Liste.IndexOf(Liste.FirstOrDefault(f => f.LandCode == value));
        }
    }
}

namespace Grids
{
    /// <summary>
    /// The saved column layout of a grid (App.Ui.GridLayoutStore) under the name
    /// CustomDataGridView uses.
    /// </summary>
    public class GridSettingsStore : App.Ui.GridLayoutStore
    {
        public GridSettingsStore(CustomDataGridView grid, string version) : base(grid, version)
        {
        }

        public void LoadSettings()
        {
            Load();
        }

        public void SaveSettings()
        {
            Save();
        }
    }
}

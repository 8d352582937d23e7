using System;
using System.Windows.Forms;

namespace App.Invoicing
{
    /// <summary>
    /// One tab of a BelegWindow for a document type. The search panel is built when the tab is
    /// first selected and shows its list of documents.
    /// </summary>
    public class BelegTabPage : TabPage
    {
        public enum TabKind
        {
            Verkauf,
            Einkauf
        }

        private readonly BelegWindow root;
        private readonly string artPages;
        private readonly string artIcon;
        private readonly TabKind kind;

        public ProcessSearch SearchPanel;

        public BelegTabPage(BelegWindow root, string tabName, string artPages, string artIcon, TabKind kind)
        {
            this.root = root;
            this.artPages = artPages;
            this.artIcon = artIcon;
            this.kind = kind;
            Name = Text = tabName;
            Enter += OnTabSelected;
        }

        /// <summary>
        /// The first call builds the search panel on the tab; later calls reload its list.
        /// </summary>
        public void OnTabSelected(object sender, EventArgs e)
        {
            if (SearchPanel == null)
            {
                SearchPanel = new ProcessSearch(root.adressCode, Text, artPages, artIcon) { Dock = DockStyle.Fill };
                Controls.Add(SearchPanel);
                SearchPanel.editVorgang += root.OpenSelectedBeleg;
            }
            else
            {
                Reload();
            }
        }

        public void Reload()
        {
            if (SearchPanel != null)
                SearchPanel.SearchData.Suche.CalculateTotals(SearchPanel.GetGrid());
        }
    }
}

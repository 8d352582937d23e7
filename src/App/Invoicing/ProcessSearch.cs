using System;
using System.Windows.Forms;
using App.Ui;
using Data;

namespace App
{
    /// <summary>
    /// The document search view of a BelegTabPage: the DocumentView under the names the document
    /// lists use. artPages is the document status and artIcon the comma-separated document types
    /// of the tab.
    /// </summary>
    public class ProcessSearch : DocumentView
    {
        public ProcessSearch(int adressCode, string name, string artPages, string artIcon)
            : base(adressCode, name, artPages, artIcon)
        {
        }

        /// <summary>The search data of the list (documents, search values, sums).</summary>
        public VoucherDataSet SearchData => Data;

        public GridView GetGrid() => dgvBeleg;

        /// <summary>
        /// The list is loaded once the view sits on its tab, as the tab page adds it and then
        /// expects the documents to be listed.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!DesignMode) ReloadDocumentList();
        }

        /// <summary>Handles the selected row's cell as a click on it (the row's print and target-document prompt).</summary>
        public void OpenConvertMenu(object sender, DataGridViewCellMouseEventArgs e) => PrintRowDocument(sender, e);

        /// <summary>Prints the list of the documents found.</summary>
        public void PrintList(object sender, EventArgs e) => PrintReport(sender, e);
    }
}

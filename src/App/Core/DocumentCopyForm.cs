using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App.Archiving;
using App.Entities;
using App.Text;

namespace App.Core
{
    /// <summary>
    /// Takes over positions from an earlier document of the editor's address: the address's
    /// documents are listed in the document search view (with nurLieferscheine only the delivery
    /// notes of the editor's side); a double click on one opens the position choice of that
    /// document, whose chosen positions become ImportPosition.
    /// </summary>
    public class DocumentCopyForm : Form
    {
        private readonly ProcessSearch search;

        /// <summary>The chosen positions, set when the position choice was confirmed.</summary>
        public List<DocumentAllocation> ImportPosition { get; private set; }

        public DocumentCopyForm(PositionEditor editor, bool nurLieferscheine)
        {
            var document = editor.Document;
            bool isVerkauf = document.Verkaufsbeleg;
            // Same pages, types and name as the document list's delivery-note tab (3 sales,
            // 13 purchase) or its first tab with all types of the side.
            string artPages = StringTable.GetString4010();
            string artIcon = isVerkauf ? StringTable.GetText92() : StringTable.GetText93();
            string name = StringTable.CachedString1057();
            if (nurLieferscheine)
            {
                artPages = StringTable.GetString4011();
                artIcon = isVerkauf ? StringTable.GetText84() : StringTable.GetText87();
                name = global::Entities.ProcessType.LoadByCondition(isVerkauf ? StringTable.GetText92() : StringTable.GetText93())
                    .FirstOrDefault(x => x.VorgangsArtCode == (isVerkauf ? 3 : 13))?.vorgangsArt ?? name;
            }
            Text = name;
            ClientSize = new Size(1000, 600);
            StartPosition = FormStartPosition.CenterParent;
            search = new ProcessSearch(document.AdressCode, name, artPages, artIcon) { Dock = DockStyle.Fill };
            Controls.Add(search);
            search.editVorgang += OpenPositionChoice;
        }

        private void OpenPositionChoice(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0) return;
            var row = (search.GetGrid().Rows[e.RowIndex].DataBoundItem as DataRowView)?.Row;
            if (row == null) return;
            using (var dialog = new AddressEditor.PositionImportDialog(DataRowExtensions2.GetInt(row, StringTable.GetText41(), 0), false))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                ImportPosition = dialog.ImportPositionen;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

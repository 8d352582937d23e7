/*
 * Shows documents of one kind, with their lines in a lower grid, beside a list of addresses whose
 * columns fill a block of read-only detail boxes. The constructor that takes a kind sets the
 * header title, builds a DocumentModel and, only when the model holds document IDs, binds the
 * three grids and the detail boxes. Typing in the search box narrows the address list with a
 * prefix filter on Name1. The print button hands the model to a report dialog, and the
 * new-document button opens a DocumentConversionForm for the same kind.
 */
using System;
using System.Text;
using System.Windows.Forms;
using PrintDialog = Data.PrintDialog;
using DocumentKind = App.SerialNumbers.DocumentKind;
using App.Core;
using App.Entities;
using App.Resources;
using Grids;

namespace App.Documents
{
    public partial class DocumentForm : AppFormBase
    {
        /// <summary>
        /// Builds only the controls; DS stays null here, so the search, print and new-document
        /// handlers rely on the other constructor.
        /// </summary>
        public DocumentForm()
        {
            InitializeComponent();
        }

        public DocumentForm(DocumentKind Typ)
        {
            this.InitializeComponent();

            switch (Typ)
            {
                // Kinds from Preisanfrage onward keep the header text set in the designer.
                case DocumentKind.Angebot:          Header.HeaderText = StringTable.GetString1413(); break;
                case DocumentKind.Auftrag:          Header.HeaderText = StringTable.GetString1415(); break;
                case DocumentKind.Lieferschein:     Header.HeaderText = StringTable.GetString1417(); break;
                case DocumentKind.Rechnung:         Header.HeaderText = StringTable.GetString1419(); break;
                case DocumentKind.Gutschrift:       Header.HeaderText = StringTable.LoadString7448(); break;
                case DocumentKind.Preisanfrage:     break;
                case DocumentKind.Bestellung:       break;
                case DocumentKind.Wareneingang:     break;
                case DocumentKind.WE_Rechnung:      break;
                case DocumentKind.Belastungsanzeige:break;
            }

            // Nothing below this line runs in the designer, so the designer never builds a model.
            if (DesignMode) return;

            DS = new DocumentModel(Typ);

            // With no document IDs the grids stay unbound and DialogResult is set to Cancel.
            if (DataExtensions.IsEmptyOrWhitespace(DS.VorgangsIDs, false))
            {
                DialogResult = DialogResult.Cancel;
            }            
            else
            {
                BindAddressGrid(dgvAdressen);
                
                // Both grids take their rows from binding sources owned by DS, so moving the
                // current row is handled by the model, not by this form.
                dgvVorgang.BindDataSource(StringTable.GridBindingName(), DS.bsVorgang, false);
                dgvPositionen.BindDataSource(StringTable.GridBindingName(), DS.bsVorgangsPos, false);
            }
        }


        private void BindAddressGrid(CustomDataGridView dgv)
        {
            dgv.BindDataSource(StringTable.GridBindingName(), DS.GetBindingSource(StringTable.GetCachedString946()), false);

            // Each call ties one detail box to a column of the same address source that fills the
            // grid, writing back on every property change.
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tName1, StringTable.Name1Field(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tName2, StringTable.Name2Field(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tTelefon1, StringTable.GetCachedString1187(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tTelefon2, StringTable.GetCachedString1188(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tStrasse1, StringTable.Street1Field(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tStrasse2, StringTable.GetCachedString1185(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tPlz, StringTable.PostalCodeField(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tOrt, StringTable.CityField(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tMail, StringTable.GetCachedString1191(), BindingTarget.Text, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
            // The remark uses the Rtf target so its formatting reaches the rich-text editor, whose
            // change handler then copies the plain text onward.
            DS.BindFromInfo(StringTable.GetCachedString946(), new CustomDataSet.BindingInfo(tBemerkung, StringTable.RemarkField(), BindingTarget.Rtf, DataSourceUpdateMode.OnPropertyChanged, true, StringTable.EmptyText(), null));
        }



        private void OnPrintClick(object sender, EventArgs e)
        {
            var _R = new PrintDialog()
            {
                Druckart = PrintDialog.ListSource.Liste
            };

            // DS.Typ is appended by its enum name, so for Rechnung both the title and the form
            // path end in "Rechnung", giving each kind its own report layout.
            _R.Text = StringTable.LoadString7449() + DS.Typ;
            _R.FormPath = StringTable.LoadString7450() + DS.Typ;

            _R.ListLabelEngine.Variables.Add(StringTable.LoadString7451(), StringTable.LoadString7452() + DS.Typ + StringTable.LoadString7453());

            // The report reads its data from DS, not from the grids, so the grid filter and column
            // order do not change what is printed.
            _R.ListLabelEngine.SetDataBinding(DS, StringTable.ReportDataMember());
            _R.ShowDialog();
        }

        private void OnSearchKeyUp(object sender, KeyEventArgs e)
        {
            // Runs on every key release; typing O'Br gives the filter Name1 LIKE 'O''Br%', and an
            // empty box gives LIKE '%'.
            DS.GetBindingSource(StringTable.GetCachedString946()).Filter = $"Name1 LIKE '{EscapeLikeValue(tName.Text)}%'";
        }

        private static string EscapeLikeValue(string value)
        {
            // Null or empty input is returned unchanged.
            if (string.IsNullOrEmpty(value)) return value;

            var sb = new StringBuilder(value.Length);
            foreach (char ch in value)
            {
                // In a DataView filter, * and % are wildcards and brackets start a set, so each is
                // wrapped in brackets to match literally, turning 50% into 50[%]; a quote is
                // doubled to stay inside the string literal.
                if (ch == '*' || ch == '%' || ch == '[' || ch == ']') sb.Append('[').Append(ch).Append(']');
                else if (ch == '\'') sb.Append("''");
                else sb.Append(ch);
            }
            return sb.ToString();
        }

        private void OnRemarkTextChanged(object sender, EventArgs e)
        {
            // The rich-text editor is only 12 pixels wide, so its plain text is mirrored into the
            // wider read-only box.
            tBemerkungText.Text = tBemerkung.Text;
        }

        private void OnNewDocumentClick(object sender, EventArgs e)
        {
            // The window is opened as a visible top-level form, not modally, so this list stays
            // usable while it is open.
            var _E = new DocumentConversionForm(0, App.Business.AccessRight.neu, 0, (int)DS.Typ)
            {
                Dock = DockStyle.Fill,
                TopLevel = true,
                EnableCloseEventWhileToplevel = true,
                Visible = true
            };

            _E.BringToFront();
        }
    }
}

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Core;
using App.Ui;
using Core;
using Entities;
using Xunit;

namespace App.Tests
{
    /// <summary>The list dialogs of the settings menu and the format of the document numbers.</summary>
    [Collection("StringTable")]
    public class ListEditorTests
    {
        /// <summary>
        /// Filled before a test method is compiled, since Mono runs the data classes' static
        /// initializers (which read hidden texts) then. The preset themes parse hidden colour codes,
        /// so the forms get the theme with no preset.
        /// </summary>
        public ListEditorTests()
        {
            HiddenStrings.Fill();
            App.Core.AppSettings.CustomColor = new ColorTheme(ColorTheme.ThemeKind.Custom);
        }

        [Fact]
        public void DocumentNumbersFillTheYearPlaceholders()
        {
            var format = typeof(NumberRange).GetMethod("Formatieren", BindingFlags.NonPublic | BindingFlags.Static);
            string number = (string)format.Invoke(null, new object[] { 7, "R[JJJJ]/[JJ]-[Nr]", 4 });
            Assert.Equal("R" + DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("yy") + "-7", number);
        }

        [Fact]
        public void TheNumberRangeDialogShowsTheNumberRangesAsConfigureGridSetsThemUp()
        {
            NumberRange.TableName = NumberRange.SuchSpalte = "Nummernkreise";
            var ds = new AppDataSet("Test");
            var table = ds.Tables.Add("Nummernkreise");
            foreach (string c in new[] { "Nummernkreise", "AktuelleNummer", "TextVorlage", "Extra" }) table.Columns.Add(c);
            table.Rows.Add("Rechnung", "41", "R[JJ]-[Nr]", "x");
            ds.AddTable(new CustomDataSet.TableInfo { DTable = table, Name = "Nummernkreise", Source = new BindingSource(ds, "Nummernkreise") });
            NumberRange.DataStore = ds;
            using (var f = new NumberRangeDialog())
            {
                f.Show();
                GridView grid = f.Controls.OfType<GridView>().Single();
                Assert.Same(NumberRange.BindingSource, grid.DataSource);
                Assert.True(grid.Columns["AktuelleNummer"].Visible);
                Assert.False(grid.Columns["Extra"].Visible);
            }
        }

        [Fact]
        public void TheDeleteKeyInThePaymentTermsGoesThroughPaymentTermDelete()
        {
            // A term never saved (code 0) leaves the list through PaymentTerm.Delete with no check.
            PaymentTerm.Liste = new BindingList<PaymentTerm> { new PaymentTerm { ZahlungszielCode = 5 }, new PaymentTerm() };
            using (var f = new PaymentTermsDialog())
            {
                f.Show();
                GridView grid = f.Controls.OfType<GridView>().Single();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                typeof(PaymentTermsDialog).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new Message(), Keys.Delete });
                Assert.Equal(new[] { 5 }, PaymentTerm.Liste.Select(t => t.ZahlungszielCode));
                Assert.Empty(PaymentTerm.DeletetdListe);
            }
        }

        [Fact]
        public void TheDeleteKeyInTheTaxRatesGoesThroughTaxRateDeleteRow()
        {
            // A rate never saved (Id2 0) leaves the list through TaxRate.DeleteRow with no check.
            App.Entities.TaxRate.Liste = new BindingList<App.Entities.TaxRate> { new App.Entities.TaxRate { Id2 = 5 }, new App.Entities.TaxRate() };
            using (var f = new App.Entities.TaxRateForm())
            {
                f.Show();
                GridView grid = f.Controls.OfType<GridView>().Single();
                grid.CurrentCell = grid.Rows[1].Cells[0];
                typeof(App.Entities.TaxRateForm).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { new Message(), Keys.Delete });
                Assert.Equal(new[] { 5 }, App.Entities.TaxRate.Liste.Select(t => t.Id2));
                Assert.Empty(App.Entities.TaxRate.DeleteListe);
            }
        }

        [Fact]
        public void TheDeleteCellOfTheCurrencyRatesRemovesTheClickedRowNotTheCurrentOne()
        {
            // Entries with an empty code leave the list through Currency.Delete with no check.
            Currency.Liste = new BindingList<Currency> { new Currency { WaehrungsCode = "", Bezeichnung = "A" }, new Currency { WaehrungsCode = "", Bezeichnung = "B" } };
            Currency.BS = new BindingSource { DataSource = Currency.Liste };
            using (var f = new AddressEditor.CurrencyRatesDialog())
            {
                var grid = (Grids.CustomDataGridView)typeof(AddressEditor.CurrencyRatesDialog).GetField("dgvTHIS", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                // bound as the form's Load does; showing this form needs the program's registry
                grid.DataSource = Currency.BS;
                grid.CurrentCell = grid.Rows[0].Cells[0];
                // the grid raises CellMouseDown before it makes the clicked row the current one
                var args = new DataGridViewCellMouseEventArgs(grid.Columns["DeleteCell"].Index, 1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                typeof(AddressEditor.CurrencyRatesDialog).GetMethod("dgvTHIS_CellMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { grid, args });
                Assert.Equal(new[] { "A" }, Currency.Liste.Select(c => c.Bezeichnung));
            }
        }
    }
}

using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Business;
using App.Core;
using Xunit;

namespace App.Tests
{
    /// <summary>The settings screen (top menu, master data) and the settings it reads and writes.</summary>
    [Collection("StringTable")]
    public class SettingsTests
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        static object Field(object owner, string name) => owner.GetType().GetField(name, Hidden).GetValue(owner);

        [Fact]
        public void TheCompanyRowIsBoundAndTheDecimalFormatBoxStoresItsText()
        {
            HiddenStrings.Fill();
            // The preset themes read hidden colour codes; the constructor stops after the layout,
            // as in the designer, because the rest of it reads the database.
            AppSettings.CustomColor = new ColorTheme(ColorTheme.ThemeKind.Custom);
            var context = LicenseManager.CurrentContext;
            LicenseManager.CurrentContext = new System.ComponentModel.Design.DesigntimeLicenseContext();
            SettingsControl control;
            try { control = new SettingsControl(); }
            finally { LicenseManager.CurrentContext = context; }
            using var form = new Form();
            form.Controls.Add(control);

            // The settings row with the columns BindFields names; Land holds a country code.
            var company = new DataTable();
            foreach (string column in ("RegName RegKey RegMail Firmenname1 Firmenname2 Firmenname3 Strasse1 Strasse2 Land PLZ Ort " +
                "Telefon Fax Email Reg_MailServer Reg_MailUser MailConnector IBAN BIC BLZ Bankname Kontoname UStId SteuerNr").Split(' '))
                company.Columns.Add(column);
            company.Columns.Add("Firmenlogo", typeof(byte[]));
            foreach (string column in "Rabatt ArtikelRabattOverride NutzungsKontrolle ArtikelErlaubt ArtikelSuche".Split(' '))
                company.Columns.Add(column, typeof(bool));
            company.Columns.Add("ArtikelZusatzNrBez");
            company.Rows.Add(company.Columns.Cast<DataColumn>().Select(c => c.ColumnName == "Land" ? "AT" : c.DataType == typeof(bool) ? (object)true : DBNull.Value).ToArray());

            // cbLand is filled the way Country.BindTable fills it: codes as values, names shown.
            var cbLand = (global::Core.ComboBoxEx)Field(control, "cbLand");
            var countries = new DataTable();
            countries.Columns.Add("LandCode");
            countries.Columns.Add("Land");
            countries.Rows.Add("DE", "Deutschland");
            countries.Rows.Add("AT", "Österreich");
            ComboBoxBinder.BindDataTable(cbLand, "LandCode", "Land", countries);

            var bs = new BindingSource(company, null);
            control.GetType().GetField("bs", Hidden).SetValue(control, bs);
            control.GetType().GetMethod("BindFields", Hidden).Invoke(control, null);

            // Bindings take effect once their controls have handles (the form stays hidden).
            var bindings = form.BindingContext[bs].Bindings.Cast<Binding>().ToList();
            bindings.ForEach(b => b.Control.Handle.ToString());
            Assert.Equal(31, bindings.Count(b => b.IsBinding));
            Assert.Equal("Österreich", cbLand.Text);
            cbLand.SelectedIndex = 0;
            cbLand.DataBindings[0].WriteValue();
            Assert.Equal("DE", company.Rows[0]["Land"]);

            // Typing in the decimal format box stores the text in the settings table as it is
            // wired in LoadGeneralSettings; writing the table to the database then fails.
            var settings = new DataTable("Settings");
            foreach (string column in "Typ WertName Wert WertInt Beschreibung".Split(' ')) settings.Columns.Add(column);
            var data = new global::Core.AppDataSet("Settings");
            data.Tables.Add(settings);
            var tableName = typeof(AppSettings).GetField("TableName", Hidden);
            object oldName = tableName.GetValue(null);
            tableName.SetValue(null, "Settings");
            var ds = typeof(AppSettings).GetField("_ds", Hidden);
            ds.SetValue(null, data);
            control.tNachkommaFormat.TextChanged += AppSettings.OnNachkommaStellenChanged;
            try
            {
                Record.Exception(() => control.tNachkommaFormat.UnderlyingTextBox.Text = "3");
                Assert.Equal("3", settings.Rows[0]["Wert"]);
            }
            finally { ds.SetValue(null, null); tableName.SetValue(null, oldName); }
        }

        [Fact]
        public void APathSettingCanBeCleared()
        {
            HiddenStrings.Fill();
            global::Core.Setting.Liste = new System.Collections.Generic.List<global::Core.Setting>
            {
                new global::Core.Setting { Typ = "BasisPlan", WertName = "FibuBelegeDateiPfad", Wert = @"C:\Belege" }
            };
            // The entry is changed before it is written to the database, which is absent here.
            Record.Exception(() => global::Core.Setting.FibuBelegeDateiPfad = "");
            Assert.Equal("", global::Core.Setting.FibuBelegeDateiPfad);
        }

        [Fact]
        public void AStoredLayoutLineThatFailsOnAGridWithoutFormIsReportedAndTheNextLineStillLoads()
        {
            HiddenStrings.Fill();
            AppSettings.CustomColor = new ColorTheme(ColorTheme.ThemeKind.Custom);
            using var grid = new App.Ui.ExtendedGridView { Name = "dgvPositionen" };
            // The first line's width 0 is below the column's minimum width; the second line is fine.
            string layout = "0♦0♦Menge♦Menge♦0♦0♦0♦♦True♦False♦False♦False♦♦Text♦Menge\n" +
                            "1♦1♦Preis♦Preis♦90♦0♦0♦♦True♦False♦False♦False♦♦Text♦Preis";
            var load = typeof(App.Ui.GridLayoutStore2).GetMethod("LoadLayout", Hidden);
            // The error message box is closed as soon as it shows.
            using var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) => Application.OpenForms.Cast<Form>().ToList().ForEach(f => f.Close());
            timer.Start();
            try { load.Invoke(null, new object[] { grid, layout, true }); }
            finally { timer.Stop(); }
            Assert.True(grid.Columns.Contains("Preis"));
            Assert.Equal(90, grid.Columns["Preis"].Width);
        }

        [Fact]
        public void SavingAControlLayoutStoresItsFormsCurrentBounds()
        {
            HiddenStrings.Fill();
            var file = typeof(AppSettings).GetField("_formPositionFile", Hidden);
            object oldFile = file.GetValue(null);
            var store = typeof(AppSettings).GetField("_xml", Hidden);
            object oldStore = store.GetValue(null);
            file.SetValue(null, System.IO.Path.GetTempFileName());
            try
            {
                using var form = new Form { Name = "Kundenliste", StartPosition = FormStartPosition.Manual, Bounds = new System.Drawing.Rectangle(120, 80, 640, 480) };
                var control = new UserControl();
                form.Controls.Add(control);
                AppSettings.XML = new FormPositionStore(null) { Data = new DataSet("Baan_DS") };
                AppSettings.XML.GetWindowBounds(form, true, 0);

                form.Bounds = new System.Drawing.Rectangle(300, 200, 800, 600);
                App.Ui.FormDragHelper.SaveControlLayout(control);
                Assert.Equal(new System.Drawing.Rectangle(300, 200, 800, 600), AppSettings.XML.GetWindowBounds(form, false, 0));
            }
            finally
            {
                System.IO.File.Delete((string)file.GetValue(null));
                file.SetValue(null, oldFile);
                store.SetValue(null, oldStore);
            }
        }

        [Fact]
        public void AStoredEmployeeSettingGivesItsValueAndANullValueTheCallersDefault()
        {
            HiddenStrings.Fill();
            var user = App.Core.AppContext.Mitarbeiter;
            App.Core.AppContext.Mitarbeiter = new global::Entities.User2 { UserNr = 7 };
            var type = typeof(App.Entities.EmployeeSetting);
            try
            {
                var stored = new BindingList<App.Entities.EmployeeSetting>
                {
                    new App.Entities.EmployeeSetting { UserNr = 7, Type = "Beleg", WertName = "Drucken", Wert = "False" },
                    new App.Entities.EmployeeSetting { UserNr = 7, Type = "Suche", WertName = "Top", Wert = null }
                };
                type.GetField("_miboolliste", Hidden).SetValue(null, stored);
                type.GetField("_liste", Hidden).SetValue(null, stored);

                Assert.False(App.Entities.EmployeeSetting.AddError("Beleg", "Drucken"));
                using var box = new TextBox { AccessibleName = "Suche.Top", Text = "100" };
                Assert.Equal("50", App.Entities.EmployeeSetting.GetValue(box, App.SerialNumbers.DataOperation.Read, "50"));
            }
            finally
            {
                type.GetField("_miboolliste", Hidden).SetValue(null, null);
                type.GetField("_liste", Hidden).SetValue(null, null);
                App.Core.AppContext.Mitarbeiter = user;
            }
        }

        [Fact]
        public void AButtonWithCornerRadiusZeroGetsARectangle()
        {
            using var path = global::Grids.ShapedButton.CreateRoundedPath(null, new System.Drawing.RectangleF(0, 0, 78, 28), 0);
            Assert.Equal(new System.Drawing.RectangleF(0, 0, 78, 28), path.GetBounds());
        }
    }
}

using System.Reflection;
using Xunit;
using static App.AccessRights;

namespace App.Tests
{
    /// <summary>A user's right per module: the group rights folded together, then merged with the own right.</summary>
    [Collection("StringTable")]
    public class RightsTests
    {
        [Fact]
        public void OwnAndGroupRightsCombineAndADenyWinsPerPair()
        {
            HiddenStrings.Fill();
            var panel = new RightsPanel();
            MethodInfo fold = typeof(RightsPanel).GetMethod("Zugriff_überschneiden", BindingFlags.NonPublic | BindingFlags.Instance);
            MethodInfo merge = typeof(RightsPanel).GetMethod("Modul_Überschneiden", BindingFlags.NonPublic | BindingFlags.Instance);

            // folding in a further group: a pair denied so far stays denied, else the group's deny, else its grant, is added
            Assert.Equal(lesen | v_lesen | schreiben | v_anlegen, fold.Invoke(panel, new object[] { lesen | v_anlegen, v_lesen | schreiben | anlegen }));

            // per pair: a deny on either side wins, else a grant on either side
            panel.Angebote.M_iRecht = lesen | v_schreiben | entfernen;
            panel.Angebote.M_iRechtGruppe = v_lesen | schreiben | anlegen;
            merge.Invoke(panel, new object[] { panel.Angebote });
            Assert.Equal(v_lesen | v_schreiben | anlegen | entfernen, panel.Angebote.M_iRechtEffectiv);
        }

        [Fact]
        public void AnOpenDocumentOpensForEditingWithTheWriteRightAlone()
        {
            HiddenStrings.Fill();
            App.Core.AppSettings.CustomColor = new App.Core.ColorTheme(App.Core.ColorTheme.ThemeKind.Custom);
            var user = App.Core.AppContext.Mitarbeiter;
            FieldInfo rights = typeof(App.Core.AppState).GetField("_rechte", BindingFlags.NonPublic | BindingFlags.Static);
            object loaded = rights.GetValue(null);
            // user 1 works without usage control (every module right); the panel grants no right to overwrite the archive
            App.Core.AppContext.Mitarbeiter = new global::Entities.User2 { UserNr = 1 };
            rights.SetValue(null, new RightsPanel());
            try
            {
                using (var window = new App.Invoicing.BelegWindow())
                {
                    // the list view builds its search data from the texts; the window reads only its grid
                    var search = (ProcessSearch)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(ProcessSearch));
                    System.GC.SuppressFinalize(search);
                    var grid = search.dgvBeleg = new App.Ui.GridView { BindingContext = new System.Windows.Forms.BindingContext() };
                    var page = new App.Invoicing.BelegTabPage(window, "", "", "", App.Invoicing.BelegTabPage.TabKind.Verkauf) { SearchPanel = search };
                    window.TabMain.TabPages.Add(page);
                    window.TabMain.SelectedTab = page;
                    // one listed document whose status is neither paid, archived nor locked
                    var documents = new System.Data.DataTable();
                    documents.Columns.Add("id", typeof(int));
                    documents.Rows.Add(7);
                    grid.DataSource = documents;
                    grid.Rows[0].Selected = true;
                    var opened = App.Business.AccessRight.kein;
                    window.OnRequestOeffneBeleg += (sender, e) => opened = e.Modus;
                    window.OpenSelectedBeleg(null, null);
                    Assert.Equal(App.Business.AccessRight.aendern, opened);
                }
            }
            finally
            {
                rights.SetValue(null, loaded);
                App.Core.AppContext.Mitarbeiter = user;
            }
        }

        [Fact]
        public void OnlyAllFourRightsMakeFullRights()
        {
            HiddenStrings.Fill();
            var settings = App.AppSettingsTable.model;
            var user = App.Core.AppContext.Mitarbeiter;
            App.AppSettingsTable.Model = new global::Entities.CompanySettings { RechteKontrolle = ValidationFlags.aktiv | ValidationFlags.strikt };
            App.Core.AppContext.Mitarbeiter = new global::Entities.User2();
            try
            {
                var right = new Data.ModulePermission(1) { Persoenlich = entfernen };
                right.RecalculateEffective();
                Assert.False(new Data.AccessView(right).Alles);
                right.Persoenlich = alles;
                right.RecalculateEffective();
                Assert.True(new Data.AccessView(right).Alles);
            }
            finally
            {
                App.AppSettingsTable.Model = settings;
                App.Core.AppContext.Mitarbeiter = user;
            }
        }
    }
}

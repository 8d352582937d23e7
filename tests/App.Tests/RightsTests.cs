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

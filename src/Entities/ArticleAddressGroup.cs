/*
 * Keeps a static, lazily loaded BindingList of article-address groups for editing and writes it
 * back to the BplDat table. SaveAll first refuses to do anything while any row in Liste has
 * errors. It then deletes the rows placed in DeletetdListe, and inserts or updates the new and
 * changed rows through UpdateOnlineId, taking the generated keys back into them. ConfirmDelete
 * works apart from SaveAll: it deletes a stored row at once after the user agrees.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Core;
using App.Text;
using Core;


namespace Entities
{
    /// <summary>
    /// Stammdaten-Klasse für Artikel-Adress-Gruppen.
    /// </summary>
    public class ArticleAddressGroup : EntityBase
    {
        #region Stamm-Properties
        private int _ArtikelCode;
        private int _AdressCode;
        private string name;
        private string beschreibung;

        /// <summary>
        ///     Verknüpft mit dem ArtikelCode
        /// </summary>
        [Key]
        public int ArtikelCode
        { get => _ArtikelCode; set => SetProperty(ref _ArtikelCode, value); }


        /// <summary>
        ///     Verknüpft mit dem AdressCode
        /// </summary>
        [Key]
        public int AdressCode
        { get => _AdressCode; set => SetProperty(ref _AdressCode, value); }


        /// <summary>
        ///     Bezeichnung der Gruppe
        /// </summary>
        [MaxLength(20, ErrorMessage = "Der Gruppenname darf maximal 20 Zeichen lang sein.")]
        public string GruppenName { get => name; set => SetProperty(ref name, value); }


        /// <summary>
        ///     Beschreibung
        /// </summary>
        [MaxLength(50, ErrorMessage = "Die Bezeichnung darf maximal 50 Zeichen lang sein.")]
        public string Beschreibung { get => beschreibung; set => SetProperty(ref beschreibung, value); }

        #endregion Stamm-Properties


        #region Static-Properties
        static BindingList<ArticleAddressGroup> liste;
        /// <summary>
        /// The first read loads the rows once, and later reads return the same instance. Assigning
        /// Liste replaces the cached list without loading anything.
        /// </summary>
        public static BindingList<ArticleAddressGroup> Liste
        {
            get
            {
                return liste ?? (liste = ListLoader.LoadBindingList<ArticleAddressGroup>(StringTable.GetString6435()));
            }
            set
            {
                liste = value;
            }
        }

        /// <summary>
        /// Without an argument this adds a blank group with both keys 0. SaveAll inserts such a row
        /// even if nothing on it was changed.
        /// </summary>
        public static ArticleAddressGroup AddNew(ArticleAddressGroup say = null)
        {
            if (say == null) say = new ArticleAddressGroup { ArtikelCode = 0, AdressCode = 0 };
            Liste.Add(say);
            return say;
        }

        public bool ConfirmDelete()
        {
            // A row with either key not above 0 is treated as unsaved, so true is returned without
            // asking and nothing is deleted in the database.
            if ((ArtikelCode <= 0) || (!(AdressCode > 0))) return true;

            // Answering No returns false and leaves the row in place; any other answer goes on to
            // the delete.
            if (DialogResult.No == MessageBox.Show($"Die Gruppe {GruppenName} wird gelöscht.{Environment.NewLine} Wollen Sie das wirklich!", "WARNUNG", MessageBoxButtons.YesNo))
                return false;

            // The delete runs immediately, not through SaveAll. The toast shows the returned
            // message, or a fixed text when IsEmpty reports the message as empty.
            SqlDataAccess.QueryResult msgId = AppState.Sql.ExecuteQuery($"Delete from BplDat where ArtikelCode  = {ArtikelCode} and AdressCode = {AdressCode}");
            ToastService.Show($"Delete EC", ValueConverter.IsEmpty(msgId.Message, false) ? StringTable.GetString6440() : msgId.Message, null, 5000);

            return true;
        }

        /// <summary>
        /// Created empty on first read. SaveAll deletes each row it holds by both keys.
        /// </summary>
        private static BindingList<ArticleAddressGroup> _deletedliste;
        public static BindingList<ArticleAddressGroup> DeletetdListe
        {
            get
            {
                if (_deletedliste == null) _deletedliste = new BindingList<ArticleAddressGroup>();
                return _deletedliste;
            }
            set
            {
                _deletedliste = value;
            }
        }

        /// <summary>
        /// Nach Save Aktualisieren
        /// </summary>
        public static void Reload()
        {
            // Loads the rows again and passes them with the current Liste to
            // ListSynchronizer.Refresh. Reading Liste here loads it first if it was never loaded.
            var bind = ListLoader.LoadBindingList<ArticleAddressGroup>(StringTable.GetString6435());
            ListSynchronizer.Refresh(bind, Liste);
        }

        private static AddressEditor.ArticleGroupForm _form;
        /// <summary>
        /// One form instance is created on first use and returned on every later read.
        /// </summary>
        public static AddressEditor.ArticleGroupForm GetForm => _form ?? (_form = new AddressEditor.ArticleGroupForm());


        /// <summary>
        ///     Speichert Löschungen und Änderungen der Liste.
        /// </summary>
        public static void SaveAll()
        {
            // Any row with errors stops the whole save before the deletes run, so nothing is
            // written.
            var mltbZEcIsEmpty = Liste.Where(m => m.HasErrors);
            if (mltbZEcIsEmpty.Count() > 0)
            {
                MessageBox.Show(
                    "Es können nicht alle Prozesse zugewiesen werden.\r\n Noch offene Fehler:");
                return;
            }

            if (DeletetdListe.Count() > 0)
            {
                foreach (var element in DeletetdListe)
                {
                    AppState.Sql.ExecuteStatement($"Delete from BplDat where ArtikelCode  = {element.ArtikelCode} and AdressCode = {element.AdressCode}", false);
                }
            }

            // Selects changed rows plus rows whose two keys are both not above 0. For example,
            // ArtikelCode 0 with AdressCode 0 is saved without changes, while ArtikelCode 0 with
            // AdressCode 7 is saved only if HasChanges is set. The single | and & evaluate both
            // sides but give the same result as || and &&.
            var zelements = Liste.Where(f => f.HasChanges | (f.ArtikelCode <= 0 & !(f.AdressCode > 0))).ToList();

            foreach (var element in zelements)
            {
                // Only a row whose ArtikelCode is exactly 0 takes the key returned from the
                // insert.
                var isDefault = element.ArtikelCode == 0;

                var v = element.UpdateOnlineId();

                // A failed write returns 0 and ends the loop, so this row and every later row keep
                // their HasChanges flag.
                if (v == 0) return;

                if (isDefault) element.ArtikelCode = v;

                // After this, a newly inserted row has a positive ArtikelCode and HasChanges
                // false, so the next SaveAll skips it unless it is edited again.
                element.HasChanges = false;
            }
        }

        #endregion Static-Properties


        #region funktion
        /// <summary>
        /// An ArtikelCode above 0 updates the row found by both keys. Otherwise the insert leaves
        /// ArtikelCode to the database, and OUTPUT INSERTED.ArtikelCode returns it as the scalar
        /// read in UpdateOnlineId.
        /// </summary>
        private string cmdstr => ArtikelCode > 0
                    ? "UPDATE BplDat SET GruppenName = @GruppenName, Beschreibung = @Beschreibung WHERE ArtikelCode = @ArtikelCode and AdressCode = @AdressCode"
                    : "INSERT INTO [BplDat] ( GruppenName, Beschreibung, AdressCode) OUTPUT INSERTED.ArtikelCode VALUES ( @GruppenName, @Beschreibung, @AdressCode )";

        /// <summary>
        ///     Sichert die Stamm-Werte.
        /// </summary>
        private int UpdateOnlineId()
        {

            // Both statements take the same parameters, and the insert does not use ArtikelCode.
            // The NVarChar sizes 20 and 50 match the MaxLength limits, and null texts are sent as
            // DBNull.
            SqlCommand cmd = new SqlCommand(cmdstr);
            // The two key parameters and the GruppenName and Beschreibung values used by both
            // statements are added here.
            cmd.Parameters.AddRange(new[] {
                new SqlParameter(nameof(ArtikelCode), SqlDbType.Int) {  Value = ArtikelCode   } ,
                new SqlParameter(nameof(AdressCode), SqlDbType.Int) { Value = AdressCode },
                new SqlParameter(nameof(GruppenName), SqlDbType.NVarChar, 20) { Value = (object)GruppenName ?? DBNull.Value },
                new SqlParameter(nameof(Beschreibung), SqlDbType.NVarChar, 50) { Value = (object)Beschreibung ?? DBNull.Value }
            });

            try
            {
                var result = AppState.Sql.ScalarOfType<int>(cmd, true);
                // An update returns the existing ArtikelCode whatever the scalar was, while an
                // insert returns the new key.
                return ArtikelCode > 0 ? ArtikelCode : result;
            }
            catch (SqlException ex)
            {
                MessageBox.Show(ex.Message);
                // Any SQL error becomes 0, which SaveAll treats as failure; the message box shows
                // the error to the user.
                return 0;
            }

        }
        #endregion Funktion
    }
}

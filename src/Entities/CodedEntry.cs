/*
 * Holds coded entries in a shared BindingList loaded through ListLoader, with per-item edits
 * tracked by EntityBase and written back by SaveAll. SaveAll first runs the deletes queued in
 * DeletetdListe and then saves the changed entries. For each save, a lookup of the code picks
 * which statement runs. The default flag is kept on one entry: setting it clears every other
 * default and marks that entry changed, while loading bypasses these rules through the static
 * IsLoading flag. ConfirmDelete refuses a code when its lookup query returns a result and
 * otherwise deletes right away after a Yes.
 */
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using AddressEditor;
using Core;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Entities
{
    public class CodedEntry : EntityBase
    {
        string _code;
        [Key]
        [MaxLength(3, ErrorMessage = "Der Code darf maximal 3 Zeichen lang sein.")]
        [MinLength(1, ErrorMessage ="Der Code muss mind. 1 Zeichen lang sein.")]
        public string Code { get => _code; set => (_code)= value; }
        string _details;
        [MaxLength(50, ErrorMessage = "Die Details darf maximal 50 Zeichen lang sein.")]
        public string Details { get => _details; set => this.SetProperty(ref _details ,value,nameof(Details )); }
        public bool isDefault
        {
            get => isdefault; set
            {
                // While the list loads, the value is stored as read, with no toast and no change
                // to other entries.
                if (IsLoading) { isdefault = value; return; }
                // Clearing a set default is refused with a toast; the default only moves when
                // another entry is set to true.
                if (isdefault && !value)
                {

                    ToastService.Show(StringTable.DefaultResetTitle(), StringTable.DefaultResetMessage(), null, 5000);
                    return;
                }
                if (isdefault == value) return;
                if (value)
                    foreach (CodedEntry item in Liste.Where(l => l != this && l.isDefault)) { item.isdefault = false; item.HasChanges = true; item.Changed(nameof(isDefault)); }
                this.SetProperty(ref isdefault, value, nameof(isDefault));
            }
        }
        private bool isdefault = false;
        public bool aktiv { get => isaktiv; set => this.SetProperty(ref isaktiv, value, nameof(aktiv)); }
        bool isaktiv = false;
        string bezeichnung;
        public string Anzeige { get => bezeichnung; set => this.SetProperty(ref bezeichnung, value, nameof(Anzeige)); }
        static bool _isLoading;
        /// <summary>
        /// Static, so it covers every instance while Liste or Reload loads rows.
        /// </summary>
        static bool IsLoading { get => _isLoading; set => _isLoading = value; }
        /// <summary>
        /// The first entry flagged as default, or null when no entry is.
        /// </summary>
        public static CodedEntry Default => Liste.FirstOrDefault(f => f.isDefault == true);
        static System.ComponentModel.BindingList<CodedEntry> _liste;
        public static System.ComponentModel.BindingList<CodedEntry> Liste
        {
            get
            {
                if (_liste == null)
                {
                    // IsLoading is raised around the load so the isDefault setter takes database
                    // values as read.
                    IsLoading = true;
                    _liste = ListLoader.Table<CodedEntry>(StringTable.GetString6495()); ;
                    IsLoading = false;
                }
                return _liste;
            }
            set
            {

                _liste = value;
            }
        }


        public static void FillComboBox(ComboBox comboBox)
        {
            // Only entries with aktiv set are offered, with Code as the value and Anzeige as the
            // shown text.
            ComboBoxBinder.BindEnumerable<CodedEntry>(comboBox, nameof(Code), nameof(Anzeige), Liste.Where(e => e.aktiv == true).ToList(), StringTable.GetText5(), 0);
        }
        public static CodedEntry Create(CodedEntry entry = null)
        {
            // A new entry gets code XXX and is default only when the list is empty; an entry
            // passed in is appended as it is.
            if (entry == null) entry = new CodedEntry() { Code = "XXX", isDefault = (Liste.Count == 0) }; Liste.Add(entry); return entry;
        }

        public bool ConfirmDelete()
        {
            // An entry whose code equals GetText5 returns true at once.
            // Any other code goes on to the usage check and the prompt.
            if (Code == StringTable.GetText5()) return true;

            // The lookup is built from StringTable parts around the quoted code; any result blocks
            // the delete with a toast.
            bool exist = AppState.Sql.HasResult(String.Join("", StringTable.GetString6496(), SqlQuote(Code), StringTable.GetText393()));
            if (exist)
            {
                ToastService.Show(StringTable.GetString6497() + Code + StringTable.GetString6498(), StringTable.GetString6499(), Color.DarkOrange, 7000);
                return false;
            }
            System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(StringTable.GetString6500() + Code + StringTable.StringAt549() + Details + StringTable.GetString6501(), StringTable.GetString6502(), MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // A Yes deletes at once rather than through DeletetdListe; the toast shows the
                // response message, or fallback text when that message is empty.
                var rsp = AppState.Sql.ExecuteQuery(String.Join("", StringTable.GetString6503(), SqlQuote(Code), StringTable.GetText393()));
                ToastService.Show(StringTable.GetString6504(), ValueConverter.IsEmpty(rsp.Message, false) ? StringTable.GetString6505() : rsp.Message, null, 5000);
                return true;
            }
            else
            {
                return false;
            }
        }
        public static BindingList<CodedEntry> DeletetdListe
        {
            get
            {

                if (_deletedliste == null)
                    _deletedliste = new BindingList<CodedEntry>();
                return _deletedliste;
            }
            set
            {
                _deletedliste = value;
            }
        }


        static BindingList<CodedEntry> _deletedliste;
        public static void Reload()
        {
            IsLoading = true;
            // _liste is not reassigned here, so controls bound to Liste keep the same list object.
            ListSynchronizer.ReloadAppend(ListLoader.Table<CodedEntry>(StringTable.GetString6495()), Liste, new string[] { });
            IsLoading = false;
        }
        static CodedEntryForm _getForm;

        public static CodedEntryForm GetForm
        {
            get
            {
                // One form instance is created on first access and reused afterwards.
                if (_getForm == null) _getForm = new CodedEntryForm(); ;
                return _getForm;
            }
        }

        public static void SaveAll()
        {
            // Any validation error stops the whole save before anything is deleted or written.
            var fehler = Liste.Where(e => e.HasErrors);
            if (fehler.Count() > 0) { MessageBox.Show(StringTable.ValidationErrorMessage()); return; }
            //Zu löschende Objekte löschen
            if (DeletetdListe.Count() > 0)
            {
                foreach(var d in DeletetdListe)
                {
                    // DeletetdListe is cleared after the loop, so each delete runs only once.
                    AppState.Sql.ExecuteStatement(StringTable.GetString6506() + SqlQuote(d.Code) + StringTable.GetText393(), false);
                }
                DeletetdListe.Clear();
            }
            // ToList snapshots the changed entries, so clearing HasChanges inside the loop does
            // not alter what is walked.
            var changed = Liste.Where(e => e.HasChanges).ToList();
            foreach (CodedEntry c in changed)
            {
                // Whether the code is found decides which statement Save runs.
                var exist = AppState.Sql.HasResult(StringTable.GetString6507() + SqlQuote(c.Code) + StringTable.GetText393());
                c.Save(exist);
                // This runs after Save returns, including when Save caught a SqlException.
                c.HasChanges = false;

            }
        }

        private void Save(bool exist)
        {
            SqlCommand cmd = new SqlCommand();
            // Parameter names come from StringTable; a null Details or display text is sent as
            // DBNull.
            cmd.Parameters.AddRange(new[]{
                        new SqlParameter(StringTable.CachedString1136(), SqlDbType.NVarChar) { Value = Code },
                         new SqlParameter(StringTable.DetailsColumn(), SqlDbType.NVarChar) { Value = (object)Details ?? DBNull.Value },
                        new SqlParameter(StringTable.GetString5965(), SqlDbType.NVarChar) { Value = (object)bezeichnung ?? DBNull.Value },
                       new SqlParameter(StringTable.StringAt792(), SqlDbType.Bit) { Value = aktiv },
                         new SqlParameter(StringTable.CachedString995(), SqlDbType.Bit) { Value = isDefault }

            });
            try
            {
                string sql = StringTable.GetString6509();
                // A code found in the database uses the GetString6508 statement; a new code uses
                // GetString6509.
                if (exist) { sql = StringTable.GetString6508(); }
                cmd.CommandText = (sql);
                AppState.Sql.ExecuteCommandWithMessage(cmd);
            }
            catch (SqlException ex)
            {
                // A SqlException is shown only while a debugger is attached and is otherwise
                // dropped.
                if (Debugger.IsAttached) MessageBox.Show(ex.Message);
            }

        }

        /// <summary>
        /// Doubles single quotes so the code fits inside a quoted SQL literal; null stays null.
        /// </summary>
        private static string SqlQuote(string value) => value?.Replace("'", "''");



    }
}

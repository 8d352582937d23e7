/*
 * Keeps the salutation table as one static list of Salutation objects, loaded from the database on
 * first access and rebuilt by Reload. Renaming an entry checks the list for a duplicate name,
 * ignoring case, and writes the new name to the database at once. Setting the default flag clears
 * it on every other entry in memory. A lazily built BindingSource over the list supplies Current,
 * which Manage reads after the editing dialog to refill a combo box and pick its selection.
 */
using App;
using App.Archiving;
using App.Business;
using App.Core;
using AddressEditor;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using static App.Text.StringTable;

namespace Core
{
    [System.ComponentModel.DataAnnotations.Schema.Table("Anrede")]
    public class Salutation
    {
        private string _anredeName;
        [Key]
        [MaxLength(20, ErrorMessage = "Die Anrede darf maximal 20 Zeichen lang sein.")]
        public string Anrede
        {
            get { return _anredeName; }
            set
            {
                //Name auf Unique prüfen
                bool isUnique = Liste.Any(t => t != this && string.Equals(t.Anrede, value, StringComparison.OrdinalIgnoreCase));
                if (isUnique)
                {
                    throw new InvalidOperationException("Anrede " + value + " ist bereits in der Liste der Anreden vorhanden.");
                }

                //Falls unique, wert setzen und speichern
                string oldvalue = _anredeName;
                _anredeName = value;
                // The row is found by the previous name in upper case, so only this entry's row is
                // renamed; SqlQuote doubles the quotes in both names.
                AppState.Sql.ExecuteStatement("Update ANREDE set " + nameof(Anrede) + "='" + SqlQuote(value) + "' where UPPER(" + nameof(Anrede) + ")=UPPER('" + SqlQuote(oldvalue) + "')", false);
            }
        }
        private bool _isdefault = false;
        public bool isDefault
        {
            get
            {
                return _isdefault;
            }
            set
            {

                // Clearing a set default is refused with a toast; the default only moves when
                // another entry is set to true.
                if (_isdefault && !value) { ToastService.Show(DefaultResetTitle(), DefaultResetMessage(), null, 5000); return; }
                if (value)
                {
                    Liste.ForEach(dr => dr._isdefault = false);
                }
                _isdefault = value;
            }
        }
        static List<Salutation> _liste;
        public static List<Salutation> Liste => _liste ?? (_liste = Fill());
        private static List<Salutation> Fill()
        {
            DataTable dt = AppState.Sql.QueryRowOrTable(SalutationSelect(), CachedString994());
            // _liste is assigned before the loop so the setters, which read Liste, see the list
            // being built instead of calling Fill again.
            _liste = new List<Salutation>();
            foreach (DataRow row in dt.Rows)
            {
                // Each row read as default clears the flag on earlier entries, so if the first and
                // third rows are both defaults, only the third stays default.
                _liste.Add(new Salutation() { Anrede = DataRowExtensions2.GetString(row, CachedString994(), GetText5()), isDefault = DataRowExtensions2.GetBool(row, CachedString995(), true) });
            }
            return _liste;
        }

        public static void Reload()
        {
            _liste = Fill();
        }

        static System.Windows.Forms.BindingSource _bs;
        public static System.Windows.Forms.BindingSource Source
        {
            get
            {
                // Bound to the list present at first access; Reload alone does not move it to the
                // new list.
                return _bs ?? (_bs = new BindingSource { DataSource = Liste });
            }
            set
            {
                _bs = value;
            }
        }
        public static Salutation Current
        {
            get
            {
                return (Salutation)Source.Current;
            }
        }
        public static void Manage(ComboBox comboBox)
        {
            // The prior selection, or GetText5 when nothing is selected, is kept in Tag so a Yes
            // result can restore it.
            comboBox.Tag = comboBox.SelectedValue ?? GetText5();
            SalutationForm dialog = new SalutationForm();
            dialog.ShowDialog();
            if (DialogResult.OK == dialog.DialogResult)
            {
                FillComboBox(comboBox); if (Current != null && Current.Anrede != (GetText5())) comboBox.SelectedValue = Current.Anrede;
            }
            else if (DialogResult.Yes == dialog.DialogResult)
            {
                FillComboBox(comboBox); if (comboBox.Tag != null) comboBox.SelectedValue = comboBox.Tag;
            }
        }
        public static void FillComboBox(ComboBox comboBox)
        {
            ComboBoxBinder.BindEnumerable<Salutation>(comboBox, CachedString994(), CachedString994(), Liste, 0);
        }




        public void Delete()
        {

            if (!ValueConverter.IsEmpty(Anrede, false))
            {
                if (!(Liste.Count > 1))
                { ToastService.Show(NoSalutationLeftTitle(), NoSalutationLeftMessage(), Color.Orange, 5000); }
                AppState.Sql.ExecuteStatement("DELETE FROM ANREDE WHERE Anrede='" + SqlQuote(Anrede) + "'", false);
                // Reload builds a new list, so an existing Source is pointed at the new one.
                Reload();
                if (_bs != null) _bs.DataSource = Liste;
            }
        }
        public static void AddNew()
        {
            // Count is read before the Add, so only the first entry of an empty list becomes
            // default; adding a second entry named GetText5 throws in the Anrede setter.
            Liste.Add(new Salutation(){Anrede=GetText5(),_isdefault=Liste.Count==0 });
        }

        private static string SqlQuote(string value) => value?.Replace("'", "''");
    }
}

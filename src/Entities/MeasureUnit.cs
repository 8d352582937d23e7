/*
 * Keeps the units of measure as a shared BindingList, loaded once under an IsLoading guard, with
 * one default unit and a SaveAll that writes changed or unsaved rows. Units are keyed by a numeric
 * Id: Create gives a new unit Id 0. SaveAll sends such a unit through an insert and stores the
 * identity that Save returns. Rows with other ids go through an update that falls back to an
 * insert. GetQuantityCode maps a unit text to a QuantityCodes value through the list, falling back
 * to the default unit. The global alias lets other code refer to this class as UnitCodeMapper.
 */
global using UnitCodeMapper = Entities.MeasureUnit;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using App;
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using Core;
using AddressEditor;
using s2industries.ZUGFeRD;

namespace Entities
{
    public class MeasureUnit : EntityBase
    {
        int _Id;
        [Key]
        public int Id { get => _Id ; set => _Id = value; }
        string einheit;
        [MaxLength(10, ErrorMessage = "Die Einheit darf maximal 10 Zeichen lang sein.")]
        public string Einheit { get => einheit; set => SetProperty(ref einheit, value, nameof(Einheit)); }
        string bezeichnung;
        [MaxLength(50, ErrorMessage = "Die Bezeichnung darf maximal 50 Zeichen lang sein.")]
        public string Bezeichnung { get => bezeichnung; set => SetProperty(ref bezeichnung, value, nameof(Bezeichnung)); }
        string unitquantitycode;
        [MaxLength(3, ErrorMessage = "Der unitquantitycode darf maximal 3 Zeichen lang sein.")]
        public string UnitQuantityCode { get => unitquantitycode; set => SetProperty(ref unitquantitycode, value, nameof(UnitQuantityCode)); }
        public static QuantityCodes GetQuantityCode(string unit)
        {
            // The exact unit first, else the default; with neither, or a code that does not parse
            // as QuantityCodes, QuantityCodes.Unknown.
            var d= EinheitenListe.FirstOrDefault(e => e.Einheit == unit) ?? Default;
            return d?.UnitQuantityCode .ParseEnumOrDefault(QuantityCodes.Unknown) ?? QuantityCodes.Unknown;
        }

        decimal unitquantity;
        public decimal UnitQuantity { get => unitquantity; set => SetProperty(ref unitquantity, value,nameof(UnitQuantity)); }

        public bool isDefault
        {
            get => isdefault; set
            {
                // While loading, the flag is taken as read; otherwise clearing a set default is
                // refused with a toast, and setting one clears the others.
                if (IsLoading) { isdefault = value; return; }
                if (isdefault && !value)
                {

                    ToastService.Show(StringTable.DefaultResetTitle(), StringTable.DefaultResetMessage(), null, 5000);
                    return;
                }
                if (isdefault == value) return;
                if (value)
                    foreach (var item in EinheitenListe.Where(l => l != this && l.isDefault)) { item.isdefault = false; item.HasChanges = true; item.Changed(nameof(isDefault)); }
                this.SetProperty(ref isdefault, value, nameof(isDefault));
            }
        }
        bool isdefault=false;
        
        static bool _isLoading;
        /// <summary>
        /// The first unit flagged as default, or null when no unit is; GetQuantityCode falls back
        /// to it.
        /// </summary>
        public static MeasureUnit Default => EinheitenListe.FirstOrDefault(f => f.isDefault == true);
        static bool IsLoading { get => _isLoading; set => _isLoading = value; }
        static System.ComponentModel.BindingList<MeasureUnit> _liste;
        Color einheitForeColor;
        /// <summary>
        /// NotMapped keeps this color out of the table mapping, so it exists only in memory for
        /// display.
        /// </summary>
        [NotMapped]
        public Color EinheitForeColor
        {
            get => einheitForeColor; set => einheitForeColor = value;
        }
        public static System.ComponentModel.BindingList<MeasureUnit> EinheitenListe
        {
            get
            {
                if (_liste == null)
                {
                    // IsLoading lets the isDefault setter accept the loaded flags without toasts
                    // or clearing.
                    IsLoading = true;
                    _liste = ListLoader.Table<MeasureUnit>(StringTable.GetString6510());
                    IsLoading = false;
                }
                return _liste;
            }
            set
            {
                _liste = value;
            }
        }
        /// <summary>
        /// Every unit is bound, with Einheit as the value and Bezeichnung as the shown text.
        /// </summary>
        public static void FillComboBox(ComboBox comboBox) => ComboBoxBinder.BindEnumerable<MeasureUnit>(comboBox, nameof(Einheit), nameof(Bezeichnung), EinheitenListe, 0);

        public static QuantityCodes GetEnum(string unit) => GetQuantityCode(unit);

        /// <summary>
        /// Each call makes a new box bound to the shared list, with the GetText5 argument passed to
        /// the binder.
        /// </summary>
        public static ComboBoxEx BuildUnitForm()
        {
            ComboBoxEx box = new ComboBoxEx();
            ComboBoxBinder.BindEnumerable<MeasureUnit>(box, nameof(Einheit), nameof(Bezeichnung), EinheitenListe, StringTable.GetText5(), 0);
            return box;
        }

        public static MeasureUnit Create(MeasureUnit unit = null)
        {
            // Id 0 makes SaveAll insert the unit; bezeichnung is set on the field, bypassing
            // SetProperty.
            if (unit == null) unit = new MeasureUnit() { Id=0,Einheit = "X", bezeichnung = "neu", UnitQuantity = 1, UnitQuantityCode = "XXX", isDefault = EinheitenListe.Count==0 }; EinheitenListe.Add(unit); return unit;
        }

        public bool ConfirmDelete()
        {
            // A unit with Id zero or less has no stored row, so it is dropped without a prompt or
            // SQL.
            if (Id <=0) return true;

            System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(StringTable.GetString6512() + Bezeichnung + StringTable.GetString6513(), StringTable.GetString6514(), MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                // Id is an int and is formatted straight into the statement; a Yes deletes the row
                // at once.
                var rsp = AppState.Sql.ExecuteQuery(string.Format("DELETE FROM EINHEIT WHERE ID={0}", Id));
                ToastService.Show(StringTable.GetString6516(), ValueConverter.IsEmpty(rsp.Message, false) ? StringTable.GetString6517() : rsp.Message, null, 5000);
                return true;
            }
            else
            {
                return false;
            }
        }
        public static BindingList<MeasureUnit> DeletetdListe
        {
            get
            {

                if (_deletedliste == null)
                    _deletedliste = new BindingList<MeasureUnit>();
                return _deletedliste;
            }
            set
            {
                _deletedliste = value;
            }
        }


        static BindingList<MeasureUnit> _deletedliste;
        public static void Reload()
        {
            ListSynchronizer.ReloadAppend(ListLoader.Table<MeasureUnit>(StringTable.GetString6510()), EinheitenListe, new string[] { });
        }
        static UnitForm _getForm;

        public static UnitForm GetForm
        {
            get
            {
                // Built once, over the EinheitenListe instance present at first access.
                if (_getForm == null) _getForm = new UnitForm(EinheitenListe); ;
                return _getForm;
            }
        }

        public static void SaveAll()
        {
            var fehler = EinheitenListe.Where(e => e.HasErrors);
            // Any validation error stops the whole save before anything is deleted or written.
            if (fehler.Count() > 0) { MessageBox.Show(StringTable.ValidationErrorMessage()); return; }
            //Zu löschende Objekte löschen
            if (DeletetdListe.Count() > 0)
            {
                foreach (var d in DeletetdListe)
                {
                    AppState.Sql.ExecuteStatement(string.Format("DELETE FROM EINHEIT WHERE ID={0}",d.Id), false);
                }
            }
            // Units with Id zero or less are saved even without HasChanges, so new units reach the
            // database.
            var changed = EinheitenListe.Where(e => e.HasChanges || e.Id<=0).ToList();
            foreach (var c in changed)
            {
                // exist is true only for Id 0 and selects the plain INSERT in Save; any other Id
                // takes the update-or-insert statement.
                var exist = c.Id == 0;
                var id = c.Save(exist);
                // Save returns 0 after a SqlException, which stops the loop; the units not yet
                // reached keep HasChanges.
                if (id == 0) return;
                // Only a unit sent through the INSERT takes the new id. For Id 7, the update finds
                // the row, SCOPE_IDENTITY is null, and ISNULL returns 7.
                if ( exist) c.Id = id;
                c.HasChanges = false;

            }
        }

        private int Save(bool exist)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.Parameters.AddRange(new[]{
                        new SqlParameter(StringTable.StringAt828(), SqlDbType.NVarChar) { Value = (object)Einheit ?? DBNull.Value },
                        new SqlParameter(StringTable.StringAt511(), SqlDbType.NVarChar) { Value = (object)bezeichnung ?? DBNull.Value },
                        new SqlParameter(StringTable.UnitQuantityColumn(), SqlDbType.Decimal) { Value = UnitQuantity },
                        new SqlParameter(StringTable.UnitQuantityCodeColumn(), SqlDbType.NVarChar) { Value = (object)UnitQuantityCode ?? DBNull.Value },
                         new SqlParameter(StringTable.CachedString995(), SqlDbType.Bit) { Value = isDefault },
                        new SqlParameter("@ID", SqlDbType.Int) { Value = Id }
                    });
            try
            {
                // @@ROWCOUNT is 0 only when no row has this ID, and only then does the insert run.
                string sql = "UPDATE EINHEIT SET Einheit=@Einheit,Bezeichnung=@bezeichnung,UnitQuantity=@UnitQuantity,UnitQuantityCode=@UnitQuantityCode, DEFAULTS=@defaults WHERE ID=@ID;IF @@ROWCOUNT = 0 INSERT INTO EINHEIT(Einheit,Bezeichnung,UnitQuantity,UnitQuantityCode,Defaults) values (@Einheit,@bezeichnung,@UnitQuantity,@UnitQuantityCode,@defaults); Select Cast(ISNULL(SCOPE_IDENTITY(), @ID) As int)";
                if (exist) { sql = "INSERT INTO EINHEIT (Einheit,Bezeichnung,UnitQuantity,UnitQuantityCode,Defaults) VALUES (@Einheit,@bezeichnung,@UnitQuantity,@UnitQuantityCode,@defaults); Select Cast(@@Identity As int)"; }
                cmd.CommandText = (sql);
                // Both statements end with the new identity as an int; the update gives the current
                // id when it inserts nothing.
                var DBapState=AppState.Sql.ScalarOfType<int>(cmd,true);
                return DBapState;
            }
            catch (SqlException ex)
            {
                // The error is shown and 0 is returned, which SaveAll treats as a failed save.
                MessageBox.Show(ex.Message);
                return 0;
            }

        }
    }
}

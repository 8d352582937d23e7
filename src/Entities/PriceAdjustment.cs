/*
 * Holds one price adjustment tied to a transaction by VorgangsID. It carries a State that records
 * whether the item was added, updated or deleted until Save writes it. Save picks a delete, update
 * or insert statement from that state, binds the fields as typed parameters, and then resets State
 * to 0. Three loaders differ only in a filter string chosen by kind 0, 1 or 2. ConfirmAndRemove
 * and SaveAll let a bound list drop items and write them back.
 */
using App.Archiving;
using App.Business;
using App.Core;
using App.Text;
using Core;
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

namespace Entities
{
    public class PriceAdjustment : EntityBase
    {
        #region Db-Felder
        /// <summary>
        /// -1 marks an adjustment that is not yet in the database. Save replaces it with the
        /// returned id when the state carries the added flag.
        /// </summary>
        private int _id = -1;
        [Key]
        public int Id { get => _id; set => Set(ref _id, value, nameof(Id)); }

        private int _typecode;
        public int TypeCode { get => _typecode; set => Set(ref _typecode, value, nameof(TypeCode)); }

        private int _vorgangsid;
        public int VorgangsID { get => _vorgangsid; set => Set(ref _vorgangsid, value, nameof(VorgangsID)); }

        private int xcode = -1;
        public int Code { get => xcode; set => Set(ref xcode, value, nameof(Code)); }

        /// <summary>
        /// A new adjustment starts as a percentage of 0, the same values the constructor sets.
        /// </summary>
        private bool xispercent = true;
        public bool isPercent { get => xispercent; set => Set(ref xispercent, value, nameof(isPercent)); }


        private decimal xvalue = 0;
        public decimal value { get => xvalue; set => Set(ref xvalue, value, nameof(value)); }

        private string xreason = null;
        [MaxLength(255, ErrorMessage = "Der Grund darf nicht größer als 255 Zeichen sein")]
        public string reason { get => xreason; set => Set(ref xreason, value, nameof(reason)); }

        private string xvatcode = null;
        public string vatCode { get => xvatcode; set => Set(ref xvatcode, value, nameof(vatCode)); }

        private decimal xvatrate;
        public decimal vatRate { get => xvatrate; set => Set(ref xvatrate, value, nameof(vatRate)); }

        /// <summary>
        /// Comes from the Type entry, so reading it triggers the CodeEntry lookup by TypeCode if
        /// Type is not cached yet.
        /// </summary>
        [NotMapped]
        [Description("Wird beim speichern gegen die Datenbank verwendet")]
        public bool isAllowance => Type.isAllowance;

        /// <summary>
        /// Holds a ChangeKind as an int. StateValue casts it back, and Save and ConfirmAndRemove
        /// read it.
        /// </summary>
        private int presavestate = 0;
        [NotMapped]
        [Description("Wird beim speichern gegen die Datenbank verwendet")]
        public int State { get => presavestate; set => Set(ref presavestate, value, nameof(State)); }

        [NotMapped]
        public ChangeKind StateValue => (ChangeKind)State;

        // Entityobjekt um TaxTypeCodes usw zu ermitteln
        private CodeEntry type = null;
        /// <summary>
        /// Looked up by TypeCode on first read and then cached. Changing TypeCode afterwards does
        /// not refresh it unless Type is assigned again.
        /// </summary>
        public CodeEntry Type { get => type ?? (type = CodeEntry.FindByCode(TypeCode)); set => type = value; }

        [ColumnKind(2)]
        private string typename;
        [ColumnKind(2)]
        [NotMapped]
        public string TypeName
        {
            // Cached on first read from the CodeEntry found by TypeCode. A value set directly
            // replaces the lookup.
            [AccessorKind(2)]
            get => typename ?? (typename = CodeEntry.FindByCode(TypeCode).TypeName);
            [AccessorKind(2)]
            set => typename = value;
        }

        #endregion

        #region Ctor
        public PriceAdjustment()
        {

        }

        /// <summary>
        /// Sets the defaults and marks the item as added, so the next Save inserts it. If no
        /// CodeEntry has the given typecode, a toast is shown and construction stops. TypeCode,
        /// reason and Type then stay unset, but the added state remains.
        /// </summary>
        public PriceAdjustment(int vorgangsid, int typecode, int code = 0)
        {
            VorgangsID = vorgangsid;
            Code = code;
            vatCode = StringTable.GetString6557();
            vatRate = 19;
            value = 0;
            isPercent = true;
            State = (int)(ChangeKind.added); //Es muß wahrscheinlich vom Caller noch die ZUgferd-Steuercodes gesetzt werden
            var temp = CodeEntry.Liste.FirstOrDefault(i => i.Code == typecode);
            if (temp == null)
            {
                ToastService.Show(StringTable.GetString6757(), StringTable.GetString6758(), Color.DarkOrange, 5000);
                return;
            }
            TypeCode = temp.Code; reason = temp.DefaultText; this.Type = temp;
        }

        #endregion

        #region Methoden und Co.
        /// <summary>
        /// Makes a shallow copy in which Id, State and the cached Type entry are copied as they
        /// are. A clone still in state none or updated therefore formats the same Id into its
        /// update statement.
        /// </summary>
        public PriceAdjustment Clone() => (PriceAdjustment)MemberwiseClone();

        /// <summary>
        /// Merge bzw Delete Prozedur der berechnung in Db aktualisiert, Normalerweise wird der 
        /// Code durch den Aufrufer gesetzt (bevorzugt vor dem Aufruf des Konstruktors,
        /// entweder über die Code-Property oder über den Konstruktor
        /// </summary>
        /// <returns>id des neuen Eintrages</returns>
        public int Save()
        {
            var sql = StringTable.GetText5();
            // Only the listed states reach the SQL below. The deleted state runs its own statement
            // and returns early without resetting State. Any other value returns Id unchanged and
            // writes nothing.
            switch (StateValue)
            {
                case ChangeKind.deleted:
                    AppState.Sql.ExecuteStatement(string.Format(StringTable.GetString6759(), Id), false);
                    return Id;
                case ChangeKind.none:
                case ChangeKind.updated:
                    sql = string.Format(StringTable.GetString6760(), Id);
                    break;
                case ChangeKind.added:
                    sql = StringTable.GetString6761();
                    break;
                default:
                    return Id;
            }

            SqlCommand cmd = new SqlCommand(sql);

            // The same eight parameters serve both the update and the insert statement.
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.GetText41(), VorgangsID, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.GetString4845(), TypeCode, null);
            SqlParameterExtensions.AddIntParameter(cmd.Parameters, StringTable.CachedString1136(), Code, null);
            SqlParameterExtensions.AddBoolParameter(cmd.Parameters, StringTable.GetString4871(), isPercent, null);
            SqlParameterExtensions.AddDecimalParameter(cmd.Parameters, StringTable.GetString3676(), value, null);
            SqlParameterExtensions.AddDecimalParameter(cmd.Parameters, StringTable.GetString6155(), vatRate, null);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6154(), 2, vatCode, SqlDbType.NVarChar);
            SqlParameterExtensions.AddSizedParameter(cmd.Parameters, StringTable.GetString6126(), 250, reason, SqlDbType.NVarChar);

            var returnid = AppState.Sql.ScalarOfType<int>(cmd, true);
            // After an insert, Id takes the scalar the statement returns. An update keeps its Id
            // whatever the scalar is.
            if (StateValue.HasFlag(ChangeKind.added))
            {
                if (Debugger.IsAttached) Console.WriteLine(string.Format(StringTable.GetString6762(), returnid));
                Id = returnid;
            }
            State = 0;
            return Id;
        }

        #endregion

        #region Statics
        public static BindingList<PriceAdjustment> LoadDefault(int vid) => LoadByKind(vid, 0);
        public static BindingList<PriceAdjustment> LoadAllowances(int vid) => LoadByKind(vid, 1);
        public static BindingList<PriceAdjustment> LoadCharges(int vid) => LoadByKind(vid, 2);
        /// <summary>
        /// A vid of 0 returns null instead of an empty list, and SaveAll tolerates that. wert 1 and
        /// 2 pick their own filter strings, and any other value keeps the default from GetText5.
        /// The select query, vid and filter are then formatted into the final text.
        /// </summary>
        static BindingList<PriceAdjustment> LoadByKind(int vid, int wert = 0)
        {
            if (vid == 0) return null;
            var t = StringTable.GetText5();
            if (wert == 1) t = StringTable.GetString6763();
            else if (wert == 2) t = StringTable.GetString6764();

            return ListLoader.LoadList<PriceAdjustment>(string.Format(StringTable.GetString6765(), SelectQuery, vid, t));
        }

        public static string SelectQuery => StringTable.GetString6766();

        /// <summary>
        /// Returns false for a null item or a No answer. An item with the added flag was never
        /// stored, so it is simply removed from the binding source. Any other item stays in the
        /// list with State 1: binding is suspended, the selection is cleared and a filter is
        /// applied, so the item is still passed to Save later.
        /// </summary>
        public static bool ConfirmAndRemove(PriceAdjustment selitem, BindingSource locked)
        {
            if (selitem == null) return false;
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(StringTable.GetString4723(), StringTable.GetString4724(), System.Windows.Forms.MessageBoxButtons.YesNo)) return false;
            // Wird nicht in die Db eingetragen
            if (((ChangeKind)selitem.State).HasFlag(ChangeKind.added))
            {
                locked.Remove(selitem); return true;
            }
            locked.SuspendBinding();
            locked.Position = -1;
            locked.Filter = StringTable.GetString6767();
            selitem.State = 1;
            locked.ResumeBinding();
            return true;
        }

        public static PriceAdjustment Create(int vid, int typcode, int code = 0) => new PriceAdjustment(vid, typcode, code);
        public static PriceAdjustment CreateWithType(int vid, int typcode) => new PriceAdjustment(vid, typcode);
        /// <summary>
        /// Saves each item from a copy of the list, so the list itself is not enumerated while Save
        /// changes item state. A null list does nothing, and the ids that Save returns are ignored.
        /// </summary>
        public static void SaveAll(BindingList<PriceAdjustment> liste)
        {
            if (liste == null) return;
            List<PriceAdjustment> temp = liste.Cast<PriceAdjustment>().ToList().ToList();
            foreach (var item in temp)
            {
                item.Save();
            }
        }
#endregion
    }
}

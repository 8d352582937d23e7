/*
 * Stores per-user key/value settings identified by Type and WertName, cached in static lists
 * queried with the current user's UserNr. Windows Forms controls serve as keys. FindOrCreate takes
 * Type and WertName from a dotted AccessibleName, or else from the parent form's name and the
 * control's name. It reads the control's value and returns the matching cached setting or a new,
 * unlisted one. SaveSettings writes the control's current value. GetValue converts the stored
 * value to T, and CreateSettingControl builds a throwaway control so a setting can be read by name
 * with a default. A second cache, MiBoolListe, serves AddError and GetList.
 */
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using App.Controls;
using App.Resources;
using App.SerialNumbers;
using Data;
using static System.Linq.Enumerable;

namespace App.Entities
{
	internal class EmployeeSetting : EntityBase {
		#region Varuabeln
		private string _typ;
		private string _wertname;

		private string? _wert;

		private string? _bemerkung;
		#endregion Varuabeln

		/// <summary>
		/// Formatted once, when the type initializes, with the user number current at that moment.
		/// </summary>
		static string BoolListe = string.Format(StringTable.GetString7011(), App.Core.AppContext.Mitarbeiter.UserNr);

		#region Properties
		[Key]
		public int Id {
			get => dat;
			set => dat = value;
		}

		public int UserNr
		{
			get => dau;
			set => dau = value;
		}

		[StringLength(100)]
		public string Type
		{
			get => _typ;
			set => SetField(ref _typ, value, StringTable.fK());
		}

		[StringLength(100)]
		public string WertName
		{
			get => _wertname;
			set => SetField(ref _wertname, value, StringTable.GetString7007());
		}

		public string? Wert
		{
			get => _wert;
			set => SetField(ref _wert, value, StringTable.FG());
		}

		[StringLength(200)]
		public string? Beschreibung
		{
			get => _bemerkung;
			set => SetField(ref _bemerkung, value, StringTable.GetLiteral4590());
		}
		#endregion Properties

		public static string Merge_MitarbeiterSettings = StringTable.GetString7012();

		public static string ReCreateTable = StringTable.GetString7013();

		/// <summary>
		/// Returns a new list object; references to the old Liste are not updated.
		/// </summary>
		public static BindingList<EmployeeSetting> Reload() {
			_liste = null;
			return Liste;
		}

		#region ofertSettings
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int dat;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		int dau;

		static BindingList<EmployeeSetting> _liste;
		/// <summary>
		/// Loaded once for the current user. Reload drops the cache and reloads it.
		/// </summary>
		public static BindingList<EmployeeSetting> Liste => _liste ?? (_liste = Database2.QueryBindingList<EmployeeSetting>(string.Format(StringTable.GetString7008(), App.Core.AppContext.Mitarbeiter.UserNr), null));
		#endregion

		/// <summary>
		/// Passing true makes FindOrCreate overwrite Wert with the control's current value before
		/// the statement runs.
		/// </summary>
		public static void SaveSettings(System.Windows.Forms.Control f)
		{
			EmployeeSetting q = FindOrCreate(f, true);
			Database2.Execute(Merge_MitarbeiterSettings, q);
		}


		/// <summary>
		/// For a setting not yet stored, FindOrCreate fills Wert from the control itself, so the
		/// control's current value comes back rather than h.
		/// </summary>
		public static T GetValue<T>(System.Windows.Forms.Control f, DataOperation g = DataOperation.Read, T h = default)
		{
			EmployeeSetting i = FindOrCreate(f);
			// Only a null control gives null here. In that case, and for a stored value that is
			// null, the caller's default h is returned.
			if (i == null || i.Wert == null) return h;
			var o = System.Convert.ChangeType(i.Wert, typeof(T));
			// Example: with T = int and Wert "12", this returns 12. With T = object, ChangeType
			// leaves a string, the type check fails, and default(T), not h, is returned.
			return o.GetType() == typeof(T) ? (T)o : default;
		}

		/// <summary>
		/// The control's value is h, so a missing setting yields h. The accessible name joins f and
		/// g for FindOrCreate to split on '.'.
		/// </summary>
		public static T CreateSettingControl<T>(string f, string g, T h = default, string i = null, bool j = false) { //typ, name, default, Description, useDB
			System.Windows.Forms.Control k = new System.Windows.Forms.TextBox() { Text = h?.ToString() };
			if (typeof(T).Equals(typeof(bool))) k = new System.Windows.Forms.CheckBox() { Checked = DataExtensions.ConvertOrDefault<bool>(h, false) };
			k.AccessibleName = f + StringTable.bN() + g;
			k.AccessibleDescription = i;
			return GetValue<T>(k, j ? DataOperation.Load : DataOperation.Read, h);
		}

		static EmployeeSetting FindOrCreate(System.Windows.Forms.Control f, bool g = false) {
			if (f == null) {
				if (Debugger.IsAttached) Toast.Show(StringTable.GetString7009(), StringTable.GetString7010(), ThemeHelper.ToastRED, 7000);
				return null;
			}

			// Empty or whitespace descriptions are stored as null.
			string i = DataExtensions.IsEmptyOrWhitespace(f.AccessibleDescription, false) ? null : f.AccessibleDescription;

			// Example: "Main.Width" gives Typ "Main" and WertName "Width". "A.B.C" uses only A and
			// B. A name without a dot falls back to the parent form's name and the control's name.
			var h = new
			{
				Typ = f.AccessibleName.Split('.').Length > 1 ? f.AccessibleName.Split('.')[0] : App.Archiving.DistanceService.FindParentForm(f).Name,
				WertName = f.AccessibleName.Split('.').Length > 1 ? f.AccessibleName.Split('.')[1] : f.Name
			};
			// The type checks are exact, so a subclass of CheckBox falls back to Text.
			object j = f.Text;
			if (f.GetType() == typeof(System.Windows.Forms.CheckBox)) j = (f as System.Windows.Forms.CheckBox).Checked;
			if (f.GetType() == typeof(ToggleSwitch)) j = (f as ToggleSwitch).Checked;

			// If duplicates exist, the first match wins.
			var k = Liste.Where(ven => ven.UserNr == App.Core.AppContext.Mitarbeiter.UserNr && ven.Type == h.Typ && ven.WertName == h.WertName).FirstOrDefault();

			// The new instance is not added to Liste and keeps Id 0.
			if (k == null) k = new()
			{
				UserNr = App.Core.AppContext.Mitarbeiter.UserNr,
				Type = h.Typ,
				WertName = h.WertName,
				Wert = j?.ToString(),
				Beschreibung = i
			};

			// Only the save path replaces an existing stored value; reads keep it.
			if (g) k.Wert = j?.ToString();
			return k;
		}

		/// <summary>
		/// A missing entry hands null to ConvertOrDefault with true as its fallback.
		/// </summary>
		public static bool AddError(string f, string g) => DataExtensions.ConvertOrDefault<bool>(EmployeeSetting.MiBoolListe.Where(i => i.Type == f && i.WertName == g).FirstOrDefault()?.Wert, true);

		static BindingList<EmployeeSetting> _miboolliste;

		/// <summary>
		/// Passing true re-queries the second cache before filtering by Type.
		/// </summary>
		public static List<EmployeeSetting> GetList(string f, bool g = false) {
			if (g) _miboolliste = Database2.QueryBindingList<EmployeeSetting>(BoolListe, null);
			return MiBoolListe.Where(i => i.Type == f).ToList();
		}

		private static BindingList<EmployeeSetting> MiBoolListe => _miboolliste ?? (_miboolliste = Database2.QueryBindingList<EmployeeSetting>(BoolListe, null));
	}
}

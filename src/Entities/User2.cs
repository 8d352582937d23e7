/*
 * Represents a user account whose setters report changes through SetField. A lazily built rights
 * registry comes from UserNr and RechteCode. The static Liste caches all users from one query, and
 * FindByLogin and FindByUserNr search only that cache. VerifyPassword, SaveUser and
 * ShowPasswordStatus run their statements through DapperHelper against the current field values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Linq;
using System.Windows.Forms;
using App.Text;

namespace Entities
{
	public class User2 : global::Core.EntityBase
	{
		private int usernr;
		private string name;
		private string vorname;
		private string namezusatz;
		private string anzeigename;
		private string strasse1;
		private string plz;
		private string ort;
		private string telefon1;
		private string telefon2;
		private string telefonmobil;
		private string email;
		private byte[] bild;
		private string emailprivat;
		private int errorcount;
		private bool sperreintrag;
		/// <summary>
		/// New instances start with this flag set to true.
		/// </summary>
		private bool setpassword = true;
		private string rechtecode;
		private string userlogin;
		private string userpassword;

		public int UserNr
		{
			get => usernr;
			set => SetField(ref usernr, value, StringTable.StringAt730());
		}

		[MaxLength(30, ErrorMessage = "Der Name darf nicht größer als 30 Zeichen sein")]
		public string Name
		{
			get => name;
			set => SetField(ref name, value, StringTable.GetText169());
		}

		[MaxLength(30, ErrorMessage = "Der Name darf nicht größer als 30 Zeichen sein")]
		public string Vorname
		{
			get => vorname;
			set => SetField(ref vorname, value, StringTable.RA());
		}

		[MaxLength(30, ErrorMessage = "Der Name darf nicht größer als 30 Zeichen sein")]
		public string NameZusatz
		{
			get => namezusatz;
			set => SetField(ref namezusatz, value, StringTable.axC());
		}

		[MaxLength(60, ErrorMessage = "Der AnzeigeName darf nicht größer als 60 Zeichen sein")]
		public string AnzeigeName
		{
			get => anzeigename;
			set => SetField(ref anzeigename, value, StringTable.Ra());
		}

		[MaxLength(30, ErrorMessage = "Die Strasse darf nicht größer als 30 Zeichen sein")]
		public string Strasse
		{
			get => strasse1;
			set => SetField(ref strasse1, value, StringTable.RB());
		}

		[MaxLength(10, ErrorMessage = "Die PLZ darf nicht größer als 10 Zeichen sein")]
		public string PLZ
		{
			get => plz;
			set => SetField(ref plz, value, StringTable.StringAt597());
		}

		[MaxLength(30, ErrorMessage = "Die Ort darf nicht größer als 40 Zeichen sein")]
		public string Ort
		{
			get => ort;
			set => SetField(ref ort, value, StringTable.StringAt596());
		}

		[MaxLength(50, ErrorMessage = "Die Telefon1 darf nicht größer als 50 Zeichen sein")]
		public string Telefon1
		{
			get => telefon1;
			set => SetField(ref telefon1, value, StringTable.CachedString1288());
		}

		[MaxLength(50, ErrorMessage = "Die Telefonnr2 darf nicht größer als 50 Zeichen sein")]
		public string Telefon2
		{
			get => telefon2;
			set => SetField(ref telefon2, value, StringTable.CachedString1289());
		}

		[MaxLength(50, ErrorMessage = "Das Mobiltelefon darf nicht größer als 50 Zeichen sein")]
		public string TelefonMobil
		{
			get => telefonmobil;
			set => SetField(ref telefonmobil, value, StringTable.axc());
		}

		[MaxLength(50, ErrorMessage = "Die eMail darf nicht größer als 50 Zeichen sein")]
		public string eMail
		{
			get => email;
			set => SetField(ref email, value, StringTable.CachedString1292());
		}

		public byte[] Bild
		{
			get => bild;
			set => SetField(ref bild, value, StringTable.StringAt510());
		}

		[MaxLength(50, ErrorMessage = "Die eMailprivat darf nicht größer als 50 Zeichen sein")]
		public string eMailPrivat
		{
			get => emailprivat;
			set => SetField(ref emailprivat, value, StringTable.axD());
		}

		public int ErrorCount
		{
			get => errorcount;
			set => SetField(ref errorcount, value, StringTable.axY());
		}

		public bool SetPassword 
		{ 
			get => setpassword; 
			set => SetField(ref setpassword, value, StringTable.CachedString1277()); 
		}

		public bool gesperrt
		{
			get => sperreintrag;
			set => SetField(ref sperreintrag, value, StringTable.StringAt707());
		}

		public string RechteCode
		{
			get => rechtecode;
			set => SetField(ref rechtecode, value, StringTable.StringAt857());
		}

		/// <summary>
		/// Built once per instance on first read of Rechte; later changes to UserNr or RechteCode
		/// do not rebuild it.
		/// </summary>
		private global::Data.ModuleRegistry rechte;

		/// <summary>
		/// The employee's rights: RechteCode plus the rights of his groups, read on first use.
		/// </summary>
		public global::Data.ModuleRegistry Rechte
		{
			get
			{
				if (rechte == null)
				{
					rechte = new global::Data.ModuleRegistry();
					global::App.Controls.GroupSettings.ResetAndApply(rechte, UserNr, RechteCode);
				}
				return rechte;
			}
		}

		[MaxLength(20, ErrorMessage = "Der Benutzer darf nicht größer als 20 Zeichen sein")]
		public string UserLogin
		{
			get => userlogin;
			set => SetField(ref userlogin, value, StringTable.atT());
		}

		public string UserPassword
		{
			get => userpassword;
			set => SetField(ref userpassword, value, StringTable.GetString6585());
		}

		public bool VerifyPassword(string fv_pass, string fv_pw, bool setPassword)
		{
			// With the flag set, a parameterless statement runs before the check.
			if (setPassword == true)
			{
				global::Core.DapperHelper.Execute(StringTable.GetString6586(), null);
			}

			// Single quotes in both inputs are doubled before being placed into the query text.
			// The scalar result decides the return value.
			var retval = global::Core.DapperHelper.QueryScalar<bool>(StringTable.GetString6587() + fv_pw?.Replace("'", "''") + StringTable.GetString6588() + fv_pass?.Replace("'", "''") + StringTable.GetText393(), null);
			// UserPassword takes the checked value only when the check succeeds.
			if (retval)
				UserPassword = fv_pw;
			return retval;
		}

		private static BindingList<User2> liste;

		public static User2 FindByLogin(string login)
		{
			// First throws when no cached user has this login, and Liste is loaded before
			// searching if it is not yet loaded.
			return Liste.First(user => user.UserLogin == login);
		}

		public static User2 FindByUserNr(int userNr = 0)
		{
			// A userNr of 0, the default, means the logged-in user from AppState.
			return Liste.First(user => user.UserNr == (userNr == 0 ? global::App.Core.AppState.UserNr : userNr));
		}

		public static BindingList<User2> Liste
		{
			get
			{
				// Queried once and then reused until the setter replaces the list.
				if (liste == null)
					liste = global::Core.DapperHelper.QueryBindingList<User2>(StringTable.GetString6589(), null);
				return liste;
			}

			set => liste = value;
		}

		public void SaveUser()
		{
			// The existence query decides whether the update text (GetString6591) or the insert
			// text (GetString6592) runs.
			bool exists = global::Core.DapperHelper.QueryScalar<bool>(string.Format(StringTable.GetString6590(), UserNr), null);
			string insupt = StringTable.GetText5();
			if (exists)
				insupt = StringTable.GetString6591();
			else
				insupt = StringTable.GetString6592();

			// An empty AnzeigeName is built as trimmed Vorname, the GetText16 separator and
			// trimmed Name. If that is still empty, UserLogin is used, or GetText5 when UserLogin
			// is null.
			if (AnzeigeName == null || global::App.ValueConverter.IsEmpty(AnzeigeName.Trim(), false))
			{
				AnzeigeName = Vorname?.Trim() + StringTable.GetText16() + Name?.Trim();
				if (global::App.ValueConverter.IsEmpty(AnzeigeName.Trim(), false)) AnzeigeName = UserLogin ?? StringTable.GetText5();
			}

			// The chosen statement receives this instance as its parameter object, including the
			// AnzeigeName just filled.
			global::Core.DapperHelper.Execute(insupt, this);
		}

		public void ShowPasswordStatus()
		{
			// The password and UserNr are formatted into the statement, and aff is the affected
			// row count. When it is zero, the tooltip text also includes GetString6597.
			int aff = global::Core.DapperHelper.Execute(string.Format(StringTable.GetString6593(), UserPassword?.Replace("'", "''"), UserNr), null);
			global::App.Core.Program.ShowToolTip(StringTable.GetString6594(), StringTable.GetString6595() + AnzeigeName + StringTable.GetString6596() + (aff == 0 ? StringTable.GetString6597() : StringTable.GetText5()) + StringTable.GetString6598(), 5000, ToolTipIcon.Info);
		}
	}
}

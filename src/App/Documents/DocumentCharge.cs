/*
 * Represents one charge row of the Allowance table that belongs to a process (VorgangsID), and
 * persists it according to its State. New charges start as added and get their database Id from
 * the INSERT. RemoveCharge marks saved charges deleted instead of removing them, so a later
 * SaveAll, which calls Save on every item, issues the DELETE. The charge type is resolved lazily
 * from ChargeType.Liste by TypeCode. Loading goes through LoadOrdered, which offers three sort
 * orders.
 */
using App.Controls;
using App.Core;
using App.Resources;
using App.SerialNumbers;
using Data;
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

namespace App.Documents
{
	public class DocumentCharge : EntityBase
	{
		[Key]
		public int Id { get => _id; set => SetField(ref _id, value, nameof(Id)); }
		private int _typecode;
		public int TypeCode { get => _typecode; set => SetField(ref _typecode, value, nameof(TypeCode)); }
		private int _vorgangsid;

		public int VorgangsID { get => _vorgangsid; set => SetField(ref _vorgangsid, value, nameof(VorgangsID)); }

		/// <summary>
		/// -1 marks a charge not yet inserted; Save replaces it with the identity returned by the
		/// INSERT.
		/// </summary>
		private int _id = -1;
		private int xcode = -1;
		private bool xispercent = true;
		private bool xisallowance = true;
		private decimal xvalue = 0;
		private decimal xvatrate;
		private string xreason;
		private string xvatcode;
		private int presavestate = 0;

		public int Code { get => xcode; set => SetField(ref xcode, value, nameof(Code)); }
		public bool isPercent { get => xispercent; set => SetField(ref xispercent, value, nameof(isPercent)); }
		public decimal value { get => xvalue; set => SetField(ref xvalue, value, nameof(value)); }

		[System.ComponentModel.DataAnnotations.MaxLength(255, ErrorMessage = "Der Grund darf nicht größer als 255 Zeichen sein")]
		public string reason { get => xreason; set => SetField(ref xreason, value, nameof(reason)); }
		public string vatCode { get => xvatcode; set => SetField(ref xvatcode, value, nameof(vatCode)); }
		public decimal vatRate { get => xvatrate; set => SetField(ref xvatrate, value, nameof(vatRate)); }

		/// <summary>
		/// Reads through Type, so it needs a ChargeType whose Code equals TypeCode.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		[Description("Wird beim speichern gegen die Datenbank verwendet")]
		public bool isAllowance
		{
			get => Type.isAllowance;
		}

		[NotMapped]
		[Description("Wird beim speichern gegen die Datenbank verwendet")]
		public int State
		{
			get => presavestate;
			set => SetField(ref presavestate, value, nameof(State));
		}

		/// <summary>
		/// State is stored as an int for binding and filtering; StateValue casts it to ChangeKind.
		/// </summary>
		[System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public ChangeKind StateValue
		{
			get => (ChangeKind)State;
		}

		private ChargeType type;
		/// <summary>
		/// The first lookup by TypeCode is cached. A later change to TypeCode does not refresh it
		/// unless Type is assigned.
		/// </summary>
		public ChargeType Type { get => type == null ? (type = ChargeType.FindByCode(TypeCode)) : type; set => type = value; }

		[AccessMode(2)]
		private string typename;

		/// <summary>
		/// Cached after the first lookup, like Type.
		/// </summary>
		[AccessMode(2)]
		[NotMapped]
		public string TypeName
		{
			[AccessorMode(2)]
			get => typename == null ? (typename = ChargeType.FindByCode(TypeCode).TypeName) : typename;
			[AccessorMode(2)]
			set => typename = value;
		}

		#region Constructors
		public DocumentCharge()
		{
		}

		/// <summary>
		/// Defaults are percent-based, value 0, vatRate 19 and State added. The typecode argument
		/// is kept only if a ChargeType with that Code exists, and that type then also supplies
		/// reason from its DefaultText. Otherwise a toast is shown and TypeCode stays 0.
		/// </summary>
		public DocumentCharge(int vorgangsid, int typecode, int code = 0)
		{
			VorgangsID = vorgangsid;
			Code = code;

			vatCode = StringTable.GetString7179();
			vatRate = 19;
			value = 0;
			isPercent = true;
			State = (int)ChangeKind.added;

			ChargeType foundType = ChargeType.Liste.FirstOrDefault((x) =>
			{
				return x.Code == typecode;
			});

			if (foundType == null)
			{
				Toast.Show(".", "", Color.DarkOrange, 5000);
			}
			else
			{
				TypeCode = foundType.Code;
				reason = foundType.DefaultText;
				Type = foundType;
			}
		}

		#endregion
		public DocumentCharge Clone()
		{
			// Shallow copy, so the cached Type reference is shared with the original.
			return (DocumentCharge)MemberwiseClone();
		}

		public int Save()
		{
			string query = @"
INSERT INTO dbo.Allowance
(
	VorgangsID,
	TypeCode,
	Code,
	isPercent,
	value,
	vatRate,
	vatCode,
	reason
)
VALUES
(
	@VorgangsID,
	@TypeCode,
	@Code,
	@isPercent,
	@value,
	@vatRate,
	@vatCode,
	@reason
);
SELECT SCOPE_IDENTITY();
";
			// deleted runs the DELETE and returns at once. Both none and updated write an UPDATE,
			// so every loaded row passed to SaveAll is written back. added uses the INSERT, and
			// any other value returns Id untouched.
			switch (StateValue)
			{
				case ChangeKind.deleted:
					{
						AppSettings.Sql.ExecuteStatement($"DELETE FROM [Allowance] WHERE [ID] = {Id}", false);
						return Id;
					}
				case ChangeKind.none:
				case ChangeKind.updated:
					{
						query = $"UPDATE [Allowance] SET VorgangsID = @VorgangsID, TypeCode = @TypeCode, isPercent = @isPercent, value = @value, vatRate = @vatRate, vatCode = @vatCode, reason = @reason, Code = @Code WHERE [ID] = {Id}";
						break;
					}
				case ChangeKind.added:
					{
						query = @"
INSERT INTO dbo.Allowance
(
	VorgangsID,
	TypeCode,
	Code,
	isPercent,
	value,
	vatRate,
	vatCode,
	reason
)
VALUES
(
	@VorgangsID,
	@TypeCode,
	@Code,
	@isPercent,
	@value,
	@vatRate,
	@vatCode,
	@reason
);
SELECT SCOPE_IDENTITY();
";
						break;
					}
				default:
					return Id;
			}

			SqlCommand cmp = new SqlCommand(query);
			cmp.Parameters.AddParameter(nameof(VorgangsID), (int?)VorgangsID, null);
			cmp.Parameters.AddParameter(nameof(TypeCode), (int?)TypeCode, null);
			cmp.Parameters.AddParameter(nameof(Code), (int?)Code, null);
			cmp.Parameters.AddParameter(nameof(isPercent), isPercent, null);
			cmp.Parameters.AddParameter(nameof(value), value, null);
			cmp.Parameters.AddParameter(nameof(vatRate), vatRate, null);
			// vatCode and reason are sent as NVarChar with sizes 2 and 250.
			cmp.Parameters.AddParameter(nameof(vatCode), 2, vatCode, SqlDbType.NVarChar);
			cmp.Parameters.AddParameter(nameof(reason), 250, reason, SqlDbType.NVarChar);
			// For an UPDATE the scalar is not used; only the added case below takes it as the new
			// Id.
			int newid = AppSettings.Sql.ScalarOfType<int>(cmp, true);

			if (StateValue.HasFlag(ChangeKind.added))
			{
				if (Debugger.IsAttached)
					Console.WriteLine($"Allowance gespeichert unter ID: {newid}");
				Id = newid;
			}
			// After any write the charge counts as unchanged, so a second Save becomes an UPDATE.
			State = (int)ChangeKind.none;
			return Id;
		}

		public static BindingList<DocumentCharge> LoadByProcess(int id)
		{
			return LoadOrdered(id, 0);
		}

		public static BindingList<DocumentCharge> LoadByProcessKindOne(int id)
		{
			return LoadOrdered(id, 1);
		}

		public static BindingList<DocumentCharge> LoadByProcessKindTwo(int id)
		{
			return LoadOrdered(id, 2);
		}

		private static BindingList<DocumentCharge> LoadOrdered(int id, int modus = 0)
		{
			// An id of 0 yields null rather than an empty list. modus 1 puts rows with isPercent 1
			// first, modus 2 sorts by Type, and any other value sorts by Code.
			if (id == 0) return null;
			string orderby = " order by [Code]";
			if (modus == 1)
				orderby = " order by case [isPercent] when 1 then 1 else 2 end";
			else if (modus == 2)
				orderby = " order by [Type]";

			return DataMapper.QueryBindingList<DocumentCharge>(@"SELECT * FROM " + BaseQuery + " WHERE [VorgangsID] = " + id + orderby);
		}


		#region properties
		public static string BaseQuery { get => StringTable.LoadString7401(); }

		public static bool RemoveCharge(DocumentCharge em, System.Windows.Forms.BindingSource bindingSource1)
		{
			if (em == null) return false;

			var deleteResponde = MessageBox.Show(StringTable.CachedString4288(), StringTable.CachedString4289(), MessageBoxButtons.YesNo);
			if (deleteResponde == System.Windows.Forms.DialogResult.No)
			{
				return false;
			}
			// Unsaved (added) charges are simply removed from the binding source. Saved ones stay
			// in the underlying list marked deleted, so their next Save deletes them. Binding is
			// suspended and the position cleared while the filter and State change.
			if (((ChangeKind)em.State).HasFlag(ChangeKind.added))
			{
				bindingSource1.Remove(em);
				return true;
			}
			bindingSource1.SuspendBinding();
			bindingSource1.Position = -1;
			bindingSource1.Filter = "State <> 1";

			em.State = (int)ChangeKind.deleted;

			bindingSource1.ResumeBinding();
			return true;
		}


		public static DocumentCharge Create(int vorgangsid, int typecode, int code = 0)
		{
			return new DocumentCharge(vorgangsid, typecode, code);
		}

		/// <summary>
		/// allowance is passed as the type code, and Code stays 0.
		/// </summary>
		public static DocumentCharge CreateDefault(int auftragID, int allowance)
		{
			return new DocumentCharge(auftragID, allowance);
		}

		#endregion properties
		public static void SaveAll(BindingList<DocumentCharge> list)
		{
			if (list == null) return;
			List<DocumentCharge> l = list.Cast<DocumentCharge>().ToList().ToList();
			foreach (DocumentCharge em in l)
			{
				em.Save();
			}
		}
	}
}

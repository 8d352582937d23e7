/*
 * Holds the charge type catalogue, which is loaded on the first access to Liste and kept in a
 * static list from then on. FindByCode returns the first entry with the given Code, or null when
 * none matches.
 */
using App.Resources;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;

namespace Data
{
	public class ChargeType
	{
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int _code = 0;

		[Key]
		public int Code
		{
			get => _code;
			set => _code = value;
		}
		public string TypeName { get => _typeName; set => _typeName = value; }
		public string DefaultText { get => _defaultText; set => _defaultText = value; }
		public string Beschreibung { get => _beschreibung; set => _beschreibung = value; }
		public bool isAllowance { get => _isAllowance; set => _isAllowance = value; }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _typeName;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _defaultText;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _beschreibung;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _isAllowance;

		private static List<ChargeType> _list;
		/// <summary>
		/// If the connection fails, QueryList yields an empty list, and that empty list is then
		/// cached like a real result.
		/// </summary>
		public static List<ChargeType> Liste { get { return _list == null ? (_list = DataMapper.QueryList<ChargeType>(StringTable.LookupString3283())) : _list; } }

		public static ChargeType FindByCode(int v)
		{
			return Liste.FirstOrDefault(x => x.Code == v);
		}
	}
}

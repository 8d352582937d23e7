/*
 * Carries a DocumentView and two integers set in the constructor, exposed as read-write properties
 * without validation or change notification.
 */
using System.Diagnostics;

namespace App;

public class CaseLookup
{

	/// <summary>
	/// Hiding the backing fields means the debugger shows each value once, under its property name.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DocumentView caseSearch;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int caseId;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private int addressCode;

	public DocumentView VorgangSuche
	{
		[DebuggerNonUserCode]
		get
		{
			return caseSearch;
		}
		[DebuggerNonUserCode]
		set
		{
			caseSearch = value;
		}
	}

	public int VorgangsID
	{
		[DebuggerNonUserCode]
		get
		{
			return caseId;
		}
		[DebuggerNonUserCode]
		set
		{
			caseId = value;
		}
	}

	public int AdressCode
	{
		[DebuggerNonUserCode]
		get
		{
			return addressCode;
		}
		[DebuggerNonUserCode]
		set
		{
			addressCode = value;
		}
	}

	/// <summary>
	/// Assigns through the properties; a null search is stored as given.
	/// </summary>
	public CaseLookup(DocumentView search, int id, int address)
	{
		VorgangSuche = search;
		VorgangsID = id;
		AdressCode = address;
	}
}

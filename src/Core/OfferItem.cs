/*
 * Holds one offer line (date, text, RTF text, price, discount, discounted price, process number)
 * as plain get/set properties, and shares one static cached list of such rows across all callers.
 * Load decides from the shared list and the remembered (key, filter) pair whether ListLoader must
 * run the select string again. PreisRabatt is stored as given and is not computed from Preis and
 * Rabatt here.
 */
using Core;
using App.Text;
using System;
using System.Diagnostics;

using System.ComponentModel;





namespace Core;

public class OfferItem
{
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private DateTime cns;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cnt;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cnu;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal cnv;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal cnw;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private decimal cnx;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cny;

	/// <summary>
	/// Read once when the class is initialized; Load passes filter as format argument {0} and key
	/// as {1}.
	/// </summary>
	private static string selectstring = StringTable.SelectOfferItems();

	private static BindingList<OfferItem> liste;
	/// <summary>
	/// Starts as (0, 0), but the first Load still queries because liste is null until then.
	/// </summary>
	private static (int, int) loaded;

	public DateTime Datum
	{
		get
		{
			return cns;
		}
		set
		{
			cns = value;
		}
	}

	public string Artikeltext
	{
		get
		{
			return cnt;
		}
		set
		{
			cnt = value;
		}
	}

	public string ArtikelRtf
	{
		get
		{
			return cnu;
		}
		set
		{
			cnu = value;
		}
	}

	public decimal Preis
	{
		get
		{
			return cnv;
		}
		set
		{
			cnv = value;
		}
	}

	public decimal Rabatt
	{
		get
		{
			return cnw;
		}
		set
		{
			cnw = value;
		}
	}

	public decimal PreisRabatt
	{
		get
		{
			return cnx;
		}
		set
		{
			cnx = value;
		}
	}

	public string VorgangsNr
	{
		get
		{
			return cny;
		}
		set
		{
			cny = value;
		}
	}

	/// <summary>
	/// The cached list is returned for the same key and filter until reload is true; another
	/// key or filter loads again. For example, Load(5, 1) after Load(3, 1) returns the rows for key 5.
	/// </summary>
	public static BindingList<OfferItem> Load(int key, int filter, bool reload = false)
	{
		if (liste != null && !reload && loaded == (key, filter))
		{
			return liste;
		}
		loaded = (key, filter);
		// If LoadList returns null, liste stays null, so the next call loads again even for the
		// same pair.
		liste = ListLoader.LoadList<OfferItem>(string.Format(selectstring, filter, key));
		return liste;
	}
}

/*
 * Holds price rows (date, article text, price, discount, discounted price, document number) for
 * one article and document. The rows are loaded through a static cache that remembers only the
 * last pair requested.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Diagnostics;
using App.Resources;

namespace Data
{
	public class PriceRecord
	{
		/// <summary>
		/// The query format is read from StringTable once, when the type is first used. Load passes
		/// the article as the first format argument and the document as the second.
		/// </summary>
		private static string selectstring = StringTable.LookupString3282();
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private DateTime _Datum;
		public DateTime Datum
        {
			get => _Datum;
			set => _Datum = value;
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Artikeltext;
        public string Artikeltext
        {
			get => _Artikeltext;
			set => _Artikeltext = value;
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ArtikelRtf;
		public string ArtikelRtf
        {
			get => _ArtikelRtf;
			set => _ArtikelRtf = value;
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Preis;
		public decimal Preis
        {
			get => _Preis;
			set => _Preis = value;
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Rabatt;
		public decimal Rabatt
        {
			get => _Rabatt;
			set => _Rabatt = value;
        }

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PreisRabatt;
		public decimal PreisRabatt
        {
			get => _PreisRabatt;
			set => _PreisRabatt = value;
        }	

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _VorgangsNr;
		public string VorgangsNr
        {
			get => _VorgangsNr;
			set => _VorgangsNr = value;
        }

		/// <summary>
		/// Static cache shared by all callers, for the Vorgang and Artikel last loaded, unless force
		/// is true. A null query result leaves the cache empty, so the next call queries again.
		/// </summary>
		private static BindingList<PriceRecord> liste;
		/// <summary>
		/// The (Vorgang, Artikel) pair the cached list belongs to; tuple equality compares both
		/// parts.
		/// </summary>
		private static (int, int) loaded;
		public static BindingList<PriceRecord> Load(int Vorgang, int Artikel, bool force = false)
		{
			// A cache hit needs a non-null list, force false and the same pair. Load(7, 3) twice
			// queries once, while Load(7, 4) or force true queries again.
			if (liste != null && !force && loaded == (Vorgang, Artikel)) return liste;
			loaded = (Vorgang, Artikel);

			liste = DataMapper.QueryBindingList<PriceRecord>(string.Format(PriceRecord.selectstring, Artikel, Vorgang));

			return liste;
		}
	}
}

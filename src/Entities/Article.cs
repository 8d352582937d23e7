/*
 * Holds one article record, and each property setter goes through SetField, which stores the value
 * and raises a change notification under a column key taken from StringTable. GetById and
 * FromDataRow build instances through ListLoader. CreateNew builds an unsaved instance, either
 * from defaults or as a copy of a stored article. AssignNextCode then runs an insert command with
 * the instance as its parameter object and adopts the code that comes back. The ArtikelNr setter
 * checks each new number against a list of stored numbers, read once per instance.
 * BSArtikelHistory reloads this article's history into the instance's own data set on every read.
 */
using System.Linq;
using App.Text;
using TaxRate = App.Entities.TaxRate;
using ArticleGroupDefaults = App.Entities.ArticleGroup;

namespace Entities
{
	public class Article : global::Core.EntityBase
	{
		/// <summary>
		/// Starts at -1, so a fresh instance has no code that GetById would accept. It keeps that
		/// value until AssignNextCode adopts the code returned by the insert.
		/// </summary>
		private int artikelCode = -1;
		private string artikelnr;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private global::System.Collections.Generic.List<string> artikelNrs;
		private string matchcode;
		private string arttext;
		private string artikelRtf;
		private string bemerkung;
		private int mwstId;
		private string taxreason;
		private string einheit;
		private int artikelgruppenCode;
		private string bildUrl;
		private byte[] bild;
		private string internetUrl;
		private global::System.Nullable<decimal> preis;
		private global::System.Nullable<decimal> preisMinWert;
		private global::System.Nullable<decimal> preisEK;
		private double empfVKPreis = 0d;
		private global::System.Nullable<byte> istcharge;
		private global::System.Nullable<byte> istserienNr;
		private global::System.Nullable<bool> aktiv;
		private global::System.Nullable<bool> _gesperrt;
		private global::System.Nullable<bool> islager;
		private global::System.Nullable<bool> isproduktion;
		private global::System.Nullable<bool> iseinkauf;
		private global::System.Nullable<bool> keinSkonto;
		private bool _rtfformat;
		private global::System.Nullable<double> rabatt;
		private global::System.Nullable<double> rabattMaxWert;
		private global::System.Nullable<double> lagerMenge;
		private global::System.Nullable<double> lagerMinMenge;
		private string _barcode;
		private string qrcod;
		/// <summary>
		/// New instances start with this StringTable value rather than null, unlike the other text
		/// fields.
		/// </summary>
		private string zusatzNr = StringTable.GetText5();
		private global::System.Nullable<global::System.DateTime> _angelegt;
		private global::System.Nullable<global::System.DateTime> _geaendert;
		private global::System.Nullable<int> userNr;
		/// <summary>
		/// CreateNew sets this to true; nothing in this class resets it.
		/// </summary>
		public bool NewArtikel = false;
		/// <summary>
		/// Per-instance data set that only BSArtikelHistory fills and reads.
		/// </summary>
		private global::Core.AppDataSet DS = new global::Core.AppDataSet(StringTable.StringAt683());
		[global::System.ComponentModel.DataAnnotations.Key]
		public int ArtikelCode
		{
			get
			{
				return artikelCode;
			}

			set
			{
				// SetField returns whether the stored value changed; ArtikelNr relies on that
				// result to decide whether to validate.
				SetField<int>(ref artikelCode, value, StringTable.GetText102());
			}
		}

		public string ArtikelNr
		{
			get
			{
				return artikelnr;
			}

			set
			{
				// Validation runs only on a real change, so assigning the same number again leaves
				// any recorded error as it is.
				if (SetField<string>(ref artikelnr, value, StringTable.GetText51()))
				{
					// The list holds every stored number, including this article's own saved one.
					// For example, a loaded article with number A1 that is changed to A2 and then
					// back to A1 gets the error recorded. The error and the property share the
					// GetText51 key, so RemoveError clears exactly what AddError set.
					if (ArtikelNrs.Count(nr => nr == value) > 0)
						AddError(StringTable.GetText51(), StringTable.GetString6521());
					else
						RemoveError(StringTable.GetText51());
				}
			}
		}

		/// <summary>
		/// Lazily loaded set of numbers that the ArtikelNr setter compares against.
		/// </summary>
		private global::System.Collections.Generic.List<string> ArtikelNrs
		{
			get
			{
				if (artikelNrs == null)
				{
					global::App.Core.AppState.Sql.QueryRowOrTable(StringTable.GetString6571(), StringTable.GetText118());
					artikelNrs = new global::System.Collections.Generic.List<string>();
					// Reads each row's value through the GetText51 column name, the same key the
					// ArtikelNr setter uses for its notification and error.
					foreach (global::System.Data.DataRow row in global::App.Core.AppState.Sql.QueryRowOrTable(StringTable.GetString6571(), StringTable.GetText118()).Select())
						artikelNrs.Add(global::App.Archiving.DataRowExtensions2.GetString(row, StringTable.GetText51(), StringTable.GetText5()));
				}

				return artikelNrs;
			}
		}

		// Matchcode
		[global::System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "Die MatchCode darf nicht größer als 20 Zeichen sein")]
		public string MatchCode
		{
			get
			{
				return matchcode;
			}

			set
			{
				SetField<string>(ref matchcode, value, StringTable.StringAt594());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "Die MatchCode darf nicht größer als 100 Zeichen sein")]
		public string Artikeltext
		{
			get
			{
				return arttext;
			}

			set
			{
				SetField<string>(ref arttext, value, StringTable.GetText52());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(50, ErrorMessage = "Die MatchCode darf nicht größer als 50 Zeichen sein")]
		public string ArtikelRtf
		{
			get
			{
				return artikelRtf;
			}

			set
			{
				SetField<string>(ref artikelRtf, value, StringTable.Ua());
			}
		}

		public string Bemerkung
		{
			get
			{
				return bemerkung;
			}

			set
			{
				SetField<string>(ref bemerkung, value, StringTable.GetText49());
			}
		}

		public int MwstId
		{
			get
			{
				return mwstId;
			}

			set
			{
				SetField<int>(ref mwstId, value, StringTable.Uc());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(250, ErrorMessage = "Der Steuer Grund darf nicht größer als 250 Zeichen sein")]
		public string TaxReason
		{
			get
			{
				return taxreason;
			}

			set
			{
				SetField<string>(ref taxreason, value, StringTable.Ud());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(10, ErrorMessage = "Die Einheit darf nicht größer als 10 Zeichen sein")]
		public string Einheit
		{
			get
			{
				return einheit;
			}

			set
			{
				SetField<string>(ref einheit, value, StringTable.StringAt828());
			}
		}

		public int ArtikelGruppenCode
		{
			get
			{
				return artikelgruppenCode;
			}

			set
			{
				SetField<int>(ref artikelgruppenCode, value, StringTable.BAL());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(255, ErrorMessage = "Die BildUrl darf nicht größer als 255 Zeichen sein")]
		public string BildUrl
		{
			get
			{
				return bildUrl;
			}

			set
			{
				SetField<string>(ref bildUrl, value, StringTable.BAk());
			}
		}

		public byte[] Bild
		{
			get
			{
				return bild;
			}

			set
			{
				SetField<byte[]>(ref bild, value, StringTable.StringAt510());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(200, ErrorMessage = "Die InternetUrl darf nicht größer als 255 Zeichen sein")]
		public string InternetUrl
		{
			get
			{
				return internetUrl;
			}

			set
			{
				SetField<string>(ref internetUrl, value, StringTable.BAK());
			}
		}

		public global::System.Nullable<decimal> Preis
		{
			get
			{
				return preis;
			}

			set
			{
				SetField<global::System.Nullable<decimal>>(ref preis, value, StringTable.GetText136());
			}
		}

		public global::System.Nullable<decimal> PreisMinWert
		{
			get
			{
				return preisMinWert;
			}

			set
			{
				SetField<global::System.Nullable<decimal>>(ref preisMinWert, value, StringTable.GetText133());
			}
		}

		public global::System.Nullable<decimal> PreisEK
		{
			get
			{
				return preisEK;
			}

			set
			{
				SetField<global::System.Nullable<decimal>>(ref preisEK, value, StringTable.StringAt826());
			}
		}

		public double EmpfVKPreis
		{
			get
			{
				return empfVKPreis;
			}

			set
			{
				SetField<double>(ref empfVKPreis, value, StringTable.GetString6572());
			}
		}

		public global::System.Nullable<byte> istCharge
		{
			get
			{
				return istcharge;
			}

			set
			{
				SetField<global::System.Nullable<byte>>(ref istcharge, value, StringTable.GetString6573());
			}
		}

		public global::System.Nullable<byte> istSerienNr
		{
			get
			{
				return istserienNr;
			}

			set
			{
				SetField<global::System.Nullable<byte>>(ref istserienNr, value, StringTable.GetString6574());
			}
		}

		public global::System.Nullable<bool> Aktiv
		{
			get
			{
				return aktiv;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref aktiv, value, StringTable.RC());
			}
		}

		public global::System.Nullable<bool> gesperrt
		{
			get
			{
				return _gesperrt;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref _gesperrt, value, StringTable.StringAt707());
			}
		}

		public global::System.Nullable<bool> isLager
		{
			get
			{
				return islager;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref islager, value, StringTable.UE());
			}
		}

		public global::System.Nullable<bool> isProduktion
		{
			get
			{
				return isproduktion;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref isproduktion, value, StringTable.BAN());
			}
		}

		public global::System.Nullable<bool> isEinkauf
		{
			get
			{
				return iseinkauf;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref iseinkauf, value, StringTable.BAn());
			}
		}

		public global::System.Nullable<bool> KeinSkonto
		{
			get
			{
				return keinSkonto;
			}

			set
			{
				SetField<global::System.Nullable<bool>>(ref keinSkonto, value, StringTable.GetString6575());
			}
		}

		public bool rtfformat
		{
			get
			{
				return _rtfformat;
			}

			set
			{
				SetField<bool>(ref _rtfformat, value, StringTable.ty());
			}
		}

		public global::System.Nullable<double> Rabatt
		{
			get
			{
				return rabatt;
			}

			set
			{
				SetField<global::System.Nullable<double>>(ref rabatt, value, StringTable.GetText122());
			}
		}

		public global::System.Nullable<double> RabattMaxWert
		{
			get
			{
				return rabattMaxWert;
			}

			set
			{
				SetField<global::System.Nullable<double>>(ref rabattMaxWert, value, StringTable.GetString6576());
			}
		}

		public global::System.Nullable<double> LagerMenge
		{
			get
			{
				return lagerMenge;
			}

			set
			{
				SetField<global::System.Nullable<double>>(ref lagerMenge, value, StringTable.avJ());
			}
		}

		public global::System.Nullable<double> LagerMinMenge
		{
			get
			{
				return lagerMinMenge;
			}

			set
			{
				SetField<global::System.Nullable<double>>(ref lagerMinMenge, value, StringTable.BAl());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(100, ErrorMessage = "Der Barcode darf nicht größer als 100 Zeichen sein")]
		public string barcode
		{
			get
			{
				return _barcode;
			}

			set
			{
				SetField<string>(ref _barcode, value, StringTable.BAm());
			}
		}

		public string qrcode
		{
			get
			{
				return qrcod;
			}

			set
			{
				SetField<string>(ref qrcod, value, StringTable.BAM());
			}
		}

		[global::System.ComponentModel.DataAnnotations.MaxLength(20, ErrorMessage = "Die ZusatzNr darf nicht größer als 20 Zeichen sein")]
		public string ZusatzNr
		{
			get
			{
				return zusatzNr;
			}

			set
			{
				SetField<string>(ref zusatzNr, value, StringTable.UB());
			}
		}

		public global::System.Nullable<global::System.DateTime> angelegt
		{
			get
			{
				return _angelegt;
			}

			set
			{
				SetField<global::System.Nullable<global::System.DateTime>>(ref _angelegt, value, StringTable.StringAt514());
			}
		}

		public global::System.Nullable<global::System.DateTime> geaendert
		{
			get
			{
				return _geaendert;
			}

			set
			{
				SetField<global::System.Nullable<global::System.DateTime>>(ref _geaendert, value, StringTable.BbA());
			}
		}

		public global::System.Nullable<int> UserNr
		{
			get
			{
				return userNr;
			}

			set
			{
				SetField<global::System.Nullable<int>>(ref userNr, value, StringTable.StringAt730());
			}
		}

		/// <summary>
		/// Alle Artikelstammdaten in einem Artikelrecord lesen
		/// </summary>
		/// <param name="fv_code">ArtikelCode</param>
		/// <returns>Artikelrecord</returns>
		public static Article GetById(int fv_code)
		{
			// Codes of zero or below, including the -1 of an unsaved instance, return null without
			// querying.
			if (fv_code <= 0)
			{
				return null;
			}

			// The code is formatted into the StringTable query text, and ListLoader maps the
			// single result row onto a new Article.
			Article article = global::Core.ListLoader.LoadSingle<Article>(string.Format(StringTable.wo(), fv_code));
			return article;
		}

		/// <summary>
		/// Builds an unsaved article marked NewArtikel. With copy set, it takes selected fields
		/// from the stored article with this code; otherwise it takes the registered defaults.
		/// Nothing is written to the database here.
		/// </summary>
		public static Article CreateNew(int code, bool copy = false)
		{
			Article article = new Article();
			article.NewArtikel = true;
			if (copy)
			{
				// Copying requires an existing article with code above zero; otherwise source is
				// null and the next line throws.
				Article source = GetById(code);
				// Goes through the ArtikelNr setter, so the suffixed number is itself checked
				// against stored numbers. Only the fields assigned below are copied; stock, prices
				// beyond these three, barcode, image and flags start fresh.
				article.ArtikelNr = source.ArtikelNr + StringTable.wp();
				article.MwstId = source.MwstId;
				article.TaxReason = source.TaxReason;
				article.ArtikelGruppenCode = source.ArtikelGruppenCode;
				article.Einheit = source.Einheit;
				article.Preis = source.Preis;
				article.PreisMinWert = source.PreisMinWert;
				article.PreisEK = source.PreisEK;
				article.MatchCode = source.MatchCode;
				article.Artikeltext = source.Artikeltext;
				article.ArtikelRtf = source.ArtikelRtf;
				article.rtfformat = source.rtfformat;
				article.Bemerkung = source.Bemerkung;
			}
			else
			{
				// Tax, group and unit come from the Default instances of their entity types.
				article.MwstId = TaxRate.Default.Id2;
				article.TaxReason = TaxRate.Default.TaxCodeDescription;
				article.ArtikelGruppenCode = ArticleGroupDefaults.Default.ArtikelGruppenCode;
				article.Einheit = MeasureUnit.Default.Einheit;
				article.Aktiv = true;
				article.gesperrt = false;
				article.Preis = 0;
			}

			// Runs on both paths, so a copy also becomes active and unblocked, stamped with the
			// current time and the logged-in user number.
			article.Aktiv = true;
			article.gesperrt = false;
			article.angelegt = global::System.DateTime.Now;
			article.UserNr = global::App.Core.AppState.UserNr;
			return article;
		}

		public static bool ConfirmDelete(Article article)
		{
			// The delete statement runs only on a Yes answer. The method returns true after it
			// regardless of how many rows it affected.
			if (global::System.Windows.Forms.MessageBox.Show(StringTable.GetString6577() + article.ArtikelNr + StringTable.aZU(), StringTable.GetString6578(), global::System.Windows.Forms.MessageBoxButtons.YesNo) == global::System.Windows.Forms.DialogResult.Yes)
			{
				global::App.Core.AppState.Sql.ExecuteStatement(string.Format(StringTable.GetString6579(), article.ArtikelCode), false);
				return true;
			}
			else
			{
				return false;
			}
		}

		/// <summary>The article held in row (FromDataRow).</summary>
		public static Article FromRow(global::System.Data.DataRow row) => FromDataRow(row);

		public static Article FromDataRow(global::System.Data.DataRow row)
		{
			return global::Core.ListLoader.Map<Article>(row);
		}

		/// <summary>
		/// gibt die Klasse zur Eingabe eines neuen Artikel frei...
		/// </summary>
		public void AssignNextCode()
		{
			// An MwstId of zero counts as unset and is replaced by the default tax rate's Id2
			// before inserting.
			if (MwstId == 0)
			{
				TaxRate mwst = TaxRate.Default;
				if (mwst == null)
				{
					// Without a default tax rate the method stops before the insert, shows an
					// error tooltip, and leaves ArtikelCode unchanged.
					global::App.Core.Program.ShowToolTip(StringTable.GetString6580(), StringTable.GetString6581(), 7000, global::System.Windows.Forms.ToolTipIcon.Error);
					return;
				}
				else
				{
					MwstId = mwst.Id2;
				}
			}

			string sp_Artikel_insert = StringTable.GetString6582();
			(string result, int code) p_Result = global::Core.DapperHelper.QueryFirstOrDefault<(string result, int code)>(sp_Artikel_insert, this);
			// ArtikelCode is adopted only when the result text matches GetString6583; otherwise it
			// keeps its previous value, -1 for a fresh instance.
			if (p_Result.result == StringTable.GetString6583())
			{
				ArtikelCode = p_Result.code;
			}
		}

		public global::System.Windows.Forms.BindingSource BSArtikelHistory
		{
			get
			{
				// Every read reloads the history table for the current ArtikelCode. Reading the
				// property twice therefore queries twice, and the binding source reflects the
				// latest load.
				DS.LoadTable(StringTable.CachedString1262(), string.Format(StringTable.GetString6584(), ArtikelCode), false, null, true);
				return DS.GetBindingSource(StringTable.CachedString1262());
			}
		}

		public void BindHistory(global::App.Ui.GridView grid)
		{
			// Binding goes through BSArtikelHistory, so each call refreshes the history before
			// handing it to the grid.
			grid.SetDataSource(StringTable.GetText42(), BSArtikelHistory, false);
		}
	}
}

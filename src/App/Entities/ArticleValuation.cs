/*
 * Two entity types that bind database rows to property setters routed through SetField.
 * ArticleValuation.SaveBatch first runs one formatted statement per id in g. It then runs the
 * statement held in merge for each item and writes the returned integer into that item's Id.
 * AccountTemplate keeps one static, lazily loaded Liste shared by all callers, plus a static id
 * list that Delete fills. SaveChanges later executes one delete statement per queued id, then runs
 * Merge_fibuSachKonto for every item still in Liste.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using App.Controls;
using App.Resources;
using App.SerialNumbers;
using Data;

namespace App.Entities {
	public class ArticleValuation : EntityBase {
		private int id;
		private int scode;
		private int adrcode;
		private string _bez1;
		private string _bez2;

		[System.ComponentModel.DataAnnotations.Key]
		public int Id {
			get => id;
			set => SetField(ref id, value, StringTable.EI());
		}

		public int ArtikelCode {
			get => scode;
			set => SetField(ref scode, value, StringTable.Bf());
		}

		public int AdressCode {
			get => adrcode;
			set => SetField(ref adrcode, value, StringTable.GetCachedString970());
		}

		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Description1 {
			get => _bez1;
			set => SetField(ref _bez1, value, StringTable.GetString5392());
		}

		[System.ComponentModel.DataAnnotations.StringLength(40)]
		public string Description2 {
			get => _bez2;
			set => SetField(ref _bez2, value, StringTable.GetString5395());
		}

		/// <summary>
		/// Defaults for new instances: Menge starts at 1 and Wert at 0.
		/// </summary>
		private decimal _menge = 1m;
		public decimal Menge {
			get => _menge;
			set => SetField(ref _menge, value, StringTable.BI());
		}

		private decimal _wert = 0;
		public decimal Wert {
			get => _wert;
			set => SetField(ref _wert, value, StringTable.FG());
		}

		private int berechart = 20;
		public int BerechnungsArt {
			get => berechart;
			set => SetField(ref berechart, value, StringTable.GetString6992());
		}

		private bool _opt = true;
		public bool optional {
			get => _opt;
			set => SetField(ref _opt, value, StringTable.GetString6993());
		}

		static string merge = StringTable.GetString6995();

		public static string Create_ArtikelZSL = StringTable.GetString6996();
		/// <summary>
		/// The id loop runs before the item loop. An empty g skips straight to the items, and an
		/// empty f does nothing after it. With g = [5, 9], ColumnIsTrue is called twice, once with
		/// each id formatted into the statement.
		/// </summary>
		public static void SaveBatch(List<ArticleValuation> f, List<int> g, int h) {
			if (g.Count > 0) {
				foreach (int k in g) {
					global::App.Core.AppSettings.Sql.ColumnIsTrue(string.Format(StringTable.GetString6994(), k), StringTable.c());
				}
			}

			// Each Id is overwritten, so after the call every item carries the key the query
			// returned.
			foreach (var ei in f) ei.Id = Database2.QueryInt<int>(merge, ei);
		}

		public static string INSERT_ArtikelZSLBerechung = StringTable.GetString6997();
	}

	public class AccountTemplate : EntityBase {
		private int _id;
		private int typ;
		private string bezeichnung;

		[System.ComponentModel.DataAnnotations.Key]
		public int Id {
			get => _id;
			set => SetField(ref _id, value, StringTable.EI());
		}

		public int Type {
			get => typ;
			set => SetField(ref typ, value, StringTable.fK());
		}

		public string Bezeichnung {
			get => bezeichnung;
			set => SetField(ref bezeichnung, value, StringTable.fe());
		}

		/// <summary>
		/// Only items with Id &gt; 0 are checked against the database. Others, such as unsaved new
		/// rows, are just removed from Liste. When HasRows is true, a toast shows for 5000 ms, and
		/// the item stays in Liste and is not queued.
		/// </summary>
		public void Delete() {
			if (Id > 0) {
				if (Database2.HasRows(StringTable.GetString6998(), Id)) {
					Toast.Show(StringTable.GetString6999() + Bezeichnung + StringTable.Ep(), StringTable.GetString7000(), System.Drawing.Color.Orange, 5000);
					return;
				} else {
					// Created on the first deletion, so it can still be null in SaveChanges.
					DeleteListe ??= new List<int>();
					DeleteListe.Add(Id);
				}
			}

			// Once removed from Liste, the item is also skipped by SaveChanges' per-item loop.
			Liste.Remove(this);
		}

		[System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
		static List<int> das;
		/// <summary>
		/// Static and shared by every instance; it collects ids across Delete calls until
		/// SaveChanges reads them.
		/// </summary>
		static List<int> DeleteListe {
			get => das;
			set => das = value;
		}

		public static void Reload() {
			// Copies the fresh rows into the existing Liste instead of replacing it, so anything
			// bound to Liste keeps the same list object.
			System.ComponentModel.BindingList<AccountTemplate>? f = DataMapper.QueryBindingList<AccountTemplate>(StringTable.GetString7001());
			ObjectCopier.CopyProperties(f, Liste);
		}

		static string Merge_fibuSachKonto = StringTable.GetString7004();

		public static void SaveChanges() {
			// With a null list the ?. comparison is false, so no delete runs.
			if (DeleteListe?.Count() > 0) {
				foreach (int h in DeleteListe) {
					Database2.ExecuteWithLog(StringTable.GetString7002(), h);
				}
			}

			// Runs for every remaining item, new or existing; the returned integer is discarded,
			// unlike in SaveBatch.
			foreach (var ei in Liste) {
				Database2.QueryInt(Merge_fibuSachKonto, ei);
			}
		}

		public static string Insert_Vorlagen = StringTable.GetString7005();

		static System.ComponentModel.BindingList<AccountTemplate> _list;
		/// <summary>
		/// The first get queries the database; later gets return the cached list until the setter
		/// replaces it.
		/// </summary>
		public static System.ComponentModel.BindingList<AccountTemplate> Liste {
			get {
				if (_list == null) {
					_list = DataMapper.QueryBindingList<AccountTemplate>(StringTable.GetString7001());
				}

				return _list;
			}
			set => _list = value;
		}

		public static string Create_FibuSachkonto = StringTable.GetString7006();
		/// <summary>
		/// Binds Liste to the combo box, showing Bezeichnung unless another member name is passed
		/// in g.
		/// </summary>
		public static void BindComboBox(System.Windows.Forms.ComboBox f, string g = "Bezeichnung") => App.Business.ComboBoxBinder.BindEnumerable(f, StringTable.fK(), g, Liste, StringTable.GetString7003(), 300);
	}
}

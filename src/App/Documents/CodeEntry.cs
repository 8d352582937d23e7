/*
 * Keeps all code entries in one static, lazily loaded BindingList and writes edits back in a
 * batch. Delete only removes an entry from the list and queues a copy for deletion. SaveAll runs
 * those queued deletes first and then saves changed entries, while Reload drops the queue and
 * refreshes the list. The static IsLoading flag, set while Liste loads, lets isDefault accept
 * loaded values without applying its single-default rule.
 */
using App.Core;
using App.Resources;
using App.SerialNumbers;
using Data;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace App.Documents
{
	public class CodeEntry : EntityBase
	{
		private string code;
		private string bezeichnung;
		private string beschreibung;
		private string title;
		private string details;

		[Key]
		public string Code { get => code; set => SetField(ref code, value, nameof(Code)); }
		public string Bezeichnung { get => bezeichnung; set => SetField(ref bezeichnung, value, nameof(Bezeichnung)); }
		public string Beschreibung { get => beschreibung; set => SetField(ref beschreibung, value, nameof(Beschreibung)); }
		public string Title { get => title; set => SetField(ref title, value, nameof(Title)); }
		public string Details { get => details; set => SetField(ref details, value, nameof(Details)); }

		/// <summary>
		/// Setting true clears the flag on every other entry that has it. Clearing the current
		/// default is refused, so the default only moves by setting it on another entry.
		/// </summary>
		public bool isDefault
		{
			get => isdefault;
			set
			{
				if (IsLoading)
				{
					isdefault = value;
					OnPropertyChanged(nameof(isDefault));
					return;
				}

				if (isdefault == value) return;

				if (isdefault && !value)
				{
					Toast.Show(StringTable.LookupString3245(), StringTable.LookupString3246(), null, 5000);
					// PropertyChanged is raised anyway so bound controls read back the unchanged
					// true value.
					OnPropertyChanged(nameof(isDefault));
					return;
				}
				else if (value)
				{
					var others = Liste.Where((x) =>
					{
						return x != this && x.isDefault == true;
					});

					foreach (var item in others)
					{
						item.SyncFlag(ref item.isdefault, false);
					}
				}
				SetField(ref isdefault, value, nameof(isDefault));
			}
		}
		private bool isdefault = false;

		[NotMapped]
		public string cbBezeichnung { get => Code + " - " + Bezeichnung; }


		/// <summary>
		/// An entry used by any [Allowance] row stays in Liste and a toast is shown. An entry with
		/// an empty Code leaves Liste without a queued delete.
		/// </summary>
		public void Delete()
		{
			if (!DataExtensions.IsEmptyOrWhitespace(Code, false))
			{
				if (AppSettings.Sql.CountReferences(new[] { "[Allowance]" }, "Code", code) > 0)
				{
					Toast.Show("Der " + code + " kann nicht gelöscht werden, da er bereits benutzt wurde.", "Hinweis", Color.Orange, 5000);
					return;
				}
				CodeEntry clone = new CodeEntry();
				App.Controls.ObjectCopier.CopyProperties(this, clone);
				if (DeleteListe == null)
				{
					DeleteListe = new List<CodeEntry>();
				}
				DeleteListe.Add(clone);
			}
			Liste.Remove(this);
		}

		public static void Reload()
		{
			BindingList<CodeEntry> newlist = DataMapper.QueryBindingList<CodeEntry>(StringTable.LoadString7403());
			// MarkUnchanged below makes HasChanges start false after the refresh.
			DeleteListe = null;
			App.Archiving.ListSynchronizer.CopyInto(newlist, Liste);

			foreach (CodeEntry item in Liste)
				item.MarkUnchanged();
		}

		public static void SaveAll()
		{
			if (DeleteListe?.Count() > 0)
			{
				foreach (CodeEntry item in DeleteListe)
				{
					// Single quotes in Code are doubled before it joins the statement text. Each
					// error is shown on its own, and DeleteListe is cleared either way.
					var result = AppSettings.Sql.Execute(StringTable.LoadString7404() + item.Code?.Replace("'", "''") + StringTable.Ep());

					if (result.Errors != null)
					{
						foreach (var error in result.Errors)
						{
							Toast.Show("Löschen fehlgeschlagen!", error, Color.Orange, 5000);
						}
					}
				}
				DeleteListe.Clear();
			}

			var l = Liste.Where(x => x.HasChanges || DataExtensions.IsEmptyOrWhitespace(x.Code, false)).ToList();
			foreach (CodeEntry item in l)
			{
				SaveEntry(item);
			}
		}


		private static void SaveEntry(CodeEntry em)
		{
			if (DataExtensions.IsEmptyOrWhitespace(em.Code, false)) return;
			Database2.QueryInt(StringTable.LoadString7405(), em);
		}


		private static List<CodeEntry> DeleteListe;
		private static BindingList<CodeEntry> _list;
		public static BindingList<CodeEntry> Liste
		{
			get
			{
				if (_list == null)
				{
					// isDefault setters run by the mapper during this first query skip their
					// checks. The finally block resets the flag even if the query throws.
					IsLoading = true;
					try
					{
						_list = DataMapper.QueryBindingList<CodeEntry>(StringTable.LoadString7403());
					}
					finally
					{
						IsLoading = false;
					}
				}
				return _list;
			}
			set
			{
				_list = value;
			}
		}

		private static bool IsLoading;

		public static AddressEditor.CodeEntryForm GetForm => new AddressEditor.CodeEntryForm(Liste);

		public static void BindComboBox(ComboBox cb, string displaymember = "cbBezeichnung")
		{
			// Code is the value member, and the display member defaults to cbBezeichnung.
			App.Business.ComboBoxBinder.BindEnumerable<CodeEntry>(cb, nameof(Code), displaymember, Liste, StringTable.c(), 300);
		}
	}
}

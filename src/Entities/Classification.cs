/*
 * Manages classification entries through one static BindingList, Liste, shared by all callers and
 * loaded lazily. While that list loads, IsLoading lets the isDefault setter store values without
 * its usual rules. The setter otherwise keeps at most one default entry. MarkForDeletion removes
 * entries from Liste and queues copies for deletion. CommitDeletions first runs the queued deletes
 * and then writes every changed entry through InsertRecord. GetForm and BindToComboBox expose the
 * same shared list to the UI.
 */
using System.Linq;
using App.Text;

namespace Entities
{
	public class Classification : global::Core.EntityBase
	{
		private string code;
		private string bezeichnung;
		private string details;
		private string descriptionen;
		private string detailsen;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static bool isLoading;
		[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
		private static global::System.Collections.Generic.List<Classification> deleteListe;
		/// <summary>
		/// Cache behind Liste; DeleteFromDatabase sets it to null so that the next read reloads.
		/// </summary>
		private static global::System.ComponentModel.BindingList<Classification> _list;
		private bool isdefault = false;
		/// <summary>
		/// Created on first read of GetForm and reused for every later read.
		/// </summary>
		private static global::AddressEditor.EntryEditor _getForm;
		[global::System.ComponentModel.DataAnnotations.Key]
		public string Code
		{
			get
			{
				return code;
			}

			set
			{
				SetField<string>(ref code, value, StringTable.CachedString1136());
			}
		}

		public string Bezeichnung
		{
			get
			{
				return bezeichnung;
			}

			set
			{
				SetField<string>(ref bezeichnung, value, StringTable.StringAt511());
			}
		}

		public string Details
		{
			get
			{
				return details;
			}

			set
			{
				SetField<string>(ref details, value, StringTable.ajl());
			}
		}

		public string descriptionEN
		{
			get
			{
				return descriptionen;
			}

			set
			{
				SetField<string>(ref descriptionen, value, StringTable.GetString6067());
			}
		}

		public string detailsEN
		{
			get
			{
				return detailsen;
			}

			set
			{
				SetField<string>(ref detailsen, value, StringTable.GetString6068());
			}
		}

		public bool isDefault
		{
			get
			{
				return isdefault;
			}

			set
			{
				// During loading the flag is stored directly, so loaded rows neither clear each
				// other's default nor get marked as changed.
				if (IsLoading)
				{
					isdefault = value;
					return;
				}
				else if (isdefault && !value)
				{
					global::App.Archiving.ToastService.Show(StringTable.afV(), StringTable.afv(), null, 5000);
					return;
				}
				else if (isdefault != value)
				{
					if (value)
					{
						// Setting one entry true clears the flag on every other default in Liste.
						// Those entries are marked HasChanges so CommitDeletions saves them, for
						// example: with A as default, setting B true writes A false and B true.
						foreach (Classification l in from entry in Liste
										   where entry != this && entry.isDefault
										   select entry)
						{
							l.isdefault = false;
							l.HasChanges = true;
							l.OnPropertyChanged(StringTable.CachedString995());
						}
					}

					SetField<bool>(ref isdefault, value, StringTable.CachedString995());
				}
			}
		}

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public string DisplayedItem
		{
			get
			{
				return Code + StringTable.aad() + Bezeichnung;
			}
		}

		[global::System.ComponentModel.DataAnnotations.Schema.NotMapped]
		public static bool IsLoading
		{
			get
			{
				return isLoading;
			}

			set
			{
				isLoading = value;
			}
		}

		/// <summary>
		/// zum löschen freigeben...
		/// </summary>
		public void MarkForDeletion()
		{
			// Entries with an empty Code are never stored, so they are only taken out of the list
			// and nothing is queued.
			if (!global::App.ValueConverter.IsEmpty(Code, false))
			{
				// A code still in use elsewhere blocks deletion; the entry stays in Liste and only
				// a toast is shown.
				if (global::App.Core.AppState.Sql.ValueExists(code, StringTable.GetString6566(), StringTable.uA()))
				{
					global::App.Archiving.ToastService.Show(StringTable.GetString6560() + code + StringTable.GetString6561(), StringTable.GetString6552(), new global::System.Drawing.Color?(global::System.Drawing.Color.Orange), 5000);
					return;
				}
				Classification copy = new Classification();
				// A separate instance receives this entry's values through CopyInto, and that
				// instance is what gets queued.
				global::App.Archiving.ListSynchronizer.CopyInto<Classification>(this, copy);
				(DeleteListe ?? (DeleteListe = new global::System.Collections.Generic.List<Classification>())).Add(copy);
			}

			Liste.Remove(this);
		}

		private static global::System.Collections.Generic.List<Classification> DeleteListe
		{
			get
			{
				return deleteListe;
			}

			set
			{
				deleteListe = value;
			}
		}

		public static void LoadAll()
		{
			global::System.ComponentModel.BindingList<Classification> loaded = global::Core.ListLoader.LoadBindingList<Classification>(StringTable.GetString6567());
			// Copies a freshly loaded list into Liste. Reading Liste first may trigger its own
			// lazy load.
			global::App.Archiving.ListSynchronizer.CopyInto<global::System.ComponentModel.BindingList<Classification>>(loaded, Liste);
		}

		public static void CommitDeletions()
		{
			// A null queue makes the comparison false, so the delete step is skipped.
			if (DeleteListe?.Count() > 0)
			{
				foreach (Classification item in DeleteListe)
				{
					// Errors are shown one toast per message and the loop continues with the next
					// entry. The queue is cleared afterwards even if some deletes failed.
					global::Core.SqlDataAccess.QueryResult result = global::App.Core.AppState.Sql.ExecuteQuery(StringTable.GetString6568() + item.Code?.Replace("'", "''") + StringTable.GetText393());
					if (result.Errors != null)
					{
						foreach (global::System.String message in result.Errors)
						{
							global::App.Archiving.ToastService.Show(StringTable.GetString6554(), message, new global::System.Drawing.Color?(global::System.Drawing.Color.Orange), 5000);
						}
					}
				}

				DeleteListe.Clear();
			}

			// Entries with an empty Code are selected as well, but InsertRecord returns at once
			// for them, so they are not written.
			global::System.Collections.Generic.List<Classification> changed = Liste.Where(c => c.HasChanges || global::App.ValueConverter.IsEmpty(c.Code, false)).ToList();
			foreach (Classification entry in changed)
			{
				Classification.InsertRecord(entry);
			}
		}

		/// <summary>
		/// Writes one entry with a parameterised command; each parameter name uses the same
		/// StringTable key as the matching property's change notification.
		/// </summary>
		public static void InsertRecord(Classification item)
		{
			if (global::App.ValueConverter.IsEmpty(item.Code, false))
			{
				return;
			}

			string sql = StringTable.GetString6569();
			global::System.Data.SqlClient.SqlCommand command = new global::System.Data.SqlClient.SqlCommand(sql);
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.CachedString1136(), global::System.Data.SqlDbType.NVarChar, item.Code, null);
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.StringAt511(), global::System.Data.SqlDbType.NVarChar, item.Bezeichnung, null);
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.ajl(), global::System.Data.SqlDbType.NVarChar, item.Details, null);
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.GetString6067(), global::System.Data.SqlDbType.NVarChar, item.descriptionEN, null);
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.GetString6068(), global::System.Data.SqlDbType.NVarChar, item.detailsEN, null);
			// isDefault is sent as a Bit parameter.
			global::App.Archiving.SqlParameterExtensions.AddParameterWithDefault(command.Parameters, StringTable.CachedString995(), global::System.Data.SqlDbType.Bit, item.isDefault, null);
			global::App.Core.AppState.Sql.ExecuteCommandWithMessage(command);
		}

		public void DeleteFromDatabase()
		{
			if (!global::App.ValueConverter.IsEmpty(Code, false))
			{
				// Single quotes in Code are doubled before it is placed in the statement text.
				global::App.Core.AppState.Sql.ExecuteStatement(StringTable.GetString6570() + Code?.Replace("'", "''") + StringTable.GetText393(), false);
			}

			_list = null;
		}

		/// <summary>
		/// Der BindingList Container.
		/// </summary>
		public static global::System.ComponentModel.BindingList<Classification> Liste
		{
			get
			{
				// IsLoading brackets the load, so the isDefault rules are off only for these
				// loaded rows.
				if (_list == null)
				{
					IsLoading = true;
					_list = global::Core.ListLoader.LoadBindingList<Classification>(StringTable.GetString6567());
					IsLoading = false;
				}

				return _list;
			}

			set
			{
				_list = value;
			}
		}

		public static global::AddressEditor.EntryEditor GetForm
		{
			get
			{
				return _getForm ?? (_getForm = new global::AddressEditor.EntryEditor(Liste));
			}
		}

		/// <summary>
		/// Die Codectix Liste wird in die übergebene Combobox geladen
		/// </summary>
		/// <param name="combo">Die ComboBox in welche die Liste geschrieben werden soll.</param>
		/// <param name="displaymember">Identifiziert den DisplayMember Wert der Combobox.</param>
		public static void BindToComboBox(global::System.Windows.Forms.ComboBox combo, string displaymember = nameof(Classification.DisplayedItem))
		{
			// Code is the value member and DisplayedItem the default display member, both over the
			// shared Liste.
			global::App.Business.ComboBoxBinder.BindEnumerable<Classification>(combo, StringTable.CachedString1136(), displaymember, Liste, StringTable.GetText5(), 300);
		}
	}
}

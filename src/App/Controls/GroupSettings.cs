/*
 * Resets every module permission and rebuilds it from two sources: the user's personal rights
 * string, then per-group rights strings read from the database for the user. Each rights string
 * lists "moduleId:rightsValue" pairs separated by ';', parsed by ApplyRights, and the registry
 * recalculates the effective rights only after both sources are applied.
 */
using System;
using System.Data;
using App.Core;
using App.Resources;
using App.SerialNumbers;
using Data;

namespace App.Controls
{
	public static class GroupSettings
	{
		/// <summary>
		/// Clearing first matters: without it, personal values and GruppenWerte from an earlier
		/// call would carry over into this one.
		/// </summary>
		public static void ResetAndApply(ModuleRegistry war, int BenutzerId, string Rechte)
		{
			foreach (var g in war.Alle)
			{
				g.Persoenlich = AccessRights.None;
				g.GruppenWerte.Clear();
			}

			ApplyRights(war, Rechte, (g, r) => g.Persoenlich = r);

			var sql = string.Format(StringTable.UserGroupRightsQuery(), BenutzerId);
			var dt = AppSettings.Sql.GetDataTable(sql, StringTable.GroupRightsTable());

			foreach (DataRow row in dt.Rows)
			{
				var gruppenId = ValueConverter.ToInt(row[StringTable.GroupIdColumn()], 0);
				var rechte = row[StringTable.RightsColumn()]?.ToString() ?? StringTable.EmptyRights();

				ApplyRights(war, rechte, (g, r) =>
				{
					// Several rows may share a group ID; their values are OR-ed, so rights 1 then
					// 4 for one module and group give 5.
					if (g.GruppenWerte.TryGetValue(gruppenId, out var bestehend))
						g.GruppenWerte[gruppenId] = bestehend | r;
					else
						g.GruppenWerte[gruppenId] = r;
				});
			}

			war.RecalculateAll();
		}

		private static void ApplyRights(ModuleRegistry war, string rechte, Action<ModulePermission, AccessRights> apply)
		{
			if (string.IsNullOrWhiteSpace(rechte)) return;

			// For "3:5;7:2", module 3 gets 5 and module 7 gets 2; an entry without exactly one ':'
			// is skipped, and a module ID that FindByModule does not return is ignored.
			foreach (var eintrag in rechte.Split(';'))
			{
				var teile = eintrag.Split(':');
				if (teile.Length != 2) continue;

				var id = ValueConverter.ToInt(teile[0], 0);
				var rechtEnum = (AccessRights)ValueConverter.ToInt(teile[1], 0);

				var g = war.FindByModule(id);
				if (g is not null)
					apply(g, rechtEnum);
			}
		}
	}
}

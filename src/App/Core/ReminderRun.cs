/*
 * Builds an in-memory reminder data set, either reloading a stored reminder or creating new
 * reminders for open items, for a report dialog to show and save. The main constructor picks one
 * path: a given reminder id, the last reminder of a document, all due items, or a single document.
 * Each path fills the reminder, position, open-item and address tables of Data, and AddRelations
 * then links them. New reminders are grouped per customer by GetOrCreateReminder, which also reads
 * that customer's level settings into the shared arrays the creating loops then index.
 */
namespace App.Core;

public class ReminderRun
{
	/// <summary>
	/// Days added to today for an item's new due date, indexed by level 0 to 3; refilled each time
	/// GetOrCreateReminder creates a reminder.
	/// </summary>
	private int[] Tage;

	/// <summary>
	/// Fee per level; entry 0 is always 0, so only levels 1 to 3 carry a fee.
	/// </summary>
	private double[] Gebuehr;

	private double[] Zinssatz;

	/// <summary>
	/// Title per level; entry 0 is empty and reminders are only given entries 1 to 3.
	/// </summary>
	private string[] Bezeichnung;

	private string[] MahnText;

	/// <summary>
	/// Id for the next created reminder; raised once per reminder, so one run hands out consecutive
	/// ids.
	/// </summary>
	private int NextMahnungID = 0;

	public global::Core.AppDataSet Data = new global::Core.AppDataSet("dsMahnungCustomer");

	public ReminderRun(System.DateTime dueDate, int documentId, bool fromLastReminder = false, int reminderId = 0)
	{
		if (!global::App.Business.Utilities.IsDesignMode)
		{
			// Computed before any path runs, e.g. a stored maximum of 41 makes the first new
			// reminder 42.
			NextMahnungID = global::App.ValueConverter.ToIntOrDefault(AppState.Sql.QueryRowOrTable("SELECT MAX(MahnungID) FROM[Mahnung]", global::App.Text.StringTable.GetText118()).Rows[0][global::App.Text.StringTable.CachedString1299()], 0) + 1;
			// The checks run in this order, so a reminder id wins over fromLastReminder, and
			// documentId 0 means all due items only when neither is set.
			if (reminderId > 0)
			{
				this.LoadById(reminderId);
			}
			else if (fromLastReminder)
			{
				// Takes the first stored reminder of the document with a positive LetzteMahnID and
				// reloads the reminder that value names, not the row's own MahnungID. Row 0 is
				// read without a count check, so such a row must exist.
				string lastReminderId = AppState.Sql.QueryRowOrTable("SELECT [LetzteMahnID] FROM [dbo].[XtraMahnung] WHERE [JTLFibuVorgangID] = " + documentId.ToString() + "  AND [LetzteMahnID] > 0", global::App.Text.StringTable.GetText118()).Rows[0]["LetzteMahnID"].ToString();
				this.LoadById(System.Convert.ToInt32(lastReminderId));
			}
			else if (documentId == 0)
				this.CreateForDueItems(dueDate);
			else
			{
				this.CreateForItem(documentId);
			}
			// Relations are added on every path, after the tables are filled.
			this.AddRelations(fromLastReminder);
		}
	}

	/// <summary>
	/// Loads one stored reminder; unlike the main constructor, NextMahnungID stays 0.
	/// </summary>
	public ReminderRun(int reminderId)
	{
		if (!global::App.Business.Utilities.IsDesignMode)
		{
			this.LoadById(reminderId);
			this.AddRelations(true);
		}
	}

	private void LoadById(int reminderId)
	{
		this.LoadReminder(reminderId);
	}

	private System.Data.DataTable MahnungTable
	{
		get
		{
			if (!Data.Tables.Contains("tbMahnung"))
				Data.LoadBindingSource("tbMahnung", "select  * , cast(0 as bit) as Mahnen from [dbo].[XtraMahnung]", true);
			return Data.Tables["tbMahnung"];
		}
	}

	private System.Data.DataTable MahnungPositionTable
	{
		get
		{
			if (!Data.Tables.Contains("tbMahnungPosition"))
				Data.LoadBindingSource("tbMahnungPosition", "select * from [dbo].[XtraMahnungPosition]", true);
			return Data.Tables["tbMahnungPosition"];
		}
	}

	private System.Data.DataTable VorgangTable
	{
		get
		{
			if (!Data.Tables.Contains("tbVorgangsKopf"))
				Data.LoadBindingSource("tbVorgangsKopf", "SELECT * FROM [GDIP_V2].[dbo].[XtraViewOffenForMahnung]", false);
			return Data.Tables["tbVorgangsKopf"];
		}
	}

	private System.Data.DataTable AdressenTable
	{
		get
		{
			if (!Data.Tables.Contains(global::App.Text.StringTable.CachedString936()))
				Data.LoadBindingSource(global::App.Text.StringTable.CachedString936(), "SELECT[KundenNrExt]  ,[Name]  ,[Zusatz]  ,[Strasse]  ,[Land]  ,[PLZ]  ,[Ort]  ,[GlobalesDisc = _INT_(OK_AK_RECHNUNG_RAW, NULL, NULL, NULL) \r\n  FROM [dbo].[XtraViewAdresseMahnung] ", false);
			return Data.Tables[global::App.Text.StringTable.CachedString936()];
		}
	}

	private void LoadReminder(int reminderId)
	{
		System.Data.DataRowCollection reminderRows = AppState.Sql.QueryRowOrTable("SELECT * FROM [dbo].[XtraMahnung] where [MahnungID] = " + reminderId.ToString(), global::App.Text.StringTable.GetText118()).Rows;
		// A reminder id with no stored row leaves all tables untouched and returns quietly.
		System.Data.DataRow reminder = reminderRows.Count > 0 ? reminderRows[0] : null;
		if (reminder == null)
			return;
		MahnungTable.Rows.Add(reminder.ItemArray);
		System.Data.DataTable positions = AppState.Sql.QueryRowOrTable("SELECT * FROM [dbo].[XtraMahnungPosition] where MahnungID = " + reminderId.ToString(), global::App.Text.StringTable.GetText118());
		System.Data.DataRow address;
		foreach (System.Data.DataRow position in positions.Rows)
		{
			MahnungPositionTable.Rows.Add(position.ItemArray);
			// An open item is fetched only when no item in the table already has a StornoVerweisId
			// equal to the position's document id.
			if (VorgangTable.Select("StornoVerweisId = " + ((int)position["JTLFibuVorgangID"]).ToString()).Length == 0)
			{
				// Row 0 is read without a check, so the document must still appear in the
				// open-item view.
				System.Data.DataRow item = AppState.Sql.QueryRowOrTable("SELECT * FROM [GDIP_V2].[dbo].[XtraViewOffenForMahnung] where JTLFibuVorgangID = " + ((int)position["JTLFibuVorgangID"]).ToString(), global::App.Text.StringTable.GetText118()).Rows[0];
				VorgangTable.Rows.Add(item.ItemArray);
			}
		}
		// The reminder's KundenNr is matched against KundenNrExt of the address view; a row must
		// exist.
		address = AppState.Sql.QueryRowOrTable("SELECT * FROM [dbo].[XtraViewAdresseMahnung] where [KundenNrExt] = " + reminder["KundenNr"]?.ToString(), global::App.Text.StringTable.GetText118()).Rows[0];
		AdressenTable.Rows.Add(address.ItemArray);
	}

	private void AddOpenItem(int documentId)
	{
		// A document already referenced by an item's StornoVerweisId is skipped; otherwise the
		// query matches the document itself or an item pointing to it, and only the first row is
		// added.
		if (VorgangTable.Select("StornoVerweisId = " + documentId.ToString()).Length != 0)
			return;
		string query = "SELECT * FROM [GDIP_V2].[dbo].[XtraViewOffenForMahnung] where JTLFibuVorgangID = " + documentId.ToString() + " or StornoVerweisId = " + documentId.ToString() + " option(recompile)";
		System.Data.DataRow item = AppState.Sql.QueryRowOrTable(query, global::App.Text.StringTable.GetText118()).Rows[0];
		VorgangTable.Rows.Add(item.ItemArray);
	}

	private void AddRelations(bool existing = false)
	{
		// Parent columns come first. Adding a relation this way also creates a unique constraint
		// on the parent column, so the address, reminder and open-item tables must hold no
		// duplicate keys here.
		Data.Relations.Add(AdressenTable.Columns["KundenNr"], MahnungTable.Columns["KundenNr"]);
		Data.Relations.Add(MahnungTable.Columns["MahnungID"], MahnungPositionTable.Columns["MahnungID"]);
		Data.Relations.Add(VorgangTable.Columns["RechnungsId"], MahnungPositionTable.Columns["RechnungsId"]);
	}

	private void CreateForDueItems(System.DateTime dueDate)
	{
		// Only items already past due with an open amount above zero are loaded.
		Data.LoadBindingSource("tbVorgangsKopf", "SELECT * FROM [GDIP_V2].[dbo].[XtraViewOffenForMahnung] where FälligkeitsDatum < GETDATE() and OP > 0", false);
		// The items are taken customer by customer, so the level settings read for a customer's
		// reminder are the ones its positions get.
		foreach (System.Data.DataRow item in VorgangTable.Select("", "KundenNr"))
		{
			int customerNo = System.Convert.ToInt32(item["KundenNr"]);
			System.Data.DataRow reminder = this.GetOrCreateReminder(customerNo, item);
			// The level comes from the reminder, not the item, so every position of one customer's
			// reminder gets the same level, fee and rate.
			int level = global::App.ValueConverter.ToIntOrDefault(reminder["MahnStufe"], 0);
			System.Data.DataRow position = MahnungPositionTable.NewRow();
			position["MahnungID"] = reminder["MahnungID"];
			position["JTLFibuVorgangID"] = item["JTLFibuVorgangID"];
			position["AktiveMahnStufe"] = level;
			// The reminder's level is at most 3, the last of the arrays' four entries.
			position["Gebuehr"] = Gebuehr[level];
			position["ZinsSatz"] = Zinssatz[level];
			MahnungPositionTable.Rows.Add(position);
			// Items due now or earlier get the level and a due date pushed out by that level's
			// days, e.g. level 2 with Tage[2] = 14 sets it 14 days from now.
			if ((System.DateTime)item["FälligkeitsDatum"] <= System.DateTime.Now)
			{
				item["AktiveMahnStufe"] = level;
				item["FälligkeitsDatum"] = System.DateTime.Now.AddDays(Tage[level]);
			}
		}
	}

	private void CreateForItem(int documentId)
	{
		// Loads just the one document; the loop matches CreateForDueItems except for the condition
		// on the update.
		Data.LoadBindingSource("tbVorgangsKopf", "SELECT * FROM [GDIP_V2].[dbo].[XtraViewOffenForMahnung] where JTLFibuVorgangID =" + documentId.ToString() + ";", false);
		foreach (System.Data.DataRow item in VorgangTable.Rows)
		{
			int customerNo = System.Convert.ToInt32(item["KundenNr"]);
			System.Data.DataRow reminder = this.GetOrCreateReminder(customerNo, item);
			int level = global::App.ValueConverter.ToIntOrDefault(reminder["MahnStufe"], 0);
			System.Data.DataRow position = MahnungPositionTable.NewRow();
			position["MahnungID"] = reminder["MahnungID"];
			position["JTLFibuVorgangID"] = item["JTLFibuVorgangID"];
			position["AktiveMahnStufe"] = level;
			position["Gebuehr"] = Gebuehr[level];
			position["ZinsSatz"] = Zinssatz[level];
			MahnungPositionTable.Rows.Add(position);
			// Only the requested document gets the new level and due date.
			if (System.Convert.ToInt32(item["JTLFibuVorgangID"]) == documentId)
			{
				item["AktiveMahnStufe"] = level;
				item["FälligkeitsDatum"] = System.DateTime.Now.AddDays(Tage[level]);
			}
		}
	}

	private System.Data.DataRow GetOrCreateReminder(int customerNo, System.Data.DataRow item)
	{
		// The table also holds all stored reminders; only those added in this run are reused.
		System.Data.DataRow[] existing = MahnungTable.Select("KundenNr = " + customerNo.ToString(), "", System.Data.DataViewRowState.Added);
		// One reminder per customer per run: later items of the same customer join the first
		// reminder created for it.
		if (existing.Length != 0)
			return existing[0];
		else
		{
			System.Data.DataRow settings, reminder;
			int level;
			// The first new customer loads the address table filtered to itself; later customers
			// have their row copied in from a separate query.
			if (!Data.Tables.Contains(global::App.Text.StringTable.CachedString936()))
				Data.LoadBindingSource(global::App.Text.StringTable.CachedString936(), "SELECT * FROM [dbo].[XtraViewAdresseMahnung] where [KundenNrExt] = " + customerNo.ToString(), true);
			else
			{
				System.Data.DataRow newAddress = Data.Tables[global::App.Text.StringTable.CachedString936()].NewRow();
				System.Data.DataRow source = AppState.Sql.QueryRowOrTable("SELECT * FROM [dbo].[XtraViewAdresseMahnung] where [KundenNrExt] = " + customerNo.ToString(), global::App.Text.StringTable.GetText118()).Rows[0];
				global::Grids.RowCopier.CopyRow(source, newAddress);
				Data.Tables[global::App.Text.StringTable.CachedString936()].Rows.Add(newAddress);
			}
			// A settings row must exist for the customer in the given section, since row 0 is read
			// unchecked.
			settings = AppState.Sql.QueryRowOrTable("SELECT *  FROM [GDIP_V2].[dbo].[tbMahnstufeKeyValueList] where KeyVal = " + customerNo.ToString() + "and KeySection = 'TORDENIA_MAHNUNG'", global::App.Text.StringTable.GetText118()).Rows[0];
			// Day counts fill all four entries; fee, rate, title and text keep entry 0 at zero or
			// empty and take levels 1 to 3 from the numbered keys.
			Tage = new int[] {global::App.ValueConverter.ToIntOrDefault(settings["KeyFloat"], 0), global::App.ValueConverter.ToIntOrDefault(settings["KeyFloat1"], 0), global::App.ValueConverter.ToIntOrDefault(settings["KeyFloat2"], 0), global::App.ValueConverter.ToIntOrDefault(settings["KeyFloat3"], 0)};
			Gebuehr = new double[] {0.00d, global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat4"], 0.00d, 10), global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat5"], 0.00d, 10), global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat6"], 0.00d, 10)};
			Zinssatz = new double[] {0.00d, global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat7"], 0.00d, 10), global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat8"], 0.00d, 10), global::App.ValueConverter.ToDoubleOrDefault(settings["KeyFloat9"], 0.00d, 10)};
			Bezeichnung = new string[] {"", settings["KeyValue"].ToString(), settings["KeyValue1"].ToString(), settings["KeyValue2"].ToString()};
			MahnText = new string[] {"", settings["KeyValue3"].ToString(), settings["KeyValue4"].ToString(), settings["KeyValue5"].ToString()};
			reminder = MahnungTable.NewRow();
			reminder["MahnungID"] = NextMahnungID;
			NextMahnungID++;
			// An item at level 2 gives a reminder at level 3; an item already at the last level (3)
			// stays there.
			level = System.Math.Min(global::App.ValueConverter.ToIntOrDefault(item["AktiveMahnStufe"], 0), Bezeichnung.Length - 2);
			reminder["MahnStufe"] = level + 1;
			reminder["MahnungDatum"] = System.DateTime.Now;
			reminder["KundenNr"] = item["KundenNr"];
			reminder["MahnungBezeichnung"] = Bezeichnung[level + 1];
			reminder["MahnungText"] = MahnText[level + 1];
			// The fee is the one for the new level, e.g. an item at level 0 gives level 1 and
			// Gebuehr[1].
			reminder["MahnungGebuehr"] = Gebuehr[level + 1];
			MahnungTable.Rows.Add(reminder);
			// The row just added is the table's last row.
			return MahnungTable.Rows[MahnungTable.Rows.Count - 1];
		}
	}
}

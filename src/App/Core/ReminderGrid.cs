/*
 * Shows one address's reminders in a grid and drives deleting, editing and printing them. The
 * reminder table is loaded once into a lazily created data set and exposed through a binding
 * source, which ApplyGridFormat expects the grid to be bound to. The editor and print methods each
 * build a ReminderRun for their case and hand its data set to a report dialog. Only the print path
 * saves the reminder, position and item tables back, and only when that dialog returns Yes.
 */
namespace App.Core;

internal class ReminderGrid
{
	/// <summary>
	/// Created on first use of DS and kept for the life of the object, so MahnTable and MahnBinding
	/// share one data set.
	/// </summary>
	private global::Core.AppDataSet _ds;

	/// <summary>
	/// Set by the constructor and appended to a fixed prefix in the preview count of MahnTable's
	/// query; changing it later has no effect once the table is loaded, since that query runs only
	/// once.
	/// </summary>
	public int adressCode = 0;

	public ReminderGrid(int addressCode)
	{
		adressCode = addressCode;
	}

	private global::Core.AppDataSet DS
	{
		get
		{
			if (_ds == null)
				_ds = new global::Core.AppDataSet("dsMahnung");
			return _ds;
		}
	}

	public System.Data.DataTable MahnTable
	{
		get
		{
			// Loaded only on the first read; later reads return the cached table. Each row also
			// carries a Vorschau count of tbSaveFiles rows whose user id equals the prefix
			// followed by the address code's digits.
			if (!DS.Tables.Contains("tbMahnung"))
				DS.LoadBindingSource("tbMahnung", "SELECT [MahnungID],[MahnStufe],[MahnungDatum],[JTLFibuVorgangID],[MahnungBezeichnung],[MahnungText],[MahnungGebuehr],[KundenNr],[OP],[RechnungsDatum],[FälligkeitsDatum]\r\n      ,(SELECT COUNT(*) FROM [GDIP_V2].[dbo].[tbSaveFiles] Where tbSaveFiles.UsrID = -232" + adressCode.ToString() + " and tbSaveFiles.SaveKey = 'dsMahnung___tbMahnung___IbMahnung') as [Vorschau] FROM [dbo].[XtraMahnung]", false);
			return DS.Tables["tbMahnung"];
		}
	}

	public void ApplyGridFormat(global::App.Ui.GridView grid)
	{
		// Kunde and Bruttowert are hidden by name; a column the bound table does not contain is
		// skipped.
		foreach (string column in "Kunde,Bruttowert".Split(','))
			if (grid.Columns[column] != null)
				grid.Columns[column].Visible = false;
		// These columns are indexed directly, without the null check used for the hidden ones, so
		// the bound table must contain every one of them.
		grid.Columns["MahnungDatum"].Width = 75;
		grid.Columns["MahnungDatum"].HeaderText = "Datum";
		grid.Columns["MahnungDatum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		grid.Columns["MahnStufe"].Width = 50;
		grid.Columns["MahnStufe"].HeaderText = "Stufe";
		grid.Columns["MahnStufe"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		grid.Columns["MahnungGebuehr"].Width = 70;
		grid.Columns["MahnungGebuehr"].HeaderText = "Gebühr";
		grid.Columns["MahnungGebuehr"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
		// Shows the fee with two decimal places, e.g. 5 as 5.00 in an English culture.
		grid.Columns["MahnungGebuehr"].DefaultCellStyle.Format = "n2";
		grid.Columns["OP"].Width = 75;
		grid.Columns["RechnungsDatum"].Width = 75;
		grid.Columns["RechnungsDatum"].HeaderText = "Beleg-Dat";
		grid.Columns["RechnungsDatum"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
		// Fill gives the text column the width left over by the fixed-width columns.
		grid.Columns["MahnungText"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
		grid.SaveVersion = global::App.Text.StringTable.GetText42();
	}

	public System.Windows.Forms.BindingSource MahnBinding
	{
		get
		{
			// Reading MahnTable loads the table if needed, so the binding source exists before
			// GetBindingSource is asked for it.
			if (MahnTable != null)
				return DS.GetBindingSource("tbMahnung");
			else
				return null;
		}
	}

	public void DeleteReminder(int reminderId)
	{
		if (System.Windows.Forms.DialogResult.Yes == global::App.Ui.DialogHelper.ShowConfirmDialog("Mahnantrag", "Möchten Sie die schon ausgedruckte Mahnung löschen ?", 1, "O", "Nein", false))
		{
			// The binding's current row is removed in memory and the stored row with the given id
			// is deleted; the two are not linked, so the caller must pass the id of that current
			// row.
			MahnBinding.Remove(MahnBinding.Current);
			AppState.Sql.TryExecuteScalar("DELETE FROM [XtraMahnung] WHERE [MahnungID] = " + reminderId.ToString());
		}
	}

	public void ShowReminderEditor(int reminderId)
	{
		// A positive reminderId makes ReminderRun take its load branch, so the date, document id
		// and reprint flag are not used.
		ReminderRun run = new ReminderRun(System.DateTime.Now, 0, false, reminderId);
		global::App.Invoicing.PaymentModes dialog = new global::App.Invoicing.PaymentModes();
		dialog.Text = "Mahnliste für Kunden - SumAmount: {=$n2:e_SumAmount;-}";
		dialog.FormPath = "Mahnung/Liste.lbl";
		dialog.autoMastermode = (combit.ListLabel20.LlAutoMasterMode)1;
		dialog.ListLabelEngine.SetDataBinding(run.Data, global::App.Text.StringTable.CachedString936());
		// Unlike ShowPrintDialog, nothing is saved after this dialog closes.
		dialog.ShowDialog();
	}

	public static void PrintReminder(int documentId, bool reprint)
	{
		// With reprint set, the run reloads the last reminder stored for the document; otherwise
		// it builds a new reminder for that document, or for all due items when documentId is 0.
		ReminderRun run = new ReminderRun(System.DateTime.Now, documentId, reprint, 0);
		ShowPrintDialog(run.Data, "tbMahnung", "Mahnung/Liste.lbl");
	}

	public static void PrintReminders(System.DateTime dueDate, int documentId)
	{
		ReminderRun run = new ReminderRun(dueDate, documentId, false, 0);
		// documentId 0 selects the run over all due items and the first form; any other id builds
		// a reminder for that document and uses the second form.
		ShowPrintDialog(run.Data, documentId == 0 ? "Neue Mahnung(en) erstellen, ohne Drucken" : "Erneute Druckversion der Mahnung(en)", documentId == 0 ? "Mahnung/Liste.lbl" : "Mahnung/Liste2.lbl");
	}

	private static void ShowPrintDialog(global::Core.AppDataSet data, string title, string formPath)
	{
		global::App.Invoicing.PaymentModes dialog = new global::App.Invoicing.PaymentModes();
		dialog.Text = "Mahnung(en) fertig stellen: " + title;
		dialog.FormPath = formPath;
		dialog.autoMastermode = (combit.ListLabel20.LlAutoMasterMode)1;
		dialog.ListLabelEngine.SetDataBinding(data, global::App.Text.StringTable.CachedString936());
		dialog.ShowDialog();
		// Reminders are saved before their positions, which refer to them by MahnungID.
		if (System.Windows.Forms.DialogResult.Yes == dialog.DialogResult)
		{
			data.SaveTable("tbMahnung", false);
			data.SaveTable("tbMahnungPosition", false);
			data.SaveTable("tbVorgangsKopf", false);
		}
	}
}

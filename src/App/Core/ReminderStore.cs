/*
 * Holds one process-wide reminder data set for choosing reminders and their positions in combo
 * boxes and searches. The first read of Data loads reminders and positions, relates them by
 * MahnungID and chains the position binding source to the reminder one, so the position list
 * follows the current reminder. Every other member reads through Data, so any of them triggers
 * that load, and assigning Data replaces the set for all callers.
 */
namespace App.Core;

public class ReminderStore
{
	private static global::Core.AppDataSet _ds;

	public static global::Core.AppDataSet Data
	{
		get
		{
			if (_ds == null)
			{
				_ds = new global::Core.AppDataSet("dsMahnung");
				_ds.LoadBindingSource("tbMahnung", "SELECT [MahnungID],[MahnungBezeichnung] FROM [dbo].[XtraMahnung]", true);
				_ds.LoadBindingSource("tbMahnungPosition", "SELECT tbMahnungPosition.* ,fkt_DocumentFullName = [GDIP_V2].dbo.funcTableViewShortName(JTLFibuVorgangID , 0x0 , 3) FROM [dbo].[XtraMahnungPosition]", true);
				// The relation's name MahnPos is the data member the position binding uses below,
				// and its constraint requires unique reminder ids.
				Data.Relations.Add(new System.Data.DataRelation("MahnPos", Data.Tables["tbMahnung"].Columns["MahnungID"], Data.Tables["tbMahnungPosition"].Columns["MahnungID"], true));
				Data.GetBindingSource("tbMahnungPosition").DataSource = Data.GetBindingSource("tbMahnung");
				Data.GetBindingSource("tbMahnungPosition").DataMember = "MahnPos";
			}
			return _ds;
		}
		set
		{
			_ds = value;
		}
	}

	public static System.Data.DataRowView CurrentMahn
	{
		get
		{
			return (System.Data.DataRowView)Data.GetBindingSource("tbMahnung").Current;
		}
	}

	public static System.Data.DataRowView CurrentMahnPos
	{
		get
		{
			return (System.Data.DataRowView)Data.GetBindingSource("tbMahnungPosition").Current;
		}
	}

	public static System.Data.DataTable Table
	{
		get
		{
			return Data.Tables["tbMahnung"];
		}
	}

	public static System.Data.DataTable TablePos
	{
		get
		{
			return Data.Tables["tbMahnungPosition"];
		}
	}

	public static string SuchSpalte = "fkt_DocumentFullName";

	public static void BindCombo(System.Windows.Forms.ComboBox comboBox, string valueMember = "", string displayMember = "")
	{
		if (valueMember == "")
			valueMember = "MahnungID";
		if (displayMember == "")
			displayMember = SuchSpalte;
		global::App.Business.ComboBoxBinder.BindDataTable((object)comboBox, valueMember, displayMember, Data.Tables["tbMahnung"]);
	}

	public static void SelectDefault(System.Windows.Forms.ComboBox comboBox)
	{
		if (Data.Tables["tbMahnung"].Rows.Count == 0)
			return;
		// Selects the id of the first reminder row, and only when it is positive.
		if (DefaultValue > 0)
			comboBox.SelectedValue = DefaultValue;
	}

	public static int DefaultValue
	{
		get
		{
			// An id that does not convert to a positive number makes SelectDefault leave the combo
			// alone.
			return global::App.ValueConverter.ToIntOrDefault(DataRowHelper.FirstOrNewRow(Data.Tables["tbMahnung"])["MahnungID"], 0);
		}
	}

	public static void ChooseReminder(System.Windows.Forms.ComboBox comboBox, global::App.Business.SearchMode mode = global::App.Business.SearchMode.Mahnung)
	{
		string valueMember = "MahnungID";
		// Position mode binds on MahnungsPosID, and the same member is read from the dialog's
		// chosen row.
		if (mode == global::App.Business.SearchMode.MahnungPos)
			valueMember = "MahnungsPosID";
		global::AddressEditor.DunningPositionForm dialog = new global::AddressEditor.DunningPositionForm(mode, 0);
		dialog.ShowDialog();
		// OK rebinds and selects the chosen row; Yes only rebinds; any other result changes
		// nothing.
		if (System.Windows.Forms.DialogResult.OK == dialog.DialogResult)
		{
			BindCombo(comboBox, valueMember, "");
			if (CurrentMahn != null)
				comboBox.SelectedValue = dialog.MahnRow[valueMember];
		}
		else if (System.Windows.Forms.DialogResult.Yes == dialog.DialogResult)
			BindCombo(comboBox, valueMember, "");
	}

	public static int GetPositionValue(int reminderId, int documentId)
	{
		// The first matching position is indexed directly, so a position for this reminder and
		// document must be in the table.
		return global::App.ValueConverter.ToIntOrDefault(System.Linq.Enumerable.FirstOrDefault(TablePos.Select("MahnungID = " + reminderId.ToString() + " AND JTLFibuVorgangID =" + documentId.ToString()))["MahnungsPosID"], 0);
	}

	public static int GetReminderValue(int reminderId)
	{
		// Returns the given id when a reminder with it is loaded; the reminder must exist, since
		// the match is indexed directly.
		return global::App.ValueConverter.ToIntOrDefault(System.Linq.Enumerable.FirstOrDefault(Table.Select("MahnungID = " + reminderId.ToString()))["MahnungID"], 0);
	}
}

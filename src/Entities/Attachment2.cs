/*
 * Represents a stored attachment row linked to a process id, holding the document bytes, file
 * name, extension, remark, user and print type. Mapped setters go through EntityBase.SetProperty
 * with a column name from StringTable. Save binds the same names as SQL parameters. The NotMapped
 * display fields are plain storage. LoadByVorgangsId replaces the shared static Liste for one
 * process. OpenDocument reads the bytes back by ID, writes them to a file and starts that file.
 */
using App.Archiving;

using App;

using App.Core;

using App.Text;

using Core;

using Entities;

using System;
using System.Diagnostics;



using System.ComponentModel;

using System.ComponentModel.DataAnnotations;

using System.ComponentModel.DataAnnotations.Schema;

using System.Data;

using System.Data.SqlClient;


using System.IO;

using System.Runtime.CompilerServices;

using System.Text.RegularExpressions;


namespace Entities;

public class Attachment2 : EntityBase
{
	private int id;
	private int vorgangsid;

	private DateTime date;

	private int usernr;
	private int drucktyp;

	private string bem;

	private string file;

	private string ex;

	private byte[] content;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cno;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cnp;

	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private string cnq;

	/// <summary>
	/// Backing store for Liste, one list shared by every instance and replaced by each
	/// LoadByVorgangsId call.
	/// </summary>
	[DebuggerBrowsable(DebuggerBrowsableState.Never)]
	private static BindingList<Attachment2> cnr;

	/// <summary>
	/// When true, Save skips the existence check and keeps its first command text.
	/// </summary>
	private bool insert = false;

	[Key]
	public int ID
	{
		get
		{
			return id;
		}
		set
		{
			SetProperty(ref id, value, StringTable.StringAt528());
		}
	}

	public int VorgangsID
	{
		get
		{
			return vorgangsid;
		}
		set
		{
			SetProperty(ref vorgangsid, value, StringTable.GetText41());
		}
	}

	public DateTime Datum
	{
		get
		{
			return date;
		}
		set
		{
			SetProperty(ref date, value, StringTable.GetText47());
		}
	}

	public int UserNr
	{
		get
		{
			return usernr;
		}
		set
		{
			SetProperty(ref usernr, value, StringTable.StringAt730());
		}
	}

	public int DruckTyp
	{
		get
		{
			return drucktyp;
		}
		set
		{
			SetProperty(ref drucktyp, value, StringTable.GetString6629());
		}
	}

	/// <summary>
	/// The limit of 250 matches the size Save gives the Bemerkung parameter. The ext limit of 5
	/// likewise matches its parameter size.
	/// </summary>
	[MaxLength(250, ErrorMessage = "Die Bemerkung darf nicht größer als 250 Zeichen sein")]
	public string Bemerkung
	{
		get
		{
			return bem;
		}
		set
		{
			SetProperty(ref bem, value, StringTable.GetText49());
		}
	}

	[MaxLength(250, ErrorMessage = "Die DateiName darf nicht größer als 250 Zeichen sein")]
	public string filename
	{
		get
		{
			return file;
		}
		set
		{
			SetProperty(ref file, value, StringTable.FileNameColumn());
		}
	}

	[MaxLength(5, ErrorMessage = "Die Extension darf nicht größer als 5 Zeichen sein")]
	public string ext
	{
		get
		{
			return ex;
		}
		set
		{
			SetProperty(ref ex, value, StringTable.ExtensionColumn());
		}
	}

	public byte[] PdfDatei
	{
		get
		{
			return content;
		}
		set
		{
			SetProperty(ref content, value, StringTable.GetString6630());
		}
	}

	[NotMapped]
	public string UserLogin
	{
		get
		{
			return cno;
		}
		set
		{
			cno = value;
		}
	}

	[NotMapped]
	public string AnzeigeName
	{
		get
		{
			return cnp;
		}
		set
		{
			cnp = value;
		}
	}

	[NotMapped]
	public string DruckTypName
	{
		get
		{
			return cnq;
		}
		set
		{
			cnq = value;
		}
	}

	public static BindingList<Attachment2> Liste
	{
		get
		{
			return cnr;
		}
		set
		{
			cnr = value;
		}
	}

	/// <summary>
	/// A null result from ListLoader becomes an empty list, so both Liste and the returned list are
	/// non-null after this call.
	/// </summary>
	public static BindingList<Attachment2> LoadByVorgangsId(int vorgangsId)
	{
		BindingList<Attachment2> bindingList = ListLoader.LoadList<Attachment2>(string.Format(StringTable.GetString6631(), vorgangsId));
		BindingList<Attachment2> result;
		if (bindingList == null)
		{
			result = new BindingList<Attachment2>();
		}
		else
		{
			result = bindingList;
		}
		Liste = result;
		return result;
	}

	public void Save()
	{
		string cmdText = StringTable.GetString6632();
		// The existence query is formatted with ID. The GetString6634 command is used only when
		// insert is false and such a row is found.
		if (!insert && AppState.Sql.Exists(string.Format(StringTable.GetString6633(), ID), StringTable.GetText5()))
		{
			cmdText = StringTable.GetString6634();
		}
		SqlCommand sqlCommand = new SqlCommand(cmdText);
		// Each parameter name is the same StringTable text that the matching property setter
		// passes to SetProperty.
		SqlParameterExtensions.AddIntParameter(sqlCommand.Parameters, StringTable.StringAt528(), ID, null);
		SqlParameterExtensions.AddIntParameter(sqlCommand.Parameters, StringTable.GetText41(), VorgangsID, null);
		// SqlDbType.Date keeps only the date part, so any time of day in Datum is not written.
		sqlCommand.Parameters.Add(StringTable.GetText47(), SqlDbType.Date).Value = Datum;
		SqlParameterExtensions.AddIntParameter(sqlCommand.Parameters, StringTable.StringAt730(), UserNr, null);
		SqlParameter sqlParameter = sqlCommand.Parameters.Add(StringTable.GetString6630(), SqlDbType.VarBinary);
		// A parameter whose Value is null is not sent at all, so a missing document is written as
		// DBNull instead.
		object value = PdfDatei;
		if (value == null)
		{
			value = DBNull.Value;
		}
		sqlParameter.Value = value;
		SqlParameterExtensions.AddIntParameter(sqlCommand.Parameters, StringTable.GetString6629(), DruckTyp, null);
		SqlParameterExtensions.AddSizedParameter(sqlCommand.Parameters, StringTable.GetText49(), 250, Bemerkung, SqlDbType.NVarChar);
		SqlParameterExtensions.AddSizedParameter(sqlCommand.Parameters, StringTable.FileNameColumn(), 250, filename, SqlDbType.NVarChar);
		SqlParameterExtensions.AddSizedParameter(sqlCommand.Parameters, StringTable.ExtensionColumn(), 5, ext, SqlDbType.NVarChar);
		// The connection lives only for this one command and is disposed when the block ends, even
		// if ExecuteNonQuery throws.
		using (SqlConnection sqlConnection = new SqlConnection(AppState.Sql.ConnectionString))
		{
			sqlCommand.Connection = sqlConnection;
			sqlConnection.Open();
			sqlCommand.ExecuteNonQuery();
		}
	}

	public void OpenDocument(string number, string suffix, ProcessType processType)
	{
		using SqlConnection sqlConnection = new SqlConnection(AppState.Sql.ConnectionString);
		sqlConnection.Open();
		SqlCommand sqlCommand = sqlConnection.CreateCommand();
		// ID is appended as decimal text, so the query text holds only digits and an optional
		// minus sign.
		sqlCommand.CommandText = StringTable.SelectPdfDateiById() + ID.ToString();
		byte[] array = sqlCommand.ExecuteScalar() as byte[];
		// A NULL or zero-length document returns without creating a file or starting anything.
		if (((array != null) ? array.Length : 0) == 0)
		{
			return;
		}
		string text = filename;
		if (ValueConverter.IsEmpty(text, false))
		{
			// If number matches the pattern, the name is processType.Kuerzel, GetText17, number,
			// GetText17, suffix. Otherwise GetText5 replaces the first two parts. processType is
			// only read in the matching branch.
			text = (Regex.IsMatch(number, StringTable.GetString6635()) ? (processType.Kuerzel + StringTable.GetText17()) : StringTable.GetText5()) + number + StringTable.GetText17() + suffix;
		}
		// Any directory part of the stored or built name is dropped, so GetFullPath resolves the
		// name against the current working directory.
		text = Path.GetFileName(text);
		text = StringExtensions.GetUniqueFileName(Path.GetFullPath(text), true);
		File.WriteAllBytes(text, array);
		// The creation time is set from Datum as read from this instance, not from the database.
		File.SetCreationTime(text, Datum);
		Process.Start(text);
	}
}

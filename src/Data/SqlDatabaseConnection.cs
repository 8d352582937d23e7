/*
 * Holds the settings for one SQL Server connection, builds connection strings from them, tests
 * whether the server can be reached and the login works, and stores the settings in an INI file.
 * Load reads the INI values and finishes with TestLogin. Save runs TestConnection and writes only
 * when it succeeds. Both tests update the Status flags, and the Status setter re-derives sqlMaster
 * and sqlUser from them. The static Connection property holds a shared instance. Setting it to
 * null creates a new instance, loads it and reports the result in message boxes.
 */
using App;
using App.Controls;
using App.Entities;
using App.Resources;
using App.SerialNumbers;
using Grids;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using static App.Core.AppContext;
using static App.Core.AppSettings;
using AccessRights2 = App.Archiving.ConnectionFlags;

namespace Data
{
	public class SqlDatabaseConnection : EntityBase
	{
		string instanz;
		string database;
		string user;
		string password;
        bool integratedsecurity = false;
        int port;

        string path;
		string mail;
		SqlAccess sql;

		/// <summary>
		/// Status starts as nothing, and master and sqluser mirror its MasterRights and UserRights
		/// flags. trustcert starts true, so connection strings contain True for that setting until
		/// Load reads the INI value.
		/// </summary>
		AccessRights2 state = AccessRights2.nothing;
		bool master = false;
		bool sqluser = false;
		bool trustcert = true;

		#region was zu Schreiben ist

		public string Instanz
		{
			get => instanz;
			set => this.SetField(ref instanz , value);
		}

		public string DataBase
		{
			get => database;
			set => this.SetField(ref database , value);
		}

		public string User
		{
			get => user;
			set => this.SetField(ref user , value);
		}

		public string Password
		{
			get => password;
			set => this.SetField(ref password , value);
		}

		public bool IntegratedSecurity
		{
			get => integratedsecurity;
			set => this.SetField(ref integratedsecurity , value);
		}

		public int Port
		{
			get => port;
			// Port values of 0 or less leave the port out of both connection strings.
			set => this.SetField(ref port , DataExtensions.ConvertOrDefault(value, 0));
		}

		/// <summary>
		///Im Ini gespeicherter Pfad für die Datenbank-Sicherungen
		/// </summary>
		public string BackupPfad
		{
			get => path;
			set => this.SetField(ref path , value);
		}
		public string eMail
		{
			get => mail;
			set => this.SetField(ref mail , value);
		}

		public AccessRights2 Status
		{
			get => state;
			set
			{
				// After storing the flags, the setter writes the master field directly and sets
				// sqlUser through its property. Any assignment to Status therefore overwrites both
				// booleans, and assigning nothing clears them.
				this.SetField(ref state , value);
				master	= state.HasFlag(AccessRights2.MasterRights);
				sqlUser	= state.HasFlag(AccessRights2.UserRights);
			}
		}

		public bool sqlMaster
		{
			get => master;
			set => this.SetField(ref master , value);
		}

		public bool sqlUser
		{
			get => sqluser;
			set => this.SetField(ref sqluser , value);
		}

		public bool TrustServerCertificate
		{
			get => trustcert;
			set => this.SetField(ref trustcert , value);
		}

		/// <summary>
		/// Example: Instanz "srv", Port 1500, DataBase "db" and IntegratedSecurity true give
		/// server=srv,1500;Database=db;Integrated Security=SSPI, followed by the StringTable.alG()
		/// text, True and ;Connection Timeout=6. With Port 0 the ",1500" part is dropped.
		/// </summary>
		public string Connectionstring => "server=" + Instanz + (Port > 0 ? string.Format(",{0}",Port) : string.Empty) + WithDataBase + ";" + SqlAuth + StringTable.alG() + TrustServerCertificate.ToString() + ";Connection Timeout=6";

		/// <summary>
		/// Same as Connectionstring but without the Database segment. CanConnectToServer uses it
		/// through CreateCommand(true), so the server can be reached even when the configured
		/// database cannot.
		/// </summary>
		public string MasterConnectionstring => "server=" + Instanz + (Port > 0 ? string.Format(",{0}", Port) : string.Empty) + ";" + SqlAuth + StringTable.alG() + TrustServerCertificate.ToString() + ";Connection Timeout=6";

		string SqlAuth => IntegratedSecurity ? "Integrated Security=SSPI" : "User ID=" + User + ";Password=" + Password;
		string WithDataBase => DataBase.IsEmptyOrWhitespace(false) ? string.Empty : ";Database=" + DataBase;

		public SqlAccess SQL => sql ?? new SqlAccess();

		/// <summary>
		/// Each read returns a new SqlConnection that is not yet open. The caller opens and
		/// disposes it.
		/// </summary>
		public SqlConnection connection => CreateConnection();

		#endregion

		#region andere SQL-Methoden

		public SqlConnection CreateConnection(bool f = false) => new SqlConnection(f ? MasterConnectionstring : Connectionstring);

		public SqlCommand CreateCommand(bool f = false)
		{
			SqlCommand cmd ;
			cmd=new SqlCommand();
			// The connection is not opened here. Disposing the command does not dispose this
			// connection, which is why CanConnectToServer wraps it in its own using block.
			cmd.Connection=CreateConnection(f);
			return cmd;
		}

		#region Test-Methoden

		/// <summary>
		/// Returns StringTable.l() on success, otherwise an error text. Save treats any
		/// other result as failure. The server check runs first and updates Status.
		/// </summary>
		public string TestConnection(string f = "")
		{
			if (f.IsEmptyOrWhitespace(false))
				f = Connectionstring;
			// This check uses the master string, so a wrong database name passes here and shows up
			// when the connection below is opened. A failed check also resets Status to nothing.
			if (!CanConnectToServer())
				return StringTable.GetCachedString1042();

			using (SqlCommand command = new SqlCommand(StringTable.ali(), new SqlConnection(f)))
			{
				try
				{
					command.Connection.Open();
					string version = command.ExecuteScalar().ToString();
					// The query must return a non-null scalar. Otherwise ToString throws, and the
					// catch returns the error text instead of StringTable.l().
					return StringTable.l();
				}
				catch (Exception e)
				{
					return StringTable.alJ() + e.Message;
				}
				finally
				{
					if (command.Connection.State == System.Data.ConnectionState.Open)
						command.Connection.Close();
				}
			}
		}

		bool CanConnectToServer()
		{
			try
			{
				using (SqlCommand cmd = CreateCommand(true))
				{
					using (var con = cmd.Connection)
					{
						con.Open();
						// Adds the Server flag and keeps the others.
						Status|=AccessRights2.Server;
						return true;
					}
				}
			}
			catch
			{
				// Any failure clears every flag, and through the Status setter it also clears
				// sqlMaster and sqlUser.
				Status=AccessRights2.nothing;
				return false;
			}
		}

		public bool TestLogin(string f = "")
		{
			// Only an exact empty string selects Connectionstring. Whitespace is used as given.
			string con = f != string.Empty ? f : Connectionstring;
			try
			{
				using (var testConn = new SqlConnection(con))
				{
					testConn.Open(); // echter Login-Test

					// master-Prüfung
					bool connectedWithmaster = DatabaseAccessible(testConn , StringTable.GetString2497());
					if (connectedWithmaster)
					{
						Status	|= AccessRights2.Server|AccessRights2.MasterRights;
						sqlMaster	= true;
					}
					else
					{
						Status	&= ~(AccessRights2.MasterRights|AccessRights2.Server);
						sqlMaster	= false;
					}

					// DataBase-Prüfung (optional)
					bool userDB = DatabaseAccessible(testConn , DataBase);
					if (userDB)
					{
						Status   |= AccessRights2.DataBase | AccessRights2.UserRights;
						sqlUser	= true;
					}
					else
					{
						Status   &= ~(AccessRights2.DataBase|AccessRights2.UserRights);
						sqlUser	= false;
					}
					DatabaseInfo.RaiseErrorsChanged(con);
				}

				// True means the connection opened, not that either database check passed; Status
				// carries those results. Exceptions other than SqlException are not caught here.
				return true;
			}
			catch (SqlException ex)
			{
				// Codes 2, 53, 11001 and -2, and any unlisted code, reset Status to nothing and
				// clear both booleans, each case with its own toast. Code 18456 clears only
				// UserRights and sqlUser, keeping the Server and MasterRights flags.
				switch (ex.Number)
				{
					case 2:
					case 53:
					case 11001:
						Toast.Show(StringTable.alk() , StringTable.alL() , Color.Firebrick , 5000);
						Status=AccessRights2.nothing;
						sqlUser=sqlMaster=false;
						break;
					case 18456:
						Toast.Show(StringTable.alj() , StringTable.alK() , Color.Firebrick , 5000);
						Status&=~AccessRights2.UserRights;
						sqlUser=false;
						break;
					case -2:
						Toast.Show(StringTable.all() , StringTable.alM() , Color.Firebrick , 5000);
						Status=AccessRights2.nothing;
						sqlUser=sqlMaster=false;
						break;
					default:
						Toast.Show(string.Format(StringTable.alm() , ex.Number , ex.Message) , StringTable.EN() , Color.Firebrick , 5000);
						Status=AccessRights2.nothing;
						sqlUser=sqlMaster=false;
						break;
				}
				return false;
			}
		}

		bool DatabaseAccessible(SqlConnection conn , string DBname)
		{
			try
			{
				string sql = StringTable.alN() ;
				using (SqlCommand cmd = new SqlCommand(sql , conn))
				{
					cmd.Parameters.AddWithValue(StringTable.aln() , DBname);
					object result = cmd.ExecuteScalar();

					// A null scalar converts to 0 and gives false. A DBNull or any other exception
					// is caught and also gives false.
					return System.Convert.ToInt32(result) == 1;
				}
			}
			catch
			{
				return false;
			}
		}


		#endregion

		public bool Save()
		{
			// Nothing is written unless the result is exactly StringTable.l().
			string	v = TestConnection(Connectionstring);
			if (v!=StringTable.l())
			{
				MessageBox.Show(StringTable.alO() + v);
				return false;
			}

			// Every key goes to the StringTable.alo() section, under the same key Load reads for
			// that property.
			IniFile.Write(StringTable.alC() , Instanz , StringTable.alo());
			IniFile.Write(StringTable.ald() , Port.ToString() , StringTable.alo());
			IniFile.Write(StringTable.alc() , DataBase , StringTable.alo());
			IniFile.Write(StringTable.LookupString3196() , User , StringTable.alo());
			// The password is stored through CryptoHelper.Encrypt, and Load reads it back through CryptoHelper.Decrypt.
			IniFile.Write(StringTable.DT() , CryptoHelper.Encrypt(Password , string.Empty) , StringTable.alo());
			IniFile.Write(StringTable.alP() , IntegratedSecurity.ToString() , StringTable.alo());
			IniFile.Write(StringTable.alF() , TrustServerCertificate.ToString() , StringTable.alo());
			IniFile.Write(StringTable.CachedString2518() , BackupPfad , StringTable.alo());
			IniFile.Write(StringTable.GetCachedString1191() , eMail , StringTable.alo());

			return true;
		}

		/// <summary>
		///keine Verbindung zu einem DB-Server notwendig
		/// </summary>
		public void SavePaths( bool f)
		{
			// Writes only these two values, and under the StringTable.GetCachedString1144()
			// section rather than the alo() section that Load reads.
			IniFile.Write(StringTable.CachedString2518() , BackupPfad , StringTable.GetCachedString1144());
			IniFile.Write(StringTable.GetCachedString1191() , eMail , StringTable.GetCachedString1144());
		}

        /// <summary>
        /// An INI key that is absent falls back to the current property value. Returns the
        /// TestLogin result, so true means the login succeeded.
        /// </summary>
        public bool Load()
        {
            Instanz		= IniFile.Read(StringTable.alC() , StringTable.alo() , Instanz);
            DataBase	= IniFile.Read(StringTable.alc() , StringTable.alo() , DataBase);
            User		= IniFile.Read(StringTable.LookupString3196() , StringTable.alo() , User);
            // Unparsable text falls back to the current TrustServerCertificate value, while
            // IntegratedSecurity below falls back to false.
            TrustServerCertificate	= ValueConverter.ToBoolOrDefault(IniFile.Read(StringTable.alF() , StringTable.alo() , TrustServerCertificate.ToString()) , TrustServerCertificate);
            try
            {
                // If the key is missing, the fallback is the current Password (or
                // StringTable.alp() when it is null), encrypted the same way, so decrypting it
                // returns that same value.
                Password = CryptoHelper.Decrypt(IniFile.Read(StringTable.DT() , StringTable.alo() , CryptoHelper.Encrypt(Password??StringTable.alp() , string.Empty)) , string.Empty) ;
            }
            catch (Exception e)
            {
                Toast.Show(StringTable.alQ() , StringTable.alq() , Color.Red , 5000);
                System.Windows.Forms.MessageBox.Show(StringTable.alR());
                // A failed decryption ends the process after both notices, so Load does not return
                // in that case.
                Environment.Exit(0);
            }
            IntegratedSecurity  = ValueConverter.ToBoolOrDefault(IniFile.Read(StringTable.alP() , StringTable.alo() , IntegratedSecurity.ToString()) , false);
            Port				= ValueConverter.ConvertTo(IniFile.Read(StringTable.ald() , StringTable.alo() , Port.ToString()) , 0);

			BackupPfad			= IniFile.Read(StringTable.CachedString2518() , StringTable.alo() , BackupPfad);
			eMail				= IniFile.Read(StringTable.GetCachedString1191() , StringTable.alo() , eMail);
			return TestLogin(string.Empty);

        }

		/// <summary>
		/// v is the timeout in seconds and is used for both the browser query and the TCP connect.
		/// A nonzero Port skips the browser query even when an instance name is given. Example:
		/// "srv" with Port 0 is tried on TCP 1433 for up to v seconds.
		/// </summary>
		public static bool IsServerReachable(string Server, int Port = 0, int v = 4)
		{
			string host = Server;
			string instance = null;
            if (Server.IsEmptyOrWhitespace(false))
                return false;
            // Wenn ein Instanzname (z. B. Server\SQLEXPRESS) angegeben ist, trenne ihn
            if (Server.Contains(StringTable.J()))
			{
				var parts = Server.Split('\\');
				host = parts[0];
				instance = parts[1];
			}

			// A blank host, as produced by a leading separator, or a host equal to
			// StringTable.bN() is replaced by StringTable.alr().
			if(host==StringTable.bN() || string.IsNullOrWhiteSpace(host))
                host = StringTable.alr();

            // 1) Port bestimmen
            int port = Port;
			if (port == 0)
			{
				if (string.IsNullOrEmpty(instance))
				{
					port = 1433; // Standard-SQL Port
				}
				else
				{
					// 2) Port via SQL Browser (UDP 1434) ermitteln
					var resolved = ResolveInstancePort(host, instance, v);
					if (resolved.HasValue)
					{
						port = resolved.Value;
					}
					else
					{
						return false; // Instanz-Port nicht ermittelbar
					}
				}
			}

			// 3) TCP-Verbindungsversuch mit Timeout
			try
			{
				using (var client = new TcpClient())
				{
					var timeout = TimeSpan.FromSeconds(v);
					var asyncResult = client.BeginConnect(host, port, null, null);
					// On timeout the method returns false, and disposing the client abandons the
					// pending connect.
					bool connected = asyncResult.AsyncWaitHandle.WaitOne(timeout);

					if (!connected)
						return false; // Timeout → nicht erreichbar

					// EndConnect throws if the connect failed, and the catch turns that into a
					// toast and false.
					client.EndConnect(asyncResult);
					return true; // Erfolgreich verbunden
				}
			}
			catch (Exception ex)
			{
				Toast.Show(StringTable.alS() + ex.Message , StringTable.als() , Color.Crimson , 10000);
				return false; // Fehler beim Verbinden
			}
		}

		/// <summary>
		/// Sends the StringTable.alT() text followed by the instance name to UDP port 1434 on the
		/// host's first IPv4 address and reads one reply. Returns null when there is no IPv4
		/// address, the reply has no matching token, or anything throws, including a receive
		/// timeout.
		/// </summary>
		static int? ResolveInstancePort(string host, string instanceName, int v)
		{
			try
			{
				using (var udp = new UdpClient())
				{
					udp.Client.ReceiveTimeout = v * 1000; // Sekunden → ms
					udp.Client.SendTimeout = v * 1000;

					byte[] request = Encoding.ASCII.GetBytes(StringTable.alT() + instanceName);

					var ipAddresses = Dns.GetHostAddresses(host);
					var resolvedIp = ipAddresses.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
					if (resolvedIp == null)
						return null;

					// 3) UDP-Adresse konstruieren
					var endpoint = new IPEndPoint(resolvedIp, 1434);

					udp.Send(request, request.Length, endpoint);
					byte[] response = udp.Receive(ref endpoint);
					string responseStr = Encoding.ASCII.GetString(response);

					var parts = responseStr.Split(';');
					// The loop stops one token before the end, so parts[i + 1] always exists.
					// Example: tokens a, K, 1500, where K matches StringTable.LookupString3228()
					// ignoring case, return 1500. If the token after a match is not a number, the
					// scan continues.
					for (int i = 0; i < parts.Length - 1; i++)
					{
						if (parts[i].Equals(StringTable.LookupString3228(), StringComparison.OrdinalIgnoreCase))
						{
							if (int.TryParse(parts[i + 1], out int port))
							{
								return port;
							}
						}
					}
				}
			}
			catch
			{
				// Ignorieren – fallback
			}

			return null;
		}

		#endregion

		#region Datenbank

		/// <summary>
		/// With an empty f, the version text comes from this instance's query, falling back to the
		/// static AppSettings.Sql when that text is blank. With f given, f itself must parse as a
		/// Version unless the scalar test succeeds. new Version throws on text it cannot parse,
		/// including null.
		/// </summary>
		public Version GetVersion(string f = "")
		{
			if (f == string.Empty)
			{
				string _v = QueryValue<string>(StringTable.GetString2482());
				if (_v.IsEmptyOrWhitespace(false))
				{
					_v = Sql.QueryValueOrTable<string>(StringTable.GetString2483());
					return new(_v);
				}
				return new(_v);
			}

			return Sql.TryExecuteScalar(StringTable.GetString2484() + f + StringTable.GetString2485() + f + StringTable.alt()) ? new(StringTable.GetString2487()) : new(f);
		}

		public T QueryValue<T>(string f, SqlCommand cmd = null) => QueryValueCore<T>(f, cmd);

		public DataTable QueryTable(string SQLcommand, string tabellenname = "", SqlCommand cmd = null) => FillTable(SQLcommand, new(tabellenname), cmd);

		public DataRow QueryRow(string f, SqlCommand g = null) => QueryFirstRow(f, g);

		T QueryValueCore<T>(string SQLcommand, SqlCommand cmd = null)
		{
			var row = QueryFirstRow(SQLcommand, cmd);
			if (row == null)
				return default;
			// Type names listed in StringTable.GetString2456() go through ValueConverter.ConvertTo first.
			// For other types a DBNull becomes an empty string, which ChangeType accepts only for
			// string.
			if (StringTable.GetString2456().Contains(typeof(T).Name.ToLower()))
				return (T)Convert.ChangeType(ValueConverter.ConvertTo(row[0], false), typeof(T));
			// Example: if T is int and not in that list, a value 42 becomes "42" and ChangeType
			// turns it into 42.
			return (T)Convert.ChangeType(row[0].ToString(), typeof(T));
		}

		/// <summary>
		/// An empty result gives a null row, which QueryValueCore turns into default(T).
		/// </summary>
		DataRow QueryFirstRow(string SQLcommand, SqlCommand cmd = null) => FillTable(SQLcommand , new() , cmd).Select().FirstOrDefault();

		DataTable FillTable(string SQLcommand, DataTable tabelle, SqlCommand cmd = null)
		{
			// A command passed in is disposed at the end, together with its connection, so callers
			// must not reuse it. Its CommandText is overwritten.
			using (SqlCommand sqlcmd = cmd ?? CreateCommand())
			{
				sqlcmd.CommandText =SQLcommand;
				// A command without a connection gets one built on Connectionstring. A command
				// whose connection is already open makes Open throw.
				using (sqlcmd.Connection ??= new(Connectionstring))
				{
					sqlcmd.Connection.Open();
					new SqlDataAdapter(sqlcmd).Fill(tabelle);
					return tabelle;
				}
			}
		}

		#endregion

		#region static

		static SqlDatabaseConnection _connection;
		public static SqlDatabaseConnection Connection
		{
			get => _connection;
			set
			{
				if (value ==null)
				{
					// The field is set before Load runs, so the getter returns the new instance
					// even when loading or the check fails.
					_connection = new();
					if (_connection.Load())
					{
						// Runs only after a successful login. The StringTable.alu() notice appears
						// when the query returns false.
						if (!_connection.QueryValue<bool>(StringTable.alU()))
							MessageBox.Show(StringTable.alu());
					}
					else
						MessageBox.Show(StringTable.alV());
				}
				else
					_connection = value;
			}
		}
		#endregion
	}
}

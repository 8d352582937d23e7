/*
 * Holds the SQL Server connection settings as properties, builds connection strings from them, and
 * uses them to test, open and query the server. LoadSettings reads the settings from the program's
 * INI file and ends in TryConnect, which opens a connection and records in Status, sqlMaster and
 * sqlUser whether the master and application databases were found. SaveSettings writes the
 * settings back only after TestConnection succeeds. The query helpers all funnel into FillTable,
 * which opens and disposes a connection per call. PingServer checks TCP reachability, first asking
 * GetInstancePort over UDP for a named instance's port, and the static Connection property holds
 * the shared instance.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;

using Core;

using static System.Convert;

using App.Archiving;
using System.Data.SqlClient;
using App.Core;
using App.Text;

namespace AddressEditor
{
    /// <summary>Datenbankklasse mit allen Eigenschaften und Methoden für eine SQL-Verbindung</summary>
    public class DatabaseConnection : EntityBase 
    {
        /// <summary>
        /// Backing fields for the settings; each is assigned through SetProperty in its property
        /// setter, which receives the matching StringTable key.
        /// </summary>
        private string instanz;
        private string database;
        private string user;
        private string password;
        private int port;
        private string path;
        private string mail;
        /// <summary>
        /// Shared instance behind the static Connection property; stays null until that property is
        /// first set.
        /// </summary>
        private static DatabaseConnection _connection;

        /// <summary>SQL-Server-Instanz</summary>
        public string Instanz
        {
            get => instanz;
            set => SetProperty<string>(ref instanz, value, StringTable.InstanzKey());
        }

        /// <summary>Name der Datenbank</summary>
        public string DataBase
        {
            get => database;
            set => SetProperty<string>(ref database, value, StringTable.DataBaseKey());
        }

        /// <summary>SQL-Benutzer</summary>
        public string User
        {
            get => user;
            set => SetProperty<string>(ref user, value, StringTable.UserKey());
        }

        /// <summary>Kennwort des SQL-Benutzers</summary>
        public string Password
        {
            get => password;
            // The same key also serves as the INI key for the encrypted password in SaveSettings
            // and LoadSettings.
            set => SetProperty<string>(ref password, value, StringTable.GetText296());
        }

        /// <summary>Windows-Authentifizierung verwenden</summary>
        public bool IntegratedSecurity
        {
            get => integratedsecurity;
            set => SetProperty<bool>(ref integratedsecurity, value, StringTable.IntegratedSecurityName());
        }

        /// <summary>TCP-Port des Servers, 0 = Standard</summary>
        public int Port
        {
            get => port;
            set
            {
                // The value goes through ValueConverter.ConvertTo with fallback 0. With 0 the
                // connection strings leave out the port segment, and PingServer chooses or looks
                // up the port itself.
                SetProperty<int>(ref port, global::App.ValueConverter.ConvertTo<int>(value, 0), StringTable.PortKey());
            }
        }

        /// <summary>Pfad für Datensicherungen</summary>
        public string BackupPfad
        {
            get => path;
            set => SetProperty<string>(ref path, value, StringTable.BackupPfadKey());
        }

        /// <summary>E-Mail-Adresse für Benachrichtigungen</summary>
        public string eMail
        {
            get => mail;
            set => SetProperty<string>(ref mail, value, StringTable.CachedString1292());
        }

        /// <summary>Verbindungsstatus</summary>
        public ConnectionFlags Status
        {
            get => state;
            set
            {
                // Setting Status also recomputes the master flag and sqlUser from the MasterRights
                // and UserRights bits. Every |=, &= or plain assignment on Status therefore
                // resyncs both; Status = nothing clears them.
                SetProperty<ConnectionFlags>(ref state, value, StringTable.CachedString1156());
                master = value.HasFlag(ConnectionFlags.MasterRights);
                sqlUser = value.HasFlag(ConnectionFlags.UserRights);
            }
        }

        /// <summary>Zugriff auf die Master-Datenbank vorhanden</summary>
        public bool sqlMaster
        {
            get => master;
            set => SetProperty<bool>(ref master, value, StringTable.SqlMasterName());
        }

        /// <summary>Zugriff auf die Anwendungsdatenbank vorhanden</summary>
        public bool sqlUser
        {
            get => sqluser;
            set => SetProperty<bool>(ref sqluser, value, StringTable.SqlUserName());
        }

        /// <summary>Serverzertifikat vertrauen</summary>
        public bool TrustServerCertificate
        {
            get => trustcert;
            set => SetProperty<bool>(ref trustcert, value, StringTable.TrustServerCertificateKey());
        }

        /// <summary>Verbindungszeichenfolge zur Anwendungsdatenbank</summary>
        public string Connectionstring
        {
            // Built as prefix + Instanz + port segment + database segment + separator + auth
            // segment + TrustServerCertificate flag + suffix. The port segment is PortFormat
            // filled with Port only when Port > 0, e.g. Port 1500 formats 1500 in, Port 0 puts
            // GetText5() there.
            get => StringTable.DataSourcePrefix() + Instanz + (Port > 0 ? string.Format(StringTable.PortFormat(), Port) : StringTable.GetText5()) + WithDataBase + StringTable.StringAt893() + SqlAuth + StringTable.TrustServerCertificateSegment() + TrustServerCertificate.ToString() + StringTable.ConnectionStringSuffix();
        }

        /// <summary>Verbindungszeichenfolge zum Server ohne Datenbank</summary>
        public string MasterConnectionstring
        {
            // Identical to Connectionstring except that WithDataBase is left out. CheckServer and
            // the master variants of CreateCommand and CreateConnection use it.
            get => StringTable.DataSourcePrefix() + Instanz + (Port > 0 ? string.Format(StringTable.PortFormat(), Port) : StringTable.GetText5()) + StringTable.StringAt893() + SqlAuth + StringTable.TrustServerCertificateSegment() + TrustServerCertificate.ToString() + StringTable.ConnectionStringSuffix();
        }

        private string SqlAuth
        {
            // With IntegratedSecurity the user and password are not part of the string; otherwise
            // both are placed in it as they are.
            get => IntegratedSecurity ? StringTable.IntegratedSecuritySegment() : StringTable.UserIdSegment() + User + StringTable.PasswordSegment() + Password;
        }

        private string WithDataBase
        {
            // A null or empty DataBase puts GetText5() in place of the database segment.
            get => global::App.ValueConverter.IsNullOrEmpty(DataBase, false) ? StringTable.GetText5() : StringTable.DataBaseSegment() + DataBase;
        }

        /// <summary>Erstellt ein SqlCommand mit neuer Verbindung</summary>
        /// <param name="master">Verbindung ohne Datenbank zum Server</param>
        /// <returns>SqlCommand</returns>
        public SqlCommand CreateCommand(bool master = false)
        {
            // The connection is created but not opened; the caller owns both the command and its
            // connection.
            SqlCommand command = new SqlCommand();
            command.Connection = new SqlConnection(master ? MasterConnectionstring : Connectionstring);
            return command;
        }

        /// <summary>A new, unopened connection to the application database (master: to the server only).</summary>
        public SqlConnection CreateConnection(bool master = false) => new SqlConnection(master ? MasterConnectionstring : Connectionstring);

        /// <summary>
        /// Each read builds a new, unopened SqlConnection on Connectionstring that the caller must
        /// dispose.
        /// </summary>
        public SqlConnection connection => CreateConnection(false);

        /// <summary>Database access over this program's connection.</summary>
        public Grids.SqlAccess SQL => new Grids.SqlAccess();

        /// <summary>
        /// Initial state: SQL authentication, no rights known, and TrustServerCertificate on.
        /// </summary>
        private bool integratedsecurity = false;
        private ConnectionFlags state = ConnectionFlags.nothing;
        private bool master = false;
        private bool sqluser = false;
        private bool trustcert = true;

        public DatabaseConnection()
        {
        }

        /// <summary>Testet die Verbindung zur Datenbank</summary>
        /// <param name="connectionString">Verbindungszeichenfolge, leer = aktuelle Einstellungen</param>
        /// <param name="port">Port</param>
        /// <returns>Ergebnistext der Prüfung</returns>
        public string TestConnection(string connectionString = "", int port = 1433)
        {
            // An empty argument falls back to the current settings. CheckServer runs first against
            // MasterConnectionstring, so an unreachable server yields CachedString1157 rather than
            // an exception message, and Status changes as a side effect.
            if (global::App.ValueConverter.IsNullOrEmpty(connectionString, false)) connectionString = Connectionstring;
            if (!CheckServer()) return StringTable.CachedString1157();
            else
            {
                // Disposing this command does not close its connection, which is why the finally
                // block closes it.
                using (SqlCommand command = new SqlCommand(StringTable.TestQuery(), new SqlConnection(connectionString)))
                {
                    try
                    {
                        command.Connection.Open();
                        command.ExecuteScalar().ToString();
                        // SaveSettings compares the result with this exact text to decide whether
                        // to write the settings.
                        return StringTable.GetText161();
                    }
                    catch (Exception ex)
                    {
                        // A failure while opening or querying is returned as text, never thrown to
                        // the caller.
                        return StringTable.ConnectionErrorPrefix() + ex.Message;
                    }
                    finally
                    {
                        if (command.Connection.State == ConnectionState.Open) command.Connection.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Opens and disposes a connection via MasterConnectionstring. Success adds the Server bit
        /// to Status; any failure resets Status to nothing, which through the Status setter also
        /// clears sqlMaster and sqlUser.
        /// </summary>
        private bool CheckServer()
        {
            try
            {
                using (SqlCommand command = CreateCommand(true))
                {
                    // This inner using disposes the connection that CreateCommand created; the
                    // outer using on the command alone would leave it open.
                    using (SqlConnection connection = command.Connection)
                    {
                        connection.Open();
                        Status |= ConnectionFlags.Server;
                        return true;
                    }
                }
            }
            catch
            {
                Status = ConnectionFlags.nothing;
                return false;
            }
        }

        /// <summary>Stellt die Verbindung her und ermittelt die Rechte auf Server und Datenbank</summary>
        /// <param name="connectionString">Verbindungszeichenfolge, leer = aktuelle Einstellungen</param>
        /// <param name="showErrors">Fehler als Hinweis anzeigen</param>
        /// <returns>true, wenn die Verbindung geöffnet werden konnte</returns>
        public bool TryConnect(string connectionString = "", bool showErrors = false)
        {
            // An argument equal to GetText5() selects Connectionstring; any other value is used as
            // given.
            string target = connectionString != StringTable.GetText5() ? connectionString : Connectionstring;
            try
            {
                using (SqlConnection connection = new SqlConnection(target))
                {
                    connection.Open();
                    // Whether the master database is visible decides server access: found adds
                    // Server and MasterRights, not found removes both bits. The Status setter
                    // already derives sqlMaster from MasterRights, so the assignment after it
                    // repeats the same value.
                    bool masterExists = DataBaseExists(connection, StringTable.MasterDataBaseName());
                    if (masterExists)
                    {
                        Status |= ConnectionFlags.Server | ConnectionFlags.MasterRights;
                        sqlMaster = true;
                    }
                    else
                    {
                        Status &= ~(ConnectionFlags.Server | ConnectionFlags.MasterRights);
                        sqlMaster = false;
                    }
                    // The same check against DataBase adds or removes the DataBase and UserRights
                    // bits, and sqlUser follows.
                    bool dataBaseExists = DataBaseExists(connection, DataBase);
                    if (dataBaseExists)
                    {
                        Status |= ConnectionFlags.DataBase | ConnectionFlags.UserRights;
                        sqlUser = true;
                    }
                    else
                    {
                        Status &= ~(ConnectionFlags.DataBase | ConnectionFlags.UserRights);
                        sqlUser = false;
                    }
                    // Reached whenever Open succeeded, because DataBaseExists swallows its own
                    // errors; the target goes into RecentConnections even when neither database
                    // was found.
                    Entities.RecentConnections.Add(target);
                }
                return true;
            }
            catch (SqlException ex)
            {
                // Only SqlException is caught, so other exception types reach the caller. Without
                // showErrors, Status and the rights flags are left as they were and only false is
                // returned.
                if (showErrors)
                {
                    // Every branch shows a red toast for five seconds. The branch for 18456, with
                    // the login-failed toast, clears only the DataBase bit and sqlUser and keeps
                    // the server and master flags. All other branches reset Status to nothing and
                    // clear both rights flags.
                    switch (ex.Number)
                    {
                        case 18456:
                            ToastService.Show(StringTable.LoginFailedMessage(), StringTable.LoginFailedCaption(), Color.Firebrick, 5000);
                            Status &= ~ConnectionFlags.DataBase;
                            sqlUser = false;
                            break;
                        // 2, 53 and 11001 share the server-not-found toast.
                        case 2:
                        case 53:
                        case 11001:
                            ToastService.Show(StringTable.ServerNotFoundMessage(), StringTable.ServerNotFoundCaption(), Color.Firebrick, 5000);
                            Status = ConnectionFlags.nothing;
                            sqlMaster = false;
                            sqlUser = false;
                            break;
                        // -2 gets the timeout toast.
                        case -2:
                            ToastService.Show(StringTable.TimeoutMessage(), StringTable.TimeoutCaption(), Color.Firebrick, 5000);
                            Status = ConnectionFlags.nothing;
                            sqlMaster = false;
                            sqlUser = false;
                            break;
                        default:
                            // Any other number appears in the toast together with the exception
                            // message, formatted through SqlErrorFormat.
                            ToastService.Show(string.Format(StringTable.SqlErrorFormat(), ex.Number, ex.Message), StringTable.GetText388(), Color.Firebrick, 5000);
                            Status = ConnectionFlags.nothing;
                            sqlMaster = false;
                            sqlUser = false;
                            break;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Runs DataBaseExistsQuery on the already open connection, binding name as a parameter. It
        /// returns true only when the scalar converts to exactly 1; a null result converts to 0.
        /// Any exception also gives false, so TryConnect treats a failed query like a missing
        /// database.
        /// </summary>
        private bool DataBaseExists(SqlConnection connection, string name)
        {
            try
            {
                string query = StringTable.DataBaseExistsQuery();
                using (SqlCommand command = new SqlCommand(query, connection))
                {
                    command.Parameters.AddWithValue(StringTable.DataBaseNameParameter(), name);
                    object result = command.ExecuteScalar();
                    return Convert.ToInt32(result) == 1;
                }
            }
            catch
            {
                return false;
            }
        }

        /// <summary>Speichert die Verbindungseinstellungen, wenn die Verbindung erfolgreich getestet wurde</summary>
        /// <returns>true, wenn gespeichert wurde</returns>
        public bool SaveSettings()
        {
            // Saving requires TestConnection to return exactly GetText161(). Any other text,
            // including the unreachable-server text, is shown in a message box and nothing is
            // written.
            string result = TestConnection(Connectionstring, 1433);
            if (result != StringTable.GetText161())
            {
                MessageBox.Show(StringTable.SaveErrorPrefix() + result);
                return false;
            }
            else
            {
                // Every key goes into ConnectionSection, the section LoadSettings reads from. The
                // password is stored only as CryptoHelper.Encrypt output.
                Program.IniFile.Write(StringTable.InstanzKey(), Instanz, StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.PortKey(), Port.ToString(), StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.DataBaseKey(), DataBase, StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.UserKey(), User, StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.GetText296(), global::App.CryptoHelper.Encrypt(Password, StringTable.GetText5()), StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.IntegratedSecurityKey(), IntegratedSecurity.ToString(), StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.TrustServerCertificateKey(), TrustServerCertificate.ToString(), StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.BackupPfadKey(), BackupPfad, StringTable.ConnectionSection());
                Program.IniFile.Write(StringTable.CachedString1292(), eMail, StringTable.ConnectionSection());
                return true;
            }
        }

        /// <summary>Speichert die Einstellungen für die Datensicherung</summary>
        public void SaveBackupSettings(bool backup)
        {
            // Writes only BackupPfad and eMail, and into section CachedString1246 rather than
            // ConnectionSection.
            Program.IniFile.Write(StringTable.BackupPfadKey(), BackupPfad, StringTable.CachedString1246());
            Program.IniFile.Write(StringTable.CachedString1292(), eMail, StringTable.CachedString1246());
        }

        /// <summary>Lädt die Verbindungseinstellungen und stellt die Verbindung her</summary>
        /// <returns>true, wenn die Verbindung hergestellt werden konnte</returns>
        public bool LoadSettings()
        {
            // Each Read receives the current property value as its default, so a key missing from
            // the INI file leaves that setting as it is.
            Instanz = Program.IniFile.Read(StringTable.InstanzKey(), StringTable.ConnectionSection(), Instanz);
            DataBase = Program.IniFile.Read(StringTable.DataBaseKey(), StringTable.ConnectionSection(), DataBase);
            User = Program.IniFile.Read(StringTable.UserKey(), StringTable.ConnectionSection(), User);
            // ToBoolOrDefault falls back to true when the stored text is not a boolean.
            TrustServerCertificate = global::App.ValueConverter.ToBoolOrDefault(Program.IniFile.Read(StringTable.TrustServerCertificateKey(), StringTable.ConnectionSection(), TrustServerCertificate.ToString()), true);
            try
            {
                // For a missing key the default is the current password, or DefaultPassword when
                // it is null, encrypted the same way, so Decrypt always gets encrypted text. A
                // decryption failure is fatal: toast, message box, then Environment.Exit(0).
                Password = global::App.CryptoHelper.Decrypt(Program.IniFile.Read(StringTable.GetText296(), StringTable.ConnectionSection(), global::App.CryptoHelper.Encrypt(Password ?? StringTable.DefaultPassword(), StringTable.GetText5())), StringTable.GetText5());
            }
            catch (Exception)
            {
                ToastService.Show(StringTable.PasswordErrorMessage(), StringTable.PasswordErrorCaption(), Color.Red, 5000);
                MessageBox.Show(StringTable.PasswordErrorDialog());
                Environment.Exit(0);
            }
            // IntegratedSecurity falls back to false and Port to 0 when the stored text does not
            // parse.
            IntegratedSecurity = global::App.ValueConverter.ToBoolOrDefault(Program.IniFile.Read(StringTable.IntegratedSecurityKey(), StringTable.ConnectionSection(), IntegratedSecurity.ToString()), false);
            Port = global::App.ValueConverter.ToIntOrDefault(Program.IniFile.Read(StringTable.PortKey(), StringTable.ConnectionSection(), Port.ToString()), 0);
            BackupPfad = Program.IniFile.Read(StringTable.BackupPfadKey(), StringTable.ConnectionSection(), BackupPfad);
            eMail = Program.IniFile.Read(StringTable.CachedString1292(), StringTable.ConnectionSection(), eMail);
            // Connects with the freshly loaded settings and shows no error toasts; the result only
            // tells whether the connection opened.
            return TryConnect(StringTable.GetText5(), false);
        }

        /// <summary>Prüft, ob der Server über TCP erreichbar ist</summary>
        /// <param name="instance">Server bzw. Server\Instanz</param>
        /// <param name="port">Port, 0 = automatisch ermitteln</param>
        /// <param name="timeout">Wartezeit in Sekunden</param>
        /// <returns>true, wenn der Server erreichbar ist</returns>
        public static bool PingServer(string instance, int port = 0, int timeout = 4)
        {
            // Null or empty input returns false at once. Example: "SRV\SQLEXPRESS" with port 0
            // becomes host SRV and instance SQLEXPRESS with the port looked up, while "SRV" with
            // port 0 goes to port 1433.
            string host = instance;
            string instanceName = null;
            if (global::App.ValueConverter.IsNullOrEmpty(instance, false)) return false;
            else
            {
                int targetPort;
                // Only the parts before and after the first backslash are used; anything after a
                // second backslash is ignored.
                if (instance.Contains(StringTable.GetText179()))
                {
                    string[] parts = instance.Split('\\');
                    host = parts[0];
                    instanceName = parts[1];
                }
                // A host equal to GetText168(), or a blank host, is replaced by LocalHost().
                if (host == StringTable.GetText168() || string.IsNullOrWhiteSpace(host)) host = StringTable.LocalHost();
                targetPort = port;
                // A non-zero port skips the lookup. With 0, a default instance uses 1433, the
                // standard SQL Server port, and a named instance needs an answer from
                // GetInstancePort, otherwise the server counts as unreachable.
                if (targetPort == 0)
                {
                    if (string.IsNullOrEmpty(instanceName))
                    {
                        targetPort = 1433;
                    }
                    else
                    {
                        int? instancePort = GetInstancePort(host, instanceName, timeout);
                        if (instancePort.HasValue)
                        {
                            targetPort = instancePort.Value;
                        }
                        else
                        {
                            return false;
                        }
                    }
                }
                try
                {
                    using (TcpClient client = new TcpClient())
                    {
                        // Waits at most timeout seconds for the connect; on timeout it returns
                        // false and disposes the client without calling EndConnect.
                        IAsyncResult result = client.BeginConnect(host, targetPort, null, null);
                        bool connected = result.AsyncWaitHandle.WaitOne(TimeSpan.FromSeconds(timeout));
                        if (!connected) return false;
                        // EndConnect rethrows a failed connect, which lands in the catch and shows
                        // a toast for ten seconds.
                        client.EndConnect(result);
                        return true;
                    }
                }
                catch (Exception ex)
                {
                    ToastService.Show(StringTable.PingErrorPrefix() + ex.Message, StringTable.PingErrorCaption(), Color.Crimson, 10000);
                    return false;
                }
            }
        }

        /// <summary>
        /// Sends BrowserRequestPrefix plus the instance name as ASCII over UDP to port 1434, the
        /// SQL Server Browser port, at the host's first IPv4 address. It then scans the
        /// semicolon-separated reply for a field equal to TcpKey() and parses the field after it,
        /// e.g. TcpKey() followed by "1450" returns 1450.
        /// </summary>
        private static int? GetInstancePort(string host, string instanceName, int timeout)
        {
            try
            {
                using (UdpClient client = new UdpClient())
                {
                    // The timeout is given in seconds and the socket timeouts in milliseconds,
                    // e.g. 4 becomes 4000.
                    client.Client.ReceiveTimeout = timeout * 1000;
                    client.Client.SendTimeout = timeout * 1000;
                    byte[] request = Encoding.ASCII.GetBytes(StringTable.BrowserRequestPrefix() + instanceName);
                    IPAddress[] addresses = Dns.GetHostAddresses(host);
                    // Only IPv4 addresses count; a host that resolves to IPv6 alone yields null.
                    IPAddress address = addresses.FirstOrDefault(ip => ip.AddressFamily == AddressFamily.InterNetwork);
                    if (address == null)
                    {
                        return null;
                    }
                    IPEndPoint endPoint = new IPEndPoint(address, 1434);
                    client.Send(request, request.Length, endPoint);
                    byte[] response = client.Receive(ref endPoint);
                    string text = Encoding.ASCII.GetString(response);
                    string[] parts = text.Split(';');
                    // Stopping one short of the end keeps parts[i + 1] in range. A TcpKey field
                    // whose successor does not parse is skipped and the scan goes on.
                    for (int i = 0; i < parts.Length - 1; i++)
                    {
                        if (parts[i].Equals(StringTable.TcpKey(), StringComparison.OrdinalIgnoreCase))
                        {
                            if (int.TryParse(parts[i + 1], out int value))
                            {
                                return value;
                            }
                        }
                    }
                }
            }
            catch
            {
            }
            // Reached on any swallowed failure (DNS, send, receive timeout) and on a reply without
            // a usable port, so callers cannot tell them apart.
            return null;
        }

        /// <summary>Ermittelt die Version des Servers bzw. prüft eine angegebene Version</summary>
        /// <param name="version">Version, leer = Serverversion abfragen</param>
        /// <returns>Version</returns>
        public Version GetServerVersion(string version = "")
        {
            // An argument equal to GetText5() asks the server: ServerVersionQuery through this
            // instance first, FallbackVersionQuery through AppState.Sql when that yields nothing.
            // new Version throws when the text is not a version string.
            if (version == StringTable.GetText5())
            {
                string text = QueryScalar<string>(StringTable.ServerVersionQuery(), null);
                if (global::App.ValueConverter.IsNullOrEmpty(text, false))
                {
                    text = AppState.Sql.QueryScalar<string>(StringTable.FallbackVersionQuery(), null);
                    return new Version(text);
                }
                else
                {
                    return new Version(text);
                }
            }
            else
            {
                // Any other argument is checked by running a statement with the version inserted
                // twice. A successful TryExecute returns MinimumVersion, a failed one returns the
                // given version.
                return AppState.Sql.TryExecute(StringTable.VersionCheckStart() + version + StringTable.VersionCheckMiddle() + version + StringTable.VersionCheckEnd()) ? new Version(StringTable.MinimumVersion()) : new Version(version);
            }
        }

        /// <summary>Liefert den ersten Wert der Abfrage</summary>
        public T QueryScalar<T>(string sql, SqlCommand command = null)
        {
            return QueryScalarCore<T>(sql, command);
        }

        /// <summary>Liefert das Ergebnis der Abfrage als Tabelle</summary>
        public DataTable QueryTable(string sql, string tableName = "", SqlCommand command = null)
        {
            return FillTable(sql, new DataTable(tableName), command);
        }

        /// <summary>Liefert die erste Zeile der Abfrage</summary>
        public DataRow QueryRow(string sql, SqlCommand command = null)
        {
            return QueryFirstRow(sql, command);
        }

        /// <summary>
        /// Reads column 0 of the first row; no row gives default(T). When T's lower-case type name
        /// is in BooleanTypeNames, the cell goes through ToBoolOrDefault with fallback false.
        /// Otherwise the cell's text is converted, e.g. T = int and cell 42 gives "42", then 42; a
        /// DBNull cell gives an empty string, which ChangeType cannot turn into a number.
        /// </summary>
        private T QueryScalarCore<T>(string sql, SqlCommand command = null)
        {
            DataRow row = QueryFirstRow(sql, command);
            if (row == null) return default(T);
            else if (StringTable.BooleanTypeNames().Contains(typeof(T).Name.ToLower())) return (T)Convert.ChangeType(global::App.ValueConverter.ToBoolOrDefault(row[0], false), typeof(T));
            else return (T)Convert.ChangeType(row[0].ToString(), typeof(T));
        }

        private DataRow QueryFirstRow(string sql, SqlCommand command = null)
        {
            // Select() without a filter returns all rows; FirstOrDefault yields null for an empty
            // result.
            DataRow row = FillTable(sql, new DataTable(), command).Select().FirstOrDefault();
            return row;
        }

        /// <summary>
        /// A command passed in has its CommandText replaced by sql and is disposed here, together
        /// with its connection, so the caller cannot reuse it. Without one, CreateCommand(false)
        /// supplies a fresh application-database connection. Each call opens and disposes its own
        /// connection.
        /// </summary>
        private DataTable FillTable(string sql, DataTable table, SqlCommand command = null)
        {
            using (SqlCommand cmd = command ?? CreateCommand(false))
            {
                cmd.CommandText = sql;
                // A command passed in without a connection gets one on Connectionstring.
                if (cmd.Connection == null) cmd.Connection = new SqlConnection(Connectionstring);
                using (cmd.Connection)
                {
                    cmd.Connection.Open();
                    new SqlDataAdapter(cmd).Fill(table);
                    return table;
                }
            }
        }

        /// <summary>Aktuelle Datenbankverbindung, bei null werden die Einstellungen neu geladen</summary>
        public static DatabaseConnection Connection
        {
            get => _connection;
            set
            {
                // Assigning null builds a new instance, loads the settings from the INI file and
                // connects. After a successful connect, ConnectionCheckQuery must return true,
                // otherwise a message box appears. A failed load also shows a message box, but
                // _connection holds the new instance either way.
                if (value == null)
                {
                    _connection = new DatabaseConnection();
                    if (_connection.LoadSettings())
                    {
                        if (!_connection.QueryScalar<bool>(StringTable.ConnectionCheckQuery(), null)) MessageBox.Show(StringTable.ConnectionCheckFailed());
                    }
                    else MessageBox.Show(StringTable.SettingsLoadFailed());
                }
                else _connection = value;
            }
        }
    }
}

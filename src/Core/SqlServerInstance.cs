using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Data.Sql;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Microsoft.Win32;
using App.Text;

namespace Core
{
    /// <summary>
    /// Information über eine SQL-Server-Instanz.
    /// </summary>
    public class SqlServerInstance
    {
        /// <summary>
        /// Servername
        /// </summary>
        [Key]
        public string ServerName { get; set; }

        /// <summary>
        /// Instanzname
        /// </summary>
        public string InstanceName { get; set; }

        /// <summary>
        /// Instanz FullName
        /// </summary>
        public string FullName => string.IsNullOrEmpty(InstanceName)
                                        ? ServerName
                                        : ServerName + StringTable.GetText179() + InstanceName;

        /// <summary>
        /// Versionsinformationen der Instanz
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// TCP Port der Instanz, den der SQL-Server nutzt, sofern TCP genutzt wird
        /// </summary>
        public string TcpPort { get; set; }

        public int DatabaseCount { get; set; }

        /// <summary>
        /// Ist geclustert
        /// </summary>
        public bool IsClustered { get; set; }

        /// <summary>
        /// Ist local instance
        /// </summary>
        public bool IsLocal { get; set; }

    /// <summary>
    ///     Integriert in das Framework und überprüft alle vorhandenen Instanzen. Fügt eine weitere Instanz der
    ///     <para />
    ///     existierenden Liste hinzu, sofern sie nicht in dieser Liste vorhanden ist. Zudem wird für jede Instanz
    ///     <para />den den SQL-Server-Browser verwendet, um an Port-Informationen zu kommen.
    /// </summary>
    public static List<SqlServerInstance> GetInstances()
        {
            List<SqlServerInstance> instanceList = new List<SqlServerInstance>();

            // Nutzt den SQL-Server-Browser, um Informationen über vorhandene Instanzen zu erhalten.
            SqlDataSourceEnumerator instanceEnumerator = SqlDataSourceEnumerator.Instance;
            // GetDataSources broadcasts on the network and waits for answers, so this call can
            // take several seconds and may miss instances that do not respond in time.
            DataTable table = instanceEnumerator.GetDataSources();

            foreach (DataRow row in table.Rows)
            {
                // If the server name column holds DBNull, ToString returns an empty string, which
                // then cannot match the machine name.
                string servername = row[StringTable.GetServerNameColumn()]?.ToString();
                // The instance name is empty for a default instance; FullName then yields only the
                // server name.
                string instancename = row[StringTable.GetInstanceNameColumn()]?.ToString();

                // Prüfen, ob es sich um die lokale Instanz handelt
                bool isLocal = servername.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);

                // Local instances read their port from the registry, while remote ones query the
                // SQL Server Browser over UDP, which adds up to about two seconds per remote
                // instance when no answer arrives.
                var instance = new SqlServerInstance
                {
                    ServerName = servername,
                    InstanceName = instancename,
                    IsClustered = row[StringTable.GetIsClusteredColumn()]?.ToString() == StringTable.CachedString1174(),
                    Version = row[StringTable.GetVersionColumn()]?.ToString(),
                    IsLocal = isLocal,
                    TcpPort = isLocal
                        ? GetLocalInstancePort(instancename)
                        : QueryBrowserTcpPort(servername, instancename)
                };

                instanceList.Add(instance);
            }

            // Adds instances that are registered locally but were not reported by the network
            // enumeration.
            AddMissingLocalInstances(instanceList);

            return instanceList;
        }

        /// <summary>
        /// Ermittelt den TCP-Port der SQL-Server-Instanz über den SQL Server Browser
        /// </summary>
        /// <param name="Server">Servername</param>
        /// <param name="instanceName">Instanzname</param>
        public static string QueryBrowserTcpPort(string Server, string instanceName)
        {
            try
            {
                using (UdpClient client = new UdpClient())
                {
                    // Both timeouts are in milliseconds; Receive throws after one second of
                    // silence, which the catch below turns into the empty result.
                    client.Client.ReceiveTimeout = 1000;
                    client.Client.SendTimeout = 1000;

                    byte[] requestData = Encoding.ASCII.GetBytes(StringTable.GetBrowserRequestPrefix() + instanceName + StringTable.GetBrowserRequestSuffix());
                    // Only the first resolved address is tried; 1434 is the SQL Server Browser UDP
                    // port.
                    IPEndPoint ep = new IPEndPoint(Dns.GetHostAddresses(Server)[0], 1434);

                    client.Send(requestData, requestData.Length, ep);
                    // Receive overwrites ep with the endpoint the reply came from.
                    byte[] responseData = client.Receive(ref ep);
                    string response = Encoding.ASCII.GetString(responseData);

                    // Antwort parsen, z.B. "ServerName;MyServer;InstanceName;MyInstance;TCP;1433;"
                    var parts = response.Split(';');
                    for (int i = 0; i < parts.Length; i++)
                    {
                        // The port is the field that follows the TCP token; with "TCP;1433;" the
                        // result is "1433". When TCP is the last field, the search goes on and
                        // ends in the fallback.
                        if (parts[i].Equals(StringTable.GetTcpToken(), StringComparison.OrdinalIgnoreCase) && i + 1 < parts.Length)
                        {
                            return parts[i + 1];
                        }
                    }
                }
            }
            catch
            {
                // Fehler beim Abfragen ignorieren
            }

            // Reached on any error, timeout or reply without a TCP field; callers cannot tell
            // these cases apart.
            return StringTable.GetText5();
        }

        /// <summary>
        /// Gibt den TCP-Port für eine lokale SQL-Server-Instanz zurück
        /// </summary>
        /// <param name="instanceName">Name der SQL-Instanz (oder leer für MSSQLSERVER)</param>
        /// <returns>TCP-Port als string oder null, falls nicht gefunden</returns>
        private static string GetLocalInstancePort(string instanceName)
        {
            // Standard-Instanz, wenn leer
            string instanceKey = string.IsNullOrEmpty(instanceName) ? "MSSQLSERVER" : instanceName;

            // 32-Bit-Systeme nutzen 512, 64-Bit-Systeme nutzen 256
            RegistryView view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;
            using (RegistryKey hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            {
                // Schritt 1: Instanz-ID ermitteln
                using (RegistryKey instanceKeyReg = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
                {
                    // The Instance Names\SQL key maps each instance name to its internal instance
                    // ID, which is the folder under which its network settings are stored.
                    string instanceId = instanceKeyReg?.GetValue(instanceKey)?.ToString();

                    // Falls die ID null ist, verwende den Instanzschlüssel selbst als Fallback (für MSSQLSERVER)
                    if (string.IsNullOrEmpty(instanceId))
                        instanceId = instanceKey;

                    // Schritt 2: TCP-Port aus dem Registry-Schlüssel holen
                    string tcpKeyPath = StringTable.GetInstanceKeyPrefix() + instanceId + StringTable.GetTcpKeySuffix();
                    // If the key is missing, for example because the instance is not installed on
                    // this machine, the method returns null rather than the empty fallback used by
                    // the browser query.
                    using (RegistryKey tcpKey = hklm.OpenSubKey(tcpKeyPath))
                    {
                        if (tcpKey != null)
                        {
                            // Erst versuchen statische Ports zu lesen, ansonsten Fallback auf dynamische Ports
                            string port = tcpKey.GetValue(StringTable.GetTcpPortValueName())?.ToString();
                            if (!string.IsNullOrEmpty(port))
                                return port;

                            // Used only when the static port is empty; the result may be null if
                            // neither value exists.
                            return tcpKey.GetValue(StringTable.GetTcpDynamicPortsValueName())?.ToString();
                        }
                    }
                }
            }

            // Falls TCP-Pfad nicht gefunden wurde, null zurückgeben
            return null;
        }

        /// <summary>
        /// Prüft nochmals, ob nicht doch die SQLExpress Instanz vorhanden ist, aber nicht verbunden.
        /// </summary>
        /// <param name="Instances">Liste der bereits gefundenen Instanzen</param>
        static void AddMissingLocalInstances(List<SqlServerInstance> Instances)
        {
            // The view follows the operating system's bitness, not the process's, so a 32-bit
            // process on 64-bit Windows still reads the 64-bit registry where SQL Server registers
            // itself.
            Microsoft.Win32.RegistryView registryView = Environment.Is64BitOperatingSystem
                    ? RegistryView.Registry64
                    : RegistryView.Registry32;

            using (
                RegistryKey hklm = RegistryKey.OpenBaseKey(
                        RegistryHive.LocalMachine,
                        registryView))
            using (RegistryKey instanceKey = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false))
            {
                if (instanceKey != null)
                {
                    // The value names under this key are the instance names themselves; a default
                    // instance, listed as MSSQLSERVER, is reached by the server name alone.
                    string[] instanceNames = instanceKey.GetValueNames();

                    for (int i = 0; i < instanceNames.Length; i++)
                    {
                        string instanceName = instanceNames[i].Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase) ? "" : instanceNames[i];

                        // prüft zunächst, ob in der Liste bereits eine lokale Instanz mit demselben Namen existiert
                        bool exists = Instances.Any(
                            s =>
                                s.IsLocal && string.Equals(
                                    s.InstanceName,
                                    instanceName,
                                    StringComparison.OrdinalIgnoreCase));

                        // falls nicht, wird sie als neue Instanz hinzugefügt
                        if (!exists)
                        {
                            // Added instances have no version or cluster flag because these come
                            // only from the network enumeration.
                            Instances.Add(
                                 new SqlServerInstance
                                 {
                                     ServerName = Environment.MachineName,
                                     InstanceName = instanceName,
                                     IsLocal = true,
                                     TcpPort = GetLocalInstancePort(instanceName)
                                 });

                        }
                    }
                }
            }
        }
    }
}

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

namespace Data
{
    /// <summary>
    /// One SQL Server instance, found by enumeration or in the local registry.
    /// </summary>
    public class SqlInstance
    {
        [Key]
        public string ServerName { get; set; }
        public string InstanceName { get; set; }  // null für default instance
        /// <summary>
        /// "PC1" with "SQLEXPRESS" gives "PC1\SQLEXPRESS". A null or empty instance gives "PC1".
        /// </summary>
        public string FullName => string.IsNullOrEmpty(InstanceName)
            ? ServerName
            : $"{ServerName}\\{InstanceName}";
        public string Version { get; set; }
        public string TcpPort { get; set; }
        public int DatabaseCount { get; set; }
        public bool IsClustered { get; set; }
        public bool IsLocal { get; set; }

        /// <summary>
        /// Discovers local and network SQL Server instances.
        /// </summary>
        /// <param name="includeRemote">
        /// When true, the enumeration is skipped and only the registry is read. Default: false.
        /// </param>
        public static List<SqlInstance> ListInstances(bool includeRemote = false)
        {
            var list = new List<SqlInstance>();
            
            // ----------------------------
            // 1) Remote + Local via API
            // ----------------------------
            if (!includeRemote)
            {
                // The enumeration waits for network replies, so the caller is blocked until it
                // finishes.
                var instance = SqlDataSourceEnumerator.Instance;
                var table = instance.GetDataSources();

                foreach (DataRow row in table.Rows)
                {
                    string server = row["ServerName"]?.ToString();
                    // A missing column value turns into an empty string, and ReadLocalTcpPort maps
                    // that to the default instance.
                    string instName = row["InstanceName"]?.ToString();
                    // Only the plain machine name counts as local. A server listed by IP or alias
                    // is treated as remote.
                    bool isLocal = server.Equals(Environment.MachineName, StringComparison.OrdinalIgnoreCase);
                    var discInstance = new SqlInstance
                    {
                        ServerName = server,
                        InstanceName = instName,
                        IsClustered = row["IsClustered"]?.ToString() == "Yes",
                        Version = row["Version"]?.ToString(),
                        IsLocal = isLocal,
                        TcpPort = isLocal ? ReadLocalTcpPort(instName) : QueryBrowserPort(server, instName)
                    };
                    list.Add(discInstance);
                }
            }
            // ----------------------------
            // 2) Local Fallback: ALWAYS Registry merge
            // ----------------------------
            MergeRegistryInstances(list);
            return list;
        }
        
        /// <summary>
        /// Queries a remote SQL Browser via UDP (port 1434).
        /// </summary>
        /// <param name="host">IP address or hostname</param>
        /// <param name="instanceName">Instance name (null for default)</param>
        /// <returns>TCP port, or an empty string</returns>
        public static string QueryBrowserPort(string host, string instanceName)
        {
            try
            {
                using (var udpClient = new UdpClient())
                {
                    // Each send and receive waits at most one second.
                    udpClient.Client.ReceiveTimeout = 1000;
                    udpClient.Client.SendTimeout = 1000;
                    
                    // The message type byte 0x03 is followed by the instance name and a zero
                    // terminator.
                    byte[] request = Encoding.ASCII.GetBytes("\x3" + instanceName + "\0");
                    
                    // Only the first resolved address is tried.
                    var endPoint = new IPEndPoint(Dns.GetHostAddresses(host)[0], 1434);
                    udpClient.Send(request, request.Length, endPoint);
                    
                    byte[] response = udpClient.Receive(ref endPoint);
                    
                    string responseStr = Encoding.ASCII.GetString(response);
                    
                    // Format: ...;tcp;1433;...
                    string[] parts = responseStr.Split(';');
                    for (int i = 0; i < parts.Length; i++)
                    {
                        // The port is the token after "tcp", e.g. "...;tcp;1433;;" gives "1433". A
                        // trailing "tcp" with nothing after it is ignored.
                        if (parts[i].Equals("tcp", StringComparison.OrdinalIgnoreCase) && i + 1 < parts.Length)
                        {
                            return parts[i + 1];
                        }
                    }
                }
            }
            catch
            {
                // Timeout or error - return default
            }

            // This is returned on any failure or when the reply has no tcp entry. ReadLocalTcpPort
            // returns null instead.
            return string.Empty;
        }

        /// <summary>
        /// Gets the TCP port for a local SQL Server instance from the Windows registry.
        /// </summary>
        private static string ReadLocalTcpPort(string instanceName)
        {
            // Map null/empty instance name to default instance key name
            string instanceKey = string.IsNullOrEmpty(instanceName) ? "MSSQLSERVER" : instanceName;
            
            // Use 64-bit view if OS is 64-bit
            var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;

            using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            using (var instancesKey = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
            {
                // This maps the instance name to the folder name under Microsoft SQL Server. If
                // there is no mapping, the name itself is tried.
                var actualInstanceId = instancesKey?.GetValue(instanceKey)?.ToString();
                
                if (string.IsNullOrEmpty(actualInstanceId))
                    actualInstanceId = instanceKey;

                string keyPath = $@"SOFTWARE\Microsoft\Microsoft SQL Server\{actualInstanceId}\MSSQLServer\SuperSocketNetLib\Tcp\IPAll";

                using (var tcpKey = hklm.OpenSubKey(keyPath))
                {
                    if (tcpKey != null)
                    {
                        string port = tcpKey.GetValue("TcpPort")?.ToString();
                        // A fixed TcpPort wins over TcpDynamicPorts. Both can be missing, which
                        // gives null.
                        return !string.IsNullOrEmpty(port) ? port : tcpKey.GetValue("TcpDynamicPorts")?.ToString();
                    }
                }
            }

            // Returned when the IPAll key does not exist.
            return null;
        }

        /// <summary>
        /// Reads local SQL Server instances directly from registry.
        /// Fallback if API misses something (Windows quirks).
        /// </summary>
        private static void MergeRegistryInstances(List<SqlInstance> instances)
        {
            // The 64-bit view lets a 32-bit process read the native hive rather than the
            // redirected one.
            var view = Environment.Is64BitOperatingSystem ? RegistryView.Registry64 : RegistryView.Registry32;

            using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, view))
            using (var key = hklm.OpenSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL", false))
            {
                if (key != null)
                {
                    // Each value name is an instance name; the default instance shows up as
                    // MSSQLSERVER and is reached by the server name alone.
                    string[] names = key.GetValueNames();
                    
                    for (int i = 0; i < names.Length; i++)
                    {
                        string instanceName = names[i].Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase) ? "" : names[i];
                        
                        // Check if already in API results using case-insensitive comparison
                        bool alreadyExists = instances.Any(existing =>
                            existing.IsLocal && string.Equals(existing.InstanceName, instanceName, StringComparison.OrdinalIgnoreCase)
                        );
                        
                        if (!alreadyExists)
                        {
                            instances.Add(new SqlInstance
                            {
                                ServerName = Environment.MachineName,
                                InstanceName = instanceName,
                                IsLocal = true,
                                TcpPort = ReadLocalTcpPort(instanceName)
                            });
                        }
                    }
                }
            }
        }
    }
    
}

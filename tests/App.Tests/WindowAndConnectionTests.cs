using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using App.Ui;
using Microsoft.Win32;
using Xunit;

namespace App.Tests
{
    /// <summary>Restored window bounds, the SQL Server list of the connection settings and downloads from the host.</summary>
    [Collection("StringTable")]
    public class WindowAndConnectionTests
    {
        [Fact]
        public void ARestoredWindowKeepsItsWidthUnlessItIsTooSmall()
        {
            using (var form = new Form { StartPosition = FormStartPosition.Manual, FormBorderStyle = FormBorderStyle.None })
            {
                form.Bounds = new Rectangle(10, 20, 640, 480);
                Assert.Equal(new Rectangle(10, 20, 640, 480), FormDragHelper.GetDragBounds(form, true, form));
                form.Bounds = new Rectangle(10, 20, 120, 80);
                Assert.Equal(new Rectangle(10, 20, 200, 150), FormDragHelper.GetDragBounds(form, true, form));
            }
        }

        [Fact]
        public void AFailedDownloadIsPassedOnToTheCaller()
        {
            HiddenStrings.Fill();
            string target = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            // The host's name is hidden (empty here), so the download fails as on a network outage.
            Assert.ThrowsAny<Exception>(() => RemoteFiles.DownloadFile("missing.zip", target));
            Assert.False(File.Exists(target));
        }

        [Fact]
        public void ALocalDefaultInstanceIsListedUnderTheMachineName()
        {
            HiddenStrings.Fill();
            string registry = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName, before = Environment.GetEnvironmentVariable("MONO_REGISTRY_PATH");
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", registry);
            try
            {
                using (var hklm = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry64))
                using (var key = hklm.CreateSubKey(@"SOFTWARE\Microsoft\Microsoft SQL Server\Instance Names\SQL"))
                {
                    key.SetValue("MSSQLSERVER", "MSSQL16.MSSQLSERVER");
                    key.SetValue("SQLEXPRESS", "MSSQL16.SQLEXPRESS");
                }

                Assert.Equal(new[] { Environment.MachineName, Environment.MachineName + @"\SQLEXPRESS" }, Data.SqlInstance.ListInstances(true).Select(i => i.FullName).OrderBy(n => n));
                // The other copy's list is searched on the network first (not implemented on Mono); its registry step alone:
                var found = new List<global::Core.SqlServerInstance>();
                typeof(global::Core.SqlServerInstance).GetMethod("AddMissingLocalInstances", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { found });
                Assert.Equal(new[] { "", "SQLEXPRESS" }, found.Select(i => i.InstanceName).OrderBy(n => n));
                Assert.Contains(found, i => i.FullName == Environment.MachineName);
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", before);
                Directory.Delete(registry, true);
            }
        }
    }
}

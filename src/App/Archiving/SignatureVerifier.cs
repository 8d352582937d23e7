/*
 * Checks that the running executable carries a signing certificate whose subject and issuer
 * contain, and whose thumbprint equals, values from StringTable, and whose chain builds with
 * online revocation checks. When the check fails, the user can quit or carry on.
 * VerifyCurrentProcess calls VerifyFile, which leaves its mismatch text in the shared
 * ZertifikatResults field for the warning dialog to show. OnAssemblyResolve separately loads a
 * missing assembly from a folder under the startup path, asking RemoteFiles to fetch the file
 * first when it is absent.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using App.Business;
using App.Text;
using App.Ui;

namespace App.Archiving;

static internal class SignatureVerifier
{
    /// <summary>
    /// Looks up the file by simple name only, so the version and culture in args.Name are ignored;
    /// returning null tells the runtime the assembly could not be found, both when no file is
    /// obtained and after any exception.
    /// </summary>
    static Assembly OnAssemblyResolve(object sender, ResolveEventArgs args)
    {
        try
        {
            var name = new AssemblyName(args.Name).Name;
            var path = Path.Combine(Application.StartupPath, StringTable.GetText224());
            //==== :Libs\xxx.dll ====
            var fileName = Path.Combine(path, $@"{name}{StringTable.GetText225()}");
            if (File.Exists(fileName))
                return Assembly.LoadFrom(fileName);
            MessageBox.Show(fileName);

            // The file is checked again after a successful download because a true result by
            // itself loads nothing.
            if (RemoteFiles.DownloadToFile(SettingsCategory.Libs, $@"{name}{StringTable.GetText225()}", fileName))
            {
                MessageBox.Show(fileName);
                if (File.Exists(fileName))
                    return Assembly.LoadFrom(fileName);
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show(StringTable.GetText226() + args.Name + StringTable.GetText227() + ex.Message);
        }
        return null;
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    private static string certificateResults;

    private static string ZertifikatResults { get => certificateResults; set => certificateResults = value; }

    const string ExpectedThumbprint = "9f9cf3e46beea3fa4c3918f8f40ad5e097434529";
    const string ExpectedSubject =
        "CN=Jane Example";
    const string ExpectedIssuer =
        "CN=Certum Code Signing 2021 CA";

    /// <summary>
    /// Returns true only when the check passes; on failure, Cancel exits with code 1, while OK
    /// continues and returns false.
    /// </summary>
    public static bool VerifyCurrentProcess()
    {
        var r = VerifyFile(Process.GetCurrentProcess().MainModule.FileName);
        if (r)
            return true;

        if (DialogResult.Cancel == MessageBox.Show(
                $"{StringTable.GetText228()}{ZertifikatResults}"
                , StringTable.GetText229(),MessageBoxButtons.OKCancel, MessageBoxIcon.Hand))
            Environment.Exit(1);
        return false;
    }

    /// <summary>
    /// Each mismatch appends to res and clears matches instead of returning at once, so one message
    /// can list every failing field.
    /// </summary>
    private static bool VerifyFile(string exePath)
    {
        var res = StringTable.GetText5();

        try
        {
            var cert = X509Certificate.CreateFromSignedFile(exePath);
            var cert2 = new X509Certificate2(cert);
            var matches = true;
            // Subject and issuer are case-insensitive substring checks, so extra fields in the
            // distinguished name still pass, while the thumbprint below must match exactly apart
            // from case.
            if (!cert2.Subject.AsSpan().Contains(StringTable.GetText230(),StringComparison.OrdinalIgnoreCase))
            {
                res += $"{StringTable.GetText231()}{cert2.Subject}{StringTable.GetText232()}";
                matches = false;
            }

            if (!cert2.Issuer.AsSpan().Contains(StringTable.GetText233(), StringComparison.OrdinalIgnoreCase))
            {
                res += $"{StringTable.GetText234()}{cert2.Issuer}{StringTable.GetText232()}";
                matches = false;
            }

            using (var chain = new X509Chain())
            {
                // Revocation is checked online for every certificate except the root, so building
                // the chain can depend on network access.
                chain.ChainPolicy.RevocationMode = X509RevocationMode.Online;
                chain.ChainPolicy.RevocationFlag = X509RevocationFlag.ExcludeRoot;
                if (!chain.Build(cert2))
                    return false;
            }

            if (!cert2.Thumbprint.Equals(StringTable.GetText235(), StringComparison.OrdinalIgnoreCase))
            {
                res += $"{StringTable.GetText236()}{cert2.Thumbprint}{StringTable.GetText40()}";
                matches = false;
            }

            if (!matches)
            {
                ZertifikatResults = res;
                return false;
            }

            return true;
        }
        catch (Exception ex)
        {
            // Any exception, such as a file from which no signing certificate can be read, ends in
            // false with the text res held so far; the toast appears only under a debugger.
            ZertifikatResults = res;
            if (Debugger.IsAttached)
                ToastService.Show(StringTable.GetText237(), $"{ex.Message}{StringTable.GetText238()}{res}",
                    System.Drawing.Color.Firebrick, 10000);
        }
        return false;
    }
}

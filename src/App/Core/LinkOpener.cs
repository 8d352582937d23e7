namespace App.Core
{
    /// <summary>Opens a link (web address or file) with the program Windows assigns to it.</summary>
    public static class LinkOpener
    {
        public static void OpenTarget(string target) => System.Diagnostics.Process.Start(target);
    }
}

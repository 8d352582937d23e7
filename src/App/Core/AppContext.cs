using System;
using System.Windows.Forms;
using AddressEditor;
using App.Ui;
using Entities;

namespace App.Core
{
    /// <summary>
    /// The program state as the older forms name it; every member reads or calls Program.
    /// </summary>
    internal static class AppContext
    {
        public static User2 Mitarbeiter { get => Program.Mitarbeiter; set => Program.Mitarbeiter = value; }

        public static DatabaseConnection Connect { get => Program.Connect; set => Program.Connect = value; }

        public static IniFile IniFile { get => Program.IniFile; set => Program.IniFile = value; }

        public static ActionMenu HauptMenu => Program.HauptMenu;

        public static string RegUserColors { get => Program.RegUserColors; set => Program.RegUserColors = value; }

        /// <summary>The company master data (settings table).</summary>
        public static CompanySettings Stammdaten => AppSettingsTable.Model;

        /// <summary>Wait cursor on (calls nest).</summary>
        public static void BeginWait() => Program.BeginWait();

        /// <summary>Wait cursor off once every BeginWait() is matched.</summary>
        public static void EndWait() => Program.EndWait();

        public static void ShowWaitCircle() => WaitOverlay.ShowWait();

        public static void CloseWaitCircle() => WaitOverlay.Hide();

        /// <summary>Balloon message of the main window.</summary>
        public static void ShowBalloon(string title, string message, int timeMS = 5000, ToolTipIcon icon = ToolTipIcon.Info)
            => Program.ShowToolTip(title, message, timeMS, icon);

        public static void ShowTooltip(string title, string message, int timeMS = 5000, ToolTipIcon icon = ToolTipIcon.Info)
            => Program.ShowToolTip(title, message, timeMS, icon);

        /// <summary>Writes the exception to the log file and shows it when showMsg is set.</summary>
        public static void HandleError(Exception ex, string title, bool showMsg = true) => Program.LogException(ex, title, showMsg);

        public static void ActivateMainForm() => Program.StartForm?.Activate();
    }
}

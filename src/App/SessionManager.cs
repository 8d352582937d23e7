/*
 * Logs an employee in after a chain of checks and ends that session on logout. Login requires an
 * accepted disclaimer, master or user rights on the connection and a verified password. It then
 * looks up an existing session for the same user number and either proceeds, warns, clears a stale
 * one, or asks before clearing it. Finally it starts a new UserSession, which Logout later shuts
 * down.
 */
using App.Archiving;
using App.Core;
using App.Text;
using Core;
using AddressEditor;
using Entities;
using System;
using Agreement = Data.ConfigEntry;

namespace App
{
    internal class SessionManager
    {
        public UserSession UserSession { get => _userSession; set => _userSession = value; }
        public User2 Mitarbeiter { get => _mitarbeiter; set => _mitarbeiter = value; }

        public bool Login(User2 mitarbeiter, string password, bool includeLocalSigns, bool keepCurrentSign = false)
        {
            // Stored before any check, so Mitarbeiter keeps this value even when Login returns
            // false.
            Mitarbeiter = mitarbeiter;

            if (!CheckDisclaimer())
            {
                return false;
            }

            if ((Program.Connect.Status & (ConnectionFlags.MasterRights | ConnectionFlags.UserRights)) == 0)
            {
                return false;
            }

            if (!Program.Mitarbeiter.VerifyPassword(mitarbeiter.UserLogin, password, keepCurrentSign))
            {
                ToastService.Show(StringTable.GetText294(), StringTable.GetText295(), System.Drawing.Color.Firebrick, 7000);
                return false;
            }

            // Only reached after the password has verified; the plain password is then handed to
            // DpapiProtector when requested.
            if (includeLocalSigns)
                DpapiProtector.SaveProtected(StringTable.GetText296(), password);

            // Session vom Computer oder von einem anderen aktiven Benutzer auf diesem Computer checken:
            var _other = DapperHelper.QueryFirstOrDefault<UserSession>(StringTable.GetText297(), new { UserNr = Mitarbeiter.UserNr });
            // With no session found, login continues. One with an update running only warns, and
            // only if its user number differs; one idle for over two minutes is cleared with the
            // formatted statement. Otherwise the user decides, and No aborts the login.
            if (_other == null)
            {
                // keine aktive Session gefunden -> wir können uns direkt anmelden
            }
            else
            if (_other.UpdateRunning > 0)
            {
                if (!(_other.UserNr == Mitarbeiter.UserNr))
                    Program.ShowToolTip(StringTable.GetText298(), StringTable.GetText299(), 10000, System.Windows.Forms.ToolTipIcon.Warning);
            }
            else
            if (_other.LastActivity < System.DateTime.Now.AddMinutes(-2))
            {
                // eine anderer Session wurde zu lange nicht geupdatet! dennoch anmelden!
                Program.ShowToolTip(StringTable.GetText300(), StringTable.GetText301(), 5000, System.Windows.Forms.ToolTipIcon.Info);
                DapperHelper.Execute(string.Format(StringTable.GetText302(), Mitarbeiter.UserNr), null);
            }
            else
            if (System.Windows.Forms.DialogResult.No == System.Windows.Forms.MessageBox.Show(StringTable.GetText303() + _other.PCName + StringTable.GetText304(), StringTable.GetText305(), System.Windows.Forms.MessageBoxButtons.YesNo))
                return false;
            else
                DapperHelper.Execute(string.Format(StringTable.GetText302(), Mitarbeiter.UserNr), null);

            UserSession = UserSession.StartSession(Mitarbeiter);

            return true;
        }

        public void Logout()
        {
            // Uses the session set by the last successful Login, so calling this before one fails
            // on a null UserSession.
            UserSession.ShutDownSession(UserSession.SessionId, StringTable.GetText306());
        }

        private bool CheckDisclaimer()
        {
            var danger = Agreement.GetOrCreate(StringTable.GetText307(), StringTable.GetText307(), StringTable.GetText308(), StringTable.GetText309());
            // Acceptance is saved once confirmed, so the dialog appears only while the stored
            // entry is unaccepted; closing it with anything other than OK blocks the login.
            if (!danger.akzeptiert)
            {
                var foo = new DisclaimerForm();
                if (System.Windows.Forms.DialogResult.OK == foo.ShowDialog())
                {
                    danger.akzeptiert = true;
                    danger.Save();
                }
                else
                {
                    Program.ShowToolTip(StringTable.GetText310(), StringTable.GetText311(), 5000, System.Windows.Forms.ToolTipIcon.Info);
                    return false;
                }
            }
            return true;
        }

        private UserSession _userSession;
        private User2 _mitarbeiter;
    }
}

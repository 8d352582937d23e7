/*
 * Records in the UserSession table which user currently holds which record, so that a second user
 * gets a warning before opening the same one. StartSession inserts the login row, keeps its
 * SessionId in a static field that later claims reuse, and starts a timer that reports activity
 * and reacts to a server-side logout or update request. FindOrOpen and FindByVorgangsId check the
 * local Liste first and then look in the database for another recent holder. If one exists they
 * show SessionDialog and return null; otherwise they insert a new claim, which CloseSession and
 * CloseByVorgangsId delete again.
 */
using App.Archiving;
using App.Core;
using App.Invoicing;
using Entities;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Timers;
using System.Windows.Forms;

namespace Core
{
    /// <summary>
    /// One UserSession row: either a login, whose SessionName is User, or a claim on a single
    /// record identified by SessionName and SessionRow.
    /// </summary>
    [Table("UserSession")]
    public class UserSession
    {
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _id;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _sessionid;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _useragentnr;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _login;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _name;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _row;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _anzeige;



        /// <summary>
        /// Backs UpdateRunning, whose value comes from the server on each timer tick. A value of 1
        /// forces a logout, and a value above 1 is shown as the version of an upcoming update.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private int _interrupt;


        /// <summary>
        /// Only the login object returned by StartSession gets a timer; claim rows never start one.
        /// </summary>
        private System.Timers.Timer _timer;

        /// <summary>
        /// SessionId of the current login, copied into every claim built by Save(ReferenceKind,
        /// object, string).
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private static int _globalsessionid;

        [Key]
        public int Id { get => _id; set => _id = value; }
        public int SessionId { get => _sessionid; set => _sessionid = value; }
        public int UserNr { get => _useragentnr; set => _useragentnr = value; }
        public string UserAnzeige { get => _login; set => _login = value; }
        public string SessionName { get => _name; set => _name = value; }
        public string SessionRow { get => _row; set => _row = value; }
        public string SessionAnzeige { get => _anzeige; set => _anzeige = value; }
        public DateTime LoginTime { get => _logintime; set => _logintime = value; }
        public DateTime LastActivity { get => _lastactivity; set => _lastactivity = value; }
        public string PCName { get => _machinename; set => _machinename = value; }
        public string WindowsLogin { get => _windowslogin; set => _windowslogin = value; }
        public bool WindowsSessionAktiv { get => _windowssession; set => _windowssession = value; }
        public int UpdateRunning { get => _interrupt; set => _interrupt = value; }


        /// <summary>
        /// Activity window in seconds. Another holder counts as active while its LastActivity is at
        /// most this old, and the same value is passed to the activity procedure. It is separate
        /// from the timer interval, which defaults to 30 seconds.
        /// </summary>
        static int iTimerSeconds = 60;

    

        /// <summary>
        /// UserAnzeige joins AnzeigeName and UserLogin with spaces and appends " ()", so "A" and
        /// "b" give "A b ()". The inserted row carries the server-assigned Id and SessionId; if the
        /// insert returns no row, the method returns null and no timer starts.
        /// </summary>
        static public UserSession StartSession(User2 ezUser)
        {
            UserSession fok = new UserSession() { UserNr = ezUser.UserNr, UserAnzeige = (ezUser.AnzeigeName + " " + ezUser.UserLogin + " (" + ")").Trim(), SessionName = ReferenceKind.User.ToString(), SessionRow = "", SessionAnzeige = ezUser.UserLogin ?? "", SessionId = 0 };

            fok = InsertMe(fok);

            if (fok == null) return null;

            // Keeping the SessionId in the static field ties every later claim from this login to
            // the same session, so ShutDownSession can affect all of them.
            globalsessionid = fok.SessionId = fok.SessionId;
            fok.Id = fok.Id;

            fok.StartTimer();
            return fok;
        }
      


        #region System

        #region Timer

        /// <summary>
        /// The interval is in seconds. System.Timers.Timer raises Elapsed on a thread-pool thread,
        /// so OnTimedEvent does not run on the UI thread.
        /// </summary>
        private void StartTimer(int interval = 30)
        {
            _timer = new System.Timers.Timer(interval * 1000);
            _timer.Elapsed += OnTimedEvent;
            _timer.Start();
        }

        static int globalsessionid { get => _globalsessionid; set => _globalsessionid = value; }

        private void OnTimedEvent(Object source, ElapsedEventArgs e)
        {
            try
            {
                UserSession c = DapperHelper.QueryFirstOrDefault<UserSession>($"EXEC dbo.xsFoxUserSessionUpdateActivity_Get @AktualisierungsIntervalle={iTimerSeconds}, @Interactive=@Interactive, @UserNr=@UserNr, @SessionId=@SessionId", new { Interactive = System.Environment.UserInteractive, UserNr = Program.Mitarbeiter.UserNr, SessionId = SessionId });

                // A null result means the server no longer returns this session, so the user is
                // told and logged out. UpdateRunning 1 logs out without a message, and a value
                // above 1 only shows a ten-second warning.
                if (c == null)
                {
                    MessageBox.Show(@"Ihre Sitzung wurde beendet. Bitte melden Sie neu an.", @"Information");
                    Program.StartForm.btnLogout_Click(this, EventArgs.Empty);
                    
                }
                else // wenn bedienung durch aktualisierung gestört wird
                    if (c.UpdateRunning == 1)
                    Program.StartForm.btnLogout_Click(this, EventArgs.Empty);
                else
                    if (c.UpdateRunning >1)
                    ToastService.Show($"Demenächst ist ein Programmupdate auf Version {c.UpdateRunning} notwendig", "Warnung", Color.DarkOrange, 10000);

            }
            catch (Exception x)
            {
                // Errors on a tick are swallowed so the timer keeps running. They are shown only
                // while a debugger is attached.
                if (System.Diagnostics.Debugger.IsAttached) ToastService.Show(@"Nutzerzugriffsdaten", $"Aktuallisierung der Nutzerzugriffsdaten\nFehler:{x.Message}", Color.DarkOrange, 10000);
            }
        }


        #endregion


        /// <summary>
        /// Returns the cached claim when this client already holds the Vorgang. It returns null
        /// both when the Vorgang does not exist and when someone else holds it; in the second case
        /// the dialog is shown first. Otherwise the Vorgang is claimed with VorgangsNr as display
        /// text.
        /// </summary>
        static public UserSession FindByVorgangsId(int Vorgangsid)
        {
            UserSession z = Liste.Where(a => a.SessionName == ReferenceKind.Vorgang.ToString() && a.SessionRow == Vorgangsid.ToString()).FirstOrDefault();
            if (z != null) return z;
            Order esVorgang = DapperHelper.QueryFirstOrDefault<Order>($"SELECT VORGANGSNR,VORGANGSID FROM CZ_FOX_Vorgang WHERE VorgangsId = {Vorgangsid}", null);
            if (esVorgang == null) return null;



            // A row counts as held while InterruptAt lies in the future or LastActivity falls
            // within the last iTimerSeconds. With 60, a row last active 45 seconds ago blocks the
            // claim, and one active 90 seconds ago does not.
            z = DapperHelper.QueryFirstOrDefault<UserSession>($"SELECT * FROM UserSession WHERE (InterruptAt > GETDATE() OR LastActivity >= DATEADD(SECOND,-{iTimerSeconds},GETDATE())) AND SessionName=@SessionName AND SessionRow='{Vorgangsid}'", new { SessionName = ReferenceKind.Vorgang.ToString() });
            if (z != null)
            {
                Save(z);
                return null;
            }

            return Save(ReferenceKind.Vorgang, Vorgangsid, esVorgang.VorgangsNr);
        }


        /// <summary>
        /// Only claims held in this client's Liste are released. An unknown Vorgang is ignored.
        /// </summary>
        static public void CloseByVorgangsId(int VorgangsID)
        {
            UserSession z = Liste.Where(a => a.SessionName == ReferenceKind.Vorgang.ToString() && a.SessionRow == VorgangsID.ToString()).FirstOrDefault();
            if (z != null) z.Remove();
        }



        /// <summary>
        /// Uses the same order as FindByVorgangsId for any ReferenceKind: local cache, then an
        /// active holder in the database, then a new claim. Only Adressen and Artikel create a
        /// claim here; for other kinds z stays null and null is returned.
        /// </summary>
        static public UserSession FindOrOpen(ReferenceKind item, object Code)
        {
            UserSession z = Liste.Where(a => a.SessionName == item.ToString() && a.SessionRow == Code.ToString()).FirstOrDefault();
            if (z != null) return z;

            z = DapperHelper.QueryFirstOrDefault<UserSession>($"SELECT * FROM UserSession WHERE (InterruptAt > GETDATE() OR LastActivity >= DATEADD(SECOND,-{iTimerSeconds},GETDATE())) AND SessionName='{item.ToString()}' AND SessionRow=@SessionRow", new { SessionRow = Code.ToString() });
            if (z != null)
            {
                Save(z);
                return null;

            }


            if (item == ReferenceKind.Adressen) // Name kommt aus der DB
            {
                // The table name is the enum name of item. The claim's display text is the number
                // read back from that row.
                CustomerAddress a = DapperHelper.QueryFirstOrDefault<CustomerAddress>("SELECT * FROM " + item.ToString() + " WHERE ADRESSNR=@Code", new { Code });
                z = Save(ReferenceKind.Adressen, Code, a.AdressNr.ToString());
            }

            if (item == ReferenceKind.Artikel) // Name kommt aus der DB
            {
                Article a = DapperHelper.QueryFirstOrDefault<Article>("SELECT * FROM " + item.ToString() + " WHERE ArtikelNr=@Code", new { Code });
                z = Save(ReferenceKind.Artikel, Code, a.ArtikelNr.ToString());
            }




            return z;
        }


        /// <summary>
        /// Releases a claim only when this client holds it. Otherwise nothing happens.
        /// </summary>
        static public void CloseSession(ReferenceKind item, object Code)
        {
            UserSession z = Liste.Where(a => a.SessionName == item.ToString() && a.SessionRow == Code.ToString()).FirstOrDefault();
            if (z != null) z.Remove();
        }


        #endregion
        /// <summary>
        /// Builds the claim for the current employee under the global SessionId and checks once
        /// more, this time only for rows whose InterruptAt is still in the future. If such a holder
        /// exists, the dialog is shown and null is returned; otherwise the claim is inserted.
        /// </summary>
        static private UserSession Save(ReferenceKind Anzeige, object Code, string AnzeigeText)
        {
            UserSession cycj = new UserSession() { UserNr = global::App.Core.Program.Mitarbeiter.UserNr, UserAnzeige = (global::App.Core.Program.Mitarbeiter.AnzeigeName + " " + global::App.Core.Program.Mitarbeiter.UserLogin + " (" + ")").Trim(), SessionName = Anzeige.ToString(), SessionRow = Code.ToString(), SessionId = _globalsessionid, SessionAnzeige = AnzeigeText };

            // The new claim object itself supplies the values for @SessionName and @SessionRow.
            UserSession ncycj = DapperHelper.QueryFirstOrDefault<UserSession>("SELECT  * from UserSession where SessionName = @SessionName and SessionRow = @SessionRow and InterruptAt > Getdate()", cycj);

            if (ncycj != null)
            {
                Save(ncycj);
                return null;
            }


            return InsertMe(cycj);
        }


        /// <summary>
        /// Writes nothing. It only shows a modal dialog, owned by the main menu, naming the holder,
        /// their PC and whether their Windows session is active. When WindowsSessionAktiv is true,
        /// the text after "Als User:" stays empty.
        /// </summary>
        static private void Save(UserSession fic)
        {
            SessionDialog g = new SessionDialog("Achtung, " + fic.SessionName.ToString() + " (" + fic.SessionAnzeige + ") wird momentan von\n",
                            fic.UserAnzeige + " bearbeitet\n" +
                            "\nAuf PC: " + fic.PCName +
                            "\nAls User: " + (fic.WindowsSessionAktiv ? "" : " (nicht angemeldet)" ) +
                            
                            "");

            g.ShowDialog(Program.HauptMenu);

        }


        static private UserSession InsertMe(UserSession z)
        {
            // OUTPUT INSERTED.* returns the row as stored, so Id, SessionId and database defaults
            // come back from the server. The returned object, not the argument, is what goes into
            // Liste.
            z = DapperHelper.QueryFirstOrDefault<UserSession>(@"INSERT INTO [UserSession] (UserNr, UserAnzeige, SessionName, SessionRow, SessionId, SessionAnzeige, PCName, WindowsLogin) OUTPUT INSERTED.* VALUES (@UserNr, @UserAnzeige, @SessionName, @SessionRow, @SessionId, @SessionAnzeige, @PCName, @WindowsLogin)", z);
            Liste.Add(z);
            return z;
        }


        /// <summary>
        /// Deletes the row by Id and then removes this instance from Liste. List.Remove compares by
        /// reference here, because UserSession does not override Equals.
        /// </summary>
        private void Remove()
        {
            DapperHelper.Execute($"DELETE FROM UserSession WHERE ID = {Id}", null);
            Liste.Remove(this);
        }


        /// <summary>
        /// Claims opened by this client, starting as an empty list. Unlike Setting.Liste, it is
        /// never loaded from the database.
        /// </summary>
        static public List<UserSession> Liste
        {
            get
            {
                if (sessions == null) sessions = new List<UserSession>();
                return sessions;
            }
            set
            {   
                sessions = value;
            }
        }



        /// <summary>
        /// In T-SQL, GETDATE()+1 is one day ahead, so every row of the session keeps a future
        /// InterruptAt and the lookups above treat those rows as held. Any mode other than CLOSE
        /// also shows a restart notice and logs the user out.
        /// </summary>
        static public void ShutDownSession(int SessionId, string mode= "GO")
        {

            DapperHelper.Execute($"UPDATE UserSession SET InterruptAt = GETDATE()+1 WHERE SessionId={SessionId}", null);

            if (mode != "CLOSE")
            {
                MessageBox.Show("Achtung\n" + System.Environment.MachineName + " wird von Obvinex neu gestartet. \n Bitte den Computer neu starten" + mode, "Information");
                Program.StartForm.btnLogout_Click(Program.StartForm, EventArgs.Empty);
            }
        }




        private static List<UserSession> sessions;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime _logintime = System.DateTime.Now;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.DateTime _lastactivity = System.DateTime.Now;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _machinename = System.Environment.MachineName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _windowslogin = System.Environment.UserName;
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _windowssession = true;
    }
}

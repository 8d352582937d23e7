/*
 * Holds process-wide static application state; most members create their object on first read and
 * cache it in a static field. The master data table (StammDaten) is loaded through the shared Sql
 * access object and feeds most flags: usage control, discount switches, the registration name and
 * the database version. The discount setters write to the database and then drop the cached table,
 * so the next read reloads it. Per-user objects (rights panel, column layouts, login) are keyed by
 * UserNr, which reads Program.Mitarbeiter, so that must be set before they are first used.
 */
using System.Data.SqlClient;
using System.Data;
using System;
using System.Windows.Forms;
using App.Core;
using System.Diagnostics;
using System.IO;
using App.Ui;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlTypes;
using App.Archiving;
using Core;
using App.Text;
using App;
using App.Business;
namespace App.Core
{
    public class AppState
    {
        private static ModuleAccessChecker _lic;
        /// <summary>
        /// Created on first read. Assigning null makes the next read create a fresh checker.
        /// </summary>
        public static ModuleAccessChecker Lizenz { get { if (_lic == null) { _lic = new ModuleAccessChecker(); }  return _lic; } set { _lic = value; } }
        private static RightsPanel _rechte;
        /// <summary>
        /// Built for the current UserNr on first read. The setter ignores its value and only clears
        /// the cache, so the next read rebuilds the panel for whichever user is current then.
        /// </summary>
        public static RightsPanel RechteValues { get { if(_rechte == null) _rechte = new RightsPanel(AppState.UserNr); return _rechte; } set { _rechte = null; } }
        /// <summary>
        /// User number 1 always bypasses usage control. For everyone else the flag comes from the
        /// first master data row, with false as the fallback.
        /// </summary>
        public static bool NutzungskontrolleAktiv { get { if (UserNr == 1) return false; else return ValueConverter.ToBoolOrDefault(StammDaten.Rows[0][StringTable.StringAt741()], false); } }
        [DebuggerStepThrough]
        public static bool HasRight(RightsControl access, AccessRights right)
        {
            // With usage control off, every right is granted. Otherwise HasFlag requires all bits
            // of the requested right to be set in the effective rights, so a combined right passes
            // only if every part is held.
            if(!NutzungskontrolleAktiv) return true;
            return access.M_iRechtEffectiv.HasFlag(right);
        }

        public enum FileOperation
        {
            Load, Save
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private static string ccf;
        public static string DBName { get => ccf; set => ccf = value; }
        public static int FontDPI = 96;
        /// <summary>
        /// Computed once per process. regnameLoaded is set before any work, so later reads return
        /// whatever regname holds at that point, even if the check below throws partway.
        /// </summary>
        public static string RegName {
            get
            {
                if (regnameLoaded) return regname;
                else
                {
                    regnameLoaded = true;
                    string kundenname = DataRowExtensions2.GetString(StammDatenRow, StringTable.StringAt746(), StringTable.GetText5());
                    string lizenz = DataRowExtensions2.GetString(StammDatenRow, StringTable.StringAt748(), StringTable.GetText5());
                    string dbname = DataRowExtensions2.GetString(StammDatenRow, StringTable.StringAt747(), StringTable.GetText5());
                    // The remote check runs only when a license value is stored, meaning it
                    // differs from the fallback passed to GetString.
                    if (lizenz != StringTable.GetText5())
                    {
                        // The download happens only when this setting's next number is 1. On any
                        // other number the customer name is accepted without a remote call.
                        int count = Setting.GetNextNumber(StringTable.Sg(), 10);
                        if (count == 1)
                        {
                            string lizenzen = RemoteFiles.DownloadText(SettingsCategory.none, StringTable.nm() + dbname);
                            // The downloaded text is read as colon-separated fields. With exactly
                            // three fields, the second field is placed into a statement and
                            // executed. The name is accepted only if field one equals the customer
                            // name and field two equals the stored license; otherwise a fixed
                            // statement runs and regname keeps its initial value.
                            if (lizenzen.Split(new char[] { ':' }).Length == 3)
                            {
                                Sql.ExecuteStatement(StringTable.SH() + lizenzen.Split(new char[] { ':' })[1] + StringTable.GetText393(), false);
                            }
                            if (lizenzen.Split(':')[0] == kundenname && (lizenzen.Split(':')[1] ?? StringTable.GetText5()) == lizenz)
                                regname = StringTable.np() + kundenname;
                            else Sql.ExecuteStatement(StringTable.Sh(), false);
                        }
                        else regname = StringTable.np() + kundenname;

                    }
                    return regname; }
            }
        }
        /// <summary>
        /// Initial value, which stays in place unless one of the branches above replaces it.
        /// </summary>
        private static string regname = StringTable.Sm();
        static bool regnameLoaded = false;
        public static int NullSucheLength = 0;
        static string _dbfolderpath;
        public static string DBFolderPath
        {
            get
            {
                if(_dbfolderpath == null)
                {
                    // Cached on first read: the startup folder plus a fixed suffix.
                    string path = Application.StartupPath + StringTable.GetText196();                  
                    _dbfolderpath = path;
                }
                return _dbfolderpath;
            }
        }
        static ColumnLayoutDataSet _thisheaderDS;
        public static ColumnLayoutDataSet ThisHeaders
        {
            get {
                if(_thisheaderDS==null)
                {
                    // Created for the database folder and the user number at first read. It is
                    // cached for the whole process, so a later change of user does not reload it.
                    _thisheaderDS = new ColumnLayoutDataSet(DBFolderPath, UserNr.ToString()); 
                }
                return _thisheaderDS;
            }
        
        }
        static SqlDataAccess _sql;
        public static SqlDataAccess Sql
        {
            get
            {
                if (_sql == null) _sql = new SqlDataAccess();
                return _sql;
            }
        }
        /// <summary>
        /// Not cached; read from Program.Mitarbeiter on every access.
        /// </summary>
        public static int UserNr { get => Program.Mitarbeiter.UserNr ; }


        static string _userLogin = StringTable.SI();
        public static string UserLogin
        {
            get
            {
                // Queried once, only while _userLogin still holds its initial marker and the
                // registration name lacks a certain text. The query text is completed with the
                // user number.
                if (_userLogin == StringTable.SI() && !RegName.Contains(StringTable.Si())) 
                    _userLogin = Sql.QueryConvertedValue<string>(StringTable.SJ() + UserNr.ToString(),null);
                return _userLogin;
            }
        }
        public static string _articlepicPath = Application.StartupPath + StringTable.SN();

        public static string ArticlePicPath
        {
            get
            {
                // Runs on every read; CreateDirectory leaves an existing folder untouched.
                if (!File.Exists(_articlepicPath)) Directory.CreateDirectory(_articlepicPath);
                return _articlepicPath;

            }
            set { _articlepicPath = value; }
        }

        static DataTable _stammdaten;
        public static DataTable StammDaten
        {
            get
            {
                // Loaded once and then reused until it is reassigned or cleared.
                if (_stammdaten == null) _stammdaten = Sql.QueryRowOrTable(StringTable.Sj(), StringTable.StringAt752());
                return _stammdaten;
            }
            set
            {
                // Assigning saves the table to the database first, then caches it.
                Sql.SaveTable(value, StringTable.StringAt753());
                _stammdaten = value;
            }
        }

        /// <summary>
        /// Throws if the master data table has no rows.
        /// </summary>
        public static DataRow StammDatenRow { get { return StammDaten.Rows[0]; } }

        public static int aktuelleDatenbankVersion
        {
            get
            {
                StammDaten = Sql.QueryRowOrTable(StringTable.Sj(), StringTable.StringAt752());
                int toInt32 = new Version(StammDatenRow[StringTable.StringAt745()].ToString()).Revision;

                return toInt32;
            }
        }
        public static bool AdressRabattAktiv
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(StammDaten.Rows[0][StringTable.StringAt742()], false) ;
            }
            set
            {
                // The flag is written as the bool's text ("True" or "False") inside the statement.
                // Clearing the cache makes the next getter read the stored value.
                Sql.ExecuteStatement(StringTable.SK() + ValueConverter.ToBoolOrDefault(value, false).ToString() + StringTable.GetText393(), false);
                _stammdaten = null;
            }
        }

        public static bool ProcessBarNav = false;

        public static bool ArtikelRabattOverride
        {
            get
            {
                return ValueConverter.ToBoolOrDefault(StammDaten.Rows[0][StringTable.nk()],false);
            }
            set
            {
                // Same write-then-invalidate pattern as AdressRabattAktiv.
                Sql.ExecuteStatement(StringTable.Sk() + ValueConverter.ToBoolOrDefault(value, false).ToString() + StringTable.GetText393(), false);
                _stammdaten = null;
            }
        }

        static string _userappdata;
        public static string UserAppData
        {
            get
            {
                // Recomputed on every read: an environment variable, a fixed segment, the database
                // name of a new connection and a suffix. The directory is created if it is
                // missing.
                _userappdata = Environment.GetEnvironmentVariable(StringTable.SL()) + StringTable.Sl() + Sql.NewConnection.Database + StringTable.GetText179();
                if (!Directory.Exists(_userappdata)) Directory.CreateDirectory(_userappdata);
                return _userappdata;
            }
        }
       
        static AppDataSet _dsGlobal;

        public static AppDataSet DSGlobal
        {
            // Created on first read and shared for the rest of the process.
            get { if (_dsGlobal == null) _dsGlobal = new AppDataSet(StringTable.SM());
                return _dsGlobal;
            }
        }
        

      
    }
}

/*
 * Keeps process-wide settings as static, lazily initialised properties. Sql creates one shared
 * SqlAccess, and StammDaten caches a table read through it. StammDatenRow, RegName and
 * aktuelleDatenbankVersion all read that table's first row, so it must hold at least one row
 * before they are used. Folder properties are built from the startup folder or an environment
 * variable and create their directories on demand.
 */
namespace App.Core;

using App.Controls;
using System;
using System.Windows.Forms;
using Grids;
using System.IO;
using System.Diagnostics;
using System.Data;
using App.Entities;
using App.SerialNumbers;
using App.Resources;

public static partial class AppSettings
{
   public static int FontDPI = 96;

   [DebuggerBrowsable(DebuggerBrowsableState.Never)]
   private static string _dbName;
   public static string DBName
   {
      get { return _dbName; }
      set { _dbName = value; }
   }
   private static string regname = StringTable.GetString1374();
   /// <summary>
   /// This flag is set before the check runs, so the work happens at most once per process. A later
   /// read returns the cached name even if the first check threw.
   /// </summary>
   private static bool regnameLoaded = false;
   public static int NullSucheLength = 0;
   public static string RegName
   {
      get
      {

         if (regnameLoaded) return regname;

         regnameLoaded = true;

         string u = DataRowReader.GetValue(StammDatenRow, StringTable.GetString1362(), StringTable.c());
         string i = DataRowReader.GetValue(StammDatenRow, StringTable.GetString1363(), StringTable.c());
         string inst = DataRowReader.GetValue(StammDatenRow, StringTable.GetString1364(), StringTable.c());

         // The check runs only when the second value read from the first row differs from
         // StringTable.c(), the fallback passed to all three reads. Otherwise the initial name is
         // returned.
         if (i != StringTable.c())
         {

            int maxcount = 10;
            int x1;
            // The counter is read with maxcount as its default, so a missing setting counts as 10.
            // A stored value of 10 or more selects the remote check. A smaller value is
            // incremented and saved: for example, 3 becomes 4 and the name is granted without
            // fetching anything.
            x1 = Setting.GetSetting<int>(StringTable.CM(), StringTable.GetString1365(), maxcount, DataOperation.Read, null);
            if (x1 >= maxcount)
            {
               x1 = 1;
            }
            else
            {
               x1++;
               Setting.WriteSetting(StringTable.CM(), StringTable.GetString1365(), x1.ToString(), null);
            }

            if (x1 == 1)
            {
               string txt = RemoteFileClient.FetchText(ModuleCategory.none, StringTable.GetString1366() + inst, null);
               if (txt.Split(':').Length == 3)
               {
                  Sql.ExecuteStatement(StringTable.GetString1367() + txt.Split(':')[1] + StringTable.Ep(), false);
               }
               // The name is granted only when the first colon field equals u and the second
               // equals i. Otherwise a fixed statement is executed and the initial name stays.
               if (txt.Split(':')[0] == u && (txt.Split(':')[1] ?? StringTable.c()) == i) regname = StringTable.GetString1368() + u;
               else Sql.ExecuteStatement(StringTable.GetString1369(), false);
            }
            else regname = StringTable.GetString1368() + u;

         }


         return regname;
      }
   }
   private static string _userLogin = StringTable.GetString1375();
   private static string _dbfolderpath ;
   public static string DBFolderPath
   {
      get
      {
         if (_dbfolderpath == null)
         {
            string f = Application.StartupPath + StringTable.CF();
            _dbfolderpath = f;
         }
         return _dbfolderpath;
      }

      

   }
   private static SqlAccess _sql;
   public static SqlAccess Sql
   {
      get
      {
         // Every caller shares this one instance, including the StammDaten reads below.
         if (_sql == null) _sql = new SqlAccess();
         return _sql;
      }

   }
   public static int UserNr
   {
      get
      {
         return AppContext.Mitarbeiter.UserNr;
      }
   }
   public static string UserLogin
   {
      get
      {
         return AppContext.Mitarbeiter.UserLogin;
      }

   }
   public static string _articlepicPath = Application.StartupPath + StringTable.GetString1376();
   public static string ArticlePicPath
   {
      get
      {
         // CreateDirectory runs whenever no file exists at this path, including when the folder
         // already exists. In that case it leaves the folder unchanged.
         if (!File.Exists(_articlepicPath)) Directory.CreateDirectory(_articlepicPath);
         return _articlepicPath;
      }

      set
      {
         _articlepicPath = value;
      }

   }
   private static DataTable _stammdaten = null;
   public static DataTable StammDaten
   {
      get
      {
         if (_stammdaten == null) _stammdaten=Sql.QueryRowOrTable(StringTable.GetString1370(),StringTable.hh());
         return _stammdaten;
      }
      set
      {
         // The table is saved to the database before the cache is replaced, so a throwing save
         // keeps the old cached table.
         Sql.SaveTable(value,StringTable.hI());
         _stammdaten = value;
      }
   }
   public static DataRow StammDatenRow
   {
      get
      {
         return StammDaten.Rows[0];
      }
   }
   public enum DataAction
   {
      Load,
      Save
   }
   public static int aktuelleDatenbankVersion
   {
      get
      {
         // This goes through the StammDaten setter, so every read reloads the table, saves it back
         // and re-caches it.
         StammDaten =Sql.QueryRowOrTable(StringTable.GetString1370(),StringTable.hh());
         var x = (new Version((StammDatenRow[StringTable.GetString1371()].ToString()))).Revision;

         return x;
      }
   }
   private static string _userappdata;
   public static string UserAppData
   {
      get
      {
         _userappdata = Environment.GetEnvironmentVariable(StringTable.GetString1372())+StringTable.GetString1373()
            +AppContext.Connect.CreateConnection(false).Database +StringTable.J();

         if (!Directory.Exists(_userappdata)) Directory.CreateDirectory(_userappdata);
         return _userappdata;
      }
   }
}

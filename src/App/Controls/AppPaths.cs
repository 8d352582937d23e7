/*
 * DatabasePath and Backup append a stored value to the program's startup directory by plain
 * concatenation, adding no separator; Berichte passes FormularManager.GlobalFormularPath through.
 */
using Data;
using System.ComponentModel.Design;
using System.ComponentModel.DataAnnotations.Schema;
using System.Windows.Forms;
using App.SerialNumbers;

namespace App.Controls
   {
   internal class AppPaths
      {
      public static string DatabasePath => System.Windows.Forms.Application.StartupPath + M.ks.s;
      public static string Berichte => App.Business.FormularManager.GlobalFormularPath;
      public static string Backup => System.Windows.Forms.Application.StartupPath + M.ks.r;
      }
   }

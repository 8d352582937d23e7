using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using System.IO;
using System.Net.Mail;
using System.Linq;
using System.Data;
using System.Resources;
using System.Threading;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Diagnostics;

using App.Archiving;
using App.Text;
using System.Security.AccessControl;
using System.Security.Principal;

namespace App {
  public static class StringExtensions {
    public static string ReplaceLimited(this string s, string toReplace, string replacement, int occurence) {
      // The escaped text matches literally. At most occurence matches are replaced, starting from
      // the left.
      var rgx = new Regex(Regex.Escape(toReplace));
      return rgx.Replace(s, replacement, occurence);
    }
    public static string ReplaceDelimited(this string s, string toReplace, string replacement) {
      // The search text is escaped and wrapped in patterns from the string table, then matched
      // ignoring case.
      string _replace = StringTable.GetText426() + System.Text.RegularExpressions.Regex.Escape(toReplace) + StringTable.GetText427();
      return Regex.Replace(s, _replace, replacement, RegexOptions.IgnoreCase);
    }

    public static string SetCharAt(this string s, int index, char newChar) {
      if (s == null) {
        throw new ArgumentNullException("s");
      }
      char[] chars = s.ToCharArray();
      // An out-of-range index throws IndexOutOfRangeException.
      chars[index] = newChar;
      return new string(chars);
    }

    /// <summary>
    /// Cuts the string(Its a cute :D).
    /// Removes the count of the end of the string
    /// </summary>
    /// <param name="str">The string.</param>
    /// <param name="count">The count.</param>
    /// <returns></returns>
    [DebuggerStepThrough]
    public static string RemoveLastChars(this string str, int count) {
      // Strings of length 0 or 1 come back unchanged. A count greater than Length throws.
      if (str.Length > 1) {
        return str = str.Remove(str.Length - count);
      }
      return str;
    }

    /// <summary>
    /// Removes text from the string
    /// </summary>
    /// <param name="str">The string.</param>
    /// <param name="strings">The strings.</param>
    /// <returns></returns>
    [DebuggerStepThrough]
    public static string RemoveAll(this string str, params string[] Strings) {
      // Empty strings in the list are skipped, because String.Replace throws on an empty search
      // value.
      if (str.Length <= 1 || Strings.Length == 0) return str;
      var newString = str;
      foreach (string stringToRemove in Strings) {
        if (string.IsNullOrEmpty(stringToRemove)) continue;
        newString = newString.Replace(stringToRemove, "");
      }
      return str = newString;
    }


    /// <summary>
    /// A single RichTextBox is created on first use and shared. It is a WinForms control, so
    /// StripRtf belongs on the UI thread.
    /// </summary>
    private static Lazy<RichTextBox> _lazyRtfBox = new Lazy<RichTextBox>(() => new RichTextBox());
    static RichTextBox RTFBox {
      get { return _lazyRtfBox.Value; }
      set { _lazyRtfBox = new Lazy<RichTextBox>(() => value); }
    }

    [DebuggerStepThrough]
    public static string StripRtf(this string str) {
      // Only text starting with "{\rtf" is parsed. Anything else, including null, is returned
      // unchanged.
      if ((null != str) && str.StartsWith(@"{\rtf")) {
        RTFBox.Rtf = str;
        return RTFBox.Text;
      }
      return str;
    }

    public static string ReplaceIfNotEqual(this string str, string Content, StringComparison comparision = StringComparison.Ordinal) {
      if (!string.Equals(str, Content, comparision)) {
        str = Content;
      }
      return str;
    }

    /// <summary>
    /// Returnes elements from first string that match elements from the second
    /// </summary>
    /// <param name="split">The split.</param>
    /// <returns></returns>
    public static string JoinCommonValues(this string[] split) {
      if (split == null || split.Length < 2) {
        return string.Empty;
      }

      // Keeps the order of the first list and drops duplicates. Example: "a, b, c" and "c,a" gives
      // "a" and "c" on separate lines.
      var source1 = split[0].Split(',').Select(i => i.Trim()).ToHashSet();
      var source1Values = split[1].Split(',').Select(i => i.Trim()).ToHashSet();
      var source1Filtered = source1.Where(source1Values.Contains);
      return string.Join(Environment.NewLine, source1Filtered);
    }

    public static string JoinIntersectValues(this string[] split) {
      if (split == null || split.Length < 2)
        return string.Empty;

      var source1 = split[0].Split(',').Select(i => i.Trim());
      var source1Values = split[1].Split(',').Select(i => i.Trim());
      // Intersect also drops duplicates and keeps the order of the first list.
      return string.Join(Environment.NewLine, source1.Intersect(source1Values));
    }

    /// <summary>
    /// Returns the filepath where the file went..
    /// </summary>
    /// <param name="filePath">The file path.</param>
    /// <param name="deleteOrigional">if set to <c>true</c> [delete origional].</param>
    /// <returns></returns>
    [DebuggerStepThrough]
    public static string GetUniqueFileName(this string filePath, bool deleteOrigional = false) {
      /// Logik Skeme:
      /// get origional file name + extention
      /// delete origional if wished
      /// looks for next avaliable Index and add to file
      /// if no extend found then write the name
      /// 

      string fileName = Path.GetFileNameWithoutExtension(filePath);
      string fileExtension = Path.GetExtension(filePath);
      string fileDirectory = Path.GetDirectoryName(filePath);

      // When the file is deleted, or already missing, the original path is returned as free. If
      // the delete throws, numbering goes ahead.
      if (deleteOrigional) {
        try {
          File.Delete(filePath);
          return filePath;
        } catch { }
      }

      // Matches every file starting with the name, with any extension, e.g. "a(1).txt" and
      // "ab.doc".
      var files = new List<string>(Directory.GetFiles(fileDirectory, fileName + "*"));
      if (files.Count == 0) return filePath;


      files.Sort();
      int counter = 0;
      foreach (string fpath in files) {
        // Strips the directory, name, extension, dots and brackets, leaving just the index. Files
        // that yield no number count as 0, so with "a.txt" and "a(2).txt" the result is
        // "a(3).txt".
        var ca = int.TryParse(fpath.RemoveAll(new string[] { fileDirectory + @"\" + fileName, fileExtension, ".", "(", ")" }), out int j) ? j : 0;
        if (counter <= ca) counter = ca + 1;
      }

      filePath = string.Format(fileDirectory + @"\" + "{0}({1})" + "{2}", fileName, counter, fileExtension);
      return filePath;
    }

    public static string EnsureDirectory(this string filePath, bool deleteOrigional = false) {
      string directory = Path.GetDirectoryName(filePath);
      try {
        if (deleteOrigional) {
          try {
            // This deletes filePath as a directory, recursively, not its parent.
            Directory.Delete(filePath, true);
          } catch (Exception ex) {
            if (Debugger.IsAttached) MessageBox.Show("Exception deleting file" + ex.Message);
          }
        }
        // Only the parent directory of filePath is created.
        if (!Directory.Exists(directory)) Directory.CreateDirectory(directory);
      } catch (Exception ex) {
        MessageBox.Show("Error creating directory: " + directory + " " + ex.Message);
      }
      return filePath;
    }

    public static string FormatWith(this string format, params object[] args) {
      return format = string.Format(format, args);
    }


    /// <summary>
    /// Convert a file to array of bytes.
    /// </summary>
    /// <param name="file">Path to be converted.</param>
    /// <returns>File in bytes .</returns>
    public static byte[] ReadFileBytes(this string file, bool errorShow = false) {
      if (!File.Exists(file)) {
        if (errorShow) ToastService.Show(StringTable.GetText434() + file, "Already shown", null, 5000);
        // It throws whether or not the toast was shown.
        throw new FileNotFoundException(StringTable.GetText436() + file);
      }

      return File.ReadAllBytes(file);
    }

    /// <summary>
    /// Returns true if has full acces to the specified directoty
    /// </summary>
    /// <param name="directoryPath">Directory to check</param>
    /// <returns></returns>
    public static bool HasFullAccess(this string directoryPath) {
      bool readAllow = false;
      bool readDeny = false;
      try {
        ValueConverter.CheckPath(directoryPath);
        if (!Directory.Exists(directoryPath)) return false;

        // Rules are read as SIDs, including inherited ones. The user's group membership is not
        // checked.
        DirectorySecurity accessControlList = Directory.GetAccessControl(directoryPath);
        AuthorizationRuleCollection accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));
        foreach (FileSystemAccessRule rule in accessRules) {
          // Only rules that grant the full Write right count. The result is true when one of them
          // allows and none denies.
          if ((FileSystemRights.Write & rule.FileSystemRights) != FileSystemRights.Write)
            continue;
          if (rule.AccessControlType == AccessControlType.Allow)
            readAllow = true;
          else if (rule.AccessControlType == AccessControlType.Deny)
            readDeny = true;
        }
      } catch (UnauthorizedAccessException) {
        return false;
      }
      return readAllow && !readDeny;
    }
  }
}

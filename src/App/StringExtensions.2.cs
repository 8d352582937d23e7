/*
 * String helpers: regex replacement limited by a count or by delimiters, character and substring
 * edits, comparing two comma-separated lists, reading file bytes with an optional toast, and
 * checking the current Windows user's write rights on a folder from its access-control list. The
 * methods share no state.
 */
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
  public static partial class StringExtensions {
    /// <summary>
    /// The search text is escaped so it matches literally. occurence caps how many matches are
    /// replaced, counting from the left: "a-a-a".ReplaceLimited("a","b",2) gives "b-b-a", and -1
    /// replaces all.
    /// </summary>
    public static string ReplaceLimited(this string s, string toReplace, string replacement, int occurence) {
      var rgx = new Regex(Regex.Escape(toReplace));
      return rgx.Replace(s, replacement, occurence);
    }
    public static string ReplaceDelimited(this string s, string toReplace, string replacement) {
      // The escaped search text is wrapped between two pattern pieces from StringTable, and
      // matching ignores case.
      string _replace = StringTable.GetText426() + System.Text.RegularExpressions.Regex.Escape(toReplace) + StringTable.GetText427();
      return Regex.Replace(s, _replace, replacement, RegexOptions.IgnoreCase);
    }

    public static string SetCharAt(this string s, int index, char newChar) {
      if (s == null) {
        throw new ArgumentNullException("s");
      }
      char[] chars = s.ToCharArray();
      // An index outside 0..Length-1 throws IndexOutOfRangeException here.
      chars[index] = newChar;
      return new string(chars);
    }

    /// <summary>
    /// Removes text from the string
    /// </summary>
    /// <param name="str">The string.</param>
    /// <param name="strings">The strings.</param>
    /// <returns></returns>
    [DebuggerStepThrough]
    public static string RemoveAll(this string str, params string[] Strings) {
      // Strings of length 0 or 1 come back unchanged even when they equal a removal string, so
      // "a".RemoveAll("a") returns "a".
      if (str.Length <= 1 || Strings.Length == 0) return str;
      var newString = str;
      foreach (string stringToRemove in Strings) {
        // Skipping empty entries matters because string.Replace throws on an empty search value.
        if (string.IsNullOrEmpty(stringToRemove)) continue;
        newString = newString.Replace(stringToRemove, "");
      }
      return str = newString;
    }


    public static string ReplaceIfNotEqual(this string str, string Content, StringComparison comparision = StringComparison.Ordinal) {
      // With a case-insensitive comparison, "ABC" against "abc" keeps "ABC"; otherwise Content is
      // returned.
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

      // Both lists are split on commas and trimmed, and elements past index 1 are ignored. {"a, b,
      // c", "c,a"} gives a and c on separate lines, with no duplicates.
      var source1 = split[0].Split(',').Select(i => i.Trim()).ToHashSet();
      var source1Values = split[1].Split(',').Select(i => i.Trim()).ToHashSet();
      var source1Filtered = source1.Where(source1Values.Contains);
      return string.Join(Environment.NewLine, source1Filtered);
    }

    public static string JoinIntersectValues(this string[] split) {
      if (split == null || split.Length < 2)
        return string.Empty;

      // Gives the same items as JoinCommonValues, but Intersect keeps the first list's order.
      var source1 = split[0].Split(',').Select(i => i.Trim());
      var source1Values = split[1].Split(',').Select(i => i.Trim());
      return string.Join(Environment.NewLine, source1.Intersect(source1Values));
    }


    /// <summary>
    /// Convert a file to array of bytes.
    /// </summary>
    /// <param name="file">Path to be converted.</param>
    /// <returns>File in bytes .</returns>
    public static byte[] ReadFileBytes(this string file, bool errorShow = false) {
      if (!File.Exists(file)) {
        // A missing file always throws; errorShow only adds a toast before the throw.
        if (errorShow) ToastService.Show(StringTable.GetText434() + file, "Already shown", null, 5000);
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
        // CheckPath runs before the existence test, and a missing folder gives false.
        if (!Directory.Exists(directoryPath)) return false;

        // Rules are read as SIDs, including inherited ones. Only rules for the current user or
        // one of the user's groups are counted.
        DirectorySecurity accessControlList = Directory.GetAccessControl(directoryPath);
        AuthorizationRuleCollection accessRules = accessControlList.GetAccessRules(true, true, typeof(SecurityIdentifier));
        WindowsIdentity currentUser = WindowsIdentity.GetCurrent();
        foreach (FileSystemAccessRule rule in accessRules) {
          if (!rule.IdentityReference.Equals(currentUser.User) && (currentUser.Groups == null || !currentUser.Groups.Contains(rule.IdentityReference)))
            continue;
          // A rule counts only if it includes every Write bit, so a rule granting only part of
          // Write is ignored.
          if ((FileSystemRights.Write & rule.FileSystemRights) != FileSystemRights.Write)
            continue;
          if (rule.AccessControlType == AccessControlType.Allow)
            readAllow = true;
          else if (rule.AccessControlType == AccessControlType.Deny)
            readDeny = true;
        }
      } catch (UnauthorizedAccessException) {
        // A folder whose ACL cannot be read counts as no access; other exceptions propagate.
        return false;
      }
      // Any matching Deny rule overrides any Allow, and no matching Allow rule also gives false.
      return readAllow && !readDeny;
    }
  }
}

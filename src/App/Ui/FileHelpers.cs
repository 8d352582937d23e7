/*
 * Text and environment utilities. One hidden RichTextBox converts between RTF and plain text, and
 * ReplaceInFiles rewrites matching text across a folder tree. EnvironmentInfo answers questions
 * about the debugger, design mode, URL reachability and administrator rights. ReplaceInFiles runs
 * in order: CollectFolders fills FolderList, CollectFilesWithExtension fills FileList from those
 * folders, and then each matching file is backed up and rewritten. The lists and the RichTextBox
 * are static and shared by every call.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Security.Principal;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using App.Text;
using File = System.IO.File;

namespace App.Ui
{
    public static class FileHelpers
    {
        /// <summary>
        /// Created once and reused by both converters, so each conversion overwrites the previous
        /// content.
        /// </summary>
        static RichTextBox RTFBox = new RichTextBox();

    #region Zeilenumbrüche im RTF TExt umwandeln        
        public static string ConvertRtfToText(string text)
		{
			// Only text beginning with {\rtf is parsed; anything else comes back unchanged.
			if (!text.StartsWith(@"{\rtf"))
            {
				return text;
            }
            
			RTFBox.Rtf = text;

			return RTFBox.Text;
		}

		public static string ConvertTextToRtf(string text)
		{
			RTFBox.Text = text;
			return RTFBox.Rtf;
		}
		#endregion Zeilenumbrüche im RTF TExt umwandeln

        #region Text in ganzen Projektordner ersetzen
        /// <summary>
        /// These lists are static and cleared at the start of each call to ReplaceInFiles, so a
        /// call only visits the folders and files gathered under its own root.
        /// </summary>
        static ArrayList FolderList = new ArrayList();
        static ArrayList FolderListSearch = new ArrayList();
        static ArrayList FileList = new ArrayList();

        public static void ReplaceInFiles(string rootPath, string extension, string searchText, string replaceText, bool flag = false)
		{
            // extension is given without its dot and must have at least three characters, all
            // letters or digits; otherwise a message box appears and no file changes.
            if (extension.Length < 3 || !Regex.IsMatch(extension, @"^[a-zA-Z0-9]*$"))
            {
                MessageBox.Show("Ungültige Dateierweiterung");
                return;
            }

			FolderList.Clear();
			FolderListSearch.Clear();
			FileList.Clear();

			CollectFolders(rootPath);

			foreach (string folder in FolderList)
			{
				CollectFilesWithExtension(folder, extension);
			}

			foreach (string file in FileList)
            {
                string s1 = File.ReadAllText(file);

				// Contains is ordinal and case-sensitive, so only exact matches cause a backup and
				// rewrite.
				if(s1.Contains(searchText))
                {
                    // s2 is the path without its ".ext" suffix: C:\p\a.cs with extension cs gives
                    // C:\p\a.
                    string s2 = file.Remove(file.Length - extension.Length - 1);

					// The original file is moved to s2 as a backup. If s2 already exists, it moves
					// to s2 plus "-", the first counter from 1 whose name with the
					// StringTable.aiK() text is free, and that text.
					if (File.Exists(s2))
					{
						int iNumber = 0;
						string d, ext;

						do
						{
							iNumber++;
							d = s2;
							ext = (iNumber > 0) ? "-" + iNumber.ToString() + StringTable.aiK() : "";
						}
						while (File.Exists(d + ext));

						File.Move(file, s2 + "-" + iNumber.ToString() + StringTable.aiK());
					}
					else
						File.Move(file, s2);

					// The move has freed the original path, which receives the replaced text
					// written with Encoding.Default.
					File.WriteAllText(file, s1.Replace(searchText, replaceText), System.Text.Encoding.Default);
				}
            }
		}

		public static void ReplaceInFile(string destinationPath, string searchString, string newString)
		{
			// Same replacement for a single file, with no backup; the file is rewritten even when
			// nothing matches.
			File.WriteAllText(destinationPath, File.ReadAllText(destinationPath).Replace(searchString, newString), System.Text.Encoding.Default);
		}

		static void CollectFilesWithExtension(string path, string ext)
        {
            // Files are taken from each immediate subfolder of path, and AddUnique keeps a file
            // from being listed twice.
            DirectoryInfo directory = new DirectoryInfo(path);

            DirectoryInfo[] dirInfo = directory.GetDirectories();

            if (dirInfo.Length != 0)
            {
                foreach (DirectoryInfo dir in dirInfo)
                {
                    FileInfo[] FileInfo = dir.GetFiles();
                    foreach (FileInfo file in FileInfo)
                    {
                        if (file.Extension.ToLower() == "." + ext.ToLower())
                            AddUnique(file.DirectoryName + @"\" + file.Name, FileList);
                    }
                }
            }
        }

		/// <summary>
		/// Each pass lists g's children, and AddFolder adds unseen paths to both FolderList and the
		/// FolderListSearch queue. The loop ends when the queue is empty. The root is queued too,
		/// so its children are listed a second time, and AddFolder ignores them.
		/// </summary>
		static void CollectFolders(string rootPath)
		{
			string g = rootPath;

			while (true)
			{
				AddFolder(g);

				DirectoryInfo directory2 = new DirectoryInfo(g);
				DirectoryInfo[] dir2 = directory2.GetDirectories();

				if (dir2.Length != 0)
				{
					foreach (DirectoryInfo dir in dir2)
						AddFolder(directory2.FullName + @"\" + dir.Name);
				}

				if (FolderListSearch.Count == 0)
					break;

				g = (string)FolderListSearch[0];
				FolderListSearch.RemoveAt(0);
			}
		}

		static void AddFolder(string folder)
		{
			if (!FolderList.Contains(folder))
			{
				AddUnique(folder, FolderList);
				AddUnique(folder, FolderListSearch);
			}
		}

		static void AddUnique(string item, ArrayList list)
		{
			if (!list.Contains(item))
			{
				list.Add(item);
			}
		}
        #endregion Text in ganzen Projektordner ersetzen
    }

    public class EnvironmentInfo
    {
        #region DebuggerAttached
        public static bool DebuggerAttached
        {
            get { return Debugger.IsAttached; }
        }
        #endregion

        #region isDesignMode
        /// <summary>
        /// Boxed cache of the design-mode check; null means it hasn't been computed yet.
        /// </summary>
        static object _is_DesignMode;
		/// <summary>
		/// True when the current process name contains "devenv"; evaluated once per process.
		/// </summary>
		public static bool isDesignMode
        {
			get
			{
				if (_is_DesignMode == null)
					_is_DesignMode = System.Diagnostics.Process.GetCurrentProcess().ProcessName.ToLower().Contains("devenv");
				return (bool)_is_DesignMode;
			}
        }
        #endregion isDesignMode

        #region IsServerOnline
        /// <summary>
        /// Sends a HEAD request whose timeout is in milliseconds, and only status codes 100–399
        /// return true. GetResponse throws for error statuses, so those, timeouts, non-HTTP URLs
        /// and any other exception all return false.
        /// </summary>
        public static bool IsUrlReachable(string URLString,int Timeout=1000)
		{
			try
			{
				var request = HttpWebRequest.Create(URLString) as HttpWebRequest;
				request.Timeout = Timeout;
				request.Method = "HEAD";

				var response = request.GetResponse() as HttpWebResponse;
				var statusCode = (int)response.StatusCode;

				if (statusCode >= 100 && statusCode < 400) // Good requests
				{
					return true;
				}
				else if (statusCode >= 500 && statusCode <= 510) // Server Errors
				{
					return false;
				}
			}
			catch (WebException webex)
			{
				if (webex.Status == WebExceptionStatus.ProtocolError)
				{
					return false;
				}
			}
			catch (Exception)
			{
			}
			return false;
		}
        #endregion

        #region Prüfen ob in Administratorrollen eingerichtet
        /// <summary>
        /// Checks the current Windows identity's token for the built-in Administrators role; a
        /// process that is not elevated reports false even for an admin account.
        /// </summary>
        public static bool IsRunningAsAdministrator()
		{
			WindowsIdentity identity = WindowsIdentity.GetCurrent();
			WindowsPrincipal principal = new WindowsPrincipal(identity);
			return principal.IsInRole(WindowsBuiltInRole.Administrator);
		}
        #endregion Prüfen ob in Administratorrollen eingerichtet
    }
}

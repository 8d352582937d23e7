/*
 * Moves text and files between the application and a remote server. HTTPS downloads use WebClient,
 * FTP uploads use SSL with the ReadWrite credentials, and FTP downloads use the ReadOnly
 * credentials. Host names come from StringTable, and both credentials are built on first use and
 * then cached in static fields for the life of the process. For FTP paths, ModuleCategory.none
 * puts the file at the root; any other category adds its ToEnumString as a folder. On failure,
 * downloads return null, false or an empty string, and the uploads rethrow.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Text;
using System.Diagnostics;

using App;
using App.Controls;
using App.Resources;
using App.SerialNumbers;

namespace Grids
{
	internal class RemoteFileClient
	{

		#region Domains & Header
		public static string httpsUri { get { return "https://" + MainDomain + "/"; } }
		public static string ftpUri { get { return "ftp://" + ftpDomain; } }
		/// <summary>
		/// Same value as ftpUri and also without a trailing slash; callers add the "/" themselves.
		/// </summary>
		public static string ftpUploadUri { get { return "ftp://" + ftpDomain; } }
		#endregion
		public static string MainDomain { get { return StringTable.CachedString2652(); } }
		public static string ftpDomain { get { return StringTable.CachedString2653(); } }

		public static NetworkCredential ReadWrite
		{
			get
			{
				// The auth file is read only on the first access. If it is missing, an empty
				// credential is cached, so a file created later has no effect until restart.
				if (rw == null)
				{
					string authfile = Application.StartupPath + "/ftp_authentification.auth";
					if (File.Exists(authfile))
					{
						// The text is split on ';'. The first field becomes the user name and the
						// third the password; the second field is not read.
						string[] ftp_credentials = File.ReadAllText(authfile).Split(';');
						rw = new NetworkCredential(ftp_credentials[0], ftp_credentials[2]);
					}
					else rw = new NetworkCredential(string.Empty, string.Empty);
				}

				return rw;
			}
		}
		static NetworkCredential rw;

		/// <summary>
		/// Built lazily from two StringTable entries. It is used only by FetchToFile and FetchText.
		/// </summary>
		static NetworkCredential ReadOnly => ro ?? (ro = new NetworkCredential(StringTable.CachedString2655(), StringTable.CachedString2656()));
		static NetworkCredential ro;

		public static void DownloadFile(string from_url, string saveas)
		{
			string from = httpsUri + "/" + from_url;

			using (WebClient Client = new WebClient())
			{
				try
				{
					// A failure is passed on, so the caller does not go on with a missing file.
					Client.DownloadFile(from, saveas);
				}
				catch (Exception)
				{
					throw;
				}
			}
		}

		public static string DownloadString(string from_url)
		{
			string from = httpsUri + "/" + from_url;
			// Stays null when the request throws, because the catch swallows the error; callers
			// can tell a failure (null) from an empty response ("").
			string content = null;

			using (WebClient Client = new WebClient())
			{
				try
				{
					content = Client.DownloadString(from);
				}
				catch (Exception)
				{
				}
				return content;
			}
		}



		/// <summary>
		/// The first access reads the auth file through ReadWrite. The result is true only when
		/// that file gave a non-empty user name.
		/// </summary>
		public static bool online => (ReadWrite != null && ReadWrite.UserName.Length > 0);



		/// <summary>
		/// Standard
		/// </summary>
		/// <param name="strFileName"></param>
		/// <param name="file"></param>
		/// <param name="folderTyp"></param>
		public static void UploadContent(string strFileName, string file, ModuleCategory folderTyp)
		{
			// For example, none with "a.txt" gives ftpUploadUri + "/a.txt"; any other category
			// gives ftpUploadUri + "/" + its ToEnumString + "/a.txt".
			string uri = ftpUploadUri + "/" + (folderTyp == ModuleCategory.none ? string.Empty : folderTyp.ToEnumString() + "/") + strFileName;

			byte[] newFileData = Encoding.UTF8.GetBytes(file);
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(uri));
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.UsePassive = true;
			request.UseBinary = true;
			request.Credentials = ReadWrite;
			// ContentLength is the UTF-8 byte count, not the character count; "ä" adds two bytes.
			request.ContentLength = newFileData.Length;


			request.EnableSsl = true;


			try
			{
				// The request stream must be closed before GetResponse is called, because the data
				// is sent as the stream is written and closed.
				using (Stream requestStream = request.GetRequestStream())
				{
					requestStream.Write(newFileData, 0, newFileData.Length);
				}

				using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
				{
					Console.WriteLine("Upload File Complete, status {0}", response.StatusDescription);
				}
			}
			catch (Exception E)
			{
				// Errors are shown under a debugger and then passed on to the caller.
				if (Debugger.IsAttached)
					MessageBox.Show("Fehler bei:\r\n" + strFileName + "\r\n\r\n" + E.ToString());
				throw;

			}

		}


		/// <summary>
		/// Standard
		/// </summary>
		/// <param name="folderTyp"></param>
		/// <param name="strFileName"></param>
		/// <param name="file"></param>
		public static void UploadNamedContent(ModuleCategory folderTyp, string strFileName, string file)
		{
			// Does the same as UploadContent with its parameters in a different order. Its debug
			// message shows the full URI rather than only the file name.
			string uri = ftpUploadUri + "/" + (folderTyp == ModuleCategory.none ? string.Empty : folderTyp.ToEnumString() + "/") + strFileName;

			byte[] newFileData = Encoding.UTF8.GetBytes(file);
			FtpWebRequest request = (FtpWebRequest)WebRequest.Create(new Uri(uri));
			request.Method = WebRequestMethods.Ftp.UploadFile;
			request.UsePassive = true;
			request.UseBinary = true;
			request.Credentials = ReadWrite;
			request.ContentLength = newFileData.Length;


			request.EnableSsl = true;


			try
			{
				using (Stream requestStream = request.GetRequestStream())
				{
					requestStream.Write(newFileData, 0, newFileData.Length);
				}

				using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
				{
					Console.WriteLine("Upload File Complete, status {0}", response.StatusDescription);
				}
			}
			catch (Exception E)
			{
				if (Debugger.IsAttached)
					MessageBox.Show("Fehler bei:\r\n" + uri + "\r\n\r\n" + E.ToString());
				throw;

			}

		}


		/// <summary>
		/// Lädt die Datei herunter und speichert sie ---> Standard
		/// </summary>
		/// <param name="folderTyp"></param>
		/// <param name="is_FileName"></param>
		/// <param name="savetoPath"></param>
		/// <returns></returns>
		public static bool FetchToFile(ModuleCategory folderTyp, string is_FileName, string savetoPath = null)
		{
			string is_url = ftpUri + "/" + (folderTyp == ModuleCategory.none ? string.Empty : folderTyp.ToEnumString() + "/") + is_FileName;

			// Without savetoPath, the file goes to a path built from the category's ToEnumString
			// and the file name, relative to the current directory. That folder must exist, or
			// File.Create throws and the method returns false.
			string ws_SaveAs = ((savetoPath == null) ? folderTyp.ToEnumString() + "\\" + is_FileName : savetoPath);




			try
			{
				//ftp_init
				FtpWebRequest LibreOffice_Update = (FtpWebRequest)WebRequest.Create(new Uri(is_url));
				LibreOffice_Update.Method = WebRequestMethods.Ftp.DownloadFile;
				LibreOffice_Update.UsePassive = true;
				// No EnableSsl is set here, so this download keeps the FtpWebRequest default of
				// plain FTP.
				LibreOffice_Update.Credentials = ReadOnly;
				using (FtpWebResponse Response = (FtpWebResponse)LibreOffice_Update.GetResponse())
				{
					using (Stream Stream = Response.GetResponseStream())
					{
						// File.Create overwrites an existing file, so a copy that fails partway
						// leaves a partial file behind and the method still returns false.
						using (FileStream wi_File = File.Create(ws_SaveAs))
						{
							Stream.CopyTo(wi_File);
							wi_File.Flush();
						}
					}
				}
				return true;
			}
			catch (Exception E)
			{

				if (Debugger.IsAttached)
					MessageBox.Show(string.Format("Fehler bei:\r\n{0}\r\n\r\n{1}", is_url, E));
				return false;
			}

		}











		/// <summary>
		/// Liefert einen string retour
		/// </summary>
		/// <param name="folderTyp"></param>
		/// <param name="file"></param>
		/// <param name="encoding"></param>
		/// <returns></returns>
		public static string FetchText(ModuleCategory folderTyp, string file, Encoding encoding = null)
		{
			if (encoding == null)
				encoding = Encoding.UTF8;

			string is_url = ftpUri + "/" + (folderTyp == ModuleCategory.none ? string.Empty : folderTyp.ToEnumString() + "/") + file;

			try
			{
				//ftp_init
				FtpWebRequest LibreOffice_Update = (FtpWebRequest)WebRequest.Create(new Uri(is_url));
				LibreOffice_Update.Method = WebRequestMethods.Ftp.DownloadFile;
				LibreOffice_Update.UsePassive = true;
				LibreOffice_Update.Credentials = ReadOnly;
				using (FtpWebResponse Response = (FtpWebResponse)LibreOffice_Update.GetResponse())
				{
					using (Stream Stream = Response.GetResponseStream())
					{
						using (MemoryStream memStream = new MemoryStream())
						{
							Stream.CopyTo(memStream);
							byte[] binary = memStream.ToArray();

							// The whole file is buffered in memory before it is decoded with the
							// given encoding, or UTF-8 by default.
							return encoding.GetString(binary);
						}
					}
				}

			}
			catch (Exception E)
			{

				if (Debugger.IsAttached)
					Toast.Show("Fehler bei:\r\n" + is_url + "\r\n\r\n", E.Message, null, 5000);

				// A failure gives the same empty string as an empty remote file, so callers cannot
				// tell the two apart.
				return string.Empty;
			}
		}
	}
}

using System.Text;
using System.Windows.Forms;

using System.IO;
using System.Net;
using App.Text;

namespace App.Ui
{
    public class WebHelper
    {
        /// <summary>
        /// Prüfe, ob die Seite erreichbar ist.
        /// </summary>
        /// <param name="checkHtmlUrl"></param>
        /// <returns></returns>

        public static bool IsUrlReachable(string checkHtmlUrl)
        {
            // True only for a direct 200 OK answer.
            bool result = false;
            HttpWebResponse objResponse = null;
            try
            {
                HttpWebRequest objRequest = (HttpWebRequest)HttpWebRequest.Create(checkHtmlUrl);
                objRequest.Method = StringTable.GetText204();
                // Two-second timeout. Any exception, including an error status raised by
                // GetResponse, gives false.
                objRequest.Timeout = 2000;
                // Redirects are not followed, so a 3xx answer is returned as is and counts as
                // unreachable.
                objRequest.AllowAutoRedirect = false;

                objResponse = (HttpWebResponse)objRequest.GetResponse();
                result = (objResponse.StatusCode == HttpStatusCode.OK);
            }
            catch
            {
                result = false;
            }
            finally
            {
                // Closing the response frees the connection for later requests.
                if (objResponse != null)
                    objResponse.Close();
            }
            return result;
        }

        /// <summary>
        /// liest den HTML code der angegebenen Url
        /// </summary>
        public static string DownloadText(string urlAddress, string default_value = "")
        {
            // Any failure returns default_value.
            try
            {
                // Create a new client for our GET request
                var client = new WebClient();

                // Download the response for our GET request and receive the response stream
                var response = client.OpenRead(urlAddress);

                // Create a reader that will take our stream and convert to the encoding we want
                var reader = new StreamReader(response, Encoding.GetEncoding(1252));

                // The body is decoded as code page 1252, whatever charset the server declares.
                var htmlCode = reader.ReadToEnd();
                return htmlCode;
            }
            catch
            {
                return default_value;
            }
        }
    }
}

/*
 * Round-trips a DataSet through XML text. ReadXmlString loads a string into the given DataSet.
 * WriteXmlString writes the DataSet to a file and returns that file's text.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace App.Ui
{
	public static class DataSetExtensions
    {
        #region Loads DataSet from XML-String
        /// <summary>
        /// XmlResolver is null, so external resources referenced by the XML are not resolved. Any
        /// failure returns null instead of the DataSet.
        /// </summary>
        public static DataSet ReadXmlString(this DataSet dataSet, string xml, XmlReadMode mode = XmlReadMode.Auto)
        {
			StringReader iStrReader = null;
			XmlTextReader iXMLReader = null;

            try
			{
                iStrReader = new StringReader(xml);
				iXMLReader = new XmlTextReader(iStrReader);
				iXMLReader.XmlResolver = null;

				dataSet.ReadXml(iXMLReader, mode);

				return dataSet;
			}
			catch
            {
                return null;
            }
			finally
			{
				if(iXMLReader != null)
				    iXMLReader.Close();
            }
        }
        #endregion

        #region Outputs XML Content from DataSet
        /// <summary>
        /// With no path, the XML goes to a DataSetSchema.xml in the user app-data folder, which is
        /// deleted after reading. A given path keeps its file, and a missing directory is created
        /// first. Errors return an empty string and show a message box only under a debugger.
        /// </summary>
        public static string WriteXmlString(this DataSet dataSet, string path = "", XmlWriteMode mode = XmlWriteMode.WriteSchema)
        {
            string iReturn = string.Empty;
            bool l = false;

			try
            {
                if (path == "")
                {
                    path = Application.UserAppDataPath + @"\DataSetSchema.xml";
                    l = true;
                }
                else if (!string.IsNullOrEmpty(System.IO.Path.GetDirectoryName(path)) && !System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(path)))
					System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(path));

				dataSet.WriteXml(path, mode);
                iReturn = System.IO.File.ReadAllText(path);

				if (l)
                    System.IO.File.Delete(path);
            }
            catch (Exception e1)
            {
                if (System.Diagnostics.Debugger.IsAttached)
                {
					MessageBox.Show("Fehler beim Schreiben in das Dataset:>>" + e1.Message);
                }
            }

			return iReturn;
		}
        #endregion
    }
}

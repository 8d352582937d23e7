/*
 * Keeps a DataSet in one XML file that carries its schema. The file is stored either as plain
 * indented UTF-8 or encrypted through CryptoHelper with the password given at construction. The
 * path and mode are fixed when the object is constructed; LoadFile replaces all tables from disk
 * and SaveFile writes them back in the same mode.
 */
using System;
using System.Data;
using System.IO;
using System.Text;
using System.Xml;
namespace App.Core
{
    public class EncryptedDataSet : System.Data.DataSet
    {
        string _XMLFile { get; set; } = "";
        bool crypted = false;
        string password;

        public EncryptedDataSet(String xmlfile, bool c = false, string p = "<encryption-password>") : base()
        {
            _XMLFile = xmlfile;
            crypted = c;
            password = p;
        }
        public void LoadFile()
        {
            // Clearing first drops tables from an earlier load instead of merging them with the
            // file's tables.
            this.Tables.Clear();
            if (crypted)
            {
                MemoryStream ms = CryptoHelper.ReadEncryptedStream(_XMLFile, true, password);
                // Rewinding lets ReadXml start at the first byte of the decrypted data.
                ms.Position = 0;
                var data = new StreamReader(ms);
                this.ReadXml(data, XmlReadMode.ReadSchema);
            }
            else
                this.ReadXml(_XMLFile, XmlReadMode.ReadSchema);
        }

        public void SaveFile()
        {
            if (!crypted)
            {
                using (XmlTextWriter w = new XmlTextWriter(_XMLFile, System.Text.Encoding.UTF8))
                {
                    w.Formatting = Formatting.Indented;
                    w.Indentation = 4;
                    w.WriteStartDocument();
                    this.WriteXml(w, XmlWriteMode.WriteSchema);
                }
            }
            else
            {

                using (MemoryStream w = new MemoryStream())
                {
                    this.WriteXml(w, XmlWriteMode.WriteSchema);
                    w.Position = 0;
                    var t = new StreamReader(w);
                    var ct = t.ReadToEnd();

                    CryptoHelper.WriteEncryptedFile(ct.ToString(), _XMLFile, password);
                }
            }
        }
    }
}

using System;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Text;
using System.Windows.Forms;

namespace App
{
    /// <summary>
    /// Files dragged from a mail program: the file group descriptor gives the file names
    /// (string[]), the file contents one stream per file (MemoryStream[]), fetched by index from
    /// the COM data object behind the drag data. Other formats come from the drag data itself.
    /// </summary>
    public class DragDataObject
    {
        private const string Contents = "FileContents";
        private readonly System.Windows.Forms.IDataObject data;

        public DragDataObject(System.Windows.Forms.IDataObject data)
        {
            this.data = data;
        }

        public object GetData(string format)
        {
            if (format.StartsWith("FileGroupDescriptor")) return FileNames(format);
            if (format != Contents) return data.GetData(format);
            string[] names = FileNames(data.GetDataPresent("FileGroupDescriptorW") ? "FileGroupDescriptorW" : "FileGroupDescriptor");
            MemoryStream[] streams = new MemoryStream[names.Length];
            for (int i = 0; i < names.Length; i++) streams[i] = FileContents(i);
            return streams;
        }

        /// <summary>
        /// A descriptor is a count followed by one record per file: 72 bytes of file data and a
        /// 260-character name (two bytes a character in the W format).
        /// </summary>
        private string[] FileNames(string format)
        {
            bool unicode = format.EndsWith("W");
            byte[] bytes = ((MemoryStream)data.GetData(format)).ToArray();
            int size = 72 + (unicode ? 520 : 260);
            string[] names = new string[BitConverter.ToInt32(bytes, 0)];
            for (int i = 0; i < names.Length; i++)
            {
                int start = 4 + i * size + 72;
                string name = unicode ? Encoding.Unicode.GetString(bytes, start, 520) : Encoding.Default.GetString(bytes, start, 260);
                names[i] = name.Substring(0, name.IndexOf('\0') < 0 ? name.Length : name.IndexOf('\0'));
            }
            return names;
        }

        private MemoryStream FileContents(int index)
        {
            FORMATETC format = new FORMATETC
            {
                cfFormat = (short)DataFormats.GetFormat(Contents).Id,
                dwAspect = DVASPECT.DVASPECT_CONTENT,
                lindex = index,
                tymed = TYMED.TYMED_ISTREAM | TYMED.TYMED_HGLOBAL
            };
            ComDataObject.GetData(ref format, out STGMEDIUM medium);
            try
            {
                MemoryStream result = new MemoryStream();
                if (medium.tymed == TYMED.TYMED_ISTREAM)
                {
                    IStream stream = (IStream)Marshal.GetObjectForIUnknown(medium.unionmember);
                    stream.Stat(out System.Runtime.InteropServices.ComTypes.STATSTG stat, 1);
                    byte[] buffer = new byte[stat.cbSize];
                    stream.Read(buffer, buffer.Length, IntPtr.Zero);
                    result.Write(buffer, 0, buffer.Length);
                    Marshal.ReleaseComObject(stream);
                }
                else
                {
                    byte[] buffer = new byte[(int)GlobalSize(medium.unionmember)];
                    Marshal.Copy(GlobalLock(medium.unionmember), buffer, 0, buffer.Length);
                    GlobalUnlock(medium.unionmember);
                    result.Write(buffer, 0, buffer.Length);
                }
                return result;
            }
            finally
            {
                ReleaseStgMedium(ref medium);
            }
        }

        /// <summary>The COM object inside the WinForms data object and its OLE converter.</summary>
        private System.Runtime.InteropServices.ComTypes.IDataObject ComDataObject
        {
            get
            {
                const BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
                object converter = data.GetType().GetField("innerData", flags).GetValue(data);
                return (System.Runtime.InteropServices.ComTypes.IDataObject)converter.GetType().GetField("innerData", flags).GetValue(converter);
            }
        }

        [DllImport("kernel32.dll")]
        private static extern IntPtr GlobalLock(IntPtr handle);

        [DllImport("kernel32.dll")]
        private static extern bool GlobalUnlock(IntPtr handle);

        [DllImport("kernel32.dll")]
        private static extern UIntPtr GlobalSize(IntPtr handle);

        [DllImport("ole32.dll")]
        private static extern void ReleaseStgMedium(ref STGMEDIUM medium);
    }
}

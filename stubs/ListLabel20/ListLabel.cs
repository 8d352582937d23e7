// Stand-in for the report engine List & Label 20 (namespace combit.ListLabel20), which no package
// registry here serves. Written from the program's calls alone: it keeps what the program hands it
// (variables, data binding, options, project settings) and renders nothing. A preview leaves the
// preview control empty; printing and the designer return having printed or designed nothing; an
// export writes the file the caller asked for: a blank one-page PDF (PDFsharp) for PDF, an empty file
// for the other targets. It makes no licence key and checks none.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing.Printing;
using System.IO;
using PdfSharp.Pdf;

namespace combit.ListLabel20
{
    public class ListLabel : IDisposable
    {
        public VariableCollection Variables { get; } = new VariableCollection();
        public ExportOptionCollection ExportOptions { get; } = new ExportOptionCollection();
        public DesignerWorkspace DesignerWorkspace { get; } = new DesignerWorkspace();
        public LlCore Core { get; } = new LlCore();
        public ListLabelPreviewControl PreviewControl { get; set; }
        public LlAutoMasterMode AutoMasterMode { get; set; }
        public string AutoProjectFile { get; set; }
        public LlProject AutoProjectType { get; set; } = LlProject.List;
        public string LicensingInfo { get; set; }
        /// <summary>Whether the variables are offered as fields too; kept for the engine that is not here.</summary>
        public bool AddVarsToFields { get; set; }
        public object DataSource { get; private set; }
        public string DataMember { get; private set; }

        public void SetDataBinding(object dataSource, string dataMember = null)
        {
            DataSource = dataSource;
            DataMember = dataMember;
        }

        /// <summary>Prints nothing: a preview leaves PreviewControl empty, a print job sends no page.</summary>
        public void Print(LlProject projectType, string projectFile, bool showFileSelect, LlPrintMode printMode = LlPrintMode.Normal,
            LlBoxType boxType = LlBoxType.NormalMeter, string dialogTitle = "", bool showPrintOptions = false, string tempPath = "")
        {
        }

        /// <summary>Writes the target file: a blank one-page PDF, or an empty file for the other targets.</summary>
        public void Export(ExportConfiguration configuration)
        {
            if (configuration.Target != LlExportTarget.Pdf)
            {
                File.WriteAllBytes(configuration.Path, new byte[0]);
                return;
            }
            using (var document = new PdfDocument())
            {
                document.AddPage();
                document.Save(configuration.Path);
            }
        }

        /// <summary>Opens no designer; the project file stays as it is.</summary>
        public void Design(int userData, IntPtr parentHandle, string title, LlProject projectType, string projectFile, bool allowCreate)
        {
        }

        public void Dispose() { }
    }

    /// <summary>Report variables by name; AddFromDataRow names each column prefix.column.</summary>
    public class VariableCollection
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        public object this[string name] => values.TryGetValue(name, out var v) ? v : null;

        public void Add(string name, object value) => values[name] = value;

        public void AddFromDataRow(DataRow row, string prefix = null)
        {
            foreach (DataColumn c in row.Table.Columns)
                Add(string.IsNullOrEmpty(prefix) ? c.ColumnName : prefix + "." + c.ColumnName, row[c]);
        }
    }

    public class ExportOptionCollection : Dictionary<LlExportOption, string>
    {
        public new void Add(LlExportOption option, string value) => this[option] = value;
    }

    public class DesignerWorkspace
    {
        public List<LlDesignerAction> ProhibitedActions { get; } = new List<LlDesignerAction>();
        public List<string> ProhibitedFunctions { get; } = new List<string>();
    }

    /// <summary>Low-level calls; without an engine there is no project file to write or option to set.</summary>
    public class LlCore
    {
        public void LlSetPrinterInPrinterFile(LlProject projectType, string projectFile, LlPrinterIndex printerIndex, PrinterSettings settings) { }
        public void LlSetOption(int option, int value) { }
    }

    public class ExportConfiguration
    {
        public ExportConfiguration(LlExportTarget target, string path, string projectFile)
        {
            Target = target;
            Path = path;
            ProjectFile = projectFile;
        }
        public LlExportTarget Target { get; }
        public string Path { get; }
        public string ProjectFile { get; }
        public LlBoxType BoxType { get; set; }
        public LlProject ProjectType { get; set; }
        public bool ShowResult { get; set; } = true;
    }

    public class ListLabelException : Exception
    {
        public ListLabelException(string message) : base(message) { }
    }
    public class LL_Printing_Exception : ListLabelException { public LL_Printing_Exception(string message) : base(message) { } }
    public class LL_User_Aborted_Exception : ListLabelException { public LL_User_Aborted_Exception(string message) : base(message) { } }
    public class LL_Expression_Exception : ListLabelException { public LL_Expression_Exception(string message) : base(message) { } }

    public enum LlProject { List, Label }
    // The reminder lists cast 1 where the other dunning prints name AsVariables.
    public enum LlAutoMasterMode { None = 0, AsVariables = 1, AsFields = 2 }
    public enum LlExportTarget { Pdf, Xls, Html, Mhtml, MultiTiff, Rtf, Jpeg, Docx, Text, Xml, Bitmap, Emf, Png }
    public enum LlExportOption { PdfAuthor, PdfTitle, PdfEncryptionEnablePrinting, PdfEncryptionEncryptFile }
    public enum LlPrintMode { Normal, Preview }
    public enum LlBoxType { NormalMeter }
    public enum LlPrinterIndex { Current, NoChange }
    // The other version's designer settings cast 524 where this one names OpenInNewWorkspace.
    public enum LlDesignerAction { OpenInNewWorkspace = 524 }
    public enum LlButtonState { Default, Enabled, Disabled, Hidden }
    public enum LlPreviewControlCloseMode { Beep, ReleaseProjectPreview }
    public enum LlLanguage { German }
}

namespace Grids {

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal class strings {

    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    internal strings() {
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Grids.strings", typeof(strings).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }

    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        get { return resourceCulture; }
        set { resourceCulture = value; }
    }

    internal class General {
        internal static string MainFont { get { return ResourceManager.GetString(nameof(MainFont), resourceCulture); } }
        internal static string Achtung { get { return ResourceManager.GetString(nameof(Achtung), resourceCulture); } }
        internal static string Empty { get { return ResourceManager.GetString(nameof(Empty), resourceCulture); } }
        internal static string outoftime { get { return ResourceManager.GetString(nameof(outoftime), resourceCulture); } }
        internal static string ColumnPrintButton { get { return ResourceManager.GetString(nameof(ColumnPrintButton), resourceCulture); } }
        internal static string IsPrintButton { get { return ResourceManager.GetString(nameof(IsPrintButton), resourceCulture); } }
        internal static string PrintButtonCaption { get { return ResourceManager.GetString(nameof(PrintButtonCaption), resourceCulture); } }
        internal static string ColumnEditButton { get { return ResourceManager.GetString(nameof(ColumnEditButton), resourceCulture); } }
        internal static string Edit { get { return ResourceManager.GetString(nameof(Edit), resourceCulture); } }
        internal static string ColumnStatus { get { return ResourceManager.GetString(nameof(ColumnStatus), resourceCulture); } }
        internal static string urlaubsanzahl { get { return ResourceManager.GetString(nameof(urlaubsanzahl), resourceCulture); } }
        internal static string Optional { get { return ResourceManager.GetString(nameof(Optional), resourceCulture); } }
        internal static string ColumnDelete { get { return ResourceManager.GetString(nameof(ColumnDelete), resourceCulture); } }
        internal static string Delete { get { return ResourceManager.GetString(nameof(Delete), resourceCulture); } }
        internal static string Sorting { get { return ResourceManager.GetString(nameof(Sorting), resourceCulture); } }
        internal static string ColumnStandard { get { return ResourceManager.GetString(nameof(ColumnStandard), resourceCulture); } }
        internal static string Standard { get { return ResourceManager.GetString(nameof(Standard), resourceCulture); } }
        internal static string ANGESTELLTER { get { return ResourceManager.GetString(nameof(ANGESTELLTER), resourceCulture); } }
        internal static string ColumnAdress { get { return ResourceManager.GetString(nameof(ColumnAdress), resourceCulture); } }
        internal static string Address { get { return ResourceManager.GetString(nameof(Address), resourceCulture); } }
    }

    internal class System {
        internal static string Version { get { return ResourceManager.GetString(nameof(Version), resourceCulture); } }
    }

    internal class Forms {
        internal static string Empty { get { return ResourceManager.GetString(nameof(Empty), resourceCulture); } }
    }

    internal class Messages {
        internal static string Settings_LoadModul { get { return ResourceManager.GetString(nameof(Settings_LoadModul), resourceCulture); } }
        internal static string ErrorMessage_ColumnEditor { get { return ResourceManager.GetString(nameof(ErrorMessage_ColumnEditor), resourceCulture); } }
    }
}
}

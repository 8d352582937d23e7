namespace Core {

/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
// Dieser Code wurde von der StronglyTypedResourceBuilder automatisch generiert.
// Mit Hilfe eines Tools wie z. B. ResGen oder Visual Studio wird die Datei automatisch aktualisiert.
// Um Änderungen vorzunehmen, bearbeiten Sie die ResX-Datei und führen Sie ResGen
// mit der /str-Option erneut aus, oder erstellen Sie Ihr VS-Projekt neu.
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "18.0.0.0")]
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
public class ImageResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;

    internal ImageResources() {
    }

    /// <summary>
    ///   Gibt die zwischengespeicherte ResourceManager-Instanz zurück, die von dieser Klasse verwendet wird.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Resources.ResourceManager ResourceManager {
        get {
            if (object.ReferenceEquals(resourceMan, null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Core.ImageResources", typeof(ImageResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Überschreibt die CurrentUICulture-Eigenschaft des aktuellen Threads für alle
    ///   Ressourcenzuordnungen, die diese stark typisierte Ressourcenklasse verwenden.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    public static global::System.Globalization.CultureInfo Culture {
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    public static System.Drawing.Bitmap LockIcon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLockIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept18go {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept18Go(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept18W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept18W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept24go {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept24Go(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap accept32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAccept32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap acceptgr {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAcceptGr(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Add {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add_on {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAddOn(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add_on20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAddOn20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Add1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add16b {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd16B(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Add16W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd16W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Add20W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd20W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Add22 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd22(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap add24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdd24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Adr24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdr24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Adresse16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdresse16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Adresse16gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdresse16Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Adresse16green {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdresse16Green(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Adresse32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAdresse32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap align {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAlign(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap aligncenter {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAlignCenter(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap alignleft {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAlignLeft(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap alignright {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyAlignRight(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Apply {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyApply(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap archiv {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArchiv(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_down_green {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowDownGreen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_down_hover {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowDownHover(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_down_no {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowDownNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_up_green {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowUpGreen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_up_hover {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowUpHover(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap arrow_up_no {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyArrowUpNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap artikel {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.StringAt587(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BlankIcon0 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBlankIcon0(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BlankIcon1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBlankIcon1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BlankIcon15 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBlankIcon15(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BlankIcon16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBlankIcon16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BlankIcon240 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBlankIcon240(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap balkenHover {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBalkenHover(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap balkenNo {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBalkenNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap balkenYes {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBalkenYes(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BasicPlanHeader {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBasicPlanHeader(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Bild {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.StringAt510(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap BLEER {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBleer(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap bold {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBold(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap box_closed {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBoxClosed(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap box_open {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBoxOpen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap box20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBox20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap buchen32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBuchen32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap calendarB {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCalendarB(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap calendarDark {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCalendarDark(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap calendarWhite {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCalendarWhite(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cancel18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCancel18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cancel24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCancel24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Cancel32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCancel32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cancel32gr {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCancel32Gr(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cart_go {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCartGo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cart_in {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCartIn(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap cart_out {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCartOut(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap change20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyChange20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap change20hell {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyChange20Hell(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap clipboard_sign {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyClipboardSign(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap coins {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCoins(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap coins_in_hand {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyCoinsInHand(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap color_wheel {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyColorWheel(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Colors {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyColors(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap database_go {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDatabaseGo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap datagrid {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDatagrid(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap delete20active {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDelete20Active(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap delete20gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDelete20Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap delgray12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDelGray12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap delred12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDelRed12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static string dgvHeaders {
      get {
        return ResourceManager.GetString(global::App.Text.StringTable.KeyDgvHeaders(), resourceCulture);
      }
    }

    public static System.Drawing.Bitmap distance_24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDistance24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap distance_sw16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDistanceSw16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap distance_sw24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDistanceSw24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap distance_w16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDistanceW16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap docNotice {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDocNotice(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap docNoticeMulti {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDocNoticeMulti(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap down {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDown(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap download {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDownload(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap drawer_open {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDrawerOpen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap dropdown {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDropdown(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap drucker {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyDrucker(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Edit {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEdit(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Edit1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEdit1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap edit20actice {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEdit20Actice(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap edit20gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEdit20Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap editor {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEditor(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap einkaufswagen {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEinkaufswagen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap email1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEmail1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap emblem_note {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEmblemNote(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Erase {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyErase(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Esc {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEsc(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap euronote {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEuronote(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap euronoteCross {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEuronoteCross(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap export {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyExport(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap export_to_file {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyExportToFile(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap eye {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEye(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap eyegrey {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEyeGrey(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap eyeicon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyEyeIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap FlagGreen {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagGreen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap flagNo {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap FlagRed {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagRed(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap FlagRedCross {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagRedCross(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap flagStill {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagStill(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap flagYes {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFlagYes(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Folder {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFolder(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Folder_blue {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFolderBlue(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Folder_gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFolderGray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Folder_yellow {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFolderYellow(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap font {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyFont(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Form {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyForm(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap green {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGreen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap greyLin {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGreyLin(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap group {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGroup(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap group2 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGroup2(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap groupadd {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGroupAdd(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap groupdelete {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyGroupDelete(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap help {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyHelp(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap iHelp {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyIHelp(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap iHelp20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyIHelp20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap import {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyImport(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap inbox16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInbox16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap inboxdownload {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInboxDownload(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap info {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap info18W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfo18W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Info24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfo24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap info32W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfo32W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap infoblue {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfoBlue(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap infoblue18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInfoBlue18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Install {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInstall(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap installerbox {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInstallerBox(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap instbox20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInstBox20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap iNTERNET {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInternet(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap internet_explorer {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInternetExplorer(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap internetglobe32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInternetGlobe32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap invoice {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInvoice(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap invoice3 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyInvoice3(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap italic {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyItalic(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap itemamount {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyItemAmount(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap konvert {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKonvert(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisBlau {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisBlau(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisBlau10 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisBlau10(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisBlau12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisBlau12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisGruen10 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisGruen10(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Kreisgruen8 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisGruen8(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisOrange10 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisOrange10(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap KreisRot10 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisRot10(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Kreisrot8 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyKreisRot8(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap label {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLabel(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap leaf32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLeaf32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap leer {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLeer(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap lightning {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLightning(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap links {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLinks(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap listadd32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyListAdd32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap LogoLarge {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLogoLarge(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap loading5 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLoading5(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap lock_open {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLockOpen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap LoginBasicPLAN {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLoginBasicPlan(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap logout16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLogout16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap logout18w {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLogout18W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap lorry {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLorry(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap lorry_goo {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLorryGoo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Lorry1722 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyLorry1722(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Mahnlauf {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMahnlauf(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Mahnung {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.CachedString912(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap MahnungKopie {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMahnungKopie(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Milosz_Wlazlo_Boomy_Window {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyBoomyWindow(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap minim {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMinim(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap minimbl {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMinimBl(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap minus {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMinus(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap money {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMoney(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap monitor {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMonitor(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_accept {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAccept(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_add {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAddIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_add_file {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAddFile(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_addnew24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAddNew24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_Boomy_Database_32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwBoomyDatabase32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_Boomy_Move_file_32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwBoomyMoveFile32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_Boomy_Next_32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwBoomyNext32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_close {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwClose(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_delete_file {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDeleteFile(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_delete_icon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDeleteIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_dit_icon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDitIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_fav_b_add {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwFavBAdd(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_fav_b_addRabatt {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwFavBAddRabatt(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_user {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwUser(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_user_add {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwUserAdd(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mw_user_delete {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwUserDelete(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwAccept18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAccept18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwacceptactiv {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAcceptActiv(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwacceptdefault {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAcceptDefault(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwAdd {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwAdd(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwDelete {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDelete(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwdeleteactive {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDeleteActive(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwdeletegray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwDeleteGray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap mwPrinter {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyMwPrinter(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap neu20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNeu20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap neu20p {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNeu20P(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap neuArtikel {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNeuArtikel(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap NewNote24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNewNote24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap NewNote241 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNewNote241(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static byte[] Newtonsoft_Json {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNewtonsoftJson(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static System.Drawing.Bitmap NewWork {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNewWork(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap No {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap NoDarkGrey {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNoDarkGrey(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Note24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNote24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Note24OK {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNote24Ok(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap note32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNote32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap noteNew24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNoteNew24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap noteNew32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNoteNew32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap noteSearch32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNoteSearch32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap NoWhite {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNoWhite(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap numbers {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyNumbers(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static string Nutzungsbedigungen {
      get {
        return ResourceManager.GetString(global::App.Text.StringTable.KeyNutzungsbedigungen(), resourceCulture);
      }
    }

    public static System.Drawing.Bitmap off {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOff(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static string OhardText {
      get {
        return ResourceManager.GetString(global::App.Text.StringTable.KeyOhardText(), resourceCulture);
      }
    }

    public static System.Drawing.Bitmap okno {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOkNo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap okyes {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOkYes(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap on {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOn(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Ordner {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOrdner(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Ordner1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOrdner1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap OrdnerUpdate {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOrdnerUpdate(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap overload {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyOverload(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap page_refresh {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPageRefresh(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap page_white_edit {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPageWhiteEdit(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap paper20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPaper20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Pencil20W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPencil20W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Pencilgray12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPencilGray12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Pencilyellow12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPencilYellow12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Pinion {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPinion(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap plugin {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPlugin(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap print_preview {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrintPreview(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap print24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrint24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap print241 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrint241(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap print24liste {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrint24Liste(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer20blue {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter20Blue(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer20gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter20Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer20green {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter20Green(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer22 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter22(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printer24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinter24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap PrinterER {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinterEr(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap printerEX {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPrinterEx(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Icon ProgrammIcon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyProgrammIcon(), resourceCulture);
        return ((System.Drawing.Icon)(obj));
      }
    }

    public static System.Drawing.Bitmap puzzle22 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPuzzle22(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap puzzle32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPuzzle32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap pwfield {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyPwField(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Rahmen1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRahmen1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap rechts {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRechts(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap refresh {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRefresh(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap RefreshBlue {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRefreshBlue(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap remove18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRemove18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap RGBScale {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRgbScale(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap rgbSpectrum {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRgbSpectrum(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap RobotSmallIcon {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRobotSmallIcon(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Robot {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRobot(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static byte[] Roboto_Medium {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRobotoMedium(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static byte[] Roboto_Regular {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyRobotoRegular(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static System.Drawing.Bitmap save16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySave16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap saveN {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySaveN(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap saveNS {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySaveNs(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap saveU {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySaveU(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap saveUS {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySaveUs(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap saveWS {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySaveWs(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static byte[] SchlossClosed {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySchlossClosed(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static byte[] SchlossOpen {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySchlossOpen(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static System.Drawing.Bitmap search {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySearch(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap server1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyServer1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap settings32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySettings32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static byte[] sRGB_v4 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySrgbV4(), resourceCulture);
        return ((byte[])(obj));
      }
    }

    public static System.Drawing.Bitmap standard18 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyStandard18(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap statuscart {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyStatusCart(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap steelBlue {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeySteelBlue(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap Stift20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyStift20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap strikeout {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyStrikeout(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap tabBelege {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTabBelege(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap table_chart {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTableChart(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap tableer24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTableer24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap text_imports {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTextImports(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap textAa {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTextAa(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap textabc {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTextAbc(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap triangle {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTriangle(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap triangleDown {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTriangleDown(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap truckbox {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyTruckBox(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap underline {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUnderline(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap underline24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUnderline24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap undo {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUndo(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap undo18W {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUndo18W(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap undow {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUndoW(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap undoweiss {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUndoWeiss(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap up {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUp(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap up16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUp16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap User {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUser(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap user_edit {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUserEdit(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap User1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyUser1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap VariantIcon0 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyVariantIcon0(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap VariantIcon1 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyVariantIcon1(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap valid {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyValid(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap vcard {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyVcard(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap vcard20 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyVcard20(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap w_Schloss12 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWSchloss12(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap w_Schloss12gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWSchloss12Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap w_Schloss16 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWSchloss16(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap w_Schloss18gray {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWSchloss18Gray(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap warnzeichen {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWarnzeichen(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap word32 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWord32(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap WorkBack {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyWorkBack(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static string WebsiteAddress {
      get {
        return ResourceManager.GetString(global::App.Text.StringTable.KeyWebsiteAddress(), resourceCulture);
      }
    }

    public static System.Drawing.Bitmap zoom {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyZoom(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap zoom_fit {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyZoomFit(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap zoom2 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyZoom2(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }

    public static System.Drawing.Bitmap zoom24 {
      get {
        object obj = ResourceManager.GetObject(global::App.Text.StringTable.KeyZoom24(), resourceCulture);
        return ((System.Drawing.Bitmap)(obj));
      }
    }
  }
}

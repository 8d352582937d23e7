using System.Resources;

namespace AddressEditor
{
    /// <summary>
    /// Column, table and format names of the document conversion dialog. Like the program's other texts they are not part of this tree: they are read from the embedded resources AddressEditor.Constants, which ship with no entries.
    /// </summary>
    internal static class Constants
    {
        private static readonly ResourceManager resources = new ResourceManager("AddressEditor.Constants", typeof(Constants).Assembly);

        internal static string A_A_Text => resources.GetString(nameof(A_A_Text));
        internal static string Auftrags_ID => resources.GetString(nameof(Auftrags_ID));
        internal static string DS_PlanPro => resources.GetString(nameof(DS_PlanPro));
        internal static string DS_Plan_R => resources.GetString(nameof(DS_Plan_R));
        internal static string ElKtVorgPos_Originalmenge => resources.GetString(nameof(ElKtVorgPos_Originalmenge));
        internal static string ElektVorgPosAll_OffenFilter => resources.GetString(nameof(ElektVorgPosAll_OffenFilter));
        internal static string ElektVorgPos_OffenFilter => resources.GetString(nameof(ElektVorgPos_OffenFilter));
        internal static string ElektVorgPos_Typ_Text => resources.GetString(nameof(ElektVorgPos_Typ_Text));
        internal static string ElektVorgPos_Wandeln => resources.GetString(nameof(ElektVorgPos_Wandeln));
        internal static string ElktVorgPos_VGArt => resources.GetString(nameof(ElktVorgPos_VGArt));
        internal static string ElktVorgPos_VgNr => resources.GetString(nameof(ElktVorgPos_VgNr));
        internal static string FKBeleg_ID => resources.GetString(nameof(FKBeleg_ID));
        internal static string FKTVari_Auftragsdatum => resources.GetString(nameof(FKTVari_Auftragsdatum));
        internal static string FKTVari_ProjektID => resources.GetString(nameof(FKTVari_ProjektID));
        internal static string FKVariGen_VorgangsID => resources.GetString(nameof(FKVariGen_VorgangsID));
        internal static string FormatA => resources.GetString(nameof(FormatA));
        internal static string K_A_Nr => resources.GetString(nameof(K_A_Nr));
        internal static string KundenKopf_Bemerkung => resources.GetString(nameof(KundenKopf_Bemerkung));
        internal static string M_AdresseName1 => resources.GetString(nameof(M_AdresseName1));
        internal static string M_ArtikelNr => resources.GetString(nameof(M_ArtikelNr));
        internal static string M_Gruppen_ID => resources.GetString(nameof(M_Gruppen_ID));
        internal static string M_VG_Offen => resources.GetString(nameof(M_VG_Offen));
        internal static string M_abschliessen => resources.GetString(nameof(M_abschliessen));
        internal static string M_wa_Menge => resources.GetString(nameof(M_wa_Menge));
        internal static string MsgCreateBelegFLOW => resources.GetString(nameof(MsgCreateBelegFLOW));
        internal static string RBZIEL => resources.GetString(nameof(RBZIEL));
        internal static string StandardFont => resources.GetString(nameof(StandardFont));
        internal static string Table_Vorgang => resources.GetString(nameof(Table_Vorgang));
        internal static string Table_VorgangPosition => resources.GetString(nameof(Table_VorgangPosition));
        internal static string VG_M_Adr_Nr_Rg => resources.GetString(nameof(VG_M_Adr_Nr_Rg));
        internal static string VG_M_Auftrag_Nr => resources.GetString(nameof(VG_M_Auftrag_Nr));
        internal static string VG_M_Lief_Name2 => resources.GetString(nameof(VG_M_Lief_Name2));
        internal static string VG_M_Lief_Name3 => resources.GetString(nameof(VG_M_Lief_Name3));
        internal static string VorgangAVaArt => resources.GetString(nameof(VorgangAVaArt));
        internal static string VorgangsPos_ID => resources.GetString(nameof(VorgangsPos_ID));
        internal static string VorgangsPosition_Typ => resources.GetString(nameof(VorgangsPosition_Typ));
        internal static string add_MatchCode => resources.GetString(nameof(add_MatchCode));
        internal static string cBlankString => resources.GetString(nameof(cBlankString));
        internal static string cFormatSingle => resources.GetString(nameof(cFormatSingle));
    }

    /// <summary>
    /// Messages of the document conversion dialog, read from the embedded resources AddressEditor.Strings, which ship with no entries.
    /// </summary>
    internal static class Strings
    {
        private static readonly ResourceManager resources = new ResourceManager("AddressEditor.Strings", typeof(Strings).Assembly);

        internal static string FehlerInBelegClass => resources.GetString(nameof(FehlerInBelegClass));
        internal static string FehlerUnterstützt => resources.GetString(nameof(FehlerUnterstützt));
        internal static string Kein_Zielbeleg => resources.GetString(nameof(Kein_Zielbeleg));
        internal static string Status_Msg_VGTelektVW => resources.GetString(nameof(Status_Msg_VGTelektVW));
    }
}

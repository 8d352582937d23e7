namespace App
{
  /// <summary>
  /// The codes are explicit and gapped: 1, 11, 30 to 37 and 60 to 61. The VL entries run without
  /// gaps.
  /// </summary>
  public enum ViewKind
  {
    Artikelliste = 1,
    AdressArtikel = 11, // 0x0000000B
    VLOffen = 30, // 0x0000001E
    VLArbeit = 31, // 0x0000001F
    VLAngebot = 32, // 0x00000020
    VLAuftrag = 33, // 0x00000021
    VLLieferschein = 34, // 0x00000022
    VLArchiv = 35, // 0x00000023
    VLRechnung = 36, // 0x00000024
    VLGutschrift = 37, // 0x00000025
    ProjektSuche = 60, // 0x0000003C
    ProjektSucheAdresse = 61, // 0x0000003D
  }
}

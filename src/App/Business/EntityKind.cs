/*
 * Entity kinds are numbered from zero, so none is 0 and default(EntityKind) means none; Zeichnung
 * is 13.
 */
namespace App.Business {


    public enum EntityKind {
        none,
        Projekt,
        Adressen,
        Artikel,
        Vorgang,
        VorgangPosition,
        Mitarbeiter,
        Ansprechpartner,
        Lieferanschriften,
        Stamm,
        Arbeitsgang,
        Arbeitsplan,
        Arbeitsplatz,
        Zeichnung
    }

}

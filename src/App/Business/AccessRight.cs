/*
 * Access rights get implicit values 0 to 6 in declaration order.
 */
namespace App.Business {
    public enum AccessRight {
        neu,
        lesen,
        aendern,
        entfernen,
        drucken,
        kein,
        wandeln
    }
}

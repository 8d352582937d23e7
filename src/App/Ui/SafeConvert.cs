using System;
using System.Windows.Forms;

using App.Text;

namespace App.Ui
{
    /// <summary>
    /// Each method returns its fallback value instead of throwing.
    /// </summary>
    public class SafeConvert
    {
        // <summary>
        // Konvertiert den übergebenen Wert als Double. Wenn es hierbei Fehler gibt, wird der Wert angennommen.
        // </summary>
        // <param name="d"></param>
        // <returns></returns>
        public static double ToDoubleOrDefault(object d, double def = 0)
        {
            try
            {
                // The string form is parsed with the current culture. A null argument fails on
                // ToString inside the try and returns def.
                return Convert.ToDouble(d.ToString());
            }
            catch (Exception ex)
            {
                return def;
            }
        }

        // <summary>
        // Konvertiert den übergebenen Wert als Integer. Wenn es hierbei Fehler gibt, wird der Wert angennommen.
        // </summary>
        // <param name="d"></param>
        // <returns></returns>
        public static int ToIntOrDefault(object d, int def = 0)
        {
            try
            {
                // Text that is not an integer, such as "1.5", fails and returns def.
                return Convert.ToInt32(d.ToString());
            }
            catch (Exception ex)
            {
                return def;
            }
        }

        /// <summary>
        /// Diese Methode prüft mittels Convert.ToInt64, ob der gegebene Parameter d eine gültige Zahl ist.
        /// Sie gibt "true" zurück, wenn die Konvertierung erfolgreich ist, andernfalls wird "false" zurückgegeben.
        /// Diese Methode kann nützlich sein, um zu überprüfen, ob ein gegebener Wert eine gültige Zahl für die Verwendung 
        /// in mathematischen Operationen ist.
        /// </summary>
        /// <param name="d"></param>
        /// <returns></returns>
        public static bool IsInt64(object d)
        {
            try
            {
                // The object is converted directly rather than through its string form. A double
                // such as 2.7 counts as valid because it is rounded, and null returns true because
                // Convert.ToInt64(null) gives 0.
                Convert.ToInt64(d);
                return true;
            }
            catch
            {
                return false;
            }
        }

        // <summary>
        // Gibt den boolischen Wert zurück, der vom übergebenen Objekt konvertiert wird.
        // </summary>
        // <param name="o"></param>
        // <returns></returns>
        public static bool ToBooleanOrFalse(object o)
        {
            try
            {
                // Null gives false. Strings must be "True" or "False" in any case, and any
                // non-zero number is true.
                return Convert.ToBoolean(o) ? true : false;
            }
            catch
            {
                return false;
            }
        }

        // <summary>
        // Gibt den übergebenen String zurück außer es ist leer, in dem Falle wird der default zurückgegeben
        // </summary>
        // <param name="b"></param>
        // <param name="default_"></param>
        // <returns></returns>
        public static string ToStringOrDefault(object b, string default_ = "")
        {
            try
            {
                // Null input throws inside the try and returns default_.
                return b.ToString() == StringTable.GetText5() ? default_ : b.ToString();
            }
            catch (Exception ex)
            {
                return default_;
            }
        }
    }
}

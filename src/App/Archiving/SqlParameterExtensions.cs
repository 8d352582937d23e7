using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;


namespace App.Archiving
{
	/// <summary>Klasse für Erweiterungen der SQL-Objekte SqlCommand und SqlConnection</summary>
    public static class SqlParameterExtensions
    {
        /// <summary>SQL-Parameter zum Objekt hinzufügen, vereinfachter Aufruf mit Value und evtl. Abweichenden-SQL-Typen und ggf. auch leere Strings werden mit DB Null aufgefüllt</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der @Platzhalter': c("""...@Parameter,...""").To(c(parameterobjekt).Add("@Parameter", 50, value);</param>
        /// <param name="len">Länge im SQL-Objekt Varchar(len)</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <param name="sqltype">Wird automatisch bestimmt, kann aber auch genutzt werden um Date, Int oder andere Werte anzugeben.</param>
        /// <returns>SqlParameter-Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddSizedParameter(this SqlParameterCollection parameters, string parametername, int len, object value, SqlDbType sqltype = SqlDbType.NVarChar)
        {
            // The size is passed through unchanged for whatever sqltype is given; for fixed-size
            // types such as Int or Date it has no effect on the value sent.
            var parameter = parameters.Add(parametername, sqltype, len);
            // Only null becomes DBNull here; an empty string is sent as an empty string, not as
            // NULL.
            parameter.Value = value ?? DBNull.Value;
            return parameter;
        }
        /// <summary>SQL-Parameter zum Objekt hinzufügen (Int), vereinfachter Aufruf mit Value und evtl. Abweichenden-SQL-Typen</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""...').To(c(parameterobjekt).Add("2Int, value);</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <param name="defaultValue">Ersatzwert, falls kein Wert angegeben ist</param>
        /// <returns>SqlParameter-Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddIntParameter(this SqlParameterCollection parameters, string parametername, int? value, object defaultValue = null)
        {
            // value wins over defaultValue, and DBNull is used only when both are null, so a
            // default of 0 turns a missing int into 0.
            var e = parameters.Add(parametername, SqlDbType.Int);
            // defaultValue is an object and is not checked against Int, so a value of another type
            // is only rejected when the command runs.
            e.Value = value ?? defaultValue ?? DBNull.Value;
            return e;
        }
        /// <summary>SQL-Parameter zum Objekt hinzufügen (Bit), vereinfachter Aufruf mit Value und evtl. Abweichenden-SQL-Typen</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""....').To(c(parameterobjekt).Add("2Bit, value);</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <param name="defaultValue">Ersatzwert, falls kein Wert angegeben ist</param>
        /// <returns>SqlParameter-Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddBoolParameter(this SqlParameterCollection parameters, string parametername, bool? value, object defaultValue = null)
        {
            // Same order as the int variant: value, then defaultValue, then DBNull.
            var e = parameters.Add(parametername, SqlDbType.Bit);
            e.Value = value ?? defaultValue ?? DBNull.Value;
            return e;
        }
        /// <summary>SQL-Parameter zum Objekt hinzufügen (Decimal), vereinfachter Aufruf mit Value und evtl. Abweichenden-SQL-Typen</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""....').To(c(parameterobjekt).Add("2Dec, value);</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <param name="defaultValue">Ersatzwert, falls kein Wert angegeben ist</param>
        /// <returns>SqlParameter-Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddDecimalParameter(this SqlParameterCollection parameters, string parametername, decimal? value, object defaultValue = null)
        {
            // No precision or scale is set, so the parameter carries the decimal value as it is.
            var e = parameters.Add(parametername, SqlDbType.Decimal);
            e.Value = value ?? defaultValue ?? DBNull.Value;
            return e;
        }
        /// <summary>SQL-Parameter zum Objekt hinzufügen (Byte), vereinfachter Aufruf mit Value und evtl. Abweichenden-SQL-Typen</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""....').To(c(parameterobjekt).Add("2Byte, value);</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <returns>SqlParameter-Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddByteParameter(this SqlParameterCollection parameters, string parametername, byte? value)
        {
            // There is no default here: a null byte always becomes DBNull.
            var e = parameters.Add(parametername, SqlDbType.TinyInt);
            // The cast to object is needed because byte? and DBNull have no common type for the ??
            // operator.
            e.Value = (object)value ?? DBNull.Value;
            return e;
        }
        /// <summary>SQL-Parameter zum Objekt hinzufügen, vereinfachter Aufruf des SQL-Parameters mit drei Variablen, Änderung des SQL-Typ-Parameters lohnt sich kaum</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""..@Param.').To(c(parameterobjekt).Add("@Param, SqlDbType.NVarChar, datarow);</param>
        /// <param name="sqltype">SQL-Typ des SQL-Parameters</param>
        /// <param name="row">Datenzeile mit dem Wert für den Parameter</param>
        /// <param name="defaultValue">Ersatzwert, falls die Spalte leer ist</param>
        /// <param name="abweichenderName">Abweichender Spaltenname in der Datenzeile</param>
        /// <returns></returns>
        [DebuggerStepThrough]
        public static SqlParameter AddParameterFromRow(this SqlParameterCollection parameters, string parametername, SqlDbType sqltype, DataRow row, object defaultValue = null, string abweichenderName = null)
        {
            // If no other column name is given, the parameter name itself is used as the column
            // name, so the row must hold a column spelled exactly like the parameter, including
            // any prefix.
            abweichenderName ??= parametername;
            // A column name the row does not have throws here, before any parameter is added.
            object v = row[abweichenderName];
            if(v == null || v == DBNull.Value)
            {
                // An empty column takes defaultValue with the requested sqltype.
                var par = parameters.Add(parametername, sqltype);
                par.Value = defaultValue ?? DBNull.Value;
                return par;
            }
            else
            {
                var par = parameters.Add(parametername, sqltype);
                par.Value = v;
                return par;
            }
        }

        /// <summary>SQL-Parameter zum Objekt hinzufügen, vereinfachter Aufruf von .add() mit Ersatzwert, falls kein Wert angegeben ist</summary>
        /// <param name="parameters">Pointer</param>
        /// <param name="parametername">SQL-Parametername im SQL-Statement der '@Platzhalter': new SqlCommand("""...@Param,').To(c(parameterobjekt).Add("@Param, SqlDbType.xxxx, datarow);</param>
        /// <param name="sqltype">SQL-Typ des SQL-Parameters</param>
        /// <param name="value">Wert für den Parameter</param>
        /// <param name="defaultValue">Ersatzwert, falls kein Wert angegeben ist</param>
        /// <returns>SqlParameter Objekt</returns>
        [DebuggerStepThrough]
        public static SqlParameter AddParameterWithDefault(this SqlParameterCollection parameters, string parametername, SqlDbType sqltype, object value, object defaultValue = null)
        {
            // Same fallback order as the typed helpers; no size is set, so string types get their
            // size from the value.
            var p = parameters.Add(parametername, sqltype);
            p.Value = value ?? defaultValue ?? DBNull.Value;
            return p;
        }

        /// <summary>Every parameter whose value is still null is sent as DBNull, so no parameter goes unsent.</summary>
        public static void NullValuesAsDbNull(this SqlParameterCollection parameters)
        {
            foreach (SqlParameter parameter in parameters) if (parameter.Value == null) parameter.Value = DBNull.Value;
        }
    }
}

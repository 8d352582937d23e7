using System;

using App.Ui;

namespace App.Business
{
    /// <summary>
    /// Enum texts for codes held as strings (currency, country and tax codes of documents).
    /// </summary>
    public static class StringExtensions
    {
        /// <summary>
        /// The enum member named by value; defaultValue when value is empty or names none.
        /// </summary>
        public static T ParseEnumOrDefault<T>(this string value, T defaultValue) where T : struct
        {
            if (string.IsNullOrEmpty(value)) return defaultValue;
            try
            {
                return value.ParseEnum<T>();
            }
            catch (ArgumentException)
            {
                return defaultValue;
            }
        }

        /// <summary>
        /// The Description attribute of the member, else its name.
        /// </summary>
        public static string GetDescription(Enum value) => App.Archiving.EnumExtensions.GetDescription(value);
    }
}

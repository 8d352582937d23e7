/*
 * Parses a member name or numeric string into enum T; unmatched text throws.
 */
using System;

namespace App.Ui
{
    public static class EnumExtensions
    {
        public static T ParseEnum<T>(this string name)
        {
            return (T)Enum.Parse(typeof(T), name);
        }
    }
}

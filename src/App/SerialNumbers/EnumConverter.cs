namespace App.SerialNumbers
{
  using App.Business;

  /// <summary>
  /// Enum member from its name as stored in a text column or setting; the given default when the
  /// text is empty or names no member.
  /// </summary>
  public static class EnumConverter
  {
    public static T Parse<T>(string value, T defaultValue) where T : struct => value.ParseEnumOrDefault(defaultValue);

    /// <summary>The member's folder path from its BR (Description) attribute; the name when it has none.</summary>
    public static string ToEnumString(this System.Enum value) => App.Archiving.EnumExtensions.GetDescription(value);
  }
}

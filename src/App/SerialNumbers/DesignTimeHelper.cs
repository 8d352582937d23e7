namespace App.SerialNumbers
{
    /// <summary>
    /// The name this part of the program uses for <see cref="App.Business.Utilities"/>
    /// (IsDesignMode, e-mail pattern, local address check).
    /// </summary>
    class DesignTimeHelper : App.Business.Utilities
    {
        /// <summary>
        /// True for a well-formed e-mail address.
        /// </summary>
        public static bool IsEmailValid(string email) => MatchesPattern(email);
    }
}

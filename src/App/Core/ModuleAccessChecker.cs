namespace App.Core
{
    /// <summary>
    /// The module licence state that AppState.Lizenz holds; nothing reads a member of it yet.
    /// </summary>
    public class ModuleAccessChecker
    {
    }
}

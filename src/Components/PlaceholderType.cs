/*
 * An empty internal class with no members or behaviour.
 */
namespace Components
{
    internal class PlaceholderType
    {
    }
}

using System;

namespace App.Documents
{
    /// <summary>
    /// Kind of an entity member for the mapping; 2 marks the cached display members that are no
    /// table column (same as Entities.ColumnKind).
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public class AccessModeAttribute : global::Entities.ColumnKindAttribute
    {
        public AccessModeAttribute(int kind) : base(kind) { }
    }

    /// <summary>
    /// AccessMode on a get or set accessor.
    /// </summary>
    public sealed class AccessorModeAttribute : AccessModeAttribute
    {
        public AccessorModeAttribute(int kind) : base(kind) { }
    }
}

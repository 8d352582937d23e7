using System;

namespace Entities
{
    /// <summary>
    /// Kind of an entity member for the mapping; 2 marks the cached display members that are no
    /// table column.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public class ColumnKindAttribute : Attribute
    {
        public ColumnKindAttribute(int kind) { Kind = kind; }

        public int Kind { get; }
    }

    /// <summary>
    /// ColumnKind on a get or set accessor.
    /// </summary>
    public sealed class AccessorKindAttribute : ColumnKindAttribute
    {
        public AccessorKindAttribute(int kind) : base(kind) { }
    }
}

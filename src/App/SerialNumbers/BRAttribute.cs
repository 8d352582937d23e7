using System;

namespace App.SerialNumbers
{
    /// <summary>
    /// The folder path of a ModuleCategory member; same as App.Business.FieldPath.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public sealed class BRAttribute : App.Business.FieldPathAttribute
    {
        public BRAttribute(string path) : base(path) { }
    }
}

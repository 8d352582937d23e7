using System;
using System.ComponentModel;

namespace App.Business
{
    /// <summary>
    /// The folder path an enum member stands for ("" for none). It is a Description, so
    /// GetDescription returns the path.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class FieldPathAttribute : DescriptionAttribute
    {
        public FieldPathAttribute(string path) : base(path) { }

        public string Path => Description;
    }
}

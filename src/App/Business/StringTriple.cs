using System;

namespace App.Business
{
    /// <summary>
    /// Three values passed together as one parameter object (for Dapper: Item1, Item2, Item3).
    /// </summary>
    public class StringTriple<T1, T2, T3> : Tuple<T1, T2, T3>
    {
        public StringTriple(T1 item1, T2 item2, T3 item3) : base(item1, item2, item3) { }
    }
}

namespace App.Core
{
    /// <summary>Three values passed together (e.g. as query parameters); the work is System.Tuple's.</summary>
    public class Triple<T1, T2, T3> : System.Tuple<T1, T2, T3>
    {
        public Triple(T1 item1, T2 item2, T3 item3) : base(item1, item2, item3) { }
    }
}

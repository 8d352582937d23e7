namespace App.Core
{
    /// <summary>
    /// An Id/Value pair for a combo list; ToDataTable turns its two properties into the Id and
    /// Value columns.
    /// </summary>
    public class IdValuePair<TId, TValue>
    {
        public TId Id { get; set; }
        public TValue Value { get; set; }

        public IdValuePair(TId id, TValue value)
        {
            Id = id;
            Value = value;
        }
    }
}

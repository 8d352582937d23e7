namespace App
{
    /// <summary>
    /// Query parameters holding one id (@ID).
    /// </summary>
    public class IdParameter<T>
    {
        public IdParameter(T id)
        {
            ID = id;
        }

        public T ID { get; }
    }
}

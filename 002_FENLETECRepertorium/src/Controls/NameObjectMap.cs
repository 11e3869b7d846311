namespace FENLETEC.Controls
{
    /// <summary>
    /// A list item that shows a name and carries the object behind it.
    /// </summary>
    public class NameObjectMap<T>
    {
        private readonly string nazwa;

        public NameObjectMap(string nazwa, T obiekt)
        {
            this.nazwa = nazwa;
            Object = obiekt;
        }

        public T Object { get; private set; }

        public override string ToString()
        {
            return nazwa;
        }
    }
}

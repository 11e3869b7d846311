namespace FENLETEC.Classes
{
    /// <summary>
    /// The data of a listed register entry.
    /// </summary>
    public class OperationData
    {
        public long IdCzynnosci;
    }
}

namespace FENLETEC.Classes
{
    /// <summary>
    /// A register entry as a list names it.
    /// </summary>
    public class Operation
    {
        public OperationData Data = new OperationData();
    }
}

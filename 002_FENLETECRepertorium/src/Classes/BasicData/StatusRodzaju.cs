namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The status of a statistics kind: rodzaj.status '1' is an active kind.
    /// </summary>
    public static class StatusRodzaju
    {
        public enum Typ
        {
            Aktywny,
            nieAktowe,
        }
    }
}

namespace FENLETEC.Classes.Workers
{
    /// <summary>
    /// State of the background worker reported by MainBos.OnStatusChange.
    /// </summary>
    public enum FlagiStatus
    {
        Sleeping,
        Work,
    }
}

namespace FENLETEC.Repertorium.Widoki
{
    /// <summary>
    /// The search tab of the deeds view; CzynnosciPanel builds it and takes its tab away.
    /// </summary>
    public class SzukanieCzynnosciPanel : WindowPanel
    {
    }
}

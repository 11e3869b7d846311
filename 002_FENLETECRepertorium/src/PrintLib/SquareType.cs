namespace IPL.PrintLib
{
    /// <summary>Kind markers for the callers' own use; the layout does not act on them.</summary>
    public enum SquareType
    {
        Arkusz,
        Old,
        Rectangle,
        firm
    }
}

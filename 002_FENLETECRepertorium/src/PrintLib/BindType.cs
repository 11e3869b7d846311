namespace IPL.PrintLib
{
    /// <summary>
    /// Binding margin added to every page: Left and BindPatch on the left, Right on the right,
    /// the other values none.
    /// </summary>
    public enum BindType
    {
        None,
        NoBindPages,
        Left,
        Right,
        BindText,
        BindPatch
    }
}

namespace IPL.PrintLib
{
    /// <summary>
    /// How a square places its children. Each caller file spells the two values its own way, so
    /// several names share one value. The names say nothing: only the value counts (for example
    /// Horizontal and Vertically both mean a row).
    /// </summary>
    public enum ChildrenArrangeType
    {
        // 0: children side by side, left to right (a row).
        Horizontal = 0,
        LeftRight = 0,
        None = 0,
        Vertically = 0,
        VERTICAL = 0,
        Vertional = 0,
        Default = 0,
        InLine = 0,
        FromFirstAndCountChildrens = 0,

        // 1: children one under another (a column).
        Vertical = 1,
        StartUpDown = 1,
        Table = 1,
        HORIZONTAL_VERTICAL = 1,
        ToColumn = 1
    }
}

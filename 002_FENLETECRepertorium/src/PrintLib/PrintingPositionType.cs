namespace IPL.PrintLib
{
    /// <summary>
    /// Where a square goes. Each caller file spells the values its own way, so several names share
    /// one value.
    /// </summary>
    public enum PrintingPositionType
    {
        // 0: normal flow.
        None = 0,
        New = 0,
        Flow = 0,
        Left = 0,
        POSITION_TOP_LEFT = 0,
        Assigned = 0,
        Default = 0,
        Rellative = 0,
        Up = 0,
        POSITION_LINE_DOWN = 0,

        // 1: pinned to the foot of the page (footer lines). Honoured for the children of a page
        // template (and the children of a page-level footer box); inside the body it is flow.
        DownRight = 1,
        Bottom = 1,
        StickDown = 1,
        BottomLeft = 1,
        POSITION_TOP_RIGHT = 1,
        Footer = 1,
        Absolute = 1,

        // 2: normal flow, centred horizontally in a column-arranged parent.
        Center = 2
    }
}

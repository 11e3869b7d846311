namespace IPL.PrintLib
{
    /// <summary>
    /// The body of a page template: its children are stacked (whatever ChildrenArrange says) and
    /// split over as many pages as they need.
    /// </summary>
    public class AutoYPS : PrintSquare
    {
        public AutoYPS()
        {
        }

        public AutoYPS(string name, params PrintSquare[] children) : base(name, children)
        {
        }
    }
}

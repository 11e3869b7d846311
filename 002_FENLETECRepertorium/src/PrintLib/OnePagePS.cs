using System.Drawing.Printing;

namespace IPL.PrintLib
{
    /// <summary>
    /// One page template. Its children form a column filling the page's margin bounds: header
    /// squares, the AutoYPS body (split over as many pages as needed) and the foot squares pinned
    /// to the bottom. Header and foot repeat on every page. Its own Size is not used.
    /// </summary>
    public class OnePagePS : PrintSquare
    {
        public OnePagePS()
        {
        }

        public OnePagePS(string name) : base(name)
        {
        }

        public OnePagePS(string name, params PrintSquare[] children) : base(name, children)
        {
        }

        /// <summary>Margins of this page; null = PrintSettings.Margins.</summary>
        public Margins PageMargins { get; set; }

        private protected override void CopyOwnParts()
        {
            base.CopyOwnParts();
            if (PageMargins != null)
                PageMargins = (Margins)PageMargins.Clone();
        }
    }
}

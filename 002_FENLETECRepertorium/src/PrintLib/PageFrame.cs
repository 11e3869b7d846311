using System.Collections.Generic;
using System.Drawing;

namespace IPL.PrintLib
{
    /// <summary>
    /// A page template laid out in the margin bounds of a page. The template's children form a
    /// column: flow squares before the AutoYPS body are the header, flow squares after it follow
    /// the rows of each page, and foot squares are pinned to the bottom. All of these repeat on
    /// every page; the body's rows (Units) are spread over the pages. A template without an
    /// AutoYPS is a single fixed page.
    /// </summary>
    internal sealed class PageFrame
    {
        private readonly LayoutEngine engine;
        private readonly List<PlacedSquare> fixedSquares = new List<PlacedSquare>();
        private readonly List<BodyUnit> trailer = new List<BodyUnit>();
        private readonly AutoYPS body;
        private readonly RectangleF bodyRect;   // where the body square may extend on each page

        public PageFrame(LayoutEngine engine, PrintSquare template, RectangleF page)
        {
            this.engine = engine;
            fixedSquares.Add(new PlacedSquare(template, page));   // paints the template's own frame
            var children = template.Childrens;
            var widths = LayoutEngine.ChildWidths(template, page.Width, false);
            var xs = new float[widths.Length];
            var heights = new float[widths.Length];
            float footHeight = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                xs[i] = LayoutEngine.ColumnX(children[i], page.X, page.Width, widths[i]);
                heights[i] = engine.Measure(children[i], widths[i], page.Height);
                if (IsFoot(children[i]))
                    footHeight += heights[i];
            }

            // The foot group keeps its reading order, with its last square on the bottom margin.
            float footTop = page.Bottom - footHeight, y = footTop;
            for (int i = 0; i < widths.Length; i++)
                if (IsFoot(children[i]))
                {
                    fixedSquares.Add(engine.Layout(children[i], new RectangleF(xs[i], y, widths[i], heights[i])));
                    y += heights[i];
                }

            int bodyIndex = children.FindIndex(c => c is AutoYPS && !IsFoot(c));
            float trailerHeight = 0;
            y = page.Top;
            for (int i = 0; i < widths.Length; i++)
            {
                if (IsFoot(children[i]) || i == bodyIndex)
                    continue;
                if (bodyIndex < 0 || i < bodyIndex)
                {
                    fixedSquares.Add(engine.Layout(children[i], new RectangleF(xs[i], y, widths[i], heights[i])));
                    y += heights[i];
                }
                else
                {
                    trailer.Add(new BodyUnit(children[i], xs[i], widths[i], heights[i]));
                    trailerHeight += heights[i];
                }
            }
            if (bodyIndex < 0)
                return;

            body = (AutoYPS)children[bodyIndex];
            bodyRect = new RectangleF(xs[bodyIndex], y, widths[bodyIndex], footTop - trailerHeight - y);
            CollectUnits(body, bodyRect.X, bodyRect.Width);
        }

        /// <summary>The body's rows in order; empty for a fixed page.</summary>
        public List<BodyUnit> Units { get; } = new List<BodyUnit>();

        /// <summary>Height available for rows on each page.</summary>
        public float BodyHeight => bodyRect.Height;

        /// <summary>
        /// First unit index of each page: a unit that does not fit below the previous ones starts
        /// a new page; a unit taller than a whole page gets a page of its own (and is clipped).
        /// There is always at least one page.
        /// </summary>
        public static List<int> PageStarts(IList<float> heights, float available)
        {
            var starts = new List<int> { 0 };
            float y = 0;
            for (int i = 0; i < heights.Count; i++)
            {
                if (y + heights[i] > available && i > starts[starts.Count - 1])
                {
                    starts.Add(i);
                    y = 0;
                }
                y += heights[i];
            }
            return starts;
        }

        /// <summary>
        /// Lays out the page that shows units first .. first+count-1, each with the given height
        /// (heights is indexed like Units; a pair of AB halves passes the common heights).
        /// </summary>
        public OutputPage MakePage(int first, int count, IList<float> heights)
        {
            var fixedPart = new List<PlacedSquare>(fixedSquares);
            var rows = new List<PlacedSquare>();
            if (body == null)
                return new OutputPage(fixedPart, rows, 0, 0);
            float y = bodyRect.Top;
            for (int i = first; i < first + count; i++)
            {
                if (i < Units.Count)
                {
                    var unit = Units[i];
                    rows.Add(engine.Layout(unit.Square, new RectangleF(unit.X, y, unit.Width, heights[i])));
                }
                y += heights[i];
            }
            // The body's own frame encloses this page's rows.
            fixedPart.Add(new PlacedSquare(body, new RectangleF(bodyRect.X, bodyRect.Top, bodyRect.Width, y - bodyRect.Top)));
            foreach (var unit in trailer)
            {
                fixedPart.Add(engine.Layout(unit.Square, new RectangleF(unit.X, y, unit.Width, unit.Height)));
                y += unit.Height;
            }
            return new OutputPage(fixedPart, rows, bodyRect.Top, bodyRect.Bottom);
        }

        /// <summary>
        /// A foot square: positioned at the page foot, or a box (such as "stopkaPS") whose children
        /// all are.
        /// </summary>
        private static bool IsFoot(PrintSquare square)
        {
            return square.PrintPosition == PrintingPositionType.Footer
                || (square.Childrens.Count > 0 && !(square is AutoYPS) && square.Childrens.TrueForAll(IsFoot));
        }

        /// <summary>
        /// Splits the body into units: column-arranged containers (a day block, a data table) are
        /// opened so that pages can break between their children; rows and leaves stay whole.
        /// An opened container's own frame is not drawn.
        /// </summary>
        private void CollectUnits(PrintSquare container, float x, float width)
        {
            var widths = LayoutEngine.ChildWidths(container, width, false);
            for (int i = 0; i < widths.Length; i++)
            {
                var child = container.Childrens[i];
                float childX = LayoutEngine.ColumnX(child, x, width, widths[i]);
                if (child.Childrens.Count > 0 && !LayoutEngine.IsRow(child))
                    CollectUnits(child, childX, widths[i]);
                else
                    Units.Add(new BodyUnit(child, childX, widths[i], engine.Measure(child, widths[i], BodyHeight)));
            }
        }
    }
}

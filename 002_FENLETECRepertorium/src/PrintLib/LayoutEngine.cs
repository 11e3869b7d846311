using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IPL.PrintLib
{
    /// <summary>
    /// Sizes and places squares. Widths go top-down (a parent gives each child its width); heights
    /// are measured bottom-up from wrapped text and children. Children fill the parent's whole box
    /// (the callers' sizes add up that way: five cells of 70+65+581+200+60 in a framed 976 row);
    /// frames and padding only move text inwards.
    /// </summary>
    internal sealed class LayoutEngine
    {
        private readonly Graphics measureGraphics;

        /// <param name="measureGraphics">The page Graphics, so that text wraps as it will print.</param>
        public LayoutEngine(Graphics measureGraphics)
        {
            this.measureGraphics = measureGraphics;
        }

        /// <summary>
        /// True when the children of the square sit side by side. Page templates, bodies and data
        /// tables always stack their children.
        /// </summary>
        public static bool IsRow(PrintSquare square)
        {
            return !(square is OnePagePS || square is AutoYPS || square is TableDataPS)
                && square.ChildrenArrange == ChildrenArrangeType.Horizontal;
        }

        /// <summary>
        /// Widths of the children of a container of the given width. In a row the Percent
        /// children take their share of what the Absolute ones leave, and the AutoSize children
        /// share the rest; in a column Percent is of the full width and AutoSize takes it all.
        /// </summary>
        public static float[] ChildWidths(PrintSquare square, float width, bool row)
        {
            var children = square.Childrens;
            var widths = new float[children.Count];
            float used = 0;
            int autoCount = 0;
            float rest = width - (row ? children.Where(c => c.WidthSizeType == SizeType.Absolute).Sum(c => c.Width) : 0);
            for (int i = 0; i < children.Count; i++)
            {
                if (children[i].WidthSizeType == SizeType.Absolute)
                    widths[i] = children[i].Width;
                else if (children[i].WidthSizeType == SizeType.Percent)
                    widths[i] = Math.Max(0, rest) * children[i].PercentWidth / 100f;
                else
                {
                    autoCount++;
                    continue;
                }
                used += widths[i];
            }
            float autoWidth = row ? Math.Max(0, width - used) / Math.Max(1, autoCount) : width;
            for (int i = 0; i < children.Count; i++)
                if (children[i].WidthSizeType == SizeType.AutoSize)
                    widths[i] = autoWidth;
            return widths;
        }

        /// <summary>Left edge of a child of a column: Center children are centred.</summary>
        public static float ColumnX(PrintSquare child, float parentX, float parentWidth, float width)
        {
            return child.PrintPosition == PrintingPositionType.Center ? parentX + (parentWidth - width) / 2 : parentX;
        }

        /// <summary>
        /// Height of the square at the given width. Percent: of referenceHeight (the parent's
        /// height). Absolute: Height, but a container still grows to hold its children. AutoSize:
        /// its text or children, at least Height.
        /// </summary>
        public float Measure(PrintSquare square, float width, float referenceHeight)
        {
            if (square.HeightSizeType == SizeType.Percent)
                return referenceHeight * square.PercentHeight / 100f;
            if (square.HeightSizeType == SizeType.Absolute && square.Childrens.Count == 0)
                return square.Height;
            return Math.Max(square.Height, ContentHeight(square, width, referenceHeight));
        }

        /// <summary>
        /// Places the square and its descendants in rect. Row children are stretched to the row's
        /// height, so framed cells line up; column children get their measured heights.
        /// </summary>
        public PlacedSquare Layout(PrintSquare square, RectangleF rect)
        {
            var placed = new PlacedSquare(square, rect);
            if (square.Childrens.Count == 0)
                return placed;
            bool row = IsRow(square);
            var widths = ChildWidths(square, rect.Width, row);
            float x = rect.X, y = rect.Y;
            for (int i = 0; i < widths.Length; i++)
            {
                var child = square.Childrens[i];
                if (row)
                {
                    placed.Children.Add(Layout(child, new RectangleF(x, rect.Y, widths[i], rect.Height)));
                    x += widths[i];
                }
                else
                {
                    float h = Measure(child, widths[i], rect.Height);
                    placed.Children.Add(Layout(child, new RectangleF(ColumnX(child, rect.X, rect.Width, widths[i]), y, widths[i], h)));
                    y += h;
                }
            }
            return placed;
        }

        private float ContentHeight(PrintSquare square, float width, float referenceHeight)
        {
            if (square.Childrens.Count == 0)
                return string.IsNullOrEmpty(square.Text) ? 0 : PlacedSquare.BoxHeight(square, TextHeight(square, width));
            bool row = IsRow(square);
            var widths = ChildWidths(square, width, row);
            float height = 0;
            for (int i = 0; i < widths.Length; i++)
            {
                float h = Measure(square.Childrens[i], widths[i], referenceHeight);
                height = row ? Math.Max(height, h) : height + h;
            }
            return height;
        }

        private float TextHeight(PrintSquare square, float width)
        {
            // A layout width of 0 would mean "do not wrap", hence the floor of 1.
            var layout = new SizeF(Math.Max(1, PlacedSquare.TextWidth(square, width)), 100000f);
            using (var format = PlacedSquare.FormatOf(square))
                return measureGraphics.MeasureString(square.Text, PlacedSquare.FontOf(square), layout, format).Height;
        }
    }
}

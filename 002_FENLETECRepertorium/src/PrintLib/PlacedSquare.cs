using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace IPL.PrintLib
{
    /// <summary>
    /// A square placed on a page: its computed rectangle (page coordinates, 1/100 inch) and its
    /// placed children. Layout results live here so that the squares' design sizes stay untouched.
    /// </summary>
    internal sealed class PlacedSquare
    {
        public const float PadX = 2f, PadY = 1.5f;   // text padding inside the frame

        public PlacedSquare(PrintSquare square, RectangleF rect)
        {
            Square = square;
            Rect = rect;
        }

        public PrintSquare Square { get; }

        public RectangleF Rect { get; }

        public List<PlacedSquare> Children { get; } = new List<PlacedSquare>();

        /// <summary>Draws the text (leaf squares only), the children and the frame.</summary>
        public void Paint(Graphics g, Func<string, string> resolveTokens)
        {
            if (Square.Childrens.Count == 0 && !string.IsNullOrEmpty(Square.Text))
                PaintText(g, resolveTokens(Square.Text));
            foreach (var child in Children)
                child.Paint(g, resolveTokens);
            PaintFrame(g);
        }

        /// <summary>Width left for text in a box of the given width: minus frame and padding.</summary>
        public static float TextWidth(PrintSquare square, float width)
        {
            var f = square.Frame ?? new Rant();
            return width - f.Left - f.Right - 2 * PadX;
        }

        /// <summary>Height a text block of the given height needs: plus frame and padding.</summary>
        public static float BoxHeight(PrintSquare square, float textHeight)
        {
            var f = square.Frame ?? new Rant();
            return textHeight + f.Top + f.Bottom + 2 * PadY;
        }

        public static Font FontOf(PrintSquare square)
        {
            return square.Font ?? PrintSquare.DefaultFont;
        }

        /// <summary>TextFormat (if any) with the square's alignments; the caller disposes it.</summary>
        public static StringFormat FormatOf(PrintSquare square)
        {
            var format = square.TextFormat != null ? (StringFormat)square.TextFormat.Clone() : new StringFormat();
            format.Alignment = square.TextAligment;
            format.LineAlignment = square.LineAligment;
            return format;
        }

        private void PaintText(Graphics g, string text)
        {
            var f = Square.Frame ?? new Rant();
            var area = RectangleF.FromLTRB(Rect.Left + f.Left + PadX, Rect.Top + f.Top + PadY,
                Rect.Right - f.Right - PadX, Rect.Bottom - f.Bottom - PadY);
            if (area.Width <= 0 || area.Height <= 0)
                return;
            var color = Square.FontKolor.IsEmpty ? Color.Black : Square.FontKolor;
            // Text is clipped to the box inside its frame lines rather than to the padded area:
            // libgdiplus draws right-aligned text a pixel past its layout rectangle.
            var oldClip = g.Clip;
            g.SetClip(RectangleF.FromLTRB(Rect.Left + f.Left / 2, Rect.Top + f.Top / 2,
                Rect.Right - f.Right / 2, Rect.Bottom - f.Bottom / 2), CombineMode.Intersect);
            using (var format = FormatOf(Square))
            using (var brush = new SolidBrush(color))
            {
                format.FormatFlags |= StringFormatFlags.NoClip;
                g.DrawString(text, FontOf(Square), brush, area, format);
            }
            g.Clip = oldClip;
        }

        /// <summary>
        /// Each side is a line of its width centred on the box edge. Children fill their parent's
        /// whole box, so a framed row and its framed cells, or neighbouring cells, share one line.
        /// </summary>
        private void PaintFrame(Graphics g)
        {
            var f = Square.Frame;
            if (f == null)
                return;
            var color = Square.FrameColor.IsEmpty ? Color.Black : Square.FrameColor;
            var r = Rect;
            // Horizontal lines reach over the corners, so thick frames get closed corners.
            Line(g, color, f.Top, r.Left - f.Left / 2, r.Top, r.Right + f.Right / 2, r.Top);
            Line(g, color, f.Bottom, r.Left - f.Left / 2, r.Bottom, r.Right + f.Right / 2, r.Bottom);
            Line(g, color, f.Left, r.Left, r.Top, r.Left, r.Bottom);
            Line(g, color, f.Right, r.Right, r.Top, r.Right, r.Bottom);
        }

        private static void Line(Graphics g, Color color, float width, float x1, float y1, float x2, float y2)
        {
            if (width <= 0)
                return;
            using (var pen = new Pen(color, width))
                g.DrawLine(pen, x1, y1, x2, y2);
        }
    }
}

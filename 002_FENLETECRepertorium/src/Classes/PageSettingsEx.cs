using System;
using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The page title and foot of a statement. In both texts "#" stands for the page number
    /// ("str. #"). The sizes are in print units (1/100 inch): the title band's height and the
    /// space under it before the column header, the foot band's height and the space kept free
    /// for the foot above the bottom margin.
    /// </summary>
    public class PageSettingsEx
    {
        private Font titleFont;

        public string HeaderText { get; set; }
        public string FootText { get; set; }
        public int HeaderHeight { get; private set; }
        public int HeaderSpacing { get; private set; }
        public int FootHeight { get; private set; }
        public int FootSpacing { get; private set; }

        public PageSettingsEx(int headerHeight, int headerSpacing, int footHeight, int footSpacing, string headerText, string footText)
        {
            HeaderHeight = headerHeight;
            HeaderSpacing = headerSpacing;
            FootHeight = footHeight;
            FootSpacing = footSpacing;
            HeaderText = headerText ?? "";
            FootText = footText ?? "";
        }

        /// <summary>
        /// Draws the title centred in the band from y down; both pages of a book spread carry it.
        /// Returns the band's size.
        /// </summary>
        public Size DrawHeader(Graphics g, int x, int y, int width, int number, bool twoPage, bool odd)
        {
            if (titleFont == null)
                titleFont = new Font(GraphicObjects.Font.FontFamily, GraphicObjects.Font.Size + 2, FontStyle.Bold);
            string text = HeaderText.Replace("#", number.ToString());
            int height = Math.Max(HeaderHeight, (int)Math.Ceiling(g.MeasureString(text, titleFont, width).Height));
            g.DrawString(text, titleFont, GraphicObjects.Brush, new RectangleF(x, y, width, height), GraphicObjects.MiddleCenter);
            return new Size(width, height);
        }

        /// <summary>
        /// Draws the foot in the band that ends at y (the bottom margin). On a book spread both
        /// pages carry the same number; the odd page has it at its left, the other at its right,
        /// a tenth of the width in from the edge; a one-page sheet has it centred.
        /// </summary>
        public Size DrawFoot(Graphics g, int x, int y, int width, int number, bool twoPage, bool odd)
        {
            string text = FootText.Replace("#", number.ToString());
            int height = Math.Max(FootHeight, (int)Math.Ceiling(g.MeasureString(text, GraphicObjects.Font, width).Height));
            StringFormat format = !twoPage ? GraphicObjects.MiddleCenter : odd ? GraphicObjects.MiddleLeft : GraphicObjects.MiddleRight;
            int inset = twoPage ? width / 10 : 0;
            g.DrawString(text, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x + inset, y - height, width - 2 * inset, height), format);
            return new Size(width, height);
        }
    }
}

using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A column of a printed header: a single column, or a group with sub-columns under its
    /// caption.
    /// </summary>
    public abstract class HeaderColumn
    {
        private readonly HeaderColumnData data;

        protected HeaderColumn(HeaderColumnData data)
        {
            this.data = data;
        }

        public HeaderColumnData Data
        {
            get { return data; }
        }

        public abstract int GetWidth(PaperKind kind);

        /// <summary>
        /// The height of the caption boxes, down to the lowest sub-column.
        /// </summary>
        public abstract int GetHeight(PaperKind kind);

        /// <summary>
        /// Draws the column at (x, y) with its captions filling height and the column numbers in
        /// a row of numberHeight under them.
        /// </summary>
        public abstract void Print(Graphics g, int x, int y, int height, int numberHeight, PaperKind kind);

        /// <summary>
        /// Adds the single columns under this one, left to right.
        /// </summary>
        public abstract void GetLeaves(List<SingleHeaderColumn> leaves);

        protected void DrawBox(Graphics g, string text, int x, int y, int width, int height)
        {
            if (data.Frame)
                g.DrawRectangle(GraphicObjects.Pen, x, y, width, height);
            if (text.Length > 0)
                g.DrawString(text, GraphicObjects.Font, GraphicObjects.Brush, new RectangleF(x + 1, y + 1, width - 2, height - 2), GraphicObjects.MiddleCenter);
        }
    }
}

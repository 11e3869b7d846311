using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A header column over one column of the rows, with its number under the caption.
    /// </summary>
    public class SingleHeaderColumn : HeaderColumn
    {
        /// <summary>
        /// The width scaled to the page; below 0 until the header is scaled.
        /// </summary>
        private int width = -1;

        public SingleHeaderColumn(HeaderColumnData data) : base(data)
        {
        }

        public override int GetWidth(PaperKind kind)
        {
            return width >= 0 ? width : Data.GetSize(kind).Width;
        }

        public void SetWidth(int width)
        {
            this.width = width;
        }

        public override int GetHeight(PaperKind kind)
        {
            return Data.GetSize(kind).Height;
        }

        public override void Print(Graphics g, int x, int y, int height, int numberHeight, PaperKind kind)
        {
            int w = GetWidth(kind);
            DrawBox(g, Data.Caption, x, y, w, height);
            DrawBox(g, Data.Number > 0 ? Data.Number.ToString() : "", x, y + height, w, numberHeight);
        }

        public override void GetLeaves(List<SingleHeaderColumn> leaves)
        {
            leaves.Add(this);
        }
    }
}

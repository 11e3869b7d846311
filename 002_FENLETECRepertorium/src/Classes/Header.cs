using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The column header of a statement, columns this[0], this[1], ... left to right. When some
    /// columns are marked OddPage the header belongs to a two-page (book) sheet: the odd page
    /// shows those columns and the other page the rest. Its leaf columns give the rows their
    /// widths (GetContentsData).
    /// </summary>
    public abstract class Header
    {
        private readonly List<HeaderColumn> columns = new List<HeaderColumn>();

        public HeaderColumn this[int index]
        {
            get { return columns[index]; }
            set
            {
                while (columns.Count <= index)
                    columns.Add(null);
                columns[index] = value;
            }
        }

        /// <summary>
        /// Whether the columns are split over the two pages of a spread.
        /// </summary>
        private bool IsTwoPage
        {
            get { return columns.Exists(c => c != null && c.Data.OddPage); }
        }

        /// <summary>
        /// Draws the columns of this page at (x, y). The height returned is that of the whole
        /// header, so that the rows of both pages of a spread start level.
        /// </summary>
        public virtual Size Print(Graphics g, int x, int y, bool odd, PaperKind kind)
        {
            int height = 0;
            foreach (HeaderColumn column in columns)
                if (column != null)
                    height = Math.Max(height, column.GetHeight(kind));
            int numberHeight = (int)Math.Ceiling(GraphicObjects.Font.GetHeight(g)) + 4;

            int cx = x;
            foreach (HeaderColumn column in columns)
            {
                if (column == null || !OnPage(column, odd))
                    continue;
                column.Print(g, cx + column.Data.Offset.Width, y + column.Data.Offset.Height, height, numberHeight, kind);
                cx += column.GetWidth(kind);
            }
            return new Size(cx - x, height + numberHeight);
        }

        /// <summary>
        /// Scales the leaf column widths given for this paper so that they fill width. A two-page
        /// header gets twice the page width: each page's columns then fill half of it.
        /// </summary>
        public virtual void ReScale(PaperKind kind, int width)
        {
            if (IsTwoPage)
            {
                ReScale(Leaves(true), kind, width / 2);
                ReScale(Leaves(false), kind, width / 2);
            }
            else
            {
                List<SingleHeaderColumn> leaves = new List<SingleHeaderColumn>();
                foreach (HeaderColumn column in columns)
                    if (column != null)
                        column.GetLeaves(leaves);
                ReScale(leaves, kind, width);
            }
        }

        /// <summary>
        /// The leaf columns' widths, left to right, and for each whether it is on the odd page.
        /// </summary>
        public virtual ContentsData GetContentsData(PaperKind kind)
        {
            ContentsData data = new ContentsData();
            foreach (HeaderColumn column in columns)
            {
                if (column == null)
                    continue;
                List<SingleHeaderColumn> leaves = new List<SingleHeaderColumn>();
                column.GetLeaves(leaves);
                foreach (SingleHeaderColumn leaf in leaves)
                {
                    data.Widths.Add(leaf.GetWidth(kind));
                    data.OddPage.Add(column.Data.OddPage);
                }
            }
            return data;
        }

        private bool OnPage(HeaderColumn column, bool odd)
        {
            return !IsTwoPage || column.Data.OddPage == odd;
        }

        private List<SingleHeaderColumn> Leaves(bool oddPage)
        {
            List<SingleHeaderColumn> leaves = new List<SingleHeaderColumn>();
            foreach (HeaderColumn column in columns)
                if (column != null && column.Data.OddPage == oddPage)
                    column.GetLeaves(leaves);
            return leaves;
        }

        /// <summary>
        /// Each width becomes its share of width; the rounding is carried along, so the widths add
        /// up to width exactly.
        /// </summary>
        private static void ReScale(List<SingleHeaderColumn> leaves, PaperKind kind, int width)
        {
            long natural = 0;
            foreach (SingleHeaderColumn leaf in leaves)
                natural += leaf.Data.GetSize(kind).Width;
            if (natural <= 0 || width <= 0)
                return;
            long sum = 0;
            int done = 0;
            foreach (SingleHeaderColumn leaf in leaves)
            {
                sum += leaf.Data.GetSize(kind).Width;
                int end = (int)Math.Round((double)sum * width / natural);
                leaf.SetWidth(end - done);
                done = end;
            }
        }
    }
}

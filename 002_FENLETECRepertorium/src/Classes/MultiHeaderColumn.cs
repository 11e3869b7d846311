/*
 * Lays out a printed table header whose caption box spans a row of sub-columns drawn beneath it.
 * Width is the sum of the sub-columns. Height is the caption's own height plus the tallest
 * sub-column. Print and GetLeaves walk the sub-columns left to right and skip empty slots.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A group header column: its caption over the sub-columns m[0], m[1], ... side by side.
    /// </summary>
    public class MultiHeaderColumn : HeaderColumn
    {
        private readonly List<HeaderColumn> columns = new List<HeaderColumn>();

        public MultiHeaderColumn(HeaderColumnData data) : base(data)
        {
        }

        public HeaderColumn this[int index]
        {
            get { return columns[index]; }
            set
            {
                // Setting a slot past the end pads the list with nulls, so slots can be filled in
                // any order.
                while (columns.Count <= index)
                    columns.Add(null);
                columns[index] = value;
            }
        }

        public override int GetWidth(PaperKind kind)
        {
            int width = 0;
            foreach (HeaderColumn column in columns)
                if (column != null)
                    width += column.GetWidth(kind);
            // Example: sub-columns 100 and 150 wide give 250; with no sub-columns, the caption's
            // own width for that paper is used.
            return width > 0 ? width : Data.GetSize(kind).Width;
        }

        public override int GetHeight(PaperKind kind)
        {
            int height = 0;
            foreach (HeaderColumn column in columns)
                if (column != null)
                    height = Math.Max(height, column.GetHeight(kind));
            return Data.GetSize(kind).Height + height;
        }

        public override void Print(Graphics g, int x, int y, int height, int numberHeight, PaperKind kind)
        {
            int own = Data.GetSize(kind).Height;
            DrawBox(g, Data.Caption, x, y, GetWidth(kind), own);
            int cx = x;
            foreach (HeaderColumn column in columns)
            {
                if (column == null)
                    continue;
                // Each sub-column starts where the previous ones end, below the caption and
                // shifted by its own offset, and gets the height left under the caption.
                column.Print(g, cx + column.Data.Offset.Width, y + own + column.Data.Offset.Height, height - own, numberHeight, kind);
                cx += column.GetWidth(kind);
            }
        }

        public override void GetLeaves(List<SingleHeaderColumn> leaves)
        {
            foreach (HeaderColumn column in columns)
                if (column != null)
                    column.GetLeaves(leaves);
        }
    }
}

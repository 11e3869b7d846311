using System.Drawing;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A header column's caption, number and sizes. SizeA3 is the column's size on A3 paper and
    /// SizeA4 on A4 or smaller; the width is later scaled to the page (Header.ReScale), the height
    /// is kept. A group column has width 0: it is as wide as its sub-columns. OddPage puts the
    /// column (with its sub-columns) on the odd (left) page of a two-page sheet; Frame draws its
    /// box.
    /// </summary>
    public class HeaderColumnData
    {
        public Size Offset { get; private set; }
        public Size SizeA3 { get; private set; }
        public Size SizeA4 { get; private set; }
        public string Caption { get; private set; }
        /// <summary>
        /// The number printed under the column; 0 for a group column, which has none.
        /// </summary>
        public int Number { get; private set; }
        public bool OddPage { get; private set; }
        public bool Frame { get; private set; }

        public HeaderColumnData(Size offset, Size sizeA3, Size sizeA4, string caption, int number, bool oddPage, bool frame)
        {
            Offset = offset;
            SizeA3 = sizeA3;
            SizeA4 = sizeA4;
            Caption = caption ?? "";
            Number = number;
            OddPage = oddPage;
            Frame = frame;
        }

        /// <summary>
        /// A group column, without a number.
        /// </summary>
        public HeaderColumnData(Size offset, Size sizeA3, Size sizeA4, string caption, bool oddPage, bool frame)
            : this(offset, sizeA3, sizeA4, caption, 0, oddPage, frame)
        {
        }

        /// <summary>
        /// The size given for this paper.
        /// </summary>
        public Size GetSize(PaperKind kind)
        {
            return kind == PaperKind.A3 ? SizeA3 : SizeA4;
        }
    }
}

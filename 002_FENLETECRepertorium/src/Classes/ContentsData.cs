using System.Collections.Generic;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The layout a header hands to the rows: the width of each leaf column, left to right, and
    /// whether it belongs to the odd (left) page of a two-page sheet.
    /// </summary>
    public class ContentsData
    {
        public List<int> Widths { get; private set; }
        public List<bool> OddPage { get; private set; }

        public ContentsData()
        {
            Widths = new List<int>();
            OddPage = new List<bool>();
        }

        public ContentsData(List<int> widths, List<bool> oddPage)
        {
            Widths = new List<int>(widths);
            OddPage = new List<bool>(oddPage);
        }
    }
}

using System.Collections.Generic;
using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// One printed element of a statement (a row, a group of rows, a balance). The header's leaf
    /// column widths come in through SetContentsData; on a two-page sheet each column belongs to
    /// the odd (left) page or to the other one, and Print is called once for each page.
    /// </summary>
    public abstract class Content
    {
        protected List<int> widths = new List<int>();
        protected List<bool> oddPage = new List<bool>();
        private bool drukuj = true;

        public List<int> Widths
        {
            get { return widths; }
            set { widths = value; }
        }

        /// <summary>
        /// False while a page outside the chosen range is only measured: nothing is drawn.
        /// </summary>
        public bool Drukuj
        {
            get { return drukuj; }
            set { drukuj = value; }
        }

        /// <summary>
        /// Takes a copy of the header's layout (the pager may change a row's own widths) and starts
        /// the content again from its beginning.
        /// </summary>
        public virtual void SetContentsData(ContentsData data)
        {
            widths = new List<int>(data.Widths);
            oddPage = new List<bool>(data.OddPage);
            ClearPrinted();
        }

        /// <summary>
        /// Forgets how much of the content earlier pages printed.
        /// </summary>
        public virtual void ClearPrinted()
        {
        }

        /// <summary>
        /// Whether the column is printed on this page: on a one-page sheet always, on a two-page
        /// sheet on the page its header column belongs to.
        /// </summary>
        protected bool OnPage(int column, bool odd)
        {
            if (!oddPage.Contains(true))
                return true;
            return column < oddPage.Count && oddPage[column] == odd;
        }

        /// <summary>
        /// Lays out (and, with draw, draws) what of the content still fits in height at (x, y).
        /// </summary>
        public abstract PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd);

        /// <summary>
        /// The size of what is left to print.
        /// </summary>
        public abstract SizeF GetPrintSize(Graphics g, int height);
    }
}

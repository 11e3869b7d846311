using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A printable statement as PrintSupport lays it out: the column header, the rows, the page
    /// title and foot, and whether it is printed as a book (two pages a spread: the odd page with
    /// the left columns, the other page with the rest).
    /// </summary>
    public abstract class BalanceSheet
    {
        protected bool TwoPage;
        protected Contents contents;
        protected Header header;
        protected PageSettings page;
        protected PageSettingsEx pageex;

        public Contents Contents
        {
            get { return contents; }
        }

        public Header Header
        {
            get { return header; }
        }

        public bool IsTwoPage
        {
            get { return TwoPage; }
        }

        public PageSettingsEx PageSettingsEx
        {
            get { return pageex; }
        }

        /// <summary>
        /// Whether the sheet is printed in landscape (its page settings ask for it).
        /// </summary>
        public bool LandscapeW
        {
            get { return page != null && page.Landscape; }
        }

        /// <summary>
        /// Hands the header's column layout to every row.
        /// </summary>
        public void SetContentsData(ContentsData data)
        {
            foreach (Content content in contents)
                content.SetContentsData(data);
        }

        /// <summary>
        /// Puts the sheet's orientation into the print document and takes its margins.
        /// </summary>
        public abstract void SetPageSettings(PrintDocument print);
    }
}

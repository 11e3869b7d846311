using System.Drawing.Printing;

namespace IPL.PrintLib
{
    /// <summary>Print options of one PrintDoc.</summary>
    public class PrintSettings
    {
        /// <summary>Value of &lt;VarPageNumber&gt; on the first content page.</summary>
        public int FirstPageNumber = 1;

        /// <summary>When false the page-number tokens print as empty text.</summary>
        public bool PageNumbers = true;

        /// <summary>One extra page before the content; it uses up no page number.</summary>
        public bool FirstEmpty;

        /// <summary>The extra first page carries PrintDoc.Banner instead of being blank.</summary>
        public bool Banner;

        /// <summary>Margins of page templates that have no PageMargins; null = the document's.</summary>
        public Margins Margins;

        public BindType PageBind;

        /// <summary>Printer to print on; null or empty = the one chosen in Document.</summary>
        public string PrinterSelected;

        private readonly PrintDocument document;

        internal PrintSettings(PrintDocument document)
        {
            this.document = document;
        }

        /// <summary>The orientation of the document's default page settings (read and written).</summary>
        public bool Landscape
        {
            get { return document.DefaultPageSettings.Landscape; }
            set { document.DefaultPageSettings.Landscape = value; }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace IPL.PrintLib
{
    /// <summary>
    /// A printable document built from a page template (Szablon). Report classes derive from it,
    /// build and bind the template in Init, and call Print or Preview.
    /// </summary>
    public class PrintDoc
    {
        private const float BindingMargin = 50f;
        private static readonly bool IsMono = Type.GetType("Mono.Runtime") != null;

        private List<OutputPage> pages;   // laid out at the first page of each print run
        private int nextPage;
        private PageSettings landscapeSettings;   // the document's own while a landscape run prints

        public PrintDoc()
        {
            Document = new PrintDocument();
            PrintSettings = new PrintSettings(Document);
            Document.BeginPrint += OnBeginPrint;
            Document.PrintPage += OnPrintPage;
            Document.EndPrint += OnEndPrint;
        }

        public PrintDocument Document { get; }

        public PrintSettings PrintSettings { get; }

        /// <summary>The page template: a OnePagePS, or an ABPagePS for two-half registers.</summary>
        public PrintSquare Szablon { get; set; }

        /// <summary>Title page printed as the extra first page when FirstEmpty and Banner are set.</summary>
        public PrintSquare Banner { get; set; }

        public bool Initialized { get; set; }

        public bool EmptyPagePrinted { get; set; }

        /// <summary>Page counter; after a print run, the number after the last printed page.</summary>
        public int CurrPage { get; set; }

        /// <summary>
        /// Resets the paging state and keeps Szablon. Overrides call this first, then build and
        /// bind the template and set Initialized.
        /// </summary>
        public virtual void Init()
        {
            CurrPage = PrintSettings.FirstPageNumber;
            EmptyPagePrinted = false;
        }

        public void Print()
        {
            Prepare();
            Document.Print();
        }

        public void Preview()
        {
            Prepare();
            // Mono's print dialog leaves its own controller, round the printer's, on the document,
            // and Mono's preview prints through a controller of that kind where it finds one and
            // leaves its own behind: the preview, and the print after it, start from a plain one.
            Document.PrintController = new StandardPrintController();
            using (var dialog = new PrintPreviewDialog())
            {
                dialog.Document = Document;
                dialog.StartPosition = FormStartPosition.Manual;
                dialog.Bounds = Screen.PrimaryScreen.WorkingArea;
                dialog.UseAntiAlias = true;
                dialog.ShowDialog();
            }
            Document.PrintController = new StandardPrintController();
        }

        /// <summary>
        /// For each row of data adds a clone of the named table's RowSzablon, whose child i gets
        /// the text of column i.
        /// </summary>
        protected void BindTable(DataTable data, string tableName)
        {
            var table = GetTable(tableName);
            if (table == null || table.RowSzablon == null)
                return;
            foreach (DataRow row in data.Rows)
            {
                var line = (PrintSquare)table.RowSzablon.Clone();
                for (int i = 0; i < line.Childrens.Count && i < data.Columns.Count; i++)
                    line.Childrens[i].Text = row[i].ToString();
                table.Childrens.Add(line);
            }
        }

        /// <summary>Sets the text of the first square with the given name.</summary>
        protected void BindText(string text, string squareName)
        {
            var square = TemplateSquares().FirstOrDefault(s => s.Name == squareName);
            if (square != null)
                square.Text = text;
        }

        /// <summary>Replaces token by value in every text of the template.</summary>
        protected void BindVars(string value, string token)
        {
            foreach (var square in TemplateSquares())
                if (square.Text != null)
                    square.Text = square.Text.Replace(token, value);
        }

        protected TableDataPS GetTable(string tableName)
        {
            return TemplateSquares().OfType<TableDataPS>().FirstOrDefault(t => t.Name == tableName);
        }

        private void Prepare()
        {
            // Mono reports the printer's papers as Custom after its first read of them; the
            // templates choose their layout by the paper's kind, which its name gives.
            var paper = Document.DefaultPageSettings.PaperSize;
            PaperKind kind;
            if (IsMono && paper.Kind == PaperKind.Custom && Enum.TryParse(paper.PaperName, out kind))
                paper.RawKind = (int)kind;
            if (!Initialized)
                Init();
            if (!string.IsNullOrEmpty(PrintSettings.PrinterSelected))
                Document.PrinterSettings.PrinterName = PrintSettings.PrinterSelected;
        }

        /// <summary>The template's squares depth-first, the halves of an ABPagePS included.</summary>
        private IEnumerable<PrintSquare> TemplateSquares()
        {
            var stack = new Stack<PrintSquare>();
            if (Szablon != null)
                stack.Push(Szablon);
            while (stack.Count > 0)
            {
                var square = stack.Pop();
                yield return square;
                for (int i = square.Childrens.Count - 1; i >= 0; i--)
                    stack.Push(square.Childrens[i]);
                var ab = square as ABPagePS;
                if (ab != null)
                {
                    if (ab.PageB != null)
                        stack.Push(ab.PageB);
                    if (ab.PageA != null)
                        stack.Push(ab.PageA);
                }
            }
        }

        private void OnBeginPrint(object sender, PrintEventArgs e)
        {
            pages = null;
            nextPage = 0;
            CurrPage = PrintSettings.FirstPageNumber;
            EmptyPagePrinted = false;
            // Mono prints a landscape job on landscape pages and also hands CUPS the option
            // "landscape", read from the settings it starts with as the job ends, and CUPS turns
            // every page after the first once more and cuts it: a copy stands in for the
            // document's settings while the job runs, and is made upright before it ends.
            if (IsMono && !Document.PrintController.IsPreview && Document.DefaultPageSettings.Landscape)
            {
                landscapeSettings = Document.DefaultPageSettings;
                Document.DefaultPageSettings = (PageSettings)landscapeSettings.Clone();
            }
        }

        private void OnEndPrint(object sender, PrintEventArgs e)
        {
            if (landscapeSettings == null)
                return;
            Document.DefaultPageSettings.Landscape = false;
            Document.DefaultPageSettings = landscapeSettings;
            landscapeSettings = null;
        }

        private void OnPrintPage(object sender, PrintPageEventArgs e)
        {
            var g = e.Graphics;
            if (IsMono)
                g.ResetTransform();   // Mono hands every printed page the same Graphics
            if (!Document.PrintController.IsPreview)
            {
                // libgdiplus misplaces text (and clips) on a printer Graphics in Display units;
                // in Points scaled to 1/100 inch everything lands where it should.
                if (IsMono)
                {
                    g.PageUnit = GraphicsUnit.Point;
                    g.ScaleTransform(0.72f, 0.72f);
                }
                // A printer Graphics starts at the printable area, page coordinates at the paper
                // corner. A preview page starts at the corner already.
                g.TranslateTransform(-e.PageSettings.HardMarginX, -e.PageSettings.HardMarginY);
            }
            else if (PageBounds(e) != e.PageBounds)
            {
                // Mono previews a landscape page on a portrait image: show it shrunk to the width.
                float scale = (float)e.PageBounds.Width / e.PageBounds.Height;
                g.ScaleTransform(scale, scale);
            }
            if (pages == null)
                pages = LayOutPages(e);
            if (pages.Count == 0)
            {
                e.Cancel = true;   // nothing in the chosen page range
                return;
            }
            var page = pages[nextPage++];
            page.Paint(g, TokenResolver(page));
            if (page.IsExtra)
                EmptyPagePrinted = true;
            else
                CurrPage = page.Number + 1;
            e.HasMorePages = nextPage < pages.Count;
        }

        /// <summary>
        /// Lays out every page of the run (the extra first page, then the content) and keeps those
        /// in the printer's page range. The extra page goes with the first content page.
        /// </summary>
        private List<OutputPage> LayOutPages(PrintPageEventArgs e)
        {
            // libgdiplus measures text a little differently on a printer page and on a preview
            // bitmap; measuring on a bitmap in both cases gives print and preview the same pages.
            using (var bitmap = new Bitmap(1, 1))
            using (var bitmapGraphics = Graphics.FromImage(bitmap))
                return LayOutPages(e, new LayoutEngine(IsMono ? bitmapGraphics : e.Graphics));
        }

        private List<OutputPage> LayOutPages(PrintPageEventArgs e, LayoutEngine engine)
        {
            var result = new List<OutputPage>();
            int first = PrintSettings.FirstPageNumber;
            if (PrintSettings.FirstEmpty)
            {
                var extra = PrintSettings.Banner && Banner != null
                    ? new PageFrame(engine, Banner, PageRect(Banner, e)).MakePage(0, 0, new float[0])
                    : new OutputPage();
                extra.IsExtra = true;
                extra.Number = first;
                result.Add(extra);
            }

            var ab = Szablon as ABPagePS;
            if (ab != null)
                AddPairs(result, engine, ab, e);
            else if (Szablon != null)
            {
                var frame = new PageFrame(engine, Szablon, PageRect(Szablon, e));
                var heights = frame.Units.Select(u => u.Height).ToList();
                var starts = PageFrame.PageStarts(heights, frame.BodyHeight);
                for (int k = 0; k < starts.Count; k++)
                {
                    var page = frame.MakePage(starts[k], End(starts, k, heights.Count) - starts[k], heights);
                    page.Number = page.NumberA = page.NumberB = first + k;
                    result.Add(page);
                }
            }

            var settings = Document.PrinterSettings;
            if (settings.PrintRange == PrintRange.SomePages)
                result.RemoveAll(p => p.Number < settings.FromPage || p.Number > settings.ToPage);
            return result;
        }

        /// <summary>
        /// Paginates the two halves together: row n of A and row n of B get the same height (the
        /// taller of the two), so they line up, and a page break falls before the same row in both.
        /// Output order: A1, B1, A2, B2, ...; one page number per pair.
        /// </summary>
        private void AddPairs(List<OutputPage> result, LayoutEngine engine, ABPagePS ab, PrintPageEventArgs e)
        {
            var a = new PageFrame(engine, ab.PageA, PageRect(ab.PageA, e));
            var b = new PageFrame(engine, ab.PageB, PageRect(ab.PageB, e));
            int count = Math.Max(a.Units.Count, b.Units.Count);
            var heights = new float[count];
            for (int i = 0; i < count; i++)
                heights[i] = Math.Max(i < a.Units.Count ? a.Units[i].Height : 0, i < b.Units.Count ? b.Units[i].Height : 0);
            var starts = PageFrame.PageStarts(heights, Math.Min(a.BodyHeight, b.BodyHeight));
            int first = PrintSettings.FirstPageNumber;
            for (int k = 0; k < starts.Count; k++)
            {
                int rows = End(starts, k, count) - starts[k];
                foreach (var half in new[] { a, b })
                {
                    var page = half.MakePage(starts[k], rows, heights);
                    page.Number = first + k;
                    page.NumberA = first + 2 * k;
                    page.NumberB = first + 2 * k + 1;
                    result.Add(page);
                }
            }
        }

        private static int End(List<int> starts, int k, int count)
        {
            return k + 1 < starts.Count ? starts[k + 1] : count;
        }

        /// <summary>
        /// Margin bounds of a page for the template: its PageMargins, else PrintSettings.Margins,
        /// else the document's margins, plus the binding margin.
        /// </summary>
        private RectangleF PageRect(PrintSquare template, PrintPageEventArgs e)
        {
            var m = (template as OnePagePS)?.PageMargins ?? PrintSettings.Margins ?? e.PageSettings.Margins;
            var bind = PrintSettings.PageBind;
            float left = m.Left + (bind == BindType.Left || bind == BindType.BindPatch ? BindingMargin : 0);
            float right = m.Right + (bind == BindType.Right ? BindingMargin : 0);
            var bounds = PageBounds(e);
            return RectangleF.FromLTRB(bounds.Left + left, bounds.Top + m.Top, bounds.Right - right, bounds.Bottom - m.Bottom);
        }

        /// <summary>The page's bounds; Mono reports those of a landscape page in portrait.</summary>
        private static Rectangle PageBounds(PrintPageEventArgs e)
        {
            var b = e.PageBounds;
            return e.PageSettings.Landscape && b.Width < b.Height ? new Rectangle(b.X, b.Y, b.Height, b.Width) : b;
        }

        private Func<string, string> TokenResolver(OutputPage page)
        {
            bool show = PrintSettings.PageNumbers;
            string number = show ? page.Number.ToString() : "";
            string a = show ? page.NumberA.ToString() : "";
            string b = show ? page.NumberB.ToString() : "";
            return text => text.IndexOf('<') < 0 ? text : text
                .Replace("<VarPageNumber>", number)
                .Replace("<VarPageNumberA>", a)
                .Replace("<VarPageNumberB>", b);
        }
    }
}

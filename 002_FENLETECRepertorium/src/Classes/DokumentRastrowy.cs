using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A print document whose printed pages are drawn on a bitmap first and then onto an upright
    /// sheet. Under Mono the printer's Graphics reports an empty VisibleClipBounds, and landscape
    /// pages come out cut and turned, so pages laid out from the clip, or landscape, printed blank
    /// or wrong; on the bitmap the clip is the page, and a landscape page is turned onto the
    /// upright sheet here. Mono's preview pages are upright too: a landscape page is previewed
    /// turned as it prints, a portrait page is drawn on the preview as it is.
    /// </summary>
    public class DokumentRastrowy : PrintDocument
    {
        /// <summary>
        /// Bitmap pixels per 1/100 inch.
        /// </summary>
        private const int Skala = 2;

        private bool poziomo;
        private PageSettings ustawienia;

        /// <summary>
        /// The job is printed and previewed upright: an upright copy of the page settings stands in
        /// for the document's own while it runs (the printing system keeps the object it started with).
        /// Mono's print dialog leaves its own controller, round the printer's, on the document, and
        /// Mono's preview keeps a controller of that kind where it finds one and leaves its own
        /// behind; so a print gets a plain controller in place of a preview's, and a preview's run
        /// on a printer's controller is dropped and the preview made again with its own.
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            bool podglad = new StackTrace().GetFrames().Any(r => r.GetMethod()?.DeclaringType == typeof(PrintPreviewControl));
            if (podglad != PrintController.IsPreview)
            {
                PrintController = new StandardPrintController();
                if (podglad)
                {
                    e.Cancel = true;
                    PrintPreviewDialog okno = Application.OpenForms.OfType<PrintPreviewDialog>().FirstOrDefault(f => f.Document == this);
                    okno?.BeginInvoke(new MethodInvoker(okno.PrintPreviewControl.InvalidatePreview));
                    return;
                }
            }
            poziomo = DefaultPageSettings.Landscape;
            ustawienia = DefaultPageSettings;
            DefaultPageSettings = (PageSettings)ustawienia.Clone();
            DefaultPageSettings.Landscape = false;
            base.OnBeginPrint(e);
        }

        protected override void OnEndPrint(PrintEventArgs e)
        {
            if (ustawienia != null)
                DefaultPageSettings = ustawienia;
            ustawienia = null;
            base.OnEndPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            if (PrintController.IsPreview && !poziomo)
            {
                base.OnPrintPage(e);
                return;
            }
            Rectangle strona = poziomo ? new Rectangle(0, 0, e.PageBounds.Height, e.PageBounds.Width) : e.PageBounds;
            Rectangle marginesy = poziomo ? new Rectangle(e.MarginBounds.Y, e.MarginBounds.X, e.MarginBounds.Height, e.MarginBounds.Width) : e.MarginBounds;
            using (Bitmap obraz = new Bitmap(strona.Width * Skala, strona.Height * Skala))
            {
                obraz.SetResolution(100 * Skala, 100 * Skala);
                using (Graphics grafika = Graphics.FromImage(obraz))
                {
                    grafika.Clear(Color.White);
                    grafika.PageUnit = GraphicsUnit.Display;
                    grafika.ScaleTransform(Skala, Skala);
                    PrintPageEventArgs naObrazie = new PrintPageEventArgs(grafika, marginesy, strona, e.PageSettings);
                    base.OnPrintPage(naObrazie);
                    e.HasMorePages = naObrazie.HasMorePages;
                    e.Cancel = naObrazie.Cancel;
                }
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                if (poziomo)
                {
                    e.Graphics.TranslateTransform(e.PageBounds.Width, 0);
                    e.Graphics.RotateTransform(90);
                }
                e.Graphics.DrawImage(obraz, strona);
            }
        }
    }
}

using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A print document whose printed pages are drawn on a bitmap first and then onto an upright
    /// sheet. Under Mono the printer's Graphics reports an empty VisibleClipBounds, and landscape
    /// pages come out cut and turned, so pages laid out from the clip, or landscape, printed blank
    /// or wrong; on the bitmap the clip is the page, and a landscape page is turned onto the
    /// upright sheet here. The preview is drawn as it is.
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
        /// The job is printed upright: an upright copy of the page settings stands in for the
        /// document's own while it prints (the printing system keeps the object it started with).
        /// </summary>
        protected override void OnBeginPrint(PrintEventArgs e)
        {
            poziomo = DefaultPageSettings.Landscape;
            if (!PrintController.IsPreview)
            {
                ustawienia = DefaultPageSettings;
                DefaultPageSettings = (PageSettings)ustawienia.Clone();
                DefaultPageSettings.Landscape = false;
            }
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
            if (PrintController.IsPreview)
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

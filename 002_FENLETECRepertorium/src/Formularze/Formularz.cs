using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using FENLETEC.Classes;

namespace FENLETEC.Repertorium.Formularze
{
    /// <summary>
    /// Base of the tax declarations: the picture of the form (from the program's resources) and
    /// the values the declaration writes over it, printed on one page.
    /// </summary>
    public abstract class Formularz
    {
        protected Assembly a = Assembly.GetExecutingAssembly();
        protected Stream strumien;
        protected Bitmap bitmapa;
        protected Font czcionka = new Font("Arial", 10F);
        protected Brush pedzel = new SolidBrush(Color.Black);
        public PrintDocument drukowanyDokument = new DokumentRastrowy();

        protected Formularz()
        {
            drukowanyDokument.PrintPage += delegate(object sender, PrintPageEventArgs e)
            {
                // The forms place their values by fractions of ClipBounds: the page, as on a
                // printer (Mono's page and preview surfaces are not clipped).
                e.Graphics.SetClip(e.PageBounds);
                if (bitmapa != null)
                    e.Graphics.DrawImage(bitmapa, e.Graphics.VisibleClipBounds);
                WpiszDane(e.Graphics);
            };
        }

        /// <summary>
        /// Writes the declaration's values over the form.
        /// </summary>
        public abstract void WpiszDane(Graphics grafika);

        public void Podglad()
        {
            using (PrintPreviewDialog podglad = new PrintPreviewDialog())
            {
                podglad.Document = drukowanyDokument;
                podglad.ShowDialog();
            }
        }
    }
}

using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using FENLETEC.Classes;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.Przelewy
{
    /// <summary>
    /// Base of the transfer slips: a picture of the printed form on which the typed values are
    /// painted, its fields (rectangles, in pixels of the picture), and the document that prints
    /// the copies of the slip.
    /// </summary>
    public abstract class PrzelewBase : UserControl
    {
        protected Font czcionkaDuza;
        protected Font czcionkaSrednia;
        protected Font czcionkaMala;
        /// <summary>
        /// The empty form, from which fields are erased.
        /// </summary>
        protected Bitmap tlo;
        protected Graphics grafikaObrazu;
        /// <summary>
        /// The widest text a field takes.
        /// </summary>
        protected float dlPolaMax;
        protected PrintDocument drukowanyDokument = new DokumentRastrowy();
        protected RectangleF[] rectangles;
        protected Brush pedzel = new SolidBrush(Color.Black);

        /// <summary>
        /// Erases the painted values.
        /// </summary>
        public abstract void ResetImage();

        /// <summary>
        /// Shows a saved slip.
        /// </summary>
        public abstract void DoPaneluPrzelewu(Przelew przelew);

        /// <summary>
        /// Copies the typed values into a slip to save.
        /// </summary>
        public abstract void DoPrzelewu(Przelew przelew);

        public void Podglad()
        {
            using (PrintPreviewDialog podglad = new PrintPreviewDialog())
            {
                podglad.Document = drukowanyDokument;
                podglad.ShowDialog(this);
            }
        }

        public void Drukuj()
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.Document = drukowanyDokument;
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    drukowanyDokument.Print();
            }
        }
    }
}

/*
 * Fills in a PCC tax declaration form for printing or preview. The constructor loads a grayscale
 * image of the blank form from an embedded resource and sets default amounts. WpiszDane then draws
 * the public string fields onto a Graphics at positions given as fractions of its clip width and
 * height, so the layout scales with the drawing area. Callers must assign the fields before
 * drawing. Every field read there without a null check must be non-null.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using FENLETEC.Controls;
using FENLETEC.Classes;
using FENLETEC;
using FENLETEC.DataBase;

namespace FENLETEC.Repertorium.Formularze
{
    public class DeklaracjaPCC : Formularz
    {
        public string NIP;
        public string dataOd;
        public string dataDo;
        public string UrzadSkarbowy;

        public string DataUrodzenia;
        public string nazwiskoImieDataUrodzenia;
        public string imieOjcaMatki;
        public string pesel;

        public string wojewodztwoZamieszkania;
        public string powiatZamieszkania;
        public string gminaZamieszkania;
        public string ulicaZamieszkania;
        public string nrDomuZamieszkania;
        public string nrLokaluZamieszkania;
        public string miejcowoscZamieszkania;
        public string kodPocztowyZamieszkania;
        public string pocztaZamieszkania;

        public string wojewodztwoKancelarii;
        public string powiatKancelarii;
        public string gminaKancelarii;
        public string ulicaKancelarii;
        public string nrDomuKancelarii;
        public string nrLokaluKancelarii;
        public string miejcowoscKancelarii;
        public string kodPocztowyKancelarii;
        public string pocztaKancelarii;

        public string KwotaPodatku;
        public string KwotaOsSKap;
        public string KwotaPotracona;
        public string KwotaDoWplaty;

        public bool Deklaracja; //true - nowa deklaracja, false - korekta

        public string imie;
        public string nazwisko;
        
        public string dataWypelnieniaDeklaracji;

        /// <summary>
        /// Horizontal step between single-character boxes, as a fraction of the page width.
        /// </summary>
        private float odstep;
        /// <summary>
        /// Left margin shared by most text rows, as a fraction of the page width.
        /// </summary>
        private float lx;
        /// <summary>
        /// Vertical start of each form section, as a fraction of the page height. Rows inside a
        /// section are offset from these by multiples of oy.
        /// </summary>
        private float[] wy;
        /// <summary>
        /// Vertical distance between rows within one section, as a fraction of the page height.
        /// </summary>
        private float oy;

        public DeklaracjaPCC()
        {
            odstep = 0.025f;
            lx = 0.089f;
            oy = 0.029f;
            wy = new float[8];
            wy[0] = 0.055f;
            wy[1] = 0.112f;
            wy[2] = 0.227f;
            wy[3] = 0.313f;
            wy[4] = 0.368f;
            wy[5] = 0.483f;
            wy[6] = 0.594f;
            wy[7] = 0.71f;
            // Amounts default to "0" so the amount block has non-empty text even if the caller
            // sets only some of them.
            KwotaOsSKap = KwotaPodatku = KwotaPotracona = KwotaDoWplaty = "0";
            Deklaracja = true;
            WgrajBitmape();
        }

        public void WgrajBitmape()
        {
            // If the resource is not found, the stream is null and bitmapa keeps whatever value it
            // had.
            strumien = a.GetManifestResourceStream("Repertorium.Formularze.pcc2grayscale.jpg");
            if (strumien != null)
            {
                // Copying into a new Bitmap lets both the temporary Image and the stream be
                // released right away. A Bitmap made straight from a stream needs that stream kept
                // open.
                using (Image obraz = Image.FromStream(strumien))
                    bitmapa = new Bitmap(obraz);
                strumien.Close();
                strumien = null;
            }
        }
        public override void WpiszDane(Graphics grafika)
        {
            float h = grafika.ClipBounds.Height;
            float w = grafika.ClipBounds.Width;
            string KoliczkaWEjedynce;
            int i;
            // Dashes and spaces are removed so each digit lands in its own box. At most 10
            // characters are drawn, and the j-th goes at 0.134 + j*0.025 of the width, e.g. j=3 at
            // 0.209.
            KoliczkaWEjedynce = NIP.Replace("-","").Replace(" ","");
            if (KoliczkaWEjedynce.Length > 10)
                i = 10;
            else
                i = KoliczkaWEjedynce.Length;
            for (int j = 0; j < i; j++)
            {
                grafika.DrawString(KoliczkaWEjedynce.Substring(j, 1), czcionka, pedzel, (0.134f + j * odstep) * w, wy[0] * h);
            }
            // Dates are drawn one character per box, at most eight, in groups of 2, 2 and 4
            // starting at three x positions. For "12345678", "12" starts at 0.229, "34" at 0.288
            // and "5678" at 0.348 of the width. Shorter strings simply stop early, because each
            // loop is bounded by i.
            if (dataOd.Length > 8)
                i = 8;
            else
                i = dataOd.Length;
            for (int j = 0; j < 2 && j < i; j++)
            {
                grafika.DrawString(dataOd.Substring(j, 1), czcionka, pedzel, (0.229f + j * odstep) * w, wy[1] * h);
            }
            for (int j = 2; j < 4 && j < i; j++)
            {
                grafika.DrawString(dataOd.Substring(j, 1), czcionka, pedzel, (0.288f + (j - 2) * odstep) * w, wy[1] * h);
            }
            for (int j = 4; j < i; j++)
            {
                grafika.DrawString(dataOd.Substring(j, 1), czcionka, pedzel, (0.348f + (j - 4) * odstep) * w, wy[1] * h);
            }
            if (dataDo.Length > 8)
                i = 8;
            else
                i = dataDo.Length;
            for (int j = 0; j < 2 && j < i; j++)
            {
                grafika.DrawString(dataDo.Substring(j, 1), czcionka, pedzel, (0.520f + j * odstep) * w, wy[1] * h);
            }
            for (int j = 2; j < 4 && j < i; j++)
            {
                grafika.DrawString(dataDo.Substring(j, 1), czcionka, pedzel, (0.577f + (j - 2) * odstep) * w, wy[1] * h);
            }
            for (int j = 4; j < i; j++)
            {
                grafika.DrawString(dataDo.Substring(j, 1), czcionka, pedzel, (0.635f + (j - 4) * odstep) * w, wy[1] * h);
            }
            int PixelLength;
            // Text wider than 460 units is redrawn in a smaller font so that its width stays about
            // 460 at size 13. The division is integer, so 598 gives size 10 and 600 gives 9.
            PixelLength =(int) grafika.MeasureString(UrzadSkarbowy, czcionka).Width;
            if (PixelLength > 460) {
                grafika.DrawString(UrzadSkarbowy, new Font(czcionka.FontFamily, (float) (5980/PixelLength)), pedzel, lx * w, wy[2] * h); // 5980 = 460 * 13                    
            }
            else
                grafika.DrawString(UrzadSkarbowy, czcionka, pedzel, lx * w, wy[2] * h);
            // Marks the new-declaration box or the correction box. The 2-unit lift is not scaled
            // with the page.
            if (Deklaracja == true)
                grafika.DrawString("x", czcionka, pedzel, 0.641f * w, wy[2] * h - 2);
            else
                grafika.DrawString("x", czcionka, pedzel, 0.799f * w, wy[2] * h - 2);
            grafika.DrawString(nazwisko, czcionka, pedzel, lx * w, wy[3] * h);
            // The first name is placed at a fixed 287 units right of the surname, not as a
            // fraction of the width, so this gap does not scale with the page.
            grafika.DrawString(imie, czcionka, pedzel, lx * w + 287f, wy[3] * h);
            
            // The birth date is the only date that may be null and is then skipped. The other
            // dates would throw on Length if null.
            if (DataUrodzenia != null)
            {
                if (DataUrodzenia.Length > 8)
                    i = 8;
                else
                    i = DataUrodzenia.Length;
                for (int j = 0; j < 2 && j < i; j++)
                {
                    grafika.DrawString(DataUrodzenia.Substring(j, 1), czcionka, pedzel, (0.726f + j * odstep) * w, wy[3] * h);
                }
                for (int j = 2; j < 4 && j < i; j++)
                {
                    grafika.DrawString(DataUrodzenia.Substring(j, 1), czcionka, pedzel, (0.779f + (j - 2) * odstep) * w, wy[3] * h);
                }
                for (int j = 4; j < i; j++)
                {
                    grafika.DrawString(DataUrodzenia.Substring(j, 1), czcionka, pedzel, (0.834f + (j - 4) * odstep) * w, wy[3] * h);
                }
            }
            // The residence address takes three rows starting at wy[4], each row oy lower.
            grafika.DrawString(wojewodztwoZamieszkania, czcionka, pedzel, lx * w, wy[4] * h);
            grafika.DrawString(powiatZamieszkania, czcionka, pedzel, 0.526f * w, wy[4] * h);
            // The municipality is cut to 13 characters so it stays within its box.
            grafika.DrawString(gminaZamieszkania.Length > 13 ? gminaZamieszkania.Substring(0, 13) : gminaZamieszkania, czcionka, pedzel, lx * w, (wy[4] + oy) * h);
            grafika.DrawString(ulicaZamieszkania, czcionka, pedzel, 0.32f * w, (wy[4] + oy) * h);
            grafika.DrawString(nrDomuZamieszkania, czcionka, pedzel, 0.768f * w, (wy[4] + oy) * h);
            grafika.DrawString(nrLokaluZamieszkania, czcionka, pedzel, 0.863f * w, (wy[4] + oy) * h);
            grafika.DrawString(miejcowoscZamieszkania, czcionka, pedzel, lx * w, (wy[4] + 2 * oy) * h);
            grafika.DrawString(kodPocztowyZamieszkania, czcionka, pedzel, 0.464f * w, (wy[4] + 2 * oy) * h);
            grafika.DrawString(pocztaZamieszkania, czcionka, pedzel, 0.610f * w, (wy[4] + 2 * oy) * h);

            // The office address uses the same column positions as the residence address, starting
            // from wy[5].
            grafika.DrawString(wojewodztwoKancelarii, czcionka, pedzel, lx * w, wy[5] * h);
            grafika.DrawString(powiatKancelarii, czcionka, pedzel, 0.526f * w, wy[5] * h);
            grafika.DrawString(gminaKancelarii.Length > 13 ? gminaKancelarii.Substring(0, 13) : gminaKancelarii, czcionka, pedzel, lx * w, (wy[5] + oy) * h);
            grafika.DrawString(ulicaKancelarii, czcionka, pedzel, 0.32f * w, (wy[5] + oy) * h);
            grafika.DrawString(nrDomuKancelarii, czcionka, pedzel, 0.768f * w, (wy[5] + oy) * h);
            grafika.DrawString(nrLokaluKancelarii, czcionka, pedzel, 0.863f * w, (wy[5] + oy) * h);
            grafika.DrawString(miejcowoscKancelarii, czcionka, pedzel, lx * w, (wy[5] + 2 * oy) * h);
            grafika.DrawString(kodPocztowyKancelarii, czcionka, pedzel, 0.464f * w, (wy[5] + 2 * oy) * h);
            grafika.DrawString(pocztaKancelarii, czcionka, pedzel, 0.610f * w, (wy[5] + 2 * oy) * h);
            // All four amounts are drawn only when the tax amount is non-empty. Each is
            // right-aligned in a box from 0.8 to 0.935 of the width, one row apart. Substring(0,
            // Length) yields the whole string.
            if (KwotaPodatku.Length > 0)
            {
                StringFormat drawFormat = new StringFormat();
                drawFormat.Alignment = StringAlignment.Far;
                grafika.DrawString(KwotaPodatku.Substring(0, KwotaPodatku.Length), czcionka, pedzel, new RectangleF(0.8f * w, wy[6] * h, 0.135f * w, 0.1f * h), drawFormat);
                grafika.DrawString(KwotaOsSKap.Substring(0, KwotaOsSKap.Length), czcionka, pedzel, new RectangleF(0.8f * w, (wy[6] + oy) * h, 0.135f * w, 0.1f * h), drawFormat);
                grafika.DrawString(KwotaPotracona.Substring(0, KwotaPotracona.Length), czcionka, pedzel, new RectangleF(0.8f * w, (wy[6] + 2 * oy) * h, 0.135f * w, 0.1f * h), drawFormat);
                grafika.DrawString(KwotaDoWplaty.Substring(0, KwotaDoWplaty.Length), czcionka, pedzel, new RectangleF(0.8f * w, (wy[6] + 3 * oy) * h, 0.135f * w, 0.1f * h), drawFormat);
            }
            // In the signature section the first name comes before the surname, the reverse of the
            // order in the identification section above. The filling date goes one row below,
            // split 2/2/4 like the other dates.
            grafika.DrawString(imie, czcionka, pedzel, lx * w, (wy[7] + oy) * h);
            grafika.DrawString(nazwisko, czcionka, pedzel, 0.429f * w, (wy[7] + oy) * h);
            if (dataWypelnieniaDeklaracji.Length > 8)
                i = 8;
            else
                i = dataWypelnieniaDeklaracji.Length;
            for (int j = 0; j < 2 && j < i; j++)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(j, 1), czcionka, pedzel, (0.145f + j * odstep) * w, (wy[7] + 2 * oy) * h);
            }
            for (int j = 2; j < 4 && j < i; j++)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(j, 1), czcionka, pedzel, (0.204f + (j - 2) * odstep) * w, (wy[7] + 2 * oy) * h);
            }
            for (int j = 4; j < i; j++)
            {
                grafika.DrawString(dataWypelnieniaDeklaracji.Substring(j, 1), czcionka, pedzel, (0.264f + (j - 4) * odstep) * w, (wy[7] + 2 * oy) * h);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A row of text cells, strings[i] in leaf column i. Each cell's text is wrapped to its column
    /// and framed; the row is as high as its tallest cell. On a two-page sheet the odd page shows
    /// the cells of the left-page columns and the other page the rest, each at the same height.
    /// A row taller than the room left is printed line by line up to the page end and goes on
    /// from the next line on the next page.
    /// </summary>
    public class StringContent : Content
    {
        /// <summary>
        /// Space between a cell's frame and its text, in print units (1/100 inch).
        /// </summary>
        private const int Odstep = 2;

        protected SortedDictionary<int, StringContentData> strings = new SortedDictionary<int, StringContentData>();

        /// <summary>
        /// Lines already printed on the other page [0] and on the odd page [1].
        /// </summary>
        private readonly int[] wydrukowane = new int[2];

        public override void ClearPrinted()
        {
            wydrukowane[0] = wydrukowane[1] = 0;
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            PrintData pd = new PrintData();
            var komorki = Uklad(g);
            int linia = WysokoscLinii(g);
            int wszystkie = LiczbaLinii(komorki);
            int strona = odd ? 1 : 0;
            int od = wydrukowane[strona];
            int ile = Math.Min(wszystkie - od, (height - 2 * Odstep) / linia);

            // Not even one line fits: nothing is printed here, the row starts the next page.
            if (ile <= 0)
            {
                pd.IsWhole = false;
                pd.NewPage = true;
                return pd;
            }

            int h = ile * linia + 2 * Odstep;
            int cx = x;
            foreach (var k in komorki)
            {
                if (!OnPage(k.Kolumna, odd))
                    continue;
                if (draw && Drukuj)
                {
                    g.DrawRectangle(GraphicObjects.Pen, cx, y, k.Szerokosc, h);
                    // Lines of a middle or bottom aligned cell start lower in the row.
                    int przesuniecie = 0;
                    if (k.Dane.Format.LineAlignment == StringAlignment.Center)
                        przesuniecie = (wszystkie - k.Linie.Count) / 2;
                    else if (k.Dane.Format.LineAlignment == StringAlignment.Far)
                        przesuniecie = wszystkie - k.Linie.Count;
                    using (StringFormat format = FormatLinii(k.Dane.Format))
                    {
                        for (int i = od; i < od + ile; i++)
                        {
                            int j = i - przesuniecie;
                            if (j >= 0 && j < k.Linie.Count && k.Linie[j].Length > 0)
                                g.DrawString(k.Linie[j], GraphicObjects.Font, GraphicObjects.Brush,
                                    new RectangleF(cx + Odstep, y + Odstep + (i - od) * linia, k.Szerokosc - 2 * Odstep, linia), format);
                        }
                    }
                }
                cx += k.Szerokosc;
            }
            pd.PrintedSize = new SizeF(cx - x, h);

            if (od + ile < wszystkie)
            {
                wydrukowane[strona] = od + ile;
                pd.IsWhole = false;
                pd.NewPage = true;
            }
            else
                wydrukowane[strona] = 0;
            return pd;
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            var komorki = Uklad(g);
            int szerokosc = 0;
            foreach (int w in widths)
                szerokosc += w;
            int reszta = LiczbaLinii(komorki) - Math.Min(wydrukowane[0], wydrukowane[1]);
            return new SizeF(szerokosc, reszta * WysokoscLinii(g) + 2 * Odstep);
        }

        /// <summary>
        /// The boxes of the row: joined cells make one box with the summed width, the text of the
        /// run's cells and the alignment of its last cell; each box's text is wrapped to its width.
        /// </summary>
        private List<(int Kolumna, int Szerokosc, StringContentData Dane, List<string> Linie)> Uklad(Graphics g)
        {
            var komorki = new List<(int, int, StringContentData, List<string>)>();
            for (int i = 0; i < widths.Count; i++)
            {
                int kolumna = i;
                int szerokosc = widths[i];
                string tekst = Komorka(i).Text;
                while (Komorka(i).Polacz && i + 1 < widths.Count)
                {
                    i++;
                    szerokosc += widths[i];
                    if (Komorka(i).Text.Length > 0)
                        tekst = tekst.Length > 0 ? tekst + " " + Komorka(i).Text : Komorka(i).Text;
                }
                StringContentData dane = Komorka(i);
                komorki.Add((kolumna, szerokosc, dane, Zawin(g, tekst, szerokosc - 2 * Odstep, dane.Format)));
            }
            return komorki;
        }

        private StringContentData Komorka(int i)
        {
            StringContentData dane;
            return strings.TryGetValue(i, out dane) && dane != null ? dane : new StringContentData();
        }

        private static int LiczbaLinii(List<(int Kolumna, int Szerokosc, StringContentData Dane, List<string> Linie)> komorki)
        {
            int n = 1;
            foreach (var k in komorki)
                n = Math.Max(n, k.Linie.Count);
            return n;
        }

        private static int WysokoscLinii(Graphics g)
        {
            return Math.Max(1, (int)Math.Ceiling(GraphicObjects.Font.GetHeight(g)));
        }

        /// <summary>
        /// The cell's alignment for one line: no wrapping, top of the line's box.
        /// </summary>
        private static StringFormat FormatLinii(StringFormat format)
        {
            StringFormat f = new StringFormat(format);
            f.FormatFlags |= StringFormatFlags.NoWrap;
            f.LineAlignment = StringAlignment.Near;
            f.Trimming = StringTrimming.None;
            return f;
        }

        /// <summary>
        /// Splits the text into lines no wider than width: at its line breaks, between words, and
        /// inside a word that is wider than the cell on its own.
        /// </summary>
        private static List<string> Zawin(Graphics g, string tekst, int width, StringFormat format)
        {
            List<string> linie = new List<string>();
            using (StringFormat f = FormatLinii(format))
            {
                foreach (string akapit in tekst.Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
                {
                    string linia = "";
                    foreach (string slowo in akapit.Split(' '))
                    {
                        string proba = linia.Length == 0 ? slowo : linia + " " + slowo;
                        if (linia.Length == 0 || Szerokosc(g, proba, f) <= width)
                            linia = proba;
                        else
                        {
                            linie.Add(linia);
                            linia = slowo;
                        }
                        while (linia.Length > 1 && Szerokosc(g, linia, f) > width)
                        {
                            int n = linia.Length - 1;
                            while (n > 1 && Szerokosc(g, linia.Substring(0, n), f) > width)
                                n--;
                            linie.Add(linia.Substring(0, n));
                            linia = linia.Substring(n);
                        }
                    }
                    linie.Add(linia);
                }
            }
            return linie;
        }

        private static float Szerokosc(Graphics g, string tekst, StringFormat format)
        {
            return g.MeasureString(tekst, GraphicObjects.Font, new PointF(0, 0), format).Width;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Drawing;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Classes
{
    /// <summary>
    /// A group of register entries as the book of part A prints them: one row of the 18 register
    /// columns for each entry, its amounts summed over the entry's fee groups.
    /// </summary>
    public class OperationGroupData : Content
    {
        /// <summary>
        /// The rows, made from the entries when printing starts (the callers change the entries'
        /// texts after adding them).
        /// </summary>
        private List<StringContent> wiersze;

        /// <summary>
        /// The first row not yet finished on the other page [0] and on the odd page [1].
        /// </summary>
        private readonly int[] nastepny = new int[2];

        public List<RepertoriumOperationData> Operations { get; private set; }

        public RepertoriumOperationData this[int index]
        {
            get { return Operations[index]; }
        }

        public OperationGroupData()
        {
            Operations = new List<RepertoriumOperationData>();
        }

        public override void ClearPrinted()
        {
            wiersze = null;
            nastepny[0] = nastepny[1] = 0;
        }

        public override PrintData Print(Graphics g, int x, int y, int width, int height, bool draw, bool odd)
        {
            if (wiersze == null)
                Buduj();
            PrintData pd = new PrintData();
            int strona = odd ? 1 : 0;
            float w = 0;
            int h = 0;
            int i = nastepny[strona];
            for (; i < wiersze.Count; i++)
            {
                wiersze[i].Drukuj = Drukuj;
                PrintData pw = wiersze[i].Print(g, x, y + h, width, height - h, draw, odd);
                w = Math.Max(w, pw.PrintedSize.Width);
                h += pw.PrintedSize.ToSize().Height;
                // The row goes on on the next page, and the group with it.
                if (!pw.IsWhole)
                {
                    pd.IsWhole = false;
                    pd.NewPage = true;
                    break;
                }
            }
            nastepny[strona] = pd.IsWhole ? 0 : i;
            pd.PrintedSize = new SizeF(w, h);
            return pd;
        }

        public override SizeF GetPrintSize(Graphics g, int height)
        {
            if (wiersze == null)
                Buduj();
            SizeF size = new SizeF(0, 0);
            for (int i = Math.Min(nastepny[0], nastepny[1]); i < wiersze.Count; i++)
            {
                SizeF s = wiersze[i].GetPrintSize(g, height);
                size = new SizeF(Math.Max(size.Width, s.Width), size.Height + s.Height);
            }
            return size;
        }

        private void Buduj()
        {
            wiersze = new List<StringContent>();
            ContentsData uklad = new ContentsData(widths, oddPage);
            foreach (RepertoriumOperationData operation in Operations)
            {
                StringContent wiersz = new Wiersz(Komorki(operation));
                wiersz.SetContentsData(uklad);
                wiersze.Add(wiersz);
            }
        }

        /// <summary>
        /// The entry's cells in the order of the register's columns 1 to 18.
        /// </summary>
        private static StringContentData[] Komorki(RepertoriumOperationData operation)
        {
            OperationData d = operation.Data;
            double wartosc = 0, spadek = 0, cywilny = 0, sadowa = 0, wynagrodzenie = 0, vat = 0, wplaty = 0;
            List<string> grupy = new List<string>();
            List<string> stawki = new List<string>();
            foreach (Oplata oplata in operation.Oplaty)
            {
                wartosc += oplata.WartoscPrzedmiotu;
                spadek += oplata.PodatekOdSpadkowIDarowizn;
                cywilny += oplata.PodatekOdCzynnosciCywilnoprawnych;
                sadowa += oplata.OplataSadowa;
                wynagrodzenie += oplata.WynagrodzenieNotariusza;
                vat += oplata.PodatekVAT;
                wplaty += oplata.WplatyNaRachunkiDysponentow;
                string grupa = (oplata.GrupaPodatkowa ?? "").Trim();
                if (grupa.Length > 0 && grupa != "0" && !grupy.Contains(grupa))
                    grupy.Add(grupa);
                string stawka = oplata.StawkaPodatku.ToString("0.##");
                if (oplata.StawkaPodatku != 0 && !stawki.Contains(stawka))
                    stawki.Add(stawka);
            }
            double brutto = wynagrodzenie + vat;

            // The deed number goes under the register number, unless the caller has put it there
            // already (PrintForm does).
            string numer = d.NumerRepertorium ?? "";
            if (d.NumerAktu > 0 && !numer.Contains("( " + d.NumerAktu + " )"))
                numer += "\n( " + d.NumerAktu + " )";

            return new StringContentData[]
            {
                new StringContentData(numer, GraphicObjects.TopCenter),
                new StringContentData(d.DataCzynnosci.ToString("dd-MM-yyyy"), GraphicObjects.TopCenter),
                new StringContentData(d.Strony, GraphicObjects.TopLeft),
                new StringContentData((d.Tresc ?? "").Replace("<os00>", ""), GraphicObjects.TopLeft),
                Kwota(wartosc),
                new StringContentData(string.Join("\n", grupy), GraphicObjects.TopCenter),
                Kwota(spadek),
                new StringContentData(string.Join("\n", stawki), GraphicObjects.TopCenter),
                Kwota(cywilny),
                Kwota(sadowa),
                Kwota(wynagrodzenie),
                Kwota(vat),
                Kwota(brutto),
                // Razem 7+9+10+13
                Kwota(spadek + cywilny + sadowa + brutto),
                new StringContentData(d.DaneFaktury, GraphicObjects.TopLeft),
                Kwota(wplaty),
                new StringContentData(d.PotwierdzenieOdbioru, GraphicObjects.TopLeft),
                new StringContentData(d.Uwagi, GraphicObjects.TopLeft)
            };
        }

        /// <summary>
        /// An amount with two decimals; 0 is left blank unless the settings ask for 0,00.
        /// </summary>
        private static StringContentData Kwota(double kwota)
        {
            return new StringContentData(Convertions.DoubleToFString(kwota, RodzajKonwersji.Plik), GraphicObjects.TopRight);
        }

        /// <summary>
        /// One entry's row.
        /// </summary>
        private sealed class Wiersz : StringContent
        {
            public Wiersz(StringContentData[] komorki)
            {
                for (int i = 0; i < komorki.Length; i++)
                    strings[i] = komorki[i];
            }
        }
    }
}

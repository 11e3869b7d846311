/*
 * Shows the fee groups of the chosen entries in a grid, one row per fee of each entry, and writes
 * edited rows back to the oplata table. Pokaz flattens groups, entries and fees into rows and
 * passes the fee objects alongside them. Zapisz later reads each changed row's Tag as that fee to
 * get its id. The static edytowane flag records that some value was edited.
 */
using System.Collections.Generic;
using System.Globalization;
using FENLETEC.Classes;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Controls.Repertorium
{
    /// <summary>
    /// The fee part of a register page: one row per fee group of each entry, all amounts
    /// editable.
    /// </summary>
    public class PricePart : CzescRepertorium
    {
        public static bool edytowane;

        /// <summary>
        /// Holds the columns in grid order after the register number, so grid column i + 1 is
        /// stored in Kolumny[i].
        /// </summary>
        private static readonly string[] Kolumny = { "wartosc_przedmiotu", "grupa_podatkowa", "podatek_od_spadkow_i_darowizn",
            "stawka_podatku", "podatek_od_czynnosci_cywilnoprawnych", "oplata_sadowa", "wynagrodzenie_notariusza", "podatek_vat" };

        public PricePart()
            : base("pricePart", new string[] { "Numer repertorium", "Wartość przedmiotu", "Grupa SD", "Podatek SD", "Stawka PCC %",
                "Podatek PCC", "Opłata sądowa", "Wynagrodzenie", "VAT" }, new bool[] { false, true, true, true, true, true, true, true, true })
        {
        }

        public void Pokaz(RepertoriumGroups grupy)
        {
            List<object[]> wiersze = new List<object[]>();
            List<object> oplaty = new List<object>();
            foreach (OperationGroupData grupa in grupy)
                foreach (RepertoriumOperationData wpis in grupa.Operations)
                    foreach (Oplata oplata in wpis.Oplaty)
                    {
                        wiersze.Add(new object[] { wpis.Data.NumerRepertorium, oplata.WartoscPrzedmiotu.ToString("F2"), oplata.GrupaPodatkowa,
                            oplata.PodatekOdSpadkowIDarowizn.ToString("F2"), oplata.StawkaPodatku.ToString("F2"),
                            oplata.PodatekOdCzynnosciCywilnoprawnych.ToString("F2"), oplata.OplataSadowa.ToString("F2"),
                            oplata.WynagrodzenieNotariusza.ToString("F2"), oplata.PodatekVAT.ToString("F2") });
                        oplaty.Add(oplata);
                    }
            Pokaz(wiersze, oplaty);
        }

        protected override void Edytowano()
        {
            edytowane = true;
        }

        /// <summary>
        /// An amount as typed, with a comma or a dot; text that is no number counts as 0.
        /// </summary>
        private static double Kwota(string tekst)
        {
            double kwota;
            // "12,50" becomes "12.50" and parses as 12.5 whatever the system culture is. Empty or
            // other text gives 0 instead of stopping the save.
            if (double.TryParse(tekst.Replace(',', '.'), NumberStyles.Number, CultureInfo.InvariantCulture, out kwota))
                return kwota;
            return 0;
        }

        public override void Zapisz()
        {
            foreach (System.Windows.Forms.DataGridViewRow wiersz in zmienione)
            {
                object[] wartosci = new object[Kolumny.Length + 1];
                wartosci[0] = ((Oplata)wiersz.Tag).IdOplaty;
                string przypisania = "";
                for (int i = 0; i < Kolumny.Length; i++)
                {
                    // Kolumny[1], the tax group, is kept as text, and every other column goes
                    // through Kwota. @p0 holds the fee id and @p1 to @p8 hold the columns, so for
                    // i = 0 the clause begins wartosc_przedmiotu=@p1.
                    wartosci[i + 1] = i == 1 ? (object)Tekst(wiersz, i + 1) : Kwota(Tekst(wiersz, i + 1));
                    przypisania += (i > 0 ? ", " : "") + Kolumny[i] + "=@p" + (i + 1);
                }
                BD.SExNonQuery("UPDATE oplata SET " + przypisania + " WHERE id_oplaty=@p0", wartosci);
            }
            // The list is cleared only after every changed row has been written.
            zmienione.Clear();
        }
    }
}

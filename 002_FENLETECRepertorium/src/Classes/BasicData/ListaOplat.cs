using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// Totals of the fees of the registered entries of a period: the PCC and SD taxes and the
    /// court fee, in all and by the office that collects them.
    /// </summary>
    public static class ListaOplat
    {
        /// <summary>
        /// A collecting office and its total.
        /// </summary>
        public class SumyNazwy
        {
            public string Nazwa;
            public double Suma;
        }

        private const string Oplaty = " FROM oplata JOIN czynnosc ON czynnosc.id_czynnosci=oplata.id_czynnosci";

        private const string Zarejestrowane = " WHERE czynnosc.data>=@p0 AND czynnosc.data<=@p1 AND (czynnosc.status='DZISIEJSZY' OR czynnosc.status='ARCHIWUM')";

        private static double Suma(string kolumna, DateTime od, DateTime @do)
        {
            return Convertions.DoubleMToR(BD.SExQueryS("SELECT SUM(" + kolumna + ")" + Oplaty + Zarejestrowane, od.Date, @do.Date));
        }

        /// <summary>
        /// The totals by office; the entries with no office are summed under brak when it is given.
        /// </summary>
        private static List<SumyNazwy> Sumy(string kolumna, string urzad, DateTime od, DateTime @do, string brak)
        {
            List<SumyNazwy> sumy = new List<SumyNazwy>();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT oplata." + urzad + " AS urzad, klient.nazwa, SUM(" + kolumna + ") AS suma" +
                Oplaty + " LEFT JOIN klient ON klient.id_klienta=oplata." + urzad + Zarejestrowane +
                " AND " + kolumna + "<>0 GROUP BY oplata." + urzad + " ORDER BY klient.nazwa", od.Date, @do.Date).Rows)
            {
                bool przypisany = wiersz["urzad"].ToString() != "0";
                if (!przypisany && brak == null)
                    continue;
                SumyNazwy suma = new SumyNazwy();
                suma.Nazwa = przypisany ? wiersz["nazwa"].ToString() : brak;
                suma.Suma = Convertions.DoubleMToR(wiersz["suma"].ToString());
                sumy.Add(suma);
            }
            return sumy;
        }

        public static double SumaPCCZaOkres(DateTime od, DateTime @do)
        {
            return Suma("podatek_od_czynnosci_cywilnoprawnych", od, @do);
        }

        public static double SumaSDZaOkres(DateTime od, DateTime @do)
        {
            return Suma("podatek_od_spadkow_i_darowizn", od, @do);
        }

        public static double SumaOSZaOkres(DateTime od, DateTime @do)
        {
            return Suma("oplata_sadowa", od, @do);
        }

        public static List<SumyNazwy> SumyPCCZNieprzypisane(DateTime od, DateTime @do)
        {
            return Sumy("podatek_od_czynnosci_cywilnoprawnych", "id_klienta_do_pcc", od, @do, "urzędu nieprzypisanego");
        }

        public static List<SumyNazwy> SumySDNieprzypisane(DateTime od, DateTime @do)
        {
            return Sumy("podatek_od_spadkow_i_darowizn", "id_klienta_do_sd", od, @do, "urzędu nieprzypisanego");
        }

        /// <summary>
        /// The total value of the objects of an entry's fee groups.
        /// </summary>
        public static double SumaWartosciPrzedmiotow(this List<Oplata> oplaty)
        {
            return oplaty.Sum(o => o.WartoscPrzedmiotu);
        }

        public static List<SumyNazwy> SumyOSZpodzialemNaSady(DateTime od, DateTime @do)
        {
            return Sumy("oplata_sadowa", "id_klienta_do_os", od, @do, null);
        }
    }
}

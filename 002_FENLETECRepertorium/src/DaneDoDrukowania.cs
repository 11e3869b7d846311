using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium
{
    /// <summary>
    /// What FakturaPrint prints: the seller (name, address, NIP, account), the buyer (first name,
    /// surname, name, address, NIP or PESEL), the dates and payment form (issue date, payment
    /// form, due date), the lines with their totals, the five fees of part II (court fee, stamp
    /// duty, inheritance tax, PCC, land register fee), and for a correcting invoice the same of
    /// the invoice it corrects. The per-rate totals (NSP) are worked out from the lines.
    /// </summary>
    public class DaneDoDrukowania
    {
        public string[] daneUslugodawcy = { "", "", "", "" };
        public string[] daneKlienta = { "", "", "", "", "" };
        public string[] daneFaktury = { "", "", "" };
        public DateTime dataCzynnosci;
        public DataTable datyCzynnosci = new DataTable();
        public ListaUslugWPlatnosci daneCzynnosciFaktury;
        public ListaUslugWPlatnosci daneCzynnosciFakturyKorygowanej;
        public decimal razem_netto, razem_podatek, razem_brutto;
        public decimal razem_netto_korygowana, razem_podatek_korygowana, razem_brutto_korygowana;
        public decimal[] oplaty = new decimal[5];
        public decimal[] oplatyKorygowanej = new decimal[5];
        public decimal[] kwotyNetto, stawkiPodatkow, kwotyPodatkow;
        public string[] stawkiPodatkowNaz;
        public int[] idStawkiPodatkow;
        public decimal[] kwotyNettoKor, stawkiPodatkowKor, kwotyPodatkowKor;
        public string[] stawkiPodatkowNazKor;
        public int[] idStawkiPodatkowKor;
        public string zaplacono = "", pozostalo = "";
        public string nrKorygowanej = "", dataKorygowanej = "";

        /// <summary>
        /// How many tax rates the last lines given to WypelnijNSP have.
        /// </summary>
        public int Count { get; private set; }

        /// <summary>
        /// Fills the net amounts, rates and tax amounts per tax rate of the lines.
        /// </summary>
        public void WypelnijNSP(ListaUslugWPlatnosci lista)
        {
            Count = Wypelnij(lista, out kwotyNetto, out stawkiPodatkow, out stawkiPodatkowNaz, out kwotyPodatkow, out idStawkiPodatkow);
        }

        /// <summary>
        /// The same for the lines of the corrected invoice.
        /// </summary>
        public void WypelnijNSPKor(ListaUslugWPlatnosci lista)
        {
            Wypelnij(lista, out kwotyNettoKor, out stawkiPodatkowKor, out stawkiPodatkowNazKor, out kwotyPodatkowKor, out idStawkiPodatkowKor);
        }

        /// <summary>
        /// Sums the lines by rate, in the order the rates first appear; gives the number of rates.
        /// </summary>
        private static int Wypelnij(ListaUslugWPlatnosci lista, out decimal[] netto, out decimal[] stawki, out string[] nazwy, out decimal[] podatki, out int[] id)
        {
            List<UslugaWPlatnosci> pierwsze = new List<UslugaWPlatnosci>();
            List<decimal> sumyNetto = new List<decimal>(), sumyPodatku = new List<decimal>();
            foreach (UslugaWPlatnosci usluga in lista ?? new ListaUslugWPlatnosci())
            {
                int i = pierwsze.FindIndex(u => u.IdStawki == usluga.IdStawki && u.ProcentPodatku == usluga.ProcentPodatku);
                if (i < 0)
                {
                    pierwsze.Add(usluga);
                    sumyNetto.Add(0);
                    sumyPodatku.Add(0);
                    i = pierwsze.Count - 1;
                }
                sumyNetto[i] += (decimal)usluga.Netto;
                sumyPodatku[i] += (decimal)usluga.KwotaVat;
            }
            netto = sumyNetto.ToArray();
            podatki = sumyPodatku.ToArray();
            stawki = pierwsze.ConvertAll(u => (decimal)u.ProcentPodatku).ToArray();
            nazwy = pierwsze.ConvertAll(u => u.StawkaNazwaSkr).ToArray();
            id = pierwsze.ConvertAll(u => u.IdStawki).ToArray();
            return pierwsze.Count;
        }
    }
}

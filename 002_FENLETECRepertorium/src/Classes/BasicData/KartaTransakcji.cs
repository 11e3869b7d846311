using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A GIIF transaction card: its data, the register entry it was made for (with the notary),
    /// its parties (powiazanie_kt_ka: 0 beneficiaries, 1 the parties giving the order, 2 those
    /// on whose behalf it is given) and the person of the office who fills it in.
    /// </summary>
    public class KartaTransakcji
    {
        public DaneKartyTransakcji Dane = new DaneKartyTransakcji();
        public Czynnosc Czynnosc = new Czynnosc();
        public List<KlientArchiwum> Beneficjenci = new List<KlientArchiwum>();
        public List<KlientArchiwum> Podmioty = new List<KlientArchiwum>();
        public List<KlientArchiwum> PodmiotyWImieniu = new List<KlientArchiwum>();
        public OsobaGIIF Osoba = new OsobaGIIF();

        /// <summary>
        /// The parties by their kind in powiazanie_kt_ka.
        /// </summary>
        private List<KlientArchiwum>[] Strony
        {
            get { return new[] { Beneficjenci, Podmioty, PodmiotyWImieniu }; }
        }

        /// <summary>
        /// The card with this id, or null.
        /// </summary>
        public static KartaTransakcji Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM karta_transakcji WHERE id_karty=@p0", id);
            if (wynik.Rows.Count == 0)
                return null;
            KartaTransakcji karta = new KartaTransakcji();
            karta.Dane = new DaneKartyTransakcji(wynik.Rows[0]);
            karta.Czynnosc = CzynnoscRepertorium.Create(karta.Dane.IdCzynnosci);
            karta.Dane.NIP = karta.Czynnosc.Uslugodawca.NIP;
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT k.*, p.rodzaj_podmiotu FROM powiazanie_kt_ka p JOIN klient_archiwum k " +
                "ON k.id_klienta=p.id_klienta WHERE p.id_karty=@p0 ORDER BY k.id_klienta", id).Rows)
                karta.Strony[Convert.ToInt32(wiersz["rodzaj_podmiotu"])].Add(new KlientArchiwum(wiersz));
            ListaOsobGIIF osoby = ListaOsobGIIF.Create(karta.Czynnosc.Dane.IdUslugodawcy);
            if (osoby.Count > 0)
                karta.Osoba = osoby[0];
            return karta;
        }

        /// <summary>
        /// The statements that store the card with its parties. A new card gets its id from the
        /// counters; a card made outside the register gets an entry of its own with the GIIF
        /// status, numbered with the card's number. The caller saves the counters afterwards.
        /// </summary>
        public string Save(OstatnieId lastId)
        {
            List<string> polecenia = new List<string>();
            if (Dane.IdCzynnosci == 0)
            {
                Czynnosc.Dane.IdCzynnosci = Dane.IdCzynnosci = lastId.IdCzynnosci++;
                Czynnosc.Dane.NumerRepertorium = new NumerRepertorium(Dane.NumerEwidencyjnyTransakcji);
                Czynnosc.Dane.Data = Dane.DataRealizacjiTransakcji;
                Czynnosc.Dane.Status = StatusCzynnosci.Typ.GIIFLUB;
                Czynnosc.Dane.IdUslugodawcy = Czynnosc.Uslugodawca.IdUslugodawcy;
                polecenia.Add(Czynnosc.Save(lastId));
            }
            // A new card has id 0 or the counter's next id, which it then takes.
            if (Dane.IdKarty == 0 || Dane.IdKarty == lastId.IdKarty)
                Dane.IdKarty = lastId.IdKarty++;
            polecenia.Add(Dane.Zapisz());
            polecenia.Add("DELETE FROM powiazanie_kt_ka WHERE id_karty=" + BD.Zmienne(Dane.IdKarty)[0]);
            for (int rodzaj = 0; rodzaj < Strony.Length; rodzaj++)
                foreach (KlientArchiwum klient in Strony[rodzaj])
                {
                    polecenia.Add(klient.Save(lastId));
                    polecenia.Add("INSERT INTO powiazanie_kt_ka (id_karty, id_klienta, rodzaj_podmiotu) VALUES (" +
                        string.Join(", ", BD.Zmienne(Dane.IdKarty, klient.IdKlienta, rodzaj)) + ")");
                }
            return string.Join(";\n", polecenia);
        }

        /// <summary>
        /// The statements that delete the card and its links to its parties.
        /// </summary>
        public string Delete()
        {
            string id = BD.Zmienne(Dane.IdKarty)[0];
            return "DELETE FROM powiazanie_kt_ka WHERE id_karty=" + id + ";\nDELETE FROM karta_transakcji WHERE id_karty=" + id;
        }
    }
}

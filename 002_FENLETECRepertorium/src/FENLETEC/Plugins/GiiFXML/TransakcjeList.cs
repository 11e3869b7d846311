using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using FENLETEC.Classes.BasicData;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// The transactions read from the files, with what is looked up for them in the database.
    /// </summary>
    public class TransakcjeList : List<trasakcjaS>, ICloneable
    {
        /// <summary>
        /// A list of copies of the transactions.
        /// </summary>
        public object Clone()
        {
            TransakcjeList kopia = new TransakcjeList();
            kopia.AddRange(this.Select(t => t.Kopia()));
            return kopia;
        }

        /// <summary>
        /// The amounts in EUR at the day's rate (KursEuro.Kurs), also as each one's sum; 0 where
        /// there is no rate.
        /// </summary>
        public void PrzeliczNaEuro()
        {
            foreach (trasakcjaS t in this)
            {
                try
                {
                    decimal euro = KursEuro.Kurs(t.Data, "EUR");
                    decimal kurs = t.Waluta == "PLN" ? 1 : KursEuro.Kurs(t.Data, t.Waluta);
                    t.KwotaEuro = t.Waluta == "EUR" ? t.Kwota : euro > 0 ? Math.Round(t.Kwota * kurs / euro, 2) : 0;
                }
                catch (ArgumentException)
                {
                    t.KwotaEuro = 0;
                }
                t.SumaEuro = t.KwotaEuro;
            }
        }

        /// <summary>
        /// Marks as processed the transactions that have a card already: one whose number ends
        /// with the deal number in 16 digits.
        /// </summary>
        public void SprawdzCzyPrzypidane()
        {
            HashSet<string> karty = new HashSet<string>(BD.SExQueryDT("SELECT RIGHT(numer_ewidencyjny_transakcji, 16) FROM karta_transakcji")
                .Rows.Cast<DataRow>().Select(w => w[0].ToString()));
            foreach (trasakcjaS t in this)
                if (karty.Contains(t.Deal.ToString().PadLeft(16, '0')))
                    t.Stan = TransakcjaState.Przetworzona;
        }

        /// <summary>
        /// Takes each transaction's client from p_lorrorix_klient by the login: its group as Typ
        /// ("brak !" when the client is not there), for a client of group 2 its authorised person
        /// as Pelnomocnik ("brak !" when it has none), and its name where the file gave none.
        /// </summary>
        public void WczytajPelnomocnikow()
        {
            ListaRodzajowKlientow grupy = ListaRodzajowKlientow.Create();
            Dictionary<long, LORRORIXKlient> klienci = new Dictionary<long, LORRORIXKlient>();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM p_lorrorix_klient").Rows)
            {
                LORRORIXKlient klient = new LORRORIXKlient(wiersz);
                klienci[klient.IdLorrorix] = klient;
            }
            foreach (trasakcjaS t in this)
            {
                LORRORIXKlient k;
                if (!klienci.TryGetValue(t.LoginKlienta, out k))
                {
                    t.Typ = "brak !";
                    continue;
                }
                RodzajKlienta grupa = grupy.Find(g => g.IdGrupy == k.Rodzaj);
                t.Typ = grupa == null ? "" : grupa.Nazwa;
                t.Pelnomocnik = k.Rodzaj != 2 ? "" : k.Pelnomocnik.Length > 0 ? k.Pelnomocnik : "brak !";
                if (t.Name.Length == 0)
                    t.Name = k.NazwaId;
            }
        }

        /// <summary>
        /// Undoes every link.
        /// </summary>
        public void CzyscPowiazania()
        {
            foreach (trasakcjaS t in this)
            {
                if (t.Stan == TransakcjaState.Powiazana)
                    t.Stan = TransakcjaState.Wczytana;
                t.Powiazana = false;
                t.PowiazaneText = "";
                t.IdPowiazania = 0;
                t.SumaEuro = t.KwotaEuro;
            }
        }

        public void SortByNameDateId()
        {
            Sortuj(t => t.Name);
        }

        public void SortByIdPowiazaniaDataId()
        {
            Sortuj(t => t.IdPowiazania);
        }

        /// <summary>
        /// Orders the transactions by the key, then by date and deal.
        /// </summary>
        private void Sortuj<T>(Func<trasakcjaS, T> klucz)
        {
            List<trasakcjaS> kolejnosc = this.OrderBy(klucz).ThenBy(t => t.Data).ThenBy(t => t.Deal).ToList();
            Clear();
            AddRange(kolejnosc);
        }
    }
}

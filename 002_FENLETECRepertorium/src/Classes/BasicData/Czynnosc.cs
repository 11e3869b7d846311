/*
 * Holds one register entry with its fee groups, statistics kinds and parties, loads it from
 * czynnosc and its link tables, and turns it into SQL statement text for saving. Wczytaj fills
 * Dane and appends the fee rows, kinds and parties. Zapisz assigns any missing id and register
 * number from the shared OstatnieId counters. It then emits an upsert of the entry row, followed
 * by a delete-and-insert block for each child list, and Save joins those statements for the
 * caller. The copy constructor prepares a duplicate whose zeroed ids make Zapisz treat it as a new
 * entry.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A register entry with its fee groups, statistics kinds and parties.
    /// </summary>
    public class Czynnosc
    {
        public DaneCzynnosci Dane = new DaneCzynnosci();
        /// <summary>
        /// Wczytaj and Zapisz work only with the ids in Dane (IdUslugodawcy and the like); they
        /// neither read nor write these three Uslugodawca fields.
        /// </summary>
        public Uslugodawca Uslugodawca;
        public Uslugodawca ZastepcaUslugodawcy;
        public Uslugodawca ReferentCzynnosci;
        /// <summary>
        /// Order is kept: Wczytaj appends fee rows sorted by id_oplaty, and Zapisz inserts them in
        /// list order.
        /// </summary>
        public List<Oplata> Oplaty = new List<Oplata>();
        /// <summary>
        /// Wczytaj adds the superior kind first, because its query sorts on czy_nadrzedny
        /// descending.
        /// </summary>
        public ListaRodzajow Rodzaje = new ListaRodzajow();
        public List<KlientArchiwum> Klienci = new List<KlientArchiwum>();

        public Czynnosc()
        {
        }

        /// <summary>
        /// A copy of the entry; without zachowajId it is a new entry with new fee rows and parties.
        /// </summary>
        public Czynnosc(Czynnosc wzor, bool zachowajId)
        {
            Dane = wzor.Dane.Kopia();
            // The three Uslugodawca objects are shared with wzor, not copied.
            Uslugodawca = wzor.Uslugodawca;
            ZastepcaUslugodawcy = wzor.ZastepcaUslugodawcy;
            ReferentCzynnosci = wzor.ReferentCzynnosci;
            foreach (Oplata oplata in wzor.Oplaty)
                Oplaty.Add(new Oplata(oplata, zachowajId));
            // The Rodzaj objects themselves are shared, so changing one, for example its
            // CzyNadrzedny flag, changes it in both entries.
            Rodzaje.AddRange(wzor.Rodzaje);
            foreach (KlientArchiwum klient in wzor.Klienci)
            {
                KlientArchiwum kopia = klient.Kopia();
                // Zeroing the id detaches the copied party from the template's stored party row.
                if (!zachowajId)
                    kopia.IdKlienta = 0;
                Klienci.Add(kopia);
            }
            // Both ids go to zero so that Zapisz gives the copy a fresh id and, from it, its own
            // fee family. With zachowajId the copy keeps both, and saving it overwrites the same
            // rows.
            if (!zachowajId)
                Dane.IdCzynnosci = Dane.RodzinaOplat = 0;
        }

        /// <summary>
        /// Reads the entry with this id; false when there is none.
        /// </summary>
        protected bool Wczytaj(long id)
        {
            // Only the first row is used, and @p0 is bound to id.
            DataTable wynik = BD.SExQueryDT("SELECT * FROM czynnosc WHERE id_czynnosci=@p0", id);
            if (wynik.Rows.Count == 0)
                return false;
            DataRow wiersz = wynik.Rows[0];
            Dane.IdCzynnosci = id;
            Dane.NumerRepertorium = new NumerRepertorium(wiersz["numer_repertorium"].ToString());
            Dane.Data = Convertions.DateMToR(wiersz["data"].ToString());
            // When the stored text does not parse, TryParse leaves ZnacznikCzasu at
            // DateTime.MinValue.
            DateTime.TryParse(wiersz["znacznik_czasu"].ToString(), out Dane.ZnacznikCzasu);
            Dane.Status = StatusCzynnosci.Create(wiersz["status"].ToString());
            Dane.NumerAktu = Convert.ToInt64(wiersz["numer_aktu"]);
            Dane.IdUslugodawcy = Convert.ToInt64(wiersz["id_uslugodawcy"]);
            Dane.IdZastUslugodawcy = Convert.ToInt64(wiersz["id_zast_not"]);
            Dane.IdReferentaCzynnosci = Convert.ToInt64(wiersz["id_ref_czy"]);
            Dane.RodzinaOplat = Convert.ToInt64(wiersz["rodzina_oplat"]);
            Dane.Tytul = wiersz["tytul"].ToString();
            Dane.Tresc = wiersz["tresc"].ToString();
            Dane.Uwagi = wiersz["uwagi"].ToString();
            Dane.Strony = wiersz["strony"].ToString();
            Dane.PotwierdzenieOdbioru = wiersz["potwierdzenie_odbioru"].ToString();
            // The child lists are appended to, not cleared, so this expects an instance whose
            // lists are still empty.
            foreach (DataRow oplata in BD.SExQueryDT("SELECT * FROM oplata WHERE id_czynnosci=@p0 ORDER BY id_oplaty", id).Rows)
                Oplaty.Add(new Oplata(oplata));
            foreach (DataRow rodzaj in BD.SExQueryDT("SELECT rodzaj.*, czy_nadrzedny FROM powiazanie_czynnosc_rodzaj " +
                "JOIN rodzaj ON rodzaj.id_rodzaju=powiazanie_czynnosc_rodzaj.id_rodzaju WHERE id_czynnosci=@p0 ORDER BY czy_nadrzedny DESC", id).Rows)
            {
                Rodzaj r = new Rodzaj(rodzaj);
                // The flag is stored as 1 or 0, and any other text reads as not superior.
                r.CzyNadrzedny = rodzaj["czy_nadrzedny"].ToString() == "1";
                Rodzaje.Add(r);
            }
            foreach (DataRow klient in BD.SExQueryDT("SELECT klient_archiwum.* FROM powiazanie_czynnosc_klient JOIN klient_archiwum " +
                "ON klient_archiwum.id_klienta=powiazanie_czynnosc_klient.id_klienta WHERE id_czynnosci=@p0", id).Rows)
                Klienci.Add(new KlientArchiwum(klient));
            return true;
        }

        /// <summary>
        /// The statements that store the entry. A new entry gets its id from the counters, and a
        /// new register entry (no template) the next register number, which the counters move
        /// past; the caller saves the counters after running the statements.
        /// </summary>
        public virtual string Save(OstatnieId lastId)
        {
            List<string> polecenia = new List<string>();
            Zapisz(lastId, polecenia);
            return string.Join(";\n", polecenia);
        }

        protected internal void Zapisz(OstatnieId lastId, List<string> polecenia)
        {
            // The next free register number is built from the counter and the year of the register
            // date. For example, with the counter at 15 a new entry takes the number built from
            // 15, and the counter moves to 16.
            NumerRepertorium nastepny = new NumerRepertorium(lastId.NumerRepertorium, lastId.DataRepertorium.Year, 0, "");
            // Templates never take a number. An existing entry takes one only when it already
            // holds the next number; the counter then moves past it so the next new entry does not
            // reuse it.
            if (Dane.Status != StatusCzynnosci.Typ.Szablon && (Dane.IdCzynnosci == 0 || Dane.NumerRepertorium.CalyNumer == nastepny.CalyNumer))
            {
                Dane.NumerRepertorium = nastepny;
                lastId.NumerRepertorium++;
            }
            if (Dane.IdCzynnosci == 0)
                Dane.IdCzynnosci = lastId.IdCzynnosci++;
            if (Dane.RodzinaOplat == 0)
                Dane.RodzinaOplat = Dane.IdCzynnosci;
            string id = Wartosci(Dane.IdCzynnosci);
            // The id is the key of this upsert, so saving an existing entry updates its row in
            // place instead of adding a second one.
            polecenia.Add("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, numer_aktu, tytul, id_uslugodawcy, " +
                "id_zast_not, id_ref_czy, rodzina_oplat, znacznik_czasu, strony, tresc, uwagi, potwierdzenie_odbioru) VALUES (" + id + ", " +
                Wartosci(Dane.NumerRepertorium.CalyNumer, Dane.Data.Date, Dane.Status.ToString(), Dane.NumerAktu, Dane.Tytul,
                    Dane.IdUslugodawcy, Dane.IdZastUslugodawcy, Dane.IdReferentaCzynnosci, Dane.RodzinaOplat, Dane.ZnacznikCzasu, Dane.Strony,
                    Dane.Tresc, Dane.Uwagi, Dane.PotwierdzenieOdbioru) +
                ") ON DUPLICATE KEY UPDATE numer_repertorium=VALUES(numer_repertorium), data=VALUES(data), status=VALUES(status), " +
                "numer_aktu=VALUES(numer_aktu), tytul=VALUES(tytul), id_uslugodawcy=VALUES(id_uslugodawcy), id_zast_not=VALUES(id_zast_not), " +
                "id_ref_czy=VALUES(id_ref_czy), rodzina_oplat=VALUES(rodzina_oplat), znacznik_czasu=VALUES(znacznik_czasu), strony=VALUES(strony), tresc=VALUES(tresc), " +
                "uwagi=VALUES(uwagi), potwierdzenie_odbioru=VALUES(potwierdzenie_odbioru)");
            // Each child list is stored by deleting all its rows for the entry and inserting the
            // current items. Removed items therefore disappear, and the list order becomes the
            // stored order.
            polecenia.Add("DELETE FROM oplata WHERE id_czynnosci=" + id);
            foreach (Oplata oplata in Oplaty)
                polecenia.Add("INSERT INTO oplata (" + Oplata.Kolumny + ") VALUES (" + Wartosci(oplata.Wartosci(Dane.IdCzynnosci)) + ")");
            polecenia.Add("DELETE FROM powiazanie_czynnosc_rodzaj WHERE id_czynnosci=" + id);
            foreach (Rodzaj rodzaj in Rodzaje)
                polecenia.Add("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, czy_nadrzedny) VALUES (" + id + ", " +
                    Wartosci(rodzaj.IdRodzaju, rodzaj.CzyNadrzedny ? 1 : 0) + ")");
            polecenia.Add("DELETE FROM powiazanie_czynnosc_klient WHERE id_czynnosci=" + id);
            foreach (KlientArchiwum klient in Klienci)
            {
                // The party's own statements come before its link row, which reads
                // klient.IdKlienta only after Save(lastId) has run.
                polecenia.Add(klient.Save(lastId));
                polecenia.Add("INSERT INTO powiazanie_czynnosc_klient (id_czynnosci, id_klienta) VALUES (" + id + ", " + Wartosci(klient.IdKlienta) + ")");
            }
        }

        /// <summary>
        /// The values as session variables for statement text (see BD.Zmienne).
        /// </summary>
        protected static string Wartosci(params object[] wartosci)
        {
            return string.Join(", ", BD.Zmienne(wartosci));
        }
    }
}

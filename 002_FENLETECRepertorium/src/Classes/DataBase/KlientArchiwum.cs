/*
 * Stores a party as frozen in klient_archiwum, reusing the fields of Klient with the table name
 * switched by Tabela. Create loads one party by id, and ToKlient turns it back into a plain
 * Klient. Kopia gives the shallow copy that Czynnosc uses when duplicating an entry. Three
 * read-only aliases expose fields under the names the GIIF cards use.
 */
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A party as frozen on a register entry or an invoice (table klient_archiwum, with the
    /// columns of klient).
    /// </summary>
    public class KlientArchiwum : Klient
    {
        public KlientArchiwum()
        {
        }

        public KlientArchiwum(DataRow wiersz)
        {
            // Reading the row is left to the inherited Wczytaj.
            Wczytaj(wiersz);
        }

        /// <summary>
        /// Sets every field from its argument; nothing is read from the database.
        /// </summary>
        public KlientArchiwum(long id, string typ, string imie, string nazwisko, string nazwa, string ulica, string numer_domu, string numer_lokalu,
            string kod_pocztowy, string miejscowosc, string kraj, string obywatelstwo, string mail, int rodzaj, string tel, string fax, string nip,
            string pesel, string regon, string rodzaj_dokumentu_tozsamosci, string numer_dokumentu_tozsamosci, string numer_konta,
            string numer_rejestru_sadowego, string numer_swift, string opis, string dodatkowe_informacje, string komentarz, string walidacja)
        {
            IdKlienta = id;
            Typ = typ;
            Imie = imie;
            Nazwisko = nazwisko;
            Nazwa = nazwa;
            Ulica = ulica;
            NumerDomu = numer_domu;
            NumerLokalu = numer_lokalu;
            KodPocztowy = kod_pocztowy;
            Miejscowosc = miejscowosc;
            Kraj = kraj;
            Obywatelstwo = obywatelstwo;
            Mail = mail;
            Rodzaj = rodzaj;
            Tel = tel;
            Fax = fax;
            Nip = nip;
            Pesel = pesel;
            Regon = regon;
            RodzajDokumentuTozsamosci = rodzaj_dokumentu_tozsamosci;
            NumerDokumentuTozsamosci = numer_dokumentu_tozsamosci;
            NumerKonta = numer_konta;
            NumerRejestruSadowego = numer_rejestru_sadowego;
            NumerSwift = numer_swift;
            Opis = opis;
            DodatkoweInformacje = dodatkowe_informacje;
            Komentarz = komentarz;
            Walidacja = walidacja;
        }

        /// <summary>
        /// The party with this id, or an empty party when there is none.
        /// </summary>
        public static KlientArchiwum Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM klient_archiwum WHERE id_klienta=@p0", id);
            // A missing id gives a party with default fields rather than null, so this never
            // returns null.
            return wynik.Rows.Count > 0 ? new KlientArchiwum(wynik.Rows[0]) : new KlientArchiwum();
        }

        protected override string Tabela
        {
            // Replaces the table name Klient supplies with klient_archiwum.
            get { return "klient_archiwum"; }
        }

        /// <summary>
        /// The party as a client of the register, with the same data.
        /// </summary>
        public Klient ToKlient()
        {
            Klient klient = new Klient();
            // Przepisz copies the data from this party into the new Klient.
            Przepisz(this, klient);
            return klient;
        }

        // The names the GIIF cards use.
        public string NIP { get { return Nip; } }
        public string RodzajDokumentuTożsamości { get { return RodzajDokumentuTozsamosci; } }
        public string NumerDokumentuTożsamości { get { return NumerDokumentuTozsamosci; } }

        public KlientArchiwum Kopia()
        {
            // MemberwiseClone copies field values, so any reference-typed fields of the copy point
            // at the same objects as the original.
            return (KlientArchiwum)MemberwiseClone();
        }
    }
}

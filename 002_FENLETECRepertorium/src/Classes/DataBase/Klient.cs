using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A client of the register (table klient): parties, and the offices and courts that collect
    /// taxes and fees (Rodzaj is the client group).
    /// </summary>
    public class Klient
    {
        public long IdKlienta { get; set; }
        public string Typ { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Nazwa { get; set; }
        public string Ulica { get; set; }
        public string NumerDomu { get; set; }
        public string NumerLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Kraj { get; set; }
        public string Obywatelstwo { get; set; }
        public string Mail { get; set; }
        public int Rodzaj { get; set; }
        public string Tel { get; set; }
        public string Fax { get; set; }
        public string Nip { get; set; }
        public string Pesel { get; set; }
        public string Regon { get; set; }
        public string RodzajDokumentuTozsamosci { get; set; }
        public string NumerDokumentuTozsamosci { get; set; }
        public string NumerKonta { get; set; }
        public string NumerRejestruSadowego { get; set; }
        public string NumerSwift { get; set; }
        public string Opis { get; set; }
        public string DodatkoweInformacje { get; set; }
        public string Komentarz { get; set; }
        public string Walidacja { get; set; }

        /// <summary>
        /// The columns of the table and the properties that hold them, in the table's order.
        /// </summary>
        private static readonly string[,] Kolumny = {
            { "id_klienta", "IdKlienta" }, { "typ", "Typ" }, { "imie", "Imie" }, { "nazwisko", "Nazwisko" }, { "nazwa", "Nazwa" },
            { "ulica", "Ulica" }, { "numer_domu", "NumerDomu" }, { "numer_lokalu", "NumerLokalu" }, { "kod_pocztowy", "KodPocztowy" },
            { "miejscowosc", "Miejscowosc" }, { "kraj", "Kraj" }, { "obywatelstwo", "Obywatelstwo" }, { "mail", "Mail" }, { "rodzaj", "Rodzaj" },
            { "tel", "Tel" }, { "fax", "Fax" }, { "nip", "Nip" }, { "pesel", "Pesel" }, { "regon", "Regon" },
            { "rodzaj_dokumentu_tozsamosci", "RodzajDokumentuTozsamosci" }, { "numer_dokumentu_tozsamosci", "NumerDokumentuTozsamosci" },
            { "numer_konta", "NumerKonta" }, { "numer_rejestru_sadowego", "NumerRejestruSadowego" }, { "numer_swift", "NumerSwift" },
            { "opis", "Opis" }, { "dodatkowe_informacje", "DodatkoweInformacje" }, { "komentarz", "Komentarz" }, { "walidacja", "Walidacja" } };

        public Klient()
        {
            for (int i = 0; i < Kolumny.GetLength(0); i++)
                if (GetType().GetProperty(Kolumny[i, 1]).PropertyType == typeof(string))
                    GetType().GetProperty(Kolumny[i, 1]).SetValue(this, "");
        }

        /// <summary>
        /// A client with all the columns given, in the table's order.
        /// </summary>
        public Klient(long id, params object[] kolumny) : this()
        {
            IdKlienta = id;
            for (int i = 0; i < kolumny.Length; i++)
                GetType().GetProperty(Kolumny[i + 1, 1]).SetValue(this, kolumny[i]);
        }

        /// <summary>
        /// The table the client is kept in.
        /// </summary>
        protected virtual string Tabela
        {
            get { return "klient"; }
        }

        /// <summary>
        /// The name, or the first name and surname when there is no name.
        /// </summary>
        public string NazwaId
        {
            get { return Nazwa.Length > 0 ? Nazwa : (Imie + " " + Nazwisko).Trim(); }
        }

        /// <summary>
        /// The columns of the client's table and the properties that hold them.
        /// </summary>
        protected virtual string[,] KolumnyTabeli
        {
            get { return Kolumny; }
        }

        internal void Wczytaj(DataRow wiersz)
        {
            for (int i = 0; i < KolumnyTabeli.GetLength(0); i++)
                Ustaw(KolumnyTabeli[i, 0], wiersz[KolumnyTabeli[i, 0]].ToString());
        }

        /// <summary>
        /// Sets the property of the table's column from its text; another name sets nothing.
        /// </summary>
        internal void Ustaw(string kolumna, string wartosc)
        {
            for (int i = 0; i < KolumnyTabeli.GetLength(0); i++)
                if (KolumnyTabeli[i, 0] == kolumna)
                {
                    System.Reflection.PropertyInfo wlasciwosc = GetType().GetProperty(KolumnyTabeli[i, 1]);
                    wlasciwosc.SetValue(this, Convert.ChangeType(wartosc, wlasciwosc.PropertyType));
                }
        }

        /// <summary>
        /// The client as an archived party (for an invoice or a register entry), with the same data.
        /// </summary>
        public KlientArchiwum ToKlientArchiwum()
        {
            KlientArchiwum archiwum = new KlientArchiwum();
            Przepisz(this, archiwum);
            return archiwum;
        }

        /// <summary>
        /// Copies all the data of one client onto another.
        /// </summary>
        protected static void Przepisz(Klient zrodlo, Klient cel)
        {
            for (int i = 0; i < Kolumny.GetLength(0); i++)
                typeof(Klient).GetProperty(Kolumny[i, 1]).SetValue(cel, typeof(Klient).GetProperty(Kolumny[i, 1]).GetValue(zrodlo));
        }

        /// <summary>
        /// The client with this id, or null.
        /// </summary>
        public static Klient Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM klient WHERE id_klienta=@p0", id);
            if (wynik.Rows.Count == 0)
                return null;
            Klient klient = new Klient();
            klient.Wczytaj(wynik.Rows[0]);
            return klient;
        }

        /// <summary>
        /// How many fee groups name the client as the office that collects a tax or fee.
        /// </summary>
        public static int ReferencesCount(int id)
        {
            return Convert.ToInt32(BD.SExQueryS("SELECT COUNT(*) FROM oplata WHERE @p0 IN (id_klienta_do_sd, id_klienta_do_pcc, " +
                "id_klienta_do_os, id_klienta_do_odkw, id_klienta_do_ug)", id));
        }

        public static void Delete(int id)
        {
            BD.SExNonQuery("DELETE FROM klient WHERE id_klienta=@p0", id);
        }

        /// <summary>
        /// The statement that stores the client; a new client gets its id from the counters, which
        /// the caller saves afterwards.
        /// </summary>
        public string Save(OstatnieId lastId)
        {
            if (IdKlienta == 0)
                IdKlienta = lastId.IdKlienta++;
            int ile = KolumnyTabeli.GetLength(0);
            string[] kolumny = new string[ile], przypisania = new string[ile - 1];
            object[] wartosci = new object[ile];
            for (int i = 0; i < ile; i++)
            {
                kolumny[i] = KolumnyTabeli[i, 0];
                wartosci[i] = GetType().GetProperty(KolumnyTabeli[i, 1]).GetValue(this);
                if (i > 0)
                    przypisania[i - 1] = kolumny[i] + "=VALUES(" + kolumny[i] + ")";
            }
            return "INSERT INTO " + Tabela + " (" + string.Join(", ", kolumny) + ") VALUES (" + string.Join(", ", BD.Zmienne(wartosci)) +
                ") ON DUPLICATE KEY UPDATE " + string.Join(", ", przypisania);
        }
    }
}

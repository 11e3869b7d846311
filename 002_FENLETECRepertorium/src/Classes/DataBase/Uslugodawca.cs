using System;
using System.Data;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A notary, deputy or clerk of the office (table uslugodawca).
    /// </summary>
    public class Uslugodawca
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Nazwa { get; set; }
        public string Adres { get; set; }
        public string NIP { get; set; }
        public string Telefon { get; set; }
        public string Email { get; set; }
        public string Ulica { get; set; }
        public string NumerLokalu { get; set; }
        public string KodPocztowy { get; set; }
        public string Miejscowosc { get; set; }
        public string Gmina { get; set; }
        public string Regon { get; set; }
        public string NumerKonta { get; set; }
        // GIIF cards: the unit number, place and currency put on new cards, the folder of the
        // XML files and the mark in their names, the GIIF public key folder, the serial of the
        // signing certificate, the address mail is sent from and the document number prefix.
        public string NumerJednostki { get; set; }
        public string MiejscowoscKarty { get; set; }
        public string JednostkaKarty { get; set; }
        public string SciezkaZapisu { get; set; }
        public string OznaczenieIO { get; set; }
        public string GiifPulicKeyDir { get; set; }
        public string PrivateKeySerial { get; set; }
        public string MailZwrotny { get; set; }
        public string PrzedrostekNumeruDokumentu { get; set; }
        /// <summary>
        /// The program that signs and encrypts the GIIF files.
        /// </summary>
        public string SciezkaAplikacji { get; set; }

        /// <summary>
        /// The columns of the table and the properties that hold them.
        /// </summary>
        private static readonly string[,] Kolumny = {
            { "id_uslugodawcy", "IdUslugodawcy" }, { "imie", "Imie" }, { "nazwisko", "Nazwisko" }, { "nazwa", "Nazwa" }, { "adres", "Adres" },
            { "NIP", "NIP" }, { "telefon", "Telefon" }, { "email", "Email" }, { "ulica", "Ulica" }, { "numer_lokalu", "NumerLokalu" },
            { "kod_pocztowy", "KodPocztowy" }, { "miejscowosc", "Miejscowosc" }, { "gmina", "Gmina" }, { "regon", "Regon" },
            { "numer_konta", "NumerKonta" }, { "miejscowosc_karty", "MiejscowoscKarty" },
            { "numer_jednostki", "NumerJednostki" }, { "jednostka_karty", "JednostkaKarty" }, { "sciezka_zapisu", "SciezkaZapisu" },
            { "oznaczenie_io", "OznaczenieIO" }, { "giif_public_key_dir", "GiifPulicKeyDir" }, { "private_key_serial", "PrivateKeySerial" },
            { "mail_zwrotny", "MailZwrotny" }, { "przedrostek_numeru_dokumentu", "PrzedrostekNumeruDokumentu" },
            { "sciezka_aplikacji", "SciezkaAplikacji" },
            { "numer_domu", "NumerDomu" }, { "wojewodztwo", "Wojewodztwo" }, { "powiat", "Powiat" }, { "poczta", "poczta" },
            { "wojewodztwo_zamieszkania", "WojewodztwoZamieszkania" }, { "powiat_zamieszkania", "PowiatZamieszkania" },
            { "gmina_zamieszkania", "GminaZamieszkania" }, { "ulica_zamieszkania", "UlicaZamieszkania" }, { "numer_domu_zamieszkania", "NrDomuZamieszkania" },
            { "numer_lokalu_zamieszkania", "NrLokaluZamieszkania" }, { "miejscowosc_zamieszkania", "MiejscowoscZamieszkania" },
            { "kod_pocztowy_zamieszkania", "KodPocztowyZamieszkania" }, { "poczta_zamieszkania", "PocztaZamieszkania" }, { "pesel", "peselNotariusza" },
            { "imie_ojca", "imieOjcaNotariusza" }, { "imie_matki", "imieMatkiNotariusza" }, { "data_urodzenia", "dataUrodzeniaNotariusza" } };
        // The notary's personal data and the office's address parts that the tax declarations
        // fill in.
        public string NumerDomu { get; set; }
        public string Wojewodztwo { get; set; }
        public string Powiat { get; set; }
        public string poczta { get; set; }
        public string WojewodztwoZamieszkania { get; set; }
        public string PowiatZamieszkania { get; set; }
        public string GminaZamieszkania { get; set; }
        public string UlicaZamieszkania { get; set; }
        public string NrDomuZamieszkania { get; set; }
        public string NrLokaluZamieszkania { get; set; }
        public string MiejscowoscZamieszkania { get; set; }
        public string KodPocztowyZamieszkania { get; set; }
        public string PocztaZamieszkania { get; set; }
        public string peselNotariusza { get; set; }
        public string imieOjcaNotariusza { get; set; }
        public string imieMatkiNotariusza { get; set; }
        public DateTime dataUrodzeniaNotariusza { get; set; }

        public string NazwaId
        {
            get { return (Imie + " " + Nazwisko).Trim(); }
        }

        public Uslugodawca()
        {
            Imie = Nazwisko = Nazwa = Adres = NIP = Telefon = Email = Ulica = NumerLokalu = KodPocztowy = Miejscowosc = Gmina = Regon = NumerKonta = NumerJednostki = MiejscowoscKarty = JednostkaKarty =
                SciezkaZapisu = OznaczenieIO = GiifPulicKeyDir = PrivateKeySerial = MailZwrotny = PrzedrostekNumeruDokumentu = SciezkaAplikacji =
                NumerDomu = Wojewodztwo = Powiat = poczta = WojewodztwoZamieszkania = PowiatZamieszkania = GminaZamieszkania = UlicaZamieszkania = NrDomuZamieszkania =
                NrLokaluZamieszkania = MiejscowoscZamieszkania = KodPocztowyZamieszkania = PocztaZamieszkania = peselNotariusza = imieOjcaNotariusza = imieMatkiNotariusza = "";
        }

        /// <summary>
        /// The office: the provider the settings name for invoices.
        /// </summary>
        public static Uslugodawca Create()
        {
            return Create(RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy);
        }

        /// <summary>
        /// The person with this id; an empty one (id 0) when there is none.
        /// </summary>
        public static Uslugodawca Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM uslugodawca WHERE id_uslugodawcy=@p0", id);
            Uslugodawca uslugodawca = new Uslugodawca();
            for (int i = 0; i < Kolumny.GetLength(0) && wynik.Rows.Count > 0; i++)
            {
                System.Reflection.PropertyInfo wlasciwosc = typeof(Uslugodawca).GetProperty(Kolumny[i, 1]);
                wlasciwosc.SetValue(uslugodawca, Convert.ChangeType(wynik.Rows[0][Kolumny[i, 0]].ToString(), wlasciwosc.PropertyType));
            }
            return uslugodawca;
        }

        /// <summary>
        /// The statement that stores the person; a new one gets the next free id.
        /// </summary>
        public string Save()
        {
            if (IdUslugodawcy == 0)
                IdUslugodawcy = Convert.ToInt64(BD.SExQueryS("SELECT IFNULL(MAX(id_uslugodawcy), 0) + 1 FROM uslugodawca"));
            string[] kolumny = new string[Kolumny.GetLength(0)];
            object[] wartosci = new object[kolumny.Length];
            for (int i = 0; i < kolumny.Length; i++)
            {
                kolumny[i] = Kolumny[i, 0];
                wartosci[i] = typeof(Uslugodawca).GetProperty(Kolumny[i, 1]).GetValue(this);
            }
            return "REPLACE INTO uslugodawca (" + string.Join(", ", kolumny) + ") VALUES (" + string.Join(", ", BD.Zmienne(wartosci)) + ")";
        }
    }
}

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

        public string NazwaId
        {
            get { return (Imie + " " + Nazwisko).Trim(); }
        }

        public Uslugodawca()
        {
            Imie = Nazwisko = Nazwa = Adres = NIP = Telefon = Email = Ulica = NumerLokalu = KodPocztowy = Miejscowosc = Gmina = Regon = NumerKonta = "";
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
            if (wynik.Rows.Count == 0)
                return new Uslugodawca();
            DataRow wiersz = wynik.Rows[0];
            Uslugodawca uslugodawca = new Uslugodawca();
            uslugodawca.IdUslugodawcy = Convert.ToInt64(wiersz["id_uslugodawcy"]);
            uslugodawca.Imie = wiersz["imie"].ToString();
            uslugodawca.Nazwisko = wiersz["nazwisko"].ToString();
            uslugodawca.Nazwa = wiersz["nazwa"].ToString();
            uslugodawca.Adres = wiersz["adres"].ToString();
            uslugodawca.NIP = wiersz["NIP"].ToString();
            uslugodawca.Telefon = wiersz["telefon"].ToString();
            uslugodawca.Email = wiersz["email"].ToString();
            uslugodawca.Ulica = wiersz["ulica"].ToString();
            uslugodawca.NumerLokalu = wiersz["numer_lokalu"].ToString();
            uslugodawca.KodPocztowy = wiersz["kod_pocztowy"].ToString();
            uslugodawca.Miejscowosc = wiersz["miejscowosc"].ToString();
            uslugodawca.Gmina = wiersz["gmina"].ToString();
            uslugodawca.Regon = wiersz["regon"].ToString();
            uslugodawca.NumerKonta = wiersz["numer_konta"].ToString();
            return uslugodawca;
        }
    }
}

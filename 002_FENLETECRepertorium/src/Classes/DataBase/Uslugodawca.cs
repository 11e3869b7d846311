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

        public string NazwaId
        {
            get { return (Imie + " " + Nazwisko).Trim(); }
        }

        public Uslugodawca()
        {
            Imie = Nazwisko = Nazwa = Adres = NIP = Telefon = Email = "";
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
            return uslugodawca;
        }
    }
}

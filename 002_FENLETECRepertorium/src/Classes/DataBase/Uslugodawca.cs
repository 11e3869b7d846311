using System;
using System.Data;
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

        public Uslugodawca()
        {
            Imie = "";
            Nazwisko = "";
        }

        /// <summary>
        /// The person with this id, or null when there is none.
        /// </summary>
        public static Uslugodawca Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko FROM uslugodawca WHERE id_uslugodawcy=@p0", id);
            if (wynik.Rows.Count == 0)
                return null;
            Uslugodawca uslugodawca = new Uslugodawca();
            uslugodawca.IdUslugodawcy = Convert.ToInt64(wynik.Rows[0]["id_uslugodawcy"]);
            uslugodawca.Imie = wynik.Rows[0]["imie"].ToString();
            uslugodawca.Nazwisko = wynik.Rows[0]["nazwisko"].ToString();
            return uslugodawca;
        }
    }
}

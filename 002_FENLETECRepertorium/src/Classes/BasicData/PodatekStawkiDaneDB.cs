using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A tax rate as read from the database.
    /// </summary>
    public class PodatekStawkiDaneDB
    {
        public PodatekStawkiDane Dane { get; private set; }

        public PodatekStawkiDaneDB()
        {
            Dane = new PodatekStawkiDane();
        }

        public PodatekStawkiDaneDB(PodatekStawkiDane dane)
        {
            Dane = dane;
        }

        internal PodatekStawkiDaneDB(DataRow wiersz)
        {
            Dane = new PodatekStawkiDane();
            Dane.IdStawki = Convert.ToInt32(wiersz["id_stawki"]);
            Dane.Lp = Convert.ToInt32(wiersz["lp"]);
            Dane.Stawka = Convertions.DoubleMToR(wiersz["stawka"].ToString());
            Dane.NazwaSkrocona = wiersz["nazwa_skrocona"].ToString();
            Dane.Nazwa = wiersz["nazwa"].ToString();
            Dane.Aktywna = wiersz["aktywna"].ToString() == "1";
        }

        /// <summary>
        /// Reads the rate with this id; an unknown id leaves the data empty.
        /// </summary>
        public void Read(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM stawka_podatku WHERE id_stawki=@p0", id);
            Dane = wynik.Rows.Count > 0 ? new PodatekStawkiDaneDB(wynik.Rows[0]).Dane : new PodatekStawkiDane();
        }
    }
}

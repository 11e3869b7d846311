using System;
using System.Data;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A statistics kind of a register entry (table rodzaj); CzyNadrzedny marks the entry's main
    /// kind. Kinds are equal when their ids are.
    /// </summary>
    public class Rodzaj
    {
        public long IdRodzaju { get; set; }
        public int Numer { get; set; }
        public string Nazwa { get; set; }
        public StatusRodzaju.Typ Status { get; set; }
        public bool CzyNadrzedny { get; set; }
        public DateTime AktywnaOd { get; set; }
        public DateTime AktywnaDo { get; set; }

        public Rodzaj(DataRow wiersz)
        {
            IdRodzaju = Convert.ToInt64(wiersz["id_rodzaju"]);
            Numer = Convert.ToInt32(wiersz["numer"]);
            Nazwa = wiersz["nazwa"].ToString();
            Status = wiersz["status"].ToString() == "1" ? StatusRodzaju.Typ.Aktywny : StatusRodzaju.Typ.nieAktowe;
            AktywnaOd = Convertions.DateMToR(wiersz["aktywna_od"].ToString());
            AktywnaDo = Convertions.DateMToR(wiersz["aktywna_do"].ToString());
        }

        /// <summary>
        /// A kind given by its data; the last value, which no column holds, is not kept.
        /// </summary>
        public Rodzaj(long id, int numer, string nazwa, StatusRodzaju.Typ status, bool czyNadrzedny, DateTime aktywnaOd, DateTime aktywnaDo, int inne)
        {
            IdRodzaju = id;
            Numer = numer;
            Nazwa = nazwa;
            Status = status;
            CzyNadrzedny = czyNadrzedny;
            AktywnaOd = aktywnaOd;
            AktywnaDo = aktywnaDo;
        }

        /// <summary>
        /// The kind with this id, or null when there is none.
        /// </summary>
        public static Rodzaj Create(long id)
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM rodzaj WHERE id_rodzaju=@p0", id);
            return wynik.Rows.Count > 0 ? new Rodzaj(wynik.Rows[0]) : null;
        }

        public override bool Equals(object obj)
        {
            return obj is Rodzaj && ((Rodzaj)obj).IdRodzaju == IdRodzaju;
        }

        public override int GetHashCode()
        {
            return IdRodzaju.GetHashCode();
        }

        public override string ToString()
        {
            return Numer + " " + Nazwa;
        }
    }
}

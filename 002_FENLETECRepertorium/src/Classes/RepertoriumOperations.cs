using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.BasicData;
using FENLETEC.DB;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The registered entries (today's and archived) of a period in register order, with their
    /// fee groups.
    /// </summary>
    public class RepertoriumOperations : List<RepertoriumOperationData>
    {
        /// <summary>
        /// The key that orders register numbers "N/yyyy" (or "N-k/yyyy"): the year, then N
        /// padded to 15 digits.
        /// </summary>
        internal const string KluczNumeru = "CONCAT(SUBSTRING_INDEX(numer_repertorium,'/',-1), LPAD(SUBSTRING_INDEX(SUBSTRING_INDEX(numer_repertorium,'/',1),'-',1),15,'0'))";

        internal const string Zarejestrowane = "(status='DZISIEJSZY' OR status='ARCHIWUM')";

        /// <summary>
        /// The entries of the days od to do made by the notary, with the deputy and with the
        /// clerk given; an id of 0 does not narrow the choice.
        /// </summary>
        public static RepertoriumOperations Create(DateTime od, DateTime @do, long idNotariusza, long idZastepcy, long idReferenta)
        {
            return Wczytaj("data>=@p0 AND data<=@p1 AND @p2 IN (0, id_uslugodawcy) AND @p3 IN (0, id_zast_not) AND @p4 IN (0, id_ref_czy)",
                od.Date, @do.Date, idNotariusza, idZastepcy, idReferenta);
        }

        /// <summary>
        /// The entries whose register numbers lie from numerOd to numerDo.
        /// </summary>
        public static RepertoriumOperations Create(string numerOd, string numerDo)
        {
            return Wczytaj(KluczNumeru + " BETWEEN " + KluczNumeru.Replace("numer_repertorium", "@p0") + " AND " +
                KluczNumeru.Replace("numer_repertorium", "@p1"), numerOd, numerDo);
        }

        private static RepertoriumOperations Wczytaj(string warunek, params object[] wartosci)
        {
            RepertoriumOperations wpisy = new RepertoriumOperations();
            Dictionary<long, RepertoriumOperationData> poId = new Dictionary<long, RepertoriumOperationData>();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM czynnosc WHERE " + Zarejestrowane + " AND " + warunek +
                " ORDER BY data, " + KluczNumeru, wartosci).Rows)
            {
                RepertoriumOperationData wpis = new RepertoriumOperationData();
                wpis.Data.IdCzynnosci = Convert.ToInt64(wiersz["id_czynnosci"]);
                wpis.Data.NumerRepertorium = wiersz["numer_repertorium"].ToString();
                wpis.Data.NumerAktu = Convert.ToInt64(wiersz["numer_aktu"]);
                wpis.Data.DataCzynnosci = Convertions.DateMToR(wiersz["data"].ToString());
                wpis.Data.IdUslugodawcy = Convert.ToInt64(wiersz["id_uslugodawcy"]);
                wpis.Data.RodzinaOplat = Convert.ToInt64(wiersz["rodzina_oplat"]);
                wpis.Data.Strony = wiersz["strony"].ToString();
                wpis.Data.Tytul = wiersz["tytul"].ToString();
                wpis.Data.Tresc = wiersz["tresc"].ToString();
                wpis.Data.Uwagi = wiersz["uwagi"].ToString();
                wpis.Data.DaneFaktury = wiersz["dane_faktury"].ToString();
                wpis.Data.PotwierdzenieOdbioru = wiersz["potwierdzenie_odbioru"].ToString();
                poId[wpis.Data.IdCzynnosci] = wpis;
                wpisy.Add(wpis);
            }
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT oplata.* FROM oplata JOIN czynnosc ON czynnosc.id_czynnosci=oplata.id_czynnosci WHERE " +
                Zarejestrowane + " AND " + warunek + " ORDER BY id_oplaty", wartosci).Rows)
                poId[Convert.ToInt64(wiersz["id_czynnosci"])].Oplaty.Add(new Oplata(wiersz));
            return wpisy;
        }
    }
}

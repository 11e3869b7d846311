using System;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A voucher of the old cash book: a row of kp or kw and the party it names, frozen in
    /// klient_archiwum.
    /// </summary>
    public abstract class DokumentKasowy
    {
        /// <summary>
        /// The voucher's data: a receipt has a report, a payout a title and an amount.
        /// </summary>
        public class DaneKasowe
        {
            public DateTime Data;
            public long NumerDokumentu;
            public long IdRaportu;
            public long IdKlienta;
            public string TytulWyplaty;
            public double Wartosc;
            public string Uwagi;
        }

        public DaneKasowe Dane { get; private set; }
        public KlientArchiwum Klient { get; private set; }

        protected DokumentKasowy(DataRow w)
        {
            Dane = new DaneKasowe { Data = Convertions.DateMToR(w["data"].ToString()), NumerDokumentu = Convert.ToInt64(w["numer_dokumentu"].ToString()),
                IdKlienta = Convert.ToInt64(w["id_klienta"].ToString()), Uwagi = w["uwagi"].ToString() };
            Klient = KlientArchiwum.Create(Dane.IdKlienta);
        }

        protected static DataRow Wiersz(string tabela, long id)
        {
            return BD.SExQueryDT("SELECT * FROM " + tabela + " WHERE id_" + tabela + "=@p0", id).Rows[0];
        }
    }
}

using System;
using System.Data;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A cash receipt (KP): a row of kp.
    /// </summary>
    public class KasaPrzyjela : DokumentKasowy
    {
        private KasaPrzyjela(DataRow w)
            : base(w)
        {
            Dane.IdRaportu = Convert.ToInt64(w["id_raportu"].ToString());
        }

        public static KasaPrzyjela Create(long id)
        {
            return new KasaPrzyjela(Wiersz("kp", id));
        }
    }
}

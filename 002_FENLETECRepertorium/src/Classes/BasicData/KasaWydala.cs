using System.Data;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A cash payout (KW): a row of kw.
    /// </summary>
    public class KasaWydala : DokumentKasowy
    {
        private KasaWydala(DataRow w)
            : base(w)
        {
            Dane.TytulWyplaty = w["tytul_wyplaty"].ToString();
            Dane.Wartosc = Convertions.DoubleMToR(w["wartosc"].ToString());
        }

        public static KasaWydala Create(long id)
        {
            return new KasaWydala(Wiersz("kw", id));
        }
    }
}

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A copy (wypis) of a register entry: a register entry of its own with one fee row, the
    /// notary's fee for its pages and the VAT on it.
    /// </summary>
    public class WypisCzynnosciRepertorium : Czynnosc
    {
        /// <param name="strony">the parties column, e.g. "jak wyżej"</param>
        /// <param name="liczbaStron">pages of the copy</param>
        /// <param name="dla">whom the copy is for</param>
        /// <param name="potwierdzenie">the receipt text</param>
        public static WypisCzynnosciRepertorium Create(CzynnoscRepertoriumZWypisami czynnosc, string strony, string tytul,
            int liczbaStron, string dla, string potwierdzenie, double netto, double podatek, double stawka, int idStawki)
        {
            WypisCzynnosciRepertorium wypis = new WypisCzynnosciRepertorium();
            wypis.Dane.Data = czynnosc.Dane.Data;
            wypis.Dane.ZnacznikCzasu = czynnosc.Dane.ZnacznikCzasu;
            wypis.Dane.Status = czynnosc.Dane.Status;
            wypis.Dane.IdUslugodawcy = czynnosc.Dane.IdUslugodawcy;
            wypis.Dane.IdZastUslugodawcy = czynnosc.Dane.IdZastUslugodawcy;
            wypis.Dane.IdReferentaCzynnosci = czynnosc.Dane.IdReferentaCzynnosci;
            wypis.Dane.Strony = strony;
            wypis.Dane.Tytul = tytul;
            wypis.Dane.Tresc = dla + ", stron: " + liczbaStron;
            wypis.Dane.PotwierdzenieOdbioru = potwierdzenie;
            wypis.Uslugodawca = czynnosc.Uslugodawca;
            Oplata oplata = new Oplata();
            oplata.WynagrodzenieNotariusza = netto;
            oplata.PodatekVAT = podatek;
            oplata.ProcentPodatku = stawka;
            oplata.IdStawki = idStawki;
            wypis.Oplaty.Add(oplata);
            return wypis;
        }

        /// <summary>
        /// The copy with this entry id, or null.
        /// </summary>
        public static WypisCzynnosciRepertorium Create(long id)
        {
            WypisCzynnosciRepertorium wypis = new WypisCzynnosciRepertorium();
            return wypis.Wczytaj(id) ? wypis : null;
        }
    }
}

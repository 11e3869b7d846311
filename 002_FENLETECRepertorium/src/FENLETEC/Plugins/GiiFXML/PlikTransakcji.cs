/*
 * Holds the layout types for a transaction file. The pole enum names every field that a record can
 * carry, and poz gives a position as a row plus a start and an end column. Nothing shown here
 * links a pole value to a poz, so any such mapping is built elsewhere.
 */
namespace FENLETEC.Plugins.GiiFXML
{
    /// <summary>
    /// Members take the default sequential values, so NumerKarty is 0, the NIP field is 1 and each
    /// pNN field is NN + 1. For example, p01 is 2 and p53 is 54. The runs p17–p30 and p31–p44
    /// repeat the same set of field names, and p45–p50 repeat a shorter set.
    /// </summary>
    public enum pole
    {
        NumerKarty,
        NumerNipInstytucjiObowiązanej,
        p01NumerEwidencyjnyTransakcji,
        p02NumerRejestracjiTransakcji,
        p03DataRejestracjiTransakcji,
        p04NumerJednostiOrganizacyjnej,
        p05Status,
        p06KodRodzjuTransakcji,
        p07KodPowiazaniaTransakcji,
        p08KodTransakcjiPojejrzanej,
        p09SposobWydaniaDyspozycji,
        p10NumerDokumentuTransakcji,
        p11DataRealizacjiTransakcji,
        p12MiejsceTransakcji,
        p13KwotaTransakcji,
        p14JednostkaTransakcji,
        p15KwotaPoZamianie,
        p16JednostkaPoZamianie,
        p17TypPodmiotu,
        p18NazwiskoImieNazwa,
        p19Obywatelstwo,
        p20Kraj,
        p21KodPocztowy,
        p22Miejscowosc,
        p23Ulica,
        p24Pesel,
        p25Regon,
        p26NrRejestruSadowego,
        p27Swift,
        p28Nip,
        p29RodzajDokumentu,
        p30SeriaINumerDokumentu,
        p31TypPodmiotu,
        p32NazwiskoImieNazwa,
        p33Obywatelstwo,
        p34Kraj,
        p35KodPocztowy,
        p36Miejscowosc,
        p37Ulica,
        p38Pesel,
        p39Regon,
        p40NrRejestruSadowego,
        p41Swift,
        p42Nip,
        p43RodzajDokumentu,
        p44SeriaINumerDokumentu,
        p45TypPodmiotu,
        p46NazwiskoImieNazwa,
        p47Kraj,
        p48KodPocztowy,
        p49Miejscowosc,
        p50Ulica,
        p51NumerRachunkuZrudlowego,
        p52NumerRachunkuDocelowego,
        p53Uwagi,
    }
    /// <summary>
    /// ColStart and ColEnd bound a span within Row. The code shown never says whether the end
    /// column is inclusive.
    /// </summary>
    public struct poz
    {
        public int Row;
        public int ColStart;
        public int ColEnd;
    }
}

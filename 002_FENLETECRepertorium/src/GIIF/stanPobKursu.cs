/*
 * Lists the outcomes of fetching exchange rates, nine values in all, with OK as the default value
 * 0.
 */
using FENLETEC.DB;

namespace FENLETEC.Repertorium.GIIF
{
    public enum stanPobKursu
    {
        OK,
        BrakKursu,
        BrakPolaczenia,
        PelnaAktualizacjia,
        PrzerwanoAktualizacje,
        UtrataPolaczenia,
        ZaktualizowanoDoDatyRep,
        BazaAktualna,
        NiudanePobieranie,
    }
}

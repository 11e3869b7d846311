/*
 * Lists the nineteen views the Repertorium interface can show, from activity lists and the archive
 * through invoices and configuration to reports.
 */
namespace FENLETEC.Repertorium
{
    public enum RepertoriumView
    {
        Czynnosci,
        DodawanieCzynnosci,
        SzukanieCzynnosci,
        RepertoriumDniaDzisiejszego,
        Archiwum,
        Skorowidz,
        Faktury,
        GIIF,
        Przelewy,
        Klienci,
        Zalaczniki,
        KursEuro,
        Kasa,
        WWW,
        Kalkulator,
        LORRORIXGiiF,
        LORRORIXKlienci,
        Konfiguracja,
        Zestawienia,
    }
}

/*
 * Names the three RejNET XML forms. The quarterly and annual classes use Stat1 and Stat2.
 */
namespace FENLETEC.Repertorium.Plugins.RejNETWeb
{
    public enum NazwaFormularzaRejnetXML
    {
        NotariatWszyscyMsNot24,
        NotariatRinWarszawaRinStat1,
        NotariatRinWarszawaRinStat2,
    }
}

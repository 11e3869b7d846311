namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of the GIIF transaction cards and of the EUR rates they use.
    /// </summary>
    public class KartaTransakcji
    {
        /// <summary>
        /// The EUR rates may be fetched from the central bank's service.
        /// </summary>
        public bool PobierajKursZInternetu { get; set; }
    }
}

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// The register's settings read through RepertoriumConfiguration2.Repertorium.
    /// </summary>
    public class Repertorium
    {
        public Wypisy Wypisy { get; set; }
        public Zestawienia Zestawienia { get; set; }
        public long IdDomyslnegoUslugodawcy { get; set; }
        public long IdStawkiPodatkuOplatyNotarialnej { get; set; }
        public bool DodajNapisTelneliaNotarialny { get; set; }
        /// <summary>
        /// The statistics kind given to every copy; 0 gives none.
        /// </summary>
        public int KlasyfikujWypisy { get; set; }

        public Repertorium()
        {
            Wypisy = new Wypisy();
            Zestawienia = new Zestawienia();
        }
    }
}

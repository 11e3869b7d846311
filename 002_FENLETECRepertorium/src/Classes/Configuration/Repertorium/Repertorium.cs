namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// The register's settings read through RepertoriumConfiguration2.Repertorium.
    /// </summary>
    public class Repertorium
    {
        public Wypisy Wypisy { get; set; }
        public Zestawienia Zestawienia { get; set; }
        public Faktura Faktura { get; set; }
        public KartaTransakcji KartaTransakcji { get; set; }
        public Plugins Plugins { get; set; }
        public long IdDomyslnegoUslugodawcy { get; set; }
        public long IdStawkiPodatkuOplatyNotarialnej { get; set; }
        public bool DodajNapisTelneliaNotarialny { get; set; }
        /// <summary>
        /// The statistics kind given to every copy; 0 gives none.
        /// </summary>
        public int KlasyfikujWypisy { get; set; }
        public bool PierwszaPusta { get; set; }
        public bool PodsumowanieOplatWRepA { get; set; }
        public int StronaRepertoriumA { get; set; }
        public bool PamietajStrone { get; set; }
        /// <summary>
        /// Parts A and B of the register printed side by side on one sheet.
        /// </summary>
        public bool DrukRepNa1SrtonieA3 { get; set; }
        public bool NotariuszWRepA { get; set; }
        public bool ZastepcaNotWRepA { get; set; }
        /// <summary>
        /// Amounts of 0 are printed in the register as 0,00 rather than left blank.
        /// </summary>
        public bool DrukZeroWRep { get; set; }
        public NumeracjaStronType NumeracjaStron { get; set; }
        public bool PrzelaczWidok { get; set; }
        public bool WstawZero { get; set; }
        public bool NumerujParagrafyTELNELIA2003 { get; set; }
        /// <summary>
        /// Pending entries older than CzyscOczekujaceDni days are cleared.
        /// </summary>
        public bool CzyscOczekujace { get; set; }
        public int CzyscOczekujaceDni { get; set; }
        public bool SortujDodawanieCzynnosci { get; set; }
        public string AktyDoZaznaczenia { get; set; }
        public bool NotariuszWDodCzy { get; set; }
        public bool ZastepcaNotWDodCzy { get; set; }
        /// <summary>
        /// The phrases by which a person's description is split into its data.
        /// </summary>
        public OpisParser AutoOpis { get; set; }
        public Marginesy MarginesyRepA { get; set; }
        public Marginesy MarginesyRepB { get; set; }

        public Repertorium()
        {
            Wypisy = new Wypisy();
            Zestawienia = new Zestawienia();
            Faktura = new Faktura();
            KartaTransakcji = new KartaTransakcji();
            Plugins = new Plugins();
            StronaRepertoriumA = 1;
            MarginesyRepA = new Marginesy();
            MarginesyRepB = new Marginesy();
            CzyscOczekujaceDni = 30;
            AktyDoZaznaczenia = "";
            AutoOpis = new OpisParser();
        }
    }
}

namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of invoices: the office that issues them, the default VAT rate of a blank line,
    /// the copies printed (original, copy, duplicate), the title, the service date in the header,
    /// part II printed even with no fees, where the signatures go and the name under them.
    /// </summary>
    public class Faktura
    {
        public long IdUslugodawcy { get; set; }
        public int IdStawkiPodatkuVat { get; set; }
        public bool Oryginal { get; set; }
        public bool Kopia { get; set; }
        public bool Duplikat { get; set; }
        public string TytulFaktury { get; set; }
        public bool DataCzynnosci { get; set; }
        public bool PokazIIZZerem { get; set; }
        public bool PodpisPoI { get; set; }
        public bool PodpisPoII { get; set; }
        public bool PodpisPod { get; set; }
        public string DaneOsobyDoFaktury { get; set; }
        public bool GrupujWypisyNaFakturze { get; set; }
        public bool OryginalKopia { get; set; }
        public bool SprawdzSume { get; set; }
        public bool DrukujIINaOsobnejStronie { get; set; }
        public bool NumerujStrony { get; set; }
        public bool DataCzynnosciWPozycji { get; set; }
        public bool CzytajWypisy { get; set; }
        public bool AutozapisPrzyWydruku { get; set; }

        public Faktura()
        {
            IdStawkiPodatkuVat = 1;
            Oryginal = true;
            Kopia = true;
            TytulFaktury = "Faktura VAT";
            DataCzynnosci = true;
            PodpisPoII = true;
            DaneOsobyDoFaktury = "";
        }
    }
}

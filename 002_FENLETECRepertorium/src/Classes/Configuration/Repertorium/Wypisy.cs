namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of copies: the price of a page and the last receipt text of each recipient group.
    /// </summary>
    public class Wypisy
    {
        public double Oplata { get; set; }
        public bool Grupuj { get; set; }
        public bool PokazLiczbeStron { get; set; }
        public bool CzytajZAktu { get; set; }
        public string PotwierdzenieKlient { get; set; }
        public string PotwierdzenieKsiegi { get; set; }
        public string PotwierdzenieGeodezja { get; set; }
        public string PotwierdzenieSpoldzielnia { get; set; }
        public string PotwierdzenieSkarbowy { get; set; }
        public string PotwierdzenieGmina { get; set; }
        public string PotwierdzenieMinisterstwo { get; set; }
        public string PotwierdzenieAgencja { get; set; }
        public string PotwierdzenieKRUS { get; set; }
        public string PotwierdzenieINNE { get; set; }
    }
}

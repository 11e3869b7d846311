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
        public double WartoscPrzedmiotu { get; set; }
        public string WalutaWydrukow { get; set; }
        public bool PrzeliczajWartoscPrzedmiotu { get; set; }
        public double Kurs { get; set; }
        public bool PrzypominajOKursie { get; set; }
        public bool WstawKursPoUruchomieniu { get; set; }
        /// <summary>
        /// Days to issue a card, and with Sprawdz the days after which an unissued card is shown.
        /// </summary>
        public int Dni { get; set; }
        public bool DodajTresc { get; set; }
        public bool Sprawdz { get; set; }
        public int SprawdzDni { get; set; }
        public bool ImportDanych { get; set; }
        public bool NoweKodyDoUwag { get; set; }
        public KartaTransakcji()
        {
            PrzeliczajWartoscPrzedmiotu = true;
            WartoscPrzedmiotu = 15000;
        }
    }
}

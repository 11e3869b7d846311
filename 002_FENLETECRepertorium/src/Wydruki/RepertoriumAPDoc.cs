namespace FENLETEC.Repertorium.Wydruki
{
    /// <summary>
    /// Dokument wydruku repertorium.
    /// </summary>
    public partial class RepertoriumAPDoc : IPL.PrintLib.PrintDoc
    {
        /// <summary>
        /// Numer repertorium od którego wydrukować formularze.
        /// </summary>
        public string NumerOd = null;

        /// <summary>
        /// Numer repertorium na którym zakończyć drukowanie formularzy.
        /// </summary>
        public string NumerDo = null;

        /// <summary>
        /// Data Od.
        /// </summary>
        public System.DateTime DataOd;

        /// <summary>
        /// Data Do.
        /// </summary>
        public System.DateTime DataDo;

        /// <summary>
        /// Czy drukować według dat, czy numerów repertorium.
        /// </summary>
        public bool PoDacie;

        /// <summary>
        /// Czy wydrukować podsumowanie opłat.
        /// </summary>
        public bool PodsumowanieOplat;
    }
}

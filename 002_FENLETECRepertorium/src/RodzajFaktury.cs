namespace FENLETEC.Repertorium
{
    /// <summary>
    /// The copies of an invoice still to print: the original, the copy and the duplicate. The print
    /// clears each flag once that copy is printed.
    /// </summary>
    public class RodzajFaktury
    {
        public bool Oryginal { get; set; }
        public bool Kopia { get; set; }
        public bool Duplikat { get; set; }

        public RodzajFaktury()
        {
        }

        public RodzajFaktury(bool oryginal, bool kopia, bool duplikat)
        {
            Oryginal = oryginal;
            Kopia = kopia;
            Duplikat = duplikat;
        }
    }
}

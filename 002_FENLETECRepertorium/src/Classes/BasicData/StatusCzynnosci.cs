/*
 * Wraps the status text stored in czynnosc.status in a type that compares by that text. Create
 * wraps text read from the database, and the Typ instances are the known values. Because equality
 * uses only the text, Rezerwacja, Przyjeta, Repertorium and Nowa all equal one another, and so do
 * GIIFLUB and GotowaDoWyslaniaDoGIIF.
 */
namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The status of a register entry, which renders as the text stored in czynnosc.status: the
    /// register day's entries are DZISIEJSZY, closed days ARCHIWUM, templates SZABLON and entries
    /// made for GIIF cards GIIF.
    /// </summary>
    public sealed class StatusCzynnosci
    {
        public static class Typ
        {
            public static readonly StatusCzynnosci Rezerwacja = new StatusCzynnosci("DZISIEJSZY");
            public static readonly StatusCzynnosci Przyjeta = new StatusCzynnosci("DZISIEJSZY");
            public static readonly StatusCzynnosci Repertorium = new StatusCzynnosci("DZISIEJSZY");
            public static readonly StatusCzynnosci Nowa = new StatusCzynnosci("DZISIEJSZY");
            public static readonly StatusCzynnosci Zrealizowana = new StatusCzynnosci("ARCHIWUM");
            public static readonly StatusCzynnosci Szablon = new StatusCzynnosci("SZABLON");
            public static readonly StatusCzynnosci GIIFLUB = new StatusCzynnosci("GIIF");
            public static readonly StatusCzynnosci GotowaDoWyslaniaDoGIIF = new StatusCzynnosci("GIIF");
        }

        private readonly string tekst;

        private StatusCzynnosci(string tekst)
        {
            this.tekst = tekst;
        }

        /// <summary>
        /// Any text is accepted, so a status read from the database equals a Typ value whenever the
        /// texts match.
        /// </summary>
        public static StatusCzynnosci Create(string tekst)
        {
            return new StatusCzynnosci(tekst);
        }

        public override string ToString()
        {
            return tekst;
        }

        public override bool Equals(object obj)
        {
            return obj is StatusCzynnosci && ((StatusCzynnosci)obj).tekst == tekst;
        }

        public override int GetHashCode()
        {
            return tekst.GetHashCode();
        }

        public static bool operator ==(StatusCzynnosci a, StatusCzynnosci b)
        {
            // The static object.Equals treats two nulls as equal and a null as unequal to any
            // status, and only then calls the override.
            return Equals(a, b);
        }

        public static bool operator !=(StatusCzynnosci a, StatusCzynnosci b)
        {
            return !Equals(a, b);
        }
    }
}

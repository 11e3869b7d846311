namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// How the pages of the register are numbered: one number for the two facing parts A and B,
    /// each part on its own, or every page.
    /// </summary>
    public enum NumeracjaStronType
    {
        Wspolna,
        Oddzielna,
        NaWszystkichStronach,
    }
}

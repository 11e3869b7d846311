namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The state of a GIIF file and of the cards written to it, stored as its name: written by
    /// "Zapisz XML" (Jedenaescie), not yet signed, signed and encrypted, sent, verified by GIIF,
    /// and being written (WPTRAKCIE).
    /// </summary>
    public enum TypPlikuGiiF
    {
        Jedenaescie,
        NiePodpisany,
        Podpisany,
        WyslanyDoGiif,
        Zweryfikowany,
        WPTRAKCIE
    }
}

namespace FENLETEC.Classes
{
    /// <summary>
    /// What an amount is written for: Plik for the register print (where the setting
    /// DrukZeroWRep decides whether 0 is written), NIEZNANE for any other text.
    /// </summary>
    public enum RodzajKonwersji
    {
        NIEZNANE,
        Plik,
    }
}

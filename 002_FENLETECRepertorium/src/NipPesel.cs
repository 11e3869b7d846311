namespace FENLETEC.Repertorium
{
    /// <summary>
    /// Which number identifies the buyer on an invoice (faktura.nip_pesel 'N' or 'P').
    /// </summary>
    public enum NipPesel
    {
        NIP,
        Pesel
    }
}

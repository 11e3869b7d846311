namespace FENLETEC.Classes.Configuration.Repertorium
{
    /// <summary>
    /// Settings of invoices: the office that issues them.
    /// </summary>
    public class Faktura
    {
        public long IdUslugodawcy { get; set; }
    }
}

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A client of the register (table klient): parties, and the offices and courts that collect
    /// taxes and fees.
    /// </summary>
    public class Klient
    {
        public long IdKlienta { get; set; }
        public string Nazwa { get; set; }
    }
}

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A client group (table rodzaj_klienta), e.g. the courts or the tax offices.
    /// </summary>
    public class RodzajKlienta
    {
        public int IdGrupy { get; set; }
        public string Nazwa { get; set; }

        public override string ToString()
        {
            return Nazwa;
        }
    }
}

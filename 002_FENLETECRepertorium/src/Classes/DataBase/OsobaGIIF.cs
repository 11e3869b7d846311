namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A representative of a notary's office for GIIF (table osoba_giif).
    /// </summary>
    public class OsobaGIIF
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }

        public OsobaGIIF()
        {
            Imie = Nazwisko = "";
        }
    }
}

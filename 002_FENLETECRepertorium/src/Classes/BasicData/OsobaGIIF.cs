namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A person of a notary's office who fills in the GIIF cards (table osoba_giif).
    /// </summary>
    public class OsobaGIIF
    {
        public long IdUslugodawcy { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Stanowisko { get; set; }

        public OsobaGIIF()
        {
            Imie = Nazwisko = Stanowisko = "";
        }
    }
}

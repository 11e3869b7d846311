using System;

namespace FENLETEC.Classes
{
    /// <summary>
    /// The data of a listed register entry (a row of czynnosc).
    /// </summary>
    public class OperationData
    {
        public long IdCzynnosci;
        public string NumerRepertorium = "";
        public long NumerAktu;
        public DateTime DataCzynnosci;
        public long IdUslugodawcy;
        public long RodzinaOplat;
        public string Strony = "";
        public string Tytul = "";
        public string Tresc = "";
        public string Uwagi = "";
        public string DaneFaktury = "";
        public string PotwierdzenieOdbioru = "";
    }
}

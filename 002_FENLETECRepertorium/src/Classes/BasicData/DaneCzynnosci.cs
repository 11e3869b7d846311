using System;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The data of a register entry (a row of czynnosc). NumerAktu is the deed number: 0 when the
    /// entry is no notarial deed, -5 when it is given by hand or the entry is a template.
    /// </summary>
    public class DaneCzynnosci
    {
        public long IdCzynnosci;
        public NumerRepertorium NumerRepertorium = new NumerRepertorium("");
        public DateTime Data;
        public DateTime ZnacznikCzasu;
        public StatusCzynnosci Status = StatusCzynnosci.Typ.Nowa;
        public long NumerAktu;
        public long IdUslugodawcy;
        public long IdZastUslugodawcy;
        public long IdReferentaCzynnosci;
        /// <summary>
        /// The fee family: the id of the deed whose fees the entry's fees are totalled with (a
        /// deed and its copies); 0 until saved.
        /// </summary>
        public long RodzinaOplat;
        public string Tytul = "";
        public string Tresc = "";
        public string Uwagi = "";
        public string Strony = "";
        public string PotwierdzenieOdbioru = "";

        /// <summary>
        /// The statements that store the entry alone (no fees, kinds or parties) under its id and
        /// number, as an entry made for a GIIF card; a new and a stored entry alike (nowa).
        /// </summary>
        public string Save(bool nowa)
        {
            Czynnosc czynnosc = new Czynnosc();
            czynnosc.Dane = this;
            return czynnosc.Save(new FENLETEC.Classes.DataBase.OstatnieId(false));
        }

        public DaneCzynnosci Kopia()
        {
            return (DaneCzynnosci)MemberwiseClone();
        }
    }
}

using System;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A register entry with its notary, as a GIIF card takes it.
    /// </summary>
    public class CzynnoscRepertorium : Czynnosc
    {
        /// <summary>
        /// The entry with this id, or null.
        /// </summary>
        public static CzynnoscRepertorium Create(long id)
        {
            CzynnoscRepertorium czynnosc = new CzynnoscRepertorium();
            if (!czynnosc.Wczytaj(id))
                return null;
            czynnosc.Uslugodawca = Uslugodawca.Create(czynnosc.Dane.IdUslugodawcy);
            return czynnosc;
        }

        /// <summary>
        /// The entry with this register number, or null.
        /// </summary>
        public static CzynnoscRepertorium Create(string numerRepertorium)
        {
            string id = BD.SExQueryS("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium=@p0 ORDER BY id_czynnosci LIMIT 1", numerRepertorium);
            return id.Length > 0 ? Create(Convert.ToInt64(id)) : null;
        }
    }
}

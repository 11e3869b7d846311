using System;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A register entry found by its register number.
    /// </summary>
    public class CzynnoscRepertorium : Czynnosc
    {
        /// <summary>
        /// The entry with this register number ("12/2026"), or null.
        /// </summary>
        public static CzynnoscRepertorium Create(string numerRepertorium)
        {
            string id = BD.SExQueryS("SELECT id_czynnosci FROM czynnosc WHERE numer_repertorium=@p0 ORDER BY id_czynnosci LIMIT 1", numerRepertorium);
            CzynnoscRepertorium czynnosc = new CzynnoscRepertorium();
            return id.Length > 0 && czynnosc.Wczytaj(Convert.ToInt64(id)) ? czynnosc : null;
        }
    }
}

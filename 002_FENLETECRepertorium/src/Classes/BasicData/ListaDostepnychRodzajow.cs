using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The statistics kinds that can be chosen on a day.
    /// </summary>
    public class ListaDostepnychRodzajow : List<Rodzaj>
    {
        /// <summary>
        /// The active kinds in force on the day, by number.
        /// </summary>
        public static ListaDostepnychRodzajow Create(DateTime dzien)
        {
            ListaDostepnychRodzajow lista = new ListaDostepnychRodzajow();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM rodzaj WHERE status='1' AND aktywna_od<=@p0 AND aktywna_do>=@p0 ORDER BY numer", dzien.Date).Rows)
                lista.Add(new Rodzaj(wiersz));
            return lista;
        }

        /// <summary>
        /// The kinds in force on the day that do not make an entry a notarial deed.
        /// </summary>
        public static ListaDostepnychRodzajow CreateNieAktowe(DateTime dzien)
        {
            ListaDostepnychRodzajow lista = new ListaDostepnychRodzajow();
            lista.AddRange(Create(dzien).FindAll(r => !CzyAktowy(r.Numer)));
            return lista;
        }

        /// <summary>
        /// The kinds in force on the day; only those that are no deeds when nieaktowe is set.
        /// </summary>
        public static ListaDostepnychRodzajow Create(DateTime dzien, bool nieaktowe)
        {
            return nieaktowe ? CreateNieAktowe(dzien) : Create(dzien);
        }

        /// <summary>
        /// Whether a main kind of this statistics number makes the entry a notarial deed: the
        /// kinds of the first section (1xx) are deeds.
        /// </summary>
        public static bool CzyAktowy(int numer)
        {
            return numer / 100 == 1;
        }
    }
}

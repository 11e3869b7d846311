using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The tax rates, in list order.
    /// </summary>
    public class PodatekStawkiDBLista : List<PodatekStawkiDaneDB>
    {
        /// <summary>
        /// Reads ile rates from position od; with tylkoAktywne only the offered ones, and the rate
        /// idStawki as well even when it is no longer offered.
        /// </summary>
        public void Read(int od, int ile, bool tylkoAktywne, int idStawki = 0)
        {
            Clear();
            DataTable wynik = BD.SExQueryDT("SELECT * FROM stawka_podatku" + (tylkoAktywne ? " WHERE aktywna=1 OR id_stawki=@p2" : "") +
                " ORDER BY lp LIMIT @p0, @p1", od, ile, idStawki);
            foreach (DataRow wiersz in wynik.Rows)
                Add(new PodatekStawkiDaneDB(wiersz));
        }
    }
}

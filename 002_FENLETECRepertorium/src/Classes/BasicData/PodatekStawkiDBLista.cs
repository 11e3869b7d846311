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
        public PodatekStawkiDBLista()
        {
        }

        public PodatekStawkiDBLista(List<PodatekStawkiDane> stawki)
        {
            foreach (PodatekStawkiDane stawka in stawki)
                Add(new PodatekStawkiDaneDB(stawka));
        }

        /// <summary>
        /// Deletes the saved rates of the list.
        /// </summary>
        public void Delete()
        {
            foreach (PodatekStawkiDaneDB stawka in this)
                BD.SExNonQuery("DELETE FROM stawka_podatku WHERE id_stawki=@p0", stawka.Dane.IdStawki);
        }

        /// <summary>
        /// Stores the rates in list order; a new rate (id 0) gets its id from the table.
        /// </summary>
        public void Save()
        {
            for (int i = 0; i < Count; i++)
            {
                PodatekStawkiDane dane = this[i].Dane;
                dane.Lp = i + 1;
                BD.SExNonQuery("INSERT INTO stawka_podatku (id_stawki, lp, stawka, nazwa_skrocona, nazwa, aktywna) VALUES (NULLIF(@p0, 0), @p1, @p2, @p3, @p4, @p5) " +
                    "ON DUPLICATE KEY UPDATE lp=@p1, stawka=@p2, nazwa_skrocona=@p3, nazwa=@p4, aktywna=@p5", dane.IdStawki, dane.Lp, dane.Stawka, dane.NazwaSkrocona ?? "", dane.Nazwa ?? "", dane.Aktywna);
            }
        }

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

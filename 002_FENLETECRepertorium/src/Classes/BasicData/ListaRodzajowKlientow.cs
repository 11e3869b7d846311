/*
 * Loads the client groups from rodzaj_klienta, ordered by id, into RodzajKlienta items that have
 * only their id and name set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The client groups.
    /// </summary>
    public class ListaRodzajowKlientow : List<RodzajKlienta>
    {
        public static ListaRodzajowKlientow Create()
        {
            ListaRodzajowKlientow lista = new ListaRodzajowKlientow();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_rodzaju, nazwa FROM rodzaj_klienta ORDER BY id_rodzaju").Rows)
            {
                RodzajKlienta rodzaj = new RodzajKlienta();
                // Convert.ToInt32 throws if a stored id is null or outside the int range.
                rodzaj.IdGrupy = Convert.ToInt32(wiersz["id_rodzaju"]);
                rodzaj.Nazwa = wiersz["nazwa"].ToString();
                lista.Add(rodzaj);
            }
            return lista;
        }
    }
}

/*
 * Loads every stored transfer slip, newest first by id_przelewu, turning each row into a Przelew
 * through Przelew.Wczytaj; every call to Create queries again.
 */
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The saved transfer slips, the newest first.
    /// </summary>
    public class ListaPrzelewow : List<Przelew>
    {
        public static ListaPrzelewow Create()
        {
            ListaPrzelewow lista = new ListaPrzelewow();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM przelew ORDER BY id_przelewu DESC").Rows)
                lista.Add(Przelew.Wczytaj(wiersz));
            return lista;
        }
    }
}

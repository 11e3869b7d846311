using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The people of the office (table uslugodawca), in the order of their ids.
    /// </summary>
    public class ListaUslugodawcow : List<Uslugodawca>
    {
        public static ListaUslugodawcow Create()
        {
            ListaUslugodawcow lista = new ListaUslugodawcow();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_uslugodawcy FROM uslugodawca ORDER BY id_uslugodawcy").Rows)
                lista.Add(Uslugodawca.Create(Convert.ToInt64(wiersz["id_uslugodawcy"])));
            return lista;
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The notaries, deputies and clerks of the office, by id.
    /// </summary>
    public class ListaUslugodawcow : List<Uslugodawca>
    {
        public static ListaUslugodawcow Create()
        {
            ListaUslugodawcow lista = new ListaUslugodawcow();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_uslugodawcy FROM uslugodawca ORDER BY id_uslugodawcy").Rows)
                lista.Add(Uslugodawca.Create(Convert.ToInt64(wiersz[0])));
            return lista;
        }

        /// <summary>
        /// The one with this id, or an empty one.
        /// </summary>
        public Uslugodawca GetByID(long id)
        {
            return Find(u => u.IdUslugodawcy == id) ?? new Uslugodawca();
        }
    }
}

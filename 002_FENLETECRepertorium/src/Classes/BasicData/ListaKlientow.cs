using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using MySQLDriverCS;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A list of clients.
    /// </summary>
    public class ListaKlientow : List<Klient>
    {
        /// <summary>
        /// The clients of a query on the klient table.
        /// </summary>
        public static ListaKlientow Create(MySQLDataReader wynik)
        {
            ListaKlientow lista = new ListaKlientow();
            foreach (DataRow wiersz in wynik.GetSchemaTable().Rows)
            {
                Klient klient = new Klient();
                klient.Wczytaj(wiersz);
                lista.Add(klient);
            }
            return lista;
        }
    }
}

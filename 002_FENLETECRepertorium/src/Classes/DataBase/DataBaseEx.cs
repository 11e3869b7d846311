using System.Data;
using FENLETEC.DataBase;
using FENLETEC.DB;
using MySQLDriverCS;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// Queries on the program's shared connection (the one of BD), with the values as text.
    /// </summary>
    public static class DataBaseEx
    {
        public static MySQLDataReader Query(string zapytanie)
        {
            return BD.Wspolne.ExQuery(zapytanie);
        }

        /// <summary>
        /// Runs the statements in order and gives one reader for each.
        /// </summary>
        public static MySQLDataReader[] Query(string[] zapytania)
        {
            MySQLDataReader[] wyniki = new MySQLDataReader[zapytania.Length];
            for (int i = 0; i < zapytania.Length; i++)
                wyniki[i] = Query(zapytania[i]);
            return wyniki;
        }

        public static void Query(Queries zapytania)
        {
            Query(zapytania.ToArray());
        }

        public static DataSet QueryDs(string zapytanie)
        {
            DataSet wynik = new DataSet();
            wynik.Tables.Add(Query(zapytanie).GetSchemaTable());
            return wynik;
        }

        public static DataSet[] QueryDs(string[] zapytania)
        {
            DataSet[] wyniki = new DataSet[zapytania.Length];
            for (int i = 0; i < zapytania.Length; i++)
                wyniki[i] = QueryDs(zapytania[i]);
            return wyniki;
        }

        /// <summary>
        /// The first value of the result, or "" when there is no row.
        /// </summary>
        public static string QueryStr(string zapytanie)
        {
            return BD.SExQueryS(zapytanie);
        }
    }
}

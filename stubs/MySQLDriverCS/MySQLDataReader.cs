// Stand-in for the reader of MySQLDriverCS (third-party, served by no registry), written from the
// program's calls. It reads a MySql.Data result at once and keeps every value as the text the
// server sends (binary columns stay bytes, NULL stays DBNull); GetSchemaTable returns those rows,
// which is how the program reads it.
using System;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MySql.Data.Types;

namespace MySQLDriverCS
{
    public class MySQLDataReader
    {
        private readonly DataTable dane = new DataTable();
        private int wiersz = -1;

        public MySQLDataReader(DbDataReader reader)
        {
            using (reader)
            {
                for (int i = 0; i < reader.FieldCount; i++)
                    dane.Columns.Add(reader.GetName(i), reader.GetFieldType(i) == typeof(byte[]) ? typeof(byte[]) : typeof(string));
                while (reader.Read())
                {
                    object[] wartosci = new object[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                        wartosci[i] = Tekst(reader.GetValue(i), reader.GetDataTypeName(i));
                    dane.Rows.Add(wartosci);
                }
            }
        }

        private static object Tekst(object wartosc, string typ)
        {
            if (wartosc is DBNull || wartosc is byte[] || wartosc is string)
                return wartosc;
            if (wartosc is MySqlDateTime)
            {
                MySqlDateTime data = (MySqlDateTime)wartosc;
                if (!data.IsValidDateTime)
                    return typ == "DATE" ? "0000-00-00" : "0000-00-00 00:00:00";
                wartosc = data.GetDateTime();
            }
            if (wartosc is DateTime)
                return ((DateTime)wartosc).ToString(typ == "DATE" ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return Convert.ToString(wartosc, CultureInfo.InvariantCulture);
        }

        public bool Read()
        {
            return ++wiersz < dane.Rows.Count;
        }

        public object this[string kolumna]
        {
            get { return dane.Rows[wiersz][kolumna]; }
        }

        public DataTable GetSchemaTable()
        {
            return dane;
        }

        /// <summary>
        /// The result was read at once; nothing is left open.
        /// </summary>
        public void Close()
        {
        }
    }
}

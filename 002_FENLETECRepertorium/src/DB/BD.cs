using System;
using System.Data;
using FENLETEC.Classes.Configuration;
using MySql.Data.MySqlClient;
using MySQLDriverCS;

namespace FENLETEC.DB
{
    /// <summary>
    /// A connection to the register's MariaDB database. The static members run on the program's
    /// one shared connection, opened from the settings by Polacz, so the statements of a batch and
    /// the user variables they pass stay on one session. Values come back as the server's text.
    /// </summary>
    public sealed class BD : IDisposable
    {
        private static BD wspolne;
        private readonly MySqlConnection polaczenie;

        public BD(string ip, string baza, string user, string password)
        {
            MySqlConnectionStringBuilder opis = new MySqlConnectionStringBuilder();
            opis.Server = ip;
            opis.Database = baza;
            opis.UserID = user;
            opis.Password = password;
            opis.CharacterSet = "utf8mb4";
            opis.SslMode = MySqlSslMode.Disabled;
            opis.AllowUserVariables = true;
            opis.TreatTinyAsBoolean = false;
            opis.AllowZeroDateTime = true;
            opis.Pooling = false;
            polaczenie = new MySqlConnection(opis.ConnectionString);
            polaczenie.Open();
        }

        /// <summary>
        /// Opens the shared connection with the address and login from the settings.
        /// </summary>
        public static void Polacz()
        {
            if (wspolne != null)
                wspolne.Dispose();
            wspolne = new BD(RepertoriumConfiguration.IP, RepertoriumConfiguration.Baza, RepertoriumConfiguration.Uzytkownik, RepertoriumConfiguration.Haslo);
        }

        /// <summary>
        /// The shared connection, opened on first use.
        /// </summary>
        internal static BD Wspolne
        {
            get
            {
                if (wspolne == null)
                    Polacz();
                return wspolne;
            }
        }

        /// <summary>
        /// Runs a statement; the values are passed as the parameters @p0, @p1, ...
        /// </summary>
        internal MySQLDataReader ExQuery(string sql, params object[] wartosci)
        {
            using (MySqlCommand polecenie = Polecenie(sql, wartosci))
                return new MySQLDataReader(polecenie.ExecuteReader());
        }

        public int ExNonQuery(string sql, params object[] wartosci)
        {
            using (MySqlCommand polecenie = Polecenie(sql, wartosci))
                return polecenie.ExecuteNonQuery();
        }

        private MySqlCommand Polecenie(string sql, object[] wartosci)
        {
            MySqlCommand polecenie = new MySqlCommand(sql, polaczenie);
            for (int i = 0; i < wartosci.Length; i++)
                polecenie.Parameters.AddWithValue("@p" + i, wartosci[i]);
            return polecenie;
        }

        public static DataTable SExQueryDT(string sql, params object[] wartosci)
        {
            return Wspolne.ExQuery(sql, wartosci).GetSchemaTable();
        }

        /// <summary>
        /// The first value of the result, or "" when there is no row.
        /// </summary>
        public static string SExQueryS(string sql, params object[] wartosci)
        {
            DataTable wynik = SExQueryDT(sql, wartosci);
            return wynik.Rows.Count > 0 && wynik.Columns.Count > 0 ? wynik.Rows[0][0].ToString() : "";
        }

        public static int SExNonQuery(string sql, params object[] wartosci)
        {
            return Wspolne.ExNonQuery(sql, wartosci);
        }

        /// <summary>
        /// Binds the values to session variables at once, through parameters, and returns their
        /// names for statement text that is run later on the shared connection, as the Save
        /// methods that return statements need.
        /// </summary>
        public static string[] Zmienne(params object[] wartosci)
        {
            string[] nazwy = new string[wartosci.Length];
            if (wartosci.Length == 0)
                return nazwy;
            string[] przypisania = new string[wartosci.Length];
            for (int i = 0; i < wartosci.Length; i++)
            {
                nazwy[i] = "@z" + (++licznikZmiennych);
                przypisania[i] = nazwy[i] + "=@p" + i;
            }
            SExNonQuery("SET " + string.Join(", ", przypisania), wartosci);
            return nazwy;
        }

        private static long licznikZmiennych;

        public void Dispose()
        {
            polaczenie.Dispose();
        }
    }
}

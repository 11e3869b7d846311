using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A saved transfer slip (table przelew): its name, its kind (the class name of its panel:
    /// Bankowy, PrzelewUS, PrzelewZUS), the typed fields k00..k14 and the day it was saved, k20.
    /// </summary>
    public class Przelew
    {
        public long id;
        public string nazwa = "", typ = "";
        public string k00 = "", k01 = "", k02 = "", k03 = "", k04 = "", k05 = "", k06 = "", k07 = "",
            k08 = "", k09 = "", k10 = "", k11 = "", k12 = "", k13 = "", k14 = "", k20 = "";

        private static readonly string[] Pola = { "nazwa", "typ", "k00", "k01", "k02", "k03", "k04", "k05", "k06", "k07",
            "k08", "k09", "k10", "k11", "k12", "k13", "k14", "k20" };

        internal static Przelew Wczytaj(DataRow wiersz)
        {
            Przelew przelew = new Przelew();
            przelew.id = Convert.ToInt64(wiersz["id_przelewu"]);
            foreach (string pole in Pola)
                typeof(Przelew).GetField(pole).SetValue(przelew, wiersz[pole].ToString());
            return przelew;
        }

        /// <summary>
        /// The slip saved last.
        /// </summary>
        public static Przelew CreateOstatni()
        {
            DataTable wynik = BD.SExQueryDT("SELECT * FROM przelew ORDER BY id_przelewu DESC LIMIT 1");
            return wynik.Rows.Count > 0 ? Wczytaj(wynik.Rows[0]) : null;
        }

        /// <summary>
        /// The statement that stores the slip: a new one when it has no id yet.
        /// </summary>
        public string Save()
        {
            object[] wartosci = new object[Pola.Length];
            for (int i = 0; i < Pola.Length; i++)
                wartosci[i] = typeof(Przelew).GetField(Pola[i]).GetValue(this);
            string[] zmienne = BD.Zmienne(wartosci);
            if (id == 0)
                return "INSERT INTO przelew (" + string.Join(", ", Pola) + ") VALUES (" + string.Join(", ", zmienne) + ")";
            string[] przypisania = new string[Pola.Length];
            for (int i = 0; i < Pola.Length; i++)
                przypisania[i] = Pola[i] + "=" + zmienne[i];
            return "UPDATE przelew SET " + string.Join(", ", przypisania) + " WHERE id_przelewu=" + BD.Zmienne(id)[0];
        }

        public string Delete()
        {
            return "DELETE FROM przelew WHERE id_przelewu=" + BD.Zmienne(id)[0];
        }
    }
}

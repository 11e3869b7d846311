using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The people of the office, for pickers bound to IdUslugodawcy and NazwaId.
    /// </summary>
    public class UslugodawcaListLite : List<UslugodawcaDaneLite>
    {
        public void Read()
        {
            Clear();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_uslugodawcy, imie, nazwisko FROM uslugodawca ORDER BY id_uslugodawcy").Rows)
            {
                UslugodawcaDaneLite dane = new UslugodawcaDaneLite();
                dane.IdUslugodawcy = Convert.ToInt64(wiersz["id_uslugodawcy"]);
                dane.Imie = wiersz["imie"].ToString();
                dane.Nazwisko = wiersz["nazwisko"].ToString();
                dane.Nazwa = (dane.Imie + " " + dane.Nazwisko).Trim();
                Add(dane);
            }
        }

        public string ValueMemberString()
        {
            return "IdUslugodawcy";
        }

        public string DisplayMemberString()
        {
            return "NazwaId";
        }
    }
}

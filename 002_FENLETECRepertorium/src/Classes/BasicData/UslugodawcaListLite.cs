using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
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

        /// <summary>
        /// Fills a picker with the people, each its own copy; the first one chosen when asked.
        /// </summary>
        public void Populate(ComboBox lista, bool wybierzPierwszy)
        {
            lista.Items.Clear();
            lista.DisplayMember = DisplayMemberString();
            foreach (UslugodawcaDaneLite dane in this)
                lista.Items.Add(dane.Clone());
            if (wybierzPierwszy && lista.Items.Count > 0)
                lista.SelectedIndex = 0;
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

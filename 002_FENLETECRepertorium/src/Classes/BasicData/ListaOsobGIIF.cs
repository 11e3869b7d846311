/*
 * Loads the GIIF representatives of one office from osoba_giif and builds statements that replace
 * them. Create remembers the office id, and Save deletes every row of that office before inserting
 * one row per person in the list.
 */
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// The GIIF representatives of one notary's office.
    /// </summary>
    public class ListaOsobGIIF : List<OsobaGIIF>
    {
        private long idUslugodawcy;

        public static ListaOsobGIIF Create(long idUslugodawcy)
        {
            ListaOsobGIIF lista = new ListaOsobGIIF();
            lista.idUslugodawcy = idUslugodawcy;
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT * FROM osoba_giif WHERE id_uslugodawcy=@p0", idUslugodawcy).Rows)
                lista.Add(new OsobaGIIF { IdUslugodawcy = idUslugodawcy, Imie = wiersz["imie"].ToString(), Nazwisko = wiersz["nazwisko"].ToString(), Stanowisko = wiersz["stanowisko"].ToString() });
            return lista;
        }

        /// <summary>
        /// The statements that replace the office's representatives with those of the list.
        /// </summary>
        public Queries Save()
        {
            // The delete uses the id Create stored, while each insert uses the person's own
            // IdUslugodawcy, which Create set to that same id.
            Queries zapytania = new Queries("DELETE FROM osoba_giif WHERE id_uslugodawcy=" + BD.Zmienne(idUslugodawcy)[0]);
            foreach (OsobaGIIF osoba in this)
                zapytania.Add("INSERT INTO osoba_giif (id_uslugodawcy, imie, nazwisko, stanowisko) VALUES (" + string.Join(", ", BD.Zmienne(osoba.IdUslugodawcy, osoba.Imie, osoba.Nazwisko, osoba.Stanowisko)) + ")");
            return zapytania;
        }
    }
}

using System;
using FENLETEC.DB;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// Stores a GIIF file's state in giif_plik, and on the cards written to it (karta_transakcji.typ_xml).
    /// </summary>
    public class GiifPlikiDaneDB
    {
        public GiifPlikiDane Dane = new GiifPlikiDane();

        public void Save()
        {
            BD.SExNonQuery("REPLACE INTO giif_plik (plik, typ, data_podpisania, data_wyslania) VALUES (@p0, @p1, @p2, @p3)",
                Dane.Plik, Dane.Typ.ToString(), Data(Dane.DataPodpisania), Data(Dane.DataWyslania));
            BD.SExNonQuery("UPDATE karta_transakcji SET typ_xml=@p0 WHERE transmisja=@p1", Dane.Typ.ToString(), Dane.Plik);
        }

        /// <summary>
        /// No date is stored as NULL.
        /// </summary>
        private static object Data(DateTime data)
        {
            return data == DateTime.MinValue ? null : (object)data;
        }
    }
}

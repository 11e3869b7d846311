using System.Collections.Generic;
using FENLETEC.Classes.BasicData;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The GIIF files written at once, one for each group of cards.
    /// </summary>
    public class GiifPlikiList : List<GiifPlikiDane>
    {
        /// <summary>
        /// Adds the file of a group; a group without cards has no file.
        /// </summary>
        public void Add(string plik, ListaKartTransakcji karty, TypPlikuGiiF typ)
        {
            if (karty.Count > 0)
                Add(new GiifPlikiDane { Plik = plik, Typ = typ });
        }

        /// <summary>
        /// Stores the files' states.
        /// </summary>
        public void DBUpdateTyp()
        {
            foreach (GiifPlikiDane plik in this)
                new GiifPlikiDaneDB { Dane = plik }.Save();
        }
    }
}

using System;
using System.Collections.Generic;
using System.Data;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A register entry with the copies (wypisy) issued of it; each copy is a register entry of
    /// its own, linked in powiazanie_czynnosc_wypis.
    /// </summary>
    public class CzynnoscRepertoriumZWypisami : Czynnosc
    {
        public List<WypisCzynnosciRepertorium> Wypisy = new List<WypisCzynnosciRepertorium>();

        public CzynnoscRepertoriumZWypisami()
        {
        }

        public CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami wzor)
            : this(wzor, true)
        {
        }

        /// <summary>
        /// A copy; without zachowajId it is a new entry and takes no copies along.
        /// </summary>
        public CzynnoscRepertoriumZWypisami(CzynnoscRepertoriumZWypisami wzor, bool zachowajId)
            : base(wzor, zachowajId)
        {
            if (zachowajId)
                Wypisy.AddRange(wzor.Wypisy);
        }

        /// <summary>
        /// The entry with this id, without its copies (see InitWypisy), or null.
        /// </summary>
        public static CzynnoscRepertoriumZWypisami Create(long id)
        {
            CzynnoscRepertoriumZWypisami czynnosc = new CzynnoscRepertoriumZWypisami();
            return czynnosc.Wczytaj(id) ? czynnosc : null;
        }

        /// <summary>
        /// Reads the copies issued of the entry.
        /// </summary>
        public void InitWypisy()
        {
            Wypisy.Clear();
            foreach (DataRow wiersz in BD.SExQueryDT("SELECT id_wypisu FROM powiazanie_czynnosc_wypis WHERE id_czynnosci=@p0 ORDER BY id_wypisu", Dane.IdCzynnosci).Rows)
            {
                WypisCzynnosciRepertorium wypis = WypisCzynnosciRepertorium.Create(Convert.ToInt64(wiersz["id_wypisu"]));
                if (wypis != null)
                    Wypisy.Add(wypis);
            }
        }

        /// <summary>
        /// The statements that store the entry, then each copy with its link; the copies' fees are
        /// totalled with the entry's.
        /// </summary>
        public override string Save(OstatnieId lastId)
        {
            List<string> polecenia = new List<string>();
            Zapisz(lastId, polecenia);
            foreach (WypisCzynnosciRepertorium wypis in Wypisy)
            {
                wypis.Dane.RodzinaOplat = Dane.RodzinaOplat;
                wypis.Zapisz(lastId, polecenia);
                string powiazanie = Wartosci(Dane.IdCzynnosci, wypis.Dane.IdCzynnosci);
                polecenia.Add("DELETE FROM powiazanie_czynnosc_wypis WHERE (id_czynnosci, id_wypisu) = (" + powiazanie + ")");
                polecenia.Add("INSERT INTO powiazanie_czynnosc_wypis (id_czynnosci, id_wypisu) VALUES (" + powiazanie + ")");
            }
            return string.Join(";\n", polecenia);
        }
    }
}

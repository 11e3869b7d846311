using System;
using System.Data;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// A party as frozen on a register entry (table klient_archiwum).
    /// </summary>
    public class KlientArchiwum
    {
        public long IdKlienta { get; set; }
        public string Imie { get; set; }
        public string Nazwisko { get; set; }
        public string Nazwa { get; set; }
        public string Opis { get; set; }

        public KlientArchiwum()
        {
            Imie = Nazwisko = Nazwa = Opis = "";
        }

        public KlientArchiwum(DataRow wiersz)
        {
            IdKlienta = Convert.ToInt64(wiersz["id_klienta"]);
            Imie = wiersz["imie"].ToString();
            Nazwisko = wiersz["nazwisko"].ToString();
            Nazwa = wiersz["nazwa"].ToString();
            Opis = wiersz["opis"].ToString();
        }

        public KlientArchiwum Kopia()
        {
            return (KlientArchiwum)MemberwiseClone();
        }
    }
}

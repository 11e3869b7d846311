using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The register's counters, one row of the table ostatnie_id: the register day, the next
    /// register, deed and invoice numbers, and the next ids of entries, archived parties and GIIF cards. Load opens a transaction on the shared connection and
    /// holds the row; Save writes it and commits what was done since; Abort rolls back what was
    /// not saved.
    /// </summary>
    public class OstatnieId
    {
        public long NumerRepertorium { get; set; }
        public long NumerAktu { get; set; }
        public long NumerFaktury { get; set; }
        public DateTime DataRepertorium { get; set; }
        public long IdCzynnosci { get; set; }
        public long IdKlienta { get; set; }
        public long IdKarty { get; set; }

        public OstatnieId() : this(true)
        {
        }

        /// <param name="wczytaj">read the row at once</param>
        public OstatnieId(bool wczytaj)
        {
            if (wczytaj)
                Wczytaj("");
        }

        public static OstatnieId CurrentData()
        {
            return new OstatnieId();
        }

        private void Wczytaj(string blokada)
        {
            DataRow wiersz = BD.SExQueryDT("SELECT * FROM ostatnie_id" + blokada).Rows[0];
            NumerRepertorium = Convert.ToInt64(wiersz["numer_repertorium"]);
            NumerAktu = Convert.ToInt64(wiersz["numer_aktu"]);
            NumerFaktury = Convert.ToInt64(wiersz["numer_faktury"]);
            DataRepertorium = Convertions.DateMToR(wiersz["data_repertorium"].ToString());
            IdCzynnosci = Convert.ToInt64(wiersz["id_czynnosci"]);
            IdKlienta = Convert.ToInt64(wiersz["id_klienta"]);
            IdKarty = Convert.ToInt64(wiersz["id_karty"]);
        }

        public void Load()
        {
            BD.SExNonQuery("START TRANSACTION");
            Wczytaj(" FOR UPDATE");
        }

        public void Save()
        {
            BD.SExNonQuery("UPDATE ostatnie_id SET numer_repertorium=@p0, numer_aktu=@p1, numer_faktury=@p2, data_repertorium=@p3, " +
                "id_czynnosci=@p4, id_klienta=@p5, id_karty=@p6", NumerRepertorium, NumerAktu, NumerFaktury, DataRepertorium.Date, IdCzynnosci, IdKlienta, IdKarty);
            BD.SExNonQuery("COMMIT");
        }

        public void Abort()
        {
            BD.SExNonQuery("ROLLBACK");
        }

        /// <summary>
        /// Moves the entry id counter past the id just used; Save writes it.
        /// </summary>
        public void UpdateIdCzynnosci()
        {
            IdCzynnosci++;
        }

        /// <summary>
        /// Moves the invoice counter past the number just used; Save writes it.
        /// </summary>
        public void UpdateNumerFaktury()
        {
            NumerFaktury++;
        }

        /// <summary>
        /// The number of the last invoice issued, ordinary or correcting ("17/2026", "K3/2026").
        /// </summary>
        public static string OstatniNumerFaktury()
        {
            return OstatniNumer("", "");
        }

        /// <summary>
        /// The number of the last correcting invoice.
        /// </summary>
        public static string OstatniNumerFakturyKor()
        {
            return OstatniNumer(" WHERE numer_faktury LIKE 'K%'", "K");
        }

        /// <summary>
        /// The number of the last ordinary invoice.
        /// </summary>
        public static string OstatniNumerFakturyBezKor()
        {
            return OstatniNumer(" WHERE numer_faktury NOT LIKE 'K%'", "");
        }

        /// <summary>
        /// The number of the newest invoice that fits the condition. With none, the number before
        /// the first of the series in the register year: the one before the invoice counter
        /// ("0/2026" when it is 1), or "K0/2026" for the corrections (seria "K").
        /// </summary>
        private static string OstatniNumer(string warunek, string seria)
        {
            string numer = BD.SExQueryS("SELECT numer_faktury FROM faktura" + warunek + " ORDER BY id_faktury DESC LIMIT 1");
            if (numer.Length > 0)
                return numer;
            OstatnieId licznik = CurrentData();
            return seria + (seria.Length > 0 ? 0 : licznik.NumerFaktury - 1) + "/" + licznik.DataRepertorium.Year;
        }
    }
}

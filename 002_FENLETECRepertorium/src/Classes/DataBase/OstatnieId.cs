using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The register's counters, one row of the table ostatnie_id: the register day, the next
    /// register, deed and invoice numbers, and the next ids of entries and archived parties. Load opens a transaction on the shared connection and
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
        }

        public void Load()
        {
            BD.SExNonQuery("START TRANSACTION");
            Wczytaj(" FOR UPDATE");
        }

        public void Save()
        {
            BD.SExNonQuery("UPDATE ostatnie_id SET numer_repertorium=@p0, numer_aktu=@p1, numer_faktury=@p2, data_repertorium=@p3, " +
                "id_czynnosci=@p4, id_klienta=@p5", NumerRepertorium, NumerAktu, NumerFaktury, DataRepertorium.Date, IdCzynnosci, IdKlienta);
            BD.SExNonQuery("COMMIT");
        }

        public void Abort()
        {
            BD.SExNonQuery("ROLLBACK");
        }
    }
}

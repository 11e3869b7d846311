using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.DataBase
{
    /// <summary>
    /// The register's counters, one row of the table ostatnie_id: the register day and the next
    /// register, deed and invoice numbers. Load opens a transaction on the shared connection and
    /// holds the row; Save writes it and commits what was done since; Abort rolls back what was
    /// not saved.
    /// </summary>
    public class OstatnieId
    {
        public long NumerRepertorium { get; set; }
        public long NumerAktu { get; set; }
        public long NumerFaktury { get; set; }
        public DateTime DataRepertorium { get; set; }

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
            DataRow wiersz = BD.SExQueryDT("SELECT numer_repertorium, numer_aktu, numer_faktury, data_repertorium FROM ostatnie_id" + blokada).Rows[0];
            NumerRepertorium = Convert.ToInt64(wiersz["numer_repertorium"]);
            NumerAktu = Convert.ToInt64(wiersz["numer_aktu"]);
            NumerFaktury = Convert.ToInt64(wiersz["numer_faktury"]);
            DataRepertorium = Convertions.DateMToR(wiersz["data_repertorium"].ToString());
        }

        public void Load()
        {
            BD.SExNonQuery("START TRANSACTION");
            Wczytaj(" FOR UPDATE");
        }

        public void Save()
        {
            BD.Wspolne.ExNonQuery("UPDATE ostatnie_id SET numer_repertorium=@p0, numer_aktu=@p1, numer_faktury=@p2, data_repertorium=@p3",
                NumerRepertorium, NumerAktu, NumerFaktury, DataRepertorium.Date);
            BD.SExNonQuery("COMMIT");
        }

        public void Abort()
        {
            BD.SExNonQuery("ROLLBACK");
        }
    }
}

using System;
using System.Data;
using FENLETEC.DB;

namespace FENLETEC.Classes.BasicData
{
    /// <summary>
    /// A notary's GIIF counters for a day (table dane_karty_notariusza): the next registration
    /// number and file number of the day, and the notary's next free sheet number. Load opens a
    /// transaction and holds the row; Save writes it and commits; Abort rolls back.
    /// </summary>
    public class DaneKartyNotariusza
    {
        private long idUslugodawcy;
        private DateTime data;

        public long NumerRejestracji { get; set; }
        public int NumerPliku { get; private set; }
        public int NumerKarty { get; private set; }

        /// <summary>
        /// The next registration number of the day.
        /// </summary>
        public static long PobierzNumerRejestracji(DateTime data, long idUslugodawcy)
        {
            DaneKartyNotariusza dane = new DaneKartyNotariusza();
            dane.Wczytaj(data, idUslugodawcy, "");
            return dane.NumerRejestracji;
        }

        /// <summary>
        /// The next unused file number of the day.
        /// </summary>
        public static int PobierzNumerPliku(DateTime data, long idUslugodawcy)
        {
            DaneKartyNotariusza dane = new DaneKartyNotariusza();
            dane.Wczytaj(data, idUslugodawcy, "");
            return dane.NumerPliku;
        }

        private void Wczytaj(DateTime data, long idUslugodawcy, string blokada)
        {
            this.data = data.Date;
            this.idUslugodawcy = idUslugodawcy;
            DataTable wynik = BD.SExQueryDT("SELECT * FROM dane_karty_notariusza WHERE id_uslugodawcy=@p0 AND data=@p1" + blokada, idUslugodawcy, this.data);
            NumerRejestracji = wynik.Rows.Count > 0 ? Convert.ToInt64(wynik.Rows[0]["numer_rejestracji"]) : 1;
            NumerPliku = wynik.Rows.Count > 0 ? Convert.ToInt32(wynik.Rows[0]["numer_pliku"]) : 1;
            NumerKarty = Math.Max(1, Convert.ToInt32("0" + BD.SExQueryS("SELECT MAX(numer_karty) FROM dane_karty_notariusza WHERE id_uslugodawcy=@p0" + blokada, idUslugodawcy)));
        }

        public void Load(DateTime data, long idUslugodawcy)
        {
            BD.SExNonQuery("START TRANSACTION");
            Wczytaj(data, idUslugodawcy, " FOR UPDATE");
        }

        public void DecrementNumerRejestracji()
        {
            NumerRejestracji--;
        }

        public void UpdateNumerPliku(int n)
        {
            NumerPliku += n;
        }

        public void UpdateNumerKarty(int n)
        {
            NumerKarty += n;
        }

        public void Save()
        {
            BD.SExNonQuery("REPLACE INTO dane_karty_notariusza (id_uslugodawcy, data, numer_rejestracji, numer_pliku, numer_karty) VALUES (@p0, @p1, @p2, @p3, @p4)",
                idUslugodawcy, data, NumerRejestracji, NumerPliku, NumerKarty);
            BD.SExNonQuery("COMMIT");
        }

        public void Abort()
        {
            BD.SExNonQuery("ROLLBACK");
        }
    }
}

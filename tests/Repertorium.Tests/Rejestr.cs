/*
 * Reads the ostatnie_id counters before a test writes to the register and makes sure the test
 * notary row exists. Dispose then deletes every row at or past those counters and writes the
 * counters back. A test therefore does all its inserts inside one using block around a Rejestr.
 */
using System;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;

namespace Repertorium.Tests
{
    /// <summary>
    /// The register as a test finds it, with a notary of the office added; on Dispose the entries
    /// made since, their rows and the counters are put back.
    /// </summary>
    internal sealed class Rejestr : IDisposable
    {
        /// <summary>
        /// Fixed id of the test notary; REPLACE lets the constructor succeed even when a row with
        /// this id is already there.
        /// </summary>
        public const long Notariusz = 900001;
        private readonly OstatnieId przed;

        public Rejestr()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
            // Must be read before any insert, because Dispose deletes upward from exactly these
            // ids.
            przed = OstatnieId.CurrentData();
            BD.SExNonQuery("REPLACE INTO uslugodawca (id_uslugodawcy, imie, nazwisko) VALUES (@p0, 'Anna', 'Testowa')", Notariusz);
        }

        public long PierwszeId
        {
            get { return przed.IdCzynnosci; }
        }

        public void Dispose()
        {
            BD.Polacz();
            // Fee and link tables are cleared before czynnosc, and powiazanie_kt_ka before
            // karta_transakcji, so no row is left pointing at a deleted deed or card.
            foreach (string tabela in new[] { "oplata", "powiazanie_czynnosc_rodzaj", "powiazanie_czynnosc_klient", "powiazanie_czynnosc_wypis", "czynnosc" })
                BD.SExNonQuery("DELETE FROM " + tabela + " WHERE id_czynnosci >= @p0", przed.IdCzynnosci);
            BD.SExNonQuery("DELETE FROM klient_archiwum WHERE id_klienta >= @p0", przed.IdKlienta);
            BD.SExNonQuery("DELETE FROM powiazanie_kt_ka WHERE id_karty >= @p0", przed.IdKarty);
            BD.SExNonQuery("DELETE FROM karta_transakcji WHERE id_karty >= @p0", przed.IdKarty);
            BD.SExNonQuery("DELETE FROM dane_karty_notariusza WHERE id_uslugodawcy = @p0", Notariusz);
            BD.SExNonQuery("DELETE FROM uslugodawca WHERE id_uslugodawcy = @p0", Notariusz);
            // Puts every counter back to the snapshot, so the numbers the test used are handed out
            // again next time.
            BD.SExNonQuery("UPDATE ostatnie_id SET numer_repertorium=@p0, numer_aktu=@p1, id_czynnosci=@p2, id_klienta=@p3, id_karty=@p4",
                przed.NumerRepertorium, przed.NumerAktu, przed.IdCzynnosci, przed.IdKlienta, przed.IdKarty);
        }
    }
}

/*
 * Checks the database layer on its own. A batch of queries must share one session, so a user
 * variable set by one statement is seen by the next. OstatnieId must keep counter changes only
 * when saved and roll back on Abort. OplatySymList must sum fees per day over registered deeds
 * only. Rows use fixed ids from 900001 up and are removed in finally blocks.
 */
using System;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DataBase;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Repertorium.Tests
{
    public class DataBaseTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so configuration and connection are set up
        /// before every one.
        /// </summary>
        public DataBaseTests()
        {
            RepertoriumConfiguration.Load();
            BD.Polacz();
        }

        [Fact]
        public void BatchPassesUserVariableBetweenStatements()
        {
            try
            {
                BD.SExNonQuery("INSERT INTO faktura (id_faktury, numer_faktury) VALUES (900001, 'T1/2026')");
                // After the insert above, MAX(id_faktury) + 1 is 900002, provided no higher id
                // exists. The batch's INSERT sees @id only if both statements run in the same
                // session.
                Queries batch = new Queries("SELECT @id:=IFNULL(MAX(id_faktury)+1,'1') FROM faktura");
                batch.Add("INSERT INTO faktura (id_faktury, numer_faktury) VALUES (@id, 'T2/2026')");
                DataBaseEx.Query(batch);
                Assert.Equal("T2/2026", BD.SExQueryS("SELECT numer_faktury FROM faktura WHERE id_faktury = 900002"));
            }
            finally
            {
                BD.SExNonQuery("DELETE FROM faktura WHERE id_faktury >= 900001");
            }
        }

        [Fact]
        public void CountersAreSavedOnSaveAndKeptOnAbort()
        {
            OstatnieId przed = OstatnieId.CurrentData();
            OstatnieId zmiana = new OstatnieId(false);
            // Between Load and Abort, other statements on the connection are undone too. The
            // invoice 900003 inserted here is gone after Abort, just like the counter change.
            zmiana.Load();
            zmiana.NumerFaktury = przed.NumerFaktury + 10;
            BD.SExNonQuery("INSERT INTO faktura (id_faktury, numer_faktury) VALUES (900003, 'T3/2026')");
            zmiana.Abort();
            Assert.Equal(przed.NumerFaktury, OstatnieId.CurrentData().NumerFaktury);
            Assert.Equal("0", DataBaseEx.QueryStr("SELECT COUNT(*) FROM faktura WHERE id_faktury = 900003"));

            zmiana.Load();
            zmiana.NumerFaktury = przed.NumerFaktury + 10;
            zmiana.DataRepertorium = new DateTime(2026, 2, 3);
            // Abort after Save leaves the saved values in place.
            zmiana.Save();
            zmiana.Abort();
            OstatnieId po = OstatnieId.CurrentData();
            Assert.Equal(przed.NumerFaktury + 10, po.NumerFaktury);
            Assert.Equal(new DateTime(2026, 2, 3), po.DataRepertorium);

            // The counters are put back, but only if the asserts above have passed.
            po.Load();
            po.NumerFaktury = przed.NumerFaktury;
            po.DataRepertorium = przed.DataRepertorium;
            po.Save();
        }

        [Fact]
        public void DailyFeeSumsCountOnlyRegisteredDeedsOfTheRange()
        {
            try
            {
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status) VALUES " +
                    "(900001, '1/2031', '2031-01-02', 'ARCHIWUM'), (900002, '2/2031', '2031-01-02', 'DZISIEJSZY'), " +
                    "(900003, '3/2031', '2031-01-02', 'SZABLON'), (900004, '4/2031', '2031-01-03', 'ARCHIWUM'), " +
                    "(900005, '5/2031', '2031-01-04', 'ARCHIWUM')");
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, oplata_sadowa, podatek_vat) VALUES " +
                    "(900001, 100.50, 23), (900002, 200, 46), (900003, 1000, 1), (900004, 5, 0), (900005, 7, 0)");
                OplatySymList lista = new OplatySymList();
                // The range is 2 to 3 January. 900005 on the 4th is not read, and 900003 is a
                // template. Day 1 is therefore 100.50 + 200 = 300.5 with VAT 23 + 46 = 69, and the
                // month's sum adds 5 from the 3rd to give 305.5.
                lista.ReadFromDB(new DateTime(2031, 1, 2), new DateTime(2031, 1, 3));
                Assert.Equal(2, lista.Count);
                Assert.Equal(new DateTime(2031, 1, 2), lista[0].Data);
                Assert.Equal(300.5, lista[0].OplataSadowa);
                Assert.Equal(69, lista[0].PodatekVAT);
                Assert.Equal(305.5, lista.GetSum(new DateTime(2031, 1, 1), new DateTime(2031, 1, 31)).OplataSadowa);

                // Reading by numbers replaces the list. 2/2031 to 4/2031 keeps 200 and 5, and the
                // template 3/2031 is again left out.
                lista.ReadFromDB("2/2031", "4/2031");
                Assert.Equal(200 + 5, lista.GetSum(new DateTime(2031, 1, 1), new DateTime(2031, 1, 31)).OplataSadowa);
            }
            finally
            {
                BD.SExNonQuery("DELETE FROM oplata WHERE id_czynnosci >= 900001");
                BD.SExNonQuery("DELETE FROM czynnosc WHERE id_czynnosci >= 900001");
            }
        }
    }
}

/*
 * Checks the RejNet XML files written by the Zestawienia view. Dane seeds a notary and five 1994
 * deeds, with their fees and kinds, under fixed ids and removes them again. Zapisz sets the
 * configuration and opens the MS-NOT-24 tab. It picks a date and steps the period back, fills and
 * confirms the dialog, and presses the export button. It then validates the file against the
 * schema kept in the program's resources and flattens it into a name-to-value map. The tests
 * compare fields for the half-year MS-NOT-24, the quarterly and yearly statistics, a refused NIP,
 * and an empty document.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Schema;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.Formularze;
using FENLETEC.Repertorium.Plugins.RejNETWeb;
using Xunit;

namespace Repertorium.Tests
{
    public class RejNetTests
    {
        /// <summary>
        /// Uses five consecutive deed ids, Id to Id + 4, and one notary id. Both the inserts and
        /// the deletes depend on this range.
        /// </summary>
        private const long Id = 1000013001, Notariusz = 900113;

        /// <summary>
        /// The office's notary and the deeds of 1994: a sale (act 1, January), a gift with an
        /// off-site act (act 2, February), a certification (no act, March), a bill protest (act 3,
        /// May) and a sale in August.
        /// </summary>
        private sealed class Dane : IDisposable
        {
            public Dane(string nip)
            {
                RepertoriumConfiguration.Load();
                // Clearing first removes rows left by an earlier run that stopped halfway, so the
                // fixed ids can be inserted again. Its BD.Polacz also opens the connection the
                // inserts use.
                Dispose();
                // The files carry the regon without dashes, as "012345678" in p2.
                BD.SExNonQuery("INSERT INTO uslugodawca (id_uslugodawcy, imie, nazwisko, NIP, regon) VALUES (@p0, 'Jan', 'Rejnetowy', @p1, '012-345-678')", Notariusz, nip);
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, numer_aktu, id_uslugodawcy) VALUES " +
                    "(@p0, 'A-1/1994', '1994-01-10', 'ARCHIWUM', 1, @p5), (@p1, 'A-2/1994', '1994-02-15', 'ARCHIWUM', 2, @p5), (@p2, 'A-3/1994', '1994-03-20', 'ARCHIWUM', 0, @p5), " +
                    "(@p3, 'A-4/1994', '1994-05-05', 'ARCHIWUM', 3, @p5), (@p4, 'A-5/1994', '1994-08-01', 'DZISIEJSZY', 4, @p5)", Id, Id + 1, Id + 2, Id + 3, Id + 4, Notariusz);
                // The columns are fee, gift tax, PCC, VAT and court fee. The yearly sums follow
                // from them: PCC is 2000 + 100 = 2100, and VAT is 230 + 460 + 11.5 + 69 + 161 =
                // 931.5.
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wynagrodzenie_notariusza, podatek_od_spadkow_i_darowizn, podatek_od_czynnosci_cywilnoprawnych, podatek_vat, oplata_sadowa) VALUES " +
                    "(@p0, 1000, 0, 2000, 230, 200), (@p1, 2000, 500, 0, 460, 0), (@p2, 50, 0, 0, 11.5, 0), (@p3, 300, 0, 0, 69, 0), (@p4, 700, 0, 100, 161, 0)", Id, Id + 1, Id + 2, Id + 3, Id + 4);
                // The second deed has two kinds: 2 is marked as main and 58 is not. That second
                // kind is the off-site act counted in February.
                BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_rodzaj (id_czynnosci, id_rodzaju, czy_nadrzedny) VALUES " +
                    "(@p0, 1, 1), (@p1, 2, 1), (@p1, 58, 0), (@p2, 57, 1), (@p3, 56, 1), (@p4, 1, 1)", Id, Id + 1, Id + 2, Id + 3, Id + 4);
            }

            public void Dispose()
            {
                BD.Polacz();
                // oplata and powiazanie_czynnosc_rodzaj rows carry the deed's id, and czynnosc
                // rows carry the notary's. They are therefore deleted in that order, with the
                // notary last.
                foreach (string tabela in new[] { "oplata", "powiazanie_czynnosc_rodzaj", "czynnosc" })
                    BD.SExNonQuery("DELETE FROM " + tabela + " WHERE id_czynnosci BETWEEN @p0 AND @p1", Id, Id + 4);
                BD.SExNonQuery("DELETE FROM uslugodawca WHERE id_uslugodawcy=@p0", Notariusz);
            }
        }

        /// <summary>
        /// Set by the message handler inside Zapisz and read by the tests after it returns. It is
        /// reset at each call, so it stays null when no message appears.
        /// </summary>
        private static string komunikat;

        /// <summary>
        /// From the main window, with the notary as the office's: the MS-NOT-24 tab, the period
        /// from data by the ◄ button next to odDTP, then the button and its dialog, filled by
        /// wypelnij and confirmed; keeps the message shown and gives the file written (checked
        /// against the program's schema): its fields, period, form name and NIP.
        /// </summary>
        private static Dictionary<string, string> Zapisz(string nip, string odDTP, DateTime data, string wsteczBT, Action<Form> wypelnij, string przycisk, string plik)
        {
            // Each call gets a new folder, so no other run's file can be read by mistake.
            string folder = Path.Combine(Path.GetTempPath(), "rejnet" + Guid.NewGuid().ToString("N"));
            komunikat = null;
            using (new Dane(nip))
                Ui.Run(() =>
                {
                    RepertoriumForm okno = Program.UtworzOkno();
                    // Set after the window exists and before it is shown. The rate and the minimum
                    // decide the quarterly contribution, and the id makes the seeded notary the
                    // office's.
                    RepertoriumConfiguration2.Repertorium.Zestawienia.FolderZestawienRejNETXML = folder;
                    RepertoriumConfiguration2.Repertorium.Zestawienia.StawkaSkladki = 10;
                    RepertoriumConfiguration2.Repertorium.Zestawienia.MinSkladka = 150;
                    RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy = Notariusz;
                    okno.Show();
                    Ui.Przycisk(okno, "widokiToolStrip", "ZestawieniaTSButton").PerformClick();
                    Control panel = okno.AktywnyPanel;
                    TabControl zakladki = Ui.Znajdz<TabControl>(panel, "ZestawieniaListaTab");
                    zakladki.SelectedTab = zakladki.TabPages["MSNOT24"];
                    // The expected file names show the period that results. It always contains the
                    // date set: 1994-03-15 with the half-year button gives 1994-01-01 to
                    // 1994-06-30.
                    Ui.Znajdz<DateTimePicker>(panel, odDTP).Value = data;
                    Ui.Znajdz<Button>(panel, wsteczBT).PerformClick();
                    // The first dialog of either form is filled and then confirmed through its
                    // AcceptButton. A null wypelnij is passed only where no dialog is expected to
                    // open.
                    Ui.Gdy<Form>(f => { wypelnij(f); ((Button)f.AcceptButton).PerformClick(); }, f => f is MSNot24Form || f is StatystykaForm);
                    Ui.Komunikat(t => komunikat = t, DialogResult.No);
                    Ui.Znajdz<Button>(panel, przycisk).PerformClick();
                    okno.Close();
                });
            if (plik == null)
                return null;
            XmlReaderSettings schemat = new XmlReaderSettings { ValidationType = ValidationType.Schema };
            string xsd = new ResourceManager("Repertorium.Properties.Resources", typeof(Program).Assembly).GetString("MsNotRejNETXML");
            schemat.Schemas.Add(XmlSchema.Read(new StringReader(xsd), null));
            XDocument dokument;
            // The reader validates while the document loads, so a file the schema rejects fails
            // the test here.
            using (XmlReader czytnik = XmlReader.Create(Path.Combine(folder, plik), schemat))
                dokument = XDocument.Load(czytnik);
            Directory.Delete(folder, true);
            // Each POLE gives strNazwa as key and strWartosc as value, and a repeated name makes
            // ToDictionary throw. The three header values are added under their element names,
            // which is why the tests subtract 3 from the count.
            Dictionary<string, string> pola = dokument.Descendants("POLE").ToDictionary(p => (string)p.Element("strNazwa"), p => (string)p.Element("strWartosc"));
            foreach (string pole in new[] { "intOkres", "strNazwa", "strNip" })
                pola[pole] = (string)dokument.Descendants(pole).First();
            return pola;
        }

        /// <summary>
        /// The fields' values in order, from p(od) on.
        /// </summary>
        private static string[] Pola(Dictionary<string, string> pola, int od, int ile)
        {
            // For od 62 and ile 7 this gives p62 to p68; a missing field throws
            // KeyNotFoundException.
            return Enumerable.Range(od, ile).Select(i => pola["p" + i]).ToArray();
        }

        [Fact]
        public void MsNot24OfTheHalfYearIsWrittenWithTheNotarysCountsAndTheMinutes()
        {
            // The NIP is stored with dashes and written without them, as 1234567883.
            Dictionary<string, string> pola = Zapisz("123-456-78-83", "msNotZakresOdDTP", new DateTime(1994, 3, 15), "msNotPolroczeLeftBT", f =>
            {
                Ui.Znajdz<NumericUpDown>(f, "przygotowanieNUD").Value = 30;
                Ui.Znajdz<NumericUpDown>(f, "wypelnienieNUD").Value = 15;
            }, "Msnot24RejnetXMLBT", "Zestawiene_od_1994-01-01_do_1994-06-30.xml");
            Assert.StartsWith("Plik zapisano w", komunikat);
            Assert.Equal(68, pola.Count - 3);
            Assert.Equal(new[] { "199401", "notariat.wszyscy.MsNot24.import", "1234567883" }, new[] { pola["intOkres"], pola["strNazwa"], pola["strNip"] });
            // p3 is the total of section 1 (102 sale, 105 gift); p62 the certification (201),
            // p63 the bill protest (301), p67 and p68 the minutes; the August sale is outside.
            Assert.Equal(new[] { "199401", "012345678", "2", "1", "0", "0", "1" }, Pola(pola, 1, 7));
            Assert.Equal(new[] { "1", "1", "0", "0", "0", "30", "15" }, Pola(pola, 62, 7));
            // From p3 to p66, the five non-zero values are p3 = 2, p4 = 1, p7 = 1, p62 = 1 and p63
            // = 1.
            Assert.Equal(5, Pola(pola, 3, 64).Count(v => v != "0"));
        }

        [Fact]
        public void QuarterlyStatisticIsWrittenWithTheMonthsFiguresAndWhatTheDialogAdds()
        {
            Dictionary<string, string> pola = Zapisz("1234567883", "statKwartRejNetOdDTP", new DateTime(1994, 2, 10), "statKwartRejNetLeftBT", f =>
            {
                // January's costs of 400 leave an income of 600.
                DataGridView dane = Ui.Znajdz<DataGridView>(f, "daneDGV");
                // The Dochód row holds the fees of January, February and March, 1000, 2000 and 50,
                // as doubles.
                Assert.Equal(new object[] { "Dochód", 1000.0, 2000.0, 50.0 }, dane.Rows[2].Cells.Cast<DataGridViewCell>().Select(c => c.Value));
                dane[1, 1].Value = 400.0;
                Assert.Equal(600.0, dane[1, 2].Value);
            }, "statKwartRejnetXMLBT", "Informacja_statystyczna_kwartalna_od_1994-01-01_do_1994-03-31.xml");
            Assert.Equal(new[] { "199401", "notariat.rin_warszawa.RinStat1.import" }, new[] { pola["intOkres"], pola["strNazwa"] });
            // Month by month: net income, costs, income, acts, off-site acts, the contribution
            // due (10 %, at least 150), deductions, contribution paid.
            Assert.Equal(new[] { "199401", "1994", "1",
                "1000.00", "2000.00", "50.00", "400.00", "0.00", "0.00", "600.00", "2000.00", "50.00", "1", "1", "0", "0", "1", "0",
                "150.00", "200.00", "150.00", "0.00", "0.00", "0.00", "0.00", "0.00", "0.00" }, Pola(pola, 1, 27));
        }

        [Fact]
        public void YearlyStatisticIsWrittenWithTheYearsSumsAndWhatTheDialogAdds()
        {
            // The 480 entered in row 1 comes out in p4, after the 500 of gift tax in p3.
            Dictionary<string, string> pola = Zapisz("1234567883", "daneStatRoczneRejNetOdDTP", new DateTime(1994, 5, 1), "daneStatRoczneRejNetLeftBT",
                f => Ui.Znajdz<DataGridView>(f, "daneDGV")[1, 1].Value = 480.0,
                "daneStatRoczneRejnetXMLBT", "Informacja_statystyczna_roczna_od_1994-01-01_do_1994-12-31.xml");
            Assert.Equal(new[] { "199404", "notariat.rin_warszawa.RinStat2.import" }, new[] { pola["intOkres"], pola["strNazwa"] });
            // Gift tax collected and paid in, PCC, VAT and court fees collected, the last entry,
            // one bill protest.
            Assert.Equal(new[] { "1994", "1234567883", "500.00", "480.00", "2100.00", "0.00", "931.50", "0.00", "200.00", "0.00", "0.00", "A-5/1994", "1" },
                Pola(pola, 1, 13));
        }

        [Fact]
        public void NotaryWithAnInvalidNipIsRefused()
        {
            // This NIP differs from the accepted 1234567883 only in its last digit. No dialog or
            // file is expected, so wypelnij and plik are null.
            Zapisz("1234567890", "statKwartRejNetOdDTP", new DateTime(1994, 2, 10), "statKwartRejNetLeftBT", null, "statKwartRejnetXMLBT", null);
            Assert.Equal("Nie wprowadzono numeru NIP dla użytkownika Jan Rejnetowy", komunikat);
        }

        [Fact]
        public void DocumentTheSchemaDoesNotDescribeIsNotWritten()
        {
            string plik = Path.Combine(Path.GetTempPath(), "rejnet" + Guid.NewGuid().ToString("N") + ".xml");
            // A bare XMLRejnetFile is asked to write. The unique name means only this call could
            // have made a file at that path.
            Ui.Run(() => new XMLRejnetFile().ToXMLFile(plik));
            Assert.False(File.Exists(plik));
        }
    }
}

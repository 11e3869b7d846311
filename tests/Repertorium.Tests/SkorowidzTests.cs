/*
 * Drives the register window end to end. It seeds four deeds and their parties inside a Rejestr
 * scope, opens the index view, sets March 2001 as the range and saves. It then reads back the RTF
 * file named in the result label and checks the file name, the pure ASCII encoding, the office
 * header and the table rows. Leaving the scope removes the seeded rows.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using Xunit;

namespace Repertorium.Tests
{
    public class SkorowidzTests
    {
        /// <summary>
        /// Base id for seeded deeds and parties; Rejestr.Dispose removes them because they lie at
        /// or above its counter snapshot, as long as that snapshot is not larger.
        /// </summary>
        private const long Pierwszy = 1000000000;

        [Fact]
        public void IndexOfTheRangeIsWrittenFromTheTemplateWithPartiesInOrderAndOfficeDetails()
        {
            using (Rejestr rejestr = new Rejestr())
            {
                // A deed with an act and two parties, a plain one, a template and a deed past the range.
                object[][] czynnosci =
                {
                    new object[] { Pierwszy, "A-101/2001", "2001-03-05", "ARCHIWUM", 7, "Umowa sprzedaży" },
                    new object[] { Pierwszy + 1, "A-102/2001", "2001-03-20", "ARCHIWUM", 0, "Poświadczenie" },
                    new object[] { Pierwszy + 2, "", "2001-03-21", "SZABLON", 0, "Wzór" },
                    new object[] { Pierwszy + 3, "A-103/2001", "2001-04-02", "ARCHIWUM", 0, "Pełnomocnictwo" },
                };
                foreach (object[] c in czynnosci)
                    BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, numer_aktu, tytul) VALUES (@p0, @p1, @p2, @p3, @p4, @p5)", c);
                object[][] strony =
                {
                    new object[] { Pierwszy, "Żółw", "Łukasz", "" },
                    new object[] { Pierwszy + 1, "", "", "Ósma Spółka" },
                    new object[] { Pierwszy + 2, "Abacki", "Jan", "" },
                    new object[] { Pierwszy + 3, "Babacki", "Jan", "" },
                };
                foreach (object[] s in strony)
                    BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, nazwisko, imie, nazwa) VALUES (@p0, @p1, @p2, @p3)", s);
                // Deed Pierwszy is linked to two parties, so it appears once per party in the
                // index; each other deed has one party.
                BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_klient VALUES (@p0, @p0), (@p0, @p1), (@p1, @p1), (@p2, @p2), (@p3, @p3)",
                    Pierwszy, Pierwszy + 1, Pierwszy + 2, Pierwszy + 3);
                // A new folder per run gives the expected path a unique prefix, and
                // Directory.Delete succeeds once the single file is removed.
                string folder = Path.Combine(Path.GetTempPath(), "skorowidz" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(folder);
                string wynik = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno = Program.UtworzOkno();
                    RepertoriumConfiguration2.Repertorium.Zestawienia.FolderPlikowXls = folder;
                    // Makes the header use the Rejestr notary, which the RTF must show as Anna
                    // Testowa.
                    RepertoriumConfiguration2.Repertorium.Faktura.IdUslugodawcy = Rejestr.Notariusz;
                    okno.Show();
                    Ui.Przycisk(okno, "widokiToolStrip", "SkorowidzTSButton").PerformClick();
                    Control panel = okno.AktywnyPanel;
                    Ui.Znajdz<DateTimePicker>(panel, "odDTP").Value = new DateTime(2001, 3, 1);
                    Ui.Znajdz<DateTimePicker>(panel, "doDTP").Value = new DateTime(2001, 3, 31);
                    Ui.Znajdz<Button>(panel, "zapiszButton").PerformClick();
                    wynik = Ui.Znajdz<Label>(panel, "wynikLabel").Text;
                    okno.Close();
                });
                // The label holds the fixed prefix followed by the full path, so cutting off the
                // prefix leaves the file path.
                string plik = wynik.Substring("Zapisano skorowidz: ".Length);
                string rtf = File.ReadAllText(plik);
                File.Delete(plik);
                Directory.Delete(folder);
                Assert.StartsWith(folder, plik);
                Assert.EndsWith("2001-03-01-2001-03-31-Skorowidz-0.rtf", plik);
                Assert.True(rtf.All(z => z < 128));
                Assert.Contains("Anna Testowa", rtf);
                Assert.Contains("Okres od 2001-03-01 do 2001-03-31", rtf);
                // Only table rows start with \intbl; each is cut just after \row, so anything
                // later on the line is ignored.
                string[] wiersze = rtf.Split('\n').Where(w => w.StartsWith("\\intbl ")).ToArray();
                // Rows are numbered 1 to 3 and sorted by party name, then date: the company's two
                // deeds come first, then the person's. The template and the April deed are absent,
                // and only the deed with numer_aktu 7 gets the *.
                Assert.Equal(new[]
                {
                    "\\intbl 1\\cell \\u211\\'3fsma Sp\\u243\\'3f\\u322\\'3fka\\cell A-101/2001\\cell 2001-03-05\\cell Umowa sprzeda\\u380\\'3fy\\cell *\\cell\\row",
                    "\\intbl 2\\cell \\u211\\'3fsma Sp\\u243\\'3f\\u322\\'3fka\\cell A-102/2001\\cell 2001-03-20\\cell Po\\u347\\'3fwiadczenie\\cell \\cell\\row",
                    "\\intbl 3\\cell \\u379\\'3f\\u243\\'3f\\u322\\'3fw \\u321\\'3fukasz\\cell A-101/2001\\cell 2001-03-05\\cell Umowa sprzeda\\u380\\'3fy\\cell *\\cell\\row",
                }, wiersze.Select(w => w.Substring(0, w.IndexOf("\\row") + 4)));
            }
        }
    }
}

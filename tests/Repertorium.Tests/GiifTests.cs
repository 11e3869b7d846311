/*
 * Tests that drive the repertory program's GIIF view through its windows against a live database.
 * The disposable Kancelaria fixture seeds an office: notary settings, an EUR rate, three deeds
 * with their parties, a GIIF key file, the notary's certificate in the user's store and a local
 * mail server. Each test then makes, edits, locks, corrects, deletes, prints, writes, signs and
 * sends transaction cards. Work inside Ui.Run stores its results in locals, and each message-box
 * or dialog handler is set up before the click that opens it. The asserts run after Ui.Run returns
 * and check list texts, database rows, the written XML, the decrypted and signature-checked .p7m
 * files and the captured mail.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Security.Cryptography.Pkcs;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Xml.Linq;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using FENLETEC.Repertorium.GIIF;
using SmtpSkrzynka;
using Xunit;

namespace Repertorium.Tests
{
    public class GiifTests
    {
        private const int Port = 18426;

        /// <summary>
        /// A certificate with an EC key, which the GIIF encryption (RSA key transport) can't use.
        /// </summary>
        private const string KluczEC = "MIIBcjCCARegAwIBAgIUeyZPwQon+XFzU4cTN9zBH8hZoP0wCgYIKoZIzj0EAwIwDTELMAkGA1UEAwwCRUMwIBcNMjYxMjE3MTczMDEzWhgPMjEyNjExMjMxNzMwMTNaMA0xCzAJBgNVBAMMAkVDMFkwEwYHKoZIzj0CAQYIKoZIzj0DAQcDQgAExXBIo/W9SUREDOy4/v6CDg1CV0cMTAXL2lFuNF2afaJ13fE1+jcYt1EnM3UBLGTzKmpPWDR90CruKWt2s6m+TqNTMFEwHQYDVR0OBBYEFN/Gw8WoK2bOONM1H0GTJfs9WtMKMB8GA1UdIwQYMBaAFN/Gw8WoK2bOONM1H0GTJfs9WtMKMA8GA1UdEwEB/wQFMAMBAf8wCgYIKoZIzj0EAwIDSQAwRgIhANQNevvcb0V5vW61/910OVjGkr0PEgNXXBzqzPJUrnzAAiEAj3liSsNMLmzRYEa3urMSNCgJifdOUkfAdo3gPK6q8JU=";
        /// <summary>
        /// Date of the seeded deeds and EUR rate; Otworz lists deeds from 14 days before to 14 days
        /// after it, and its year shows up as "/2001" in the repertory numbers and "2001" at the
        /// end of the evidence numbers.
        /// </summary>
        private static readonly DateTime Dzien = new DateTime(2001, 3, 15);

        /// <summary>
        /// The office set up for GIIF: the test notary with the card settings and a folder for the
        /// files holding the GIIF public key, the notary's certificate in the user's store, deeds
        /// of a day worth 70 000, 90 000 and 60 000 PLN at 4.5 PLN/EUR (the threshold, 15 000 EUR,
        /// is 67 500 PLN) with one, two and one parties, the mail stand-in, and the browser
        /// stand-in (on PATH by .ci/services) recording into the folder. Dispose puts everything back.
        /// </summary>
        private sealed class Kancelaria : IDisposable
        {
            /// <summary>
            /// Gives the test notary's id (Notariusz) and the base id PierwszeId that the seeded
            /// deed ids are offset from; it is disposed near the end of Dispose, after the rows
            /// keyed on the notary are deleted.
            /// </summary>
            public readonly Rejestr Rejestr = new Rejestr();
            /// <summary>
            /// A fresh folder per fixture, so runs never share files; Dispose also uses its name to
            /// find the giif_plik rows written for it.
            /// </summary>
            public readonly string Folder = Path.Combine(Path.GetTempPath(), "giif" + Guid.NewGuid().ToString("N"));
            public readonly X509Certificate2 Giif, Notariusz;
            private readonly SerwerPoczty poczta;
            /// <summary>
            /// Client ids start 500 above the last id in use and are pre-incremented in Akt, so the
            /// first party gets +501, the next +502 and so on.
            /// </summary>
            private long klient = OstatnieId.CurrentData().IdKlienta + 500;

            public Kancelaria()
            {
                // The klucz subfolder must exist before the GIIF certificate is exported into it
                // on the next lines.
                Directory.CreateDirectory(Path.Combine(Folder, "klucz"));
                Giif = Certyfikat("GIIF");
                // Only the public certificate goes into the key folder for the program to encrypt
                // with; the test keeps Giif with its private key to decrypt the envelopes
                // afterwards.
                File.WriteAllBytes(Path.Combine(Folder, "klucz", "giif.cer"), Giif.Export(X509ContentType.Cert));
                Notariusz = Certyfikat("Notariusz");
                // Imports the notary's pfx into the current user's My store and waits for the
                // import to finish, so the certificate is already there when signing looks it up
                // by the serial written below; Dispose removes it again.
                Process.Start(new ProcessStartInfo("certmgr", "-add -c -p haslo My " + Folder + "/Notariusz.pfx") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
                // Card settings of the test notary: sciezka_zapisu makes Folder the root of the
                // dated XML folders read by Plik, private_key_serial picks the signing
                // certificate, oznaczenie_io 'X' ends the file names (B02X.xml), and the prefix
                // 'A' starts the document number asserted as "A9001/2001".
                BD.SExNonQuery("UPDATE uslugodawca SET NIP='1234563218', numer_jednostki='7', miejscowosc_karty='Kraków', sciezka_zapisu=@p0, oznaczenie_io='X', " +
                    "giif_public_key_dir=@p1, private_key_serial=@p2, mail_zwrotny='kancelaria@notariusz.pl', przedrostek_numeru_dokumentu='A' WHERE id_uslugodawcy=@p3",
                    Folder, Path.Combine(Folder, "klucz"), Notariusz.SerialNumber, Rejestr.Notariusz);
                BD.SExNonQuery("INSERT INTO osoba_giif VALUES (@p0, 'Maria', 'Zielińska', 'aplikant')", Rejestr.Notariusz);
                // REPLACE lets a leftover row of the same date be overwritten instead of failing;
                // 15 000 EUR × 4.5 = 67 500 PLN is the threshold the deed values are set against.
                BD.SExNonQuery("REPLACE INTO kurs_euro (data, nr_tabeli, wartosc) VALUES (@p0, 1, 4.5)", Dzien);
                // 70 000 and 90 000 are over 67 500 and 60 000 is under; deed 2's second party has
                // empty first name and surname and only a company name.
                Akt(1, 70000, "Jan|Kowalski|");
                Akt(2, 90000, "Ewa|Nowak|", "||Dom Sp. z o.o.");
                Akt(3, 60000, "Adam|Mały|");
                // Mail sent to the port is written as files into the poczta folder, which
                // Wiadomosci reads back.
                poczta = new SerwerPoczty(Path.Combine(Folder, "poczta"), Port);
                poczta.Start();
                Environment.SetEnvironmentVariable("IEXPLORE_ADRESY", Path.Combine(Folder, "adresy.txt"));
            }

            /// <summary>
            /// Makes a self-signed certificate with subject "CN=&lt;nazwa&gt; test", writes it as
            /// &lt;nazwa&gt;.pfx (password "haslo") plus a .cer, and loads the pfx as Exportable so
            /// Export can be called on it; the constructor's certmgr call relies on the
            /// Notariusz.pfx name.
            /// </summary>
            private X509Certificate2 Certyfikat(string nazwa)
            {
                string pfx = Path.Combine(Folder, nazwa + ".pfx");
                Process.Start(new ProcessStartInfo("makecert", "-r -n \"CN=" + nazwa + " test\" -p12 " + pfx + " haslo " + pfx + ".cer") { UseShellExecute = false, RedirectStandardOutput = true }).WaitForExit();
                return new X509Certificate2(pfx, "haslo", X509KeyStorageFlags.Exportable);
            }

            /// <summary>
            /// Deed 900n/2001 of the day, worth wartosc, with parties given as "first name|surname|name".
            /// </summary>
            private void Akt(int n, int wartosc, params string[] strony)
            {
                // Deed n gets id PierwszeId + 500 + n and repertory number 9000+n, so deed 1 is id
                // PierwszeId + 501 with number 9001/2001, the row the first test queries.
                long id = Rejestr.PierwszeId + 500 + n;
                BD.SExNonQuery("INSERT INTO czynnosc (id_czynnosci, numer_repertorium, data, status, tytul, tresc, id_uslugodawcy) " +
                    "VALUES (@p0, @p1, @p2, 'ARCHIWUM', 'Umowa sprzedaży', 'Sprzedaż lokalu', @p3)", id, (9000 + n) + "/2001", Dzien, Rejestr.Notariusz);
                // wartosc_przedmiotu is the value compared with the threshold and shown in the
                // deed list as "70000,00 PLN".
                BD.SExNonQuery("INSERT INTO oplata (id_czynnosci, wartosc_przedmiotu) VALUES (@p0, @p1)", id, wartosc);
                // Each party string splits into first name, surname and name; "||X" yields two
                // empty names and the name X.
                foreach (string[] strona in strony.Select(s => s.Split('|')))
                {
                    // The client id is incremented before the insert, and the same value links the
                    // client to the deed on the next insert.
                    BD.SExNonQuery("INSERT INTO klient_archiwum (id_klienta, typ, imie, nazwisko, nazwa, pesel, obywatelstwo, kraj, miejscowosc) " +
                        "VALUES (@p0, 'OF', @p1, @p2, @p3, '80010112345', 'PL', 'PL', 'Kraków')", ++klient, strona[0], strona[1], strona[2]);
                    BD.SExNonQuery("INSERT INTO powiazanie_czynnosc_klient VALUES (@p0, @p1)", id, klient);
                }
            }

            /// <summary>
            /// The GIIF view of the program, for the test notary, listing the deeds of the day's month
            /// when cards are made for deeds (importDanych).
            /// </summary>
            public Control Otworz(out RepertoriumForm okno, bool importDanych = true)
            {
                // Makes a new main window; the configuration set next, after the window is made,
                // decides where mail goes and whether deeds are offered for cards.
                okno = Program.UtworzOkno();
                RepertoriumConfiguration.SerwerPoczty = "127.0.0.1:" + Port;
                // With false (third test) cards are not made from deeds, and the test makes a card
                // by hand instead.
                RepertoriumConfiguration2.Repertorium.KartaTransakcji.ImportDanych = importDanych;
                okno.Show();
                // The GIIF view becomes the window's active panel, which every later search runs
                // in.
                Ui.Przycisk(okno, "widokiToolStrip", "GIIFTSButton").PerformClick();
                Control panel = okno.AktywnyPanel;
                ToolStripComboBox io = (ToolStripComboBox)Ui.Przycisk(panel, "giifToolStrip", "wyborNotariuszaTSCombo");
                // Picks the test notary by IdUslugodawcy; FindIndex gives -1 if it is not in the
                // list.
                io.SelectedIndex = io.Items.Cast<Uslugodawca>().ToList().FindIndex(u => u.IdUslugodawcy == Rejestr.Notariusz);
                // ±14 days around Dzien; the Zastosuj click below applies the range to the deed
                // list.
                Ui.Znajdz<DateTimePicker>(panel, "CzynnosciOdDateTimePicker").Value = Dzien.AddDays(-14);
                Ui.Znajdz<DateTimePicker>(panel, "CzynnosciDoDateTimePicker").Value = Dzien.AddDays(14);
                Ui.Znajdz<Button>(panel, "CzynnosciZastosujButton").PerformClick();
                return panel;
            }

            /// <summary>
            /// The written XML file of today with this name.
            /// </summary>
            public string Plik(string nazwa)
            {
                // XML files are written under a folder named by today's date, not by Dzien, in the
                // folder set as sciezka_zapisu.
                return Path.Combine(Folder, DateTime.Today.ToString("yyyy-MM-dd"), nazwa);
            }

            public string[] Wiadomosci()
            {
                // Line breaks are removed so that a base64 body split over several lines can still
                // be matched against Convert.ToBase64String, which has none.
                return Directory.GetFiles(Path.Combine(Folder, "poczta")).Select(p => File.ReadAllText(p).Replace("\r\n", "")).ToArray();
            }

            /// <summary>
            /// Undoes the constructor: stops the mail server, removes the notary certificate from
            /// the user's store, deletes the rows written for this folder and this notary, disposes
            /// the register and deletes the folder with everything in it.
            /// </summary>
            public void Dispose()
            {
                poczta.Dispose();
                X509Store magazyn = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                magazyn.Open(OpenFlags.ReadWrite);
                magazyn.Remove(Notariusz);
                magazyn.Close();
                // Matching on the folder name removes only this fixture's file rows, whatever
                // separators the stored paths use.
                BD.SExNonQuery("DELETE FROM giif_plik WHERE plik LIKE @p0", "%" + Path.GetFileName(Folder) + "%");
                BD.SExNonQuery("DELETE FROM osoba_giif WHERE id_uslugodawcy=@p0", Rejestr.Notariusz);
                BD.SExNonQuery("DELETE FROM kurs_euro WHERE data=@p0", Dzien);
                Rejestr.Dispose();
                Directory.Delete(Folder, true);
            }
        }

        /// <summary>
        /// Makes a card for the deed of this number in the list below the cards, with the unit and
        /// the link code typed in the card dialog.
        /// </summary>
        private static void Karta(Control panel, string numer, string powiazanie)
        {
            // Single throws unless exactly one listed deed has this number, so the deed must be in
            // the filtered list.
            Ui.Znajdz<ListView>(panel, "CzynnosciListView").Items.Cast<ListViewItem>().Single(i => i.Text == numer).Selected = true;
            // The handler is set up first because the card dialog opens modally on the click
            // below; it sets the unit to PLN and the link code, then confirms.
            Ui.Gdy<KartaTransakcjiForm>(f =>
            {
                Ui.Znajdz<TextBox>(f, "JednostkaTransakcji").Text = "PLN";
                Ui.Znajdz<TextBox>(f, "KodPowiazaniaTransakcji").Text = powiazanie;
                Ui.Znajdz<Button>(f, "okButton").PerformClick();
            });
            Ui.Przycisk(panel, "giifToolStrip", "przypiszKarteTSButton").PerformClick();
        }

        /// <summary>
        /// Selects the listed cards at these rows (newest first).
        /// </summary>
        private static ListView Zaznacz(Control panel, params int[] wiersze)
        {
            // Clearing first leaves only the given rows selected; called with no rows it just
            // clears and returns the list.
            ListView karty = Ui.Znajdz<ListView>(panel, "KartyListView");
            karty.SelectedIndices.Clear();
            foreach (int wiersz in wiersze)
                karty.Items[wiersz].Selected = true;
            return karty;
        }

        private static string[] Pliki(Control panel)
        {
            // Clicking the files button refreshes the list; each entry is reduced to "file name
            // status", the name being the text after the last backslash.
            Ui.Przycisk(panel, "giifToolStrip", "plikiGiifTSButton").PerformClick();
            return Ui.Znajdz<ListView>(panel, "plikiListView").Items.Cast<ListViewItem>()
                .Select(i => i.Text.Substring(i.Text.LastIndexOf('\\') + 1) + " " + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void TwoCardsMadeFromDeedsArePrintedWrittenSignedAndSent()
        {
            // Set inside the using block and read after the fixture is disposed, to tell new
            // printouts from older ones.
            string[] byly = null;
            using (Kancelaria k = new Kancelaria())
            {
                string[] akty = null, numery = null, pliki = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno);
                    akty = Ui.Znajdz<ListView>(panel, "CzynnosciListView").Items.Cast<ListViewItem>().Select(i => i.Text + " " + i.SubItems[2].Text).ToArray();
                    // Link code 0 for deed 9001 and 1 for deed 9002; they decide the file each
                    // card goes into (B02X.xml and Z01X.xml below).
                    Karta(panel, "9001/2001", "0");
                    Karta(panel, "9002/2001", "1");
                    // Rows are newest first, so row 1 is deed 9001's card; the remark added here
                    // is later checked in the database and in B02X.xml.
                    Zaznacz(panel, 1);
                    Ui.Gdy<KartaTransakcjiForm>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "Uwagi").Text = "Zapłata gotówką";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "giifToolStrip", "edytujTSButton").PerformClick();

                    // Printing both cards answers the first message No, acknowledges the second
                    // and accepts the print dialog; byly is taken just before the click.
                    Zaznacz(panel, 0, 1);
                    Ui.Komunikat(t => { }, DialogResult.No);
                    Ui.Komunikat(t => { });
                    Ui.Dialog();
                    byly = Wydruki.Teraz();
                    Ui.Przycisk(panel, "giifToolStrip", "drukujTSButton").PerformClick();
                    ListView karty = Zaznacz(panel, 0, 1);
                    // Columns 1, 4 and 12 of each card; deed 9001's card is sheet 1 and deed
                    // 9002's is sheets 2-3.
                    numery = karty.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text + " " + i.SubItems[4].Text + " " + i.SubItems[12].Text).ToArray();
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => { });
                    // Writing, signing and sending both files acknowledges two messages; the file
                    // list read next shows each file's state.
                    Ui.Przycisk(panel, "giifToolStrip", "zapiszXmlPodpisziWyslijTSButton").PerformClick();
                    pliki = Pliki(panel);
                    okno.Close();
                });

                // The 60 000 PLN deed is under the threshold; deed 9002's two parties take two sheets.
                Assert.Equal(new[] { "9002/2001 90000,00 PLN", "9001/2001 70000,00 PLN" }, akty);
                Assert.Equal(new[] { "2-3 BN TAK", "1 BN TAK" }, numery);
                Assert.Equal(new[] { "B02X.xml WyslanyDoGiif", "Z01X.xml WyslanyDoGiif" }, pliki);
                // Deed 9001's card (id PierwszeId + 501).
                DataRow karta = BD.SExQueryDT("SELECT * FROM karta_transakcji WHERE id_czynnosci=@p0", k.Rejestr.PierwszeId + 501).Rows[0];
                // The evidence number is the card id padded to 11 digits followed by
                // "00000090012001", the deed number's digits; the document number is the prefix
                // 'A' plus the repertory number.
                Assert.Equal(karta["id_karty"].ToString().PadLeft(11, '0') + "00000090012001|1|A9001/2001|Zapłata gotówką|WyslanyDoGiif",
                    string.Join("|", new[] { "numer_ewidencyjny_transakcji", "numer_rejestracji_transakcji", "numer_dokumentu_transakcji", "uwagi", "typ_xml" }.Select(c => karta[c])));

                XElement b = XDocument.Load(k.Plik("B02X.xml")).Root, z = XDocument.Load(k.Plik("Z01X.xml")).Root;
                // B02X.xml holds deed 9001's card: the office NIP, one card (lKart), its evidence
                // number, kind code 0732, the 70 000 amount, the party's name and the remark.
                Assert.Equal("1234563218 1 " + karta["numer_ewidencyjny_transakcji"] + " 0732 70000,00 Jan Kowalski Zapłata gotówką",
                    string.Join(" ", b.Attribute("NipIO").Value, b.Attribute("lKart").Value, b.Descendants("nrEwT").Single().Value, b.Descendants("kRodzTr").Single().Value,
                        b.Descendants("tKw").Single().Value, b.Descendants("Nz").Single().Value, b.Descendants("Uwagi").Single().Value));
                // Z01X.xml holds deed 9002's card with link code 1 (kPwz) and both parties' names,
                // the company's after the person's.
                Assert.Equal("1 Ewa Nowak|Dom Sp. z o.o.", z.Descendants("kPwz").Single().Value + " " + string.Join("|", z.Descendants("Nz").Select(n => n.Value)));

                string[] wiadomosci = k.Wiadomosci();
                // One message per file.
                Assert.Equal(2, wiadomosci.Length);
                foreach (string plik in new[] { k.Plik("B02X.xml"), k.Plik("Z01X.xml") })
                {
                    // Each .p7m is an envelope for the GIIF certificate holding a signed message;
                    // CheckSignature(true) checks the signature only, not the certificate chain,
                    // which a self-signed certificate would fail.
                    EnvelopedCms koperta = new EnvelopedCms();
                    koperta.Decode(File.ReadAllBytes(plik + ".p7m"));
                    koperta.Decrypt(new X509Certificate2Collection(k.Giif));
                    SignedCms podpisany = new SignedCms();
                    podpisany.Decode(koperta.ContentInfo.Content);
                    podpisany.CheckSignature(true);
                    Assert.Equal(k.Notariusz.Thumbprint, podpisany.SignerInfos[0].Certificate.Thumbprint);
                    // The signed content must be exactly the bytes of the XML file next to the
                    // .p7m.
                    Assert.Equal(File.ReadAllBytes(plik), podpisany.ContentInfo.Content);
                    // Exactly one message carries this envelope's base64 and the GIIF mail
                    // address.
                    Assert.Single(wiadomosci, w => w.Contains(Convert.ToBase64String(File.ReadAllBytes(plik + ".p7m"))) && w.Contains("giif@giif.mofnet.gov.pl"));
                }
                Assert.Equal("https://www.giif.mofnet.gov.pl/giif/", File.ReadAllText(Path.Combine(k.Folder, "adresy.txt")).Trim());
            }
            string[] pdf = null;
            // Printouts arrive late, so this polls every 200 ms for up to 100 rounds (20 s) until
            // at least three new ones appear.
            for (int i = 0; i < 100 && (pdf == null || pdf.Length < 3); i++)
            {
                System.Threading.Thread.Sleep(200);
                pdf = Wydruki.Teraz().Except(byly).ToArray();
            }
            // One printed sheet a job.
            Assert.True(pdf.Length >= 3);
        }

        [Fact]
        public void CardsAreFilteredOnlyTheDaysLastIsDeletedAndALockedOneIsCorrected()
        {
            using (Kancelaria k = new Kancelaria())
            {
                string[] zKartami = null, karty = null;
                int powiazanych = 0;
                string odmowa = null;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    Control panel = k.Otworz(out okno);
                    Karta(panel, "9001/2001", "0");
                    Karta(panel, "9002/2001", "1");
                    // Index 0 lists only deeds that have cards, checked as both deeds.
                    Ui.Znajdz<ComboBox>(panel, "CzynnosciPokazKartyComboBox").SelectedIndex = 0;
                    Ui.Znajdz<Button>(panel, "CzynnosciZastosujButton").PerformClick();
                    zKartami = Ui.Znajdz<ListView>(panel, "CzynnosciListView").Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
                    // Index 0 lists one card, the linked one; index 2 then lists both again, which
                    // the row picks below rely on.
                    Ui.Znajdz<ComboBox>(panel, "KartyPowiazaneComboBox").SelectedIndex = 0;
                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();
                    powiazanych = Ui.Znajdz<ListView>(panel, "KartyListView").Items.Count;
                    Ui.Znajdz<ComboBox>(panel, "KartyPowiazaneComboBox").SelectedIndex = 2;
                    Ui.Znajdz<Button>(panel, "KartyZastosujButton").PerformClick();

                    // Row 1 is the older card (registration 1); the refusal says only the day's
                    // last registered card, number 2, may be deleted.
                    Zaznacz(panel, 1);
                    Ui.Komunikat(t => odmowa = t);
                    Ui.Przycisk(panel, "giifToolStrip", "usunTSButton").PerformClick();
                    // Locks the newest card, which the correction below then works on.
                    Zaznacz(panel, 0);
                    Ui.Komunikat(t => { });
                    Ui.Przycisk(panel, "giifToolStrip", "zablokojTSButton").PerformClick();
                    Zaznacz(panel, 0);
                    // The correction dialog is confirmed unchanged.
                    Ui.Gdy<KartaTransakcjiForm>(f => Ui.Znajdz<Button>(f, "okButton").PerformClick());
                    Ui.Przycisk(panel, "giifToolStrip", "korygujTSButton").PerformClick();
                    // Registration and status columns, then the last 8 characters of column 6, the
                    // deed number's digits (90022001).
                    karty = Zaznacz(panel).Items.Cast<ListViewItem>().Select(i => i.SubItems[3].Text + i.SubItems[4].Text + " " + i.SubItems[6].Text.Substring(i.SubItems[6].Text.Length - 8)).ToArray();
                    // Row 0 is now the correction; deleting it is allowed, leaving registrations 1
                    // and 2 as the query below checks.
                    Zaznacz(panel, 0);
                    Ui.Komunikat(t => { });
                    Ui.Przycisk(panel, "giifToolStrip", "usunTSButton").PerformClick();
                    // After that deletion, row 1 is deed 9001's card, which gets locked and
                    // written as B01X.xml.
                    Zaznacz(panel, 1);
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => { });
                    Ui.Przycisk(panel, "giifToolStrip", "zapiszXMLTSButton").PerformClick();
                    okno.Close();
                });

                Assert.Equal(new[] { "9002/2001", "9001/2001" }, zKartami);
                Assert.Equal(1, powiazanych);
                // The date is DateTime.Today in the current culture's default format, as the
                // program builds the message.
                Assert.Equal("Dozwolone jest usuwanie tylko ostatnio zarejestrowanej karty w danym dniu.\nW dniu " +
                    DateTime.Today + " jest to karta o numerze rejestracji równym 2", odmowa);
                // The correction is a new card of status 0 with the corrected card's registration and number.
                Assert.Equal(new[] { "2 K 90022001", "2BN 90022001", "1 N 90012001" }, karty);
                Assert.Equal("1 2", BD.SExQueryS("SELECT GROUP_CONCAT(numer_rejestracji_transakcji ORDER BY id_karty SEPARATOR ' ') FROM karta_transakcji WHERE id_czynnosci > @p0", k.Rejestr.PierwszeId));
                // "Zapisz XML" locks the card and writes its file, not yet signed.
                Assert.Equal("B|Jedenaescie", BD.SExQueryS("SELECT CONCAT_WS('|', blok, typ_xml) FROM karta_transakcji WHERE transmisja LIKE '%B01X.xml'"));
                Assert.Equal("9001/2001", XDocument.Load(k.Plik("B01X.xml")).Descendants("nrDokT").Single().Value.Substring(1));
            }
        }

        [Fact]
        public void WithoutTheGiifKeyAHandMadeCardIsNotSignedUntilTheFileListSignsAndSendsIt()
        {
            using (Kancelaria k = new Kancelaria())
            {
                string brak = null, podpisano = null, nieudany = null, pytanie = null, wyslano = null, potem = null;
                string[] przed = null, po = null;
                int wyslanePrzed = 0;
                Ui.Run(() =>
                {
                    RepertoriumForm okno;
                    // Cards are not made from deeds here, so the card is made by hand with an
                    // evidence number, kind code and amount.
                    Control panel = k.Otworz(out okno, false);
                    Ui.Gdy<KartaTransakcjiForm>(f =>
                    {
                        Ui.Znajdz<TextBox>(f, "NumerEwidencyjnyTransakcji").Text = "2001000010000000000000001";
                        Ui.Znajdz<TextBox>(f, "KodRodzajuTransakcji").Text = "0732";
                        Ui.Znajdz<TextBox>(f, "KwotaTransakcji").Text = "80000";
                        Ui.Znajdz<Button>(f, "okButton").PerformClick();
                    });
                    Ui.Przycisk(panel, "giifToolStrip", "nowaTSButton").PerformClick();
                    // With giif.cer moved out of the key folder there is no GIIF key; the third
                    // message of the save records the missing key, the file stays NiePodpisany and
                    // nothing is mailed.
                    File.Move(Path.Combine(k.Folder, "klucz", "giif.cer"), Path.Combine(k.Folder, "giif.cer"));
                    Zaznacz(panel, 0);
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => { });
                    Ui.Komunikat(t => brak = t);
                    Ui.Przycisk(panel, "giifToolStrip", "zapiszXmlPodpisziWyslijTSButton").PerformClick();
                    przed = Pliki(panel);
                    wyslanePrzed = k.Wiadomosci().Length;

                    // The key is put back before the file is signed from the file list.
                    File.Move(Path.Combine(k.Folder, "giif.cer"), Path.Combine(k.Folder, "klucz", "giif.cer"));
                    // First a GIIF key that the encryption can't use: the file stays unsigned.
                    string zlyKlucz = Path.Combine(k.Folder, "klucz", "0.cer");
                    File.WriteAllBytes(zlyKlucz, Convert.FromBase64String(KluczEC));
                    // The first listed file is checked for the sign-and-encrypt step below.
                    Ui.Znajdz<ListView>(panel, "plikiListView").Items[0].Checked = true;
                    Ui.Przycisk(panel, "giifToolStrip", "plikiGiifTSButton").PerformClick();
                    Ui.Komunikat(t => podpisano = t);
                    Ui.Przycisk(panel, "giifToolStrip", "pospisziSzyfrujTSButton").PerformClick();
                    // The type is read between the two signing attempts, while the EC key is still
                    // in the folder; the stored paths use backslashes, hence the Replace.
                    nieudany = BD.SExQueryS("SELECT typ FROM giif_plik WHERE plik=@p0", k.Plik("B01X.xml").Replace('/', '\\'));
                    File.Delete(zlyKlucz);
                    Ui.Przycisk(panel, "giifToolStrip", "pospisziSzyfrujTSButton").PerformClick();
                    // Sending turns the file into WyslanyDoGiif and adds the one mail asserted
                    // below.
                    Ui.Przycisk(panel, "giifToolStrip", "wyslijGiiFTSButton").PerformClick();
                    po = Pliki(panel);

                    // A chosen file sent while the mail server is away: only the failure is told.
                    string wskazany = Path.Combine(k.Folder, "wskazany.xml");
                    File.WriteAllText(wskazany, "<a/>");
                    // Nothing listens on port 1, so the send fails; potem stays null, showing no
                    // second message follows the failure.
                    RepertoriumConfiguration.SerwerPoczty = "127.0.0.1:1";
                    Ui.Dialog(wskazany);
                    Ui.Komunikat(t => wyslano = t);
                    Ui.Komunikat(t => potem = t);
                    Ui.Przycisk(panel, "giifToolStrip", "wyslijwskazanyPlikDoGiifTSButton").PerformClick();

                    // A chosen file whose signing fails is not offered for sending, though an older signed copy is there.
                    File.WriteAllText(wskazany + ".p7m", "stary");
                    File.WriteAllBytes(zlyKlucz, Convert.FromBase64String(KluczEC));
                    Ui.Dialog(wskazany);
                    Ui.Komunikat(t => pytanie = t, DialogResult.No);
                    Ui.Przycisk(panel, "giifToolStrip", "podpisziSzyfrujWskazanyPlikTSButton").PerformClick();
                    okno.Close();
                });

                Assert.Equal("Brak i nie wybrano podpisu giif !!!", brak);
                Assert.Equal("NiePodpisany", nieudany);
                Assert.Null(pytanie);
                Assert.Equal("Problem z wysłaniem pliku.", wyslano);
                Assert.Null(potem);
                Assert.Equal(new[] { "B01X.xml NiePodpisany" }, przed);
                Assert.Equal(0, wyslanePrzed);
                Assert.Equal("Podpisano i zaczyfrowano plik " + Path.Combine(k.Folder, DateTime.Today.ToString("yyyy-MM-dd"), "B01X.xml.p7m").Replace('/', '\\'), podpisano);
                Assert.Equal(new[] { "B01X.xml WyslanyDoGiif" }, po);
                Assert.Single(k.Wiadomosci());
                // A card made by hand has an entry of its own with the GIIF status.
                Assert.Equal("GIIF 80000.00 PLN Kraków", BD.SExQueryS("SELECT CONCAT_WS(' ', c.status, kwota_transakcji, jednostka_transakcji, miejsce_transakcji) " +
                    "FROM karta_transakcji JOIN czynnosc c USING (id_czynnosci) WHERE c.numer_repertorium='2001000010000000000000001'"));
            }
        }
    }
}

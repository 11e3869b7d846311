using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using FENLETEC.Classes.Configuration;
using FENLETEC.DB;
using FENLETEC.Repertorium;
using NbpKursy;
using Xunit;

namespace Repertorium.Tests
{
    public class KursEuroTests
    {
        private const int Port = 18431;

        [Fact]
        public void RatesAreFetchedFromTheServiceShownWithAmountsEditedAndFilled()
        {
            // Without a fixture, this test loads the configuration and connects to the database
            // itself.
            RepertoriumConfiguration.Load();
            BD.Polacz();
            // A Monday at least 20 days back, with two working days after it in its month.
            DateTime ostatni = DateTime.Today.AddDays(-20);
            // Steps back a day at a time; e.g. if the day 20 days back is a Thursday, three steps
            // reach Monday, and if that Monday's Wednesday falls in the next month it keeps going
            // to an earlier Monday, so the day after ostatni is in ostatni's month.
            while (ostatni.DayOfWeek != DayOfWeek.Monday || ostatni.AddDays(2).Month != ostatni.Month)
                ostatni = ostatni.AddDays(-1);
            // Saved so the finally block can put back the real rows it deletes.
            DataTable byly = BD.SExQueryDT("SELECT * FROM kurs_euro WHERE data >= @p0", ostatni.AddDays(-31));
            string plik = Path.GetTempFileName();
            // The bank's rates of the last weeks: working days only, table numbers counting on.
            File.WriteAllLines(plik, Enumerable.Range(0, 31).Select(i => ostatni.AddDays(i - 10))
                .Where(d => d.DayOfWeek != DayOfWeek.Saturday && d.DayOfWeek != DayOfWeek.Sunday)
                .Select((d, i) => "EUR;" + (100 + i).ToString("000") + "/A/NBP/" + d.Year + ";" + d.ToString("yyyy-MM-dd") + ";" + (4.2 + i / 100.0).ToString(System.Globalization.CultureInfo.InvariantCulture))
                .Concat(new[] { "USD;100/A/NBP/2020;" + ostatni.ToString("yyyy-MM-dd") + ";3.9" }));
            // The EUR lines dated after ostatni; comparing yyyy-MM-dd text ordinally orders it
            // like the dates, and the download status is expected to count exactly these days.
            string[] wDanych = File.ReadAllLines(plik).Where(l => l.StartsWith("EUR") && string.CompareOrdinal(l.Split(';')[2], ostatni.ToString("yyyy-MM-dd")) > 0).ToArray();
            try
            {
                BD.SExNonQuery("DELETE FROM kurs_euro WHERE data >= @p0", ostatni.AddDays(-31));
                // The stored Monday rate (table 99, 4.1) leaves the fetch to take only the later
                // days, as the status and row count assert.
                BD.SExNonQuery("INSERT INTO kurs_euro (data, nr_tabeli, wartosc) VALUES (@p0, 99, 4.1)", ostatni);
                using (SerwerKursow serwer = new SerwerKursow(plik))
                {
                    serwer.Start(Port);
                    string stan = null, odmowa = null;
                    DataTable kursy = null;
                    double naMiejscu = 0;
                    Ui.Run(() =>
                    {
                        RepertoriumForm okno = Program.UtworzOkno();
                        RepertoriumConfiguration.AdresKursowNBP = "http://127.0.0.1:" + Port;
                        okno.Show();
                        Ui.Przycisk(okno, "widokiToolStrip", "KursEuroTSButton").PerformClick();
                        Control panel = okno.AktywnyPanel;
                        // Handles the download window: it waits in 50 ms steps until the close
                        // button is enabled, then keeps the status text and closes the window.
                        Ui.Gdy<Form>(f =>
                        {
                            while (!Ui.Znajdz<Button>(f, "zamknijButton").Enabled)
                                Ui.Czekaj(50);
                            stan = Ui.Znajdz<Label>(f, "stanLabel").Text;
                            Ui.Znajdz<Button>(f, "zamknijButton").PerformClick();
                        }, f => f.Name == "PobieranieKursow");
                        Ui.Przycisk(panel, "kursEuroToolStrip", "pobierzTSButton").PerformClick();

                        DateTimePicker miesiac = Ui.Znajdz<DateTimePicker>(panel, "DTEuroDate");
                        DataGrid siatka = Ui.Znajdz<DataGrid>(panel, "DGkursyEuro");
                        // The month shown is ostatni's month, which also contains the day after
                        // ostatni.
                        miesiac.Value = ostatni.AddDays(1);
                        kursy = (DataTable)siatka.DataSource;
                        DataRow pierwszy = kursy.Rows.Cast<DataRow>().First(r => (DateTime)r["Data"] > ostatni);
                        // Editing the first day after ostatni to 4.5 must update its 15 000 EUR
                        // column at once: 15 000 × 4.5 = 67 500.
                        pierwszy["Kurs EURO"] = 4.5;
                        naMiejscu = (double)pierwszy["15000 EU w PLN"];
                        // Two changes of the picker before the copy; the asserts on the copy show
                        // the 4.5 edit kept.
                        miesiac.Value = ostatni;
                        miesiac.Value = ostatni.AddDays(1);
                        // Copy keeps the rows readable after the window is closed.
                        kursy = ((DataTable)siatka.DataSource).Copy();

                        // Fills the days with no rate, so every calendar day from ostatni to today
                        // has a row, as the count below checks.
                        Ui.Przycisk(panel, "kursEuroToolStrip", "wstawPusteTSButton").PerformClick();
                        Ui.Komunikat(t => odmowa = t);
                        Ui.Przycisk(panel, "kursEuroToolStrip", "pobierzAllTSButton").PerformClick();
                        okno.Close();
                    });
                    Assert.Equal("Pobrano kursy z " + wDanych.Length + " dni.", stan);
                    Assert.Equal(wDanych.Length, int.Parse(BD.SExQueryS("SELECT COUNT(*) FROM kurs_euro WHERE data > @p0 AND wartosc IS NOT NULL", ostatni)));
                    DataRow edytowany = kursy.Rows.Cast<DataRow>().First(r => (DateTime)r["Data"] > ostatni);
                    Assert.Equal(4.5, (double)edytowany["Kurs EURO"]);
                    // 5 000 × 4.5 = 22 500 and 15 000 × 4.5 = 67 500.
                    Assert.Equal(22500.0, (double)edytowany[" 5000 EU w PLN"], 6);
                    Assert.Equal(67500.0, (double)edytowany["15000 EU w PLN"], 6);
                    // The edited row's amounts follow its rate at once.
                    Assert.Equal(67500.0, naMiejscu, 6);
                    // The next fetched day: its table number is the first three digits of the
                    // served table, and its 10 000 EUR column is the served rate × 10 000.
                    DataRow pobrany = kursy.Rows.Cast<DataRow>().Where(r => (DateTime)r["Data"] > ostatni).Skip(1).First();
                    string[] zDanych = wDanych.Single(l => l.Split(';')[2] == ((DateTime)pobrany["Data"]).ToString("yyyy-MM-dd")).Split(';');
                    Assert.Equal(int.Parse(zDanych[1].Substring(0, 3)), (int)pobrany["Nr. Tabeli NBP"]);
                    Assert.Equal(double.Parse(zDanych[3], System.Globalization.CultureInfo.InvariantCulture) * 10000, (double)pobrany["10000 EU w PLN"], 6);
                    Assert.Equal((DateTime.Today - ostatni).Days + 1, int.Parse(BD.SExQueryS("SELECT COUNT(*) FROM kurs_euro WHERE data BETWEEN @p0 AND @p1", ostatni, DateTime.Today)));
                    Assert.Equal("Brak połączenia z internetem, lub opcja wyłączona", odmowa);
                }
            }
            finally
            {
                // Runs even if the test fails, so the rate table is left as it was found.
                BD.SExNonQuery("DELETE FROM kurs_euro WHERE data >= @p0", ostatni.AddDays(-31));
                foreach (DataRow wiersz in byly.Rows)
                    BD.SExNonQuery("INSERT INTO kurs_euro (data, nr_tabeli, wartosc) VALUES (@p0, @p1, @p2)", wiersz["data"], wiersz["nr_tabeli"], wiersz["wartosc"]);
                File.Delete(plik);
            }
        }
    }
}

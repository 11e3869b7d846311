/*
 * Fills kurs_euro with the EUR mid rates missing since the last stored one and reports the outcome
 * in the dialog. The work starts in OnShown, so the window is already on screen before the
 * blocking requests run on the UI thread. Pobierz walks the missing days in ranges of at most 93
 * days. Zapytaj runs one request per range and turns a 404 into null. The returned stanPobKursu
 * value picks the message, and only then is the close button enabled.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using FENLETEC.Classes;
using FENLETEC.Classes.Configuration;
using FENLETEC.Classes.DataBase;

namespace FENLETEC.Repertorium.GIIF
{
    /// <summary>
    /// The dialog that fetches the EUR mid rates of the days not yet stored, from the day after
    /// the last stored rate (or the first day of the year) to today, from the central bank's
    /// service named in the settings, and stores them.
    /// </summary>
    public class PobieranieKursow : Form
    {
        /// <summary>
        /// The service answers at most 93 days at a time.
        /// </summary>
        private const int DniNaZapytanie = 93;

        private Label stanLabel;
        private Button zamknijButton;

        public PobieranieKursow()
        {
            InitializeComponent();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Lets the dialog paint its first text before the requests block the message loop.
            Application.DoEvents();
            int pobrane;
            switch (Pobierz(out pobrane))
            {
                case stanPobKursu.PelnaAktualizacjia: stanLabel.Text = "Pobrano kursy z " + pobrane + " dni."; break;
                case stanPobKursu.BazaAktualna: stanLabel.Text = "Kursy są aktualne."; break;
                case stanPobKursu.BrakKursu: stanLabel.Text = "Bank nie ogłosił kursów dla brakujących dni."; break;
                case stanPobKursu.BrakPolaczenia: stanLabel.Text = "Brak połączenia z serwisem kursów walut."; break;
                default: stanLabel.Text = "Pobieranie kursów nie powiodło się."; break;
            }
            zamknijButton.Enabled = true;
        }

        private stanPobKursu Pobierz(out int pobrane)
        {
            pobrane = 0;
            string ostatni = FENLETEC.DB.BD.SExQueryS("SELECT MAX(data) FROM kurs_euro WHERE wartosc IS NOT NULL");
            // An empty query result starts the range on 1 January of the current year. Otherwise
            // the range starts the day after the latest stored date: a last rate on 2024-03-15
            // gives od = 2024-03-16.
            DateTime od = ostatni.Length > 0 ? Convertions.DateMToR(ostatni).AddDays(1) : new DateTime(DateTime.Today.Year, 1, 1);
            // The day after the last stored rate lies in the future only when today's rate is
            // already stored.
            if (od > DateTime.Today)
                return stanPobKursu.BazaAktualna;
            try
            {
                for (; od <= DateTime.Today; od = od.AddDays(DniNaZapytanie))
                {
                    // Each range covers 93 days inclusive, clipped to today. Example: od =
                    // 2024-01-01 gives do = 2024-04-02, and the next pass starts on 2024-04-03.
                    DateTime @do = od.AddDays(DniNaZapytanie - 1) < DateTime.Today ? od.AddDays(DniNaZapytanie - 1) : DateTime.Today;
                    stanLabel.Text = "Pobieranie kursów od " + od.ToString("yyyy-MM-dd") + " do " + @do.ToString("yyyy-MM-dd") + "...";
                    Application.DoEvents();
                    string odpowiedz = Zapytaj(RepertoriumConfiguration.AdresKursowNBP.TrimEnd('/') + "/api/exchangerates/rates/a/eur/" +
                        od.ToString("yyyy-MM-dd") + "/" + @do.ToString("yyyy-MM-dd") + "/?format=xml");
                    // A range for which the service has no rates is skipped and does not end the
                    // loop.
                    if (odpowiedz == null)
                        continue;
                    foreach (XElement kurs in XDocument.Parse(odpowiedz).Root.Element("Rates").Elements("Rate"))
                    {
                        // The table number "031/A/NBP/2031" is stored as 31.
                        KursEuro.ZapiszKurs(Convertions.DateMToR(kurs.Element("EffectiveDate").Value),
                            int.Parse(kurs.Element("No").Value.Split('/')[0]), double.Parse(kurs.Element("Mid").Value, CultureInfo.InvariantCulture));
                        // One rate is counted per stored day, and this count is the number of days
                        // shown in the final message.
                        pobrane++;
                    }
                }
            }
            catch (WebException blad)
            {
                // A WebException with no response means the service was not reached. One with a
                // response is an HTTP error other than 404, which Zapytaj rethrew.
                return blad.Response == null ? stanPobKursu.BrakPolaczenia : stanPobKursu.NiudanePobieranie;
            }
            catch (Exception)
            {
                return stanPobKursu.NiudanePobieranie;
            }
            // Zero stored rates after all ranges means no range returned any rate.
            return pobrane > 0 ? stanPobKursu.PelnaAktualizacjia : stanPobKursu.BrakKursu;
        }

        /// <summary>
        /// The service's answer, or null when it has no rates for the days (404).
        /// </summary>
        private static string Zapytaj(string adres)
        {
            try
            {
                using (WebResponse odpowiedz = WebRequest.Create(adres).GetResponse())
                using (StreamReader czytnik = new StreamReader(odpowiedz.GetResponseStream()))
                    return czytnik.ReadToEnd();
            }
            catch (WebException blad)
            {
                HttpWebResponse odpowiedz = blad.Response as HttpWebResponse;
                // Only a 404 is treated as "no rates for these days". Every other failure is
                // rethrown for Pobierz to classify.
                if (odpowiedz != null && odpowiedz.StatusCode == HttpStatusCode.NotFound)
                    return null;
                throw;
            }
        }

        private void InitializeComponent()
        {
            this.stanLabel = new Label();
            this.zamknijButton = new Button();
            this.SuspendLayout();
            // 
            // stanLabel
            // 
            this.stanLabel.Location = new Point(12, 12);
            this.stanLabel.Name = "stanLabel";
            this.stanLabel.Size = new Size(360, 40);
            this.stanLabel.Text = "Pobieranie kursów...";
            // 
            // zamknijButton
            // 
            this.zamknijButton.DialogResult = DialogResult.OK;
            this.zamknijButton.Enabled = false;
            this.zamknijButton.Location = new Point(297, 60);
            this.zamknijButton.Name = "zamknijButton";
            this.zamknijButton.Size = new Size(75, 23);
            this.zamknijButton.Text = "Zamknij";
            // 
            // PobieranieKursow
            // 
            this.AcceptButton = this.zamknijButton;
            this.ClientSize = new Size(384, 95);
            this.Controls.Add(this.stanLabel);
            this.Controls.Add(this.zamknijButton);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "PobieranieKursow";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Pobieranie kursów EURO";
            this.ResumeLayout(false);
        }
    }
}

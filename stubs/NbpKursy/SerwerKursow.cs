// Stand-in for the central bank's public exchange-rates service (table A mid rates), which these
// machines cannot reach. It answers GET /api/exchangerates/rates/a/{code}/{from}/{to}/?format=xml
// from a data file of lines "CODE;table no.;yyyy-MM-dd;mid", as the service does: the rates of
// the days in the range in its XML format, 404 "Brak danych" when there are none, 400 when the
// range is longer than 93 days or malformed.
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Xml.Linq;

namespace NbpKursy
{
    public sealed class SerwerKursow : IDisposable
    {
        private readonly string[][] kursy;
        private readonly HttpListener listener = new HttpListener();

        public SerwerKursow(string plikDanych)
        {
            kursy = File.ReadAllLines(plikDanych).Where(l => l.Trim().Length > 0).Select(l => l.Split(';')).ToArray();
        }

        /// <summary>
        /// Starts answering on http://127.0.0.1:port/.
        /// </summary>
        public void Start(int port)
        {
            listener.Prefixes.Add("http://127.0.0.1:" + port + "/");
            listener.Start();
            new Thread(Obsluguj) { IsBackground = true }.Start();
        }

        private void Obsluguj()
        {
            while (listener.IsListening)
            {
                HttpListenerContext kontekst;
                try { kontekst = listener.GetContext(); }
                catch (HttpListenerException) { return; }
                catch (ObjectDisposedException) { return; }
                int status;
                string tresc = Odpowiedz(kontekst.Request.Url.AbsolutePath, out status);
                byte[] bajty = Encoding.UTF8.GetBytes(tresc);
                kontekst.Response.StatusCode = status;
                kontekst.Response.ContentType = status == 200 ? "application/xml; charset=utf-8" : "text/plain; charset=utf-8";
                kontekst.Response.OutputStream.Write(bajty, 0, bajty.Length);
                kontekst.Response.Close();
            }
        }

        /// <summary>
        /// Only the path is read, so the format parameter is ignored and the answer is always XML,
        /// whereas the real service answers in JSON for format=json; tables B and C, which it also
        /// serves, get 400 here.
        /// </summary>
        private string Odpowiedz(string sciezka, out int status)
        {
            string[] czesci = sciezka.Trim('/').Split('/');
            DateTime od, @do;
            if (czesci.Length != 7 || czesci[0] != "api" || czesci[1] != "exchangerates" || czesci[2] != "rates" || czesci[3] != "a"
                || !DateTime.TryParseExact(czesci[5], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out od)
                || !DateTime.TryParseExact(czesci[6], "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out @do) || @do < od)
            {
                status = 400;
                return "400 BadRequest - Błędne zapytanie / Bad Request";
            }
            if ((@do - od).TotalDays > 92)
            {
                status = 400;
                return "400 BadRequest - Przekroczony limit 93 dni / Limit of 93 days has been exceeded";
            }
            string[][] dni = kursy.Where(k => string.Equals(k[0], czesci[4], StringComparison.OrdinalIgnoreCase)
                && string.CompareOrdinal(k[2], czesci[5]) >= 0 && string.CompareOrdinal(k[2], czesci[6]) <= 0).OrderBy(k => k[2]).ToArray();
            if (dni.Length == 0)
            {
                status = 404;
                return "404 NotFound - Not Found - Brak danych";
            }
            status = 200;
            return new XDocument(new XElement("ExchangeRatesSeries",
                new XElement("Table", "A"), new XElement("Code", dni[0][0].ToUpperInvariant()),
                new XElement("Rates", dni.Select(k => new XElement("Rate",
                    new XElement("No", k[1]), new XElement("EffectiveDate", k[2]), new XElement("Mid", k[3])))))).ToString();
        }

        public void Dispose()
        {
            listener.Close();
        }

        public static void Main(string[] argumenty)
        {
            using (SerwerKursow serwer = new SerwerKursow(argumenty[1]))
            {
                serwer.Start(int.Parse(argumenty[0]));
                Console.WriteLine("Kursy na http://127.0.0.1:" + argumenty[0] + "/ (Enter kończy)");
                Console.ReadLine();
            }
        }
    }
}

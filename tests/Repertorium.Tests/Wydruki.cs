using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Repertorium.Tests
{
    /// <summary>
    /// The PDF files the printer stand-in writes to ~/PDF. Other programs may print at the same
    /// time, so a test finds its print by what the file holds.
    /// </summary>
    internal static class Wydruki
    {
        private static readonly string Folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "PDF");

        public static string[] Teraz()
        {
            return Directory.Exists(Folder) ? Directory.GetFiles(Folder) : new string[0];
        }

        private static string Wynik(string program, string pdf, string opcje = "")
        {
            Process proces = Process.Start(new ProcessStartInfo(program, opcje + "\"" + pdf + "\"" + (program == "pdftotext" ? " -" : "")) { RedirectStandardOutput = true, UseShellExecute = false });
            string wynik = proces.StandardOutput.ReadToEnd();
            proces.WaitForExit();
            return wynik;
        }

        /// <summary>
        /// The text of the PDF, or of its page strona where one is given.
        /// </summary>
        public static string Tekst(string pdf, int strona = 0)
        {
            return Wynik("pdftotext", pdf, "-layout " + (strona > 0 ? "-f " + strona + " -l " + strona + " " : ""));
        }

        /// <summary>
        /// The pictures of the PDF, as pdfimages lists them (width and height in pixels).
        /// </summary>
        public static string Obrazy(string pdf)
        {
            return Wynik("pdfimages", pdf, "-list ");
        }

        /// <summary>
        /// The left edge, in points, of the first word of the PDF that reads slowo.
        /// </summary>
        public static double Lewo(string pdf, string slowo)
        {
            Match slowa = Regex.Match(Wynik("pdftotext", pdf, "-bbox "), "<word xMin=\"([0-9.]+)\"[^>]*>" + Regex.Escape(slowo) + "</word>");
            return slowa.Success ? double.Parse(slowa.Groups[1].Value, CultureInfo.InvariantCulture) : 0;
        }

        public static int Strony(string pdf)
        {
            Match strony = Regex.Match(Wynik("pdfinfo", pdf), @"Pages:\s+(\d+)");
            return strony.Success ? int.Parse(strony.Groups[1].Value) : 0;
        }

        /// <summary>
        /// The first PDF written since byly that fits, waited for up to 30 s; null when none came.
        /// </summary>
        public static string Nowy(string[] byly, Func<string, bool> pasuje)
        {
            for (int i = 0; i < 150; i++)
            {
                System.Threading.Thread.Sleep(200);
                string pdf = Teraz().Except(byly).FirstOrDefault(pasuje);
                if (pdf != null)
                    return pdf;
            }
            return null;
        }
    }
}

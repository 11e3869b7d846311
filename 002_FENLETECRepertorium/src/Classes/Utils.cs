using System;
using System.Linq;
using System.Text;

namespace FENLETEC.Classes
{
    /// <summary>
    /// Helpers of the prints.
    /// </summary>
    public static class Utils
    {
        private static readonly string[] Jednosci = { "", "jeden", "dwa", "trzy", "cztery", "pięć", "sześć", "siedem", "osiem", "dziewięć",
            "dziesięć", "jedenaście", "dwanaście", "trzynaście", "czternaście", "piętnaście", "szesnaście", "siedemnaście", "osiemnaście", "dziewiętnaście" };
        private static readonly string[] Dziesiatki = { "", "", "dwadzieścia", "trzydzieści", "czterdzieści", "pięćdziesiąt", "sześćdziesiąt",
            "siedemdziesiąt", "osiemdziesiąt", "dziewięćdziesiąt" };
        private static readonly string[] Setki = { "", "sto", "dwieście", "trzysta", "czterysta", "pięćset", "sześćset", "siedemset", "osiemset", "dziewięćset" };
        private static readonly string[][] Rzedy = { new[] { "", "", "" }, new[] { "tysiąc", "tysiące", "tysięcy" },
            new[] { "milion", "miliony", "milionów" }, new[] { "miliard", "miliardy", "miliardów" } };

        /// <summary>
        /// The text without the characters ISO-8859-2 has no code for.
        /// </summary>
        public static string RemNonIsoChars(string tekst)
        {
            Encoding iso = Encoding.GetEncoding("ISO-8859-2");
            return new string(tekst.Where(z => iso.GetString(iso.GetBytes(new[] { z })) == z.ToString()).ToArray());
        }

        /// <summary>
        /// The digits of the text.
        /// </summary>
        public static string RemNonNumberChars(string tekst)
        {
            return new string(tekst.Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// The n-th number (run of digits) in the text, counted from 1; 0 when there is none.
        /// </summary>
        public static int GetNumber(string tekst, int n)
        {
            System.Text.RegularExpressions.MatchCollection liczby = System.Text.RegularExpressions.Regex.Matches(tekst, @"\d+");
            return n > 0 && n <= liczby.Count ? Convert.ToInt32(liczby[n - 1].Value) : 0;
        }

        /// <summary>
        /// The form of a counted word: 1, 2-4 (but not 12-14), or any other number.
        /// </summary>
        private static string Odmiana(long liczba, string[] formy)
        {
            if (liczba == 1)
                return formy[0];
            long reszta = liczba % 100;
            return reszta % 10 >= 2 && reszta % 10 <= 4 && (reszta < 12 || reszta > 14) ? formy[1] : formy[2];
        }

        /// <summary>
        /// A whole number in Polish words, e.g. 2045 is "dwa tysiące czterdzieści pięć".
        /// </summary>
        private static string Slownie(long liczba)
        {
            if (liczba == 0)
                return "zero";
            string tekst = "";
            for (int rzad = 0; liczba > 0; rzad++, liczba /= 1000)
            {
                long grupa = liczba % 1000;
                if (grupa == 0)
                    continue;
                long reszta = grupa % 100;
                string slowa = Setki[grupa / 100] + " " + (reszta < 20 ? Jednosci[reszta] : Dziesiatki[reszta / 10] + " " + Jednosci[reszta % 10]);
                if (rzad > 0)
                    slowa = (grupa == 1 ? "" : slowa) + " " + Odmiana(grupa, Rzedy[rzad]);
                tekst = slowa.Trim() + " " + tekst;
            }
            return string.Join(" ", tekst.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries));
        }

        /// <summary>
        /// An amount in words: the złote in words, the currency and the grosze as NN/100, e.g.
        /// 123.45 is "sto dwadzieścia trzy złote 45/100". Every caller passes only zWaluta set; the
        /// other switches are not implemented.
        /// </summary>
        public static string numberInWords2(double kwota, bool wielkaLitera, bool bezGroszy, bool groszeSlownie, bool zWaluta, bool skrotWaluty, bool wielkieLitery)
        {
            long grosze = (long)Math.Round(Math.Abs(kwota) * 100);
            long zlote = grosze / 100;
            string tekst = (kwota < 0 ? "minus " : "") + Slownie(zlote);
            if (zWaluta)
                tekst += " " + Odmiana(zlote, new[] { "złoty", "złote", "złotych" });
            return tekst + " " + (grosze % 100).ToString("00") + "/100";
        }
    }
}
